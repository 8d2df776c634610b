/*
 * Data-entry page for a pregnancy exam: pregnancy number, last menstrual period with the
 * gestational age derived from it, and an optional embryo transfer date. Changes to the pregnancy
 * number or the multiple-pregnancy box are passed on through events that carry this page.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace Lormebex.Ciaza.Ciaza10
{
	public delegate void CiazaNumerChanged(Page1 page1);
	public delegate void PlodIloscChanged(Page1 page1);

	public class Page1 : Lormebex.Common.Page1
	{
		public NumericUpDown CiazaNumer;
		public DateTimePicker OstatniaMiesiaczka;
		public DateTimePicker DataTransferu;
		public TextBox WiekCiazowy;
		public GroupBox groupBoxOpcjeBadania;
		public CheckBox checkBoxCiazaMnoga;
		private Label label1;
		private Label label2;
		private Label label3;
		private Label label4;

		public Hashtable nrCiazy2DataMiesiaczki;

		public event CiazaNumerChanged CiazaNumerChanged;
		public event PlodIloscChanged PlodIloscChanged;

		private System.ComponentModel.Container components = null;

		public Page1()
		{
			InitializeComponent();
			// Together with the handler on OstatniaMiesiaczka, this keeps the age in step with
			// both dates; the call below fills it at start.
			this.Opis.DataBadania.ValueChanged += new EventHandler(this.Daty_ValueChanged);
			ObliczWiekCiazowy();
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
			this.CiazaNumer = new NumericUpDown();
			this.label2 = new Label();
			this.OstatniaMiesiaczka = new DateTimePicker();
			this.label3 = new Label();
			this.WiekCiazowy = new TextBox();
			this.label4 = new Label();
			this.DataTransferu = new DateTimePicker();
			this.groupBoxOpcjeBadania = new GroupBox();
			this.checkBoxCiazaMnoga = new CheckBox();
			((System.ComponentModel.ISupportInitialize)(this.CiazaNumer)).BeginInit();
			this.groupBoxOpcjeBadania.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new Point(16, 80);
			this.label1.Name = "label1";
			this.label1.Size = new Size(140, 20);
			this.label1.Text = "Ciąża";
			// 
			// CiazaNumer
			// 
			this.CiazaNumer.Location = new Point(160, 78);
			this.CiazaNumer.Maximum = 20;
			this.CiazaNumer.Minimum = 1;
			this.CiazaNumer.Name = "CiazaNumer";
			this.CiazaNumer.Size = new Size(50, 20);
			this.CiazaNumer.TabIndex = 1;
			this.CiazaNumer.Value = 1;
			this.CiazaNumer.ValueChanged += new EventHandler(this.CiazaNumer_ValueChanged);
			// 
			// label2
			// 
			this.label2.Location = new Point(16, 106);
			this.label2.Name = "label2";
			this.label2.Size = new Size(140, 20);
			this.label2.Text = "Ostatnia miesiączka";
			// 
			// OstatniaMiesiaczka
			// 
			this.OstatniaMiesiaczka.Format = DateTimePickerFormat.Short;
			this.OstatniaMiesiaczka.Location = new Point(160, 104);
			this.OstatniaMiesiaczka.Name = "OstatniaMiesiaczka";
			this.OstatniaMiesiaczka.Size = new Size(110, 20);
			this.OstatniaMiesiaczka.TabIndex = 2;
			this.OstatniaMiesiaczka.ValueChanged += new EventHandler(this.Daty_ValueChanged);
			// 
			// label3
			// 
			this.label3.Location = new Point(290, 106);
			this.label3.Name = "label3";
			this.label3.Size = new Size(120, 20);
			this.label3.Text = "Wiek ciążowy wg OM";
			// 
			// WiekCiazowy
			// 
			this.WiekCiazowy.Location = new Point(410, 104);
			this.WiekCiazowy.Name = "WiekCiazowy";
			this.WiekCiazowy.ReadOnly = true;
			this.WiekCiazowy.Size = new Size(80, 20);
			this.WiekCiazowy.TabIndex = 3;
			// 
			// label4
			// 
			this.label4.Location = new Point(16, 132);
			this.label4.Name = "label4";
			this.label4.Size = new Size(140, 20);
			this.label4.Text = "Data transferu zarodka";
			// 
			// DataTransferu
			// 
			this.DataTransferu.Format = DateTimePickerFormat.Short;
			this.DataTransferu.Location = new Point(160, 130);
			this.DataTransferu.Name = "DataTransferu";
			this.DataTransferu.ShowCheckBox = true;
			this.DataTransferu.Checked = false;
			this.DataTransferu.Size = new Size(130, 20);
			this.DataTransferu.TabIndex = 4;
			// 
			// groupBoxOpcjeBadania
			// 
			this.groupBoxOpcjeBadania.Controls.Add(this.checkBoxCiazaMnoga);
			this.groupBoxOpcjeBadania.Location = new Point(8, 160);
			this.groupBoxOpcjeBadania.Name = "groupBoxOpcjeBadania";
			this.groupBoxOpcjeBadania.Size = new Size(600, 48);
			this.groupBoxOpcjeBadania.TabIndex = 5;
			this.groupBoxOpcjeBadania.TabStop = false;
			this.groupBoxOpcjeBadania.Text = "Opcje badania";
			this.groupBoxOpcjeBadania.Visible = false;
			// 
			// checkBoxCiazaMnoga
			// 
			this.checkBoxCiazaMnoga.Location = new Point(16, 18);
			this.checkBoxCiazaMnoga.Name = "checkBoxCiazaMnoga";
			this.checkBoxCiazaMnoga.Size = new Size(150, 24);
			this.checkBoxCiazaMnoga.TabIndex = 0;
			this.checkBoxCiazaMnoga.Text = "ciąża mnoga";
			this.checkBoxCiazaMnoga.CheckedChanged += new EventHandler(this.checkBoxCiazaMnoga_CheckedChanged);
			// 
			// Page1
			// 
			this.Controls.Add(this.label1);
			this.Controls.Add(this.CiazaNumer);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.OstatniaMiesiaczka);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.WiekCiazowy);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.DataTransferu);
			this.Controls.Add(this.groupBoxOpcjeBadania);
			this.Name = "Page1";
			((System.ComponentModel.ISupportInitialize)(this.CiazaNumer)).EndInit();
			this.groupBoxOpcjeBadania.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void ObliczWiekCiazowy()
		{
			// Counts whole calendar days only: an exam 70 days after the period shows "10t 0d",
			// and an exam date before it leaves the box empty.
			int dni = (this.Opis.DataBadania.Value.Date - this.OstatniaMiesiaczka.Value.Date).Days;
			this.WiekCiazowy.Text = dni < 0 ? "" : Lormebex.Printing.FunHelp.Tekst(dni);
		}

		private void Daty_ValueChanged(object sender, EventArgs e)
		{
			ObliczWiekCiazowy();
		}

		private void CiazaNumer_ValueChanged(object sender, EventArgs e)
		{
			if (CiazaNumerChanged != null)
			{
				CiazaNumerChanged(this);
			}
		}

		private void checkBoxCiazaMnoga_CheckedChanged(object sender, EventArgs e)
		{
			if (PlodIloscChanged != null)
			{
				PlodIloscChanged(this);
			}
		}
	}
}
