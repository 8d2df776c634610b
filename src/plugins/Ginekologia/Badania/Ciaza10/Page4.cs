/*
 * Input page describing the right and left ovary with identical controls: location, normal or
 * abnormal structure with a description, and described changes. Each description box starts
 * disabled and is enabled only while its abnormal radio button or changes box is checked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Ciaza.Ciaza10
{
	public class Page4 : System.Windows.Forms.UserControl
	{
		public GroupBox groupBoxJajnikPrawy;
		public TextBox JajnikPrawy_textLokalizacja;
		public GroupBox groupBoxJajnikPrawy2;
		/// <summary>
		/// The two radio buttons of a side share their inner group box, so checking one unchecks
		/// the other; normal starts checked.
		/// </summary>
		public RadioButton JajnikPrawy_radioPrawidlowa;
		public RadioButton JajnikPrawy_radioNieprawidlowa;
		public TextBox JajnikPrawy_TextBudowaNieprawidlowa;
		public CheckBox JajnikPrawy_checkZmiany;
		public TextBox JajnikPrawy_textZmiany;
		public GroupBox groupBoxJajnikLewy;
		public TextBox JajnikLewy_textLokalizacja;
		public GroupBox groupBoxJajnikLewy2;
		public RadioButton JajnikLewy_radioPrawidlowa;
		public RadioButton JajnikLewy_radioNieprawidlowa;
		public TextBox JajnikLewy_TextBudowaNieprawidlowa;
		public CheckBox JajnikLewy_checkZmiany;
		public TextBox JajnikLewy_textZmiany;
		private Label label1;
		private Label label2;

		private System.ComponentModel.Container components = null;

		public Page4()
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
			this.groupBoxJajnikPrawy = new GroupBox();
			this.label1 = new Label();
			this.JajnikPrawy_textLokalizacja = new TextBox();
			this.groupBoxJajnikPrawy2 = new GroupBox();
			this.JajnikPrawy_radioPrawidlowa = new RadioButton();
			this.JajnikPrawy_radioNieprawidlowa = new RadioButton();
			this.JajnikPrawy_TextBudowaNieprawidlowa = new TextBox();
			this.JajnikPrawy_checkZmiany = new CheckBox();
			this.JajnikPrawy_textZmiany = new TextBox();
			this.groupBoxJajnikLewy = new GroupBox();
			this.label2 = new Label();
			this.JajnikLewy_textLokalizacja = new TextBox();
			this.groupBoxJajnikLewy2 = new GroupBox();
			this.JajnikLewy_radioPrawidlowa = new RadioButton();
			this.JajnikLewy_radioNieprawidlowa = new RadioButton();
			this.JajnikLewy_TextBudowaNieprawidlowa = new TextBox();
			this.JajnikLewy_checkZmiany = new CheckBox();
			this.JajnikLewy_textZmiany = new TextBox();
			this.groupBoxJajnikPrawy.SuspendLayout();
			this.groupBoxJajnikPrawy2.SuspendLayout();
			this.groupBoxJajnikLewy.SuspendLayout();
			this.groupBoxJajnikLewy2.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxJajnikPrawy
			// 
			this.groupBoxJajnikPrawy.Controls.Add(this.label1);
			this.groupBoxJajnikPrawy.Controls.Add(this.JajnikPrawy_textLokalizacja);
			this.groupBoxJajnikPrawy.Controls.Add(this.groupBoxJajnikPrawy2);
			this.groupBoxJajnikPrawy.Location = new Point(8, 8);
			this.groupBoxJajnikPrawy.Name = "groupBoxJajnikPrawy";
			this.groupBoxJajnikPrawy.Size = new Size(624, 180);
			this.groupBoxJajnikPrawy.TabIndex = 0;
			this.groupBoxJajnikPrawy.TabStop = false;
			this.groupBoxJajnikPrawy.Text = "Jajnik prawy";
			// 
			// label1
			// 
			this.label1.Location = new Point(16, 24);
			this.label1.Name = "label1";
			this.label1.Size = new Size(80, 20);
			this.label1.Text = "lokalizacja";
			// 
			// JajnikPrawy_textLokalizacja
			// 
			this.JajnikPrawy_textLokalizacja.Location = new Point(100, 22);
			this.JajnikPrawy_textLokalizacja.Name = "JajnikPrawy_textLokalizacja";
			this.JajnikPrawy_textLokalizacja.Size = new Size(508, 20);
			this.JajnikPrawy_textLokalizacja.TabIndex = 0;
			// 
			// groupBoxJajnikPrawy2
			// 
			this.groupBoxJajnikPrawy2.Controls.Add(this.JajnikPrawy_radioPrawidlowa);
			this.groupBoxJajnikPrawy2.Controls.Add(this.JajnikPrawy_radioNieprawidlowa);
			this.groupBoxJajnikPrawy2.Controls.Add(this.JajnikPrawy_TextBudowaNieprawidlowa);
			this.groupBoxJajnikPrawy2.Controls.Add(this.JajnikPrawy_checkZmiany);
			this.groupBoxJajnikPrawy2.Controls.Add(this.JajnikPrawy_textZmiany);
			this.groupBoxJajnikPrawy2.Location = new Point(16, 52);
			this.groupBoxJajnikPrawy2.Name = "groupBoxJajnikPrawy2";
			this.groupBoxJajnikPrawy2.Size = new Size(592, 116);
			this.groupBoxJajnikPrawy2.TabIndex = 1;
			this.groupBoxJajnikPrawy2.TabStop = false;
			this.groupBoxJajnikPrawy2.Text = "budowa";
			// 
			// JajnikPrawy_radioPrawidlowa
			// 
			this.JajnikPrawy_radioPrawidlowa.Checked = true;
			this.JajnikPrawy_radioPrawidlowa.Location = new Point(16, 20);
			this.JajnikPrawy_radioPrawidlowa.Name = "JajnikPrawy_radioPrawidlowa";
			this.JajnikPrawy_radioPrawidlowa.Size = new Size(110, 24);
			this.JajnikPrawy_radioPrawidlowa.TabIndex = 0;
			this.JajnikPrawy_radioPrawidlowa.Text = "prawidłowa";
			// 
			// JajnikPrawy_radioNieprawidlowa
			// 
			this.JajnikPrawy_radioNieprawidlowa.Location = new Point(16, 48);
			this.JajnikPrawy_radioNieprawidlowa.Name = "JajnikPrawy_radioNieprawidlowa";
			this.JajnikPrawy_radioNieprawidlowa.Size = new Size(110, 24);
			this.JajnikPrawy_radioNieprawidlowa.TabIndex = 1;
			this.JajnikPrawy_radioNieprawidlowa.Text = "nieprawidłowa";
			this.JajnikPrawy_radioNieprawidlowa.CheckedChanged += new EventHandler(this.JajnikPrawy_radioNieprawidlowa_CheckedChanged);
			// 
			// JajnikPrawy_TextBudowaNieprawidlowa
			// 
			this.JajnikPrawy_TextBudowaNieprawidlowa.Enabled = false;
			this.JajnikPrawy_TextBudowaNieprawidlowa.Location = new Point(130, 50);
			this.JajnikPrawy_TextBudowaNieprawidlowa.Name = "JajnikPrawy_TextBudowaNieprawidlowa";
			this.JajnikPrawy_TextBudowaNieprawidlowa.Size = new Size(446, 20);
			this.JajnikPrawy_TextBudowaNieprawidlowa.TabIndex = 2;
			// 
			// JajnikPrawy_checkZmiany
			// 
			this.JajnikPrawy_checkZmiany.Location = new Point(16, 80);
			this.JajnikPrawy_checkZmiany.Name = "JajnikPrawy_checkZmiany";
			this.JajnikPrawy_checkZmiany.Size = new Size(110, 24);
			this.JajnikPrawy_checkZmiany.TabIndex = 3;
			this.JajnikPrawy_checkZmiany.Text = "zmiany";
			this.JajnikPrawy_checkZmiany.CheckedChanged += new EventHandler(this.JajnikPrawy_checkZmiany_CheckedChanged);
			// 
			// JajnikPrawy_textZmiany
			// 
			this.JajnikPrawy_textZmiany.Enabled = false;
			this.JajnikPrawy_textZmiany.Location = new Point(130, 82);
			this.JajnikPrawy_textZmiany.Name = "JajnikPrawy_textZmiany";
			this.JajnikPrawy_textZmiany.Size = new Size(446, 20);
			this.JajnikPrawy_textZmiany.TabIndex = 4;
			// 
			// groupBoxJajnikLewy
			// 
			this.groupBoxJajnikLewy.Controls.Add(this.label2);
			this.groupBoxJajnikLewy.Controls.Add(this.JajnikLewy_textLokalizacja);
			this.groupBoxJajnikLewy.Controls.Add(this.groupBoxJajnikLewy2);
			this.groupBoxJajnikLewy.Location = new Point(8, 196);
			this.groupBoxJajnikLewy.Name = "groupBoxJajnikLewy";
			this.groupBoxJajnikLewy.Size = new Size(624, 180);
			this.groupBoxJajnikLewy.TabIndex = 1;
			this.groupBoxJajnikLewy.TabStop = false;
			this.groupBoxJajnikLewy.Text = "Jajnik lewy";
			// 
			// label2
			// 
			this.label2.Location = new Point(16, 24);
			this.label2.Name = "label2";
			this.label2.Size = new Size(80, 20);
			this.label2.Text = "lokalizacja";
			// 
			// JajnikLewy_textLokalizacja
			// 
			this.JajnikLewy_textLokalizacja.Location = new Point(100, 22);
			this.JajnikLewy_textLokalizacja.Name = "JajnikLewy_textLokalizacja";
			this.JajnikLewy_textLokalizacja.Size = new Size(508, 20);
			this.JajnikLewy_textLokalizacja.TabIndex = 0;
			// 
			// groupBoxJajnikLewy2
			// 
			this.groupBoxJajnikLewy2.Controls.Add(this.JajnikLewy_radioPrawidlowa);
			this.groupBoxJajnikLewy2.Controls.Add(this.JajnikLewy_radioNieprawidlowa);
			this.groupBoxJajnikLewy2.Controls.Add(this.JajnikLewy_TextBudowaNieprawidlowa);
			this.groupBoxJajnikLewy2.Controls.Add(this.JajnikLewy_checkZmiany);
			this.groupBoxJajnikLewy2.Controls.Add(this.JajnikLewy_textZmiany);
			this.groupBoxJajnikLewy2.Location = new Point(16, 52);
			this.groupBoxJajnikLewy2.Name = "groupBoxJajnikLewy2";
			this.groupBoxJajnikLewy2.Size = new Size(592, 116);
			this.groupBoxJajnikLewy2.TabIndex = 1;
			this.groupBoxJajnikLewy2.TabStop = false;
			this.groupBoxJajnikLewy2.Text = "budowa";
			// 
			// JajnikLewy_radioPrawidlowa
			// 
			this.JajnikLewy_radioPrawidlowa.Checked = true;
			this.JajnikLewy_radioPrawidlowa.Location = new Point(16, 20);
			this.JajnikLewy_radioPrawidlowa.Name = "JajnikLewy_radioPrawidlowa";
			this.JajnikLewy_radioPrawidlowa.Size = new Size(110, 24);
			this.JajnikLewy_radioPrawidlowa.TabIndex = 0;
			this.JajnikLewy_radioPrawidlowa.Text = "prawidłowa";
			// 
			// JajnikLewy_radioNieprawidlowa
			// 
			this.JajnikLewy_radioNieprawidlowa.Location = new Point(16, 48);
			this.JajnikLewy_radioNieprawidlowa.Name = "JajnikLewy_radioNieprawidlowa";
			this.JajnikLewy_radioNieprawidlowa.Size = new Size(110, 24);
			this.JajnikLewy_radioNieprawidlowa.TabIndex = 1;
			this.JajnikLewy_radioNieprawidlowa.Text = "nieprawidłowa";
			this.JajnikLewy_radioNieprawidlowa.CheckedChanged += new EventHandler(this.JajnikLewy_radioNieprawidlowa_CheckedChanged);
			// 
			// JajnikLewy_TextBudowaNieprawidlowa
			// 
			this.JajnikLewy_TextBudowaNieprawidlowa.Enabled = false;
			this.JajnikLewy_TextBudowaNieprawidlowa.Location = new Point(130, 50);
			this.JajnikLewy_TextBudowaNieprawidlowa.Name = "JajnikLewy_TextBudowaNieprawidlowa";
			this.JajnikLewy_TextBudowaNieprawidlowa.Size = new Size(446, 20);
			this.JajnikLewy_TextBudowaNieprawidlowa.TabIndex = 2;
			// 
			// JajnikLewy_checkZmiany
			// 
			this.JajnikLewy_checkZmiany.Location = new Point(16, 80);
			this.JajnikLewy_checkZmiany.Name = "JajnikLewy_checkZmiany";
			this.JajnikLewy_checkZmiany.Size = new Size(110, 24);
			this.JajnikLewy_checkZmiany.TabIndex = 3;
			this.JajnikLewy_checkZmiany.Text = "zmiany";
			this.JajnikLewy_checkZmiany.CheckedChanged += new EventHandler(this.JajnikLewy_checkZmiany_CheckedChanged);
			// 
			// JajnikLewy_textZmiany
			// 
			this.JajnikLewy_textZmiany.Enabled = false;
			this.JajnikLewy_textZmiany.Location = new Point(130, 82);
			this.JajnikLewy_textZmiany.Name = "JajnikLewy_textZmiany";
			this.JajnikLewy_textZmiany.Size = new Size(446, 20);
			this.JajnikLewy_textZmiany.TabIndex = 4;
			// 
			// Page4
			// 
			this.Controls.Add(this.groupBoxJajnikPrawy);
			this.Controls.Add(this.groupBoxJajnikLewy);
			this.Name = "Page4";
			this.Size = new Size(640, 400);
			this.groupBoxJajnikPrawy2.ResumeLayout(false);
			this.groupBoxJajnikPrawy2.PerformLayout();
			this.groupBoxJajnikPrawy.ResumeLayout(false);
			this.groupBoxJajnikPrawy.PerformLayout();
			this.groupBoxJajnikLewy2.ResumeLayout(false);
			this.groupBoxJajnikLewy2.PerformLayout();
			this.groupBoxJajnikLewy.ResumeLayout(false);
			this.groupBoxJajnikLewy.PerformLayout();
			this.ResumeLayout(false);
		}

		private void JajnikPrawy_radioNieprawidlowa_CheckedChanged(object sender, EventArgs e)
		{
			// Unchecking also raises CheckedChanged, so picking normal disables the box again; any
			// typed text is kept, not cleared.
			this.JajnikPrawy_TextBudowaNieprawidlowa.Enabled = this.JajnikPrawy_radioNieprawidlowa.Checked;
		}

		private void JajnikPrawy_checkZmiany_CheckedChanged(object sender, EventArgs e)
		{
			// The changes check box follows the same pattern; its text stays while the box is
			// disabled.
			this.JajnikPrawy_textZmiany.Enabled = this.JajnikPrawy_checkZmiany.Checked;
		}

		private void JajnikLewy_radioNieprawidlowa_CheckedChanged(object sender, EventArgs e)
		{
			this.JajnikLewy_TextBudowaNieprawidlowa.Enabled = this.JajnikLewy_radioNieprawidlowa.Checked;
		}

		private void JajnikLewy_checkZmiany_CheckedChanged(object sender, EventArgs e)
		{
			this.JajnikLewy_textZmiany.Enabled = this.JajnikLewy_checkZmiany.Checked;
		}
	}
}
