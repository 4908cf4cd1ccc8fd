/*
 * Dialog that gathers optional search filters and leaves them in SearchCriteria for the caller to
 * read once it has closed. A blank choice or blank text adds no filter, and coordinates are kept
 * only if they parse as integers. Cancel, or a search with nothing chosen, leaves SearchCriteria
 * null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Planet_Tracker
{
	public partial class PlanetSearch : Form
	{
		/// <summary>
		/// Keys are Sector, Orbital, PlanetLetter, Biome, GameVersion, System, CoordX and CoordY.
		/// Values are the raw strings, so coordinates stay as text.
		/// </summary>
		public Dictionary<string, string> SearchCriteria { get; private set; }

		public PlanetSearch()
		{
			InitializeComponent();
			// Must come after InitializeComponent, which creates the combo boxes that this fills.
			InitComboBoxes();
		}

		/// <summary>
		/// The blank first item means "any", and the search skips it. "N/A" is stored as it is, so
		/// it filters as it is. "&lt;无&gt;" filters for the empty letter that PlanetInfo stores
		/// for it.
		/// </summary>
		private void InitComboBoxes()
		{
			var sectors = DataListPopulator.Sectors.ToList();
			sectors.Insert(0, "");
			cmbSector.DataSource = sectors;

			var orbitals = DataListPopulator.Orbitals.ToList();
			orbitals.Insert(0, "");
			cmbOrbital.DataSource = orbitals;

			var planetLetters = DataListPopulator.PlanetLetters.ToList();
			planetLetters.Insert(0, "");
			cmbPlanetLetter.DataSource = planetLetters;

			var biomes = DataListPopulator.Biomes.ToList();
			biomes.Insert(0, "");
			cmbBiomes.DataSource = biomes;

			var gameVersions = DataListPopulator.Versions.ToList();
			gameVersions.Insert(0, "");
			cmbVersions.DataSource = gameVersions;
		}

		private void btnSearch_OnClick(object sender, EventArgs e)
		{
			SearchCriteria = new Dictionary<string, string>();
			if (((string) cmbSector.SelectedItem) != "") SearchCriteria.Add("Sector", (string) cmbSector.SelectedItem);
			if (((string) cmbOrbital.SelectedItem) != "") SearchCriteria.Add("Orbital", (string) cmbOrbital.SelectedItem);
			var planetLetter = (string) cmbPlanetLetter.SelectedItem;
			// The empty-letter choice becomes "" for the filter value. The test on the next line
			// checks the unmapped selection, so that choice still adds a PlanetLetter entry, while
			// the blank "any" entry adds none.
			if (planetLetter == "<无>") planetLetter = "";
			if (((string) cmbPlanetLetter.SelectedItem) != "") SearchCriteria.Add("PlanetLetter", planetLetter);
			if (((string) cmbBiomes.SelectedItem) != "") SearchCriteria.Add("Biome", (string) cmbBiomes.SelectedItem);
			if (((string) cmbVersions.SelectedItem) != "") SearchCriteria.Add("GameVersion", (string) cmbVersions.SelectedItem);
			if (txtSystem.Text != "") SearchCriteria.Add("System", txtSystem.Text);

			var invalid = false;
			// Text that int.Parse rejects, for example "12a" or a value beyond int range, is
			// dropped without a message, and the search goes on without it.
			if (txtXCoord.Text != "")
			{
				try { int.Parse(txtXCoord.Text); }
				catch (Exception) { invalid = true; }
				if (!invalid) SearchCriteria.Add("CoordX", txtXCoord.Text);
			}
			
			// Reset here so that a bad X value does not also drop a valid Y.
			invalid = false;
			if (txtYCoord.Text != "")
			{
				try { int.Parse(txtYCoord.Text); }
				catch (Exception) { invalid = true; }
				if (!invalid) SearchCriteria.Add("CoordY", txtYCoord.Text);
			}

			// Null rather than an empty dictionary tells the caller that nothing was chosen, the
			// same result as Cancel.
			if (SearchCriteria.Count == 0) SearchCriteria = null;
			Close();
		}

		private void btnCancel_OnClick(object sender, EventArgs e)
		{
			Close();
		}
	}
}
