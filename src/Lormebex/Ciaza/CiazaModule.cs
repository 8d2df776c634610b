/*
 * Pairs an editing control with the data module for one kind of examination. Subclasses implement
 * GetData and SetData to move values between the two, and Dispose releases the control.
 */
using System.Windows.Forms;

namespace Lormebex.Ciaza
{
	public abstract class CiazaModule
	{
		protected Control control;

		protected AbstractDataModule data;

		public Control Control
		{
			get { return control; }
			set { control = value; }
		}

		public AbstractDataModule Data
		{
			get { return data; }
			set { data = value; }
		}

		/// <summary>
		/// Dane pacjentki od programu głównego; moduł podstawowy ich nie przechowuje
		/// </summary>
		public virtual void SetProperty(string propName, object val)
		{
		}

		public abstract void GetData();

		public abstract void SetData();

		public virtual void Dispose(bool disposing)
		{
			if(disposing && control != null)
			{
				control.Dispose();
				// Clearing the reference makes a second Dispose call do nothing.
				control = null;
			}
		}
	}
}
