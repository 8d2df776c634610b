/*
 * A text box that checks its text as a number on every change and whenever one of its properties
 * is set. It paints InvalidValueColor when the text does not parse and DefaultBgColor when it
 * parses or is blank. DoubleValue and IntValue return the parsed number, or 0.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Lormebex.Common
{
	public class NumericTextBox : TextBox
	{
		private bool allowFloat;

		private Color defaultBgColor = SystemColors.Window;

		private Color invalidValueColor = Color.Tomato;

		public bool AllowFloat
		{
			get { return allowFloat; }
			set { allowFloat = value; Sprawdz(); }
		}

		public Color DefaultBgColor
		{
			get { return defaultBgColor; }
			set { defaultBgColor = value; Sprawdz(); }
		}

		public Color InvalidValueColor
		{
			get { return invalidValueColor; }
			set { invalidValueColor = value; Sprawdz(); }
		}

		public double DoubleValue
		{
			get
			{
				double value;
				return Parse(out value) ? value : 0.0;
			}
		}

		public int IntValue
		{
			// The cast truncates toward zero, so 2.9 gives 2.
			get { return (int)DoubleValue; }
		}

		private bool Parse(out double value)
		{
			// A comma works as a decimal separator: "3,5" becomes "3.5", which parses to 3.5 when
			// floats are allowed but fails integer parsing.
			string text = Text.Trim().Replace(',', '.');
			if(allowFloat)
				return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out value);
			int number;
			bool ok = int.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out number);
			value = number;
			return ok;
		}

		private void Sprawdz()
		{
			double value;
			// Blank text gets the normal colour, but DoubleValue still reads it as 0.
			BackColor = Text.Trim().Length == 0 || Parse(out value) ? defaultBgColor : invalidValueColor;
		}

		protected override void OnTextChanged(EventArgs e)
		{
			Sprawdz();
			base.OnTextChanged(e);
		}
	}
}
