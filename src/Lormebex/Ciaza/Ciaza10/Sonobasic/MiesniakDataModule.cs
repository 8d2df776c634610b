/*
 * Moves the lesion control's state into a keyed value store and back, and renders the stored
 * values as one report line plus an optional comment line. Initialize sets the default for each
 * key. GetData copies from a Miesniak control into the store, SetData copies the stored values
 * back into one, and FillRender reads only the store. Each key is written in Initialize and
 * GetData and read back under the same string in SetData and FillRender.
 */
using Lormebex.Printing;
using System.Windows.Forms;

namespace Lormebex.Ciaza.Ciaza10
{
	/// <summary>
	/// Summary description for MiesniakDataModule.
	/// </summary>
	public class MiesniakDataModule : AbstractDataModule
	{
		public static readonly string MIESNIAK_KEY		= "miesniak";
		public static readonly string INNY_KEY			= "inny";
		public static readonly string WYMIARY_KEY		= "wymiary";
		public static readonly string SREDNICA_KEY		= "srednica";
		public static readonly string WYMIARY_X_KEY		= "wymx";
		public static readonly string WYMIARY_Y_KEY		= "wymy";
		public static readonly string WYMIARY_Z_KEY		= "wymz";
		public static readonly string DEGENERACJE_KEY	= "degen";
		public static readonly string KOMENTARZ_KEY		= "koment";
		public static readonly string LOKALIZACJA_KEY	= "lok";
		public static readonly string UNACZ_OB_KEY		= "unacz_ob";
		public static readonly string UNACZ_KEY			= "unacz";

		public MiesniakDataModule()
		{
			name = "Miesniak10SB";
		}

		public override void Initialize()
		{
			base.Initialize ();
			// The defaults mean an untouched record renders as the first position option,
			// "średnica 0 mm", and no location. The sizes are stored as 0d so that GetDouble finds
			// doubles.
			this[MIESNIAK_KEY] = 1;
			this[INNY_KEY] = "";
			this[WYMIARY_KEY] = 1;
			this[SREDNICA_KEY] = 0d;
			this[WYMIARY_X_KEY] = 0d;
			this[WYMIARY_Y_KEY] = 0d;
			this[WYMIARY_Z_KEY] = 0d;
			this[DEGENERACJE_KEY] = false;
			this[KOMENTARZ_KEY] = "";
			this[LOKALIZACJA_KEY] = 0;
			this[UNACZ_OB_KEY] = false;
			this[UNACZ_KEY] = 1;
		}

		public override void GetData(Control control)
		{
			// Any control that is not a Miesniak is ignored, and the stored values stay as they
			// were.
			if( control is Miesniak )
			{
				Miesniak Miesniak = (Miesniak)control;
				// Radios are grouped by parent container. For that reason the position choice is
				// read from the control itself, and the size and vascularization choices are read
				// from their own panels.
				this[MIESNIAK_KEY] = GetRadioData(Miesniak);
				this[INNY_KEY] = Miesniak.Inny.Text;
				this[WYMIARY_KEY] = GetRadioData(Miesniak.WymiaryPanel);
				this[SREDNICA_KEY] = Miesniak.Srednica.DoubleValue;
				this[WYMIARY_X_KEY] = Miesniak.WymiaryX.DoubleValue;
				this[WYMIARY_Y_KEY] = Miesniak.WymiaryY.DoubleValue;
				this[WYMIARY_Z_KEY] = Miesniak.WymiaryZ.DoubleValue;
				this[DEGENERACJE_KEY] = Miesniak.Degeneracja.Checked;
				this[KOMENTARZ_KEY] = Miesniak.Komentarz.Text;
				// The seven location check boxes are packed into a single int. FillRender later
				// expands it with GetCombination.
				this[LOKALIZACJA_KEY] = GetCheckBoxData(Miesniak.LokalizacjaPanel);
				this[UNACZ_OB_KEY] = Miesniak.UnaczynienieCheck.Checked;
				this[UNACZ_KEY] = GetRadioData(Miesniak.UnaczynieniePanel);
			}
		}
        
		public override void SetData(Control control)
		{
			if( control is Miesniak )
			{
				Miesniak Miesniak = (Miesniak)control;
				this.SetRadioData( GetInt(MIESNIAK_KEY), Miesniak );
				Miesniak.Inny.Text	= GetString( INNY_KEY );
				this.SetRadioData( GetInt(WYMIARY_KEY), Miesniak.WymiaryPanel );
				// Sizes are written using INV, the same format FillRender prints with.
				Miesniak.Srednica.Text = GetDouble(SREDNICA_KEY).ToString(INV);
				Miesniak.WymiaryX.Text = GetDouble(WYMIARY_X_KEY).ToString(INV);
				Miesniak.WymiaryY.Text = GetDouble(WYMIARY_Y_KEY).ToString(INV);
				Miesniak.WymiaryZ.Text = GetDouble(WYMIARY_Z_KEY).ToString(INV);
				Miesniak.Degeneracja.Checked = GetBool( DEGENERACJE_KEY );
				Miesniak.Komentarz.Text = GetString( KOMENTARZ_KEY );
				SetCheckBoxData( LOKALIZACJA_KEY, Miesniak.LokalizacjaPanel );
				Miesniak.UnaczynienieCheck.Checked = GetBool( UNACZ_OB_KEY);
				SetRadioData( UNACZ_KEY, Miesniak.UnaczynieniePanel );
			}
		}

		public override Render FillRender( Render render )
		{
			// Index 4 means the free-text option, so the text from INNY_KEY is printed. Any other
			// index is looked up in Strings, for example 2 gives Strings.GetString(2,
			// Strings.Ginekologia.MIESNIAK).
			int idx = GetInt( MIESNIAK_KEY );
			if( idx != 4 ) 
				render.Write( Strings.GetString(idx, Strings.Ginekologia.MIESNIAK) );
			else
				render.Write(GetString(INNY_KEY));
			render.Write(", ");
			// A value of 1 selects the diameter. Any other value prints all three dimensions: X=4,
			// Y=3, Z=2 gives "wymiary 4 mm x 3 mm x 2 mm". The non-breaking spaces keep each size
			// from wrapping across lines.
			if (GetInt(WYMIARY_KEY) == 1) 
			{
				render.Write("średnica ");
				render.Write(GetDouble(SREDNICA_KEY).ToString(INV) + "\u00A0mm");
			}
			else
			{
				render.Write("wymiary ");
				render.Write(GetDouble(WYMIARY_X_KEY).ToString(INV) + "\u00A0mm\u00A0x\u00A0");
				render.Write(GetDouble(WYMIARY_Y_KEY).ToString(INV) + "\u00A0mm\u00A0x\u00A0");
				render.Write(GetDouble(WYMIARY_Z_KEY).ToString(INV) + "\u00A0mm");
			}
			if (GetBool(DEGENERACJE_KEY)) 
			{
				render.Write(", z cechami degeneracji");
			}
            // The location part is omitted when the stored combination is empty.
            if (!EmptyVal(LOKALIZACJA_KEY))
			{
				render.Write(", lokalizacja: " + 
					Strings.GetCombination(GetInt(LOKALIZACJA_KEY),Strings.Ginekologia.MIESNIAK_LOK));
			}
			// This part is written only when the vascularization box was ticked. A stored value
			// other than 1 or 2 leaves only the label ", unaczynienie: ".
			if (GetBool(UNACZ_OB_KEY))
			{
				int unaczynienie = GetInt(UNACZ_KEY);
				render.Write(", unaczynienie: ");
				if (unaczynienie == 1)
				{
					render.Write("pojedyncze duże pnie naczyniowe");
				}
				if (unaczynienie == 2)
				{
					render.Write("liczne rozsiane naczynia");
				}
			}

			// The findings line always ends here, and the comment gets its own line only when it
			// is non-empty.
			render.NewLine();
			string komentarz = GetString( KOMENTARZ_KEY );
			if( !Empty(komentarz) )
			{
				render.Write(komentarz);
				render.NewLine();
			}

			return render;
		}
	}
}
