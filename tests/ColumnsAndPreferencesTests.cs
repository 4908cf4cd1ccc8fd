/*
 * Drives the Columns menu and the quick edit item, checking which grid columns are visible and
 * that the choice is saved in the preferences table when the window closes and restored at the
 * next start. Preferences are written straight to the database before MainGUI starts, and each
 * test toggles items by clicking them.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Planet_Tracker.Tests
{
    public class ColumnsAndPreferencesTests : GuiTest
    {
        /// <summary>
        /// Listed in the grid's column order, so the flags expected at the end of
        /// ClosingSavesThePreferencesThatTheNextStartRestores line up with these items.
        /// </summary>
        private static readonly string[] ColumnItems =
        {
            "btnEnableFullName", "btnEnableSector", "btnEnableSystem", "btnEnableOrbital", "btnEnablePlanetLetter",
            "btnEnableBiome", "btnEnableCoordX", "btnEnableCoordY", "btnEnableGameVersion", "btnEnableNotes"
        };

        private static string[] VisibleColumns(MainGUI gui)
        {
            return Grid(gui).Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Name).ToArray();
        }

        [Fact]
        public void ShownGridShowsExactlyTheSavedColumnChoice()
        {
            // Each preference is stored as text, one row per name; the eleven rows are quick edit
            // plus one flag per column.
            new SQLiteDatabase().ExecuteNonQuery(
                "INSERT INTO preferences values('QuickEditEnabled','True'),('FullNameColumnEnabled','True')," +
                "('SectorColumnEnabled','True'),('SystemColumnEnabled','False'),('OrbitalColumnEnabled','False')," +
                "('PlanetLetterColumnEnabled','False'),('BiomeColumnEnabled','True'),('CoordinateXColumnEnabled','True')," +
                "('CoordinateYColumnEnabled','True'),('GameVersionColumnEnabled','False'),('NotesColumnEnabled','False');");

            using (var gui = StartMainGUI())
            {
                Assert.True(MenuItem(gui, "btnEnableSector").Checked);
                Assert.False(MenuItem(gui, "btnEnableNotes").Checked);
                // Only the five flags set to True show: full name, sector, biome and both
                // coordinates.
                Assert.Equal(new[] { "Planet Full Name", "Sector", "Biome", "X", "Y" }, VisibleColumns(gui));
            }
        }

        [Fact]
        public void ColumnsItemClickHidesAndShowsItsColumnAlsoAfterTheGridIsRefreshed()
        {
            using (var gui = StartMainGUI())
            {
                // Sector starts hidden, so this click shows it; Notes starts visible, so the next
                // click hides it, leaving the same five columns as the saved choice in the test
                // above.
                Click(gui, "btnEnableSector");
                Assert.Contains("Sector", VisibleColumns(gui));

                Click(gui, "btnEnableNotes");
                Assert.Equal(new[] { "Planet Full Name", "Sector", "Biome", "X", "Y" }, VisibleColumns(gui));

                // Adding a planet reloads the grid, and the hidden columns must stay hidden
                // afterwards.
                AddPlanet(gui, "Alpha", "Vega", "a", "1", "2");
                Assert.Equal(new[] { "Planet Full Name", "Sector", "Biome", "X", "Y" }, VisibleColumns(gui));
            }
        }

        [Fact]
        public void DoubleClickOpensTheEditorOnlyWhileQuickEditIsChecked()
        {
            using (var gui = StartMainGUI())
            {
                AddPlanet(gui, "Alpha", "Vega", "a", "1", "2");
                Select(gui, 0);
                // OnCellDoubleClick is protected, so it is called through reflection to raise
                // CellDoubleClick without mouse input.
                MethodInfo doubleClick = typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic);
                int opened = 0;

                WhenShown("Planet Info", form => { opened++; form.Close(); });
                doubleClick.Invoke(Grid(gui), new object[] { new DataGridViewCellEventArgs(0, 0) });
                Assert.Equal(1, opened);

                // Quick edit starts checked; this click clears it.
                Click(gui, "btnQuickEditEnabled");
                Assert.False(MenuItem(gui, "btnQuickEditEnabled").Checked);
                // Disposing the timer at the end of the using block keeps this answer from firing
                // in a later test when no dialog opens.
                using (WhenShown("Planet Info", form => { opened++; form.Close(); }))
                {
                    doubleClick.Invoke(Grid(gui), new object[] { new DataGridViewCellEventArgs(0, 0) });
                    Application.DoEvents();
                }
                Assert.Equal(1, opened);
            }
        }

        [Fact]
        public void ClosingSavesThePreferencesThatTheNextStartRestores()
        {
            using (var gui = StartMainGUI())
            {
                foreach (string item in new[] { "btnQuickEditEnabled", "btnEnableSector", "btnEnableGameVersion", "btnEnableNotes" })
                {
                    Click(gui, item);
                }
                gui.Close();
            }
            // Closing wrote quick edit and all ten column flags.
            Assert.Equal(11, new SQLiteDatabase().GetDataTable("select * from preferences;").Rows.Count);

            using (var gui = StartMainGUI())
            {
                Assert.False(MenuItem(gui, "btnQuickEditEnabled").Checked);
                // Sector and Game Version were turned on and Notes off, compared with the start.
                Assert.Equal(new[] { true, true, false, false, false, true, true, true, true, false },
                             ColumnItems.Select(item => MenuItem(gui, item).Checked));
                Assert.Equal(new[] { "Planet Full Name", "Sector", "Biome", "X", "Y", "Game Version" }, VisibleColumns(gui));
            }
        }
    }
}
