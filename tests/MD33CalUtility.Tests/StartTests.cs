/*
 * Checks startup and a failed connect. At start the form shows ten panels labelled A1 to A5 twice,
 * writes MD33Default.cfg (beginning with its PPR section) and config.dat with COM1, and defaults
 * starboard A3 to Fuel Level. Connecting when COM1 cannot be opened shows two boxes in turn and
 * leaves the menu on Connect with Send All disabled.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MD33CalUtility;
using Xunit;

namespace MD33CalUtility.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsTenPanelsWithTheDefaultConfiguration()
        {
            using (App app = new App())
            {
                Assert.True(App.Ui(() => app.Form.Visible));
                string[] names = App.Ui(() => app.Form.analogs.Select(a => a.lblAnalog.Text).ToArray());
                Assert.Equal(new[] { "A1", "A2", "A3", "A4", "A5", "A1", "A2", "A3", "A4", "A5" }, names);
                Assert.Equal("MD33Default.cfg", App.Ui(() => app.Form.toolStripStatusLabel2.Text));
                Assert.StartsWith("[PPR Values]", File.ReadAllText(app.Folder + "MD33Default.cfg"));
                Assert.Contains("COMport,COM1", File.ReadAllText(app.Folder + "config.dat"));
                Assert.Equal("Fuel Level", App.Ui(() => app.Form.analogs[7].cbxField.Text));

                // A field list left without a selection, as clearing it leaves it, stores nothing.
                App.Ui(() => app.Form.analogs[7].cbxField.SelectedIndex = -1);
                // Index -1 is not stored: FieldIndex keeps "0".
                Assert.Equal("0", GlobalClass.configs[7]["FieldIndex"]);
            }
        }

        [Fact]
        public void ConnectToAPortThatCannotBeOpenedLeavesTheMenuOnConnect()
        {
            using (App app = new App())
            {
                App.Post(() => app.Form.connectToolStripMenuItem.PerformClick());
                Assert.Equal("COM1 cannot be opened", App.Answer(DialogResult.OK));
                // After the first box is dismissed, a second box explains what to check.
                Assert.StartsWith("Ensure that no other devices", App.Answer(DialogResult.OK));
                App.WaitFor(() => app.Form.connectToolStripMenuItem.Text == "Connect", "the menu to read Connect");
                Assert.False(App.Ui(() => app.Form.sendAllToolStripMenuItem.Enabled));
            }
        }
    }
}
