/*
 * Entry point: runs MainForm on an STA thread until the form closes.
 */
using System;
using System.Windows.Forms;

namespace Lormebex
{
	public class Program
	{
		[STAThread]
		public static void Main()
		{
			Application.Run(new MainForm());
		}
	}
}
