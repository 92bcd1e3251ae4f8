/*
 * Turns a loaded or pasted picture into a grey line drawing and handles loading, saving, clipboard
 * copy and paste, and zoom. PictureBox4 keeps the untouched source; PictureBox2 and PictureBox3
 * are hidden working copies; PictureBox1 shows the current result. Extraction runs three stages on
 * 32-bit pixel buffers: repeated 3×3 box blurs, a blend of the source with the blur, then a
 * neighbourhood edge filter turned into dark lines on white. imageWidth and imageHeight, set on
 * load or paste, are the base size for the zoom items.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace 線稿抽取測試0003
{
	public partial class Form1 : Form
	{

		public Form1()
		{
			InitializeComponent();
		}

		private void 輸出圖片ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Image savepic;
			// Saves whatever PictureBox1 shows, which after extraction is the line drawing rather
			// than the source.
			savepic = PictureBox1.Image;
			if (savepic == null)
				return;
			SaveFileDialog savefiledialog1 = new SaveFileDialog();
			savefiledialog1.Filter = "圖片檔 (*.png;*.jpg;*.bmp;*.gif)|*.png;*.jpg;*.bmp;*.gif";
			if (savefiledialog1.ShowDialog() == DialogResult.OK)
				savepic.Save(savefiledialog1.FileName);
		}

		private void 複製圖片ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Clipboard.SetImage throws when PictureBox1 has no image; the empty catch turns that
			// and any other clipboard failure into a silent no-op.
			try
			{
				Clipboard.SetImage(PictureBox1.Image);
			}
			catch
			{
			}
		}

		private void 貼上圖片ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// When the clipboard holds no image, GetImage returns null and the picture shown
				// stays as it is.
				Image bmpimg = Clipboard.GetImage();
				if (bmpimg == null)
					return;
				PictureBox1.Image = bmpimg;
				// Only PictureBox1 and PictureBox4 get the pasted image; extraction copies
				// PictureBox4 into the other boxes before it starts. The 100-pixel minimum applied
				// on file load is not checked here.
				PictureBox4.Image = bmpimg;
				int w;
				int h;
				w = bmpimg.Width;
				h = bmpimg.Height;
				PictureBox1.Size = new Size(w, h);
				imageWidth = w;
				imageHeight = h;
			}
			catch
			{
			}
		}

		/// <summary>
		/// Size of the last loaded or pasted image, the 100% base for the zoom items; both are 0
		/// until an image arrives, so zooming then shrinks PictureBox1 to 0×0.
		/// </summary>
		private int imageWidth;
		private int imageHeight;

		private void ToolStripMenuItem2_Click(object sender, EventArgs e)
		{
			PictureBox1.Width = imageWidth;
			PictureBox1.Height = imageHeight;
		}

		private void ToolStripMenuItem3_Click(object sender, EventArgs e)
		{
			// Integer division truncates: a 1001×601 image shows at 500×300 here and 125×75 at
			// 12.5%.
			PictureBox1.Width = imageWidth / 2;
			PictureBox1.Height = imageHeight / 2;
		}

		private void ToolStripMenuItem4_Click(object sender, EventArgs e)
		{
			PictureBox1.Width = imageWidth / 4;
			PictureBox1.Height = imageHeight / 4;
		}

		private void ToolStripMenuItem5_Click(object sender, EventArgs e)
		{
			PictureBox1.Width = imageWidth / 8;
			PictureBox1.Height = imageHeight / 8;
		}

		private void 抽取線稿ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Every run restarts from the source in PictureBox4, so repeated clicks do not stack
			// on the previous line drawing.
			PictureBox1.Image = PictureBox4.Image;
			PictureBox2.Image = PictureBox4.Image;
			PictureBox3.Image = PictureBox4.Image;
			int clr;
			int showclr;
			clr = TrackBar3.Value;
			// Integer division maps the 10–50 slider to a gain of 1–5; for example 29 gives 2.
			showclr = TrackBar4.Value / 10;
			for (int sc = 1; sc <= TrackBar1.Value; sc++)
			{
				try
				{
					// inbm and outbm are separate copies of the same image, so each blur pass
					// reads neighbours from the unchanged outrgbValues while writing into
					// rgbValues.
					PictureBox3.Image = PictureBox2.Image;
					Bitmap inbm;
					// new Bitmap(Image) gives a 32-bit ARGB copy, so each pixel is four bytes in
					// B, G, R, A order and a row is exactly inw*4 bytes, which the index
					// arithmetic below relies on.
					inbm = new Bitmap(PictureBox2.Image);
					Bitmap outbm;
					outbm = new Bitmap(PictureBox3.Image);
					Rectangle inbmrect;
					inbmrect = new Rectangle(0, 0, inbm.Width, inbm.Height);
					System.Drawing.Imaging.BitmapData inbmpdata;
					inbmpdata = inbm.LockBits(inbmrect, System.Drawing.Imaging.ImageLockMode.ReadWrite, inbm.PixelFormat);
					IntPtr parr;
					parr = inbmpdata.Scan0;
					int bytes;
					bytes = inbmpdata.Stride * inbm.Height;
					byte[] rgbValues = new byte[bytes];
					Marshal.Copy(parr, rgbValues, 0, bytes);
					Rectangle outbmrect;
					outbmrect = new Rectangle(0, 0, outbm.Width, outbm.Height);
					System.Drawing.Imaging.BitmapData outbmpdata;
					outbmpdata = outbm.LockBits(outbmrect, System.Drawing.Imaging.ImageLockMode.ReadWrite, outbm.PixelFormat);
					IntPtr outparr;
					outparr = outbmpdata.Scan0;
					int outbytes;
					outbytes = outbmpdata.Stride * outbm.Height;
					byte[] outrgbValues = new byte[outbytes];
					Marshal.Copy(outparr, outrgbValues, 0, outbytes);
					int inw;
					inw = inbm.Width;
					int colorRed;
					int colorGreen;
					int colorBlue;
					int Radius;
					int pix;
					Radius = 1;
					// Radius is fixed at 1 here, so pix is 3 and every pass is a 3×3 box blur.
					pix = 3 + (Radius - 1) * 2;
					// i starts one row and one pixel in and stops as far from the end, so the
					// window never leaves the buffer; because i runs linearly, pixels in the first
					// and last columns are processed too, with neighbours taken from the far end
					// of the adjacent row.
					for (int i = inw * Radius * 4 + Radius * 4; i <= bytes - 4 - inw * Radius * 4 - Radius * 4; i += 4)
					{
						colorBlue = 0;
						colorGreen = 0;
						colorRed = 0;

						for (int ii = 0; ii < pix; ii++)
						{
							for (int iii = 0; iii < pix; iii++)
							{
								// Offset inw*Radius*4 + Radius*4 points to the bottom-right of the
								// window; subtracting ii rows and iii pixels walks it back to the
								// top-left.
								colorBlue += outrgbValues[i + inw * Radius * 4 + Radius * 4 - inw * ii * 4 - iii * 4];
								colorGreen += outrgbValues[i + inw * Radius * 4 + Radius * 4 - inw * ii * 4 - iii * 4 + 1];
								colorRed += outrgbValues[i + inw * Radius * 4 + Radius * 4 - inw * ii * 4 - iii * 4 + 2];
							}
						}

						colorBlue = colorBlue / (pix * pix);
						colorGreen = colorGreen / (pix * pix);
						colorRed = colorRed / (pix * pix);
						if (colorBlue > 255)
						{
							colorBlue = 255;
						}

						if (colorGreen > 255)
						{
							colorGreen = 255;
						}

						if (colorRed > 255)
						{
							colorRed = 255;
						}

						if (colorBlue < 0)
						{
							colorBlue = 0;
						}

						if (colorGreen < 0)
						{
							colorGreen = 0;
						}

						if (colorRed < 0)
						{
							colorRed = 0;
						}

						// Only B, G and R are written; byte i+3 (alpha) and the border pixels keep
						// their input values.
						rgbValues[i] = Convert.ToByte(colorBlue);
						rgbValues[i + 1] = Convert.ToByte(colorGreen);
						rgbValues[i + 2] = Convert.ToByte(colorRed);
					}

					GC.Collect();
					Marshal.Copy(rgbValues, 0, parr, bytes);
					inbm.UnlockBits(inbmpdata);
					Marshal.Copy(outrgbValues, 0, outparr, outbytes);
					outbm.UnlockBits(outbmpdata);
					outbm.Dispose();
					// The blurred copy replaces PictureBox2's image, which the next pass reads
					// again, so each pass blurs the previous result.
					PictureBox2.Image = inbm;
				}
				catch (SystemException)
				{
					MessageBox.Show("發生錯誤");
				}
				GC.Collect();
			}
			try
			{
				Bitmap inbm;
				// PictureBox1 still holds the source set at the start, and PictureBox2 holds its
				// blur, so both buffers have the same size and layout.
				inbm = new Bitmap(PictureBox1.Image);
				Bitmap outbm;
				outbm = new Bitmap(PictureBox2.Image);

				Rectangle inbmrect;
				inbmrect = new Rectangle(0, 0, inbm.Width, inbm.Height);
				System.Drawing.Imaging.BitmapData inbmpdata;
				inbmpdata = inbm.LockBits(inbmrect, System.Drawing.Imaging.ImageLockMode.ReadWrite, inbm.PixelFormat);
				IntPtr parr;
				parr = inbmpdata.Scan0;
				int bytes;
				bytes = inbmpdata.Stride * inbm.Height;
				byte[] rgbValues = new byte[bytes];
				Marshal.Copy(parr, rgbValues, 0, bytes);

				Rectangle outbmrect;
				outbmrect = new Rectangle(0, 0, outbm.Width, outbm.Height);
				System.Drawing.Imaging.BitmapData outbmpdata;
				outbmpdata = outbm.LockBits(outbmrect, System.Drawing.Imaging.ImageLockMode.ReadWrite, outbm.PixelFormat);
				IntPtr outparr;
				outparr = outbmpdata.Scan0;
				int outbytes;
				outbytes = outbmpdata.Stride * outbm.Height;
				byte[] outrgbValues = new byte[outbytes];
				Marshal.Copy(outparr, outrgbValues, 0, outbytes);

				int colorRed = 0;
				int colorGreen = 0;
				int colorBlue = 0;
				for (int i = 0; i <= bytes - 4; i += 4)
				{
					if (clr == 1)
					{
						// Each branch gives source*clr/10 + blur*(10-clr)/10; with clr 3, source
						// 200 and blur 100 that is 60 + 70 = 130. Higher clr keeps more of the
						// sharp source.
						colorBlue = rgbValues[i] / 10 + outrgbValues[i] * 9 / 10;
						colorGreen = rgbValues[i + 1] / 10 + outrgbValues[i + 1] * 9 / 10;
						colorRed = rgbValues[i + 2] / 10 + outrgbValues[i + 2] * 9 / 10;
					}
					else if (clr == 2)
					{
						colorBlue = rgbValues[i] * 2 / 10 + outrgbValues[i] * 8 / 10;
						colorGreen = rgbValues[i + 1] * 2 / 10 + outrgbValues[i + 1] * 8 / 10;
						colorRed = rgbValues[i + 2] * 2 / 10 + outrgbValues[i + 2] * 8 / 10;
					}
					else if (clr == 3)
					{
						colorBlue = rgbValues[i] * 3 / 10 + outrgbValues[i] * 7 / 10;
						colorGreen = rgbValues[i + 1] * 3 / 10 + outrgbValues[i + 1] * 7 / 10;
						colorRed = rgbValues[i + 2] * 3 / 10 + outrgbValues[i + 2] * 7 / 10;
					}
					else if (clr == 4)
					{
						colorBlue = rgbValues[i] * 4 / 10 + outrgbValues[i] * 6 / 10;
						colorGreen = rgbValues[i + 1] * 4 / 10 + outrgbValues[i + 1] * 6 / 10;
						colorRed = rgbValues[i + 2] * 4 / 10 + outrgbValues[i + 2] * 6 / 10;
					}
					else if (clr == 5)
					{
						colorBlue = rgbValues[i] * 5 / 10 + outrgbValues[i] * 5 / 10;
						colorGreen = rgbValues[i + 1] * 5 / 10 + outrgbValues[i + 1] * 5 / 10;
						colorRed = rgbValues[i + 2] * 5 / 10 + outrgbValues[i + 2] * 5 / 10;
					}
					else if (clr == 6)
					{
						colorBlue = rgbValues[i] * 6 / 10 + outrgbValues[i] * 4 / 10;
						colorGreen = rgbValues[i + 1] * 6 / 10 + outrgbValues[i + 1] * 4 / 10;
						colorRed = rgbValues[i + 2] * 6 / 10 + outrgbValues[i + 2] * 4 / 10;
					}
					else if (clr == 7)
					{
						colorBlue = rgbValues[i] * 7 / 10 + outrgbValues[i] * 3 / 10;
						colorGreen = rgbValues[i + 1] * 7 / 10 + outrgbValues[i + 1] * 3 / 10;
						colorRed = rgbValues[i + 2] * 7 / 10 + outrgbValues[i + 2] * 3 / 10;
					}
					else if (clr == 8)
					{
						colorBlue = rgbValues[i] * 8 / 10 + outrgbValues[i] * 2 / 10;
						colorGreen = rgbValues[i + 1] * 8 / 10 + outrgbValues[i + 1] * 2 / 10;
						colorRed = rgbValues[i + 2] * 8 / 10 + outrgbValues[i + 2] * 2 / 10;
					}
					else if (clr == 9)
					{
						colorBlue = rgbValues[i] * 9 / 10 + outrgbValues[i] / 10;
						colorGreen = rgbValues[i + 1] * 9 / 10 + outrgbValues[i + 1] / 10;
						colorRed = rgbValues[i + 2] * 9 / 10 + outrgbValues[i + 2] / 10;
					}
					else if (clr == 10)
					{
						colorBlue = rgbValues[i];
						colorGreen = rgbValues[i + 1];
						colorRed = rgbValues[i + 2];
					}

					rgbValues[i] = Convert.ToByte(colorBlue);
					rgbValues[i + 1] = Convert.ToByte(colorGreen);
					rgbValues[i + 2] = Convert.ToByte(colorRed);
				}

				Marshal.Copy(rgbValues, 0, parr, bytes);
				inbm.UnlockBits(inbmpdata);
				Marshal.Copy(outrgbValues, 0, outparr, outbytes);
				outbm.UnlockBits(outbmpdata);
				outbm.Dispose();
				// The blend goes into PictureBox2 and, via PictureBox3 below, becomes both the
				// read and write source of the edge stage.
				PictureBox2.Image = inbm;
			}
			catch (SystemException)
			{
				MessageBox.Show("發生錯誤");
			}
			GC.Collect();
			PictureBox3.Image = PictureBox2.Image;
			try
			{
				Bitmap inbm;
				inbm = new Bitmap(PictureBox2.Image);
				Bitmap outbm;
				outbm = new Bitmap(PictureBox3.Image);

				Rectangle inbmrect;
				inbmrect = new Rectangle(0, 0, inbm.Width, inbm.Height);
				System.Drawing.Imaging.BitmapData inbmpdata;
				inbmpdata = inbm.LockBits(inbmrect, System.Drawing.Imaging.ImageLockMode.ReadWrite, inbm.PixelFormat);
				IntPtr parr;
				parr = inbmpdata.Scan0;
				int bytes;
				bytes = inbmpdata.Stride * inbm.Height;
				byte[] rgbValues = new byte[bytes];
				Marshal.Copy(parr, rgbValues, 0, bytes);

				Rectangle outbmrect;
				outbmrect = new Rectangle(0, 0, outbm.Width, outbm.Height);
				System.Drawing.Imaging.BitmapData outbmpdata;
				outbmpdata = outbm.LockBits(outbmrect, System.Drawing.Imaging.ImageLockMode.ReadWrite, outbm.PixelFormat);
				IntPtr outparr;
				outparr = outbmpdata.Scan0;
				int outbytes;
				outbytes = outbmpdata.Stride * outbm.Height;
				byte[] outrgbValues = new byte[outbytes];
				Marshal.Copy(outparr, outrgbValues, 0, outbytes);

				int inw;
				inw = inbm.Width;
				int colorRed;
				int colorGreen;
				int colorBlue;
				int color;
				int Radius;
				int pix;
				// TrackBar2 (1–3) sets the window to 3×3, 5×5 or 7×7.
				Radius = TrackBar2.Value;
				pix = 3 + (Radius - 1) * 2;
				// Lookup table applying the integer gain; entries reach 255*5, so the result is
				// clamped after lookup.
				var colorval = new int[256];
				for (int i = 0; i <= 255; i++)
				{
					colorval[i] = i * showclr;
				}
				for (int i = inw * Radius * 4 + Radius * 4; i <= bytes - 4 - inw * Radius * 4 - Radius * 4; i += 4)
				{
					colorBlue = 0;
					colorGreen = 0;
					colorRed = 0;
					for (int ii = 0; ii < pix; ii++)
						for (int iii = 0; iii < pix; iii++)
						{
							colorBlue = colorBlue + outrgbValues[i + inw * Radius * 4 + Radius * 4 - inw * ii * 4 - iii * 4];
							colorGreen = colorGreen + outrgbValues[i + inw * Radius * 4 + Radius * 4 - inw * ii * 4 - iii * 4 + 1];
							colorRed = colorRed + outrgbValues[i + inw * Radius * 4 + Radius * 4 - inw * ii * 4 - iii * 4 + 2];
						}
					// Sum minus centre minus centre*pix² leaves the neighbours' sum minus pix²
					// times the centre. With pix 3, a flat area of value v gives 8v − 9v = −v,
					// clamped to 0; a centre of 150 among neighbours of 200 gives 1600 − 1350 =
					// 250, so darker pixels than their surroundings respond strongly.
					colorBlue = colorBlue - outrgbValues[i] + outrgbValues[i] * -(pix * pix);
					colorGreen = colorGreen - outrgbValues[i + 1] + outrgbValues[i + 1] * -(pix * pix);
					colorRed = colorRed - outrgbValues[i + 2] + outrgbValues[i + 2] * -(pix * pix);
					if (colorBlue > 255)
					{
						colorBlue = 255;
					}
					if (colorGreen > 255)
					{
						colorGreen = 255;
					}
					if (colorRed > 255)
					{
						colorRed = 255;
					}
					if (colorBlue < 0)
					{
						colorBlue = 0;
					}
					if (colorGreen < 0)
					{
						colorGreen = 0;
					}
					if (colorRed < 0)
					{
						colorRed = 0;
					}
					// Averaging the three channels makes the output grey.
					color = (colorBlue + colorGreen + colorRed) / 3;
					if (color > 255)
					{
						color = 255;
					}
					color = colorval[color];
					if (color > 255)
					{
						color = 255;
					}
					if (color < 0)
					{
						color = 0;
					}
					// Inverting makes strong responses dark lines on white: a response of 60 with
					// gain 2 becomes 120 and is written as 135.
					rgbValues[i] = Convert.ToByte(255 - color);
					rgbValues[i + 1] = Convert.ToByte(255 - color);
					rgbValues[i + 2] = Convert.ToByte(255 - color);
				}

				GC.Collect();
				Marshal.Copy(rgbValues, 0, parr, bytes);
				inbm.UnlockBits(inbmpdata);
				Marshal.Copy(outrgbValues, 0, outparr, outbytes);
				outbm.UnlockBits(outbmpdata);
				outbm.Dispose();
				// The line drawing replaces the shown image; PictureBox4 keeps the source for the
				// next run.
				PictureBox1.Image = inbm;
			}
			catch (SystemException)
			{
				MessageBox.Show("發生錯誤");
			}
		}

		private void 輸入圖片ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			OpenFileDialog1.Filter = "圖片檔 (*.png;*.jpg;*.bmp;*.gif;*.tif)|*.png;*.jpg;*.bmp;*.gif;*.tif";
			if (OpenFileDialog1.ShowDialog() == DialogResult.OK)
			{
				// The bitmap is built from an in-memory copy of the file's bytes, so it does not
				// depend on the file staying open.
				Bitmap bmpimg = new Bitmap(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(OpenFileDialog1.FileName)));
				int w = bmpimg.Width;
				int h = bmpimg.Height;
				// Either side of 100 pixels or less rejects the image, for example 100×500, and
				// leaves the current pictures unchanged.
				if (w <= 100 || h <= 100)
				{
					MessageBox.Show("圖片的長度和寬度必須大於100像素");
				}
				else
				{
					PictureBox1.Image = bmpimg;
					PictureBox2.Image = bmpimg;
					PictureBox3.Image = bmpimg;
					PictureBox4.Image = bmpimg;
					// PictureBox1 stretches its image, so setting its size to the image size is
					// the 100% view the zoom items scale from.
					PictureBox1.Size = new Size(w, h);
					imageWidth = w;
					imageHeight = h;
				}
			}
		}

	}

}
