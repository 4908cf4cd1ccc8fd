using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// Every test works in the process's working directory, where the program keeps its database.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Planet_Tracker.Tests
{
    /// <summary>
    /// Gives each test a new empty working directory and the means to drive MainGUI through its
    /// menu items and to answer the modal dialogs they open.
    /// </summary>
    public abstract class GuiTest : IDisposable
    {
        private readonly string _previousDirectory = Environment.CurrentDirectory;
        protected readonly string WorkDir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        protected GuiTest()
        {
            Directory.CreateDirectory(WorkDir);
            Environment.CurrentDirectory = WorkDir;
            // Mono's file dialogs open in the last folder used, which an earlier test removed, and
            // else on the desktop, which a warning box reports missing where there is none.
            Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", WorkDir);
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = _previousDirectory;
            Directory.Delete(WorkDir, true);
        }

        /// <summary>
        /// Creates and shows the main window, as Program.Main does.
        /// </summary>
        protected static MainGUI StartMainGUI()
        {
            var gui = new MainGUI();
            gui.Show();
            Application.DoEvents();
            return gui;
        }

        protected static ToolStripMenuItem MenuItem(MainGUI gui, string name)
        {
            return FindItem(gui.MainMenuStrip.Items, name);
        }

        // Mono's ToolStripItemCollection.Find does not search the drop-down items.
        private static ToolStripMenuItem FindItem(ToolStripItemCollection items, string name)
        {
            foreach (ToolStripMenuItem item in items)
            {
                ToolStripMenuItem found = item.Name == name ? item : FindItem(item.DropDownItems, name);
                if (found != null) return found;
            }
            return null;
        }

        protected static void Click(MainGUI gui, string name)
        {
            MenuItem(gui, name).PerformClick();
        }

        protected static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        protected static DataGridView Grid(MainGUI gui)
        {
            return Find<DataGridView>(gui, "dataGridView");
        }

        protected static object Cell(MainGUI gui, int row, string column)
        {
            return Grid(gui).Rows[row].Cells[column].Value;
        }

        protected static object[] Column(MainGUI gui, string column)
        {
            return Grid(gui).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value).ToArray();
        }

        protected static void Select(MainGUI gui, int row)
        {
            Grid(gui).CurrentCell = Grid(gui).Rows[row].Cells[0];
        }

        /// <summary>
        /// Answers the next window with this title from a timer tick, once the modal loop of the
        /// dialog that is about to open shows it. A test that expects no such window disposes the
        /// timer that is returned.
        /// </summary>
        protected static Timer WhenShown(string title, Action<Form> answer)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == title && f.Visible);
                if (form == null) return;
                timer.Dispose();
                answer(form);
            };
            timer.Start();
            return timer;
        }

        /// <summary>
        /// Mono's message box draws its text itself; the text is kept in a private field.
        /// </summary>
        protected static string MessageText(Form box)
        {
            return (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
        }

        /// <summary>
        /// Types path into the file dialog with this title and presses its Open or Save button;
        /// then runs afterwards, before the dialog's caller goes on.
        /// </summary>
        protected static void ChooseFile(string title, string path, Action afterwards = null)
        {
            WhenShown(title, form =>
            {
                form.Controls.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                form.Controls.OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
                if (afterwards != null) afterwards();
            });
        }

        /// <summary>
        /// Fills the Planet Info dialog with these values and saves it.
        /// </summary>
        protected static void SavePlanetInfo(string sector, string system, string letter, string x, string y, string notes)
        {
            WhenShown("Planet Info", form =>
            {
                Find<ComboBox>(form, "cmbSector").SelectedItem = sector;
                Find<TextBox>(form, "txtSystem").Text = system;
                Find<ComboBox>(form, "cmbPlanetLetter").SelectedItem = letter;
                Find<TextBox>(form, "txtXCoord").Text = x;
                Find<TextBox>(form, "txtYCoord").Text = y;
                Find<TextBox>(form, "txtNotes").Text = notes;
                Find<Button>(form, "btnSaveChanges").PerformClick();
            });
        }

        protected static void AddPlanet(MainGUI gui, string sector, string system, string letter, string x, string y, string notes = "")
        {
            SavePlanetInfo(sector, system, letter, x, y, notes);
            Click(gui, "btnNewPlanet");
        }
    }
}
