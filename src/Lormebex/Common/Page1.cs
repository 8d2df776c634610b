/*
 * Defines two user controls: OpisBadania, with the exam date picker and the referring doctor box,
 * and Page1, which hosts one OpisBadania as Opis. The fields are public so that code outside the
 * controls, such as MainForm.GetDodDane and SetDodDane, reads and writes the boxes directly.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Common
{
	public class OpisBadania : System.Windows.Forms.UserControl
	{
		public DateTimePicker DataBadania;
		public TextBox LekarzKierujacy;
		private Label label1;
		private Label label2;

		private System.ComponentModel.Container components = null;

		public OpisBadania()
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
			this.DataBadania = new DateTimePicker();
			this.label2 = new Label();
			this.LekarzKierujacy = new TextBox();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new Size(110, 20);
			this.label1.Text = "Data badania";
			// 
			// DataBadania
			// 
			this.DataBadania.Format = DateTimePickerFormat.Short;
			this.DataBadania.Location = new Point(120, 6);
			this.DataBadania.Name = "DataBadania";
			this.DataBadania.Size = new Size(110, 20);
			this.DataBadania.TabIndex = 0;
			// 
			// label2
			// 
			this.label2.Location = new Point(8, 34);
			this.label2.Name = "label2";
			this.label2.Size = new Size(110, 20);
			this.label2.Text = "Lekarz kierujący";
			// 
			// LekarzKierujacy
			// 
			this.LekarzKierujacy.Location = new Point(120, 32);
			this.LekarzKierujacy.Name = "LekarzKierujacy";
			this.LekarzKierujacy.Size = new Size(470, 20);
			this.LekarzKierujacy.TabIndex = 1;
			// 
			// OpisBadania
			// 
			this.Controls.Add(this.label1);
			this.Controls.Add(this.DataBadania);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.LekarzKierujacy);
			this.Name = "OpisBadania";
			this.Size = new Size(600, 60);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}

	public class Page1 : System.Windows.Forms.UserControl
	{
		public OpisBadania Opis;

		private System.ComponentModel.Container components = null;

		public Page1()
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
			this.Opis = new OpisBadania();
			this.SuspendLayout();
			// 
			// Opis
			// 
			this.Opis.Location = new Point(8, 8);
			this.Opis.Name = "Opis";
			this.Opis.Size = new Size(600, 60);
			this.Opis.TabIndex = 0;
			// 
			// Page1
			// 
			this.Controls.Add(this.Opis);
			this.Name = "Page1";
			this.Size = new Size(640, 400);
			this.ResumeLayout(false);
		}
	}
}
