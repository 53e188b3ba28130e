using System;
using System.Windows.Forms;

namespace CalnoVan
{
	static class Program
	{
		/// <summary>
		/// The program is its Settings window: it runs until OK or Cancel closes it.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new Settings());
		}
	}
}
