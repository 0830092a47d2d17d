/*
 * Builds the logging window in code and keeps it in step with the band and mode stored in
 * Variables. On start it creates the section labels, rebuilds the multiplier lists from the log,
 * then shows what was worked on the current band and mode. Each Log press appends the contact to
 * the log file before adding it to the lists and the display. Each band or mode change stores the
 * new value in Variables and redraws everything for it. The lists get the mode class from
 * RigInterface.PH_CWorDig, while the log keeps the radio mode itself.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZalleDor
{
	/// <summary>
	/// the main window: band and mode, the contact's exchange and county, the multipliers worked
	/// </summary>
	internal class MainForm : Form
	{
		internal ComboBox cboBand = new ComboBox();
		internal ComboBox cboMode = new ComboBox();
		internal TextBox txtExchange = new TextBox();
		internal TextBox txtCounty = new TextBox();
		internal Button btnLog = new Button();
		internal ListBox lstDX = new ListBox();
		internal ListBox lstCountiesWorked = new ListBox();
		internal ListBox lstCountiesRemain = new ListBox();
		internal Label lblTotal = new Label();
		/// <summary>
		/// Receives one label a section from MainWorker.LoadSections; the flow layout places them
		/// in rows, so they need no positions of their own.
		/// </summary>
		internal FlowLayoutPanel pnlSections = new FlowLayoutPanel();

		public MainForm()
		{
			Text = "ZalleDor";
			ClientSize = new Size(760, 430);
			AddControl("Band", cboBand, 12, 12, 80);
			AddControl("Mode", cboMode, 190, 12, 80);
			AddControl("Exchange", txtExchange, 12, 46, 100);
			AddControl("County", txtCounty, 190, 46, 80);
			AddControl("DX worked", lstDX, 12, 100, 160);
			AddControl("Counties worked", lstCountiesWorked, 190, 100, 160);
			AddControl("Counties remaining", lstCountiesRemain, 368, 100, 160);
			AddControl("Sections", pnlSections, 12, 280, 736);
			lstDX.Height = lstCountiesWorked.Height = lstCountiesRemain.Height = 150;
			pnlSections.Height = 130;
			lblTotal.Location = new Point(546, 100);
			lblTotal.AutoSize = true;
			Controls.Add(lblTotal);
			// DropDownList lets the user pick only these items, so cboBand.Text and cboMode.Text,
			// read by the handlers below, are always one of them.
			cboBand.DropDownStyle = cboMode.DropDownStyle = ComboBoxStyle.DropDownList;
			cboBand.Items.AddRange(new object[] { "160", "80", "40", "20", "15", "10", "6", "2", "1.25", "70" });
			cboMode.Items.AddRange(new object[] { "USB", "LSB", "AM", "FM", "CW", "RTTY", "FT8" });
			// Exchange and county are typed in capitals, so one section or county typed in either
			// case reaches the lists with one spelling.
			txtExchange.CharacterCasing = txtCounty.CharacterCasing = CharacterCasing.Upper;
			btnLog.Text = "Log";
			btnLog.Location = new Point(368, 44);
			Controls.Add(btnLog);
			// Enter in either text box presses Log.
			AcceptButton = btnLog;
			// The section labels are made here, before the log is read and before the first
			// refresh below.
			MainWorker.LoadSections(pnlSections);
			MainWorker.ReadLog();

			// Set before the handlers are attached, so these two lines run no handler; the single
			// explicit refresh after them does the work for both.
			cboBand.SelectedItem = Variables.currentBand;
			cboMode.SelectedItem = Variables.currentMode;
			RefreshForBandAndMode();
			cboBand.SelectedIndexChanged += cboBand_SelectedIndexChanged;
			cboMode.SelectedIndexChanged += cboMode_SelectedIndexChanged;
			btnLog.Click += btnLog_Click;
		}

		// a control with its caption above or to the left
		private void AddControl(string caption, Control c, int x, int y, int width)
		{
			Label lblCaption = new Label();
			lblCaption.Text = caption;
			lblCaption.AutoSize = true;
			bool above = c is ListBox || c is FlowLayoutPanel;
			// For cboBand at x 12, y 12 the caption goes to (12, 15) and the box to (72, 12); a
			// list box at y 100 gets its caption at (x, 80).
			lblCaption.Location = new Point(x, above ? y - 20 : y + 3);
			c.Location = above ? new Point(x, y) : new Point(x + 60, y);
			c.Width = width;
			Controls.Add(lblCaption);
			Controls.Add(c);
		}

		// logs a contact's exchange and county
		private void btnLog_Click(object sender, EventArgs e)
		{
			// The lists get the mode class, so LSB and USB both give PH, while AppendLog gets the
			// radio mode itself, which ReadLog classes again on the next start.
			string band = Variables.currentBand, mode = RigInterface.PH_CWorDig(Variables.currentMode);
			string exchange = txtExchange.Text.Trim(), county = txtCounty.Text.Trim();
			MainWorker.AppendLog(band, Variables.currentMode, exchange, county);
			OtherMultiplierLists.AddSingleToList(band, mode, exchange, this, lstDX);
			OtherMultiplierLists.ColorSectionsSingle(this, exchange);
			OtherMultiplierLists.AddSingleToListCounties(band, mode, county, this, lstCountiesWorked);
			OtherMultiplierLists.RefreshCountyRemainingListboxSingle(this, lstCountiesRemain, county);
			lblTotal.Text = "Multipliers: " + OtherMultiplierLists.TotalMultipliers();
			// Cleared and focused so the next contact can be typed at once.
			txtExchange.Clear();
			txtCounty.Clear();
			txtExchange.Focus();
		}

		// the band or mode changed
		private void cboBand_SelectedIndexChanged(object sender, EventArgs e)
		{
			// With DropDownList, Text is the selected item, and the refresh reads the band from
			// Variables, so this store must come first.
			Variables.currentBand = cboBand.Text;
			RefreshForBandAndMode();
		}

		private void cboMode_SelectedIndexChanged(object sender, EventArgs e)
		{
			Variables.currentMode = cboMode.Text;
			RefreshForBandAndMode();
		}

		// shows what was worked on the current band and mode
		private void RefreshForBandAndMode()
		{
			string band = Variables.currentBand, mode = RigInterface.PH_CWorDig(Variables.currentMode);
			OtherMultiplierLists.RefreshListboxForCurrentBand(this, lstDX, band, mode);
			OtherMultiplierLists.RefreshListboxForCurrentBandCounties(this, lstCountiesWorked, band, mode);
			// Builds the remaining list from lstCountiesWorked, so it must stay after the line
			// above that refreshes that list.
			OtherMultiplierLists.RefreshCountyRemainingListboxOnLoad(this, lstCountiesWorked, lstCountiesRemain);
			OtherMultiplierLists.ColorSectionsOnLoad(this);
			lblTotal.Text = "Multipliers: " + OtherMultiplierLists.TotalMultipliers();
		}
	}
}
