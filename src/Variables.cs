using System.Drawing;

namespace ZalleDor
{
	/// <summary>
	/// settings and state shared by the program
	/// </summary>
	internal class Variables
	{
		public static Color MultiplierColorWorked = Color.Green;
		public static Color MultiplierColorRemaining = Color.Red;
		// one of 160 80 40 20 15 10 6 2 1.25 70
		public static string currentBand = "20";
		// the radio mode in use: USB, LSB, AM, FM, CW, RTTY, FT8 ...
		public static string currentMode = "USB";
	}
}
