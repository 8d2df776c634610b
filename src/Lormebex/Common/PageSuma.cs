/*
 * A summary page with four text boxes: conclusions, other materials, consulting doctor and other
 * notes. MainForm.GetDodDane and SetDodDane copy these boxes to and from a data module through the
 * public fields.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Common
{
	public class PageSuma : System.Windows.Forms.UserControl
	{
		public static string tytul = "Podsumowanie";

		public TextBox Wnioski;
		public TextBox InneMaterialy;
		public TextBox LekarzKonsultujacy;
		public TextBox Inne;
		private Label label1;
		private Label label2;
		private Label label3;
		private Label label4;

		private System.ComponentModel.Container components = null;

		public PageSuma()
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

		private void InitializeComponent()
		{
			this.label1 = new Label();
			this.Wnioski = new TextBox();
			this.label2 = new Label();
			this.InneMaterialy = new TextBox();
			this.label3 = new Label();
			this.LekarzKonsultujacy = new TextBox();
			this.label4 = new Label();
			this.Inne = new TextBox();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new Size(200, 18);
			this.label1.Text = "Wnioski";
			// 
			// Wnioski
			// 
			this.Wnioski.Location = new Point(8, 26);
			this.Wnioski.Multiline = true;
			this.Wnioski.Name = "Wnioski";
			this.Wnioski.Size = new Size(620, 80);
			this.Wnioski.TabIndex = 0;
			// 
			// label2
			// 
			this.label2.Location = new Point(8, 112);
			this.label2.Name = "label2";
			this.label2.Size = new Size(200, 18);
			this.label2.Text = "Inne materiały";
			// 
			// InneMaterialy
			// 
			this.InneMaterialy.Location = new Point(8, 130);
			this.InneMaterialy.Multiline = true;
			this.InneMaterialy.Name = "InneMaterialy";
			this.InneMaterialy.Size = new Size(620, 60);
			this.InneMaterialy.TabIndex = 1;
			// 
			// label3
			// 
			this.label3.Location = new Point(8, 196);
			this.label3.Name = "label3";
			this.label3.Size = new Size(200, 18);
			this.label3.Text = "Lekarz konsultujący";
			// 
			// LekarzKonsultujacy
			// 
			this.LekarzKonsultujacy.Location = new Point(8, 214);
			this.LekarzKonsultujacy.Name = "LekarzKonsultujacy";
			this.LekarzKonsultujacy.Size = new Size(400, 20);
			this.LekarzKonsultujacy.TabIndex = 2;
			// 
			// label4
			// 
			this.label4.Location = new Point(8, 240);
			this.label4.Name = "label4";
			this.label4.Size = new Size(200, 18);
			this.label4.Text = "Inne";
			// 
			// Inne
			// 
			this.Inne.Location = new Point(8, 258);
			this.Inne.Multiline = true;
			this.Inne.Name = "Inne";
			this.Inne.Size = new Size(620, 80);
			this.Inne.TabIndex = 3;
			// 
			// PageSuma
			// 
			this.Controls.Add(this.label1);
			this.Controls.Add(this.Wnioski);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.InneMaterialy);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.LekarzKonsultujacy);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.Inne);
			this.Name = "PageSuma";
			this.Size = new Size(640, 400);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
