/**-------------------------------------------------------------------------------------------------
 *
 * @file    AnalogDataEntry.cs
 *
 * @brief   This class is a setup for the Analog Data Display and 
 *          sends it to the MD33 in appropriate formats.
 **-------------------------------------------------------------------------------------------------
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using Microsoft.Win32;

using System.Reflection;
using System.Linq;
using System.Text;
using System.Drawing;
using System.ComponentModel;
using System.Threading;
using System.Text.RegularExpressions;

using System.Globalization;

namespace MD33CalUtility  
{  
    ///--------------------------------------------------------------------------------------
    /// @brief AnalogDataEntry is a class used to display and save list of fields that will
    /// 
    /// @class AnalogDataEntry
    ////-------------------------------------------------------------------------------------
    public class AnalogDataEntry : UserControl
    {
        /// <summary>
        /// Set by the constructor, so it always points at the most recently constructed
        /// AnalogDataEntry. Code that goes through this static reaches only that one instance.
        /// </summary>
        public static AnalogDataEntry globalRef;
     
        #region properties that are available
        /// <summary>
        /// The channel name is matched against "A1" to "A5". It picks the field list in
        /// UpdateComboBox, the meaning of field index 0 in SelectedFieldSetup and
        /// GetFieldFromIndex, and the key read from FullScaleLookup.
        /// </summary>
        public string AnalogName
        {
            get { return analogName; }
            set { analogName = value; }
        }

        /// <summary>
        /// SetupAnalogColumn overwrites this from FullScaleLookup. IsValueLessThanFullScale checks
        /// entered volts against its own fixed limits and does not read this value.
        /// </summary>
        public float FullScaleVolts
        {
            get { return fullScale; }
            set { fullScale = value; }
        }

        /// <summary>
        /// Holds "Port" or "Stbd" after UpdateAnalogData has gone through its calculation branch.
        /// The smoothing, sentence and capacity commands send whatever value was last assigned here
        /// or through this property.
        /// </summary>
        public string PortStbd
        {
            get { return portStbd; }
            set { portStbd = value; }
        }

        /// <summary>
        /// Index into GlobalClass.configs and GlobalClass.calcs. Across this class, values of 4 or
        /// less count as the port side and higher values as starboard.
        /// </summary>
        public byte AnalogNo
        {
            get { return analogNo; }
            set { analogNo = value; }
        }

        public bool AnalogOn
        {
            get {  return analogOn; }
            set {  analogOn = value; }
        }

        public int FieldIndex
        {
            get { return fieldIndex; }
            set { fieldIndex = value; }
        }

        public int UnitsIndex
        {
            get { return unitsIndex; }
            set { unitsIndex = value; }
        }
        #endregion

        #region Fields that are create

        /// <summary>
        /// dValue1 and dValue2 are the two display values after the temperature conversion in
        /// CalcValues; they are the inputs to the slope and intercept.
        /// </summary>
        float dValue1 = 0.0f;
        float dValue2 = 0.0f;
        float errorFind = 0.0f;
        bool analogOn;
        float fullScale;
        byte analogNo;
        string portStbd;
        int fieldIndex;
        int unitsIndex;
        /// <summary>
        /// Conversion factor for the selected field, taken from factConvLookup. GetFactorFromField
        /// returns 1.0 when the field is not listed.
        /// </summary>
        float fact_conv;
        bool fuelCapOn;
        bool smoothingOn = false;
        /// <summary>
        /// CalcValues fills slope through control. UpdateAnalogData then sends multiplier, offset
        /// and control to the device, so CalcValues must run before those commands.
        /// </summary>
        float slope;
        float intercept;
        float multiplier;
        float offset;
        byte control;
        string analogName;
        string fieldSelected;
        /// <summary>
        /// Capacity setup form for level fields. The constructor links it back to this control, and
        /// openCAPSetup replaces it with a new instance each time it runs.
        /// </summary>
        public FuelCapSet fluid = new FuelCapSet();
        /// <summary>
        /// Order matters: index 0 Celsius and index 1 Fahrenheit are the cases the conversion
        /// switch in CalcValues relies on.
        /// </summary>
        string[] TempConv = { "Celsius (°C)", "Fahrenheit (°F)" };
        /// <summary>
        /// Index 1, "% w/ Capacity", is the SelectedIndex 1 that cbxUnits_Leave and
        /// SentCapacityCommand test for. The fuel, water and oil fields all use this list.
        /// </summary>
        string[] FuelLvlConv = { "%","% w/ Capacity" };
        string[] TiltTrimConv = { "%" };
        string[] PressConv = { "psi" };
        string[] VoltConv = { "Volts (V)" };
        string[] AmpsConv = { "Amps (A)" };
        string[] RudderConv = { "degrees (°)" };
        /// <summary>
        /// Single placeholder entry. FieldUnitsSettings selects it for fields that are off or not
        /// supported by the firmware.
        /// </summary>
        string[] NoneConv = { "   ---   " };
        string[] UnitNameTitle = { "<Add New>", "------------------------------" };
        /// <summary>
        /// SetupTextBoxes fills both arrays. Index 0 holds the first calibration point and index 1
        /// the second, in both arrays.
        /// </summary>
        public TextBox[] _volts = new TextBox[2];
        public TextBox[] _values = new TextBox[2];
        /// <summary>
        /// Set true by each CalcValues run that reaches the calculation. This class never sets it
        /// back to false.
        /// </summary>
        public bool CalcSet = false;
        /// <summary>
        /// Batch flag. While true, UpdateAnalogData skips the stop command and the reset prompt so
        /// a caller can send several channels in a row. btnUpdate_Click clears it.
        /// </summary>
        bool _updateAll = false;
        private ComboBox cbxUnits;
        public ComboBox cbxField;
        private TextBox tbxValue2;
        private TextBox tbxVolt2;
        private TextBox tbxValue1;
        private TextBox tbxVolt1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem toolStripMenuItem1;
        public System.Windows.Forms.Button btnCalc;
        public System.Windows.Forms.Button btnUpdate;
        public System.Windows.Forms.Label lblAnalog;
        public System.Windows.Forms.Label lblSmooth;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Delegates
        /// <summary>
        /// These delegate types let each Update... helper call itself back through Control.Invoke
        /// when it is called from a non-UI thread.
        /// </summary>
        private delegate void updateButtonStatusDelegate(bool state);

        private delegate void updateControlBtnDelegate(bool state);

        private delegate void updateFieldComboBoxDelegate(string newText);

        private delegate void updateFieldIndexDelegate(int indexChange);

        private delegate void updateTextBoxDelegate(bool state);

        private delegate void updateTextBoxValueDelegate(string newText);

        private delegate void updateUnitComboBoxDelegate(bool state);
        #endregion


        /// --------------------------------------------------------------------------
        /// @brief  Constructor
        /// 
        /// @fn AnalogDataEntry 
        /// --------------------------------------------------------------------------
        public AnalogDataEntry()
        {
            // Must run before SetupTextBoxes, because the arrays copy references to the
            // designer-created text boxes, which are null until this call.
            InitializeComponent();
            globalRef = this;
            SetupTextBoxes();
            this.Size = new System.Drawing.Size(109, 194);

            // At 96 DPI both buttons move down from the designer's y of 164 to 184. At any other
            // DPI the designer positions are kept.
            if (GlobalClass.CurrentDPI == 96)
            {
                btnUpdate.Location = new Point(35, 184);
                btnCalc.Location = new Point(14, 184);
            }
            else
            {

            }
            fluid.FuelCAP = this;    // this is part of the new function of fuel cap and sending data  
        }

 
        /// --------------------------------------------------------------------------
        /// @brief  This method sets up the analog data boxes and arrays
        /// 
        /// @fn SetupAnalogColumn 
        /// --------------------------------------------------------------------------
        public void SetupAnalogColumn(byte aNo)
        {
            updateFieldList(analogName);
            string fs;
            // Steps run in a set order. The field list is filled first so that UpdateFieldIndex
            // has items to select. Then all inputs are enabled. Selecting the field raises
            // SelectedIndexChanged, which reloads the unit list and may disable boxes. The units
            // index is set only after that, because the field selection clears the unit list. The
            // four text boxes are filled last.
            fs = GlobalClass.FullScaleLookup[analogName];
            string[] fullScale = System.Text.RegularExpressions.Regex.Split(fs, ",");
            this.fullScale = float.Parse(fullScale[1], CultureInfo.InvariantCulture);

            UpdateUnitControlState(true);
            UpdateVolt1TextBoxState(true);
            UpdateValue1TextBoxState(true);
            UpdateVolt2TextBoxState(true);
            UpdateValue2TextBoxState(true);

            // The highest field index accepted depends on the firmware tier: 12 for
            // eepromSupportedFirmware, 11 for supportedFirmware, 8 otherwise. A larger stored
            // value shows the channel as off. Example: a stored 12 with supportedFirmware fails
            // the check, and SetAnalogOff selects index 12.
            string fieldText = GlobalClass.configs[aNo]["FieldIndex"];
            int index;
            if (Int32.TryParse(fieldText, out index))
            {
                if (GlobalClass.eepromSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
                {
                    UpdateSendButtonStatus(true);
                    if (index <= 12) UpdateFieldIndex(index);
                    else SetAnalogOff();
                }
                else if (GlobalClass.supportedFirmware.Contains(GlobalClass.FirmwareVersion))
                {
                    UpdateSendButtonStatus(true);
                    if (index <= 11) UpdateFieldIndex(index);
                    else SetAnalogOff();
                }
                else
                {
                    // With older firmware the Send button is made visible only for a valid field.
                    // SetAnalogOff hides it.
                    if (index <= 8)
                    {
                        UpdateFieldIndex(index);
                        UpdateSendButtonStatus(true);
                    }
                    else SetAnalogOff();
                }
            }
            else
            {
                // Stored text that is not a number selects the first field entry.
                UpdateFieldIndex(0);
            }

            string unitsText = GlobalClass.configs[aNo]["UnitsIndex"];
            int units;
            // UnitsIndex can be stored as "-1" when no unit was chosen; setting SelectedIndex to
            // -1 clears the selection. Any other index outside the unit list just loaded for the
            // field throws ArgumentOutOfRangeException.
            if (Int32.TryParse(unitsText, out units))
            {
                UpdateUnitsIndex(units);

            }
            else
            {
                UpdateUnitsIndex(0);
            }

            // Control.Invoke runs the block on the UI thread and waits for it, so the window
            // handle must already exist when this is called.
            this.Invoke((MethodInvoker)delegate
            {

                _volts[0].Text = GlobalClass.configs[aNo]["Volt1"];
                _values[0].Text = GlobalClass.configs[aNo]["Value1"];
                _volts[1].Text = GlobalClass.configs[aNo]["Volt2"];
                _values[1].Text = GlobalClass.configs[aNo]["Value2"];
            });
        }
        /// --------------------------------------------------------------------------
        /// @brief  This method sets up the screen for an analog data being off.
        /// 
        /// @fn SetAnalogOff 
        /// --------------------------------------------------------------------------
        private void SetAnalogOff()
        {
            // Selects the last entry of the field list, the one UpdateComboBox appends from
            // analogData[13]: index 13, 12 or 8 by firmware tier. The two newer tiers keep Send
            // visible so the off state can be sent; the oldest tier hides it. After that the unit
            // box and all four text boxes are disabled.
            if (GlobalClass.eepromSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
            {
                UpdateSendButtonStatus(true);
                UpdateFieldIndex(13);
            }
            else if (GlobalClass.supportedFirmware.Contains(GlobalClass.FirmwareVersion))
            {
                UpdateSendButtonStatus(true);
                UpdateFieldIndex(12);
            }
            else
            {
                UpdateFieldIndex(8);
                UpdateSendButtonStatus(false);
            }
            UpdateUnitControlState(false);
            UpdateVolt1TextBoxState(false);
            UpdateValue1TextBoxState(false);
            UpdateVolt2TextBoxState(false);
            UpdateValue2TextBoxState(false);
        }
        /// --------------------------------------------------------------------------
        /// @brief  This method sets up the textboxes in an array for ease of use
        /// 
        /// @fn SetupTextBoxes 
        /// --------------------------------------------------------------------------
        private void SetupTextBoxes()
        {
            _volts[0] = tbxVolt1;
            _volts[1] = tbxVolt2;
            _values[0] = tbxValue1;
            _values[1] = tbxValue2;
        }

        
        /// --------------------------------------------------------------------------
        /// @brief  This event sets the smoothing bit on or off.
        /// 
        /// @fn toolStripMenuItem1_Click 
        /// --------------------------------------------------------------------------
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            
            // Flips only the local flag and the checkmark and sends nothing to the device.
            // lblSmooth_DoubleClick is the path that sends SmoothCommand.
            if (smoothingOn)
            {
                toolStripMenuItem1.CheckState = CheckState.Unchecked;
                smoothingOn = false;
            }
            else
            {
                toolStripMenuItem1.CheckState = CheckState.Checked;
                smoothingOn = true;
            }
        }

        private void lblSmooth_DoubleClick(object sender, EventArgs e)
        {
            // Treats the menu item's check state, not smoothingOn, as the current setting. It
            // flips the check and sends the new state with analogNo and whatever portStbd was last
            // assigned.
            if (toolStripMenuItem1.Checked)
            {
                toolStripMenuItem1.Checked = false;
                CommandSendingRoutines.globalRef.SmoothCommand(analogNo, portStbd, false);
            }
            else
            {
                toolStripMenuItem1.Checked = true;
                CommandSendingRoutines.globalRef.SmoothCommand(analogNo, portStbd, true);
            }
        }

        private void lblSmooth_Click(object sender, EventArgs e)
        {

        }

        private void lblAnalog_DoubleClick(object sender, EventArgs e)
        {
            // A double-click on the channel label does the same toggle and send as a double-click
            // on lblSmooth.
            lblSmooth_DoubleClick(this, new System.EventArgs());
        }

        /// --------------------------------------------------------------------------
        /// @brief  This method updates the combobox for the analog data description
        /// 
        /// @fn UpdateComboBox 
        /// --------------------------------------------------------------------------
        private void UpdateComboBox(ComboBox cbx, string item)
        {
            int x;
            // x is the number of real field entries per firmware tier: 13, 12 or 8. Example: with
            // supportedFirmware, analogData[0] to [11] are added, then analogData[13], giving 13
            // items with the last at index 12.
            if (GlobalClass.eepromSupportedFirmware.Contains(GlobalClass.FirmwareVersion)) x = 13;
            else if (GlobalClass.supportedFirmware.Contains(GlobalClass.FirmwareVersion)) x = 12;
            else x = 8;
            cbx.BeginUpdate();
            cbx.Items.Clear();
            List<string> analogData = new List<string>();
            // A name outside "A1" to "A5" leaves the list empty, so the first analogData[i] read
            // throws ArgumentOutOfRangeException.
            switch (item)
            {
                case "A1":
                    analogData = GlobalClass.A1Fields;
                    break;
                case "A2":
                    analogData = GlobalClass.A2Fields;
                    break;
                case "A3":
                    analogData = GlobalClass.A3Fields;
                    break;
                case "A4":
                    analogData = GlobalClass.A4Fields;
                    break;
                case "A5":
                    analogData = GlobalClass.A5Fields;
                    break;
            }
            for (int i = 0; i < x; i++)
            {
                cbx.Items.Add(analogData[i]);
            }
            
            // The entry at position 13 is always added last, whatever the tier. SetAnalogOff and
            // the field checks reach it by its index.
            cbx.Items.Add(analogData[13]); // add titling

            cbx.EndUpdate();
        }

        public void updateFieldList(string newText)
        {
            // When called from a worker thread, this re-invokes itself on the UI thread; otherwise
            // it fills the list directly.
            if (cbxField.InvokeRequired)
            {
                var cbxDelegate = new updateFieldComboBoxDelegate(updateFieldList);
                cbxField.Invoke(cbxDelegate, new object[] { newText });
            }
            else
            {
                UpdateComboBox(cbxField, newText);
               
            }
        }

        private void UpdateFieldIndex(int item)
        {
            if (cbxField.InvokeRequired)
            {
                cbxField.Invoke(new updateFieldIndexDelegate(UpdateFieldIndex), new object[] { item });
            }
            else
            {
                // Setting SelectedIndex raises SelectedIndexChanged when the index changes. That
                // runs SelectedFieldSetup, which writes FieldIndex back into configs.
                cbxField.SelectedIndex = item;
            }
        }

        private void cbxField_SelectedIndexChanged(object sender, EventArgs e)
        {
            int fieldIndex = cbxField.SelectedIndex;
            SelectedFieldSetup(fieldIndex);

        }

        private void cbxField_TextChanged(object sender, EventArgs e)
        {
            // An empty field text disables the unit selector; any other text enables it.
            if (cbxField.Text == "")
            {
                cbxUnits.Enabled = false;
            }
            else
            {
                cbxUnits.Enabled = true;
            }
           
        }

        private void cbxField_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Backspace (8) is left to the combo box. Enter (13) moves focus to the unit box when
            // it is enabled, otherwise to the first volt box.
            if (e.KeyChar == 8) return; // This MAY stop the backspace on your tbxText.
            if (e.KeyChar == 13)  // enter is pressed
            {
                if (cbxUnits.Enabled) cbxUnits.Focus();
                else tbxVolt1.Focus();
            }
        }

        private void SelectedFieldSetup(int index)
        {
            // -1 means no field is selected; the units box is then disabled and configs is not
            // touched.
            if (index >= 0)
            {
                 int fieldIndex = cbxField.SelectedIndex;
                 // Index 0 depends on the channel name. 1 and 6 are temperatures, 2 to 5 pressures
                 // and 7 amps. 8 to 11 need supportedFirmware and 12 needs
                 // eepromSupportedFirmware, otherwise they get "None". This is how the appended
                 // last entry, at those positions in smaller lists, ends up with no units.
                 switch (fieldIndex)
                 {
                     case 0:
                         cbxUnits.Text = "";
                         cbxUnits.Items.Clear();
                         switch (analogName)
                         {
                             case "A1":
                                 FieldUnitsSettings("Press");
                                 break;
                             case "A2":
                                 FieldUnitsSettings("Temp");
                                 break;
                             case "A3":
                                 FieldUnitsSettings("Fuel Level");
                                 break;
                             case "A4":
                                 FieldUnitsSettings("TiltTrim");
                                 break;
                             case "A5":
                                 FieldUnitsSettings("BattVolt");
                                 break;
                         }
                         break;
                     case 1:
                     case 6:
                         FieldUnitsSettings("Temp");
                         break;
                     case 2:
                     case 3:
                     case 4:
                     case 5:
                         FieldUnitsSettings("Press");
                         break;
                     case 7:
                         FieldUnitsSettings("BattAmps");
                         break;
                     case 8:
                         if (GlobalClass.supportedFirmware.Contains(GlobalClass.FirmwareVersion))
                         {
                             FieldUnitsSettings("Water Level");
                         }
                         else
                         {
                             FieldUnitsSettings("None");
                         }
                         break;
                     case 9:
                         if (GlobalClass.supportedFirmware.Contains(GlobalClass.FirmwareVersion))
                         {
                             FieldUnitsSettings("Oil Level");
                         }
                         else
                         {
                             FieldUnitsSettings("None");
                         }
                         break;
                     case 10:
                         if (GlobalClass.supportedFirmware.Contains(GlobalClass.FirmwareVersion))
                         {
                             FieldUnitsSettings("Alt Volts");
                         }
                         else
                         {
                             FieldUnitsSettings("None");
                         }
                         break;
                      case 11:
                         if (GlobalClass.supportedFirmware.Contains(GlobalClass.FirmwareVersion))
                         {
                             FieldUnitsSettings("Rudder");
                         }
                         else
                         {
                             FieldUnitsSettings("None");
                         }
                         break;
                      case 12:
                         if (GlobalClass.eepromSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
                         {
                             FieldUnitsSettings("TrimTab");
                         }
                         else
                         {
                             FieldUnitsSettings("None");
                         }
                         break;
                     case 13:
                     case 14:
                     case 15:
                         FieldUnitsSettings("None");
                         break;
                 }
                 // Runs for selections made by the user and for those set from code, such as in
                 // SetupAnalogColumn, so configs always follows the combo box.
                 UpdateItemsInConfigDict("FieldIndex", fieldIndex.ToString());
                 cbxUnits.Focus();           
            }
            else
            {
                cbxUnits.Enabled = false;
            }
        }

        private void FieldUnitsSettings(string fName)
        {
            // Each branch clears and reloads the unit list. Temperature and the three level fields
            // leave the box enabled so a unit can be picked. Fields with a single unit disable it
            // and move focus to the first volt box. Only "None" selects an entry; the others leave
            // the selection empty until the user or UpdateUnitsIndex picks one.
            cbxUnits.Text = "";
            cbxUnits.Items.Clear();
            switch (fName)
            {
                case "Press":
                    cbxUnits.Items.AddRange(PressConv);
                    cbxUnits.Enabled = false;
                    _volts[0].Focus();
                    break;
                case "Temp":
                    cbxUnits.Items.AddRange(TempConv);
                    cbxUnits.Enabled = true;
                    cbxUnits.Focus();
                    break;
                case "BattVolt":
                    cbxUnits.Items.AddRange(VoltConv);
                    cbxUnits.Enabled = false;
                    _volts[0].Focus();
                    break;
                case "Alt Volts":
                    cbxUnits.Items.AddRange(VoltConv);
                    cbxUnits.Enabled = false;
                    _volts[0].Focus();
                    break;
                case "Fuel Level":
                    cbxUnits.Items.AddRange(FuelLvlConv);
                    cbxUnits.Enabled = true;
                    cbxUnits.Focus();
                    break;
                case "TiltTrim":
                    cbxUnits.Items.AddRange(TiltTrimConv);
                    cbxUnits.Enabled = false;
                    _volts[0].Focus();
                    break;
                case "TrimTab":
                    cbxUnits.Items.AddRange(TiltTrimConv);
                    cbxUnits.Enabled = false;
                    _volts[0].Focus();
                    break;
                case "Rudder":
                    cbxUnits.Items.AddRange(RudderConv);
                    cbxUnits.Enabled = false;
                    _volts[0].Focus();
                    break;
                case "BattAmps":
                    cbxUnits.Items.AddRange(AmpsConv);
                    cbxUnits.Enabled = false;
                    _volts[0].Focus();
                    break;
                case "Water Level":
                    cbxUnits.Items.AddRange(FuelLvlConv);
                    cbxUnits.Enabled = true;
                    cbxUnits.Focus();
                    break;
                case "Oil Level":
                    cbxUnits.Items.AddRange(FuelLvlConv);
                    cbxUnits.Enabled = true;
                    cbxUnits.Focus();
                    break;
                case "None":
                    cbxUnits.Items.AddRange(NoneConv);
                    // Selecting the placeholder raises cbxUnits_SelectedIndexChanged, which stores
                    // UnitsIndex "0".
                    cbxUnits.SelectedIndex = 0;
                    cbxUnits.Enabled = false;
                    break;
            }
            // "None" disables all four point boxes and every other field enables them, so a field
            // that is off cannot be given calibration points.
            if (fName != "None")
            {
                for (int i = 0; i < 2; i++)
                {
                    _volts[i].Enabled = true;
                    _values[i].Enabled = true;
                }
            }
            else
            {
                for (int i = 0; i < 2; i++)
                {
                    _volts[i].Enabled = false;
                    _values[i].Enabled = false;
                }
            }
            
        }

        private void cbxUnits_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stores the unit choice as soon as it changes, then moves focus to the first volt
            // box.
            int unitsIndex = cbxUnits.SelectedIndex;
            UpdateItemsInConfigDict("UnitsIndex", unitsIndex.ToString());
            tbxVolt1.Focus();
        }

        private void cbxUnits_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 8) return; // This MAY stop the backspace on your tbxText.
            if (e.KeyChar == 13) tbxVolt1.Focus();  // enter is pressed
        }

        private void cbxUnits_Leave(object sender, EventArgs e)
        {
            // The capacity case covers the fuel field (index 0 on "A3"), water (8) and oil (9).
            // The single & and | evaluate both sides, but each side is a plain comparison, so the
            // result equals && and ||.
            if (((cbxField.SelectedIndex == 0) & (analogName == "A3")) | (cbxField.SelectedIndex == 8) | (cbxField.SelectedIndex == 9))
            {
                // Units index 1 is "% w/ Capacity", which opens the capacity form for this fluid
                // and side.
                if (cbxUnits.SelectedIndex == 1)
                {
                    openCAPSetup();
                }
                else
                {
                    // Any other unit clears the port or starboard update flag for that fluid,
                    // chosen by analogNo being 4 or less.
                    if ((cbxField.SelectedIndex == 0) & (analogName == "A3"))
                    {
                        if (analogNo <= 4) GlobalClass.FuelCapUpdate_port = false;  // no need to recalc fuel level percentage values
                        else GlobalClass.FuelCapUpdate_stbd = false;
                    }
                    if (cbxField.SelectedIndex == 8)
                    {
                        if (analogNo <= 4) GlobalClass.WaterCapUpdate_port = false;  // no need to recalc water level percentage values
                        else GlobalClass.WaterCapUpdate_stbd = false;
                    }
                    if (cbxField.SelectedIndex == 9)
                    {
                        if (analogNo <= 4) GlobalClass.OilCapUpdate_port = false;  // no need to recalc oil level percentage values
                        else GlobalClass.OilCapUpdate_stbd = false;
                    }
                }
            }
            // UnitsIndex is stored whether or not the capacity form was opened.
            UpdateItemsInConfigDict("UnitsIndex", cbxUnits.SelectedIndex.ToString());
        }

        private string CheckVoltValueEntryFormat(TextBox txt, string volt)
        {
            // A lone "." or "," is turned into zero in the same separator style, both in the box
            // and in the returned text. Any other text, including empty, comes back unchanged.
            if ((volt == ".")|| (volt == ","))
            {
                switch (volt)
                {
                    case ".":
                        volt = "0.00";
                        txt.Text = "0.00";
                        break;
                    case ",":
                        volt = "0,00";
                        txt.Text = "0,00";
                        break;
                }
                return volt;
            }
            else
            {
                return volt;
            }

        }

        private bool CheckVoltValues()
        {
            // Empty boxes are checked first. The equality test compares raw text, so "1" and "1.0"
            // count as different. On failure the offending box is cleared and focused, and false
            // makes Calc and Send skip their work.
            string sense1Volt = _volts[0].Text;
            string sense2Volt = _volts[1].Text;

            if (String.IsNullOrEmpty(sense1Volt))
            {
                MessageBox.Show(String.Format("No value entered in Sense Volt 1!"),"Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _volts[0].Clear();
                _volts[0].Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(sense2Volt))
            {
                MessageBox.Show(String.Format("No value entered in Sense Volt 2!"),"Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _volts[1].Clear();
                _volts[1].Focus();
                return false;
            }
            else if (sense1Volt == sense2Volt)
            {
                MessageBox.Show(String.Format("Gauge Volt 1 and Gauge Volt 2 cannot be equal! "), "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _volts[0].Clear();
                _volts[0].Focus();
                return false;
            }
            return true;
        }

        private bool CheckDisplayValues()
        {
            // Display values are only checked for being present; equal or any other values pass.
            string dis1Value = _values[0].Text;
            string dis2Value = _values[1].Text;

            if (String.IsNullOrEmpty(dis1Value))
            {
                MessageBox.Show(String.Format("No value entered in Display Value 1!"), "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _values[0].Clear();
                _values[0].Focus();
                return false;
            }
            else if (String.IsNullOrEmpty(dis2Value))
            {
                MessageBox.Show(String.Format("No value entered in Display Value 2!"), "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _values[1].Clear();
                _values[1].Focus();
                return false;
            }

            return true;
        }

        private void tbxVolt1_TextChanged(object sender, EventArgs e)
        {
       
        }

        private void tbxVolt1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Blocks everything but control keys, digits and '.'. Setting Handled does not stop
            // the later steps: Backspace returns, Enter moves to the first display box, and a
            // second '.' is blocked. Example: typing '.' into "2.5" is blocked. Commas and minus
            // signs cannot be typed here.
            if (!char.IsControl(e.KeyChar)   // control character entered
                && !char.IsDigit(e.KeyChar) // it's not a number
                && e.KeyChar != '.') // it's not the dot
            {
                e.Handled = true;
            }

            if (e.KeyChar == 8) return; // This MAY stop the backspace on your tbxText.
            if (e.KeyChar == 13) _values[0].Focus();  // enter is pressed
            // Only allow one decimal point in text box
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void tbxVolt1_Leave(object sender, EventArgs e)
        {
            // Turns a lone separator into zero. An empty box returns early and keeps the earlier
            // Volt1 in configs.
            string vs1 = CheckVoltValueEntryFormat(_volts[0], _volts[0].Text);

            // An empty box is left for Calc and Send to report. An out-of-range volt clears the
            // box and keeps focus. Either way configs keeps its earlier Volt1.
            if (String.IsNullOrEmpty(vs1)) return;
            // Example: on channel 2, "25" exceeds the 20 V limit, so the box is cleared and
            // refocused and configs keeps its old Volt1.
            if (!IsValueLessThanFullScale(vs1))  // Reset text field and set focus
            {
                MessageBox.Show(String.Format("Sense Volt 1 cannot be greater than Full Scale Volts! "), "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _volts[0].Clear();
                _volts[0].Focus();
            }
            else
            {
                UpdateItemsInConfigDict("Volt1", vs1);
            }

        }

        private void tbxVolt1_DoubleClick(object sender, EventArgs e)
        {
            TextBox text = (TextBox)sender;
            // The setting text goes through Convert.ToBoolean, so only "True" or "False" in any
            // case is accepted and other text throws FormatException. Autofill also needs the
            // serial port to be open.
            if (Convert.ToBoolean(GlobalClass.MiscSettingsLookup["Volts ON"]))
            {
                if (SerialRoutine.globalRef.comPort.IsOpen)
                {
                    DialogResult dialogResult = MessageBox.Show("Retrieving volts value from MD33.\r\n Do you wish to continue?", "Autofill Volts",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.Yes)
                    {
                        string volts;
                        // Port channels read PNOLP[analogNo + 6] and starboard channels read
                        // PNOLS[analogNo + 1]. Example: analogNo 2 reads PNOLP[8] and analogNo 7
                        // reads PNOLS[8]. The filled text reaches configs only when this box's
                        // Leave handler runs.
                        if (analogNo <= 4)
                        {
                            volts = GlobalClass.PNOLP[analogNo + 6];
                        }
                        else
                        {
                            volts = GlobalClass.PNOLS[analogNo + 1];
                        }
                        text.Text = volts;
                    }
                    if (dialogResult == DialogResult.No)
                    {
                        text.Focus();
                    }
                }
            }
        }

        private void tbxValue1_TextChanged(object sender, EventArgs e)
        {
           
        }

        private void tbxValue1_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox t = (TextBox)sender;
            // The range check allows ',' through '9', meaning ',', '-', '.', '/' and digits, and
            // '/' is removed later. Anything below ',' is marked handled, including Enter and
            // control keys such as Ctrl+V. Backspace returns before any filtering, so it is never
            // blocked.
            bool decimalState = false;                  // to test for . character in string
            bool commaState = false;                    // if EU format this should be used.
            bool minusState = false;
            bool handled = false;
            
            if (e.KeyChar == 8) return; // This MAY stop the backspace on your tbxText.
            if (e.KeyChar == 13)
            {
                _volts[1].Focus();  // enter is pressed
            }

            // True only when a '.' already sits past index 1. Example: '.' typed into "12.5" is
            // caught here; the check at the end blocks any second '.' in every case.
            decimalState |= e.KeyChar == '.' && t.Text.Length != 0 && t.Text.IndexOf('.') > 1;
            // The same position rule for commas: typing ',' into "12,5" is blocked, but into
            // "1,5", whose comma is at index 1, it is let through.
            commaState |= e.KeyChar == ',' && t.Text.Length != 0 && t.Text.IndexOf(',') > 1;
            // A second '-' is blocked, but a first '-' may be typed at any position, for example
            // after digits.
            minusState |= (t.Text.Length > 0 && e.KeyChar == '-' && t.Text.Contains('-'));
            handled |= ((e.KeyChar < ','|| e.KeyChar > '9') | decimalState | commaState | minusState);  // just numbers allowed
            handled |= ((e.KeyChar == '/'));                    // no / characters allowed as well

            e.Handled |= handled;
            // Only allow one decimal point in text box
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void tbxValue1_Leave(object sender, EventArgs e)
        {
            // Display values are stored without a range check; an empty box is not stored.
            string dv1 = CheckVoltValueEntryFormat(_values[0], _values[0].Text);
            // Display text is stored without a range check once a lone separator has been turned
            // into zero.
            if (String.IsNullOrEmpty(dv1)) return;
            UpdateItemsInConfigDict("Value1", dv1);
        }

        private void tbxVolt2_TextChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Same filtering as tbxVolt1_KeyPress, except Enter moves to the second display box.
        /// </summary>
        private void tbxVolt2_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar)   // control character entered
                && !char.IsDigit(e.KeyChar) // it's not a number
                && e.KeyChar != '.') // it's not the dot
            {
                e.Handled = true;
            }

            if (e.KeyChar == 8) return; // This MAY stop the backspace on your tbxText.
            if (e.KeyChar == 13) _values[1].Focus();  // enter is pressed
            // Only allow one decimal point in text box
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void tbxVolt2_Leave(object sender, EventArgs e)
        {
            // Same rules as tbxVolt1_Leave, storing the result as Volt2.
            string vs2 = CheckVoltValueEntryFormat(_volts[1], _volts[1].Text);
            if (String.IsNullOrEmpty(vs2)) return;

            if (!IsValueLessThanFullScale(vs2))  // Reset text field and set focus
            {
                MessageBox.Show(String.Format("Sense Volt 2 cannot be greater than Full Scale Volts! "), "Invalid Input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                _volts[1].Clear();
                _volts[1].Focus();
            }
            else
            {
                UpdateItemsInConfigDict("Volt2", vs2);
            }

        }

        /// <summary>
        /// Same autofill as tbxVolt1_DoubleClick and from the same array slot, so both points get
        /// the same live reading unless the input changes between the two double-clicks.
        /// </summary>
        private void tbxVolt2_DoubleClick(object sender, EventArgs e)
        {
            TextBox text = (TextBox)sender;
            if (Convert.ToBoolean(GlobalClass.MiscSettingsLookup["Volts ON"]))
            {
                if (SerialRoutine.globalRef.comPort.IsOpen)
                {
                    DialogResult dialogResult = MessageBox.Show("Retrieving volts value from MD33.\r\n Do you wish to continue?", "Autofill Volts",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.Yes)
                    {
                        string volts;
                        if (analogNo <= 4)
                        {
                            volts = GlobalClass.PNOLP[analogNo + 6];
                        }
                        else
                        {
                            volts = GlobalClass.PNOLS[analogNo + 1];
                        }
                        text.Text = volts;
                    }
                    if (dialogResult == DialogResult.No)
                    {
                        text.Focus();
                    }
                }
            }
        }

        private void tbxValue2_TextChanged(object sender, EventArgs e)
        {
          
        }

        /// <summary>
        /// Same filtering as tbxValue1_KeyPress, except Enter moves focus to the Calc button.
        /// </summary>
        private void tbxValue2_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox t = (TextBox)sender;
            bool decimalState = false;                  // to test for . character in string
            bool commaState = false;                    // if EU format this should be used.
            bool minusState = false;
            bool handled = false;

            if (e.KeyChar == 8) return; // This MAY stop the backspace on your tbxText.
            if (e.KeyChar == 13) 
            {
                btnCalc.Focus();  // enter is pressed
            } 

            decimalState |= e.KeyChar == '.' && t.Text.Length != 0 && t.Text.IndexOf('.') > 1;
            commaState |= e.KeyChar == ',' && t.Text.Length != 0 && t.Text.IndexOf(',') > 1;
            minusState |= (t.Text.Length > 0 && e.KeyChar == '-' && t.Text.Contains('-'));
            handled |= ((e.KeyChar < ',' || e.KeyChar > '9') | decimalState | commaState | minusState);  // just numbers allowed
            handled |= ((e.KeyChar == '/'));                    // no / characters allowed as well

            e.Handled |= handled;
            // Only allow one decimal point in text box
            if (e.KeyChar == '.' && (sender as TextBox).Text.IndexOf('.') > -1)
            {
                e.Handled = true;
            }
        }

        private void tbxValue2_Leave(object sender, EventArgs e)
        {
            // Same as tbxValue1_Leave, storing the result as Value2.
            string dv2 = CheckVoltValueEntryFormat(_values[1], _values[1].Text);
            if (String.IsNullOrEmpty(dv2)) return;
            UpdateItemsInConfigDict("Value2", dv2);
        }

        /// --------------------------------------------------------------------------
        /// @brief  This method calculates the needed components based on the input data
        /// 
        /// @fn btnCalc_Click 
        /// --------------------------------------------------------------------------
        public void btnCalc_Click(object sender, EventArgs e)
        {
            // Nothing is calculated while the channel label reads "(Off)".
            if (lblAnalog.Text != "(Off)")
            {
                // && short-circuits, so display values are checked only after both volts pass, and
                // only one warning is shown.
                if (CheckVoltValues() && CheckDisplayValues()) CalcValues();
            }
        }

        public void CalcValues()
        {
            int x;
            StringBuilder strBuild = new StringBuilder();
            // x is the highest field index that gets a calculation: 12, 11 or 8 by firmware tier.
            // For a higher index nothing is computed and the earlier results stay in place.
            if (GlobalClass.eepromSupportedFirmware.Contains(GlobalClass.FirmwareVersion)) x = 12;
            else if (GlobalClass.supportedFirmware.Contains(GlobalClass.FirmwareVersion)) x = 11;
            else x = 8;
            if (cbxField.SelectedIndex <= x)
            {
                // Inputs come from configs, not from the text boxes, so they are the values last
                // stored by the Leave and selection handlers. Parsing uses the invariant culture,
                // and stored text that does not parse throws FormatException.
                int fieldSelect = Int32.Parse(GlobalClass.configs[analogNo]["FieldIndex"]);
                int unitSelect = Int32.Parse(GlobalClass.configs[analogNo]["UnitsIndex"]);
                float volt1 = float.Parse(GlobalClass.configs[analogNo]["Volt1"], CultureInfo.InvariantCulture);
                float value1 = float.Parse(GlobalClass.configs[analogNo]["Value1"], CultureInfo.InvariantCulture);
                float volt2 = float.Parse(GlobalClass.configs[analogNo]["Volt2"], CultureInfo.InvariantCulture);
                float value2 = float.Parse(GlobalClass.configs[analogNo]["Value2"], CultureInfo.InvariantCulture);
                // Temperature fields are "A2" index 0, index 1 and index 6. Celsius adds 273 and
                // Fahrenheit uses 0.555x + 255. Example: 100 in Celsius gives 373 and 212 in
                // Fahrenheit gives 372.66, which are close. With no unit selected (-1), neither
                // case runs and dValue1 and dValue2 keep their earlier values.
                if (((analogName == "A2") && (cbxField.SelectedIndex == 0)) | ((cbxField.SelectedIndex == 1)) | ((cbxField.SelectedIndex == 6)))
                {
                    switch (cbxUnits.SelectedIndex)
                    {
                        case 0:
                            {
                                dValue1 = value1 + 273.0f;
                                dValue2 = value2 + 273.0f;
                                break;
                            }
                        case 1:
                            {
                                dValue1 = (0.555f * value1) + 255.0f;
                                dValue2 = (0.555f * value2) + 255.0f;
                                break;
                            }
                    }
                }
                else
                {
                    // Other fields use the display values exactly as entered.
                    dValue1 = value1;
                    dValue2 = value2;
                }

                // The field name comes from the saved FieldIndex and keys the conversion factor
                // lookup; an unlisted name gives 1.0.
                string field = GetFieldFromIndex(fieldSelect, analogName);
                fact_conv = GetFactorFromField(field);

                // ProcessAnalogData computes slope and intercept from the two points, and each
                // result is logged to the console and to extConsole.
                slope = ProcessAnalogData.globalRef.CalculateSlope(dValue1, dValue2, volt1, volt2);
                string s = String.Format("{0} Slope Calc: {1}", analogName, slope.ToString());
                Console.WriteLine(s);
                extConsole.globalRef.Info(s, "Calculation Checks");

                intercept = ProcessAnalogData.globalRef.CalculateIntercept(dValue1, volt1, slope);
                string b = String.Format("{0} Intercept Calc: {1}", analogName, intercept.ToString());
                Console.WriteLine(b);
                extConsole.globalRef.Info(b, "Calculation Checks");

                float multTest;
                // Channel "A5" uses its own multiplier routine; every other channel uses the
                // common one.
                if (analogName != "A5")
                {
                    multTest = ProcessAnalogData.globalRef.CalculateMultiplier(slope, fact_conv);
                }
                else multTest = ProcessAnalogData.globalRef.CalculateA5Multiplier(slope, fact_conv);

                string mult = String.Format("{0} multiplier Calc: {1}", analogName, multTest.ToString());
                extConsole.globalRef.Info(mult, "Calculation Checks");

                strBuild.Append("Starting 0 Control Bit:" + multTest.ToString());

                offset = ProcessAnalogData.globalRef.CalculateOffset(intercept, fact_conv);
                string c = String.Format("{0} Offset Calc: {1}", analogName, offset.ToString().PadLeft(4, '0'));
                Console.WriteLine(c);
                extConsole.globalRef.Info(c, "Calculation Checks");

                // The label text is handed to ProcessAnalogData before CalculateControlBit runs.
                ProcessAnalogData.globalRef.AnalogName = lblAnalog.Text;
                control = ProcessAnalogData.globalRef.CalculateControlBit(multTest);
                string d = String.Format("{0} Control Bit: {1}", analogName, control.ToString());
                Console.WriteLine(d);
                extConsole.globalRef.Info(d, "Calculation Checks");

                // The sign of the raw multiplier picks the GetMultRnd argument. The rounded result
                // is the value that UpdateAnalogData sends with MultCommand.
                if (multTest >= 0)
                    multiplier = ProcessAnalogData.globalRef.GetMultRnd(false);
                else
                    multiplier = ProcessAnalogData.globalRef.GetMultRnd(true);
                
                string e = String.Format("{0} Multiplier after Control Bit Calc: {1}", analogName, multiplier.ToString());
                Console.WriteLine(e);
                extConsole.globalRef.Info(e, "Calculation Checks");

                strBuild.Append("mult Result: " + multiplier.ToString() + "  ErrorFind: " + errorFind.ToString() 
                           + "control Bit: " + control.ToString());

                // Results are written to calcs under this channel's index. The raw multiplier is
                // kept to three decimals; the other values use default ToString formatting.
                CalcSet = true;

                // Update the house detail values to process analog data
                UpdateItemsInHouseDetailDict(analogNo, slope.ToString(), "M");
                UpdateItemsInHouseDetailDict(analogNo, intercept.ToString(), "B");
                UpdateItemsInHouseDetailDict(analogNo, multTest.ToString("0.000"), "Mult");
                UpdateItemsInHouseDetailDict(analogNo, offset.ToString(), "X");
                UpdateItemsInHouseDetailDict(analogNo, multiplier.ToString(), "Y");                
                UpdateItemsInHouseDetailDict(analogNo, control.ToString(), "Z");

                // Detail windows that are open are refreshed so they show the new calcs entries.
                if (Form1.globalRef.detailOpened)
                {
                    Form1.globalRef.detailed.UpdateValues();
                }
                if (Form1.globalRef.custDetailOpened)
                {
                    Form1.globalRef.custDisp.UpdateValues();
                }
            }
        }

        /// --------------------------------------------------------------------------
        /// @brief  This method updates all the calculations and data to the MD33
        /// 
        /// @fn btnUpdate_Click 
        /// --------------------------------------------------------------------------
        public void btnUpdate_Click(object sender, EventArgs e)
        {
            // The Send button always works in single-channel mode, so the stop command and reset
            // prompt are included.
            _updateAll = false;
            if (CheckVoltValues() && CheckDisplayValues()) UpdateAnalogData();
        }

        public void UpdateAnalogData()
        {
            
            // The stored FieldIndex decides which branch runs, while the commands send
            // cbxField.SelectedIndex. The two agree because SelectedFieldSetup writes each
            // selection back to configs.
            int fieldRef = Int32.Parse(GlobalClass.configs[analogNo]["FieldIndex"]);
            if (!_updateAll)
            {
                // In single mode a stop command goes out first, followed by a 20 ms pause before
                // configuring.
                CommandSendingRoutines.globalRef.StopCommand();
                Thread.Sleep(20);
            }
            int x;
            if (GlobalClass.eepromSupportedFirmware.Contains(GlobalClass.FirmwareVersion)) x = 12;
            else if (GlobalClass.supportedFirmware.Contains(GlobalClass.FirmwareVersion)) x = 11;
            else x = 8;
            // Full sequence: calculate, set the side, sentence set, 100 ms, turn on, 50 ms, then
            // capacity for fluid fields, then multiplier, offset and control byte, each followed
            // by 50 ms. The pauses block the calling thread.
            if (fieldRef <= x)
            {
                CalcValues();

                // The side is set here, before any command that sends portStbd.
                if (analogNo <= 4) portStbd = "Port";
                else portStbd = "Stbd";
        
                CommandSendingRoutines.globalRef.SendSentenceSetCommand(analogNo, portStbd, cbxField.SelectedIndex);
                Thread.Sleep(100);
                CommandSendingRoutines.globalRef.TurnSentenceONCommand(analogNo, portStbd, cbxField.SelectedIndex, analogName);
                Thread.Sleep(50);
                // The capacity command is sent only for the fuel field on "A3" and for the water
                // (8) and oil (9) fields.
                if (((fieldRef == 0) & (analogName =="A3")) | (fieldRef == 8) | (fieldRef == 9)) SentCapacityCommand();  
                // The cast to Int16 drops the fractional part toward zero; for example 123.9
                // becomes 123.
                CommandSendingRoutines.globalRef.MultCommand(analogNo, portStbd, (Int16)multiplier);
                Thread.Sleep(50);
                CommandSendingRoutines.globalRef.OffsetCommand(analogNo, portStbd, offset);
                Thread.Sleep(50);
                CommandSendingRoutines.globalRef.ControlByteCommand(analogNo, portStbd, control);
                Thread.Sleep(50);
            }
            else
            {
                // For a field that is off or out of range, only the sentence set is sent, using
                // portStbd as last assigned.
                CommandSendingRoutines.globalRef.SendSentenceSetCommand(analogNo, portStbd, cbxField.SelectedIndex);
                Thread.Sleep(50);
            }

            if (GlobalClass.eepromSupportedFirmware.Contains(GlobalClass.FirmwareVersion))
            {
                // EEPROM record layout: units index, then a volt;display pair for each point,
                // ended by '>'. Example: "1;0.5;0;4.5;100;>". The pairs are read from the text
                // boxes, not from configs.
                StringBuilder sb = new StringBuilder();
                sb.Append(cbxUnits.SelectedIndex.ToString() + ";");
                for (int i = 0; i < 2; i++)
                {
                    string volt1 = _volts[i].Text;
                    string display1 = _values[i].Text;
                    sb.Append(volt1 + ";" + display1 + ";");
                }
                sb.Append(">");

                Console.WriteLine("EEPROM Saved for {0}:  {1}", analogName, sb.ToString());
                // A local "P" or "S" shadows the field portStbd. The channel digit is the second
                // character of the name, so "A3" gives "3".
                string portStbd;
                if (analogNo <= 4) portStbd = "P";
                else portStbd = "S";
				
				CommandSendingRoutines.globalRef.WriteToEEPROMCommand(sb.ToString(), analogName.Substring(1, 1), portStbd);
            }

            // Single mode asks before resetting. Yes sends the reset, sets BTerminal and saves
            // this channel's settings; No leaves the device unreset and nothing is saved here.
            if(!_updateAll)
            { 
                DialogResult dialogResult = MessageBox.Show("Your update is completed. You will need to reset device.\r\n Do you wish to continue?", "Confirm \"Reset\" device!",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    CommandSendingRoutines.globalRef.ResetCommand();
                    GlobalClass.BTerminal = true;
                    MD33CalibrateConfig.SaveAnalogSettings(analogNo);

                }
            }
        }


        /// <summary>
        /// Sets Enabled. The designer creates btnUpdate disabled, so this is the path that makes
        /// Send clickable; UpdateSendButtonStatus only changes Visible.
        /// </summary>
        public void UpdateButtonStatus(bool state)
        {
            if (btnUpdate.InvokeRequired)
            {
                btnUpdate.Invoke(new updateControlBtnDelegate(UpdateButtonStatus), new object[] { state });
            }
            else
            {
                btnUpdate.Enabled = state;
            }
        }

        private bool IsValueLessThanFullScale(string testVolts)
        {
            // Invariant-culture parse; text that is not a number throws FormatException.
            float testValue = Convert.ToSingle(testVolts, CultureInfo.InvariantCulture);

            // The XOR is true for analogNo 4 or 9, since both cannot hold at once, and those
            // channels allow up to 40 V; all others allow up to 20 V. Both limits are inclusive:
            // on channel 1, 20.0 passes and 20.1 fails.
            if ((analogNo == 4) ^ (analogNo == 9) )
            {
                if (testValue <= 40.0f) return true;
                else return false;
            }
            else
            {
                if (testValue <= 20.0f) return true;
                else return false;
            }
        }

        private bool IsValueNegative(string testVolts)
        {
            float testValue = Convert.ToSingle(testVolts, CultureInfo.InvariantCulture);

            if (testValue < 0.0f) return true;
            else return false;
        }

        private string GetCustDetailValues(int analog)
        {
            // Returns the stored setup text for the index, or a dashed placeholder when the index
            // has no entry.
            string setup;
            if (GlobalClass.CustDetailWindowLookup.ContainsKey(analog))
            {
                setup = GlobalClass.CustDetailWindowLookup[analog];
            }
            else
            {
                setup = "    ---      ";
            }
            return setup;
        }

        private void UpdateItemsInHouseDetailDict(int analog, string data, string item)
        {
            // Maps the short codes used by CalcValues to calcs keys; an unknown code changes
            // nothing.
            switch (item)
            {
                case "M":
                    GlobalClass.calcs[analog]["Slope"] = data;
                    break;
                case "B":
                    GlobalClass.calcs[analog]["Intercept"] = data;
                    break;
                case "Mult":
                    GlobalClass.calcs[analog]["Multiplier"] = data;
                    break;
                case "X":
                    GlobalClass.calcs[analog]["Offset(X)"] = data;
                    break;
                case "Y":
                    GlobalClass.calcs[analog]["Mult(Y)"] = data;
                    break;
                case "Z":
                    GlobalClass.calcs[analog]["Control(Z)"] = data;
                    break;
            }
        }

        public void ChangeSendButtonLocation(bool move)
        {
            // At 96 DPI, true moves Send to x 55 and false to x 35, both at y 164. At any other
            // DPI nothing moves.
            if (move)
            {
                if (GlobalClass.CurrentDPI == 96)
                {
                    btnUpdate.Location = new Point(55, 164);
                }
                else
                {

                }
            }
            else
            {
                if (GlobalClass.CurrentDPI == 96)
                {
                    btnUpdate.Location = new Point(35, 164);
                }
                else
                {

                }
            }
        }

        /// --------------------------------------------------------------------------
        /// @brief  This method gets the multiplication factor for conversion from slope
        /// 
        /// @fn GetFactorFromField 
        /// --------------------------------------------------------------------------
        private float GetFactorFromField(string fieldSelected)
        {
            // A field missing from the lookup gets factor 1.0, which leaves the slope and
            // intercept unscaled. Stored text is parsed with the invariant culture.
            if (GlobalClass.factConvLookup.ContainsKey(fieldSelected))
            {
                float factor;
                string fc = GlobalClass.factConvLookup[fieldSelected];
                factor = (float)Convert.ToDouble(fc, CultureInfo.InvariantCulture);
                return factor;
            }
            else
            {
                return 1.0f;
            }
        }

        public string GetFieldFromIndex(int index, string name)
        {
            // Index 0 depends on the channel name; indexes 1 to 12 are fixed. Any other index, or
            // index 0 with an unknown name, returns "---".
            string field = "---";
            switch (index)
            {
                case 0:
                    switch (name)
                    {
                        case "A1":
                            field = "Oil Press";
                            break;
                        case "A2":
                            field = "Engine Temp";
                            break;
                        case "A3":
                            field = "Fuel Level";
                            break;
                        case "A4":
                            field = "Tilt/Trim";
                            break;
                        case "A5":
                            field = "Batt Volts";
                            break;
                    }
                 break;
                case 1:
                    field = "Oil Temp";
                    break;
                case 2:
                    field = "Cool Press";
                    break;
                case 3:
                    field = "Fuel Press";
                    break;
                case 4:
                    field = "Turbo Boost";
                    break;
                case 5:
                    field = "Trans Oil Press";
                    break;
                case 6:
                    field = "Trans Oil Temp";
                    break;
                case 7:
                    field = "Batt Amps";
                    break;
                case 8:
                    field = "Water Level";
                    break;
                case 9:
                    field = "Oil Level";
                    break;
                case 10:
                    field = "Alt Volts";
                    break;
                case 11:
                    field = "Rudder";
                    break;
                case 12:
                    field = "Trim Tab";
                    break;
            }
            return field;
        }

        private string GetFieldsFromAnalog_old(string analog)
        {
            string setup;
            // Looks up the channel in the v1_2 field table and returns the dashed placeholder when
            // it is absent.
            if (GlobalClass.AnalogFieldsv1_2Lookup.ContainsKey(analog))
            {
                setup = GlobalClass.AnalogFieldsv1_2Lookup[analog];
            }
            else
            {
                setup = "    ---      ";
            }
            return setup;
        }

        private string GetFieldsFromAnalog(string analog)
        {
            string setup;
            // Same lookup against the v2_1 field table.
            if (GlobalClass.AnalogFieldsv2_1Lookup.ContainsKey(analog))
            {
                setup = GlobalClass.AnalogFieldsv2_1Lookup[analog];
            }
            else
            {
                setup = "    ---      ";
            }
            return setup;
        }
        private void UpdateItemsInConfigDict(string item, string update)
        {
            // The entry is logged before and after the write, so each change shows in the console
            // output.
            Console.WriteLine("Before updating \"{0}\" Dictionary entry is: {1}", item, GlobalClass.configs[analogNo][item]);
            GlobalClass.configs[analogNo][item] = update;
            Console.WriteLine("After updating \"{0}\" Dictionary entry is: {1}", item, GlobalClass.configs[analogNo][item]);
        }
        private void UpdateSendButtonStatus(bool state)
        {
            // Sets Visible, not Enabled, marshalling to the UI thread when needed.
            if (btnUpdate.InvokeRequired)
            {
                btnUpdate.Invoke(new updateButtonStatusDelegate(UpdateSendButtonStatus), new object[] { state });
            }
            else
            {
                btnUpdate.Visible = state;
            }
        }

        private void UpdateUnitControlState(bool state)
        {
            // Enables or disables the unit selector, marshalling to the UI thread when needed.
            if (cbxUnits.InvokeRequired)
            {
                cbxField.Invoke(new updateUnitComboBoxDelegate(UpdateUnitControlState), new object[] { state });
            }
            else
            {
                cbxUnits.Enabled = state;
            }
        }

        private void UpdateVolt1TextBoxState(bool state)
        {
            if (tbxVolt1.InvokeRequired)
            {
                tbxVolt1.Invoke(new updateTextBoxDelegate(UpdateVolt1TextBoxState), new object[] { state });
            }
            else
            {
                tbxVolt1.Enabled = state;
            }
        }

        private void UpdateVolt2TextBoxState(bool state)
        {
            if (tbxVolt1.InvokeRequired)
            {
                tbxVolt2.Invoke(new updateTextBoxDelegate(UpdateVolt2TextBoxState), new object[] { state });
            }
            else
            {
                tbxVolt2.Enabled = state;
            }
        }

        private void UpdateValue1TextBoxState(bool state)
        {
            if (tbxValue1.InvokeRequired)
            {
                tbxValue1.Invoke(new updateTextBoxDelegate(UpdateValue1TextBoxState), new object[] { state });
            }
            else
            {
                tbxValue1.Enabled = state;
            }
        }

        private void UpdateValue2TextBoxState(bool state)
        {
            if (tbxValue1.InvokeRequired)
            {
                tbxValue2.Invoke(new updateTextBoxDelegate(UpdateValue2TextBoxState), new object[] { state });
            }
            else
            {
                tbxValue2.Enabled = state;
            }
        }
        /// <summary>
        /// Sets the unit selection, marshalling to the UI thread when needed. Setting it raises
        /// cbxUnits_SelectedIndexChanged when the index changes, which stores UnitsIndex back into
        /// configs.
        /// </summary>
        private void UpdateUnitsIndex(int item)
        {
            if (cbxUnits.InvokeRequired)
            {
                cbxUnits.Invoke(new updateFieldIndexDelegate(UpdateUnitsIndex), new object[] { item });
            }
            else
            {
                cbxUnits.SelectedIndex = item;
            }
        }
        /// <summary>
        /// This helper and the next three set text box contents, marshalling to the UI thread when
        /// called from a worker.
        /// </summary>
        private void UpdateVolt1TextBoxValues(string text)
        {
            if (tbxVolt1.InvokeRequired)
            {
                var d = new updateTextBoxValueDelegate(UpdateVolt1TextBoxValues);
                tbxVolt1.Invoke(d, new object[] { text });
            }
            else
            {
                tbxVolt1.Text = text;
            }
        }

        private void UpdateVolt2TextBoxValues(string text)
        {
            if (tbxVolt2.InvokeRequired)
            {
                var d = new updateTextBoxValueDelegate(UpdateVolt2TextBoxValues);
                tbxVolt2.Invoke(d, new object[] { text });
            }
            else
            {
                tbxVolt2.Text = text;
            }
        }

        private void UpdateValue1TextBoxValues(string text)
        {
            if (tbxValue1.InvokeRequired)
            {
                var d = new updateTextBoxValueDelegate(UpdateValue1TextBoxValues);
                tbxValue1.Invoke(d, new object[] { text });
            }
            else
            {
                tbxValue1.Text = text;
            }
        }

        private void UpdateValue2TextBoxValues(string text)
        {
            if (tbxValue1.InvokeRequired)
            {
                var d = new updateTextBoxValueDelegate(UpdateValue2TextBoxValues);
                tbxValue2.Invoke(d, new object[] { text });
            }
            else
            {
                tbxValue2.Text = text;
            }
        }

        private string GetTankSizeForCapacity(int index)
        {
            string setup;
            // Capacity rows are 0 for fuel, 1 for water and 2 for oil, as SentCapacityCommand uses
            // them. Port channels read the P columns and starboard channels the S columns.
            if (analogNo <= 4) setup = GlobalClass.capacity[index]["PValue"];
            else setup = GlobalClass.capacity[index]["SValue"];
            return setup;
        }

        private string GetUnitsForCapacity(int index)
        {
            string setup;
            if (analogNo <= 4) setup = GlobalClass.capacity[index]["PUnits"];
            else setup = GlobalClass.capacity[index]["SUnits"];
            return setup;
        }

        private string ConvertToLiters(string text)
        {
            // Divides by 0.26417 and rounds to a whole number; Math.Round defaults to rounding
            // halves to even. Example: "50" gives 189.27, then 189, then "0189". Results of five
            // or more digits are not cut.
            double value = Double.Parse(text, CultureInfo.InvariantCulture);
            double factor = Double.Parse("0.26417", CultureInfo.InvariantCulture);
            double result = Math.Round(value / factor,0);
            string actionResult = result.ToString();
            return actionResult.PadLeft(4, '0');
        }

        private void openCAPSetup()
        {
            // A new form is built each time. Its caller and side are set, and SetupFormSet runs
            // before Show. Show does not wait, so cbxUnits_Leave goes on to store UnitsIndex right
            // away.
            fluid = new FuelCapSet();
            fluid.AnalogName = analogName;
            if ((cbxField.SelectedIndex == 0) & (analogName == "A3")) fluid.FL_Caller = "Fuel";
            else if (cbxField.SelectedIndex == 8) fluid.FL_Caller = "Water";
            else fluid.FL_Caller = "Oil";

            if (analogNo <= 4) fluid.Port_Stbd = "Port";
            else fluid.Port_Stbd = "Stbd";

            fluid.SetupFormSet();
            fluid.Show();
        }

        private void SentCapacityCommand()
        {
            string TankSize; 
            string TankUnits;

            // The capacity row follows the field: fuel on "A3" reads row 0, water (8) row 1, and
            // anything else row 2.
            if ((cbxField.SelectedIndex == 0) & (analogName == "A3"))
            {
                TankSize = GetTankSizeForCapacity(0);
                TankUnits = GetUnitsForCapacity(0);
            }
            else if (cbxField.SelectedIndex == 8)
            {
                TankSize = GetTankSizeForCapacity(1);
                TankUnits = GetUnitsForCapacity(1);
            }
            else  // OIL
            {
                TankSize = GetTankSizeForCapacity(2);
                TankUnits = GetUnitsForCapacity(2);
            }

            // Gallons are converted to liters. Any other unit text passes through unchanged.
            if (TankUnits == "Gallons")
            {
                TankSize = ConvertToLiters(TankSize);
                TankUnits = "Liters";
            }

            string[] scv = ProcessAnalogData.globalRef.SetupCapValue(TankSize, TankUnits);

            // Sizes shorter than four characters are padded with leading zeros; longer ones are
            // left as they are.
            if (TankSize.Length != 4) TankSize = TankSize.PadLeft(4, '0');
            // Sends F, W or O for the fluid. With units index 1 it sends the tank size and true;
            // otherwise it sends "0000" and false.
            if ((cbxField.SelectedIndex == 0) & (analogName == "A3"))
            {
                if (cbxUnits.SelectedIndex == 1)
                    CommandSendingRoutines.globalRef.SendCapacityCommand("F", portStbd, TankSize, true);
                else
                    CommandSendingRoutines.globalRef.SendCapacityCommand("F", portStbd, "0000", false);
            }
            if (cbxField.SelectedIndex == 8)
            {
                if (cbxUnits.SelectedIndex == 1)
                    CommandSendingRoutines.globalRef.SendCapacityCommand("W", portStbd, TankSize, true);
                else
                    CommandSendingRoutines.globalRef.SendCapacityCommand("W", portStbd, "0000", false);
            }
            if (cbxField.SelectedIndex == 9)
            {
                if (cbxUnits.SelectedIndex == 1)
                    CommandSendingRoutines.globalRef.SendCapacityCommand("O", portStbd, TankSize, true);
                else
                    CommandSendingRoutines.globalRef.SendCapacityCommand("O", portStbd, "0000", false);
            }
        }

        /// <summary>
        /// Setting this keeps the menu checkmark in step with the flag; nothing is sent to the
        /// device.
        /// </summary>
        public bool SmoothingOn
        {
            get { return smoothingOn;}
            set 
            {
                smoothingOn = value;

                if (smoothingOn) toolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Checked;
                else toolStripMenuItem1.CheckState = System.Windows.Forms.CheckState.Unchecked;
            }
        }

        /// <summary>
        /// A batch caller sets this to true before calling UpdateAnalogData, so the stop command
        /// and reset prompt are skipped.
        /// </summary>
        public bool UpdateAll
        {
            get { return _updateAll; }
            set { _updateAll = value; }
        }

        private void AnalogDataEntry_Resize(object sender, EventArgs e)
        {
        }

        /// --------------------------------------------------------------------------
        /// @brief  Clean up any resources being used.
        /// 
        /// @fn Dispose 
        /// --------------------------------------------------------------------------
        protected override void Dispose(bool disposing)
        {
            // Frees the designer's component container, then lets the base class release the
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Designer setup. The unit box and Send button start disabled, lblSmooth starts hidden,
        /// tbxValue1 is limited to 10 characters, and every event handler above is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cbxUnits = new System.Windows.Forms.ComboBox();
            this.cbxField = new System.Windows.Forms.ComboBox();
            this.tbxValue2 = new System.Windows.Forms.TextBox();
            this.tbxVolt2 = new System.Windows.Forms.TextBox();
            this.tbxValue1 = new System.Windows.Forms.TextBox();
            this.tbxVolt1 = new System.Windows.Forms.TextBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.btnCalc = new System.Windows.Forms.Button();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.lblAnalog = new System.Windows.Forms.Label();
            this.lblSmooth = new System.Windows.Forms.Label();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbxUnits
            // 
            this.cbxUnits.Enabled = false;
            this.cbxUnits.FormattingEnabled = true;
            this.cbxUnits.Location = new System.Drawing.Point(6, 57);
            this.cbxUnits.MaximumSize = new System.Drawing.Size(116, 0);
            this.cbxUnits.Name = "cbxUnits";
            this.cbxUnits.Size = new System.Drawing.Size(96, 21);
            this.cbxUnits.TabIndex = 146;
            this.cbxUnits.SelectedIndexChanged += new System.EventHandler(this.cbxUnits_SelectedIndexChanged);
            this.cbxUnits.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbxUnits_KeyPress);
            this.cbxUnits.Leave += new System.EventHandler(this.cbxUnits_Leave);
            // 
            // cbxField
            // 
            this.cbxField.FormattingEnabled = true;
            this.cbxField.Location = new System.Drawing.Point(6, 34);
            this.cbxField.MaximumSize = new System.Drawing.Size(116, 0);
            this.cbxField.Name = "cbxField";
            this.cbxField.Size = new System.Drawing.Size(96, 21);
            this.cbxField.TabIndex = 145;
            this.cbxField.SelectedIndexChanged += new System.EventHandler(this.cbxField_SelectedIndexChanged);
            this.cbxField.TextChanged += new System.EventHandler(this.cbxField_TextChanged);
            this.cbxField.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbxField_KeyPress);
            // 
            // tbxValue2
            // 
            this.tbxValue2.Location = new System.Drawing.Point(25, 141);
            this.tbxValue2.MaximumSize = new System.Drawing.Size(87, 20);
            this.tbxValue2.Name = "tbxValue2";
            this.tbxValue2.Size = new System.Drawing.Size(58, 20);
            this.tbxValue2.TabIndex = 152;
            this.tbxValue2.TextChanged += new System.EventHandler(this.tbxValue2_TextChanged);
            this.tbxValue2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxValue2_KeyPress);
            this.tbxValue2.Leave += new System.EventHandler(this.tbxValue2_Leave);
            // 
            // tbxVolt2
            // 
            this.tbxVolt2.AcceptsReturn = true;
            this.tbxVolt2.AcceptsTab = true;
            this.tbxVolt2.Location = new System.Drawing.Point(25, 122);
            this.tbxVolt2.MaximumSize = new System.Drawing.Size(87, 20);
            this.tbxVolt2.Name = "tbxVolt2";
            this.tbxVolt2.Size = new System.Drawing.Size(58, 20);
            this.tbxVolt2.TabIndex = 151;
            this.tbxVolt2.TextChanged += new System.EventHandler(this.tbxVolt2_TextChanged);
            this.tbxVolt2.DoubleClick += new System.EventHandler(this.tbxVolt2_DoubleClick);
            this.tbxVolt2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxVolt2_KeyPress);
            this.tbxVolt2.Leave += new System.EventHandler(this.tbxVolt2_Leave);
            // 
            // tbxValue1
            // 
            this.tbxValue1.AcceptsReturn = true;
            this.tbxValue1.AcceptsTab = true;
            this.tbxValue1.Location = new System.Drawing.Point(25, 99);
            this.tbxValue1.MaximumSize = new System.Drawing.Size(87, 20);
            this.tbxValue1.MaxLength = 10;
            this.tbxValue1.Name = "tbxValue1";
            this.tbxValue1.Size = new System.Drawing.Size(58, 20);
            this.tbxValue1.TabIndex = 150;
            this.tbxValue1.TextChanged += new System.EventHandler(this.tbxValue1_TextChanged);
            this.tbxValue1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxValue1_KeyPress);
            this.tbxValue1.Leave += new System.EventHandler(this.tbxValue1_Leave);
            // 
            // tbxVolt1
            // 
            this.tbxVolt1.AcceptsReturn = true;
            this.tbxVolt1.AcceptsTab = true;
            this.tbxVolt1.Location = new System.Drawing.Point(25, 80);
            this.tbxVolt1.MaximumSize = new System.Drawing.Size(87, 20);
            this.tbxVolt1.Name = "tbxVolt1";
            this.tbxVolt1.Size = new System.Drawing.Size(58, 20);
            this.tbxVolt1.TabIndex = 149;
            this.tbxVolt1.TextChanged += new System.EventHandler(this.tbxVolt1_TextChanged);
            this.tbxVolt1.DoubleClick += new System.EventHandler(this.tbxVolt1_DoubleClick);
            this.tbxVolt1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxVolt1_KeyPress);
            this.tbxVolt1.Leave += new System.EventHandler(this.tbxVolt1_Leave);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(134, 26);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(133, 22);
            this.toolStripMenuItem1.Text = "Smoothing";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // btnCalc
            // 
            this.btnCalc.BackColor = System.Drawing.Color.LightSlateGray;
            this.btnCalc.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnCalc.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCalc.Location = new System.Drawing.Point(14, 164);
            this.btnCalc.Name = "btnCalc";
            this.btnCalc.Size = new System.Drawing.Size(35, 21);
            this.btnCalc.TabIndex = 181;
            this.btnCalc.Text = "Calc";
            this.btnCalc.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnCalc.UseVisualStyleBackColor = false;
            this.btnCalc.Click += new System.EventHandler(this.btnCalc_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackColor = System.Drawing.Color.LightSlateGray;
            this.btnUpdate.Enabled = false;
            this.btnUpdate.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.btnUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUpdate.Location = new System.Drawing.Point(35, 164);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(35, 21);
            this.btnUpdate.TabIndex = 183;
            this.btnUpdate.Text = "Send";
            this.btnUpdate.UseVisualStyleBackColor = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // lblAnalog
            // 
            this.lblAnalog.BackColor = System.Drawing.Color.LightSlateGray;
            this.lblAnalog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblAnalog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAnalog.Location = new System.Drawing.Point(30, 6);
            this.lblAnalog.Name = "lblAnalog";
            this.lblAnalog.Size = new System.Drawing.Size(42, 20);
            this.lblAnalog.TabIndex = 184;
            this.lblAnalog.Text = "A1";
            this.lblAnalog.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblAnalog.DoubleClick += new System.EventHandler(this.lblAnalog_DoubleClick);
            // 
            // lblSmooth
            // 
            this.lblSmooth.Location = new System.Drawing.Point(87, 11);
            this.lblSmooth.Name = "lblSmooth";
            this.lblSmooth.Size = new System.Drawing.Size(15, 15);
            this.lblSmooth.TabIndex = 185;
            this.lblSmooth.Visible = false;
            this.lblSmooth.Click += new System.EventHandler(this.lblSmooth_Click);
            this.lblSmooth.DoubleClick += new System.EventHandler(this.lblSmooth_DoubleClick);
            // 
            // AnalogDataEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblSmooth);
            this.Controls.Add(this.lblAnalog);
            this.Controls.Add(this.btnUpdate);
            this.Controls.Add(this.btnCalc);
            this.Controls.Add(this.tbxValue2);
            this.Controls.Add(this.tbxVolt2);
            this.Controls.Add(this.tbxValue1);
            this.Controls.Add(this.tbxVolt1);
            this.Controls.Add(this.cbxUnits);
            this.Controls.Add(this.cbxField);
            this.Name = "AnalogDataEntry";
            this.Size = new System.Drawing.Size(109, 194);
            this.Resize += new System.EventHandler(this.AnalogDataEntry_Resize);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
