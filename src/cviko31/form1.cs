/*
 * Turns whole numbers typed into text boxes into red pixel drawings in the picture box. The first
 * button draws a circle from a centre and radius by the midpoint method. The second button marks
 * three points and draws the segment from the first to the third with integer error steps. Each
 * click clears the picture box to white before drawing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace cviko31
{
	public class Form1: Form
	{
		private PictureBox pictureBox1;
		private Button button1;
		private TextBox X1;
		private TextBox X2;
		private TextBox Y2;
		private TextBox Y1;
		private TextBox SX;
		private TextBox R;
		private TextBox SY;
		private Button button2;
		private TextBox AX;
		private TextBox BX;
		private TextBox AY;
		private TextBox BY;
		private TextBox CX;
		private TextBox CY;

		private System.ComponentModel.Container components = null;

		public Form1()
		{
			InitializeComponent();

		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		void InitializeComponent()
		{
			X1 = new System.Windows.Forms.TextBox();
			this.X2 = new System.Windows.Forms.TextBox();
			this.Y2 = new System.Windows.Forms.TextBox();
			this.Y1 = new System.Windows.Forms.TextBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.button1 = new System.Windows.Forms.Button();
			this.SX = new System.Windows.Forms.TextBox();
			this.R = new System.Windows.Forms.TextBox();
			this.SY = new System.Windows.Forms.TextBox();
			this.button2 = new System.Windows.Forms.Button();
			this.AX = new System.Windows.Forms.TextBox();
			this.BX = new System.Windows.Forms.TextBox();
			this.AY = new System.Windows.Forms.TextBox();
			this.BY = new System.Windows.Forms.TextBox();
			this.CX = new System.Windows.Forms.TextBox();
			this.CY = new System.Windows.Forms.TextBox();
			this.SuspendLayout();

			// 
			// X1
			// 
			X1.Location = new System.Drawing.Point(536, 32);
			X1.Name = "X1";
			X1.Size = new System.Drawing.Size(64, 20);
			X1.TabIndex = 0;
			X1.Text = "90";
			// 
			// X2
			// 
			this.X2.Location = new System.Drawing.Point(536, 64);
			this.X2.Name = "X2";
			this.X2.Size = new System.Drawing.Size(64, 20);
			this.X2.TabIndex = 1;
			this.X2.Text = "300";
			// 
			// Y2
			// 
			this.Y2.Location = new System.Drawing.Point(624, 64);
			this.Y2.Name = "Y2";
			this.Y2.Size = new System.Drawing.Size(64, 20);
			this.Y2.TabIndex = 2;
			this.Y2.Text = "200";
			// 
			// Y1
			// 
			this.Y1.Location = new System.Drawing.Point(624, 32);
			this.Y1.Name = "Y1";
			this.Y1.Size = new System.Drawing.Size(64, 20);
			this.Y1.TabIndex = 3;
			this.Y1.Text = "100";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(8, 24);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(504, 464);
			this.pictureBox1.TabIndex = 4;
			this.pictureBox1.TabStop = false;
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(560, 248);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(112, 40);
			this.button1.TabIndex = 5;
			this.button1.Text = "kresli";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// SX
			// 
			this.SX.Location = new System.Drawing.Point(528, 184);
			this.SX.Name = "SX";
			this.SX.Size = new System.Drawing.Size(72, 20);
			this.SX.TabIndex = 6;
			this.SX.Text = "100";
			// 
			// R
			// 
			this.R.Location = new System.Drawing.Point(592, 216);
			this.R.Name = "R";
			this.R.Size = new System.Drawing.Size(56, 20);
			this.R.TabIndex = 7;
			this.R.Text = "30";
			// 
			// SY
			// 
			this.SY.Location = new System.Drawing.Point(632, 184);
			this.SY.Name = "SY";
			this.SY.Size = new System.Drawing.Size(72, 20);
			this.SY.TabIndex = 8;
			this.SY.Text = "100";
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point(568, 424);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(112, 48);
			this.button2.TabIndex = 9;
			this.button2.Text = "kresli2";
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// AX
			// 
			this.AX.Location = new System.Drawing.Point(536, 304);
			this.AX.Name = "AX";
			this.AX.Size = new System.Drawing.Size(72, 20);
			this.AX.TabIndex = 10;
			this.AX.Text = "50";
			// 
			// BX
			// 
			this.BX.Location = new System.Drawing.Point(536, 336);
			this.BX.Name = "BX";
			this.BX.Size = new System.Drawing.Size(72, 20);
			this.BX.TabIndex = 11;
			this.BX.Text = "100";
			// 
			// AY
			// 
			this.AY.Location = new System.Drawing.Point(624, 304);
			this.AY.Name = "AY";
			this.AY.Size = new System.Drawing.Size(72, 20);
			this.AY.TabIndex = 12;
			this.AY.Text = "50";
			// 
			// BY
			// 
			this.BY.Location = new System.Drawing.Point(624, 336);
			this.BY.Name = "BY";
			this.BY.Size = new System.Drawing.Size(72, 20);
			this.BY.TabIndex = 13;
			this.BY.Text = "200";
			// 
			// CX
			// 
			this.CX.Location = new System.Drawing.Point(536, 368);
			this.CX.Name = "CX";
			this.CX.Size = new System.Drawing.Size(72, 20);
			this.CX.TabIndex = 14;
			this.CX.Text = "300";
			// 
			// CY
			// 
			this.CY.Location = new System.Drawing.Point(624, 368);
			this.CY.Name = "CY";
			this.CY.Size = new System.Drawing.Size(72, 20);
			this.CY.TabIndex = 15;
			this.CY.Text = "90";
			// 
			// Form1
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(760, 534);
			this.Controls.Add(this.CY);
			this.Controls.Add(this.CX);
			this.Controls.Add(this.BY);
			this.Controls.Add(this.AY);
			this.Controls.Add(this.BX);
			this.Controls.Add(this.AX);
			this.Controls.Add(this.button2);
			this.Controls.Add(this.SY);
			this.Controls.Add(this.R);
			this.Controls.Add(this.SX);
			this.Controls.Add(this.button1);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.Y1);
			this.Controls.Add(this.Y2);
			this.Controls.Add(this.X2);
			this.Controls.Add(X1);
			this.Name = "Form1";
			this.Text = "0";
			this.Load += new System.EventHandler(this.Form1_Load);
			this.ResumeLayout(false);
		}

		private void Form1_Load(object sender, System.EventArgs e)
		{
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			int x = 0, y;
			Graphics g = null;
			Pen p = null;
			int SXINT = 0, SYINT = 0, R,pD,dvY,dvD;
			// A field that holds no whole number leaves the picture as it is.
			if (!int.TryParse(SX.Text, out SXINT) || !int.TryParse(SY.Text, out SYINT)
				|| !int.TryParse(this.R.Text, out R))
			{
				return;
			}
			g =  pictureBox1.CreateGraphics();
			p = new Pen(Color.Red);
			// The decision value is kept at four times (5/4 minus R) so it stays an integer, and
			// dvD and dvY are its x and y increments at the same scale; for R=30 this gives
			// pD=-115, dvD=12, dvY=232.
			pD=5-(R*4);
			g.Clear(Color.White);
			x = 0;
			y = R;
			dvD = 12;
			dvY = (R * 8) - 8;
			//vykreslim prvy dvojkvadrant
			g.DrawRectangle(p, x + SXINT, y + SYINT, 1, 1);
			g.DrawRectangle(p, x + SXINT, -y + SYINT, 1, 1);
			g.DrawRectangle(p, -x + SXINT, y + SYINT, 1, 1);
			g.DrawRectangle(p, -x + SXINT, -y + SYINT, 1, 1);
			g.DrawRectangle(p, y + SXINT, x + SYINT, 1, 1);
			g.DrawRectangle(p, y + SXINT, -x + SYINT, 1, 1);
			g.DrawRectangle(p, -y + SXINT, x + SYINT, 1, 1);
			g.DrawRectangle(p, -y + SXINT, -x + SYINT, 1, 1);

			while (x<=y)
			{
				x+=1;
				
				// A positive decision means the midpoint lies outside the circle, so this step
				// also moves y one pixel inward and shrinks the y increment by 8.
				if (pD > 0)
				{
					y -= 1;
					pD += (dvD - dvY);
					dvY -=8;
				}
				else 
				{
					pD += dvD;
				}
				dvD+=8;
				
				
				// Each (x, y) found in one octant is mirrored into all eight by swapping and
				// negating it around the centre.
				g.DrawRectangle(p, x + SXINT, y +SYINT,1,1);
				g.DrawRectangle(p, x + SXINT, -y + SYINT,1,1);
				g.DrawRectangle(p, -x + SXINT, y + SYINT,1,1);
				g.DrawRectangle(p, -x + SXINT, -y + SYINT,1,1);
				g.DrawRectangle(p, y + SXINT, x + SYINT, 1, 1);
				g.DrawRectangle(p, y + SXINT, -x + SYINT, 1, 1);
				g.DrawRectangle(p, -y + SXINT, x + SYINT, 1, 1);
				g.DrawRectangle(p, -y + SXINT, -x + SYINT, 1, 1);
			}
			p.Dispose();
			g.Dispose();
				
		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			int x, y;
			Graphics g = null;
			Pen p = null;
			int Bx, By, Cx, Cy;
			// A field that holds no whole number leaves the picture as it is.
			if (!int.TryParse(AX.Text, out x) || !int.TryParse(AY.Text, out y)
				|| !int.TryParse(BX.Text, out Bx) || !int.TryParse(BY.Text, out By)
				|| !int.TryParse(CX.Text, out Cx) || !int.TryParse(CY.Text, out Cy))
			{
				return;
			}
			g = pictureBox1.CreateGraphics();
			p = new Pen(Color.Red);
			g.Clear(Color.White);
			g.DrawRectangle(p, x, y, 1, 1);
			g.DrawRectangle(p, Bx, By, 1, 1);
			g.DrawRectangle(p, Cx, Cy, 1, 1);
			float d, k, m;
			// The cast covers only the numerator, so this is floating-point division; equal x
			// values give infinity or NaN, which fail the test, and any slope outside 0..1 leaves
			// only the three dots.
			d = (float) (Cy - y) / (Cx - x);
			if(d > 0 && d < 1)
			{
				// With A(50,50) and C(300,90): m=80, k=-420, starting d=-170.
				m = (Cy - y) * 2;
				k = ((Cy - y) * 2 - (Cx - x) * 2);
				d = ((Cy - y) * 2 - (Cx - x));
			// x and y start at A and advance, so the columns plotted run from A's x up to one
			// before C's x.
			do { 
				if (d > 0)
				{
					y += 1;
					d += k;
				}
				else 
				{
					d += m;
			
				}
				g.DrawRectangle(p, x, y, 1, 1);
				x += 1;
			 }while (x < Cx);
			}
			p.Dispose();
			g.Dispose();
		}
	}
}
