/*
 * Keeps the worked multipliers of a contest log in ninety static string lists, one for each kind
 * (DX, sections, counties), band and mode, and mirrors them into WinForms list boxes and section
 * labels. The add methods pick a kind from the value's length or from which method is called. They
 * then pass band and mode through DetermineBandValueForProperMultiplier and
 * DetermineModeValueForProperMultiplier, which fold them into a storage slot chosen by a method
 * number. DX and section calls pass 0, so they land in the "160" lists of their mode, while county
 * calls pass 4 and keep the real band and mode. Every add here checks Contains first, so these
 * methods never store a value twice in one list. The refresh and colour methods read the same
 * shared lists back, and TotalMultipliers sums only the county lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Forms;
using ZalleDor;

namespace ZalleDor
{
	/// <summary>
	/// Worked multipliers (DX, sections, counties) kept per band and mode
	/// </summary>
	internal class OtherMultiplierLists
	{
		/// <summary>
		/// DX lists, one for each band (160, 80, 40, 20, 15, 10, 6, 2, 1.25 and 70, with 1.25
		/// written as 125 in the field name) and each mode (PH, CW, DIG). They are public and
		/// static, so they are shared by the whole program and keep their contents until
		/// ClearMultiplierLists or other code empties them. Because the adders here pass method 0
		/// for DX, the DX values they store go only into the three 160 lists.
		/// </summary>
		public static List<string> OtherMultipliersDX160PH = new List<string>();
		public static List<string> OtherMultipliersDX80PH = new List<string>();
		public static List<string> OtherMultipliersDX40PH = new List<string>();
		public static List<string> OtherMultipliersDX20PH = new List<string>();
		public static List<string> OtherMultipliersDX15PH = new List<string>();
		public static List<string> OtherMultipliersDX10PH = new List<string>();
		public static List<string> OtherMultipliersDX6PH = new List<string>();
		public static List<string> OtherMultipliersDX2PH = new List<string>();
		public static List<string> OtherMultipliersDX125PH = new List<string>();
		public static List<string> OtherMultipliersDX70PH = new List<string>();
		/// <summary>
		/// CW counterparts of the DX lists above, in the same band order, indexed by the same band
		/// and mode strings.
		/// </summary>
		public static List<string> OtherMultipliersDX160CW = new List<string>();
		public static List<string> OtherMultipliersDX80CW = new List<string>();
		public static List<string> OtherMultipliersDX40CW = new List<string>();
		public static List<string> OtherMultipliersDX20CW = new List<string>();
		public static List<string> OtherMultipliersDX15CW = new List<string>();
		public static List<string> OtherMultipliersDX10CW = new List<string>();
		public static List<string> OtherMultipliersDX6CW = new List<string>();
		public static List<string> OtherMultipliersDX2CW = new List<string>();
		public static List<string> OtherMultipliersDX125CW = new List<string>();
		public static List<string> OtherMultipliersDX70CW = new List<string>();
		/// <summary>
		/// DIG counterparts of the DX lists; a mode string must be exactly "DIG" to reach them.
		/// </summary>
		public static List<string> OtherMultipliersDX160DIG = new List<string>();
		public static List<string> OtherMultipliersDX80DIG = new List<string>();
		public static List<string> OtherMultipliersDX40DIG = new List<string>();
		public static List<string> OtherMultipliersDX20DIG = new List<string>();
		public static List<string> OtherMultipliersDX15DIG = new List<string>();
		public static List<string> OtherMultipliersDX10DIG = new List<string>();
		public static List<string> OtherMultipliersDX6DIG = new List<string>();
		public static List<string> OtherMultipliersDX2DIG = new List<string>();
		public static List<string> OtherMultipliersDX125DIG = new List<string>();
		public static List<string> OtherMultipliersDX70DIG = new List<string>();
		/// <summary>
		/// Section lists, filled by AddToList for values of one to three characters and by
		/// AddSingleToList for two or three characters. They are read back by ColorSectionsOnLoad
		/// to colour the section labels. Method 0 routing means the adders here fill only the 160
		/// lists of each mode.
		/// </summary>
		public static List<string> OtherMultipliersSections160PH = new List<string>();
		public static List<string> OtherMultipliersSections80PH = new List<string>();
		public static List<string> OtherMultipliersSections40PH = new List<string>();
		public static List<string> OtherMultipliersSections20PH = new List<string>();
		public static List<string> OtherMultipliersSections15PH = new List<string>();
		public static List<string> OtherMultipliersSections10PH = new List<string>();
		public static List<string> OtherMultipliersSections6PH = new List<string>();
		public static List<string> OtherMultipliersSections2PH = new List<string>();
		public static List<string> OtherMultipliersSections125PH = new List<string>();
		public static List<string> OtherMultipliersSections70PH = new List<string>();
		public static List<string> OtherMultipliersSections160CW = new List<string>();
		public static List<string> OtherMultipliersSections80CW = new List<string>();
		public static List<string> OtherMultipliersSections40CW = new List<string>();
		public static List<string> OtherMultipliersSections20CW = new List<string>();
		public static List<string> OtherMultipliersSections15CW = new List<string>();
		public static List<string> OtherMultipliersSections10CW = new List<string>();
		public static List<string> OtherMultipliersSections6CW = new List<string>();
		public static List<string> OtherMultipliersSections2CW = new List<string>();
		public static List<string> OtherMultipliersSections125CW = new List<string>();
		public static List<string> OtherMultipliersSections70CW = new List<string>();
		public static List<string> OtherMultipliersSections160DIG = new List<string>();
		public static List<string> OtherMultipliersSections80DIG = new List<string>();
		public static List<string> OtherMultipliersSections40DIG = new List<string>();
		public static List<string> OtherMultipliersSections20DIG = new List<string>();
		public static List<string> OtherMultipliersSections15DIG = new List<string>();
		public static List<string> OtherMultipliersSections10DIG = new List<string>();
		public static List<string> OtherMultipliersSections6DIG = new List<string>();
		public static List<string> OtherMultipliersSections2DIG = new List<string>();
		public static List<string> OtherMultipliersSections125DIG = new List<string>();
		public static List<string> OtherMultipliersSections70DIG = new List<string>();
		/// <summary>
		/// County lists, kept per real band and mode because county adds and refreshes pass method
		/// 4. These are the only lists that TotalMultipliers adds up.
		/// </summary>
		public static List<string> OtherMultipliersCounties160PH = new List<string>();
		public static List<string> OtherMultipliersCounties80PH = new List<string>();
		public static List<string> OtherMultipliersCounties40PH = new List<string>();
		public static List<string> OtherMultipliersCounties20PH = new List<string>();
		public static List<string> OtherMultipliersCounties15PH = new List<string>();
		public static List<string> OtherMultipliersCounties10PH = new List<string>();
		public static List<string> OtherMultipliersCounties6PH = new List<string>();
		public static List<string> OtherMultipliersCounties2PH = new List<string>();
		public static List<string> OtherMultipliersCounties125PH = new List<string>();
		public static List<string> OtherMultipliersCounties70PH = new List<string>();
		public static List<string> OtherMultipliersCounties160CW = new List<string>();
		public static List<string> OtherMultipliersCounties80CW = new List<string>();
		public static List<string> OtherMultipliersCounties40CW = new List<string>();
		public static List<string> OtherMultipliersCounties20CW = new List<string>();
		public static List<string> OtherMultipliersCounties15CW = new List<string>();
		public static List<string> OtherMultipliersCounties10CW = new List<string>();
		public static List<string> OtherMultipliersCounties6CW = new List<string>();
		public static List<string> OtherMultipliersCounties2CW = new List<string>();
		public static List<string> OtherMultipliersCounties125CW = new List<string>();
		public static List<string> OtherMultipliersCounties70CW = new List<string>();
		public static List<string> OtherMultipliersCounties160DIG = new List<string>();
		public static List<string> OtherMultipliersCounties80DIG = new List<string>();
		public static List<string> OtherMultipliersCounties40DIG = new List<string>();
		public static List<string> OtherMultipliersCounties20DIG = new List<string>();
		public static List<string> OtherMultipliersCounties15DIG = new List<string>();
		public static List<string> OtherMultipliersCounties10DIG = new List<string>();
		public static List<string> OtherMultipliersCounties6DIG = new List<string>();
		public static List<string> OtherMultipliersCounties2DIG = new List<string>();
		public static List<string> OtherMultipliersCounties125DIG = new List<string>();
		public static List<string> OtherMultipliersCounties70DIG = new List<string>();

		/// <summary>
		/// Empties all ninety lists so every kind, band and mode starts from zero. List boxes and
		/// section labels are not touched here, so whatever they show stays until
		/// RefreshListboxForCurrentBand, RefreshListboxForCurrentBandCounties or ResetSectionColors
		/// is called.
		/// </summary>
		public static void ClearMultiplierLists()
		{
			// DX lists are cleared band by band, three modes each; each Clear is independent, so
			// the order has no effect on the result.
			OtherMultipliersDX160PH.Clear();
			OtherMultipliersDX160CW.Clear();
			OtherMultipliersDX160DIG.Clear();
			OtherMultipliersDX80PH.Clear();
			OtherMultipliersDX80CW.Clear();
			OtherMultipliersDX80DIG.Clear();
			OtherMultipliersDX40PH.Clear();
			OtherMultipliersDX40CW.Clear();
			OtherMultipliersDX40DIG.Clear();
			OtherMultipliersDX20PH.Clear();
			OtherMultipliersDX20CW.Clear();
			OtherMultipliersDX20DIG.Clear();
			OtherMultipliersDX15PH.Clear();
			OtherMultipliersDX15CW.Clear();
			OtherMultipliersDX15DIG.Clear();
			OtherMultipliersDX10PH.Clear();
			OtherMultipliersDX10CW.Clear();
			OtherMultipliersDX10DIG.Clear();
			OtherMultipliersDX6PH.Clear();
			OtherMultipliersDX6CW.Clear();
			OtherMultipliersDX6DIG.Clear();
			OtherMultipliersDX2PH.Clear();
			OtherMultipliersDX2CW.Clear();
			OtherMultipliersDX2DIG.Clear();
			OtherMultipliersDX125PH.Clear();
			OtherMultipliersDX125CW.Clear();
			OtherMultipliersDX125DIG.Clear();
			OtherMultipliersDX70PH.Clear();
			OtherMultipliersDX70CW.Clear();
			OtherMultipliersDX70DIG.Clear();
			// Section lists follow, in the same band and mode order as the DX ones.
			OtherMultipliersSections160PH.Clear();
			OtherMultipliersSections160CW.Clear();
			OtherMultipliersSections160DIG.Clear();
			OtherMultipliersSections80PH.Clear();
			OtherMultipliersSections80CW.Clear();
			OtherMultipliersSections80DIG.Clear();
			OtherMultipliersSections40PH.Clear();
			OtherMultipliersSections40CW.Clear();
			OtherMultipliersSections40DIG.Clear();
			OtherMultipliersSections20PH.Clear();
			OtherMultipliersSections20CW.Clear();
			OtherMultipliersSections20DIG.Clear();
			OtherMultipliersSections15PH.Clear();
			OtherMultipliersSections15CW.Clear();
			OtherMultipliersSections15DIG.Clear();
			OtherMultipliersSections10PH.Clear();
			OtherMultipliersSections10CW.Clear();
			OtherMultipliersSections10DIG.Clear();
			OtherMultipliersSections6PH.Clear();
			OtherMultipliersSections6CW.Clear();
			OtherMultipliersSections6DIG.Clear();
			OtherMultipliersSections2PH.Clear();
			OtherMultipliersSections2CW.Clear();
			OtherMultipliersSections2DIG.Clear();
			OtherMultipliersSections125PH.Clear();
			OtherMultipliersSections125CW.Clear();
			OtherMultipliersSections125DIG.Clear();
			OtherMultipliersSections70PH.Clear();
			OtherMultipliersSections70CW.Clear();
			OtherMultipliersSections70DIG.Clear();
			// County lists last; after this line TotalMultipliers returns 0.
			OtherMultipliersCounties160PH.Clear();
			OtherMultipliersCounties160CW.Clear();
			OtherMultipliersCounties160DIG.Clear();
			OtherMultipliersCounties80PH.Clear();
			OtherMultipliersCounties80CW.Clear();
			OtherMultipliersCounties80DIG.Clear();
			OtherMultipliersCounties40PH.Clear();
			OtherMultipliersCounties40CW.Clear();
			OtherMultipliersCounties40DIG.Clear();
			OtherMultipliersCounties20PH.Clear();
			OtherMultipliersCounties20CW.Clear();
			OtherMultipliersCounties20DIG.Clear();
			OtherMultipliersCounties15PH.Clear();
			OtherMultipliersCounties15CW.Clear();
			OtherMultipliersCounties15DIG.Clear();
			OtherMultipliersCounties10PH.Clear();
			OtherMultipliersCounties10CW.Clear();
			OtherMultipliersCounties10DIG.Clear();
			OtherMultipliersCounties6PH.Clear();
			OtherMultipliersCounties6CW.Clear();
			OtherMultipliersCounties6DIG.Clear();
			OtherMultipliersCounties2PH.Clear();
			OtherMultipliersCounties2CW.Clear();
			OtherMultipliersCounties2DIG.Clear();
			OtherMultipliersCounties125PH.Clear();
			OtherMultipliersCounties125CW.Clear();
			OtherMultipliersCounties125DIG.Clear();
			OtherMultipliersCounties70PH.Clear();
			OtherMultipliersCounties70CW.Clear();
			OtherMultipliersCounties70DIG.Clear();
		}

		/// <summary>
		/// adds a value to the DX list (longer than 3 characters) or the sections list (1 to 3 characters)
		/// modes CW PH DIG
		/// </summary>
		/// <param name="band"></param>
		/// <param name="mode"></param>
		/// <param name="value"></param>
		public static void AddToList(string band, string mode, string value)
		{
			// "DX" itself is not a multiplier
			if (value == "DX") { return;}
			// Values of four or more characters count as DX. A null value fails both this test and
			// the sections test below, so it is silently ignored. Example: "ABCD" has length 4 and
			// goes to a DX list, while "AB" has length 2 and goes to a sections list.
			if ((value != null && value.Length>3))

			{  // DX
				//use special value if needed
				band = DetermineBandValueForProperMultiplier(band, mode, 0);
				// Method 0 makes the band helper return "160" whatever band was passed and leaves
				// mode as given, so a DX value is kept once per mode across all bands. Example:
				// band "20", mode "CW" becomes band "160", mode "CW", and the value goes to
				// OtherMultipliersDX160CW.
				mode = DetermineModeValueForProperMultiplier(mode, 0);
				// A band branch is entered only when the mapped band string matches exactly.
				// Within it, mode must be exactly "PH", "CW" or "DIG" (case-sensitive); any other
				// mode string adds nothing.
				if (band =="160" )
				{				
					// List<string>.Contains compares with ordinal string equality, so a repeated
					// value is skipped, but "abcd" and "ABCD" would be stored as two entries.
					if (mode =="PH" && !OtherMultipliersDX160PH.Contains(value)) OtherMultipliersDX160PH.Add(value);
					if (mode =="CW" &&!OtherMultipliersDX160CW.Contains(value)) OtherMultipliersDX160CW.Add(value);
					if (mode =="DIG" && !OtherMultipliersDX160DIG.Contains(value)) OtherMultipliersDX160DIG.Add(value);
				}
				// Each further band branch repeats the same three mode checks against its own
				// three lists; it is entered only when the helper returns that band string.
				if (band =="80" )
				{
					if (mode == "PH" && !OtherMultipliersDX80PH.Contains(value)) OtherMultipliersDX80PH.Add(value);
					if (mode == "CW" && !OtherMultipliersDX80CW.Contains(value)) OtherMultipliersDX80CW.Add(value);
					if (mode == "DIG" && !OtherMultipliersDX80DIG.Contains(value)) OtherMultipliersDX80DIG.Add(value);
				}
				if (band == "40")
				{
					if (mode == "PH" && !OtherMultipliersDX40PH.Contains(value)) OtherMultipliersDX40PH.Add(value);
					if (mode == "CW" && !OtherMultipliersDX40CW.Contains(value)) OtherMultipliersDX40CW.Add(value);
					if (mode == "DIG" && !OtherMultipliersDX40DIG.Contains(value)) OtherMultipliersDX40DIG.Add(value);
				}
				if (band =="20" )
				{
					if (mode == "PH" && !OtherMultipliersDX20PH.Contains(value)) OtherMultipliersDX20PH.Add(value);
					if (mode == "CW" && !OtherMultipliersDX20CW.Contains(value)) OtherMultipliersDX20CW.Add(value);
					if (mode == "DIG" && !OtherMultipliersDX20DIG.Contains(value)) OtherMultipliersDX20DIG.Add(value);
				}
				if (band == "15")
				{
					if (mode == "PH" && !OtherMultipliersDX15PH.Contains(value)) OtherMultipliersDX15PH.Add(value);
					if (mode == "CW" && !OtherMultipliersDX15CW.Contains(value)) OtherMultipliersDX15CW.Add(value);
					if (mode == "DIG" && !OtherMultipliersDX15DIG.Contains(value)) OtherMultipliersDX15DIG.Add(value);
				}
				if (band =="10" )
				{
					if (mode =="PH" && !OtherMultipliersDX10PH.Contains(value)) OtherMultipliersDX10PH.Add(value);
					if (mode =="CW" && !OtherMultipliersDX10CW.Contains(value)) OtherMultipliersDX10CW.Add(value);
					if (mode =="DIG" && !OtherMultipliersDX10DIG.Contains(value)) OtherMultipliersDX10DIG.Add(value);
				}
				if (band =="6")
				{
					if (mode =="PH" && !OtherMultipliersDX6PH.Contains(value)) OtherMultipliersDX6PH.Add(value);
					if (mode =="CW" && !OtherMultipliersDX6CW.Contains(value)) OtherMultipliersDX6CW.Add(value);
					if (mode =="DIG" && !OtherMultipliersDX6DIG.Contains(value)) OtherMultipliersDX6DIG.Add(value);
				}
				if (band =="2" )
				{
					if (mode =="PH" && !OtherMultipliersDX2PH.Contains(value)) OtherMultipliersDX2PH.Add(value);
					if (mode =="CW" &&!OtherMultipliersDX2CW.Contains(value)) OtherMultipliersDX2CW.Add(value);
					if (mode =="DIG" && !OtherMultipliersDX2DIG.Contains(value)) OtherMultipliersDX2DIG.Add(value);
				}
				// The 1.25 band is matched by the string "1.25", while its lists carry 125 in
				// their names.
				if (band =="1.25" )
				{
					if (mode =="PH" && !OtherMultipliersDX125PH.Contains(value)) OtherMultipliersDX125PH.Add(value);
					if (mode =="CW" &&!OtherMultipliersDX125CW.Contains(value)) OtherMultipliersDX125CW.Add(value);
					if (mode =="DIG" &&!OtherMultipliersDX125DIG.Contains(value)) OtherMultipliersDX125DIG.Add(value);
				}
				if (band =="70" )
				{
					if (mode =="PH" && !OtherMultipliersDX70PH.Contains(value)) OtherMultipliersDX70PH.Add(value);
					if (mode =="CW" &&!OtherMultipliersDX70CW.Contains(value)) OtherMultipliersDX70CW.Add(value);
					if (mode =="DIG" && !OtherMultipliersDX70DIG.Contains(value)) OtherMultipliersDX70DIG.Add(value);
				}

			}  // end DX

			// sections: 1 to 3 characters
			if (value != null && value.Length>0 && value.Length<4)
			{  // sections
				//use special value if needed
				band = DetermineBandValueForProperMultiplier(band, mode, 0);
				// The DX and section tests are exclusive by length, so band and mode here are
				// still the caller's values when this mapping runs. Method 0 again gives band
				// "160" with mode unchanged.
				mode = DetermineModeValueForProperMultiplier(mode, 0);
				// Example: "AB" with band "40" and mode "DIG" is stored in
				// OtherMultipliersSections160DIG. A one-character value such as "A" is accepted
				// here as well.
				if (band =="160" )
				{
					if (mode =="PH" && !OtherMultipliersSections160PH.Contains(value)) OtherMultipliersSections160PH.Add(value);
					if (mode =="CW" && !OtherMultipliersSections160CW.Contains(value)) OtherMultipliersSections160CW.Add(value);
					if (mode =="DIG" && !OtherMultipliersSections160DIG.Contains(value)) OtherMultipliersSections160DIG.Add(value);
				}
				if (band =="80")
				{
					if (mode =="PH" && !OtherMultipliersSections80PH.Contains(value)) OtherMultipliersSections80PH.Add(value);
					if (mode =="CW" && !OtherMultipliersSections80CW.Contains(value)) OtherMultipliersSections80CW.Add(value);
					if (mode =="DIG" && !OtherMultipliersSections80DIG.Contains(value)) OtherMultipliersSections80DIG.Add(value);
				}
				if (band =="40" )
				{
					if (mode =="PH" && !OtherMultipliersSections40PH.Contains(value)) OtherMultipliersSections40PH.Add(value);
					if (mode =="CW" && !OtherMultipliersSections40CW.Contains(value)) OtherMultipliersSections40CW.Add(value);
					if (mode =="DIG" && !OtherMultipliersSections40DIG.Contains(value)) OtherMultipliersSections40DIG.Add(value);
				}
				if (band == "20")
				{
					if (mode == "PH" && !OtherMultipliersSections20PH.Contains(value)) OtherMultipliersSections20PH.Add(value);
					if (mode == "CW" && !OtherMultipliersSections20CW.Contains(value)) OtherMultipliersSections20CW.Add(value);
					if (mode == "DIG" && !OtherMultipliersSections20DIG.Contains(value)) OtherMultipliersSections20DIG.Add(value);
				}
				if (band =="15" )
				{
					if (mode =="PH" && !OtherMultipliersSections15PH.Contains(value)) OtherMultipliersSections15PH.Add(value);
					if (mode =="CW" && !OtherMultipliersSections15CW.Contains(value)) OtherMultipliersSections15CW.Add(value);
					if (mode =="DIG" && !OtherMultipliersSections15DIG.Contains(value)) OtherMultipliersSections15DIG.Add(value);
				}
				if (band =="10" )
				{
					if (mode == "PH" && !OtherMultipliersSections10PH.Contains(value)) OtherMultipliersSections10PH.Add(value);
					if (mode == "CW" && !OtherMultipliersSections10CW.Contains(value)) OtherMultipliersSections10CW.Add(value);
					if (mode == "DIG" && !OtherMultipliersSections10DIG.Contains(value)) OtherMultipliersSections10DIG.Add(value);
				}
				if (band =="6" )
				{
					if (mode =="PH" && !OtherMultipliersSections6PH.Contains(value)) OtherMultipliersSections6PH.Add(value);
					if (mode =="CW" && !OtherMultipliersSections6CW.Contains(value)) OtherMultipliersSections6CW.Add(value);
					if (mode =="DIG" && !OtherMultipliersSections6DIG.Contains(value)) OtherMultipliersSections6DIG.Add(value);
				}
				if (band == "2")
				{
					if (mode == "PH" && !OtherMultipliersSections2PH.Contains(value)) OtherMultipliersSections2PH.Add(value);
					if (mode == "CW" && !OtherMultipliersSections2CW.Contains(value)) OtherMultipliersSections2CW.Add(value);
					if (mode == "DIG" && !OtherMultipliersSections2DIG.Contains(value)) OtherMultipliersSections2DIG.Add(value);
				}
				if (band =="1.25" )
				{
					if (mode =="PH" && !OtherMultipliersSections125PH.Contains(value)) OtherMultipliersSections125PH.Add(value);
					if (mode =="CW" && !OtherMultipliersSections125CW.Contains(value)) OtherMultipliersSections125CW.Add(value);
					if (mode =="DIG" && !OtherMultipliersSections125DIG.Contains(value)) OtherMultipliersSections125DIG.Add(value);
				}
				// Last section branch; if the mapped band matched none of the ten strings, the
				// value is dropped without notice.
				if (band == "70")
				{
					if (mode == "PH" && !OtherMultipliersSections70PH.Contains(value)) OtherMultipliersSections70PH.Add(value);
					if (mode == "CW" && !OtherMultipliersSections70CW.Contains(value)) OtherMultipliersSections70CW.Add(value);
					if (mode == "DIG" && !OtherMultipliersSections70DIG.Contains(value)) OtherMultipliersSections70DIG.Add(value);
				}
			}   // end sections
		
		}

		// counties
		public static void AddToListCounty(string band, string mode, string value)
		{
			// Any non-empty value counts as a county, whatever its length. There is no "DX" filter
			// here, unlike AddToList, so a county value "DX" would be stored.
			if (value != null && value.Length>0)
           {
				//use special value if needed
				band = DetermineBandValueForProperMultiplier(band, mode, 4);
				// Method 4 makes both helpers return band and mode unchanged, so counties are kept
				// per real band and mode. Example: band "1.25", mode "PH" stores into
				// OtherMultipliersCounties125PH. A band string such as "12" matches no branch, and
				// nothing is stored.
				mode = DetermineModeValueForProperMultiplier(mode, 4);
				// Band strings must match exactly; a caller passing a band with a unit or extra
				// spaces reaches no branch.
				if (band == "160")
				{
					if (mode == "PH" && !OtherMultipliersCounties160PH.Contains(value)) OtherMultipliersCounties160PH.Add(value);
					if (mode == "CW" && !OtherMultipliersCounties160CW.Contains(value)) OtherMultipliersCounties160CW.Add(value);
					if (mode == "DIG" && !OtherMultipliersCounties160DIG.Contains(value)) OtherMultipliersCounties160DIG.Add(value);
				}
				if (band == "80")
				{
					if (mode == "PH" && !OtherMultipliersCounties80PH.Contains(value)) OtherMultipliersCounties80PH.Add(value);
					if (mode == "CW" && !OtherMultipliersCounties80CW.Contains(value)) OtherMultipliersCounties80CW.Add(value);
					if (mode == "DIG" && !OtherMultipliersCounties80DIG.Contains(value)) OtherMultipliersCounties80DIG.Add(value);
				}
				if (band == "40")
				{
					if (mode == "PH" && !OtherMultipliersCounties40PH.Contains(value)) OtherMultipliersCounties40PH.Add(value);
					if (mode == "CW" && !OtherMultipliersCounties40CW.Contains(value)) OtherMultipliersCounties40CW.Add(value);
					if (mode == "DIG" && !OtherMultipliersCounties40DIG.Contains(value)) OtherMultipliersCounties40DIG.Add(value);
				}
				if (band == "20")
				{
					if (mode == "PH" && !OtherMultipliersCounties20PH.Contains(value)) OtherMultipliersCounties20PH.Add(value);
					if (mode == "CW" && !OtherMultipliersCounties20CW.Contains(value)) OtherMultipliersCounties20CW.Add(value);
					if (mode == "DIG" && !OtherMultipliersCounties20DIG.Contains(value)) OtherMultipliersCounties20DIG.Add(value);
				}
				if (band == "15")
				{
					if (mode == "PH" && !OtherMultipliersCounties15PH.Contains(value)) OtherMultipliersCounties15PH.Add(value);
					if (mode == "CW" && !OtherMultipliersCounties15CW.Contains(value)) OtherMultipliersCounties15CW.Add(value);
					if (mode == "DIG" && !OtherMultipliersCounties15DIG.Contains(value)) OtherMultipliersCounties15DIG.Add(value);
				}
				if (band == "10")
				{
					if (mode == "PH" && !OtherMultipliersCounties10PH.Contains(value)) OtherMultipliersCounties10PH.Add(value);
					if (mode == "CW" && !OtherMultipliersCounties10CW.Contains(value)) OtherMultipliersCounties10CW.Add(value);
					if (mode == "DIG" && !OtherMultipliersCounties10DIG.Contains(value)) OtherMultipliersCounties10DIG.Add(value);
				}
				if (band == "6")
				{
					if (mode == "PH" && !OtherMultipliersCounties6PH.Contains(value)) OtherMultipliersCounties6PH.Add(value);
					if (mode == "CW" && !OtherMultipliersCounties6CW.Contains(value)) OtherMultipliersCounties6CW.Add(value);
					if (mode == "DIG" && !OtherMultipliersCounties6DIG.Contains(value)) OtherMultipliersCounties6DIG.Add(value);
				}
				if (band == "2")
				{
					if (mode == "PH" && !OtherMultipliersCounties2PH.Contains(value)) OtherMultipliersCounties2PH.Add(value);
					if (mode == "CW" && !OtherMultipliersCounties2CW.Contains(value)) OtherMultipliersCounties2CW.Add(value);
					if (mode == "DIG" && !OtherMultipliersCounties2DIG.Contains(value)) OtherMultipliersCounties2DIG.Add(value);
				}
				// The 1.25 branch is keyed by "1.25", not "125".
				if (band == "1.25")
				{
					if (mode == "PH" && !OtherMultipliersCounties125PH.Contains(value)) OtherMultipliersCounties125PH.Add(value);
					if (mode == "CW" && !OtherMultipliersCounties125CW.Contains(value)) OtherMultipliersCounties125CW.Add(value);
					if (mode == "DIG" && !OtherMultipliersCounties125DIG.Contains(value)) OtherMultipliersCounties125DIG.Add(value);
				}
				if (band == "70")
				{
					if (mode == "PH" && !OtherMultipliersCounties70PH.Contains(value)) OtherMultipliersCounties70PH.Add(value);
					if (mode == "CW" && !OtherMultipliersCounties70CW.Contains(value)) OtherMultipliersCounties70CW.Add(value);
					if (mode == "DIG" && !OtherMultipliersCounties70DIG.Contains(value)) OtherMultipliersCounties70DIG.Add(value);
				}
			}   // end counties
		
		}

		/// <summary>
		/// adds to the multiplier list and updates the listbox if the value is new
		/// </summary>
		/// <param name="band"></param>
		/// <param name="mode"></param>
		/// <param name="value"></param>
		/// <param name="f"></param>
		/// <param name="l"></param>
		public static void AddSingleToList(string band, string mode, string value, System.Windows.Forms.Form f, System.Windows.Forms.ListBox l)
		{
			// "DX" is neither stored nor shown, so the list box never gets it from this method.
			if (value == "DX") { return; }
			// Same DX length split as AddToList: four or more characters. A null value skips both
			// blocks, and the list box is left unchanged.
			if ((value != null && value.Length > 3))
			{
				//use special value if needed
				band = DetermineBandValueForProperMultiplier(band, mode, 0);
				// With method 0 the value lands in the 160 list of its mode, whatever band the
				// caller passed, just as in AddToList.
				mode = DetermineModeValueForProperMultiplier(mode, 0);
				if (band == "160")
				{
					if (mode == "PH" && !OtherMultipliersDX160PH.Contains(value)) // "contains" means that it's already in the existing list multiplier
					{
						OtherMultipliersDX160PH.Add(value);
						// The list box gets the value only after Add has stored a new entry, so a
						// repeat leaves both list and box unchanged. The box therefore gains one
						// item per new DX multiplier of the current mode.
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
					// CW and DIG follow the same add-then-show pattern; only the list whose mode
					// matches is touched.
					if (mode == "CW" && !OtherMultipliersDX160CW.Contains(value))
					{
						OtherMultipliersDX160CW.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
					if (mode == "DIG" && !OtherMultipliersDX160DIG.Contains(value))
					{
						OtherMultipliersDX160DIG.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
				}
				if (band == "80")
				{
					if (mode == "PH" && !OtherMultipliersDX80PH.Contains(value))
					{
						OtherMultipliersDX80PH.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
					if (mode == "CW" && !OtherMultipliersDX80CW.Contains(value))
					{
						OtherMultipliersDX80CW.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
					if (mode == "DIG" && !OtherMultipliersDX80DIG.Contains(value))
					{
						OtherMultipliersDX80DIG.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
				}
				// The remaining DX band branches are entered only when the mapped band equals
				// their string, and each shows a new value in the same box l.
				if (band == "40")
				{
					if (mode == "PH" && !OtherMultipliersDX40PH.Contains(value))
					{
						OtherMultipliersDX40PH.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
					if (mode == "CW" && !OtherMultipliersDX40CW.Contains(value))
					{
						OtherMultipliersDX40CW.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
					if (mode == "DIG" && !OtherMultipliersDX40DIG.Contains(value))
					{
						OtherMultipliersDX40DIG.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
				}
				if (band == "20")
				{
					if (mode == "PH" && !OtherMultipliersDX20PH.Contains(value))
					{
						OtherMultipliersDX20PH.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
					if (mode == "CW" && !OtherMultipliersDX20CW.Contains(value))
					{
						OtherMultipliersDX20CW.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
					if (mode == "DIG" && !OtherMultipliersDX20DIG.Contains(value))
					{
						OtherMultipliersDX20DIG.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
				}
				if (band == "15")
				{
					if (mode == "PH" && !OtherMultipliersDX15PH.Contains(value))
					{
						OtherMultipliersDX15PH.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
					if (mode == "CW" && !OtherMultipliersDX15CW.Contains(value))
					{
						OtherMultipliersDX15CW.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
					if (mode == "DIG" && !OtherMultipliersDX15DIG.Contains(value))
					{
						OtherMultipliersDX15DIG.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
				}
				if (band == "10")
				{
					if (mode == "PH" && !OtherMultipliersDX10PH.Contains(value))
					{
						OtherMultipliersDX10PH.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
					if (mode == "CW" && !OtherMultipliersDX10CW.Contains(value))
					{
						OtherMultipliersDX10CW.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
					if (mode == "DIG" && !OtherMultipliersDX10DIG.Contains(value))
					{
						OtherMultipliersDX10DIG.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
				}
				if (band == "6")
				{
					if (mode == "PH" && !OtherMultipliersDX6PH.Contains(value))
					{
						OtherMultipliersDX6PH.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
					if (mode == "CW" && !OtherMultipliersDX6CW.Contains(value))
					{
						OtherMultipliersDX6CW.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
					if (mode == "DIG" && !OtherMultipliersDX6DIG.Contains(value))
					{
						OtherMultipliersDX6DIG.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
				}
				if (band == "2")
				{
					if (mode == "PH" && !OtherMultipliersDX2PH.Contains(value))
					{
						OtherMultipliersDX2PH.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
					if (mode == "CW" && !OtherMultipliersDX2CW.Contains(value))
					{
						OtherMultipliersDX2CW.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
					if (mode == "DIG" && !OtherMultipliersDX2DIG.Contains(value))
					{
						OtherMultipliersDX2DIG.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
				}
				if (band == "1.25")
				{
					if (mode == "PH" && !OtherMultipliersDX125PH.Contains(value))
					{
						OtherMultipliersDX125PH.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
					if (mode == "CW" && !OtherMultipliersDX125CW.Contains(value))
					{
						OtherMultipliersDX125CW.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
					if (mode == "DIG" && !OtherMultipliersDX125DIG.Contains(value))
					{
						OtherMultipliersDX125DIG.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
				}
				if (band == "70")
				{
					if (mode == "PH" && !OtherMultipliersDX70PH.Contains(value))
					{
						OtherMultipliersDX70PH.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
					if (mode == "CW" && !OtherMultipliersDX70CW.Contains(value))
					{
						OtherMultipliersDX70CW.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
					if (mode == "DIG" && !OtherMultipliersDX70DIG.Contains(value))
					{
						OtherMultipliersDX70DIG.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
				}
			}

			// Sections here need two or three characters, while AddToList also accepts one, so a
			// one-character value stored by AddToList is ignored here. Section adds do not touch
			// the list box; l is only updated for DX values.
			if (value != null && value.Length > 1 && value.Length < 4)
			{ // sections of 2 or 3 characters
				//use special value if needed
				band = DetermineBandValueForProperMultiplier(band, mode, 0);
				// The DX and section tests are exclusive by length, so band and mode are still the
				// caller's values when this mapping runs.
				mode = DetermineModeValueForProperMultiplier(mode, 0);
				// Example: "AB" with mode "CW" goes to OtherMultipliersSections160CW and is not
				// shown in l; ColorSectionsOnLoad and ColorSectionsSingle are the shown code that
				// reflects sections on screen.
				if (band == "160")
				{
					if (mode == "PH" && !OtherMultipliersSections160PH.Contains(value)) OtherMultipliersSections160PH.Add(value);
					if (mode == "CW" && !OtherMultipliersSections160CW.Contains(value)) OtherMultipliersSections160CW.Add(value);
					if (mode == "DIG" && !OtherMultipliersSections160DIG.Contains(value)) OtherMultipliersSections160DIG.Add(value);
				}
				if (band == "80")
				{
					if (mode == "PH" && !OtherMultipliersSections80PH.Contains(value)) OtherMultipliersSections80PH.Add(value);
					if (mode == "CW" && !OtherMultipliersSections80CW.Contains(value)) OtherMultipliersSections80CW.Add(value);
					if (mode == "DIG" && !OtherMultipliersSections80DIG.Contains(value)) OtherMultipliersSections80DIG.Add(value);
				}
				if (band == "40")
				{
					if (mode == "PH" && !OtherMultipliersSections40PH.Contains(value)) OtherMultipliersSections40PH.Add(value);
					if (mode == "CW" && !OtherMultipliersSections40CW.Contains(value)) OtherMultipliersSections40CW.Add(value);
					if (mode == "DIG" && !OtherMultipliersSections40DIG.Contains(value)) OtherMultipliersSections40DIG.Add(value);
				}
				if (band == "20")
				{
					if (mode == "PH" && !OtherMultipliersSections20PH.Contains(value)) OtherMultipliersSections20PH.Add(value);
					if (mode == "CW" && !OtherMultipliersSections20CW.Contains(value)) OtherMultipliersSections20CW.Add(value);
					if (mode == "DIG" && !OtherMultipliersSections20DIG.Contains(value)) OtherMultipliersSections20DIG.Add(value);
				}
				if (band == "15")
				{
					if (mode == "PH" && !OtherMultipliersSections15PH.Contains(value)) OtherMultipliersSections15PH.Add(value);
					if (mode == "CW" && !OtherMultipliersSections15CW.Contains(value)) OtherMultipliersSections15CW.Add(value);
					if (mode == "DIG" && !OtherMultipliersSections15DIG.Contains(value)) OtherMultipliersSections15DIG.Add(value);
				}
				if (band == "10")
				{
					if (mode == "PH" && !OtherMultipliersSections10PH.Contains(value)) OtherMultipliersSections10PH.Add(value);
					if (mode == "CW" && !OtherMultipliersSections10CW.Contains(value)) OtherMultipliersSections10CW.Add(value);
					if (mode == "DIG" && !OtherMultipliersSections10DIG.Contains(value)) OtherMultipliersSections10DIG.Add(value);
				}
				if (band == "6")
				{
					if (mode == "PH" && !OtherMultipliersSections6PH.Contains(value)) OtherMultipliersSections6PH.Add(value);
					if (mode == "CW" && !OtherMultipliersSections6CW.Contains(value)) OtherMultipliersSections6CW.Add(value);
					if (mode == "DIG" && !OtherMultipliersSections6DIG.Contains(value)) OtherMultipliersSections6DIG.Add(value);
				}
				if (band == "2")
				{
					if (mode == "PH" && !OtherMultipliersSections2PH.Contains(value)) OtherMultipliersSections2PH.Add(value);
					if (mode == "CW" && !OtherMultipliersSections2CW.Contains(value)) OtherMultipliersSections2CW.Add(value);
					if (mode == "DIG" && !OtherMultipliersSections2DIG.Contains(value)) OtherMultipliersSections2DIG.Add(value);
				}
				if (band == "1.25")
				{
					if (mode == "PH" && !OtherMultipliersSections125PH.Contains(value)) OtherMultipliersSections125PH.Add(value);
					if (mode == "CW" && !OtherMultipliersSections125CW.Contains(value)) OtherMultipliersSections125CW.Add(value);
					if (mode == "DIG" && !OtherMultipliersSections125DIG.Contains(value)) OtherMultipliersSections125DIG.Add(value);
				}
				if (band == "70")
				{
					if (mode == "PH" && !OtherMultipliersSections70PH.Contains(value)) OtherMultipliersSections70PH.Add(value);
					if (mode == "CW" && !OtherMultipliersSections70CW.Contains(value)) OtherMultipliersSections70CW.Add(value);
					if (mode == "DIG" && !OtherMultipliersSections70DIG.Contains(value)) OtherMultipliersSections70DIG.Add(value);
				}

			}
		}

		/// <summary>
		/// Stores a county like AddToListCounty and, for a new entry only, adds it to list box l
		/// through FormFunctions. This keeps the worked box in step with the stored lists without a
		/// full refresh.
		/// </summary>
		public static void AddSingleToListCounties(string band, string mode, string value, System.Windows.Forms.Form f,
			System.Windows.Forms.ListBox l)
		{
			// Null or empty values are ignored; any other length is accepted as a county.
			if (value != null && value.Length > 0)
			{
				//use special value if needed
				band = DetermineBandValueForProperMultiplier(band, mode, 4);
				// Method 4 keeps band and mode as passed, so the entry goes to the list of the
				// real band and mode.
				mode = DetermineModeValueForProperMultiplier(mode, 4);
				if (band == "160")
				{
					if (mode == "PH" && !OtherMultipliersCounties160PH.Contains(value))
					{
						OtherMultipliersCounties160PH.Add(value);
						// Only a county new to this band and mode reaches the list box. The same
						// county worked on another band or mode is a new entry for that list and
						// is shown again.
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
					if (mode == "CW" && !OtherMultipliersCounties160CW.Contains(value))
					{
						OtherMultipliersCounties160CW.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
					if (mode == "DIG" && !OtherMultipliersCounties160DIG.Contains(value))
					{
						OtherMultipliersCounties160DIG.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
				}
				if (band == "80")
				{
					if (mode == "PH" && !OtherMultipliersCounties80PH.Contains(value))
					{
						OtherMultipliersCounties80PH.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
					if (mode == "CW" && !OtherMultipliersCounties80CW.Contains(value))
					{
						OtherMultipliersCounties80CW.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
					if (mode == "DIG" && !OtherMultipliersCounties80DIG.Contains(value))
					{
						OtherMultipliersCounties80DIG.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
				}
				if (band == "40")
				{
					if (mode == "PH" && !OtherMultipliersCounties40PH.Contains(value))
					{
						OtherMultipliersCounties40PH.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
					if (mode == "CW" && !OtherMultipliersCounties40CW.Contains(value))
					{
						OtherMultipliersCounties40CW.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
					if (mode == "DIG" && !OtherMultipliersCounties40DIG.Contains(value))
					{
						OtherMultipliersCounties40DIG.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
				}
				if (band == "20")
				{
					if (mode == "PH" && !OtherMultipliersCounties20PH.Contains(value))
					{
						OtherMultipliersCounties20PH.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
					if (mode == "CW" && !OtherMultipliersCounties20CW.Contains(value))
					{
						OtherMultipliersCounties20CW.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
					if (mode == "DIG" && !OtherMultipliersCounties20DIG.Contains(value))
					{
						OtherMultipliersCounties20DIG.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
				}
				if (band == "15")
				{
					if (mode == "PH" && !OtherMultipliersCounties15PH.Contains(value))
					{
						OtherMultipliersCounties15PH.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
					if (mode == "CW" && !OtherMultipliersCounties15CW.Contains(value))
					{
						OtherMultipliersCounties15CW.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
					if (mode == "DIG" && !OtherMultipliersCounties15DIG.Contains(value))
					{
						OtherMultipliersCounties15DIG.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
				}
				if (band == "10")
				{
					if (mode == "PH" && !OtherMultipliersCounties10PH.Contains(value))
					{
						OtherMultipliersCounties10PH.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
					if (mode == "CW" && !OtherMultipliersCounties10CW.Contains(value))
					{
						OtherMultipliersCounties10CW.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
					if (mode == "DIG" && !OtherMultipliersCounties10DIG.Contains(value))
					{
						OtherMultipliersCounties10DIG.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
				}
				if (band == "6")
				{
					if (mode == "PH" && !OtherMultipliersCounties6PH.Contains(value))
					{
						OtherMultipliersCounties6PH.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
					if (mode == "CW" && !OtherMultipliersCounties6CW.Contains(value))
					{
						OtherMultipliersCounties6CW.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
					if (mode == "DIG" && !OtherMultipliersCounties6DIG.Contains(value))
					{
						OtherMultipliersCounties6DIG.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
				}
				if (band == "2")
				{
					if (mode == "PH" && !OtherMultipliersCounties2PH.Contains(value))
					{
						OtherMultipliersCounties2PH.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
					if (mode == "CW" && !OtherMultipliersCounties2CW.Contains(value))
					{
						OtherMultipliersCounties2CW.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
					if (mode == "DIG" && !OtherMultipliersCounties2DIG.Contains(value))
					{
						OtherMultipliersCounties2DIG.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
				}
				// The 1.25 branch again needs the band string "1.25".
				if (band == "1.25")
				{
					if (mode == "PH" && !OtherMultipliersCounties125PH.Contains(value))
					{
						OtherMultipliersCounties125PH.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
					if (mode == "CW" && !OtherMultipliersCounties125CW.Contains(value))
					{
						OtherMultipliersCounties125CW.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
					if (mode == "DIG" && !OtherMultipliersCounties125DIG.Contains(value))
					{
						OtherMultipliersCounties125DIG.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
				}
				if (band == "70")
				{
					if (mode == "PH" && !OtherMultipliersCounties70PH.Contains(value))
					{
						OtherMultipliersCounties70PH.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
					if (mode == "CW" && !OtherMultipliersCounties70CW.Contains(value))
					{
						OtherMultipliersCounties70CW.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
					if (mode == "DIG" && !OtherMultipliersCounties70DIG.Contains(value))
					{
						OtherMultipliersCounties70DIG.Add(value);
						FormFunctions.SetAddTextListboxItem(f, l, value);
					}
				}

			}
		}
		
	/// <summary>
	/// refills the listbox with the DX multipliers of the given band and mode
	/// </summary>
	/// <param name="f"></param>
	/// <param name="l"></param>
	/// <param name="band"></param>
	/// <param name="mode"></param>
	public static void RefreshListboxForCurrentBand(System.Windows.Forms.Form f, System.Windows.Forms.ListBox l, string band, string mode)
	{

		//use special value if needed
		band = DetermineBandValueForProperMultiplier(band, mode, 0);
		// The same method 0 mapping as the DX adds is used, so the box shows the 160 list of the
		// current mode whatever band is passed. Example: band "10", mode "CW" lists
		// OtherMultipliersDX160CW.
		mode = DetermineModeValueForProperMultiplier(mode, 0);
		// The box is cleared first so that it holds exactly one list's items after the loops. With
		// an unmatched band or mode string the box ends up empty.
		FormFunctions.SetClearAllListboxTextItems(f, l);
			// Items are added in list order, which is the order in which they were first stored by
			// the add methods.
			if (band =="160") 
		{
			if (mode =="PH")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersDX160PH)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
			if (mode =="CW")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersDX160CW)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
			if (mode =="DIG")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersDX160DIG)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
		}
		if (band == "80")
		{
			if (mode == "PH")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersDX80PH)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
			if (mode == "CW")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersDX80CW)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
			if (mode == "DIG")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersDX80DIG)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
		}
		if (band == "40")
		{
			if (mode == "PH")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersDX40PH)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
			if (mode == "CW")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersDX40CW)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
			if (mode == "DIG")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersDX40DIG)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
		}
		if (band == "20")
		{
			if (mode == "PH")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersDX20PH)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
			if (mode == "CW")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersDX20CW)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
			if (mode == "DIG")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersDX20DIG)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
		}
		if (band == "15")
		{
			if (mode == "PH")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersDX15PH)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
			if (mode == "CW")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersDX15CW)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
			if (mode == "DIG")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersDX15DIG)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
		}
		if (band == "10")
		{
			if (mode == "PH")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersDX10PH)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
			if (mode == "CW")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersDX10CW)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
			if (mode == "DIG")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersDX10DIG)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
		}
		if (band == "6")
		{
			if (mode == "PH")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersDX6PH)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
			if (mode == "CW")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersDX6CW)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
			if (mode == "DIG")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersDX6DIG)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
		}

		// The remaining band branches fill the box in the same way; with method 0 the mapped band
		// is "160", so the 160 branch above is the one that matches.
		if (band == "2")
		{
			if (mode == "PH")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersDX2PH)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
			if (mode == "CW")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersDX2CW)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
			if (mode == "DIG")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersDX2DIG)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
		}
		if (band == "1.25")
		{
			if (mode == "PH")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersDX125PH)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
			if (mode == "CW")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersDX125CW)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
			if (mode == "DIG")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersDX125DIG)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
		}
		if (band == "70")
		{
			if (mode == "PH")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersDX70PH)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
			if (mode == "CW")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersDX70CW)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
			if (mode == "DIG")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersDX70DIG)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
		}
	}

	/// <summary>
	/// Rebuilds list box l from the county list of the given band and mode. Method 4 leaves both as
	/// passed, so switching band or mode shows a different list.
	/// </summary>
	public static void RefreshListboxForCurrentBandCounties(System.Windows.Forms.Form f, System.Windows.Forms.ListBox l, string band, string mode)
	{

		//use special value if needed
		band = DetermineBandValueForProperMultiplier(band, mode, 4);
		mode = DetermineModeValueForProperMultiplier(mode, 4);
		// Clearing before filling replaces the whole contents on each call. A band or mode with no
		// matching branch leaves the box empty.
		FormFunctions.SetClearAllListboxTextItems(f, l);
		// Example: band "40", mode "DIG" lists OtherMultipliersCounties40DIG in stored order.
		if (band == "160")
		{
			if (mode == "PH")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersCounties160PH)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
			if (mode == "CW")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersCounties160CW)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
			if (mode == "DIG")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersCounties160DIG)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
		}
		if (band == "80")
		{
			if (mode == "PH")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersCounties80PH)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
			if (mode == "CW")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersCounties80CW)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
			if (mode == "DIG")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersCounties80DIG)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
		}
		if (band == "40")
		{
			if (mode == "PH")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersCounties40PH)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
			if (mode == "CW")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersCounties40CW)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
			if (mode == "DIG")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersCounties40DIG)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
		}
		if (band == "20")
		{
			if (mode == "PH")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersCounties20PH)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
			if (mode == "CW")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersCounties20CW)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
			if (mode == "DIG")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersCounties20DIG)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
		}
		if (band == "15")
		{
			if (mode == "PH")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersCounties15PH)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
			if (mode == "CW")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersCounties15CW)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
			if (mode == "DIG")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersCounties15DIG)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
		}
		if (band == "10")
		{
			if (mode == "PH")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersCounties10PH)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
			if (mode == "CW")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersCounties10CW)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
			if (mode == "DIG")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersCounties10DIG)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
		}
		if (band == "6")
		{
			if (mode == "PH")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersCounties6PH)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
			if (mode == "CW")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersCounties6CW)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
			if (mode == "DIG")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersCounties6DIG)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
		}

		if (band == "2")
		{
			if (mode == "PH")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersCounties2PH)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
			if (mode == "CW")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersCounties2CW)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
			if (mode == "DIG")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersCounties2DIG)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
		}
		// The 1.25 band is matched by the string "1.25".
		if (band == "1.25")
		{
			if (mode == "PH")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersCounties125PH)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
			if (mode == "CW")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersCounties125CW)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
			if (mode == "DIG")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersCounties125DIG)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
		}
		if (band == "70")
		{
			if (mode == "PH")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersCounties70PH)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
			if (mode == "CW")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersCounties70CW)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
			if (mode == "DIG")
			{
				foreach (string s in OtherMultiplierLists.OtherMultipliersCounties70DIG)
				{
					FormFunctions.SetAddTextListboxItem(f, l, s);
				}
			}
		}
	}

	/// <summary>
	/// Sets every section label from index 0 to MainWorker.SectionCounter - 1 to
	/// Variables.MultiplierColorRemaining with the form's BackColor, undoing any worked colouring.
	/// MainWorker.lblSecCtl must hold at least SectionCounter entries.
	/// </summary>
	public static void ResetSectionColors(System.Windows.Forms.Form f)
	{
		for (int i = 0; i < MainWorker.SectionCounter; i++)
		{
			// Each label gets the same two colours, so after this loop no label keeps the worked
			// colour.
			FormFunctions.SetNewControlColor(f, MainWorker.lblSecCtl[i], Variables.MultiplierColorRemaining, f.BackColor);
		}

	}

	/// <summary>
	/// Recolours the section labels from the stored section list of the current band and mode.
	/// </summary>
	public static void ColorSectionsOnLoad(System.Windows.Forms.Form f)
	{

		// Resetting first means labels coloured for another mode go back to the remaining colour
		// before the current list is applied.
		ResetSectionColors(f);

		// The current mode goes through RigInterface.PH_CWorDig and then, with the band, through
		// the method 0 mapping, so lastBand is always "160" and lastMode is what that call
		// returned. Example: if it returns "CW", the loop reads OtherMultipliersSections160CW.
		string lastBand = DetermineBandValueForProperMultiplier(Variables.currentBand, RigInterface.PH_CWorDig(Variables.currentMode), 0), lastMode = DetermineModeValueForProperMultiplier(RigInterface.PH_CWorDig(Variables.currentMode), 0);
		// There is no default case, so a band string other than the ten listed leaves all labels
		// in the remaining colour.
		switch (lastBand)
		{
			case "160":
				// Within a band, a mode other than PH, CW or DIG colours nothing.
				if (lastMode == "PH")
				{
					foreach (string t in OtherMultipliersSections160PH)
					{
						// Each stored section is matched to its label by ColorSectionsSingle; a
						// section with no label is skipped there.
						ColorSectionsSingle(f, t);
					}
				}
				if (lastMode == "CW")
				{
					foreach (string t in OtherMultipliersSections160CW)
					{
						ColorSectionsSingle(f, t);
					}
				}
				if (lastMode == "DIG")
				{
					foreach (string t in OtherMultipliersSections160DIG)
					{
						ColorSectionsSingle(f, t);
					}
				}
				break;

			case "80":
				if (lastMode == "PH")
				{
					foreach (string t in OtherMultipliersSections80PH)
					{
						ColorSectionsSingle(f, t);
					}
				}
				if (lastMode == "CW")
				{
					foreach (string t in OtherMultipliersSections80CW)
					{
						ColorSectionsSingle(f, t);
					}
				}
				if (lastMode == "DIG")
				{
					foreach (string t in OtherMultipliersSections80DIG)
					{
						ColorSectionsSingle(f, t);
					}
				}
				break;

			// The other band cases repeat the same three mode loops over their own section lists.
			case "40":
				if (lastMode == "PH")
				{
					foreach (string k in OtherMultipliersSections40PH)
					{
						ColorSectionsSingle(f, k);
					}
				}
				if (lastMode == "CW")
				{
					foreach (string k in OtherMultipliersSections40CW)
					{
						ColorSectionsSingle(f, k);
					}
				}
				if (lastMode == "DIG")
				{
					foreach (string k in OtherMultipliersSections40DIG)
					{
						ColorSectionsSingle(f, k);
					}
				}
				break;

			case "20":
				if (lastMode == "PH")
				{
					foreach (string k in OtherMultipliersSections20PH)
					{
						ColorSectionsSingle(f, k);
					}
				}
				if (lastMode == "CW")
				{
					foreach (string k in OtherMultipliersSections20CW)
					{
						ColorSectionsSingle(f, k);
					}
				}
				if (lastMode == "DIG")
				{
					foreach (string k in OtherMultipliersSections20DIG)
					{
						ColorSectionsSingle(f, k);
					}
				}
				break;

			case "15":
				if (lastMode == "PH")
				{
					foreach (string k in OtherMultipliersSections15PH)
					{
						ColorSectionsSingle(f, k);
					}
				}
				if (lastMode == "CW")
				{
					foreach (string k in OtherMultipliersSections15CW)
					{
						ColorSectionsSingle(f, k);
					}
				}
				if (lastMode == "DIG")
				{
					foreach (string k in OtherMultipliersSections15DIG)
					{
						ColorSectionsSingle(f, k);
					}
				}
				break;

			case "10":
				if (lastMode == "PH")
				{
					foreach (string k in OtherMultipliersSections10PH)
					{
						ColorSectionsSingle(f, k);
					}
				}
				if (lastMode == "CW")
				{
					foreach (string k in OtherMultipliersSections10CW)
					{
						ColorSectionsSingle(f, k);
					}
				}
				if (lastMode == "DIG")
				{
					foreach (string k in OtherMultipliersSections10DIG)
					{
						ColorSectionsSingle(f, k);
					}
				}
				break;

			case "6":
				if (lastMode == "PH")
				{
					foreach (string k in OtherMultipliersSections6PH)
					{
						ColorSectionsSingle(f, k);
					}
				}
				if (lastMode == "CW")
				{
					foreach (string k in OtherMultipliersSections6CW)
					{
						ColorSectionsSingle(f, k);
					}
				}
				if (lastMode == "DIG")
				{
					foreach (string k in OtherMultipliersSections6DIG)
					{
						ColorSectionsSingle(f, k);
					}
				}
				break;

			case "2":
				if (lastMode == "PH")
				{
					foreach (string k in OtherMultipliersSections2PH)
					{
						ColorSectionsSingle(f, k);
					}
				}
				if (lastMode == "CW")
				{
					foreach (string k in OtherMultipliersSections2CW)
					{
						ColorSectionsSingle(f, k);
					}
				}
				if (lastMode == "DIG")
				{
					foreach (string k in OtherMultipliersSections2DIG)
					{
						ColorSectionsSingle(f, k);
					}
				}
				break;

			case "1.25":
				if (lastMode == "PH")
				{
					foreach (string k in OtherMultipliersSections125PH)
					{
						ColorSectionsSingle(f, k);
					}
				}
				if (lastMode == "CW")
				{
					foreach (string k in OtherMultipliersSections125CW)
					{
						ColorSectionsSingle(f, k);
					}
				}
				if (lastMode == "DIG")
				{
					foreach (string k in OtherMultipliersSections125DIG)
					{
						ColorSectionsSingle(f, k);
					}
				}
				break;

			case "70":
				if (lastMode == "PH")
				{
					foreach (string k in OtherMultipliersSections70PH)
					{
						ColorSectionsSingle(f, k);
					}
				}
				if (lastMode == "CW")
				{
					foreach (string k in OtherMultipliersSections70CW)
					{
						ColorSectionsSingle(f, k);
					}
				}
				if (lastMode == "DIG")
				{
					foreach (string k in OtherMultipliersSections70DIG)
					{
						ColorSectionsSingle(f, k);
					}
				}
				break;

		}

	}

	/// <summary>
	/// Gives the worked colour to the first label whose abbreviation in MainWorker.lblSecAbbr
	/// equals section exactly. It is called once per stored section by ColorSectionsOnLoad.
	/// </summary>
	public static void ColorSectionsSingle(System.Windows.Forms.Form f, string section)
	{
		// Linear scan over SectionCounter entries. A section with no matching abbreviation changes
		// nothing.
		for (int i = 0; i < MainWorker.SectionCounter; i++)
		{
			if (section == MainWorker.lblSecAbbr[i])
			{
				// The ForeColor check skips a label that already has the worked colour, so
				// repeated calls do not redo the colour change.
				if (MainWorker.lblSecCtl[i].ForeColor != Variables.MultiplierColorWorked)
				{
					FormFunctions.SetNewControlColor(f, MainWorker.lblSecCtl[i],
						Variables.MultiplierColorWorked, f.BackColor);
				}
				// The loop stops at the first match, so any later entry with the same abbreviation
				// is left as it is.
				break;
			}

		}

	}



	/// <summary>
	/// Returns the number of stored county entries summed over all ten bands and three modes. A
	/// county worked on two bands or two modes counts once for each list that holds it.
	/// </summary>
	public static int TotalMultipliers()
	{
		// counties
		int totalCounties = 0;
		// Count() is the LINQ extension; on a List it returns the element count. Example: 3
		// counties on 20 PH and 2 on 40 PH give 5 from this line; 4 more on 20 CW add 4 on the
		// next line, for 9.
		totalCounties += OtherMultipliersCounties160PH.Count() + OtherMultipliersCounties80PH.Count() + OtherMultipliersCounties40PH.Count() +
			OtherMultipliersCounties20PH.Count() + OtherMultipliersCounties15PH.Count() + OtherMultipliersCounties10PH.Count() + OtherMultipliersCounties6PH.Count() +
			OtherMultipliersCounties2PH.Count() + OtherMultipliersCounties125PH.Count() + OtherMultipliersCounties70PH.Count();
		totalCounties += OtherMultipliersCounties160CW.Count() + OtherMultipliersCounties80CW.Count() + OtherMultipliersCounties40CW.Count() +
			OtherMultipliersCounties20CW.Count() + OtherMultipliersCounties15CW.Count() + OtherMultipliersCounties10CW.Count() + OtherMultipliersCounties6CW.Count() +
			OtherMultipliersCounties2CW.Count() + OtherMultipliersCounties125CW.Count() + OtherMultipliersCounties70CW.Count();
		// The DIG lists complete the thirty county lists added to the total.
		totalCounties += OtherMultipliersCounties160DIG.Count() + OtherMultipliersCounties80DIG.Count() + OtherMultipliersCounties40DIG.Count() +
			OtherMultipliersCounties20DIG.Count() + OtherMultipliersCounties15DIG.Count() + OtherMultipliersCounties10DIG.Count() + OtherMultipliersCounties6DIG.Count() +
		 OtherMultipliersCounties2DIG.Count() + OtherMultipliersCounties125DIG.Count() + OtherMultipliersCounties70DIG.Count();		
		// sections and DX are not counted in the total
		int totalSections = 0;
		// Both stay 0, so the return value is the county total alone.
		int totalDx = 0;

		return totalCounties + totalSections + totalDx;

	}

	/// <summary>
	/// Rebuilds lRemain as the full county table minus every county listed in lWorked.
	/// </summary>
	public static void RefreshCountyRemainingListboxOnLoad(System.Windows.Forms.Form f, System.Windows.Forms.ListBox lWorked, System.Windows.Forms.ListBox lRemain)
	{
		// starts with the full list of counties
		FormFunctions.SetClearAllListboxTextItems(f, lRemain);
		// CountyList.CCounty is read for indices 0 to countyCounter - 1 and added in table order.
		for (int cnt = 0; cnt < CountyList.countyCounter; cnt++)
		{
			FormFunctions.SetAddTextListboxItem(f, lRemain, CountyList.CCounty[cnt]);
		}


		// lWorked.Items is read directly, while changes to lRemain go through FormFunctions.
		for (int cnt = 0; cnt < lWorked.Items.Count; cnt++)
		{
			// Items are trimmed and blank ones skipped, so padding in the worked box does not
			// block a match.
			string t = lWorked.Items[cnt].ToString().Trim();
			if (t.Length > 0)
			{
				// FindStringExact returns -1 when no item matches, so a worked county missing from
				// the table is ignored. Each worked entry removes at most one item, so a county
				// listed twice in the table keeps one copy unless it is also listed twice in
				// lWorked.
				int ln = lRemain.FindStringExact(t);
				if (ln > -1)
				{
					FormFunctions.SetRemoveTextListBoxItem(f, lRemain, ln);
				}

			}

		}

	}
	/// <summary>
	/// Removes a single county from lRemain, keeping the remaining box in step with one new worked
	/// county without a full rebuild.
	/// </summary>
	public static void RefreshCountyRemainingListboxSingle(System.Windows.Forms.Form f, System.Windows.Forms.ListBox lRemain, string s)
	{
		// s must not be null, since its Length is read first. An empty s changes nothing.
		if (s.Length > 0)
		{
			// Only the first exact match is removed; -1 means the county is not in the box, for
			// example because it was already removed.
			int ln = lRemain.FindStringExact(s);
			if (ln > -1)
			{
				FormFunctions.SetRemoveTextListBoxItem(f, lRemain, ln);
			}

		}
	}

	/// <summary>
	/// band value under which a multiplier of the given method is kept
	/// </summary>
	/// <param name="band"></param>
	/// <param name="mode"></param>
	/// <param name="MultiplierMethod"></param>
	/// <returns></returns>
	private static string DetermineBandValueForProperMultiplier(string band, string mode, int MultiplierMethod)
	{
		// Methods 0 and 1, and any negative number, fold all bands into the "160" slot, so one
		// list per mode holds every band's values.
		if (MultiplierMethod < 2)
		{
			return "160"; // band does not matter, all kept under 160
		}
		// Methods 2 and 4 keep the band as passed, so lists are kept per band; county code passes
		// 4.
		if (MultiplierMethod == 2 || MultiplierMethod == 4)
		{
			return band;
		}

		// Method 3 ignores the band and picks a slot by mode: CW gives "160", PH gives "80", and
		// anything else gives "40". Example: mode "DIG" gives "40", and since the mode helper
		// keeps "DIG", the value lands in the 40 DIG list.
		if (MultiplierMethod == 3)
		{
			if (mode == "CW")
			{
				return "160";
			}
			if (mode == "PH")
			{
				return "80";
			}
			else
			{
				return "40";
			}
		}
		// Numbers above 4 also fall back to "160".
		return "160";
	}

	/// <summary>
	/// mode value under which a multiplier of the given method is kept
	/// </summary>
	/// <param name="mode"></param>
	/// <param name="MultiplierMethod"></param>
	/// <returns></returns>
	private static string DetermineModeValueForProperMultiplier(string mode, int MultiplierMethod)
	{
		// Methods 1 and 2 fold every mode into "PH"; other numbers keep it. With the band helper
		// this gives: 0 means one list per mode in the 160 slot; 1 means a single 160 PH list; 2
		// means one list per band under PH; 3 means CW to 160 CW, PH to 80 PH, other modes to 40;
		// and 4 keeps band and mode.
		if (MultiplierMethod == 1 || MultiplierMethod == 2)
		{
			return "PH"; // mode does not matter, all kept under PH
		}
		return mode;
	}
}
	
}
