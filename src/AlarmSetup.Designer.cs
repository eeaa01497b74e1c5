namespace MD33CalUtility
{
    partial class AlarmSetup
    {
        private System.ComponentModel.IContainer components = null;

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
            this.label37 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.rbnLow_M1_port = new System.Windows.Forms.RadioButton();
            this.rbnHigh_M1_port = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rbnLow_M2_port = new System.Windows.Forms.RadioButton();
            this.rbnHigh_M2_port = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.rbnLow_M3_port = new System.Windows.Forms.RadioButton();
            this.rbnHigh_M3_port = new System.Windows.Forms.RadioButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.rbnLow_M4_port = new System.Windows.Forms.RadioButton();
            this.rbnHigh_M4_port = new System.Windows.Forms.RadioButton();
            this.panel5 = new System.Windows.Forms.Panel();
            this.rbnLow_M5_port = new System.Windows.Forms.RadioButton();
            this.rbnHigh_M5_port = new System.Windows.Forms.RadioButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.rbnLow_M5_stbd = new System.Windows.Forms.RadioButton();
            this.rbnHigh_M5_stbd = new System.Windows.Forms.RadioButton();
            this.panel7 = new System.Windows.Forms.Panel();
            this.rbnLow_M4_stbd = new System.Windows.Forms.RadioButton();
            this.rbnHigh_M4_stbd = new System.Windows.Forms.RadioButton();
            this.panel8 = new System.Windows.Forms.Panel();
            this.rbnLow_M3_stbd = new System.Windows.Forms.RadioButton();
            this.rbnHigh_M3_stbd = new System.Windows.Forms.RadioButton();
            this.panel9 = new System.Windows.Forms.Panel();
            this.rbnLow_M2_stbd = new System.Windows.Forms.RadioButton();
            this.rbnHigh_M2_stbd = new System.Windows.Forms.RadioButton();
            this.panel10 = new System.Windows.Forms.Panel();
            this.rbnLow_M1_stbd = new System.Windows.Forms.RadioButton();
            this.rbnHigh_M1_stbd = new System.Windows.Forms.RadioButton();
            this.cbxAlarmSelect_M1_port = new System.Windows.Forms.ComboBox();
            this.cbxAlarmSelect_M2_port = new System.Windows.Forms.ComboBox();
            this.cbxAlarmSelect_M3_port = new System.Windows.Forms.ComboBox();
            this.cbxAlarmSelect_M4_port = new System.Windows.Forms.ComboBox();
            this.cbxAlarmSelect_M5_port = new System.Windows.Forms.ComboBox();
            this.cbxAlarmSelect_M5_stbd = new System.Windows.Forms.ComboBox();
            this.cbxAlarmSelect_M4_stbd = new System.Windows.Forms.ComboBox();
            this.cbxAlarmSelect_M3_stbd = new System.Windows.Forms.ComboBox();
            this.cbxAlarmSelect_M2_stbd = new System.Windows.Forms.ComboBox();
            this.cbxAlarmSelect_M1_stbd = new System.Windows.Forms.ComboBox();
            this.cbxM1_port = new System.Windows.Forms.CheckBox();
            this.cbxM2_port = new System.Windows.Forms.CheckBox();
            this.cbxM3_port = new System.Windows.Forms.CheckBox();
            this.cbxM4_port = new System.Windows.Forms.CheckBox();
            this.cbxM5_port = new System.Windows.Forms.CheckBox();
            this.cbxM5_stbd = new System.Windows.Forms.CheckBox();
            this.cbxM4_stbd = new System.Windows.Forms.CheckBox();
            this.cbxM3_stbd = new System.Windows.Forms.CheckBox();
            this.cbxM2_stbd = new System.Windows.Forms.CheckBox();
            this.cbxM1_stbd = new System.Windows.Forms.CheckBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            this.SuspendLayout();
            // 
            // label37
            // 
            this.label37.BackColor = System.Drawing.Color.LightBlue;
            this.label37.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label37.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(415, 3);
            this.label37.MaximumSize = new System.Drawing.Size(82, 100);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(70, 21);
            this.label37.TabIndex = 206;
            this.label37.Text = "STBD";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label31
            // 
            this.label31.BackColor = System.Drawing.Color.LightBlue;
            this.label31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(10, 161);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(33, 20);
            this.label31.TabIndex = 195;
            this.label31.Text = "M5";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label30
            // 
            this.label30.BackColor = System.Drawing.Color.LightBlue;
            this.label30.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(10, 134);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(33, 20);
            this.label30.TabIndex = 193;
            this.label30.Text = "M4";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.LightBlue;
            this.label29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label29.Location = new System.Drawing.Point(10, 109);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(33, 20);
            this.label29.TabIndex = 191;
            this.label29.Text = "M3";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.Color.LightBlue;
            this.label28.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(10, 85);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(33, 20);
            this.label28.TabIndex = 189;
            this.label28.Text = "M2";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.LightBlue;
            this.label27.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label27.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(103, 7);
            this.label27.MaximumSize = new System.Drawing.Size(82, 100);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(82, 21);
            this.label27.TabIndex = 187;
            this.label27.Text = "PORT";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label26
            // 
            this.label26.BackColor = System.Drawing.Color.LightBlue;
            this.label26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(10, 60);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(33, 20);
            this.label26.TabIndex = 186;
            this.label26.Text = "M1";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.rbnLow_M1_port);
            this.panel1.Controls.Add(this.rbnHigh_M1_port);
            this.panel1.Location = new System.Drawing.Point(247, 57);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(102, 23);
            this.panel1.TabIndex = 207;
            // 
            // rbnLow_M1_port
            // 
            this.rbnLow_M1_port.AutoSize = true;
            this.rbnLow_M1_port.Enabled = false;
            this.rbnLow_M1_port.Location = new System.Drawing.Point(55, 2);
            this.rbnLow_M1_port.Name = "rbnLow_M1_port";
            this.rbnLow_M1_port.Size = new System.Drawing.Size(48, 17);
            this.rbnLow_M1_port.TabIndex = 1;
            this.rbnLow_M1_port.TabStop = true;
            this.rbnLow_M1_port.Text = "NEG";
            this.rbnLow_M1_port.UseVisualStyleBackColor = true;
            // 
            // rbnHigh_M1_port
            // 
            this.rbnHigh_M1_port.AutoSize = true;
            this.rbnHigh_M1_port.Enabled = false;
            this.rbnHigh_M1_port.Location = new System.Drawing.Point(3, 3);
            this.rbnHigh_M1_port.Name = "rbnHigh_M1_port";
            this.rbnHigh_M1_port.Size = new System.Drawing.Size(47, 17);
            this.rbnHigh_M1_port.TabIndex = 0;
            this.rbnHigh_M1_port.TabStop = true;
            this.rbnHigh_M1_port.Text = "POS";
            this.rbnHigh_M1_port.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rbnLow_M2_port);
            this.panel2.Controls.Add(this.rbnHigh_M2_port);
            this.panel2.Location = new System.Drawing.Point(247, 82);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(102, 23);
            this.panel2.TabIndex = 208;
            // 
            // rbnLow_M2_port
            // 
            this.rbnLow_M2_port.AutoSize = true;
            this.rbnLow_M2_port.Enabled = false;
            this.rbnLow_M2_port.Location = new System.Drawing.Point(55, 2);
            this.rbnLow_M2_port.Name = "rbnLow_M2_port";
            this.rbnLow_M2_port.Size = new System.Drawing.Size(48, 17);
            this.rbnLow_M2_port.TabIndex = 1;
            this.rbnLow_M2_port.TabStop = true;
            this.rbnLow_M2_port.Text = "NEG";
            this.rbnLow_M2_port.UseVisualStyleBackColor = true;
            // 
            // rbnHigh_M2_port
            // 
            this.rbnHigh_M2_port.AutoSize = true;
            this.rbnHigh_M2_port.Enabled = false;
            this.rbnHigh_M2_port.Location = new System.Drawing.Point(3, 3);
            this.rbnHigh_M2_port.Name = "rbnHigh_M2_port";
            this.rbnHigh_M2_port.Size = new System.Drawing.Size(47, 17);
            this.rbnHigh_M2_port.TabIndex = 0;
            this.rbnHigh_M2_port.TabStop = true;
            this.rbnHigh_M2_port.Text = "POS";
            this.rbnHigh_M2_port.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.rbnLow_M3_port);
            this.panel3.Controls.Add(this.rbnHigh_M3_port);
            this.panel3.Location = new System.Drawing.Point(247, 107);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(102, 23);
            this.panel3.TabIndex = 208;
            // 
            // rbnLow_M3_port
            // 
            this.rbnLow_M3_port.AutoSize = true;
            this.rbnLow_M3_port.Enabled = false;
            this.rbnLow_M3_port.Location = new System.Drawing.Point(55, 2);
            this.rbnLow_M3_port.Name = "rbnLow_M3_port";
            this.rbnLow_M3_port.Size = new System.Drawing.Size(48, 17);
            this.rbnLow_M3_port.TabIndex = 1;
            this.rbnLow_M3_port.TabStop = true;
            this.rbnLow_M3_port.Text = "NEG";
            this.rbnLow_M3_port.UseVisualStyleBackColor = true;
            // 
            // rbnHigh_M3_port
            // 
            this.rbnHigh_M3_port.AutoSize = true;
            this.rbnHigh_M3_port.Enabled = false;
            this.rbnHigh_M3_port.Location = new System.Drawing.Point(3, 3);
            this.rbnHigh_M3_port.Name = "rbnHigh_M3_port";
            this.rbnHigh_M3_port.Size = new System.Drawing.Size(47, 17);
            this.rbnHigh_M3_port.TabIndex = 0;
            this.rbnHigh_M3_port.TabStop = true;
            this.rbnHigh_M3_port.Text = "POS";
            this.rbnHigh_M3_port.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.rbnLow_M4_port);
            this.panel4.Controls.Add(this.rbnHigh_M4_port);
            this.panel4.Location = new System.Drawing.Point(247, 133);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(102, 23);
            this.panel4.TabIndex = 209;
            // 
            // rbnLow_M4_port
            // 
            this.rbnLow_M4_port.AutoSize = true;
            this.rbnLow_M4_port.Enabled = false;
            this.rbnLow_M4_port.Location = new System.Drawing.Point(55, 2);
            this.rbnLow_M4_port.Name = "rbnLow_M4_port";
            this.rbnLow_M4_port.Size = new System.Drawing.Size(48, 17);
            this.rbnLow_M4_port.TabIndex = 1;
            this.rbnLow_M4_port.TabStop = true;
            this.rbnLow_M4_port.Text = "NEG";
            this.rbnLow_M4_port.UseVisualStyleBackColor = true;
            // 
            // rbnHigh_M4_port
            // 
            this.rbnHigh_M4_port.AutoSize = true;
            this.rbnHigh_M4_port.Enabled = false;
            this.rbnHigh_M4_port.Location = new System.Drawing.Point(3, 3);
            this.rbnHigh_M4_port.Name = "rbnHigh_M4_port";
            this.rbnHigh_M4_port.Size = new System.Drawing.Size(47, 17);
            this.rbnHigh_M4_port.TabIndex = 0;
            this.rbnHigh_M4_port.TabStop = true;
            this.rbnHigh_M4_port.Text = "POS";
            this.rbnHigh_M4_port.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.rbnLow_M5_port);
            this.panel5.Controls.Add(this.rbnHigh_M5_port);
            this.panel5.Location = new System.Drawing.Point(247, 158);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(102, 23);
            this.panel5.TabIndex = 210;
            // 
            // rbnLow_M5_port
            // 
            this.rbnLow_M5_port.AutoSize = true;
            this.rbnLow_M5_port.Enabled = false;
            this.rbnLow_M5_port.Location = new System.Drawing.Point(55, 2);
            this.rbnLow_M5_port.Name = "rbnLow_M5_port";
            this.rbnLow_M5_port.Size = new System.Drawing.Size(48, 17);
            this.rbnLow_M5_port.TabIndex = 1;
            this.rbnLow_M5_port.TabStop = true;
            this.rbnLow_M5_port.Text = "NEG";
            this.rbnLow_M5_port.UseVisualStyleBackColor = true;
            // 
            // rbnHigh_M5_port
            // 
            this.rbnHigh_M5_port.AutoSize = true;
            this.rbnHigh_M5_port.Enabled = false;
            this.rbnHigh_M5_port.Location = new System.Drawing.Point(3, 3);
            this.rbnHigh_M5_port.Name = "rbnHigh_M5_port";
            this.rbnHigh_M5_port.Size = new System.Drawing.Size(47, 17);
            this.rbnHigh_M5_port.TabIndex = 0;
            this.rbnHigh_M5_port.TabStop = true;
            this.rbnHigh_M5_port.Text = "POS";
            this.rbnHigh_M5_port.UseVisualStyleBackColor = true;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.rbnLow_M5_stbd);
            this.panel6.Controls.Add(this.rbnHigh_M5_stbd);
            this.panel6.Location = new System.Drawing.Point(554, 161);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(102, 23);
            this.panel6.TabIndex = 215;
            // 
            // rbnLow_M5_stbd
            // 
            this.rbnLow_M5_stbd.AutoSize = true;
            this.rbnLow_M5_stbd.Enabled = false;
            this.rbnLow_M5_stbd.Location = new System.Drawing.Point(55, 2);
            this.rbnLow_M5_stbd.Name = "rbnLow_M5_stbd";
            this.rbnLow_M5_stbd.Size = new System.Drawing.Size(48, 17);
            this.rbnLow_M5_stbd.TabIndex = 1;
            this.rbnLow_M5_stbd.TabStop = true;
            this.rbnLow_M5_stbd.Text = "NEG";
            this.rbnLow_M5_stbd.UseVisualStyleBackColor = true;
            // 
            // rbnHigh_M5_stbd
            // 
            this.rbnHigh_M5_stbd.AutoSize = true;
            this.rbnHigh_M5_stbd.Enabled = false;
            this.rbnHigh_M5_stbd.Location = new System.Drawing.Point(3, 3);
            this.rbnHigh_M5_stbd.Name = "rbnHigh_M5_stbd";
            this.rbnHigh_M5_stbd.Size = new System.Drawing.Size(47, 17);
            this.rbnHigh_M5_stbd.TabIndex = 0;
            this.rbnHigh_M5_stbd.TabStop = true;
            this.rbnHigh_M5_stbd.Text = "POS";
            this.rbnHigh_M5_stbd.UseVisualStyleBackColor = true;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.rbnLow_M4_stbd);
            this.panel7.Controls.Add(this.rbnHigh_M4_stbd);
            this.panel7.Location = new System.Drawing.Point(554, 136);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(102, 23);
            this.panel7.TabIndex = 214;
            // 
            // rbnLow_M4_stbd
            // 
            this.rbnLow_M4_stbd.AutoSize = true;
            this.rbnLow_M4_stbd.Enabled = false;
            this.rbnLow_M4_stbd.Location = new System.Drawing.Point(55, 2);
            this.rbnLow_M4_stbd.Name = "rbnLow_M4_stbd";
            this.rbnLow_M4_stbd.Size = new System.Drawing.Size(48, 17);
            this.rbnLow_M4_stbd.TabIndex = 1;
            this.rbnLow_M4_stbd.TabStop = true;
            this.rbnLow_M4_stbd.Text = "NEG";
            this.rbnLow_M4_stbd.UseVisualStyleBackColor = true;
            // 
            // rbnHigh_M4_stbd
            // 
            this.rbnHigh_M4_stbd.AutoSize = true;
            this.rbnHigh_M4_stbd.Enabled = false;
            this.rbnHigh_M4_stbd.Location = new System.Drawing.Point(3, 3);
            this.rbnHigh_M4_stbd.Name = "rbnHigh_M4_stbd";
            this.rbnHigh_M4_stbd.Size = new System.Drawing.Size(47, 17);
            this.rbnHigh_M4_stbd.TabIndex = 0;
            this.rbnHigh_M4_stbd.TabStop = true;
            this.rbnHigh_M4_stbd.Text = "POS";
            this.rbnHigh_M4_stbd.UseVisualStyleBackColor = true;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.rbnLow_M3_stbd);
            this.panel8.Controls.Add(this.rbnHigh_M3_stbd);
            this.panel8.Location = new System.Drawing.Point(554, 110);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(102, 23);
            this.panel8.TabIndex = 213;
            // 
            // rbnLow_M3_stbd
            // 
            this.rbnLow_M3_stbd.AutoSize = true;
            this.rbnLow_M3_stbd.Enabled = false;
            this.rbnLow_M3_stbd.Location = new System.Drawing.Point(55, 2);
            this.rbnLow_M3_stbd.Name = "rbnLow_M3_stbd";
            this.rbnLow_M3_stbd.Size = new System.Drawing.Size(48, 17);
            this.rbnLow_M3_stbd.TabIndex = 1;
            this.rbnLow_M3_stbd.TabStop = true;
            this.rbnLow_M3_stbd.Text = "NEG";
            this.rbnLow_M3_stbd.UseVisualStyleBackColor = true;
            // 
            // rbnHigh_M3_stbd
            // 
            this.rbnHigh_M3_stbd.AutoSize = true;
            this.rbnHigh_M3_stbd.Enabled = false;
            this.rbnHigh_M3_stbd.Location = new System.Drawing.Point(3, 3);
            this.rbnHigh_M3_stbd.Name = "rbnHigh_M3_stbd";
            this.rbnHigh_M3_stbd.Size = new System.Drawing.Size(47, 17);
            this.rbnHigh_M3_stbd.TabIndex = 0;
            this.rbnHigh_M3_stbd.TabStop = true;
            this.rbnHigh_M3_stbd.Text = "POS";
            this.rbnHigh_M3_stbd.UseVisualStyleBackColor = true;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.rbnLow_M2_stbd);
            this.panel9.Controls.Add(this.rbnHigh_M2_stbd);
            this.panel9.Location = new System.Drawing.Point(554, 85);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(102, 23);
            this.panel9.TabIndex = 212;
            // 
            // rbnLow_M2_stbd
            // 
            this.rbnLow_M2_stbd.AutoSize = true;
            this.rbnLow_M2_stbd.Enabled = false;
            this.rbnLow_M2_stbd.Location = new System.Drawing.Point(55, 2);
            this.rbnLow_M2_stbd.Name = "rbnLow_M2_stbd";
            this.rbnLow_M2_stbd.Size = new System.Drawing.Size(48, 17);
            this.rbnLow_M2_stbd.TabIndex = 1;
            this.rbnLow_M2_stbd.TabStop = true;
            this.rbnLow_M2_stbd.Text = "NEG";
            this.rbnLow_M2_stbd.UseVisualStyleBackColor = true;
            // 
            // rbnHigh_M2_stbd
            // 
            this.rbnHigh_M2_stbd.AutoSize = true;
            this.rbnHigh_M2_stbd.Enabled = false;
            this.rbnHigh_M2_stbd.Location = new System.Drawing.Point(3, 3);
            this.rbnHigh_M2_stbd.Name = "rbnHigh_M2_stbd";
            this.rbnHigh_M2_stbd.Size = new System.Drawing.Size(47, 17);
            this.rbnHigh_M2_stbd.TabIndex = 0;
            this.rbnHigh_M2_stbd.TabStop = true;
            this.rbnHigh_M2_stbd.Text = "POS";
            this.rbnHigh_M2_stbd.UseVisualStyleBackColor = true;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.rbnLow_M1_stbd);
            this.panel10.Controls.Add(this.rbnHigh_M1_stbd);
            this.panel10.Location = new System.Drawing.Point(554, 60);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(102, 23);
            this.panel10.TabIndex = 211;
            // 
            // rbnLow_M1_stbd
            // 
            this.rbnLow_M1_stbd.AutoSize = true;
            this.rbnLow_M1_stbd.Enabled = false;
            this.rbnLow_M1_stbd.Location = new System.Drawing.Point(55, 2);
            this.rbnLow_M1_stbd.Name = "rbnLow_M1_stbd";
            this.rbnLow_M1_stbd.Size = new System.Drawing.Size(48, 17);
            this.rbnLow_M1_stbd.TabIndex = 1;
            this.rbnLow_M1_stbd.TabStop = true;
            this.rbnLow_M1_stbd.Text = "NEG";
            this.rbnLow_M1_stbd.UseVisualStyleBackColor = true;
            // 
            // rbnHigh_M1_stbd
            // 
            this.rbnHigh_M1_stbd.AutoSize = true;
            this.rbnHigh_M1_stbd.Enabled = false;
            this.rbnHigh_M1_stbd.Location = new System.Drawing.Point(3, 3);
            this.rbnHigh_M1_stbd.Name = "rbnHigh_M1_stbd";
            this.rbnHigh_M1_stbd.Size = new System.Drawing.Size(47, 17);
            this.rbnHigh_M1_stbd.TabIndex = 0;
            this.rbnHigh_M1_stbd.TabStop = true;
            this.rbnHigh_M1_stbd.Text = "POS";
            this.rbnHigh_M1_stbd.UseVisualStyleBackColor = true;
            // 
            // cbxAlarmSelect_M1_port
            // 
            this.cbxAlarmSelect_M1_port.Enabled = false;
            this.cbxAlarmSelect_M1_port.FormattingEnabled = true;
            this.cbxAlarmSelect_M1_port.Items.AddRange(new object[] {
            "00 - None",
            "01 - Check Engine ",
            "02 - Over Temperature (Eng)",
            "03 - Low Oil Pressure (Eng)",
            "04 - Low Oil Level (Eng)",
            "05 - Low Fuel Pressure",
            "06 - Low System Voltage",
            "07 - Low Coolant Level",
            "08 - Water Flow",
            "09 - Water in Fuel",
            "10 - Charge Indicator",
            "11 - Preheat Indicator",
            "12 - High Boost Pressure",
            "13 - Rev Limit Exceeded",
            "14 - EGR System",
            "15 - Throttle Position",
            "16 - Engine Emergency Stop",
            "17 - Warning Level 1",
            "18 - Warning Level 2",
            "19 - Power Reduction",
            "20 - Maintenance Needed",
            "21 - Engine Comm Error",
            "22 - Sub or Secondary Throttle",
            "23 - Neutral Start Protect",
            "24 - Engine Shutting Down",
            "33 - Check Transmission",
            "34 - Over Temperature (Trans)",
            "35 - Low Oil Pressure (Trans)",
            "36 - Low Oil Level (Trans)",
            "37 - Sail Drive"});
            this.cbxAlarmSelect_M1_port.Location = new System.Drawing.Point(67, 59);
            this.cbxAlarmSelect_M1_port.Name = "cbxAlarmSelect_M1_port";
            this.cbxAlarmSelect_M1_port.Size = new System.Drawing.Size(174, 21);
            this.cbxAlarmSelect_M1_port.TabIndex = 216;
            this.cbxAlarmSelect_M1_port.Text = "Sub or Secondary Throttle";
            // 
            // cbxAlarmSelect_M2_port
            // 
            this.cbxAlarmSelect_M2_port.Enabled = false;
            this.cbxAlarmSelect_M2_port.FormattingEnabled = true;
            this.cbxAlarmSelect_M2_port.Items.AddRange(new object[] {
            "00 - None",
            "01 - Check Engine ",
            "02 - Over Temperature (Eng)",
            "03 - Low Oil Pressure (Eng)",
            "04 - Low Oil Level (Eng)",
            "05 - Low Fuel Pressure",
            "06 - Low System Voltage",
            "07 - Low Coolant Level",
            "08 - Water Flow",
            "09 - Water in Fuel",
            "10 - Charge Indicator",
            "11 - Preheat Indicator",
            "12 - High Boost Pressure",
            "13 - Rev Limit Exceeded",
            "14 - EGR System",
            "15 - Throttle Position",
            "16 - Engine Emergency Stop",
            "17 - Warning Level 1",
            "18 - Warning Level 2",
            "19 - Power Reduction",
            "20 - Maintenance Needed",
            "21 - Engine Comm Error",
            "22 - Sub or Secondary Throttle",
            "23 - Neutral Start Protect",
            "24 - Engine Shutting Down",
            "33 - Check Transmission",
            "34 - Over Temperature (Trans)",
            "35 - Low Oil Pressure (Trans)",
            "36 - Low Oil Level (Trans)",
            "37 - Sail Drive"});
            this.cbxAlarmSelect_M2_port.Location = new System.Drawing.Point(67, 84);
            this.cbxAlarmSelect_M2_port.Name = "cbxAlarmSelect_M2_port";
            this.cbxAlarmSelect_M2_port.Size = new System.Drawing.Size(174, 21);
            this.cbxAlarmSelect_M2_port.TabIndex = 217;
            this.cbxAlarmSelect_M2_port.Text = "Sub or Secondary Throttle";
            // 
            // cbxAlarmSelect_M3_port
            // 
            this.cbxAlarmSelect_M3_port.Enabled = false;
            this.cbxAlarmSelect_M3_port.FormattingEnabled = true;
            this.cbxAlarmSelect_M3_port.Items.AddRange(new object[] {
            "00 - None",
            "01 - Check Engine ",
            "02 - Over Temperature (Eng)",
            "03 - Low Oil Pressure (Eng)",
            "04 - Low Oil Level (Eng)",
            "05 - Low Fuel Pressure",
            "06 - Low System Voltage",
            "07 - Low Coolant Level",
            "08 - Water Flow",
            "09 - Water in Fuel",
            "10 - Charge Indicator",
            "11 - Preheat Indicator",
            "12 - High Boost Pressure",
            "13 - Rev Limit Exceeded",
            "14 - EGR System",
            "15 - Throttle Position",
            "16 - Engine Emergency Stop",
            "17 - Warning Level 1",
            "18 - Warning Level 2",
            "19 - Power Reduction",
            "20 - Maintenance Needed",
            "21 - Engine Comm Error",
            "22 - Sub or Secondary Throttle",
            "23 - Neutral Start Protect",
            "24 - Engine Shutting Down",
            "33 - Check Transmission",
            "34 - Over Temperature (Trans)",
            "35 - Low Oil Pressure (Trans)",
            "36 - Low Oil Level (Trans)",
            "37 - Sail Drive"});
            this.cbxAlarmSelect_M3_port.Location = new System.Drawing.Point(67, 108);
            this.cbxAlarmSelect_M3_port.Name = "cbxAlarmSelect_M3_port";
            this.cbxAlarmSelect_M3_port.Size = new System.Drawing.Size(174, 21);
            this.cbxAlarmSelect_M3_port.TabIndex = 218;
            this.cbxAlarmSelect_M3_port.Text = "Sub or Secondary Throttle";
            // 
            // cbxAlarmSelect_M4_port
            // 
            this.cbxAlarmSelect_M4_port.Enabled = false;
            this.cbxAlarmSelect_M4_port.FormattingEnabled = true;
            this.cbxAlarmSelect_M4_port.Items.AddRange(new object[] {
            "00 - None",
            "01 - Check Engine ",
            "02 - Over Temperature (Eng)",
            "03 - Low Oil Pressure (Eng)",
            "04 - Low Oil Level (Eng)",
            "05 - Low Fuel Pressure",
            "06 - Low System Voltage",
            "07 - Low Coolant Level",
            "08 - Water Flow",
            "09 - Water in Fuel",
            "10 - Charge Indicator",
            "11 - Preheat Indicator",
            "12 - High Boost Pressure",
            "13 - Rev Limit Exceeded",
            "14 - EGR System",
            "15 - Throttle Position",
            "16 - Engine Emergency Stop",
            "17 - Warning Level 1",
            "18 - Warning Level 2",
            "19 - Power Reduction",
            "20 - Maintenance Needed",
            "21 - Engine Comm Error",
            "22 - Sub or Secondary Throttle",
            "23 - Neutral Start Protect",
            "24 - Engine Shutting Down",
            "33 - Check Transmission",
            "34 - Over Temperature (Trans)",
            "35 - Low Oil Pressure (Trans)",
            "36 - Low Oil Level (Trans)",
            "37 - Sail Drive"});
            this.cbxAlarmSelect_M4_port.Location = new System.Drawing.Point(67, 133);
            this.cbxAlarmSelect_M4_port.Name = "cbxAlarmSelect_M4_port";
            this.cbxAlarmSelect_M4_port.Size = new System.Drawing.Size(174, 21);
            this.cbxAlarmSelect_M4_port.TabIndex = 219;
            this.cbxAlarmSelect_M4_port.Text = "Sub or Secondary Throttle";
            // 
            // cbxAlarmSelect_M5_port
            // 
            this.cbxAlarmSelect_M5_port.Enabled = false;
            this.cbxAlarmSelect_M5_port.FormattingEnabled = true;
            this.cbxAlarmSelect_M5_port.Items.AddRange(new object[] {
            "00 - None",
            "01 - Check Engine ",
            "02 - Over Temperature (Eng)",
            "03 - Low Oil Pressure (Eng)",
            "04 - Low Oil Level (Eng)",
            "05 - Low Fuel Pressure",
            "06 - Low System Voltage",
            "07 - Low Coolant Level",
            "08 - Water Flow",
            "09 - Water in Fuel",
            "10 - Charge Indicator",
            "11 - Preheat Indicator",
            "12 - High Boost Pressure",
            "13 - Rev Limit Exceeded",
            "14 - EGR System",
            "15 - Throttle Position",
            "16 - Engine Emergency Stop",
            "17 - Warning Level 1",
            "18 - Warning Level 2",
            "19 - Power Reduction",
            "20 - Maintenance Needed",
            "21 - Engine Comm Error",
            "22 - Sub or Secondary Throttle",
            "23 - Neutral Start Protect",
            "24 - Engine Shutting Down",
            "33 - Check Transmission",
            "34 - Over Temperature (Trans)",
            "35 - Low Oil Pressure (Trans)",
            "36 - Low Oil Level (Trans)",
            "37 - Sail Drive"});
            this.cbxAlarmSelect_M5_port.Location = new System.Drawing.Point(67, 159);
            this.cbxAlarmSelect_M5_port.Name = "cbxAlarmSelect_M5_port";
            this.cbxAlarmSelect_M5_port.Size = new System.Drawing.Size(174, 21);
            this.cbxAlarmSelect_M5_port.TabIndex = 220;
            this.cbxAlarmSelect_M5_port.Text = "Sub or Secondary Throttle";
            // 
            // cbxAlarmSelect_M5_stbd
            // 
            this.cbxAlarmSelect_M5_stbd.Enabled = false;
            this.cbxAlarmSelect_M5_stbd.FormattingEnabled = true;
            this.cbxAlarmSelect_M5_stbd.Items.AddRange(new object[] {
            "00 - None",
            "01 - Check Engine ",
            "02 - Over Temperature (Eng)",
            "03 - Low Oil Pressure (Eng)",
            "04 - Low Oil Level (Eng)",
            "05 - Low Fuel Pressure",
            "06 - Low System Voltage",
            "07 - Low Coolant Level",
            "08 - Water Flow",
            "09 - Water in Fuel",
            "10 - Charge Indicator",
            "11 - Preheat Indicator",
            "12 - High Boost Pressure",
            "13 - Rev Limit Exceeded",
            "14 - EGR System",
            "15 - Throttle Position",
            "16 - Engine Emergency Stop",
            "17 - Warning Level 1",
            "18 - Warning Level 2",
            "19 - Power Reduction",
            "20 - Maintenance Needed",
            "21 - Engine Comm Error",
            "22 - Sub or Secondary Throttle",
            "23 - Neutral Start Protect",
            "24 - Engine Shutting Down",
            "33 - Check Transmission",
            "34 - Over Temperature (Trans)",
            "35 - Low Oil Pressure (Trans)",
            "36 - Low Oil Level (Trans)",
            "37 - Sail Drive"});
            this.cbxAlarmSelect_M5_stbd.Location = new System.Drawing.Point(374, 160);
            this.cbxAlarmSelect_M5_stbd.Name = "cbxAlarmSelect_M5_stbd";
            this.cbxAlarmSelect_M5_stbd.Size = new System.Drawing.Size(174, 21);
            this.cbxAlarmSelect_M5_stbd.TabIndex = 225;
            this.cbxAlarmSelect_M5_stbd.Text = "Sub or Secondary Throttle";
            // 
            // cbxAlarmSelect_M4_stbd
            // 
            this.cbxAlarmSelect_M4_stbd.Enabled = false;
            this.cbxAlarmSelect_M4_stbd.FormattingEnabled = true;
            this.cbxAlarmSelect_M4_stbd.Items.AddRange(new object[] {
            "00 - None",
            "01 - Check Engine ",
            "02 - Over Temperature (Eng)",
            "03 - Low Oil Pressure (Eng)",
            "04 - Low Oil Level (Eng)",
            "05 - Low Fuel Pressure",
            "06 - Low System Voltage",
            "07 - Low Coolant Level",
            "08 - Water Flow",
            "09 - Water in Fuel",
            "10 - Charge Indicator",
            "11 - Preheat Indicator",
            "12 - High Boost Pressure",
            "13 - Rev Limit Exceeded",
            "14 - EGR System",
            "15 - Throttle Position",
            "16 - Engine Emergency Stop",
            "17 - Warning Level 1",
            "18 - Warning Level 2",
            "19 - Power Reduction",
            "20 - Maintenance Needed",
            "21 - Engine Comm Error",
            "22 - Sub or Secondary Throttle",
            "23 - Neutral Start Protect",
            "24 - Engine Shutting Down",
            "33 - Check Transmission",
            "34 - Over Temperature (Trans)",
            "35 - Low Oil Pressure (Trans)",
            "36 - Low Oil Level (Trans)",
            "37 - Sail Drive"});
            this.cbxAlarmSelect_M4_stbd.Location = new System.Drawing.Point(374, 134);
            this.cbxAlarmSelect_M4_stbd.Name = "cbxAlarmSelect_M4_stbd";
            this.cbxAlarmSelect_M4_stbd.Size = new System.Drawing.Size(174, 21);
            this.cbxAlarmSelect_M4_stbd.TabIndex = 224;
            this.cbxAlarmSelect_M4_stbd.Text = "Sub or Secondary Throttle";
            // 
            // cbxAlarmSelect_M3_stbd
            // 
            this.cbxAlarmSelect_M3_stbd.Enabled = false;
            this.cbxAlarmSelect_M3_stbd.FormattingEnabled = true;
            this.cbxAlarmSelect_M3_stbd.Items.AddRange(new object[] {
            "00 - None",
            "01 - Check Engine ",
            "02 - Over Temperature (Eng)",
            "03 - Low Oil Pressure (Eng)",
            "04 - Low Oil Level (Eng)",
            "05 - Low Fuel Pressure",
            "06 - Low System Voltage",
            "07 - Low Coolant Level",
            "08 - Water Flow",
            "09 - Water in Fuel",
            "10 - Charge Indicator",
            "11 - Preheat Indicator",
            "12 - High Boost Pressure",
            "13 - Rev Limit Exceeded",
            "14 - EGR System",
            "15 - Throttle Position",
            "16 - Engine Emergency Stop",
            "17 - Warning Level 1",
            "18 - Warning Level 2",
            "19 - Power Reduction",
            "20 - Maintenance Needed",
            "21 - Engine Comm Error",
            "22 - Sub or Secondary Throttle",
            "23 - Neutral Start Protect",
            "24 - Engine Shutting Down",
            "33 - Check Transmission",
            "34 - Over Temperature (Trans)",
            "35 - Low Oil Pressure (Trans)",
            "36 - Low Oil Level (Trans)",
            "37 - Sail Drive"});
            this.cbxAlarmSelect_M3_stbd.Location = new System.Drawing.Point(374, 109);
            this.cbxAlarmSelect_M3_stbd.Name = "cbxAlarmSelect_M3_stbd";
            this.cbxAlarmSelect_M3_stbd.Size = new System.Drawing.Size(174, 21);
            this.cbxAlarmSelect_M3_stbd.TabIndex = 223;
            this.cbxAlarmSelect_M3_stbd.Text = "Sub or Secondary Throttle";
            // 
            // cbxAlarmSelect_M2_stbd
            // 
            this.cbxAlarmSelect_M2_stbd.Enabled = false;
            this.cbxAlarmSelect_M2_stbd.FormattingEnabled = true;
            this.cbxAlarmSelect_M2_stbd.Items.AddRange(new object[] {
            "00 - None",
            "01 - Check Engine ",
            "02 - Over Temperature (Eng)",
            "03 - Low Oil Pressure (Eng)",
            "04 - Low Oil Level (Eng)",
            "05 - Low Fuel Pressure",
            "06 - Low System Voltage",
            "07 - Low Coolant Level",
            "08 - Water Flow",
            "09 - Water in Fuel",
            "10 - Charge Indicator",
            "11 - Preheat Indicator",
            "12 - High Boost Pressure",
            "13 - Rev Limit Exceeded",
            "14 - EGR System",
            "15 - Throttle Position",
            "16 - Engine Emergency Stop",
            "17 - Warning Level 1",
            "18 - Warning Level 2",
            "19 - Power Reduction",
            "20 - Maintenance Needed",
            "21 - Engine Comm Error",
            "22 - Sub or Secondary Throttle",
            "23 - Neutral Start Protect",
            "24 - Engine Shutting Down",
            "33 - Check Transmission",
            "34 - Over Temperature (Trans)",
            "35 - Low Oil Pressure (Trans)",
            "36 - Low Oil Level (Trans)",
            "37 - Sail Drive"});
            this.cbxAlarmSelect_M2_stbd.Location = new System.Drawing.Point(374, 85);
            this.cbxAlarmSelect_M2_stbd.Name = "cbxAlarmSelect_M2_stbd";
            this.cbxAlarmSelect_M2_stbd.Size = new System.Drawing.Size(174, 21);
            this.cbxAlarmSelect_M2_stbd.TabIndex = 222;
            this.cbxAlarmSelect_M2_stbd.Text = "Sub or Secondary Throttle";
            // 
            // cbxAlarmSelect_M1_stbd
            // 
            this.cbxAlarmSelect_M1_stbd.Enabled = false;
            this.cbxAlarmSelect_M1_stbd.FormattingEnabled = true;
            this.cbxAlarmSelect_M1_stbd.Items.AddRange(new object[] {
            "00 - None",
            "01 - Check Engine ",
            "02 - Over Temperature (Eng)",
            "03 - Low Oil Pressure (Eng)",
            "04 - Low Oil Level (Eng)",
            "05 - Low Fuel Pressure",
            "06 - Low System Voltage",
            "07 - Low Coolant Level",
            "08 - Water Flow",
            "09 - Water in Fuel",
            "10 - Charge Indicator",
            "11 - Preheat Indicator",
            "12 - High Boost Pressure",
            "13 - Rev Limit Exceeded",
            "14 - EGR System",
            "15 - Throttle Position",
            "16 - Engine Emergency Stop",
            "17 - Warning Level 1",
            "18 - Warning Level 2",
            "19 - Power Reduction",
            "20 - Maintenance Needed",
            "21 - Engine Comm Error",
            "22 - Sub or Secondary Throttle",
            "23 - Neutral Start Protect",
            "24 - Engine Shutting Down",
            "33 - Check Transmission",
            "34 - Over Temperature (Trans)",
            "35 - Low Oil Pressure (Trans)",
            "36 - Low Oil Level (Trans)",
            "37 - Sail Drive"});
            this.cbxAlarmSelect_M1_stbd.Location = new System.Drawing.Point(374, 60);
            this.cbxAlarmSelect_M1_stbd.Name = "cbxAlarmSelect_M1_stbd";
            this.cbxAlarmSelect_M1_stbd.Size = new System.Drawing.Size(174, 21);
            this.cbxAlarmSelect_M1_stbd.TabIndex = 221;
            this.cbxAlarmSelect_M1_stbd.Text = "Sub or Secondary Throttle";
            // 
            // cbxM1_port
            // 
            this.cbxM1_port.AutoSize = true;
            this.cbxM1_port.Location = new System.Drawing.Point(49, 63);
            this.cbxM1_port.Name = "cbxM1_port";
            this.cbxM1_port.Size = new System.Drawing.Size(15, 14);
            this.cbxM1_port.TabIndex = 226;
            this.cbxM1_port.UseVisualStyleBackColor = true;
            this.cbxM1_port.CheckedChanged += new System.EventHandler(this.cbxM1_port_CheckedChanged);
            // 
            // cbxM2_port
            // 
            this.cbxM2_port.AutoSize = true;
            this.cbxM2_port.Location = new System.Drawing.Point(49, 88);
            this.cbxM2_port.Name = "cbxM2_port";
            this.cbxM2_port.Size = new System.Drawing.Size(15, 14);
            this.cbxM2_port.TabIndex = 227;
            this.cbxM2_port.UseVisualStyleBackColor = true;
            this.cbxM2_port.CheckedChanged += new System.EventHandler(this.cbxM2_port_CheckedChanged);
            // 
            // cbxM3_port
            // 
            this.cbxM3_port.AutoSize = true;
            this.cbxM3_port.Location = new System.Drawing.Point(49, 111);
            this.cbxM3_port.Name = "cbxM3_port";
            this.cbxM3_port.Size = new System.Drawing.Size(15, 14);
            this.cbxM3_port.TabIndex = 228;
            this.cbxM3_port.UseVisualStyleBackColor = true;
            this.cbxM3_port.CheckedChanged += new System.EventHandler(this.cbxM3_port_CheckedChanged);
            // 
            // cbxM4_port
            // 
            this.cbxM4_port.AutoSize = true;
            this.cbxM4_port.Location = new System.Drawing.Point(49, 137);
            this.cbxM4_port.Name = "cbxM4_port";
            this.cbxM4_port.Size = new System.Drawing.Size(15, 14);
            this.cbxM4_port.TabIndex = 229;
            this.cbxM4_port.UseVisualStyleBackColor = true;
            this.cbxM4_port.CheckedChanged += new System.EventHandler(this.cbxM4_port_CheckedChanged);
            // 
            // cbxM5_port
            // 
            this.cbxM5_port.AutoSize = true;
            this.cbxM5_port.Location = new System.Drawing.Point(49, 162);
            this.cbxM5_port.Name = "cbxM5_port";
            this.cbxM5_port.Size = new System.Drawing.Size(15, 14);
            this.cbxM5_port.TabIndex = 230;
            this.cbxM5_port.UseVisualStyleBackColor = true;
            this.cbxM5_port.CheckedChanged += new System.EventHandler(this.cbxM5_port_CheckedChanged);
            // 
            // cbxM5_stbd
            // 
            this.cbxM5_stbd.AutoSize = true;
            this.cbxM5_stbd.Location = new System.Drawing.Point(353, 162);
            this.cbxM5_stbd.Name = "cbxM5_stbd";
            this.cbxM5_stbd.Size = new System.Drawing.Size(15, 14);
            this.cbxM5_stbd.TabIndex = 235;
            this.cbxM5_stbd.UseVisualStyleBackColor = true;
            this.cbxM5_stbd.CheckedChanged += new System.EventHandler(this.cbxM5_stbd_CheckedChanged);
            // 
            // cbxM4_stbd
            // 
            this.cbxM4_stbd.AutoSize = true;
            this.cbxM4_stbd.Location = new System.Drawing.Point(353, 137);
            this.cbxM4_stbd.Name = "cbxM4_stbd";
            this.cbxM4_stbd.Size = new System.Drawing.Size(15, 14);
            this.cbxM4_stbd.TabIndex = 234;
            this.cbxM4_stbd.UseVisualStyleBackColor = true;
            this.cbxM4_stbd.CheckedChanged += new System.EventHandler(this.cbxM4_stbd_CheckedChanged);
            // 
            // cbxM3_stbd
            // 
            this.cbxM3_stbd.AutoSize = true;
            this.cbxM3_stbd.Location = new System.Drawing.Point(353, 111);
            this.cbxM3_stbd.Name = "cbxM3_stbd";
            this.cbxM3_stbd.Size = new System.Drawing.Size(15, 14);
            this.cbxM3_stbd.TabIndex = 233;
            this.cbxM3_stbd.UseVisualStyleBackColor = true;
            this.cbxM3_stbd.CheckedChanged += new System.EventHandler(this.cbxM3_stbd_CheckedChanged);
            // 
            // cbxM2_stbd
            // 
            this.cbxM2_stbd.AutoSize = true;
            this.cbxM2_stbd.Location = new System.Drawing.Point(353, 88);
            this.cbxM2_stbd.Name = "cbxM2_stbd";
            this.cbxM2_stbd.Size = new System.Drawing.Size(15, 14);
            this.cbxM2_stbd.TabIndex = 232;
            this.cbxM2_stbd.UseVisualStyleBackColor = true;
            this.cbxM2_stbd.CheckedChanged += new System.EventHandler(this.cbxM2_stbd_CheckedChanged);
            // 
            // cbxM1_stbd
            // 
            this.cbxM1_stbd.AutoSize = true;
            this.cbxM1_stbd.Location = new System.Drawing.Point(353, 63);
            this.cbxM1_stbd.Name = "cbxM1_stbd";
            this.cbxM1_stbd.Size = new System.Drawing.Size(15, 14);
            this.cbxM1_stbd.TabIndex = 231;
            this.cbxM1_stbd.UseVisualStyleBackColor = true;
            this.cbxM1_stbd.CheckedChanged += new System.EventHandler(this.cbxM1_stbd_CheckedChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(372, 197);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(55, 23);
            this.btnCancel.TabIndex = 237;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(239, 197);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(55, 23);
            this.btnOK.TabIndex = 236;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(96, 43);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(99, 13);
            this.label1.TabIndex = 238;
            this.label1.Text = "Alarm Selection:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(412, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(99, 13);
            this.label2.TabIndex = 239;
            this.label2.Text = "Alarm Selection:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(265, 41);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(53, 13);
            this.label3.TabIndex = 240;
            this.label3.Text = "Polarity:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(579, 44);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 13);
            this.label4.TabIndex = 241;
            this.label4.Text = "Polarity:";
            // 
            // AlarmSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(667, 229);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cbxM5_stbd);
            this.Controls.Add(this.cbxM4_stbd);
            this.Controls.Add(this.cbxM3_stbd);
            this.Controls.Add(this.cbxM2_stbd);
            this.Controls.Add(this.cbxM1_stbd);
            this.Controls.Add(this.cbxM5_port);
            this.Controls.Add(this.cbxM4_port);
            this.Controls.Add(this.cbxM3_port);
            this.Controls.Add(this.cbxM2_port);
            this.Controls.Add(this.cbxM1_port);
            this.Controls.Add(this.cbxAlarmSelect_M5_stbd);
            this.Controls.Add(this.cbxAlarmSelect_M4_stbd);
            this.Controls.Add(this.cbxAlarmSelect_M3_stbd);
            this.Controls.Add(this.cbxAlarmSelect_M2_stbd);
            this.Controls.Add(this.cbxAlarmSelect_M1_stbd);
            this.Controls.Add(this.cbxAlarmSelect_M5_port);
            this.Controls.Add(this.cbxAlarmSelect_M4_port);
            this.Controls.Add(this.cbxAlarmSelect_M3_port);
            this.Controls.Add(this.cbxAlarmSelect_M2_port);
            this.Controls.Add(this.cbxAlarmSelect_M1_port);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel7);
            this.Controls.Add(this.panel8);
            this.Controls.Add(this.panel9);
            this.Controls.Add(this.panel10);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.label28);
            this.Controls.Add(this.label29);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.label31);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximumSize = new System.Drawing.Size(673, 263);
            this.Name = "AlarmSetup";
            this.Text = "Alarm Configuration Setup";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AlarmSetup_FormClosing);
            this.Load += new System.EventHandler(this.AlarmSetup_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton rbnLow_M1_port;
        private System.Windows.Forms.RadioButton rbnHigh_M1_port;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton rbnLow_M2_port;
        private System.Windows.Forms.RadioButton rbnHigh_M2_port;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton rbnLow_M3_port;
        private System.Windows.Forms.RadioButton rbnHigh_M3_port;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.RadioButton rbnLow_M4_port;
        private System.Windows.Forms.RadioButton rbnHigh_M4_port;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.RadioButton rbnLow_M5_port;
        private System.Windows.Forms.RadioButton rbnHigh_M5_port;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.RadioButton rbnLow_M5_stbd;
        private System.Windows.Forms.RadioButton rbnHigh_M5_stbd;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.RadioButton rbnLow_M4_stbd;
        private System.Windows.Forms.RadioButton rbnHigh_M4_stbd;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.RadioButton rbnLow_M3_stbd;
        private System.Windows.Forms.RadioButton rbnHigh_M3_stbd;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.RadioButton rbnLow_M2_stbd;
        private System.Windows.Forms.RadioButton rbnHigh_M2_stbd;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.RadioButton rbnLow_M1_stbd;
        private System.Windows.Forms.RadioButton rbnHigh_M1_stbd;
        private System.Windows.Forms.ComboBox cbxAlarmSelect_M1_port;
        private System.Windows.Forms.ComboBox cbxAlarmSelect_M2_port;
        private System.Windows.Forms.ComboBox cbxAlarmSelect_M3_port;
        private System.Windows.Forms.ComboBox cbxAlarmSelect_M4_port;
        private System.Windows.Forms.ComboBox cbxAlarmSelect_M5_port;
        private System.Windows.Forms.ComboBox cbxAlarmSelect_M5_stbd;
        private System.Windows.Forms.ComboBox cbxAlarmSelect_M4_stbd;
        private System.Windows.Forms.ComboBox cbxAlarmSelect_M3_stbd;
        private System.Windows.Forms.ComboBox cbxAlarmSelect_M2_stbd;
        private System.Windows.Forms.ComboBox cbxAlarmSelect_M1_stbd;
        private System.Windows.Forms.CheckBox cbxM1_port;
        private System.Windows.Forms.CheckBox cbxM2_port;
        private System.Windows.Forms.CheckBox cbxM3_port;
        private System.Windows.Forms.CheckBox cbxM4_port;
        private System.Windows.Forms.CheckBox cbxM5_port;
        private System.Windows.Forms.CheckBox cbxM5_stbd;
        private System.Windows.Forms.CheckBox cbxM4_stbd;
        private System.Windows.Forms.CheckBox cbxM3_stbd;
        private System.Windows.Forms.CheckBox cbxM2_stbd;
        private System.Windows.Forms.CheckBox cbxM1_stbd;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
    }
}
