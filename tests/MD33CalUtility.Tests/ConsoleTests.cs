/*
 * Checks the console window and the email sent from it. A Calc on A1 writes a timestamped entry,
 * Clear empties the text, and Hide and Close only hide the window, which stays reachable through
 * extConsole.globalRef. The email test starts MailReceiver, a python3 script that accepts SMTP on
 * port 587 and writes each message to a .eml file. It attaches a screenshot and the default config
 * file, then checks the received message. MailReceiver waits for the port on start, expects
 * exactly one message and kills the process when disposed.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using MD33CalUtility;
using Xunit;

namespace MD33CalUtility.Tests
{
    public class ConsoleTests
    {
        [Fact]
        public void ConsoleShowsTheEntriesClearsAndOnlyHides()
        {
            using (App app = new App())
            {
                App.Ui(() =>
                {
                    // A1's defaults map 0.5 V to 0 and 4.5 V to 100, so the slope is 100 / 4 = 25.
                    app.Form.analogs[0].btnCalc.PerformClick();
                    app.Form.consoleToolStripMenuItem.PerformClick();
                });
                extConsole console = extConsole.globalRef;
                Assert.True(App.Ui(() => console.Visible));
                // Multiline lets ^ and $ match any single console line. The timestamp has the form
                // yyyy-MM-dd HH:mm:ss.
                Assert.Matches(new Regex(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d,info,Calculation Checks,A1 Slope Calc: 25$", RegexOptions.Multiline),
                    App.Ui(() => console.rtfConsole.Text));

                App.Ui(() => App.Field<Button>(console, "btnClearConsole").PerformClick());
                Assert.Equal("", App.Ui(() => console.rtfConsole.Text));
                App.Ui(() => App.Field<Button>(console, "btnHide").PerformClick());
                Assert.False(App.Ui(() => console.Visible));
                // Close is called while the window is shown. The assert then shows that closing
                // hides the window without disposing it.
                App.Ui(() => { app.Form.consoleToolStripMenuItem.PerformClick(); console.Close(); });
                Assert.False(App.Ui(() => console.Visible || console.IsDisposed));
            }
        }

        [Fact]
        public void EmailCarriesTheCommentTheConsoleAndTheAttachments()
        {
            using (App app = new App())
            using (MailReceiver mail = new MailReceiver(app.Folder + "mail"))
            {
                extConsole console = extConsole.globalRef;
                App.Ui(() =>
                {
                    app.Form.analogs[0].btnCalc.PerformClick();
                    app.Form.consoleToolStripMenuItem.PerformClick();
                    App.Field<Button>(console, "btnEmail").PerformClick();
                    // The screenshot is saved as a JPEG in app.Folder, named by three two-digit
                    // groups, and its path is shown in lblScreenshot.
                    App.Field<Button>(console, "btnGetShot").PerformClick();
                });
                string shot = App.Ui(() => App.Field<Label>(console, "lblScreenshot").Text);
                Assert.Matches(@"^" + Regex.Escape(app.Folder) + @"\d\d_\d\d_\d\d\.jpg$", shot);
                byte[] jpeg = File.ReadAllBytes(shot);
                // Every JPEG file begins with the bytes FF D8.
                Assert.Equal(new byte[] { 0xFF, 0xD8 }, new[] { jpeg[0], jpeg[1] });
                // Posted because Browse opens a file dialog.
                App.Post(() => App.Field<Button>(console, "btnBrowse").PerformClick());
                App.AnswerFileDialog("MD33Default.cfg");
                App.WaitFor(() => App.Field<Label>(console, "lblConfigFile").Text == app.Folder + "MD33Default.cfg", "the config file");

                App.Post(() =>
                {
                    App.Field<TextBox>(console, "tbxEmailAddress").Text = "skipper@boat.example";
                    App.Field<TextBox>(console, "tbxSubj").Text = "Tank readings";
                    console.rtfComment.Text = "A3 reads low";
                    App.Field<Button>(console, "btnSendEmail").PerformClick();
                });
                // Sending may take up to 30000 ms before the result box appears.
                Assert.Equal("Email Sent Successfully!!", App.Answer(DialogResult.OK, 30000));
                string message = mail.Received();
                // The envelope sender is the address entered in the form.
                Assert.Contains("X-Envelope-From: <skipper@boat.example>", message);
                Assert.Contains("Subject: Tank readings", message);
                // The comment is prefixed with "User's Comment: ", and the console text follows
                // it.
                Assert.Contains("User's Comment: A3 reads low", message);
                Assert.Contains("Calculation Checks,A1 Slope Calc: 25", message);
                // Both attachment names appear in the message.
                Assert.Contains("MD33Default.cfg", message);
                Assert.Contains(Path.GetFileName(shot), message);
            }
        }

        [Fact]
        public void EmailWithTheServerDownReportsIt()
        {
            // No MailReceiver is started here, so nothing listens on port 587 and the send fails.
            using (App app = new App())
            {
                extConsole console = extConsole.globalRef;
                App.Ui(() =>
                {
                    app.Form.consoleToolStripMenuItem.PerformClick();
                    App.Field<Button>(console, "btnEmail").PerformClick();
                    App.Field<TextBox>(console, "tbxEmailAddress").Text = "skipper@boat.example";
                });
                App.Post(() => App.Field<Button>(console, "btnSendEmail").PerformClick());
                Assert.StartsWith("Cannot send message: ", App.Answer(DialogResult.OK, 30000));
                // After the failure the email panel stays open, as the button text shows.
                Assert.Equal("Close Email Utility", App.Ui(() => App.Field<Button>(console, "btnEmail").Text));
            }
        }
    }

    /// <summary>The mail stand-in (stubs/smtp_receiver.py) on port 587.</summary>
    public sealed class MailReceiver : IDisposable
    {
        /// <summary>
        /// Folder where the script writes each received message as a .eml file.
        /// </summary>
        readonly string folder;
        /// <summary>
        /// Handle to the python3 process, killed in Dispose.
        /// </summary>
        readonly Process process;

        /// <summary>
        /// Starts the script under Device.Root with --out set to the folder, without the shell. It
        /// then waits up to 5000 ms until port 587 accepts a connection, so a test never sends
        /// before the receiver is ready.
        /// </summary>
        public MailReceiver(string folder)
        {
            this.folder = folder;
            process = Process.Start(new ProcessStartInfo("python3",
                String.Format("\"{0}\" --out \"{1}\"", Path.Combine(Device.Root, "stubs", "smtp_receiver.py"), folder)) { UseShellExecute = false });
            App.WaitFor(() => Listening(), "the mail receiver", 5000);
        }

        /// <summary>
        /// Opens a connection to port 587 and closes it at once. A SocketException means nothing is
        /// listening yet.
        /// </summary>
        static bool Listening()
        {
            try { using (new TcpClient("127.0.0.1", 587)) return true; }
            catch (SocketException) { return false; }
        }

        /// <summary>The one message received.</summary>
        public string Received()
        {
            string[] files = null;
            App.WaitFor(() => (files = Directory.GetFiles(folder, "*.eml")).Length > 0, "a message");
            Assert.Single(files);
            return File.ReadAllText(files[0]);
        }

        /// <summary>
        /// Kills the process only if it is still running, then waits for it to end.
        /// </summary>
        public void Dispose()
        {
            if (!process.HasExited) process.Kill();
            process.WaitForExit();
        }
    }
}
