/*
 * Covers how configurations move between the form, .cfg files in app.Folder and the device. Save
 * As writes a named file and shows its name in the status bar. The Load Config dialog
 * (LoadConfigData, found through its static globalRef) lists the files and loads the chosen one by
 * button or double-click, after a confirmation box. Loading from the device sends a fixed query
 * sequence to app.Device. Private controls of the dialog are reached by field name through
 * App.Field. Results are read from the GlobalClass tables, the panels and the files on disk.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MD33CalUtility;
using Xunit;

namespace MD33CalUtility.Tests
{
    public class ConfigFileTests
    {
        /// <summary>Opens File > Load Config and returns the dialog.</summary>
        static LoadConfigData OpenLoadDialog(App app)
        {
            App.Ui(() => app.Form.loadConfigToolStripMenuItem.PerformClick());
            return App.Ui(() => LoadConfigData.globalRef);
        }

        /// <summary>
        /// Finds the item by its displayed text, using GetItemText, so it works whatever objects
        /// the list is bound to. A name that is not listed gives IndexOf -1, and setting
        /// SelectedIndex to -1 clears the selection.
        /// </summary>
        static void Select(LoadConfigData dialog, string fileName)
        {
            ListBox files = App.Field<ListBox>(dialog, "lbxFiles");
            files.SelectedIndex = files.Items.Cast<object>().Select(files.GetItemText).ToList().IndexOf(fileName);
        }

        [Fact]
        public void SaveAsThenLoadRestoresTheSettingsByButtonAndByDoubleClick()
        {
            using (App app = new App())
            {
                // analogs[6] is the second A2 panel. Its _volts[1] box lands in the row's Volt2
                // slot, where the saved 3.5 appears below.
                App.Ui(() => app.Form.analogs[6]._volts[1].Text = "3.5");
                App.Ui(() => App.Raise(app.Form.analogs[6]._volts[1], "OnLeave"));
                App.Post(() => app.Form.saveConfigAsToolStripMenuItem.PerformClick());
                // Posted because Save As opens a file dialog, which AnswerFileDialog fills with
                // the name.
                App.AnswerFileDialog("boat.cfg");
                App.WaitFor(() => app.Form.toolStripStatusLabel2.Text == "boat.cfg", "the saved name");
                Assert.Contains("6,A2,True,0,0,0.5,0,3.5,100,", File.ReadAllLines(app.Folder + "boat.cfg"));

                // Back to the default file, then load the saved one with Load.
                LoadConfigData dialog = OpenLoadDialog(app);
                Assert.Equal(new[] { "boat.cfg", "MD33Default.cfg" }, GlobalClass.ConfigFiles);
                // Double-clicking a list entry loads it, just as the Load button does.
                App.Post(() => { Select(dialog, "MD33Default.cfg"); App.Raise(App.Field<ListBox>(dialog, "lbxFiles"), "OnDoubleClick"); });
                Assert.StartsWith("Continuing will overwrite current settings.", App.Answer(DialogResult.Yes));
                // The default file still holds 4.5, which shows that Save As left it untouched.
                App.WaitFor(() => app.Form.analogs[6]._volts[1].Text == "4.5", "the default volts");
                Assert.Equal("MD33Default.cfg", App.Ui(() => app.Form.toolStripStatusLabel2.Text));

                dialog = OpenLoadDialog(app);
                App.Post(() => { Select(dialog, "boat.cfg"); App.Field<Button>(dialog, "btnLoad").PerformClick(); });
                Assert.StartsWith("Continuing will overwrite current settings.", App.Answer(DialogResult.Yes));
                App.WaitFor(() => app.Form.analogs[6]._volts[1].Text == "3.5", "the saved volts");
                Assert.Equal("boat.cfg", App.Ui(() => app.Form.toolStripStatusLabel2.Text));
                // Loading also changes GlobalClass.ConfigFileName, not only the label.
                Assert.Equal("boat.cfg", GlobalClass.ConfigFileName);
            }
        }

        [Fact]
        public void LoadRefusesAFileOfAnotherKindAndAnEmptyList()
        {
            using (App app = new App())
            {
                // The file starts with a section header the loader does not accept.
                File.WriteAllText(app.Folder + "other.cfg", "[Something]\r\n");
                LoadConfigData dialog = OpenLoadDialog(app);
                App.Post(() => { Select(dialog, "other.cfg"); App.Field<Button>(dialog, "btnLoad").PerformClick(); });
                // The overwrite question comes before the file is read, so it is answered Yes
                // before the error appears.
                App.Answer(DialogResult.Yes);
                Assert.StartsWith("Invalid file version", App.Answer(DialogResult.OK));
                // The refused file changed nothing: A1 keeps its default Volt2.
                Assert.Equal("4.5", GlobalClass.configs[0]["Volt2"]);

                // A listed file that is gone by the time it is loaded.
                dialog = OpenLoadDialog(app);
                // The dialog listed other.cfg before it was deleted, so the load targets a file
                // that is no longer there, and the error names it.
                File.Delete(app.Folder + "other.cfg");
                App.Post(() => { Select(dialog, "other.cfg"); App.Field<Button>(dialog, "btnLoad").PerformClick(); });
                App.Answer(DialogResult.Yes);
                Assert.Contains("other.cfg", App.Answer(DialogResult.OK));

                // With other.cfg already gone, deleting the default leaves the folder without .cfg
                // files. The list is empty, so Load has nothing selected.
                File.Delete(app.Folder + "MD33Default.cfg");
                dialog = OpenLoadDialog(app);
                App.Post(() => App.Field<Button>(dialog, "btnLoad").PerformClick());
                Assert.StartsWith("No file was selected.", App.Answer(DialogResult.OK));
            }
        }

        [Fact]
        public void AlarmAndSingleAnalogSavesKeepTheFileLoadable()
        {
            using (App app = new App())
            {
                // Everything runs in one App.Ui call, so no other UI event runs between the saves
                // and the reload.
                App.Ui(() =>
                {
                    GlobalClass.alarms[6]["FieldIndex"] = "26";
                    GlobalClass.alarms[6]["Polarity"] = "Low";
                    // Saving alarms twice, then one analog panel, then alarms again, and reloading
                    // shows that repeated partial saves leave every section readable.
                    MD33CalibrateConfig.SaveAlarmConfigurations();
                    MD33CalibrateConfig.SaveAlarmConfigurations();
                    GlobalClass.configs[8]["Volt1"] = "1.5";
                    MD33CalibrateConfig.SaveAnalogSettings(8);
                    MD33CalibrateConfig.SaveAlarmConfigurations();
                    GlobalClass.alarms[6]["FieldIndex"] = "0";
                    GlobalClass.configs[8]["Volt1"] = "0.5";
                    // The in-memory values were reset just before this line, so the asserts below
                    // can only pass if the values come back from the file.
                    MD33CalibrateConfig.LoadConfiguration();
                });
                Assert.Equal("26", GlobalClass.alarms[6]["FieldIndex"]);
                Assert.Equal("Low", GlobalClass.alarms[6]["Polarity"]);
                Assert.Equal("1.5", GlobalClass.configs[8]["Volt1"]);
                // The capacity section, which none of the saves above touched, still loads.
                Assert.Equal("Gallons", GlobalClass.capacity[2]["SUnits"]);
            }
        }

        [Fact]
        public void FromMD33NeedsAConnection()
        {
            using (App app = new App())
            {
                LoadConfigData dialog = OpenLoadDialog(app);
                RadioButton fromDevice = App.Field<RadioButton>(dialog, "rbnLoadFromEEPROM");
                // Posted because choosing From MD33 while disconnected opens a box, after which
                // the dialog falls back to From File.
                App.Post(() => fromDevice.Checked = true);
                Assert.StartsWith("You need to be connected", App.Answer(DialogResult.OK));
                App.WaitFor(() => App.Field<RadioButton>(dialog, "rbnLoadFromFile").Checked, "From File");
                // Set up once more, the list is bound to the files again.
                App.Ui(() => dialog.SetMode());
                // Only the default .cfg exists, so the rebound list holds one entry.
                Assert.Equal(1, App.Ui(() => App.Field<ListBox>(dialog, "lbxFiles").Items.Count));
            }
        }

        [Fact]
        public void LoadFromTheDeviceReadsItsEepromAndQueryEachTime()
        {
            using (App app = new App(""))
            {
                app.Connect();
                App.Ui(() =>
                {
                    // These sends fill the device's memory that the load later reads: EEPROM data
                    // for port panel 3, alarm 5, starboard capacity and the port PPR value.
                    CommandSendingRoutines.globalRef.WriteToEEPROMCommand("1;1.0;10;4.0;90;>", "3", "P");
                    CommandSendingRoutines.globalRef.AlarmSetupCommand(5, "03", "Low");
                    CommandSendingRoutines.globalRef.SendCapacityCommand("W", "Stbd", "0100", true);
                    CommandSendingRoutines.globalRef.PPRCommand("Port", "012");
                });
                // The returned list is not used. The call is made before LoadFromDevice takes its
                // starting count.
                app.Device.CommandsFrom(0, "@N1P+");
                LoadFromDevice(app);
                // Port panel "3" maps to configs[2], and its values come back from the device's
                // EEPROM data.
                Assert.Equal(new[] { "True", "0", "1", "1.0", "10", "4.0", "90" }, GlobalClass.configs[2].Values.ToArray());
                Assert.Equal("03", GlobalClass.alarms[5]["FieldIndex"]);
                Assert.Equal("Low", GlobalClass.alarms[5]["Polarity"]);
                Assert.Equal("0100", GlobalClass.capacity[1]["SValue"]);
                Assert.Equal("Liters", GlobalClass.capacity[1]["SUnits"]);
                Assert.Equal("012", GlobalClass.PPRLookup["PPR1"]);
                Assert.Equal("1.0", App.Ui(() => app.Form.analogs[2]._volts[0].Text));

                // A second write followed by a second load shows that each load reads the device
                // again rather than reusing the first result.
                App.Ui(() => CommandSendingRoutines.globalRef.WriteToEEPROMCommand("0;2.0;20;3.0;30;>", "3", "P"));
                LoadFromDevice(app);
                Assert.Equal("2.0", GlobalClass.configs[2]["Volt1"]);
            }
        }

        [Fact]
        public void LoadFromADeviceThatDoesNotAnswerKeepsTheSettings()
        {
            using (App app = new App("--silent"))
            {
                App.Post(() => app.Form.connectToolStripMenuItem.PerformClick());
                Assert.Equal(" No device found.", App.Answer(DialogResult.OK));
                // The reset that follows the box reaches the device first.
                int start = app.Device.CommandsFrom(0, "@>").Length;
                LoadConfigData dialog = OpenLoadDialog(app);
                App.Post(() =>
                {
                    App.Field<RadioButton>(dialog, "rbnLoadFromEEPROM").Checked = true;
                    App.Field<Button>(dialog, "btnLoad").PerformClick();
                });
                Assert.Equal("No Config Data was stored on device!", App.Answer(DialogResult.OK));
                // The same four-command query goes out even though the device never answers.
                Assert.Equal(new[] { "@`", "@<", "@?", "@>" }, app.Device.CommandsFrom(start, "@>"));
                // With no answer, A3 keeps every default value and its field name.
                Assert.Equal(new[] { "True", "0", "0", "0.5", "0", "4.5", "100" }, GlobalClass.configs[2].Values.ToArray());
                Assert.Equal("Fuel Level", App.Ui(() => app.Form.analogs[2].cbxField.Text));
            }
        }

        /// <summary>
        /// Runs a load from the device on the UI thread, where no box is expected, and checks that
        /// it sent exactly the four query commands after the count taken before the dialog opened.
        /// </summary>
        static void LoadFromDevice(App app)
        {
            int start = app.Device.Commands.Length;
            LoadConfigData dialog = OpenLoadDialog(app);
            App.Ui(() =>
            {
                App.Field<RadioButton>(dialog, "rbnLoadFromEEPROM").Checked = true;
                App.Field<Button>(dialog, "btnLoad").PerformClick();
            });
            Assert.Equal(new[] { "@`", "@<", "@?", "@>" }, app.Device.CommandsFrom(start, "@>"));
        }
    }
}
