/*
 * Holds a form's values in a string-keyed table and moves them between that table and Windows
 * Forms controls. Subclasses decide in GetData and SetData what each control reads or writes, and
 * in FillRender what gets printed; the array overloads just call them for each control in turn.
 * The typed getters convert stored objects with the invariant culture and turn a missing entry
 * into 0 or false. The radio and check box helpers sort a container's children by TabIndex and map
 * them to a 1-based choice number or a bit mask.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Lormebex.Common;
using Lormebex.Printing;

namespace Lormebex
{
	public abstract class AbstractDataModule
	{
		public static readonly CultureInfo INV = CultureInfo.InvariantCulture;

		protected string name;

		private Hashtable values = new Hashtable();

		public object this[string key]
		{
			get { return values[key]; }
			set { values[key] = value; }
		}

		public virtual void Initialize()
		{
			values.Clear();
		}

		public abstract void GetData(Control control);

		public abstract void SetData(Control control);

		public abstract Render FillRender(Render render);

		public void GetData(Control[] controls)
		{
			foreach(Control control in controls)
				GetData(control);
		}

		public void SetData(Control[] controls)
		{
			foreach(Control control in controls)
				SetData(control);
		}

		#region Odczyt wartości

		public int GetInt(string key)
		{
			// A missing key yields 0 instead of failing; a stored value is converted with the
			// invariant culture.
			return Convert.ToInt32(this[key] ?? 0, INV);
		}

		public bool GetBool(string key)
		{
			return Convert.ToBoolean(this[key] ?? false, INV);
		}

		public double GetDouble(string key)
		{
			return Convert.ToDouble(this[key] ?? 0.0, INV);
		}

		public string GetString(string key)
		{
			return Convert.ToString(this[key], INV);
		}

		public DataList GetDataList(string key)
		{
			return (DataList)this[key];
		}

		public bool Empty(string text)
		{
			return text == null || text.Trim().Length == 0;
		}

		public bool EmptyVal(string key)
		{
			// Null, false, any value that parses as the number zero, and blank text all count as
			// empty; for example "0.0" gives true and "abc" gives false.
			object val = this[key];
			if(val == null)
				return true;
			if(val is bool)
				return !(bool)val;
			string text = Convert.ToString(val, INV);
			double number;
			if(double.TryParse(text, NumberStyles.Float, INV, out number))
				return number == 0;
			return Empty(text);
		}

		#endregion

		#region Kontrolki

		private static List<T> Children<T>(Control parent) where T : Control
		{
			// Sorting by TabIndex rather than by insertion order fixes which child is choice 1 or
			// bit 0.
			return parent.Controls.OfType<T>().OrderBy(c => c.TabIndex).ToList();
		}

		public int GetRadioData(Control parent)
		{
			List<RadioButton> radios = Children<RadioButton>(parent);
			// Returns the 1-based position of the first checked button, or 0 when none is checked.
			for(int i = 0; i < radios.Count; i++)
			{
				if(radios[i].Checked)
					return i + 1;
			}
			return 0;
		}

		public void SetRadioData(int value, Control parent)
		{
			List<RadioButton> radios = Children<RadioButton>(parent);
			// A value of 0, or one above the button count, leaves every button unchecked.
			for(int i = 0; i < radios.Count; i++)
				radios[i].Checked = i + 1 == value;
		}

		public void SetRadioData(string key, Control parent)
		{
			SetRadioData(GetInt(key), parent);
		}

		public int GetCheckBoxData(Control parent)
		{
			List<CheckBox> boxes = Children<CheckBox>(parent);
			int bits = 0;
			for(int i = 0; i < boxes.Count; i++)
			{
				// Bit i stands for box i in TabIndex order; for example, checking the first and
				// third boxes gives 1 | 4 = 5.
				if(boxes[i].Checked)
					bits |= 1 << i;
			}
			return bits;
		}

		public void SetCheckBoxData(string key, Control parent)
		{
			int bits = GetInt(key);
			List<CheckBox> boxes = Children<CheckBox>(parent);
			for(int i = 0; i < boxes.Count; i++)
				boxes[i].Checked = (bits & (1 << i)) != 0;
		}

		public int GetCheckBoxPanelData(Panel panel)
		{
			return GetCheckBoxData(panel);
		}

		public void SetCheckBoxDataPanel(string key, Panel panel)
		{
			SetCheckBoxData(key, panel);
		}

		public void SetNumeric(string key, NumericTextBox box)
		{
			box.Text = GetDouble(key).ToString(INV);
		}

		public void GetChildData(string key, Control child, ItemSelector sel)
		{
			DataList list = GetDataList(key);
			// CurrentItem is 1-based like the DataList indexer, so a missing list or an
			// out-of-range selection leaves the child untouched.
			if(list != null && sel.CurrentItem > 0 && sel.CurrentItem <= list.Count)
				list[sel.CurrentItem].GetData(child);
		}

		public void SetChildData(string key, Control child, ItemSelector sel)
		{
			sel.Connect(child, sel.ChildDataType, this, GetDataList(key));
		}

		#endregion
	}
}
