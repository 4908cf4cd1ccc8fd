/*
 * Holds one tracked planet. All values are set once through the constructor and can only be read
 * afterwards, because every setter is private. ReadPlanetFile builds it from a planet file, and
 * ExportPlanet writes its fields back out.
 */
namespace Planet_Tracker
{
	/// <summary>
	/// Planet POCO
	/// </summary>
	public class Planet
	{
		/// <summary>
		/// Built again on each read. Null parts join as empty text, so a planet read from a short
		/// file still gets a name. An empty letter leaves a trailing space, for example "Alpha Foo
		/// I ".
		/// </summary>
		public string FullName { get { return Sector + " " + System + " " + Orbital + " " + PlanetLetter; } }
		public string Sector { get; private set; }
		public string System { get; private set; }
		public string Orbital { get; private set; }
		public string PlanetLetter { get; private set; }
		public string Biome { get; private set; }
		public int CoordinateX { get; private set; }
		public int CoordinateY { get; private set; }
		public string Version { get; private set; }
		public string Notes { get; private set; }

		public Planet(string sector, string system, string orbital, string planetLetter, string biome,
			int xCoord, int yCoord, string version, string notes)
		{
			Sector = sector;
			this.System = system;
			Orbital = orbital;
			PlanetLetter = planetLetter;
			Biome = biome;
			CoordinateX = xCoord;
			CoordinateY = yCoord;
			Version = version;
			Notes = notes;
		}
	}
}
