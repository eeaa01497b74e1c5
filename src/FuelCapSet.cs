/*
 * Edits one tank's capacity in GlobalClass.capacity. The caller sets FL_Caller, Port_Stbd and
 * AnalogName, then calls SetupFormSet to load the stored value and units before showing the form.
 * OK writes the typed digits and the chosen units back to the same row and side, and Cancel closes
 * without writing.
 */
using System;
using System.Windows.Forms;

namespace MD33CalUtility
{
    /// <summary>
    /// Tank capacity for one fluid and side. OK stores it in GlobalClass.capacity, which the
    /// panel's Send carries to the device.
    /// </summary>
    public class FuelCapSet : Form
    {
        public AnalogDataEntry FuelCAP;
        public string AnalogName;
        /// <summary>"Fuel", "Water" or "Oil".</summary>
        public string FL_Caller;
        /// <summary>"Port" or "Stbd".</summary>
        public string Port_Stbd;

        public TextBox tbxCapacity;
        public RadioButton rbnGallons;
        public RadioButton rbnLiters;
        public Button btnOK;
        private Button btnCancel;

        public FuelCapSet()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the stored capacity of this fluid and side.
        /// </summary>
        public void SetupFormSet()
        {
            // Any Port_Stbd other than "Port" picks the S keys, so a null side reads and writes
            // starboard.
            string side = Port_Stbd == "Port" ? "P" : "S";
            this.Text = String.Format("{0} Tank Capacity ({1} {2})", FL_Caller, Port_Stbd, AnalogName);
            tbxCapacity.Text = GlobalClass.capacity[CapacityRow()][side + "Value"];
            if (GlobalClass.capacity[CapacityRow()][side + "Units"] == "Liters") rbnLiters.Checked = true;
            else rbnGallons.Checked = true;
        }

        /// <summary>
        /// Row 2 (oil) is the fallback for any caller other than Fuel or Water, null included.
        /// </summary>
        private int CapacityRow()
        {
            if (FL_Caller == "Fuel") return 0;
            else if (FL_Caller == "Water") return 1;
            else return 2;
        }

        private void tbxCapacity_KeyPress(object sender, KeyPressEventArgs e)
        {
            // With MaxLength 4 this leaves up to four typed digits, and control keys such as
            // Backspace still pass.
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)) e.Handled = true;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string side = Port_Stbd == "Port" ? "P" : "S";
            // Pads to the four-digit form the table starts with: "12" is stored as "0012", and an
            // empty box as "0000".
            GlobalClass.capacity[CapacityRow()][side + "Value"] = tbxCapacity.Text.PadLeft(4, '0');
            GlobalClass.capacity[CapacityRow()][side + "Units"] = rbnLiters.Checked ? "Liters" : "Gallons";
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            this.tbxCapacity = new System.Windows.Forms.TextBox();
            this.rbnGallons = new System.Windows.Forms.RadioButton();
            this.rbnLiters = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tbxCapacity
            // 
            this.tbxCapacity.Location = new System.Drawing.Point(15, 16);
            this.tbxCapacity.MaxLength = 4;
            this.tbxCapacity.Name = "tbxCapacity";
            this.tbxCapacity.Size = new System.Drawing.Size(60, 20);
            this.tbxCapacity.TabIndex = 0;
            this.tbxCapacity.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxCapacity_KeyPress);
            // 
            // rbnGallons
            // 
            this.rbnGallons.Location = new System.Drawing.Point(90, 16);
            this.rbnGallons.Name = "rbnGallons";
            this.rbnGallons.Size = new System.Drawing.Size(70, 20);
            this.rbnGallons.TabIndex = 1;
            this.rbnGallons.Text = "Gallons";
            // 
            // rbnLiters
            // 
            this.rbnLiters.Location = new System.Drawing.Point(165, 16);
            this.rbnLiters.Name = "rbnLiters";
            this.rbnLiters.Size = new System.Drawing.Size(70, 20);
            this.rbnLiters.TabIndex = 2;
            this.rbnLiters.Text = "Liters";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(86, 50);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(70, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(165, 50);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FuelCapSet
            // 
            this.AcceptButton = this.btnOK;
            this.ClientSize = new System.Drawing.Size(250, 85);
            this.Controls.Add(this.tbxCapacity);
            this.Controls.Add(this.rbnGallons);
            this.Controls.Add(this.rbnLiters);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FuelCapSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Tank Capacity";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
