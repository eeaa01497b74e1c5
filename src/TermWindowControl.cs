using System;
using System.Windows.Forms;

namespace MD33CalUtility
{
    /// <summary>
    /// The terminal in the main window: shows what is sent to and received from the device, and
    /// holds the timers of the device search.
    /// </summary>
    public class TermWindowControl : UserControl
    {
        public static TermWindowControl globalRef;

        public RichTextBox rtbTerminal;
        /// <summary>
        /// Ends the window in which device lines are taken as the query reply.
        /// </summary>
        public Timer queryTimer;
        /// <summary>
        /// Started once the port opens; its tick starts the device search.
        /// </summary>
        public Timer deviceCheckTimer;
        private bool atLineStart = true;
        private System.ComponentModel.IContainer components = null;

        private delegate void updateTerminalDelegate(string newText);

        public TermWindowControl()
        {
            InitializeComponent();
            globalRef = this;
        }

        /// <summary>
        /// Safe from any thread. Sent pieces run on in one line, which a command's '@' starts;
        /// device lines (10 characters or more) stand on lines of their own.
        /// </summary>
        public void updateTerminal(string newText)
        {
            if (rtbTerminal.InvokeRequired)
            {
                rtbTerminal.BeginInvoke(new updateTerminalDelegate(updateTerminal), new object[] { newText });
                return;
            }
            bool ownLine = newText.Length >= 10;
            if ((ownLine || newText.StartsWith("@")) && !atLineStart)
                rtbTerminal.AppendText("\n");
            rtbTerminal.AppendText(ownLine ? newText.TrimEnd() + "\n" : newText);
            atLineStart = ownLine;
            rtbTerminal.ScrollToCaret();
        }

        private void queryTimer_Tick(object sender, EventArgs e)
        {
            queryTimer.Stop();
            GlobalClass.QuerySent = false;
            // Still searching here means no reply named the device.
            if (GlobalClass.SearchDevice)
            {
                GlobalClass.SearchDevice = false;
                ProcessQueryCommand.globalRef.FindDevice(GlobalClass.FoundDevice);
            }
        }

        private void deviceCheckTimer_Tick(object sender, EventArgs e)
        {
            deviceCheckTimer.Stop();
            GlobalClass.BTerminal = true;
            GlobalClass.FoundDevice = "none";
            GlobalClass.SearchDevice = true;
            CommandSendingRoutines.globalRef.QueryCommand();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.rtbTerminal = new System.Windows.Forms.RichTextBox();
            this.queryTimer = new System.Windows.Forms.Timer(this.components);
            this.deviceCheckTimer = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // rtbTerminal
            // 
            this.rtbTerminal.BackColor = System.Drawing.Color.Black;
            this.rtbTerminal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbTerminal.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.rtbTerminal.ForeColor = System.Drawing.Color.Lime;
            this.rtbTerminal.Name = "rtbTerminal";
            this.rtbTerminal.ReadOnly = true;
            this.rtbTerminal.TabIndex = 0;
            this.rtbTerminal.Text = "";
            // 
            // queryTimer
            // 
            this.queryTimer.Interval = 1500;
            this.queryTimer.Tick += new System.EventHandler(this.queryTimer_Tick);
            // 
            // deviceCheckTimer
            // 
            this.deviceCheckTimer.Interval = 2000;
            this.deviceCheckTimer.Tick += new System.EventHandler(this.deviceCheckTimer_Tick);
            // 
            // TermWindowControl
            // 
            this.Controls.Add(this.rtbTerminal);
            this.Name = "TermWindowControl";
            this.Size = new System.Drawing.Size(1090, 150);
            this.ResumeLayout(false);
        }
    }
}
