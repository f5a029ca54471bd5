/*
 * Event handlers route text-styling edits from the form's controls into one of three per-face data
 * objects, and the file ends with the save routine that writes the whole bookmark to a binary
 * file. Each text handler picks its target object by faceNo (All, Left or Right). It picks the
 * field group by strComboBox.SelectedIndex, choosing between the Str-prefixed fields and the
 * T-prefixed fields. Most handlers then call DivergeOfFaceDataSet or ObjectFromSioriData so the
 * form reflects the changed data. Menu handlers guard new, open and exit behind the dataNoSaved
 * flag, which drawing sets and a successful save clears. SaveData writes markData followed by
 * allAreaData, leftAreaData and rightAreaData in a fixed field order through the shared valueData
 * field.
 */
using System;
using System.Drawing;
using System.IO;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace bookMark
{
	public partial class Form1: Form
	{
		
#region "CheckedChanged Handlers"
		
		/// <summary>
		/// Checking the delete box disables every text-editing control and turns off the enabled
		/// flag for the text kind selected in strComboBox on the current face; unchecking restores
		/// both. Index 1 selects the Str flag and any other index the Tstr flag. The handler ends
		/// with ObjectFromSioriData, so the controls are refreshed from the stored data.
		/// </summary>
		private void StrDeleteCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (strDeleteCheckBox.Checked == false) {
				strComboBox.Enabled = true;
				textBox.Enabled = true;
				fontSetButton.Enabled = true;
				frameCheckBox.Enabled = true;
				frameColorButton.Enabled = true;
				shadowCheckBox.Enabled = true;
				shdowColorButton.Enabled = true;
				shadowNumeric.Enabled = true;
				strGradetionCheckBox.Enabled = true;
				strDirectionComboBox.Enabled = true;
				strGradeColor1Button.Enabled = true;
				strGradeColor2Button.Enabled = true;
				strSubComboBox.Enabled = true;
				groupBox7.Enabled = true;
				groupBox8.Enabled = true;
				// Only the text kind currently selected is switched; the other kind's flag on the
				// same face keeps its stored value.
				if (strComboBox.SelectedIndex == 1) {
					switch (faceNo) {
						case Face.All:
							allAreaData.StrEnabled = true;
							break;
							
						case Face.Left:
							leftAreaData.StrEnabled = true;
							break;
							
						case Face.Right:
							rightAreaData.StrEnabled = true;
							break;
					}
				} else {
					switch (faceNo) {
						case Face.All:
							allAreaData.TstrEnabled = true;
							break;
							
						case Face.Left:
							leftAreaData.TstrEnabled = true;
							break;
							
						case Face.Right:
							rightAreaData.TstrEnabled = true;
							break;
					}
				}
				
			} else {
				strComboBox.Enabled = false;
				textBox.Enabled = false;
				fontSetButton.Enabled = false;
				frameCheckBox.Enabled = false;
				frameColorButton.Enabled = false;
				shadowCheckBox.Enabled = false;
				shdowColorButton.Enabled = false;
				shadowNumeric.Enabled = false;
				strGradetionCheckBox.Enabled = false;
				strDirectionComboBox.Enabled = false;
				strGradeColor1Button.Enabled = false;
				strGradeColor2Button.Enabled = false;
				strSubComboBox.Enabled = false;
				groupBox7.Enabled = false;
				groupBox8.Enabled = false;
				if (strComboBox.SelectedIndex == 1) {
					switch (faceNo) {
						case Face.All:
							allAreaData.StrEnabled = false;
							break;
							
						case Face.Left:
							leftAreaData.StrEnabled = false;
							break;
							
						case Face.Right:
							rightAreaData.StrEnabled = false;
							break;
					}
				} else {
					switch (faceNo) {
						case Face.All:
							allAreaData.TstrEnabled = false;
							break;
							
						case Face.Left:
							leftAreaData.TstrEnabled = false;
							break;
							
						case Face.Right:
							rightAreaData.TstrEnabled = false;
							break;
					}
				}
			}
			// Runs after the flag has been written, so the refresh reads the new enabled state.
			ObjectFromSioriData();
		}
		
		/// <summary>
		/// Mirrors the frame check box into StrFrameEnabled when strComboBox index is 1, otherwise
		/// into TStrFrameEnabled, and only for the face in faceNo.
		/// </summary>
		void FrameCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (frameCheckBox.Checked == true) {
				if (strComboBox.SelectedIndex == 1) {
					switch (faceNo) {
						case Face.All:
							allAreaData.StrFrameEnabled = true;
							break;
							
						case Face.Left:
							leftAreaData.StrFrameEnabled = true;
							break;
							
						case Face.Right:
							rightAreaData.StrFrameEnabled = true;
							break;
					}
				} else {
					switch (faceNo) {
						case Face.All:
							allAreaData.TStrFrameEnabled = true;
							break;
							
						case Face.Left:
							leftAreaData.TStrFrameEnabled = true;
							break;
							
						case Face.Right:
							rightAreaData.TStrFrameEnabled = true;
							break;
					}
				}

			} else {
				if (strComboBox.SelectedIndex == 1) {
					switch (faceNo) {
						case Face.All:
							allAreaData.StrFrameEnabled = false;
							break;
							
						case Face.Left:
							leftAreaData.StrFrameEnabled = false;
							break;
							
						case Face.Right:
							rightAreaData.StrFrameEnabled = false;
							break;
					}
				} else {
					switch (faceNo) {
						case Face.All:
							allAreaData.TStrFrameEnabled = false;
							break;
							
						case Face.Left:
							leftAreaData.TStrFrameEnabled = false;
							break;
							
						case Face.Right:
							rightAreaData.TStrFrameEnabled = false;
							break;
					}
				}
			}
			// Comes after the data change so the face's data set is redisplayed with the new frame
			// setting.
			DivergeOfFaceDataSet();
		}
		/// <summary>
		/// The index is read before the modal dialog opens, so the color lands in the text kind
		/// that was selected when the button was pressed.
		/// </summary>
		void FrameColorButton_Click(object sender, EventArgs e)
		{
			int strKubun;
			strKubun = strComboBox.SelectedIndex;
			colorDialog.Color = frameColorPanel.BackColor;
			DialogResult r = colorDialog.ShowDialog();
			
			// On Cancel nothing is stored, but the DivergeOfFaceDataSet call below still runs.
			if (r == DialogResult.OK) {
				switch (faceNo) {
					case Face.All:
						if (strKubun == 1) {
							// Stores only the red, green and blue bytes; the alpha of the chosen
							// color is not kept.
							allAreaData.StrFrameColorPanel_R = colorDialog.Color.R;
							allAreaData.StrFrameColorPanel_G = colorDialog.Color.G;
							allAreaData.StrFrameColorPanel_B = colorDialog.Color.B;
						} else {
							allAreaData.TStrFrameColorPanel_R = colorDialog.Color.R;
							allAreaData.TStrFrameColorPanel_G = colorDialog.Color.G;
							allAreaData.TStrFrameColorPanel_B = colorDialog.Color.B;
						}
						break;
						
					case Face.Left:
						if (strKubun == 1) {
							leftAreaData.StrFrameColorPanel_R = colorDialog.Color.R;
							leftAreaData.StrFrameColorPanel_G = colorDialog.Color.G;
							leftAreaData.StrFrameColorPanel_B = colorDialog.Color.B;
						} else {
							leftAreaData.TStrFrameColorPanel_R = colorDialog.Color.R;
							leftAreaData.TStrFrameColorPanel_G = colorDialog.Color.G;
							leftAreaData.TStrFrameColorPanel_B = colorDialog.Color.B;
						}
						break;
						
					case Face.Right:
						if (strKubun == 1) {
							rightAreaData.StrFrameColorPanel_R = colorDialog.Color.R;
							rightAreaData.StrFrameColorPanel_G = colorDialog.Color.G;
							rightAreaData.StrFrameColorPanel_B = colorDialog.Color.B;
						} else {
							rightAreaData.TStrFrameColorPanel_R = colorDialog.Color.R;
							rightAreaData.TStrFrameColorPanel_G = colorDialog.Color.G;
							rightAreaData.TStrFrameColorPanel_B = colorDialog.Color.B;
						}
						break;
				}
			}
			DivergeOfFaceDataSet();
		}
		
		/// <summary>
		/// Same Str/TStr routing as the frame box, here for the shadow flag of the current face.
		/// </summary>
		void ShadowCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			if (shadowCheckBox.Checked == true) {
				if (strComboBox.SelectedIndex == 1) {
					switch (faceNo) {
						case Face.All:
							allAreaData.StrShadowEnabled = true;
							break;
							
						case Face.Left:
							leftAreaData.StrShadowEnabled = true;
							break;
							
						case Face.Right:
							rightAreaData.StrShadowEnabled = true;
							break;
					}
				} else
				{
					switch (faceNo) {
						case Face.All:
							allAreaData.TStrShadowEnabled = true;
							break;
							
						case Face.Left:
							leftAreaData.TStrShadowEnabled = true;
							break;
							
						case Face.Right:
							rightAreaData.TStrShadowEnabled = true;
							break;
					}
				}

			} else {
				if (strComboBox.SelectedIndex == 1) {
					switch (faceNo) {
						case Face.All:
							allAreaData.StrShadowEnabled = false;
							break;
							
						case Face.Left:
							leftAreaData.StrShadowEnabled = false;
							break;
							
						case Face.Right:
							rightAreaData.StrShadowEnabled = false;
							break;
					}
				} else
				{
					switch (faceNo) {
						case Face.All:
							allAreaData.TStrShadowEnabled = false;
							break;
							
						case Face.Left:
							leftAreaData.TStrShadowEnabled = false;
							break;
							
						case Face.Right:
							rightAreaData.TStrShadowEnabled = false;
							break;
					}
				}
			}
		}
		
#endregion
		
#region "ColorSet Handlers"
		
		/// <summary>
		/// Same pattern as FrameColorButton_Click, storing the shadow color as separate R, G and B
		/// bytes in the selected text kind of the current face.
		/// </summary>
		void ShdowColorButton_Click(object sender, EventArgs e)
		{
			int strKubun;
			strKubun = strComboBox.SelectedIndex;
			colorDialog.Color = shadowColorPanel.BackColor;
			DialogResult r = colorDialog.ShowDialog();
			if (r == DialogResult.OK) {
				switch (faceNo) {
					case Face.All:
						if (strKubun == 1) {
							allAreaData.StrShadowColorPanel_R = colorDialog.Color.R;
							allAreaData.StrShadowColorPanel_G = colorDialog.Color.G;
							allAreaData.StrShadowColorPanel_B = colorDialog.Color.B;
						} else {
							allAreaData.TStrShadowColorPanel_R = colorDialog.Color.R;
							allAreaData.TStrShadowColorPanel_G = colorDialog.Color.G;
							allAreaData.TStrShadowColorPanel_B = colorDialog.Color.B;
						}
						break;
						
					case Face.Left:
						if (strKubun == 1) {
							leftAreaData.StrShadowColorPanel_R = colorDialog.Color.R;
							leftAreaData.StrShadowColorPanel_G = colorDialog.Color.G;
							leftAreaData.StrShadowColorPanel_B = colorDialog.Color.B;
						} else {
							leftAreaData.TStrShadowColorPanel_R = colorDialog.Color.R;
							leftAreaData.TStrShadowColorPanel_G = colorDialog.Color.G;
							leftAreaData.TStrShadowColorPanel_B = colorDialog.Color.B;
						}
						break;
						
					case Face.Right:
						if (strKubun == 1) {
							rightAreaData.StrShadowColorPanel_R = colorDialog.Color.R;
							rightAreaData.StrShadowColorPanel_G = colorDialog.Color.G;
							rightAreaData.StrShadowColorPanel_B = colorDialog.Color.B;
						} else {
							rightAreaData.TStrShadowColorPanel_R = colorDialog.Color.R;
							rightAreaData.TStrShadowColorPanel_G = colorDialog.Color.G;
							rightAreaData.TStrShadowColorPanel_B = colorDialog.Color.B;
						}
						break;
				}
			}
			DivergeOfFaceDataSet();
		}
		
		/// <summary>
		/// Converts the numeric's decimal Value to float by way of its string form. For example, a
		/// value of 2.5 becomes the text "2.5" and then 2.5f. Both conversions use the current
		/// culture, so the decimal separator matches.
		/// </summary>
		void ShadowNumeric_ValueChanged(object sender, EventArgs e)
		{
			string shadowDotText = shadowNumeric.Value.ToString();
			// Index 1 stores the offset in StrShadowDot, any other index in TStrShadowDot.
			if (strComboBox.SelectedIndex == 1) {
				switch (faceNo) {
					case Face.All:
						allAreaData.StrShadowDot = float.Parse(shadowDotText);
						break;
						
					case Face.Left:
						leftAreaData.StrShadowDot = float.Parse(shadowDotText);
						break;
						
					case Face.Right:
						rightAreaData.StrShadowDot = float.Parse(shadowDotText);
						break;
				}
			} else {
				switch (faceNo) {
					case Face.All:
						allAreaData.TStrShadowDot = float.Parse(shadowDotText);
						break;
						
					case Face.Left:
						leftAreaData.TStrShadowDot = float.Parse(shadowDotText);
						break;
						
					case Face.Right:
						rightAreaData.TStrShadowDot = float.Parse(shadowDotText);
						break;
				}
			}
			
			DivergeOfFaceDataSet();
		}
		
		void StrGradetionCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			// Checked sets the grade flag for the selected text kind on the current face;
			// unchecked clears it.
			if (strGradetionCheckBox.Checked == true) {
				if (strComboBox.SelectedIndex == 1) {
					switch (faceNo) {
						case Face.All:
							allAreaData.StrGradeEnabled = true;
							break;
							
						case Face.Left:
							leftAreaData.StrGradeEnabled = true;
							break;
							
						case Face.Right:
							rightAreaData.StrGradeEnabled = true;
							break;
					}
				} else {
					switch (faceNo) {
						case Face.All:
							allAreaData.TStrGradeEnabled = true;
							break;
							
						case Face.Left:
							leftAreaData.TStrGradeEnabled = true;
							break;
							
						case Face.Right:
							rightAreaData.TStrGradeEnabled = true;
							break;
					}
				}

			} else {
				// Turning gradation off first replaces the preview background with a new bitmap
				// the size of strImgBox. A fresh Bitmap is 32-bit ARGB with every pixel zero,
				// which is fully transparent, so the gradient preview disappears.
				Bitmap bm = new Bitmap(strImgBox.Width, strImgBox.Height);
				strImgBox.BackgroundImage = bm;
				if (strComboBox.SelectedIndex == 1) {
					switch (faceNo) {
						case Face.All:
							allAreaData.StrGradeEnabled = false;
							break;
							
						case Face.Left:
							leftAreaData.StrGradeEnabled = false;
							break;
							
						case Face.Right:
							rightAreaData.StrGradeEnabled = false;
							break;
					}
				} else {
					switch (faceNo) {
						case Face.All:
							allAreaData.TStrGradeEnabled = false;
							break;
							
						case Face.Left:
							leftAreaData.TStrGradeEnabled = false;
							break;
							
						case Face.Right:
							rightAreaData.TStrGradeEnabled = false;
							break;
					}
				}
			}
			DivergeOfFaceDataSet();
		}
		
		/// <summary>
		/// Here the test is index 0 rather than 1. Index 0 writes TGradeDirection; any other index,
		/// including -1 when nothing is selected, writes GradeDirection. The direction combo's own
		/// index is stored unchanged, so its item order defines the stored values.
		/// </summary>
		void StrDirectionComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (strComboBox.SelectedIndex == 0) {
				switch (faceNo) {
					case Face.All:
						allAreaData.TGradeDirection = strDirectionComboBox.SelectedIndex;
						break;
						
					case Face.Left:
						leftAreaData.TGradeDirection = strDirectionComboBox.SelectedIndex;
						break;
						
					case Face.Right:
						rightAreaData.TGradeDirection = strDirectionComboBox.SelectedIndex;
						break;
				}
			} else {
				switch (faceNo) {
					case Face.All:
						allAreaData.GradeDirection = strDirectionComboBox.SelectedIndex;
						break;
						
					case Face.Left:
						leftAreaData.GradeDirection = strDirectionComboBox.SelectedIndex;
						break;
						
					case Face.Right:
						rightAreaData.GradeDirection = strDirectionComboBox.SelectedIndex;
						break;
				}
			}
			DivergeOfFaceDataSet();
		}
		
		/// <summary>
		/// Keeps strComboBox in step with this secondary selector. Because strComboBox decides the
		/// Str versus T routing for every handler here, changing the sub combo changes which fields
		/// later edits reach.
		/// </summary>
		void StrSubComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			strComboBox.SelectedIndex = strSubComboBox.SelectedIndex;
			DivergeOfFaceDataSet();
		}
#endregion

#region "Position Handlers"
		
		/// <summary>
		/// The rotation buttons pass StrRotateButtonSet the current face and a code: regular 0,
		/// left 1, right 2, down 3.
		/// </summary>
		void StrRegularButton_Click(object sender, EventArgs e)
		{
			 StrRotateButtonSet(0, faceNo);
		}

		void StrLeftButton_Click(object sender, EventArgs e)
		{
			StrRotateButtonSet(1, faceNo);
		}

		void StrRightButton_Click(object sender, EventArgs e)
		{
			StrRotateButtonSet(2, faceNo);
		}
		
		void StrDownButton_Click(object sender, EventArgs e)
		{
			StrRotateButtonSet(3, faceNo);
		}

		/// <summary>
		/// The move buttons pass StrPositionButtonSet the codes center 0, up 1, down 2, left 3 and
		/// right 4. The codes are not in screen order, so a new button must reuse these same
		/// numbers.
		/// </summary>
		void StrUpMoveButton_Click(object sender, EventArgs e)
		{
			StrPositionButtonSet(1, faceNo);
		}

		void StrLeftMoveButton_Click(object sender, EventArgs e)
		{
			StrPositionButtonSet(3, faceNo);
		}

		void StrDownMoveButton_Click(object sender, EventArgs e)
		{
			StrPositionButtonSet(2, faceNo);
		}

		void StrRightMoveButton_Click(object sender, EventArgs e)
		{
			StrPositionButtonSet(4, faceNo);
		}
		
		void StrCenterMoveButton_Click(object sender, EventArgs e)
		{
			StrPositionButtonSet(0, faceNo);
		}
		
#endregion
		
		/// <summary>
		/// faceCombo is usable only when a tab after the first is selected; the first tab and a
		/// SelectedIndex of -1 both disable it.
		/// </summary>
		void TabControl_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (tabControl.SelectedIndex > 0) {
				faceCombo.Enabled = true;
			} else {
				faceCombo.Enabled = false;
			}
		}
		void DrawButton_Click(object sender, EventArgs e)
		{
			// Sets the unsaved flag before drawing, so the exit, new and open commands will prompt
			// before discarding the new image.
			dataNoSaved = true;
			DrawMark();
		}
		
		/// <summary>
		/// The chosen line color goes into markData rather than a per-face object, so it applies to
		/// the whole bookmark; ObjectFromSioriData then refreshes the controls. Cancel leaves
		/// everything unchanged.
		/// </summary>
		void LineColorSetButton_Click(object sender, EventArgs e)
		{
			colorDialog.Color = lineColorPanel.BackColor;
			DialogResult r = colorDialog.ShowDialog();
			
			if (r == DialogResult.OK) {
				markData.lineColorPanel_R = colorDialog.Color.R;
				markData.lineColorPanel_G = colorDialog.Color.G;
				markData.lineColorPanel_B = colorDialog.Color.B;
				ObjectFromSioriData();
			}
		}
		/// <summary>
		/// Same flow as the line color, for the bend-line color stored in markData.
		/// </summary>
		void BendColorSetButton_Click(object sender, EventArgs e)
		{
			colorDialog.Color = bendColorPanel.BackColor;
			DialogResult r = colorDialog.ShowDialog();
			
			if (r == DialogResult.OK) {
				markData.bendLineColorPanel_R = colorDialog.Color.R;
				markData.bendLineColorPanel_G = colorDialog.Color.G;
				markData.bendLineColorPanel_B = colorDialog.Color.B;
				ObjectFromSioriData();
			}
		}
		
		/// <summary>
		/// Rebuilds the whole offset point from both numerics, with the left value as X and the up
		/// value as Y; for example, left 5 and up 3 give PointF(5, 3). Index 0 writes
		/// TDifferencePoint and any other index writes DifferencePoint. Neither path calls a
		/// redisplay method.
		/// </summary>
		void StrLeftSpaceNumeric_ValueChanged(object sender, EventArgs e)
		{
			if (strComboBox.SelectedIndex == 0) {
				switch (faceNo) {
					case Face.All:
						allAreaData.TDifferencePoint = new PointF((float)strLeftSpaceNumeric.Value, (float)strUpSpaceNumeric.Value);
						break;
						
					case Face.Left:
						leftAreaData.TDifferencePoint = new PointF((float)strLeftSpaceNumeric.Value, (float)strUpSpaceNumeric.Value);
						break;
						
					case Face.Right:
						rightAreaData.TDifferencePoint = new PointF((float)strLeftSpaceNumeric.Value, (float)strUpSpaceNumeric.Value);
						break;
				}
			} else {
				switch (faceNo) {
					case Face.All:
						allAreaData.DifferencePoint = new PointF((float)strLeftSpaceNumeric.Value, (float)strUpSpaceNumeric.Value);
						break;
						
					case Face.Left:
						leftAreaData.DifferencePoint = new PointF((float)strLeftSpaceNumeric.Value, (float)strUpSpaceNumeric.Value);
						break;
						
					case Face.Right:
						rightAreaData.DifferencePoint = new PointF((float)strLeftSpaceNumeric.Value, (float)strUpSpaceNumeric.Value);
						break;
				}
			}
		}
		
		/// <summary>
		/// Identical body to StrLeftSpaceNumeric_ValueChanged, so the same point is stored
		/// whichever numeric fired.
		/// </summary>
		void StrUpSpaceNumeric_ValueChanged(object sender, EventArgs e)
		{
			if (strComboBox.SelectedIndex == 0) {
				switch (faceNo) {
					case Face.All:
						allAreaData.TDifferencePoint = new PointF((float)strLeftSpaceNumeric.Value, (float)strUpSpaceNumeric.Value);
						break;
						
					case Face.Left:
						leftAreaData.TDifferencePoint = new PointF((float)strLeftSpaceNumeric.Value, (float)strUpSpaceNumeric.Value);
						break;
						
					case Face.Right:
						rightAreaData.TDifferencePoint = new PointF((float)strLeftSpaceNumeric.Value, (float)strUpSpaceNumeric.Value);
						break;
				}
			} else {
				switch (faceNo) {
					case Face.All:
						allAreaData.DifferencePoint = new PointF((float)strLeftSpaceNumeric.Value, (float)strUpSpaceNumeric.Value);
						break;
						
					case Face.Left:
						leftAreaData.DifferencePoint = new PointF((float)strLeftSpaceNumeric.Value, (float)strUpSpaceNumeric.Value);
						break;
						
					case Face.Right:
						rightAreaData.DifferencePoint = new PointF((float)strLeftSpaceNumeric.Value, (float)strUpSpaceNumeric.Value);
						break;
				}
			}
		}
		
#region "Menu Handlers"
		/// <summary>
		/// With unsaved work the user gets a Yes/No prompt and No cancels the exit. After Yes the
		/// flag is cleared, the mutex is closed and the application is told to exit.
		/// </summary>
		void 終了ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (dataNoSaved == true) {
				DialogResult r = MessageBox.Show("画像が保存されていません。\r終了しますか？", "画像保存警告", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (r == DialogResult.No) {
					return;
				}
				dataNoSaved = false;
			}
			// The mutex is closed before Application.Exit, releasing this process's handle to it
			// while the process is still running.
			mutex.Close();
			Application.Exit();
		}
		
		/// <summary>
		/// On No the current work is kept. Otherwise the order matters: data is reset first, then
		/// the controls are reset and refreshed from that data. The per-face view is applied next,
		/// the face selector returns to its first entry, and the mark is redrawn.
		/// </summary>
		void 新規作成ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (dataNoSaved == true) {
				DialogResult r = MessageBox.Show("画像が保存されていません。\r初期化しますか？", "画像保存警告", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (r == DialogResult.No) {
					return;
				}
			}
			InitializeData();
			InitializeObject();
			ObjectFromSioriData();
			DivergeOfFaceDataSet();
			faceCombo.SelectedIndex = 0;
			DrawMark();
		}
		
		void 保存ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			SaveData();
		}
		
		
		/// <summary>
		/// On No the current bookmark stays loaded and nothing is read.
		/// </summary>
		void 開くToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (dataNoSaved == true) {
				DialogResult r = MessageBox.Show("画像が保存されていません。開きますか？", "画像保存警告", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
				if (r == DialogResult.No) {
					return;
				}
			}
			
			// The file is loaded, controls are refreshed from it, and the mark is drawn with the
			// flag cleared. The flag is set to true afterwards, so the opened bookmark counts as
			// unsaved.
			OpenData();
			ObjectFromSioriData();
			dataNoSaved = false;
			DrawMark();
			dataNoSaved = true;
		}
		
		/// <summary>
		/// Draws drawShowBox.Image at its native size at the page's left and top margins.
		/// HasMorePages is never set, so each print job has one page. The image must be non-null,
		/// since DrawImage throws on a null image.
		/// </summary>
		void PrintDocument_PrintPage(object sender, PrintPageEventArgs e)
		{
			e.Graphics.DrawImage(drawShowBox.Image,
			                     printDocument.DefaultPageSettings.Margins.Left,
			                     printDocument.DefaultPageSettings.Margins.Top);
		}
		
		void 印刷ToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			
			// Printing starts only when the dialog returns OK; any other result returns without
			// printing.
			DialogResult r = printDialog.ShowDialog();
			
			if (r == DialogResult.OK) {
				printDocument.Print();
			} else {
				return;
			}
		}
#endregion
		
#region "Save And Open Data"
		/// <summary>
		/// Writes the bookmark as a flat BinaryWriter stream with no header or field names:
		/// markData fields first, then three per-face blocks. Any reader has to consume the same
		/// types in the same order, so adding, removing or reordering a Write here changes the file
		/// format. Strings are written with BinaryWriter's length prefix.
		/// </summary>
		public void SaveData()
		{
			FileStream fs = null;
			BinaryWriter bw = null;

			// The dialog starts in the user's Personal folder, suggests dataFileName, limits the
			// list to .bmk files and asks before overwriting.
			dataSaveFileDialog.InitialDirectory
				= Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			dataSaveFileDialog.FileName = dataFileName;
			dataSaveFileDialog.Filter = "しおりデータ(*.bmk)|*.bmk";
			dataSaveFileDialog.CheckPathExists = true;
			dataSaveFileDialog.OverwritePrompt = true;
			dataSaveFileDialog.Title = "しおりデーターファイルを保存";
			
			if (dataSaveFileDialog.ShowDialog() == DialogResult.OK)
			{
				try {
					// FileMode.Create truncates an existing file before any field is written.
					fs = new FileStream(dataSaveFileDialog.FileName,
					                    System.IO.FileMode.Create, FileAccess.Write);
					bw = new BinaryWriter(fs);
					//--------------------------------------------------------
					//しおりデーター全体の書き込み
					//--------------------------------------------------------
					bw.Write(markData.width);
					bw.Write(markData.height);

					bw.Write(markData.lineColorPanel_R);
					bw.Write(markData.lineColorPanel_G);
					bw.Write(markData.lineColorPanel_B);
					bw.Write(markData.bendLineColorPanel_R);
					bw.Write(markData.bendLineColorPanel_G);
					bw.Write(markData.bendLineColorPanel_B);
					
					//塗りつぶし色の要素
					bw.Write(markData.paintEnabled);
					bw.Write(markData.colorPanel_R);
					bw.Write(markData.colorPanel_G);
					bw.Write(markData.colorPanel_B);
					//パターンの要素
					bw.Write(markData.patternEnabled);
					bw.Write(markData.patternNo);
					bw.Write(markData.pattSize);
					bw.Write(markData.pattRotate);
					bw.Write(markData.patFileName);
					bw.Write(markData.patternColor1Panel_R);
					bw.Write(markData.patternColor1Panel_G);
					bw.Write(markData.patternColor1Panel_B);
					bw.Write(markData.patternColor2Panel_R);
					bw.Write(markData.patternColor2Panel_G);
					bw.Write(markData.patternColor2Panel_B);
					//グラデーションの要素
					bw.Write(markData.gradeEnabled);
					bw.Write(markData.gradeDirection);
					bw.Write(markData.gradeColor1Panel_R);
					bw.Write(markData.gradeColor1Panel_G);
					bw.Write(markData.gradeColor1Panel_B);
					bw.Write(markData.gradeColor2Panel_R);
					bw.Write(markData.gradeColor2Panel_G);
					bw.Write(markData.gradeColor2Panel_B);
					
					bw.Write(markData.spaceLeft);
					bw.Write(markData.spaceUp);
					
					// Reassigns the shared valueData field to each face in turn so one block of
					// writes serves all three, in the order all, left, right. After the loop
					// valueData refers to rightAreaData.
					for(int i = 0; i <= 2; i++) {
						switch (i) {
							case 0:
								valueData = allAreaData;
								break;
							case 1:
								valueData = leftAreaData;
								break;
							case 2:
								valueData = rightAreaData;
								break;
						}
						//--------------------------------------------------------
						//各面のデーター書き込み
						//--------------------------------------------------------
						//枠の要素

						bw.Write(valueData.frameEnabled);
						bw.Write(valueData.framePointF.X);
						bw.Write(valueData.framePointF.Y);
						bw.Write(valueData.frameWidth);
						bw.Write(valueData.frameHeight);
						bw.Write(valueData.frameRadius);

						//罫線の要素
						bw.Write(valueData.keiCount);
						bw.Write(valueData.keiLine);
						bw.Write(valueData.keiColor_R);
						bw.Write(valueData.keiColor_G);
						bw.Write(valueData.keiColor_B);
						//写真の要素
						bw.Write(valueData.PicEnabled);
						bw.Write(valueData.PicFileName);
						bw.Write(valueData.PicPosition);
						bw.Write(valueData.PicRotate);
						bw.Write(valueData.PicRatio);
						//縦書き文字の要素				
						bw.Write(valueData.TstrEnabled);
						// A font is stored only as its name, size in points and four style flags;
						// other Font properties, such as the unit or character set, are not
						// written.
						bw.Write(valueData.TStrFont.Name);
						bw.Write(valueData.TStrFont.SizeInPoints);
						bw.Write(valueData.TStrFont.Bold);
						bw.Write(valueData.TStrFont.Italic);
						bw.Write(valueData.TStrFont.Strikeout);
						bw.Write(valueData.TStrFont.Underline);
						bw.Write(valueData.TStr);
						bw.Write(valueData.TStrPosition);
						bw.Write(valueData.TDifferencePoint.X);
						bw.Write(valueData.TDifferencePoint.Y);
						bw.Write(valueData.TStrColorPanel_R);
						bw.Write(valueData.TStrColorPanel_G);
						bw.Write(valueData.TStrColorPanel_B);
						bw.Write(valueData.TStrFrameEnabled);
						bw.Write(valueData.TStrFrameColorPanel_R);
						bw.Write(valueData.TStrFrameColorPanel_G);
						bw.Write(valueData.TStrFrameColorPanel_B);
						bw.Write(valueData.TStrShadowEnabled);
						bw.Write(valueData.TStrShadowDot);
						bw.Write(valueData.TStrShadowColorPanel_R);
						bw.Write(valueData.TStrShadowColorPanel_G);
						bw.Write(valueData.TStrShadowColorPanel_B);
						bw.Write(valueData.TStrGradeEnabled);
						bw.Write(valueData.TGradeDirection);
						bw.Write(valueData.TStrGradeColor1Panel_R);
						bw.Write(valueData.TStrGradeColor1Panel_G);
						bw.Write(valueData.TStrGradeColor1Panel_B);
						bw.Write(valueData.TStrGradeColor2Panel_R);
						bw.Write(valueData.TStrGradeColor2Panel_G);
						bw.Write(valueData.TStrGradeColor2Panel_B);
						bw.Write(valueData.TStrRotate);
						//横書き文字の要素
						bw.Write(valueData.StrEnabled);
						bw.Write(valueData.StrFont.Name);
						bw.Write(valueData.StrFont.SizeInPoints);
						bw.Write(valueData.StrFont.Bold);
						bw.Write(valueData.StrFont.Italic);
						bw.Write(valueData.StrFont.Strikeout);
						bw.Write(valueData.StrFont.Underline);
						bw.Write(valueData.Str);
						bw.Write(valueData.StrPosition);
						bw.Write(valueData.DifferencePoint.X);
						bw.Write(valueData.DifferencePoint.Y);
						bw.Write(valueData.StrColorPanel_R);
						bw.Write(valueData.StrColorPanel_G);
						bw.Write(valueData.StrColorPanel_B);
						bw.Write(valueData.StrFrameEnabled);
						bw.Write(valueData.StrFrameColorPanel_R);
						bw.Write(valueData.StrFrameColorPanel_G);
						bw.Write(valueData.StrFrameColorPanel_B);
						bw.Write(valueData.StrShadowEnabled);
						bw.Write(valueData.StrShadowDot);
						bw.Write(valueData.StrShadowColorPanel_R);
						bw.Write(valueData.StrShadowColorPanel_G);
						bw.Write(valueData.StrShadowColorPanel_B);
						bw.Write(valueData.StrGradeEnabled);
						bw.Write(valueData.GradeDirection);
						bw.Write(valueData.StrGradeColor1Panel_R);
						bw.Write(valueData.StrGradeColor1Panel_G);
						bw.Write(valueData.StrGradeColor1Panel_B);
						bw.Write(valueData.StrGradeColor2Panel_R);
						bw.Write(valueData.StrGradeColor2Panel_G);
						bw.Write(valueData.StrGradeColor2Panel_B);
						bw.Write(valueData.StrRotate);
					}
					// The unsaved flag clears only after every field has been written and flushed.
					// An I/O or access failure skips this line and leaves the flag set.
					bw.Flush();
					dataNoSaved = false;
				}
				catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
				{
					System.Windows.Forms.
						MessageBox.Show("データーの保存に失敗しました", "警告");
				}
				finally
				{
					// Closing the BinaryWriter also closes its underlying stream, which is why the
					// existing comment marks the separate fs.Close as unneeded.
					if (bw != null) {
						bw.Close();
						fs.Close(); //実際は不要
					}
				}
			}
		}
#endregion
	}
}
