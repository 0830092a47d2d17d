namespace ZalleDor
{
	/// <summary>
	/// the radio side of the program; no radio is connected, only the mode classes are here
	/// </summary>
	internal class RigInterface
	{
		/// <summary>
		/// the class a mode counts under: CW, PH for the voice modes, DIG for every other mode
		/// </summary>
		public static string PH_CWorDig(string mode)
		{
			if (mode == "CW") { return "CW"; }
			if (mode == "USB" || mode == "LSB" || mode == "SSB" || mode == "AM" || mode == "FM") { return "PH"; }
			return "DIG";
		}
	}
}
