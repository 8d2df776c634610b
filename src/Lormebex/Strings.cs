/*
 * Turns stored numeric codes into label text using the string arrays below.
 */
using System.Collections;

namespace Lormebex
{
	public class Strings
	{
		public static string GetString(int n, string[] list)
		{
			// Codes are 1-based: GetString(2, KSZTALT) gives "owalny", and 0 or any number past
			// the list end gives an empty string.
			return n >= 1 && n <= list.Length ? list[n - 1] : "";
		}

		public static string GetCombination(int bits, string[] list)
		{
			ArrayList wybrane = new ArrayList();
			for(int i = 0; i < list.Length; i++)
			{
				// Bit i selects list[i]: bits 5 (binary 101) with KSZTALT give "okrągły,
				// nieregularny"; bits past the list end are ignored.
				if((bits & (1 << i)) != 0)
					wybrane.Add(list[i]);
			}
			return string.Join(", ", (string[])wybrane.ToArray(typeof(string)));
		}

		public class Ginekologia
		{
			public static readonly string[] BUDOWA = { "prawidłowa", "macica dwurożna", "macica podwójna", "macica jednorożna", "inne" };
			public static readonly string[] MIESNIAK = { "śródścienny", "podśluzówkowy", "podsurowicówkowy", "inny" };
			public static readonly string[] MIESNIAK_LOK = { "dno", "ściana przednia", "ściana tylna", "cieśń, ściana tylna", "cieśń, ściana przednia", "ściana lewa", "ściana prawa" };
		}

		public class Ciaza10
		{
			public static readonly string[] POLOZENIE = { "widoczny w jamie macicy", "niewidoczny w jamie macicy" };
			public static readonly string[] KSZTALT = { "okrągły", "owalny", "nieregularny" };
		}
	}
}
