/*
 * Contracts for a module's control: it supplies tab pages with their names, and it accepts a data
 * module.
 */
using System.Windows.Forms;

namespace Lormebex
{
	public interface IAbstractControl
	{
		Control[] GetPages();

		string[] GetNames();
	}

	public interface IDataControl
	{
		void ConnectData(AbstractDataModule data);
	}
}
