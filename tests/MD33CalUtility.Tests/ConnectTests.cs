/*
 * Connects through the Connect menu to devices set up by App's argument string (firmware version,
 * serial, silence, streamed volts). The tests check the status text, the firmware version, the
 * size of the field lists, the terminal and the recorded commands. They also cover disconnecting
 * and reconnecting, a device that never answers, and filling a volt box from streamed sentences.
 */
using System.Windows.Forms;
using MD33CalUtility;
using Xunit;

namespace MD33CalUtility.Tests
{
    public class ConnectTests
    {
        [Fact]
        public void ConnectFindsTheDeviceAndDisconnectCloses()
        {
            using (App app = new App("--version 2.2 --serial 4711"))
            {
                app.Connect();
                Assert.Equal("Connected to MD33 (Ser#4711)", App.Ui(() => app.Form.toolStripStatusLabel3.Text));
                Assert.Equal("2.2", GlobalClass.FirmwareVersion);
                // EEPROM firmware: 13 fields and the off entry.
                Assert.Equal(14, App.Ui(() => app.Form.analogs[0].cbxField.Items.Count));
                Assert.True(App.Ui(() => app.Form.analogs[0].btnUpdate.Enabled));
                Assert.Contains("$PNOLP", App.Ui(() => TermWindowControl.globalRef.rtbTerminal.Text));
                // A connect sends "@<", "@?" and "@>", and nothing else.
                Assert.Equal(new[] { "@<", "@?", "@>" }, app.Device.Commands);

                // The first port object is kept so the test can wait for that particular port to
                // close.
                var first = SerialRoutine.globalRef.comPort;
                App.Ui(() => app.Form.connectToolStripMenuItem.PerformClick());
                Assert.Equal("Connect", App.Ui(() => app.Form.connectToolStripMenuItem.Text));
                Assert.False(App.Ui(() => app.Form.analogs[0].btnUpdate.Enabled));

                // Connecting again within the three seconds the close waits is refused while the first
                // port is open; that port still closes, and then the device connects again.
                App.Post(() => app.Form.connectToolStripMenuItem.PerformClick());
                Assert.EndsWith("cannot be opened", App.Answer(DialogResult.OK));
                App.Ui(() => app.Form.connectToolStripMenuItem.PerformClick());
                App.WaitFor(() => !first.IsOpen, "the first port to close");
                app.Connect();
                // The reconnect sends the same three commands again.
                Assert.Equal(new[] { "@<", "@?", "@>", "@<", "@?", "@>" }, app.Device.Commands);
            }
        }

        [Fact]
        public void OlderFirmwareGivesEightFieldsAndTheBracketedSerial()
        {
            using (App app = new App("--version 1.2 --serial 0042"))
            {
                app.Connect();
                Assert.Equal("Connected to MD33 (Ser#0042)", App.Ui(() => app.Form.toolStripStatusLabel3.Text));
                // Firmware 1.2 gives nine entries, eight fields plus the off entry, compared with
                // fourteen for 2.2.
                Assert.Equal(9, App.Ui(() => app.Form.analogs[5].cbxField.Items.Count));
            }
        }

        [Fact]
        public void NoAnswerToTheQueryReportsNoDevice()
        {
            using (App app = new App("--silent"))
            {
                App.Post(() => app.Form.connectToolStripMenuItem.PerformClick());
                Assert.Equal(" No device found.", App.Answer(DialogResult.OK));
                // With no answer, QuerySent is false once the connect gives up.
                Assert.False(GlobalClass.QuerySent);
                Assert.Equal("Not Connected", App.Ui(() => app.Form.toolStripStatusLabel3.Text));
            }
        }

        [Fact]
        public void DoubleClickOnAVoltBoxFillsInTheStreamedVolts()
        {
            using (App app = new App("--volts-port 1.25,2.50,3.75,0.80,12.60 --volts-stbd 1.30,2.40,3.65,0.90,12.40"))
            {
                app.Connect();
                // PNOLS[8] = "3.65" is the third starboard value, so at least one starboard
                // sentence has been parsed before the double-click.
                App.WaitFor(() => GlobalClass.PNOLS[8] == "3.65", "a starboard sentence");
                TextBox volt1 = App.Ui(() => app.Form.analogs[7]._volts[0]);
                // Posted because the double-click asks for confirmation first. analogs[7] is the
                // starboard A3 panel, so its Volt1 box gets the third starboard value, 3.65.
                App.Post(() => App.Raise(volt1, "OnDoubleClick"));
                Assert.StartsWith("Retrieving volts value from MD33.", App.Answer(DialogResult.Yes));
                App.WaitFor(() => volt1.Text == "3.65", "the volts in the box");
            }
        }
    }
}
