/*
 * Checks that the About box names the program and its version, and that
 * ResourceLoader.load_resources puts the icon embedded for a form back onto it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using ResourceLoading;
using Xunit;

namespace Planet_Tracker.Tests
{
    public class AboutAndResourceTests : GuiTest
    {
        [Fact]
        public void AboutShowsTheNameAndVersion()
        {
            using (var gui = StartMainGUI())
            {
                string message = null;
                // Armed before the click because the message box is modal: Click returns only
                // after the timer has read and closed it.
                WhenShown("About SPT", box => { message = MessageText(box); box.Close(); });
                Click(gui, "btnAbout");

                Assert.StartsWith("Starbound Planet Tracker" + Environment.NewLine + "Version 1.2.0" + Environment.NewLine, message);
            }
        }

        private static byte[] Bytes(Icon icon)
        {
            using (var stream = new MemoryStream())
            {
                icon.Save(stream);
                return stream.ToArray();
            }
        }

        [Fact]
        public void LoadResourcesAppliesTheFormsEmbeddedIcon()
        {
            using (var form = new PlanetSearch())
            {
                var embedded = (Icon)new ComponentResourceManager(typeof(PlanetSearch)).GetObject("$this.Icon");
                // Set to a different icon first, so the comparison below can pass only if
                // load_resources replaced it.
                form.Icon = SystemIcons.Error;

                ResourceLoader.load_resources(form);

                Assert.Equal(Bytes(embedded), Bytes(form.Icon));
            }
        }
    }
}
