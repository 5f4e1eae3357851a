/*
 * Drives Form1 through its real window: each drawing test opens the form, fills named text boxes,
 * clicks a button, then copies pictureBox1 from the screen and checks chosen pixels for red. The
 * entry-point test instead runs the assembly's Main and closes the first open form from the Idle
 * event so the call can return.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace cviko31.Tests
{
	// The forms share one display, so every test stays in this one class, which xunit runs in sequence.
	public class FormTests
	{
		static Form1 Open()
		{
			Form1 form = new Form1();
			form.Show();
			// Pumps messages 20 times with 20 ms sleeps, about 400 ms, so the form is painted
			// before any screen copy.
			for (int i = 0; i < 20; i++)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(20);
			}
			return form;
		}

		// Fills the named fields, clicks the button and reads the picture box back from the screen.
		static Bitmap Click(Form1 form, string button, params string[] fields)
		{
			// Fields come as name/value pairs; an odd count fails on fields[i + 1].
			for (int i = 0; i < fields.Length; i += 2)
				form.Controls[fields[i]].Text = fields[i + 1];
			((Button)form.Controls[button]).PerformClick();
			// Lets the click's painting reach the screen before CopyFromScreen reads it.
			Application.DoEvents();
			Control box = form.Controls["pictureBox1"];
			Bitmap shot = new Bitmap(box.Width, box.Height);
			using (Graphics g = Graphics.FromImage(shot))
				g.CopyFromScreen(box.PointToScreen(Point.Empty), Point.Empty, box.Size);
			return shot;
		}

		static bool Red(Bitmap shot, int x, int y)
		{
			// Compares ARGB values because Color equality also compares names.
			return shot.GetPixel(x, y).ToArgb() == Color.Red.ToArgb();
		}

		[Fact]
		public void KresliDrawsTheCircleAtRadiusROnAClearedBox()
		{
			using (Form1 form = Open())
			{
				Bitmap shot = Click(form, "button1", "SX", "200", "SY", "150", "R", "40");
				Assert.True(Red(shot, 200, 190) && Red(shot, 200, 110) && Red(shot, 240, 150) && Red(shot, 160, 150));
				// On the diagonal the midpoint steps reach (29, 29); (28, 28) lies inside the circle.
				Assert.True(Red(shot, 229, 179));
				Assert.False(Red(shot, 228, 178) || Red(shot, 200, 150));
				// Only R changes; SX and SY keep 200 and 150, so the top point moves from (200,
				// 190) to (200, 170).
				shot = Click(form, "button1", "R", "20");
				Assert.True(Red(shot, 200, 170));
				Assert.False(Red(shot, 200, 190));
			}
		}

		[Fact]
		public void Kresli2DrawsTheLineOnlyForSlopesStrictlyBetweenZeroAndOne()
		{
			using (Form1 form = Open())
			{
				Bitmap shot = Click(form, "button2", "AX", "20", "AY", "30", "BX", "300", "BY", "300", "CX", "220", "CY", "130");
				Assert.True(Red(shot, 120, 80) && Red(shot, 300, 300));
				shot = Click(form, "button2", "CX", "120");
				Assert.True(Red(shot, 20, 30) && Red(shot, 300, 300) && Red(shot, 120, 130));
				Assert.False(Red(shot, 70, 80));
			}
		}

		[Fact]
		public void TheEntryPointOpensForm1AndReturnsZero()
		{
			Form opened = null;
			EventHandler close = (sender, e) =>
			{
				// Idle fires repeatedly, so the guard closes the form only once.
				if (opened == null)
				{
					opened = Application.OpenForms[0];
					opened.Close();
				}
			};
			Application.Idle += close;
			try
			{
				// Passing null arguments requires a parameterless Main, and its boxed int return
				// is compared with 0.
				Assert.Equal(0, typeof(Form1).Assembly.EntryPoint.Invoke(null, null));
			}
			finally
			{
				Application.Idle -= close;
			}
			Assert.IsType<Form1>(opened);
		}
	}
}
