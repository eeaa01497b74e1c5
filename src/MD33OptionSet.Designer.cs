using System;

namespace MD33CalUtility {
    partial class MD33OptionSet : System.Windows.Forms.Form {
        String[] _optionsHolding = new string[3];

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.btnOK = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rbnOUT38400 = new System.Windows.Forms.RadioButton();
            this.rbnOUT4800 = new System.Windows.Forms.RadioButton();
            this.rbnOUT9600 = new System.Windows.Forms.RadioButton();
            this.rbnOUT19200 = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.tbxEHRValue_port = new System.Windows.Forms.TextBox();
            this.cbxOutputDataRateSet = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.tbxEHRValue_stbd = new System.Windows.Forms.TextBox();
            this.cbxEHR_port = new System.Windows.Forms.CheckBox();
            this.cbxEHR_stbd = new System.Windows.Forms.CheckBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbnVoltsOff = new System.Windows.Forms.RadioButton();
            this.rbnVoltsOn = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.pnlVoltON = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pnlErrON = new System.Windows.Forms.Panel();
            this.rbnErrOff = new System.Windows.Forms.RadioButton();
            this.rbnErrOn = new System.Windows.Forms.RadioButton();
            this.cbxErrON = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.panel3.SuspendLayout();
            this.pnlVoltON.SuspendLayout();
            this.pnlErrON.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(60, 260);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(55, 23);
            this.btnOK.TabIndex = 10;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rbnOUT38400);
            this.panel3.Controls.Add(this.rbnOUT4800);
            this.panel3.Controls.Add(this.rbnOUT9600);
            this.panel3.Controls.Add(this.rbnOUT19200);
            this.panel3.Enabled = false;
            this.panel3.Location = new System.Drawing.Point(164, 71);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(133, 43);
            this.panel3.TabIndex = 14;
            // 
            // rbnOUT38400
            // 
            this.rbnOUT38400.AutoSize = true;
            this.rbnOUT38400.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnOUT38400.Location = new System.Drawing.Point(73, 22);
            this.rbnOUT38400.Name = "rbnOUT38400";
            this.rbnOUT38400.Size = new System.Drawing.Size(48, 13);
            this.rbnOUT38400.TabIndex = 8;
            this.rbnOUT38400.TabStop = true;
            this.rbnOUT38400.Text = "38400";
            this.rbnOUT38400.UseVisualStyleBackColor = true;
            this.rbnOUT38400.CheckedChanged += new System.EventHandler(this.rbnOUT38400_CheckedChanged);
            // 
            // rbnOUT4800
            // 
            this.rbnOUT4800.AutoSize = true;
            this.rbnOUT4800.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnOUT4800.Location = new System.Drawing.Point(11, 3);
            this.rbnOUT4800.Name = "rbnOUT4800";
            this.rbnOUT4800.Size = new System.Drawing.Size(43, 13);
            this.rbnOUT4800.TabIndex = 5;
            this.rbnOUT4800.TabStop = true;
            this.rbnOUT4800.Text = "4800";
            this.rbnOUT4800.UseVisualStyleBackColor = true;
            this.rbnOUT4800.CheckedChanged += new System.EventHandler(this.rbnOUT4800_CheckedChanged);
            // 
            // rbnOUT9600
            // 
            this.rbnOUT9600.AutoSize = true;
            this.rbnOUT9600.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnOUT9600.Location = new System.Drawing.Point(11, 22);
            this.rbnOUT9600.Name = "rbnOUT9600";
            this.rbnOUT9600.Size = new System.Drawing.Size(43, 13);
            this.rbnOUT9600.TabIndex = 6;
            this.rbnOUT9600.TabStop = true;
            this.rbnOUT9600.Text = "9600";
            this.rbnOUT9600.UseVisualStyleBackColor = true;
            this.rbnOUT9600.CheckedChanged += new System.EventHandler(this.rbmOUT9600_CheckedChanged);
            // 
            // rbnOUT19200
            // 
            this.rbnOUT19200.AutoSize = true;
            this.rbnOUT19200.Font = new System.Drawing.Font("Microsoft Sans Serif", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rbnOUT19200.Location = new System.Drawing.Point(73, 3);
            this.rbnOUT19200.Name = "rbnOUT19200";
            this.rbnOUT19200.Size = new System.Drawing.Size(48, 13);
            this.rbnOUT19200.TabIndex = 7;
            this.rbnOUT19200.TabStop = true;
            this.rbnOUT19200.Text = "19200";
            this.rbnOUT19200.UseVisualStyleBackColor = true;
            this.rbnOUT19200.CheckedChanged += new System.EventHandler(this.rbnOUT19200_CheckedChanged);
            // 
            // label1
            // 
            this.label1.Enabled = false;
            this.label1.Location = new System.Drawing.Point(57, 77);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 29);
            this.label1.TabIndex = 13;
            this.label1.Text = "USB/NMEA Output Data Rate Option:";
            // 
            // panel4
            // 
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Location = new System.Drawing.Point(21, 120);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(285, 5);
            this.panel4.TabIndex = 15;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(59, 140);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(105, 13);
            this.label4.TabIndex = 22;
            this.label4.Text = "Engine Hours Reset:";
            // 
            // tbxEHRValue_port
            // 
            this.tbxEHRValue_port.Enabled = false;
            this.tbxEHRValue_port.Location = new System.Drawing.Point(264, 133);
            this.tbxEHRValue_port.MaxLength = 4;
            this.tbxEHRValue_port.Name = "tbxEHRValue_port";
            this.tbxEHRValue_port.Size = new System.Drawing.Size(38, 20);
            this.tbxEHRValue_port.TabIndex = 24;
            this.tbxEHRValue_port.Text = "0000";
            this.tbxEHRValue_port.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxEHRValue_port.TextChanged += new System.EventHandler(this.tbxEHRValue_TextChanged);
            this.tbxEHRValue_port.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxEHRValue_KeyPress);
            this.tbxEHRValue_port.Leave += new System.EventHandler(this.tbxEHRValue_Leave);
            // 
            // cbxOutputDataRateSet
            // 
            this.cbxOutputDataRateSet.AutoSize = true;
            this.cbxOutputDataRateSet.Location = new System.Drawing.Point(31, 77);
            this.cbxOutputDataRateSet.Name = "cbxOutputDataRateSet";
            this.cbxOutputDataRateSet.Size = new System.Drawing.Size(15, 14);
            this.cbxOutputDataRateSet.TabIndex = 39;
            this.cbxOutputDataRateSet.UseVisualStyleBackColor = true;
            this.cbxOutputDataRateSet.CheckedChanged += new System.EventHandler(this.cbxOutputDataRateSet_CheckedChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label10.Enabled = false;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(214, 158);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(39, 15);
            this.label10.TabIndex = 42;
            this.label10.Text = "Stbd:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label11.Enabled = false;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(214, 137);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(36, 15);
            this.label11.TabIndex = 41;
            this.label11.Text = "Port:";
            // 
            // tbxEHRValue_stbd
            // 
            this.tbxEHRValue_stbd.Enabled = false;
            this.tbxEHRValue_stbd.Location = new System.Drawing.Point(264, 155);
            this.tbxEHRValue_stbd.MaxLength = 4;
            this.tbxEHRValue_stbd.Name = "tbxEHRValue_stbd";
            this.tbxEHRValue_stbd.Size = new System.Drawing.Size(38, 20);
            this.tbxEHRValue_stbd.TabIndex = 43;
            this.tbxEHRValue_stbd.Text = "0000";
            this.tbxEHRValue_stbd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.tbxEHRValue_stbd.TextChanged += new System.EventHandler(this.tbxEHRValue_stbd_TextChanged);
            this.tbxEHRValue_stbd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbxEHRValue_stbd_KeyPress);
            this.tbxEHRValue_stbd.Leave += new System.EventHandler(this.tbxEHRValue_stbd_Leave);
            // 
            // cbxEHR_port
            // 
            this.cbxEHR_port.AutoSize = true;
            this.cbxEHR_port.Location = new System.Drawing.Point(193, 137);
            this.cbxEHR_port.Name = "cbxEHR_port";
            this.cbxEHR_port.Size = new System.Drawing.Size(15, 14);
            this.cbxEHR_port.TabIndex = 44;
            this.cbxEHR_port.UseVisualStyleBackColor = true;
            this.cbxEHR_port.CheckedChanged += new System.EventHandler(this.cbxEHR_port_CheckedChanged);
            // 
            // cbxEHR_stbd
            // 
            this.cbxEHR_stbd.AutoSize = true;
            this.cbxEHR_stbd.Location = new System.Drawing.Point(193, 158);
            this.cbxEHR_stbd.Name = "cbxEHR_stbd";
            this.cbxEHR_stbd.Size = new System.Drawing.Size(15, 14);
            this.cbxEHR_stbd.TabIndex = 45;
            this.cbxEHR_stbd.UseVisualStyleBackColor = true;
            this.cbxEHR_stbd.CheckedChanged += new System.EventHandler(this.cbxEHR_stbd_CheckedChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(191, 260);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(55, 23);
            this.btnCancel.TabIndex = 49;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Location = new System.Drawing.Point(18, 52);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(285, 5);
            this.panel1.TabIndex = 50;
            // 
            // rbnVoltsOff
            // 
            this.rbnVoltsOff.AutoSize = true;
            this.rbnVoltsOff.Location = new System.Drawing.Point(55, 8);
            this.rbnVoltsOff.Name = "rbnVoltsOff";
            this.rbnVoltsOff.Size = new System.Drawing.Size(39, 17);
            this.rbnVoltsOff.TabIndex = 1;
            this.rbnVoltsOff.Text = "Off";
            this.rbnVoltsOff.UseVisualStyleBackColor = true;
            this.rbnVoltsOff.CheckedChanged += new System.EventHandler(this.rbnVoltsOff_CheckedChanged);
            // 
            // rbnVoltsOn
            // 
            this.rbnVoltsOn.AutoSize = true;
            this.rbnVoltsOn.Checked = true;
            this.rbnVoltsOn.Location = new System.Drawing.Point(10, 8);
            this.rbnVoltsOn.Name = "rbnVoltsOn";
            this.rbnVoltsOn.Size = new System.Drawing.Size(39, 17);
            this.rbnVoltsOn.TabIndex = 0;
            this.rbnVoltsOn.TabStop = true;
            this.rbnVoltsOn.Text = "On";
            this.rbnVoltsOn.UseVisualStyleBackColor = true;
            this.rbnVoltsOn.CheckedChanged += new System.EventHandler(this.rbnVoltsOn_CheckedChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(7, 14);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(208, 22);
            this.label2.TabIndex = 74;
            this.label2.Text = "Volts from $PNOLP/$PNOLS Sentences:";
            // 
            // pnlVoltON
            // 
            this.pnlVoltON.Controls.Add(this.rbnVoltsOff);
            this.pnlVoltON.Controls.Add(this.rbnVoltsOn);
            this.pnlVoltON.Location = new System.Drawing.Point(211, 6);
            this.pnlVoltON.Name = "pnlVoltON";
            this.pnlVoltON.Size = new System.Drawing.Size(104, 33);
            this.pnlVoltON.TabIndex = 76;
            // 
            // panel5
            // 
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Location = new System.Drawing.Point(19, 186);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(285, 5);
            this.panel5.TabIndex = 78;
            // 
            // pnlErrON
            // 
            this.pnlErrON.Controls.Add(this.rbnErrOff);
            this.pnlErrON.Controls.Add(this.rbnErrOn);
            this.pnlErrON.Location = new System.Drawing.Point(199, 197);
            this.pnlErrON.Name = "pnlErrON";
            this.pnlErrON.Size = new System.Drawing.Size(104, 33);
            this.pnlErrON.TabIndex = 81;
            // 
            // rbnErrOff
            // 
            this.rbnErrOff.AutoSize = true;
            this.rbnErrOff.Location = new System.Drawing.Point(55, 8);
            this.rbnErrOff.Name = "rbnErrOff";
            this.rbnErrOff.Size = new System.Drawing.Size(39, 17);
            this.rbnErrOff.TabIndex = 1;
            this.rbnErrOff.Text = "Off";
            this.rbnErrOff.UseVisualStyleBackColor = true;
            this.rbnErrOff.CheckedChanged += new System.EventHandler(this.rbnErrOff_CheckedChanged);
            // 
            // rbnErrOn
            // 
            this.rbnErrOn.AutoSize = true;
            this.rbnErrOn.Checked = true;
            this.rbnErrOn.Location = new System.Drawing.Point(10, 8);
            this.rbnErrOn.Name = "rbnErrOn";
            this.rbnErrOn.Size = new System.Drawing.Size(39, 17);
            this.rbnErrOn.TabIndex = 0;
            this.rbnErrOn.TabStop = true;
            this.rbnErrOn.Text = "On";
            this.rbnErrOn.UseVisualStyleBackColor = true;
            this.rbnErrOn.CheckedChanged += new System.EventHandler(this.rbnErrOn_CheckedChanged);
            // 
            // cbxErrON
            // 
            this.cbxErrON.AutoSize = true;
            this.cbxErrON.Location = new System.Drawing.Point(34, 205);
            this.cbxErrON.Name = "cbxErrON";
            this.cbxErrON.Size = new System.Drawing.Size(15, 14);
            this.cbxErrON.TabIndex = 80;
            this.cbxErrON.UseVisualStyleBackColor = true;
            this.cbxErrON.CheckedChanged += new System.EventHandler(this.cbxErrON_CheckedChanged);
            // 
            // label3
            // 
            this.label3.Enabled = false;
            this.label3.Location = new System.Drawing.Point(56, 205);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(137, 17);
            this.label3.TabIndex = 79;
            this.label3.Text = "Error Reporting:";
            // 
            // MD33OptionSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(325, 294);
            this.ControlBox = false;
            this.Controls.Add(this.pnlErrON);
            this.Controls.Add(this.cbxErrON);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.pnlVoltON);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.cbxEHR_stbd);
            this.Controls.Add(this.cbxEHR_port);
            this.Controls.Add(this.tbxEHRValue_stbd);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.cbxOutputDataRateSet);
            this.Controls.Add(this.tbxEHRValue_port);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximumSize = new System.Drawing.Size(600, 600);
            this.Name = "MD33OptionSet";
            this.Text = "MD33 Options Settings";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MD33OptionSet_FormClosing);
            this.Load += new System.EventHandler(this.MD33OptionSet_Load);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.pnlVoltON.ResumeLayout(false);
            this.pnlVoltON.PerformLayout();
            this.pnlErrON.ResumeLayout(false);
            this.pnlErrON.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton rbnOUT38400;
        private System.Windows.Forms.RadioButton rbnOUT4800;
        private System.Windows.Forms.RadioButton rbnOUT9600;
        private System.Windows.Forms.RadioButton rbnOUT19200;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbxEHRValue_port;
        private System.Windows.Forms.CheckBox cbxOutputDataRateSet;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tbxEHRValue_stbd;
        private System.Windows.Forms.CheckBox cbxEHR_port;
        private System.Windows.Forms.CheckBox cbxEHR_stbd;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rbnVoltsOff;
        private System.Windows.Forms.RadioButton rbnVoltsOn;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel pnlVoltON;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel pnlErrON;
        private System.Windows.Forms.RadioButton rbnErrOff;
        private System.Windows.Forms.RadioButton rbnErrOn;
        private System.Windows.Forms.CheckBox cbxErrON;
        private System.Windows.Forms.Label label3;
    }
}
