/*
 * Stores the cervix findings of one record under string keys, copies them to and from a Szyjka
 * control, and renders them as report text. GetData and SetData act only when given a Szyjka.
 * FillRender prints the dimensions, then any canal changes in underline, then the internal os
 * size, each part only when its flag is set.
 */
using Lormebex.Printing;
using System.Windows.Forms;

namespace Lormebex.Ciaza.Ciaza10
{
	public class SzyjkaDataModule : Lormebex.AbstractDataModule
	{
		public static readonly string ZMIANA_SZYJKI_OB_KEY = "zmiana_szyjki_ob";
		public static readonly string WYMIARY_OB_KEY = "wymiary_ob";
		public static readonly string WYM_X_KEY = "wymx";
		public static readonly string WYM_Y_KEY = "wymy";
		public static readonly string KANAL_KEY = "kanal";
		public static readonly string KANALWIEL_KEY = "kanalwiel";
		public static readonly string ZMIANYKOMMENT_KEY = "zmianykom";

		public SzyjkaDataModule()
		{
			name = "Szyjka10SB";
		}

		public override void Initialize()
		{
			base.Initialize();
			this[ZMIANA_SZYJKI_OB_KEY] = false;
			this[WYMIARY_OB_KEY] = false;
			this[WYM_X_KEY] = 0.0;
			this[WYM_Y_KEY] = 0.0;
			this[KANAL_KEY] = false;
			// The internal os size is kept as text, not a double, so it is printed exactly as
			// entered.
			this[KANALWIEL_KEY] = "0";
			this[ZMIANYKOMMENT_KEY] = "";
		}

		public override void GetData(Control control)
		{
			if (control is Szyjka)
			{
				Szyjka szyjka = (Szyjka)control;
				this[ZMIANA_SZYJKI_OB_KEY] = szyjka.ZmianaCheck.Checked;
				this[WYMIARY_OB_KEY] = szyjka.WymiaryCheck.Checked;
				this[WYM_X_KEY] = szyjka.WymX.DoubleValue;
				this[WYM_Y_KEY] = szyjka.WymY.DoubleValue;
				this[KANAL_KEY] = szyjka.kanalWewnCheck.Checked;
				this[KANALWIEL_KEY] = szyjka.wielkoscKanalWewn.Text;
				this[ZMIANYKOMMENT_KEY] = szyjka.zmianaKanal.Text;
			}
		}

		public override void SetData(Control control)
		{
			if (control is Szyjka)
			{
				Szyjka szyjka = (Szyjka)control;
				szyjka.ZmianaCheck.Checked = GetBool(ZMIANA_SZYJKI_OB_KEY);
				szyjka.WymiaryCheck.Checked = GetBool(WYMIARY_OB_KEY);
				SetNumeric(WYM_X_KEY, szyjka.WymX);
				SetNumeric(WYM_Y_KEY, szyjka.WymY);
				szyjka.kanalWewnCheck.Checked = GetBool(KANAL_KEY);
				szyjka.wielkoscKanalWewn.Text = GetString(KANALWIEL_KEY);
				szyjka.zmianaKanal.Text = GetString(ZMIANYKOMMENT_KEY);
			}
		}

		public override Render FillRender(Render render)
		{
			if (GetBool(WYMIARY_OB_KEY))
			{
				render.Write("Wymiary: ");
				// Non-breaking spaces keep "X mm x Y mm" from wrapping between a number and its
				// unit.
				render.Write(GetDouble(WYM_X_KEY).ToString(INV) + "\u00A0mm\u00A0x\u00A0");
				render.Write(GetDouble(WYM_Y_KEY).ToString(INV) + "\u00A0mm");
				render.NewLine();
			}
			// This NewLine runs even when the dimensions are off, so the section always starts
			// with a line break; with dimensions on, it leaves a blank line.
			render.NewLine();
			if (GetBool(ZMIANA_SZYJKI_OB_KEY))
			{
				// Only the canal-change text is underlined; the font is reset before the os line.
				render.Font(Render.DefaultUnderlineFont);
				render.Write("Zmiany w kanale szyjki macicy");
				if (!EmptyVal(ZMIANYKOMMENT_KEY))
				{
					render.Write(": " + GetString(ZMIANYKOMMENT_KEY) + ". ");
				}
				else
				{
					render.Write(". ");
				}
				render.Font(Render.DefaultFont);
			}
			if (GetBool(KANAL_KEY) && !EmptyVal(KANALWIEL_KEY))
			{
				render.Write("Ujście wewnętrzne: " + GetString(KANALWIEL_KEY) + " mm.");
			}
			render.NewLine();
			return render;
		}
	}
}
