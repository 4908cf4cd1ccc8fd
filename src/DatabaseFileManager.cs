using System.IO;
using System.Windows.Forms;

namespace Planet_Tracker
{
	/// <summary>
	/// Every operation opens its own dialog. The live database is "planettracker.ptdb", resolved
	/// against the current working directory, which each dialog restores when it closes.
	/// </summary>
	public static class DatabaseFileManager
	{
		public static void ImportDatabase()
		{
			var fileDialog = new OpenFileDialog
			{
				Title = "Import Database",
				RestoreDirectory = true,
				Multiselect = false,
				Filter = "星球跟踪数据库 (*.ptdb)|*.ptdb|所有文件(*.*)|*.*"
			};
			
			// The dialog result is ignored. A cancelled dialog leaves FileName empty, so the empty
			// check is what stops a cancel.
			fileDialog.ShowDialog();
			var filename = fileDialog.FileName;
			if (filename == "") return;
			
			var importFile = true;
			// The comparison is case-sensitive, so "x.PTDB" also asks for confirmation. The "all
			// files" filter lets such files be chosen.
			if (Path.GetExtension(filename) != ".ptdb")
			{
				if (MessageBox.Show("The chosen file does not appear to be a Starbound Planet Tracker database. " +
				                    "Importing it could corrupt your current database. Do you want to try to import it anyway?",
				                    "Confirm Import", MessageBoxButtons.YesNo) !=DialogResult.Yes)
				{
					importFile = false;
				}
			}
			
			// This overwrites the current database in place and keeps no copy of the old one.
			if (importFile) File.Copy(filename, "planettracker.ptdb", true);
		}
		
		public static void ExportDatabase()
		{
			var fileDialog = new SaveFileDialog
			{
				Title = "Export Database",
				RestoreDirectory = true,
				OverwritePrompt = true,
				Filter = "星球跟踪数据库 (*.ptdb)|*.ptdb"
			};
			
			fileDialog.ShowDialog();
			var filename = fileDialog.FileName;
			if (filename != "") File.Copy("planettracker.ptdb", filename, true);
		}
		
		public static Planet ImportPlanet()
		{
			var fileDialog = new OpenFileDialog
			{
				Title = "Import Planet",
				RestoreDirectory = true,
				Multiselect = false,
				Filter = "Planet File (*.ptp)|*.ptp"
			};
			
			fileDialog.ShowDialog();
			var filename = fileDialog.FileName;
			if (filename == "") return null;

			return ReadPlanetFile(filename);
		}
		
		public static void ExportPlanet(Planet planet)
		{
			var fileDialog = new SaveFileDialog
			{
				Title = "Export Planet",
				RestoreDirectory = true,
				OverwritePrompt = true,
				Filter = "Planet File (*.ptp)|*.ptp"
			};

			fileDialog.ShowDialog();
			var filename = fileDialog.FileName;
			if (filename == "") return;
			
			try
			{
				// The nine lines in this order are the planet file format. ReadPlanetFile reads
				// them back in the same order, so change both together. Notes may hold line breaks,
				// so they come last and are read back as the rest of the file.
				using (var streamWriter = new StreamWriter(filename))
				{
					streamWriter.WriteLine(planet.Sector);
					streamWriter.WriteLine(planet.System);
					streamWriter.WriteLine(planet.Orbital);
					streamWriter.WriteLine(planet.PlanetLetter);
					streamWriter.WriteLine(planet.Biome);
					streamWriter.WriteLine(planet.CoordinateX);
					streamWriter.WriteLine(planet.CoordinateY);
					streamWriter.WriteLine(planet.Version);
					streamWriter.WriteLine(planet.Notes);
				}
			}
			catch (System.Exception)
			{
				MessageBox.Show("There was an error writing the planet file. Sorry about that. :/");
			}
		}
		
		/// <summary>
		/// The caller gets null after a read error, as for a cancelled dialog. Lines that are
		/// missing read as null, and missing notes as empty.
		/// </summary>
		private static Planet ReadPlanetFile(string filename)
		{
			var sector = "";
			var system = "";
			var orbital = "";
			var planetLetter = "";
			var biome = "";
			var coordinateX = "";
			var coordinateY = "";
			var version = "";
			var notes = "";
			
			try
			{
				using (var streamReader = new StreamReader(filename))
				{
					sector = streamReader.ReadLine();
					system = streamReader.ReadLine();
					orbital = streamReader.ReadLine();
					planetLetter = streamReader.ReadLine();
					biome = streamReader.ReadLine();
					coordinateX = streamReader.ReadLine();
					coordinateY = streamReader.ReadLine();
					version = streamReader.ReadLine();
					// The rest of the file, less the line break that WriteLine adds after it.
					notes = streamReader.ReadToEnd();
					if (notes.EndsWith(System.Environment.NewLine))
						notes = notes.Substring(0, notes.Length - System.Environment.NewLine.Length);
				}
			}
			catch (System.Exception)
			{
				MessageBox.Show("There was an error reading the planet file. It may be corrupted.");
				return null;
			}
			
			int coordX;
			int coordY;
			// Missing or non-numeric coordinates become 0.
			int.TryParse(coordinateX, out coordX);
			int.TryParse(coordinateY, out coordY);
			
			return new Planet(sector, system, orbital, planetLetter, biome,
			                  coordX, coordY, version, notes);
		}
	}
}
