/*
 * Fixed choice lists for the search drop-downs. PlanetSearch copies each list before putting its
 * blank "any" entry in front, so these shared lists keep their contents and order.
 */
using System.Collections.Generic;

namespace Planet_Tracker
{
	internal class DataListPopulator
	{
		/// <summary>
		/// readonly fixes only the reference. Each List can still be changed, so any code that adds
		/// items must work on a copy, as PlanetSearch does with ToList.
		/// </summary>
		public static readonly List<string> Sectors = new List<string> { "Alpha", "Beta", "Gamma", "Delta", "X" };
		public static readonly List<string> Orbitals = new List<string> { "I", "II", "III", "IV", "V", "VI", "VII", "VIII", "IX", "X" };
		public static readonly List<string> PlanetLetters = new List<string> { "<无>", "a", "b", "c", "d", "e", "f", "g", "h", "i" };
		public static readonly List<string> Biomes = new List<string> { "N/A", "北极", "干旱", "小行星", "荒芜", "沙漠", "森林", "草原", "丛林", "岩浆", "月亮", "海洋", "萨凡纳", "积雪", "触手", "苔原", "火山" };
		public static readonly List<string> Versions = new List<string> { "N/A", "Angry Koala", "Offended Koala", "Indignant Koala", "Frustrated Koala", "Annoyed Koala", "Irritated Koala", "Perturbed Koala" };
	}
}
