using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Lormebex;
using Lormebex.Common;

namespace Lormebex.Ciaza.Ciaza10
{
	public class Ciaza10Module : CiazaModule
	{
		public override void SetProperty(string propName, object val)
		{
			base.SetProperty(propName, val);
			if (val is Hashtable && !(val is bool))
			{
				Hashtable hashtable = (Hashtable)val;
				int num = 1;
				IEnumerator enumerator = hashtable.Keys.GetEnumerator();
				while (enumerator.MoveNext())
				{
					int num2 = (int)enumerator.Current;
					if (num2 > num)
					{
						num = num2;
					}
				}
				bool flag = propName == "om";
				if (flag)
				{
					((Ciaza10Control)base.control).Page1.nrCiazy2DataMiesiaczki = hashtable;
				}
				((Ciaza10Control)base.control).Page1.CiazaNumer.UpButton();
				((Ciaza10Control)base.control).Page1.CiazaNumer.Value = Math.Max(((Ciaza10Control)base.control).Page1.CiazaNumer.Value - 1m, (decimal)num);
				bool flag2 = hashtable.Count == 0;
				if (flag2)
				{
					this.PodpowiedzRok(((Ciaza10Control)base.control).Page1);
				}
			}
		}

		private void PodpowiedzRok(Page1 p1)
		{
			DateTime date = ((Lormebex.Common.Page1)p1).Opis.DataBadania.Value;
			DateTime date2 = p1.OstatniaMiesiaczka.Value;
			DateTime date3 = date;
			date = new DateTime(2000, date.Month, date.Day);
			date2 = new DateTime(2000, date2.Month, date2.Day);
			bool flag2 = date3 < p1.OstatniaMiesiaczka.Value.AddSeconds(-30.0) && p1.OstatniaMiesiaczka.Value.Year != date3.Year - 1;
			if (flag2)
			{
				p1.OstatniaMiesiaczka.Value = date2.AddYears(date3.Year - 1 - date2.Year);
				p1.DataTransferu.Value = p1.OstatniaMiesiaczka.Value;
			}
			else
			{
				bool flag3 = date3.Year - 1 > p1.OstatniaMiesiaczka.Value.Year && p1.OstatniaMiesiaczka.Value.Year != date3.Year - 1;
				if (flag3)
				{
					p1.OstatniaMiesiaczka.Value = date2.AddYears(date3.Year - 1 - date2.Year);
					p1.DataTransferu.Value = p1.OstatniaMiesiaczka.Value;
				}
			}
		}

		public Ciaza10Module()
		{
			this.Control = new Ciaza10Control();
			this.Data = new Ciaza10DataModule();
			base.Data.Initialize();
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
			try
			{
				bool flag = ((Control)this.control).Controls != null && 0 < ((Control)this.control).Controls.Count;
				if (flag)
				{
					((Control)this.control).Controls[0].Dispose();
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
