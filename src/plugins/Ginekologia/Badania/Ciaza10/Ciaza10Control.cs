/*
 * Hosts the six pages of an early-pregnancy ultrasound exam and keeps their controls consistent
 * with each other. The constructor builds the pages and subscribes to their events. ConnectData
 * then binds the item selectors on Page2, Page3 and GPage3 to child DataLists of the exam's data
 * module. Handlers trim those selectors when the multiple-pregnancy or double-cervix options are
 * cleared. One shared handler recomputes the CRL-based due date on Page3 whenever the CRL entry,
 * its checkboxes or the gestational-age field on Page1 change. GetPages and GetNames return
 * parallel arrays, so each page is paired with the title at the same index.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Lormebex.Printing;

namespace Lormebex.Ciaza.Ciaza10 {
	public class Ciaza10Control : System.Windows.Forms.UserControl, IAbstractControl, IDataControl {
		
		private System.ComponentModel.Container components = null;

		public Lormebex.Ciaza.Ciaza10.Page1 Page1;
		public Lormebex.Ciaza.Ciaza10.Page3 Page3;
		public Lormebex.Ciaza.Ciaza10.Page4 Page4;
		public Lormebex.Common.PageSuma PageSuma;
		public Lormebex.Ciaza.Ciaza10.Page2 Page2;
		public Lormebex.Ciaza.Ciaza10.GPage3 GPage3;

		public Ciaza10Control()
		{
			InitializeComponent();

			Page1 = new Lormebex.Ciaza.Ciaza10.Page1();
            Page2 = new Lormebex.Ciaza.Ciaza10.Page2();
            Page3 = new Lormebex.Ciaza.Ciaza10.Page3();
            Page4 = new Lormebex.Ciaza.Ciaza10.Page4();
            PageSuma = new Lormebex.Common.PageSuma();
            GPage3 = new Lormebex.Ciaza.Ciaza10.GPage3();

			// The two Page1 events keep Page3's vesicle and embryo selectors, and the last-period
			// date, in step with what is chosen on Page1.
			Page1.CiazaNumerChanged += new Lormebex.Ciaza.Ciaza10.CiazaNumerChanged(Page1_CiazaNumerChanged);
			Page1.PlodIloscChanged += new Lormebex.Ciaza.Ciaza10.PlodIloscChanged(Page1_PlodIloscChanged);

			((Control)Page3.Zarodek.CRL).TextChanged += new EventHandler(CRL_TextChanged);
            // Like the CRL text just above, these six checkboxes and the gestational-age text
            // below all go to CRL_TextChanged, which recomputes TerminCRL from scratch on each
            // change.
            Page3.Zarodek.checkBox16.CheckedChanged += new EventHandler(CRL_TextChanged);
            Page3.Zarodek.checkBox18.CheckedChanged += new EventHandler(CRL_TextChanged);
            Page3.Zarodek.checkBox20.CheckedChanged += new EventHandler(CRL_TextChanged);
            Page3.Zarodek.checkBox22.CheckedChanged += new EventHandler(CRL_TextChanged);
            Page3.Zarodek.checkBox23.CheckedChanged += new EventHandler(CRL_TextChanged);
            Page3.Zarodek.checkBox24.CheckedChanged += new EventHandler(CRL_TextChanged);
            
            Page1.WiekCiazowy.TextChanged+= new EventHandler(CRL_TextChanged);
			Page1.groupBoxOpcjeBadania.Visible = true;
			Page2.PodwojnaRadio.CheckedChanged += new EventHandler(PodwojnaRadio_CheckedChanged);
		}


		/// <summary>
		/// Checked raises the cervix selector's UpBorder to 2. Unchecked with two entries: if item
		/// 1 is current, the selector first steps right, so MinusButton_Click acts on item 2. This
		/// is the same select-then-minus pattern as Page1_setMultiplikators. UpBorder then drops
		/// back to 1.
		/// </summary>
		private void PodwojnaRadio_CheckedChanged(object sender, EventArgs e)
		{
			if(Page2.PodwojnaRadio.Checked)
			{
				GPage3.SzyjkaSelector.UpBorder = 2;
			}
			else
			{
				if(GPage3.SzyjkaSelector.MaxItems == 2)
				{
					if(GPage3.SzyjkaSelector.CurrentItem == 1)
					{
						GPage3.SzyjkaSelector.RightButton_Click(null, null);
					}
					GPage3.SzyjkaSelector.MinusButton_Click(null, null);
				}
				GPage3.SzyjkaSelector.UpBorder = 1;
			}
		}
		
		private void Page1_PlodIloscChanged(Lormebex.Ciaza.Ciaza10.Page1 page1)
		{
			bool ciazaMnoga = page1.checkBoxCiazaMnoga.Checked;
			Page1_setMultiplikators(ciazaMnoga);
		}

		/// <summary>
		/// Ustawia ilość ciąż i pęcherzyków
		/// </summary>
		/// <param name="ciazaMnoga">Ustawienie dla zaznaczonych</param>
		public void Page1_setMultiplikators(bool ciazaMnoga)
		{
			// When ciazaMnoga is false, each loop selects the last item and removes it until one
			// is left, e.g. three vesicles go 3, 2, 1. Vesicles are trimmed before embryos. When
			// it is true, only Page3's flag changes and existing items stay.
			Lormebex.Common.ItemSelector newSelector = Page3.PecherzykSelector;
			Page3.CiazaMnoga = ciazaMnoga;
			while(newSelector.MaxItems > 1 && !ciazaMnoga)
			{
				newSelector.CurrentItem = newSelector.MaxItems;
				newSelector.MinusButton_Click(null, null);
			}
            newSelector = Page3.ZarodekSelector;
			while(newSelector.MaxItems > 1 && !ciazaMnoga)
			{
				newSelector.CurrentItem = newSelector.MaxItems;
				newSelector.MinusButton_Click(null, null);
			}
		}
		#region IAbstractControl Members

		/// <summary>
		/// The order must match GetNames index by index; the third page, GPage3, carries the
		/// "Szyjka macicy" title.
		/// </summary>
		public Control[] GetPages() {
			return new Control[]{ Page1, Page2, GPage3, Page3, Page4, PageSuma };
		}

		public string[] GetNames() {
			return new string[]{ "Dane badania", "Ocena macicy", "Szyjka macicy", "Ocena pęcherzyka ciążowego i echa płodu", "Ocena przydatków", Common.PageSuma.tytul };
		}

		#endregion
		#region IDataControl Members

		/// <summary>
		/// The embryo selector is bound to element 1 of the vesicle list (lists are 1-based), so
		/// that list must hold at least one vesicle. After binding, the multiple-pregnancy checkbox
		/// and the trimming both follow the loaded vesicle count: more than one turns the option
		/// on, otherwise extra embryos are trimmed to one.
		/// </summary>
		public void ConnectData(Lormebex.AbstractDataModule data){
			Page3.PecherzykSelector.Connect(Page3, typeof(Lormebex.Ciaza.Ciaza10.PecherzykDataModule), data, (DataList)data[Ciaza10DataModule.PECHERZYKI_KEY]);
			AbstractDataModule first = ((DataList)data[Ciaza10DataModule.PECHERZYKI_KEY])[1];
            Page3.ZarodekSelector.Connect(Page3.Zarodek, typeof(ZarodekDataModule), first, (DataList)first[PecherzykDataModule.ZARODKI_KEY]);
            Page3.data = data;
			Page1.checkBoxCiazaMnoga.Checked = Page3.PecherzykSelector.MaxItems > 1;
			Page1_setMultiplikators(Page3.PecherzykSelector.MaxItems > 1);

			Page2.MiesniakSelector.Connect(Page2.Miesniak, typeof(Lormebex.Ciaza.Ciaza10.MiesniakDataModule), data, (DataList)data[Ciaza10DataModule.MIESNIAK_KEY]);
			
			//Szyjka
			GPage3.SzyjkaSelector.Connect(GPage3.Szyjka, typeof(SzyjkaDataModule), data, (DataList)data[Ciaza10DataModule.SZYJKI_MACICY]);
			GPage3.Szyjka.data = data;
		}

		#endregion

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ){
			if( disposing && components != null ){
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Looks up the stored last-period date for the chosen pregnancy number and copies it into
		/// OstatniaMiesiaczka only when it is less than 300 days old. For example, a date 120 days
		/// back is applied, while one 320 days back leaves the field as it was. A null map or an
		/// unknown number does nothing.
		/// </summary>
		private void Page1_CiazaNumerChanged(Lormebex.Ciaza.Ciaza10.Page1 page1) {
			if(this != null && page1.nrCiazy2DataMiesiaczki != null)
			{
				int nrCiazy = Convert.ToInt32(page1.CiazaNumer.Value);
				if(page1.nrCiazy2DataMiesiaczki.ContainsKey(nrCiazy))
				{
					TimeSpan timespan = DateTime.Now - ((DateTime)page1.nrCiazy2DataMiesiaczki[nrCiazy]);
					if(timespan.TotalDays < 300)
					{
						page1.OstatniaMiesiaczka.Value = (DateTime) page1.nrCiazy2DataMiesiaczki[nrCiazy];
					}
				}
			}
		}

		#region Component Designer generated code
		
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			// 
			// Ciaza10Control
			// 
			this.Name = "Ciaza10Control";
			this.Size = new System.Drawing.Size(664, 624);
		}

		#endregion

        #region Write in header
		/// <summary>
		/// Gdy zmieniamy CRL to należy przepisać w opisie wiek ciąży i termin porodu
		/// </summary>
		private void CRL_TextChanged(object sender, EventArgs e)
		{
			// X of the summed point serves as the week value; zero or negative clears TerminCRL.
			// Otherwise the result is the exam date plus 280 days, moved back by week / Y using
			// integer division. For example, X 14 and Y 2 gives 7 days earlier, and X 15 and Y 2
			// also gives 7.
			Point wiek = FunHelp.sumaWeek(Page3.Zarodek.CRLPanel);
			int week = wiek.X;
			if(week <= 0)
			{
				Page3.Zarodek.TerminCRL.Text = "";
			}
			else
			{
				DateTime date;
				DateTime termin = Page1.Opis.DataBadania.Value;
				termin = termin.AddDays(280);
				date = termin.AddDays(-week / wiek.Y);
				Page3.Zarodek.TerminCRL.Text = date.ToShortDateString();
			}
		}
        #endregion
        
    }
}
