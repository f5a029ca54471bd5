/*
 * Draws an optional white frame with evenly spaced ruled lines on the left and right faces of the
 * mark, and handles the controls that edit those frame settings. Each handler writes into
 * leftAreaData or rightAreaData according to faceCombo, where 1 is the left face, 2 the right and
 * 0 the whole mark. FrameDraw reads that stored data and caps the radius, width and height on
 * local copies so the frame fits its face. When a capped face is the selected one, it pushes the
 * capped value back to the matching control. FrameOn and FrameReset enable or disable the seven
 * frame controls as one group.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace bookMark
{
    public partial class Form1 : Form
    {
        // 枠線の描画メソッド
        private void FrameDraw(Graphics grfx)
        {
            //枠線用ペン
            Pen framePen = new Pen(lineColorPanel.BackColor, 0.1f);
            //枠内の塗りつぶし用ブラシ
            Brush frameBrush = new SolidBrush(Color.White);

            //描画オブジェクト
            GraphicsPath gp = new GraphicsPath();
            //アフィン変換
            Matrix m = new Matrix();
            // The four corner points and the three size values below are shared by both faces. The
            // right-face block overwrites every one of them, so nothing from the left face carries
            // over.
            PointF leftUpPointF = new PointF();
            PointF leftDownPointF = new PointF();
            PointF rightUpPointF = new PointF();
            PointF rightDownPointF = new PointF();
            // These are working copies of the face's stored radius, width and height. Capping them
            // here changes only what is drawn. The stored face data changes only through the
            // control handlers, when a capped value is pushed to a control.
            float framerRadius;
            float framerWidth;
            float framerHeight;

            //左面の枠線を一旦描画する
            if (leftAreaData.frameEnabled)
            {
                //枠線データ
                //全体で一緒やとめんどかったから置きかえた

                //枠の半径
                framerRadius = leftAreaData.frameRadius;
                //枠の幅
                framerWidth = leftAreaData.frameWidth;
                //枠の高さ
                framerHeight = leftAreaData.frameHeight;

                // The radius is capped so the two corner arcs fit across the face with a 10 unit
                // margin; for example, a face 60 wide allows a radius of at most 25. The cap is
                // written back to the shared radius control so the UI shows the value actually
                // drawn, only while this face is the one selected (the control's handler stores
                // into the selected face).
                if (framerRadius * 2 > (leftAreaData.RU.X - leftAreaData.LU.X - 10))
                {
                    // Here the width test did not fire, so this branch checks the radius against
                    // the face height. Because of the else, a radius that is too big for the width
                    // is not also checked against the height.
                    framerRadius = ((leftAreaData.RU.X - leftAreaData.LU.X - 10) / 2);
                    // Setting Value raises RNumericUpDown_ValueChanged when the number changes, so
                    // the capped radius is stored into leftAreaData as well. The capped value must
                    // lie within the control's Minimum and Maximum, or NumericUpDown throws.
                    if (faceCombo.SelectedIndex == 1)
                        rNumericUpDown.Value = (decimal)framerRadius;
                }
                else if (framerRadius * 2 > (leftAreaData.LD.Y - leftAreaData.LU.Y - 10))
                {
                    framerRadius = ((leftAreaData.LD.Y - leftAreaData.LU.Y - 10) / 2);
                    if (faceCombo.SelectedIndex == 1)
                        rNumericUpDown.Value = (decimal)framerRadius;
                }

                // On the left face the width keeps a 5 unit margin. For example, with LU.X 0 and
                // RU.X 60, a width of 58 is cut to 55.
                if (framerWidth > (leftAreaData.RU.X - leftAreaData.LU.X - 5))
                {
                    framerWidth = leftAreaData.RU.X - leftAreaData.LU.X - 5;
                    if (faceCombo.SelectedIndex == 1)
                        widthNumericUpDown.Value = (decimal)framerWidth;
                }
                if (framerHeight > (leftAreaData.LD.Y - leftAreaData.LU.Y - 2.5f - leftAreaData.framePointF.Y))
                {
                    // The frame may reach down to 2.5 above the bottom edge, counted from its start
                    // offset.
                    framerHeight = (leftAreaData.LD.Y - leftAreaData.LU.Y - 2.5f - leftAreaData.framePointF.Y);
                    // This pushes the capped height to the control only while the left face is
                    // selected, so another face's controls are never overwritten.
                    if (faceCombo.SelectedIndex == 1)
                        heightNumericUpDown.Value = (decimal)framerHeight;
                }

                //枠の左上の点
                leftUpPointF.X = (leftAreaData.LU.X) + ((leftAreaData.RU.X - leftAreaData.LU.X - framerWidth) / 2);
                // The frame's top edge is framePointF.Y as stored. The X used is centred between
                // LU and RU rather than framePointF.X. For example, with LU.X 0, RU.X 60 and width
                // 40, the left edge falls at 10 and the right edge at 50.
                leftUpPointF.Y = leftAreaData.framePointF.Y;
                //枠の左下の点
                leftDownPointF.X = leftUpPointF.X;
                // The bottom corners sit framerHeight below the top ones, and the right corners
                // sit framerWidth to the right of the left ones.
                leftDownPointF.Y = leftUpPointF.Y + framerHeight;
                //枠の右上の点
                rightUpPointF.X = leftUpPointF.X + framerWidth;
                rightUpPointF.Y = leftUpPointF.Y;
                //枠の右下の点
                rightDownPointF.X = leftDownPointF.X + framerWidth;
                rightDownPointF.Y = leftDownPointF.Y;

                // With no radius, a plain rectangle is filled white and then outlined, so the
                // outline stays visible over the fill.
                if (framerRadius == 0)
                {
                    grfx.FillRectangle(frameBrush, leftUpPointF.X, leftUpPointF.Y, framerWidth, framerHeight);
                    grfx.DrawRectangle(framePen, leftUpPointF.X, leftUpPointF.Y, framerWidth, framerHeight);
                }
                else
                {
                    // Each corner is a quarter arc inside a square whose side is twice the radius,
                    // placed in that corner. Taken in order top-left, top-right, bottom-right and
                    // bottom-left, the sweeps start at 180, 270, 0 and 90 degrees and go
                    // clockwise. AddArc joins each arc to the one before it with a straight line,
                    // so the top, right and bottom edges appear without extra calls.
                    gp.AddArc(leftUpPointF.X, leftUpPointF.Y, (framerRadius) * 2, (framerRadius) * 2, 180, 90);
                    gp.AddArc(rightUpPointF.X - (framerRadius) * 2, rightUpPointF.Y, (framerRadius) * 2, (framerRadius) * 2, 270, 90);
                    gp.AddArc(rightDownPointF.X - (framerRadius) * 2, rightDownPointF.Y - (framerRadius) * 2, (framerRadius) * 2, (framerRadius) * 2, 0, 90);
                    gp.AddArc(leftDownPointF.X, leftDownPointF.Y - (framerRadius) * 2, (framerRadius) * 2, (framerRadius) * 2, 90, 90);
                    // FillPath treats the open figure as closed, so the whole rounded rectangle is
                    // filled.
                    grfx.FillPath(frameBrush, gp);
                    // DrawPath on the still-open figure leaves out the segment from the last arc
                    // back to the first.
                    grfx.DrawPath(framePen, gp);
                    // This draws the missing left edge, from below the top-left arc down to above
                    // the bottom-left arc. For example, with r 5, Y 20 and height 100, it runs
                    // from 25 to 115.
                    grfx.DrawLine(framePen, leftUpPointF.X, leftUpPointF.Y + framerRadius, leftDownPointF.X, leftDownPointF.Y - framerRadius);
                }

                // CloseFigure runs after the path has already been filled and drawn, so it has no
                // effect on this face; the path is emptied before the right face uses it.
                gp.CloseFigure();

                // Ruled lines are drawn only when a count is set. They are drawn after the frame
                // so they lie on top of its white fill.
                if (leftAreaData.keiCount > 0)
                {
                    //計算用で、keiCountを1加えた
                    int calCount = leftAreaData.keiCount + 1;
                    // The line colour is rebuilt from the R, G and B stored on the face, which
                    // lineColorButton_Click sets.
                    Color lineColor = Color.FromArgb(leftAreaData.keiColor_R, leftAreaData.keiColor_G, leftAreaData.keiColor_B);
                    Pen leftKeiPen = new Pen(lineColor, 0.1f);

                    // Pen starts as a solid line, so any keiLine value other than 0 to 2 also
                    // draws solid.
                    switch (leftAreaData.keiLine)
                    {
                        case 0:
                            //実線
                            leftKeiPen.DashStyle = DashStyle.Solid;
                            break;
                        case 1:
                            //ドット線
                            leftKeiPen.DashStyle = DashStyle.Dot;
                            break;
                        case 2:
                            //破線
                            leftKeiPen.DashStyle = DashStyle.Dash;
                            break;
                    }

                    //枠線内の線引き用総座標
                    PointF startPointF = new PointF(0, 0);
                    // The Y of each line is set inside the loop, while X stays fixed at 2 units
                    // inside each side of the frame.
                    PointF endPointF = new PointF(0, 0);
                    float keiSize;
                    // Dividing the height by count plus one places the lines evenly with equal
                    // gaps at top and bottom. For example, a height of 100 with 4 lines gives a
                    // spacing of 20, so lines fall at 20, 40, 60 and 80 below the top.
                    keiSize = framerHeight / calCount;
                    if (keiSize < 2)
                    {
                        // The spacing never drops below 2. For example, a height of 10 with 9
                        // lines would give 1, so it uses 2 instead, and the lines fall at 2 to 18
                        // below the top even though the frame is only 10 high.
                        keiSize = 2;
                    }
                    startPointF.X = leftUpPointF.X + 2;
                    endPointF.X = rightUpPointF.X - 2;
                    for (int i = 0; i < leftAreaData.keiCount; i++)
                    {
                        // Line i sits (i + 1) spacings below the frame top, so the first line is
                        // one spacing down and never on the top edge.
                        startPointF.Y = leftUpPointF.Y + keiSize * (i + 1);
                        endPointF.Y = startPointF.Y;
                        grfx.DrawLine(leftKeiPen, startPointF, endPointF);
                    }
                    // Each face creates and disposes its own ruled-line pen, separate from
                    // framePen.
                    leftKeiPen.Dispose();
                }
            }

            // The right face repeats the left face's steps with its own data and faceCombo index
            // 2. It keeps a 10 unit width margin instead of 5, and caps the height at the face
            // height minus 10 without counting the start offset.
            if (rightAreaData.frameEnabled == true)
            {
                //枠線データ
                //全体で一緒やとめんどかったから置きかえた

                //枠の半径
                framerRadius = rightAreaData.frameRadius;
                //枠の幅
                framerWidth = rightAreaData.frameWidth;
                //枠の高さ
                framerHeight = rightAreaData.frameHeight;

                if (framerRadius * 2 > (rightAreaData.RU.X - rightAreaData.LU.X - 10))
                {
                    // Example: with LU.X 60 and RU.X 120, the width test allows a radius of at
                    // most 25.
                    framerRadius = ((rightAreaData.RU.X - rightAreaData.LU.X - 10) / 2);
                    // The capped radius is pushed to the control only while the right face is
                    // selected.
                    if (faceCombo.SelectedIndex == 2)
                        rNumericUpDown.Value = (decimal)framerRadius;
                }
                else if (framerRadius * 2 > (rightAreaData.LD.Y - rightAreaData.LU.Y - 10))
                {
                    framerRadius = ((rightAreaData.LD.Y - rightAreaData.LU.Y - 10) / 2);
                    if (faceCombo.SelectedIndex == 2)
                        rNumericUpDown.Value = (decimal)framerRadius;
                }

                if (framerWidth > (rightAreaData.RU.X - rightAreaData.LU.X - 10))
                {
                    // Example: with LU.X 60 and RU.X 120, a width of 55 is cut to 50.
                    framerWidth = rightAreaData.RU.X - rightAreaData.LU.X - 10;
                    if (faceCombo.SelectedIndex == 2)
                        widthNumericUpDown.Value = (decimal)framerWidth;
                }
                if (framerHeight > (rightAreaData.LD.Y - rightAreaData.LU.Y - 10))
                {
                    // Unlike the left face, this cap ignores framePointF.Y. A frame that starts
                    // low can therefore still be as tall as the face minus 10.
                    framerHeight = (rightAreaData.LD.Y - rightAreaData.LU.Y - 10);
                    if (faceCombo.SelectedIndex == 2)
                        heightNumericUpDown.Value = (decimal)framerHeight;
                }

                //枠の左上の点
                leftUpPointF.X = (rightAreaData.LU.X) + ((rightAreaData.RU.X - rightAreaData.LU.X - framerWidth) / 2);
                // The frame is centred horizontally between the right face's edges, and its top
                // comes from the right face's stored start Y.
                leftUpPointF.Y = rightAreaData.framePointF.Y;
                //枠の左下の点
                leftDownPointF.X = leftUpPointF.X;
                leftDownPointF.Y = leftUpPointF.Y + framerHeight;
                //枠の右上の点
                rightUpPointF.X = leftUpPointF.X + framerWidth;
                rightUpPointF.Y = leftUpPointF.Y;
                //枠の右下の点
                rightDownPointF.X = leftDownPointF.X + framerWidth;
                rightDownPointF.Y = leftDownPointF.Y;

                if (framerRadius == 0)
                {
                    grfx.FillRectangle(frameBrush, leftUpPointF.X, leftUpPointF.Y, framerWidth, framerHeight);
                    grfx.DrawRectangle(framePen, leftUpPointF.X, leftUpPointF.Y, framerWidth, framerHeight);
                }
                else
                {
                    // The path still holds the left face's arcs, so it is emptied before the right
                    // face's arcs are added. The rectangle branch does not use the path.
                    gp.Reset();
                    gp.AddArc(leftUpPointF.X, leftUpPointF.Y, (framerRadius) * 2, (framerRadius) * 2, 180, 90);
                    gp.AddArc(rightUpPointF.X - (framerRadius) * 2, rightUpPointF.Y, (framerRadius) * 2, (framerRadius) * 2, 270, 90);
                    gp.AddArc(rightDownPointF.X - (framerRadius) * 2, rightDownPointF.Y - (framerRadius) * 2, (framerRadius) * 2, (framerRadius) * 2, 0, 90);
                    gp.AddArc(leftDownPointF.X, leftDownPointF.Y - (framerRadius) * 2, (framerRadius) * 2, (framerRadius) * 2, 90, 90);
                    grfx.FillPath(frameBrush, gp);
                    grfx.DrawPath(framePen, gp);
                    // This draws the left edge that DrawPath leaves out on the open figure, as on
                    // the left face.
                    grfx.DrawLine(framePen, leftUpPointF.X, leftUpPointF.Y + framerRadius, leftDownPointF.X, leftDownPointF.Y - framerRadius);
                }

                // Like the left face, this runs after fill and draw, so it changes nothing on
                // screen.
                gp.CloseFigure();

                if (rightAreaData.keiCount > 0)
                {
                    //計算用で、keiCountを1加えた
                    int calCount = rightAreaData.keiCount + 1;

                    // The right face keeps its own ruled-line colour, separate from the left.
                    Color lineColor = Color.FromArgb(rightAreaData.keiColor_R, rightAreaData.keiColor_G, rightAreaData.keiColor_B);
                    Pen rightKeiPen = new Pen(lineColor, 0.1f);

                    switch (rightAreaData.keiLine)
                    {
                        case 0:
                            //実線
                            rightKeiPen.DashStyle = DashStyle.Solid;
                            break;
                        case 1:
                            //ドット線
                            rightKeiPen.DashStyle = DashStyle.Dot;
                            break;
                        case 2:
                            //破線
                            rightKeiPen.DashStyle = DashStyle.Dash;
                            break;
                    }

                    //枠線内の線引き用総座標
                    PointF startPointF = new PointF(0, 0);
                    PointF endPointF = new PointF(0, 0);
                    float keiSize;
                    // The same spacing rule as the left face applies: the height divided by count
                    // plus one, with a floor of 2.
                    keiSize = framerHeight / calCount;
                    if (keiSize < 2)
                    {
                        keiSize = 2;
                    }
                    startPointF.X = leftUpPointF.X + 2;
                    endPointF.X = rightUpPointF.X - 2;
                    for (int i = 0; i < rightAreaData.keiCount; i++)
                    {
                        startPointF.Y = leftUpPointF.Y + keiSize * (i + 1);
                        endPointF.Y = startPointF.Y;
                        grfx.DrawLine(rightKeiPen, startPointF, endPointF);
                    }
                    // The right face's line pen is released as soon as its lines are drawn.
                    rightKeiPen.Dispose();
                }
            }

            // The pen, brush, path and matrix created in this method are released here.
            framePen.Dispose();
            frameBrush.Dispose();
            gp.Dispose();
            m.Dispose();
        }

        /// <summary>
        /// 枠線のオンチェック時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void whiteFrameCheck_Click(object sender, EventArgs e)
        {
            //枠線のオンオフ

            //左右面の枠線Flagを立ち上げた時
            if (whiteFrameCheck.Checked == true)
            {
                // Turning the frame on sets only the flag of the selected face.
                if (faceCombo.SelectedIndex == 1)
                {
                    leftAreaData.frameEnabled = true;
                }

                if (faceCombo.SelectedIndex == 2)
                {
                    rightAreaData.frameEnabled = true;
                }

                // FrameOn runs before the whole-mark check, so for index 0 the controls are
                // enabled and then disabled again just below.
                FrameOn();

                //全体選択した時に枠線Flagを塞ぐ
                if (faceCombo.SelectedIndex == 0)
                {
                    // On the whole-mark face the box cannot stay checked. The tick is removed, the
                    // whole-mark flag is cleared and the controls are disabled again.
                    whiteFrameCheck.Checked = false;
                    allAreaData.frameEnabled = false;
                    FrameReset();
                }
                return;
            }

            // Unchecking clears the frameEnabled flag of the current face and disables the controls.
            if (faceCombo.SelectedIndex == 1)
            {
                // On the whole-mark face no flag is changed here, and only the controls are
                // disabled.
                leftAreaData.frameEnabled = false;
            }

            if (faceCombo.SelectedIndex == 2)
            {
                rightAreaData.frameEnabled = false;
            }
            FrameReset();
        }

        /// <summary>
        /// This stores the frame's start point for the selected face. FrameDraw reads only its Y.
        /// </summary>
        private void PointNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            //起点X座標指定

            if (faceCombo.SelectedIndex == 1)
            {
                // X centres the frame within one mark width and adds 5. For example, with a mark
                // width of 50 and a frame width of 30, X is 15.
                leftAreaData.framePointF.X = (markData.width - leftAreaData.frameWidth) / 2 + 5;
                leftAreaData.framePointF.Y = (float)pointNumericUpDown.Value;
            }

            if (faceCombo.SelectedIndex == 2)
            {
                // The right face adds one mark width. With the same numbers as the left example, X
                // is 65.
                rightAreaData.framePointF.X = (markData.width - rightAreaData.frameWidth) / 2 + 5 + markData.width;
                rightAreaData.framePointF.Y = (float)pointNumericUpDown.Value;
            }
        }

        /// <summary>
        /// This stores the corner radius for the selected face and caps it at half the stored frame
        /// width, so the two corner arcs never overlap across the top.
        /// </summary>
        private void RNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            //角丸半径指定

            if (faceCombo.SelectedIndex == 1)
            {
                // The decimal from the control is cut to an int, so a value of 7.8 is stored as 7.
                leftAreaData.frameRadius = (int)rNumericUpDown.Value;

                //直径非幅事故処理
                if (leftAreaData.frameRadius * 2 > leftAreaData.frameWidth)
                {
                    // Example: with a frame width of 30, a radius of 20 gives a diameter of 40,
                    // which exceeds 30, so the radius becomes 15.
                    leftAreaData.frameRadius = (leftAreaData.frameWidth) / 2;
                }
            }

            if (faceCombo.SelectedIndex == 2)
            {
                rightAreaData.frameRadius = (int)rNumericUpDown.Value;

                //直径非幅事故処理
                if (rightAreaData.frameRadius * 2 > rightAreaData.frameWidth)
                {
                    rightAreaData.frameRadius = (rightAreaData.frameWidth) / 2;
                }
            }
        }

        /// <summary>
        /// This stores the frame width for the selected face and caps it at the mark width minus 5.
        /// </summary>
        private void WidthNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            //枠線の幅指定

            if (faceCombo.SelectedIndex == 1)
            {
                leftAreaData.frameWidth = (int)widthNumericUpDown.Value;

                //事故処理
                if (leftAreaData.frameWidth >= markData.width - 5)
                {
                    // Example: with a mark width of 50, any entry of 45 or more is stored as 45.
                    leftAreaData.frameWidth = (int)(markData.width - 5);
                }
            }

            if (faceCombo.SelectedIndex == 2)
            {
                rightAreaData.frameWidth = (int)widthNumericUpDown.Value;

                //事故処理
                if (rightAreaData.frameWidth >= markData.width - 5)
                {
                    rightAreaData.frameWidth = (int)(markData.width - 5);
                }
            }
        }

        /// <summary>
        /// This stores the frame height for the selected face. It uses the start Y already stored,
        /// so the frame's bottom stays above the mark height.
        /// </summary>
        private void HeightNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            //枠線の高さ指定

            if (faceCombo.SelectedIndex == 1)
            {
                leftAreaData.frameHeight = (int)heightNumericUpDown.Value;

                //事故処理
                if (leftAreaData.frameHeight + leftAreaData.framePointF.Y >= markData.height)
                {
                    // Example: with a mark height of 150 and a start Y of 20, an entry of 140
                    // reaches 160, which is at least 150, so the height is stored as 125.
                    leftAreaData.frameHeight = (int)(markData.height - leftAreaData.framePointF.Y - 5);
                }
            }

            if (faceCombo.SelectedIndex == 2)
            {
                rightAreaData.frameHeight = (int)heightNumericUpDown.Value;

                //事故処理
                if (rightAreaData.frameHeight + rightAreaData.framePointF.Y >= markData.height)
                {
                    rightAreaData.frameHeight = (int)(markData.height - rightAreaData.framePointF.Y - 5);
                }
            }
        }

        /// <summary>
        /// This stores the number of ruled lines for the selected face. FrameDraw draws none when
        /// the count is 0.
        /// </summary>
        private void keiCountNumeric_ValueChanged(object sender, EventArgs e)
        {
            //罫線の量指定

            if (faceCombo.SelectedIndex == 1)
            {
                leftAreaData.keiCount = (int)keiCountNumeric.Value;
            }

            if (faceCombo.SelectedIndex == 2)
            {
                rightAreaData.keiCount = (int)keiCountNumeric.Value;
            }
        }

        /// <summary>
        /// The list index is stored as is. FrameDraw reads 0 as solid, 1 as dotted and 2 as dashed.
        /// </summary>
        private void lineListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            //罫線の線の種類配置

            if (faceCombo.SelectedIndex == 1)
            {
                leftAreaData.keiLine = lineListBox.SelectedIndex;
            }

            if (faceCombo.SelectedIndex == 2)
            {
                rightAreaData.keiLine = lineListBox.SelectedIndex;
            }
        }

        /// <summary>
        /// The dialog opens with keiColorPanel's colour as its starting choice.
        /// </summary>
        private void lineColorButton_Click(object sender, EventArgs e)
        {
            //罫線の色選択と色データ保存

            colorDialog.Color = keiColorPanel.BackColor;

            //「OK」ボタンがクリックされたとき、選択された色を表示する
            DialogResult dr = colorDialog.ShowDialog();
            // Cancel leaves the face data unchanged. The whole-mark face stores nothing even on
            // OK.
            if (dr == DialogResult.OK)
            {
                //前景色を保存
                if (faceCombo.SelectedIndex == 1)
                {
                    leftAreaData.keiColor_R = colorDialog.Color.R;
                    leftAreaData.keiColor_G = colorDialog.Color.G;
                    leftAreaData.keiColor_B = colorDialog.Color.B;
                    // After the colour is stored, this calls ObjectFromleftAreaData for the left
                    // face. Unlike the gradient swap, no DrawMark follows here.
                    ObjectFromleftAreaData();
                }

                if (faceCombo.SelectedIndex == 2)
                {
                    rightAreaData.keiColor_R = colorDialog.Color.R;
                    rightAreaData.keiColor_G = colorDialog.Color.G;
                    rightAreaData.keiColor_B = colorDialog.Color.B;
                    ObjectFromrightAreaData();
                }
            }
        }

        /// <summary>
        /// 枠線設定ボムのリセット時処理
        /// </summary>
        private void FrameReset()
        {
            // This is the counterpart of FrameOn and acts on the same seven controls, so the two
            // must be kept in step if a frame control is added.
            pointNumericUpDown.Enabled = false;
            rNumericUpDown.Enabled = false;
            widthNumericUpDown.Enabled = false;
            heightNumericUpDown.Enabled = false;
            keiCountNumeric.Enabled = false;
            lineListBox.Enabled = false;
            lineColorButton.Enabled = false;
        }

        /// <summary>
        /// オンチェック時の設定ボムのオン
        /// </summary>
        private void FrameOn()
        {
            // This enables every control that FrameReset disables.
            pointNumericUpDown.Enabled = true;
            rNumericUpDown.Enabled = true;
            widthNumericUpDown.Enabled = true;
            heightNumericUpDown.Enabled = true;
            keiCountNumeric.Enabled = true;
            lineListBox.Enabled = true;
            lineColorButton.Enabled = true;
        }

        /// <summary>
        /// This swaps the two gradient colour panels, then stores both colours into the selected
        /// face's data and redraws.
        /// </summary>
        private void strGradeChengeButton_Click(object sender, EventArgs e)
        {
            //背景色のパネルを入れ替える
            Color color = strGradetionColor1Panel.BackColor;
            // The first colour is held in a local variable before it is overwritten, so the three
            // steps make a true swap.
            strGradetionColor1Panel.BackColor = strGradetionColor2Panel.BackColor;
            strGradetionColor2Panel.BackColor = color;

            // All three faces, including the whole mark, are handled here. Any other index stores
            // nothing, but DrawMark still runs.
            switch (faceCombo.SelectedIndex)
            {
                case 0:
                    // strComboBox index 0 selects the T-prefixed colour fields, and any other
                    // index selects the plain ones. Both colours are written each time.
                    if (strComboBox.SelectedIndex == 0)
                    {
                        allAreaData.TStrGradeColor1Panel_R = strGradetionColor1Panel.BackColor.R;
                        allAreaData.TStrGradeColor1Panel_G = strGradetionColor1Panel.BackColor.G;
                        allAreaData.TStrGradeColor1Panel_B = strGradetionColor1Panel.BackColor.B;

                        allAreaData.TStrGradeColor2Panel_R = strGradetionColor2Panel.BackColor.R;
                        allAreaData.TStrGradeColor2Panel_G = strGradetionColor2Panel.BackColor.G;
                        allAreaData.TStrGradeColor2Panel_B = strGradetionColor2Panel.BackColor.B;
                    }
                    else
                    {
                        allAreaData.StrGradeColor1Panel_R = strGradetionColor1Panel.BackColor.R;
                        allAreaData.StrGradeColor1Panel_G = strGradetionColor1Panel.BackColor.G;
                        allAreaData.StrGradeColor1Panel_B = strGradetionColor1Panel.BackColor.B;

                        allAreaData.StrGradeColor2Panel_R = strGradetionColor2Panel.BackColor.R;
                        allAreaData.StrGradeColor2Panel_G = strGradetionColor2Panel.BackColor.G;
                        allAreaData.StrGradeColor2Panel_B = strGradetionColor2Panel.BackColor.B;
                    }

                    // After the swapped colours are stored, this calls ObjectFromallAreaData for
                    // the whole-mark data.
                    ObjectFromallAreaData();
                    break;

                case 1:
                    if (strComboBox.SelectedIndex == 0)
                    {
                        leftAreaData.TStrGradeColor1Panel_R = strGradetionColor1Panel.BackColor.R;
                        leftAreaData.TStrGradeColor1Panel_G = strGradetionColor1Panel.BackColor.G;
                        leftAreaData.TStrGradeColor1Panel_B = strGradetionColor1Panel.BackColor.B;

                        leftAreaData.TStrGradeColor2Panel_R = strGradetionColor2Panel.BackColor.R;
                        leftAreaData.TStrGradeColor2Panel_G = strGradetionColor2Panel.BackColor.G;
                        leftAreaData.TStrGradeColor2Panel_B = strGradetionColor2Panel.BackColor.B;
                    }
                    else
                    {
                        leftAreaData.StrGradeColor1Panel_R = strGradetionColor1Panel.BackColor.R;
                        leftAreaData.StrGradeColor1Panel_G = strGradetionColor1Panel.BackColor.G;
                        leftAreaData.StrGradeColor1Panel_B = strGradetionColor1Panel.BackColor.B;

                        leftAreaData.StrGradeColor2Panel_R = strGradetionColor2Panel.BackColor.R;
                        leftAreaData.StrGradeColor2Panel_G = strGradetionColor2Panel.BackColor.G;
                        leftAreaData.StrGradeColor2Panel_B = strGradetionColor2Panel.BackColor.B;
                    }

                    ObjectFromleftAreaData();
                    break;

                case 2:
                    if (strComboBox.SelectedIndex == 0)
                    {
                        rightAreaData.TStrGradeColor1Panel_R = strGradetionColor1Panel.BackColor.R;
                        rightAreaData.TStrGradeColor1Panel_G = strGradetionColor1Panel.BackColor.G;
                        rightAreaData.TStrGradeColor1Panel_B = strGradetionColor1Panel.BackColor.B;

                        rightAreaData.TStrGradeColor2Panel_R = strGradetionColor2Panel.BackColor.R;
                        rightAreaData.TStrGradeColor2Panel_G = strGradetionColor2Panel.BackColor.G;
                        rightAreaData.TStrGradeColor2Panel_B = strGradetionColor2Panel.BackColor.B;
                    }
                    else
                    {
                        rightAreaData.StrGradeColor1Panel_R = strGradetionColor1Panel.BackColor.R;
                        rightAreaData.StrGradeColor1Panel_G = strGradetionColor1Panel.BackColor.G;
                        rightAreaData.StrGradeColor1Panel_B = strGradetionColor1Panel.BackColor.B;

                        rightAreaData.StrGradeColor2Panel_R = strGradetionColor2Panel.BackColor.R;
                        rightAreaData.StrGradeColor2Panel_G = strGradetionColor2Panel.BackColor.G;
                        rightAreaData.StrGradeColor2Panel_B = strGradetionColor2Panel.BackColor.B;
                    }

                    ObjectFromrightAreaData();
                    break;
            }

            // This redraws the mark after the swap, whichever face was selected.
            DrawMark();
        }

        #region

        /// <summary>
        /// 使用中のコンポーネントに後処理を実行します。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, and only when the
            // container exists.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The base Form releases its own resources in both cases.
            base.Dispose(disposing);
        }

        #endregion
    }
}
