using System;
using System.Windows.Forms;

namespace ZalleDor
{
	internal class Program
	{
		/// <summary>
		/// starts the main window
		/// </summary>
		[STAThread]
		public static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new MainForm());
		}
	}
}
