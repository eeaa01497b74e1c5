/*
 * Drives the calibration panels of the main form through the App helper and checks what Calc,
 * Update, Send All and label double-clicks leave behind: the GlobalClass tables, the detail
 * windows, the console, the config file and the commands app.Device recorded. Each test owns an
 * App inside a using block, so every test starts from a fresh form and device. App.Ui runs work on
 * the UI thread and hands back its value. App.Post is used instead whenever the action opens a
 * modal box, which App.Answer then dismisses and returns the text of. Tests that check sent
 * commands first note how many were already recorded and compare only the ones after that.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MD33CalUtility;
using Xunit;

namespace MD33CalUtility.Tests
{
    public class CalibrateTests
    {
        /// <summary>
        /// Setting Text alone does not run the box's leave handler, so OnLeave is raised afterwards
        /// to get the checks and storing that happen when a user tabs out of the box.
        /// </summary>
        static void Enter(TextBox box, string text)
        {
            box.Text = text;
            App.Raise(box, "OnLeave");
        }

        [Fact]
        public void CalcFillsTheCalcsTheConsoleAndBothOpenDetailWindows()
        {
            using (App app = new App())
            {
                // Index 2 is the third panel, whose label reads A3.
                AnalogDataEntry a3 = app.Form.analogs[2];
                // The detail windows are opened before Calc, so the asserts below show that Calc
                // refreshes windows that are already open.
                App.Ui(() =>
                {
                    app.Form.calcDetailsToolStripMenuItem.PerformClick();
                    app.Form.configDetailsToolStripMenuItem.PerformClick();
                    Enter(a3._values[1], "200");
                    a3.btnCalc.PerformClick();
                });
                // 0.5 V -> 0 and 4.5 V -> 200: slope 50, intercept -25, multiplier 0.5 = 1 >> 1.
                Assert.Equal(new[] { "50", "-25", "0.500", "-25", "1", "1" }, GlobalClass.calcs[2].Values.ToArray());
                // Row 2 of the detailed list is A3, and column 1 holds its slope.
                Assert.Equal("50", App.Ui(() => app.Form.detailed.lvwDetails.Items[2].SubItems[1].Text));
                // Column 7 of the custom display shows the Display Value 2 just entered.
                Assert.Equal("200", App.Ui(() => app.Form.custDisp.lvwDetails.Items[2].SubItems[7].Text));
                // Console entries are a timestamp followed by ",info,<section>,<text>", so the
                // test matches from the comma onward.
                Assert.Contains(",info,Calculation Checks,A3 Slope Calc: 50", App.Ui(() => extConsole.globalRef.rtfConsole.Text));
            }
        }

        [Fact]
        public void VoltEntryChecksShowTheirMessages()
        {
            using (App app = new App())
            {
                AnalogDataEntry a3 = app.Form.analogs[2];
                // Posted because leaving the box with an out-of-range value opens a modal box. 25
                // V is above A3's full scale.
                App.Post(() => Enter(a3._volts[0], "25"));
                Assert.Equal("Sense Volt 1 cannot be greater than Full Scale Volts! ", App.Answer(DialogResult.OK));
                // A rejected entry empties the box. The stored Volt1 keeps its previous 0.5, so
                // the table and the box differ until the user enters a new value.
                App.WaitFor(() => a3._volts[0].Text == "", "the box to be cleared");
                Assert.Equal("0.5", GlobalClass.configs[2]["Volt1"]);
                // Calc reads the boxes rather than the table, so the empty box stops it even
                // though Volt1 is still stored.
                App.Post(() => a3.btnCalc.PerformClick());
                Assert.Equal("No value entered in Sense Volt 1!", App.Answer(DialogResult.OK));
                // Text is set without raising OnLeave. Calc then sees 4.5, the same as the default
                // Volt2, and reports the two as equal.
                App.Post(() => { a3._volts[0].Text = "4.5"; a3.btnCalc.PerformClick(); });
                Assert.Equal("Gauge Volt 1 and Gauge Volt 2 cannot be equal! ", App.Answer(DialogResult.OK));
                // A5 takes up to 40 V.
                App.Ui(() => Enter(app.Form.analogs[4]._volts[0], "25"));
                App.AssertNoMessageBox();
                // The same 25 that A3 refused is accepted and stored for A5.
                Assert.Equal("25", GlobalClass.configs[4]["Volt1"]);
            }
        }

        [Fact]
        public void EmptiedBoxesAreNotStoredAndStopCalcAndSend()
        {
            // app.Connect is needed here because Update has to be able to reach the device for the
            // final command count to mean anything.
            using (App app = new App(""))
            {
                app.Connect();
                int start = app.Device.Commands.Length;
                AnalogDataEntry a4 = app.Form.analogs[3];
                // Emptying a box raises no message, and the empty text is not written to the
                // table, as the next two asserts show.
                App.Ui(() => { Enter(a4._volts[0], ""); Enter(a4._values[1], ""); });
                App.AssertNoMessageBox();
                Assert.Equal("0.5", GlobalClass.configs[3]["Volt1"]);
                Assert.Equal("100", GlobalClass.configs[3]["Value2"]);
                App.Post(() => a4.btnCalc.PerformClick());
                Assert.Equal("No value entered in Sense Volt 1!", App.Answer(DialogResult.OK));
                // Volt1 is refilled so Update gets past it. It then stops on the empty Display
                // Value 2, which shows that Update checks the boxes in order and stops at the
                // first empty one.
                App.Post(() => { a4._volts[0].Text = "0.5"; a4.btnUpdate.PerformClick(); });
                Assert.Equal("No value entered in Display Value 2!", App.Answer(DialogResult.OK));
                App.AssertNoMessageBox();
                // Neither the refused Calc nor the refused Update sent anything to the device.
                Assert.Equal(start, app.Device.Commands.Length);
            }
        }

        [Fact]
        public void SendWithATankCapacityReachesTheDeviceAndTheConfigFile()
        {
            using (App app = new App(""))
            {
                AnalogDataEntry a3 = app.Form.analogs[2];
                // cbxUnits is private to the panel, so it is reached by field name.
                ComboBox units = App.Field<ComboBox>(a3, "cbxUnits");
                // Choosing unit index 1 and leaving the list opens the panel's FuelCapSet window
                // for the capacity.
                App.Ui(() => { units.SelectedIndex = 1; App.Raise(units, "OnLeave"); });
                FuelCapSet capacity = App.Ui(() => a3.fluid);
                Assert.True(App.Ui(() => capacity.Visible));
                Assert.Equal("Fuel", capacity.FL_Caller);
                App.Ui(() => { capacity.tbxCapacity.Text = "50"; capacity.rbnGallons.Checked = true; capacity.btnOK.PerformClick(); });
                // 50 gallons is stored zero-padded to four digits, as "0050", in the first
                // capacity entry's PValue.
                Assert.Equal("0050", GlobalClass.capacity[0]["PValue"]);

                app.Connect();
                int start = app.Device.Commands.Length;
                App.Ui(() => Enter(a3._values[1], "200"));
                // Posted because Update asks a Yes/No question. The answer waits up to 30000 ms
                // while the commands go out.
                App.Post(() => a3.btnUpdate.PerformClick());
                Assert.StartsWith("Your update is completed.", App.Answer(DialogResult.Yes, 30000));
                // The update is framed by "@<" and "@>". "@X3P-0025" carries A3's intercept of -25
                // from the first test, and the "@m" command carries the stored 1;0.5;0;4.5;200
                // values.
                Assert.Equal(new[] { "@<", "@D3P0", "@N3P+", "@^P0189l", "@Y3P+001", "@X3P-0025", "@Z3P1-", "@m3Pstn:1;0.5;0;4.5;200;>", "@>" },
                    app.Device.CommandsFrom(start, "@>"));
                // The saved row is the panel index and label followed by the panel's stored
                // values.
                Assert.Contains("2,A3,True,0,1,0.5,0,4.5,200,", File.ReadAllLines(app.Folder + "MD33Default.cfg"));
            }
        }

        [Fact]
        public void SendAllStopsOnceSendsEveryPanelAndAsksOnce()
        {
            using (App app = new App(""))
            {
                app.Connect();
                int start = app.Device.Commands.Length;
                App.Post(() => app.Form.sendAllToolStripMenuItem.PerformClick());
                // Send All asks a single time and may take up to 60000 ms for all ten panels.
                Assert.StartsWith("Your update is completed.", App.Answer(DialogResult.Yes, 60000));
                string[] sent = app.Device.CommandsFrom(start, "@>");
                Assert.Equal("@<", sent[0]);
                // The whole batch is framed by a single "@<" rather than one frame per panel.
                Assert.Single(sent, "@<");
                // Ten "@D" and ten "@m" commands means each of the ten panels was sent once.
                Assert.Equal(10, sent.Count(c => c.StartsWith("@D")));
                Assert.Equal(10, sent.Count(c => c.StartsWith("@m")));
                Assert.Equal("@>", sent.Last());
                App.AssertNoMessageBox();
            }
        }

        [Fact]
        public void DoubleClickOnTheAnalogLabelTogglesSmoothing()
        {
            using (App app = new App(""))
            {
                app.Connect();
                int start = app.Device.Commands.Length;
                Label a1 = app.Form.analogs[0].lblAnalog;
                App.Ui(() => App.Raise(a1, "OnDoubleClick"));
                App.Ui(() => App.Raise(a1, "OnDoubleClick"));
                // The first double-click sends "@W1P+" and the second "@W1P-", so each click flips
                // smoothing for A1.
                Assert.Equal(new[] { "@W1P+", "@W1P-" }, app.Device.CommandsFrom(start, "@W1P-"));
            }
        }
    }
}
