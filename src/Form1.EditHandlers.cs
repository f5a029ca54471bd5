/*
 * Handles the form's editing controls: the font and color dialogs, the paint, pattern and gradient
 * fill choices, the header picture, and the face selector. Text and picture edits go by faceNo
 * into one of allAreaData, leftAreaData or rightAreaData. Width, height, fill colors and fill mode
 * go into the single markData, and most fill handlers then call ObjectFromSioriData. When one of
 * the three fill checkboxes is checked, its handler clears the other two of paintEnabled,
 * patternEnabled and gradeEnabled. Several handlers set Checked or SelectedIndex on other controls
 * in code, so one click can run a chain of these handlers in a fixed order.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace bookMark
{
    public partial class Form1 : Form
    {
        //==============================================================================================================
        //フォント選択
        //==============================================================================================================
        private void FontSetButton_Click(object sender, EventArgs e)
        {
            // Unlike the color buttons below, this handler does not preset the dialog from the
            // current text, so the dialog opens on whatever font and color it already holds.
            DialogResult result = fontDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                // faceNo picks which area record receives the choice, and strComboBox picks the
                // field pair. Index 0 writes the TStr font and color. Any other index, including
                // -1 when nothing is selected, writes the Str pair. Each of the six branches then
                // refreshes the same controls from the record it just wrote.
                switch (faceNo)
                {
                    case Face.All:
                        if (strComboBox.SelectedIndex == 0)
                        {
                            allAreaData.TStrColorPanel_R = fontDialog.Color.R;
                            allAreaData.TStrColorPanel_G = fontDialog.Color.G;
                            allAreaData.TStrColorPanel_B = fontDialog.Color.B;
                            allAreaData.TStrFont = fontDialog.Font;

                            // FontStyleSet only fills the style and decoration labels from the
                            // font's flags. It does not change the font itself.
                            FontStyleSet(allAreaData.TStrFont.Style);
                            // Only R, G and B are stored, so the text color is rebuilt at full
                            // opacity from those three bytes. strColorPanel then takes the same
                            // color as a swatch.
                            textBox.ForeColor = Color.FromArgb(
                                allAreaData.TStrColorPanel_R,
                                allAreaData.TStrColorPanel_G,
                                allAreaData.TStrColorPanel_B
                                );

                            strColorPanel.BackColor = textBox.ForeColor;
                            textBox.Font = allAreaData.TStrFont;
                            fontNameBox.Text = allAreaData.TStrFont.Name;
                            // The size box shows the font's Size value as text, for example 10.5
                            // for a 10.5 point font.
                            fontSizeBox.Text = allAreaData.TStrFont.Size.ToString();
                            // Assigning Text raises TextChanged only when the stored string
                            // differs from what the box shows. TextBox_TextChanged then writes the
                            // text back to the field chosen by strComboBox and unchecks
                            // strDeleteCheckBox.
                            textBox.Text = allAreaData.TStr;
                        }
                        else
                        {
                            // These are the same steps as the TStr branch above, applied to the
                            // Str color, font and text.
                            allAreaData.StrColorPanel_R = fontDialog.Color.R;
                            allAreaData.StrColorPanel_G = fontDialog.Color.G;
                            allAreaData.StrColorPanel_B = fontDialog.Color.B;
                            allAreaData.StrFont = fontDialog.Font;

                            FontStyleSet(allAreaData.StrFont.Style);
                            textBox.ForeColor = Color.FromArgb(
                                allAreaData.StrColorPanel_R,
                                allAreaData.StrColorPanel_G,
                                allAreaData.StrColorPanel_B
                                );

                            strColorPanel.BackColor = textBox.ForeColor;
                            textBox.Font = allAreaData.StrFont;
                            fontNameBox.Text = allAreaData.StrFont.Name;
                            fontSizeBox.Text = allAreaData.StrFont.Size.ToString();
                            textBox.Text = allAreaData.Str;
                        }
                        break;
                    // The Left and Right cases repeat the All case field for field on leftAreaData
                    // and rightAreaData. A change to one branch has to be made in all six.
                    case Face.Left:
                        if (strComboBox.SelectedIndex == 0)
                        {
                            leftAreaData.TStrColorPanel_R = fontDialog.Color.R;
                            leftAreaData.TStrColorPanel_G = fontDialog.Color.G;
                            leftAreaData.TStrColorPanel_B = fontDialog.Color.B;
                            leftAreaData.TStrFont = fontDialog.Font;

                            FontStyleSet(leftAreaData.TStrFont.Style);
                            textBox.ForeColor = Color.FromArgb(
                                leftAreaData.TStrColorPanel_R,
                                leftAreaData.TStrColorPanel_G,
                                leftAreaData.TStrColorPanel_B
                                );

                            strColorPanel.BackColor = textBox.ForeColor;
                            textBox.Font = leftAreaData.TStrFont;
                            fontNameBox.Text = leftAreaData.TStrFont.Name;
                            fontSizeBox.Text = leftAreaData.TStrFont.Size.ToString();
                            textBox.Text = leftAreaData.TStr;
                        }
                        else
                        {
                            leftAreaData.StrColorPanel_R = fontDialog.Color.R;
                            leftAreaData.StrColorPanel_G = fontDialog.Color.G;
                            leftAreaData.StrColorPanel_B = fontDialog.Color.B;
                            leftAreaData.StrFont = fontDialog.Font;

                            FontStyleSet(leftAreaData.StrFont.Style);
                            textBox.ForeColor = Color.FromArgb(
                                leftAreaData.StrColorPanel_R,
                                leftAreaData.StrColorPanel_G,
                                leftAreaData.StrColorPanel_B
                                );

                            strColorPanel.BackColor = textBox.ForeColor;
                            textBox.Font = leftAreaData.StrFont;
                            fontNameBox.Text = leftAreaData.StrFont.Name;
                            fontSizeBox.Text = leftAreaData.StrFont.Size.ToString();
                            textBox.Text = leftAreaData.Str;
                        }
                        break;
                    case Face.Right:
                        if (strComboBox.SelectedIndex == 0)
                        {
                            rightAreaData.TStrColorPanel_R = fontDialog.Color.R;
                            rightAreaData.TStrColorPanel_G = fontDialog.Color.G;
                            rightAreaData.TStrColorPanel_B = fontDialog.Color.B;
                            rightAreaData.TStrFont = fontDialog.Font;

                            FontStyleSet(rightAreaData.TStrFont.Style);
                            textBox.ForeColor = Color.FromArgb(
                                rightAreaData.TStrColorPanel_R,
                                rightAreaData.TStrColorPanel_G,
                                rightAreaData.TStrColorPanel_B
                                );

                            strColorPanel.BackColor = textBox.ForeColor;
                            textBox.Font = rightAreaData.TStrFont;
                            fontNameBox.Text = rightAreaData.TStrFont.Name;
                            fontSizeBox.Text = rightAreaData.TStrFont.Size.ToString();
                            textBox.Text = rightAreaData.TStr;
                        }
                        else
                        {
                            rightAreaData.StrColorPanel_R = fontDialog.Color.R;
                            rightAreaData.StrColorPanel_G = fontDialog.Color.G;
                            rightAreaData.StrColorPanel_B = fontDialog.Color.B;
                            rightAreaData.StrFont = fontDialog.Font;

                            FontStyleSet(rightAreaData.StrFont.Style);
                            textBox.ForeColor = Color.FromArgb(
                                rightAreaData.StrColorPanel_R,
                                rightAreaData.StrColorPanel_G,
                                rightAreaData.StrColorPanel_B
                                );

                            strColorPanel.BackColor = textBox.ForeColor;
                            textBox.Font = rightAreaData.StrFont;
                            fontNameBox.Text = rightAreaData.StrFont.Name;
                            fontSizeBox.Text = rightAreaData.StrFont.Size.ToString();
                            textBox.Text = rightAreaData.Str;
                        }
                        break;
                }

                //選択した文字色が白の場合、背景を青にする
                if (fontDialog.Color.R > 250)
                {
                    // Together with the R test above, this treats a color as white only when all
                    // three channels exceed 250. For example, (255, 252, 251) gets the dark blue
                    // background, while (255, 255, 240) falls through to white. The test reads the
                    // dialog color, which is the value just stored for the chosen face and field.
                    if (fontDialog.Color.G > 250)
                    {
                        if (fontDialog.Color.B > 250)
                        {
                            textBox.BackColor = Color.DarkBlue;
                            // Returning here skips the reset to white below.
                            return;
                        }
                    }
                }
                // Any other color gets a white background, which also undoes a dark blue
                // background left by an earlier white pick.
                textBox.BackColor = Color.White;

            }
        }

        //==============================================================================================================
        //フォントスタイル
        //==============================================================================================================
        public void FontStyleSet(FontStyle styleEnum)
        {

            // The switch matches whole flag combinations, not single bits. Its sixteen cases cover
            // every mix of Bold, Italic, Underline and Strikeout. Bold and Italic are reported in
            // fontStyleBox and Underline and Strikeout in fontDecoBox. For example, Bold |
            // Underline shows 太字 (bold) and 下線 (underline), and Italic | Strikeout shows 斜体
            // (italic) and 取消し線 (strikeout).
            switch (styleEnum)
            {
                // Regular is zero, so it matches only a style with no flags set. 標準 marks normal
                // weight, and なし in the decoration box means neither underline nor strikeout.
                case FontStyle.Regular:
                    fontStyleBox.Text = "標準";
                    fontDecoBox.Text = "なし";
                    break;

                case FontStyle.Bold:
                    fontStyleBox.Text = "太字";
                    fontDecoBox.Text = "なし";
                    break;

                case FontStyle.Italic:
                    fontStyleBox.Text = "斜体";
                    fontDecoBox.Text = "なし";
                    break;

                case FontStyle.Bold | FontStyle.Italic:
                    fontStyleBox.Text = "太字 斜体";
                    fontDecoBox.Text = "なし";
                    break;

                case FontStyle.Strikeout:
                    fontStyleBox.Text = "標準";
                    fontDecoBox.Text = "取消し線";
                    break;

                case FontStyle.Underline:
                    fontStyleBox.Text = "標準";
                    fontDecoBox.Text = "下線";
                    break;

                // When both decorations are set, the decoration box shows the combined label
                // 取消し線&下線, with the same wording for every weight.
                case FontStyle.Underline | FontStyle.Strikeout:
                    fontStyleBox.Text = "標準";
                    fontDecoBox.Text = "取消し線&下線";
                    break;

                case FontStyle.Italic | FontStyle.Strikeout:
                    fontStyleBox.Text = "斜体";
                    fontDecoBox.Text = "取消し線";
                    break;

                case FontStyle.Italic | FontStyle.Underline:
                    fontStyleBox.Text = "斜体";
                    fontDecoBox.Text = "下線";
                    break;

                case FontStyle.Italic | FontStyle.Underline | FontStyle.Strikeout:
                    fontStyleBox.Text = "斜体";
                    fontDecoBox.Text = "取消し線&下線";
                    break;

                case FontStyle.Bold | FontStyle.Strikeout:
                    fontStyleBox.Text = "太字";
                    fontDecoBox.Text = "取消し線";
                    break;

                case FontStyle.Bold | FontStyle.Underline:
                    fontStyleBox.Text = "太字";
                    fontDecoBox.Text = "下線";
                    break;

                case FontStyle.Bold | FontStyle.Underline | FontStyle.Strikeout:
                    fontStyleBox.Text = "太字";
                    fontDecoBox.Text = "取消し線&下線";
                    break;

                case FontStyle.Bold | FontStyle.Italic | FontStyle.Strikeout:
                    fontStyleBox.Text = "太字 斜体";
                    fontDecoBox.Text = "取消し線";
                    break;

                case FontStyle.Bold | FontStyle.Italic | FontStyle.Underline:
                    fontStyleBox.Text = "太字 斜体";
                    fontDecoBox.Text = "下線";
                    break;

                case FontStyle.Bold | FontStyle.Italic | FontStyle.Underline | FontStyle.Strikeout:
                    fontStyleBox.Text = "太字 斜体";
                    fontDecoBox.Text = "取消し線&下線";
                    break;

                // Every combination of the four flags has a case, so this is reached only by
                // values outside those flags. Both boxes then keep their previous text.
                default:
                    break;
            }

        }

        //==============================================================================================================
        //しおりの幅
        //==============================================================================================================
        private void WidthNumeric_ValueChanged(object sender, EventArgs e)
        {
            // NumericUpDown.Value is a decimal, so it is narrowed to float here. Nothing is
            // redrawn; the new width is only stored in markData.
            markData.width = (float)widthNumeric.Value;
        }


        //==============================================================================================================
        //しおりの高さ全体
        //==============================================================================================================
        private void HeightNumeric_ValueChanged(object sender, EventArgs e)
        {
            // Like the width handler, this stores the height as a float and triggers no refresh.
            markData.height = (float)heightNumeric.Value;
        }


        //"しおりの色"セットボタン
        private void ColorSetButton_Click(object sender, EventArgs e)
        {

            // Seeding the dialog with the panel's color makes it open on the current fill color.
            colorDialog.Color = colorPanel.BackColor;
            DialogResult result = colorDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                // Only the three channels go into markData; alpha is not kept.
                markData.colorPanel_R = colorDialog.Color.R;
                markData.colorPanel_G = colorDialog.Color.G;
                markData.colorPanel_B = colorDialog.Color.B;

                // Setting Value throws if the number is outside that control's Minimum to Maximum
                // range, so all three up-down controls must accept 0 to 255. Each assignment
                // raises that control's ValueChanged when the number differs.
                redNumericUpDown.Value = colorDialog.Color.R;
                greenNumericUpDown.Value = colorDialog.Color.G;
                blueNumericUpDown.Value = colorDialog.Color.B;

                // ObjectFromSioriData runs last, after markData and the up-down controls hold the
                // new color. Nothing is called when the dialog is cancelled.
                ObjectFromSioriData();
            }
        }

        /// <summary>
        /// Stores the first pattern color in markData, with the dialog preset from the panel. The
        /// custom-pattern check at the end runs even when the dialog was cancelled.
        /// </summary>
        private void PatternColor1SetButton_Click(object sender, EventArgs e)
        {

            colorDialog.Color = patternColor1Panel.BackColor;
            DialogResult result = colorDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                markData.patternColor1Panel_R = colorDialog.Color.R;
                markData.patternColor1Panel_G = colorDialog.Color.G;
                markData.patternColor1Panel_B = colorDialog.Color.B;

                ObjectFromSioriData();
            }
            //"しおりのパターン"情報更新
            if (markData.patternNo == 212)
            {
                // PatOpenButton_Click sets patternNo to 212 after placing a loaded image in
                // imagePatList slot 80. So when that loaded pattern is current, PatternChange is
                // called again with slot 80.
                PatternChange(80);
            }
        }

        /// <summary>
        /// Mirrors PatternColor1SetButton_Click for the second pattern color, with the same slot 80
        /// call for pattern 212.
        /// </summary>
        private void PatternColor2SetButton_Click(object sender, EventArgs e)
        {

            colorDialog.Color = patternColor2Panel.BackColor;
            DialogResult result = colorDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                markData.patternColor2Panel_R = colorDialog.Color.R;
                markData.patternColor2Panel_G = colorDialog.Color.G;
                markData.patternColor2Panel_B = colorDialog.Color.B;

                ObjectFromSioriData();
            }
            //"しおりのパターン"情報更新
            if (markData.patternNo == 212)
            {
                PatternChange(80);
            }
        }

        //"しおりのペイント"チェックボタン
        private void PaintCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Checking paint clears the pattern and gradient flags in markData, leaving paint as
            // the only fill flag. It does not uncheck the other checkboxes, and their handlers are
            // not run from here.
            if (paintCheckBox.Checked)
            {
                markData.paintEnabled = true;
                markData.patternEnabled = false;
                markData.gradeEnabled = false;
                colorSetButton.Enabled = true;
            }
            else
            {
                // Unchecking clears only the paint flag, so all three fill flags can be false at
                // once unless another handler turns one on.
                markData.paintEnabled = false;
                colorSetButton.Enabled = false;
            }

            // ObjectFromSioriData is called on both paths, after markData holds the new flags.
            ObjectFromSioriData();
        }

        //"しおりのパターン"チェックボタン
        private void PatternCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Checking pattern leaves pattern as the only fill flag set and enables every pattern
            // control, including the up, down and rotate controls.
            if (patternCheckBox.Checked)
            {
                markData.paintEnabled = false;
                markData.patternEnabled = true;
                markData.gradeEnabled = false;
                patternColor1SetButton.Enabled = true;
                patternColor2SetButton.Enabled = true;
                patternListBox1.Enabled = true;
                patternListBox2.Enabled = true;
                patternListBox3.Enabled = true;
                patOpenButton.Enabled = true;

                upButton.Enabled = true;
                downButton.Enabled = true;
                rotateUpDown.Enabled = true;

                // This runs GradetionCheckBox_CheckedChanged only if that box was checked.
                // patternCheckBox is already checked at that point, so that handler skips its
                // fallback to paint. Its own ObjectFromSioriData call runs before the one at the
                // end of this method.
                gradetionCheckBox.Checked = false;
            }
            else
            {
                // Unchecking disables the pattern controls and clears only the pattern flag; the
                // other fill flags stay as they were.
                markData.patternEnabled = false;
                patternColor1SetButton.Enabled = false;
                patternColor2SetButton.Enabled = false;
                patternListBox1.Enabled = false;
                patternListBox2.Enabled = false;
                patternListBox3.Enabled = false;
                patOpenButton.Enabled = false;

                upButton.Enabled = false;
                downButton.Enabled = false;
                rotateUpDown.Enabled = false;
            }

            ObjectFromSioriData();
        }

        /// <summary>
        /// Loads an image file as a custom pattern and makes it the selected entry in
        /// patternListBox3.
        /// </summary>
        private void PatOpenButton_Click(object sender, EventArgs e)
        {
            // ファイル選択画面の初期設定
            patternOpenFileDialog.Filter = "全てのファイル|*.*|BMP|*.bmp|JPEG|*.jpg|PNG|*.png|GIF|*.gif";

            // ファイル選択画面を表示し、「開く」を選択した場合
            DialogResult result = patternOpenFileDialog.ShowDialog();
            // An empty FileName is treated like a cancel.
            if (result == DialogResult.OK && patternOpenFileDialog.FileName != "")
            {
                // A missing file only shows a warning and leaves everything unchanged.
                if (System.IO.File.Exists(patternOpenFileDialog.FileName))
                {
                    //以前のビットマップデータ削除
                    Bitmap bmp = new Bitmap(patternImgBox.Width, patternImgBox.Height);
                    // The preview box is blanked with a transparent bitmap of its own size before
                    // the file is read. If reading fails below, the box stays empty rather than
                    // showing the old pattern.
                    Graphics g = Graphics.FromImage(bmp);
                    g.Clear(Color.Transparent);
                    g.Dispose();
                    patternImgBox.Image = bmp;
                    patternImgBox.BackgroundImage = bmp;

                    //新しいビットマップデータ作成（画像でないファイルは読み込まない）
                    Bitmap bmp2;
                    // Constructing the Bitmap throws for files GDI+ cannot decode. The catch turns
                    // that into a warning and an early return, leaving patFileName and patternNo
                    // unchanged.
                    try
                    {
                        bmp2 = new Bitmap(patternOpenFileDialog.FileName);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("パターン画像の読み込みに失敗しました", "警告");
                        return;
                    }
                    // The loaded bitmap is kept, not disposed, because the texture box and the
                    // preview box go on displaying it.
                    textureImgBox.BackgroundImage = bmp2;
                    textureImgBox.Image = bmp2;
                    markData.patFileName = patternOpenFileDialog.FileName;

                    //頁色指定に反映
                    patternImgBox.BackgroundImage = textureImgBox.Image;
                    // Slot 80 of imagePatList takes the loaded image, and item 12 of
                    // patternListBox3 is pointed at that slot. Both slot 80 and item 12 must
                    // already exist, or these assignments throw.
                    imagePatList.Images[80] = textureImgBox.BackgroundImage;

                    patternListBox3.Items[12].ImageIndex = 80;
                    // Refresh redraws the list so item 12 shows the new picture before it is
                    // selected.
                    patternListBox3.Refresh();
                    patternListBox3.Items[12].Selected = true;
                    // patternNo is set to 212 after the selection, so PatternChange(80) runs with
                    // the new number already in markData.
                    markData.patternNo = 212;
                    PatternChange(80);

                }
                else
                {
                    MessageBox.Show(patternOpenFileDialog.FileName + "が存在しません。"
                    , "画像未確認警告"
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Exclamation
                    );


                }
            }

        }

        //"しおりのグラデーション"チェックボタン
        private void GradetionCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Checking gradient leaves gradient as the only fill flag set and draws a preview of
            // the gradient into the background of pictureImgBox.
            if (gradetionCheckBox.Checked)
            {
                markData.paintEnabled = false;
                markData.patternEnabled = false;
                markData.gradeEnabled = true;
                gradetionDirectionComboBox.Enabled = true;
                picGradeColor1Button.Enabled = true;
                picGradeColor2Button.Enabled = true;

                // The preview fills a bitmap the size of the box with a linear gradient from panel
                // color 1 to panel color 2. Its direction is whatever GradeModeFromNumber returns
                // for the stored gradeDirection index.
                Bitmap bmp = new Bitmap(pictureImgBox.Width, pictureImgBox.Height);
                RectangleF area = new RectangleF(0, 0, pictureImgBox.Width, pictureImgBox.Height);
                LinearGradientMode linearGradientMode = GradeModeFromNumber(markData.gradeDirection);
                Brush sb = new LinearGradientBrush(area, gradetionColor1Panel.BackColor, gradetionColor2Panel.BackColor, linearGradientMode);

                // Picture を生成
                Graphics g = Graphics.FromImage(bmp);
                // 背景描画
                g.FillRectangle(sb, area);

                pictureImgBox.BackgroundImage = bmp;
                // The Graphics and the brush are disposed once drawing ends. The bitmap is kept as
                // the box's background.
                g.Dispose();
                sb.Dispose();

            }
            else
            {
                // Unchecking clears the gradient flag and disables the gradient controls. It then
                // replaces the preview with a new bitmap that has nothing drawn on it.
                markData.gradeEnabled = false;
                gradetionDirectionComboBox.Enabled = false;
                picGradeColor1Button.Enabled = false;
                picGradeColor2Button.Enabled = false;

                //"ヘッダ画像"のグラデーション無に変更
                Bitmap bmp = new Bitmap(pictureImgBox.Width, pictureImgBox.Height);

                pictureImgBox.BackgroundImage = bmp;


                //ペイントもパターンも無いと初期化
                //※"しおりのグラデーション"ボタンは選択不可の為
                if (patternCheckBox.Checked == false)
                {
                    // When pattern is also unchecked, paint is checked as the fallback. If paint
                    // was unchecked, this runs PaintCheckBox_CheckedChanged, which makes paint the
                    // only fill flag. The gradient controls are then enabled again.
                    paintCheckBox.Checked = true;
                    gradetionDirectionComboBox.Enabled = true;
                    picGradeColor1Button.Enabled = true;
                    picGradeColor2Button.Enabled = true;
                }

            }

            // ObjectFromSioriData runs after either branch, so it sees the final flags, including
            // any change the paint fallback made.
            ObjectFromSioriData();

        }

        //"しおりのグラデーション"コンボボックス
        private void GradetionDirectionComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the index is stored. It is not checked here and no preview is redrawn; in these
            // handlers, GradeModeFromNumber converts it when a gradient preview is drawn.
            markData.gradeDirection = gradetionDirectionComboBox.SelectedIndex;
        }

        //"しおりのグラデーション1"ボタン
        private void PicGradeColor1Button_Click(object sender, EventArgs e)
        {
            // The dialog opens on the current panel color, and the channels go into markData only
            // on OK.
            colorDialog.Color = gradetionColor1Panel.BackColor;
            DialogResult result = colorDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                markData.gradeColor1Panel_R = colorDialog.Color.R;
                markData.gradeColor1Panel_G = colorDialog.Color.G;
                markData.gradeColor1Panel_B = colorDialog.Color.B;

                ObjectFromSioriData();

            }

            // GradetionPanelDraw runs even when the dialog was cancelled.
            GradetionPanelDraw();

        }

        //"しおりのグラデーション2"ボタン
        private void PicGradeColor2Button_Click(object sender, EventArgs e)
        {
            // Handles the second gradient color exactly like the first, including the redraw after
            // a cancel.
            colorDialog.Color = gradetionColor2Panel.BackColor;
            DialogResult result = colorDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                markData.gradeColor2Panel_R = colorDialog.Color.R;
                markData.gradeColor2Panel_G = colorDialog.Color.G;
                markData.gradeColor2Panel_B = colorDialog.Color.B;

                ObjectFromSioriData();
            }

            GradetionPanelDraw();
        }

        //Str背景_1"ボタン"選択
        private void StrGradeColor1Button_Click(object sender, EventArgs e)
        {
            // The string selector index is read before the dialog opens. Index 0 targets the TStr
            // gradient color and any other value the Str one, for the face in faceNo.
            int subComboBoxIndex = strComboBox.SelectedIndex;
            colorDialog.Color = strGradetionColor1Panel.BackColor;
            DialogResult result = colorDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                switch (faceNo)
                {
                    case Face.All:
                        if (subComboBoxIndex == 0)
                        {
                            allAreaData.TStrGradeColor1Panel_R = colorDialog.Color.R;
                            allAreaData.TStrGradeColor1Panel_G = colorDialog.Color.G;
                            allAreaData.TStrGradeColor1Panel_B = colorDialog.Color.B;
                        }
                        else
                        {
                            allAreaData.StrGradeColor1Panel_R = colorDialog.Color.R;
                            allAreaData.StrGradeColor1Panel_G = colorDialog.Color.G;
                            allAreaData.StrGradeColor1Panel_B = colorDialog.Color.B;
                        }
                        break;
                    case Face.Left:
                        if (subComboBoxIndex == 0)
                        {
                            leftAreaData.TStrGradeColor1Panel_R = colorDialog.Color.R;
                            leftAreaData.TStrGradeColor1Panel_G = colorDialog.Color.G;
                            leftAreaData.TStrGradeColor1Panel_B = colorDialog.Color.B;
                        }
                        else
                        {
                            leftAreaData.StrGradeColor1Panel_R = colorDialog.Color.R;
                            leftAreaData.StrGradeColor1Panel_G = colorDialog.Color.G;
                            leftAreaData.StrGradeColor1Panel_B = colorDialog.Color.B;
                        }
                        break;
                    case Face.Right:
                        if (subComboBoxIndex == 0)
                        {
                            rightAreaData.TStrGradeColor1Panel_R = colorDialog.Color.R;
                            rightAreaData.TStrGradeColor1Panel_G = colorDialog.Color.G;
                            rightAreaData.TStrGradeColor1Panel_B = colorDialog.Color.B;
                        }
                        else
                        {
                            rightAreaData.StrGradeColor1Panel_R = colorDialog.Color.R;
                            rightAreaData.StrGradeColor1Panel_G = colorDialog.Color.G;
                            rightAreaData.StrGradeColor1Panel_B = colorDialog.Color.B;
                        }
                        break;
                }
                // The panel takes the new color after the data is written and before
                // StrGradetionPanelDraw runs, so the redraw uses it. Nothing is stored or redrawn
                // on cancel.
                strGradetionColor1Panel.BackColor = colorDialog.Color;

                StrGradetionPanelDraw();
            }
        }

        //Str背景_2"ボタン"選択
        private void StrGradeColor2Button_Click(object sender, EventArgs e)
        {
            // Uses the same routing as StrGradeColor1Button_Click, for the second string gradient
            // color.
            int subComboBoxIndex = strComboBox.SelectedIndex;
            colorDialog.Color = strGradetionColor2Panel.BackColor;
            DialogResult result = colorDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                switch (faceNo)
                {
                    case Face.All:
                        if (subComboBoxIndex == 0)
                        {
                            allAreaData.TStrGradeColor2Panel_R = colorDialog.Color.R;
                            allAreaData.TStrGradeColor2Panel_G = colorDialog.Color.G;
                            allAreaData.TStrGradeColor2Panel_B = colorDialog.Color.B;
                        }
                        else
                        {
                            allAreaData.StrGradeColor2Panel_R = colorDialog.Color.R;
                            allAreaData.StrGradeColor2Panel_G = colorDialog.Color.G;
                            allAreaData.StrGradeColor2Panel_B = colorDialog.Color.B;
                        }
                        break;
                    case Face.Left:
                        if (subComboBoxIndex == 0)
                        {
                            leftAreaData.TStrGradeColor2Panel_R = colorDialog.Color.R;
                            leftAreaData.TStrGradeColor2Panel_G = colorDialog.Color.G;
                            leftAreaData.TStrGradeColor2Panel_B = colorDialog.Color.B;
                        }
                        else
                        {
                            leftAreaData.StrGradeColor2Panel_R = colorDialog.Color.R;
                            leftAreaData.StrGradeColor2Panel_G = colorDialog.Color.G;
                            leftAreaData.StrGradeColor2Panel_B = colorDialog.Color.B;
                        }
                        break;
                    case Face.Right:
                        if (subComboBoxIndex == 0)
                        {
                            rightAreaData.TStrGradeColor2Panel_R = colorDialog.Color.R;
                            rightAreaData.TStrGradeColor2Panel_G = colorDialog.Color.G;
                            rightAreaData.TStrGradeColor2Panel_B = colorDialog.Color.B;
                        }
                        else
                        {
                            rightAreaData.StrGradeColor2Panel_R = colorDialog.Color.R;
                            rightAreaData.StrGradeColor2Panel_G = colorDialog.Color.G;
                            rightAreaData.StrGradeColor2Panel_B = colorDialog.Color.B;
                        }
                        break;
                }
                strGradetionColor2Panel.BackColor = colorDialog.Color;

                StrGradetionPanelDraw();
            }
        }

        //==============================================================================================================
        // "ヘッダ画像"ボタン
        //==============================================================================================================
        //"ヘッダ画像"読込ボタン
        private void PictureLoadButton_Click(object sender, EventArgs e)
        {
            // ファイル選択画面の初期設定
            picOpenFileDialog.Filter = "全てのファイル|*.*|BMP|*.bmp|JPEG|*.jpg|PNG|*.png|GIF|*.gif";

            // ファイル選択画面を表示し、「開く」を選択した場合
            DialogResult result = picOpenFileDialog.ShowDialog();
            if (result == DialogResult.OK && picOpenFileDialog.FileName != "")
            {
                if (System.IO.File.Exists(picOpenFileDialog.FileName))
                {
                    //ペイント or グラデーション の場合は先に描写する
                    if (markData.paintEnabled)
                    {
                        //マーカー下地_ペイントの場合
                        pictureImgBox.BackColor = colorPanel.BackColor;
                    }
                    // The paint and gradient checks are separate if statements, not an else chain.
                    // The checkbox handlers normally leave at most one of the two flags set. One
                    // gradient bitmap object becomes the background of both pictureImgBox and
                    // strImgBox.
                    if (markData.gradeEnabled)
                    {
                        //マーカー下地_グラデーションの場合

                        Bitmap bmp = new Bitmap(pictureImgBox.Width, pictureImgBox.Height);
                        RectangleF area = new RectangleF(0, 0, pictureImgBox.Width, pictureImgBox.Height);
                        LinearGradientMode linearGradientMode = GradeModeFromNumber(markData.gradeDirection);
                        Brush sb = new LinearGradientBrush(area, gradetionColor1Panel.BackColor, gradetionColor2Panel.BackColor, linearGradientMode);

                        // Picture を生成
                        Graphics g = Graphics.FromImage(bmp);
                        // 背景描画
                        g.FillRectangle(sb, area);

                        pictureImgBox.BackgroundImage = bmp;
                        strImgBox.BackgroundImage = bmp;
                        g.Dispose();
                        sb.Dispose();
                    }

                    //画像の読込ご"縦横比を保持"や"伸縮させる"を指定する為にPictureboxのサイズ変更にはByte配列が不可
                    // 画像でないファイルは読み込まない。確かめたビットマップはすぐ解放する（ファイルを掴まない）
                    Bitmap bmp2;
                    try
                    {
                        bmp2 = new Bitmap(picOpenFileDialog.FileName);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show("画像の読み込みに失敗しました", "警告");
                        return;
                    }
                    bmp2.Dispose();

                    // The size mode follows the ratio radio buttons. Zoom keeps the aspect ratio and
                    // StretchImage fills the box.
                    if (ratioRadioButton1.Checked)
                    {
                        pictureImgBox.SizeMode = PictureBoxSizeMode.Zoom;
                    }
                    else
                    {
                        pictureImgBox.SizeMode = PictureBoxSizeMode.StretchImage;
                    }
                    // Unchecking the delete checkbox runs its handler. That handler re-enables the
                    // picture controls and sets PicEnabled for the current face before the switch
                    // below.
                    picDeleteCheckBox.Checked = false;

                    // This switch runs after the delete checkbox handler. It sets PicEnabled to
                    // true for the current face even when the box was already unchecked and no
                    // event fired. The file is decoded again here to give a picture box its own
                    // Bitmap.
                    switch (faceNo)
                    {
                        case Face.All:
                            allAreaData.PicFileName = picOpenFileDialog.FileName;
                            leftPictureBox.Image = new Bitmap(allAreaData.PicFileName);
                            allAreaData.PicEnabled = true;
                            break;
                        case Face.Left:
                            leftAreaData.PicFileName = picOpenFileDialog.FileName;
                            rightPictureBox.Image = new Bitmap(leftAreaData.PicFileName);
                            leftAreaData.PicEnabled = true;
                            break;
                        case Face.Right:

                            rightAreaData.PicFileName = picOpenFileDialog.FileName;
                            rightPictureBox.BackgroundImage = new Bitmap(rightAreaData.PicFileName);
                            rightAreaData.PicEnabled = true;

                            break;
                    }
                    // DivergeOfFaceDataSet is called last, after the file name and PicEnabled are
                    // stored for the current face.
                    DivergeOfFaceDataSet();

                }
                else
                {
                    // A missing file only shows a warning; no area data or control is changed.
                    MessageBox.Show(picOpenFileDialog.FileName + "が存在しません。"
                    , "画像未確認警告"
                    , MessageBoxButtons.OK
                    , MessageBoxIcon.Exclamation
                    );

                }
            }
        }

        //"ヘッダ画像"縦横比を保持
        private void RatioRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // The two ratio radio buttons act as a pair. Checking one unchecks the other, and
            // unchecking one checks the other, so exactly one stays on. The recursion stops
            // because a change is raised only when Checked actually changes.
            if (ratioRadioButton1.Checked)
            {
                ratioRadioButton2.Checked = false;
                // PicRatio true records the aspect-keeping mode for the current face; the stretch
                // handler stores false.
                switch (faceNo)
                {
                    case Face.All:
                        allAreaData.PicRatio = true;
                        break;

                    case Face.Left:
                        leftAreaData.PicRatio = true;
                        break;

                    case Face.Right:
                        rightAreaData.PicRatio = true;
                        break;
                }
                pictureImgBox.SizeMode = PictureBoxSizeMode.Zoom;
                // Only the checked branch calls DivergeOfFaceDataSet. A switch between the two
                // buttons therefore calls it once, from the newly checked button's handler.
                DivergeOfFaceDataSet();
            }
            else
            {
                ratioRadioButton2.Checked = true;
            }
        }

        //"ヘッダ画像"伸縮させる場合
        private void RatioRadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            // This mirrors RatioRadioButton1_CheckedChanged. Stretch mode stores PicRatio as false
            // for the current face.
            if (ratioRadioButton2.Checked)
            {
                ratioRadioButton1.Checked = false;
                switch (faceNo)
                {
                    case Face.All:
                        allAreaData.PicRatio = false;
                        break;

                    case Face.Left:
                        leftAreaData.PicRatio = false;
                        break;

                    case Face.Right:
                        rightAreaData.PicRatio = false;
                        break;
                }
                // Stretch mode fills the box without keeping the aspect ratio, which matches
                // PicRatio false.
                pictureImgBox.SizeMode = PictureBoxSizeMode.StretchImage;
                DivergeOfFaceDataSet();

            }
            else
            {
                ratioRadioButton1.Checked = true;
            }
        }

        //==============================================================================================================
        // "フレーム選択"コンボボックス
        //==============================================================================================================
        private void FaceCombo_SelectedIndexChanged(object sender, EventArgs e)
        {

            // faceNo is set before the controls are loaded from the chosen area. Any change events
            // raised while loading, such as TextBox_TextChanged, then write into that area. An
            // index outside 0 to 2, such as -1 when nothing is selected, leaves faceNo and the
            // controls as they were.
            switch (faceCombo.SelectedIndex)
            {
                case 0:

                    faceNo = Face.All;
                    ObjectFromallAreaData();

                    break;
                case 1:

                    faceNo = Face.Left;
                    ObjectFromleftAreaData();

                    break;
                case 2:

                    faceNo = Face.Right;
                    ObjectFromrightAreaData();

                    break;
            }
        }

        //==============================================================================================================
        //"ヘッダ画像"削除
        //==============================================================================================================
        private void PicDeleteCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecking re-enables the picture controls and marks the current face as having a
            // picture.
            if (picDeleteCheckBox.Checked == false)
            {
                pictureLoadButton.Enabled = true;
                ratioRadioButton1.Enabled = true;
                ratioRadioButton2.Enabled = true;
                groupBox2.Enabled = true;
                groupBox3.Enabled = true;

                switch (faceNo)
                {
                    case Face.All:

                        // Choosing the whole face clears the left and right flags, so the
                        // whole-face picture and the side pictures are not enabled together.
                        allAreaData.PicEnabled = true;

                        //片方を削除した場合の初期化保持用
                        leftAreaData.PicEnabled = false;
                        rightAreaData.PicEnabled = false;

                        break;
                    case Face.Left:

                        // A side picture clears only the whole-face flag. The other side's flag is
                        // left alone, so left and right can both be enabled.
                        leftAreaData.PicEnabled = true;

                        //片方を削除した場合の初期化保持用
                        allAreaData.PicEnabled = false;

                        break;
                    case Face.Right:

                        rightAreaData.PicEnabled = true;

                        //片方を削除した場合の初期化保持用
                        allAreaData.PicEnabled = false;

                        break;
                }

            }
            else
            {
                // Checking disables the picture controls and clears only the current face's flag.
                // The other faces keep their flags.
                pictureLoadButton.Enabled = false;
                ratioRadioButton1.Enabled = false;
                ratioRadioButton2.Enabled = false;
                groupBox2.Enabled = false;
                groupBox3.Enabled = false;

                switch (faceNo)
                {
                    case Face.All:

                        allAreaData.PicEnabled = false;
                        break;
                    case Face.Left:

                        leftAreaData.PicEnabled = false;
                        break;
                    case Face.Right:

                        rightAreaData.PicEnabled = false;
                        break;
                }

            }
        }

        //==============================================================================================================
        //ヘッダ画像_回転
        //==============================================================================================================
        //"普通"ボタン
        private void PicRegularButton_Click(object sender, EventArgs e)
        {
            // PicRotateButtonSet takes a rotation code and the current face. The codes do not
            // follow button order: normal is 0, left is 1, right is 2 and down is 3.
            PicRotateButtonSet(0, faceNo);

        }

        //"左90度"ボタン
        private void PicLeftButton_Click(object sender, EventArgs e)
        {
            PicRotateButtonSet(1, faceNo);

        }

        //"下90度"ボタン
        private void PicDownButton_Click(object sender, EventArgs e)
        {
            PicRotateButtonSet(3, faceNo);

        }

        //"右90度"ボタン
        private void PicRightButton_Click(object sender, EventArgs e)
        {
            PicRotateButtonSet(2, faceNo);

        }

        //==============================================================================================================
        //ヘッダ画像_移動
        //==============================================================================================================
        //"中央"ボタン
        private void PicCenterMoveButton_Click(object sender, EventArgs e)
        {
            // PicPositionButtonSet takes a position code and the current face: center 0, up 1,
            // down 2, left 3, right 4.
            PicPositionButtonSet(0, faceNo);

        }

        //"上"ボタン
        private void PicUpMoveButton_Click(object sender, EventArgs e)
        {
            PicPositionButtonSet(1, faceNo);

        }

        //"左"ボタン
        private void PicLeftMoveButton_Click(object sender, EventArgs e)
        {
            PicPositionButtonSet(3, faceNo);

        }

        //"下"ボタン
        private void PicDownMovrButton_Click(object sender, EventArgs e)
        {
            PicPositionButtonSet(2, faceNo);

        }

        //"右"ボタン
        private void PicRightMoveButton_Click(object sender, EventArgs e)
        {
            PicPositionButtonSet(4, faceNo);

        }

        //==============================================================================================================
        // "文字列"切替コンボボックス
        //==============================================================================================================
        private void StrComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // strSubComboBox follows strComboBox by index, so it needs at least as many items, or
            // this assignment throws. The sub box raises its own SelectedIndexChanged when the
            // index actually changes.
            strSubComboBox.SelectedIndex = strComboBox.SelectedIndex;
        }



        //==============================================================================================================
        // "文字列"テキスト
        //==============================================================================================================
        private void TextBox_TextChanged(object sender, EventArgs e)
        {
            textBox.ForeColor = Color.Black;

            // Index 1 sends the edit to the Str field of the current face. Every other index,
            // including 0 and -1, sends it to TStr.
            if (strComboBox.SelectedIndex == 1)//Str
            {
                switch (faceNo)
                {
                    case Face.All:

                        allAreaData.Str = textBox.Text;

                        break;
                    case Face.Left:

                        leftAreaData.Str = textBox.Text;

                        break;
                    case Face.Right:

                        rightAreaData.Str = textBox.Text;

                        break;
                }

            }
            else
            {
                switch (faceNo)
                {
                    case Face.All:

                        allAreaData.TStr = textBox.Text;

                        break;

                    case Face.Left:

                        leftAreaData.TStr = textBox.Text;

                        break;

                    case Face.Right:

                        rightAreaData.TStr = textBox.Text;

                        break;
                }

            }
            // Any text change, including one made in code by FontSetButton_Click, unchecks
            // strDeleteCheckBox. That raises its CheckedChanged if the box was checked.
            strDeleteCheckBox.Checked = false;
        }





    }
}
