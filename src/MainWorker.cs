using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ZalleDor
{
	/// <summary>
	/// the section labels of the main window and the log of contacts
	/// </summary>
	internal class MainWorker
	{
		public static string[] lblSecAbbr = new string[0];
		public static Label[] lblSecCtl = new Label[0];
		public static int SectionCounter = 0;
		// one contact a line: band,mode,exchange,county; a field holding a comma or a quote is in quotes, its quotes doubled
		private const string LogFile = "log.txt";

		/// <summary>
		/// reads sections.txt beside the program and puts one label a section on the parent, in the remaining colour
		/// </summary>
		public static void LoadSections(Control parent)
		{
			// One section a line; a missing file throws out of the form's constructor.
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

		/// <summary>
		/// appends a contact to the log in the working folder
		/// </summary>
		public static void AppendLog(string band, string mode, string exchange, string county)
		{
			// The relative name resolves against the current working folder, not the program's;
			// AppendAllText creates the file on first use.
			File.AppendAllText(LogFile, band + "," + mode + "," + LogField(exchange) + "," + LogField(county) + Environment.NewLine);
		}

		private static string LogField(string value)
		{
			// ITALY, SICILY is written as "ITALY, SICILY", and A"B as "A""B".
			return value.Contains(",") || value.Contains("\"") ? "\"" + value.Replace("\"", "\"\"") + "\"" : value;
		}

		/// <summary>
		/// clears the multiplier lists and rebuilds them from the contacts in the log, where there is one
		/// </summary>
		public static void ReadLog()
		{
			// Cleared before the check, so with no log the lists start empty.
			OtherMultiplierLists.ClearMultiplierLists();
			if (!File.Exists(LogFile)) { return; }
			foreach (string line in File.ReadAllLines(LogFile))
			{
				// fields part at commas outside quotes; a field the line lacks reads as empty
				string[] fields = { "", "", "", "" };
				// The added comma ends the last field too; 40,CW,"ITALY, SICILY",MER gives 40, CW,
				// ITALY, SICILY and MER, and fields past the fourth are dropped.
				MatchCollection matches = Regex.Matches(line + ",", "(?:\"((?:[^\"]|\"\")*)\"|([^,]*)),");
				for (int i = 0; i < matches.Count && i < fields.Length; i++)
				{
					fields[i] = matches[i].Groups[1].Success ? matches[i].Groups[1].Value.Replace("\"\"", "\"") : matches[i].Groups[2].Value;
				}
				// The log holds the mode as selected, so it is classed here as when logging.
				string mode = RigInterface.PH_CWorDig(fields[1]);
				OtherMultiplierLists.AddToList(fields[0], mode, fields[2]);
				OtherMultiplierLists.AddToListCounty(fields[0], mode, fields[3]);
			}
		}
	}
}
