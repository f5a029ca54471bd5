/*
 * Two preview routines each paint a horizontal gradient, from one color panel's background color
 * to another's, into a new bitmap sized to a picture box. They then show that bitmap in the box.
 * Each call frees the box's previous image before assigning the new one, so only the bitmap on
 * display stays alive.
 */
using System.Drawing;
using System.Windows.Forms;

namespace bookMark {
    public partial class Form1 : Form {

        private void GradetionPanelDraw() {

            // A zero width or height, for example from a collapsed picture box, makes the Bitmap
            // constructor throw.
            Bitmap bmp = new Bitmap(gradetionpictureBox.Width, gradetionpictureBox.Height);
            Graphics g = Graphics.FromImage(bmp);

            RectangleF rect = new RectangleF(0, 0, gradetionpictureBox.Width, gradetionpictureBox.Height);

            // LinearGradientBrushを使用して、
            // 線形グラデーションを指定
            System.Drawing.Drawing2D.LinearGradientBrush
                gb = new System.Drawing.Drawing2D.LinearGradientBrush(
                    rect,
                    gradetionColor1Panel.BackColor,
                    gradetionColor2Panel.BackColor,
                    System.Drawing.Drawing2D.LinearGradientMode.Horizontal);

            // 四角を描く
            g.FillRectangle(gb, rect);

            // PictureBoxに表示する（前の画像は解放する）
            gradetionpictureBox.Image?.Dispose();
            // The new bitmap is kept alive for display and is freed by the next redraw.
            gradetionpictureBox.Image = bmp;

            // リソースを解放する
            g.Dispose();
            gb.Dispose();
        }
        /// <summary>
        /// Mirrors GradetionPanelDraw step for step, using the second set of color panels and
        /// picture box.
        /// </summary>
        private void StrGradetionPanelDraw() {

            Bitmap bmp = new Bitmap(strGradetionPictureBox.Width, strGradetionPictureBox.Height);
            Graphics g = Graphics.FromImage(bmp);

            RectangleF rect = new RectangleF(0, 0, strGradetionPictureBox.Width, strGradetionPictureBox.Height);

            // LinearGradientBrushを使用して、
            // 線形グラデーションを指定
            System.Drawing.Drawing2D.LinearGradientBrush
                gb = new System.Drawing.Drawing2D.LinearGradientBrush(
                    rect,
                    strGradetionColor1Panel.BackColor,
                    strGradetionColor2Panel.BackColor,
                    System.Drawing.Drawing2D.LinearGradientMode.Horizontal);

            // 四角を描く
            g.FillRectangle(gb, rect);

            // PictureBoxに表示する（前の画像は解放する）
            strGradetionPictureBox.Image?.Dispose();
            strGradetionPictureBox.Image = bmp;

            // リソースを解放する
            g.Dispose();
            gb.Dispose();
        }
    }
}
