using Microsoft.Win32;
using Lormebex.Common;
using Lormebex.Printing;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using System.Collections;
using System.Data.Common;
using System.Globalization;
using System.Xml.Serialization;

namespace Lormebex.Ciaza.Ciaza10
{
	public class PecherzykDataModule : Lormebex.AbstractDataModule
	{
		public static readonly string POLOZENIE_KEY = "pol";
		public static readonly string POLOZENIE_KOMENTARZ_KEY = "pol_kom";
		public static readonly string KSZTALT_KEY = "kszt";
		public static readonly string KSZTALT_KOMENTARZ_KEY = "kszt_kom";
		public static readonly string BPD_KEY = "bpd";
		public static string GA_GS_CHECK = "gags_c";
		public static readonly string ZARYS_KEY = "zarys";
		public static readonly string ZARYS_KOMENTARZ_KEY = "zarys_kom";
		public static readonly string KOMENTARZ_KEY = "koment";
		public static readonly string ZARODKI_KEY = "Zarodek10SB:zarodki";
		public static readonly string ZARYS_OBECNY_KEY = "zarys_ob";
		public static readonly string POLOZENIE2_KEY = "polo2";
		public static readonly string POLOZENIE2_KOMENTARZ_KEY = "polo_kom2";
		public static readonly string POLOZENIE2_AFEKT_KEY = "pol_afekt2";

		public PecherzykDataModule()
		{
			name = "Pecherzyk10SB";
		}

		public override void Initialize()
		{
			base.Initialize();
			base[GA_GS_CHECK] = 1;
			base[POLOZENIE_KEY] = 1;
			base[POLOZENIE_KOMENTARZ_KEY] = "";
			base[KSZTALT_KEY] = 1;
			base[KSZTALT_KOMENTARZ_KEY] = "";
			base[BPD_KEY] = 0.0;
			base[ZARYS_KEY] = 1;
			base[ZARYS_KOMENTARZ_KEY] = "";
			base[KOMENTARZ_KEY] = "";
			base[ZARODKI_KEY] = new DataList(typeof(ZarodekDataModule), 1, this);
			base[ZARYS_OBECNY_KEY] = false;
			base[POLOZENIE2_KEY] = 1;
			base[POLOZENIE2_KOMENTARZ_KEY] = "";
			base[POLOZENIE2_AFEKT_KEY] = "";
		}

		public override void GetData(Control control)
		{
			if (control is Page3)
			{
				Page3 page = (Page3)control;
				base[POLOZENIE_KEY] = GetRadioData(page.PolozenieGroup);
				base[POLOZENIE_KOMENTARZ_KEY] = page.KomentarzPolozenie.Text;
				base[KSZTALT_KEY] = GetRadioData(page.KsztaltGroup);
				base[KSZTALT_KOMENTARZ_KEY] = page.KomentarzKsztalt.Text;
				base[BPD_KEY] = page.SrednicaPecherzyka.DoubleValue;
				base[GA_GS_CHECK] = GetCheckBoxPanelData(page.GSPanel);
				base[ZARYS_KEY] = GetRadioData(page.ZarysGroup);
				base[ZARYS_KOMENTARZ_KEY] = page.NieprawidlowyZarys.Text;
				base[KOMENTARZ_KEY] = page.Komentarz.Text;
				GetChildData(ZARODKI_KEY, page.Zarodek, page.ZarodekSelector);
				base[ZARYS_OBECNY_KEY] = page.ZarysCheckBox.Checked;
				base[POLOZENIE2_KEY] = GetRadioData(page.polozenieGroup2);
				base[POLOZENIE2_KOMENTARZ_KEY] = page.komPolozenie2.Text;
				base[POLOZENIE2_AFEKT_KEY] = ((Control)(object)page.SrednicaAfektu).Text;
			}
		}

		public override void SetData(Control control)
		{
			if (control is Page3)
			{
				Page3 page = (Page3)control;
				SetRadioData(POLOZENIE_KEY, page.PolozenieGroup);
				page.KomentarzPolozenie.Text = GetString(POLOZENIE_KOMENTARZ_KEY);
				SetRadioData(KSZTALT_KEY, page.KsztaltGroup);
				page.KomentarzKsztalt.Text = GetString(KSZTALT_KOMENTARZ_KEY);
				((Control)(object)page.SrednicaPecherzyka).Text = GetDouble(BPD_KEY).ToString(CultureInfo.InvariantCulture);
				SetCheckBoxDataPanel(GA_GS_CHECK, page.GSPanel);
				SetRadioData(ZARYS_KEY, page.ZarysGroup);
				page.NieprawidlowyZarys.Text = GetString(ZARYS_KOMENTARZ_KEY);
				page.Komentarz.Text = GetString(KOMENTARZ_KEY);
				SetChildData(ZARODKI_KEY, page.Zarodek, page.ZarodekSelector);
				page.ZarysCheckBox.Checked = GetBool(ZARYS_OBECNY_KEY);
				SetRadioData(POLOZENIE2_KEY, page.polozenieGroup2);
				page.komPolozenie2.Text = GetString(POLOZENIE2_KOMENTARZ_KEY);
				((Control)(object)page.SrednicaAfektu).Text = GetString(POLOZENIE2_AFEKT_KEY);
			}
		}

		public override Render FillRender(Render render)
		{
			render.Write("Pęcherzyk ciążowy: ");
			int num = GetInt(POLOZENIE_KEY);
			render.Write(Strings.GetString(num, Strings.Ciaza10.POLOZENIE));
			string @string = GetString(POLOZENIE_KOMENTARZ_KEY);
			if (!Empty(@string))
			{
				render.Write(". " + @string);
			}
			render.NewLine();
			if (num == 1)
			{
				render.Write("Kształt pęcherzyka: ");
				num = GetInt(KSZTALT_KEY);
				render.Write(Strings.GetString(num, Strings.Ciaza10.KSZTALT));
				@string = GetString(KSZTALT_KOMENTARZ_KEY);
				if (!Empty(@string))
				{
					render.Write(". " + @string);
				}
				render.NewLine();
				num = GetInt(POLOZENIE2_KEY);
				switch (num)
				{
				case 1:
					render.Write("Położenie prawidłowe.");
					break;
				case 2:
				{
					render.Font(Render.DefaultUnderlineFont);
					render.Write("Podejrzenie o ciąże pozamaciczną");
					string string3 = GetString(POLOZENIE2_AFEKT_KEY);
					if (!Empty(string3))
					{
						render.Write(", średnica afektu: " + string3 + " mm.");
					}
					else
					{
						render.Write(".");
					}
					break;
				}
				}
				render.Font(Render.DefaultFont);
				string @string2 = GetString(POLOZENIE2_KOMENTARZ_KEY);
				if (!Empty(@string2))
				{
					render.Write(@string2);
				}
				render.NewLine();
				DataList dataList;
				if (GetDouble(BPD_KEY) > 0.0)
				{
					string value = GetDouble(BPD_KEY).ToString(CultureInfo.InvariantCulture) + "\u00A0mm";
					render.Write("Wiek ciążowy na podstawie średnicy pęcherzyka (" + value + "): ");
					string text = "";
					num = GetInt(GA_GS_CHECK);
					Hashtable hashtable = new Hashtable();
					if (num != 0)
					{
						ArrayList arrayList = FunHelp.ObliczGS(GetDouble(BPD_KEY));
						for (int num2 = arrayList.Count - 1; num2 >= 0; num2--)
						{
							if ((num | Convert.ToInt32(Math.Pow(2.0, num2))) == num)
							{
								text = text + ((arrayList[num2] != null) ? arrayList[num2].ToString() : null) + ", ";
								string text2 = arrayList[num2].ToString();
								int num3 = text2.LastIndexOf("(");
								string value2 = text2.Substring(num3 + 1);
								value2 = value2.Substring(0, value2.Length - 1);
								text2 = text2.Substring(0, num3 - 1);
								hashtable.Add(value2, text2);
							}
						}
						if (!text.Equals(""))
						{
							text = text.Substring(0, text.Length - 2);
						}
					}
					string text3 = FunHelp.zakresTabelBio2String(hashtable);
					render.Write(text3);
					render.NewLine();
				}
				if (GetBool(ZARYS_OBECNY_KEY))
				{
					render.Write("Zarys ściany pęcherzyka: ");
					num = GetInt(ZARYS_KEY);
					if (num == 1)
					{
						render.Write("prawidłowy");
					}
					else
					{
						render.Font(Render.DefaultUnderlineFont);
						render.Write("nieprawidłowy");
						render.Font(Render.DefaultFont);
						if (!EmptyVal(ZARYS_KOMENTARZ_KEY))
						{
							render.Write(" - " + GetString(ZARYS_KOMENTARZ_KEY));
						}
						render.Write(".");
					}
					render.NewLine();
				}
				dataList = GetDataList(ZARODKI_KEY);
				for (int i = 1; i <= dataList.Count; i++)
				{
					render.Write("Zarodek");
					if (dataList.Count > 1)
					{
						render.Write(" " + i + ".");
					}
					else
					{
						render.Write(": ");
					}
					render.SetMargin();
					render = dataList[i].FillRender(render);
					render.ResetMargin();
				}
			}
			@string = GetString(KOMENTARZ_KEY);
			if (!Empty(@string))
			{
				render.Write(@string);
				render.NewLine();
			}
			return render;
		}
	}
	public class Szyjka : System.Windows.Forms.UserControl
	{
		public RadioButton Hypoechogenna;

		public Panel WymiaryPanel;

		public NumericTextBox WymY;

		private Label label12;

		public NumericTextBox WymX;

		public CheckBox WymiaryCheck;

		public CheckBox ZmianaCheck;

		public TextBox zmianaKanal;

		public CheckBox kanalWewnCheck;

		public NumericTextBox wielkoscKanalWewn;

		private Label label7;

		private System.ComponentModel.Container components = null;

		private Label label1;
		public AbstractDataModule data;

		public Szyjka()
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
			this.WymiaryPanel = new System.Windows.Forms.Panel();
			this.WymY = new Lormebex.Common.NumericTextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.WymX = new Lormebex.Common.NumericTextBox();
			this.WymiaryCheck = new System.Windows.Forms.CheckBox();
			this.ZmianaCheck = new System.Windows.Forms.CheckBox();
			this.zmianaKanal = new System.Windows.Forms.TextBox();
			this.kanalWewnCheck = new System.Windows.Forms.CheckBox();
			this.wielkoscKanalWewn = new Lormebex.Common.NumericTextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.WymiaryPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// WymiaryPanel
			// 
			this.WymiaryPanel.Controls.Add(this.WymY);
			this.WymiaryPanel.Controls.Add(this.label1);
			this.WymiaryPanel.Controls.Add(this.label12);
			this.WymiaryPanel.Controls.Add(this.WymX);
			this.WymiaryPanel.Enabled = false;
			this.WymiaryPanel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.WymiaryPanel.ForeColor = System.Drawing.SystemColors.ControlText;
			this.WymiaryPanel.Location = new System.Drawing.Point(94, 3);
			this.WymiaryPanel.Name = "WymiaryPanel";
			this.WymiaryPanel.Size = new System.Drawing.Size(155, 35);
			this.WymiaryPanel.TabIndex = 1;
			// 
			// WymY
			// 
			this.WymY.AllowFloat = true;
			this.WymY.BackColor = System.Drawing.SystemColors.Window;
			this.WymY.DefaultBgColor = System.Drawing.SystemColors.Window;
			this.WymY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.WymY.InvalidValueColor = System.Drawing.Color.Tomato;
			this.WymY.Location = new System.Drawing.Point(67, 4);
			this.WymY.MaxLength = 20;
			this.WymY.Name = "WymY";
			this.WymY.Size = new System.Drawing.Size(40, 20);
			this.WymY.TabIndex = 2;
			this.WymY.Text = "0";
			this.WymY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label1
			// 
			this.label1.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label1.Location = new System.Drawing.Point(51, 6);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(12, 16);
			this.label1.TabIndex = 1;
			this.label1.Text = "x";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label12
			// 
			this.label12.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label12.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label12.Location = new System.Drawing.Point(117, 6);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(24, 18);
			this.label12.TabIndex = 3;
			this.label12.Text = "mm";
			this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// WymX
			// 
			this.WymX.AllowFloat = true;
			this.WymX.BackColor = System.Drawing.SystemColors.Window;
			this.WymX.DefaultBgColor = System.Drawing.SystemColors.Window;
			this.WymX.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.WymX.InvalidValueColor = System.Drawing.Color.Tomato;
			this.WymX.Location = new System.Drawing.Point(3, 4);
			this.WymX.MaxLength = 20;
			this.WymX.Name = "WymX";
			this.WymX.Size = new System.Drawing.Size(40, 20);
			this.WymX.TabIndex = 0;
			this.WymX.Text = "0";
			this.WymX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// WymiaryCheck
			// 
			this.WymiaryCheck.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.WymiaryCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.WymiaryCheck.ForeColor = System.Drawing.SystemColors.ControlText;
			this.WymiaryCheck.Location = new System.Drawing.Point(1, 3);
			this.WymiaryCheck.Name = "WymiaryCheck";
			this.WymiaryCheck.Size = new System.Drawing.Size(87, 24);
			this.WymiaryCheck.TabIndex = 0;
			this.WymiaryCheck.Text = "o wymiarach";
			this.WymiaryCheck.CheckedChanged += new System.EventHandler(this.WymiaryCheck_CheckedChanged);
			// 
			// ZmianaCheck
			// 
			this.ZmianaCheck.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ZmianaCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.ZmianaCheck.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ZmianaCheck.Location = new System.Drawing.Point(1, 52);
			this.ZmianaCheck.Name = "ZmianaCheck";
			this.ZmianaCheck.Size = new System.Drawing.Size(184, 18);
			this.ZmianaCheck.TabIndex = 2;
			this.ZmianaCheck.Text = "zmiany w kanale szyjki macicy";
			this.ZmianaCheck.CheckedChanged += new System.EventHandler(this.ZmianaCheck_CheckedChanged);
			// 
			// zmianaKanal
			// 
			this.zmianaKanal.Enabled = false;
			this.zmianaKanal.Location = new System.Drawing.Point(196, 53);
			this.zmianaKanal.Name = "zmianaKanal";
			this.zmianaKanal.Size = new System.Drawing.Size(357, 20);
			this.zmianaKanal.TabIndex = 3;
			// 
			// kanalWewnCheck
			// 
			this.kanalWewnCheck.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.kanalWewnCheck.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.kanalWewnCheck.ForeColor = System.Drawing.SystemColors.ControlText;
			this.kanalWewnCheck.Location = new System.Drawing.Point(1, 76);
			this.kanalWewnCheck.Name = "kanalWewnCheck";
			this.kanalWewnCheck.Size = new System.Drawing.Size(116, 18);
			this.kanalWewnCheck.TabIndex = 4;
			this.kanalWewnCheck.Text = "ujście wewnętrzne";
			this.kanalWewnCheck.CheckedChanged += new System.EventHandler(this.kanalWewnCheck_CheckedChanged);
			// 
			// wielkoscKanalWewn
			// 
			this.wielkoscKanalWewn.AllowFloat = true;
			this.wielkoscKanalWewn.BackColor = System.Drawing.SystemColors.Window;
			this.wielkoscKanalWewn.DefaultBgColor = System.Drawing.SystemColors.Window;
			this.wielkoscKanalWewn.Enabled = false;
			this.wielkoscKanalWewn.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.wielkoscKanalWewn.InvalidValueColor = System.Drawing.Color.Tomato;
			this.wielkoscKanalWewn.Location = new System.Drawing.Point(117, 74);
			this.wielkoscKanalWewn.MaxLength = 20;
			this.wielkoscKanalWewn.Name = "wielkoscKanalWewn";
			this.wielkoscKanalWewn.Size = new System.Drawing.Size(40, 20);
			this.wielkoscKanalWewn.TabIndex = 5;
			this.wielkoscKanalWewn.Text = "0";
			this.wielkoscKanalWewn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// label7
			// 
			this.label7.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label7.Location = new System.Drawing.Point(167, 76);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(28, 18);
			this.label7.TabIndex = 6;
			this.label7.Text = "mm";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Szyjka
			// 
			this.Controls.Add(this.zmianaKanal);
			this.Controls.Add(this.kanalWewnCheck);
			this.Controls.Add(this.ZmianaCheck);
			this.Controls.Add(this.WymiaryPanel);
			this.Controls.Add(this.WymiaryCheck);
			this.Controls.Add(this.wielkoscKanalWewn);
			this.Controls.Add(this.label7);
			this.Name = "Szyjka";
			this.Size = new System.Drawing.Size(557, 101);
			this.WymiaryPanel.ResumeLayout(false);
			this.WymiaryPanel.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void WymiaryCheck_CheckedChanged(object sender, System.EventArgs e)
		{
			this.WymiaryPanel.Enabled = this.WymiaryCheck.Checked;
		}

		private void ZmianaCheck_CheckedChanged(object sender, System.EventArgs e)
		{
			this.zmianaKanal.Enabled = this.ZmianaCheck.Checked;
		}

		private void kanalWewnCheck_CheckedChanged(object sender, System.EventArgs e)
		{
			this.wielkoscKanalWewn.Enabled = this.kanalWewnCheck.Checked;
		}
	}
	public class SzyjkaDataModule : Lormebex.AbstractDataModule
	{
		public static readonly string ZMIANA_SZYJKI_OB_KEY = "zmiana_szyjki_ob";
		public static readonly string WYMIARY_OB_KEY = "wymiary_ob";
		public static readonly string WYM_X_KEY = "wymx";
		public static readonly string WYM_Y_KEY = "wymy";
		public static readonly string KANAL_KEY = "kanal";
		public static readonly string KANALWIEL_KEY = "kanalwiel";
		public static readonly string ZMIANYKOMMENT_KEY = "zmianykom";

		public SzyjkaDataModule()
		{
			name = "Szyjka10SB";
		}

		public override void Initialize()
		{
			base.Initialize();
			base[ZMIANA_SZYJKI_OB_KEY] = false;
			base[WYMIARY_OB_KEY] = false;
			base[WYM_X_KEY] = 0.0;
			base[WYM_Y_KEY] = 0.0;
			base[KANAL_KEY] = false;
			base[KANALWIEL_KEY] = "0";
			base[ZMIANYKOMMENT_KEY] = "";
		}

		public override void GetData(Control control)
		{
			if (control is Szyjka)
			{
				Szyjka szyjka = (Szyjka)control;
				base[ZMIANA_SZYJKI_OB_KEY] = szyjka.ZmianaCheck.Checked;
				base[WYMIARY_OB_KEY] = szyjka.WymiaryCheck.Checked;
				base[WYM_X_KEY] = szyjka.WymX.DoubleValue;
				base[WYM_Y_KEY] = szyjka.WymY.DoubleValue;
				base[KANAL_KEY] = szyjka.kanalWewnCheck.Checked;
				base[KANALWIEL_KEY] = ((Control)(object)szyjka.wielkoscKanalWewn).Text;
				base[ZMIANYKOMMENT_KEY] = szyjka.zmianaKanal.Text;
			}
		}

		public override void SetData(Control control)
		{
			if (control is Szyjka)
			{
				Szyjka szyjka = (Szyjka)control;
				szyjka.ZmianaCheck.Checked = GetBool(ZMIANA_SZYJKI_OB_KEY);
				szyjka.WymiaryCheck.Checked = GetBool(WYMIARY_OB_KEY);
				SetNumeric(WYM_X_KEY, szyjka.WymX);
				SetNumeric(WYM_Y_KEY, szyjka.WymY);
				szyjka.kanalWewnCheck.Checked = GetBool(KANAL_KEY);
				((Control)(object)szyjka.wielkoscKanalWewn).Text = GetString(KANALWIEL_KEY);
				szyjka.zmianaKanal.Text = GetString(ZMIANYKOMMENT_KEY);
			}
		}

		public override Render FillRender(Render render)
		{
			if (GetBool(WYMIARY_OB_KEY))
			{
				render.Write("Wymiary: ");
				render.Write(GetDouble(WYM_X_KEY).ToString(INV) + "\u00A0mm\u00A0x\u00A0");
				render.Write(GetDouble(WYM_Y_KEY).ToString(INV) + "\u00A0mm");
				render.NewLine();
			}
			render.NewLine();
			if (GetBool(ZMIANA_SZYJKI_OB_KEY))
			{
				render.Font(Render.DefaultUnderlineFont);
				render.Write("Zmiany w kanale szyjki macicy");
				if (!EmptyVal(ZMIANYKOMMENT_KEY))
				{
					render.Write(": " + GetString(ZMIANYKOMMENT_KEY) + ". ");
				}
				else
				{
					render.Write(". ");
				}
				render.Font(Render.DefaultFont);
			}
			if (GetBool(KANAL_KEY) && !EmptyVal(KANALWIEL_KEY))
			{
				render.Write("Ujście wewnętrzne: " + GetString(KANALWIEL_KEY) + " mm.");
			}
			render.NewLine();
			return render;
		}
	}
}
