/*
 * Starts the message loop on the main form only when Detective.Connan returns true.
 */
using System;
using System.Windows.Forms;

namespace ANGF
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			Form form = new Form { Text = "ANGF" };
			if (Detective.Connan(form)) { Application.Run(form); }
		}
	}
}
