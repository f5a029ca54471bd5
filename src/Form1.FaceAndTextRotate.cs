/*
 * Builds the preview of the bookmark's text for one of three faces and one of four rotations, and
 * clears the highlight on the rotate and move button groups. StrRotateButtonSet copies the text
 * style of the chosen face from allAreaData, leftAreaData or rightAreaData into the shared
 * valueData, choosing between two property sets by strComboBox. It then stores the new rotation on
 * that face, measures and draws the string into a Bitmap, and shows it in strImgBox. Within each
 * rotation the drawing order is shadow, then outline, then fill, and one Graphics transform does
 * the turning and shrinking. DivergeOfFaceDataSet dispatches on faceNo to a per-face loader, and
 * the four Reset methods set their buttons to Transparent so that one button can then be marked
 * RosyBrown.
 */
using System.Drawing;
using System.Windows.Forms;

namespace bookMark
{
    /// <summary>
    /// フォーム1のクラスです
    /// </summary>
    public partial class Form1 : Form
    {
        /// <summary>
        /// ブックマーク画像の向き
        /// </summary>
        private enum Face
        {
            /// <summary>
            /// 表面
            /// </summary>
            All,
            /// <summary>
            /// 左面
            /// </summary>
            Left,
            /// <summary>
            /// 右面
            /// </summary>
            Right
        }

        /// <summary>
        /// 文字列の回転
        /// </summary>
        private void StrRotateButtonSet(int number, Face face)
        {

            // The face argument only selects which area data object feeds valueData. For a Face
            // value outside the three named ones, nothing is copied and number is not stored, but
            // the drawing below still runs on whatever valueData already holds.
            switch (face)
            {
                case Face.All:
                    // Index 0 selects the T-prefixed set of properties. Any other index, including
                    // -1 when nothing is selected, falls to the else branch and uses the
                    // unprefixed set. The same rule is repeated for each face.
                    if (strComboBox.SelectedIndex == 0)
                    {
                        // Every field the drawing code reads is copied here: font, enabled flag,
                        // text, position, offset, fill, outline, shadow and gradient settings. The
                        // rendering below reads only valueData, so a style property left out of
                        // this list would keep its value from the previously shown face or set.
                        valueData.StrFont = allAreaData.TStrFont;
                        valueData.StrEnabled = allAreaData.TstrEnabled;
                        valueData.Str = allAreaData.TStr;
                        valueData.StrPosition = allAreaData.TStrPosition;
                        valueData.DifferencePoint = allAreaData.TDifferencePoint;
                        valueData.StrColorPanel_R = allAreaData.TStrColorPanel_R;
                        valueData.StrColorPanel_G = allAreaData.TStrColorPanel_G;
                        valueData.StrColorPanel_B = allAreaData.TStrColorPanel_B;
                        valueData.StrFrameEnabled = allAreaData.TStrFrameEnabled;
                        valueData.StrFrameColorPanel_R = allAreaData.TStrFrameColorPanel_R;
                        valueData.StrFrameColorPanel_G = allAreaData.TStrFrameColorPanel_G;
                        valueData.StrFrameColorPanel_B = allAreaData.TStrFrameColorPanel_B;
                        valueData.StrShadowEnabled = allAreaData.TStrShadowEnabled;
                        valueData.StrShadowDot = allAreaData.TStrShadowDot;
                        valueData.StrShadowColorPanel_R = allAreaData.TStrShadowColorPanel_R;
                        valueData.StrShadowColorPanel_G = allAreaData.TStrShadowColorPanel_G;
                        valueData.StrShadowColorPanel_B = allAreaData.TStrShadowColorPanel_B;
                        valueData.StrGradeEnabled = allAreaData.TStrGradeEnabled;
                        valueData.StrGradeColor1Panel_R = allAreaData.TStrGradeColor1Panel_R;
                        valueData.StrGradeColor1Panel_G = allAreaData.TStrGradeColor1Panel_G;
                        valueData.StrGradeColor1Panel_B = allAreaData.TStrGradeColor1Panel_B;
                        valueData.StrGradeColor2Panel_R = allAreaData.TStrGradeColor2Panel_R;
                        valueData.StrGradeColor2Panel_G = allAreaData.TStrGradeColor2Panel_G;
                        valueData.StrGradeColor2Panel_B = allAreaData.TStrGradeColor2Panel_B;
                        valueData.GradeDirection = allAreaData.TGradeDirection;
                        // The rotation is written to the source object first and then read back,
                        // so the face keeps the chosen rotation for later loads and
                        // valueData.StrRotate matches it.
                        allAreaData.TStrRotate = number;
                        valueData.StrRotate = allAreaData.TStrRotate;
                    }
                    else
                    {
                        // This mirrors the block above field for field, reading the unprefixed
                        // properties instead. Any property added to one block needs the same line
                        // in the other five blocks.
                        valueData.StrFont = allAreaData.StrFont;
                        valueData.StrEnabled = allAreaData.StrEnabled;
                        valueData.Str = allAreaData.Str;
                        valueData.StrPosition = allAreaData.StrPosition;
                        valueData.DifferencePoint = allAreaData.DifferencePoint;
                        valueData.StrColorPanel_R = allAreaData.StrColorPanel_R;
                        valueData.StrColorPanel_G = allAreaData.StrColorPanel_G;
                        valueData.StrColorPanel_B = allAreaData.StrColorPanel_B;
                        valueData.StrFrameEnabled = allAreaData.StrFrameEnabled;
                        valueData.StrFrameColorPanel_R = allAreaData.StrFrameColorPanel_R;
                        valueData.StrFrameColorPanel_G = allAreaData.StrFrameColorPanel_G;
                        valueData.StrFrameColorPanel_B = allAreaData.StrFrameColorPanel_B;
                        valueData.StrShadowEnabled = allAreaData.StrShadowEnabled;
                        valueData.StrShadowDot = allAreaData.StrShadowDot;
                        valueData.StrShadowColorPanel_R = allAreaData.StrShadowColorPanel_R;
                        valueData.StrShadowColorPanel_G = allAreaData.StrShadowColorPanel_G;
                        valueData.StrShadowColorPanel_B = allAreaData.StrShadowColorPanel_B;
                        valueData.StrGradeEnabled = allAreaData.StrGradeEnabled;
                        valueData.StrGradeColor1Panel_R = allAreaData.StrGradeColor1Panel_R;
                        valueData.StrGradeColor1Panel_G = allAreaData.StrGradeColor1Panel_G;
                        valueData.StrGradeColor1Panel_B = allAreaData.StrGradeColor1Panel_B;
                        valueData.StrGradeColor2Panel_R = allAreaData.StrGradeColor2Panel_R;
                        valueData.StrGradeColor2Panel_G = allAreaData.StrGradeColor2Panel_G;
                        valueData.StrGradeColor2Panel_B = allAreaData.StrGradeColor2Panel_B;
                        valueData.GradeDirection = allAreaData.GradeDirection;
                        // The rotation goes to the unprefixed StrRotate, so each of the two
                        // property sets of a face keeps its own rotation.
                        allAreaData.StrRotate = number;
                        valueData.StrRotate = allAreaData.StrRotate;
                    }
                    break;
                // Same copy as the Face.All case, reading from leftAreaData.
                case Face.Left:
                    if (strComboBox.SelectedIndex == 0)
                    {
                        // The left face's T-prefixed set, used while strComboBox is at index 0.
                        valueData.StrFont = leftAreaData.TStrFont;
                        valueData.StrEnabled = leftAreaData.TstrEnabled;
                        valueData.Str = leftAreaData.TStr;
                        valueData.StrPosition = leftAreaData.TStrPosition;
                        valueData.DifferencePoint = leftAreaData.TDifferencePoint;
                        valueData.StrColorPanel_R = leftAreaData.TStrColorPanel_R;
                        valueData.StrColorPanel_G = leftAreaData.TStrColorPanel_G;
                        valueData.StrColorPanel_B = leftAreaData.TStrColorPanel_B;
                        valueData.StrFrameEnabled = leftAreaData.TStrFrameEnabled;
                        valueData.StrFrameColorPanel_R = leftAreaData.TStrFrameColorPanel_R;
                        valueData.StrFrameColorPanel_G = leftAreaData.TStrFrameColorPanel_G;
                        valueData.StrFrameColorPanel_B = leftAreaData.TStrFrameColorPanel_B;
                        valueData.StrShadowEnabled = leftAreaData.TStrShadowEnabled;
                        valueData.StrShadowDot = leftAreaData.TStrShadowDot;
                        valueData.StrShadowColorPanel_R = leftAreaData.TStrShadowColorPanel_R;
                        valueData.StrShadowColorPanel_G = leftAreaData.TStrShadowColorPanel_G;
                        valueData.StrShadowColorPanel_B = leftAreaData.TStrShadowColorPanel_B;
                        valueData.StrGradeEnabled = leftAreaData.TStrGradeEnabled;
                        valueData.StrGradeColor1Panel_R = leftAreaData.TStrGradeColor1Panel_R;
                        valueData.StrGradeColor1Panel_G = leftAreaData.TStrGradeColor1Panel_G;
                        valueData.StrGradeColor1Panel_B = leftAreaData.TStrGradeColor1Panel_B;
                        valueData.StrGradeColor2Panel_R = leftAreaData.TStrGradeColor2Panel_R;
                        valueData.StrGradeColor2Panel_G = leftAreaData.TStrGradeColor2Panel_G;
                        valueData.StrGradeColor2Panel_B = leftAreaData.TStrGradeColor2Panel_B;
                        valueData.GradeDirection = leftAreaData.TGradeDirection;
                        // Stored on leftAreaData.TStrRotate, so the left face's rotation is kept
                        // apart from the other faces.
                        leftAreaData.TStrRotate = number;
                        valueData.StrRotate = leftAreaData.TStrRotate;
                    }
                    else
                    {
                        // The left face's unprefixed set, for any other strComboBox index.
                        valueData.StrFont = leftAreaData.StrFont;
                        valueData.StrEnabled = leftAreaData.StrEnabled;
                        valueData.Str = leftAreaData.Str;
                        valueData.StrPosition = leftAreaData.StrPosition;
                        valueData.DifferencePoint = leftAreaData.DifferencePoint;
                        valueData.StrColorPanel_R = leftAreaData.StrColorPanel_R;
                        valueData.StrColorPanel_G = leftAreaData.StrColorPanel_G;
                        valueData.StrColorPanel_B = leftAreaData.StrColorPanel_B;
                        valueData.StrFrameEnabled = leftAreaData.StrFrameEnabled;
                        valueData.StrFrameColorPanel_R = leftAreaData.StrFrameColorPanel_R;
                        valueData.StrFrameColorPanel_G = leftAreaData.StrFrameColorPanel_G;
                        valueData.StrFrameColorPanel_B = leftAreaData.StrFrameColorPanel_B;
                        valueData.StrShadowEnabled = leftAreaData.StrShadowEnabled;
                        valueData.StrShadowDot = leftAreaData.StrShadowDot;
                        valueData.StrShadowColorPanel_R = leftAreaData.StrShadowColorPanel_R;
                        valueData.StrShadowColorPanel_G = leftAreaData.StrShadowColorPanel_G;
                        valueData.StrShadowColorPanel_B = leftAreaData.StrShadowColorPanel_B;
                        valueData.StrGradeEnabled = leftAreaData.StrGradeEnabled;
                        valueData.StrGradeColor1Panel_R = leftAreaData.StrGradeColor1Panel_R;
                        valueData.StrGradeColor1Panel_G = leftAreaData.StrGradeColor1Panel_G;
                        valueData.StrGradeColor1Panel_B = leftAreaData.StrGradeColor1Panel_B;
                        valueData.StrGradeColor2Panel_R = leftAreaData.StrGradeColor2Panel_R;
                        valueData.StrGradeColor2Panel_G = leftAreaData.StrGradeColor2Panel_G;
                        valueData.StrGradeColor2Panel_B = leftAreaData.StrGradeColor2Panel_B;
                        valueData.GradeDirection = leftAreaData.GradeDirection;
                        leftAreaData.StrRotate = number;
                        valueData.StrRotate = leftAreaData.StrRotate;
                    }
                    break;
                // Same copy as the Face.All case, reading from rightAreaData.
                case Face.Right:
                    if (strComboBox.SelectedIndex == 0)
                    {
                        // The right face's T-prefixed set, used while strComboBox is at index 0.
                        valueData.StrFont = rightAreaData.TStrFont;
                        valueData.StrEnabled = rightAreaData.TstrEnabled;
                        valueData.Str = rightAreaData.TStr;
                        valueData.StrPosition = rightAreaData.TStrPosition;
                        valueData.DifferencePoint = rightAreaData.TDifferencePoint;
                        valueData.StrColorPanel_R = rightAreaData.TStrColorPanel_R;
                        valueData.StrColorPanel_G = rightAreaData.TStrColorPanel_G;
                        valueData.StrColorPanel_B = rightAreaData.TStrColorPanel_B;
                        valueData.StrFrameEnabled = rightAreaData.TStrFrameEnabled;
                        valueData.StrFrameColorPanel_R = rightAreaData.TStrFrameColorPanel_R;
                        valueData.StrFrameColorPanel_G = rightAreaData.TStrFrameColorPanel_G;
                        valueData.StrFrameColorPanel_B = rightAreaData.TStrFrameColorPanel_B;
                        valueData.StrShadowEnabled = rightAreaData.TStrShadowEnabled;
                        valueData.StrShadowDot = rightAreaData.TStrShadowDot;
                        valueData.StrShadowColorPanel_R = rightAreaData.TStrShadowColorPanel_R;
                        valueData.StrShadowColorPanel_G = rightAreaData.TStrShadowColorPanel_G;
                        valueData.StrShadowColorPanel_B = rightAreaData.TStrShadowColorPanel_B;
                        valueData.StrGradeEnabled = rightAreaData.TStrGradeEnabled;
                        valueData.StrGradeColor1Panel_R = rightAreaData.TStrGradeColor1Panel_R;
                        valueData.StrGradeColor1Panel_G = rightAreaData.TStrGradeColor1Panel_G;
                        valueData.StrGradeColor1Panel_B = rightAreaData.TStrGradeColor1Panel_B;
                        valueData.StrGradeColor2Panel_R = rightAreaData.TStrGradeColor2Panel_R;
                        valueData.StrGradeColor2Panel_G = rightAreaData.TStrGradeColor2Panel_G;
                        valueData.StrGradeColor2Panel_B = rightAreaData.TStrGradeColor2Panel_B;
                        valueData.GradeDirection = rightAreaData.TGradeDirection;
                        // Stored on rightAreaData.TStrRotate, so the right face's rotation is kept
                        // apart from the other faces.
                        rightAreaData.TStrRotate = number;
                        valueData.StrRotate = rightAreaData.TStrRotate;
                    }
                    else
                    {
                        // The right face's unprefixed set, for any other strComboBox index.
                        valueData.StrFont = rightAreaData.StrFont;
                        valueData.StrEnabled = rightAreaData.StrEnabled;
                        valueData.Str = rightAreaData.Str;
                        valueData.StrPosition = rightAreaData.StrPosition;
                        valueData.DifferencePoint = rightAreaData.DifferencePoint;
                        valueData.StrColorPanel_R = rightAreaData.StrColorPanel_R;
                        valueData.StrColorPanel_G = rightAreaData.StrColorPanel_G;
                        valueData.StrColorPanel_B = rightAreaData.StrColorPanel_B;
                        valueData.StrFrameEnabled = rightAreaData.StrFrameEnabled;
                        valueData.StrFrameColorPanel_R = rightAreaData.StrFrameColorPanel_R;
                        valueData.StrFrameColorPanel_G = rightAreaData.StrFrameColorPanel_G;
                        valueData.StrFrameColorPanel_B = rightAreaData.StrFrameColorPanel_B;
                        valueData.StrShadowEnabled = rightAreaData.StrShadowEnabled;
                        valueData.StrShadowDot = rightAreaData.StrShadowDot;
                        valueData.StrShadowColorPanel_R = rightAreaData.StrShadowColorPanel_R;
                        valueData.StrShadowColorPanel_G = rightAreaData.StrShadowColorPanel_G;
                        valueData.StrShadowColorPanel_B = rightAreaData.StrShadowColorPanel_B;
                        valueData.StrGradeEnabled = rightAreaData.StrGradeEnabled;
                        valueData.StrGradeColor1Panel_R = rightAreaData.StrGradeColor1Panel_R;
                        valueData.StrGradeColor1Panel_G = rightAreaData.StrGradeColor1Panel_G;
                        valueData.StrGradeColor1Panel_B = rightAreaData.StrGradeColor1Panel_B;
                        valueData.StrGradeColor2Panel_R = rightAreaData.StrGradeColor2Panel_R;
                        valueData.StrGradeColor2Panel_G = rightAreaData.StrGradeColor2Panel_G;
                        valueData.StrGradeColor2Panel_B = rightAreaData.StrGradeColor2Panel_B;
                        valueData.GradeDirection = rightAreaData.GradeDirection;
                        rightAreaData.StrRotate = number;
                        valueData.StrRotate = rightAreaData.StrRotate;
                    }
                    break;
            }

            // When the text is disabled or empty, nothing below runs. The rotation has still been
            // stored, but strImgBox and the button highlights keep their previous state, because
            // StrRotateButtonReset is only called inside this block.
            if (valueData.StrEnabled && valueData.Str != "")
            {
                // This Graphics comes from the form and is used only to measure the string. Each
                // rotation case disposes it before switching to a Graphics on the bitmap; in the
                // default case it is kept and disposed at the end.
                Graphics g = CreateGraphics();
                // Color.FromArgb with three components gives an opaque color and throws
                // ArgumentException for any component outside 0 to 255.
                Color strColor = Color.FromArgb(valueData.StrColorPanel_R, valueData.StrColorPanel_G, valueData.StrColorPanel_B);
                Color strFrameColor = Color.FromArgb(valueData.StrFrameColorPanel_R, valueData.StrFrameColorPanel_G, valueData.StrFrameColorPanel_B);
                Color strShadowColor = Color.FromArgb(valueData.StrShadowColorPanel_R, valueData.StrShadowColorPanel_G, valueData.StrShadowColorPanel_B);
                Color strGradeColor1 = Color.FromArgb(valueData.StrGradeColor1Panel_R, valueData.StrGradeColor1Panel_G, valueData.StrGradeColor1Panel_B);
                Color strGradeColor2 = Color.FromArgb(valueData.StrGradeColor2Panel_R, valueData.StrGradeColor2Panel_G, valueData.StrGradeColor2Panel_B);
                Brush strBrush = new SolidBrush(strColor);
                Brush strFrameBrush = new SolidBrush(strFrameColor);
                Brush strShadowBrush = new SolidBrush(strShadowColor);
                // The origin of text space. The fill and gradient are drawn at it, and the eight
                // outline passes are offset from it.
                PointF point = new PointF(0, 0);
                // This is the unrotated size of the text in this font, for example 300 by 40.
                // Every bitmap size and scale factor below is derived from it.
                SizeF sizeFStrInPixels = g.MeasureString(valueData.Str, valueData.StrFont);
                RectangleF recF = new RectangleF(point, sizeFStrInPixels);
                // GradeModeFromNumber turns the stored GradeDirection number into a
                // LinearGradientMode for the brush.
                System.Drawing.Drawing2D.LinearGradientMode lgm = GradeModeFromNumber(valueData.GradeDirection);

                // The gradient spans the measured text rectangle in text space. The brush is
                // subject to the same world transform as DrawString, so the gradient turns and
                // shrinks with the text in every rotation.
                System.Drawing.Drawing2D.LinearGradientBrush br1 = new System.Drawing.Drawing2D.LinearGradientBrush(recF, strGradeColor1, strGradeColor2, lgm);
                // This scale is used only by case 0; cases 1 to 3 compute their own. Example: a
                // box 200 wide and text 400 wide give 0.5.
                float reSize = strImgBox.Width / sizeFStrInPixels.Width;
                float resultB;
                // This size applies only to the default case. Cases 0 to 3 replace the bitmap with
                // one sized for their orientation.
                Bitmap bm1 = new Bitmap((int)sizeFStrInPixels.Width, (int)(sizeFStrInPixels.Height));
                if (valueData.StrShadowEnabled)
                {
                    // The shadow adds StrShadowDot * 2 to each side. Example: text 100 by 20 with
                    // StrShadowDot 3 gives a 106 by 26 bitmap, and the shadow is drawn at (6, 6),
                    // so it ends at the bitmap's right and bottom edges.
                    bm1 = new Bitmap((int)(sizeFStrInPixels.Width + valueData.StrShadowDot * 2), (int)(sizeFStrInPixels.Height + valueData.StrShadowDot * 2));
                }
                // All four rotate buttons are cleared first so that only the case taken below is
                // highlighted.
                StrRotateButtonReset();
                // The values 0 to 3 select an orientation. Any other value reaches default, which
                // highlights the regular button and shows the initial bitmap with nothing drawn on
                // it.
                switch (number)
                {

                    case 0://回転なしの場合

                        // With no rotation, width and height stay in place. The shadow padding
                        // follows the same rule as above.
                        if (valueData.StrShadowEnabled)
                        {
                            bm1 = new Bitmap((int)(sizeFStrInPixels.Width + valueData.StrShadowDot * 2), (int)(sizeFStrInPixels.Height + valueData.StrShadowDot * 2));
                        }
                        else
                        {
                            bm1 = new Bitmap((int)sizeFStrInPixels.Width, (int)(sizeFStrInPixels.Height));
                        }
                        // The form's Graphics is released before it is replaced by one that draws
                        // into the bitmap.
                        g.Dispose();
                        // Shrinking happens only when the text is wider than the box. The scale is
                        // uniform and the bitmap keeps its unscaled size, so 400 by 40 text in a
                        // 200-wide box is drawn 200 by 20 in the top-left of a 400 by 40 bitmap.
                        if (sizeFStrInPixels.Width > strImgBox.Width)
                        {
                            g = Graphics.FromImage(bm1);
                            g.ScaleTransform(reSize, reSize);

                        }
                        else
                        g = Graphics.FromImage(bm1);
                        // The shadow is drawn first so the outline and fill paint over it. Its
                        // offset is in text space, so in the rotated cases it turns with the text.
                        if (valueData.StrShadowEnabled)
                        {
                            g.DrawString(valueData.Str, valueData.StrFont, strShadowBrush, valueData.StrShadowDot * 2, valueData.StrShadowDot * 2);

                        }
                        // Outlining draws the string eight times in the outline color, shifted 0.3
                        // units toward each side and corner. The fill drawn last at the origin
                        // covers the middle and leaves a thin rim. The offsets are scaled along
                        // with the text.
                        if (valueData.StrFrameEnabled)
                        {
                            g.DrawString(valueData.Str, valueData.StrFont, strFrameBrush, point.X - 0.3f, point.Y);
                            g.DrawString(valueData.Str, valueData.StrFont, strFrameBrush, point.X, point.Y - 0.3f);
                            g.DrawString(valueData.Str, valueData.StrFont, strFrameBrush, point.X + 0.3f, point.Y);
                            g.DrawString(valueData.Str, valueData.StrFont, strFrameBrush, point.X, point.Y + 0.3f);
                            g.DrawString(valueData.Str, valueData.StrFont, strFrameBrush, point.X + 0.3f, point.Y + 0.3f);
                            g.DrawString(valueData.Str, valueData.StrFont, strFrameBrush, point.X - 0.3f, point.Y - 0.3f);
                            g.DrawString(valueData.Str, valueData.StrFont, strFrameBrush, point.X + 0.3f, point.Y - 0.3f);
                            g.DrawString(valueData.Str, valueData.StrFont, strFrameBrush, point.X - 0.3f, point.Y + 0.3f);

                        }
                        // The fill uses either the gradient brush or the solid color brush, never
                        // both.
                        if (valueData.StrGradeEnabled)
                        {
                            g.DrawString(valueData.Str, valueData.StrFont, br1, 0, 0);
                        }
                        else
                        {
                            g.DrawString(valueData.Str, valueData.StrFont, strBrush, 0, 0);
                        }
                        // The highlighted button and the arrow icon index (4 here, 5 to 7 in the
                        // other cases) both show which rotation is current.
                        strRegularButton.BackColor = Color.RosyBrown;
                        ArrowStrImg.Image = imageList32.Images[4];

                        break;

                    // A left turn of 90 degrees swaps the bitmap's width and height, so the text
                    // runs from bottom to top.
                    case 1://左回転９０度の場合

                        if (valueData.StrShadowEnabled)
                        {
                            bm1 = new Bitmap((int)(sizeFStrInPixels.Height + valueData.StrShadowDot * 2), (int)(sizeFStrInPixels.Width + valueData.StrShadowDot * 2));
                        }
                        else
                        {
                            bm1 = new Bitmap((int)sizeFStrInPixels.Height, (int)(sizeFStrInPixels.Width));
                        }
                        // Once turned, the text's width runs along the box's height, so the scale
                        // compares those two. Example: a box 150 high and text 300 wide give
                        // reSize 0.5 and resultB 150, the box height.
                        reSize = strImgBox.Height / sizeFStrInPixels.Width;
                        resultB = sizeFStrInPixels.Width * reSize;
                        // The form Graphics is disposed and replaced by one on the swapped bitmap.
                        // The scaled branch replaces that bitmap and its Graphics again.
                        g.Dispose();
                        g = Graphics.FromImage(bm1);
                        // This test also uses the box height, matching the scale above.
                        if (sizeFStrInPixels.Width > strImgBox.Height)
                        {
                            // The shrunk bitmap is resultB high, that is the box height, and as
                            // wide as the unscaled text height. It carries no shadow padding.
                            bm1 = new Bitmap((int)sizeFStrInPixels.Height, (int)resultB);
                            g.Dispose();
                            g = Graphics.FromImage(bm1);
                            // The transforms are prepended, so a text point is rotated first, then
                            // scaled, then moved. With -90 degrees, (x, y) becomes (s*y, H - s*x).
                            // The text start (0, 0) lands at the bottom-left corner, and with H =
                            // resultB its end lands at the top.
                            g.TranslateTransform(0.0F, bm1.Height);
                            g.ScaleTransform(reSize, reSize);
                        }
                        else
                        {
                            // Unscaled, the same mapping is (y, H - x), where H is the text width
                            // plus any shadow padding.
                            g.TranslateTransform(0.0F, bm1.Height);
                        }
                        // A negative angle turns the text counterclockwise, so it reads upward.
                        g.RotateTransform(-90);

                        // Because these draws come after the transform, the shadow, outline and
                        // fill below all share the same rotation.
                        if (valueData.StrShadowEnabled)
                        {
                            g.DrawString(valueData.Str, valueData.StrFont, strShadowBrush, valueData.StrShadowDot * 2, valueData.StrShadowDot * 2);
                        }
                        if (valueData.StrFrameEnabled)
                        {
                            g.DrawString(valueData.Str, valueData.StrFont, strFrameBrush, point.X - 0.3f, point.Y);
                            g.DrawString(valueData.Str, valueData.StrFont, strFrameBrush, point.X, point.Y - 0.3f);
                            g.DrawString(valueData.Str, valueData.StrFont, strFrameBrush, point.X + 0.3f, point.Y);
                            g.DrawString(valueData.Str, valueData.StrFont, strFrameBrush, point.X, point.Y + 0.3f);
                            g.DrawString(valueData.Str, valueData.StrFont, strFrameBrush, point.X + 0.3f, point.Y + 0.3f);
                            g.DrawString(valueData.Str, valueData.StrFont, strFrameBrush, point.X - 0.3f, point.Y - 0.3f);
                            g.DrawString(valueData.Str, valueData.StrFont, strFrameBrush, point.X + 0.3f, point.Y - 0.3f);
                            g.DrawString(valueData.Str, valueData.StrFont, strFrameBrush, point.X - 0.3f, point.Y + 0.3f);

                        }
                        if (valueData.StrGradeEnabled)
                        {
                            g.DrawString(valueData.Str, valueData.StrFont, br1, 0, 0);
                        }
                        else
                        {
                            g.DrawString(valueData.Str, valueData.StrFont, strBrush, 0, 0);
                        }
                        // The left-rotation button and arrow icon 5 mark this case as current.
                        strLeftButton.BackColor = Color.RosyBrown;
                        ArrowStrImg.Image = imageList32.Images[5];

                        break;

                    // A right turn of 90 degrees also swaps the bitmap's width and height, and the
                    // text runs from top to bottom.
                    case 2://右回転９０度の場合

                        if (valueData.StrShadowEnabled)
                        {
                            bm1 = new Bitmap((int)(sizeFStrInPixels.Height + valueData.StrShadowDot * 2), (int)(sizeFStrInPixels.Width + valueData.StrShadowDot * 2));
                        }
                        else
                        {
                            bm1 = new Bitmap((int)sizeFStrInPixels.Height, (int)(sizeFStrInPixels.Width));
                        }
                        // The scale compares the text width with the box height, the same way as
                        // the left turn.
                        reSize = strImgBox.Height / sizeFStrInPixels.Width;
                        resultB = sizeFStrInPixels.Width * reSize;
                        g.Dispose();
                        g = Graphics.FromImage(bm1);
                        if (sizeFStrInPixels.Width > strImgBox.Height)
                        {
                            // As on the left turn, the shrunk bitmap is the box height high and
                            // the unscaled text height wide, without shadow padding.
                            bm1 = new Bitmap((int)sizeFStrInPixels.Height, (int)resultB);
                            g.Dispose();
                            g = Graphics.FromImage(bm1);
                            // With +90 degrees, a text point (x, y) maps to (W - s*y, s*x). The
                            // text starts at the top-right, and its top edge lies along the
                            // bitmap's right side.
                            g.TranslateTransform(bm1.Width, 0.0F);
                            g.ScaleTransform(reSize, reSize);
                        }
                        else
                        {
                            // Unscaled, the same mapping is (W - y, x), where W is the text height
                            // plus any shadow padding.
                            g.TranslateTransform(bm1.Width, 0.0F);
                        }
                        // A positive angle turns the text clockwise, so it reads downward.
                        g.RotateTransform(90);

                        if (valueData.StrShadowEnabled)
                        {
                            g.DrawString(valueData.Str, valueData.StrFont, strShadowBrush, valueData.StrShadowDot * 2, valueData.StrShadowDot * 2);
                        }
                        if (valueData.StrFrameEnabled)
                        {
                            g.DrawString(valueData.Str, valueData.StrFont, strFrameBrush, point.X - 0.3f, point.Y);
                            g.DrawString(valueData.Str, valueData.StrFont, strFrameBrush, point.X, point.Y - 0.3f);
                            g.DrawString(valueData.Str, valueData.StrFont, strFrameBrush, point.X + 0.3f, point.Y);
                            g.DrawString(valueData.Str, valueData.StrFont, strFrameBrush, point.X, point.Y + 0.3f);
                            g.DrawString(valueData.Str, valueData.StrFont, strFrameBrush, point.X + 0.3f, point.Y + 0.3f);
                            g.DrawString(valueData.Str, valueData.StrFont, strFrameBrush, point.X - 0.3f, point.Y - 0.3f);
                            g.DrawString(valueData.Str, valueData.StrFont, strFrameBrush, point.X + 0.3f, point.Y - 0.3f);
                            g.DrawString(valueData.Str, valueData.StrFont, strFrameBrush, point.X - 0.3f, point.Y + 0.3f);

                        }
                        if (valueData.StrGradeEnabled)
                        {
                            g.DrawString(valueData.Str, valueData.StrFont, br1, 0, 0);
                        }
                        else
                        {
                            g.DrawString(valueData.Str, valueData.StrFont, strBrush, 0, 0);
                        }
                        // The right-rotation button and arrow icon 6 mark this case as current.
                        strRightButton.BackColor = Color.RosyBrown;
                        ArrowStrImg.Image = imageList32.Images[6];

                        break;

                    // A half turn keeps the bitmap's width and height in place and turns the text
                    // upside down.
                    case 3://１８０度回転の場合

                        if (valueData.StrShadowEnabled)
                        {
                            bm1 = new Bitmap((int)(sizeFStrInPixels.Width + valueData.StrShadowDot * 2), (int)(sizeFStrInPixels.Height + valueData.StrShadowDot * 2));
                        }
                        else
                        {
                            bm1 = new Bitmap((int)sizeFStrInPixels.Width, (int)(sizeFStrInPixels.Height));
                        }
                        // The text stays horizontal, so the scale compares the text width with the
                        // box width, as in case 0.
                        reSize = strImgBox.Width / sizeFStrInPixels.Width;
                        resultB = sizeFStrInPixels.Width * reSize;
                        g.Dispose();
                        g = Graphics.FromImage(bm1);
                        if (sizeFStrInPixels.Width > strImgBox.Width)
                        {
                            // The shrunk bitmap is resultB wide, that is the box width, and as
                            // high as the unscaled text height.
                            bm1 = new Bitmap((int)resultB, (int)sizeFStrInPixels.Height);
                            g.Dispose();
                            g = Graphics.FromImage(bm1);
                            // Translating to the bottom-right corner before the 180-degree turn
                            // maps (x, y) to (W - s*x, H - s*y). This keeps the upside-down text
                            // inside the bitmap instead of above and left of it.
                            g.TranslateTransform(bm1.Width, bm1.Height);
                            g.ScaleTransform(reSize, reSize);
                        }
                        else
                        {
                            // Unscaled, the mapping is (W - x, H - y) on the full bitmap,
                            // including any shadow padding.
                            g.TranslateTransform(bm1.Width, bm1.Height);
                        }
                        g.RotateTransform(180);

                        if (valueData.StrShadowEnabled)
                        {
                            g.DrawString(valueData.Str, valueData.StrFont, strShadowBrush, valueData.StrShadowDot * 2, valueData.StrShadowDot * 2);
                        }
                        if (valueData.StrFrameEnabled)
                        {
                            g.DrawString(valueData.Str, valueData.StrFont, strFrameBrush, point.X - 0.3f, point.Y);
                            g.DrawString(valueData.Str, valueData.StrFont, strFrameBrush, point.X, point.Y - 0.3f);
                            g.DrawString(valueData.Str, valueData.StrFont, strFrameBrush, point.X + 0.3f, point.Y);
                            g.DrawString(valueData.Str, valueData.StrFont, strFrameBrush, point.X, point.Y + 0.3f);
                            g.DrawString(valueData.Str, valueData.StrFont, strFrameBrush, point.X + 0.3f, point.Y + 0.3f);
                            g.DrawString(valueData.Str, valueData.StrFont, strFrameBrush, point.X - 0.3f, point.Y - 0.3f);
                            g.DrawString(valueData.Str, valueData.StrFont, strFrameBrush, point.X + 0.3f, point.Y - 0.3f);
                            g.DrawString(valueData.Str, valueData.StrFont, strFrameBrush, point.X - 0.3f, point.Y + 0.3f);

                        }
                        if (valueData.StrGradeEnabled)
                        {
                            g.DrawString(valueData.Str, valueData.StrFont, br1, 0, 0);
                        }
                        else
                        {
                            g.DrawString(valueData.Str, valueData.StrFont, strBrush, 0, 0);
                        }
                        // The down button and arrow icon 7 mark this case as current.
                        strDownButton.BackColor = Color.RosyBrown;
                        ArrowStrImg.Image = imageList32.Images[7];


                        break;

                    // For an unknown rotation, only the regular button and its arrow are set. The
                    // blank initial bitmap is still assigned to strImgBox below.
                    default:
                        strRegularButton.BackColor = Color.RosyBrown;
                        ArrowStrImg.Image = imageList32.Images[4];
                        break;


                }
                // The preview box takes the finished bitmap. Each Graphics replaced above was
                // disposed first; the last one and the brushes are disposed here.
                strImgBox.Image = bm1;
                g.Dispose();
                strBrush.Dispose();
                strFrameBrush.Dispose();
                strShadowBrush.Dispose();
                br1.Dispose();
            }
        }

        /// <summary>
        /// 面の情報から現在値を参照する
        /// </summary>
        private void DivergeOfFaceDataSet()
        {
            // faceNo selects which per-face loader runs. For a value other than the three named
            // faces, nothing is loaded.
            switch (faceNo)
            {
                // Face.All loads from allAreaData through ObjectFromallAreaData.
                case Face.All:
                    ObjectFromallAreaData();
                    break;
                // Face.Left loads from leftAreaData through ObjectFromleftAreaData.
                case Face.Left:
                    ObjectFromleftAreaData();
                    break;
                // Face.Right loads from rightAreaData through ObjectFromrightAreaData.
                case Face.Right:
                    ObjectFromrightAreaData();
                    break;

            }


        }
        /// <summary>
        /// 画像回転を表すボタンの背景色を透明にします
        /// </summary>
        public void PicRotateButtonReset()
        {
            // All four image rotate buttons are cleared so a caller can then mark exactly one as
            // current.
            picRegularButton.BackColor = Color.Transparent;
            picLeftButton.BackColor = Color.Transparent;
            picRightButton.BackColor = Color.Transparent;
            picDownButton.BackColor = Color.Transparent;

        }

        /// <summary>
        /// 画像移動を表すボタンの背景色を透明にします
        /// </summary>
        public void PicMoveButtonReset()
        {
            // All five image move buttons are cleared, including the one named picDownMovrButton.
            picCenterMoveButton.BackColor = Color.Transparent;
            picUpMoveButton.BackColor = Color.Transparent;
            picLeftMoveButton.BackColor = Color.Transparent;
            picRightMoveButton.BackColor = Color.Transparent;
            picDownMovrButton.BackColor = Color.Transparent;

        }

        /// <summary>
        /// 文字列回転を表すボタンの背景色を透明にします
        /// </summary>
        public void StrRotateButtonReset()
        {
            // StrRotateButtonSet calls this before its switch, and each case then marks one of
            // these four buttons RosyBrown.
            strRegularButton.BackColor = Color.Transparent;
            strLeftButton.BackColor = Color.Transparent;
            strRightButton.BackColor = Color.Transparent;
            strDownButton.BackColor = Color.Transparent;

        }

        /// <summary>
        /// 文字列移動を表すボタンの背景色を透明にします
        /// </summary>
        public void StrMoveButtonReset()
        {
            // All five text move buttons are cleared, mirroring PicMoveButtonReset for the text
            // controls.
            strCenterMoveButton.BackColor = Color.Transparent;
            strUpMoveButton.BackColor = Color.Transparent;
            strLeftMoveButton.BackColor = Color.Transparent;
            strRightMoveButton.BackColor = Color.Transparent;
            strDownMoveButton.BackColor = Color.Transparent;

        }
    }
}
