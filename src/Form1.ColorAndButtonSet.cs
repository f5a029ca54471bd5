/*
 * Handles the colour editor and the picture and text placement buttons. Each colour up-down
 * rebuilds the colour panel's background from its new channel plus the panel's other two current
 * channels, and copies that channel into markData. The ButtonSet methods store a position or
 * rotation code in the area data chosen by Face. They then reset their button group and paint the
 * button matching the code RosyBrown. PicRotateButtonSet also draws a rotated copy of a source
 * image and shows it in pictureImgBox and strImgBox.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace bookMark
{
	public partial class Form1 : Form
	{
		private void RedNumericUpDown_ValueChanged(object sender, EventArgs e)
		{
			// The other two channels are read back from the panel, so each handler keeps them; for
			// example, panel (10,20,30) with red set to 200 becomes (200,20,30). Color.FromArgb
			// throws for any channel outside 0 to 255.
			Color backColor = Color.FromArgb((int)redNumericUpDown.Value, colorPanel.BackColor.G, colorPanel.BackColor.B);
			markData.colorPanel_R = (byte)(redNumericUpDown.Value);
			colorPanel.BackColor = backColor;
		}

		private void GreenNumericUpDown_ValueChanged(object sender, EventArgs e)
		{
			Color backColor = Color.FromArgb(colorPanel.BackColor.R, (int)greenNumericUpDown.Value, colorPanel.BackColor.B);
			markData.colorPanel_G = (byte)(greenNumericUpDown.Value);
			colorPanel.BackColor = backColor;
		}

		private void BlueNumericUpDown_ValueChanged(object sender, EventArgs e)
		{
			Color backColor = Color.FromArgb(colorPanel.BackColor.R, colorPanel.BackColor.G, (int)blueNumericUpDown.Value);
			markData.colorPanel_B = (byte)(blueNumericUpDown.Value);
			colorPanel.BackColor = backColor;
		}

		/// <summary>
		/// Codes 0, 1 and 2 select a mode, and any other number falls back to Horizontal, so
		/// BackwardDiagonal is never returned.
		/// </summary>
		private LinearGradientMode GradeModeFromNumber(int number)
		{
			switch (number)
			{
			case 0:
				return LinearGradientMode.Horizontal;
			case 1:
				return LinearGradientMode.Vertical;
			case 2:
				return LinearGradientMode.ForwardDiagonal;
			default:
				return LinearGradientMode.Horizontal;
			}
		}

		private void PicPositionButtonSet(int number, Face face)
		{
			switch (face)
			{
			case Face.All:
				allAreaData.PicPosition = number;
				break;
			case Face.Left:
				leftAreaData.PicPosition = number;
				break;
			case Face.Right:
				rightAreaData.PicPosition = number;
				break;
			}
			// The reset runs before highlighting so only the new choice stays coloured. The codes
			// are 0 center, 1 up, 2 down, 3 left and 4 right; an unknown code is still stored but
			// lights the center button.
			PicMoveButtonReset();
			switch (number)
			{
			case 0:
				picCenterMoveButton.BackColor = Color.RosyBrown;
				break;
			case 1:
				picUpMoveButton.BackColor = Color.RosyBrown;
				break;
			case 3:
				picLeftMoveButton.BackColor = Color.RosyBrown;
				break;
			case 4:
				picRightMoveButton.BackColor = Color.RosyBrown;
				break;
			case 2:
				picDownMovrButton.BackColor = Color.RosyBrown;
				break;
			default:
				picCenterMoveButton.BackColor = Color.RosyBrown;
				break;
			}
		}

		private void PicRotateButtonSet(int number, Face face)
		{
			// Each listed Face case replaces this blank 96x96 bitmap with a copy of its source
			// image; if none matches, the blank bitmap is what gets shown.
			Bitmap bitmap = new Bitmap(96, 96);
			Graphics g = CreateGraphics();
			switch (face)
			{
			case Face.All:
				allAreaData.PicRotate = number;
				// Sources: All takes leftPictureBox.Image, Left takes rightPictureBox.Image, and
				// Right takes rightPictureBox.BackgroundImage.
				pictureImgBox.Image = leftPictureBox.Image;
				bitmap = new Bitmap(leftPictureBox.Image);
				break;
			case Face.Left:
				leftAreaData.PicRotate = number;
				pictureImgBox.Image = rightPictureBox.Image;
				bitmap = new Bitmap(rightPictureBox.Image);
				break;
			case Face.Right:
				rightAreaData.PicRotate = number;
				pictureImgBox.Image = rightPictureBox.BackgroundImage;
				bitmap = new Bitmap(rightPictureBox.BackgroundImage);
				break;
			}
			PicRotateButtonReset();
			switch (number)
			{
			case 0:
				picRegularButton.BackColor = Color.RosyBrown;
				ArrowPicImg.Image = imageList32.Images[0];
				break;
			case 1:
				picLeftButton.BackColor = Color.RosyBrown;
				ArrowPicImg.Image = imageList32.Images[1];
				// A quarter turn swaps the sides, so a 100x60 copy gives a 60x100 bitmap.
				// DrawImage maps the source's upper-left, upper-right and lower-left corners to
				// the three points. Here the upper-left goes to bottom-left and the upper-right to
				// top-left, which turns the image 90 degrees counterclockwise.
				bitmap = new Bitmap(bitmap.Height, bitmap.Width);
				g.Dispose();
				g = Graphics.FromImage(bitmap);
				g.DrawImage(pictureImgBox.Image, new Point[3]
				{
					new Point(0, bitmap.Height),
					new Point(0, 0),
					new Point(bitmap.Width, bitmap.Height)
				});
				break;
			case 2:
				picRightButton.BackColor = Color.RosyBrown;
				ArrowPicImg.Image = imageList32.Images[2];
				// The upper-left corner goes to top-right and the upper-right to bottom-right, a
				// 90 degree clockwise turn.
				bitmap = new Bitmap(bitmap.Height, bitmap.Width);
				g.Dispose();
				g = Graphics.FromImage(bitmap);
				g.DrawImage(pictureImgBox.Image, new Point[3]
				{
					new Point(bitmap.Width, 0),
					new Point(bitmap.Width, bitmap.Height),
					new Point(0, 0)
				});
				break;
			case 3:
				picDownButton.BackColor = Color.RosyBrown;
				ArrowPicImg.Image = imageList32.Images[3];
				// The size is kept, and the upper-left corner is sent to bottom-right, a 180
				// degree turn drawn over the existing copy.
				g.Dispose();
				g = Graphics.FromImage(bitmap);
				g.DrawImage(pictureImgBox.Image, new Point[3]
				{
					new Point(bitmap.Width, bitmap.Height),
					new Point(0, bitmap.Height),
					new Point(bitmap.Width, 0)
				});
				break;
			default:
				picRegularButton.BackColor = Color.RosyBrown;
				ArrowPicImg.Image = imageList32.Images[0];
				break;
			}
			// Case 0 and the default show the unrotated copy.
			pictureImgBox.Image = bitmap;
			strImgBox.BackgroundImage = bitmap;
			// Disposes whichever Graphics is current; a rotation case disposes the one from
			// CreateGraphics before replacing it.
			g.Dispose();
		}

		private void StrPositionButtonSet(int number, Face face)
		{
			// Index 0 writes TStrPosition; any other index, including -1 when nothing is selected,
			// writes StrPosition.
			if (strComboBox.SelectedIndex == 0)
			{
				switch (face)
				{
				case Face.All:
					allAreaData.TStrPosition = number;
					break;
				case Face.Left:
					leftAreaData.TStrPosition = number;
					break;
				case Face.Right:
					rightAreaData.TStrPosition = number;
					break;
				}
			}
			else
			{
				switch (face)
				{
				case Face.All:
					allAreaData.StrPosition = number;
					break;
				case Face.Left:
					leftAreaData.StrPosition = number;
					break;
				case Face.Right:
					rightAreaData.StrPosition = number;
					break;
				}
			}
			StrMoveButtonReset();
			switch (number)
			{
			case 0:
				strCenterMoveButton.BackColor = Color.RosyBrown;
				break;
			case 1:
				strUpMoveButton.BackColor = Color.RosyBrown;
				break;
			case 3:
				strLeftMoveButton.BackColor = Color.RosyBrown;
				break;
			case 4:
				strRightMoveButton.BackColor = Color.RosyBrown;
				break;
			case 2:
				strDownMoveButton.BackColor = Color.RosyBrown;
				break;
			default:
				strCenterMoveButton.BackColor = Color.RosyBrown;
				break;
			}
		}
	}
}
