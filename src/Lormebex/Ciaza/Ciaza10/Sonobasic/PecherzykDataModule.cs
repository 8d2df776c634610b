/*
 * Holds one gestational-sac record as values stored under string keys, and moves them between the
 * record and a Page3 form. Initialize seeds every key. GetData copies the form's controls into the
 * keys, and SetData copies the keys back; both ignore any control that is not a Page3. The embryo
 * records live in a list under ZARODKI_KEY and are exchanged with the page's Zarodek editor
 * through ZarodekSelector. FillRender appends the report text to the Render it receives, calls
 * FillRender on each embryo record, and returns the render.
 */
using Lormebex.Printing;
using System;
using System.Windows.Forms;
using System.Collections;
using System.Globalization;

namespace Lormebex.Ciaza.Ciaza10
{
	public class PecherzykDataModule : Lormebex.AbstractDataModule
	{
		/// <summary>
		/// GetData, SetData and FillRender must use the same key for a field, or the value will not
		/// round-trip.
		/// </summary>
		public static readonly string POLOZENIE_KEY = "pol";
		public static readonly string POLOZENIE_KOMENTARZ_KEY = "pol_kom";
		public static readonly string KSZTALT_KEY = "kszt";
		public static readonly string KSZTALT_KOMENTARZ_KEY = "kszt_kom";
		public static readonly string BPD_KEY = "bpd";
		/// <summary>
		/// Bit mask for the estimate checkboxes: FillRender prints entry j of the ObliczGS results
		/// only when bit j is set.
		/// </summary>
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
			// Defaults are 1 for the option keys and for the mask (bit 0 set), 0.0 for the
			// diameter so FillRender skips the estimate line, empty comments, and the wall outline
			// switched off.
			this[GA_GS_CHECK] = 1;
			this[POLOZENIE_KEY] = 1;
			this[POLOZENIE_KOMENTARZ_KEY] = "";
			this[KSZTALT_KEY] = 1;
			this[KSZTALT_KOMENTARZ_KEY] = "";
			this[BPD_KEY] = 0.0;
			this[ZARYS_KEY] = 1;
			this[ZARYS_KOMENTARZ_KEY] = "";
			this[KOMENTARZ_KEY] = "";
			// The embryo list holds ZarodekDataModule records and is owned by this module;
			// FillRender walks it with indices 1 to Count.
			this[ZARODKI_KEY] = new DataList(typeof(ZarodekDataModule), 1, this);
			this[ZARYS_OBECNY_KEY] = false;
			this[POLOZENIE2_KEY] = 1;
			this[POLOZENIE2_KOMENTARZ_KEY] = "";
			this[POLOZENIE2_AFEKT_KEY] = "";
		}

		public override void GetData(Control control)
		{
			if (control is Page3)
			{
				Page3 page = (Page3)control;
				this[POLOZENIE_KEY] = GetRadioData(page.PolozenieGroup);
				this[POLOZENIE_KOMENTARZ_KEY] = page.KomentarzPolozenie.Text;
				this[KSZTALT_KEY] = GetRadioData(page.KsztaltGroup);
				this[KSZTALT_KOMENTARZ_KEY] = page.KomentarzKsztalt.Text;
				// Stored as a double so that FillRender can compare it with zero and pass it to
				// ObliczGS.
				this[BPD_KEY] = page.SrednicaPecherzyka.DoubleValue;
				this[GA_GS_CHECK] = GetCheckBoxPanelData(page.GSPanel);
				this[ZARYS_KEY] = GetRadioData(page.ZarysGroup);
				this[ZARYS_KOMENTARZ_KEY] = page.NieprawidlowyZarys.Text;
				this[KOMENTARZ_KEY] = page.Komentarz.Text;
				GetChildData(ZARODKI_KEY, page.Zarodek, page.ZarodekSelector);
				this[ZARYS_OBECNY_KEY] = page.ZarysCheckBox.Checked;
				this[POLOZENIE2_KEY] = GetRadioData(page.polozenieGroup2);
				this[POLOZENIE2_KOMENTARZ_KEY] = page.komPolozenie2.Text;
				// Kept as the raw text of the field, not as a number; FillRender prints that text
				// as it is.
				this[POLOZENIE2_AFEKT_KEY] = page.SrednicaAfektu.Text;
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
				// Written with the invariant culture, so the decimal separator is a dot. Setting
				// this text also fires the page's TextChanged handler, which relabels the estimate
				// checkbox.
				page.SrednicaPecherzyka.Text = GetDouble(BPD_KEY).ToString(CultureInfo.InvariantCulture);
				SetCheckBoxDataPanel(GA_GS_CHECK, page.GSPanel);
				SetRadioData(ZARYS_KEY, page.ZarysGroup);
				page.NieprawidlowyZarys.Text = GetString(ZARYS_KOMENTARZ_KEY);
				page.Komentarz.Text = GetString(KOMENTARZ_KEY);
				SetChildData(ZARODKI_KEY, page.Zarodek, page.ZarodekSelector);
				page.ZarysCheckBox.Checked = GetBool(ZARYS_OBECNY_KEY);
				SetRadioData(POLOZENIE2_KEY, page.polozenieGroup2);
				page.komPolozenie2.Text = GetString(POLOZENIE2_KOMENTARZ_KEY);
				page.SrednicaAfektu.Text = GetString(POLOZENIE2_AFEKT_KEY);
			}
		}

		public override Render FillRender(Render render)
		{
			render.Write("Pęcherzyk ciążowy: ");
			int opcja = GetInt(POLOZENIE_KEY);
			render.Write(Strings.GetString(opcja, Strings.Ciaza10.POLOZENIE));
			string komentarz = GetString(POLOZENIE_KOMENTARZ_KEY);
			if (!Empty(komentarz))
			{
				render.Write(". " + komentarz);
			}
			render.NewLine();
			// Only option 1 opens the detailed block; for any other value the report holds just
			// this line and the general comment.
			if (opcja == 1)
			{
				render.Write("Kształt pęcherzyka: ");
				opcja = GetInt(KSZTALT_KEY);
				render.Write(Strings.GetString(opcja, Strings.Ciaza10.KSZTALT));
				komentarz = GetString(KSZTALT_KOMENTARZ_KEY);
				if (!Empty(komentarz))
				{
					render.Write(". " + komentarz);
				}
				render.NewLine();
				opcja = GetInt(POLOZENIE2_KEY);
				// Values other than 1 and 2 write nothing here.
				switch (opcja)
				{
				case 1:
					render.Write("Położenie prawidłowe.");
					break;
				case 2:
				{
					// Underline marks the finding; the font reset after the switch restores the
					// default font in both cases.
					render.Font(Render.DefaultUnderlineFont);
					render.Write("Podejrzenie o ciąże pozamaciczną");
					string afekt = GetString(POLOZENIE2_AFEKT_KEY);
					if (!Empty(afekt))
					{
						render.Write(", średnica afektu: " + afekt + " mm.");
					}
					else
					{
						render.Write(".");
					}
					break;
				}
				}
				render.Font(Render.DefaultFont);
				string komentarzPolozenia = GetString(POLOZENIE2_KOMENTARZ_KEY);
				if (!Empty(komentarzPolozenia))
				{
					render.Write(komentarzPolozenia);
				}
				render.NewLine();
				// A zero or negative diameter skips the estimate line entirely.
				if (GetDouble(BPD_KEY) > 0.0)
				{
					string srednica = GetDouble(BPD_KEY).ToString(CultureInfo.InvariantCulture) + "\u00A0mm";
					render.Write("Wiek ciążowy na podstawie średnicy pęcherzyka (" + srednica + "): ");
					string wynikTekst = "";
					opcja = GetInt(GA_GS_CHECK);
					Hashtable tabele = new Hashtable();
					if (opcja != 0)
					{
						ArrayList wyniki = FunHelp.ObliczGS(GetDouble(BPD_KEY));
						// Walks the results from last to first and keeps entry j only when bit j
						// of the mask is set. With mask 1 only entry 0 passes, since 1|1 == 1
						// while 1|2 == 3.
						for (int j = wyniki.Count - 1; j >= 0; j--)
						{
							if ((opcja | Convert.ToInt32(Math.Pow(2.0, j))) == opcja)
							{
								wynikTekst += wyniki[j] + ", ";
								string wpis = wyniki[j].ToString();
								// Each kept entry is split at its last '('. For "A (B)", tabela
								// becomes "B" once the final character is dropped, and wpis
								// becomes "A" once the character before the bracket is dropped.
								// Hashtable.Add throws if two entries share the same bracketed
								// part.
								int nawias = wpis.LastIndexOf("(");
								string tabela = wpis.Substring(nawias + 1);
								tabela = tabela.Substring(0, tabela.Length - 1);
								wpis = wpis.Substring(0, nawias - 1);
								tabele.Add(tabela, wpis);
							}
						}
						if (!wynikTekst.Equals(""))
						{
							wynikTekst = wynikTekst.Substring(0, wynikTekst.Length - 2);
						}
					}
					// The printed estimate is built from the map of table to value; with a mask of
					// 0 the map is empty.
					string gaTekst = FunHelp.zakresTabelBio2String(tabele);
					render.Write(gaTekst);
					render.NewLine();
				}
				if (GetBool(ZARYS_OBECNY_KEY))
				{
					render.Write("Zarys ściany pęcherzyka: ");
					opcja = GetInt(ZARYS_KEY);
					if (opcja == 1)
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
				DataList zarodki = GetDataList(ZARODKI_KEY);
				// The list is indexed from 1. A single embryo gets "Zarodek: ", while several get
				// "Zarodek 1.", "Zarodek 2." and so on.
				for (int i = 1; i <= zarodki.Count; i++)
				{
					render.Write("Zarodek");
					if (zarodki.Count > 1)
					{
						render.Write(" " + i + ".");
					}
					else
					{
						render.Write(": ");
					}
					// The margin indents the embryo's own text and is reset after each embryo, so
					// the next heading starts at the normal margin.
					render.SetMargin();
					render = zarodki[i].FillRender(render);
					render.ResetMargin();
				}
			}
			// The general comment is printed whatever the POLOZENIE_KEY option.
			komentarz = GetString(KOMENTARZ_KEY);
			if (!Empty(komentarz))
			{
				render.Write(komentarz);
				render.NewLine();
			}
			return render;
		}
	}
}
