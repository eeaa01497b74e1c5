using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace MD33CalUtility
{
    /// <summary>
    /// The main window: the ten analog panels (0-4 port A1-A5, 5-9 starboard A1-A5), the terminal
    /// and the menu that reaches the device, the configuration files and the other windows.
    /// </summary>
    public partial class Form1 : Form
    {
        public static Form1 globalRef;

        internal AnalogDataEntry[] analogs;
        public DetailWindow detailed;
        public DetailWindow custDisp;

        private delegate void updateControlsDelegate(bool state);

        public Form1()
        {
            globalRef = this;
            // The panels read the DPI while they are built.
            using (Graphics gForm = CreateGraphics())
            {
                GlobalClass.CurrentDPI = (int)gForm.DpiX;
            }
            InitializeComponent();
            analogs = new AnalogDataEntry[] { analogDataEntry1, analogDataEntry2, analogDataEntry3, analogDataEntry4, analogDataEntry5,
                analogDataEntry6, analogDataEntry7, analogDataEntry8, analogDataEntry9, analogDataEntry10 };
            // Calc is shown, so Send moves clear of it.
            foreach (AnalogDataEntry analog in analogs)
                analog.ChangeSendButtonLocation(true);

            new SerialRoutine();
            new CommandSendingRoutines();
            new ProcessQueryCommand();
            new ProcessIncomingData();
            new ProcessAnalogData();
            new MiscellaneousCommandRoutines();
            new MD33CalibrateConfig();
            new extConsole();
            new AlarmSetup();
            new MD33OptionSet();
            detailed = new DetailWindow("Calculation Details", GlobalClass.calcs);
            custDisp = new DetailWindow("Analog Configuration", GlobalClass.configs);
            // Entries written from the serial and timer threads are marshalled to the console's
            // handle, so it must exist before the console is first shown.
            IntPtr consoleHandle = extConsole.globalRef.Handle;
            SerialRoutine.globalRef.NewSerialDataRecieved += new EventHandler<SerialDataEventArgs>(SerialRoutine_NewSerialDataRecieved);

            Directory.CreateDirectory(GlobalClass.MD33ConfigFolder);
            ReadConfigSettings();
            // The configuration in use starts from the default file, written on the first start.
            if (!File.Exists(GlobalClass.MD33ConfigFolder + GlobalClass.ConfigFileName))
                MD33CalibrateConfig.SaveAllConfiguration(GlobalClass.ConfigFileName);
            MD33CalibrateConfig.LoadConfiguration();
            toolStripStatusLabel2.Text = GlobalClass.ConfigFileName;
        }

        public bool detailOpened
        {
            get { return detailed.Visible; }
        }

        public bool custDetailOpened
        {
            get { return custDisp.Visible; }
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // The panels invoke on their handles, which exist from here on.
            ConfigureComponents();
            AlarmSetupStatus();
            MD33OptionStatus();
        }

        /// <summary>
        /// The argument constructor has already routed the line; this drains what reached the
        /// data queue, so the $PNOLP/$PNOLS fields follow the stream.
        /// </summary>
        private void SerialRoutine_NewSerialDataRecieved(object sender, SerialDataEventArgs e)
        {
            while (!GlobalClass.INData.IsEmpty)
                ProcessIncomingData.globalRef.ParseIncoming();
        }

        /// <summary>
        /// Sets the ten panels from GlobalClass.configs; callable from any thread.
        /// </summary>
        public void ConfigureComponents()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(ConfigureComponents));
                return;
            }
            for (byte i = 0; i < 10; i++)
            {
                analogs[i].AnalogOn = Convert.ToBoolean(GlobalClass.configs[i]["OnOff"]);
                analogs[i].lblAnalog.Text = analogs[i].AnalogOn ? analogs[i].AnalogName : "(Off)";
                // The focus moves of the set-up would raise the boxes' Leave handlers, which open
                // the capacity form; a disabled panel takes no focus.
                analogs[i].Enabled = false;
                analogs[i].SetupAnalogColumn(i);
                analogs[i].Enabled = true;
            }
            if (custDetailOpened) custDisp.UpdateValues();
        }

        /// <summary>
        /// The field lists and limits of the panels depend on the firmware found.
        /// </summary>
        public void UpdateAnalogsBasedOnFirmware()
        {
            ConfigureComponents();
        }

        /// <summary>
        /// Enables or disables what sends to the device; callable from any thread.
        /// </summary>
        public void EnableControls(bool state)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new updateControlsDelegate(EnableControls), new object[] { state });
                return;
            }
            foreach (AnalogDataEntry analog in analogs)
                analog.UpdateButtonStatus(state);
            sendAllToolStripMenuItem.Enabled = state;
        }

        /// <summary>
        /// The Alarms menu item is checked while any alarm input has an alarm selected.
        /// </summary>
        public void AlarmSetupStatus()
        {
            bool enabled = false;
            for (int i = 0; i < 10; i++)
                enabled |= int.Parse(GlobalClass.alarms[i]["FieldIndex"]) != 0;
            alarmsToolStripMenuItem.Checked = enabled;
        }

        public void MD33OptionStatus()
        {
            toolStripStatusLabel1.Text = String.Format("Output {0} baud   Volts {1}   Error Reporting {2}",
                GlobalClass.MiscSettingsLookup["OUT Baud"],
                Convert.ToBoolean(GlobalClass.MiscSettingsLookup["Volts ON"]) ? "On" : "Off",
                Convert.ToBoolean(GlobalClass.MiscSettingsLookup["ERR RPT"]) ? "On" : "Off");
        }

        /// <summary>
        /// Writes the COM port and option settings to config.dat, one "key,value" a line.
        /// </summary>
        public void UpdateConfigSettings()
        {
            StreamWriter file = new StreamWriter(GlobalClass.MD33ConfigFolder + "config.dat");
            foreach (KeyValuePair<string, string> kvp in GlobalClass.COMPortSettingsDetails)
                file.WriteLine(kvp.Key + "," + kvp.Value);
            foreach (KeyValuePair<string, string> kvp in GlobalClass.MiscSettingsLookup)
                file.WriteLine(kvp.Key + "," + kvp.Value);
            file.Close();
        }

        /// <summary>
        /// Reads config.dat over the defaults; a missing file is written from them.
        /// </summary>
        private void ReadConfigSettings()
        {
            string fileToRead = GlobalClass.MD33ConfigFolder + "config.dat";
            if (!File.Exists(fileToRead))
            {
                UpdateConfigSettings();
                return;
            }
            foreach (string line in File.ReadAllLines(fileToRead))
            {
                string[] lineSplit = line.Split(new char[] { ',' }, 2);
                if (lineSplit.Length < 2) continue;
                if (GlobalClass.COMPortSettingsDetails.ContainsKey(lineSplit[0]))
                    GlobalClass.COMPortSettingsDetails[lineSplit[0]] = lineSplit[1];
                else if (GlobalClass.MiscSettingsLookup.ContainsKey(lineSplit[0]))
                    GlobalClass.MiscSettingsLookup[lineSplit[0]] = lineSplit[1];
            }
        }

        private void connectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Set first: a failed open puts the text back to "Connect".
            if (connectToolStripMenuItem.Text == "Connect")
            {
                connectToolStripMenuItem.Text = "Disconnect";
                SerialRoutine.globalRef.OpenPort();
            }
            else
            {
                SerialRoutine.globalRef.ClosePort();
                connectToolStripMenuItem.Text = "Connect";
                toolStripStatusLabel3.Text = "Not Connected";
            }
        }

        private void loadConfigToolStripMenuItem_Click(object sender, EventArgs e)
        {
            GlobalClass.ConfigFiles = new List<string>();
            foreach (string file in Directory.GetFiles(GlobalClass.MD33ConfigFolder, "*.cfg"))
                GlobalClass.ConfigFiles.Add(Path.GetFileName(file));
            GlobalClass.ConfigFiles.Sort();
            // Closing the dialog disposes it, so each load gets a new one.
            LoadConfigData loadConfig = new LoadConfigData();
            loadConfig.LoadCONFIGset = this;
            loadConfig.SetMode();
            loadConfig.Show();
        }

        private void saveConfigAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.InitialDirectory = GlobalClass.MD33ConfigFolder;
            saveFileDialog1.Filter = "Config files (*.cfg)|*.cfg";
            saveFileDialog1.Title = "Save Configuration As";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The file is always written into the configuration folder.
                string shortFileName = Path.GetFileName(saveFileDialog1.FileName);
                MD33CalibrateConfig.SaveAllConfiguration(shortFileName);
                GlobalClass.ConfigFileName = shortFileName;
                toolStripStatusLabel2.Text = shortFileName;
            }
        }

        private void sendAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // One stop before all panels and one reset question after them.
            CommandSendingRoutines.globalRef.StopCommand();
            foreach (AnalogDataEntry analog in analogs)
            {
                analog.UpdateAll = true;
                analog.UpdateAnalogData();
                analog.UpdateAll = false;
            }
            DialogResult dialogResult = MessageBox.Show("Your update is completed. You will need to reset device.\r\n Do you wish to continue?", "Confirm \"Reset\" device!",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
            {
                CommandSendingRoutines.globalRef.ResetCommand();
                GlobalClass.BTerminal = true;
                for (int i = 0; i < 10; i++)
                    MD33CalibrateConfig.SaveAnalogSettings(i);
            }
        }

        private void alarmsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AlarmSetup.globalRef.ALARMset = this;
            AlarmSetup.globalRef.SetupFormSet();
            AlarmSetup.globalRef.Show();
        }

        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MD33OptionSet.globalRef.MD33Option = this;
            MD33OptionSet.globalRef.SetupFormSet();
            MD33OptionSet.globalRef.Show();
        }

        private void consoleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            extConsole.globalRef.SHOWconsole = this;
            extConsole.globalRef.Show();
        }

        private void calcDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            detailed.UpdateValues();
            detailed.Show();
        }

        private void configDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            custDisp.UpdateValues();
            custDisp.Show();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            SerialRoutine.globalRef.ClosingApp = true;
            if (SerialRoutine.globalRef.comPort.IsOpen)
                SerialRoutine.globalRef.ClosePort();
        }
    }
}
