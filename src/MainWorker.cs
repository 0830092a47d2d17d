using System;
using System.IO;
using System.Windows.Forms;

namespace ZalleDor
{
	/// <summary>
	/// the section labels of the main window
	/// </summary>
	internal class MainWorker
	{
		public static string[] lblSecAbbr = new string[0];
		public static Label[] lblSecCtl = new Label[0];
		public static int SectionCounter = 0;

		/// <summary>
		/// reads sections.txt beside the program and puts one label a section on the parent, in the remaining colour
		/// </summary>
		public static void LoadSections(Control parent)
		{
			lblSecAbbr = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sections.txt"));
			SectionCounter = lblSecAbbr.Length;
			lblSecCtl = new Label[SectionCounter];
			for (int i = 0; i < SectionCounter; i++)
			{
				lblSecCtl[i] = new Label();
				lblSecCtl[i].Text = lblSecAbbr[i];
				lblSecCtl[i].AutoSize = true;
				lblSecCtl[i].ForeColor = Variables.MultiplierColorRemaining;
				parent.Controls.Add(lblSecCtl[i]);
			}
		}
	}
}
