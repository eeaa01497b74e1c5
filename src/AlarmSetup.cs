/*
 * Runs a dialog with ten alarm rows, one for each of M1–M5 on port and on starboard, where each
 * row has an enable checkbox, an alarm choice and a POS/NEG polarity. SetupFormSet maps the
 * designer controls into four parallel arrays and loads each row from GlobalClass.alarms. The
 * checkbox handlers enable or disable their row through SetAlarmsSettings. OK sends a command for
 * each checked row, stores its settings, offers a device reset and saves the configuration.
 * Closing by the user only hides the form, so the instance in globalRef can be shown again.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace MD33CalUtility
{
    public partial class AlarmSetup : Form
    {
        private Form1 _alarms;
        /// <summary>
        /// Points at the most recently constructed instance, so other code can reach the form
        /// without holding a reference.
        /// </summary>
        public static AlarmSetup globalRef = null;
        /// <summary>
        /// The four arrays share one index: 0–4 are port M1–M5 and 5–9 are starboard M1–M5. They
        /// hold only nulls until InitializeAlarmSelections runs, so SetupFormSet must be called
        /// before any checkbox is toggled.
        /// </summary>
        private CheckBox[] alarmChecks = new CheckBox[10];
        private ComboBox[] alarms = new ComboBox[10];
        private RadioButton[] highs = new RadioButton[10];
        private RadioButton[] lows = new RadioButton[10];

        public AlarmSetup()
        {
            InitializeComponent();
            globalRef = this;
        }

        private void InitializeForm()
        {
            InitializeAlarmSelections();
            // Set values
            for (int i = 0; i < 10; i++)
            {
                // FieldIndex is the position in the list, not the code shown in the item text. The
                // codes jump from 24 to 33, so a stored 25 selects "33 - Check Transmission". A
                // value that is not numeric makes int.Parse throw.
                int index = int.Parse(GlobalClass.alarms[i]["FieldIndex"]);
                // 0 is "None" selection; i is Array index
                alarms[i].SelectedIndex = index;
                // Set alarm polarity settings
                string polarity = GlobalClass.alarms[i]["Polarity"];
                // Any stored value other than exactly "High", including a missing or empty one,
                // selects NEG.
                if (polarity == "High")  highs[i].Checked = true;
                else                     lows[i].Checked  = true;
            }
        }

        private void InitializeAlarmSelections()
        {
            // Instantiate Alarm Selections ComboBox Array
            alarms = new ComboBox[10];
            // The order here differs from the designer's tab order, which puts starboard M5 first.
            // The arrays follow this list.
            alarms[0] = cbxAlarmSelect_M1_port;
            alarms[1] = cbxAlarmSelect_M2_port;
            alarms[2] = cbxAlarmSelect_M3_port;
            alarms[3] = cbxAlarmSelect_M4_port;
            alarms[4] = cbxAlarmSelect_M5_port;
            alarms[5] = cbxAlarmSelect_M1_stbd;
            alarms[6] = cbxAlarmSelect_M2_stbd;
            alarms[7] = cbxAlarmSelect_M3_stbd;
            alarms[8] = cbxAlarmSelect_M4_stbd;
            alarms[9] = cbxAlarmSelect_M5_stbd;
            // Instiantiate Higb checked RadioButton Array
            highs = new RadioButton[10];
            highs[0] = rbnHigh_M1_port;
            highs[1] = rbnHigh_M2_port;
            highs[2] = rbnHigh_M3_port;
            highs[3] = rbnHigh_M4_port;
            highs[4] = rbnHigh_M5_port;
            highs[5] = rbnHigh_M1_stbd;
            highs[6] = rbnHigh_M2_stbd;
            highs[7] = rbnHigh_M3_stbd;
            highs[8] = rbnHigh_M4_stbd;
            highs[9] = rbnHigh_M5_stbd;
            // Instiantiate Low checked RadioButtonArray
            lows = new RadioButton[10];
            lows[0] = rbnLow_M1_port;
            lows[1] = rbnLow_M2_port;
            lows[2] = rbnLow_M3_port;
            lows[3] = rbnLow_M4_port;
            lows[4] = rbnLow_M5_port;
            lows[5] = rbnLow_M1_stbd;
            lows[6] = rbnLow_M2_stbd;
            lows[7] = rbnLow_M3_stbd;
            lows[8] = rbnLow_M4_stbd;
            lows[9] = rbnLow_M5_stbd;
            // Instantiate Alarm CheckBoxes
            alarmChecks = new CheckBox[10];
            alarmChecks[0] = cbxM1_port;
            alarmChecks[1] = cbxM2_port;
            alarmChecks[2] = cbxM3_port;
            alarmChecks[3] = cbxM4_port;
            alarmChecks[4] = cbxM5_port;
            alarmChecks[5] = cbxM1_stbd;
            alarmChecks[6] = cbxM2_stbd;
            alarmChecks[7] = cbxM3_stbd;
            alarmChecks[8] = cbxM4_stbd;
            alarmChecks[9] = cbxM5_stbd;
        }

        /// <summary>
        /// Reloads the alarm choices and polarities from GlobalClass.alarms each time it is called,
        /// but leaves the checkbox states as they were.
        /// </summary>
        public void SetupFormSet()
        {
            InitializeForm();
        }

        public Form1 ALARMset
        {
            get { return _alarms; }
            set { _alarms = value; }
        }

        private void AlarmSetup_FormClosing(object sender, FormClosingEventArgs e)
        {
            // An application exit or a shutdown is let through.
            if (e.CloseReason != CloseReason.UserClosing)
                return;
            // Refreshes the main form's alarm status before hiding. Cancelling the close keeps the
            // controls and globalRef alive for the next time the form is shown.
            Form1.globalRef.AlarmSetupStatus();
            this.Hide();
            e.Cancel = true;
        }

        private void AlarmSetup_Load(object sender, EventArgs e)
        {

        }

        // Alarm enables/disables...
        private void cbxM1_port_CheckedChanged(object sender, EventArgs e)
        {
            SetAlarmsSettings(0);
        }
        private void cbxM2_port_CheckedChanged(object sender, EventArgs e)
        {
            SetAlarmsSettings(1);
        }

        private void cbxM3_port_CheckedChanged(object sender, EventArgs e)
        {
            SetAlarmsSettings(2);
        }

        private void cbxM4_port_CheckedChanged(object sender, EventArgs e)
        {
            SetAlarmsSettings(3);
        }

        private void cbxM5_port_CheckedChanged(object sender, EventArgs e)
        {
            SetAlarmsSettings(4);
        }

        private void cbxM1_stbd_CheckedChanged(object sender, EventArgs e)
        {
            SetAlarmsSettings(5);
        }

        private void cbxM2_stbd_CheckedChanged(object sender, EventArgs e)
        {
            SetAlarmsSettings(6);
        }

        private void cbxM3_stbd_CheckedChanged(object sender, EventArgs e)
        {
            SetAlarmsSettings(7);
        }

        private void cbxM4_stbd_CheckedChanged(object sender, EventArgs e)
        {
            SetAlarmsSettings(8);
        }

        private void cbxM5_stbd_CheckedChanged(object sender, EventArgs e)
        {
            SetAlarmsSettings(9);
        }

        private void SetAlarmsSettings(int num)
        {
            // The row's choice and polarity can be edited only while its checkbox is ticked. The
            // designer starts every row disabled.
            if (alarmChecks[num].Checked)
            {
                alarms[num].Enabled = true;
                highs[num].Enabled = true;
                lows[num].Enabled = true;
            }
            else
            {
                alarms[num].Enabled = false;
                highs[num].Enabled = false;
                lows[num].Enabled = false;
            }
        }

        // Buttons
        private void btnOK_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 10; i++)
            {
                // Unchecked rows are neither sent nor saved, so their stored settings in
                // GlobalClass.alarms stay as they were.
                if (alarmChecks[i].Checked)
                {
                    int selectedIndex = alarms[i].SelectedIndex;
                    // Create command "string" to be sent
                    string cmd = GlobalClass.AlarmLookup[selectedIndex];
                    string polarity;
                    if (highs[i].Checked) polarity = "High";
                    else polarity = "Low";
                    CommandSendingRoutines.globalRef.AlarmSetupCommand(i, cmd, polarity);
                    // Spaces the commands 100 ms apart on the UI thread, so ten checked rows hold
                    // the form for about one second.
                    Thread.Sleep(100);
                    // The stored settings change only after the command for that row has been
                    // sent.
                    SaveSettings(i, alarms[i].SelectedIndex, polarity);
                }
            }
            // Command to apply the changes requires Device to be restarted 
            DialogResult res = MessageBox.Show(
                "Your update is completed. You will need to reset device.\r\n " +
                "Do you wish to continue?",
                "Confirm \"Reset\" device!",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question);
            if (res == DialogResult.Yes)
            {
                // Send Reset Command
                CommandSendingRoutines.globalRef.ResetCommand();
                // Set only when the user agrees to the reset. Answering No keeps the sent settings
                // but skips the reset.
                GlobalClass.BTerminal = true;
            }
            // In any case, set ALARM button status per enabled alarms
            Form1.globalRef.AlarmSetupStatus();
            // Save alarm configurations
            MD33CalibrateConfig.SaveAlarmConfigurations();
            // Both buttons leave DialogResult as Cancel. The result of OK is carried by the
            // commands sent and the saved configuration, not by this value.
            DialogResult = DialogResult.Cancel;
            this.Hide();
        }

        private void SaveSettings(int num, int index, string polarity)
        {
            // Stored as a string so that InitializeForm can read it back with int.Parse.
            GlobalClass.alarms[num]["FieldIndex"] = index.ToString();
            GlobalClass.alarms[num]["Polarity"] = polarity;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Set ALARM button status based on enabled settings
            Form1.globalRef.AlarmSetupStatus();
            // Nothing is sent or saved. The edited controls stay as they are until SetupFormSet
            // reloads them.
            DialogResult = DialogResult.Cancel;
            this.Hide();
        }
    }
}
