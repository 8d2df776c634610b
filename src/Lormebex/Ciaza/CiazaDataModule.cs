/*
 * A base data module for pregnancy examinations that keeps the exam date, pregnancy number, last
 * menstrual period, the embryo transfer flag and date, and the multiple pregnancy flag under fixed
 * keys. Initialize seeds defaults for these keys, GetData and SetData copy them from and to a
 * Ciaza10.Page1 and ignore any other control, and FillRender prints them as a header below the
 * title supplied by NazwaBadania.
 */
using System;
using System.Windows.Forms;
using Lormebex.Printing;

namespace Lormebex.Ciaza
{
	public abstract class CiazaDataModule : AbstractDataModule
	{
		public static readonly string DATA_BADANIA_KEY = "data_bad";
		public static readonly string CIAZA_NUMER_KEY = "ciaza_nr";
		public static readonly string OSTATNIA_MIESIACZKA_KEY = "om";
		public static readonly string TRANSFER_KEY = "transfer";
		public static readonly string DATA_TRANSFERU_KEY = "data_transf";
		public static readonly string CIAZA_MNOGA = "ciaza_mnoga";

		public abstract string NazwaBadania();

		public bool IsCiazaMnoga()
		{
			return GetBool(CIAZA_MNOGA);
		}

		public override void Initialize()
		{
			base.Initialize();
			// SetData and FillRender cast these entries straight to DateTime, so Initialize has to
			// run before them or the casts fail on missing keys.
			this[DATA_BADANIA_KEY] = DateTime.Today;
			this[CIAZA_NUMER_KEY] = 1;
			this[OSTATNIA_MIESIACZKA_KEY] = DateTime.Today;
			this[TRANSFER_KEY] = false;
			this[DATA_TRANSFERU_KEY] = DateTime.Today;
			this[CIAZA_MNOGA] = false;
		}

		public override void GetData(Control control)
		{
			if(control is Ciaza10.Page1)
			{
				Ciaza10.Page1 page = (Ciaza10.Page1)control;
				// Taking .Date drops the time of day, so the day difference in FillRender counts
				// whole days.
				this[DATA_BADANIA_KEY] = page.Opis.DataBadania.Value.Date;
				this[CIAZA_NUMER_KEY] = (int)page.CiazaNumer.Value;
				this[OSTATNIA_MIESIACZKA_KEY] = page.OstatniaMiesiaczka.Value.Date;
				this[TRANSFER_KEY] = page.DataTransferu.Checked;
				this[DATA_TRANSFERU_KEY] = page.DataTransferu.Value.Date;
			}
		}

		public override void SetData(Control control)
		{
			if(control is Ciaza10.Page1)
			{
				Ciaza10.Page1 page = (Ciaza10.Page1)control;
				page.Opis.DataBadania.Value = (DateTime)this[DATA_BADANIA_KEY];
				page.CiazaNumer.Value = GetInt(CIAZA_NUMER_KEY);
				page.OstatniaMiesiaczka.Value = (DateTime)this[OSTATNIA_MIESIACZKA_KEY];
				page.DataTransferu.Value = (DateTime)this[DATA_TRANSFERU_KEY];
				page.DataTransferu.Checked = GetBool(TRANSFER_KEY);
			}
		}

		public override Render FillRender(Render render)
		{
			DateTime badanie = (DateTime)this[DATA_BADANIA_KEY];
			DateTime om = (DateTime)this[OSTATNIA_MIESIACZKA_KEY];
			render.Font(Render.DefaultBoldFont);
			render.Write(NazwaBadania());
			render.Font(Render.DefaultFont);
			render.NewLine();
			render.Write("Data badania: " + badanie.ToShortDateString());
			render.NewLine();
			render.Write("Ciąża: " + GetInt(CIAZA_NUMER_KEY));
			render.NewLine();
			render.Write("Ostatnia miesiączka: " + om.ToShortDateString());
			// For example, OM on 1 March and an exam on 15 April give 45 days; a period date after
			// the exam makes dni negative, and then the gestational age is left out.
			int dni = (badanie - om).Days;
			if(dni >= 0)
				render.Write(", wiek ciążowy wg OM: " + FunHelp.Tekst(dni));
			render.NewLine();
			// The transfer date is printed only when the transfer flag is set, even though a date
			// is always stored.
			if(GetBool(TRANSFER_KEY))
			{
				render.Write("Data transferu zarodka: " + ((DateTime)this[DATA_TRANSFERU_KEY]).ToShortDateString());
				render.NewLine();
			}
			return render;
		}
	}
}
