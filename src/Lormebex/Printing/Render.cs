/*
 * Collects text as elements, each keeping the font that was current when it was added, and prints
 * them as a PrintDocument. Write, NewLine, SetMargin and ResetMargin only append elements. On the
 * first page of a print run, OnPrintPage has Rozloz wrap the words into pages of positioned words,
 * then draws one page per call. OnBeginPrint clears that layout so each run lays out again.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.Text;

namespace Lormebex.Printing
{
	public class Render : PrintDocument
	{
		public static readonly System.Drawing.Font DefaultFont = new System.Drawing.Font("Microsoft Sans Serif", 9f);
		public static readonly System.Drawing.Font DefaultBoldFont = new System.Drawing.Font("Microsoft Sans Serif", 9f, FontStyle.Bold);
		public static readonly System.Drawing.Font DefaultUnderlineFont = new System.Drawing.Font("Microsoft Sans Serif", 9f, FontStyle.Underline);

		internal enum Rodzaj { Tekst, NowaLinia, Margines, BezMarginesu }

		internal class Element
		{
			public Rodzaj Rodzaj;
			public string Tekst;
			public System.Drawing.Font Czcionka;
			public float X, Y;
		}

		private ArrayList elementy = new ArrayList();

		private System.Drawing.Font czcionka = DefaultFont;

		private ArrayList strony;

		private int strona;

		private void Dodaj(Rodzaj rodzaj, string tekst)
		{
			Element e = new Element();
			e.Rodzaj = rodzaj;
			e.Tekst = tekst;
			// The font is captured here, so Font affects only elements added after it.
			e.Czcionka = czcionka;
			elementy.Add(e);
		}

		public void Write(string text)
		{
			// Each line break becomes a NewLine element; "a\r\nb" adds text a, a new line, then
			// text b.
			string[] linie = text.Replace("\r\n", "\n").Split('\n');
			for(int i = 0; i < linie.Length; i++)
			{
				if(i > 0)
					NewLine();
				Dodaj(Rodzaj.Tekst, linie[i]);
			}
		}

		public void NewLine()
		{
			Dodaj(Rodzaj.NowaLinia, null);
		}

		public void Font(System.Drawing.Font font)
		{
			czcionka = font;
		}

		public void SetMargin()
		{
			Dodaj(Rodzaj.Margines, null);
		}

		public void ResetMargin()
		{
			Dodaj(Rodzaj.BezMarginesu, null);
		}

		public override string ToString()
		{
			StringBuilder sb = new StringBuilder();
			foreach(Element e in elementy)
			{
				if(e.Rodzaj == Rodzaj.Tekst)
					sb.Append(e.Tekst);
				else if(e.Rodzaj == Rodzaj.NowaLinia)
					sb.Append(Environment.NewLine);
			}
			return sb.ToString();
		}

		/// <summary>
		/// Rozkłada tekst na strony: słowa w szerokości strony, linie po marginesie, nowa strona gdy brak miejsca
		/// </summary>
		internal ArrayList Rozloz(Graphics g, RectangleF obszar)
		{
			ArrayList wynik = new ArrayList();
			ArrayList biezaca = new ArrayList();
			wynik.Add(biezaca);
			StringFormat format = StringFormat.GenericTypographic;
			float x = obszar.Left, y = obszar.Top, margines = obszar.Left, wysokosc = 0;
			string ostatni = " ";
			Stack marginesy = new Stack();
			foreach(Element e in elementy)
			{
				if(e.Rodzaj == Rodzaj.NowaLinia)
				{
					y += wysokosc > 0 ? wysokosc : DefaultFont.GetHeight(g);
					x = margines;
					wysokosc = 0;
					ostatni = " ";
				}
				else if(e.Rodzaj == Rodzaj.Margines)
				{
					marginesy.Push(margines);
					// Pushes the old margin and indents later lines to the current x, plus one
					// space if the last text did not end in one, so wrapped text aligns after a
					// label.
					margines = x = ostatni.EndsWith(" ") ? x : x + Spacja(g, e.Czcionka);
				}
				else if(e.Rodzaj == Rodzaj.BezMarginesu)
				{
					// If the line is still empty, the pen moves to the restored margin; a pop with
					// no matching push falls back to the left edge.
					bool pusta = x == margines;
					margines = marginesy.Count > 0 ? (float)marginesy.Pop() : obszar.Left;
					if(pusta)
						x = margines;
				}
				else
				{
					string[] slowa = e.Tekst.Split(' ');
					float spacja = Spacja(g, e.Czcionka), h = e.Czcionka.GetHeight(g);
					for(int i = 0; i < slowa.Length; i++)
					{
						// A space is added for every separator, so repeated spaces widen the gap
						// although empty pieces draw nothing.
						if(i > 0)
							x += spacja;
						if(slowa[i].Length == 0)
							continue;
						float szerokosc = g.MeasureString(slowa[i], e.Czcionka, PointF.Empty, format).Width;
						// Wraps only when the word is not already at the line start, so a word
						// wider than the area is placed anyway and overflows.
						if(x + szerokosc > obszar.Right && x > margines)
						{
							y += Math.Max(wysokosc, h);
							x = margines;
							wysokosc = 0;
						}
						// Starts a new page when the line would cross the bottom, unless the
						// current page is still empty; x is kept.
						if(y + h > obszar.Bottom && biezaca.Count > 0)
						{
							biezaca = new ArrayList();
							wynik.Add(biezaca);
							y = obszar.Top;
						}
						Element slowo = new Element();
						slowo.Tekst = slowa[i];
						slowo.Czcionka = e.Czcionka;
						slowo.X = x;
						slowo.Y = y;
						biezaca.Add(slowo);
						x += szerokosc;
						wysokosc = Math.Max(wysokosc, h);
					}
					if(e.Tekst.Length > 0)
						ostatni = e.Tekst;
				}
			}
			return wynik;
		}

		private static float Spacja(Graphics g, System.Drawing.Font czcionka)
		{
			// Space width is taken as a difference, since this format does not count trailing
			// spaces and a lone space would measure as zero.
			return g.MeasureString("a b", czcionka, PointF.Empty, StringFormat.GenericTypographic).Width - g.MeasureString("ab", czcionka, PointF.Empty, StringFormat.GenericTypographic).Width;
		}

		protected override void OnBeginPrint(PrintEventArgs e)
		{
			strony = null;
			strona = 0;
			base.OnBeginPrint(e);
		}

		protected override void OnPrintPage(PrintPageEventArgs e)
		{
			base.OnPrintPage(e);
			// Wydruk w Mono (nie podgląd) liczy jednostki strony w punktach, a nie w setnych cala
			if(Type.GetType("Mono.Runtime") != null && !PrintController.IsPreview)
				e.Graphics.ScaleTransform(0.72f, 0.72f);
			// Laid out once per run, after the scaling above; Rozloz always returns at least one
			// page.
			if(strony == null)
				strony = Rozloz(e.Graphics, e.MarginBounds);
			foreach(Element slowo in (ArrayList)strony[strona])
				e.Graphics.DrawString(slowo.Tekst, slowo.Czcionka, Brushes.Black, slowo.X, slowo.Y, StringFormat.GenericTypographic);
			strona++;
			e.HasMorePages = strona < strony.Count;
		}
	}
}
