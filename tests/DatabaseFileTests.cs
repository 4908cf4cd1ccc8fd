/*
 * Exports the database through its menu item and imports it in another working directory, and
 * checks that importing a file with another extension is asked about and cancelled by No.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Planet_Tracker.Tests
{
    public class DatabaseFileTests : GuiTest
    {
        [Fact]
        public void DatabaseExportedInOneFolderImportsInAnother()
        {
            string file = Path.Combine(WorkDir, "export.ptdb");
            using (var gui = StartMainGUI())
            {
                AddPlanet(gui, "Gamma", "Vega", "a", "1", "2");
                // Notes is visible by default; hiding it before export lets the check after import
                // show that column preferences travel in the file.
                Click(gui, "btnEnableNotes");
                ChooseFile("Export Database", file);
                Click(gui, "btnExportDatabase");
            }

            // A new working directory makes the second MainGUI start from a new empty database
            // there; the folder sits in WorkDir, so Dispose deletes it.
            Environment.CurrentDirectory = Directory.CreateDirectory(Path.Combine(WorkDir, "other")).FullName;
            using (var gui = StartMainGUI())
            {
                ChooseFile("Import Database", file);
                Click(gui, "btnImportDatabase");

                Assert.Equal("Gamma Vega I a", Cell(gui, 0, "Planet Full Name"));
                Assert.False(MenuItem(gui, "btnEnableNotes").Checked);
                Assert.False(Grid(gui).Columns["Notes"].Visible);
            }
        }

        [Fact]
        public void FileWithAnotherExtensionIsNotImportedWhenTheUserSaysNo()
        {
            string file = Path.Combine(WorkDir, "other.db");
            File.WriteAllText(file, "not a database");
            using (var gui = StartMainGUI())
            {
                AddPlanet(gui, "Gamma", "Vega", "a", "1", "2");
                string caption = null;
                // The confirmation is armed only once the file dialog has accepted the path, since
                // it opens after that dialog closes.
                ChooseFile("Import Database", file, () => WhenShown("Confirm Import", box =>
                {
                    caption = box.Text;
                    box.Controls.OfType<Button>().First(b => b.Text == "No").PerformClick();
                }));
                Click(gui, "btnImportDatabase");

                Assert.Equal("Confirm Import", caption);
                // Answering No leaves the one planet in place.
                Assert.Equal(1, Grid(gui).Rows.Count);
                Assert.Equal("Gamma Vega I a", Cell(gui, 0, "Planet Full Name"));
            }
        }
    }
}
