/*
 * Renders the bookmark design into a new bitmap, working in millimetres, and puts the result in
 * drawShowBox. DrawMark first makes sure a fill mode is checked and calls ObjectFromSioriData. It
 * then derives the outline from markData.width and markData.height and writes the corner and fold
 * points of the whole face and of each half into allAreaData, leftAreaData and rightAreaData.
 * Painting runs as layers: background (solid, per-half gradient or tiled texture), optional
 * pictures for the whole face and each half, then two text blocks and an optional frame for each
 * of those three areas, selected in turn through the shared valueData field. Hole shapes, dotted
 * lines, the outline and two circles go on last. Finally the picture is copied into a second
 * bitmap shifted by printX and printY, which replaces the displayed image, and printDocument's
 * margins are set from the same offsets.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System;



namespace bookMark
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Each call creates a fresh bitmap and fresh brushes and rewrites the corner points of all
        /// three areas before any of them are read. The regions below follow the paint order, so a
        /// later region covers an earlier one wherever they overlap: background first, then
        /// pictures, then text and frames, then holes, lines and outline.
        /// </summary>
        public void DrawMark()
        {
            //どのモードも設定されていない場合は単色モードに設定
            if (paintCheckBox.Checked == false && patternCheckBox.Checked == false && gradetionCheckBox.Checked == false)
            {
                paintCheckBox.Checked = true;
            }
            // This runs after the mode check and before any markData or area field is read. Every
            // size, flag, colour and position used below comes from those fields.
            ObjectFromSioriData();
            // These two millimetre sizes only size the canvas, each with 20 mm added. The bookmark
            // shape itself is built from markData.width and markData.height, not from these
            // values.
            int mH = 148; //しおり全体の高さ
            int mW = 100; //しおり全体の幅
            #region "変数宣言/座標計算"
            //しおりの表示
            int imgW;
            // Pixel height of whichever picture is being placed. Each picture block reuses this
            // and divides it by the image's own vertical resolution to get inches.
            int imgH;
            // Space a picture must fit into: two panel widths by the height for the whole face, or
            // one panel width by the height for either half. Only its Width and Height are read,
            // because its origin stays at zero.
            RectangleF imgArea;
            SizeF imgSize;
            // Scale that fits a picture inside imgArea while keeping its proportions; the
            // whole-face block below works one example through.
            float ratio;
            // Destination for the three-point DrawImage overload: where the picture's upper-left,
            // upper-right and lower-left corners land. Choosing which area corners go into which
            // slot is how the rotated branches turn the picture.
            PointF[] rotatePoints = new PointF[3];
            // Fifteen outline points: the top edge across both panels, a 5 mm strip with slanted
            // ends beyond the right panel, and a small tab halfway down the left edge. The points
            // are filled, outlined and partly reused for the hole drawing at the end.
            PointF[] markPoints = new PointF[15];
            // Scratch polygon used twice near the end: first for the right strip, then with all
            // eight slots for the left-edge tab.
            PointF[] frame = new PointF[8];
            // Eight points of a small shape beside the right strip. It is only outlined with
            // DrawPolygon; nothing here fills it.
            PointF[] hole = new PointF[8];
            //範囲記憶用座標記憶変数
            allAreaData.LU = new PointF();
            // Each corner reset here is overwritten from markPoints and markData in the coordinate
            // section below before anything reads it.
            allAreaData.RU = new PointF();
            allAreaData.CU = new PointF();
            allAreaData.LD = new PointF();
            allAreaData.RD = new PointF();
            allAreaData.CD = new PointF();
            leftAreaData.LU = new PointF();
            leftAreaData.RU = new PointF();
            leftAreaData.CU = new PointF();
            leftAreaData.LD = new PointF();
            leftAreaData.RD = new PointF();
            leftAreaData.CD = new PointF();
            rightAreaData.LU = new PointF();
            rightAreaData.RU = new PointF();
            rightAreaData.CU = new PointF();
            rightAreaData.LD = new PointF();
            rightAreaData.RD = new PointF();
            rightAreaData.CD = new PointF();
            // Single anchor point shared by the text blocks and by the label near the right edge.
            // Each user assigns it before reading it.
            PointF pointD;
            //ブラシなどオブジェクトの作成
            Font fnt = new Font("MS UIGothic", 7);
            // Background brush. It starts as a solid in colorPanel's colour, and the gradient and
            // pattern branches replace it before their later fills.
            Brush btb = new SolidBrush(colorPanel.BackColor);
            HatchBrush hb = new HatchBrush(HatchStyle.Wave, patternColor1Panel.BackColor, patternColor2Panel.BackColor);
            Brush mb = new SolidBrush(Color.Black);
            Brush strb = new SolidBrush(strColorPanel.BackColor);
            Brush shadowb = new SolidBrush(shadowColorPanel.BackColor);
            Brush frameb = new SolidBrush(frameColorPanel.BackColor);
            Brush wb = new SolidBrush(Color.White);
            LinearGradientMode gradetionMode;
            // Pen widths are in world units, and PageUnit is switched to millimetres before any
            // drawing. This outline pen and the dotted pen below are therefore 0.1 mm wide.
            Pen mp = new Pen(lineColorPanel.BackColor, 0.1f)
            {
                DashStyle = DashStyle.Solid
            }; //輪郭線
            // Dotted pen for the fold line between the panels, for the line where the right panel
            // meets the strip, and for the line that closes the left tab.
            Pen sp = new Pen(bendColorPanel.BackColor, 0.1f)
            {
                DashStyle = DashStyle.Dot
            };
            #endregion
            // This form Graphics is used only to read the screen DPI for sizing the display box
            // and the bitmap. It is released once the bitmap exists.
            Graphics g = CreateGraphics(); //Formからグラフィックスオブジェクトを作成
            #region "表示＆印刷の初期化"
            // Converts millimetres to pixels as mm × DPI ÷ 25.4. At 96 DPI the 120 mm width gives
            // 120 × 96 ÷ 25.4 = 453.5, truncated to 453 px. The 168 mm height gives 634 px in the
            // next line.
            drawShowBox.Width = (int)((mW + 20) * g.DpiX / 25.4f);
            drawShowBox.Height = (int)((mH + 20) * g.DpiY / 25.4f);

            GridDraw(); //グリッド描画
            // The bitmap has the same pixel size as the box. The Graphics argument takes its
            // resolution from the screen, and the next line replaces that resolution.
            Bitmap markBitmap = new Bitmap((int)((mW + 20) * g.DpiX / 25.4f), (int)((mH + 20) * g.DpiY / 25.4f), g);
            // Fixing the resolution at 100 DPI makes one millimetre of drawing cover 100 ÷ 25.4 ≈
            // 3.94 px, whatever the screen DPI is. With the 453 px width from a 96 DPI screen, the
            // canvas is 453 × 25.4 ÷ 100 ≈ 115 mm wide in drawing units, not 120 mm.
            markBitmap.SetResolution(100f, 100f);
            // Releases the image left by the previous call, which is that call's shifted print
            // copy, before the box takes the new bitmap. On a first call Image is null, and the ?.
            // operator skips the call.
            drawShowBox.Image?.Dispose(); //前回描画したBitmapを解放する
            // The box must hold the new bitmap before g is rebuilt, because g below is created
            // from drawShowBox.Image, which is now markBitmap.
            drawShowBox.Image = markBitmap; //PictureBoxに作成したBitmapオブジェクトを渡す
            // From this line g draws into the bitmap, not onto the form. Every later drawing call,
            // and the DPI read at the end, refers to the bitmap. The form's Graphics is released
            // first.
            g.Dispose();
            g = Graphics.FromImage(drawShowBox.Image); //作成したBitmapのグラフィックスオブジェクトを表示領域から取得
            // Paints the whole bitmap in clearColor, so the margins around the bookmark shape
            // start in that colour before anything else is drawn.
            g.Clear(clearColor);
            #endregion
            // From here on, every coordinate, size and pen width given to g is in millimetres.
            // PageScale 1 adds no further scaling.
            g.PageUnit = GraphicsUnit.Millimeter; //座標系をmmに変更
            g.PageScale = 1f;
            #region "しおりモデルの描画条件"
            //基礎モデルの座標定義
            markPoints[0] = new PointF(5, 0);
            // The top edge spans two panels, each markData.width wide, starting 5 mm from the
            // left. With width 45 and height 140 the outline runs (5,0) → (95,0) → (95,10) →
            // (100,15) → (100,135) → (95,140) → (5,140), which gives a 5 mm strip beyond x = 95
            // with slanted ends.
            markPoints[1] = new PointF(markData.width * 2 + 5, 0);
            markPoints[2] = new PointF(markPoints[1].X, markPoints[1].Y + 10);
            markPoints[3] = new PointF(markPoints[2].X + 5, markPoints[2].Y + 5);
            markPoints[4] = new PointF(markPoints[3].X, markPoints[1].Y + markData.height - 5);
            markPoints[5] = new PointF(markPoints[1].X, markPoints[1].Y + markData.height);
            markPoints[6] = new PointF(markPoints[0].X, markPoints[0].Y + markData.height);
            // Points 7 to 14 go up the left edge around a small tab centred at half the height.
            // With height 140 they are (5,73), (4,73), (4,75), (0,73), (0,67), (4,65), (4,67) and
            // (5,67). The polygon then closes back to (5,0). The tab lies left of the panels,
            // between x = 0 and x = 5.
            markPoints[7] = new PointF(markPoints[0].X, markData.height / 2 + 3);
            markPoints[8] = new PointF(markPoints[7].X - 1, markPoints[7].Y);
            markPoints[9] = new PointF(markPoints[8].X, markPoints[7].Y + 2);
            markPoints[10] = new PointF(0, markPoints[7].Y);
            markPoints[11] = new PointF(0, markPoints[7].Y - 6);
            markPoints[12] = new PointF(markPoints[8].X, markPoints[9].Y - 10);
            markPoints[13] = new PointF(markPoints[8].X, markPoints[8].Y - 6);
            markPoints[14] = new PointF(markPoints[0].X, markPoints[13].Y);
            //allAreaDataの座標定義
            allAreaData.LU = markPoints[0];
            // The whole face is both panels together: x from 5 to 5 + 2 × width, y from 0 to
            // height.
            allAreaData.RU = markPoints[1];
            allAreaData.LD = markPoints[6];
            allAreaData.RD = markPoints[5];
            // CU and CD mark the fold between the panels at x = width + 5, which is 50 with width
            // 45.
            allAreaData.CU = new PointF(markData.width + 5, 0);
            allAreaData.CD = new PointF(markData.width + 5, markData.height);
            //leftAreaDataの座標定義
            leftAreaData.LU = markPoints[0];
            // The left half shares LU and LD with the whole face and ends at the fold. With width
            // 45 it covers x 5 to 50.
            leftAreaData.RU = allAreaData.CU;
            leftAreaData.LD = markPoints[6];
            leftAreaData.RD = allAreaData.CD;
            leftAreaData.CU = new PointF(markData.width + 5, 0);
            leftAreaData.CD = new PointF(markData.width + 5, markData.height);
            //rightAreaDataの座標定義
            rightAreaData.LU = leftAreaData.RU;
            // The right half starts at the fold and ends at markPoints[1] and [5], before the
            // strip. With width 45 it covers x 50 to 95. All three areas get the same CU and CD,
            // even though for a half the fold is an edge.
            rightAreaData.RU = markPoints[1];
            rightAreaData.LD = leftAreaData.RD;
            rightAreaData.RD = markPoints[5];
            rightAreaData.CU = new PointF(markData.width + 5, 0);
            rightAreaData.CD = new PointF(markData.width + 5, markData.height);
            //単色モードかグラデーションモードか
            if (markData.patternEnabled == false)
            {
                // patternEnabled is tested first, so the pattern branch wins when it and
                // gradeEnabled are both set.
                if (markData.gradeEnabled == false) //単色モード
                {
                    // One solid fill covers the panels, the right strip and the left tab alike.
                    g.FillPolygon(btb, markPoints);
                }
                else //グラデーションモード
                {
                    // This is the left half's box. LinearGradientBrush tiles outside its rectangle
                    // by default, so when directions 0 and 1 reuse this box for the right half,
                    // the ramp starts over there. With width 45 the box spans x 5–50, and the
                    // right half 50–95 repeats the same colours.
                    RectangleF rect = new RectangleF(allAreaData.LU.X, allAreaData.LU.Y, markData.width, markData.height);
                    PointF[] areaGraph = new PointF[5];
                    // The mode is used only by the rectangle constructor for directions 0 and 1.
                    // Directions 2 and 3 build their ramp from two corner points instead.
                    gradetionMode = GradeModeFromNumber(markData.gradeDirection);

                    // The solid base goes down first because the two gradient rectangles cover
                    // only the panels. The right strip and the left tab keep this base colour.
                    g.FillPolygon(btb, markPoints);
                    if (markData.gradeDirection < 2)
                    {
                        btb = new LinearGradientBrush(rect, gradetionColor1Panel.BackColor, gradetionColor2Panel.BackColor, gradetionMode);
                    }
                    if (markData.gradeDirection == 2)
                    {
                        // Direction 2 runs the ramp from this half's top-left corner to its
                        // bottom-right corner, and direction 3 runs it from bottom-left to
                        // top-right. The gradient length is the panel's diagonal.
                        btb = new LinearGradientBrush(leftAreaData.LU, leftAreaData.RD, gradetionColor1Panel.BackColor, gradetionColor2Panel.BackColor);
                    }
                    if (markData.gradeDirection == 3)
                    {
                        btb = new LinearGradientBrush(leftAreaData.LD, leftAreaData.RU, gradetionColor1Panel.BackColor, gradetionColor2Panel.BackColor);
                    }
                    // Closed rectangle of the left half: LU, RU, RD, LD, and back to LU.
                    areaGraph[0] = leftAreaData.LU; areaGraph[1] = leftAreaData.RU; areaGraph[2] = leftAreaData.RD; areaGraph[3] = leftAreaData.LD; areaGraph[4] = areaGraph[0];
                    g.FillPolygon(btb, areaGraph);
                    if (markData.gradeDirection < 2)
                    {
                        btb = new LinearGradientBrush(rect, gradetionColor1Panel.BackColor, gradetionColor2Panel.BackColor, gradetionMode);
                    }
                    if (markData.gradeDirection == 2)
                    {
                        // Directions 2 and 3 use the right half's own corners, so each half gets a
                        // full diagonal ramp of its own rather than one continuing across the
                        // fold.
                        btb = new LinearGradientBrush(rightAreaData.LU, rightAreaData.RD, gradetionColor1Panel.BackColor, gradetionColor2Panel.BackColor);
                    }
                    if (markData.gradeDirection == 3)
                    {
                        btb = new LinearGradientBrush(rightAreaData.LD, rightAreaData.RU, gradetionColor1Panel.BackColor, gradetionColor2Panel.BackColor);
                    }
                    // The same closed rectangle for the right half, running from the fold to the
                    // edge before the strip.
                    areaGraph[0] = rightAreaData.LU; areaGraph[1] = rightAreaData.RU; areaGraph[2] = rightAreaData.RD; areaGraph[3] = rightAreaData.LD; areaGraph[4] = areaGraph[0];
                    g.FillPolygon(btb, areaGraph);
                }
            }
            else //パターンモード
            {
                // The trackbar value is converted and stored back into markData, so
                // markData.pattSize matches the bar after every redraw.
                markData.pattSize = PattSizeFromTrackBar(pattSizeBar.Value);
                btb = new SolidBrush(patternColor1Panel.BackColor);
                // The texture image is tiled, scaled evenly in x and y by pattSize through the
                // brush transform. With pattSize 0.5 each tile is drawn at half size, so twice as
                // many repeats fit across a panel.
                TextureBrush tb = new TextureBrush(textureImgBox.Image, WrapMode.Tile)
                {
                    Transform = new System.Drawing.Drawing2D.Matrix(markData.pattSize, 0, 0, markData.pattSize, 0, 0)
                };
                // Adds a rotation of pattRotate degrees to the scale already set, and the tiling
                // grid turns with it.
                tb.RotateTransform(markData.pattRotate);
                btb = new SolidBrush(patternColor1Panel.BackColor);
                // The first pattern colour goes underneath the texture, so wherever the texture
                // image is transparent that colour shows through.
                g.FillPolygon(btb, markPoints);
                g.FillPolygon(tb, markPoints);
            }
            #endregion
            #region "しおりモデルの画像描画"
            // Picture over the whole face. The picture blocks run in the order whole, left, right,
            // so a half's picture covers the whole-face picture where they overlap. All text is
            // drawn after all pictures.
            if (allAreaData.PicEnabled == true)
            {
                // PicRotate selects the turn through the corner order each branch passes to
                // DrawImage: 0 none, 1 a quarter turn counter-clockwise, 2 a quarter turn
                // clockwise, 3 a half turn. Values outside 0–3 draw no picture.
                if (allAreaData.PicRotate == 0)
                {
                    // The whole face takes its picture from leftPictureBox.Image. The left half
                    // uses rightPictureBox.Image and the right half uses
                    // rightPictureBox.BackgroundImage.
                    Image picture = leftPictureBox.Image;
                    imgW = picture.Size.Width;
                    imgH = picture.Size.Height;
                    imgArea = new RectangleF(0, 0, markData.width * 2, markData.height);
                    // Dividing the pixel counts by the image's own DPI gives its size in inches.
                    // Only the proportion matters here, because the ratio below rescales the size
                    // into millimetres of the area.
                    imgSize = new SizeF(imgW / picture.HorizontalResolution, imgH / picture.VerticalResolution);
                    // The smaller of the two scales is taken so the picture fits in both
                    // directions. A 300×600 px image at 100 DPI is 3×6 in. For a 90×140 mm face
                    // the scales are 30 and 23.3, so ratio is 23.3 and the picture becomes 70×140
                    // mm.
                    ratio = Math.Min(imgArea.Width / imgSize.Width, imgArea.Height / imgSize.Height);
                    imgSize.Width *= ratio; imgSize.Height *= ratio;
                    // With PicRatio set, the fitted size is kept and PicPosition places it.
                    // Without it, the picture is stretched to fill the area and its proportions
                    // are lost.
                    if (allAreaData.PicRatio == true)
                    {
                        // From the offsets, the positions are: 0 centre, 1 top, 2 bottom (both
                        // centred across), 3 left and 4 right (both centred down). Any other value
                        // draws nothing, because the switch has no default.
                        switch (allAreaData.PicPosition)
                        {
                            case 1:
                                // Top: half the spare width goes on the left and nothing above. In
                                // the 70×140 example the picture starts at x = 5 + (90 − 70) ÷ 2 =
                                // 15, y = 0.
                                g.DrawImage(picture, allAreaData.LU.X + (imgArea.Width - imgSize.Width) / 2, allAreaData.LU.Y, imgSize.Width, imgSize.Height);
                                break;

                            case 0:
                                g.DrawImage(picture, allAreaData.LU.X + (imgArea.Width - imgSize.Width) / 2, allAreaData.LU.Y + (imgArea.Height - imgSize.Height) / 2, imgSize.Width, imgSize.Height);
                                break;

                            case 2:
                                // Bottom: the full spare height is added, so the picture's lower
                                // edge meets LD.Y.
                                g.DrawImage(picture, allAreaData.LU.X + (imgArea.Width - imgSize.Width) / 2, allAreaData.LU.Y + (imgArea.Height - imgSize.Height), imgSize.Width, imgSize.Height);
                                break;

                            case 3:
                                // Left: the picture starts at LU.X and gets half the spare height
                                // above it.
                                g.DrawImage(picture, allAreaData.LU.X, allAreaData.LU.Y + (imgArea.Height - imgSize.Height) / 2, imgSize.Width, imgSize.Height);
                                break;

                            case 4:
                                // Right: the full spare width is added, so the picture's right
                                // edge meets RU.X. In the example it spans x 25 to 95.
                                g.DrawImage(picture, allAreaData.LU.X + (imgArea.Width - imgSize.Width), allAreaData.LU.Y + (imgArea.Height - imgSize.Height) / 2, imgSize.Width, imgSize.Height);
                                break;
                        }
                    }
                    else
                    {
                        // Stretches the picture over the whole face: width RU.X − LU.X = 2 ×
                        // width, height LD.Y − LU.Y = height.
                        g.DrawImage(picture, allAreaData.LU.X, allAreaData.LU.Y, allAreaData.RU.X - allAreaData.LU.X, allAreaData.LD.Y - allAreaData.LU.Y);
                    }
                }
                // Quarter turn counter-clockwise. With the corners LD, LU, RD in the stretched
                // case, the picture's top edge runs up the left side of the area and its left edge
                // runs along the bottom.
                if (allAreaData.PicRotate == 1)
                {
                    Image picture = leftPictureBox.Image;
                    imgW = picture.Size.Width;
                    imgH = picture.Size.Height;
                    imgArea = new RectangleF(0, 0, markData.width * 2, markData.height);
                    imgSize = new SizeF(imgW / picture.HorizontalResolution, imgH / picture.VerticalResolution);
                    // Width and height are swapped in the fit because the turned picture's height
                    // lies across the area. A 4×3 in picture over a 90×140 mm face gives scales 90
                    // ÷ 3 = 30 and 140 ÷ 4 = 35, so ratio is 30. imgSize becomes 120×90, and the
                    // turned footprint is 90 wide by 120 tall.
                    ratio = Math.Min(imgArea.Width / imgSize.Height, imgArea.Height / imgSize.Width);
                    imgSize.Width *= ratio; imgSize.Height *= ratio;
                    if (allAreaData.PicRatio == true)
                    {
                        switch (allAreaData.PicPosition)
                        {
                            case 1:
                                // Top: each side is trimmed by half the spare width, (W −
                                // imgSize.Height) ÷ 2. The bottom points are raised by the full
                                // spare height, so the footprint sits against LU.Y. In the example
                                // the spare height is 140 − 120 = 20, so the picture spans y
                                // 0–120.
                                rotatePoints = new PointF[]{
                                                        new PointF(allAreaData.LD.X + (imgArea.Width - imgSize.Height) / 2, allAreaData.LD.Y - (imgArea.Height - imgSize.Width)),
                                                        new PointF(allAreaData.LU.X + (imgArea.Width - imgSize.Height) / 2, allAreaData.LU.Y),
                                                        new PointF(allAreaData.RD.X - (imgArea.Width - imgSize.Height) / 2, allAreaData.RD.Y - (imgArea.Height - imgSize.Width))
                                };
                                break;

                            case 0:
                                // Centre: half the spare height comes off the bottom and half is
                                // added at the top. The example spans y 10–130.
                                rotatePoints = new PointF[]{
                                                        new PointF(allAreaData.LD.X + (imgArea.Width - imgSize.Height) / 2, allAreaData.LD.Y - (imgArea.Height - imgSize.Width) / 2),
                                                        new PointF(allAreaData.LU.X + (imgArea.Width - imgSize.Height) / 2, allAreaData.LU.Y + (imgArea.Height - imgSize.Width) / 2),
                                                        new PointF(allAreaData.RD.X - (imgArea.Width - imgSize.Height) / 2, allAreaData.RD.Y - (imgArea.Height - imgSize.Width) / 2)
                                };
                                break;

                            case 2:
                                // Bottom: the LU point moves down by the full spare height, while
                                // LD and RD stay on the bottom edge.
                                rotatePoints = new PointF[]{
                                                        new PointF(allAreaData.LD.X + (imgArea.Width - imgSize.Height) / 2, allAreaData.LD.Y),
                                                        new PointF(allAreaData.LU.X + (imgArea.Width - imgSize.Height) / 2, allAreaData.LU.Y + (imgArea.Height - imgSize.Width)),
                                                        new PointF(allAreaData.RD.X - (imgArea.Width - imgSize.Height) / 2, allAreaData.RD.Y)
                                };
                                break;

                            case 3:
                                // Left: x starts at LD.X, and the third point moves in by the full
                                // spare width. That leaves a footprint imgSize.Height wide against
                                // the left edge.
                                rotatePoints = new PointF[]{
                                                        new PointF(allAreaData.LD.X, allAreaData.LD.Y - (imgArea.Height - imgSize.Width) / 2),
                                                        new PointF(allAreaData.LU.X, allAreaData.LU.Y + (imgArea.Height - imgSize.Width) / 2),
                                                        new PointF(allAreaData.RD.X - (imgArea.Width - imgSize.Height) , allAreaData.RD.Y - (imgArea.Height - imgSize.Width) / 2)
                                };
                                break;

                            case 4:
                                // Right: the two left-hand points move right by the full spare
                                // width, and RD keeps its x on the right edge.
                                rotatePoints = new PointF[]{
                                                        new PointF(allAreaData.LD.X + (imgArea.Width - imgSize.Height), allAreaData.LD.Y - (imgArea.Height - imgSize.Width)/ 2),
                                                        new PointF(allAreaData.LU.X + (imgArea.Width - imgSize.Height), allAreaData.LU.Y + (imgArea.Height - imgSize.Width) / 2),
                                                        new PointF(allAreaData.RD.X, allAreaData.RD.Y - (imgArea.Height - imgSize.Width) / 2)
                                };
                                break;
                        }
                    }
                    else
                    {
                        // Stretched counter-clockwise turn: the picture's height becomes the face
                        // width, and its width becomes the face height.
                        rotatePoints = new PointF[] { allAreaData.LD, allAreaData.LU, allAreaData.RD };
                    }
                    // Draws into the parallelogram fixed by the three points. Here that
                    // parallelogram is an axis-aligned rectangle turned by the corner order.
                    g.DrawImage(picture, rotatePoints);
                }
                // Quarter turn clockwise. The corners RU, RD, LU put the picture's top edge down
                // the right side and its left edge along the top.
                if (allAreaData.PicRotate == 2)
                {
                    Image picture = leftPictureBox.Image;
                    imgW = picture.Size.Width;
                    imgH = picture.Size.Height;
                    imgArea = new RectangleF(0, 0, markData.width * 2, markData.height);
                    imgSize = new SizeF(imgW / picture.HorizontalResolution, imgH / picture.VerticalResolution);
                    // Same swapped fit as the counter-clockwise turn, because the footprint is
                    // again imgSize.Height wide and imgSize.Width tall.
                    ratio = Math.Min(imgArea.Width / imgSize.Height, imgArea.Height / imgSize.Width);
                    imgSize.Width *= ratio; imgSize.Height *= ratio;
                    if (allAreaData.PicRatio == true)
                    {
                        switch (allAreaData.PicPosition)
                        {
                            case 2:
                                // In this rotation the anchors are mirrored. Horizontal slack is
                                // taken inward from the right edge and, for the bottom, vertical
                                // slack downward from RU.
                                rotatePoints = new PointF[]{
                                                        new PointF(allAreaData.RU.X - (imgArea.Width - imgSize.Height) / 2, allAreaData.RU.Y + (imgArea.Height - imgSize.Width)),
                                                        new PointF(allAreaData.RD.X - (imgArea.Width - imgSize.Height) / 2, allAreaData.RD.Y ),
                                                        new PointF(allAreaData.LU.X + (imgArea.Width - imgSize.Height) / 2, allAreaData.LU.Y + (imgArea.Height - imgSize.Width))
                                };
                                break;

                            case 0:
                                // Centre: every anchor moves inward by half the spare width and
                                // half the spare height. RU and RD move in from the right, and LU
                                // moves in from the left.
                                rotatePoints = new PointF[]{
                                                        new PointF(allAreaData.RU.X - (imgArea.Width - imgSize.Height) / 2, allAreaData.RU.Y + (imgArea.Height - imgSize.Width) / 2),
                                                        new PointF(allAreaData.RD.X - (imgArea.Width - imgSize.Height) / 2, allAreaData.RD.Y - (imgArea.Height - imgSize.Width) / 2),
                                                        new PointF(allAreaData.LU.X + (imgArea.Width - imgSize.Height) / 2, allAreaData.LU.Y + (imgArea.Height - imgSize.Width) / 2)
                                };
                                break;

                            case 1:
                                // Top: RU and LU keep their y on the top edge, and RD is raised by
                                // the full spare height.
                                rotatePoints = new PointF[]{
                                                        new PointF(allAreaData.RU.X - (imgArea.Width - imgSize.Height) / 2, allAreaData.RU.Y ),
                                                        new PointF(allAreaData.RD.X - (imgArea.Width - imgSize.Height) / 2, allAreaData.RD.Y - (imgArea.Height - imgSize.Width)),
                                                        new PointF(allAreaData.LU.X + (imgArea.Width - imgSize.Height) / 2, allAreaData.LU.Y)
                                };
                                break;

                            case 3:
                                // Left: RU and RD move left by the full spare width while LU keeps
                                // its x, so the footprint sits against the left edge.
                                rotatePoints = new PointF[]{
                                                        new PointF(allAreaData.RU.X - (imgArea.Width - imgSize.Height) , allAreaData.RU.Y + (imgArea.Height - imgSize.Width) / 2),
                                                        new PointF(allAreaData.RD.X - (imgArea.Width - imgSize.Height), allAreaData.RD.Y - (imgArea.Height - imgSize.Width) / 2),
                                                        new PointF(allAreaData.LU.X , allAreaData.LU.Y + (imgArea.Height - imgSize.Width) / 2)
                                };
                                break;

                            case 4:
                                // Right: RU and RD keep their x on the right edge, and LU moves
                                // right by the full spare width.
                                rotatePoints = new PointF[]{
                                                        new PointF(allAreaData.RU.X , allAreaData.RU.Y + (imgArea.Height - imgSize.Width)/ 2),
                                                        new PointF(allAreaData.RD.X , allAreaData.RD.Y - (imgArea.Height - imgSize.Width) / 2),
                                                        new PointF(allAreaData.LU.X + (imgArea.Width - imgSize.Height), allAreaData.LU.Y + (imgArea.Height - imgSize.Width) / 2)
                                };
                                break;
                        }
                    }
                    else
                    {
                        // Stretched clockwise turn over the whole face.
                        rotatePoints = new PointF[] { allAreaData.RU, allAreaData.RD, allAreaData.LU };
                    }
                    g.DrawImage(picture, rotatePoints);
                }
                // Half turn. The corners RD, LD, RU put the picture upside down, with its top edge
                // along the bottom of the area running right to left.
                if (allAreaData.PicRotate == 3)
                {
                    Image picture = leftPictureBox.Image;
                    imgW = picture.Size.Width;
                    imgH = picture.Size.Height;
                    imgArea = new RectangleF(0, 0, markData.width * 2, markData.height);
                    imgSize = new SizeF(imgW / picture.HorizontalResolution, imgH / picture.VerticalResolution);
                    // The fit is not swapped here, because a half turn leaves the footprint
                    // imgSize.Width wide and imgSize.Height tall.
                    ratio = Math.Min(imgArea.Width / imgSize.Width, imgArea.Height / imgSize.Height);
                    imgSize.Width *= ratio; imgSize.Height *= ratio;
                    if (allAreaData.PicRatio == true)
                    {
                        switch (allAreaData.PicPosition)
                        {
                            case 1:
                                // Top: the picture's upper-left corner lands at RD raised by the
                                // full spare height, and its lower-left corner lands on the top
                                // edge. The footprint therefore spans y LU.Y to LU.Y +
                                // imgSize.Height.
                                rotatePoints = new PointF[]{
                                                        new PointF(allAreaData.RD.X - (imgArea.Width - imgSize.Width) / 2, allAreaData.RD.Y - (imgArea.Height - imgSize.Height)),
                                                        new PointF(allAreaData.LD.X + (imgArea.Width - imgSize.Width) / 2, allAreaData.LD.Y - (imgArea.Height - imgSize.Height)),
                                                        new PointF(allAreaData.RU.X - (imgArea.Width - imgSize.Width) / 2, allAreaData.RU.Y)
                                };
                                break;

                            case 0:
                                rotatePoints = new PointF[]{
                                                        new PointF(allAreaData.RD.X - (imgArea.Width - imgSize.Width) / 2, allAreaData.RD.Y - (imgArea.Height - imgSize.Height) / 2),
                                                        new PointF(allAreaData.LD.X + (imgArea.Width - imgSize.Width) / 2, allAreaData.LD.Y - (imgArea.Height - imgSize.Height) / 2),
                                                        new PointF(allAreaData.RU.X - (imgArea.Width - imgSize.Width) / 2, allAreaData.RU.Y + (imgArea.Height - imgSize.Height) / 2)
                                };
                                break;

                            case 2:
                                // Bottom: RD and LD stay on the bottom edge, and RU is lowered by
                                // the full spare height.
                                rotatePoints = new PointF[]{
                                                        new PointF(allAreaData.RD.X - (imgArea.Width - imgSize.Width) / 2, allAreaData.RD.Y),
                                                        new PointF(allAreaData.LD.X + (imgArea.Width - imgSize.Width) / 2, allAreaData.LD.Y),
                                                        new PointF(allAreaData.RU.X - (imgArea.Width - imgSize.Width) / 2, allAreaData.RU.Y + (imgArea.Height - imgSize.Height))
                                };
                                break;

                            case 3:
                                // Left: RD and RU move left by the full spare width while LD keeps
                                // its x.
                                rotatePoints = new PointF[]{
                                                        new PointF(allAreaData.RD.X - (imgArea.Width - imgSize.Width) , allAreaData.RD.Y- (imgArea.Height - imgSize.Height)  /2),
                                                        new PointF(allAreaData.LD.X, allAreaData.LD.Y - (imgArea.Height - imgSize.Height)/2),
                                                        new PointF(allAreaData.RU.X - (imgArea.Width - imgSize.Width) , allAreaData.RU.Y + (imgArea.Height - imgSize.Height) /2)
                                };
                                break;

                            case 4:
                                // Right: RD and RU keep their x, and LD moves right by the full
                                // spare width.
                                rotatePoints = new PointF[]{
                                                        new PointF(allAreaData.RD.X , allAreaData.RD.Y - (imgArea.Height - imgSize.Height)/ 2),
                                                        new PointF(allAreaData.LD.X + (imgArea.Width - imgSize.Width), allAreaData.LD.Y - (imgArea.Height - imgSize.Height) / 2),
                                                        new PointF(allAreaData.RU.X, allAreaData.RU.Y + (imgArea.Height - imgSize.Height) / 2)
                                };
                                break;
                        }
                    }
                    else
                    {
                        // Stretched half turn over the whole face.
                        rotatePoints = new PointF[] { allAreaData.RD, allAreaData.LD, allAreaData.RU };
                    }
                    g.DrawImage(picture, rotatePoints);
                }
            }
            // Picture for the left half only. imgArea is one panel wide here, so fitted pictures
            // are sized to width × height instead of twice the width.
            if (leftAreaData.PicEnabled == true)
            {
                if (leftAreaData.PicRotate == 0)
                {
                    Image picture = rightPictureBox.Image;
                    imgW = picture.Size.Width;
                    imgH = picture.Size.Height;
                    System.Drawing.Drawing2D.GraphicsState drawArea;
                    // The graphics state is saved before the picture and restored after it, so any
                    // change to g inside this block is undone before the next block.
                    drawArea = g.Save();
                    imgArea = new RectangleF(0, 0, markData.width, markData.height);
                    imgSize = new SizeF(imgW / picture.HorizontalResolution, imgH / picture.VerticalResolution);
                    // A 600×400 px picture at 100 DPI is 6×4 in. Over a 45×140 mm half the scales
                    // are 45 ÷ 6 = 7.5 and 140 ÷ 4 = 35, so ratio is 7.5 and the picture becomes
                    // 45×30 mm.
                    ratio = Math.Min(imgArea.Width / imgSize.Width, imgArea.Height / imgSize.Height);
                    imgSize.Width *= ratio; imgSize.Height *= ratio;
                    if (leftAreaData.PicRatio == true)
                    {
                        switch (leftAreaData.PicPosition)
                        {
                            case 1:
                                // Top of the left half. In the 45×30 example there is no spare
                                // width, so x = 5 + 0 = 5 and y = 0.
                                g.DrawImage(picture, leftAreaData.LU.X + (imgArea.Width - imgSize.Width) / 2, leftAreaData.LU.Y, imgSize.Width, imgSize.Height);
                                break;

                            case 0:
                                // Centre: in the 45×30 example y = (140 − 30) ÷ 2 = 55.
                                g.DrawImage(picture, leftAreaData.LU.X + (imgArea.Width - imgSize.Width) / 2, leftAreaData.LU.Y + (imgArea.Height - imgSize.Height) / 2, imgSize.Width, imgSize.Height);
                                break;

                            case 2:
                                // Bottom: in the example y = 140 − 30 = 110, so the picture ends
                                // at the bottom edge.
                                g.DrawImage(picture, leftAreaData.LU.X + (imgArea.Width - imgSize.Width) / 2, leftAreaData.LU.Y + (imgArea.Height - imgSize.Height), imgSize.Width, imgSize.Height);
                                break;

                            case 3:
                                g.DrawImage(picture, leftAreaData.LU.X, leftAreaData.LU.Y + (imgArea.Height - imgSize.Height) / 2, imgSize.Width, imgSize.Height);
                                break;

                            case 4:
                                g.DrawImage(picture, leftAreaData.LU.X + (imgArea.Width - imgSize.Width), leftAreaData.LU.Y + (imgArea.Height - imgSize.Height) / 2, imgSize.Width, imgSize.Height);
                                break;
                        }
                    }
                    else
                    {
                        // Stretched over one panel. It uses markData's sizes directly, which equal
                        // this half's RU.X − LU.X and LD.Y − LU.Y.
                        g.DrawImage(picture, leftAreaData.LU.X, leftAreaData.LU.Y, markData.width, markData.height);
                    }
                    g.Restore(drawArea);
                }
                // Counter-clockwise quarter turn inside the left half. The corner order is the
                // same as for the whole face, but with this half's corners.
                if (leftAreaData.PicRotate == 1)
                {
                    Image picture = rightPictureBox.Image;
                    imgW = picture.Size.Width;
                    imgH = picture.Size.Height;
                    System.Drawing.Drawing2D.GraphicsState drawArea;
                    drawArea = g.Save();
                    imgArea = new RectangleF(0, 0, markData.width, markData.height);
                    imgSize = new SizeF(imgW / picture.HorizontalResolution, imgH / picture.VerticalResolution);
                    // The 6×4 in picture, once turned, needs 4 in across and 6 in down. The scales
                    // are 45 ÷ 4 = 11.25 and 140 ÷ 6 = 23.3, so ratio is 11.25. imgSize becomes
                    // 67.5×45, and the footprint is 45 wide by 67.5 tall.
                    ratio = Math.Min(imgArea.Width / imgSize.Height, imgArea.Height / imgSize.Width);
                    imgSize.Width *= ratio; imgSize.Height *= ratio;
                    if (leftAreaData.PicRatio == true)
                    {
                        switch (leftAreaData.PicPosition)
                        {
                            case 1:
                                // Top: in the example the spare height is 140 − 67.5 = 72.5. The
                                // lower points rise to y 67.5, so the picture fills y 0–67.5.
                                rotatePoints = new PointF[]{
                                                        new PointF(leftAreaData.LD.X + (imgArea.Width - imgSize.Height) / 2, leftAreaData.LD.Y - (imgArea.Height - imgSize.Width)),
                                                        new PointF(leftAreaData.LU.X + (imgArea.Width - imgSize.Height) / 2, leftAreaData.LU.Y),
                                                        new PointF(leftAreaData.RD.X - (imgArea.Width - imgSize.Height) / 2, leftAreaData.RD.Y - (imgArea.Height - imgSize.Width))
                                };
                                break;

                            case 0:
                                // Centre: in the example half of 72.5 comes off each end, giving y
                                // 36.25–103.75.
                                rotatePoints = new PointF[]{
                                                        new PointF(leftAreaData.LD.X + (imgArea.Width - imgSize.Height) / 2, leftAreaData.LD.Y - (imgArea.Height - imgSize.Width) / 2),
                                                        new PointF(leftAreaData.LU.X + (imgArea.Width - imgSize.Height) / 2, leftAreaData.LU.Y + (imgArea.Height - imgSize.Width) / 2),
                                                        new PointF(leftAreaData.RD.X - (imgArea.Width - imgSize.Height) / 2, leftAreaData.RD.Y - (imgArea.Height - imgSize.Width) / 2)
                                };
                                break;

                            case 2:
                                // Bottom: LU drops by the full 72.5 in the example, so the picture
                                // fills y 72.5–140.
                                rotatePoints = new PointF[]{
                                                        new PointF(leftAreaData.LD.X + (imgArea.Width - imgSize.Height) / 2, leftAreaData.LD.Y ),
                                                        new PointF(leftAreaData.LU.X + (imgArea.Width - imgSize.Height) / 2, leftAreaData.LU.Y + (imgArea.Height - imgSize.Width)),
                                                        new PointF(leftAreaData.RD.X - (imgArea.Width - imgSize.Height) / 2, leftAreaData.RD.Y)
                                };
                                break;

                            case 3:
                                // Left: the footprint starts at LD.X, and RD's point moves in by
                                // the full spare width.
                                rotatePoints = new PointF[]{
                                                        new PointF(leftAreaData.LD.X , leftAreaData.LD.Y - (imgArea.Height - imgSize.Width) / 2),
                                                        new PointF(leftAreaData.LU.X , leftAreaData.LU.Y + (imgArea.Height - imgSize.Width) / 2),
                                                        new PointF(leftAreaData.RD.X - (imgArea.Width - imgSize.Height), leftAreaData.RD.Y - (imgArea.Height - imgSize.Width) / 2)
                                };
                                break;

                            case 4:
                                // Right: LD and LU move right by the full spare width, and RD
                                // keeps its x.
                                rotatePoints = new PointF[]{
                                                        new PointF(leftAreaData.LD.X + (imgArea.Width - imgSize.Height), leftAreaData.LD.Y - (imgArea.Height - imgSize.Width)/ 2),
                                                        new PointF(leftAreaData.LU.X + (imgArea.Width - imgSize.Height), leftAreaData.LU.Y + (imgArea.Height - imgSize.Width) / 2),
                                                        new PointF(leftAreaData.RD.X, leftAreaData.RD.Y - (imgArea.Height - imgSize.Width) / 2)
                                };
                                break;
                        }
                    }
                    else
                    {
                        // Stretched counter-clockwise turn over the left half.
                        rotatePoints = new PointF[] { leftAreaData.LD, leftAreaData.LU, leftAreaData.RD };
                    }
                    g.DrawImage(picture, rotatePoints);
                    g.Restore(drawArea);
                }
                // Clockwise quarter turn inside the left half, using the corners RU, RD, LU.
                if (leftAreaData.PicRotate == 2)
                {
                    Image picture = rightPictureBox.Image;
                    imgW = picture.Size.Width;
                    imgH = picture.Size.Height;
                    System.Drawing.Drawing2D.GraphicsState drawArea;
                    drawArea = g.Save();
                    imgArea = new RectangleF(0, 0, markData.width, markData.height);
                    imgSize = new SizeF(imgW / picture.HorizontalResolution, imgH / picture.VerticalResolution);
                    // Swapped fit, as in the counter-clockwise turn. The 6×4 in example again
                    // gives a 45 wide, 67.5 tall footprint.
                    ratio = Math.Min(imgArea.Width / imgSize.Height, imgArea.Height / imgSize.Width);
                    imgSize.Width *= ratio; imgSize.Height *= ratio;
                    if (leftAreaData.PicRatio == true)
                    {
                        switch (leftAreaData.PicPosition)
                        {
                            case 2:
                                // With the 45×67.5 footprint, RU and LU drop by 72.5, so the
                                // picture fills y 72.5–140 of the left half.
                                rotatePoints = new PointF[]{
                                                        new PointF(leftAreaData.RU.X - (imgArea.Width - imgSize.Height) / 2, leftAreaData.RU.Y + (imgArea.Height - imgSize.Width)),
                                                        new PointF(leftAreaData.RD.X - (imgArea.Width - imgSize.Height) / 2, leftAreaData.RD.Y ),
                                                        new PointF(leftAreaData.LU.X + (imgArea.Width - imgSize.Height) / 2, leftAreaData.LU.Y + (imgArea.Height - imgSize.Width))
                                };
                                break;

                            case 0:
                                // Centre: the example footprint spans y 36.25–103.75, with no
                                // sideways slack.
                                rotatePoints = new PointF[]{
                                                        new PointF(leftAreaData.RU.X - (imgArea.Width - imgSize.Height) / 2, leftAreaData.RU.Y + (imgArea.Height - imgSize.Width) / 2),
                                                        new PointF(leftAreaData.RD.X - (imgArea.Width - imgSize.Height) / 2, leftAreaData.RD.Y - (imgArea.Height - imgSize.Width) / 2),
                                                        new PointF(leftAreaData.LU.X + (imgArea.Width - imgSize.Height) / 2, leftAreaData.LU.Y + (imgArea.Height - imgSize.Width) / 2)
                                };
                                break;

                            case 1:
                                // Top: RU and LU stay on the top edge, and RD rises by the full
                                // spare height, so the picture fills y 0–67.5 in the example.
                                rotatePoints = new PointF[]{
                                                        new PointF(leftAreaData.RU.X - (imgArea.Width - imgSize.Height) / 2, leftAreaData.RU.Y ),
                                                        new PointF(leftAreaData.RD.X - (imgArea.Width - imgSize.Height) / 2, leftAreaData.RD.Y - (imgArea.Height - imgSize.Width)),
                                                        new PointF(leftAreaData.LU.X + (imgArea.Width - imgSize.Height) / 2, leftAreaData.LU.Y)
                                };
                                break;

                            case 3:
                                // Left: RU and RD move left by the full spare width while LU stays
                                // on the left edge.
                                rotatePoints = new PointF[]{
                                                        new PointF(leftAreaData.RU.X - (imgArea.Width - imgSize.Height) , leftAreaData.RU.Y + (imgArea.Height - imgSize.Width) / 2),
                                                        new PointF(leftAreaData.RD.X - (imgArea.Width - imgSize.Height), leftAreaData.RD.Y - (imgArea.Height - imgSize.Width) / 2),
                                                        new PointF(leftAreaData.LU.X , leftAreaData.LU.Y + (imgArea.Height - imgSize.Width) / 2)
                                };
                                break;

                            case 4:
                                // Right: RU and RD stay on the right edge, and LU moves right by
                                // the full spare width.
                                rotatePoints = new PointF[]{
                                                        new PointF(leftAreaData.RU.X , leftAreaData.RU.Y + (imgArea.Height - imgSize.Width)/ 2),
                                                        new PointF(leftAreaData.RD.X , leftAreaData.RD.Y - (imgArea.Height - imgSize.Width) / 2),
                                                        new PointF(leftAreaData.LU.X + (imgArea.Width - imgSize.Height), leftAreaData.LU.Y + (imgArea.Height - imgSize.Width) / 2)
                                };
                                break;
                        }
                    }
                    else
                    {
                        // Stretched clockwise turn over the left half.
                        rotatePoints = new PointF[] { leftAreaData.RU, leftAreaData.RD, leftAreaData.LU };
                    }
                    g.DrawImage(picture, rotatePoints);
                    g.Restore(drawArea);
                }
                // Half turn inside the left half, using the corners RD, LD, RU.
                if (leftAreaData.PicRotate == 3)
                {
                    Image picture = rightPictureBox.Image;
                    imgW = picture.Size.Width;
                    imgH = picture.Size.Height;
                    System.Drawing.Drawing2D.GraphicsState drawArea;
                    drawArea = g.Save();
                    imgArea = new RectangleF(0, 0, markData.width, markData.height);
                    imgSize = new SizeF(imgW / picture.HorizontalResolution, imgH / picture.VerticalResolution);
                    // Unswapped fit. The 6×4 in example gives the same 45×30 mm footprint as the
                    // unturned case.
                    ratio = Math.Min(imgArea.Width / imgSize.Width, imgArea.Height / imgSize.Height);
                    imgSize.Width *= ratio; imgSize.Height *= ratio;
                    if (leftAreaData.PicRatio == true)
                    {
                        switch (leftAreaData.PicPosition)
                        {
                            case 1:
                                // Top: in the example RD rises by 140 − 30 = 110, so the
                                // upside-down picture spans y 0–30.
                                rotatePoints = new PointF[]{
                                                        new PointF(leftAreaData.RD.X - (imgArea.Width - imgSize.Width) / 2, leftAreaData.RD.Y - (imgArea.Height - imgSize.Height)),
                                                        new PointF(leftAreaData.LD.X + (imgArea.Width - imgSize.Width) / 2, leftAreaData.LD.Y - (imgArea.Height - imgSize.Height)),
                                                        new PointF(leftAreaData.RU.X - (imgArea.Width - imgSize.Width) / 2, leftAreaData.RU.Y)
                                };
                                break;

                            case 0:
                                // Centre: in the example the footprint spans y 55–85.
                                rotatePoints = new PointF[]{
                                                        new PointF(leftAreaData.RD.X - (imgArea.Width - imgSize.Width) / 2, leftAreaData.RD.Y - (imgArea.Height - imgSize.Height) / 2),
                                                        new PointF(leftAreaData.LD.X + (imgArea.Width - imgSize.Width) / 2, leftAreaData.LD.Y - (imgArea.Height - imgSize.Height) / 2),
                                                        new PointF(leftAreaData.RU.X - (imgArea.Width - imgSize.Width) / 2, leftAreaData.RU.Y + (imgArea.Height - imgSize.Height) / 2)
                                };
                                break;

                            case 2:
                                // Bottom: RU drops by 110 in the example, so the footprint spans y
                                // 110–140.
                                rotatePoints = new PointF[]{
                                                        new PointF(leftAreaData.RD.X - (imgArea.Width - imgSize.Width) / 2, leftAreaData.RD.Y),
                                                        new PointF(leftAreaData.LD.X + (imgArea.Width - imgSize.Width) / 2, leftAreaData.LD.Y),
                                                        new PointF(leftAreaData.RU.X - (imgArea.Width - imgSize.Width) / 2, leftAreaData.RU.Y + (imgArea.Height - imgSize.Height))
                                };
                                break;

                            case 3:
                                // Left: RD and RU move left by the full spare width while LD keeps
                                // its x.
                                rotatePoints = new PointF[]{
                                                        new PointF(leftAreaData.RD.X - (imgArea.Width - imgSize.Width) , leftAreaData.RD.Y- (imgArea.Height - imgSize.Height)  /2),
                                                        new PointF(leftAreaData.LD.X, leftAreaData.LD.Y - (imgArea.Height - imgSize.Height)/2),
                                                        new PointF(leftAreaData.RU.X - (imgArea.Width - imgSize.Width) , leftAreaData.RU.Y + (imgArea.Height - imgSize.Height) /2)
                                };
                                break;

                            case 4:
                                // Right: LD moves right by the full spare width, while RD and RU
                                // keep their x.
                                rotatePoints = new PointF[]{
                                                        new PointF(leftAreaData.RD.X , leftAreaData.RD.Y - (imgArea.Height - imgSize.Height)/ 2),
                                                        new PointF(leftAreaData.LD.X + (imgArea.Width - imgSize.Width), leftAreaData.LD.Y - (imgArea.Height - imgSize.Height) / 2),
                                                        new PointF(leftAreaData.RU.X, leftAreaData.RU.Y + (imgArea.Height - imgSize.Height) / 2)
                                };
                                break;
                        }
                    }
                    else
                    {
                        // Stretched half turn over the left half.
                        rotatePoints = new PointF[] { leftAreaData.RD, leftAreaData.LD, leftAreaData.RU };
                    }
                    g.DrawImage(picture, rotatePoints);
                    g.Restore(drawArea);
                }
            }
            // Picture for the right half, placed between the fold and the strip.
            if (rightAreaData.PicEnabled == true)
            {
                if (rightAreaData.PicRotate == 0)
                {
                    // The right half reads BackgroundImage, not Image, of rightPictureBox.
                    Image picture = rightPictureBox.BackgroundImage;
                    imgW = picture.Size.Width;
                    imgH = picture.Size.Height;
                    System.Drawing.Drawing2D.GraphicsState drawArea;
                    drawArea = g.Save();
                    imgArea = new RectangleF(0, 0, markData.width, markData.height);
                    imgSize = new SizeF(imgW / picture.HorizontalResolution, imgH / picture.VerticalResolution);
                    // A 200×800 px picture at 100 DPI is 2×8 in. The scales are 45 ÷ 2 = 22.5 and
                    // 140 ÷ 8 = 17.5, so ratio is 17.5 and the picture becomes 35×140 mm, leaving
                    // 10 mm of spare width.
                    ratio = Math.Min(imgArea.Width / imgSize.Width, imgArea.Height / imgSize.Height);
                    imgSize.Width *= ratio; imgSize.Height *= ratio;
                    if (rightAreaData.PicRatio == true)
                    {
                        switch (rightAreaData.PicPosition)
                        {
                            case 1:
                                // Top: with LU at (50,0) and the 35×140 example, x = 50 + 5 = 55
                                // and y = 0.
                                g.DrawImage(picture, rightAreaData.LU.X + (imgArea.Width - imgSize.Width) / 2, rightAreaData.LU.Y, imgSize.Width, imgSize.Height);
                                break;

                            case 0:
                                g.DrawImage(picture, rightAreaData.LU.X + (imgArea.Width - imgSize.Width) / 2, rightAreaData.LU.Y + (imgArea.Height - imgSize.Height) / 2, imgSize.Width, imgSize.Height);
                                break;

                            case 2:
                                g.DrawImage(picture, rightAreaData.LU.X + (imgArea.Width - imgSize.Width) / 2, rightAreaData.LU.Y + (imgArea.Height - imgSize.Height), imgSize.Width, imgSize.Height);
                                break;

                            case 3:
                                // Left: x = 50 in the example, so the picture spans x 50–85.
                                g.DrawImage(picture, rightAreaData.LU.X, rightAreaData.LU.Y + (imgArea.Height - imgSize.Height) / 2, imgSize.Width, imgSize.Height);
                                break;

                            case 4:
                                // Right: x = 50 + 10 = 60 in the example, so the picture ends at x
                                // 95.
                                g.DrawImage(picture, rightAreaData.LU.X + (imgArea.Width - imgSize.Width), rightAreaData.LU.Y + (imgArea.Height - imgSize.Height) / 2, imgSize.Width, imgSize.Height);
                                break;
                        }
                    }
                    else
                    {
                        // Stretched over the right panel, from the fold to the edge before the
                        // strip.
                        g.DrawImage(picture, rightAreaData.LU.X, rightAreaData.LU.Y, markData.width, markData.height);
                    }
                    g.Restore(drawArea);
                }
                // Counter-clockwise quarter turn inside the right half.
                if (rightAreaData.PicRotate == 1)
                {
                    Image picture = rightPictureBox.BackgroundImage;
                    imgW = picture.Size.Width;
                    imgH = picture.Size.Height;
                    System.Drawing.Drawing2D.GraphicsState drawArea;
                    drawArea = g.Save();
                    imgArea = new RectangleF(0, 0, markData.width, markData.height);
                    imgSize = new SizeF(imgW / picture.HorizontalResolution, imgH / picture.VerticalResolution);
                    // The 2×8 in picture, once turned, needs 8 in across and 2 in down. The scales
                    // are 45 ÷ 8 = 5.625 and 140 ÷ 2 = 70, so imgSize becomes 11.25×45. The
                    // footprint is 45 wide by 11.25 tall, with 128.75 mm spare height.
                    ratio = Math.Min(imgArea.Width / imgSize.Height, imgArea.Height / imgSize.Width);
                    imgSize.Width *= ratio; imgSize.Height *= ratio;
                    if (rightAreaData.PicRatio == true)
                    {
                        switch (rightAreaData.PicPosition)
                        {
                            case 1:
                                // Top: in the example the lower points rise by 128.75, so the
                                // picture fills y 0–11.25.
                                rotatePoints = new PointF[]{
                                                        new PointF(rightAreaData.LD.X + (imgArea.Width - imgSize.Height) / 2, rightAreaData.LD.Y - (imgArea.Height - imgSize.Width)),
                                                        new PointF(rightAreaData.LU.X + (imgArea.Width - imgSize.Height) / 2, rightAreaData.LU.Y),
                                                        new PointF(rightAreaData.RD.X - (imgArea.Width - imgSize.Height) / 2, rightAreaData.RD.Y - (imgArea.Height - imgSize.Width))
                                };
                                break;

                            case 0:
                                // Centre: the example footprint spans y 64.375–75.625.
                                rotatePoints = new PointF[]{
                                                        new PointF(rightAreaData.LD.X + (imgArea.Width - imgSize.Height) / 2, rightAreaData.LD.Y - (imgArea.Height - imgSize.Width) / 2),
                                                        new PointF(rightAreaData.LU.X + (imgArea.Width - imgSize.Height) / 2, rightAreaData.LU.Y + (imgArea.Height - imgSize.Width) / 2),
                                                        new PointF(rightAreaData.RD.X - (imgArea.Width - imgSize.Height) / 2, rightAreaData.RD.Y - (imgArea.Height - imgSize.Width) / 2)
                                };
                                break;

                            case 2:
                                // Bottom: LU drops by the full spare height, so the example fills
                                // y 128.75–140.
                                rotatePoints = new PointF[]{
                                                        new PointF(rightAreaData.LD.X + (imgArea.Width - imgSize.Height) / 2, rightAreaData.LD.Y ),
                                                        new PointF(rightAreaData.LU.X + (imgArea.Width - imgSize.Height) / 2, rightAreaData.LU.Y + (imgArea.Height - imgSize.Width)),
                                                        new PointF(rightAreaData.RD.X - (imgArea.Width - imgSize.Height) / 2, rightAreaData.RD.Y)
                                };
                                break;

                            case 3:
                                // Left: LD and LU keep their x, and RD moves in by the full spare
                                // width.
                                rotatePoints = new PointF[]{
                                                        new PointF(rightAreaData.LD.X , rightAreaData.LD.Y - (imgArea.Height - imgSize.Width) / 2),
                                                        new PointF(rightAreaData.LU.X , rightAreaData.LU.Y + (imgArea.Height - imgSize.Width) / 2),
                                                        new PointF(rightAreaData.RD.X - (imgArea.Width - imgSize.Height), rightAreaData.RD.Y - (imgArea.Height - imgSize.Width) / 2)
                                };
                                break;

                            case 4:
                                // Right: LD and LU move right by the full spare width.
                                rotatePoints = new PointF[]{
                                                        new PointF(rightAreaData.LD.X + (imgArea.Width - imgSize.Height), rightAreaData.LD.Y - (imgArea.Height - imgSize.Width)/ 2),
                                                        new PointF(rightAreaData.LU.X + (imgArea.Width - imgSize.Height), rightAreaData.LU.Y + (imgArea.Height - imgSize.Width) / 2),
                                                        new PointF(rightAreaData.RD.X, rightAreaData.RD.Y - (imgArea.Height - imgSize.Width) / 2)
                                };
                                break;
                        }
                    }
                    else
                    {
                        // Stretched counter-clockwise turn over the right half.
                        rotatePoints = new PointF[] { rightAreaData.LD, rightAreaData.LU, rightAreaData.RD };
                    }
                    g.DrawImage(picture, rotatePoints);
                    g.Restore(drawArea);
                }
                // Clockwise quarter turn inside the right half.
                if (rightAreaData.PicRotate == 2)
                {
                    Image picture = rightPictureBox.BackgroundImage;
                    imgW = picture.Size.Width;
                    imgH = picture.Size.Height;
                    System.Drawing.Drawing2D.GraphicsState drawArea;
                    drawArea = g.Save();
                    imgArea = new RectangleF(0, 0, markData.width, markData.height);
                    imgSize = new SizeF(imgW / picture.HorizontalResolution, imgH / picture.VerticalResolution);
                    // Swapped fit. The 2×8 in example gives a 45 wide, 11.25 tall footprint.
                    ratio = Math.Min(imgArea.Width / imgSize.Height, imgArea.Height / imgSize.Width);
                    imgSize.Width *= ratio; imgSize.Height *= ratio;
                    if (rightAreaData.PicRatio == true)
                    {
                        switch (rightAreaData.PicPosition)
                        {
                            case 2:
                                // Bottom: RU and LU drop by 128.75 in the example, so the picture
                                // fills y 128.75–140.
                                rotatePoints = new PointF[]{
                                                        new PointF(rightAreaData.RU.X - (imgArea.Width - imgSize.Height) / 2, rightAreaData.RU.Y + (imgArea.Height - imgSize.Width)),
                                                        new PointF(rightAreaData.RD.X - (imgArea.Width - imgSize.Height) / 2, rightAreaData.RD.Y ),
                                                        new PointF(rightAreaData.LU.X + (imgArea.Width - imgSize.Height) / 2, rightAreaData.LU.Y + (imgArea.Height - imgSize.Width))
                                };
                                break;

                            case 0:
                                rotatePoints = new PointF[]{
                                                        new PointF(rightAreaData.RU.X - (imgArea.Width - imgSize.Height) / 2, rightAreaData.RU.Y + (imgArea.Height - imgSize.Width) / 2),
                                                        new PointF(rightAreaData.RD.X - (imgArea.Width - imgSize.Height) / 2, rightAreaData.RD.Y - (imgArea.Height - imgSize.Width) / 2),
                                                        new PointF(rightAreaData.LU.X + (imgArea.Width - imgSize.Height) / 2, rightAreaData.LU.Y + (imgArea.Height - imgSize.Width) / 2)
                                };
                                break;

                            case 1:
                                // Top: RU and LU stay on the top edge, and RD rises by the spare
                                // height.
                                rotatePoints = new PointF[]{
                                                        new PointF(rightAreaData.RU.X - (imgArea.Width - imgSize.Height) / 2, rightAreaData.RU.Y ),
                                                        new PointF(rightAreaData.RD.X - (imgArea.Width - imgSize.Height) / 2, rightAreaData.RD.Y - (imgArea.Height - imgSize.Width)),
                                                        new PointF(rightAreaData.LU.X + (imgArea.Width - imgSize.Height) / 2, rightAreaData.LU.Y)
                                };
                                break;

                            case 3:
                                // Left: RU and RD move left by the full spare width.
                                rotatePoints = new PointF[]{
                                                        new PointF(rightAreaData.RU.X - (imgArea.Width - imgSize.Height) , rightAreaData.RU.Y + (imgArea.Height - imgSize.Width) / 2),
                                                        new PointF(rightAreaData.RD.X - (imgArea.Width - imgSize.Height), rightAreaData.RD.Y - (imgArea.Height - imgSize.Width) / 2),
                                                        new PointF(rightAreaData.LU.X , rightAreaData.LU.Y + (imgArea.Height - imgSize.Width) / 2)
                                };
                                break;

                            case 4:
                                // Right: LU moves right by the full spare width, while RU and RD
                                // stay on the right edge.
                                rotatePoints = new PointF[]{
                                                        new PointF(rightAreaData.RU.X , rightAreaData.RU.Y + (imgArea.Height - imgSize.Width)/ 2),
                                                        new PointF(rightAreaData.RD.X , rightAreaData.RD.Y - (imgArea.Height - imgSize.Width) / 2),
                                                        new PointF(rightAreaData.LU.X + (imgArea.Width - imgSize.Height), rightAreaData.LU.Y + (imgArea.Height - imgSize.Width) / 2)
                                };
                                break;
                        }
                    }
                    else
                    {
                        // Stretched clockwise turn over the right half.
                        rotatePoints = new PointF[] { rightAreaData.RU, rightAreaData.RD, rightAreaData.LU };
                    }
                    g.DrawImage(picture, rotatePoints);
                    g.Restore(drawArea);
                }
                // Half turn inside the right half.
                if (rightAreaData.PicRotate == 3)
                {
                    Image picture = rightPictureBox.BackgroundImage;
                    imgW = picture.Size.Width;
                    imgH = picture.Size.Height;
                    System.Drawing.Drawing2D.GraphicsState drawArea;
                    drawArea = g.Save();
                    imgArea = new RectangleF(0, 0, markData.width, markData.height);
                    imgSize = new SizeF(imgW / picture.HorizontalResolution, imgH / picture.VerticalResolution);
                    // Unswapped fit. The 2×8 in example gives a 35×140 footprint with 10 mm spare
                    // width.
                    ratio = Math.Min(imgArea.Width / imgSize.Width, imgArea.Height / imgSize.Height);
                    imgSize.Width *= ratio; imgSize.Height *= ratio;
                    if (rightAreaData.PicRatio == true)
                    {
                        switch (rightAreaData.PicPosition)
                        {
                            case 1:
                                // Top: in the example there is no spare height, so the footprint
                                // fills the full height, trimmed 5 mm on each side.
                                rotatePoints = new PointF[]{
                                                        new PointF(rightAreaData.RD.X - (imgArea.Width - imgSize.Width) / 2, rightAreaData.RD.Y - (imgArea.Height - imgSize.Height)),
                                                        new PointF(rightAreaData.LD.X + (imgArea.Width - imgSize.Width) / 2, rightAreaData.LD.Y - (imgArea.Height - imgSize.Height)),
                                                        new PointF(rightAreaData.RU.X - (imgArea.Width - imgSize.Width) / 2, rightAreaData.RU.Y)
                                };
                                break;

                            case 0:
                                rotatePoints = new PointF[]{
                                                        new PointF(rightAreaData.RD.X - (imgArea.Width - imgSize.Width) / 2, rightAreaData.RD.Y - (imgArea.Height - imgSize.Height) / 2),
                                                        new PointF(rightAreaData.LD.X + (imgArea.Width - imgSize.Width) / 2, rightAreaData.LD.Y - (imgArea.Height - imgSize.Height) / 2),
                                                        new PointF(rightAreaData.RU.X - (imgArea.Width - imgSize.Width) / 2, rightAreaData.RU.Y + (imgArea.Height - imgSize.Height) / 2)
                                };
                                break;

                            case 2:
                                // Bottom: RD and LD stay on the bottom edge, and RU drops by the
                                // spare height.
                                rotatePoints = new PointF[]{
                                                        new PointF(rightAreaData.RD.X - (imgArea.Width - imgSize.Width) / 2, rightAreaData.RD.Y),
                                                        new PointF(rightAreaData.LD.X + (imgArea.Width - imgSize.Width) / 2, rightAreaData.LD.Y),
                                                        new PointF(rightAreaData.RU.X - (imgArea.Width - imgSize.Width) / 2, rightAreaData.RU.Y + (imgArea.Height - imgSize.Height))
                                };
                                break;

                            case 3:
                                // Left: in the example RD and RU move to x 85, so the upside-down
                                // picture spans x 50–85.
                                rotatePoints = new PointF[]{
                                                        new PointF(rightAreaData.RD.X - (imgArea.Width - imgSize.Width) , rightAreaData.RD.Y- (imgArea.Height - imgSize.Height)  /2),
                                                        new PointF(rightAreaData.LD.X, rightAreaData.LD.Y - (imgArea.Height - imgSize.Height)/2),
                                                        new PointF(rightAreaData.RU.X - (imgArea.Width - imgSize.Width) , rightAreaData.RU.Y + (imgArea.Height - imgSize.Height) /2)
                                };
                                break;

                            case 4:
                                // Right: in the example LD moves to x 60, so the picture spans x
                                // 60–95.
                                rotatePoints = new PointF[]{
                                                        new PointF(rightAreaData.RD.X , rightAreaData.RD.Y - (imgArea.Height - imgSize.Height)/ 2),
                                                        new PointF(rightAreaData.LD.X + (imgArea.Width - imgSize.Width), rightAreaData.LD.Y - (imgArea.Height - imgSize.Height) / 2),
                                                        new PointF(rightAreaData.RU.X, rightAreaData.RU.Y + (imgArea.Height - imgSize.Height) / 2)
                                };
                                break;
                        }
                    }
                    else
                    {
                        // Stretched half turn over the right half.
                        rotatePoints = new PointF[] { rightAreaData.RD, rightAreaData.LD, rightAreaData.RU };
                    }
                    g.DrawImage(picture, rotatePoints);
                    g.Restore(drawArea);
                }
            }
            #endregion
            #region "文字/装飾描画"
            //areaData分の処理ループ
            for (int i = 0; i <= 2; i++)
            {
                // Fill brush for plain text. Each branch rebuilds it from that block's stored
                // colour parts.
                Brush tb;
                // valueData is a shared field. Each pass points it at one area, so the text code
                // below works on the whole face first, then the left half, then the right half.
                switch (i)
                {
                    case 0:
                        valueData = allAreaData;
                        break;

                    case 1:
                        valueData = leftAreaData;
                        break;

                    default:
                        valueData = rightAreaData;
                        break;
                }
                //上部の文章/装飾文字/枠線
                if (valueData.TstrEnabled == true)
                {
                    // An empty string is replaced with one space, written back through valueData.
                    // MeasureString and the gradient rectangle then get the size of a real line.
                    if (valueData.TStr == "")
                    {
                        valueData.TStr = " ";
                    }
                    // Upright text. The four rotation values each have their own block, tested one
                    // after another; a value outside 0–3 draws none of them.
                    if (valueData.TStrRotate == 0)
                    {
                        // Colours are built from stored red, green and blue parts. FromArgb with
                        // three values gives fully opaque colours.
                        Color tColor = Color.FromArgb(valueData.TStrColorPanel_R, valueData.TStrColorPanel_G, valueData.TStrColorPanel_B);
                        Color tGColor1 = Color.FromArgb(valueData.TStrGradeColor1Panel_R, valueData.TStrGradeColor1Panel_G, valueData.TStrGradeColor1Panel_B);
                        Color tGColor2 = Color.FromArgb(valueData.TStrGradeColor2Panel_R, valueData.TStrGradeColor2Panel_G, valueData.TStrGradeColor2Panel_B);
                        Color tFColor = Color.FromArgb(valueData.TStrFrameColorPanel_R, valueData.TStrFrameColorPanel_G, valueData.TStrFrameColorPanel_B);
                        Color tSColor = Color.FromArgb(valueData.TStrShadowColorPanel_R, valueData.TStrShadowColorPanel_G, valueData.TStrShadowColorPanel_B);
                        tb = new SolidBrush(tColor);
                        Brush tSb = new SolidBrush(tSColor);
                        Brush tFb = new SolidBrush(tFColor);
                        pointD = new PointF(0, 0);
                        // The text is measured in the current page unit, so its size is in
                        // millimetres and can be mixed with the area coordinates.
                        SizeF tStrSize = g.MeasureString(valueData.TStr, valueData.TStrFont);
                        // Near line alignment puts the given point at the top of the text line, so
                        // pointD is the top-left corner of the text box.
                        StringFormat format = new StringFormat()
                        { LineAlignment = StringAlignment.Near };
                        System.Drawing.Drawing2D.GraphicsState tArea;
                        tArea = g.Save();
                        switch (valueData.TStrPosition)
                        {
                            // Top: centred across the area, 15 mm below its top edge, plus the
                            // user offset TDifferencePoint. The circles drawn at the end sit
                            // between y 4.5 and 9.5, above this line.
                            case 1:
                                //上部に描画
                                pointD = new PointF(valueData.LU.X + (valueData.RU.X - valueData.LU.X - tStrSize.Width) / 2 + valueData.TDifferencePoint.X, valueData.LU.Y + valueData.TDifferencePoint.Y + 15);
                                break;

                            // Centre: for the left half (x 5–50, height 140) and a 20×6 mm text,
                            // pointD = (5 + (45 − 20) ÷ 2, (140 − 6) ÷ 2) = (17.5, 67), before the
                            // offset.
                            case 0:
                                //中部に描画
                                pointD = new PointF(valueData.LU.X + (valueData.RU.X - valueData.LU.X - tStrSize.Width) / 2 + valueData.TDifferencePoint.X, valueData.LU.Y + (markData.height - tStrSize.Height) / 2 + valueData.TDifferencePoint.Y);
                                break;

                            // Bottom: the text's lower edge meets the area's bottom edge.
                            case 2:
                                //下部に描画
                                pointD = new PointF(valueData.LU.X + (valueData.RU.X - valueData.LU.X - tStrSize.Width) / 2 + valueData.TDifferencePoint.X, valueData.LU.Y + (markData.height - tStrSize.Height) + valueData.TDifferencePoint.Y);
                                break;

                            // Left: the text starts at LU.X and is centred vertically.
                            case 3:
                                //左に描画
                                pointD = new PointF(valueData.LU.X + valueData.TDifferencePoint.X, valueData.LU.Y + (markData.height - tStrSize.Height) / 2 + valueData.TDifferencePoint.Y);
                                break;

                            // Right: the text ends at RU.X. For the whole face with width 45 and a
                            // 20 mm text, x = 5 + 90 − 20 = 75.
                            case 4:
                                //右に描画
                                pointD = new PointF(valueData.LU.X + (valueData.RU.X - valueData.LU.X - tStrSize.Width) + valueData.TDifferencePoint.X, valueData.LU.Y + (markData.height - tStrSize.Height) / 2 + valueData.TDifferencePoint.Y);
                                break;
                        }
                        if (valueData.TStrShadowEnabled == true)
                        {
                            // The shadow is drawn first so the outline and the text cover it. It
                            // is shifted TStrShadowDot millimetres both right and down.
                            g.DrawString(valueData.TStr, valueData.TStrFont, tSb, pointD.X + valueData.TStrShadowDot, pointD.Y + valueData.TStrShadowDot, format); //影処理
                        }
                        if (valueData.TStrFrameEnabled == true)
                        {
                            // Eight copies, shifted 0.3 mm in each direction, build an outline
                            // about 0.3 mm wide around the glyphs. The fill drawn next covers
                            // their centre.
                            g.DrawString(valueData.TStr, valueData.TStrFont, tFb, pointD.X - 0.3f, pointD.Y, format); //縁取り処理
                            g.DrawString(valueData.TStr, valueData.TStrFont, tFb, pointD.X, pointD.Y - 0.3f, format);
                            g.DrawString(valueData.TStr, valueData.TStrFont, tFb, pointD.X + 0.3f, pointD.Y, format);
                            g.DrawString(valueData.TStr, valueData.TStrFont, tFb, pointD.X, pointD.Y + 0.3f, format);
                            g.DrawString(valueData.TStr, valueData.TStrFont, tFb, pointD.X + 0.3f, pointD.Y + 0.3f, format);
                            g.DrawString(valueData.TStr, valueData.TStrFont, tFb, pointD.X - 0.3f, pointD.Y - 0.3f, format);
                            g.DrawString(valueData.TStr, valueData.TStrFont, tFb, pointD.X + 0.3f, pointD.Y - 0.3f, format);
                            g.DrawString(valueData.TStr, valueData.TStrFont, tFb, pointD.X - 0.3f, pointD.Y + 0.3f, format);
                        }
                        if (valueData.TStrGradeEnabled == true)
                        {
                            //グラデーションの処理
                            RectangleF textRectangle = new RectangleF(pointD, tStrSize);
                            // The gradient box is the measured text box at pointD, so the ramp
                            // runs across the text itself rather than across the area.
                            gradetionMode = GradeModeFromNumber(valueData.TGradeDirection);
                            LinearGradientBrush masterLinearGrad = new LinearGradientBrush(textRectangle, tGColor1, tGColor2, gradetionMode);
                            g.DrawString(valueData.TStr, valueData.TStrFont, masterLinearGrad, pointD, format);
                        }
                        else
                        {
                            // The plain fill is drawn last, so it covers the shadow and the
                            // outline.
                            g.DrawString(valueData.TStr, valueData.TStrFont, tb, pointD, format);
                        }
                        // Restores the state saved above, so g passes to the next block as it was.
                        g.Restore(tArea);
                    }
                    // Text turned 90° clockwise so that it reads top to bottom. Here the origin is
                    // moved with TranslateTransform and the text is drawn at (0,0), rather than at
                    // a computed pointD.
                    if (valueData.TStrRotate == 2) //回転処理(横書き返転)
                    {
                        Color tColor = Color.FromArgb(valueData.TStrColorPanel_R, valueData.TStrColorPanel_G, valueData.TStrColorPanel_B);
                        Color tGColor1 = Color.FromArgb(valueData.TStrGradeColor1Panel_R, valueData.TStrGradeColor1Panel_G, valueData.TStrGradeColor1Panel_B);
                        Color tGColor2 = Color.FromArgb(valueData.TStrGradeColor2Panel_R, valueData.TStrGradeColor2Panel_G, valueData.TStrGradeColor2Panel_B);
                        Color tFColor = Color.FromArgb(valueData.TStrFrameColorPanel_R, valueData.TStrFrameColorPanel_G, valueData.TStrFrameColorPanel_B);
                        Color tSColor = Color.FromArgb(valueData.TStrShadowColorPanel_R, valueData.TStrShadowColorPanel_G, valueData.TStrShadowColorPanel_B);
                        tb = new SolidBrush(tColor);
                        Brush tSb = new SolidBrush(tSColor);
                        Brush tFb = new SolidBrush(tFColor);
                        pointD = new PointF(0, 0);
                        SizeF tStrSize = g.MeasureString(valueData.TStr, valueData.TStrFont);
                        // With Far line alignment the drawing point is the bottom of the line, so
                        // the text extends into negative local y. After the 90° turn that
                        // direction points right on the page, which makes the translated origin
                        // the top-left corner of the turned text's box.
                        StringFormat format = new StringFormat()
                        { LineAlignment = StringAlignment.Far };
                        System.Drawing.Drawing2D.GraphicsState tArea;
                        tArea = g.Save();
                        switch (valueData.TStrPosition)
                        {
                            // Top: on the page the turned text is tStrSize.Height wide and
                            // tStrSize.Width tall, so the two swap in the centring. The box starts
                            // 15 mm down.
                            case 1:
                                //上部に描画
                                g.TranslateTransform(valueData.LU.X + (valueData.RU.X - valueData.LU.X - tStrSize.Height) / 2 + valueData.TDifferencePoint.X, valueData.LU.Y + valueData.TDifferencePoint.Y + 15);
                                break;

                            // Centre: for the left half and a 30×6 mm text, the origin is (5 + (45
                            // − 6) ÷ 2, (140 − 30) ÷ 2) = (24.5, 55). The text fills x 24.5–30.5,
                            // y 55–85.
                            case 0:
                                //中部に描画
                                g.TranslateTransform(valueData.LU.X + (valueData.RU.X - valueData.LU.X - tStrSize.Height) / 2 + valueData.TDifferencePoint.X, valueData.LU.Y + (markData.height - tStrSize.Width) / 2 + valueData.TDifferencePoint.Y);
                                break;

                            // Bottom: the turned text is tStrSize.Width tall, so that much room is
                            // left above the bottom edge.
                            case 2:
                                //下部に描画
                                g.TranslateTransform(valueData.LU.X + (valueData.RU.X - valueData.LU.X - tStrSize.Height) / 2 + valueData.TDifferencePoint.X, valueData.LU.Y + (markData.height - tStrSize.Width) + valueData.TDifferencePoint.Y);
                                break;

                            // Left: the turned box starts at LU.X.
                            case 3:
                                //左に描画
                                g.TranslateTransform(valueData.LU.X + valueData.TDifferencePoint.X, valueData.LU.Y + (markData.height - tStrSize.Width) / 2 + valueData.TDifferencePoint.Y);
                                break;

                            // Right: the turned box ends at RU.X, one text height in from it.
                            case 4:
                                //右に描画
                                g.TranslateTransform(valueData.LU.X + (valueData.RU.X - valueData.LU.X - tStrSize.Height) + valueData.TDifferencePoint.X, valueData.LU.Y + (markData.height - tStrSize.Width) / 2 + valueData.TDifferencePoint.Y);
                                break;
                        }
                        // The turn is applied after the translation, so it happens about the new
                        // origin rather than the page origin.
                        g.RotateTransform(90);
                        if (valueData.TStrShadowEnabled == true)
                        {
                            // The shadow offset is in the turned frame, so (d, d) lands d to the
                            // left and d down on the page.
                            g.DrawString(valueData.TStr, valueData.TStrFont, tSb, valueData.TStrShadowDot, valueData.TStrShadowDot, format); //影処理
                        }
                        if (valueData.TStrFrameEnabled == true)
                        {
                            // pointD is (0,0) here, so the outline copies sit around the
                            // translated origin in the turned frame.
                            g.DrawString(valueData.TStr, valueData.TStrFont, tFb, pointD.X - 0.3f, pointD.Y, format); //縁取り処理
                            g.DrawString(valueData.TStr, valueData.TStrFont, tFb, pointD.X, pointD.Y - 0.3f, format);
                            g.DrawString(valueData.TStr, valueData.TStrFont, tFb, pointD.X + 0.3f, pointD.Y, format);
                            g.DrawString(valueData.TStr, valueData.TStrFont, tFb, pointD.X, pointD.Y + 0.3f, format);
                            g.DrawString(valueData.TStr, valueData.TStrFont, tFb, pointD.X + 0.3f, pointD.Y + 0.3f, format);
                            g.DrawString(valueData.TStr, valueData.TStrFont, tFb, pointD.X - 0.3f, pointD.Y - 0.3f, format);
                            g.DrawString(valueData.TStr, valueData.TStrFont, tFb, pointD.X + 0.3f, pointD.Y - 0.3f, format);
                            g.DrawString(valueData.TStr, valueData.TStrFont, tFb, pointD.X - 0.3f, pointD.Y + 0.3f, format);
                        }
                        if (valueData.TStrGradeEnabled == true)
                        {
                            //グラデーションの処理
                            RectangleF textRectangle = new RectangleF(pointD, tStrSize);
                            // In the turned frame the gradient box starts at pointD, which is
                            // (0,0), and has the unturned text size.
                            gradetionMode = GradeModeFromNumber(valueData.TGradeDirection);
                            LinearGradientBrush masterLinearGrad = new LinearGradientBrush(textRectangle, tGColor1, tGColor2, gradetionMode);
                            g.DrawString(valueData.TStr, valueData.TStrFont, masterLinearGrad, pointD, format);
                        }
                        else
                        {
                            // Drawn at the translated origin, which the switch above placed.
                            g.DrawString(valueData.TStr, valueData.TStrFont, tb, 0, 0, format);
                        }
                        // Restoring drops the translation and the turn, which the next block and
                        // the next area must not inherit.
                        g.Restore(tArea);
                    }
                    // Text turned 90° counter-clockwise so that it reads bottom to top.
                    if (valueData.TStrRotate == 1) //回転処理（横書き）
                    {
                        Color tColor = Color.FromArgb(valueData.TStrColorPanel_R, valueData.TStrColorPanel_G, valueData.TStrColorPanel_B);
                        Color tGColor1 = Color.FromArgb(valueData.TStrGradeColor1Panel_R, valueData.TStrGradeColor1Panel_G, valueData.TStrGradeColor1Panel_B);
                        Color tGColor2 = Color.FromArgb(valueData.TStrGradeColor2Panel_R, valueData.TStrGradeColor2Panel_G, valueData.TStrGradeColor2Panel_B);
                        Color tFColor = Color.FromArgb(valueData.TStrFrameColorPanel_R, valueData.TStrFrameColorPanel_G, valueData.TStrFrameColorPanel_B);
                        Color tSColor = Color.FromArgb(valueData.TStrShadowColorPanel_R, valueData.TStrShadowColorPanel_G, valueData.TStrShadowColorPanel_B);
                        tb = new SolidBrush(tColor);
                        Brush tSb = new SolidBrush(tSColor);
                        Brush tFb = new SolidBrush(tFColor);
                        pointD = new PointF(0, 0);
                        SizeF tStrSize = g.MeasureString(valueData.TStr, valueData.TStrFont);
                        StringFormat format = new StringFormat()
                        { LineAlignment = StringAlignment.Far };
                        System.Drawing.Drawing2D.GraphicsState tArea;
                        tArea = g.Save();
                        switch (valueData.TStrPosition)
                        {
                            // After −90° the text extends up and to the left of the origin, so the
                            // origin goes at the box's bottom-right corner. tStrSize.Height is
                            // added to x and tStrSize.Width to y, on top of the 90° case's values.
                            case 1:
                                //上部に描画
                                g.TranslateTransform(valueData.LU.X + (valueData.RU.X - valueData.LU.X - tStrSize.Height) / 2 + tStrSize.Height + valueData.TDifferencePoint.X, valueData.LU.Y + tStrSize.Width + valueData.TDifferencePoint.Y + 15);
                                break;

                            // Centre: for the 30×6 text in the left half, the origin is (24.5 + 6,
                            // 55 + 30) = (30.5, 85). The text fills the same box as in the 90°
                            // case, x 24.5–30.5, y 55–85.
                            case 0:
                                //中部に描画
                                g.TranslateTransform(valueData.LU.X + (valueData.RU.X - valueData.LU.X - tStrSize.Height) / 2 + tStrSize.Height + valueData.TDifferencePoint.X, valueData.LU.Y + (markData.height - tStrSize.Width) / 2 + tStrSize.Width + valueData.TDifferencePoint.Y);
                                break;

                            case 2:
                                //下部に描画
                                g.TranslateTransform(valueData.LU.X + (valueData.RU.X - valueData.LU.X - tStrSize.Height) / 2 + tStrSize.Height + valueData.TDifferencePoint.X, valueData.LU.Y + (markData.height - tStrSize.Width) + tStrSize.Width + valueData.TDifferencePoint.Y);
                                break;

                            case 3:
                                //左に描画
                                g.TranslateTransform(valueData.LU.X + tStrSize.Height + valueData.TDifferencePoint.X, valueData.LU.Y + (markData.height - tStrSize.Width) / 2 + tStrSize.Width + valueData.TDifferencePoint.Y);
                                break;

                            case 4:
                                //右に描画
                                g.TranslateTransform(valueData.LU.X + (valueData.RU.X - valueData.LU.X - tStrSize.Height) + tStrSize.Height + valueData.TDifferencePoint.X, valueData.LU.Y + (markData.height - tStrSize.Width) / 2 + tStrSize.Width + valueData.TDifferencePoint.Y);
                                break;
                        }
                        // A negative angle turns counter-clockwise on the page, because y grows
                        // downward.
                        g.RotateTransform(-90);
                        if (valueData.TStrShadowEnabled == true)
                        {
                            // In this frame the shadow offset (d, d) lands d to the right and d up
                            // on the page.
                            g.DrawString(valueData.TStr, valueData.TStrFont, tSb, valueData.TStrShadowDot, valueData.TStrShadowDot, format); //影処理
                        }
                        if (valueData.TStrFrameEnabled == true)
                        {
                            // The outline copies surround the translated origin, as in the 90°
                            // block.
                            g.DrawString(valueData.TStr, valueData.TStrFont, tFb, pointD.X - 0.3f, pointD.Y, format); //縁取り処理
                            g.DrawString(valueData.TStr, valueData.TStrFont, tFb, pointD.X, pointD.Y - 0.3f, format);
                            g.DrawString(valueData.TStr, valueData.TStrFont, tFb, pointD.X + 0.3f, pointD.Y, format);
                            g.DrawString(valueData.TStr, valueData.TStrFont, tFb, pointD.X, pointD.Y + 0.3f, format);
                            g.DrawString(valueData.TStr, valueData.TStrFont, tFb, pointD.X + 0.3f, pointD.Y + 0.3f, format);
                            g.DrawString(valueData.TStr, valueData.TStrFont, tFb, pointD.X - 0.3f, pointD.Y - 0.3f, format);
                            g.DrawString(valueData.TStr, valueData.TStrFont, tFb, pointD.X + 0.3f, pointD.Y - 0.3f, format);
                            g.DrawString(valueData.TStr, valueData.TStrFont, tFb, pointD.X - 0.3f, pointD.Y + 0.3f, format);
                        }
                        if (valueData.TStrGradeEnabled == true)
                        {
                            //グラデーションの処理
                            RectangleF textRectangle = new RectangleF(pointD, tStrSize);
                            gradetionMode = GradeModeFromNumber(valueData.TGradeDirection);
                            LinearGradientBrush masterLinearGrad = new LinearGradientBrush(textRectangle, tGColor1, tGColor2, gradetionMode);
                            g.DrawString(valueData.TStr, valueData.TStrFont, masterLinearGrad, pointD, format);
                        }
                        else
                        {
                            g.DrawString(valueData.TStr, valueData.TStrFont, tb, 0, 0, format);
                        }
                        // Restores the state saved before the translation, undoing both the move
                        // and the turn.
                        g.Restore(tArea);
                    }
                    // Text turned upside down by a half turn.
                    if (valueData.TStrRotate == 3) //回転処理（横書き返転）
                    {
                        Color tColor = Color.FromArgb(valueData.TStrColorPanel_R, valueData.TStrColorPanel_G, valueData.TStrColorPanel_B);
                        Color tGColor1 = Color.FromArgb(valueData.TStrGradeColor1Panel_R, valueData.TStrGradeColor1Panel_G, valueData.TStrGradeColor1Panel_B);
                        Color tGColor2 = Color.FromArgb(valueData.TStrGradeColor2Panel_R, valueData.TStrGradeColor2Panel_G, valueData.TStrGradeColor2Panel_B);
                        Color tFColor = Color.FromArgb(valueData.TStrFrameColorPanel_R, valueData.TStrFrameColorPanel_G, valueData.TStrFrameColorPanel_B);
                        Color tSColor = Color.FromArgb(valueData.TStrShadowColorPanel_R, valueData.TStrShadowColorPanel_G, valueData.TStrShadowColorPanel_B);
                        tb = new SolidBrush(tColor);
                        Brush tSb = new SolidBrush(tSColor);
                        Brush tFb = new SolidBrush(tFColor);
                        pointD = new PointF(0, 0);
                        SizeF tStrSize = g.MeasureString(valueData.TStr, valueData.TStrFont);
                        StringFormat format = new StringFormat()
                        { LineAlignment = StringAlignment.Far };
                        System.Drawing.Drawing2D.GraphicsState tArea;
                        tArea = g.Save();
                        switch (valueData.TStrPosition)
                        {
                            // After a half turn the text extends left of the origin and, with Far
                            // alignment, downward. So only tStrSize.Width is added to x, and y
                            // matches the upright case.
                            case 1:
                                //上部に描画
                                g.TranslateTransform(valueData.LU.X + (valueData.RU.X - valueData.LU.X - tStrSize.Width) / 2 + tStrSize.Width + valueData.TDifferencePoint.X, valueData.LU.Y + valueData.TDifferencePoint.Y + 15);
                                break;

                            // Centre: for the left half and a 30×6 text, the origin is (5 + (45 −
                            // 30) ÷ 2 + 30, (140 − 6) ÷ 2) = (42.5, 67). The text fills x
                            // 12.5–42.5, y 67–73.
                            case 0:
                                //中部に描画
                                g.TranslateTransform(valueData.LU.X + (valueData.RU.X - valueData.LU.X - tStrSize.Width) / 2 + tStrSize.Width + valueData.TDifferencePoint.X, valueData.LU.Y + (markData.height - tStrSize.Height) / 2 + valueData.TDifferencePoint.Y);
                                break;

                            case 2:
                                //下部に描画
                                g.TranslateTransform(valueData.LU.X + (valueData.RU.X - valueData.LU.X - tStrSize.Width) / 2 + tStrSize.Width + valueData.TDifferencePoint.X, valueData.LU.Y + (markData.height - tStrSize.Height) + valueData.TDifferencePoint.Y);
                                break;

                            case 3:
                                //左に描画
                                g.TranslateTransform(valueData.LU.X + tStrSize.Width + valueData.TDifferencePoint.X, valueData.LU.Y + (markData.height - tStrSize.Height) / 2 + valueData.TDifferencePoint.Y);
                                break;

                            case 4:
                                //右に描画
                                g.TranslateTransform(valueData.LU.X + (valueData.RU.X - valueData.LU.X - tStrSize.Width) + tStrSize.Width + valueData.TDifferencePoint.X, valueData.LU.Y + (markData.height - tStrSize.Height) / 2 + valueData.TDifferencePoint.Y);
                                break;
                        }
                        // The half turn is made about the translated origin.
                        g.RotateTransform(180);
                        if (valueData.TStrShadowEnabled == true)
                        {
                            // In this frame the shadow offset lands d to the left and d up on the
                            // page.
                            g.DrawString(valueData.TStr, valueData.TStrFont, tSb, valueData.TStrShadowDot, valueData.TStrShadowDot, format); //影処理
                        }
                        if (valueData.TStrFrameEnabled == true)
                        {
                            g.DrawString(valueData.TStr, valueData.TStrFont, tFb, pointD.X - 0.3f, pointD.Y, format); //縁取り処理
                            g.DrawString(valueData.TStr, valueData.TStrFont, tFb, pointD.X, pointD.Y - 0.3f, format);
                            g.DrawString(valueData.TStr, valueData.TStrFont, tFb, pointD.X + 0.3f, pointD.Y, format);
                            g.DrawString(valueData.TStr, valueData.TStrFont, tFb, pointD.X, pointD.Y + 0.3f, format);
                            g.DrawString(valueData.TStr, valueData.TStrFont, tFb, pointD.X + 0.3f, pointD.Y + 0.3f, format);
                            g.DrawString(valueData.TStr, valueData.TStrFont, tFb, pointD.X - 0.3f, pointD.Y - 0.3f, format);
                            g.DrawString(valueData.TStr, valueData.TStrFont, tFb, pointD.X + 0.3f, pointD.Y - 0.3f, format);
                            g.DrawString(valueData.TStr, valueData.TStrFont, tFb, pointD.X - 0.3f, pointD.Y + 0.3f, format);
                        }
                        if (valueData.TStrGradeEnabled == true)
                        {
                            //グラデーションの処理
                            RectangleF textRectangle = new RectangleF(pointD, tStrSize);
                            gradetionMode = GradeModeFromNumber(valueData.TGradeDirection);
                            LinearGradientBrush masterLinearGrad = new LinearGradientBrush(textRectangle, tGColor1, tGColor2, gradetionMode);
                            g.DrawString(valueData.TStr, valueData.TStrFont, masterLinearGrad, pointD, format);
                        }
                        else
                        {
                            g.DrawString(valueData.TStr, valueData.TStrFont, tb, 0, 0, format);
                        }
                        // Restores g before the second text block of this area.
                        g.Restore(tArea);
                    }
                }
                //下部の文章
                if (valueData.StrEnabled == true)
                {
                    // Same empty-string rule as the first block, applied to Str.
                    if (valueData.Str == "")
                    {
                        valueData.Str = " ";
                    }
                    // This second block mirrors the first one field for field, using Str, StrFont,
                    // DifferencePoint and GradeDirection in place of the T-prefixed fields. It is
                    // drawn after the first block, so it covers that block where they overlap.
                    if (valueData.StrRotate == 0)
                    {
                        Color color = Color.FromArgb(valueData.StrColorPanel_R, valueData.StrColorPanel_G, valueData.StrColorPanel_B);
                        Color gColor1 = Color.FromArgb(valueData.StrGradeColor1Panel_R, valueData.StrGradeColor1Panel_G, valueData.StrGradeColor1Panel_B);
                        Color gColor2 = Color.FromArgb(valueData.StrGradeColor2Panel_R, valueData.StrGradeColor2Panel_G, valueData.StrGradeColor2Panel_B);
                        Color tFColor = Color.FromArgb(valueData.StrFrameColorPanel_R, valueData.StrFrameColorPanel_G, valueData.StrFrameColorPanel_B);
                        Color tSColor = Color.FromArgb(valueData.StrShadowColorPanel_R, valueData.StrShadowColorPanel_G, valueData.StrShadowColorPanel_B);
                        tb = new SolidBrush(color);
                        Brush tSb = new SolidBrush(tSColor);
                        Brush tFb = new SolidBrush(tFColor);
                        pointD = new PointF(0, 0);
                        SizeF strSize = g.MeasureString(valueData.Str, valueData.StrFont);
                        StringFormat format = new StringFormat()
                        { LineAlignment = StringAlignment.Near };
                        System.Drawing.Drawing2D.GraphicsState strArea;
                        strArea = g.Save();
                        switch (valueData.StrPosition)
                        {
                            // Top: for the right half (x 50–95), a 25×5 mm text and no offset,
                            // pointD = (50 + (45 − 25) ÷ 2, 15) = (60, 15).
                            case 1:
                                //上部に描画
                                pointD = new PointF(valueData.LU.X + (valueData.RU.X - valueData.LU.X - strSize.Width) / 2 + valueData.DifferencePoint.X, valueData.LU.Y + valueData.DifferencePoint.Y + 15);
                                break;

                            // Centre: in the same example pointD = (60, (140 − 5) ÷ 2) = (60,
                            // 67.5).
                            case 0:
                                //中部に描画
                                pointD = new PointF(valueData.LU.X + (valueData.RU.X - valueData.LU.X - strSize.Width) / 2 + valueData.DifferencePoint.X, valueData.LU.Y + (markData.height - strSize.Height) / 2 + valueData.DifferencePoint.Y);
                                break;

                            // Bottom: in the same example pointD = (60, 135).
                            case 2:
                                //下部に描画
                                pointD = new PointF(valueData.LU.X + (valueData.RU.X - valueData.LU.X - strSize.Width) / 2 + valueData.DifferencePoint.X, valueData.LU.Y + (markData.height - strSize.Height) + valueData.DifferencePoint.Y);
                                break;

                            // Left: pointD = (50, 67.5) in the example.
                            case 3:
                                //左に描画
                                pointD = new PointF(valueData.LU.X + valueData.DifferencePoint.X, valueData.LU.Y + (markData.height - strSize.Height) / 2 + valueData.DifferencePoint.Y);
                                break;

                            // Right: pointD = (50 + 45 − 25, 67.5) = (70, 67.5), so the text ends
                            // at x 95.
                            case 4:
                                //右に描画
                                pointD = new PointF(valueData.LU.X + (valueData.RU.X - valueData.LU.X - strSize.Width) + valueData.DifferencePoint.X, valueData.LU.Y + (markData.height - strSize.Height) / 2 + valueData.DifferencePoint.Y);
                                break;
                        }
                        if (valueData.StrShadowEnabled == true)
                        {
                            // The shadow is drawn first, shifted StrShadowDot millimetres right
                            // and down.
                            g.DrawString(valueData.Str, valueData.StrFont, tSb, pointD.X + valueData.StrShadowDot, pointD.Y + valueData.StrShadowDot, format); //影処理
                        }
                        if (valueData.StrFrameEnabled == true)
                        {
                            // Eight 0.3 mm shifted copies form the outline under the text fill.
                            g.DrawString(valueData.Str, valueData.StrFont, tFb, pointD.X - 0.3f, pointD.Y, format); //縁取り処理
                            g.DrawString(valueData.Str, valueData.StrFont, tFb, pointD.X, pointD.Y - 0.3f, format);
                            g.DrawString(valueData.Str, valueData.StrFont, tFb, pointD.X + 0.3f, pointD.Y, format);
                            g.DrawString(valueData.Str, valueData.StrFont, tFb, pointD.X, pointD.Y + 0.3f, format);
                            g.DrawString(valueData.Str, valueData.StrFont, tFb, pointD.X + 0.3f, pointD.Y + 0.3f, format);
                            g.DrawString(valueData.Str, valueData.StrFont, tFb, pointD.X - 0.3f, pointD.Y - 0.3f, format);
                            g.DrawString(valueData.Str, valueData.StrFont, tFb, pointD.X + 0.3f, pointD.Y - 0.3f, format);
                            g.DrawString(valueData.Str, valueData.StrFont, tFb, pointD.X - 0.3f, pointD.Y + 0.3f, format);
                        }
                        if (valueData.StrGradeEnabled == true)
                        {
                            //グラデーションの処理
                            RectangleF textRectangle = new RectangleF(pointD, strSize);
                            // The ramp spans the measured text box at pointD.
                            gradetionMode = GradeModeFromNumber(valueData.GradeDirection);
                            LinearGradientBrush masterLinearGrad = new LinearGradientBrush(textRectangle, gColor1, gColor2, gradetionMode);
                            g.DrawString(valueData.Str, valueData.StrFont, masterLinearGrad, pointD, format);
                        }
                        else
                        {
                            // The plain fill is drawn over the shadow and the outline.
                            g.DrawString(valueData.Str, valueData.StrFont, tb, pointD, format);
                        }
                        // Restores g after the upright second text.
                        g.Restore(strArea);
                    }
                    // Second text turned 90° clockwise, positioned the same way as the first
                    // block's 90° case.
                    if (valueData.StrRotate == 2) //回転処理(横書き返転)
                    {
                        Color color = Color.FromArgb(valueData.StrColorPanel_R, valueData.StrColorPanel_G, valueData.StrColorPanel_B);
                        Color gColor1 = Color.FromArgb(valueData.StrGradeColor1Panel_R, valueData.StrGradeColor1Panel_G, valueData.StrGradeColor1Panel_B);
                        Color gColor2 = Color.FromArgb(valueData.StrGradeColor2Panel_R, valueData.StrGradeColor2Panel_G, valueData.StrGradeColor2Panel_B);
                        Color tFColor = Color.FromArgb(valueData.StrFrameColorPanel_R, valueData.StrFrameColorPanel_G, valueData.StrFrameColorPanel_B);
                        Color tSColor = Color.FromArgb(valueData.StrShadowColorPanel_R, valueData.StrShadowColorPanel_G, valueData.StrShadowColorPanel_B);
                        tb = new SolidBrush(color);
                        Brush tSb = new SolidBrush(tSColor);
                        Brush tFb = new SolidBrush(tFColor);
                        pointD = new PointF(0, 0);
                        SizeF strSize = g.MeasureString(valueData.Str, valueData.StrFont);
                        StringFormat format = new StringFormat()
                        { LineAlignment = StringAlignment.Far };
                        System.Drawing.Drawing2D.GraphicsState strArea;
                        strArea = g.Save();
                        switch (valueData.StrPosition)
                        {
                            // Top: for the right half and a 25×5 text, the origin is (50 + (45 −
                            // 5) ÷ 2, 15) = (70, 15). The text fills x 70–75, y 15–40.
                            case 1:
                                //上部に描画
                                g.TranslateTransform(valueData.LU.X + (valueData.RU.X - valueData.LU.X - strSize.Height) / 2 + valueData.DifferencePoint.X, valueData.LU.Y + valueData.DifferencePoint.Y + 15);
                                break;

                            // Centre: for the same text, the origin is (70, (140 − 25) ÷ 2) = (70,
                            // 57.5).
                            case 0:
                                //中部に描画
                                g.TranslateTransform(valueData.LU.X + (valueData.RU.X - valueData.LU.X - strSize.Height) / 2 + valueData.DifferencePoint.X, valueData.LU.Y + (markData.height - strSize.Width) / 2 + valueData.DifferencePoint.Y);
                                break;

                            case 2:
                                //下部に描画
                                g.TranslateTransform(valueData.LU.X + (valueData.RU.X - valueData.LU.X - strSize.Height) / 2 + valueData.DifferencePoint.X, valueData.LU.Y + (markData.height - strSize.Width) + valueData.DifferencePoint.Y);
                                break;

                            // Left: the origin is LU.X plus the offset, so the turned text starts
                            // at the area's left edge.
                            case 3:
                                //左に描画
                                g.TranslateTransform(valueData.LU.X + valueData.DifferencePoint.X, valueData.LU.Y + (markData.height - strSize.Width) / 2 + valueData.DifferencePoint.Y);
                                break;

                            // Right: the origin is one text height in from RU.X.
                            case 4:
                                //右に描画
                                g.TranslateTransform(valueData.LU.X + (valueData.RU.X - valueData.LU.X - strSize.Height) + valueData.DifferencePoint.X, valueData.LU.Y + (markData.height - strSize.Width) / 2 + valueData.DifferencePoint.Y);
                                break;
                        }
                        // The turn happens about the translated origin.
                        g.RotateTransform(90);
                        if (valueData.StrShadowEnabled == true)
                        {
                            // The shadow offset is in the turned frame, landing left and down on
                            // the page.
                            g.DrawString(valueData.Str, valueData.StrFont, tSb, valueData.StrShadowDot, valueData.StrShadowDot, format); //影処理
                        }
                        if (valueData.StrFrameEnabled == true)
                        {
                            g.DrawString(valueData.Str, valueData.StrFont, tFb, pointD.X - 0.3f, pointD.Y, format); //縁取り処理
                            g.DrawString(valueData.Str, valueData.StrFont, tFb, pointD.X, pointD.Y - 0.3f, format);
                            g.DrawString(valueData.Str, valueData.StrFont, tFb, pointD.X + 0.3f, pointD.Y, format);
                            g.DrawString(valueData.Str, valueData.StrFont, tFb, pointD.X, pointD.Y + 0.3f, format);
                            g.DrawString(valueData.Str, valueData.StrFont, tFb, pointD.X + 0.3f, pointD.Y + 0.3f, format);
                            g.DrawString(valueData.Str, valueData.StrFont, tFb, pointD.X - 0.3f, pointD.Y - 0.3f, format);
                            g.DrawString(valueData.Str, valueData.StrFont, tFb, pointD.X + 0.3f, pointD.Y - 0.3f, format);
                            g.DrawString(valueData.Str, valueData.StrFont, tFb, pointD.X - 0.3f, pointD.Y + 0.3f, format);
                        }
                        if (valueData.StrGradeEnabled == true)
                        {
                            //グラデーションの処理
                            RectangleF textRectangle = new RectangleF(pointD, strSize);
                            gradetionMode = GradeModeFromNumber(valueData.GradeDirection);
                            LinearGradientBrush masterLinearGrad = new LinearGradientBrush(textRectangle, gColor1, gColor2, gradetionMode);
                            g.DrawString(valueData.Str, valueData.StrFont, masterLinearGrad, pointD, format);
                        }
                        else
                        {
                            // Drawn at the translated origin.
                            g.DrawString(valueData.Str, valueData.StrFont, tb, 0, 0, format);
                        }
                        // Restores g, dropping the translation and the turn.
                        g.Restore(strArea);
                    }
                    // Second text turned 90° counter-clockwise.
                    if (valueData.StrRotate == 1) //回転処理（横書き）
                    {
                        Color color = Color.FromArgb(valueData.StrColorPanel_R, valueData.StrColorPanel_G, valueData.StrColorPanel_B);
                        Color gColor1 = Color.FromArgb(valueData.StrGradeColor1Panel_R, valueData.StrGradeColor1Panel_G, valueData.StrGradeColor1Panel_B);
                        Color gColor2 = Color.FromArgb(valueData.StrGradeColor2Panel_R, valueData.StrGradeColor2Panel_G, valueData.StrGradeColor2Panel_B);
                        Color tFColor = Color.FromArgb(valueData.StrFrameColorPanel_R, valueData.StrFrameColorPanel_G, valueData.StrFrameColorPanel_B);
                        Color tSColor = Color.FromArgb(valueData.StrShadowColorPanel_R, valueData.StrShadowColorPanel_G, valueData.StrShadowColorPanel_B);
                        tb = new SolidBrush(color);
                        Brush tSb = new SolidBrush(tSColor);
                        Brush tFb = new SolidBrush(tFColor);
                        pointD = new PointF(0, 0);
                        SizeF strSize = g.MeasureString(valueData.Str, valueData.StrFont);
                        StringFormat format = new StringFormat()
                        { LineAlignment = StringAlignment.Far };
                        System.Drawing.Drawing2D.GraphicsState strArea;
                        strArea = g.Save();
                        switch (valueData.StrPosition)
                        {
                            // Top: for the same 25×5 text, the origin is (70 + 5, 15 + 25) = (75,
                            // 40). The box is again x 70–75, y 15–40.
                            case 1:
                                //上部に描画
                                g.TranslateTransform(valueData.LU.X + (valueData.RU.X - valueData.LU.X - strSize.Height) / 2 + strSize.Height + valueData.DifferencePoint.X, valueData.LU.Y + strSize.Width + valueData.DifferencePoint.Y + 15);
                                break;

                            // Centre: the origin is (75, 57.5 + 25) = (75, 82.5), bounding the
                            // same box as the 90° case.
                            case 0:
                                //中部に描画
                                g.TranslateTransform(valueData.LU.X + (valueData.RU.X - valueData.LU.X - strSize.Height) / 2 + strSize.Height + valueData.DifferencePoint.X, valueData.LU.Y + (markData.height - strSize.Width) / 2 + strSize.Width + valueData.DifferencePoint.Y);
                                break;

                            case 2:
                                //下部に描画
                                g.TranslateTransform(valueData.LU.X + (valueData.RU.X - valueData.LU.X - strSize.Height) / 2 + strSize.Height + valueData.DifferencePoint.X, valueData.LU.Y + (markData.height - strSize.Width) + strSize.Width + valueData.DifferencePoint.Y);
                                break;

                            case 3:
                                //左に描画
                                g.TranslateTransform(valueData.LU.X + strSize.Height + valueData.DifferencePoint.X, valueData.LU.Y + (markData.height - strSize.Width) / 2 + strSize.Width + valueData.DifferencePoint.Y);
                                break;

                            case 4:
                                //右に描画
                                g.TranslateTransform(valueData.LU.X + (valueData.RU.X - valueData.LU.X - strSize.Height) + strSize.Height + valueData.DifferencePoint.X, valueData.LU.Y + (markData.height - strSize.Width) / 2 + strSize.Width + valueData.DifferencePoint.Y);
                                break;
                        }
                        // Counter-clockwise quarter turn about the translated origin.
                        g.RotateTransform(-90);
                        if (valueData.StrShadowEnabled == true)
                        {
                            // In this frame the shadow lands right and up on the page.
                            g.DrawString(valueData.Str, valueData.StrFont, tSb, valueData.StrShadowDot, valueData.StrShadowDot, format); //影処理
                        }
                        if (valueData.StrFrameEnabled == true)
                        {
                            g.DrawString(valueData.Str, valueData.StrFont, tFb, pointD.X - 0.3f, pointD.Y, format); //縁取り処理
                            g.DrawString(valueData.Str, valueData.StrFont, tFb, pointD.X, pointD.Y - 0.3f, format);
                            g.DrawString(valueData.Str, valueData.StrFont, tFb, pointD.X + 0.3f, pointD.Y, format);
                            g.DrawString(valueData.Str, valueData.StrFont, tFb, pointD.X, pointD.Y + 0.3f, format);
                            g.DrawString(valueData.Str, valueData.StrFont, tFb, pointD.X + 0.3f, pointD.Y + 0.3f, format);
                            g.DrawString(valueData.Str, valueData.StrFont, tFb, pointD.X - 0.3f, pointD.Y - 0.3f, format);
                            g.DrawString(valueData.Str, valueData.StrFont, tFb, pointD.X + 0.3f, pointD.Y - 0.3f, format);
                            g.DrawString(valueData.Str, valueData.StrFont, tFb, pointD.X - 0.3f, pointD.Y + 0.3f, format);
                        }
                        if (valueData.StrGradeEnabled == true)
                        {
                            //グラデーションの処理
                            RectangleF textRectangle = new RectangleF(pointD, strSize);
                            gradetionMode = GradeModeFromNumber(valueData.GradeDirection);
                            LinearGradientBrush masterLinearGrad = new LinearGradientBrush(textRectangle, gColor1, gColor2, gradetionMode);
                            g.DrawString(valueData.Str, valueData.StrFont, masterLinearGrad, pointD, format);
                        }
                        else
                        {
                            // Drawn at the translated origin.
                            g.DrawString(valueData.Str, valueData.StrFont, tb, 0, 0, format);
                        }
                        // Restores g.
                        g.Restore(strArea);
                    }
                    // Second text turned upside down.
                    if (valueData.StrRotate == 3) //回転処理（横書き返転）
                    {
                        Color color = Color.FromArgb(valueData.StrColorPanel_R, valueData.StrColorPanel_G, valueData.StrColorPanel_B);
                        Color gColor1 = Color.FromArgb(valueData.StrGradeColor1Panel_R, valueData.StrGradeColor1Panel_G, valueData.StrGradeColor1Panel_B);
                        Color gColor2 = Color.FromArgb(valueData.StrGradeColor2Panel_R, valueData.StrGradeColor2Panel_G, valueData.StrGradeColor2Panel_B);
                        Color tFColor = Color.FromArgb(valueData.StrFrameColorPanel_R, valueData.StrFrameColorPanel_G, valueData.StrFrameColorPanel_B);
                        Color tSColor = Color.FromArgb(valueData.StrShadowColorPanel_R, valueData.StrShadowColorPanel_G, valueData.StrShadowColorPanel_B);
                        tb = new SolidBrush(color);
                        Brush tSb = new SolidBrush(tSColor);
                        Brush tFb = new SolidBrush(tFColor);
                        pointD = new PointF(0, 0);
                        SizeF strSize = g.MeasureString(valueData.Str, valueData.StrFont);
                        StringFormat format = new StringFormat()
                        { LineAlignment = StringAlignment.Far };
                        System.Drawing.Drawing2D.GraphicsState strArea;
                        strArea = g.Save();
                        switch (valueData.StrPosition)
                        {
                            // Top: for the right half and a 25×5 text, the origin is (50 + 10 +
                            // 25, 15) = (85, 15). The text fills x 60–85, y 15–20.
                            case 1:
                                //上部に描画
                                g.TranslateTransform(valueData.LU.X + (valueData.RU.X - valueData.LU.X - strSize.Width) / 2 + strSize.Width + valueData.DifferencePoint.X, valueData.LU.Y + valueData.DifferencePoint.Y + 15);
                                break;

                            // Centre: the origin is (85, 67.5), and the text fills y 67.5–72.5.
                            case 0:
                                //中部に描画
                                g.TranslateTransform(valueData.LU.X + (valueData.RU.X - valueData.LU.X - strSize.Width) / 2 + strSize.Width + valueData.DifferencePoint.X, valueData.LU.Y + (markData.height - strSize.Height) / 2 + valueData.DifferencePoint.Y);
                                break;

                            case 2:
                                //下部に描画
                                g.TranslateTransform(valueData.LU.X + (valueData.RU.X - valueData.LU.X - strSize.Width) / 2 + strSize.Width + valueData.DifferencePoint.X, valueData.LU.Y + (markData.height - strSize.Height) + valueData.DifferencePoint.Y);
                                break;

                            case 3:
                                //左に描画
                                g.TranslateTransform(valueData.LU.X + strSize.Width + valueData.DifferencePoint.X, valueData.LU.Y + (markData.height - strSize.Height) / 2 + valueData.DifferencePoint.Y);
                                break;

                            case 4:
                                //右に描画
                                g.TranslateTransform(valueData.LU.X + (valueData.RU.X - valueData.LU.X - strSize.Width) + strSize.Width + valueData.DifferencePoint.X, valueData.LU.Y + (markData.height - strSize.Height) / 2 + valueData.DifferencePoint.Y);
                                break;
                        }
                        // Half turn about the translated origin.
                        g.RotateTransform(180);
                        if (valueData.StrShadowEnabled == true)
                        {
                            // In this frame the shadow lands left and up on the page.
                            g.DrawString(valueData.Str, valueData.StrFont, tSb, valueData.StrShadowDot, valueData.StrShadowDot, format); //影処理
                        }
                        if (valueData.StrFrameEnabled == true)
                        {
                            g.DrawString(valueData.Str, valueData.StrFont, tFb, pointD.X - 0.3f, pointD.Y, format); //縁取り処理
                            g.DrawString(valueData.Str, valueData.StrFont, tFb, pointD.X, pointD.Y - 0.3f, format);
                            g.DrawString(valueData.Str, valueData.StrFont, tFb, pointD.X + 0.3f, pointD.Y, format);
                            g.DrawString(valueData.Str, valueData.StrFont, tFb, pointD.X, pointD.Y + 0.3f, format);
                            g.DrawString(valueData.Str, valueData.StrFont, tFb, pointD.X + 0.3f, pointD.Y + 0.3f, format);
                            g.DrawString(valueData.Str, valueData.StrFont, tFb, pointD.X - 0.3f, pointD.Y - 0.3f, format);
                            g.DrawString(valueData.Str, valueData.StrFont, tFb, pointD.X + 0.3f, pointD.Y - 0.3f, format);
                            g.DrawString(valueData.Str, valueData.StrFont, tFb, pointD.X - 0.3f, pointD.Y + 0.3f, format);
                        }
                        if (valueData.StrGradeEnabled == true)
                        {
                            //グラデーションの処理
                            RectangleF textRectangle = new RectangleF(pointD, strSize);
                            gradetionMode = GradeModeFromNumber(valueData.GradeDirection);
                            LinearGradientBrush masterLinearGrad = new LinearGradientBrush(textRectangle, gColor1, gColor2, gradetionMode);
                            g.DrawString(valueData.Str, valueData.StrFont, masterLinearGrad, pointD, format);
                        }
                        else
                        {
                            // Drawn at the translated origin.
                            g.DrawString(valueData.Str, valueData.StrFont, tb, 0, 0, format);
                        }
                        // Restores g before the frame and the next area.
                        g.Restore(strArea);
                    }
                }
                //エリアフレームの描画
                if (valueData.frameEnabled == true)
                {
                    // This area's frame is drawn after both text blocks, so it lies above them. It
                    // is drawn with the same millimetre Graphics.
                    FrameDraw(g);
                }
            }
            #endregion
            #region "穴あけ機能の描画"
            //穴2点設定
            frame[0] = markPoints[2];
            // The first five slots trace the right strip: markPoints[2] → [3] → [4] → [5] and back
            // to [2].
            frame[1] = markPoints[3];
            frame[2] = markPoints[4];
            frame[3] = markPoints[5];
            frame[4] = markPoints[2];
            // The small shape starts at the right panel's edge, 4 mm above half the height. With
            // width 45 and height 140 it runs (95,66), (97,66), (97,64), (98,64), (98,76),
            // (97,76), (97,74), (95,74).
            hole[0] = new PointF(markPoints[1].X, markPoints[1].Y + markData.height / 2 - 4);
            hole[1] = new PointF(hole[0].X + 2, hole[0].Y);
            hole[2] = new PointF(hole[1].X, hole[1].Y - 2);
            hole[3] = new PointF(hole[1].X + 1, hole[2].Y);
            hole[4] = new PointF(hole[3].X, hole[3].Y + 12);
            hole[5] = new PointF(hole[4].X - 1, hole[4].Y);
            hole[6] = new PointF(hole[5].X, hole[0].Y + 8);
            hole[7] = new PointF(hole[0].X, hole[6].Y);
            // Covers whatever background or picture reached the strip with white.
            g.FillPolygon(wb, frame);
            //穴塗りつぶし
            frame[0] = markPoints[7];
            // All eight slots are rewritten with the left-edge tab points 7 to 14, and the tab is
            // filled white.
            frame[1] = markPoints[8];
            frame[2] = markPoints[9];
            frame[3] = markPoints[10];
            frame[4] = markPoints[11];
            frame[5] = markPoints[12];
            frame[6] = markPoints[13];
            frame[7] = markPoints[14];
            g.FillPolygon(wb, frame);
            //しおり中央線の描画
            g.DrawLine(sp, allAreaData.CU, allAreaData.CD);
            // Dotted lines at the fold (CU–CD) and at the edge between the right panel and the
            // strip (RU–RD).
            g.DrawLine(sp, allAreaData.RU, allAreaData.RD);
            //穴開け移順の描画
            g.DrawLine(sp, markPoints[7], markPoints[14]);
            // The label sits at the right panel's edge just above the middle, at (95, 69) with
            // width 45 and height 140. Its 7-point font size is not affected by the millimetre
            // page unit.
            pointD = new PointF(allAreaData.RU.X, allAreaData.RU.Y + markData.height / 2 - 1);
            g.DrawString("穴", fnt, mb, pointD);
            // The solid outline goes on after every fill and every text, so nothing covers it.
            g.DrawPolygon(mp, markPoints);
            // The small shape beside the strip is only outlined.
            g.DrawPolygon(mp, hole);
            //穴2点追加
            g.FillEllipse(wb, (markData.width / 2 - 2.5f) + 5, 4.5f, 5, 5);
            // Two 5 mm circles sit 4.5 mm from the top, one centred on each panel. With width 45
            // the left circle's box starts at x = 45 ÷ 2 − 2.5 + 5 = 25, giving a centre of 27.5,
            // the middle of the left panel. The right box starts at 70, centre 72.5.
            g.DrawEllipse(mp, (markData.width / 2 - 2.5f) + 5, 4.5f, 5, 5);
            g.FillEllipse(wb, (markData.width / 2 - 2.5f) + 5 + markData.width, 4.5f, 5, 5);
            g.DrawEllipse(mp, (markData.width / 2 - 2.5f) + 5 + markData.width, 4.5f, 5, 5);
            #endregion
            // The second bitmap has the same pixel size and is also set to 100 DPI, so one
            // millimetre covers the same number of pixels in both.
            Bitmap printBitmap = new Bitmap(markBitmap.Width, markBitmap.Height);
            printBitmap.SetResolution(100f, 100f);
            Graphics draw = Graphics.FromImage(printBitmap);
            draw.PageUnit = GraphicsUnit.Millimeter; //座標系をmmに変更
            draw.PageScale = 1f;
            // draw uses millimetre units too, so printX and printY are taken as millimetres. The
            // size is given in millimetres as well, since Mono's GDI+ would take the pixel count.
            draw.DrawImage(markBitmap, printX, printY, markBitmap.Width * 25.4f / markBitmap.HorizontalResolution, markBitmap.Height * 25.4f / markBitmap.VerticalResolution);
            // The box now shows the shifted copy and no longer refers to markBitmap, which is
            // disposed below. On the next call this copy is the image released near the start.
            drawShowBox.Image = printBitmap;
            // g reads 100 DPI from the bitmap, so printX × 100 ÷ 25.4 gives hundredths of an inch,
            // the unit that Margins and HardMarginX use. For example, printX 10 mm gives 39.37;
            // with a hard margin of 25 the left margin becomes (int)14.37 = 14.
            printDocument.DefaultPageSettings.Margins.Left = (int)(printX * g.DpiX / 25.4f - printDocument.DefaultPageSettings.HardMarginX);
            printDocument.DefaultPageSettings.Margins.Top = (int)(printY * g.DpiY / 25.4f - printDocument.DefaultPageSettings.HardMarginY);
            // g was created from markBitmap and draw read from it, so both are released before
            // markBitmap itself.
            g.Dispose(); //表示描画終了
            draw.Dispose();
            markBitmap.Dispose();
        }
    }
}
