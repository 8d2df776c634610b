/*
 * A user control where the user enters the findings for one lesion: its position type (three named
 * options or free text), its size (either one diameter or three dimensions), whether it shows
 * degeneration, where it lies (seven location check boxes), whether it is vascularized and how,
 * and a free comment. All inputs are public fields so that a data module can read them and fill
 * them back. The four CheckedChanged handlers keep dependent inputs enabled only while their
 * owning option is selected. The initial state has SrodsciennyRadio and SrednicaRadio checked, and
 * Inny, the three dimension boxes and UnaczynieniePanel disabled.
 */
using System;
using System.Windows.Forms;

namespace Lormebex.Ciaza.Ciaza10
{
	/// <summary>
	/// Summary description for Miesniak.
	/// </summary>
	public class Miesniak : UserControl
	{
		/// <summary>
		/// Starts disabled and is enabled only while InnyRadio is checked.
		/// </summary>
		public System.Windows.Forms.TextBox Inny;
		public System.Windows.Forms.RadioButton InnyRadio;
		public System.Windows.Forms.RadioButton PodsurowicowkowyRadio;
		public System.Windows.Forms.RadioButton Podsluzowkowyradio;
		public System.Windows.Forms.RadioButton SrodsciennyRadio;
		public System.Windows.Forms.CheckBox Degeneracja;
		private System.Windows.Forms.Label label6;
		public System.Windows.Forms.TextBox Komentarz;
		public System.Windows.Forms.RadioButton WymiaryRadio;
		public System.Windows.Forms.RadioButton SrednicaRadio;
		private System.Windows.Forms.Label label5;
		public Lormebex.Common.NumericTextBox WymiaryY;
		private System.Windows.Forms.Label label4;
		public Lormebex.Common.NumericTextBox WymiaryX;
		private System.Windows.Forms.Label label2;
		public Lormebex.Common.NumericTextBox Srednica;
		/// <summary>
		/// Holds SrednicaRadio and WymiaryRadio, so those two are mutually exclusive with each
		/// other and independent of the position radios on the control itself.
		/// </summary>
		public System.Windows.Forms.Panel WymiaryPanel;
		private System.Windows.Forms.Label label1;
		public System.Windows.Forms.CheckBox checkBox1;
		public System.Windows.Forms.CheckBox checkBox2;
		public System.Windows.Forms.CheckBox checkBox3;
		public System.Windows.Forms.CheckBox checkBox4;
		public System.Windows.Forms.CheckBox checkBox5;
		public System.Windows.Forms.Panel LokalizacjaPanel;
		/// <summary>
		/// Starts disabled, so both vascularization radios stay unusable until UnaczynienieCheck is
		/// ticked.
		/// </summary>
		public System.Windows.Forms.Panel UnaczynieniePanel;
		public System.Windows.Forms.RadioButton radioButton1;
		public System.Windows.Forms.RadioButton radioButton2;
		public System.Windows.Forms.CheckBox UnaczynienieCheck;
		public System.Windows.Forms.CheckBox checkBox6;
		public System.Windows.Forms.CheckBox checkBox7;
		public Lormebex.Common.NumericTextBox WymiaryZ;
		private System.Windows.Forms.Label label3;
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Miesniak()
		{
			
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.Degeneracja = new System.Windows.Forms.CheckBox();
			this.Inny = new System.Windows.Forms.TextBox();
			this.InnyRadio = new System.Windows.Forms.RadioButton();
			this.PodsurowicowkowyRadio = new System.Windows.Forms.RadioButton();
			this.Podsluzowkowyradio = new System.Windows.Forms.RadioButton();
			this.SrodsciennyRadio = new System.Windows.Forms.RadioButton();
			this.label6 = new System.Windows.Forms.Label();
			this.Komentarz = new System.Windows.Forms.TextBox();
			this.WymiaryPanel = new System.Windows.Forms.Panel();
			this.WymiaryX = new Lormebex.Common.NumericTextBox();
			this.WymiaryZ = new Lormebex.Common.NumericTextBox();
			this.WymiaryY = new Lormebex.Common.NumericTextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.WymiaryRadio = new System.Windows.Forms.RadioButton();
			this.Srednica = new Lormebex.Common.NumericTextBox();
			this.SrednicaRadio = new System.Windows.Forms.RadioButton();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.LokalizacjaPanel = new System.Windows.Forms.Panel();
			this.checkBox6 = new System.Windows.Forms.CheckBox();
			this.checkBox7 = new System.Windows.Forms.CheckBox();
			this.checkBox5 = new System.Windows.Forms.CheckBox();
			this.checkBox4 = new System.Windows.Forms.CheckBox();
			this.checkBox3 = new System.Windows.Forms.CheckBox();
			this.checkBox2 = new System.Windows.Forms.CheckBox();
			this.checkBox1 = new System.Windows.Forms.CheckBox();
			this.UnaczynienieCheck = new System.Windows.Forms.CheckBox();
			this.UnaczynieniePanel = new System.Windows.Forms.Panel();
			this.radioButton2 = new System.Windows.Forms.RadioButton();
			this.radioButton1 = new System.Windows.Forms.RadioButton();
			this.WymiaryPanel.SuspendLayout();
			this.LokalizacjaPanel.SuspendLayout();
			this.UnaczynieniePanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// Degeneracja
			// 
			this.Degeneracja.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Degeneracja.Location = new System.Drawing.Point(449, 24);
			this.Degeneracja.Name = "Degeneracja";
			this.Degeneracja.Size = new System.Drawing.Size(129, 24);
			this.Degeneracja.TabIndex = 5;
			this.Degeneracja.Text = "z cechami degeneracji";
			// 
			// Inny
			// 
			this.Inny.Enabled = false;
			this.Inny.Location = new System.Drawing.Point(376, 0);
			this.Inny.MaxLength = 1000;
			this.Inny.Name = "Inny";
			this.Inny.Size = new System.Drawing.Size(208, 20);
			this.Inny.TabIndex = 4;
			// 
			// InnyRadio
			// 
			this.InnyRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.InnyRadio.Location = new System.Drawing.Point(328, 0);
			this.InnyRadio.Name = "InnyRadio";
			this.InnyRadio.Size = new System.Drawing.Size(48, 24);
			this.InnyRadio.TabIndex = 3;
			this.InnyRadio.Text = "inny";
			this.InnyRadio.CheckedChanged += new System.EventHandler(this.InnyRadio_CheckedChanged);
			// 
			// PodsurowicowkowyRadio
			// 
			this.PodsurowicowkowyRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.PodsurowicowkowyRadio.Location = new System.Drawing.Point(192, 0);
			this.PodsurowicowkowyRadio.Name = "PodsurowicowkowyRadio";
			this.PodsurowicowkowyRadio.Size = new System.Drawing.Size(136, 24);
			this.PodsurowicowkowyRadio.TabIndex = 2;
			this.PodsurowicowkowyRadio.Text = "podsurowicówkowy";
			// 
			// Podsluzowkowyradio
			// 
			this.Podsluzowkowyradio.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.Podsluzowkowyradio.Location = new System.Drawing.Point(88, 0);
			this.Podsluzowkowyradio.Name = "Podsluzowkowyradio";
			this.Podsluzowkowyradio.Size = new System.Drawing.Size(104, 24);
			this.Podsluzowkowyradio.TabIndex = 1;
			this.Podsluzowkowyradio.Text = "podśluzówkowy";
			// 
			// SrodsciennyRadio
			// 
			this.SrodsciennyRadio.Checked = true;
			this.SrodsciennyRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.SrodsciennyRadio.Location = new System.Drawing.Point(0, 0);
			this.SrodsciennyRadio.Name = "SrodsciennyRadio";
			this.SrodsciennyRadio.Size = new System.Drawing.Size(88, 24);
			this.SrodsciennyRadio.TabIndex = 0;
			this.SrodsciennyRadio.TabStop = true;
			this.SrodsciennyRadio.Text = "śródścienny";
			// 
			// label6
			// 
			this.label6.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label6.Location = new System.Drawing.Point(0, 128);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(64, 23);
			this.label6.TabIndex = 10;
			this.label6.Text = "Komentarz";
			// 
			// Komentarz
			// 
			this.Komentarz.Location = new System.Drawing.Point(64, 128);
			this.Komentarz.MaxLength = 1000;
			this.Komentarz.Multiline = true;
			this.Komentarz.Name = "Komentarz";
			this.Komentarz.Size = new System.Drawing.Size(520, 32);
			this.Komentarz.TabIndex = 11;
			// 
			// WymiaryPanel
			// 
			this.WymiaryPanel.Controls.Add(this.WymiaryX);
			this.WymiaryPanel.Controls.Add(this.WymiaryZ);
			this.WymiaryPanel.Controls.Add(this.WymiaryY);
			this.WymiaryPanel.Controls.Add(this.label3);
			this.WymiaryPanel.Controls.Add(this.WymiaryRadio);
			this.WymiaryPanel.Controls.Add(this.Srednica);
			this.WymiaryPanel.Controls.Add(this.SrednicaRadio);
			this.WymiaryPanel.Controls.Add(this.label5);
			this.WymiaryPanel.Controls.Add(this.label4);
			this.WymiaryPanel.Controls.Add(this.label2);
			this.WymiaryPanel.Location = new System.Drawing.Point(0, 24);
			this.WymiaryPanel.Name = "WymiaryPanel";
			this.WymiaryPanel.Size = new System.Drawing.Size(441, 24);
			this.WymiaryPanel.TabIndex = 5;
			// 
			// WymiaryX
			// 
			this.WymiaryX.AllowFloat = true;
			this.WymiaryX.BackColor = System.Drawing.SystemColors.Window;
			this.WymiaryX.DefaultBgColor = System.Drawing.SystemColors.Window;
			this.WymiaryX.Enabled = false;
			this.WymiaryX.InvalidValueColor = System.Drawing.Color.Tomato;
			this.WymiaryX.Location = new System.Drawing.Point(200, 2);
			this.WymiaryX.MaxLength = 20;
			this.WymiaryX.Name = "WymiaryX";
			this.WymiaryX.Size = new System.Drawing.Size(40, 20);
			this.WymiaryX.TabIndex = 4;
			this.WymiaryX.Text = "0";
			this.WymiaryX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// WymiaryZ
			// 
			this.WymiaryZ.AllowFloat = true;
			this.WymiaryZ.BackColor = System.Drawing.SystemColors.Window;
			this.WymiaryZ.DefaultBgColor = System.Drawing.SystemColors.Window;
			this.WymiaryZ.Enabled = false;
			this.WymiaryZ.InvalidValueColor = System.Drawing.Color.Tomato;
			this.WymiaryZ.Location = new System.Drawing.Point(374, 2);
			this.WymiaryZ.MaxLength = 20;
			this.WymiaryZ.Name = "WymiaryZ";
			this.WymiaryZ.Size = new System.Drawing.Size(40, 20);
			this.WymiaryZ.TabIndex = 8;
			this.WymiaryZ.Text = "0";
			this.WymiaryZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// WymiaryY
			// 
			this.WymiaryY.AllowFloat = true;
			this.WymiaryY.BackColor = System.Drawing.SystemColors.Window;
			this.WymiaryY.DefaultBgColor = System.Drawing.SystemColors.Window;
			this.WymiaryY.Enabled = false;
			this.WymiaryY.InvalidValueColor = System.Drawing.Color.Tomato;
			this.WymiaryY.Location = new System.Drawing.Point(289, 2);
			this.WymiaryY.MaxLength = 20;
			this.WymiaryY.Name = "WymiaryY";
			this.WymiaryY.Size = new System.Drawing.Size(40, 20);
			this.WymiaryY.TabIndex = 6;
			this.WymiaryY.Text = "0";
			this.WymiaryY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label3
			// 
			this.label3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label3.Location = new System.Drawing.Point(334, 7);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(40, 15);
			this.label3.TabIndex = 7;
			this.label3.Text = "mm   X ";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// WymiaryRadio
			// 
			this.WymiaryRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.WymiaryRadio.Location = new System.Drawing.Point(134, 0);
			this.WymiaryRadio.Name = "WymiaryRadio";
			this.WymiaryRadio.Size = new System.Drawing.Size(64, 24);
			this.WymiaryRadio.TabIndex = 3;
			this.WymiaryRadio.Text = "wymiary";
			this.WymiaryRadio.CheckedChanged += new System.EventHandler(this.WymiaryRadio_CheckedChanged);
			// 
			// Srednica
			// 
			this.Srednica.AllowFloat = true;
			this.Srednica.BackColor = System.Drawing.SystemColors.Window;
			this.Srednica.DefaultBgColor = System.Drawing.SystemColors.Window;
			this.Srednica.InvalidValueColor = System.Drawing.Color.Tomato;
			this.Srednica.Location = new System.Drawing.Point(66, 2);
			this.Srednica.MaxLength = 20;
			this.Srednica.Name = "Srednica";
			this.Srednica.Size = new System.Drawing.Size(40, 20);
			this.Srednica.TabIndex = 1;
			this.Srednica.Text = "0";
			this.Srednica.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// SrednicaRadio
			// 
			this.SrednicaRadio.Checked = true;
			this.SrednicaRadio.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.SrednicaRadio.Location = new System.Drawing.Point(0, 0);
			this.SrednicaRadio.Name = "SrednicaRadio";
			this.SrednicaRadio.Size = new System.Drawing.Size(64, 24);
			this.SrednicaRadio.TabIndex = 0;
			this.SrednicaRadio.TabStop = true;
			this.SrednicaRadio.Text = "średnica";
			this.SrednicaRadio.CheckedChanged += new System.EventHandler(this.SrednicaRadio_CheckedChanged);
			// 
			// label5
			// 
			this.label5.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label5.Location = new System.Drawing.Point(417, 5);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(24, 17);
			this.label5.TabIndex = 9;
			this.label5.Text = "mm";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label4
			// 
			this.label4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label4.Location = new System.Drawing.Point(249, 5);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(40, 17);
			this.label4.TabIndex = 5;
			this.label4.Text = "mm   X ";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(110, 5);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(28, 17);
			this.label2.TabIndex = 2;
			this.label2.Text = "mm";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(0, 48);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(64, 23);
			this.label1.TabIndex = 6;
			this.label1.Text = "lokalizacja";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// LokalizacjaPanel
			// 
			this.LokalizacjaPanel.Controls.Add(this.checkBox6);
			this.LokalizacjaPanel.Controls.Add(this.checkBox7);
			this.LokalizacjaPanel.Controls.Add(this.checkBox5);
			this.LokalizacjaPanel.Controls.Add(this.checkBox4);
			this.LokalizacjaPanel.Controls.Add(this.checkBox3);
			this.LokalizacjaPanel.Controls.Add(this.checkBox2);
			this.LokalizacjaPanel.Controls.Add(this.checkBox1);
			this.LokalizacjaPanel.Location = new System.Drawing.Point(64, 48);
			this.LokalizacjaPanel.Name = "LokalizacjaPanel";
			this.LokalizacjaPanel.Size = new System.Drawing.Size(520, 56);
			this.LokalizacjaPanel.TabIndex = 7;
			// 
			// checkBox6
			// 
			this.checkBox6.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.checkBox6.Location = new System.Drawing.Point(112, 24);
			this.checkBox6.Name = "checkBox6";
			this.checkBox6.Size = new System.Drawing.Size(144, 24);
			this.checkBox6.TabIndex = 6;
			this.checkBox6.Text = "ściana prawa";
			// 
			// checkBox7
			// 
			this.checkBox7.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.checkBox7.Location = new System.Drawing.Point(0, 24);
			this.checkBox7.Name = "checkBox7";
			this.checkBox7.Size = new System.Drawing.Size(112, 24);
			this.checkBox7.TabIndex = 5;
			this.checkBox7.Text = "ściana lewa";
			// 
			// checkBox5
			// 
			this.checkBox5.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.checkBox5.Location = new System.Drawing.Point(344, 0);
			this.checkBox5.Name = "checkBox5";
			this.checkBox5.Size = new System.Drawing.Size(144, 24);
			this.checkBox5.TabIndex = 4;
			this.checkBox5.Text = "cieśń, ściana przednia";
			// 
			// checkBox4
			// 
			this.checkBox4.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.checkBox4.Location = new System.Drawing.Point(232, 0);
			this.checkBox4.Name = "checkBox4";
			this.checkBox4.Size = new System.Drawing.Size(112, 24);
			this.checkBox4.TabIndex = 3;
			this.checkBox4.Text = "cieśń, ściana tylna";
			// 
			// checkBox3
			// 
			this.checkBox3.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.checkBox3.Location = new System.Drawing.Point(152, 0);
			this.checkBox3.Name = "checkBox3";
			this.checkBox3.Size = new System.Drawing.Size(80, 24);
			this.checkBox3.TabIndex = 2;
			this.checkBox3.Text = "ściana tylna";
			// 
			// checkBox2
			// 
			this.checkBox2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.checkBox2.Location = new System.Drawing.Point(48, 0);
			this.checkBox2.Name = "checkBox2";
			this.checkBox2.Size = new System.Drawing.Size(104, 24);
			this.checkBox2.TabIndex = 1;
			this.checkBox2.Text = "ściana przednia";
			// 
			// checkBox1
			// 
			this.checkBox1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.checkBox1.Location = new System.Drawing.Point(0, 0);
			this.checkBox1.Name = "checkBox1";
			this.checkBox1.Size = new System.Drawing.Size(48, 24);
			this.checkBox1.TabIndex = 0;
			this.checkBox1.Text = "dno";
			// 
			// UnaczynienieCheck
			// 
			this.UnaczynienieCheck.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.UnaczynienieCheck.Location = new System.Drawing.Point(0, 104);
			this.UnaczynienieCheck.Name = "UnaczynienieCheck";
			this.UnaczynienieCheck.Size = new System.Drawing.Size(88, 24);
			this.UnaczynienieCheck.TabIndex = 8;
			this.UnaczynienieCheck.Text = "unaczynienie";
			this.UnaczynienieCheck.CheckedChanged += new System.EventHandler(this.checkBox6_CheckedChanged);
			// 
			// UnaczynieniePanel
			// 
			this.UnaczynieniePanel.Controls.Add(this.radioButton2);
			this.UnaczynieniePanel.Controls.Add(this.radioButton1);
			this.UnaczynieniePanel.Enabled = false;
			this.UnaczynieniePanel.Location = new System.Drawing.Point(88, 104);
			this.UnaczynieniePanel.Name = "UnaczynieniePanel";
			this.UnaczynieniePanel.Size = new System.Drawing.Size(496, 24);
			this.UnaczynieniePanel.TabIndex = 9;
			// 
			// radioButton2
			// 
			this.radioButton2.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButton2.Location = new System.Drawing.Point(192, 0);
			this.radioButton2.Name = "radioButton2";
			this.radioButton2.Size = new System.Drawing.Size(144, 24);
			this.radioButton2.TabIndex = 1;
			this.radioButton2.Text = "liczne rozsiane naczynia";
			// 
			// radioButton1
			// 
			this.radioButton1.Checked = true;
			this.radioButton1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.radioButton1.Location = new System.Drawing.Point(0, 0);
			this.radioButton1.Name = "radioButton1";
			this.radioButton1.Size = new System.Drawing.Size(192, 24);
			this.radioButton1.TabIndex = 0;
			this.radioButton1.TabStop = true;
			this.radioButton1.Text = "pojedyncze duże pnie naczyniowe";
			// 
			// Miesniak
			// 
			this.Controls.Add(this.Degeneracja);
			this.Controls.Add(this.Komentarz);
			this.Controls.Add(this.UnaczynieniePanel);
			this.Controls.Add(this.UnaczynienieCheck);
			this.Controls.Add(this.LokalizacjaPanel);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.WymiaryPanel);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.Inny);
			this.Controls.Add(this.InnyRadio);
			this.Controls.Add(this.PodsurowicowkowyRadio);
			this.Controls.Add(this.Podsluzowkowyradio);
			this.Controls.Add(this.SrodsciennyRadio);
			this.Name = "Miesniak";
			this.Size = new System.Drawing.Size(584, 168);
			this.WymiaryPanel.ResumeLayout(false);
			this.WymiaryPanel.PerformLayout();
			this.LokalizacjaPanel.ResumeLayout(false);
			this.UnaczynieniePanel.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private void InnyRadio_CheckedChanged(object sender, System.EventArgs e)
		{
			Inny.Enabled = InnyRadio.Checked;
		}

		/// <summary>
		/// Switching between diameter and dimensions raises CheckedChanged on both radios, so this
		/// handler and the next one both run. Each handler recomputes every affected box from the
		/// two Checked states, not from the sender. WymiaryZ is set only in the WymiaryRadio
		/// handler, which also runs on the same switch.
		/// </summary>
		private void SrednicaRadio_CheckedChanged(object sender, System.EventArgs e)
		{
			WymiaryX.Enabled = WymiaryY.Enabled = WymiaryRadio.Checked;
			Srednica.Enabled = SrednicaRadio.Checked;
		}

		private void WymiaryRadio_CheckedChanged(object sender, System.EventArgs e)
		{
			WymiaryX.Enabled = WymiaryY.Enabled = WymiaryZ.Enabled = WymiaryRadio.Checked;
			Srednica.Enabled = SrednicaRadio.Checked;
		}

		/// <summary>
		/// Despite its name, this handler is wired to UnaczynienieCheck in InitializeComponent.
		/// </summary>
		private void checkBox6_CheckedChanged(object sender, System.EventArgs e)
		{
			UnaczynieniePanel.Enabled = UnaczynienieCheck.Checked;
		}
	}
}
