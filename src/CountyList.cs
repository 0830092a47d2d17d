using System;
using System.IO;

namespace ZalleDor
{
	/// <summary>
	/// the counties of the contest, read from counties.txt beside the program
	/// </summary>
	internal class CountyList
	{
		public static string[] CCounty = File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "counties.txt"));
		public static int countyCounter = CCounty.Length;
	}
}
