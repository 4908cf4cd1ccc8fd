/*
 * Shows the planets stored in an SQLite database in a read-only grid and lets the user add, edit,
 * delete, search, import and export them from the menus. Each change is written with an SQL string
 * built here, then RefreshDataTable re-queries the table, rebinds the grid and restores the sort
 * and the selected row. The column check items in the menu drive which grid columns are visible.
 * Their states and the quick-edit flag are stored in a preferences table: they are loaded at
 * start-up and after a database import, and saved on close and before a database export.
 * _searchCriteria keeps the active filter, so every refresh stays filtered while the search item
 * is checked.
 */
using System;
using System.Data;
using System.Globalization;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using ResourceLoading;


namespace Planet_Tracker
{
    public class MainGUI : Form
    {
        //Database
        private SQLiteDatabase _db;
        /// <summary>
        /// Holds the result of the last query, which is bound to the grid as its DataSource.
        /// </summary>
        private DataTable _dataTable;
        /// <summary>
        /// Holds the last search accepted from the search dialog. RefreshDataTable applies it only
        /// while btnSearchCriteria is checked.
        /// </summary>
        private Dictionary<string, string> _searchCriteria;
        private IContainer components;
        private MenuStrip mainMenuStrip;
        private ToolStripMenuItem fileMenu;
        private ToolStripMenuItem btnNewPlanet;
        private ToolStripMenuItem btnQuit;
        private ToolStripMenuItem editMenu;
        private ToolStripMenuItem btnEditPlanet;
        private ToolStripMenuItem btnDeletePlanet;
        private DataGridView dataGridView;
        private ToolStripMenuItem columnsMenu;
        private ToolStripMenuItem btnEnableFullName;
        private ToolStripMenuItem btnEnableSector;
        private ToolStripMenuItem btnEnableSystem;
        private ToolStripMenuItem btnEnableOrbital;
        private ToolStripMenuItem btnEnablePlanetLetter;
        private ToolStripMenuItem btnEnableBiome;
        private ToolStripMenuItem btnEnableCoordX;
        private ToolStripMenuItem btnEnableCoordY;
        private ToolStripMenuItem btnEnableNotes;
        private ToolStripMenuItem btnSearchCriteria;
        private ToolStripMenuItem btnQuickEditEnabled;
        private ToolStripMenuItem importMenu;
        private ToolStripMenuItem exportMenu;
        private ToolStripMenuItem btnImportPlanet;
        private ToolStripMenuItem btnImportDatabase;
        private ToolStripMenuItem btnExportPlanet;
        private ToolStripMenuItem btnExportDatabase;
        private ToolStripMenuItem btnEnableGameVersion;
        private ToolStripMenuItem helpMenu;
        private ToolStripMenuItem btnAbout;

        /// <summary>
        /// Builds the menus and grid, then loads the database. The handler is attached before
        /// InitDatabase runs, so the first binding already gets its weights and visibility set.
        /// </summary>
        public MainGUI()
        {
            InitializeComponent();
            // Mono's DataGridView generates its columns anew for every binding, on each new
            // DataSource and again when its handle is created, dropping their fill weights and
            // visibility. They are set again each time a binding completes.
            dataGridView.DataBindingComplete += (sender, e) => { InitDataGridView(); RepaintDataTable(); };
            InitDatabase();
        }

        /// <summary>
        /// Creates or retrieves the database and sets up the display table
        /// </summary>
        private void InitDatabase()
        {
            //Create new database and dataTable w/ db contents
            _db = new SQLiteDatabase();

            //Add database to DataGridView
            RefreshDataTable();

            //Set the column fill weights
            InitDataGridView();

            //Load raw preferences and load it to widgets
            LoadUserPreferences();

            //Column visibility
            RepaintDataTable();
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal. For example,
        /// O'Neil becomes O''Neil and the stored text stays O'Neil. Null passes through, and
        /// concatenating null in C# adds nothing, so a null field is written as ''.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Sets relative widths for the grid, which is in Fill mode, so each column's share of the
        /// width is its weight over the sum of visible weights. For example, Notes at 1000 against
        /// Orbital at 75 makes Notes about 13 times wider. The names matched here are the aliases
        /// from the select in RefreshDataTable, so renaming an alias there means changing it here
        /// too.
        /// </summary>
        private void InitDataGridView()
        {
            for (int i = 0; i < dataGridView.Columns.Count; ++i)
            {
                switch (dataGridView.Columns[i].Name)
                {
                    case "Planet Full Name":
                        dataGridView.Columns[i].FillWeight = 500;
                        break;
                    case "Sector":
                    case "X":
                    case "Y":
                        dataGridView.Columns[i].FillWeight = 200;
                        break;
                    case "System":
                    case "Biome":
                    case "Game Version":
                        dataGridView.Columns[i].FillWeight = 300;
                        break;
                    case "Orbital":
                    case "Planet Letter":
                        dataGridView.Columns[i].FillWeight = 75;
                        break;
                    case "Notes":
                        dataGridView.Columns[i].FillWeight = 1000;
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Finds a column by its Name with a linear scan and returns -1 when none matches. The
        /// index is the column's position in the collection, not its display position, so it stays
        /// valid after the user drags columns into a new order.
        /// </summary>
        private int IndexOfColumnName(string name)
        {
            for (int i = 0; i < dataGridView.Columns.Count; ++i)
            {
                if (dataGridView.Columns[i].Name == name)
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// Shared Click handler for every column check item. Those items have CheckOnClick set, and
        /// WinForms flips Checked before raising Click, so RepaintDataTable sees the new state.
        /// </summary>
        private void ToggleColumn(object sender, EventArgs e)
        {
            RepaintDataTable();
        }


        /// <summary>
        /// Writes the quick-edit and column visibility settings
        /// to the preferences table.
        /// </summary>
        private void SaveUserPreferences()
        {
            // bool concatenates as "True" or "False", and LoadUserPreferences compares against
            // "True". Each value is wrapped in quotes to form an SQL string literal.
            string quickEditEnabled = "'" + btnQuickEditEnabled.Checked + "'";
            string fullColEnabled = "'" + btnEnableFullName.Checked + "'";
            string sectorColEnabled = "'" + btnEnableSector.Checked + "'";
            string systemColEnabled = "'" + btnEnableSystem.Checked + "'";
            string orbitalColEnabled = "'" + btnEnableOrbital.Checked + "'";
            string planetLetterColEnabled = "'" + btnEnablePlanetLetter.Checked + "'";
            string biomeColEnabled = "'" + btnEnableBiome.Checked + "'";
            string coordXColEnabled = "'" + btnEnableCoordX.Checked + "'";
            string coordYColEnabled = "'" + btnEnableCoordY.Checked + "'";
            string gameVerColEnabled = "'" + btnEnableGameVersion.Checked + "'";
            string notesColEnabled = "'" + btnEnableNotes.Checked + "'";

            // Writes all eleven settings in one statement. The order of pairs matches the row
            // positions LoadUserPreferences reads, with quick-edit first and notes last.
            string sqlCmd = "REPLACE INTO preferences(PrefName, PrefValue) values " +
                            "('QuickEditEnabled'," + quickEditEnabled + ")," +
                            "('FullNameColumnEnabled'," + fullColEnabled + ")," +
                            "('SectorColumnEnabled'," + sectorColEnabled + ")," +
                            "('SystemColumnEnabled'," + systemColEnabled + ")," +
                            "('OrbitalColumnEnabled'," + orbitalColEnabled + ")," +
                            "('PlanetLetterColumnEnabled'," + planetLetterColEnabled + ")," +
                            "('BiomeColumnEnabled'," + biomeColEnabled + ")," +
                            "('CoordinateXColumnEnabled'," + coordXColEnabled + ")," +
                            "('CoordinateYColumnEnabled'," + coordYColEnabled + ")," +
                            "('GameVersionColumnEnabled'," + gameVerColEnabled + ")," +
                            "('NotesColumnEnabled'," + notesColEnabled + ");";

            _db.ExecuteNonQuery(sqlCmd);
        }

        /// <summary>
        /// Reads the settings by row position rather than by PrefName: row 0 is quick-edit and rows
        /// 1 to 8 run from full name to Y, with the value in column 1. At least nine rows are
        /// needed once the table is non-empty.
        /// </summary>
        private void LoadUserPreferences()
        {
            DataTable prefTable = _db.GetDataTable("select * from preferences;");
            
            // An empty table leaves every check item at its designer default.
            if (prefTable.Rows.Count <= 0)
            {
                //Not possible under normal circumstances
                return;
            }
            
            btnQuickEditEnabled.Checked = prefTable.Rows[0].ItemArray[1].Equals("True");
            btnEnableFullName.Checked = prefTable.Rows[1].ItemArray[1].Equals("True");
            btnEnableSector.Checked = prefTable.Rows[2].ItemArray[1].Equals("True");
            btnEnableSystem.Checked = prefTable.Rows[3].ItemArray[1].Equals("True");
            btnEnableOrbital.Checked = prefTable.Rows[4].ItemArray[1].Equals("True");
            btnEnablePlanetLetter.Checked = prefTable.Rows[5].ItemArray[1].Equals("True");
            btnEnableBiome.Checked = prefTable.Rows[6].ItemArray[1].Equals("True");
            btnEnableCoordX.Checked = prefTable.Rows[7].ItemArray[1].Equals("True");
            btnEnableCoordY.Checked = prefTable.Rows[8].ItemArray[1].Equals("True");

            // The row count tells the two layouts apart. With 10 rows there is no game-version row
            // and row 9 holds notes. With 11 rows, row 9 is game version and row 10 is notes. Any
            // other count leaves those two items at their defaults.
            if (prefTable.Rows.Count == 10)
            {
                //User database is too old, without Game Version
                btnEnableNotes.Checked = prefTable.Rows[9].ItemArray[1].Equals("True");
            }else if(prefTable.Rows.Count == 11) {
                btnEnableGameVersion.Checked = prefTable.Rows[9].ItemArray[1].Equals("True");
                btnEnableNotes.Checked = prefTable.Rows[10].ItemArray[1].Equals("True");
            }
        }

        /// <summary>
        /// Hides every column, then shows one for each checked item. Each lookup assumes the named
        /// column exists; IndexOfColumnName returning -1 would make the indexer throw. It must run
        /// after every rebinding, which is why the constructor's DataBindingComplete handler calls
        /// it.
        /// </summary>
        private void RepaintDataTable()
        {
            for (int i = 0; i < dataGridView.Columns.Count; ++i)
            {
                dataGridView.Columns[i].Visible = false;
            }

            if (btnEnableFullName.CheckState == CheckState.Checked)
            {
                dataGridView.Columns[IndexOfColumnName("Planet Full Name")].Visible = true;
            }

            if (btnEnableSector.CheckState == CheckState.Checked)
            {
                dataGridView.Columns[IndexOfColumnName("Sector")].Visible = true;
            }

            if (btnEnableSystem.CheckState == CheckState.Checked)
            {
                dataGridView.Columns[IndexOfColumnName("System")].Visible = true;
            }

            if (btnEnableOrbital.CheckState == CheckState.Checked)
            {
                dataGridView.Columns[IndexOfColumnName("Orbital")].Visible = true;
            }

            if (btnEnablePlanetLetter.CheckState == CheckState.Checked)
            {
                dataGridView.Columns[IndexOfColumnName("Planet Letter")].Visible = true;
            }

            if (btnEnableBiome.CheckState == CheckState.Checked)
            {
                dataGridView.Columns[IndexOfColumnName("Biome")].Visible = true;
            }

            if (btnEnableCoordX.CheckState == CheckState.Checked)
            {
                dataGridView.Columns[IndexOfColumnName("X")].Visible = true;
            }

            if (btnEnableCoordY.CheckState == CheckState.Checked)
            {
                dataGridView.Columns[IndexOfColumnName("Y")].Visible = true;
            }

            if (btnEnableGameVersion.CheckState == CheckState.Checked)
            {
                dataGridView.Columns[IndexOfColumnName("Game Version")].Visible = true;
            }

            if (btnEnableNotes.CheckState == CheckState.Checked)
            {
                dataGridView.Columns[IndexOfColumnName("Notes")].Visible = true;
            }
        }

        /// <summary>
        /// Requests from database all planets, optionally filtered,
        /// and sets the data table to that new information.
        /// </summary>
        /// <param name="where">Column/value pairs that must all match; while the search filter is
        /// on, null means its criteria</param>
        private void RefreshDataTable(Dictionary<string, string> where = null)
        {
            // A call without arguments, as after add, edit or delete, reuses the stored search.
            // This keeps the grid filtered until the search item is unchecked.
            if (where == null && btnSearchCriteria.Checked)
            {
                where = _searchCriteria;
            }

            // The aliases become the grid column names used by InitDataGridView, RepaintDataTable
            // and GetCurrentlySelectedPlanet. The select order also fixes the ItemArray positions
            // used in btnDeletePlanet_OnClick.
            string selectString = "select FullName AS 'Planet Full Name',Sector,System,Orbital,PlanetLetter AS 'Planet Letter',Biome,CoordX AS X,CoordY AS Y,GameVersion AS 'Game Version',Notes from planets";

            if (where != null)
            {
                selectString += " where ";
                // Keys are inserted as they are, so they must be planets column names; only values
                // are escaped. For example, {Sector:"Alpha", Biome:"Forest"} builds "where
                // Sector='Alpha' AND Biome='Forest' AND ", and the trailing AND is then cut off.
                foreach (KeyValuePair<string, string> condition in where)
                {
                    selectString += condition.Key + "='" + EscapeSql(condition.Value) + "' AND ";
                }
                // Removes the last " AND ", which is five characters. This needs at least one
                // pair: an empty dictionary leaves LastIndexOf at -1, and Remove then throws.
                selectString = selectString.Remove(selectString.LastIndexOf(" AND ", StringComparison.Ordinal),5);
            }

            selectString += ";";
            _dataTable = _db.GetDataTable(selectString);

            // The selection and sort are read from the grid before rebinding, because setting
            // DataSource regenerates the columns and clears both.
            int currentIndex = -1;
            int prevSortedIndex = -1;
            ListSortDirection prevSortOrder = ListSortDirection.Ascending;

            //Check if there's a selected row so the index can be saved
            if (dataGridView.SelectedRows.Count > 0)
            {
                currentIndex = dataGridView.SelectedRows[0].Index;
            }

            //If sorting was set, get sorting info and update after refreshing table
            if (dataGridView.SortedColumn != null)
            {
                prevSortedIndex = dataGridView.SortedColumn.Index;
                prevSortOrder = dataGridView.SortOrder == (System.Windows.Forms.SortOrder.Ascending) ? ListSortDirection.Ascending : ListSortDirection.Descending;
            }

            //Done refreshing, set to _dataTable
            dataGridView.DataSource = _dataTable;

            //Optional updating of sorting and index after refresh
            if (prevSortedIndex > -1)
            {
                // The sort is restored by column position, which matches because the select always
                // yields the same column set.
                dataGridView.Sort(dataGridView.Columns[prevSortedIndex], prevSortOrder);
            }

            // The row is reselected by position, not by identity. After an insert or a filter
            // change, the same index may hold a different planet. The bounds check covers a
            // shorter result, such as after a delete of the last row.
            if (currentIndex > -1 && currentIndex < dataGridView.Rows.Count)
            {
                dataGridView.ClearSelection();
                dataGridView.Rows[currentIndex].Selected = true;
            }
        }

        /// <summary>
        /// Values are inserted by position, so the planets columns must be in this order: full
        /// name, sector, system, orbital, letter, biome, X, Y, version, notes.
        /// </summary>
        private void AddPlanetToDatabase(Planet planet)
        {
            string sqlCmd = "INSERT INTO planets values('" +
                                            EscapeSql(planet.FullName) + "','" +
                                            EscapeSql(planet.Sector) + "','" +
                                            EscapeSql(planet.System) + "','" +
                                            EscapeSql(planet.Orbital) + "','" +
                                            EscapeSql(planet.PlanetLetter) + "','" +
                                            EscapeSql(planet.Biome) + "','" +
                                            planet.CoordinateX + "','" +
                                            planet.CoordinateY + "','" +
                                            EscapeSql(planet.Version) + "','" +
                                            EscapeSql(planet.Notes) + "');";

            _db.ExecuteNonQuery(sqlCmd);

            RefreshDataTable();
        }


        /// <summary>
        /// Retrieves information from the planet within the selected row.
        ///     NOT the database. Thus, updating your planet involves an update method after.
        /// </summary>
        private Planet GetCurrentlySelectedPlanet()
        {
            // Returns null when nothing is selected; the edit and export handlers depend on this.
            if (dataGridView.SelectedRows.Count == 0)
            {
                return null;
            }
            int currentIndex = dataGridView.SelectedRows[0].Index;

            // Cells are found by column name, so user column reordering does not matter. The casts
            // expect text cells to hold strings and X and Y to hold Int32 values.
            string sector = (string)dataGridView.Rows[currentIndex].Cells[IndexOfColumnName("Sector")].Value;
            string system = (string)dataGridView.Rows[currentIndex].Cells[IndexOfColumnName("System")].Value;
            string orbital = (string)dataGridView.Rows[currentIndex].Cells[IndexOfColumnName("Orbital")].Value;
            string planetLetter = (string)dataGridView.Rows[currentIndex].Cells[IndexOfColumnName("Planet Letter")].Value;
            string biome = (string)dataGridView.Rows[currentIndex].Cells[IndexOfColumnName("Biome")].Value;
            int coordX = (int)dataGridView.Rows[currentIndex].Cells[IndexOfColumnName("X")].Value;
            int coordY = (int)dataGridView.Rows[currentIndex].Cells[IndexOfColumnName("Y")].Value;
            string gameVersion = (string)dataGridView.Rows[currentIndex].Cells[IndexOfColumnName("Game Version")].Value;
            string notes = (string)dataGridView.Rows[currentIndex].Cells[IndexOfColumnName("Notes")].Value;
            // The full name is not read from the grid; only the parts go to the Planet
            // constructor.
            return new Planet(sector, system, orbital, planetLetter, biome, coordX, coordY, gameVersion, notes);
        }

        #region Button Invoke Methods

        private void btnNewPlanet_OnClick(object sender, EventArgs e)
        {
            // ShowDialog blocks until the form closes. A null Planet afterwards means the dialog
            // produced no planet, and nothing is written.
            var newPlanetForm = new PlanetInfo();
            newPlanetForm.ShowDialog();

            if (newPlanetForm.Planet != null)
            {
                AddPlanetToDatabase(newPlanetForm.Planet);
            }
        }

        private void btnDeletePlanet_OnClick(object sender, EventArgs e)
        {
            if (dataGridView.SelectedRows.Count == 0)
            {
                return;
            }

            // DataBoundItem gives the underlying DataRow, whose ItemArray follows the select order
            // no matter how the grid is sorted or reordered. Index 1 is sector through index 4,
            // the planet letter.
            DataRow currRow = ((DataRowView)dataGridView.SelectedRows[0].DataBoundItem).Row;

            string sector = (String)currRow.ItemArray[1];
            string system = (String)currRow.ItemArray[2];
            string orbital = (String)currRow.ItemArray[3];
            string planetLetter = (String)currRow.ItemArray[4];

            // The row is matched by a full name rebuilt from its parts joined by spaces. For
            // example, Alpha, Beta, 3 and a match FullName='Alpha Beta 3 a'.
            _db.Delete("planets",
                        "FullName='" + EscapeSql(sector + " " + system + " " + orbital + " " + planetLetter) + "'");
            
            // Moves the selection up one row before refreshing. RefreshDataTable then restores
            // this lower index, so the row above the deleted one stays selected. Deleting the
            // first row keeps index 0.
            if (dataGridView.SelectedRows[0].Index > 0)
            {
                int selectedIndex = dataGridView.SelectedRows[0].Index;
                dataGridView.Rows[selectedIndex].Selected = false;
                dataGridView.Rows[selectedIndex - 1].Selected = true;
            }

            RefreshDataTable();

        }

        private void btnEditPlanet_OnClick(object sender, EventArgs e)
        {
            Planet currentPlanet = GetCurrentlySelectedPlanet();

            if (currentPlanet == null)
            {
                return;
            }

            var planetInfoWindow = new PlanetInfo(currentPlanet);
            planetInfoWindow.ShowDialog();

            if (planetInfoWindow.Planet == null)
            {
                return;
            }

            // Every column is rewritten, with coordinates formatted using the invariant culture.
            Dictionary<string, string> updatedValues = new Dictionary<string, string>()
                                                {
                                                    {"FullName", planetInfoWindow.Planet.FullName}, 
                                                    {"Sector", planetInfoWindow.Planet.Sector}, 
                                                    {"System", planetInfoWindow.Planet.System }, 
                                                    {"Orbital", planetInfoWindow.Planet.Orbital}, 
                                                    {"PlanetLetter", planetInfoWindow.Planet.PlanetLetter}, 
                                                    {"Biome", planetInfoWindow.Planet.Biome}, 
                                                    {"CoordX", planetInfoWindow.Planet.CoordinateX.ToString(CultureInfo.InvariantCulture)}, 
                                                    {"CoordY", planetInfoWindow.Planet.CoordinateY.ToString(CultureInfo.InvariantCulture)}, 
                                                    {"GameVersion", planetInfoWindow.Planet.Version}, 
                                                    {"Notes", planetInfoWindow.Planet.Notes} 
                                                };

            // The row is matched by the name from before editing, so renaming a planet in the
            // dialog still updates its original row.
            _db.Update("planets", updatedValues, "FullName='" + EscapeSql(currentPlanet.FullName) + "'");

            RefreshDataTable();
        }

        private void btnQuit_OnClick(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSearchCriteria_OnClick(object sender, EventArgs e)
        {
            // Unchecking turns the filter off. RefreshDataTable then gets null while unchecked and
            // loads every planet, though _searchCriteria is kept.
            if (btnSearchCriteria.Checked)
            {
                btnSearchCriteria.CheckState = CheckState.Unchecked;
                btnSearchCriteria.Text = "Search for Planets";
                RefreshDataTable();
            }
            else
            {
                var searchCriteriaWindow = new PlanetSearch();
                searchCriteriaWindow.ShowDialog();

                // A null result from the dialog leaves the filter state and the grid unchanged.
                if (searchCriteriaWindow.SearchCriteria != null)
                {
                    // The menu text changes to show that the filter is on; turning the filter off
                    // restores the search text.
                    btnSearchCriteria.Text = "搜索筛选器开";
                    btnSearchCriteria.CheckState = CheckState.Checked;
                    _searchCriteria = searchCriteriaWindow.SearchCriteria;
                    RefreshDataTable(where: searchCriteriaWindow.SearchCriteria);
                }
            }
        }

        private void dataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {

            // A double-click opens the edit dialog only while quick-edit is checked; otherwise it
            // does nothing.
            if (btnQuickEditEnabled.Checked)
            {
                btnEditPlanet_OnClick(sender,e);
            }
        }

        private void btnQuickEditEnabled_OnClick(object sender, EventArgs e)
        {
            // This item has no CheckOnClick, so its state is flipped here by hand.
            // SaveUserPreferences stores that state on close.
            if (btnQuickEditEnabled.Checked)
            {
                btnQuickEditEnabled.CheckState = CheckState.Unchecked;
            }else
            {
                btnQuickEditEnabled.CheckState = CheckState.Checked;
            }
        }

        #endregion

        #region Close and Init Window Events

        //Save info to prefs when closing
        private void MainGUI_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saving here makes the column and quick-edit choices survive a restart.
            SaveUserPreferences();
        }

        #endregion

        private void btnImportDatabase_OnClick(object sender, EventArgs e)
        {
            // After an import, InitDatabase reopens the database and reloads the grid and
            // preferences from it.
            DatabaseFileManager.ImportDatabase();
            InitDatabase();
        }

        private void btnExportDatabase_OnClick(object sender, EventArgs e)
        {
            // Saving first puts the current settings into the preferences table before the export
            // runs.
            SaveUserPreferences();
            DatabaseFileManager.ExportDatabase();
        }

        private void btnImportPlanet_OnClick(object sender, EventArgs e)
        {
            // A null planet means nothing was imported, and the database is left unchanged.
            Planet planet = DatabaseFileManager.ImportPlanet();
            if (planet == null)
            {
                return;
            }
            // Builds the same positional insert as AddPlanetToDatabase, with the same column order
            // and escaping.
            string sqlCmd = "INSERT INTO planets values('" +
                                            EscapeSql(planet.FullName) + "','" +
                                            EscapeSql(planet.Sector) + "','" +
                                            EscapeSql(planet.System) + "','" +
                                            EscapeSql(planet.Orbital) + "','" +
                                            EscapeSql(planet.PlanetLetter) + "','" +
                                            EscapeSql(planet.Biome) + "','" +
                                            planet.CoordinateX + "','" +
                                            planet.CoordinateY + "','" +
                                            EscapeSql(planet.Version) + "','" +
                                            EscapeSql(planet.Notes) + "');";

            _db.ExecuteNonQuery(sqlCmd);

            RefreshDataTable();
        }

        private void btnExportPlanet_OnClick(object sender, EventArgs e)
        {
            // The argument may be null when no row is selected; ExportPlanet receives it as it is.
            DatabaseFileManager.ExportPlanet(GetCurrentlySelectedPlanet());
        }

        /// <summary>
        /// Shows the program name and version in a plain message box.
        /// </summary>
        private void btnAbout_OnClick(object sender, EventArgs e)
        {
            MessageBox.Show("Starbound Planet Tracker" +
                            Environment.NewLine +
                            "Version 1.2.0" +
                            Environment.NewLine +
                            "Coded by Sample Developer" +
                            Environment.NewLine +
                            "SampleTranslator汉化",
                "About SPT");
        }
               
        /// <summary>
        /// Disposes the designer container, when one exists, before the base form's cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the menus and grid, sets their layout and wires each Click handler. Full name,
        /// biome, X, Y, notes and quick-edit start checked; these defaults hold until
        /// LoadUserPreferences replaces them. The grid is read-only, has no add row and allows only
        /// single full-row selection, and GetCurrentlySelectedPlanet and the delete handler rely on
        /// that selection.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainGUI));
            this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNewPlanet = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSearchCriteria = new System.Windows.Forms.ToolStripMenuItem();
            this.importMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.btnImportPlanet = new System.Windows.Forms.ToolStripMenuItem();
            this.btnImportDatabase = new System.Windows.Forms.ToolStripMenuItem();
            this.exportMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExportPlanet = new System.Windows.Forms.ToolStripMenuItem();
            this.btnExportDatabase = new System.Windows.Forms.ToolStripMenuItem();
            this.btnQuit = new System.Windows.Forms.ToolStripMenuItem();
            this.editMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.btnEditPlanet = new System.Windows.Forms.ToolStripMenuItem();
            this.btnDeletePlanet = new System.Windows.Forms.ToolStripMenuItem();
            this.btnQuickEditEnabled = new System.Windows.Forms.ToolStripMenuItem();
            this.columnsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.btnEnableFullName = new System.Windows.Forms.ToolStripMenuItem();
            this.btnEnableSector = new System.Windows.Forms.ToolStripMenuItem();
            this.btnEnableSystem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnEnableOrbital = new System.Windows.Forms.ToolStripMenuItem();
            this.btnEnablePlanetLetter = new System.Windows.Forms.ToolStripMenuItem();
            this.btnEnableBiome = new System.Windows.Forms.ToolStripMenuItem();
            this.btnEnableCoordX = new System.Windows.Forms.ToolStripMenuItem();
            this.btnEnableCoordY = new System.Windows.Forms.ToolStripMenuItem();
            this.btnEnableGameVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.btnEnableNotes = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.helpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // mainMenuStrip
            // 
            this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenu,
            this.editMenu,
            this.columnsMenu,
            this.helpMenu});
            this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.mainMenuStrip.Name = "mainMenuStrip";
            this.mainMenuStrip.Size = new System.Drawing.Size(648, 28);
            this.mainMenuStrip.TabIndex = 0;
            this.mainMenuStrip.Text = "mainMenuStrip";
            // 
            // fileMenu
            // 
            this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnNewPlanet,
            this.btnSearchCriteria,
            this.importMenu,
            this.exportMenu,
            this.btnQuit});
            this.fileMenu.Name = "fileMenu";
            this.fileMenu.Size = new System.Drawing.Size(44, 24);
            this.fileMenu.Text = "File";
            // 
            // btnNewPlanet
            // 
            this.btnNewPlanet.Name = "btnNewPlanet";
            this.btnNewPlanet.ShortcutKeyDisplayString = "";
            this.btnNewPlanet.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.btnNewPlanet.Size = new System.Drawing.Size(245, 24);
            this.btnNewPlanet.Text = "New Planet";
            this.btnNewPlanet.Click += new System.EventHandler(this.btnNewPlanet_OnClick);
            // 
            // btnSearchCriteria
            // 
            this.btnSearchCriteria.Name = "btnSearchCriteria";
            this.btnSearchCriteria.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.btnSearchCriteria.Size = new System.Drawing.Size(245, 24);
            this.btnSearchCriteria.Text = "Search for Planets";
            this.btnSearchCriteria.Click += new System.EventHandler(this.btnSearchCriteria_OnClick);
            // 
            // importMenu
            // 
            this.importMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnImportPlanet,
            this.btnImportDatabase});
            this.importMenu.Name = "importMenu";
            this.importMenu.Size = new System.Drawing.Size(245, 24);
            this.importMenu.Text = "Import...";
            // 
            // btnImportPlanet
            // 
            this.btnImportPlanet.Name = "btnImportPlanet";
            this.btnImportPlanet.Size = new System.Drawing.Size(141, 24);
            this.btnImportPlanet.Text = "Planet";
            this.btnImportPlanet.Click += new System.EventHandler(this.btnImportPlanet_OnClick);
            // 
            // btnImportDatabase
            // 
            this.btnImportDatabase.Name = "btnImportDatabase";
            this.btnImportDatabase.Size = new System.Drawing.Size(141, 24);
            this.btnImportDatabase.Text = "Database";
            this.btnImportDatabase.Click += new System.EventHandler(this.btnImportDatabase_OnClick);
            // 
            // exportMenu
            // 
            this.exportMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnExportPlanet,
            this.btnExportDatabase});
            this.exportMenu.Name = "exportMenu";
            this.exportMenu.Size = new System.Drawing.Size(245, 24);
            this.exportMenu.Text = "Export...";
            // 
            // btnExportPlanet
            // 
            this.btnExportPlanet.Name = "btnExportPlanet";
            this.btnExportPlanet.Size = new System.Drawing.Size(141, 24);
            this.btnExportPlanet.Text = "Planet";
            this.btnExportPlanet.Click += new System.EventHandler(this.btnExportPlanet_OnClick);
            // 
            // btnExportDatabase
            // 
            this.btnExportDatabase.Name = "btnExportDatabase";
            this.btnExportDatabase.Size = new System.Drawing.Size(141, 24);
            this.btnExportDatabase.Text = "Database";
            this.btnExportDatabase.Click += new System.EventHandler(this.btnExportDatabase_OnClick);
            // 
            // btnQuit
            // 
            this.btnQuit.Name = "btnQuit";
            this.btnQuit.Size = new System.Drawing.Size(245, 24);
            this.btnQuit.Text = "Quit";
            this.btnQuit.Click += new System.EventHandler(this.btnQuit_OnClick);
            // 
            // editMenu
            // 
            this.editMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnEditPlanet,
            this.btnDeletePlanet,
            this.btnQuickEditEnabled});
            this.editMenu.Name = "editMenu";
            this.editMenu.Size = new System.Drawing.Size(47, 24);
            this.editMenu.Text = "Edit";
            // 
            // btnEditPlanet
            // 
            this.btnEditPlanet.Name = "btnEditPlanet";
            this.btnEditPlanet.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.btnEditPlanet.Size = new System.Drawing.Size(260, 24);
            this.btnEditPlanet.Text = "Edit Selected Planet";
            this.btnEditPlanet.Click += new System.EventHandler(this.btnEditPlanet_OnClick);
            // 
            // btnDeletePlanet
            // 
            this.btnDeletePlanet.Name = "btnDeletePlanet";
            this.btnDeletePlanet.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.btnDeletePlanet.Size = new System.Drawing.Size(260, 24);
            this.btnDeletePlanet.Text = "Delete Selected Planet";
            this.btnDeletePlanet.Click += new System.EventHandler(this.btnDeletePlanet_OnClick);
            // 
            // btnQuickEditEnabled
            // 
            this.btnQuickEditEnabled.Checked = true;
            this.btnQuickEditEnabled.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btnQuickEditEnabled.Name = "btnQuickEditEnabled";
            this.btnQuickEditEnabled.Size = new System.Drawing.Size(260, 24);
            this.btnQuickEditEnabled.Text = "QuickEdit Enabled";
            this.btnQuickEditEnabled.Click += new System.EventHandler(this.btnQuickEditEnabled_OnClick);
            // 
            // columnsMenu
            // 
            this.columnsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnEnableFullName,
            this.btnEnableSector,
            this.btnEnableSystem,
            this.btnEnableOrbital,
            this.btnEnablePlanetLetter,
            this.btnEnableBiome,
            this.btnEnableCoordX,
            this.btnEnableCoordY,
            this.btnEnableGameVersion,
            this.btnEnableNotes});
            this.columnsMenu.Name = "columnsMenu";
            this.columnsMenu.Size = new System.Drawing.Size(78, 24);
            this.columnsMenu.Text = "Columns";
            // 
            // btnEnableFullName
            // 
            this.btnEnableFullName.Checked = true;
            this.btnEnableFullName.CheckOnClick = true;
            this.btnEnableFullName.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btnEnableFullName.Name = "btnEnableFullName";
            this.btnEnableFullName.Size = new System.Drawing.Size(170, 24);
            this.btnEnableFullName.Text = "Full Name";
            this.btnEnableFullName.Click += new System.EventHandler(this.ToggleColumn);
            // 
            // btnEnableSector
            // 
            this.btnEnableSector.CheckOnClick = true;
            this.btnEnableSector.Name = "btnEnableSector";
            this.btnEnableSector.Size = new System.Drawing.Size(170, 24);
            this.btnEnableSector.Text = "Sector";
            this.btnEnableSector.Click += new System.EventHandler(this.ToggleColumn);
            // 
            // btnEnableSystem
            // 
            this.btnEnableSystem.CheckOnClick = true;
            this.btnEnableSystem.Name = "btnEnableSystem";
            this.btnEnableSystem.Size = new System.Drawing.Size(170, 24);
            this.btnEnableSystem.Text = "System";
            this.btnEnableSystem.Click += new System.EventHandler(this.ToggleColumn);
            // 
            // btnEnableOrbital
            // 
            this.btnEnableOrbital.CheckOnClick = true;
            this.btnEnableOrbital.Name = "btnEnableOrbital";
            this.btnEnableOrbital.Size = new System.Drawing.Size(170, 24);
            this.btnEnableOrbital.Text = "Orbital";
            this.btnEnableOrbital.Click += new System.EventHandler(this.ToggleColumn);
            // 
            // btnEnablePlanetLetter
            // 
            this.btnEnablePlanetLetter.CheckOnClick = true;
            this.btnEnablePlanetLetter.Name = "btnEnablePlanetLetter";
            this.btnEnablePlanetLetter.Size = new System.Drawing.Size(170, 24);
            this.btnEnablePlanetLetter.Text = "Planet Letter";
            this.btnEnablePlanetLetter.Click += new System.EventHandler(this.ToggleColumn);
            // 
            // btnEnableBiome
            // 
            this.btnEnableBiome.Checked = true;
            this.btnEnableBiome.CheckOnClick = true;
            this.btnEnableBiome.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btnEnableBiome.Name = "btnEnableBiome";
            this.btnEnableBiome.Size = new System.Drawing.Size(170, 24);
            this.btnEnableBiome.Text = "Biome";
            this.btnEnableBiome.Click += new System.EventHandler(this.ToggleColumn);
            // 
            // btnEnableCoordX
            // 
            this.btnEnableCoordX.Checked = true;
            this.btnEnableCoordX.CheckOnClick = true;
            this.btnEnableCoordX.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btnEnableCoordX.Name = "btnEnableCoordX";
            this.btnEnableCoordX.Size = new System.Drawing.Size(170, 24);
            this.btnEnableCoordX.Text = "Coordinate X";
            this.btnEnableCoordX.Click += new System.EventHandler(this.ToggleColumn);
            // 
            // btnEnableCoordY
            // 
            this.btnEnableCoordY.Checked = true;
            this.btnEnableCoordY.CheckOnClick = true;
            this.btnEnableCoordY.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btnEnableCoordY.Name = "btnEnableCoordY";
            this.btnEnableCoordY.Size = new System.Drawing.Size(170, 24);
            this.btnEnableCoordY.Text = "Coordinate Y";
            this.btnEnableCoordY.Click += new System.EventHandler(this.ToggleColumn);
            // 
            // btnEnableGameVersion
            // 
            this.btnEnableGameVersion.CheckOnClick = true;
            this.btnEnableGameVersion.Name = "btnEnableGameVersion";
            this.btnEnableGameVersion.Size = new System.Drawing.Size(170, 24);
            this.btnEnableGameVersion.Text = "Game Version";
            this.btnEnableGameVersion.Click += new System.EventHandler(this.ToggleColumn);
            // 
            // btnEnableNotes
            // 
            this.btnEnableNotes.Checked = true;
            this.btnEnableNotes.CheckOnClick = true;
            this.btnEnableNotes.CheckState = System.Windows.Forms.CheckState.Checked;
            this.btnEnableNotes.Name = "btnEnableNotes";
            this.btnEnableNotes.Size = new System.Drawing.Size(170, 24);
            this.btnEnableNotes.Text = "Notes";
            this.btnEnableNotes.Click += new System.EventHandler(this.ToggleColumn);
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToOrderColumns = true;
            this.dataGridView.AllowUserToResizeRows = false;
            this.dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView.Location = new System.Drawing.Point(0, 28);
            this.dataGridView.MultiSelect = false;
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.RowTemplate.Height = 24;
            this.dataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView.Size = new System.Drawing.Size(648, 365);
            this.dataGridView.TabIndex = 1;
            this.dataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellDoubleClick);
            // 
            // helpMenu
            // 
            this.helpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAbout});
            this.helpMenu.Name = "helpMenu";
            this.helpMenu.Size = new System.Drawing.Size(53, 24);
            this.helpMenu.Text = "Help";
            // 
            // btnAbout
            // 
            this.btnAbout.Name = "btnAbout";
            this.btnAbout.Size = new System.Drawing.Size(152, 24);
            this.btnAbout.Text = "About";
            this.btnAbout.Click += new System.EventHandler(this.btnAbout_OnClick);
            // 
            // MainGUI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(648, 393);
            this.Controls.Add(this.dataGridView);
            this.Controls.Add(this.mainMenuStrip);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.mainMenuStrip;
            this.Name = "MainGUI";
            this.Text = "Starbound Planet Tracker";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainGUI_FormClosing);
            this.mainMenuStrip.ResumeLayout(false);
            this.mainMenuStrip.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
            ResourceLoader.load_resources(this);

        }
    }
}
