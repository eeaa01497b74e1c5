/*
 * Edits MD33 option settings held in GlobalClass.MiscSettingsLookup and sends the chosen ones to
 * the device. SetupFormSet loads the stored OUT baud, Volts and error-report values into the radio
 * buttons, clears the four section checkboxes and snapshots the OUT baud for Cancel. Radio
 * handlers record choices in the selected fields. On OK, if at least one section checkbox is
 * ticked, the form writes those choices back, stops the device, sends the ticked commands through
 * CommandSendingRoutines.globalRef, saves the configuration and offers a reset. Closing only hides
 * the form, so one instance, reachable through globalRef, is reused across openings.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace MD33CalUtility
{
    public partial class MD33OptionSet : Form
    {
        /// <summary>
        /// Form1 reference exposed through the MD33Option property; set by the caller.
        /// </summary>
        private Form1 _md33Options;
        /// <summary>
        /// Latest constructed instance; stays usable because closing hides the form instead of
        /// disposing it.
        /// </summary>
        public static MD33OptionSet globalRef;
        private Int32 currentDPI;
        /// <summary>
        /// Values chosen in the dialog; UpdateOptionsDictionaries copies them into the settings on
        /// OK.
        /// </summary>
        private String selectedINBaud;
        private String selectedOUTBaud;
        private Boolean selectedErrorReport;
        
        /// <summary>
        /// Stored values; savedOUTBaud is reloaded from the settings on every setup, while the
        /// other two change only through their properties.
        /// </summary>
        private String savedINBaud;
        private String savedOUTBaud;
        private Boolean savedErrorReport;
        public MD33OptionSet()
        {
            InitializeComponent();

            globalRef = this;

            // Reads the horizontal DPI from a Graphics object for the form, which the using block
            // disposes right after.
            using (Graphics gForm = CreateGraphics())
            {
                currentDPI = (int)gForm.DpiX;
            }
        }

        /// <summary>
        /// Runs on each SetupFormSet call, so the controls reflect the current settings rather than
        /// what was left from the previous showing.
        /// </summary>
        private void InitializeForm()
        {
            // Maintain comm routine settings at the start
            _optionsHolding = new String[5];

            // Initialize startup states
            savedOUTBaud = GlobalClass.MiscSettingsLookup["OUT Baud"];
            // This form has no IN Baud choice, so OK writes back the stored rate.
            selectedINBaud = GlobalClass.MiscSettingsLookup["IN Baud"];
            // Index 1 keeps the OUT baud as it was at setup; Cancel writes it back.
            _optionsHolding[1] = GlobalClass.MiscSettingsLookup["OUT Baud"];
            
            switch (savedOUTBaud)
            {
                case "4800":
                    rbnOUT4800.Checked = true;
                    break;
                case "9600":
                    rbnOUT9600.Checked = true;
                    break;
                case "19200":
                    rbnOUT19200.Checked = true;
                    break;
                case "38400":
                    rbnOUT38400.Checked = true;
                    break;
                // An unrecognised stored rate, e.g. "57600", shows as 4800.
                default:
                    rbnOUT4800.Checked = true;
                    break;
            }

            // All sections start unticked, so OK sends nothing until the user ticks one. Setting a
            // box that is already false raises no CheckedChanged, so section enabling stays as it
            // was.
            cbxOutputDataRateSet.Checked = false;
            cbxErrON.Checked = false;
            cbxEHR_port.Checked = false;
            cbxEHR_stbd.Checked = false;

            // Volts display / hide
            Boolean mBool;
            // Convert.ToBoolean accepts "True" or "False" in any letter case and throws
            // FormatException on other text.
            mBool = Convert.ToBoolean(GlobalClass.MiscSettingsLookup["Volts ON"]);
            if (mBool)
                rbnVoltsOn.Checked = true;
            else                
                rbnVoltsOff.Checked = true;

            mBool = Convert.ToBoolean(GlobalClass.MiscSettingsLookup["ERR RPT"]);
            if (mBool)
                rbnErrOn.Checked = true;
            else
                rbnErrOff.Checked = true;
            // Read back from the radio because checking an already checked button raises no
            // CheckedChanged, so the handlers alone may not have set this field.
            selectedErrorReport = rbnErrOn.Checked;
        }

        public void SetupFormSet()
        {
            InitializeForm();
        }

        /// <summary>
        /// Writes all three selected values regardless of which sections were ticked; IN Baud is
        /// simply the value read at setup.
        /// </summary>
        private void UpdateOptionsDictionaries()
        {
            GlobalClass.MiscSettingsLookup["IN Baud"] = selectedINBaud;
            GlobalClass.MiscSettingsLookup["OUT Baud"] = selectedOUTBaud;
            GlobalClass.MiscSettingsLookup["ERR RPT"] = selectedErrorReport.ToString();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only with at least one section ticked is anything stored or sent; otherwise OK just
            // refreshes Form1 and hides.
            if (cbxErrON.Checked | cbxOutputDataRateSet.Checked | cbxEHR_port.Checked | cbxEHR_stbd.Checked)
            {
                // UPDATE the dictionary
                UpdateOptionsDictionaries();

                // The stop command goes first, then the ticked commands in fixed order: baud, port
                // reset, starboard reset, error reporting.
                CommandSendingRoutines.globalRef.StopCommand();

                if (cbxOutputDataRateSet.Checked)
                {
                    // Maps the text rate to an index from 0 to 3, e.g. "19200" to 2.
                    byte value = GetBaudIndex(selectedOUTBaud);
                    CommandSendingRoutines.globalRef.OUTputBaudCommand(value);
                }

                if (cbxEHR_port.Checked)
                {
                    String value = tbxEHRValue_port.Text;
                    // Sends the box text, normally padded to four digits by its Leave handler,
                    // with side code "P"; the starboard block uses "S".
                    CommandSendingRoutines.globalRef.EHResetCommand(value, "P");
                }

                if (cbxEHR_stbd.Checked)
                {
                    String value = tbxEHRValue_stbd.Text;
                    CommandSendingRoutines.globalRef.EHResetCommand(value, "S");
                }

                if (cbxErrON.Checked)
                {
                    if (selectedErrorReport)
                        CommandSendingRoutines.globalRef.ErrorMaxCommand(true);
                    else
                        CommandSendingRoutines.globalRef.ErrorMaxCommand(false);
                }

                // UPDATE the config.dat
                Form1.globalRef.UpdateConfigSettings();

                // Put a message box to ask if user wants the device to reset right away
                DialogResult result = MessageBox.Show("Your update is completed. You will need to reset device.\r\n Do you wish to continue?", "Confirm \"Reset\" device!", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // Yes sends the reset command and sets GlobalClass.BTerminal; No sends no reset.
                if (result == DialogResult.Yes)
                {
                    // Reset the device
                    CommandSendingRoutines.globalRef.ResetCommand();
                    GlobalClass.BTerminal = true;
                }
            }
        
            // make sure it has the value of whatever
            Form1.globalRef.MD33OptionStatus();

            // Both buttons report Cancel and hide instead of closing, keeping the instance for
            // reuse.
            DialogResult = DialogResult.Cancel;
            this.Hide();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Restores only OUT Baud; the Volts choice was already written by its radio handler
            // and stays.
            GlobalClass.MiscSettingsLookup["OUT Baud"] = _optionsHolding[1];

            // make sure it has the value of whatever
            Form1.globalRef.MD33OptionStatus();

            DialogResult = DialogResult.Cancel;
            this.Hide();
        }

        /// <summary>
        /// The baud label and radio panel are usable only while this section is ticked.
        /// </summary>
        private void cbxOutputDataRateSet_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxOutputDataRateSet.Checked)
            {
                label1.Enabled = true;
                panel3.Enabled = true;
            }
            else
            {
                label1.Enabled = false;
                panel3.Enabled = false;
            }
        }

        /// <summary>
        /// Each baud radio handler records its own rate as text, which OK converts with
        /// GetBaudIndex.
        /// </summary>
        private void rbnOUT4800_CheckedChanged(object sender, EventArgs e)
        {
            selectedOUTBaud = "4800";
        }

        private void rbmOUT9600_CheckedChanged(object sender, EventArgs e)
        {
            selectedOUTBaud = "9600";
        }

        private void rbnOUT19200_CheckedChanged(object sender, EventArgs e)
        {
            selectedOUTBaud = "19200";
        }

        private void rbnOUT38400_CheckedChanged(object sender, EventArgs e)
        {
            selectedOUTBaud = "38400";
        }

        private void tbxEHRValue_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Lets through Backspace and digits only. Enter moves focus to OK, which raises this box's
        /// Leave padding, and is then swallowed with every other non-digit. Pasted text bypasses
        /// this filter and is handled on Leave.
        /// </summary>
        private void tbxEHRValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Back) return;

            if (e.KeyChar == (char)Keys.Enter)
            {
                btnOK.Focus();
            }            

            if ((e.KeyChar < '0') || (e.KeyChar > '9') || (e.KeyChar == (char)Keys.Back))
                e.Handled = true;
        }

        /// <summary>
        /// Normalises the port value once focus leaves the box.
        /// </summary>
        private void tbxEHRValue_Leave(object sender, EventArgs e)
        {
            string currVal = tbxEHRValue_port.Text;
            CheckResetValue(tbxEHRValue_port, currVal);
        }
        
        private void tbxEHRValue_stbd_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same filter as the port box.
        /// </summary>
        private void tbxEHRValue_stbd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Back) return;

            if (e.KeyChar == (char)Keys.Enter)
            {
                btnOK.Focus();
            }


            if ((e.KeyChar < '0') || (e.KeyChar > '9') || (e.KeyChar == (char)Keys.Back))
                e.Handled = true;
        }

        private void tbxEHRValue_stbd_Leave(object sender, EventArgs e)
        {
            string currVal = tbxEHRValue_stbd.Text;
            CheckResetValue(tbxEHRValue_stbd, currVal);
        }

        /// <summary>
        /// Normalises reset text to four digits. Unparsable text, e.g. pasted "ab", becomes "0" and
        /// then "0000"; "7" becomes "0007", "42" becomes "0042", and text of four or more
        /// characters is kept as it is.
        /// </summary>
        public void CheckResetValue(TextBox txtBx, string value1)
        {
            Int32 value2;
            if (!Int32.TryParse(value1, out value2))
            {
                value1 = "0";
                value2 = 0;
            }
            string correctVal;
            
            // Above 9999 the user is warned, focus returns to the box and the text is clamped to
            // 9999 with the caret at its end.
            if (value2 > 9999)
            {
                MessageBox.Show(string.Format("Reset Value cannot be greater than 9999. "), "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtBx.Focus();
                txtBx.Text = "9999";
                txtBx.Select(txtBx.Text.Length, 0);
            }
            else
            {
                // Pads the original text, not the parsed number, with as many zeros as it lacks
                // from four characters.
                if (value1.Length < 4)   // then pad it backward with zero
                {
                    if (value1.Length == 1)
                    {
                        correctVal = String.Format("000{0}", value1);  // pad it with zero
                        txtBx.Text = correctVal;
                    }
                    else if (value1.Length == 2)
                    {
                        correctVal = String.Format("00{0}", value1);  // pad it with zero
                        txtBx.Text = correctVal;
                    }
                    else
                    {
                        correctVal = String.Format("0{0}", value1);  // pad it with zero
                        txtBx.Text = correctVal;
                    }
                }
                else
                    txtBx.Text = value1;
            }
        }

        /// <summary>
        /// The port box and its label are usable only while the port reset is ticked; the starboard
        /// handler below mirrors this.
        /// </summary>
        private void cbxEHR_port_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxEHR_port.Checked)
            {
                label11.Enabled = true;
                tbxEHRValue_port.Enabled = true;
            }
            else
            {
                label11.Enabled = false;
                tbxEHRValue_port.Enabled = false;
            }
        }

        private void cbxEHR_stbd_CheckedChanged(object sender, EventArgs e)
        {
            if (cbxEHR_stbd.Checked)
            {
                label10.Enabled = true;
                tbxEHRValue_stbd.Enabled = true;
            }
            else
            {
                label10.Enabled = false;
                tbxEHRValue_stbd.Enabled = false;
            }
        }

        /// <summary>
        /// Plain accessors over the saved fields; a value set on CurrentOUTBaud is replaced at the
        /// next SetupFormSet.
        /// </summary>
        public string CurrentINBaud
        {
            get
            {
                return savedINBaud;
            }

            set
            {
                savedINBaud = value;
            }
        }

        public string CurrentOUTBaud
        {
            get
            {
                return savedOUTBaud;
            }

            set
            {
                savedOUTBaud = value;
            }
        }

        public Boolean CurrentErrReportState
        {
            get
            {
                return savedErrorReport;
            }

            set
            {
                savedErrorReport = value;
            }
        }

        public Form1 MD33Option
        {
            get
            {
                return _md33Options;
            }

            set
            {
                _md33Options = value;
            }
        }

        /// <summary>
        /// Cancels every close request and hides the form instead, so the instance and globalRef
        /// survive to be shown again.
        /// </summary>
        private void MD33OptionSet_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Hide();
            e.Cancel = true;
        }

        /// <summary>
        /// Returns the device index for a rate; any other text, null included, gives 0, the same as
        /// 4800.
        /// </summary>
        private byte GetBaudIndex(String _baudRate)
        {
            switch (_baudRate)
            {
                case "4800":
                    return 0;
                case "9600":
                    return 1;
                case "19200":
                    return 2;
                case "38400":
                    return 3;
            }

            return 0;
        }

        private void MD33OptionSet_Load(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The Volts choice goes into the settings at once, not on OK, and Cancel does not undo it.
        /// </summary>
        private void rbnVoltsOn_CheckedChanged(object sender, EventArgs e)
        {
            GlobalClass.MiscSettingsLookup["Volts ON"] = "True";
        }

        private void rbnVoltsOff_CheckedChanged(object sender, EventArgs e)
        {
            GlobalClass.MiscSettingsLookup["Volts ON"] = "False";
        }

        /// <summary>
        /// The error-report label and radio panel follow the checkbox.
        /// </summary>
        private void cbxErrON_CheckedChanged(object sender, EventArgs e)
        {
            label3.Enabled = cbxErrON.Checked;
            pnlErrON.Enabled = cbxErrON.Checked;
        }

        /// <summary>
        /// Records the error-report choice for OK; UpdateOptionsDictionaries stores it as "True" or
        /// "False".
        /// </summary>
        private void rbnErrOn_CheckedChanged(object sender, EventArgs e)
        {
            selectedErrorReport = true;
        }

        private void rbnErrOff_CheckedChanged(object sender, EventArgs e)
        {
            selectedErrorReport = false;
        }
    }
}
