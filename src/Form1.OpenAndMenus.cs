/*
 * Loads a saved bookmark design from a binary .bmk file into the form's shared markData and three
 * per-area records. It then pushes those values into the panels, check boxes, picture boxes and
 * pattern-size bar, and clears dataNoSaved. The other handlers edit the same state from the UI:
 * the pattern lists write patternNo, and the size buttons step pattSizeBar between 0 and 12.
 * TrackBarFromPattSize and PattSizeFromTrackBar convert between those steps and sizes 0.4 to 1.6,
 * PatternChange recolors a pattern tile, and the gradient swap writes both colors back to
 * markData. Several edits end in DrawMark or ObjectFromSioriData, and the rest cover the grid, the
 * manual, saving the picture, printing and the close prompt.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace bookMark
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Offers to save unsaved work, lets the user pick a file, and reads it field by field in
		/// one fixed sequence. BinaryReader values carry no tags or lengths, apart from strings, so
		/// this read sequence is the file layout. Inserting, removing or retyping any read shifts
		/// every field after it.
		/// </summary>
		public void OpenData()
		{
			// Only a Yes answer saves first; No goes straight on. Cancelling the open dialog
			// afterwards leaves the current design, dataFileName and dataNoSaved as they were.
			if (this.dataNoSaved && System.Windows.Forms.MessageBox.Show("現在の「しおり」のデーターが保存されていません。\nデーター保存しますか？", "保存確認", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
			{
				this.SaveData();
			}
			FileStream fileStream = null;
			BinaryReader binaryReader = null;
			// The dialog starts in the user's Personal folder, prefilled with dataFileName and
			// filtered to .bmk files.
			this.dataOpenFileDialog.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			this.dataOpenFileDialog.FileName = this.dataFileName;
			this.dataOpenFileDialog.Filter = "しおりデータ(*.bmk)|*.bmk";
			this.dataOpenFileDialog.CheckPathExists = true;
			this.dataOpenFileDialog.Title = "しおりデーターファイルを開く";
			if (this.dataOpenFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
			{
				try
				{
					// The three pattern-list selections are cleared before any file access, so
					// they stay cleared even when the read then fails.
					this.patternListBox1.SelectedItems.Clear();
					this.patternListBox2.SelectedItems.Clear();
					this.patternListBox3.SelectedItems.Clear();
					fileStream = new FileStream(this.dataOpenFileDialog.FileName, FileMode.Open, FileAccess.Read);
					binaryReader = new BinaryReader(fileStream);
					// Fields go straight into markData as they are read. A file that ends early
					// makes the next Read throw EndOfStreamException, which is an IOException, so
					// it lands in the IOException catch below and InitializeData resets the
					// design.
					this.markData.width = binaryReader.ReadSingle();
					this.markData.height = binaryReader.ReadSingle();
					this.markData.lineColorPanel_R = binaryReader.ReadByte();
					this.markData.lineColorPanel_G = binaryReader.ReadByte();
					this.markData.lineColorPanel_B = binaryReader.ReadByte();
					this.markData.bendLineColorPanel_R = binaryReader.ReadByte();
					this.markData.bendLineColorPanel_G = binaryReader.ReadByte();
					this.markData.bendLineColorPanel_B = binaryReader.ReadByte();
					this.markData.paintEnabled = binaryReader.ReadBoolean();
					this.markData.colorPanel_R = binaryReader.ReadByte();
					this.markData.colorPanel_G = binaryReader.ReadByte();
					this.markData.colorPanel_B = binaryReader.ReadByte();
					this.markData.patternEnabled = binaryReader.ReadBoolean();
					// patternNo uses the same numbering as the pattern-list click handlers: first
					// list as is, second list plus 100, third list plus 200.
					this.markData.patternNo = binaryReader.ReadInt32();
					this.markData.pattSize = binaryReader.ReadSingle();
					this.markData.pattRotate = binaryReader.ReadSingle();
					// ReadString reads a length prefix followed by that many encoded bytes, so a
					// wrong prefix misaligns every later read.
					this.markData.patFileName = binaryReader.ReadString();
					this.markData.patternColor1Panel_R = binaryReader.ReadByte();
					this.markData.patternColor1Panel_G = binaryReader.ReadByte();
					this.markData.patternColor1Panel_B = binaryReader.ReadByte();
					this.markData.patternColor2Panel_R = binaryReader.ReadByte();
					this.markData.patternColor2Panel_G = binaryReader.ReadByte();
					this.markData.patternColor2Panel_B = binaryReader.ReadByte();
					this.markData.gradeEnabled = binaryReader.ReadBoolean();
					this.markData.gradeDirection = binaryReader.ReadInt32();
					this.markData.gradeColor1Panel_R = binaryReader.ReadByte();
					this.markData.gradeColor1Panel_G = binaryReader.ReadByte();
					this.markData.gradeColor1Panel_B = binaryReader.ReadByte();
					this.markData.gradeColor2Panel_R = binaryReader.ReadByte();
					this.markData.gradeColor2Panel_G = binaryReader.ReadByte();
					this.markData.gradeColor2Panel_B = binaryReader.ReadByte();
					this.markData.spaceLeft = binaryReader.ReadInt32();
					this.markData.spaceUp = binaryReader.ReadInt32();
					// Three area records with identical layout follow the shared header, each read
					// into valueData first. By the switch at the end of the loop, record 0 becomes
					// allAreaData, record 1 leftAreaData and record 2 rightAreaData.
					for (int i = 0; i <= 2; i++)
					{
						this.valueData.frameEnabled = binaryReader.ReadBoolean();
						this.valueData.framePointF.X = binaryReader.ReadSingle();
						this.valueData.framePointF.Y = binaryReader.ReadSingle();
						this.valueData.frameWidth = binaryReader.ReadInt32();
						this.valueData.frameHeight = binaryReader.ReadInt32();
						this.valueData.frameRadius = binaryReader.ReadInt32();
						this.valueData.keiCount = binaryReader.ReadInt32();
						this.valueData.keiLine = binaryReader.ReadInt32();
						this.valueData.keiColor_R = binaryReader.ReadByte();
						this.valueData.keiColor_G = binaryReader.ReadByte();
						this.valueData.keiColor_B = binaryReader.ReadByte();
						this.valueData.PicEnabled = binaryReader.ReadBoolean();
						this.valueData.PicFileName = binaryReader.ReadString();
						this.valueData.PicPosition = binaryReader.ReadInt32();
						this.valueData.PicRotate = binaryReader.ReadInt32();
						this.valueData.PicRatio = binaryReader.ReadBoolean();
						this.valueData.TstrEnabled = binaryReader.ReadBoolean();
						// The family, size and four style flags are kept in locals because a Font
						// can only be built from them after the record is read. The Font is
						// created once the rest of the record has been consumed.
						string tFamilyName = binaryReader.ReadString();
						float tEmSize = binaryReader.ReadSingle();
						bool tBold = binaryReader.ReadBoolean();
						bool tItalic = binaryReader.ReadBoolean();
						bool tStrikeout = binaryReader.ReadBoolean();
						bool tUnderline = binaryReader.ReadBoolean();
						this.valueData.TStr = binaryReader.ReadString();
						this.valueData.TStrPosition = binaryReader.ReadInt32();
						this.valueData.TDifferencePoint.X = binaryReader.ReadSingle();
						this.valueData.TDifferencePoint.Y = binaryReader.ReadSingle();
						this.valueData.TStrColorPanel_R = binaryReader.ReadByte();
						this.valueData.TStrColorPanel_G = binaryReader.ReadByte();
						this.valueData.TStrColorPanel_B = binaryReader.ReadByte();
						this.valueData.TStrFrameEnabled = binaryReader.ReadBoolean();
						this.valueData.TStrFrameColorPanel_R = binaryReader.ReadByte();
						this.valueData.TStrFrameColorPanel_G = binaryReader.ReadByte();
						this.valueData.TStrFrameColorPanel_B = binaryReader.ReadByte();
						this.valueData.TStrShadowEnabled = binaryReader.ReadBoolean();
						this.valueData.TStrShadowDot = binaryReader.ReadSingle();
						this.valueData.TStrShadowColorPanel_R = binaryReader.ReadByte();
						this.valueData.TStrShadowColorPanel_G = binaryReader.ReadByte();
						this.valueData.TStrShadowColorPanel_B = binaryReader.ReadByte();
						this.valueData.TStrGradeEnabled = binaryReader.ReadBoolean();
						this.valueData.TGradeDirection = binaryReader.ReadInt32();
						this.valueData.TStrGradeColor1Panel_R = binaryReader.ReadByte();
						this.valueData.TStrGradeColor1Panel_G = binaryReader.ReadByte();
						this.valueData.TStrGradeColor1Panel_B = binaryReader.ReadByte();
						this.valueData.TStrGradeColor2Panel_R = binaryReader.ReadByte();
						this.valueData.TStrGradeColor2Panel_G = binaryReader.ReadByte();
						this.valueData.TStrGradeColor2Panel_B = binaryReader.ReadByte();
						this.valueData.TStrRotate = binaryReader.ReadInt32();
						this.valueData.StrEnabled = binaryReader.ReadBoolean();
						string familyName = binaryReader.ReadString();
						float emSize = binaryReader.ReadSingle();
						bool bold = binaryReader.ReadBoolean();
						bool italic = binaryReader.ReadBoolean();
						bool strikeout = binaryReader.ReadBoolean();
						bool underline = binaryReader.ReadBoolean();
						this.valueData.Str = binaryReader.ReadString();
						this.valueData.StrPosition = binaryReader.ReadInt32();
						this.valueData.DifferencePoint.X = binaryReader.ReadSingle();
						this.valueData.DifferencePoint.Y = binaryReader.ReadSingle();
						this.valueData.StrColorPanel_R = binaryReader.ReadByte();
						this.valueData.StrColorPanel_G = binaryReader.ReadByte();
						this.valueData.StrColorPanel_B = binaryReader.ReadByte();
						this.valueData.StrFrameEnabled = binaryReader.ReadBoolean();
						this.valueData.StrFrameColorPanel_R = binaryReader.ReadByte();
						this.valueData.StrFrameColorPanel_G = binaryReader.ReadByte();
						this.valueData.StrFrameColorPanel_B = binaryReader.ReadByte();
						this.valueData.StrShadowEnabled = binaryReader.ReadBoolean();
						this.valueData.StrShadowDot = binaryReader.ReadSingle();
						this.valueData.StrShadowColorPanel_R = binaryReader.ReadByte();
						this.valueData.StrShadowColorPanel_G = binaryReader.ReadByte();
						this.valueData.StrShadowColorPanel_B = binaryReader.ReadByte();
						this.valueData.StrGradeEnabled = binaryReader.ReadBoolean();
						this.valueData.GradeDirection = binaryReader.ReadInt32();
						this.valueData.StrGradeColor1Panel_R = binaryReader.ReadByte();
						this.valueData.StrGradeColor1Panel_G = binaryReader.ReadByte();
						this.valueData.StrGradeColor1Panel_B = binaryReader.ReadByte();
						this.valueData.StrGradeColor2Panel_R = binaryReader.ReadByte();
						this.valueData.StrGradeColor2Panel_G = binaryReader.ReadByte();
						this.valueData.StrGradeColor2Panel_B = binaryReader.ReadByte();
						this.valueData.StrRotate = binaryReader.ReadInt32();
						// Each later test overrides the earlier ones, so the last matching test
						// wins. For example, bold and italic with underline matches the bold,
						// italic and underline branch last.
						try
						{
							// With no flag set, this plain two-argument font is the one kept. Any
							// exception from building a font shows the compatibility warning,
							// resets via InitializeData and returns from the method.
							this.valueData.TStrFont = new System.Drawing.Font(tFamilyName, tEmSize);
							if (tBold)
							{
								this.valueData.TStrFont = new System.Drawing.Font(tFamilyName, tEmSize, System.Drawing.FontStyle.Bold);
							}
							if (tItalic)
							{
								this.valueData.TStrFont = new System.Drawing.Font(tFamilyName, tEmSize, System.Drawing.FontStyle.Italic);
							}
							if (tStrikeout)
							{
								this.valueData.TStrFont = new System.Drawing.Font(tFamilyName, tEmSize, System.Drawing.FontStyle.Strikeout);
							}
							if (tUnderline)
							{
								this.valueData.TStrFont = new System.Drawing.Font(tFamilyName, tEmSize, System.Drawing.FontStyle.Underline);
							}
							if (tBold && tItalic)
							{
								this.valueData.TStrFont = new System.Drawing.Font(tFamilyName, tEmSize, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
							}
							if (tBold && tStrikeout)
							{
								this.valueData.TStrFont = new System.Drawing.Font(tFamilyName, tEmSize, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Strikeout);
							}
							if (tBold && tUnderline)
							{
								this.valueData.TStrFont = new System.Drawing.Font(tFamilyName, tEmSize, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
							}
							if (tItalic && tStrikeout)
							{
								this.valueData.TStrFont = new System.Drawing.Font(tFamilyName, tEmSize, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Strikeout);
							}
							if (tItalic && tUnderline)
							{
								this.valueData.TStrFont = new System.Drawing.Font(tFamilyName, tEmSize, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
							}
							if (tStrikeout && tUnderline)
							{
								this.valueData.TStrFont = new System.Drawing.Font(tFamilyName, tEmSize, System.Drawing.FontStyle.Underline | System.Drawing.FontStyle.Strikeout);
							}
							if (tBold && tItalic && tStrikeout)
							{
								this.valueData.TStrFont = new System.Drawing.Font(tFamilyName, tEmSize, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Strikeout);
							}
							if (tBold && tItalic && tUnderline)
							{
								this.valueData.TStrFont = new System.Drawing.Font(tFamilyName, tEmSize, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
							}
							if (tBold && tStrikeout && tUnderline)
							{
								this.valueData.TStrFont = new System.Drawing.Font(tFamilyName, tEmSize, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline | System.Drawing.FontStyle.Strikeout);
							}
							if (tItalic && tStrikeout && tUnderline)
							{
								this.valueData.TStrFont = new System.Drawing.Font(tFamilyName, tEmSize, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline | System.Drawing.FontStyle.Strikeout);
							}
							if (tBold && tItalic && tStrikeout && tUnderline)
							{
								this.valueData.TStrFont = new System.Drawing.Font(tFamilyName, tEmSize, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline | System.Drawing.FontStyle.Strikeout);
							}
						}
						catch (System.Exception)
						{
							System.Windows.Forms.MessageBox.Show("しおりデーターの互換性がありません。\n読込を中止します。", "警告");
							this.InitializeData();
							// Returning here from inside the outer try still runs the finally
							// below, so the reader is closed on this path too.
							return;
						}
						// This follows the same override order as the first font block.
						try
						{
							this.valueData.StrFont = new System.Drawing.Font(familyName, emSize);
							if (bold)
							{
								this.valueData.StrFont = new System.Drawing.Font(familyName, emSize, System.Drawing.FontStyle.Bold);
							}
							if (italic)
							{
								this.valueData.StrFont = new System.Drawing.Font(familyName, emSize, System.Drawing.FontStyle.Italic);
							}
							if (strikeout)
							{
								this.valueData.StrFont = new System.Drawing.Font(familyName, emSize, System.Drawing.FontStyle.Strikeout);
							}
							if (underline)
							{
								this.valueData.StrFont = new System.Drawing.Font(familyName, emSize, System.Drawing.FontStyle.Underline);
							}
							if (bold && italic)
							{
								this.valueData.StrFont = new System.Drawing.Font(familyName, emSize, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic);
							}
							if (bold && strikeout)
							{
								this.valueData.StrFont = new System.Drawing.Font(familyName, emSize, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Strikeout);
							}
							if (bold && underline)
							{
								this.valueData.StrFont = new System.Drawing.Font(familyName, emSize, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline);
							}
							if (italic && strikeout)
							{
								this.valueData.StrFont = new System.Drawing.Font(familyName, emSize, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Strikeout);
							}
							if (italic && underline)
							{
								this.valueData.StrFont = new System.Drawing.Font(familyName, emSize, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
							}
							if (strikeout && underline)
							{
								this.valueData.StrFont = new System.Drawing.Font(familyName, emSize, System.Drawing.FontStyle.Underline | System.Drawing.FontStyle.Strikeout);
							}
							if (bold && italic && strikeout)
							{
								this.valueData.StrFont = new System.Drawing.Font(familyName, emSize, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Strikeout);
							}
							if (bold && italic && underline)
							{
								this.valueData.StrFont = new System.Drawing.Font(familyName, emSize, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline);
							}
							if (bold && strikeout && underline)
							{
								this.valueData.StrFont = new System.Drawing.Font(familyName, emSize, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline | System.Drawing.FontStyle.Strikeout);
							}
							if (italic && strikeout && underline)
							{
								this.valueData.StrFont = new System.Drawing.Font(familyName, emSize, System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline | System.Drawing.FontStyle.Strikeout);
							}
							if (bold && italic && strikeout && underline)
							{
								this.valueData.StrFont = new System.Drawing.Font(familyName, emSize, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline | System.Drawing.FontStyle.Strikeout);
							}
						}
						catch (System.Exception)
						{
							System.Windows.Forms.MessageBox.Show("しおりデーターの互換性がありません。\n読込を中止します。", "警告");
							this.InitializeData();
							return;
						}
						// Each record is stored as soon as its fonts are built. If a later record
						// fails, the earlier ones are already stored, and InitializeData then
						// resets the design.
						switch (i)
						{
						case 0:
							this.allAreaData = this.valueData;
							break;
						case 1:
							this.leftAreaData = this.valueData;
							break;
						case 2:
							this.rightAreaData = this.valueData;
							break;
						}
					}
					// dataFileName changes only after all three records have been read without
					// error.
					this.dataFileName = this.dataOpenFileDialog.FileName;
				}
				catch (System.IO.IOException)
				{
					System.Windows.Forms.MessageBox.Show("しおりデーターの互換性がありません。\n読込を中止します。", "警告");
					this.InitializeData();
					return;
				}
				finally
				{
					// Closing the BinaryReader also closes the FileStream under it.
					if (binaryReader != null)
					{
						binaryReader.Close();
					}
				}
				try
				{
					// FromArgb with three byte components gives an opaque color, and bytes can
					// never fall outside 0 to 255.
					this.colorPanel.BackColor = System.Drawing.Color.FromArgb(this.markData.colorPanel_R, this.markData.colorPanel_G, this.markData.colorPanel_B);
					this.lineColorPanel.BackColor = System.Drawing.Color.FromArgb(this.markData.lineColorPanel_R, this.markData.lineColorPanel_G, this.markData.lineColorPanel_B);
				}
				catch (System.IO.IOException)
				{
					System.Windows.Forms.MessageBox.Show("しおりデーターの互換性がありません。\n読込を中止します。", "警告");
					this.InitializeData();
					return;
				}
				finally
				{
					if (binaryReader != null)
					{
						binaryReader.Close();
					}
				}
				try
				{
					// The bend-line color goes to bendColorPanel, and colorPanel receives the same
					// fill color again.
					this.colorPanel.BackColor = System.Drawing.Color.FromArgb(this.markData.colorPanel_R, this.markData.colorPanel_G, this.markData.colorPanel_B);
					this.bendColorPanel.BackColor = System.Drawing.Color.FromArgb(this.markData.bendLineColorPanel_R, this.markData.bendLineColorPanel_G, this.markData.bendLineColorPanel_B);
				}
				catch (System.IO.IOException)
				{
					System.Windows.Forms.MessageBox.Show("しおりデーターの互換性がありません。\n読込を中止します。", "警告");
					this.InitializeData();
					return;
				}
				// Each area's image is reloaded from its stored path. A missing or unreadable file
				// only warns and turns that area's PicEnabled off, and the load carries on. The
				// whole-face image goes to leftPictureBox.Image and the left face's to
				// rightPictureBox.Image.
				if (this.allAreaData.PicEnabled)
				{
					try
					{
						this.leftPictureBox.Image = new System.Drawing.Bitmap(this.allAreaData.PicFileName);
					}
					catch (System.Exception)
					{
						System.Windows.Forms.MessageBox.Show("全体面画像の読み込みに失敗しました", "警告");
						this.allAreaData.PicEnabled = false;
					}
				}
				if (this.leftAreaData.PicEnabled)
				{
					try
					{
						this.rightPictureBox.Image = new System.Drawing.Bitmap(this.leftAreaData.PicFileName);
					}
					catch (System.Exception)
					{
						System.Windows.Forms.MessageBox.Show("左面画像の読み込みに失敗しました", "警告");
						this.leftAreaData.PicEnabled = false;
					}
				}
				// The right face shares rightPictureBox with the left face, using its
				// BackgroundImage slot instead of Image, as DrawMark reads it.
				if (this.rightAreaData.PicEnabled)
				{
					try
					{
						this.rightPictureBox.BackgroundImage = new System.Drawing.Bitmap(this.rightAreaData.PicFileName);
					}
					catch (System.Exception)
					{
						System.Windows.Forms.MessageBox.Show("右面画像の読み込みに失敗しました", "警告");
						this.rightAreaData.PicEnabled = false;
					}
				}
				try
				{
					// A pattern file name longer than three characters replaces entry 80 of
					// imagePatList with that bitmap. A shorter or empty name keeps the existing
					// entry, and a failed load only warns.
					if (this.markData.patFileName.Length > 3)
					{
						this.imagePatList.Images[80] = new System.Drawing.Bitmap(this.markData.patFileName);
					}
				}
				catch (System.Exception)
				{
					System.Windows.Forms.MessageBox.Show("パターン画像の読み込みに失敗しました", "警告");
				}
				// After a load the editor always shows the whole face first.
				this.faceNo = Form1.Face.All;
				this.faceCombo.SelectedIndex = 0;
				// The stored float sizes are truncated for the numeric boxes, so a width of 52.7
				// shows as 52.
				this.widthNumeric.Value = (int)this.markData.width;
				this.heightNumeric.Value = (int)this.markData.height;
				// This call is made for its side effect of setting pattSizeBar; the returned step
				// is not used here.
				this.TrackBarFromPattSize(this.markData.pattSize);
				this.pictureImgBox.BackColor = this.colorPanel.BackColor;
				this.strImgBox.BackColor = this.colorPanel.BackColor;
				this.paintCheckBox.Checked = this.markData.paintEnabled;
				this.patternCheckBox.Checked = this.markData.patternEnabled;
				this.gradetionCheckBox.Checked = this.markData.gradeEnabled;
				this.DivergeOfFaceDataSet();
				// When exactly one of paint, pattern and gradient is enabled, its box is set
				// checked again after DivergeOfFaceDataSet. That way it ends checked whatever that
				// call did to it.
				if (this.markData.paintEnabled && !this.markData.patternEnabled && !this.markData.gradeEnabled)
				{
					this.paintCheckBox.Checked = true;
				}
				if (!this.markData.paintEnabled && this.markData.patternEnabled && !this.markData.gradeEnabled)
				{
					this.patternCheckBox.Checked = true;
				}
				if (!this.markData.paintEnabled && !this.markData.patternEnabled && this.markData.gradeEnabled)
				{
					this.gradetionCheckBox.Checked = true;
				}
				fileStream.Close();
				this.dataFileName = this.dataOpenFileDialog.FileName;
				// A fresh load counts as saved, so closing straight afterwards skips the save
				// prompt in Form1_FormClosing.
				this.dataNoSaved = false;
			}
		}

		/// <summary>
		/// Turning the grid off unchecks the item and clears drawShowBox's background image.
		/// Turning it on checks the item and calls GridDraw. Both paths then call GridDraw once
		/// more, after Checked has been updated.
		/// </summary>
		private void グリッド線表示ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			if (this.グリッド線表示ToolStripMenuItem.Checked)
			{
				this.グリッド線表示ToolStripMenuItem.Checked = false;
				this.drawShowBox.BackgroundImage = null;
			}
			else
			{
				this.グリッド線表示ToolStripMenuItem.Checked = true;
				this.GridDraw();
			}
			this.GridDraw();
		}

		private void 取扱説明書ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The manual is named without a folder, so it is looked up relative to the process's
			// current working directory.
			System.Diagnostics.Process.Start("しおり取説.pdf");
		}

		private void バージョン情報ToolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The about box is modal; this handler returns only when the box is closed.
			AboutBox1 aboutBox = new AboutBox1();
			aboutBox.ShowDialog();
		}

		/// <summary>
		/// patternEnabled is set before the lookup, so it stays true even when the click selected
		/// nothing. In that case SelectedItems[0] throws, and the empty catch skips
		/// ObjectFromSioriData. In the first list the item index is the pattern number unchanged.
		/// </summary>
		private void PatternListBox1_Click(object sender, System.EventArgs e)
		{
			this.markData.patternEnabled = true;
			try
			{
				this.markData.patternNo = this.patternListBox1.SelectedItems[0].Index;
				this.ObjectFromSioriData();
			}
			catch (System.Exception)
			{
			}
		}

		/// <summary>
		/// The second list offsets its index by 100, so item 3 gives patternNo 103.
		/// </summary>
		private void patternListBox2_Click(object sender, System.EventArgs e)
		{
			this.markData.patternEnabled = true;
			try
			{
				this.markData.patternNo = this.patternListBox2.SelectedItems[0].Index + 100;
				this.ObjectFromSioriData();
			}
			catch (System.Exception)
			{
			}
		}

		/// <summary>
		/// The third list offsets its index by 200, so item 7 gives patternNo 207.
		/// </summary>
		private void patternListBox3_Click(object sender, System.EventArgs e)
		{
			this.markData.patternEnabled = true;
			try
			{
				this.markData.patternNo = this.patternListBox3.SelectedItems[0].Index + 200;
				this.ObjectFromSioriData();
			}
			catch (System.Exception)
			{
			}
		}

		/// <summary>
		/// Maps a pattern size to its bar step, from 0.4 to 0 and 0.5 to 1 up to 1.6 to 12, and
		/// sets pattSizeBar to that step. The tests are exact float equality against these
		/// literals. Any other value, such as 0.45, matches no branch and yields step 0.
		/// </summary>
		public int TrackBarFromPattSize(float pattSize)
		{
			int barValue = 0;
			if (pattSize != 0.4f)
			{
				if (pattSize == 0.5f)
				{
					barValue = 1;
				}
				else
				{
					if (pattSize == 0.6f)
					{
						barValue = 2;
					}
					else
					{
						if (pattSize == 0.7f)
						{
							barValue = 3;
						}
						else
						{
							if (pattSize == 0.8f)
							{
								barValue = 4;
							}
							else
							{
								if (pattSize == 0.9f)
								{
									barValue = 5;
								}
								else
								{
									if (pattSize == 1f)
									{
										barValue = 6;
									}
									else
									{
										if (pattSize == 1.1f)
										{
											barValue = 7;
										}
										else
										{
											if (pattSize == 1.2f)
											{
												barValue = 8;
											}
											else
											{
												if (pattSize == 1.3f)
												{
													barValue = 9;
												}
												else
												{
													if (pattSize == 1.4f)
													{
														barValue = 10;
													}
													else
													{
														if (pattSize == 1.5f)
														{
															barValue = 11;
														}
														else
														{
															if (pattSize == 1.6f)
															{
																barValue = 12;
															}
														}
													}
												}
											}
										}
									}
								}
							}
						}
					}
				}
			}
			else
			{
				barValue = 0;
			}
			this.pattSizeBar.Value = barValue;
			return barValue;
		}

		/// <summary>
		/// Reverses TrackBarFromPattSize using the same float literals, so step 8 returns 1.2f. A
		/// step outside 0 to 12 returns the 0.4f default.
		/// </summary>
		public float PattSizeFromTrackBar(int barValue)
		{
			float result = 0.4f;
			switch (barValue)
			{
			case 0:
				result = 0.4f;
				break;
			case 1:
				result = 0.5f;
				break;
			case 2:
				result = 0.6f;
				break;
			case 3:
				result = 0.7f;
				break;
			case 4:
				result = 0.8f;
				break;
			case 5:
				result = 0.9f;
				break;
			case 6:
				result = 1f;
				break;
			case 7:
				result = 1.1f;
				break;
			case 8:
				result = 1.2f;
				break;
			case 9:
				result = 1.3f;
				break;
			case 10:
				result = 1.4f;
				break;
			case 11:
				result = 1.5f;
				break;
			case 12:
				result = 1.6f;
				break;
			}
			return result;
		}

		/// <summary>
		/// Builds a two-color copy of entry namber of imagePatList. A pixel with at least two of
		/// its R, G, B channels above 252 becomes patternColor1Panel's color, and every other pixel
		/// becomes patternColor2Panel's. For example, (255, 255, 0) becomes color 1 and (255, 0, 0)
		/// becomes color 2. Pixels are read from one bitmap and written to a separate copy, one
		/// GetPixel and SetPixel per pixel.
		/// </summary>
		public void PatternChange(int namber)
		{
			System.Drawing.Bitmap image = new System.Drawing.Bitmap(this.imagePatList.Images[namber]);
			System.Drawing.Bitmap patternImage = new System.Drawing.Bitmap(image);
			for (int i = 0; i < image.Height; i++)
			{
				for (int j = 0; j < image.Width; j++)
				{
					System.Drawing.Color pixel = image.GetPixel(j, i);
					int r = pixel.R;
					int g = pixel.G;
					int b = pixel.B;
					if ((r > 252 && g > 252) || (r > 252 && b > 252) || (g > 252 && b > 252))
					{
						patternImage.SetPixel(j, i, this.patternColor1Panel.BackColor);
					}
					else
					{
						patternImage.SetPixel(j, i, this.patternColor2Panel.BackColor);
					}
				}
			}
			// The same recolored bitmap becomes textureImgBox's image and both the image and
			// background of patternImgBox.
			this.textureImgBox.Image = patternImage;
			this.patternImgBox.Image = patternImage;
			this.patternImgBox.BackgroundImage = patternImage;
		}

		/// <summary>
		/// Steps the size bar down by one, never below 0, then redraws; at 0 it only redraws.
		/// </summary>
		private void DownButton_Click(object sender, System.EventArgs e)
		{
			if (this.pattSizeBar.Value > 0)
			{
				this.pattSizeBar.Value--;
			}
			this.DrawMark();
		}

		private void UpButton_Click(object sender, System.EventArgs e)
		{
			// The upper stop of 12 is the highest step PattSizeFromTrackBar maps to a size.
			if (this.pattSizeBar.Value < 12)
			{
				this.pattSizeBar.Value++;
			}
			this.DrawMark();
		}

		private void RotateUpDown_ValueChanged(object sender, System.EventArgs e)
		{
			// Stores the spinner's angle negated, so 30 becomes -30f. No redraw is triggered here.
			this.markData.pattRotate = (float)this.rotateUpDown.Value * -1f;
		}

		private void 画像保存toolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The picture is copied from drawShowBox.Image before the dialog opens.
			System.Drawing.Bitmap image = new System.Drawing.Bitmap(this.drawShowBox.Image);
			// A cancelled dialog saves nothing, even when it still holds a previous FileName.
			// Saving an image leaves the unsaved flag as it is: the .bmk design is not written.
			if (this.picSaveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK && this.picSaveFileDialog.FileName != "")
			{
				try
				{
					// Any exception from Save only shows a warning.
					image.Save(this.picSaveFileDialog.FileName);
				}
				catch (System.Exception)
				{
					System.Windows.Forms.MessageBox.Show("画像の保存に失敗しました", "警告");
				}
			}
			else
			{
				// This branch runs for a cancelled dialog as well as for an empty file name.
				System.Windows.Forms.MessageBox.Show("ファイル名を入力してください", "警告");
			}
		}

		private void プレビューtoolStripMenuItem_Click(object sender, System.EventArgs e)
		{
			// The paper RawKind is set to 43 and portrait is forced before printDocument takes the
			// page setup's printer settings.
			this.pageSetupDialog.PageSettings.PaperSize.RawKind = 43;
			this.printDocument.PrinterSettings = this.pageSetupDialog.PrinterSettings;
			this.printDialog.PrinterSettings.DefaultPageSettings.Landscape = false;
			this.printForm.label10.Text = "縦";
			// The copy count is read here and again after the preview closes, so a count changed
			// in the preview form is the one printed.
			this.printDialog.PrinterSettings.Copies = (short)this.printForm.copiesNumericUpDown.Value;
			this.printForm.printPreviewControl.Document = this.printDocument;
			// Mono's preview control renders through any status-dialog controller it finds on the
			// document (the print dialog leaves one for the printer) and keeps its own there
			// afterwards: clear it for the preview, then give the printer's back.
			System.Drawing.Printing.PrintController printController = this.printDocument.PrintController;
			this.printDocument.PrintController = null;
			System.Windows.Forms.DialogResult dialogResult = this.printForm.ShowDialog();
			this.printDocument.PrintController = printController;
			// Cancel and every result other than OK end here without printing. Printing happens
			// only if the print dialog then also returns OK.
			if (dialogResult == System.Windows.Forms.DialogResult.Cancel)
			{
				return;
			}
			if (dialogResult != System.Windows.Forms.DialogResult.OK)
			{
				return;
			}
			this.printDialog.PrinterSettings.Copies = (short)this.printForm.copiesNumericUpDown.Value;
			dialogResult = this.printDialog.ShowDialog();
			if (dialogResult == System.Windows.Forms.DialogResult.OK)
			{
				this.printDocument.Print();
			}
		}

		private void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
			// With unsaved data, a No answer calls SaveData and Yes skips it. In both cases
			// closing continues, because e.Cancel is never set, and the mutex is closed in every
			// case.
			if (this.dataNoSaved)
			{
				System.Windows.Forms.DialogResult dialogResult = System.Windows.Forms.MessageBox.Show("栞データーが保存されていません。\r終了しますか？", "栞保存警告", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
				if (dialogResult == System.Windows.Forms.DialogResult.No)
				{
					this.SaveData();
				}
			}
			this.mutex.Close();
		}

		/// <summary>
		/// Swaps the two gradient colors and copies the new channels into markData, so red to blue
		/// becomes blue to red. It then fills a bitmap of pictureImgBox's size with a gradient in
		/// the direction from GradeModeFromNumber. The Graphics and brush are disposed before the
		/// bitmap becomes pictureImgBox's background, and DrawMark redraws last.
		/// </summary>
		private void ChengeButton_Click(object sender, System.EventArgs e)
		{
			System.Drawing.Color backColor = this.gradetionColor1Panel.BackColor;
			this.gradetionColor1Panel.BackColor = this.gradetionColor2Panel.BackColor;
			this.gradetionColor2Panel.BackColor = backColor;
			this.markData.gradeColor1Panel_R = this.gradetionColor1Panel.BackColor.R;
			this.markData.gradeColor1Panel_G = this.gradetionColor1Panel.BackColor.G;
			this.markData.gradeColor1Panel_B = this.gradetionColor1Panel.BackColor.B;
			this.markData.gradeColor2Panel_R = this.gradetionColor2Panel.BackColor.R;
			this.markData.gradeColor2Panel_G = this.gradetionColor2Panel.BackColor.G;
			this.markData.gradeColor2Panel_B = this.gradetionColor2Panel.BackColor.B;
			System.Drawing.Bitmap image = new System.Drawing.Bitmap(this.pictureImgBox.Width, this.pictureImgBox.Height);
			System.Drawing.RectangleF rect = new System.Drawing.RectangleF(0f, 0f, this.pictureImgBox.Width, this.pictureImgBox.Height);
			System.Drawing.Drawing2D.LinearGradientMode mode = this.GradeModeFromNumber(this.markData.gradeDirection);
			System.Drawing.Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(rect, this.gradetionColor1Panel.BackColor, this.gradetionColor2Panel.BackColor, mode);
			System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(image);
			graphics.FillRectangle(brush, rect);
			graphics.Dispose();
			brush.Dispose();
			this.pictureImgBox.BackgroundImage = image;
			this.DrawMark();
		}
	}
}
