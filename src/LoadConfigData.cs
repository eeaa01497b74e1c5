using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace MD33CalUtility
{
    public class LoadConfigData : Form
    {
        #region Private Designer Props and Methods
        private System.Windows.Forms.GroupBox gbxLoad;
        private System.Windows.Forms.ListBox lbxFiles;
        private System.Windows.Forms.Button btnLoad;
        private System.Windows.Forms.RadioButton rbnLoadFromFile;
        private System.Windows.Forms.RadioButton rbnLoadFromEEPROM;
        private System.Windows.Forms.Timer eepromTimer;
        /// <summary>
        /// Started only by ParseEEPROMData. Its handler stops it again, so each start gives one
        /// pass over the query reply.
        /// </summary>
        System.Timers.Timer pausingTimer = new System.Timers.Timer(2000);
        public bool isNewConfigFile = true;
        public bool isNewSave = true;
        private bool gettingQuery = false;
        private bool gettingEEPROM = false;
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbxLoad = new System.Windows.Forms.GroupBox();
            this.lbxFiles = new System.Windows.Forms.ListBox();
            this.btnLoad = new System.Windows.Forms.Button();
            this.rbnLoadFromFile = new System.Windows.Forms.RadioButton();
            this.rbnLoadFromEEPROM = new System.Windows.Forms.RadioButton();
            this.eepromTimer = new System.Windows.Forms.Timer(this.components);
            this.gbxLoad.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbxLoad
            // 
            this.gbxLoad.Controls.Add(this.lbxFiles);
            this.gbxLoad.Location = new System.Drawing.Point(24, 33);
            this.gbxLoad.Name = "gbxLoad";
            this.gbxLoad.Size = new System.Drawing.Size(193, 126);
            this.gbxLoad.TabIndex = 96;
            this.gbxLoad.TabStop = false;
            this.gbxLoad.Text = "Select Config Filename";
            // 
            // lbxFiles
            // 
            this.lbxFiles.FormattingEnabled = true;
            this.lbxFiles.Location = new System.Drawing.Point(8, 19);
            this.lbxFiles.Name = "lbxFiles";
            this.lbxFiles.Size = new System.Drawing.Size(176, 95);
            this.lbxFiles.TabIndex = 0;
            this.lbxFiles.Click += new System.EventHandler(this.lbxFiles_Click);
            this.lbxFiles.SelectedIndexChanged += new System.EventHandler(this.lbxFiles_SelectedIndexChanged);
            this.lbxFiles.DoubleClick += new System.EventHandler(this.lbxFiles_DoubleClick);
            this.lbxFiles.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.lbxFiles_KeyPress);
            // 
            // btnLoad
            // 
            this.btnLoad.BackColor = System.Drawing.Color.LightCyan;
            this.btnLoad.FlatAppearance.BorderColor = System.Drawing.Color.Aquamarine;
            this.btnLoad.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.btnLoad.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.btnLoad.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnLoad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLoad.Location = new System.Drawing.Point(141, 209);
            this.btnLoad.Name = "btnLoad";
            this.btnLoad.Size = new System.Drawing.Size(69, 22);
            this.btnLoad.TabIndex = 92;
            this.btnLoad.Text = "Load";
            this.btnLoad.UseVisualStyleBackColor = false;
            this.btnLoad.Click += new System.EventHandler(this.btnLoad_Click);
            // 
            // rbnLoadFromFile
            // 
            this.rbnLoadFromFile.AutoSize = true;
            this.rbnLoadFromFile.Checked = true;
            this.rbnLoadFromFile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnLoadFromFile.Location = new System.Drawing.Point(12, 10);
            this.rbnLoadFromFile.Name = "rbnLoadFromFile";
            this.rbnLoadFromFile.Size = new System.Drawing.Size(76, 17);
            this.rbnLoadFromFile.TabIndex = 97;
            this.rbnLoadFromFile.TabStop = true;
            this.rbnLoadFromFile.Text = "From File";
            this.rbnLoadFromFile.UseVisualStyleBackColor = true;
            this.rbnLoadFromFile.CheckedChanged += new System.EventHandler(this.rbnLoadFromFile_CheckedChanged);
            // 
            // rbnLoadFromEEPROM
            // 
            this.rbnLoadFromEEPROM.AutoSize = true;
            this.rbnLoadFromEEPROM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnLoadFromEEPROM.Location = new System.Drawing.Point(12, 176);
            this.rbnLoadFromEEPROM.Name = "rbnLoadFromEEPROM";
            this.rbnLoadFromEEPROM.Size = new System.Drawing.Size(89, 17);
            this.rbnLoadFromEEPROM.TabIndex = 98;
            this.rbnLoadFromEEPROM.TabStop = true;
            this.rbnLoadFromEEPROM.Text = "From MD33";
            this.rbnLoadFromEEPROM.UseVisualStyleBackColor = true;
            this.rbnLoadFromEEPROM.CheckedChanged += new System.EventHandler(this.rbnLoadFromEEPROM_CheckedChanged);
            // 
            // eepromTimer
            // 
            this.eepromTimer.Interval = 1000;
            this.eepromTimer.Tick += new System.EventHandler(this.eepromTimer_Tick);
            // 
            // LoadConfigData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(243, 246);
            this.Controls.Add(this.rbnLoadFromEEPROM);
            this.Controls.Add(this.btnLoad);
            this.Controls.Add(this.rbnLoadFromFile);
            this.Controls.Add(this.gbxLoad);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximumSize = new System.Drawing.Size(249, 270);
            this.Name = "LoadConfigData";
            this.Text = "Load  Configuration Data";
            this.FormClosing += new FormClosingEventHandler(LoadConfigData_FormClosing);
            this.gbxLoad.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #endregion

        #region Private Data Members
        private Form1 _loadConfig;
        public static LoadConfigData globalRef;
        public string configFileSelected;
        #endregion

        #region Public Functions
        public LoadConfigData()
        {
            InitializeComponent();
            // Holds the last instance built.
            globalRef = this;
            pausingTimer.Elapsed += new System.Timers.ElapsedEventHandler(GetConfigDataFromQuery);
            // The handler sets up the main window's controls, so it runs on that window's thread.
            pausingTimer.SynchronizingObject = Form1.globalRef;
            // Left off until an EEPROM read has been parsed.
            pausingTimer.Enabled = false;
        }

        /// <summary>
        /// Sets the files in the selection list box
        /// </summary>
        private void InitializeForm()
        {
            //Clear Items So We Can Do This Over Again
            lbxFiles.DataSource = null;
            lbxFiles.Items.Clear();
            //datasource = globalclass file stringcollection
            lbxFiles.DataSource = GlobalClass.ConfigFiles;
            // Without EEPROM support both choices are hidden with "From File" checked, so Load
            // always reads a file.
            rbnLoadFromFile.Checked = true;
            if (GlobalClass.eepromSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
            {
                rbnLoadFromEEPROM.Visible = true;
                rbnLoadFromFile.Visible = true;
            }
            else
            {
                rbnLoadFromEEPROM.Visible = false;
                rbnLoadFromFile.Visible = false;
            }
        }

        /// <summary>
        /// SetMode
        /// </summary>
        public void SetMode()
        {
            InitializeForm();
        }

        /// <summary>
        /// LoadCONFIGset
        /// </summary>
        public Form1 LoadCONFIGset
        {
            get
            {
                return _loadConfig;
            }
            set
            {
                _loadConfig = value;
            }
        }
        #endregion

        #region Private Event Handlers
        /// <summary>
        /// Handles the Closing event of the LoadConfigData control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="FormClosingEventArgs"/> instance containing the event data.</param>
        private void LoadConfigData_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Disposed once the close is handled: Mono's title bar still touches the form after this.
            this.BeginInvoke(new MethodInvoker(this.Dispose));
            // The form is not closed here. The queued Dispose call tears it down instead.
            e.Cancel = true;
        }

        /// <summary>
        /// Handles the CheckedChanged event of the rbnLoadFromFile control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void rbnLoadFromFile_CheckedChanged(object sender, EventArgs e)
        {
            gbxLoad.Enabled = true;
        }

        /// <summary>
        /// Handles the CheckedChanged event of the rbnLoadFromEEPROM control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void rbnLoadFromEEPROM_CheckedChanged(object sender, EventArgs e)
        {
            if (rbnLoadFromEEPROM.Checked)
            {
                if (!SerialRoutine.globalRef.comPort.IsOpen)
                {
                    MessageBox.Show(string.Format("You need to be connected to your RS11 before you can read config data from device!"), "Not Connected to RS11!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    // Going back to "From File" raises its handler, which enables the file list
                    // again.
                    this.rbnLoadFromFile.Checked = true;
                }
                else
                {
                    gbxLoad.Enabled = false;
                }

            }
        }

        /// <summary>
        /// Handles the Click event of the btnLoad control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void btnLoad_Click(object sender, EventArgs e)
        {
            if (rbnLoadFromFile.Checked)
            {
                // configFileSelected is set by a click on the list. If it is empty, LoadConfigFile
                // uses the current selection instead.
                LoadConfigFile(configFileSelected);
                // The form is hidden even if the user declined or the load failed.
                this.Hide();
            }
            else
            {
                LoadEEPROMData();
                this.Hide();
            }
        }

        /// <summary>
        /// Loads the config file.
        /// </summary>
        /// <param name="fileName">Name of the file.</param>
        public void LoadConfigFile(string fileName)
        {
            try
            {
                if (string.IsNullOrEmpty(fileName))
                {
                    string temp;
                    // Mono's GetItemText throws on a null item instead of giving "".
                    if (lbxFiles.SelectedItem != null && !string.IsNullOrEmpty(temp = lbxFiles.GetItemText(lbxFiles.SelectedItem)))
                    {
                        // List items are bare names, and the config folder is put in front of each
                        // one.
                        fileName = GlobalClass.MD33ConfigFolder + temp;
                    }
                    else
                    {
                        MessageBox.Show("No file was selected.  Please make your selection from the list of available configuration files!");
                        lbxFiles.Focus();
                        return;
                    }

                }
                    DialogResult result = MessageBox.Show("Continuing will overwrite current settings.  Do you wish to continue?", "Confirm Loading Settings", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result == DialogResult.Yes)
                    {
                        // Only the first line is read here, as a format check. The reader is
                        // closed before the full load starts.
                        StreamReader sr = new StreamReader(fileName, System.Text.Encoding.ASCII);
                        string fileVersion = sr.ReadLine();
                        sr.Close();
                        string overwriteText;
                        string shortFileName = Path.GetFileName(fileName);
                        // Anything other than exactly this first line is rejected, and current
                        // settings are left as they were.
                        if (fileVersion == "[PPR Values]")
                        {
                            GlobalClass.ConfigFileName = shortFileName;
                            MD33CalibrateConfig.LoadConfiguration();
                            Form1.globalRef.toolStripStatusLabel2.Text = shortFileName;
                            Form1.globalRef.ConfigureComponents();
                        }
                        else
                        {
                            overwriteText = string.Format("Invalid file version or not a MD33 Calibration Config File.  Please make another selection.");
                            MessageBox.Show(overwriteText, "Error Loading Config File!");
                        }
                    }
                

            }
            catch (IOException ex)
            {
                MessageBox.Show(ex.Message, "Error Loading Config File!");
            }
        }

        /// <summary>
        /// Handles the SelectedIndexChanged event of the lbxFiles control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void lbxFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.btnLoad.Enabled = true;
        }

        /// <summary>
        /// Handles the DoubleClick event of the lbxFiles control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void lbxFiles_DoubleClick(object sender, EventArgs e)
        {
            int index = this.lbxFiles.SelectedIndex;
            string temp;
            // Reads the item text directly, unlike the Click handler, which uses GetItemText.
            if (index >= 0 && (temp = this.lbxFiles.Items[index].ToString()) != null)
            {
                string configFile = GlobalClass.MD33ConfigFolder + temp;
                LoadConfigFile(configFile);
                this.Hide();
            }
            else
            {
                MessageBox.Show("Invalid Selection.  Please try again!");
            }
        }


        /// <summary>
        /// Handles the Click event of the lbxFiles control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void lbxFiles_Click(object sender, EventArgs e)
        {
            int index = this.lbxFiles.SelectedIndex;

            if (index >= 0)
            {
                string temp;
                if ((temp = this.lbxFiles.GetItemText(this.lbxFiles.SelectedItem)) != null)
                {
                    string configFile = GlobalClass.MD33ConfigFolder + temp;
                    configFileSelected = configFile;
                }
                else
                {
                    MessageBox.Show("Invalid Selection.  Please try again!");
                }
            }

        }

        /// <summary>
        /// Handles the KeyPress event of the lbxFiles control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="KeyPressEventArgs"/> instance containing the event data.</param>
        private void lbxFiles_KeyPress(object sender, KeyPressEventArgs e)
        {

        }
        #endregion

        #region EEPROM Loading
        /// <summary>
        /// The buffer is replaced and the flag set before the send, so the reply is read into a
        /// fresh buffer. The one-second timer decides when that buffer is parsed.
        /// </summary>
        public void LoadEEPROMData()
        {
            eepromTimer.Start();
            GlobalClass.EEPROM = new System.Text.StringBuilder();
            GlobalClass.EEPROMSent = true;
            SerialRoutine.globalRef.SendData("@`");
        }

        private void eepromTimer_Tick(object sender, EventArgs e)
        {
            // Stopped first so the tick acts once per read. Whatever arrived within that second is
            // all that gets parsed.
            eepromTimer.Stop();
            GlobalClass.EEPROMSent = false;
            Console.WriteLine("GlobalClass.eeprom contents: " + GlobalClass.EEPROM.ToString());
            ParseEEPROMData();
        }

        /// <summary>
        /// Runs on the tick after the one-second wait. The query command and the two-second pausing
        /// timer start whether or not a record was found. This way the query reply is read after
        /// the EEPROM values are in place.
        /// </summary>
        public void ParseEEPROMData()
        {
            var text = GetEEPROMData(GlobalClass.EEPROM.ToString());
            // Only a stored record holds ";"; an analog without one gives "A1P=>".
            if (text.IndexOf(";") > 0)
            {
                // GetEEPROMData always gives ten segments, each ending in ">". The split therefore
                // gives eleven items, the last one empty, and only the first ten are used. Index i
                // follows the order of analogEEPROM, which is also the configs index.
                string[] lines = System.Text.RegularExpressions.Regex.Split(text, ">");
                for (int i = 0; i < 10; i++)
                {
                    Console.WriteLine("analog line Parsed: " + lines[i]);
                    ParseEEPROMToDictionary(lines[i], i);
                }
                
            }
            else
            {
                MessageBox.Show(string.Format("No Config Data was stored on device!"), "No Config Data on RS11!!", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            CommandSendingRoutines.globalRef.QueryCommand();
            pausingTimer.Start();
        }


        /// <summary>
        /// The position of each tag is the configs index it fills: the "P" tags fill 0–4 and the
        /// "S" tags fill 5–9. GetAnalogDataFromQuery relies on the same layout, using index and
        /// index + 5.
        /// </summary>
        List<string> analogEEPROM = new List<string>(new string[]{"A1P", "A2P", "A3P", "A4P", "A5P", "A1S", "A2S", "A3S", "A4S", "A5S"});

        /// <summary>
        /// Gets the EEP rom data.
        /// </summary>
        /// <param name="queryResponse">The query response.</param>
        /// <returns></returns>
        private string GetEEPROMData(string queryResponse)
        {
            var sb = new System.Text.StringBuilder();
            string text;
            foreach (var analog in analogEEPROM)
            {
                int j = queryResponse.IndexOf(analog);
                // A tag missing from the response counts as no record for that analog.
                string check = j < 0 ? "" : queryResponse.Substring(j + 5,1);
                // A record has a five-character head: the three-character tag plus two more
                // characters, with ";" right after it. So ";" at j + 5 marks a stored record.
                if (check == ";")
                {
                    int k = queryResponse.IndexOf(">", j);
                    text = queryResponse.Substring(j, k - j + 1);
                }
                else
                {
                    text = analog + "=>";
                }
                sb.Append(text);
            }
            
            return sb.ToString();
        }

        /// <summary>
        /// Converts eeprom strings into data and stores them into configs
        /// </summary>
        /// <param name="analog">The analog.</param>
        /// <param name="index">The index.</param>
        private void ParseEEPROMToDictionary(string analog, int index)
        {
            // Fields are the head, then Volt1, Value1, Volt2 and Value2, separated by ";". A
            // missing record arrives here as "A1P=", only four characters long, so it fails the
            // length test and that config is left untouched.
            string[] lines = System.Text.RegularExpressions.Regex.Split(analog, ";");
            if (lines[0].Length == 5)
            {
                // The units index is the last character of the five-character head.
                GlobalClass.configs[index]["UnitsIndex"] = lines[0].Substring(4, 1);
                Console.WriteLine("{0} Volt1 value before changed from dictionary: {1}", lines[1], GlobalClass.configs[index]["Volt1"]);
                GlobalClass.configs[index]["Volt1"] = lines[1];
                Console.WriteLine("{0} Volt1 value after changed in dictionary: {1}", lines[1], GlobalClass.configs[index]["Volt1"]);
                GlobalClass.configs[index]["Value1"] = lines[2];
                GlobalClass.configs[index]["Volt2"] = lines[3];
                GlobalClass.configs[index]["Value2"] = lines[4];
                Console.WriteLine("Data from RS11 EEPROM for index# {0}: Units: {1}  Volt1: {2} Value1: {3}  Volt2: {4}  Value2:  {5}", lines[0].Substring(0, 3), lines[0].Substring(4, 1), lines[1], lines[2], lines[3], lines[4]);
            }
        }



        #endregion

        #region Load Config and EEPROM from Query

        /// <summary>
        /// Gets the config data from query.
        /// </summary>
        private void GetConfigDataFromQuery(Object source, System.Timers.ElapsedEventArgs e)
        {
            // Stopped at once so this pass runs only once per start.
            pausingTimer.Stop();
            GetPPRfromQuery();
            // Each pass fills both the port and the starboard config of one analog, so five passes
            // cover all ten.
            for (int q = 0; q < 5; q++)
            {
                GetAnalogDataFromQuery(q);
            }
            GetFuelCapsFromQuery();
            GetWaterCapsFromQuery();
            GetOilCapsFromQuery();
            GetAlarmsFromQuery();
            // Runs only after every value is stored, so the controls are set from the complete
            // data.
            Form1.globalRef.ConfigureComponents();
            CommandSendingRoutines.globalRef.ResetCommand();
        }

        private void GetAnalogDataFromQuery(int index)
        {
            int p = index;
            int s = index + 5;
            string analog = "A" + (index + 1);
            string queryResponse = GlobalClass.Query.ToString();
            // Greedy up to the last "]" on the analog's line, because "." does not cross a
            // newline.
            string expr = analog + @".*\]";
            string analogText = GetAnalogText(queryResponse, expr);
            // The match keeps the "[", and its position ends the field text below.
            string port = GetFieldText(analogText, @"(Port.*?)\[");
            string stbd = GetFieldText(analogText, @"(Stbd.*?)\[");
            int pBracketIndex = port.IndexOf("[");
            int sBracketIndex = stbd.IndexOf("[");
            // Without this analog's line in the response its fields are left as they are.
            if (pBracketIndex < 0 || sBracketIndex < 0)
                return;
            // Drops "Port" or "Stbd" plus one separator. For example, "Port xyz [" has "[" at 9,
            // so Substring(5, 4) gives "xyz ", which trims to "xyz".
            string pField = port.Substring(5, pBracketIndex - 5).Trim();
            string sField = stbd.Substring(5, sBracketIndex - 5).Trim();
            Console.WriteLine("Analog Data For {0} From Query:  Port: {1}   Stbd: {2}", analog, pField, sField);
            GlobalClass.configs[p]["FieldIndex"] = GetFieldIndexFromQueryField(pField).Trim();
            GlobalClass.configs[s]["FieldIndex"] = GetFieldIndexFromQueryField(sField).Trim();
        }

        /// <summary>
        /// Gets the index of the field from query.
        /// </summary>
        /// <param name="field">The field.</param>
        /// <returns></returns>
        private string GetFieldIndexFromQueryField(string field)
        {
            // Field text not in the lookup is stored as "---".
            string fieldIndex = "---";
            if (GlobalClass.queryFieldLookup.ContainsKey(field))
            {
                fieldIndex = GlobalClass.queryFieldLookup[field];
            }
            return fieldIndex;
        }

        private string GetPPRText(string text)
        {
            // The returned text runs from "ppr" up to, but not including, the next "]".
            int pprIndex = text.IndexOf("ppr");
            // No ppr section: the caller keeps its default values.
            if (pprIndex < 0)
                return "";
            int bracketIndex = text.IndexOf("]", pprIndex);
            string pprText = text.Substring(pprIndex, bracketIndex - pprIndex);
            return pprText;
        }

        /// <summary>
        /// Gets a instances of matching text.
        /// </summary>
        /// <param name="text">The text.</param>
        /// <param name="expr">The expr.</param>
        /// <returns></returns>
        private string GetInstanceText(string text, string expr)
        {
            System.Text.StringBuilder text_sb = new System.Text.StringBuilder();
            System.Text.RegularExpressions.MatchCollection matches = System.Text.RegularExpressions.Regex.Matches(text, expr);
            foreach (System.Text.RegularExpressions.Match section in matches)
            {
                Console.WriteLine(section);
                text_sb.Append(section);
            }
            return text_sb.ToString();
        }

        private string GetAlarmText(string text, string expr)
        {
            System.Text.StringBuilder text_sb = new System.Text.StringBuilder();
            System.Text.RegularExpressions.MatchCollection matches = System.Text.RegularExpressions.Regex.Matches(text, expr);
            foreach (System.Text.RegularExpressions.Match section in matches)
            {
                Console.WriteLine(section);
                text_sb.Append(section);
            }
            return text_sb.ToString();
        }

        private string GetAnalogText(string text, string expr)
        {
            System.Text.StringBuilder text_sb = new System.Text.StringBuilder();
            System.Text.RegularExpressions.MatchCollection matches = System.Text.RegularExpressions.Regex.Matches(text, expr);
            foreach (System.Text.RegularExpressions.Match section in matches)
            {
                Console.WriteLine(section);
                text_sb.Append(section);
            }
            return text_sb.ToString();
        }

        private string GetFieldText(string text, string expr)
        {
            System.Text.StringBuilder text_sb = new System.Text.StringBuilder();
            System.Text.RegularExpressions.MatchCollection matches = System.Text.RegularExpressions.Regex.Matches(text, expr);
            foreach (System.Text.RegularExpressions.Match section in matches)
            {
                Console.WriteLine(section);
                text_sb.Append(section);
            }
            return text_sb.ToString();
        }


        /// <summary>
        /// Gets the PPR values from query.
        /// </summary>
        private void GetPPRfromQuery()
        {
            string ppr_p1 = "000";
            string ppr_p2 = "000";
            string queryResponse = GlobalClass.Query.ToString();
            string pprText = GetPPRText(queryResponse);
            if (!string.IsNullOrEmpty(pprText))
            {
                // Expects "ppr", one separator, three characters, one separator, three characters.
                // For example, "ppr 123 456" gives "123" and "456". When there is no ppr text,
                // both stay "000".
                ppr_p1 = pprText.Substring(4, 3);
                ppr_p2 = pprText.Substring(8, 3);
                Console.WriteLine("PPR values From Query:  PPR_P1: {0}   PPR_P2: {1}", ppr_p1, ppr_p2);
            }
            SetPPRStatus(ppr_p1, ppr_p2);
        }

        /// <summary>
        /// Gets the alarms from query.
        /// </summary>
        private void GetAlarmsFromQuery()
        {
            string queryResponse = GlobalClass.Query.ToString();
            // Lazy up to the first CRLF, or the end of the text when there is none. Every matching
            // line is joined into one string.
            string alarmText = GetAlarmText(queryResponse, @"M1(.+?)(?:\r\n|$)");
            int iPort = alarmText.IndexOf("Port");
            int iStbd = alarmText.IndexOf("Stbd");
            // Without the alarm line in the response the alarms are left as they are.
            if (iPort < 0 || iStbd < 0)
                return;
            // Skips "Port" and one character, and ends one character before "Stbd". For example,
            // "M1 Port +2 -3 ... Stbd ..." gives port text starting at "+2", without the space
            // before "Stbd".
            string port = alarmText.Substring(iPort + 5, iStbd - iPort - 6);
            string stbd = alarmText.Remove(0, iStbd + 5);
            // Tokens are split on single spaces. Each one is a sign followed by a field index, and
            // both sides need at least five.
            string[] pLines = System.Text.RegularExpressions.Regex.Split(port, " ");
            string[] sLines = System.Text.RegularExpressions.Regex.Split(stbd, " ");
            for (int a = 0; a < 10; a++)
            {
                string highLow, fIndex;
                if (a <= 4)
                {
                    // Only a leading "+" means High. Any other first character means Low.
                    if (pLines[a].Substring(0, 1) == "+")
                        highLow = "High";
                    else
                        highLow = "Low";
                    fIndex = pLines[a].Remove(0, 1);
                    // Alarms 0–4 come from the port tokens and alarms 5–9 from the starboard
                    // tokens.
                    GlobalClass.alarms[a]["FieldIndex"] = fIndex;
                    GlobalClass.alarms[a]["Polarity"] = highLow;
                }
                else
                {
                    int i = a - 5;
                    if (sLines[i].Substring(0, 1) == "+")
                        highLow = "High";
                    else
                        highLow = "Low";
                    fIndex = sLines[i].Remove(0, 1);
                    GlobalClass.alarms[a]["FieldIndex"] = fIndex;
                    GlobalClass.alarms[a]["Polarity"] = highLow;
                }
            }
        }

        /// <summary>
        /// Sets the PPR status.
        /// </summary>
        /// <param name="ppr_p1">The PPR_P1.</param>
        /// <param name="ppr_p2">The PPR_P2.</param>
        private void SetPPRStatus(string ppr_p1, string ppr_p2)
        {
            // A "---" value is stored as "000".
            if (ppr_p1 == "---")
                ppr_p1 = "000";
            if (ppr_p2 == "---")
                ppr_p2 = "000";
            GlobalClass.PPRLookup["PPR1"] = ppr_p1;
            GlobalClass.PPRLookup["PPR2"] = ppr_p2;
            Console.WriteLine("Loaded PPR/PPL values From Query:  PPL_PPR1: {0}   PPL_PPR2: {1}", GlobalClass.PPRLookup["PPR1"], GlobalClass.PPRLookup["PPR2"]);
        }

        private void GetFuelCapsFromQuery()
        {
            string portCap, stbdCap;
            string queryResponse = GlobalClass.Query.ToString();
            // Every "[gal...]" match is joined with its brackets kept. The fixed offsets below
            // count from the start of that joined text.
            string galText = GetInstanceText(queryResponse, @"\[(gal.*?)\]");
            string ltrText = GetInstanceText(queryResponse, @"\[(ltr.*?)\]");
            if (!string.IsNullOrEmpty(galText))
            {
                try
                {
                    // Each tank takes fifteen characters. Port is four characters at the tank's
                    // start, then one separator, then starboard is four characters. Fuel starts at
                    // 5, water at 20 and oil at 35.
                    portCap = galText.Substring(5, 4);
                    stbdCap = galText.Substring(10, 4);
                    Console.WriteLine("Fuel Capacity values From Query (gallons):  Port Cap: {0}   Stbd Cap: {1}", portCap, stbdCap);
                    SetCapToDictionary("F", portCap, stbdCap, "Gallons");
                }
                catch (ArgumentOutOfRangeException)
                {
                    Console.WriteLine("Argument Out of Range Thrown when trying to load fuel (port) capacity values.");
                }
            }
            // When both gallon and liter text are present, the liter values are written last and
            // win.
            if (!string.IsNullOrEmpty(ltrText))
            {
                try
                {
                    portCap = ltrText.Substring(5, 4);
                    stbdCap = ltrText.Substring(10, 4);
                    Console.WriteLine("Fuel Capacity values From Query (liters):  Port Cap: {0}   Stbd Cap: {1}", portCap, stbdCap);
                    SetCapToDictionary("F", portCap, stbdCap, "Liters");
                }
                catch (ArgumentOutOfRangeException)
                {
                    Console.WriteLine("Argument Out of Range Thrown when trying to load fuel (stbd) capacity values.");
                }

            }
        }

        private void GetWaterCapsFromQuery()
        {
            string portCap, stbdCap;
            string queryResponse = GlobalClass.Query.ToString();
            string galText = GetInstanceText(queryResponse, @"\[(gal.*?)\]");
            string ltrText = GetInstanceText(queryResponse, @"\[(ltr.*?)\]");
            if (!string.IsNullOrEmpty(galText))
            {
                try
                {
                    portCap = galText.Substring(20, 4);
                    stbdCap = galText.Substring(25, 4);
                    Console.WriteLine("Water Capacity values From Query (gallons):  Port Cap: {0}   Stbd Cap: {1}", portCap, stbdCap);
                    SetCapToDictionary("W", portCap, stbdCap, "Gallons");
                }
                catch (ArgumentOutOfRangeException)
                {
                    Console.WriteLine("Argument Out of Range Thrown when trying to load water (port) capacity values.");
                }
            }
            if (!string.IsNullOrEmpty(ltrText))
            {
                try
                {
                    portCap = ltrText.Substring(20, 4);
                    stbdCap = ltrText.Substring(25, 4);
                    Console.WriteLine("Water Capacity values From Query (liters):  Port Cap: {0}   Stbd Cap: {1}", portCap, stbdCap);
                    SetCapToDictionary("W", portCap, stbdCap, "Liters");
                }
                catch (ArgumentOutOfRangeException)
                {
                    Console.WriteLine("Argument Out of Range Thrown when trying to load water (stbd) capacity values.");
                }
            }
        }

        private void GetOilCapsFromQuery()
        {
            string portCap, stbdCap;
            string queryResponse = GlobalClass.Query.ToString();
            string galText = GetInstanceText(queryResponse, @"\[(gal.*?)\]");
            string ltrText = GetInstanceText(queryResponse, @"\[(ltr.*?)\]");
            if (!string.IsNullOrEmpty(galText))
            {
                try
                {
                    portCap = galText.Substring(35, 4);
                    stbdCap = galText.Substring(40, 4);
                    Console.WriteLine("Oil Capacity values From Query (gallons):  Port Cap: {0}   Stbd Cap: {1}", portCap, stbdCap);
                    SetCapToDictionary("O", portCap, stbdCap, "Gallons");
                }
                catch(ArgumentOutOfRangeException)
                {
                    Console.WriteLine("Argument Out of Range Thrown when trying to load oil (port) capacity values.");
                }
                
                
            }
            if (!string.IsNullOrEmpty(ltrText))
            {
                try
                {
                    portCap = ltrText.Substring(35, 4);
                    stbdCap = ltrText.Substring(40, 4);
                    Console.WriteLine("Oil Capacity values From Query (liters):  Port Cap: {0}   Stbd Cap: {1}", portCap, stbdCap);
                    SetCapToDictionary("O", portCap, stbdCap, "Liters");
                }
                catch(ArgumentOutOfRangeException)
                {
                    Console.WriteLine("Argument Out of Range Thrown when trying to load oil (stbd) capacity values.");
                }
            }
        }

        /// <summary>
        /// Type "F" goes to capacity 0, "W" to 1, and any other type to 2. Both sides are given the
        /// same units.
        /// </summary>
        private void SetCapToDictionary(string type, string portCap, string stbdCap, string Units)
        {
            int i;
            if (type == "F")
                i = 0;
            else if (type == "W")
                i = 1;
            else
                i = 2;
            // A "----" value is stored as "0000".
            if (portCap == "----")
                portCap = "0000";
            if (stbdCap == "----")
                stbdCap = "0000";
            GlobalClass.capacity[i]["PValue"] = portCap;
            GlobalClass.capacity[i]["PUnits"] = Units;
            GlobalClass.capacity[i]["SValue"] = stbdCap;
            GlobalClass.capacity[i]["SUnits"] = Units;
        }


        #endregion
    }
}
