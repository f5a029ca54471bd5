/*
 * Copies saved bookmark settings back into the form's editing controls, reading each stored record
 * and writing control properties. Three near-identical methods each load one face record
 * (allAreaData, leftAreaData, rightAreaData) in the same order: first frame and ruled-line
 * settings, then the picture with its delete flag, rotation, position and scaling, then one of two
 * text field sets, picked by strComboBox. ObjectFromSioriData loads the whole-mark record
 * markData, and its patternNo reaches PatternChange remapped; for example 5 stays 5, 105 becomes
 * 39 and 203 becomes 71. The order of assignments matters because control change handlers can
 * react to each value, as the existing comments on the delete checkbox show. The only record field
 * this file writes is allAreaData.frameEnabled.
 */
using System.IO;
using System.Drawing;
using System.Windows.Forms;

namespace bookMark {
    public partial class Form1 : Form {
        /// <summary>
        /// Loads the whole-area record into the shared controls. The frame checkbox shows the
        /// stored flag but is disabled, and the frame is switched off on entry and again on exit,
        /// whatever frameEnabled held.
        /// </summary>
        public void ObjectFromallAreaData() {
            whiteFrameCheck.Checked = allAreaData.frameEnabled;
            whiteFrameCheck.Enabled = false;
            // Only the Y coordinate of framePointF is shown here. NumericUpDown.Value throws
            // ArgumentOutOfRangeException when the stored number lies outside the control's
            // Minimum..Maximum, so saved values must fit each control's range.
            pointNumericUpDown.Value = (decimal)allAreaData.framePointF.Y;
            rNumericUpDown.Value = allAreaData.frameRadius;
            widthNumericUpDown.Value = allAreaData.frameWidth;
            heightNumericUpDown.Value = allAreaData.frameHeight;
            keiCountNumeric.Value = allAreaData.keiCount;
            // SelectedIndex accepts only -1 or an index below the list's item count, so keiLine
            // must match an existing entry in lineListBox.
            lineListBox.SelectedIndex = allAreaData.keiLine;
            // Color.FromArgb with three arguments gives an opaque colour and throws
            // ArgumentException if any channel is outside 0..255.
            keiColorPanel.BackColor = Color.FromArgb(allAreaData.keiColor_R, allAreaData.keiColor_G, allAreaData.keiColor_B);
            // FrameReset runs first and the stored flag is cleared after it, so the whole-area
            // record leaves this method with frameEnabled false even though the checkbox above
            // showed the saved value.
            FrameReset();
            allAreaData.frameEnabled = false;
            // A blank 96×96 bitmap is the placeholder for pictureImgBox, used when the picture is
            // disabled or its file is missing.
            var bm = new System.Drawing.Bitmap(96, 96);
            Graphics g = Graphics.FromImage(bm);
            g.Clear(Color.Transparent);
            // The delete checkbox is the inverse of PicEnabled. The file check further down
            // reads this checkbox, so it has to be set before the picture is loaded.
            if (allAreaData.PicEnabled)
            {
                picDeleteCheckBox.Checked = false;
            }
            else
            {
                picDeleteCheckBox.Checked = true;
            }
            // With PicEnabled true, pictureImgBox is not assigned anywhere in this method, so it
            // keeps whatever image it already held.
            if (allAreaData.PicEnabled == false)
            {
                pictureImgBox.Image = bm;
            }
            // An empty file name skips file handling altogether. A non-empty name whose file is
            // missing gets the placeholder and a warning, even when the picture is disabled.
            if (allAreaData.PicFileName != "")
            {
                if (File.Exists(allAreaData.PicFileName))
                {
                    // A Bitmap built from a file path keeps that file locked until the Bitmap is
                    // disposed.
                    Bitmap bmp = new Bitmap(allAreaData.PicFileName);
                    // The file is read even when the picture is disabled; then it is released at
                    // once instead of being assigned to the preview box.
                    if (picDeleteCheckBox.Checked == false)
                    {
                        leftPictureBox.Image = bmp;
                    }
                    else
                    {
                        // Disposing here releases the file lock, because no control takes
                        // ownership of this bitmap.
                        bmp.Dispose();
                    }
                }
                else
                {
                    pictureImgBox.Image = bm;
                    // The warning box is modal. Loading continues with the remaining settings only
                    // after the user presses OK.
                    MessageBox.Show(allAreaData.PicFileName + "が存在しません。", "画像未確認警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            // Face.All tells the button helpers which face the rotation and position apply to;
            // this method sets rotation before position.
            PicRotateButtonSet(allAreaData.PicRotate, Face.All);

            // PicRatio false shows the picture stretched to fill the box (StretchImage, aspect
            // ratio ignored). True uses Zoom, which keeps the aspect ratio. The two radio buttons
            // are set as an exclusive pair to match.
            if (!allAreaData.PicRatio)
            {
                ratioRadioButton1.Checked = false;
                ratioRadioButton2.Checked = true;
                pictureImgBox.SizeMode = PictureBoxSizeMode.StretchImage;
            }
            else
            {
                ratioRadioButton1.Checked = true;
                ratioRadioButton2.Checked = false;
                pictureImgBox.SizeMode = PictureBoxSizeMode.Zoom;
            }
            PicPositionButtonSet(allAreaData.PicPosition, Face.All);


            // Index 1 selects the Str* field set. Every other index, including -1 when nothing is
            // selected, selects the TStr* set. The same control block is therefore filled from
            // whichever set the combo box points to at load time.
            if (strComboBox.SelectedIndex == 1)
            {
                bool strEnabled = allAreaData.StrEnabled;
                fontNameBox.Text = allAreaData.StrFont.Name;
                FontStyle fontStyle = allAreaData.StrFont.Style;
                // float.ToString uses the current culture, so a size of 10.5 may appear as "10,5"
                // where a comma is the decimal separator.
                fontSizeBox.Text = allAreaData.StrFont.Size.ToString();
                // Seeding fontDialog with the stored font and colour makes the dialog open on
                // these values. fontDialog.Color is also what the near-white test after the branch
                // reads.
                fontDialog.Font = allAreaData.StrFont;
                textBox.Font = allAreaData.StrFont;
                textBox.ForeColor = Color.FromArgb(allAreaData.StrColorPanel_R, allAreaData.StrColorPanel_G, allAreaData.StrColorPanel_B);
                strColorPanel.BackColor = textBox.ForeColor;
                fontDialog.Color = textBox.ForeColor;
                textBox.Text = allAreaData.Str;
                // 削除チェックは文字列の後に設定する（文字列の変更で削除チェックが外れるため）
                strDeleteCheckBox.Checked = !strEnabled;

                StrPositionButtonSet(allAreaData.StrPosition, Face.All);
                StrRotateButtonSet(allAreaData.StrRotate, Face.All);

                // The two spacing numerics take the X and Y of DifferencePoint. The casts to
                // decimal feed NumericUpDown, which still enforces its own range.
                strLeftSpaceNumeric.Value = (decimal)allAreaData.DifferencePoint.X;
                strUpSpaceNumeric.Value = (decimal)allAreaData.DifferencePoint.Y;

                // Shadow state is restored as enabled flag, colour, then dot offset. The frame and
                // gradient groups below follow the same flag-then-colour order.
                shadowCheckBox.Checked = allAreaData.StrShadowEnabled;
                shadowColorPanel.BackColor = Color.FromArgb(allAreaData.StrShadowColorPanel_R, allAreaData.StrShadowColorPanel_G, allAreaData.StrShadowColorPanel_B);
                shadowNumeric.Value = (decimal)allAreaData.StrShadowDot;

                frameCheckBox.Checked = allAreaData.StrFrameEnabled;
                frameColorPanel.BackColor = Color.FromArgb(allAreaData.StrFrameColorPanel_R, allAreaData.StrFrameColorPanel_G, allAreaData.StrFrameColorPanel_B);

                strGradetionCheckBox.Checked = allAreaData.StrGradeEnabled;
                strGradetionColor1Panel.BackColor = Color.FromArgb(allAreaData.StrGradeColor1Panel_R, allAreaData.StrGradeColor1Panel_G, allAreaData.StrGradeColor1Panel_B);
                strGradetionColor2Panel.BackColor = Color.FromArgb(allAreaData.StrGradeColor2Panel_R, allAreaData.StrGradeColor2Panel_G, allAreaData.StrGradeColor2Panel_B);
                // Called only after both gradient panels hold their new colours. Moving it above
                // those assignments would run it while the panels still show the previous record's
                // colours.
                StrGradetionPanelDraw();
            }
            else
            {
                // Same sequence as the branch above, but reading the T-prefixed fields of the
                // record.
                bool strEnabled = allAreaData.TstrEnabled;
                fontNameBox.Text = allAreaData.TStrFont.Name;
                FontStyle fontStyle = allAreaData.TStrFont.Style;
                fontSizeBox.Text = allAreaData.TStrFont.Size.ToString();
                fontDialog.Font = allAreaData.TStrFont;
                textBox.Font = allAreaData.TStrFont;
                textBox.ForeColor = Color.FromArgb(allAreaData.TStrColorPanel_R, allAreaData.TStrColorPanel_G, allAreaData.TStrColorPanel_B);
                strColorPanel.BackColor = textBox.ForeColor;
                fontDialog.Color = textBox.ForeColor;
                textBox.Text = allAreaData.TStr;
                // 削除チェックは文字列の後に設定する（文字列の変更で削除チェックが外れるため）
                strDeleteCheckBox.Checked = !strEnabled;

                StrPositionButtonSet(allAreaData.TStrPosition, Face.All);
                StrRotateButtonSet(allAreaData.TStrRotate, Face.All);


                strLeftSpaceNumeric.Value = (decimal)allAreaData.TDifferencePoint.X;
                strUpSpaceNumeric.Value = (decimal)allAreaData.TDifferencePoint.Y;

                shadowCheckBox.Checked = allAreaData.TStrShadowEnabled;
                shadowColorPanel.BackColor = Color.FromArgb(allAreaData.TStrShadowColorPanel_R, allAreaData.TStrShadowColorPanel_G, allAreaData.TStrShadowColorPanel_B);
                shadowNumeric.Value = (decimal)allAreaData.TStrShadowDot;

                frameCheckBox.Checked = allAreaData.TStrFrameEnabled;
                frameColorPanel.BackColor = Color.FromArgb(allAreaData.TStrFrameColorPanel_R, allAreaData.TStrFrameColorPanel_G, allAreaData.TStrFrameColorPanel_B);

                strGradetionCheckBox.Checked = allAreaData.TStrGradeEnabled;
                // Only this branch sets the gradient direction combo box. In the Str branch it
                // keeps whatever selection it already had.
                strDirectionComboBox.SelectedIndex = allAreaData.TGradeDirection;
                strGradetionColor1Panel.BackColor = Color.FromArgb(allAreaData.TStrGradeColor1Panel_R, allAreaData.TStrGradeColor1Panel_G, allAreaData.TStrGradeColor1Panel_B);
                strGradetionColor2Panel.BackColor = Color.FromArgb(allAreaData.TStrGradeColor2Panel_R, allAreaData.TStrGradeColor2Panel_G, allAreaData.TStrGradeColor2Panel_B);
                StrGradetionPanelDraw();
            }

            // White text on a white box would be unreadable, so near-white text gets a dark blue
            // background. All three channels must exceed 250: (255,255,255) and (251,252,253) give
            // DarkBlue, but (251,251,250) gives White because blue is not above 250.
            if (fontDialog.Color.R > 250 && fontDialog.Color.G > 250 && fontDialog.Color.B > 250)
            {
                textBox.BackColor = Color.DarkBlue;
            }
            else
            {
                textBox.BackColor = Color.White;
            }

            // Only the Graphics object is disposed. bm may now be the image of pictureImgBox, so
            // it stays alive.
            g.Dispose();
            // Repeats the reset after every other control has been loaded, so FrameReset is the
            // last frame call and the flag is false when the method returns.
            allAreaData.frameEnabled = false;
            FrameReset();


        }
        /// <summary>
        /// Loads the left-face record. Unlike the whole-area version, the frame checkbox stays
        /// enabled and the stored frameEnabled decides between FrameOn and FrameReset, without
        /// changing the record.
        /// </summary>
        public void ObjectFromleftAreaData() {
            whiteFrameCheck.Checked = leftAreaData.frameEnabled;
            whiteFrameCheck.Enabled = true;
            pointNumericUpDown.Value = (decimal)leftAreaData.framePointF.Y;
            rNumericUpDown.Value = leftAreaData.frameRadius;
            widthNumericUpDown.Value = leftAreaData.frameWidth;
            heightNumericUpDown.Value = leftAreaData.frameHeight;
            keiCountNumeric.Value = leftAreaData.keiCount;
            lineListBox.SelectedIndex = leftAreaData.keiLine;
            keiColorPanel.BackColor = Color.FromArgb(leftAreaData.keiColor_R, leftAreaData.keiColor_G, leftAreaData.keiColor_B);

            // The frame state is applied before the picture and text controls are loaded, the
            // reverse of the whole-area method, which resets once at the start and again at the
            // end.
            if (leftAreaData.frameEnabled == false)
            {
                FrameReset();
            }
            else
            {
                FrameOn();
            }

            var bm = new System.Drawing.Bitmap(96, 96);
            Graphics g = Graphics.FromImage(bm);
            g.Clear(Color.Transparent);
            // As in the whole-area method, the delete checkbox must be set before the file block
            // below, because that block reads it to decide whether to keep the loaded bitmap.
            if (leftAreaData.PicEnabled)
            {
                picDeleteCheckBox.Checked = false;
            }
            else
            {
                picDeleteCheckBox.Checked = true;
            }
            if (leftAreaData.PicEnabled == false)
            {
                pictureImgBox.Image = bm;
            }
            // Same rules as before: an empty name skips loading, a missing file shows the
            // placeholder and a warning, and a disabled picture has its freshly loaded bitmap
            // disposed.
            if (leftAreaData.PicFileName != "")
            {
                if (File.Exists(leftAreaData.PicFileName))
                {
                    Bitmap bmp = new Bitmap(leftAreaData.PicFileName);
                    if (picDeleteCheckBox.Checked == false)
                    {
                        rightPictureBox.Image = bmp;
                    }
                    else
                    {
                        bmp.Dispose();
                    }
                }
                else
                {
                    pictureImgBox.Image = bm;
                    MessageBox.Show(leftAreaData.PicFileName + "が存在しません。", "画像未確認警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            // Face.Left is passed to both helpers. Here position is set before rotation.
            PicPositionButtonSet(leftAreaData.PicPosition, Face.Left);
            PicRotateButtonSet(leftAreaData.PicRotate, Face.Left);

            // Same mapping as before: PicRatio true gives Zoom with aspect ratio kept, false gives
            // StretchImage.
            if (!leftAreaData.PicRatio)
            {
                ratioRadioButton1.Checked = false;
                ratioRadioButton2.Checked = true;
                pictureImgBox.SizeMode = PictureBoxSizeMode.StretchImage;
            }
            else
            {
                ratioRadioButton1.Checked = true;
                ratioRadioButton2.Checked = false;
                pictureImgBox.SizeMode = PictureBoxSizeMode.Zoom;
            }
            // The text field set is chosen by strComboBox exactly as in the whole-area method, so
            // index 1 reads Str* and any other index reads TStr*.
            if (strComboBox.SelectedIndex == 1)
            {
                bool strEnabled = leftAreaData.StrEnabled;
                fontNameBox.Text = leftAreaData.StrFont.Name;
                FontStyle fontStyle = leftAreaData.StrFont.Style;
                // Font size text follows the current culture's number format, as in the whole-area
                // method.
                fontSizeBox.Text = leftAreaData.StrFont.Size.ToString();
                fontDialog.Font = leftAreaData.StrFont;
                textBox.Font = leftAreaData.StrFont;
                textBox.ForeColor = Color.FromArgb(leftAreaData.StrColorPanel_R, leftAreaData.StrColorPanel_G, leftAreaData.StrColorPanel_B);
                strColorPanel.BackColor = textBox.ForeColor;
                fontDialog.Color = textBox.ForeColor;
                textBox.Text = leftAreaData.Str;
                // 削除チェックは文字列の後に設定する（文字列の変更で削除チェックが外れるため）
                strDeleteCheckBox.Checked = !strEnabled;

                StrPositionButtonSet(leftAreaData.StrPosition, Face.Left);
                StrRotateButtonSet(leftAreaData.StrRotate, Face.Left);

                // The left face's DifferencePoint goes into the same two spacing numerics that
                // every face shares. Only the values shown change, not the controls.
                strLeftSpaceNumeric.Value = (decimal)leftAreaData.DifferencePoint.X;
                strUpSpaceNumeric.Value = (decimal)leftAreaData.DifferencePoint.Y;

                shadowCheckBox.Checked = leftAreaData.StrShadowEnabled;
                shadowColorPanel.BackColor = Color.FromArgb(leftAreaData.StrShadowColorPanel_R, leftAreaData.StrShadowColorPanel_G, leftAreaData.StrShadowColorPanel_B);
                shadowNumeric.Value = (decimal)leftAreaData.StrShadowDot;

                frameCheckBox.Checked = leftAreaData.StrFrameEnabled;
                frameColorPanel.BackColor = Color.FromArgb(leftAreaData.StrFrameColorPanel_R, leftAreaData.StrFrameColorPanel_G, leftAreaData.StrFrameColorPanel_B);

                strGradetionCheckBox.Checked = leftAreaData.StrGradeEnabled;
                strGradetionColor1Panel.BackColor = Color.FromArgb(leftAreaData.StrGradeColor1Panel_R, leftAreaData.StrGradeColor1Panel_G, leftAreaData.StrGradeColor1Panel_B);
                strGradetionColor2Panel.BackColor = Color.FromArgb(leftAreaData.StrGradeColor2Panel_R, leftAreaData.StrGradeColor2Panel_G, leftAreaData.StrGradeColor2Panel_B);
                // Redraws the gradient preview once both colour panels have been updated for this
                // face.
                StrGradetionPanelDraw();
            }
            else
            {
                // T-prefixed counterpart of the branch above, read from leftAreaData.
                bool strEnabled = leftAreaData.TstrEnabled;
                fontNameBox.Text = leftAreaData.TStrFont.Name;
                FontStyle fontStyle = leftAreaData.TStrFont.Style;
                fontSizeBox.Text = leftAreaData.TStrFont.Size.ToString();
                fontDialog.Font = leftAreaData.TStrFont;
                textBox.Font = leftAreaData.TStrFont;
                textBox.ForeColor = Color.FromArgb(leftAreaData.TStrColorPanel_R, leftAreaData.TStrColorPanel_G, leftAreaData.TStrColorPanel_B);
                strColorPanel.BackColor = textBox.ForeColor;
                fontDialog.Color = textBox.ForeColor;
                textBox.Text = leftAreaData.TStr;
                // 削除チェックは文字列の後に設定する（文字列の変更で削除チェックが外れるため）
                strDeleteCheckBox.Checked = !strEnabled;

                StrPositionButtonSet(leftAreaData.TStrPosition, Face.Left);
                StrRotateButtonSet(leftAreaData.TStrRotate, Face.Left);


                strLeftSpaceNumeric.Value = (decimal)leftAreaData.TDifferencePoint.X;
                strUpSpaceNumeric.Value = (decimal)leftAreaData.TDifferencePoint.Y;

                shadowCheckBox.Checked = leftAreaData.TStrShadowEnabled;
                shadowColorPanel.BackColor = Color.FromArgb(leftAreaData.TStrShadowColorPanel_R, leftAreaData.TStrShadowColorPanel_G, leftAreaData.TStrShadowColorPanel_B);
                shadowNumeric.Value = (decimal)leftAreaData.TStrShadowDot;

                frameCheckBox.Checked = leftAreaData.TStrFrameEnabled;
                frameColorPanel.BackColor = Color.FromArgb(leftAreaData.TStrFrameColorPanel_R, leftAreaData.TStrFrameColorPanel_G, leftAreaData.TStrFrameColorPanel_B);

                strGradetionCheckBox.Checked = leftAreaData.TStrGradeEnabled;
                // As in the whole-area method, the gradient direction is restored only on this
                // T-branch.
                strDirectionComboBox.SelectedIndex = leftAreaData.TGradeDirection;
                strGradetionColor1Panel.BackColor = Color.FromArgb(leftAreaData.TStrGradeColor1Panel_R, leftAreaData.TStrGradeColor1Panel_G, leftAreaData.TStrGradeColor1Panel_B);
                strGradetionColor2Panel.BackColor = Color.FromArgb(leftAreaData.TStrGradeColor2Panel_R, leftAreaData.TStrGradeColor2Panel_G, leftAreaData.TStrGradeColor2Panel_B);
                StrGradetionPanelDraw();
            }

            // Same near-white test as before. The background turns DarkBlue only when R, G and B
            // of the text colour are all above 250.
            if (fontDialog.Color.R > 250 && fontDialog.Color.G > 250 && fontDialog.Color.B > 250)
            {
                textBox.BackColor = Color.DarkBlue;
            }
            else
            {
                textBox.BackColor = Color.White;
            }

            // bm is not disposed because pictureImgBox may still be displaying it.
            g.Dispose();
        }
        /// <summary>
        /// Loads the right-face record. The sequence matches the left-face method, with Face.Right
        /// passed to the button helpers.
        /// </summary>
        public void ObjectFromrightAreaData() {
            whiteFrameCheck.Checked = rightAreaData.frameEnabled;
            whiteFrameCheck.Enabled = true;
            pointNumericUpDown.Value = (decimal)rightAreaData.framePointF.Y;
            rNumericUpDown.Value = rightAreaData.frameRadius;
            widthNumericUpDown.Value = rightAreaData.frameWidth;
            heightNumericUpDown.Value = rightAreaData.frameHeight;
            keiCountNumeric.Value = rightAreaData.keiCount;
            lineListBox.SelectedIndex = rightAreaData.keiLine;
            keiColorPanel.BackColor = Color.FromArgb(rightAreaData.keiColor_R, rightAreaData.keiColor_G, rightAreaData.keiColor_B);
            keiCountNumeric.Value = rightAreaData.keiCount;
            lineListBox.SelectedIndex = rightAreaData.keiLine;
            keiColorPanel.BackColor = Color.FromArgb(rightAreaData.keiColor_R, rightAreaData.keiColor_G, rightAreaData.keiColor_B);
            // The stored flag decides between FrameOn and FrameReset. The record itself is left
            // unchanged.
            if (rightAreaData.frameEnabled == false)
            {
                FrameReset();
            }
            else
            {
                FrameOn();
            }
            var bm = new Bitmap(96, 96);
            Graphics g = Graphics.FromImage(bm);
            g.Clear(Color.Transparent);
            // The delete checkbox is again the inverse of PicEnabled and is set before the file
            // block reads it.
            if (rightAreaData.PicEnabled)
            {
                picDeleteCheckBox.Checked = false;
            }
            else
            {
                picDeleteCheckBox.Checked = true;
            }
            if (rightAreaData.PicEnabled == false)
            {
                pictureImgBox.Image = bm;
            }
            if (rightAreaData.PicFileName != "")
            {
                if (File.Exists(rightAreaData.PicFileName))
                {
                    // The file stays locked while this bitmap is held by a control, and is
                    // released by the Dispose below when the picture is disabled.
                    Bitmap bmp = new Bitmap(rightAreaData.PicFileName);
                    if (picDeleteCheckBox.Checked == false)
                    {
                        rightPictureBox.BackgroundImage = bmp;
                    }
                    else
                    {
                        bmp.Dispose();
                    }
                }
                else
                {
                    // A missing file leaves the placeholder in pictureImgBox and shows a modal
                    // warning naming the path.
                    pictureImgBox.Image = bm;
                    MessageBox.Show(rightAreaData.PicFileName + "が存在しません。", "画像未確認警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }

            // Position is set before rotation for this face, as in the left-face method.
            PicPositionButtonSet(rightAreaData.PicPosition, Face.Right);
            PicRotateButtonSet(rightAreaData.PicRotate, Face.Right);

            // PicRatio true selects Zoom and the first radio button; false selects StretchImage
            // and the second.
            if (!rightAreaData.PicRatio)
            {
                ratioRadioButton1.Checked = false;
                ratioRadioButton2.Checked = true;
                pictureImgBox.SizeMode = PictureBoxSizeMode.StretchImage;
            }
            else
            {
                ratioRadioButton1.Checked = true;
                ratioRadioButton2.Checked = false;
                pictureImgBox.SizeMode = PictureBoxSizeMode.Zoom;
            }
            // Same choice between the Str* and TStr* sets, based on the combo box's current index.
            if (strComboBox.SelectedIndex == 1)
            {
                bool strEnabled = rightAreaData.StrEnabled;
                fontNameBox.Text = rightAreaData.StrFont.Name;
                FontStyle fontStyle = rightAreaData.StrFont.Style;
                fontSizeBox.Text = rightAreaData.StrFont.Size.ToString();
                fontDialog.Font = rightAreaData.StrFont;
                textBox.Font = rightAreaData.StrFont;
                textBox.ForeColor = Color.FromArgb(rightAreaData.StrColorPanel_R, rightAreaData.StrColorPanel_G, rightAreaData.StrColorPanel_B);
                strColorPanel.BackColor = textBox.ForeColor;
                fontDialog.Color = textBox.ForeColor;
                textBox.Text = rightAreaData.Str;
                // 削除チェックは文字列の後に設定する（文字列の変更で削除チェックが外れるため）
                strDeleteCheckBox.Checked = !strEnabled;

                StrPositionButtonSet(rightAreaData.StrPosition, Face.Right);
                StrRotateButtonSet(rightAreaData.StrRotate, Face.Right);

                strLeftSpaceNumeric.Value = (decimal)rightAreaData.DifferencePoint.X;
                strUpSpaceNumeric.Value = (decimal)rightAreaData.DifferencePoint.Y;

                shadowCheckBox.Checked = rightAreaData.StrShadowEnabled;
                shadowColorPanel.BackColor = Color.FromArgb(rightAreaData.StrShadowColorPanel_R, rightAreaData.StrShadowColorPanel_G, rightAreaData.StrShadowColorPanel_B);
                shadowNumeric.Value = (decimal)rightAreaData.StrShadowDot;

                frameCheckBox.Checked = rightAreaData.StrFrameEnabled;
                frameColorPanel.BackColor = Color.FromArgb(rightAreaData.StrFrameColorPanel_R, rightAreaData.StrFrameColorPanel_G, rightAreaData.StrFrameColorPanel_B);

                strGradetionCheckBox.Checked = rightAreaData.StrGradeEnabled;
                strGradetionColor1Panel.BackColor = Color.FromArgb(rightAreaData.StrGradeColor1Panel_R, rightAreaData.StrGradeColor1Panel_G, rightAreaData.StrGradeColor1Panel_B);
                strGradetionColor2Panel.BackColor = Color.FromArgb(rightAreaData.StrGradeColor2Panel_R, rightAreaData.StrGradeColor2Panel_G, rightAreaData.StrGradeColor2Panel_B);
                // The gradient preview is redrawn after both of its colour panels are set.
                StrGradetionPanelDraw();
            }
            else
            {
                // T-prefixed counterpart, read from rightAreaData.
                bool strEnabled = rightAreaData.TstrEnabled;
                fontNameBox.Text = rightAreaData.TStrFont.Name;
                FontStyle fontStyle = rightAreaData.TStrFont.Style;
                fontSizeBox.Text = rightAreaData.TStrFont.Size.ToString();
                fontDialog.Font = rightAreaData.TStrFont;
                textBox.Font = rightAreaData.TStrFont;
                textBox.ForeColor = Color.FromArgb(rightAreaData.TStrColorPanel_R, rightAreaData.TStrColorPanel_G, rightAreaData.TStrColorPanel_B);
                strColorPanel.BackColor = textBox.ForeColor;
                fontDialog.Color = textBox.ForeColor;
                textBox.Text = rightAreaData.TStr;
                // 削除チェックは文字列の後に設定する（文字列の変更で削除チェックが外れるため）
                strDeleteCheckBox.Checked = !strEnabled;

                StrPositionButtonSet(rightAreaData.TStrPosition, Face.Right);
                StrRotateButtonSet(rightAreaData.TStrRotate, Face.Right);


                strLeftSpaceNumeric.Value = (decimal)rightAreaData.TDifferencePoint.X;
                strUpSpaceNumeric.Value = (decimal)rightAreaData.TDifferencePoint.Y;

                shadowCheckBox.Checked = rightAreaData.TStrShadowEnabled;
                shadowColorPanel.BackColor = Color.FromArgb(rightAreaData.TStrShadowColorPanel_R, rightAreaData.TStrShadowColorPanel_G, rightAreaData.TStrShadowColorPanel_B);
                shadowNumeric.Value = (decimal)rightAreaData.TStrShadowDot;

                frameCheckBox.Checked = rightAreaData.TStrFrameEnabled;
                frameColorPanel.BackColor = Color.FromArgb(rightAreaData.TStrFrameColorPanel_R, rightAreaData.TStrFrameColorPanel_G, rightAreaData.TStrFrameColorPanel_B);

                strGradetionCheckBox.Checked = rightAreaData.TStrGradeEnabled;
                // Only this branch restores the gradient direction. The direction combo box keeps
                // its previous value in the Str branch.
                strDirectionComboBox.SelectedIndex = rightAreaData.TGradeDirection;
                strGradetionColor1Panel.BackColor = Color.FromArgb(rightAreaData.TStrGradeColor1Panel_R, rightAreaData.TStrGradeColor1Panel_G, rightAreaData.TStrGradeColor1Panel_B);
                strGradetionColor2Panel.BackColor = Color.FromArgb(rightAreaData.TStrGradeColor2Panel_R, rightAreaData.TStrGradeColor2Panel_G, rightAreaData.TStrGradeColor2Panel_B);
                StrGradetionPanelDraw();
            }

            // The text box background turns DarkBlue only for near-white text, with every channel
            // above 250.
            if (fontDialog.Color.R > 250 && fontDialog.Color.G > 250 && fontDialog.Color.B > 250)
            {
                textBox.BackColor = Color.DarkBlue;
            }
            else
            {
                textBox.BackColor = Color.White;
            }

            // Only the Graphics object is released. The placeholder bitmap may still be in use by
            // pictureImgBox.
            g.Dispose();
        }
        /// <summary>
        /// しおり全体のデータ(markData)を、それを表示するコントロールに反映します。
        /// pattSizeBar には触れず、DrawMark も面の読込も呼びません。
        /// </summary>
        public void ObjectFromSioriData() {
            // The background colour appears both as a swatch and as three numerics. Each channel
            // must fit 0..255 for FromArgb and also each numeric's range.
            colorPanel.BackColor = Color.FromArgb(markData.colorPanel_R, markData.colorPanel_G, markData.colorPanel_B);
            redNumericUpDown.Value = markData.colorPanel_R;
            greenNumericUpDown.Value = markData.colorPanel_G;
            blueNumericUpDown.Value = markData.colorPanel_B;
            lineColorPanel.BackColor = Color.FromArgb(markData.lineColorPanel_R, markData.lineColorPanel_G, markData.lineColorPanel_B);
            bendColorPanel.BackColor = Color.FromArgb(markData.bendLineColorPanel_R, markData.bendLineColorPanel_G, markData.bendLineColorPanel_B);
            patternColor1Panel.BackColor = Color.FromArgb(markData.patternColor1Panel_R, markData.patternColor1Panel_G, markData.patternColor1Panel_B);
            patternColor2Panel.BackColor = Color.FromArgb(markData.patternColor2Panel_R, markData.patternColor2Panel_G, markData.patternColor2Panel_B);
            gradetionColor1Panel.BackColor = Color.FromArgb(markData.gradeColor1Panel_R, markData.gradeColor1Panel_G, markData.gradeColor1Panel_B);
            gradetionColor2Panel.BackColor = Color.FromArgb(markData.gradeColor2Panel_R, markData.gradeColor2Panel_G, markData.gradeColor2Panel_B);
            // Runs after both gradient colour panels above have been assigned, so it is not called
            // with one panel still holding an old colour.
            GradetionPanelDraw();
            // patternNo 0～99 はリスト1、100～199 はリスト2、200～299 はリスト3（imagePatList の 0～33、34～67、68～80）
            PatternChange(markData.patternNo < 100 ? markData.patternNo : markData.patternNo < 200 ? markData.patternNo - 100 + 34 : markData.patternNo - 200 + 68);
            // Width and height are cast to decimal for their numerics, which throw if the values
            // fall outside their configured range.
            widthNumeric.Value = (decimal)markData.width;
            heightNumeric.Value = (decimal)markData.height;
            // gradeDirection is used directly as a list index, so it must be -1 or below the combo
            // box's item count.
            gradetionDirectionComboBox.SelectedIndex = markData.gradeDirection;
            // The stored rotation is shown negated: a pattRotate of 30 appears as -30 and -15
            // appears as 15. The control's range must cover the negated value.
            rotateUpDown.Value = (decimal)-markData.pattRotate;
            // The three enable checkboxes are set last, after every colour, size, pattern and
            // direction they relate to has been loaded.
            paintCheckBox.Checked = markData.paintEnabled;
            patternCheckBox.Checked = markData.patternEnabled;
            gradetionCheckBox.Checked = markData.gradeEnabled;
        }
    }
}
