/*
 * A user control for the embryo entries of the form: radio groups for echo, heart action, yolk sac
 * and its shape, numeric boxes for CRL, heart rate and yolk sac diameter, and a panel of six check
 * boxes. Each time the CRL text changes, the six panel captions are rewritten from
 * FunHelp.ObliczCRL. The constructor runs this handler once, so the captions are filled before the
 * first edit.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using Lormebex.Common;
using Lormebex.Printing;

namespace Lormebex.Ciaza.Ciaza10
{
	public class Zarodek : UserControl
	{
		private RadioButton radioButton1;
		private RadioButton radioButton2;
		private Label label1;
		public NumericTextBox CRL;
		private Label label2;
		public Panel CRLPanel;
		public CheckBox checkBox16;
		public CheckBox checkBox18;
		public CheckBox checkBox20;
		public CheckBox checkBox22;
		public CheckBox checkBox23;
		public CheckBox checkBox24;
		public CheckBox checkBoxCRL;
		public TextBox TerminCRL;
		public GroupBox ASPGroup;
		private RadioButton radioButton3;
		private RadioButton radioButton4;
		public NumericTextBox ASP;
		private Label label3;
		public GroupBox groupBoxYSObecny;
		private RadioButton radioButton5;
		private RadioButton radioButton6;
		private Label label4;
		public NumericTextBox SrednicaZoltkowego;
		private Label label5;
		public GroupBox groupBoxKsztaltYS;
		private RadioButton radioButton7;
		private RadioButton radioButton8;
		public TextBox ksztaltYSNieprawidlowy;

		private System.ComponentModel.Container components = null;

		public Zarodek()
		{
			InitializeComponent();
			CRL_TextChanged(this, EventArgs.Empty);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Designer generated code
		private void InitializeComponent()
		{
			this.radioButton1 = new RadioButton();
			this.radioButton2 = new RadioButton();
			this.label1 = new Label();
			this.CRL = new NumericTextBox();
			this.label2 = new Label();
			this.CRLPanel = new Panel();
			this.checkBox16 = new CheckBox();
			this.checkBox18 = new CheckBox();
			this.checkBox20 = new CheckBox();
			this.checkBox22 = new CheckBox();
			this.checkBox23 = new CheckBox();
			this.checkBox24 = new CheckBox();
			this.checkBoxCRL = new CheckBox();
			this.TerminCRL = new TextBox();
			this.ASPGroup = new GroupBox();
			this.radioButton3 = new RadioButton();
			this.radioButton4 = new RadioButton();
			this.ASP = new NumericTextBox();
			this.label3 = new Label();
			this.groupBoxYSObecny = new GroupBox();
			this.radioButton5 = new RadioButton();
			this.radioButton6 = new RadioButton();
			this.label4 = new Label();
			this.SrednicaZoltkowego = new NumericTextBox();
			this.label5 = new Label();
			this.groupBoxKsztaltYS = new GroupBox();
			this.radioButton7 = new RadioButton();
			this.radioButton8 = new RadioButton();
			this.ksztaltYSNieprawidlowy = new TextBox();
			this.CRLPanel.SuspendLayout();
			this.ASPGroup.SuspendLayout();
			this.groupBoxYSObecny.SuspendLayout();
			this.groupBoxKsztaltYS.SuspendLayout();
			this.SuspendLayout();
			// 
			// radioButton1
			// 
			this.radioButton1.Checked = true;
			this.radioButton1.Location = new Point(0, 0);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new Size(162, 20);
			this.radioButton1.TabIndex = 0;
			this.radioButton1.Text = "echo zarodka widoczne";
			// 
			// radioButton2
			// 
			this.radioButton2.Location = new Point(168, 0);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new Size(136, 20);
			this.radioButton2.TabIndex = 1;
			this.radioButton2.Text = "brak echa zarodka";
			// 
			// label1
			// 
			this.label1.Location = new Point(0, 32);
			this.label1.Name = "label1";
			this.label1.Size = new Size(34, 16);
			this.label1.TabIndex = 2;
			this.label1.Text = "CRL";
			// 
			// CRL
			// 
			this.CRL.AllowFloat = true;
			this.CRL.DefaultBgColor = SystemColors.Window;
			this.CRL.InvalidValueColor = Color.Tomato;
			this.CRL.Location = new Point(36, 30);
			this.CRL.MaxLength = 20;
			this.CRL.Name = "CRL";
			this.CRL.Size = new Size(48, 20);
			this.CRL.TabIndex = 3;
			this.CRL.Text = "0";
			this.CRL.TextAlign = HorizontalAlignment.Center;
			this.CRL.TextChanged += new EventHandler(this.CRL_TextChanged);
			// 
			// label2
			// 
			this.label2.Location = new Point(88, 32);
			this.label2.Name = "label2";
			this.label2.Size = new Size(30, 16);
			this.label2.TabIndex = 4;
			this.label2.Text = "mm";
			// 
			// CRLPanel
			// 
			this.CRLPanel.Controls.Add(this.checkBox16);
			this.CRLPanel.Controls.Add(this.checkBox18);
			this.CRLPanel.Controls.Add(this.checkBox20);
			this.CRLPanel.Controls.Add(this.checkBox22);
			this.CRLPanel.Controls.Add(this.checkBox23);
			this.CRLPanel.Controls.Add(this.checkBox24);
			this.CRLPanel.Location = new Point(122, 28);
			this.CRLPanel.Name = "CRLPanel";
			this.CRLPanel.Size = new Size(490, 48);
			this.CRLPanel.TabIndex = 5;
			// 
			// checkBox16
			// 
			this.checkBox16.Location = new Point(0, 0);
			this.checkBox16.Name = "checkBox16";
			this.checkBox16.Size = new Size(190, 22);
			this.checkBox16.TabIndex = 0;
			// 
			// checkBox18
			// 
			this.checkBox18.Location = new Point(190, 0);
			this.checkBox18.Name = "checkBox18";
			this.checkBox18.Size = new Size(150, 22);
			this.checkBox18.TabIndex = 1;
			// 
			// checkBox20
			// 
			this.checkBox20.Location = new Point(340, 0);
			this.checkBox20.Name = "checkBox20";
			this.checkBox20.Size = new Size(150, 22);
			this.checkBox20.TabIndex = 2;
			// 
			// checkBox22
			// 
			this.checkBox22.Location = new Point(0, 24);
			this.checkBox22.Name = "checkBox22";
			this.checkBox22.Size = new Size(190, 22);
			this.checkBox22.TabIndex = 3;
			// 
			// checkBox23
			// 
			this.checkBox23.Location = new Point(190, 24);
			this.checkBox23.Name = "checkBox23";
			this.checkBox23.Size = new Size(150, 22);
			this.checkBox23.TabIndex = 4;
			// 
			// checkBox24
			// 
			this.checkBox24.Location = new Point(340, 24);
			this.checkBox24.Name = "checkBox24";
			this.checkBox24.Size = new Size(150, 22);
			this.checkBox24.TabIndex = 5;
			// 
			// checkBoxCRL
			// 
			this.checkBoxCRL.Location = new Point(0, 82);
			this.checkBoxCRL.Name = "checkBoxCRL";
			this.checkBoxCRL.Size = new Size(232, 20);
			this.checkBoxCRL.TabIndex = 6;
			this.checkBoxCRL.Text = "statystyczny termin porodu wg CRL";
			// 
			// TerminCRL
			// 
			this.TerminCRL.Location = new Point(236, 82);
			this.TerminCRL.Name = "TerminCRL";
			this.TerminCRL.ReadOnly = true;
			this.TerminCRL.Size = new Size(100, 20);
			this.TerminCRL.TabIndex = 7;
			// 
			// ASPGroup
			// 
			this.ASPGroup.Controls.Add(this.radioButton3);
			this.ASPGroup.Controls.Add(this.radioButton4);
			this.ASPGroup.Controls.Add(this.ASP);
			this.ASPGroup.Controls.Add(this.label3);
			this.ASPGroup.Location = new Point(0, 110);
			this.ASPGroup.Name = "ASPGroup";
			this.ASPGroup.Size = new Size(306, 48);
			this.ASPGroup.TabIndex = 8;
			this.ASPGroup.Text = "Akcja serca (FHR)";
			// 
			// radioButton3
			// 
			this.radioButton3.Checked = true;
			this.radioButton3.Location = new Point(8, 18);
			this.radioButton3.Name = "radioButton3";
			this.radioButton3.Size = new Size(72, 20);
			this.radioButton3.TabIndex = 0;
			this.radioButton3.Text = "obecna";
			// 
			// radioButton4
			// 
			this.radioButton4.Location = new Point(80, 18);
			this.radioButton4.Name = "radioButton4";
			this.radioButton4.Size = new Size(90, 20);
			this.radioButton4.TabIndex = 1;
			this.radioButton4.Text = "nieobecna";
			// 
			// ASP
			// 
			this.ASP.AllowFloat = false;
			this.ASP.DefaultBgColor = SystemColors.Window;
			this.ASP.InvalidValueColor = Color.Tomato;
			this.ASP.Location = new Point(172, 18);
			this.ASP.MaxLength = 20;
			this.ASP.Name = "ASP";
			this.ASP.Size = new Size(40, 20);
			this.ASP.TabIndex = 2;
			this.ASP.Text = "0";
			this.ASP.TextAlign = HorizontalAlignment.Center;
			// 
			// label3
			// 
			this.label3.Location = new Point(214, 20);
			this.label3.Name = "label3";
			this.label3.Size = new Size(84, 16);
			this.label3.TabIndex = 3;
			this.label3.Text = "uderzeń/min";
			// 
			// groupBoxYSObecny
			// 
			this.groupBoxYSObecny.Controls.Add(this.radioButton5);
			this.groupBoxYSObecny.Controls.Add(this.radioButton6);
			this.groupBoxYSObecny.Controls.Add(this.label4);
			this.groupBoxYSObecny.Controls.Add(this.SrednicaZoltkowego);
			this.groupBoxYSObecny.Controls.Add(this.label5);
			this.groupBoxYSObecny.Location = new Point(312, 110);
			this.groupBoxYSObecny.Name = "groupBoxYSObecny";
			this.groupBoxYSObecny.Size = new Size(300, 48);
			this.groupBoxYSObecny.TabIndex = 9;
			this.groupBoxYSObecny.Text = "Pęcherzyk żółtkowy";
			// 
			// radioButton5
			// 
			this.radioButton5.Checked = true;
			this.radioButton5.Location = new Point(8, 18);
			this.radioButton5.Name = "radioButton5";
			this.radioButton5.Size = new Size(72, 20);
			this.radioButton5.TabIndex = 0;
			this.radioButton5.Text = "obecny";
			// 
			// radioButton6
			// 
			this.radioButton6.Location = new Point(80, 18);
			this.radioButton6.Name = "radioButton6";
			this.radioButton6.Size = new Size(90, 20);
			this.radioButton6.TabIndex = 1;
			this.radioButton6.Text = "nieobecny";
			// 
			// label4
			// 
			this.label4.Location = new Point(170, 20);
			this.label4.Name = "label4";
			this.label4.Size = new Size(58, 16);
			this.label4.TabIndex = 2;
			this.label4.Text = "średnica";
			// 
			// SrednicaZoltkowego
			// 
			this.SrednicaZoltkowego.AllowFloat = true;
			this.SrednicaZoltkowego.DefaultBgColor = SystemColors.Window;
			this.SrednicaZoltkowego.InvalidValueColor = Color.Tomato;
			this.SrednicaZoltkowego.Location = new Point(228, 18);
			this.SrednicaZoltkowego.MaxLength = 20;
			this.SrednicaZoltkowego.Name = "SrednicaZoltkowego";
			this.SrednicaZoltkowego.Size = new Size(40, 20);
			this.SrednicaZoltkowego.TabIndex = 3;
			this.SrednicaZoltkowego.Text = "0";
			this.SrednicaZoltkowego.TextAlign = HorizontalAlignment.Center;
			// 
			// label5
			// 
			this.label5.Location = new Point(270, 20);
			this.label5.Name = "label5";
			this.label5.Size = new Size(28, 16);
			this.label5.TabIndex = 4;
			this.label5.Text = "mm";
			// 
			// groupBoxKsztaltYS
			// 
			this.groupBoxKsztaltYS.Controls.Add(this.radioButton7);
			this.groupBoxKsztaltYS.Controls.Add(this.radioButton8);
			this.groupBoxKsztaltYS.Controls.Add(this.ksztaltYSNieprawidlowy);
			this.groupBoxKsztaltYS.Location = new Point(0, 166);
			this.groupBoxKsztaltYS.Name = "groupBoxKsztaltYS";
			this.groupBoxKsztaltYS.Size = new Size(612, 48);
			this.groupBoxKsztaltYS.TabIndex = 10;
			this.groupBoxKsztaltYS.Text = "Kształt pęcherzyka żółtkowego";
			// 
			// radioButton7
			// 
			this.radioButton7.Checked = true;
			this.radioButton7.Location = new Point(8, 18);
			this.radioButton7.Name = "radioButton7";
			this.radioButton7.Size = new Size(96, 20);
			this.radioButton7.TabIndex = 0;
			this.radioButton7.Text = "prawidłowy";
			// 
			// radioButton8
			// 
			this.radioButton8.Location = new Point(104, 18);
			this.radioButton8.Name = "radioButton8";
			this.radioButton8.Size = new Size(112, 20);
			this.radioButton8.TabIndex = 1;
			this.radioButton8.Text = "nieprawidłowy";
			// 
			// ksztaltYSNieprawidlowy
			// 
			this.ksztaltYSNieprawidlowy.Location = new Point(220, 18);
			this.ksztaltYSNieprawidlowy.Name = "ksztaltYSNieprawidlowy";
			this.ksztaltYSNieprawidlowy.Size = new Size(384, 20);
			this.ksztaltYSNieprawidlowy.TabIndex = 2;
			// 
			// Zarodek
			// 
			this.Controls.Add(this.radioButton1);
			this.Controls.Add(this.radioButton2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.CRL);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.CRLPanel);
			this.Controls.Add(this.checkBoxCRL);
			this.Controls.Add(this.TerminCRL);
			this.Controls.Add(this.ASPGroup);
			this.Controls.Add(this.groupBoxYSObecny);
			this.Controls.Add(this.groupBoxKsztaltYS);
			this.Name = "Zarodek";
			this.Size = new Size(612, 220);
			this.CRLPanel.ResumeLayout(false);
			this.ASPGroup.ResumeLayout(false);
			this.ASPGroup.PerformLayout();
			this.groupBoxYSObecny.ResumeLayout(false);
			this.groupBoxYSObecny.PerformLayout();
			this.groupBoxKsztaltYS.ResumeLayout(false);
			this.groupBoxKsztaltYS.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private void CRL_TextChanged(object sender, EventArgs e)
		{
			// DoubleValue returns 0 for blank or unparsable text, so the captions are still
			// computed, from a CRL of 0.
			ArrayList wyniki = FunHelp.ObliczCRL(CRL.DoubleValue);
			CheckBox[] tabele = { checkBox16, checkBox18, checkBox20, checkBox22, checkBox23, checkBox24 };
			// The loop stops at whichever is shorter, six boxes or the result count, so when there
			// are fewer results the remaining boxes keep their old captions.
			for (int i = 0; i < tabele.Length && i < wyniki.Count; i++)
			{
				tabele[i].Text = (string)wyniki[i];
			}
		}
	}
}
