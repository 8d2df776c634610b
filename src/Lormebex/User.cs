using System;

namespace Lormebex
{
	// Stand-in for the program's sign-in: the current user is the operating-system account
	// that runs the program, and Podpis, printed under "Badanie wykonał", is its name.
	public class User
	{
		public static readonly User Current = new User(Environment.UserName);

		private string podpis;

		public User(string podpis)
		{
			this.podpis = podpis;
		}

		public string Podpis
		{
			get { return podpis; }
		}
	}
}
