/*
 * Exports the selected planet to a file and imports it back, and checks how import handles a file
 * that vanishes before it is read and one whose coordinate lines are missing or not numbers.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Planet_Tracker.Tests
{
    public class PlanetFileTests : GuiTest
    {
        [Fact]
        public void ExportedPlanetImportsUnchanged()
        {
            string file = Path.Combine(WorkDir, "vega.ptp");
            using (var gui = StartMainGUI())
            {
                // A <无> letter and a note spanning two lines must come back unchanged.
                AddPlanet(gui, "Beta", "Vega", "<无>", "12", "-7", "first line" + System.Environment.NewLine + "second line");
                Select(gui, 0);
                ChooseFile("Export Planet", file);
                Click(gui, "btnExportPlanet");

                ChooseFile("Import Planet", file);
                Click(gui, "btnImportPlanet");

                Assert.Equal(2, Grid(gui).Rows.Count);
                // Every column of the imported row must match the exported one.
                foreach (DataGridViewColumn column in Grid(gui).Columns)
                {
                    Assert.Equal(Cell(gui, 0, column.Name), Cell(gui, 1, column.Name));
                }
                Assert.Equal("first line" + System.Environment.NewLine + "second line", Cell(gui, 1, "Notes"));
            }
        }

        [Fact]
        public void FileThatCannotBeReadAddsNoRow()
        {
            string file = Path.Combine(WorkDir, "gone.ptp");
            File.WriteAllText(file, "Alpha\nVega\nI\na\nN/A\n1\n2\nN/A\nnotes\n");
            using (var gui = StartMainGUI())
            {
                string message = null;
                // The file is removed after the dialog accepted it, before it is read.
                ChooseFile("Import Planet", file, () =>
                {
                    // This runs after the dialog's Open button was pressed but before the import
                    // code reads the file.
                    File.Delete(file);
                    WhenShown("", box => { message = MessageText(box); box.Close(); });
                });
                Click(gui, "btnImportPlanet");

                // The error box has an empty title, which is why it is matched with an empty
                // string.
                Assert.Equal("There was an error reading the planet file. It may be corrupted.", message);
                // No row is added when reading fails.
                Assert.Equal(0, Grid(gui).Rows.Count);
            }
        }

        [Fact]
        public void MissingOrNonNumericCoordinatesImportAsZero()
        {
            string file = Path.Combine(WorkDir, "short.ptp");
            // The line after N/A reads far and nothing follows it; both coordinates are expected
            // to import as 0.
            File.WriteAllText(file, "Alpha\nVega\nI\na\nN/A\nfar\n");
            using (var gui = StartMainGUI())
            {
                ChooseFile("Import Planet", file);
                Click(gui, "btnImportPlanet");

                Assert.Equal("Alpha Vega I a", Cell(gui, 0, "Planet Full Name"));
                Assert.Equal(0, Cell(gui, 0, "X"));
                Assert.Equal(0, Cell(gui, 0, "Y"));
            }
        }
    }
}
