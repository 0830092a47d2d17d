/*
 * Drives the main window as a user would and calls the multiplier lists directly, checking what is
 * listed, coloured and counted per band and mode. xUnit makes a fresh instance for every test. Its
 * constructor moves the working directory into a new temporary folder, so log.txt starts absent,
 * and resets the shared static state; Dispose removes the folder. The assertions expect
 * counties.txt beside the test program to hold ten counties, including BEL, CAR, CHE, COO, GRA,
 * HIL, MER, ROC, STR and SUL. They expect sections.txt to hold NH, VT and ME.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ZalleDor;

// the multiplier lists and the section labels are static
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZalleDor.Tests
{
	public class MultiplierTests : IDisposable
	{
		private MainForm form;
		// each test logs into a working folder of its own
		private string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName;

		public MultiplierTests()
		{
			// MainWorker reads and appends log.txt by a relative path, so the log lands in this
			// folder.
			Environment.CurrentDirectory = folder;
			OtherMultiplierLists.ClearMultiplierLists();
			// A test changes these through the combo boxes, and they are static.
			Variables.currentBand = "20";
			Variables.currentMode = "USB";
		}

		public void Dispose()
		{
			if (form != null) { form.Dispose(); }
			// Moves out of the folder first, since Windows will not delete the process's current
			// directory.
			Environment.CurrentDirectory = Path.GetTempPath();
			Directory.Delete(folder, true);
		}

		private MainForm OpenForm()
		{
			form = new MainForm();
			// Showing the form lets PerformClick work, as a button that cannot be selected ignores
			// it.
			form.Show();
			return form;
		}

		// types the contact and presses Log, as the user does
		private static void Log(MainForm f, string exchange, string county)
		{
			f.txtExchange.Text = exchange;
			f.txtCounty.Text = county;
			f.btnLog.PerformClick();
		}

		private static bool Worked(string section)
		{
			// The section must be in sections.txt; otherwise IndexOf gives -1 and the array index
			// throws.
			return MainWorker.lblSecCtl[Array.IndexOf(MainWorker.lblSecAbbr, section)].ForeColor == Variables.MultiplierColorWorked;
		}

		private static string[] Items(ListBox l)
		{
			return l.Items.Cast<object>().Select(o => o.ToString()).ToArray();
		}

		[Fact]
		public void LoggedExchangeListsDxOnceAndColoursSection()
		{
			MainForm f = OpenForm();
			// NH is a section and the empty exchange logs nothing, so only ITALY reaches the DX
			// list, once despite two logs.
			Log(f, "NH", "");
			Log(f, "ITALY", "");
			Log(f, "ITALY", "");
			Log(f, "DX", "");
			Log(f, "", "");

			Assert.Equal(new[] { "ITALY" }, Items(f.lstDX));
			Assert.True(Worked("NH"));
			Assert.False(Worked("VT"));
		}

		[Fact]
		public void LoggedCountyJoinsWorkedLeavesRemainingAndCountsPerBandAndMode()
		{
			MainForm f = OpenForm();
			Log(f, "", "BEL");
			Log(f, "", "BEL");

			Assert.Equal(new[] { "BEL" }, Items(f.lstCountiesWorked));
			// Ten counties less the worked BEL leave nine.
			Assert.Equal(9, f.lstCountiesRemain.Items.Count);
			Assert.DoesNotContain("BEL", Items(f.lstCountiesRemain));
			Assert.Equal("Multipliers: 1", f.lblTotal.Text);

			// Setting the item fires the handler, which moves Variables.currentMode to CW, a new
			// class, so BEL counts again: 1 + 1 = 2.
			f.cboMode.SelectedItem = "CW";
			Log(f, "", "BEL");
			Assert.Equal("Multipliers: 2", f.lblTotal.Text);
		}

		[Fact]
		public void ChangingBandOrModeShowsWhatWasWorkedThere()
		{
			MainForm f = OpenForm();
			Log(f, "NH", "BEL");
			Log(f, "ITALY", "CAR");

			// DX and sections are kept per mode only, counties per band and mode
			f.cboBand.SelectedItem = "40";
			Assert.Equal(new[] { "ITALY" }, Items(f.lstDX));
			Assert.Empty(f.lstCountiesWorked.Items);
			Assert.Equal(10, f.lstCountiesRemain.Items.Count);
			Assert.True(Worked("NH"));

			f.cboMode.SelectedItem = "CW";
			Assert.Empty(f.lstDX.Items);
			Assert.False(Worked("NH"));

			f.cboBand.SelectedItem = "20";
			// LSB classes as PH like the USB used for logging, so band 20 shows those contacts
			// again.
			f.cboMode.SelectedItem = "LSB";
			Assert.Equal(new[] { "ITALY" }, Items(f.lstDX));
			Assert.Equal(new[] { "BEL", "CAR" }, Items(f.lstCountiesWorked));
			Assert.Equal(8, f.lstCountiesRemain.Items.Count);
			Assert.True(Worked("NH"));
		}

		[Fact]
		public void NewStartRebuildsTheListsFromTheLog()
		{
			MainForm f = OpenForm();
			f.cboBand.SelectedItem = "40";
			f.cboMode.SelectedItem = "CW";
			Log(f, "VT", "STR");
			// The comma makes AppendLog quote this field, and ReadLog must bring it back whole.
			Log(f, "ITALY, SICILY", "MER");
			f.cboBand.SelectedItem = "20";
			f.cboMode.SelectedItem = "USB";
			Log(f, "NH", "BEL");
			Log(f, "ITALY", "CAR");
			f.Dispose();
			// a line cut short, as by a hand edit
			File.AppendAllText("log.txt", "40,CW,ME" + Environment.NewLine);

			// as a new run of the program: nothing kept but the log
			OtherMultiplierLists.ClearMultiplierLists();
			f = OpenForm();
			Assert.Equal(new[] { "ITALY" }, Items(f.lstDX));
			Assert.Equal(new[] { "BEL", "CAR" }, Items(f.lstCountiesWorked));
			Assert.Equal(8, f.lstCountiesRemain.Items.Count);
			Assert.True(Worked("NH"));
			// VT was logged only on CW, so it stays uncoloured on USB.
			Assert.False(Worked("VT"));
			// Counties BEL and CAR on 20 PH plus STR and MER on 40 CW make 4; the cut line has no
			// county.
			Assert.Equal("Multipliers: 4", f.lblTotal.Text);

			// The band change refreshes once for 40 PH before the mode change refreshes for 40 CW.
			f.cboBand.SelectedItem = "40";
			f.cboMode.SelectedItem = "CW";
			Assert.Equal(new[] { "ITALY, SICILY" }, Items(f.lstDX));
			Assert.Equal(new[] { "STR", "MER" }, Items(f.lstCountiesWorked));
			Assert.True(Worked("VT"));
			// ME comes only from the appended three-field line, whose missing county reads as
			// empty.
			Assert.True(Worked("ME"));
		}

		[Fact]
		public void ModeClasses()
		{
			Assert.Equal("CW", RigInterface.PH_CWorDig("CW"));
			Assert.Equal("PH", RigInterface.PH_CWorDig("LSB"));
			Assert.Equal("DIG", RigInterface.PH_CWorDig("FT8"));
		}

		[Fact]
		public void ListsKeepDxAndSectionsPerModeAndCountiesPerBandAndMode()
		{
			OtherMultiplierLists.AddToList("40", "CW", "ITALY");
			OtherMultiplierLists.AddToList("20", "CW", "ITALY");
			OtherMultiplierLists.AddToList("40", "DIG", "NH");
			OtherMultiplierLists.AddToListCounty("40", "CW", "BEL");
			OtherMultiplierLists.AddToListCounty("20", "CW", "BEL");
			OtherMultiplierLists.AddToListCounty("20", "CW", "BEL");

			// The test expects the DX from both bands in this one list and none in
			// OtherMultipliersDX40CW.
			Assert.Equal(new[] { "ITALY" }, OtherMultiplierLists.OtherMultipliersDX160CW);
			Assert.Empty(OtherMultiplierLists.OtherMultipliersDX40CW);
			Assert.Equal(new[] { "NH" }, OtherMultiplierLists.OtherMultipliersSections160DIG);
			Assert.Equal(new[] { "BEL" }, OtherMultiplierLists.OtherMultipliersCounties40CW);
			Assert.Equal(new[] { "BEL" }, OtherMultiplierLists.OtherMultipliersCounties20CW);
			// only counties count in the total
			Assert.Equal(2, OtherMultiplierLists.TotalMultipliers());
		}

		[Fact]
		public void DxAndEmptyValuesAreIgnored()
		{
			ListBox l = new ListBox();
			OtherMultiplierLists.AddToList("20", "PH", "DX");
			OtherMultiplierLists.AddToList("20", "PH", "");
			OtherMultiplierLists.AddToListCounty("20", "PH", "");
			OtherMultiplierLists.AddSingleToList("20", "PH", "DX", null, l);
			OtherMultiplierLists.AddSingleToListCounties("20", "PH", "", null, l);

			Assert.Empty(OtherMultiplierLists.OtherMultipliersDX160PH);
			Assert.Empty(OtherMultiplierLists.OtherMultipliersSections160PH);
			Assert.Empty(l.Items);
			Assert.Equal(0, OtherMultiplierLists.TotalMultipliers());
		}

		[Fact]
		public void CountiesRemainingAreThoseNotWorked()
		{
			ListBox worked = new ListBox(), remain = new ListBox();
			worked.Items.AddRange(new object[] { "CAR", " SUL ", "XYZ" });
			remain.Items.Add("OLD");
			OtherMultiplierLists.RefreshCountyRemainingListboxOnLoad(null, worked, remain);

			// The test expects OLD to go, the padded " SUL " to match SUL, XYZ to remove nothing,
			// and the rest to keep file order.
			Assert.Equal(new[] { "BEL", "CHE", "COO", "GRA", "HIL", "MER", "ROC", "STR" }, Items(remain));
		}
	}
}
