using Lormebex.Printing;
using System;
using System.Windows.Forms;
using System.Collections;
using System.Globalization;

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
}
