/*
 * Adds, edits and deletes planets through the Planet Info dialog and checks the grid after each
 * step. Each test starts MainGUI on an empty database in a fresh working directory, and dialogs
 * are answered by timers armed before the menu click that opens them.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Planet_Tracker.Tests
{
    public class PlanetEditingTests : GuiTest
    {
        [Fact]
        public void StartCreatesTheDatabaseAndBindsAnEmptyGrid()
        {
            using (var gui = StartMainGUI())
            {
                // The relative name resolves against the working directory GuiTest set for this
                // test.
                Assert.True(File.Exists("planettracker.ptdb"));
                Assert.Equal(new[] { "Planet Full Name", "Sector", "System", "Orbital", "Planet Letter", "Biome", "X", "Y", "Game Version", "Notes" },
                             Grid(gui).Columns.Cast<DataGridViewColumn>().Select(c => c.Name));
                Assert.Equal(0, Grid(gui).Rows.Count);
            }
        }

        [Fact]
        public void NewPlanetAddsARow()
        {
            using (var gui = StartMainGUI())
            {
                // The apostrophe and the line break in the notes check that such text is stored
                // and read back as entered.
                AddPlanet(gui, "Beta", "O'Neil", "b", "12", "-7", "two\r\nlines");

                Assert.Equal(1, Grid(gui).Rows.Count);
                Assert.Equal("Beta O'Neil I b", Cell(gui, 0, "Planet Full Name"));
                // Assert.Equal compares as object here, so the cell must hold an Int32 and not
                // another integer type.
                Assert.Equal(12, Cell(gui, 0, "X"));
                Assert.Equal(-7, Cell(gui, 0, "Y"));
                Assert.Equal("two\r\nlines", Cell(gui, 0, "Notes"));
                // SavePlanetInfo sets no game version, yet the cell is expected to be filled.
                Assert.Equal("Angry Koala", Cell(gui, 0, "Game Version"));
            }
        }

        [Fact]
        public void NewPlanetWithoutSystemShowsAnErrorAndAddsNothing()
        {
            using (var gui = StartMainGUI())
            {
                string message = null;
                // The error box is modal over the Planet Info dialog, so its answer is armed
                // inside this answer, before Save is pressed; its title is empty.
                WhenShown("Planet Info", form =>
                {
                    Find<TextBox>(form, "txtXCoord").Text = "1";
                    Find<TextBox>(form, "txtYCoord").Text = "2";
                    WhenShown("", box =>
                    {
                        message = MessageText(box);
                        box.Close();
                        // The dialog stays open after the error: cancel it.
                        Find<Button>(form, "btnCancel").PerformClick();
                    });
                    Find<Button>(form, "btnSaveChanges").PerformClick();
                });
                Click(gui, "btnNewPlanet");

                Assert.Equal("Name of system is required.", message);
                Assert.Equal(0, Grid(gui).Rows.Count);
            }
        }

        [Fact]
        public void EditSelectedPlanetChangesOnlyThatRow()
        {
            using (var gui = StartMainGUI())
            {
                AddPlanet(gui, "Alpha", "Vega", "a", "1", "2");
                AddPlanet(gui, "Gamma", "Rigel", "c", "3", "4");
                Select(gui, 1);

                // Choosing <无> as the letter is expected to store an empty letter, so the full
                // name ends in a space.
                SavePlanetInfo("Delta", "O'Neil", "<无>", "30", "40", "edited");
                Click(gui, "btnEditPlanet");

                // The first row is left as it was.
                Assert.Equal(new object[] { "Alpha Vega I a", "Delta O'Neil I " }, Column(gui, "Planet Full Name"));
                Assert.Equal("", Cell(gui, 1, "Planet Letter"));
                Assert.Equal(30, Cell(gui, 1, "X"));
                Assert.Equal("edited", Cell(gui, 1, "Notes"));
            }
        }

        [Fact]
        public void DeleteSelectedPlanetRemovesOnlyThatRow()
        {
            using (var gui = StartMainGUI())
            {
                AddPlanet(gui, "Alpha", "O'Neil", "a", "1", "2");
                AddPlanet(gui, "Gamma", "Rigel", "c", "3", "4");
                Select(gui, 0);

                Click(gui, "btnDeletePlanet");

                Assert.Equal(1, Grid(gui).Rows.Count);
                Assert.Equal("Gamma Rigel I c", Cell(gui, 0, "Planet Full Name"));
            }
        }

        [Fact]
        public void DeleteAfterARefreshRemovesTheSelectedPlanet()
        {
            using (var gui = StartMainGUI())
            {
                AddPlanet(gui, "Alpha", "Vega", "a", "1", "2");
                AddPlanet(gui, "Beta", "Rigel", "b", "3", "4");
                AddPlanet(gui, "Gamma", "Deneb", "c", "5", "6");
                // Adding a planet after the selection reloads the grid; the assertion checks that
                // one row is still selected.
                Select(gui, 1);
                AddPlanet(gui, "Delta", "Altair", "d", "7", "8");
                Assert.Single(Grid(gui).SelectedRows);

                Click(gui, "btnDeletePlanet");

                // Beta, the row selected before the reload, is the one removed, and Delta was
                // appended last.
                Assert.Equal(new object[] { "Alpha Vega I a", "Gamma Deneb I c", "Delta Altair I d" }, Column(gui, "Planet Full Name"));
            }
        }
    }
}
