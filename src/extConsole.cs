/*
 * A tool window that shows timestamped log lines, can spill them into a chosen text file, and can
 * email the log together with a user comment, a config file and a screenshot. Error, Warning and
 * Info all pass through WriteEntry, which builds one comma-separated line and hands it to
 * UpdateTextBox. When logging is on, UpdateTextBox writes to the box directly; otherwise it goes
 * through updateConsole, which moves the call onto the UI thread. The form opens short, with only
 * the console and its buttons visible, and grows to show the email panel. A close by the user only
 * hides it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Net.Mail;
using System.Text;
using System.Windows.Forms;

namespace MD33CalUtility
{
    public class extConsole : Form
    {
        /// <summary>
        /// Set in the constructor, so it always points to the most recently created console.
        /// </summary>
        public static extConsole globalRef;

        private Form1 _console;

        private TextWriter _writer = null;
        /// <summary>
        /// Set by SaveConsoleLogStart when the user picks a file. It stays null if that dialog is
        /// cancelled, and UpdateTextBox appends to it once the box is full.
        /// </summary>
        public string consoleSavePath;
        /// <summary>
        /// Config file path chosen in btnBrowse_Click. The email reads the path back from
        /// lblConfigFile, not from this field.
        /// </summary>
        private string loggedFile;

        private CheckBox cbxSaveConsole;
        private Timer timer1;
        private Button btnEmail;
        public RichTextBox rtfConsole;
        private Panel pnlEmailInfo;
        private Button btnSendEmail;
        private TextBox tbxSubj;
        private Label label3;
        private TextBox tbxEmailAddress;
        private Label label2;
        private TextBox tbxName;
        private Label label1;
        private Button btnClearConsole;
        public RichTextBox rtfComment;
        private Label label4;
        private Button btnHide;
        private Label label5;
        private Label lblConfigFile;
        private Button btnBrowse;
        private Label lblScreenshot;
        private Label label7;
        private Button btnGetShot;

        private IContainer components = null;

        public extConsole()
        {
            InitializeComponent();
            globalRef = this;
            // The designer's client height is 533. Shrinking to 225 pushes the email panel, which
            // sits at y 198, below the visible area until btnEmail_Click grows the form to 557.
            this.Size = new Size(473, 225);
        }

        public void Error(string message, string module)
        {
            WriteEntry(message, "error", module);
        }

        public void Error(Exception ex, string module)
        {
            WriteEntry(ex.Message, "error", module);
        }

        public void Warning(string message, string module)
        {
            WriteEntry(message, "warning", module);
        }

        public void Info(string message, string module)
        {
            WriteEntry(message, "info", module);
        }

        private void WriteEntry(string message, string type, string module)
        {
            // For type "warning", module "Cal" and message "x", this gives
            // "<timestamp>,warning,Cal,x". Commas inside the message are written as they are.
            string fullmessage = String.Format("{0},{1},{2},{3}", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"), type, module, message); // Create the message structure

            /* Write the message to the log */
            UpdateTextBox(fullmessage);
        }

        private void extConsole_Load(object sender, EventArgs e)
        {
        }

        private void cbxSaveConsole_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox is created hidden. When it is checked, the user picks the log file
            // first, then the 5-second timer starts whether or not that dialog was accepted.
            if (cbxSaveConsole.CheckState == CheckState.Checked)
            {
                SaveConsoleLogStart();

                timer1.Enabled = true;
                timer1.Start();
            }
            else
            {
                timer1.Stop();
                timer1.Enabled = false;
            }
        }

        public void SaveConsoleLogStart()
        {
            Stream myStream;
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.InitialDirectory = System.IO.Directory.GetCurrentDirectory();
            saveFileDialog1.FileName = "ConsoleLog.txt";
            saveFileDialog1.Filter = "Config files (*.txt)|*.txt";
            saveFileDialog1.Title = "Save Console Log";

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                consoleSavePath = saveFileDialog1.FileName;

                // Opening through the dialog creates or truncates the file. It is then reopened in
                // append mode to write the start header, a dashed line and a blank line.
                if ((myStream = saveFileDialog1.OpenFile()) != null)
                {
                    StreamWriter myFile = new StreamWriter(myStream, Encoding.ASCII);
                    DateTime now = DateTime.Now;
                    string datatype = string.Format("Log Start Time: {0} - {1}", now.ToShortDateString(), now.ToShortTimeString());
                    myFile.Close();

                    myFile = new StreamWriter(consoleSavePath, true, Encoding.ASCII);
                    myFile.AutoFlush = false;
                    myFile.WriteLine(datatype);
                    myFile.WriteLine("--------------");
                    myFile.WriteLine("  ");
                    myFile.Flush();
                    myFile.Close();

                    myStream.Close();
                }
            }
        }

        /// <summary>
        /// In logging mode the box is touched without a thread check, so that branch must run on
        /// the UI thread. Only the other branch marshals through updateConsole.
        /// </summary>
        public void UpdateTextBox(string text)
        {
            StreamWriter myFile;

            try
            {
                string path = consoleSavePath;
                if (cbxSaveConsole.CheckState == CheckState.Checked)
                {
                    // Once the box holds 100000 characters, this text is added to the end of the file
                    // and the box is emptied. The triggering entry is not shown in the box.
                    if (rtfConsole.Text.Length >= 100000)
                    {
                        myFile = new StreamWriter(path, true, Encoding.ASCII);
                        myFile.AutoFlush = false;
                        myFile.Write(text);
                        myFile.Flush();
                        myFile.Close();

                        rtfConsole.Text = "";
                        rtfConsole.Refresh();
                    }
                    else
                    {
                        rtfConsole.AppendText(text + "\n");
                        rtfConsole.Focus();
                    }
                }
                else
                {
                    updateConsole(text);
                }
            }
            catch (System.IO.IOException ioe)
            {
                MessageBox.Show(ioe.Message);
            }
        }

        /// <summary>
        /// Stopping first keeps another tick from arriving while this one is still inside
        /// UpdateTextBox, for example while its error box is open. Below 100000 characters the
        /// whole box is appended to itself, so 30000 characters grow to 60001 and then 120003. The
        /// next call at that size writes its text to the file and empties the box.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();

            rtfConsole.SelectAll();

            String copyThis = rtfConsole.SelectedText;

            UpdateTextBox(copyThis);

            timer1.Enabled = true;
            timer1.Start();
        }

        /// <summary>
        /// Holds a Form1 reference that nothing in this class reads.
        /// </summary>
        public Form1 SHOWconsole
        {
            get { return _console; }
            set { _console = value; }
        }

        private void extConsole_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling keeps the form for reuse, so CloseConsole also ends up only hiding it. An
            // application exit or a shutdown is let through.
            if (e.CloseReason != CloseReason.UserClosing)
                return;
            this.Hide();
            e.Cancel = true;
        }

        /// <summary>
        /// Mails the comment, a separator and the whole console text from the address the user
        /// typed. Config and screenshot files are attached only when their labels hold a path.
        /// </summary>
        private void btnSendEmail_Click(object sender, EventArgs e)
        {
            SmtpClient smtpClient = null;
            MailMessage mail = null;

            try
            {
                smtpClient = new SmtpClient("mail.company.example");
                mail = new MailMessage(tbxEmailAddress.Text, "md33setup@company.example");
                mail.Subject = tbxSubj.Text;

                if (string.IsNullOrEmpty(lblConfigFile.Text))
                {
                    // This note goes into the console before the body is built, so it also appears
                    // in the mailed text.
                    rtfConsole.AppendText("Config File:  No Config File Attached!" + "\r\n" + "\r\n");
                }
                else
                {
                    Attachment dataFile = new System.Net.Mail.Attachment(lblConfigFile.Text);
                    mail.Attachments.Add(dataFile); 
                }

                if (string.IsNullOrEmpty(lblScreenshot.Text))
                {
                    rtfConsole.AppendText("Screenshot: No Screenshot File Attached!" + "\r\n" + "\r\n");
                }
                else
                {
                    Attachment dataFile = new System.Net.Mail.Attachment(lblScreenshot.Text);
                    mail.Attachments.Add(dataFile);
                }

                // The body is read after the missing-attachment notes were added, so it includes
                // them.
                mail.Body = "User's Comment: " + rtfComment.Text + "\r\n ==================================== " + "\r\n" + rtfConsole.Text;

                System.Net.NetworkCredential basicCredential = new System.Net.NetworkCredential("SMTP_USER_PLACEHOLDER", "SMTP_PASSWORD_PLACEHOLDER");
                smtpClient.Credentials = basicCredential;
                smtpClient.Port = 587;
                // STARTTLS before the credentials and the message go out.
                smtpClient.EnableSsl = true;
                // Any failure, including an unreadable attachment path, lands in the catch below.
                // In that case the console and the panel are left as they were.
                smtpClient.Send(mail);

                MessageBox.Show("Email Sent Successfully!!");

                // This calls btnClearConsole_Click rather than the handler wired to the button, so
                // the clear button is also disabled. The following toggle closes the panel,
                // because it is open while sending.
                btnClearConsole_Click(this, new EventArgs());
                btnEmail_Click(this, new EventArgs());
            }
            catch (Exception o)
            {
                MessageBox.Show("Cannot send message: " + o.Message);
            }
            finally
            {
                // Disposing the message closes its attachment files.
                if (mail != null)
                    mail.Dispose();
                if (smtpClient != null)
                    smtpClient.Dispose();
            }
        }

        /// <summary>
        /// Which way to resize depends on the button's exact text. The height changes one pixel per
        /// step, for example 332 steps from 225 to 557.
        /// </summary>
        private void btnEmail_Click(object sender, EventArgs e)
        {
            if (btnEmail.Text == "Open Email Utility")
            {
                do
                {
                    Height = Height + 1;
                }
                while (this.Height < 557);

                btnEmail.Text = "Close Email Utility";
            }
            else
            {
                do
                {
                    Height = Height - 1;
                }
                while (this.Height > 225);

                btnEmail.Text = "Open Email Utility";
            }
        }

        private delegate void updateConsoleDisplay(string newText);

        /// <summary>
        /// Off the UI thread, Invoke runs this same method on the control's thread and waits until
        /// it finishes.
        /// </summary>
        public void updateConsole(string newText)
        {
            if (this.rtfConsole.InvokeRequired)
            {
                updateConsoleDisplay ucl = new updateConsoleDisplay(updateConsole);
                this.rtfConsole.Invoke(ucl, new object[] { newText });
            }
            else
            {
                // Both branches end with the new text followed by a newline. The empty-box case
                // just sets Text instead of appending.
                if (rtfConsole.Text.Length > 0)
                    rtfConsole.AppendText(newText + "\n");                 // Set the text
                else
                    rtfConsole.Text = newText + "\n";
            }

        }

        /// <summary>
        /// Used only by btnSendEmail_Click. It also disables the button until
        /// rtfConsole_TextChanged enables it again.
        /// </summary>
        private void btnClearConsole_Click(object sender, EventArgs e)
        {
            rtfConsole.Clear();
            btnClearConsole.Enabled = false;
        }

        private void rtfConsole_TextChanged(object sender, EventArgs e)
        {
            btnClearConsole.Enabled = true;
        }

        private void btnHide_Click(object sender, EventArgs e)
        {
            Hide();
        }

        public void CloseConsole()
        {
            Close();
        }  

        /// <summary>
        /// This is the handler wired to the clear button. It leaves the button enabled.
        /// </summary>
        private void btnClearConsole_Click_1(object sender, EventArgs e)
        {
            rtfConsole.Clear();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.InitialDirectory = GlobalClass.MD33ConfigFolder;
            ofd.Filter = "Config Files (*.cfg)|*.cfg";
            ofd.FilterIndex = 1;
            ofd.Multiselect = false;
            // RestoreDirectory puts the working directory back after the dialog, which matters
            // because SaveConsoleLogStart starts from the current directory.
            ofd.RestoreDirectory = true;

            DialogResult result = ofd.ShowDialog();

            if (result == DialogResult.OK)
            {
                loggedFile = ofd.FileName;
                lblConfigFile.Text = loggedFile;
            }
        }

        /// <summary>
        /// Captures the screen containing point (0,0) and saves it as a JPEG in the config folder.
        /// </summary>
        private void btnGetShot_Click(object sender, EventArgs e)
        {
            DateTime theTime = DateTime.Now;

            Rectangle bounds = Screen.GetBounds(Point.Empty);
            using (Bitmap bitmap = new Bitmap(bounds.Width, bounds.Height))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.CopyFromScreen(Point.Empty, Point.Empty, bounds.Size);
                }

                // 14:05:09 gives "14_05_09.jpg". The same time of day on any other day reuses that
                // name and overwrites the earlier file.
                string slogFileName = String.Format("{0:D2}_{1:D2}_{2:D2}", theTime.Hour, theTime.Minute, theTime.Second) + ".jpg";
                // Plain concatenation adds no separator, so the config folder path must already
                // end with one.
                string savePath = GlobalClass.MD33ConfigFolder + slogFileName;
                // The file is written before the overwrite question. Answering No keeps the old
                // attachment, but the new file remains on disk.
                bitmap.Save(savePath, System.Drawing.Imaging.ImageFormat.Jpeg);

                if (string.IsNullOrEmpty(lblScreenshot.Text))
                    lblScreenshot.Text = savePath;
                else
                {
                    DialogResult result = MessageBox.Show("Continuing will overwrite the current attached screenshot.  Do you wish to continue?", "Confirm Overwrite Current Screenshot", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                    if (result == DialogResult.Yes)
                        lblScreenshot.Text = savePath;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the controls: the 5000 ms timer, the hidden log checkbox, and the email panel
        /// below the console. The clear button is wired to btnClearConsole_Click_1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.cbxSaveConsole = new CheckBox();
            this.timer1 = new Timer(this.components);
            this.rtfConsole = new RichTextBox();
            this.btnEmail = new Button();
            this.pnlEmailInfo = new Panel();
            this.lblScreenshot = new Label();
            this.label7 = new Label();
            this.btnBrowse = new Button();
            this.lblConfigFile = new Label();
            this.label5 = new Label();
            this.rtfComment = new RichTextBox();
            this.label4 = new Label();
            this.btnSendEmail = new Button();
            this.tbxSubj = new TextBox();
            this.label3 = new Label();
            this.tbxEmailAddress = new TextBox();
            this.label2 = new Label();
            this.tbxName = new TextBox();
            this.label1 = new Label();
            this.btnClearConsole = new Button();
            this.btnHide = new Button();
            this.btnGetShot = new Button();
            this.pnlEmailInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbxSaveConsole
            // 
            this.cbxSaveConsole.AutoSize = true;
            this.cbxSaveConsole.Location = new Point(27, 167);
            this.cbxSaveConsole.Name = "cbxSaveConsole";
            this.cbxSaveConsole.Size = new Size(85, 17);
            this.cbxSaveConsole.TabIndex = 1;
            this.cbxSaveConsole.Text = "Log Console";
            this.cbxSaveConsole.UseVisualStyleBackColor = true;
            this.cbxSaveConsole.Visible = false;
            this.cbxSaveConsole.CheckedChanged += new EventHandler(this.cbxSaveConsole_CheckedChanged);
            // 
            // timer1
            // 
            this.timer1.Interval = 5000;
            this.timer1.Tick += new EventHandler(this.timer1_Tick);
            // 
            // rtfConsole
            // 
            this.rtfConsole.Location = new Point(12, 12);
            this.rtfConsole.Name = "rtfConsole";
            this.rtfConsole.Size = new Size(440, 139);
            this.rtfConsole.TabIndex = 2;
            this.rtfConsole.Text = "";
            this.rtfConsole.TextChanged += new EventHandler(this.rtfConsole_TextChanged);
            // 
            // btnEmail
            // 
            this.btnEmail.Location = new Point(377, 157);
            this.btnEmail.Name = "btnEmail";
            this.btnEmail.Size = new Size(75, 35);
            this.btnEmail.TabIndex = 3;
            this.btnEmail.Text = "Open Email Utility";
            this.btnEmail.UseVisualStyleBackColor = true;
            this.btnEmail.Click += new EventHandler(this.btnEmail_Click);
            // 
            // pnlEmailInfo
            // 
            this.pnlEmailInfo.Controls.Add(this.btnGetShot);
            this.pnlEmailInfo.Controls.Add(this.lblScreenshot);
            this.pnlEmailInfo.Controls.Add(this.label7);
            this.pnlEmailInfo.Controls.Add(this.btnBrowse);
            this.pnlEmailInfo.Controls.Add(this.lblConfigFile);
            this.pnlEmailInfo.Controls.Add(this.label5);
            this.pnlEmailInfo.Controls.Add(this.rtfComment);
            this.pnlEmailInfo.Controls.Add(this.label4);
            this.pnlEmailInfo.Controls.Add(this.btnSendEmail);
            this.pnlEmailInfo.Controls.Add(this.tbxSubj);
            this.pnlEmailInfo.Controls.Add(this.label3);
            this.pnlEmailInfo.Controls.Add(this.tbxEmailAddress);
            this.pnlEmailInfo.Controls.Add(this.label2);
            this.pnlEmailInfo.Controls.Add(this.tbxName);
            this.pnlEmailInfo.Controls.Add(this.label1);
            this.pnlEmailInfo.Location = new Point(12, 198);
            this.pnlEmailInfo.Name = "pnlEmailInfo";
            this.pnlEmailInfo.Size = new Size(440, 323);
            this.pnlEmailInfo.TabIndex = 4;
            // 
            // lblScreenshot
            // 
            this.lblScreenshot.BorderStyle = BorderStyle.Fixed3D;
            this.lblScreenshot.Location = new Point(94, 218);
            this.lblScreenshot.Name = "lblScreenshot";
            this.lblScreenshot.Size = new Size(202, 43);
            this.lblScreenshot.TabIndex = 13;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new Point(4, 226);
            this.label7.Name = "label7";
            this.label7.Size = new Size(83, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "Screenshot File:";
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new Point(352, 173);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new Size(75, 23);
            this.btnBrowse.TabIndex = 11;
            this.btnBrowse.Text = "Browse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
            // 
            // lblConfigFile
            // 
            this.lblConfigFile.BorderStyle = BorderStyle.Fixed3D;
            this.lblConfigFile.Location = new Point(92, 162);
            this.lblConfigFile.Name = "lblConfigFile";
            this.lblConfigFile.Size = new Size(254, 48);
            this.lblConfigFile.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(12, 173);
            this.label5.Name = "label5";
            this.label5.Size = new Size(59, 13);
            this.label5.TabIndex = 9;
            this.label5.Text = "Config File:";
            // 
            // rtfComment
            // 
            this.rtfComment.Location = new Point(91, 90);
            this.rtfComment.Name = "rtfComment";
            this.rtfComment.Size = new Size(330, 59);
            this.rtfComment.TabIndex = 8;
            this.rtfComment.Text = "";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(12, 93);
            this.label4.Name = "label4";
            this.label4.Size = new Size(54, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Comment:";
            // 
            // btnSendEmail
            // 
            this.btnSendEmail.Location = new Point(15, 285);
            this.btnSendEmail.Name = "btnSendEmail";
            this.btnSendEmail.Size = new Size(75, 22);
            this.btnSendEmail.TabIndex = 6;
            this.btnSendEmail.Text = "Send Email";
            this.btnSendEmail.UseVisualStyleBackColor = true;
            this.btnSendEmail.Click += new EventHandler(this.btnSendEmail_Click);
            // 
            // tbxSubj
            // 
            this.tbxSubj.Location = new Point(89, 64);
            this.tbxSubj.Name = "tbxSubj";
            this.tbxSubj.Size = new Size(336, 20);
            this.tbxSubj.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(19, 71);
            this.label3.Name = "label3";
            this.label3.Size = new Size(31, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Subj:";
            // 
            // tbxEmailAddress
            // 
            this.tbxEmailAddress.Location = new Point(89, 38);
            this.tbxEmailAddress.Name = "tbxEmailAddress";
            this.tbxEmailAddress.Size = new Size(336, 20);
            this.tbxEmailAddress.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 38);
            this.label2.Name = "label2";
            this.label2.Size = new Size(60, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Your Email:";
            // 
            // tbxName
            // 
            this.tbxName.Location = new Point(89, 12);
            this.tbxName.Name = "tbxName";
            this.tbxName.Size = new Size(336, 20);
            this.tbxName.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(38, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Name:";
            // 
            // btnClearConsole
            // 
            this.btnClearConsole.Location = new Point(141, 157);
            this.btnClearConsole.Name = "btnClearConsole";
            this.btnClearConsole.Size = new Size(80, 35);
            this.btnClearConsole.TabIndex = 5;
            this.btnClearConsole.Text = "Clear Console Data";
            this.btnClearConsole.UseVisualStyleBackColor = true;
            this.btnClearConsole.Click += new EventHandler(this.btnClearConsole_Click_1);
            // 
            // btnHide
            // 
            this.btnHide.Location = new Point(263, 157);
            this.btnHide.Name = "btnHide";
            this.btnHide.Size = new Size(75, 35);
            this.btnHide.TabIndex = 6;
            this.btnHide.Text = "Hide Console";
            this.btnHide.UseVisualStyleBackColor = true;
            this.btnHide.Click += new EventHandler(this.btnHide_Click);
            // 
            // btnGetShot
            // 
            this.btnGetShot.Location = new Point(315, 226);
            this.btnGetShot.Name = "btnGetShot";
            this.btnGetShot.Size = new Size(75, 23);
            this.btnGetShot.TabIndex = 14;
            this.btnGetShot.Text = "Screenshot";
            this.btnGetShot.UseVisualStyleBackColor = true;
            this.btnGetShot.Click += new EventHandler(this.btnGetShot_Click);
            // 
            // extConsole
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(467, 533);
            this.Controls.Add(this.btnHide);
            this.Controls.Add(this.btnClearConsole);
            this.Controls.Add(this.pnlEmailInfo);
            this.Controls.Add(this.btnEmail);
            this.Controls.Add(this.rtfConsole);
            this.Controls.Add(this.cbxSaveConsole);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "extConsole";
            this.Text = "Console Display";
            this.FormClosing += new FormClosingEventHandler(this.extConsole_FormClosing);
            this.pnlEmailInfo.ResumeLayout(false);
            this.pnlEmailInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
