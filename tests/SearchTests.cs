/*
 * Filters the grid through the Search for Planets dialog and clears the filter with a second click
 * on the same menu item. Each test starts from three planets chosen so that sector, X and Y each
 * match two of them and combined criteria narrow to one, and can read the criteria dictionary the
 * dialog produced.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace Planet_Tracker.Tests
{
    public class SearchTests : GuiTest
    {
        /// <summary>
        /// Two share sector Beta, two share X 5 and two share Y 6; only Rigel has the &lt;无&gt;
        /// letter.
        /// </summary>
        private static MainGUI StartWithPlanets()
        {
            var gui = StartMainGUI();
            AddPlanet(gui, "Alpha", "Vega", "a", "5", "6");
            AddPlanet(gui, "Beta", "Rigel", "<无>", "5", "8");
            AddPlanet(gui, "Beta", "Deneb", "c", "7", "6");
            return gui;
        }

        /// <summary>
        /// Fills the search dialog, presses Search and returns the criteria it produced.
        /// </summary>
        private static Dictionary<string, string> Search(MainGUI gui, Action<Form> fill)
        {
            Dictionary<string, string> criteria = null;
            WhenShown("Search for Planets", form =>
            {
                fill(form);
                Find<Button>(form, "btnSearch").PerformClick();
                // Read after Search is pressed; if the dialog yields no criteria the result stays
                // null.
                criteria = ((PlanetSearch)form).SearchCriteria;
            });
            Click(gui, "btnSearchCriteria");
            return criteria;
        }

        [Fact]
        public void SearchFiltersTheGridAndASecondClickClearsTheFilter()
        {
            using (var gui = StartWithPlanets())
            {
                Search(gui, form =>
                {
                    Find<ComboBox>(form, "cmbSector").SelectedItem = "Beta";
                    Find<TextBox>(form, "txtXCoord").Text = "5";
                });
                // Sector Beta and X 5 both hold only for Rigel: Vega has X 5 but sector Alpha, and
                // Deneb is Beta with X 7.
                Assert.Equal(new[] { "Rigel" }, Column(gui, "System"));
                Assert.True(MenuItem(gui, "btnSearchCriteria").Checked);
                Assert.Equal("搜索筛选器开", MenuItem(gui, "btnSearchCriteria").Text);

                // With the filter on, the click clears it without opening the dialog, so no answer
                // is armed.
                Click(gui, "btnSearchCriteria");
                Assert.Equal(new[] { "Vega", "Rigel", "Deneb" }, Column(gui, "System"));
                Assert.False(MenuItem(gui, "btnSearchCriteria").Checked);
            }
        }

        [Fact]
        public void SearchForNoPlanetLetterFindsThePlanetSavedWithout()
        {
            using (var gui = StartWithPlanets())
            {
                Search(gui, form => Find<ComboBox>(form, "cmbPlanetLetter").SelectedItem = "<无>");

                Assert.Equal(new[] { "Rigel" }, Column(gui, "System"));
            }
        }

        [Fact]
        public void CoordinateThatIsNotAnIntegerIsDroppedAndTheOtherStays()
        {
            using (var gui = StartWithPlanets())
            {
                var criteria = Search(gui, form =>
                {
                    Find<TextBox>(form, "txtXCoord").Text = "5.5";
                    Find<TextBox>(form, "txtYCoord").Text = "6";
                });

                // 5.5 is not an integer, so only Y reaches the criteria, and Y 6 matches Vega and
                // Deneb.
                Assert.Equal(new Dictionary<string, string> { { "CoordY", "6" } }, criteria);
                Assert.Equal(new[] { "Vega", "Deneb" }, Column(gui, "System"));
            }
        }

        [Fact]
        public void SearchWithNothingFilledLeavesTheGridAsItWas()
        {
            using (var gui = StartWithPlanets())
            {
                var criteria = Search(gui, form => { });

                // Empty fields yield no criteria, and the filter item stays unchecked.
                Assert.Null(criteria);
                Assert.Equal(new[] { "Vega", "Rigel", "Deneb" }, Column(gui, "System"));
                Assert.False(MenuItem(gui, "btnSearchCriteria").Checked);
            }
        }
    }
}
