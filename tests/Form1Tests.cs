using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace 線稿抽取測試0003
{
	/// <summary>
	/// All tests stay in one class, so xunit runs them one after another: forms made on several
	/// threads at once hang Mono's X11 driver.
	/// </summary>
	public class Form1Tests : IDisposable
	{
		/// <summary>
		/// The folder stays between runs: Mono's file dialog opens in the last folder it was used in
		/// and, when that is gone, stops on a message of its own.
		/// </summary>
		private readonly string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "線稿抽取測試0003.Tests")).FullName;
		private readonly Form1 form = new Form1();

		public void Dispose()
		{
			form.Dispose();
		}

		/// <summary>
		/// A flat gray picture with a black rectangle from (100, 60) to (199, 139).
		/// </summary>
		private string Picture(int w, int h)
		{
			string path = Path.Combine(folder, w + "x" + h + ".png");
			using (Bitmap bmp = new Bitmap(w, h))
			{
				using (Graphics g = Graphics.FromImage(bmp))
				{
					g.Clear(Color.FromArgb(200, 200, 200));
					g.FillRectangle(Brushes.Black, 100, 60, 100, 80);
				}
				bmp.Save(path);
			}
			return path;
		}

		/// <summary>
		/// Clicks the menu item and answers each modal window it opens: a file dialog gets the path,
		/// and its Open or Save button, or the MessageBox's OK, is clicked. Returns how many were answered.
		/// </summary>
		private int Click(ToolStripMenuItem item, string path = null)
		{
			int answered = 0;
			using (Timer timer = new Timer())
			{
				timer.Interval = 100;
				timer.Tick += (sender, e) =>
				{
					Form top = Application.OpenForms[Application.OpenForms.Count - 1];
					if (top.ActiveControl is ComboBox)
						top.ActiveControl.Text = path;
					answered++;
					top.AcceptButton.PerformClick();
				};
				timer.Start();
				item.PerformClick();
			}
			return answered;
		}

		private int Gray(int x, int y)
		{
			return ((Bitmap)form.PictureBox1.Image).GetPixel(x, y).R;
		}

		[Fact]
		public void LoadShowsLargePictureAndRefusesSmallOne()
		{
			Assert.Equal(1, Click(form.輸入圖片ToolStripMenuItem, Picture(300, 200)));
			Image shown = form.PictureBox1.Image;
			Assert.Equal(new Size(300, 200), shown.Size);
			Assert.Equal(new Size(300, 200), form.PictureBox1.Size);

			// The file dialog, then the message.
			Assert.Equal(2, Click(form.輸入圖片ToolStripMenuItem, Picture(300, 100)));
			Assert.Same(shown, form.PictureBox1.Image);
			Assert.Equal(new Size(300, 200), form.PictureBox1.Size);
		}

		[Fact]
		public void ExtractWhitensFlatAreaAndDarkensEdge()
		{
			Click(form.輸入圖片ToolStripMenuItem, Picture(300, 200));
			Assert.Equal(0, Click(form.抽取線稿ToolStripMenuItem));
			Assert.Equal(255, Gray(20, 20));
			Assert.True(Gray(101, 100) < 128);
		}

		[Fact]
		public void GainDarkensAndThicknessWidensTheLine()
		{
			Click(form.輸入圖片ToolStripMenuItem, Picture(300, 200));
			form.抽取線稿ToolStripMenuItem.PerformClick();
			int edge = Gray(101, 100);
			Assert.Equal(255, Gray(103, 100));

			form.TrackBar4.Value = 50;
			form.抽取線稿ToolStripMenuItem.PerformClick();
			Assert.True(Gray(101, 100) < edge);

			form.TrackBar4.Value = 10;
			form.TrackBar2.Value = 3;
			form.抽取線稿ToolStripMenuItem.PerformClick();
			Assert.True(Gray(103, 100) < 255);
		}

		[Fact]
		public void ZoomDividesTheNaturalSize()
		{
			Click(form.輸入圖片ToolStripMenuItem, Picture(300, 200));
			form.ToolStripMenuItem3.PerformClick();
			Assert.Equal(new Size(150, 100), form.PictureBox1.Size);
			form.ToolStripMenuItem4.PerformClick();
			Assert.Equal(new Size(75, 50), form.PictureBox1.Size);
			form.ToolStripMenuItem5.PerformClick();
			Assert.Equal(new Size(37, 25), form.PictureBox1.Size);
			form.ToolStripMenuItem2.PerformClick();
			Assert.Equal(new Size(300, 200), form.PictureBox1.Size);
		}

		[Fact]
		public void SaveWritesTheDrawing()
		{
			string path = Path.Combine(folder, "saved.png");
			File.Delete(path);
			// With no picture shown, no dialog opens and nothing is written.
			Assert.Equal(0, Click(form.輸出圖片ToolStripMenuItem, path));
			Assert.False(File.Exists(path));

			Click(form.輸入圖片ToolStripMenuItem, Picture(300, 200));
			form.抽取線稿ToolStripMenuItem.PerformClick();
			Assert.Equal(1, Click(form.輸出圖片ToolStripMenuItem, path));
			using (Bitmap saved = new Bitmap(path))
			{
				Assert.Equal(form.PictureBox1.Image.Size, saved.Size);
				Assert.Equal(Gray(20, 20), saved.GetPixel(20, 20).R);
				Assert.Equal(Gray(101, 100), saved.GetPixel(101, 100).R);
			}
		}

		[Fact]
		public void CopyPutsThePictureOnTheClipboard()
		{
			Click(form.輸入圖片ToolStripMenuItem, Picture(300, 200));
			Clipboard.Clear();
			form.複製圖片ToolStripMenuItem.PerformClick();
			Assert.True(Clipboard.ContainsImage());
		}

		[Fact]
		public void PasteFromEmptyClipboardKeepsThePicture()
		{
			Click(form.輸入圖片ToolStripMenuItem, Picture(300, 200));
			Image shown = form.PictureBox1.Image;
			Clipboard.Clear();
			form.貼上圖片ToolStripMenuItem.PerformClick();
			Assert.Same(shown, form.PictureBox1.Image);
		}
	}
}
