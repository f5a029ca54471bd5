/*
 * xUnit tests that drive Form1 through reflection on its private controls and handlers, then check
 * colours in the rendered bookmark image. Each test runs inside Ui.Run on its own form and answers
 * any dialog ahead of the call that opens it. Pixels are read by millimetre position, so expected
 * positions follow from the default layout or from the sizes a test sets.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using bookMark;
using Xunit;
using static Ui;

/// <summary>
/// 起動と描画・編集の仕事。しおりは mm で、左面は x 5～35、右面は x 35～65、高さ 0～70（既定）。
/// </summary>
public class DrawingJobTests
{
    static readonly Color White = Color.FromArgb(255, 255, 255);
    static readonly Color Grey = Color.FromArgb(128, 128, 128);

    /// <summary>
    /// Selects which face later picture, text and frame settings apply to; these tests use 1 for
    /// the left face and 2 for the right.
    /// </summary>
    static void Face(Form1 f, int face) => Field<ComboBox>(f, "faceCombo").SelectedIndex = face;

    [Fact]
    public void StartShowsTheDefaultBookmarkWithTheGrid()
    {
        Run(f =>
        {
            Assert.Equal(3, Field<MenuStrip>(f, "menuStrip").Items.Count);
            Assert.Equal(4, Field<TabControl>(f, "tabControl").TabPages.Count);
            // Both face centres are white by default; At(f, 20, 40) reads pixel (98, 177), since
            // Px adds the 5 mm margin and scales at 100 dpi.
            Assert.True(Same(At(f, 20, 40), White));
            Assert.True(Same(At(f, 50, 40), White));
            // The left outline at x = 5 mm is grey; it is found by tint because a thin line blends
            // with its neighbours.
            Assert.True(Count(f, 4.5f, 20, 5.5f, 21, Grey, true) > 0);
            // A point outside the bookmark stays transparent in the drawn image.
            Assert.Equal(0, At(f, 90, 100).A);
            Assert.NotNull(Field<PictureBox>(f, "drawShowBox").BackgroundImage);
        });
    }

    [Fact]
    public void SizeRedrawsTheOutline()
    {
        Run(f =>
        {
            Assert.Equal(0, At(f, 75, 90).A);
            // With two 40 mm faces the bookmark ends at 5 + 2 × 40 = 85 mm, which is why the right
            // outline is sought between 84.5 and 85.5 mm. For the same reason the point at 75, 90
            // turns from transparent to white once the height reaches 100.
            Field<NumericUpDown>(f, "widthNumeric").Value = 40;
            Field<NumericUpDown>(f, "heightNumeric").Value = 100;
            Call(f, "DrawButton_Click");
            Assert.True(Same(At(f, 75, 90), White));
            Assert.True(Count(f, 84.5f, 60, 85.5f, 61, Grey, true) > 0);
        });
    }

    [Fact]
    public void OutlineAndFoldLinesTakeTheChosenColours()
    {
        Run(f =>
        {
            // Each colour dialog answer must be queued before the handler that opens the dialog,
            // because the handler blocks until the dialog closes.
            AnswerColor(f, Color.Red);
            Call(f, "LineColorSetButton_Click");
            AnswerColor(f, Color.Blue);
            Call(f, "BendColorSetButton_Click");
            Call(f, "DrawButton_Click");
            Assert.True(Count(f, 4.5f, 20, 5.5f, 21, Color.Red, true) > 0);
            // The fold line runs down the middle, at 35 mm between the two default faces.
            Assert.True(Count(f, 34.5f, 20, 35.5f, 30, Color.Blue, true) > 0);
        });
    }

    [Fact]
    public void SolidFillFromTheDialogAndTheSpinners()
    {
        Run(f =>
        {
            AnswerColor(f, Color.FromArgb(0, 128, 0));
            Call(f, "ColorSetButton_Click");
            Call(f, "DrawButton_Click");
            Assert.True(Same(At(f, 20, 40), Color.FromArgb(0, 128, 0)));
            // Changing only the red spinner keeps the green channel chosen in the dialog, so the
            // fill becomes (200, 128, 0).
            Field<NumericUpDown>(f, "redNumericUpDown").Value = 200;
            Call(f, "DrawButton_Click");
            Assert.True(Same(At(f, 50, 40), Color.FromArgb(200, 128, 0)));
        });
    }

    [Fact]
    public void PatternFileIsTiledInThePatternColours()
    {
        Run(f =>
        {
            var file = Temp("pattern.png");
            using (var b = new Bitmap(48, 48))
            {
                // A 48 px tile, white on the left half and black on the right, so both pattern
                // colours must appear.
                using (var g = Graphics.FromImage(b)) { g.Clear(Color.White); g.FillRectangle(Brushes.Black, 24, 0, 24, 48); }
                b.Save(file, System.Drawing.Imaging.ImageFormat.Png);
            }
            Field<CheckBox>(f, "patternCheckBox").Checked = true;
            // Turning the pattern on leaves the solid fill unchecked.
            Assert.False(Field<CheckBox>(f, "paintCheckBox").Checked);
            AnswerColor(f, Color.Red);
            Call(f, "PatternColor1SetButton_Click");
            AnswerColor(f, Color.Blue);
            Call(f, "PatternColor2SetButton_Click");
            // 画像でないファイルは警告だけで、模様は変わらない
            Assert.Contains("パターン画像の読み込みに失敗しました", PickNotAnImage(f, "patternOpenFileDialog", "PatOpenButton_Click"));
            Assert.NotEqual(212, f.markData.patternNo);
            AnswerFile(f, "patternOpenFileDialog", file);
            Call(f, "PatOpenButton_Click");
            // Loading the file puts it at item 12 of the third pattern list, with image index 80,
            // and selects pattern number 212.
            Assert.Equal(80, Field<ListView>(f, "patternListBox3").Items[12].ImageIndex);
            Assert.Equal(212, f.markData.patternNo);
            Call(f, "DrawButton_Click");
            int red = Count(f, 10, 10, 60, 60, Color.Red), blue = Count(f, 10, 10, 60, 60, Color.Blue);
            Assert.True(red > 1000 && blue > 1000, red + " / " + blue);
            // With the pattern colours replacing white and black, no white may show inside the
            // fill.
            Assert.Equal(0, Count(f, 10, 10, 30, 30, White));
        });
    }

    [Fact]
    public void GradientFillsEachHalfAndSwaps()
    {
        Run(f =>
        {
            Field<CheckBox>(f, "gradetionCheckBox").Checked = true;
            Call(f, "DrawButton_Click");
            // Each face gets its own gradient, so both the white and the black ends appear along y
            // = 40 in each half.
            foreach (var half in new[] { 5f, 35f })
            {
                Assert.True(Count(f, half + 1, 40, half + 29, 40, White) > 0);
                Assert.True(Count(f, half + 1, 40, half + 29, 40, Color.Black) > 0);
            }
            var before = At(f, 6, 40);
            // Swapping the gradient colours must change the red value near the left edge of the
            // left face.
            Call(f, "ChengeButton_Click");
            Assert.NotEqual(before.R, At(f, 6, 40).R);
        });
    }

    [Fact]
    public void PictureIsDrawnInTheChosenFaceOnly()
    {
        Run(f =>
        {
            Face(f, 1);
            Field<CheckBox>(f, "picDeleteCheckBox").Checked = false;
            Assert.Contains("画像の読み込みに失敗しました", PickNotAnImage(f, "picOpenFileDialog", "PictureLoadButton_Click"));
            AnswerFile(f, "picOpenFileDialog", Image("red.png", Color.Red));
            Call(f, "PictureLoadButton_Click");
            Call(f, "DrawButton_Click");
            // Face 1 is the left face, so the picture covers 20 mm and leaves 50 mm white.
            Assert.True(Same(At(f, 20, 40), Color.Red));
            Assert.True(Same(At(f, 50, 40), White));
            // Checking the delete box removes the picture on the next draw.
            Field<CheckBox>(f, "picDeleteCheckBox").Checked = true;
            Call(f, "DrawButton_Click");
            Assert.True(Same(At(f, 20, 40), White));
        });
    }

    [Fact]
    public void TextIsDrawnInTheFontColour()
    {
        Run(f =>
        {
            Face(f, 2);
            Field<TextBox>(f, "textBox").Text = "■■■";
            Answer(d => { var fd = Field<FontDialog>(f, "fontDialog"); fd.Font = new Font(FontFamily.GenericSansSerif, 20); fd.Color = Color.Blue; return DialogResult.OK; });
            Call(f, "FontSetButton_Click");
            Call(f, "DrawButton_Click");
            // Mono の GDI+ は mm 単位の DrawString の位置を画素として扱うため、位置は見ず色だけを見る
            Assert.True(Count(f, -5, -5, 100, 148, Color.Blue) > 100);
            // 回転なしの長い文字は strImgBox の幅に合わせて縮めて描く（Mono の文字は少し広がるので、右の三分の一が空くことを見る）
            Field<TextBox>(f, "textBox").Text = "■■■■■■■■■■";
            Call(f, "StrRegularButton_Click");
            var preview = (Bitmap)Field<PictureBox>(f, "strImgBox").Image;
            Func<int, int, int> blue = (x0, x1) => Enumerable.Range(x0, x1 - x0).Sum(x => Enumerable.Range(0, preview.Height).Count(y => Same(preview.GetPixel(x, y), Color.Blue)));
            // The preview must be wider than 192 px so that its first 96 columns and its rightmost
            // third do not overlap.
            Assert.True(preview.Width > 2 * 96);
            Assert.True(blue(0, 96) > 50);
            Assert.Equal(0, blue(preview.Width * 2 / 3, preview.Width));
        });
    }

    [Fact]
    public void WhiteFrameWithRulesOnTheLeftFace()
    {
        Run(f =>
        {
            AnswerColor(f, Color.FromArgb(0, 128, 0));
            Call(f, "ColorSetButton_Click");
            Face(f, 1);
            Field<CheckBox>(f, "whiteFrameCheck").Checked = true;
            Call(f, "whiteFrameCheck_Click");
            Field<NumericUpDown>(f, "keiCountNumeric").Value = 3;
            Field<ListBox>(f, "lineListBox").SelectedIndex = 0;
            AnswerColor(f, Color.Red);
            Call(f, "lineColorButton_Click");
            Call(f, "DrawButton_Click");
            Assert.True(Same(At(f, 20, 20), White));
            // The white frame holds three rules; rule 0, now red, shows between 27 and 28 mm down.
            Assert.True(Count(f, 15, 27, 25, 28, Color.Red, true) > 10);
            // The right face keeps the green fill because the frame was set only on face 1.
            Assert.True(Same(At(f, 50, 20), Color.FromArgb(0, 128, 0)));
            // 両面に角丸の白枠：右面の白枠は左面の罫線を塗りつぶさない
            Field<NumericUpDown>(f, "rNumericUpDown").Value = 3;
            Face(f, 2);
            Field<CheckBox>(f, "whiteFrameCheck").Checked = true;
            Call(f, "whiteFrameCheck_Click");
            Field<NumericUpDown>(f, "rNumericUpDown").Value = 4;
            Call(f, "DrawButton_Click");
            Assert.True(Same(At(f, 50, 20), White));
            Assert.True(Count(f, 15, 27, 25, 28, Color.Red, true) > 10);
            Face(f, 1);
            Field<CheckBox>(f, "whiteFrameCheck").Checked = false;
            Call(f, "whiteFrameCheck_Click");
            Call(f, "DrawButton_Click");
            // Unchecking face 1's frame brings back the green fill at 20, 20.
            Assert.True(Same(At(f, 20, 20), Color.FromArgb(0, 128, 0)));
        });
    }

    [Fact]
    public void GridIsHiddenAndShownFromTheEditMenu()
    {
        Run(f =>
        {
            var box = Field<PictureBox>(f, "drawShowBox");
            Call(f, "グリッド線表示ToolStripMenuItem_Click");
            Assert.False(Field<ToolStripMenuItem>(f, "グリッド線表示ToolStripMenuItem").Checked);
            // The grid lives in BackgroundImage, apart from the drawn bookmark. With the grid
            // hidden, a point outside the bookmark is transparent there, and it is opaque once the
            // grid is shown again.
            Assert.Equal(0, ((Bitmap)box.BackgroundImage).GetPixel(Px(90), Px(100)).A);
            Call(f, "グリッド線表示ToolStripMenuItem_Click");
            Assert.Equal(255, ((Bitmap)box.BackgroundImage).GetPixel(Px(90), Px(100)).A);
        });
    }
}
