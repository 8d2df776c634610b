/*
 * Ties Ciaza10Control to Ciaza10DataModule. GetData and SetData hand the same seven controls to
 * the data module. Given a Hashtable, SetProperty sets CiazaNumer from its largest key and, when
 * the table is empty, may shift the OstatniaMiesiaczka year.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Lormebex.Ciaza.Ciaza10
{
	public class Ciaza10Module : CiazaModule
	{
		public override void SetProperty(string propName, object val)
		{
			base.SetProperty(propName, val);
			if (val is Hashtable)
			{
				Hashtable historia = (Hashtable)val;
				// Keys are cast to int and the largest one wins, with 1 as the floor: keys {2, 5}
				// give 5, and an empty table gives 1.
				int ostatniNr = 1;
				foreach (int nrCiazy in historia.Keys)
				{
					if (nrCiazy > ostatniNr)
					{
						ostatniNr = nrCiazy;
					}
				}
				if (propName == "om")
				{
					((Ciaza10Control)control).Page1.nrCiazy2DataMiesiaczki = historia;
				}
				((Ciaza10Control)control).Page1.CiazaNumer.UpButton();
				((Ciaza10Control)control).Page1.CiazaNumer.Value = Math.Max(((Ciaza10Control)control).Page1.CiazaNumer.Value - 1m, ostatniNr);
				if (historia.Count == 0)
				{
					this.PodpowiedzRok(((Ciaza10Control)control).Page1);
				}
			}
		}

		private void PodpowiedzRok(Page1 p1)
		{
			DateTime dataBadania = p1.Opis.DataBadania.Value;
			DateTime miesiaczka = p1.OstatniaMiesiaczka.Value;
			// Year 2000 is a leap year, so a 29 February date still builds; AddYears turns it into
			// 28 February in other years.
			miesiaczka = new DateTime(2000, miesiaczka.Month, miesiaczka.Day);
			// A period after the exam date moves into the year before the exam, so exam 2024-03-10
			// with period 2025-12-01 gives 2023-12-01; the else branch does the same for periods
			// older than that year.
			if (dataBadania < p1.OstatniaMiesiaczka.Value.AddSeconds(-30.0) && p1.OstatniaMiesiaczka.Value.Year != dataBadania.Year - 1)
			{
				p1.OstatniaMiesiaczka.Value = miesiaczka.AddYears(dataBadania.Year - 1 - miesiaczka.Year);
				p1.DataTransferu.Value = p1.OstatniaMiesiaczka.Value;
			}
			else
			{
				if (dataBadania.Year - 1 > p1.OstatniaMiesiaczka.Value.Year && p1.OstatniaMiesiaczka.Value.Year != dataBadania.Year - 1)
				{
					p1.OstatniaMiesiaczka.Value = miesiaczka.AddYears(dataBadania.Year - 1 - miesiaczka.Year);
					p1.DataTransferu.Value = p1.OstatniaMiesiaczka.Value;
				}
			}
		}

		public Ciaza10Module()
		{
			this.Control = new Ciaza10Control();
			this.Data = new Ciaza10DataModule();
			this.Data.Initialize();
		}

		public override void GetData()
		{
			Ciaza10Control ciaza10Control = (Ciaza10Control)this.control;
			this.data.GetData(new Control[]
			{
				ciaza10Control,
				ciaza10Control.Page1,
				ciaza10Control.Page2,
				ciaza10Control.GPage3,
				ciaza10Control.Page3,
				ciaza10Control.Page4,
				ciaza10Control.PageSuma
			});
		}

		public override void SetData()
		{
			Ciaza10Control ciaza10Control = (Ciaza10Control)this.control;
			this.data.SetData(new Control[]
			{
				ciaza10Control,
				ciaza10Control.Page1,
				ciaza10Control.Page2,
				ciaza10Control.GPage3,
				ciaza10Control.Page3,
				ciaza10Control.Page4,
				ciaza10Control.PageSuma
			});
		}

		public override string ToString()
		{
			return "Ciąża do 10 tygodnia";
		}

		public override void Dispose(bool disposing)
		{
			// The finally block makes base.Dispose run even if disposing the first child throws.
			try
			{
				if (this.control.Controls != null && 0 < this.control.Controls.Count)
				{
					this.control.Controls[0].Dispose();
				}
				this.data = null;
			}
			finally
			{
				base.Dispose(disposing);
			}
		}
	}
}
