/*
 * Stores one early-pregnancy exam as keyed values on top of CiazaDataModule and turns them into
 * the printed report. Initialize writes a default for each key declared here. GetData copies a
 * page's control state into the store and SetData copies it back, each picking its fields by the
 * runtime type of the page passed in, after the base class has handled its own part. Vesicles,
 * cervixes and fibroids live in DataLists of child modules that the pages' selectors edit.
 * FillRender prints uterus, fibroids, cervix, vesicles, right and left ovary and closing lines in
 * that fixed order, calling each child's own FillRender under a 1-based number.
 */
using System.Windows.Forms;
using Lormebex.Printing;

namespace Lormebex.Ciaza.Ciaza10 {
	public class Ciaza10DataModule : CiazaDataModule {
		
		//Dodatkowe dane
		public static readonly string INNE = "innerez";
		
		//Pecherzyki
		public static readonly string PECHERZYKI_KEY = "Pecherzyk10SB:pech";
		/// <summary>
		/// PECHERZYKI_KEY above, SZYJKI_MACICY and MIESNIAK_KEY hold DataLists. The other keys hold
		/// strings, ints, bools or doubles as set in Initialize, and are read back with the
		/// matching GetString, GetInt, GetBool or GetDouble.
		/// </summary>
		public static readonly string LICZBA_JAM_OWODNI_KEY = "jam_owod";
		public static readonly string LICZBA_KOSMOWEK_KEY = "kosm";
		public static readonly string BADANIE_KEY = "badanie";
		/// <summary>
		/// FillRender maps 1 to the lambda sign, 2 to separating membranes and 3 to a separating
		/// septum; any other value prints no text for it.
		/// </summary>
		public static readonly string LAMBDA_KEY = "lambda";
		
		//Nowe dane badania
		public static readonly string WNIOSKI = "wnioskibad";
		public static readonly string INNEMATERIALY = "innebad";
		public static readonly string LEKARZEKIER = "lekkier";
		public static readonly string LEKARZEKONS = "lekkons";
		
		//Macica
		//Szyjka
		public static readonly string SZYJKI_MACICY = "Szyjka10SB:szyjki";

		/// <summary>
		/// Two flags set from the Page2 radios. MIESNIAK_OB_KEY prints the numbered list of single
		/// fibroids, and MIESNIAKI_OB_KEY the diffuse-fibroid sentence with the optional largest
		/// size. If both are true, both are printed.
		/// </summary>
		public static readonly string MIESNIAK_OB_KEY = "miesniak_obecny";
		public static readonly string MIESNIAK_KEY = "Miesniak10SB:miesniak";
		public static readonly string MIESNIAKI_OB_KEY = "miesniaki_obecne";
		/// <summary>
		/// MIESNIAK_WYMIAR_KEY picks how the largest fibroid is sized: 1 prints the single
		/// diameter, any other value prints X x Y x Z.
		/// </summary>
		public static readonly string MIESNIAK_NAJWIEKSZY_KEY = "miesn_najw";
		public static readonly string MIESNIAK_WYMIAR_KEY = "miesn_wym"; //średnica/wymiary
		public static readonly string MIESNIAK_SREDNICA_KEY = "miesn_sred";
		public static readonly string MIESNIAK_WYMIAR_X_KEY = "miesn_wym_x";
		public static readonly string MIESNIAK_WYMIAR_Y_KEY = "miesn_wym_y";
		public static readonly string MIESNIAK_WYMIAR_Z_KEY = "miesn_wym_z";
		public static readonly string MIESNIAK_LOKALIZACJA_KEY = "miesn_lok";

		/// <summary>
		/// BUDOWA_KEY value 5 makes FillRender print the free text in INNA_BUDOWA_KEY instead of a
		/// looked-up label.
		/// </summary>
		public static readonly string BUDOWA_KEY = "bud";
		public static readonly string INNA_BUDOWA_KEY = "bud_inna";
		public static readonly string BUDOWA_ECHOGEN_KEY = "bud_echogen";
		public static readonly string OBRYS_TRZONU_KEY = "obrys_trzonu";
		//Jajniki
		public static readonly string JAJNIKL_LOKALIZACJA = "jajnikl_lok";
		public static readonly string JAJNIKL_BUDOWANIEPRAW = "jajnikl_niep";
		public static readonly string JAJNIKL_ZMIANY = "jajnikl_zmiany";
		/// <summary>
		/// _RADIO holds the structure choice (1 normal, 2 abnormal). _CHECK holds the checkbox
		/// state as an int whose lowest bit turns on the "Zmiany" line. The right-ovary keys below
		/// follow the same scheme.
		/// </summary>
		public static readonly string JAJNIKL_RADIO = "jajnikl_radio";
		public static readonly string JAJNIKL_CHECK = "jajnikl_check";

		public static readonly string JAJNIKR_LOKALIZACJA = "jajnikr_lok";
		public static readonly string JAJNIKR_BUDOWANIEPRAW = "jajnikr_niep";
		public static readonly string JAJNIKR_ZMIANY = "jajnikr_zmiany";
		public static readonly string JAJNIKR_RADIO = "jajnikr_radio";
		public static readonly string JAJNIKR_CHECK = "jajnikr_check";

		#region Constructors
		public Ciaza10DataModule():base(){
			name = "Ciaza10SonoBasic";
		}
		#endregion

		#region AbstractDataModule Members

		public override string NazwaBadania() {
			return "Ciąża - do 10 tygodnia";
		}

		/// <summary>
		/// base.Initialize runs first, so the assignments below win over any value it sets for the
		/// same keys. The vesicle and cervix lists are built with their element type, 1 and this
		/// module; the fibroid list gets only its type. The control's ConnectData reads element 1
		/// of the vesicle list. The examiner defaults to User.Current's signature at creation time.
		/// </summary>
		public override void Initialize() {
			base.Initialize ();

			this[WNIOSKI] = "";
			this[INNEMATERIALY] = "";
			this[LEKARZEKIER] = "";
			this[LEKARZEKONS] = "";
			//Inne ginekologia
			this[INNE] = "";
			//Pęcherzyk i płód
			this[PECHERZYKI_KEY] = new DataList(typeof(PecherzykDataModule), 1, this);
			// Defaults are one amniotic cavity and one chorion; FillRender prints these only for a
			// multiple pregnancy.
			this[LICZBA_JAM_OWODNI_KEY] = 1;
			this[LICZBA_KOSMOWEK_KEY] = 1;
			this[BADANIE_KEY] = User.Current.Podpis;
			this[LAMBDA_KEY] = 1;
			
			this[SZYJKI_MACICY] = new DataList(typeof(SzyjkaDataModule), 1, this);
			
			//Macica - Miesniak
			this[MIESNIAK_KEY] = new DataList(typeof(MiesniakDataModule));
			this[MIESNIAK_OB_KEY] = false;
			this[MIESNIAKI_OB_KEY] = false;
			this[MIESNIAK_NAJWIEKSZY_KEY] = false;
			this[MIESNIAK_WYMIAR_KEY] = 1;
			this[MIESNIAK_SREDNICA_KEY] = 0.0;
			this[MIESNIAK_WYMIAR_X_KEY] = 0.0;
			this[MIESNIAK_WYMIAR_Y_KEY] = 0.0;
			this[MIESNIAK_WYMIAR_Z_KEY] = 0.0;
			this[MIESNIAK_LOKALIZACJA_KEY] = "";
			//Macica - budowa
			this[BUDOWA_KEY] = 1;
			this[INNA_BUDOWA_KEY] = "";
			this[BUDOWA_ECHOGEN_KEY] = 1;
			this[OBRYS_TRZONU_KEY] = 1;
			//Jajniki
			this[JAJNIKL_LOKALIZACJA] = "";
			this[JAJNIKL_BUDOWANIEPRAW] = "";
			this[JAJNIKL_ZMIANY] = "";
			this[JAJNIKL_RADIO] = 1;
			this[JAJNIKL_CHECK] = 0;

			this[JAJNIKR_LOKALIZACJA] = "";
			this[JAJNIKR_BUDOWANIEPRAW] = "";
			this[JAJNIKR_ZMIANY] = "";
			this[JAJNIKR_RADIO] = 1;
			this[JAJNIKR_CHECK] = 0;

		}

		/// <summary>
		/// Each page type is tested separately, so one call fills only the keys of the page passed
		/// in and leaves all others untouched. List-backed parts go through GetChildData with the
		/// list key, the detail panel and its selector.
		/// </summary>
		public override void GetData(Control control) {
			base.GetData (control);

			if(control is Page1 || control  is Common.PageSuma) {
				MainForm.GetDodDane(this, control);
			}

			if(control is Page2) {
				Page2 page = (Page2)control;

				this[MIESNIAK_OB_KEY] = page.MiesniakRadio.Checked;
				this[MIESNIAKI_OB_KEY] = page.MiesniakiRadio.Checked;
				GetChildData(MIESNIAK_KEY, page.Miesniak, page.MiesniakSelector);
				this[MIESNIAK_NAJWIEKSZY_KEY] = page.Najwiekszy.Checked;
				this[MIESNIAK_WYMIAR_KEY] = GetRadioData(page.NajwiekszyPanel);
				this[MIESNIAK_SREDNICA_KEY] = page.Srednica.DoubleValue;
				this[MIESNIAK_WYMIAR_X_KEY] = page.WymiaryX.DoubleValue;
				this[MIESNIAK_WYMIAR_Y_KEY] = page.WymiaryY.DoubleValue;
				this[MIESNIAK_WYMIAR_Z_KEY] = page.WymiaryZ.DoubleValue;
				this[MIESNIAK_LOKALIZACJA_KEY] = page.Lokalizacja.Text;

				this[BUDOWA_KEY] = GetRadioData(page.BudowaGroup);
				this[INNA_BUDOWA_KEY] = page.Inne.Text;
				this[BUDOWA_ECHOGEN_KEY] = GetRadioData(page.EchogenPanel);
				this[OBRYS_TRZONU_KEY] = GetRadioData(page.ObrysTrzonuPanel);

			}
			if(control is Page3) {
				Page3 page = (Page3)control;
				GetChildData(PECHERZYKI_KEY, page, page.PecherzykSelector);
				this[LICZBA_JAM_OWODNI_KEY] = (int)page.JamyOwodni.Value;
				this[LICZBA_KOSMOWEK_KEY] = (int)page.Kosmowki.Value;
				// CIAZA_MNOGA comes from Page3's flag, which the control sets in
				// Page1_setMultiplikators. The Page3 branch of SetData does not write it back to
				// the page.
				this[CIAZA_MNOGA] = page.CiazaMnoga;
				this[LAMBDA_KEY] = GetRadioData(page.LambdaPanel);
			}
			if(control is GPage3) {
				GPage3 page = (GPage3)control;
				GetChildData(SZYJKI_MACICY, page.Szyjka, page.SzyjkaSelector);
			}
			if(control is Page4) {
				Page4 page = (Page4)control; //Przydatki
				this[JAJNIKL_LOKALIZACJA] = page.JajnikLewy_textLokalizacja.Text;
				this[JAJNIKL_BUDOWANIEPRAW] = page.JajnikLewy_TextBudowaNieprawidlowa.Text;
				this[JAJNIKL_ZMIANY] = page.JajnikLewy_textZmiany.Text; 
				this[JAJNIKL_RADIO] = GetRadioData(page.groupBoxJajnikLewy2);
				this[JAJNIKL_CHECK] = GetCheckBoxData(page.groupBoxJajnikLewy2);
				
				this[JAJNIKR_LOKALIZACJA] = page.JajnikPrawy_textLokalizacja.Text;
				this[JAJNIKR_BUDOWANIEPRAW] = page.JajnikPrawy_TextBudowaNieprawidlowa.Text;
				this[JAJNIKR_ZMIANY] = page.JajnikPrawy_textZmiany.Text; 
				this[JAJNIKR_RADIO] = GetRadioData(page.groupBoxJajnikPrawy2);
				this[JAJNIKR_CHECK] = GetCheckBoxData(page.groupBoxJajnikPrawy2);
			}
		}

		/// <summary>
		/// Mirrors GetData page by page with the same keys. Doubles become text through
		/// AbstractDataModule.INV, the same format FillRender uses for them.
		/// </summary>
		public override void SetData(System.Windows.Forms.Control control) {
			base.SetData (control);

			if(control is Page1 || control is Common.PageSuma) {
				MainForm.SetDodDane(this, control);
			}
			
			if(control is Page2) {
				Page2 page = (Page2)control;

				page.MiesniakRadio.Checked = GetBool(MIESNIAK_OB_KEY);
				page.MiesniakiRadio.Checked = GetBool(MIESNIAKI_OB_KEY);
				SetChildData(MIESNIAK_KEY, page.Miesniak, page.MiesniakSelector);
				page.Najwiekszy.Checked = GetBool(MIESNIAK_NAJWIEKSZY_KEY);
				SetRadioData(MIESNIAK_WYMIAR_KEY, page.NajwiekszyPanel);
				page.Srednica.Text = GetDouble(MIESNIAK_SREDNICA_KEY).ToString(Lormebex.AbstractDataModule.INV);
				page.WymiaryX.Text = GetDouble(MIESNIAK_WYMIAR_X_KEY).ToString(Lormebex.AbstractDataModule.INV);
				page.WymiaryY.Text = GetDouble(MIESNIAK_WYMIAR_Y_KEY).ToString(Lormebex.AbstractDataModule.INV);
				page.WymiaryZ.Text = GetDouble(MIESNIAK_WYMIAR_Z_KEY).ToString(Lormebex.AbstractDataModule.INV);
				page.Lokalizacja.Text = GetString(MIESNIAK_LOKALIZACJA_KEY);
				
				SetRadioData(BUDOWA_KEY, page.BudowaGroup);
				page.Inne.Text = GetString(INNA_BUDOWA_KEY);
				SetRadioData(BUDOWA_ECHOGEN_KEY, page.EchogenPanel);
				SetRadioData(OBRYS_TRZONU_KEY, page.ObrysTrzonuPanel);

			}
			if(control is Page3) {
				Page3 page = (Page3)control;
				SetChildData(PECHERZYKI_KEY, page, page.PecherzykSelector);
				page.JamyOwodni.Value = GetInt(LICZBA_JAM_OWODNI_KEY);
				page.Kosmowki.Value = GetInt(LICZBA_KOSMOWEK_KEY);
				SetRadioData(LAMBDA_KEY, page.LambdaPanel);

			}
			if(control is GPage3) {
				GPage3 page = (GPage3)control;
				SetChildData(SZYJKI_MACICY, page.Szyjka, page.SzyjkaSelector);
			}
			if(control is Page4) {
				Page4 page = (Page4) control;
				page.JajnikLewy_textLokalizacja.Text = GetString(JAJNIKL_LOKALIZACJA);
				page.JajnikLewy_TextBudowaNieprawidlowa.Text = GetString(JAJNIKL_BUDOWANIEPRAW);
				page.JajnikLewy_textZmiany.Text = GetString(JAJNIKL_ZMIANY);
				SetRadioData(JAJNIKL_RADIO, page.groupBoxJajnikLewy2);
				SetCheckBoxData(JAJNIKL_CHECK, page.groupBoxJajnikLewy2);
				
				page.JajnikPrawy_textLokalizacja.Text = GetString(JAJNIKR_LOKALIZACJA);
				page.JajnikPrawy_TextBudowaNieprawidlowa.Text = GetString(JAJNIKR_BUDOWANIEPRAW);
				page.JajnikPrawy_textZmiany.Text = GetString(JAJNIKR_ZMIANY);
				SetRadioData(JAJNIKR_RADIO, page.groupBoxJajnikPrawy2);
				SetCheckBoxData(JAJNIKR_CHECK, page.groupBoxJajnikPrawy2);
			}
		}
		
		/// <summary>
		/// Starts from the base output and appends this exam's sections. The render returned by
		/// base and by each child FillRender is assigned back and carried forward, and the final
		/// one is returned.
		/// </summary>
		public override Render FillRender(Render render){
			render = base.FillRender (render);
			render.NewLine();
			
			//Omawiane 
			int budowa = GetInt(BUDOWA_KEY);
			render.Write("Budowa macicy: ");
			// Any value other than 5 is looked up in the Strings.Ginekologia.BUDOWA table.
			if(budowa != 5)
				render.Write(Strings.GetString(budowa, Strings.Ginekologia.BUDOWA));
			else
				render.Write(GetString(INNA_BUDOWA_KEY));
			int echogenTrzonu = GetInt(BUDOWA_ECHOGEN_KEY);
			render.Write(". ");
			render.Write("Echogeniczność: ");
			// Only 1 prints "jednorodna"; any other stored value, including 0, prints
			// "niejednorodna". The outline below works the same way.
			if(echogenTrzonu == 1)
                render.Write("jednorodna");
            else
                render.Write("niejednorodna");
			render.Write(". ");
			int obrysTrzonu = GetInt(OBRYS_TRZONU_KEY);
			render.Write("Obrysy trzonu: ");
			if(obrysTrzonu == 1)
                render.Write("równe");
            else
                render.Write("nierówne");
			render.Write(". ");
			render.NewLine();
			
			if(GetBool(MIESNIAK_OB_KEY)) {
				render.Font(Render.DefaultUnderlineFont);
				render.Write("Zmiana(y)_o_zmiennej_echostrukturze_-_najprawdopodobniej_mięśniak(i)");
				render.Font(Render.DefaultFont);
				render.NewLine();
				DataList miesniaki = GetDataList(MIESNIAK_KEY);
				// Lists are 1-based, so indices run from 1 to Count. Each child is printed after
				// its "i." label, with SetMargin before and ResetMargin after the child's own
				// FillRender.
				for(int i = 1; i <= miesniaki.Count; i++) {
					render.Write(i.ToString() + ".");
					render.SetMargin();
					render = miesniaki[i].FillRender(render);
					render.ResetMargin();
				}
			}
			if(GetBool(MIESNIAKI_OB_KEY)) {
				render.Font(Render.DefaultUnderlineFont);
				render.Write("macica_w_całości_powiększona_przez_liczne_zmiany_zmienne_echogenicznie_-_mięśniaki");
				render.Font(Render.DefaultFont);
				render.NewLine();
				
				// The largest-fibroid size is printed only when its checkbox was set; the location
				// below is printed independently of it.
				if(GetBool(MIESNIAK_NAJWIEKSZY_KEY)) {
					render.Write(" największy ");
					if(GetInt(MIESNIAK_WYMIAR_KEY) == 1) {
						render.Write("średnica ");
						render.Write(GetDouble(MIESNIAK_SREDNICA_KEY).ToString(Lormebex.AbstractDataModule.INV));
						render.Write("\u00A0mm");
					}
					else {
						render.Write("wymiary ");
						render.Write(GetDouble(MIESNIAK_WYMIAR_X_KEY).ToString(Lormebex.AbstractDataModule.INV));
						render.Write("\u00A0mm\u00A0x\u00A0");
						render.Write(GetDouble(MIESNIAK_WYMIAR_Y_KEY).ToString(Lormebex.AbstractDataModule.INV));
						render.Write("\u00A0mm\u00A0x\u00A0");
						render.Write(GetDouble(MIESNIAK_WYMIAR_Z_KEY).ToString(Lormebex.AbstractDataModule.INV));
						render.Write("\u00A0mm");
					}
				}
				string lokalizacja = GetString(MIESNIAK_LOKALIZACJA_KEY);
				if(!Empty(lokalizacja)) {
					render.Write(" lokalizacja " + lokalizacja);
				}
				render.NewLine();
			}
			//Szyjka macicy
			DataList szyjki = GetDataList(SZYJKI_MACICY);
			// The whole cervix section, heading included, is skipped when the list is empty.
			if(szyjki.Count > 0)
			{
				render.Font(Render.DefaultBoldFont);
				render.Write("Szyjka macicy");
				render.Font(Render.DefaultFont);
				render.NewLine();
				for(int i = 1; i <= szyjki.Count; i++) {
					render.Write(i.ToString() + ".");
					render.SetMargin();
					render = szyjki[i].FillRender(render);
					render.ResetMargin();
				}
				render.NewLine();
			}

			
			//Ocena pęcherzyka
			render.Font(Render.DefaultBoldFont);
			if(IsCiazaMnoga())
				render.Write("Ocena pęcherzyków ciążowych i ech płodu");
			else
				render.Write("Ocena pęcherzyka ciążowego i echa płodu");
			render.Font(Render.DefaultFont);
			render.NewLine();
			DataList pecherzyki = GetDataList(PECHERZYKI_KEY);
			render.Write("Liczba pęcherzyków: ");
			render.Write(pecherzyki.Count.ToString());
			// Counts embryos across all vesicles whose CRL_KEY value equals 1. For example, two
			// vesicles with embryo values 1, 1 and 1, 2 give 3.
			if(IsCiazaMnoga())
			{
				int zdrowe = 0;
				for(int i = 1; i <= pecherzyki.Count; i++)
				{
					DataList zarodki = (DataList)pecherzyki[i][PecherzykDataModule.ZARODKI_KEY];
					for(int j = 1; j <= zarodki.Count; j++)
					{
						if(zarodki[j].GetInt(ZarodekDataModule.CRL_KEY) == 1)
							zdrowe++;
					}
				}
				render.Write(" Liczba ech zarodkowych: ");
				render.Write(zdrowe.ToString());
			}
			render.NewLine();
			for(int i = 1; i <= pecherzyki.Count; i++) {
				render.Write(i.ToString() + ".");
				render.SetMargin();
				render = pecherzyki[i].FillRender(render);
				render.ResetMargin();
			}
			render.NewLine();
			// The cavity and chorion counts are printed only for a multiple pregnancy.
			if(IsCiazaMnoga()) { //Statystyki co kiedy gdzie jak
				render.Write("liczba jam owodni: ");
				render.Write(GetInt(LICZBA_JAM_OWODNI_KEY).ToString()  + ", ");
				render.Write("liczba kosmówek: ");
				render.Write(GetInt(LICZBA_KOSMOWEK_KEY).ToString() + ".");
			}
			// The separation finding is printed only for a multiple pregnancy with a cavity count
			// other than 1. For example, 2 cavities prints it and 1 cavity skips it.
			if(IsCiazaMnoga() && GetInt(LICZBA_JAM_OWODNI_KEY) != 1)
			{
				int lambda = GetInt(LAMBDA_KEY);
				if(lambda == 1)
					render.Write("Objaw lambda");
				if(lambda == 2)
					render.Write("Błony rozdzielające");
				if(lambda == 3)
					render.Write("Przegroda rozdzielająca");
				render.NewLine();
			}
			//Ocena jajnika prawego
			render.Font(Render.DefaultBoldFont);
			render.Write("Jajnik prawy: ");
			render.Font(Render.DefaultFont);
			if(!Empty(GetString(JAJNIKR_LOKALIZACJA)))
				render.Write("lokalizacja - " + GetString(JAJNIKR_LOKALIZACJA) + ", ");
			render.Write("budowa: ");
			// 1 prints normal and 2 prints underlined abnormal with its optional description; any
			// other value leaves only "budowa: ".
			int jajnik_radio = GetInt(JAJNIKR_RADIO);
			if(jajnik_radio == 1) {
				render.Write("prawidłowa.");
			} else if(jajnik_radio == 2) { 
				render.Font(Render.DefaultUnderlineFont);
                render.Write("nieprawidłowa");
				if(!Empty(GetString(JAJNIKR_BUDOWANIEPRAW)))
					render.Write(" - " + GetString(JAJNIKR_BUDOWANIEPRAW) + ".");
				else
					render.Write(".");
				render.Font(Render.DefaultFont);
			}
			int jajnik_check = GetInt(JAJNIKR_CHECK);
			// True when bit 0 is set: 1 or 3 pass, 0 or 2 do not. The trailing ", " appears only
			// when a changes description exists.
			if(jajnik_check == (jajnik_check | 1))
			{
				render.Font(Render.DefaultUnderlineFont);
				render.Write(" Zmiany");
				if(!Empty(GetString(JAJNIKR_ZMIANY)))
					render.Write(" - " + GetString(JAJNIKR_ZMIANY) + ", ");
				render.Font(Render.DefaultFont);
			}
			render.NewLine();

			//Ocena jajnika lewego
			render.Font(Render.DefaultBoldFont);
			// The left ovary follows the right with the same radio and bit-0 rules.
			render.Write("Jajnik lewy: ");
			render.Font(Render.DefaultFont);
			if(!Empty(GetString(JAJNIKL_LOKALIZACJA)))
				render.Write("lokalizacja - " + GetString(JAJNIKL_LOKALIZACJA) + ", ");
			render.Write("budowa: ");
			jajnik_radio = GetInt(JAJNIKL_RADIO);
			if(jajnik_radio == 1) {
				render.Write("prawidłowa.");
			} else if(jajnik_radio == 2) { 
				render.Font(Render.DefaultUnderlineFont);
				render.Write("nieprawidłowa");
				if(!Empty(GetString(JAJNIKL_BUDOWANIEPRAW)))
					render.Write(" - " + GetString(JAJNIKL_BUDOWANIEPRAW) + ".");
				else
					render.Write(".");
				render.Font(Render.DefaultFont);
			}
			
			jajnik_check = GetInt(JAJNIKL_CHECK);
			if(jajnik_check == (jajnik_check | 1))
			{
				render.Font(Render.DefaultUnderlineFont);
				render.Write(" Zmiany");
				if(!Empty(GetString(JAJNIKL_ZMIANY)))
					render.Write(" - " + GetString(JAJNIKL_ZMIANY) + ", ");
				render.Font(Render.DefaultFont);
			}

			// The five closing strings are passed in this exact argument order, which differs from
			// their declaration order above.
			render = Printing.FunHelp.lastPagePrint(render, GetString(INNEMATERIALY), GetString(LEKARZEKONS), GetString(WNIOSKI), GetString(INNE), GetString(LEKARZEKIER));
			render.NewLine();
			render.Write(" ");
			render.NewLine();
			// The examiner's signature from BADANIE_KEY closes the report, placed between
			// SetMargin and ResetMargin.
			render.Write("Badanie wykonał ");
			render.SetMargin();
			render.Write(GetString(BADANIE_KEY));
			render.ResetMargin();
			return render;
		}

		#endregion
	}
}
