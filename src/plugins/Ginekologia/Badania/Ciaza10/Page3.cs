/*
 * Form page for the gestational sac and its embryos, filled and read by PecherzykDataModule
 * through its public controls. Ticking the outline checkbox enables its group, and every change to
 * the MSD field relabels the estimate checkbox. CiazaMnoga switches between one and up to ten sacs
 * and embryos, and enables the multiple-pregnancy inputs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Lormebex.Common;
using Lormebex.Printing;

namespace Lormebex.Ciaza.Ciaza10
{
	public class Page3 : UserControl
	{
		private GroupBox PecherzykGroup;
		public ItemSelector PecherzykSelector;
		public GroupBox PolozenieGroup;
		private RadioButton radioButton1;
		private RadioButton radioButton2;
		public TextBox KomentarzPolozenie;
		public GroupBox KsztaltGroup;
		private RadioButton radioButton3;
		private RadioButton radioButton4;
		private RadioButton radioButton5;
		public TextBox KomentarzKsztalt;
		private Label label1;
		public NumericTextBox SrednicaPecherzyka;
		private Label label2;
		public Panel GSPanel;
		private CheckBox checkBox1;
		public CheckBox ZarysCheckBox;
		public GroupBox ZarysGroup;
		private RadioButton radioButton6;
		private RadioButton radioButton7;
		public TextBox NieprawidlowyZarys;
		public GroupBox polozenieGroup2;
		private RadioButton radioButton8;
		private RadioButton radioButton9;
		private Label label3;
		public NumericTextBox SrednicaAfektu;
		private Label label4;
		public TextBox komPolozenie2;
		private Label label5;
		public TextBox Komentarz;
		private GroupBox ZarodekGroup;
		public ItemSelector ZarodekSelector;
		public Zarodek Zarodek;
		private Label label6;
		public NumericUpDown JamyOwodni;
		private Label label7;
		public NumericUpDown Kosmowki;
		public Panel LambdaPanel;
		private RadioButton radioButton10;
		private RadioButton radioButton11;
		private RadioButton radioButton12;

		public AbstractDataModule data;
		private bool ciazaMnoga = false;

		private System.ComponentModel.Container components = null;

		public Page3()
		{
			InitializeComponent();
			// The TextChanged handler is attached only after the designer sets the text to "0", so
			// it is run once here to label the checkbox for that initial value.
			SrednicaPecherzyka_TextChanged(this, EventArgs.Empty);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		public bool CiazaMnoga
		{
			get { return ciazaMnoga; }
			set
			{
				ciazaMnoga = value;
				// UpBorder caps how many items the selector's plus button can add.
				PecherzykSelector.UpBorder = value ? 10 : 1;
				ZarodekSelector.UpBorder = value ? 10 : 1;
				JamyOwodni.Enabled = value;
				Kosmowki.Enabled = value;
				LambdaPanel.Enabled = value;
			}
		}

		#region Designer generated code
		private void InitializeComponent()
		{
			this.PecherzykGroup = new GroupBox();
			this.PecherzykSelector = new ItemSelector();
			this.PolozenieGroup = new GroupBox();
			this.radioButton1 = new RadioButton();
			this.radioButton2 = new RadioButton();
			this.KomentarzPolozenie = new TextBox();
			this.KsztaltGroup = new GroupBox();
			this.radioButton3 = new RadioButton();
			this.radioButton4 = new RadioButton();
			this.radioButton5 = new RadioButton();
			this.KomentarzKsztalt = new TextBox();
			this.label1 = new Label();
			this.SrednicaPecherzyka = new NumericTextBox();
			this.label2 = new Label();
			this.GSPanel = new Panel();
			this.checkBox1 = new CheckBox();
			this.ZarysCheckBox = new CheckBox();
			this.ZarysGroup = new GroupBox();
			this.radioButton6 = new RadioButton();
			this.radioButton7 = new RadioButton();
			this.NieprawidlowyZarys = new TextBox();
			this.polozenieGroup2 = new GroupBox();
			this.radioButton8 = new RadioButton();
			this.radioButton9 = new RadioButton();
			this.label3 = new Label();
			this.SrednicaAfektu = new NumericTextBox();
			this.label4 = new Label();
			this.komPolozenie2 = new TextBox();
			this.label5 = new Label();
			this.Komentarz = new TextBox();
			this.ZarodekGroup = new GroupBox();
			this.ZarodekSelector = new ItemSelector();
			this.Zarodek = new Zarodek();
			this.label6 = new Label();
			this.JamyOwodni = new NumericUpDown();
			this.label7 = new Label();
			this.Kosmowki = new NumericUpDown();
			this.LambdaPanel = new Panel();
			this.radioButton10 = new RadioButton();
			this.radioButton11 = new RadioButton();
			this.radioButton12 = new RadioButton();
			this.PecherzykGroup.SuspendLayout();
			this.PolozenieGroup.SuspendLayout();
			this.KsztaltGroup.SuspendLayout();
			this.GSPanel.SuspendLayout();
			this.ZarysGroup.SuspendLayout();
			this.polozenieGroup2.SuspendLayout();
			this.ZarodekGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.JamyOwodni)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Kosmowki)).BeginInit();
			this.LambdaPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// PecherzykGroup
			// 
			this.PecherzykGroup.Controls.Add(this.PecherzykSelector);
			this.PecherzykGroup.Controls.Add(this.PolozenieGroup);
			this.PecherzykGroup.Controls.Add(this.KsztaltGroup);
			this.PecherzykGroup.Controls.Add(this.label1);
			this.PecherzykGroup.Controls.Add(this.SrednicaPecherzyka);
			this.PecherzykGroup.Controls.Add(this.label2);
			this.PecherzykGroup.Controls.Add(this.GSPanel);
			this.PecherzykGroup.Controls.Add(this.ZarysCheckBox);
			this.PecherzykGroup.Controls.Add(this.ZarysGroup);
			this.PecherzykGroup.Controls.Add(this.polozenieGroup2);
			this.PecherzykGroup.Controls.Add(this.label5);
			this.PecherzykGroup.Controls.Add(this.Komentarz);
			this.PecherzykGroup.Location = new Point(6, 0);
			this.PecherzykGroup.Name = "PecherzykGroup";
			this.PecherzykGroup.Size = new Size(628, 300);
			this.PecherzykGroup.TabIndex = 0;
			this.PecherzykGroup.Text = "Ocena pęcherzyka ciążowego";
			// 
			// PecherzykSelector
			// 
			this.PecherzykSelector.AllowAddrRemove = true;
			this.PecherzykSelector.ChildControl = null;
			this.PecherzykSelector.ChildDataType = null;
			this.PecherzykSelector.CurrentItem = 0;
			this.PecherzykSelector.DataList = null;
			this.PecherzykSelector.Location = new Point(440, 10);
			this.PecherzykSelector.MaxItems = 0;
			this.PecherzykSelector.Name = "PecherzykSelector";
			this.PecherzykSelector.NextSelector = null;
			this.PecherzykSelector.ParentData = null;
			this.PecherzykSelector.SelectorText = "Pęcherzyk";
			this.PecherzykSelector.Size = new Size(176, 16);
			this.PecherzykSelector.TabIndex = 0;
			this.PecherzykSelector.UpBorder = 1;
			// 
			// PolozenieGroup
			// 
			this.PolozenieGroup.Controls.Add(this.radioButton1);
			this.PolozenieGroup.Controls.Add(this.radioButton2);
			this.PolozenieGroup.Controls.Add(this.KomentarzPolozenie);
			this.PolozenieGroup.Location = new Point(8, 26);
			this.PolozenieGroup.Name = "PolozenieGroup";
			this.PolozenieGroup.Size = new Size(612, 44);
			this.PolozenieGroup.TabIndex = 1;
			this.PolozenieGroup.Text = "Pęcherzyk ciążowy";
			// 
			// radioButton1
			// 
			this.radioButton1.Checked = true;
			this.radioButton1.Location = new Point(8, 16);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new Size(174, 20);
			this.radioButton1.TabIndex = 0;
			this.radioButton1.Text = "widoczny w jamie macicy";
			// 
			// radioButton2
			// 
			this.radioButton2.Location = new Point(184, 16);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new Size(192, 20);
			this.radioButton2.TabIndex = 1;
			this.radioButton2.Text = "niewidoczny w jamie macicy";
			// 
			// KomentarzPolozenie
			// 
			this.KomentarzPolozenie.Location = new Point(384, 16);
			this.KomentarzPolozenie.Name = "KomentarzPolozenie";
			this.KomentarzPolozenie.Size = new Size(220, 20);
			this.KomentarzPolozenie.TabIndex = 2;
			// 
			// KsztaltGroup
			// 
			this.KsztaltGroup.Controls.Add(this.radioButton3);
			this.KsztaltGroup.Controls.Add(this.radioButton4);
			this.KsztaltGroup.Controls.Add(this.radioButton5);
			this.KsztaltGroup.Controls.Add(this.KomentarzKsztalt);
			this.KsztaltGroup.Location = new Point(8, 72);
			this.KsztaltGroup.Name = "KsztaltGroup";
			this.KsztaltGroup.Size = new Size(612, 44);
			this.KsztaltGroup.TabIndex = 2;
			this.KsztaltGroup.Text = "Kształt pęcherzyka";
			// 
			// radioButton3
			// 
			this.radioButton3.Checked = true;
			this.radioButton3.Location = new Point(8, 16);
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.Size = new Size(74, 20);
			this.radioButton3.TabIndex = 0;
			this.radioButton3.Text = "okrągły";
			// 
			// radioButton4
			// 
			this.radioButton4.Location = new Point(82, 16);
			this.radioButton4.Name = "radioButton4";
			this.radioButton4.Size = new Size(72, 20);
			this.radioButton4.TabIndex = 1;
			this.radioButton4.Text = "owalny";
			// 
			// radioButton5
			// 
			this.radioButton5.Location = new Point(154, 16);
			this.radioButton5.Name = "radioButton5";
			this.radioButton5.Size = new Size(102, 20);
			this.radioButton5.TabIndex = 2;
			this.radioButton5.Text = "nieregularny";
			// 
			// KomentarzKsztalt
			// 
			this.KomentarzKsztalt.Location = new Point(264, 16);
			this.KomentarzKsztalt.Name = "KomentarzKsztalt";
			this.KomentarzKsztalt.Size = new Size(340, 20);
			this.KomentarzKsztalt.TabIndex = 3;
			// 
			// label1
			// 
			this.label1.Location = new Point(8, 124);
			this.label1.Name = "label1";
			this.label1.Size = new Size(160, 16);
			this.label1.TabIndex = 3;
			this.label1.Text = "średnica pęcherzyka (MSD)";
			// 
			// SrednicaPecherzyka
			// 
			this.SrednicaPecherzyka.AllowFloat = true;
			this.SrednicaPecherzyka.DefaultBgColor = SystemColors.Window;
			this.SrednicaPecherzyka.InvalidValueColor = Color.Tomato;
			this.SrednicaPecherzyka.Location = new Point(170, 122);
			this.SrednicaPecherzyka.MaxLength = 20;
			this.SrednicaPecherzyka.Name = "SrednicaPecherzyka";
			this.SrednicaPecherzyka.Size = new Size(40, 20);
			this.SrednicaPecherzyka.TabIndex = 4;
			this.SrednicaPecherzyka.Text = "0";
			this.SrednicaPecherzyka.TextAlign = HorizontalAlignment.Center;
			this.SrednicaPecherzyka.TextChanged += new EventHandler(this.SrednicaPecherzyka_TextChanged);
			// 
			// label2
			// 
			this.label2.Location = new Point(214, 124);
			this.label2.Name = "label2";
			this.label2.Size = new Size(30, 16);
			this.label2.TabIndex = 5;
			this.label2.Text = "mm";
			// 
			// GSPanel
			// 
			this.GSPanel.Controls.Add(this.checkBox1);
			this.GSPanel.Location = new Point(250, 120);
			this.GSPanel.Name = "GSPanel";
			this.GSPanel.Size = new Size(370, 24);
			this.GSPanel.TabIndex = 6;
			// 
			// checkBox1
			// 
			this.checkBox1.Checked = true;
			this.checkBox1.Location = new Point(0, 2);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new Size(370, 20);
			this.checkBox1.TabIndex = 0;
			// 
			// ZarysCheckBox
			// 
			this.ZarysCheckBox.Location = new Point(8, 156);
			this.ZarysCheckBox.Name = "ZarysCheckBox";
			this.ZarysCheckBox.Size = new Size(172, 20);
			this.ZarysCheckBox.TabIndex = 7;
			this.ZarysCheckBox.Text = "zarys ściany pęcherzyka";
			this.ZarysCheckBox.CheckedChanged += new EventHandler(this.ZarysCheckBox_CheckedChanged);
			// 
			// ZarysGroup
			// 
			this.ZarysGroup.Controls.Add(this.radioButton6);
			this.ZarysGroup.Controls.Add(this.radioButton7);
			this.ZarysGroup.Controls.Add(this.NieprawidlowyZarys);
			this.ZarysGroup.Enabled = false;
			this.ZarysGroup.Location = new Point(184, 144);
			this.ZarysGroup.Name = "ZarysGroup";
			this.ZarysGroup.Size = new Size(436, 40);
			this.ZarysGroup.TabIndex = 8;
			// 
			// radioButton6
			// 
			this.radioButton6.Checked = true;
			this.radioButton6.Location = new Point(8, 12);
			this.radioButton6.Name = "radioButton6";
			this.radioButton6.Size = new Size(96, 20);
			this.radioButton6.TabIndex = 0;
			this.radioButton6.Text = "prawidłowy";
			// 
			// radioButton7
			// 
			this.radioButton7.Location = new Point(104, 12);
			this.radioButton7.Name = "radioButton7";
			this.radioButton7.Size = new Size(112, 20);
			this.radioButton7.TabIndex = 1;
			this.radioButton7.Text = "nieprawidłowy";
			// 
			// NieprawidlowyZarys
			// 
			this.NieprawidlowyZarys.Location = new Point(220, 12);
			this.NieprawidlowyZarys.Name = "NieprawidlowyZarys";
			this.NieprawidlowyZarys.Size = new Size(208, 20);
			this.NieprawidlowyZarys.TabIndex = 2;
			// 
			// polozenieGroup2
			// 
			this.polozenieGroup2.Controls.Add(this.radioButton8);
			this.polozenieGroup2.Controls.Add(this.radioButton9);
			this.polozenieGroup2.Controls.Add(this.label3);
			this.polozenieGroup2.Controls.Add(this.SrednicaAfektu);
			this.polozenieGroup2.Controls.Add(this.label4);
			this.polozenieGroup2.Controls.Add(this.komPolozenie2);
			this.polozenieGroup2.Location = new Point(8, 186);
			this.polozenieGroup2.Name = "polozenieGroup2";
			this.polozenieGroup2.Size = new Size(612, 66);
			this.polozenieGroup2.TabIndex = 9;
			this.polozenieGroup2.Text = "Położenie";
			// 
			// radioButton8
			// 
			this.radioButton8.Checked = true;
			this.radioButton8.Location = new Point(8, 14);
			this.radioButton8.Name = "radioButton8";
			this.radioButton8.Size = new Size(96, 20);
			this.radioButton8.TabIndex = 0;
			this.radioButton8.Text = "prawidłowe";
			// 
			// radioButton9
			// 
			this.radioButton9.Location = new Point(104, 14);
			this.radioButton9.Name = "radioButton9";
			this.radioButton9.Size = new Size(216, 20);
			this.radioButton9.TabIndex = 1;
			this.radioButton9.Text = "podejrzenie ciąży pozamacicznej";
			// 
			// label3
			// 
			this.label3.Location = new Point(326, 16);
			this.label3.Name = "label3";
			this.label3.Size = new Size(100, 16);
			this.label3.TabIndex = 2;
			this.label3.Text = "średnica afektu";
			// 
			// SrednicaAfektu
			// 
			this.SrednicaAfektu.AllowFloat = true;
			this.SrednicaAfektu.DefaultBgColor = SystemColors.Window;
			this.SrednicaAfektu.InvalidValueColor = Color.Tomato;
			this.SrednicaAfektu.Location = new Point(428, 14);
			this.SrednicaAfektu.MaxLength = 20;
			this.SrednicaAfektu.Name = "SrednicaAfektu";
			this.SrednicaAfektu.Size = new Size(40, 20);
			this.SrednicaAfektu.TabIndex = 3;
			this.SrednicaAfektu.Text = "0";
			this.SrednicaAfektu.TextAlign = HorizontalAlignment.Center;
			// 
			// label4
			// 
			this.label4.Location = new Point(472, 16);
			this.label4.Name = "label4";
			this.label4.Size = new Size(30, 16);
			this.label4.TabIndex = 4;
			this.label4.Text = "mm";
			// 
			// komPolozenie2
			// 
			this.komPolozenie2.Location = new Point(8, 38);
			this.komPolozenie2.Name = "komPolozenie2";
			this.komPolozenie2.Size = new Size(596, 20);
			this.komPolozenie2.TabIndex = 5;
			// 
			// label5
			// 
			this.label5.Location = new Point(8, 260);
			this.label5.Name = "label5";
			this.label5.Size = new Size(72, 16);
			this.label5.TabIndex = 10;
			this.label5.Text = "komentarz";
			// 
			// Komentarz
			// 
			this.Komentarz.Location = new Point(82, 258);
			this.Komentarz.Multiline = true;
			this.Komentarz.Name = "Komentarz";
			this.Komentarz.Size = new Size(538, 36);
			this.Komentarz.TabIndex = 11;
			// 
			// ZarodekGroup
			// 
			this.ZarodekGroup.Controls.Add(this.ZarodekSelector);
			this.ZarodekGroup.Controls.Add(this.Zarodek);
			this.ZarodekGroup.Location = new Point(6, 302);
			this.ZarodekGroup.Name = "ZarodekGroup";
			this.ZarodekGroup.Size = new Size(628, 254);
			this.ZarodekGroup.TabIndex = 1;
			this.ZarodekGroup.Text = "Echo zarodka";
			// 
			// ZarodekSelector
			// 
			this.ZarodekSelector.AllowAddrRemove = true;
			this.ZarodekSelector.ChildControl = null;
			this.ZarodekSelector.ChildDataType = null;
			this.ZarodekSelector.CurrentItem = 0;
			this.ZarodekSelector.DataList = null;
			this.ZarodekSelector.Location = new Point(440, 10);
			this.ZarodekSelector.MaxItems = 0;
			this.ZarodekSelector.Name = "ZarodekSelector";
			this.ZarodekSelector.NextSelector = null;
			this.ZarodekSelector.ParentData = null;
			this.ZarodekSelector.SelectorText = "Zarodek";
			this.ZarodekSelector.Size = new Size(176, 16);
			this.ZarodekSelector.TabIndex = 0;
			this.ZarodekSelector.UpBorder = 1;
			// 
			// Zarodek
			// 
			this.Zarodek.Location = new Point(8, 28);
			this.Zarodek.Name = "Zarodek";
			this.Zarodek.Size = new Size(612, 220);
			this.Zarodek.TabIndex = 1;
			// 
			// label6
			// 
			this.label6.Location = new Point(8, 566);
			this.label6.Name = "label6";
			this.label6.Size = new Size(112, 16);
			this.label6.TabIndex = 2;
			this.label6.Text = "liczba jam owodni";
			// 
			// JamyOwodni
			// 
			this.JamyOwodni.Enabled = false;
			this.JamyOwodni.Location = new Point(120, 564);
			this.JamyOwodni.Maximum = 10;
			this.JamyOwodni.Minimum = 1;
			this.JamyOwodni.Name = "JamyOwodni";
			this.JamyOwodni.Size = new Size(40, 20);
			this.JamyOwodni.TabIndex = 3;
			this.JamyOwodni.Value = 1;
			// 
			// label7
			// 
			this.label7.Location = new Point(168, 566);
			this.label7.Name = "label7";
			this.label7.Size = new Size(106, 16);
			this.label7.TabIndex = 4;
			this.label7.Text = "liczba kosmówek";
			// 
			// Kosmowki
			// 
			this.Kosmowki.Enabled = false;
			this.Kosmowki.Location = new Point(276, 564);
			this.Kosmowki.Maximum = 10;
			this.Kosmowki.Minimum = 1;
			this.Kosmowki.Name = "Kosmowki";
			this.Kosmowki.Size = new Size(40, 20);
			this.Kosmowki.TabIndex = 5;
			this.Kosmowki.Value = 1;
			// 
			// LambdaPanel
			// 
			this.LambdaPanel.Controls.Add(this.radioButton10);
			this.LambdaPanel.Controls.Add(this.radioButton11);
			this.LambdaPanel.Controls.Add(this.radioButton12);
			this.LambdaPanel.Enabled = false;
			this.LambdaPanel.Location = new Point(8, 588);
			this.LambdaPanel.Name = "LambdaPanel";
			this.LambdaPanel.Size = new Size(420, 24);
			this.LambdaPanel.TabIndex = 6;
			// 
			// radioButton10
			// 
			this.radioButton10.Checked = true;
			this.radioButton10.Location = new Point(0, 2);
			this.radioButton10.Name = "radioButton10";
			this.radioButton10.Size = new Size(110, 20);
			this.radioButton10.TabIndex = 0;
			this.radioButton10.Text = "objaw lambda";
			// 
			// radioButton11
			// 
			this.radioButton11.Location = new Point(110, 2);
			this.radioButton11.Name = "radioButton11";
			this.radioButton11.Size = new Size(140, 20);
			this.radioButton11.TabIndex = 1;
			this.radioButton11.Text = "błony rozdzielające";
			// 
			// radioButton12
			// 
			this.radioButton12.Location = new Point(250, 2);
			this.radioButton12.Name = "radioButton12";
			this.radioButton12.Size = new Size(166, 20);
			this.radioButton12.TabIndex = 2;
			this.radioButton12.Text = "przegroda rozdzielająca";
			// 
			// Page3
			// 
			this.Controls.Add(this.PecherzykGroup);
			this.Controls.Add(this.ZarodekGroup);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.JamyOwodni);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.Kosmowki);
			this.Controls.Add(this.LambdaPanel);
			this.Name = "Page3";
			this.Size = new Size(640, 616);
			this.PecherzykGroup.ResumeLayout(false);
			this.PecherzykGroup.PerformLayout();
			this.PolozenieGroup.ResumeLayout(false);
			this.PolozenieGroup.PerformLayout();
			this.KsztaltGroup.ResumeLayout(false);
			this.KsztaltGroup.PerformLayout();
			this.GSPanel.ResumeLayout(false);
			this.ZarysGroup.ResumeLayout(false);
			this.ZarysGroup.PerformLayout();
			this.polozenieGroup2.ResumeLayout(false);
			this.polozenieGroup2.PerformLayout();
			this.ZarodekGroup.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.JamyOwodni)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Kosmowki)).EndInit();
			this.LambdaPanel.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private void SrednicaPecherzyka_TextChanged(object sender, EventArgs e)
		{
			// The first ObliczGS entry labels the only checkbox in GSPanel; it is the entry
			// FillRender prints when bit 0 of the mask is set.
			checkBox1.Text = (string)FunHelp.ObliczGS(SrednicaPecherzyka.DoubleValue)[0];
		}

		private void ZarysCheckBox_CheckedChanged(object sender, EventArgs e)
		{
			ZarysGroup.Enabled = ZarysCheckBox.Checked;
		}
	}
}
