/*
 * A dialog for entering a new planet or editing an existing one. Both constructors run Init, which
 * builds the controls and binds each drop-down to a DataListPopulator list; the second constructor
 * then copies an existing Planet into the controls. On save the inputs are checked, and only when
 * every check passes is a new Planet stored in the Planet property and the form closed. Callers
 * read Planet after the dialog closes; it stays null after Cancel or a failed check.
 */
using System;
using System.Windows.Forms;
using System.Globalization;

namespace Planet_Tracker
{
    public partial class PlanetInfo : Form
    {
        public PlanetInfo()
        {
            Init();
        }

        public PlanetInfo(Planet planet)
        {
            // Init must run first, because the drop-downs need their data sources bound before
            // SelectedItem can select a matching entry.
            Init();

            cmbSector.SelectedItem = planet.Sector;
            txtSystem.Text = planet.System;
            cmbOrbital.SelectedItem = planet.Orbital;
            // An empty letter is shown as the placeholder entry "<无>", and btnSaveChanges_OnClick
            // maps it back to "".
            cmbPlanetLetter.SelectedItem = planet.PlanetLetter == "" ? "<无>" : planet.PlanetLetter;
            cmbBiomes.SelectedItem = planet.Biome;
            txtXCoord.Text = planet.CoordinateX.ToString(CultureInfo.InvariantCulture);
            txtYCoord.Text = planet.CoordinateY.ToString(CultureInfo.InvariantCulture);
            cmbVersions.SelectedItem = planet.Version;
            txtNotes.Text = planet.Notes;
        }

        private void Init()
        {
            InitializeComponent();

            cmbSector.DataSource = DataListPopulator.Sectors;
            cmbOrbital.DataSource = DataListPopulator.Orbitals;
            cmbPlanetLetter.DataSource = DataListPopulator.PlanetLetters;
            cmbBiomes.DataSource = DataListPopulator.Biomes;
            cmbVersions.DataSource = DataListPopulator.Versions;
            // Replaces the default first-item selection with the second entry, so Versions needs
            // at least two entries; the editing constructor then overrides this with the planet's
            // version.
            cmbVersions.SelectedItem = DataListPopulator.Versions[1];
        }

        private void btnSaveChanges_OnClick(object sender, EventArgs e)
        {
            // Each failing check overwrites errorText, so only the last failing check is reported;
            // a 90-character system name with an unparsable X coordinate reports just the X
            // coordinate message.
            string errorText = "";

            string  sector          = (string)cmbSector.SelectedItem;
            string  system          = txtSystem.Text;
            if (system.Length > 85)
                errorText = "Name of system is too long. Please shorten it.";
            if (system.Length == 0)
                errorText = "Name of system is required.";
            string  orbital         = (string)cmbOrbital.SelectedItem;
            string  letter          = (string)cmbPlanetLetter.SelectedItem;
            if (letter == "<无>") letter = "";
            string  biome           = (string)cmbBiomes.SelectedItem;
            int     coordX          = 0;
            try
            {
                // Int32.Parse throws on empty, non-numeric or out-of-range text such as "3.5" or
                // "3000000000"; the catch records a message and coordX stays 0.
                coordX = Int32.Parse(txtXCoord.Text);
            }
            catch (Exception)
            {
                errorText = "错误分析 X 坐标。请确保它是实际有效的整数。";
            }
            int     coordY          = 0;
            try
            {
                coordY = Int32.Parse(txtYCoord.Text);
            }
            catch (Exception)
            {
                errorText = "错误分析Y坐标。请确保它是一个真正的整数。";
            }
            string  gameVersion     = (string)cmbVersions.SelectedItem;
            string  notes           = txtNotes.Text;
            // The 1000-character limit matches the counter shown by txtNotes_OnTextEdit.
            if (notes.Length > 1000)
                errorText = "Notes section is too long. Please shorten your notes.";

            if (errorText != "")
            {
                // Don't allow this planet to be added.
                MessageBox.Show(errorText);
                return;
            }

            Planet = new Planet(sector, system, orbital, letter, biome, coordX, coordY, gameVersion, notes);
            Close();
        }

        private void txtNotes_OnTextEdit(object sender, EventArgs e)
        {
            // The count goes negative once the notes are too long; 1005 characters shows -5, and
            // saving is then refused.
            lblNotes.Text = String.Format("Notes ({0} characters left)", 1000 - txtNotes.Text.Length);
        }

        /// <summary>
        /// Set only on a successful save.
        /// </summary>
        public Planet Planet { get; private set; }
    }
}
