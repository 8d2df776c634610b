/*
 * Holds one report section as keyed values in the inherited indexer and moves them between a
 * Zarodek control and report text. Initialize sets defaults, GetData copies the control's fields
 * into the keys, SetData writes them back, and FillRender reads the same keys to write formatted
 * text through a Render. All three methods must use the same keys for each value. Radio values of
 * 1 choose the first branch of each section in FillRender.
 */
using Lormebex.Printing;
using System;
using System.Collections;
using System.Windows.Forms;

namespace Lormebex.Ciaza.Ciaza10
{
    public class ZarodekDataModule : AbstractDataModule
    {
        #region Nazwy kluczy

        /// <summary>
        /// Each constant is a key into the inherited indexer. GetData, SetData and FillRender must
        /// agree on the key for every value.
        /// </summary>
        public static readonly string CRL_KEY = "crl";
        public static readonly string CRL_WARTOSC_KEY = "crl_wart";
        public static string GA_CRL_CHECK = "gacrl_c";
        public static readonly string BADANIE2_TERMIN = "bad2_termin";
        public static readonly string BADANIE2_CHECK = "bad2_c";
        public static readonly string ASP_KEY = "asp";
        public static readonly string ASP_WARTOSC_KEY = "asp_war";
        public static readonly string SREDNICA_KEY = "sred";
        public static readonly string YS_OBECNY_RADIO = "ysoc";
        public static readonly string YS_KSZTALT = "ysk";
        public static readonly string YS_KSZTALT_RADIO = "yskc";

        #endregion Nazwy kluczy

        
        public ZarodekDataModule() : base()
        {
            name = "Zarodek10SB"; 
        }


        #region implementacja metod klasy AbstractDataModule

        /// <summary>
        /// Sets every radio key to 1, so a fresh module renders the first branch of each choice in
        /// FillRender. Numeric and text fields start at zero or empty.
        /// </summary>
        public override void Initialize()
        {
            base.Initialize();
            this[BADANIE2_CHECK] = false;
            this[BADANIE2_TERMIN] = "";
            this[ASP_KEY] = 1;
            this[ASP_WARTOSC_KEY] = 0;                        
            this[SREDNICA_KEY] = 0.0;            
            this[CRL_KEY] = 1;            
            this[CRL_WARTOSC_KEY] = 0.0;
            this[YS_KSZTALT] = "";
            this[YS_KSZTALT_RADIO] = 1;
            this[YS_OBECNY_RADIO] = 1;

        }

        /// <summary>
        /// Controls that are not a Zarodek are ignored, and the stored values stay unchanged.
        /// </summary>
        public override void GetData(Control control)
        {          
            if (control is Zarodek)
            {
                Zarodek z = control as Zarodek;

                this[CRL_KEY] = GetRadioData(z);
                this[CRL_WARTOSC_KEY] = z.CRL.DoubleValue;
                this[GA_CRL_CHECK] = GetCheckBoxPanelData(z.CRLPanel);
                this[BADANIE2_CHECK] = z.checkBoxCRL.Checked;
                this[BADANIE2_TERMIN] = z.TerminCRL.Text;
                this[ASP_KEY] = GetRadioData(z.ASPGroup);
                this[ASP_WARTOSC_KEY] = z.ASP.IntValue;
                this[SREDNICA_KEY] = z.SrednicaZoltkowego.DoubleValue;
                this[YS_KSZTALT] = z.ksztaltYSNieprawidlowy.Text;
                this[YS_OBECNY_RADIO] = GetRadioData(z.groupBoxYSObecny);
                this[YS_KSZTALT_RADIO] = GetRadioData(z.groupBoxKsztaltYS);               
            }
        }

        /// <summary>
        /// Does nothing for controls other than Zarodek, mirroring GetData key by key.
        /// </summary>
        public override void SetData(Control control)
        {
            if (control is Zarodek)
            {
                Zarodek z = control as Zarodek;

                SetRadioData(CRL_KEY, z);
                // Invariant culture keeps '.' as the decimal separator whatever the locale, so
                // 12.5 is shown as "12.5", not "12,5".
                z.CRL.Text = this.GetDouble(CRL_WARTOSC_KEY).ToString(System.Globalization.CultureInfo.InvariantCulture);
                SetCheckBoxDataPanel(GA_CRL_CHECK, z.CRLPanel);
                z.checkBoxCRL.Checked = this.GetBool(BADANIE2_CHECK);
                z.TerminCRL.Text = this.GetString(BADANIE2_TERMIN);
                SetRadioData(ASP_KEY, z.ASPGroup);
                z.ASP.Text = this.GetInt(ASP_WARTOSC_KEY).ToString();
                z.SrednicaZoltkowego.Text = this.GetDouble(SREDNICA_KEY).ToString(INV);
                
                z.ksztaltYSNieprawidlowy.Text = this.GetString(YS_KSZTALT);
                SetRadioData(YS_OBECNY_RADIO, z.groupBoxYSObecny);
                SetRadioData(YS_KSZTALT_RADIO, z.groupBoxKsztaltYS);
                
                
            }
        }

        public override Render FillRender(Render render)
        {           
            
            // A CRL_KEY of 1 writes the full section. Any other value writes only the single "brak
            // echa zarodka." line.
            int i = GetInt(CRL_KEY);

    
            if (i == 1)
            {
                render.Write("Echo zarodka: ");

                render.Write("CRL = ");

                render.Write(this.GetDouble(CRL_WARTOSC_KEY).ToString(System.Globalization.CultureInfo.InvariantCulture) + "\u00A0mm");

                string result_tekst = "", tabela = "";
                Hashtable tabele = new Hashtable();

                // GA_CRL_CHECK is a bitmask in which bit j selects results[j]. A value of 0
                // selects nothing, and the loop is skipped.
                i = GetInt(GA_CRL_CHECK);

                if (i != 0)
                {
                    ArrayList results = FunHelp.ObliczCRL(this.GetDouble(CRL_WARTOSC_KEY));

                    for (int j = results.Count - 1; j >= 0; j--)
                    {
                        // OR-ing in 2^j leaves i unchanged only if bit j is already set. For
                        // example, i = 5 (binary 101) with three results selects indices 2 and 0,
                        // visited in that descending order.
                        if ((i | Convert.ToInt32(Math.Pow(2, j))) == i)
                        {
                            result_tekst += results[j] + ", ";

                            string str = results[j].ToString();

                            
                            // Each selected entry must contain "(" and end with ")". For "x (T)",
                            // tabela becomes "T" and str becomes "x": the nawias - 1 cut also
                            // drops the space before the bracket.
                            int nawias = str.LastIndexOf("(");
                            tabela = str.Substring(nawias + 1);

                            tabela = tabela.Substring(0, tabela.Length - 1);

                                str = str.Substring(0, nawias - 1);

                                // Hashtable.Add throws ArgumentException on a duplicate key. Two
                                // selected entries with the same bracketed name would therefore
                                // stop the render.
                                tabele.Add(tabela, str);                                

                        }
                    }

                    if (!result_tekst.Equals(""))
                    {
                        result_tekst = result_tekst.Substring(0, result_tekst.Length - 2);
                    }

                }

                // The ": " separator appears only when at least one entry was selected. The
                // converted table text is written in both cases.
                if (tabele.Count > 0)
                {
                    render.Write(": ");
                }
                string gaTekst = FunHelp.zakresTabelBio2String(tabele);
                render.Write(gaTekst);


                render.Write(", Akcja serca (FHR): ");

                i = GetInt(ASP_KEY);

                if (i == 1)
                {
                    render.Write("obecna");
                }
                else
                {
                    // Only the word "nieobecna" is underlined, and the default font is restored
                    // right after it.
                    render.Font(Render.DefaultUnderlineFont);
                    render.Write("nieobecna");
                    render.Font(Render.DefaultFont);
                }

                // The rate is printed only when the radio value is 1 and a value is stored. Every
                // other case ends the sentence with ". ".
                if (i == 1 && (!EmptyVal(ASP_WARTOSC_KEY)))
                {
                    render.Write(" - " + GetInt(ASP_WARTOSC_KEY).ToString() + " uderzeń/min. ");
                }
                else
                {
                    render.Write(". ");
                }

                // The date sits on its own line and needs both the checkbox and non-empty text.
                if (this.GetBool(BADANIE2_CHECK) == true &&
                    (!EmptyVal(BADANIE2_TERMIN)))
                {
                    render.NewLine();
                    render.Write("Statystyczny termin porodu wg CRL: " + this.GetString(BADANIE2_TERMIN));
                    render.NewLine();
                }

                i = GetInt(YS_OBECNY_RADIO);

                if (i == 1)
                {
                    render.Write("Pęcherzyk żółtkowy obecny");

                    // The diameter is optional, and the shape clause follows in either case.
                    if (!EmptyVal(SREDNICA_KEY))
                    {
                        render.Write(", średnica: ");
                        render.Write(this.GetDouble(SREDNICA_KEY).ToString(INV) + "\u00A0mm ");
                    }

                    render.Write(" o kształcie ");

                    i = GetInt(YS_KSZTALT_RADIO);

                    if (i == 1)
                    {
                        render.Write(" prawidłowym");

                    }
                    else
                    {
                        // The underline covers "nieprawidłowym" and any free-text description. The
                        // font is reset before the closing period.
                        render.Font(Render.DefaultUnderlineFont);
                        render.Write(" nieprawidłowym");

                        if (!EmptyVal(YS_KSZTALT))
                        {
                            render.Write(", ");
                            render.Write(this.GetString(YS_KSZTALT));
                        }

                        render.Font(Render.DefaultFont);
                    }

                    render.Write(".");
                    render.NewLine();
                                        
                }
                else
                {
                    render.Write("Pęcherzyk żółtkowy nieobecny.");
                }

                              
            }
            else
            {
                render.Write("brak echa zarodka.");
            }

            // Both branches end with a new line. The same Render is returned, so callers can keep
            // writing to it.
            render.NewLine();                                   
            return render;

        }

        #endregion implementacja metod klasy AbstractDataModule

    }
}
