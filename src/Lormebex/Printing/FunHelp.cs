/*
 * Converts fetal measurements into gestational ages written as "Nt Nd" (weeks and days) and reads
 * them back. ObliczCRL and ObliczGS compute day counts, and Wiek pairs each count with a table
 * name. sumaWeek and zakresTabelBio2String parse such strings again through Dni, so the output of
 * Tekst and the WIEK pattern must stay in step. lastPagePrint appends labelled closing sections to
 * a Render.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Lormebex.Printing
{
	public class FunHelp
	{
		/// <summary>
		/// Paired by index with the dni array in ObliczCRL, so both must keep the same order and
		/// length.
		/// </summary>
		private static readonly string[] TABELE_CRL = { "Robinson", "Hadlock", "Verburg", "INTERGROWTH-21st", "Sahota", "Reece" };

		private static readonly string[] TABELE_GS = { "MSD + 30 dni" };

		private static readonly Regex WIEK = new Regex(@"^(\d+)t (\d+)d");

		/// <summary>
		/// Wiek ciążowy z CRL (mm) według kolejnych tabel, w dniach ukończonych
		/// </summary>
		public static ArrayList ObliczCRL(double crl)
		{
			double cm = crl / 10.0;
			double[] dni = {
				8.052 * Math.Sqrt(crl) + 23.73,
				7 * Math.Exp(1.684969 + 0.315646 * cm - 0.049306 * cm * cm + 0.004057 * Math.Pow(cm, 3) - 0.000120456 * Math.Pow(cm, 4)),
				7 * Math.Pow(crl, 0.2313) * Math.Exp(1.4653 + 0.001737 * crl),
				40.9041 + 3.21585 * Math.Sqrt(crl) + 0.348956 * crl,
				26.643 + 7.822 * Math.Sqrt(crl),
				7 * (5.23 + 2.53 * cm - 0.345 * cm * cm + 0.0172 * Math.Pow(cm, 3))
			};
			return Wiek(crl, dni, TABELE_CRL);
		}

		/// <summary>
		/// Wiek ciążowy ze średniej średnicy pęcherzyka (mm)
		/// </summary>
		public static ArrayList ObliczGS(double msd)
		{
			return Wiek(msd, new double[] { msd + 30 }, TABELE_GS);
		}

		private static ArrayList Wiek(double pomiar, double[] dni, string[] tabele)
		{
			ArrayList wynik = new ArrayList();
			for(int i = 0; i < tabele.Length; i++)
			{
				// Floors to completed days, e.g. 65.9 gives 65; a measurement of zero or less
				// prints "-" but keeps the table name.
				int d = (int)Math.Floor(dni[i]);
				wynik.Add((pomiar <= 0 ? "-" : Tekst(d)) + " (" + tabele[i] + ")");
			}
			return wynik;
		}

		internal static string Tekst(int dni)
		{
			// 65 days gives "9t 2d" (65 / 7 = 9, remainder 2).
			return dni / 7 + "t " + dni % 7 + "d";
		}

		private static int Dni(string tekst)
		{
			Match m = WIEK.Match(tekst);
			// -1 means the text has no leading age; any text after the prefix is ignored.
			return m.Success ? int.Parse(m.Groups[1].Value) * 7 + int.Parse(m.Groups[2].Value) : -1;
		}

		/// <summary>
		/// X - suma wieku w dniach, Y - liczba zaznaczonych tabel z wiekiem
		/// </summary>
		public static Point sumaWeek(Panel panel)
		{
			Point suma = new Point(0, 0);
			foreach(Control c in panel.Controls)
			{
				CheckBox box = c as CheckBox;
				// Two checked boxes reading 65 and 70 days give X = 135, Y = 2.
				int dni = box != null && box.Checked ? Dni(box.Text) : -1;
				if(dni >= 0)
				{
					suma.X += dni;
					suma.Y++;
				}
			}
			return suma;
		}

		public static string zakresTabelBio2String(Hashtable tabele)
		{
			int min = int.MaxValue, max = -1;
			ArrayList nazwy = new ArrayList();
			foreach(DictionaryEntry wpis in tabele)
			{
				int d = Dni(Convert.ToString(wpis.Value));
				if(d < 0)
					continue;
				min = Math.Min(min, d);
				max = Math.Max(max, d);
				nazwy.Add(wpis.Key);
			}
			if(nazwy.Count == 0)
				return "";
			nazwy.Sort();
			string zakres = Tekst(min);
			if(max > min)
				zakres += " - " + Tekst(max);
			// Ages 65 and 70 under keys B and A give "9t 2d - 10t 0d (A, B)"; equal ages print a
			// single age.
			return zakres + " (" + string.Join(", ", (string[])nazwy.ToArray(typeof(string))) + ")";
		}

		public static Render lastPagePrint(Render render, string inneMaterialy, string lekarzKons, string wnioski, string inne, string lekarzKier)
		{
			// Sections print in this order, blank or null texts are skipped, and each bold label
			// is followed by regular text.
			string[] etykiety = { "Wnioski", "Inne materiały", "Lekarz konsultujący", "Lekarz kierujący", "Inne" };
			string[] teksty = { wnioski, inneMaterialy, lekarzKons, lekarzKier, inne };
			for(int i = 0; i < teksty.Length; i++)
			{
				if(teksty[i] == null || teksty[i].Trim().Length == 0)
					continue;
				render.NewLine();
				render.Font(Render.DefaultBoldFont);
				render.Write(etykiety[i] + ":");
				render.Font(Render.DefaultFont);
				render.NewLine();
				render.Write(teksty[i]);
			}
			return render;
		}
	}
}
