/*
 * Drives the alarm and options dialogs of the real main form through App. Each test connects to a
 * Device process, sets dialog controls by reflection on the UI thread, and clicks OK or Cancel. It
 * then checks the commands the device logged, the files written to the test folder, and the menu
 * and status bar. Clicks that raise a modal message box go through App.Post, because App.Ui would
 * wait on the open box; App.Answer then closes that box.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using MD33CalUtility;
using Xunit;

namespace MD33CalUtility.Tests
{
    public class AlarmOptionTests
    {
        [Fact]
        public void AlarmOkSendsTheTickedInputsResetsSavesAndChecksTheMenu()
        {
            using (App app = new App(""))
            {
                app.Connect();
                // Row 6 is Stbd A2, shown by the M2_stbd controls; FieldIndex 25 maps through
                // AlarmLookup to code 33.
                GlobalClass.alarms[6]["FieldIndex"] = "25";
                GlobalClass.alarms[6]["Polarity"] = "Low";
                App.Ui(() => app.Form.alarmsToolStripMenuItem.PerformClick());
                AlarmSetup alarms = AlarmSetup.globalRef;
                ComboBox m2Stbd = App.Field<ComboBox>(alarms, "cbxAlarmSelect_M2_stbd");
                Assert.Equal("33 - Check Transmission", App.Ui(() => m2Stbd.Text));
                Assert.True(App.Ui(() => App.Field<RadioButton>(alarms, "rbnLow_M2_stbd").Checked));
                // The combo stays disabled until its input's check box is ticked.
                Assert.False(App.Ui(() => m2Stbd.Enabled));

                // Commands the device logs from here on belong to this OK; CommandsFrom waits for
                // the closing "@>".
                int start = app.Device.Commands.Length;
                App.Ui(() =>
                {
                    App.Field<CheckBox>(alarms, "cbxM2_stbd").Checked = true;
                    App.Field<CheckBox>(alarms, "cbxM1_port").Checked = true;
                    App.Field<ComboBox>(alarms, "cbxAlarmSelect_M1_port").SelectedIndex = 3;
                });
                Assert.True(App.Ui(() => m2Stbd.Enabled));
                App.Post(() => App.Field<Button>(alarms, "btnOK").PerformClick());
                Assert.StartsWith("Your update is completed.", App.Answer(DialogResult.Yes));
                // Here the port input is sent before the starboard one. The sign follows polarity
                // (High "+", Low "-") and the code has two digits, so index 3 becomes "+03".
                Assert.Equal(new[] { "@M1P+03", "@M2S-33", "@>" }, app.Device.CommandsFrom(start, "@>"));
                // Row 0 is saved with its new field index 3 and the default High polarity.
                Assert.Contains("0,M1,3,High,", File.ReadAllLines(app.Folder + "MD33Default.cfg"));
                Assert.True(App.Ui(() => app.Form.alarmsToolStripMenuItem.Checked));
            }
        }

        [Fact]
        public void AlarmCancelSendsNothing()
        {
            using (App app = new App(""))
            {
                app.Connect();
                int start = app.Device.Commands.Length;
                App.Ui(() =>
                {
                    app.Form.alarmsToolStripMenuItem.PerformClick();
                    App.Field<CheckBox>(AlarmSetup.globalRef, "cbxM1_port").Checked = true;
                    App.Field<Button>(AlarmSetup.globalRef, "btnCancel").PerformClick();
                });
                App.AssertNoMessageBox();
                // An unchanged command count after Cancel means nothing was sent to the device.
                Assert.Equal(start, app.Device.Commands.Length);
                Assert.False(App.Ui(() => app.Form.alarmsToolStripMenuItem.Checked));

                // The hidden dialog lets an application exit through.
                FormClosingEventArgs exit = new FormClosingEventArgs(CloseReason.ApplicationExitCall, false);
                // OnFormClosing is protected, so it is called by reflection; the virtual call
                // reaches AlarmSetup's own handling.
                App.Ui(() => typeof(Form).GetMethod("OnFormClosing", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(AlarmSetup.globalRef, new object[] { exit }));
                Assert.False(exit.Cancel);
            }
        }

        [Fact]
        public void OptionsOkSendsTheTickedActionsAndRewritesConfigDat()
        {
            using (App app = new App(""))
            {
                app.Connect();
                int start = app.Device.Commands.Length;
                MD33OptionSet options = null;
                App.Ui(() =>
                {
                    app.Form.optionsToolStripMenuItem.PerformClick();
                    options = MD33OptionSet.globalRef;
                    App.Field<CheckBox>(options, "cbxOutputDataRateSet").Checked = true;
                    App.Field<RadioButton>(options, "rbnOUT9600").Checked = true;
                    App.Field<CheckBox>(options, "cbxEHR_port").Checked = true;
                    TextBox hours = App.Field<TextBox>(options, "tbxEHRValue_port");
                    hours.Text = "12";
                    // The text is set in code, so the leave handler is raised directly, as when
                    // focus leaves the box.
                    App.Raise(hours, "OnLeave");
                    App.Field<CheckBox>(options, "cbxErrON").Checked = true;
                    App.Field<RadioButton>(options, "rbnErrOn").Checked = true;
                });
                App.Post(() => App.Field<Button>(options, "btnOK").PerformClick());
                Assert.StartsWith("Your update is completed.", App.Answer(DialogResult.Yes));
                // The hours value goes out padded to four digits: "12" is sent as "@RP0012".
                Assert.Equal(new[] { "@<", "@B1", "@<", "@RP0012", "@E+", "@>" }, app.Device.CommandsFrom(start, "@>"));
                string[] settings = File.ReadAllLines(app.Folder + "config.dat");
                Assert.Contains("OUT Baud,9600", settings);
                Assert.Contains("ERR RPT,True", settings);
                // IN Baud was not changed and keeps its 4800 default in the rewritten file.
                Assert.Contains("IN Baud,4800", settings);
                Assert.StartsWith("Output 9600 baud", App.Ui(() => app.Form.toolStripStatusLabel1.Text));
            }
        }

        [Fact]
        public void OptionsWithoutAnActionSendNothingAndVoltsOffStopsTheAutofill()
        {
            using (App app = new App(""))
            {
                app.Connect();
                int start = app.Device.Commands.Length;
                App.Ui(() =>
                {
                    app.Form.optionsToolStripMenuItem.PerformClick();
                    App.Field<RadioButton>(MD33OptionSet.globalRef, "rbnVoltsOff").Checked = true;
                    App.Field<Button>(MD33OptionSet.globalRef, "btnOK").PerformClick();
                    // Double-clicking a volts box while Volts is off must leave it unchanged.
                    App.Raise(app.Form.analogs[0]._volts[0], "OnDoubleClick");
                });
                App.AssertNoMessageBox();
                Assert.Equal(start, app.Device.Commands.Length);
                // 0.5 is the Volt1 default from GlobalClass.configs, so the box kept its value.
                Assert.Equal("0.5", App.Ui(() => app.Form.analogs[0]._volts[0].Text));
                Assert.Contains("Volts Off", App.Ui(() => app.Form.toolStripStatusLabel1.Text));
            }
        }
    }
}
