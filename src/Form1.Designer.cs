namespace MD33CalUtility
{
    partial class Form1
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.loadConfigToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveConfigAsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sendAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alarmsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.consoleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calcDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.configDetailsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.gbxPort = new System.Windows.Forms.GroupBox();
            this.gbxStbd = new System.Windows.Forms.GroupBox();
            this.analogDataEntry1 = new MD33CalUtility.AnalogDataEntry();
            this.analogDataEntry2 = new MD33CalUtility.AnalogDataEntry();
            this.analogDataEntry3 = new MD33CalUtility.AnalogDataEntry();
            this.analogDataEntry4 = new MD33CalUtility.AnalogDataEntry();
            this.analogDataEntry5 = new MD33CalUtility.AnalogDataEntry();
            this.analogDataEntry6 = new MD33CalUtility.AnalogDataEntry();
            this.analogDataEntry7 = new MD33CalUtility.AnalogDataEntry();
            this.analogDataEntry8 = new MD33CalUtility.AnalogDataEntry();
            this.analogDataEntry9 = new MD33CalUtility.AnalogDataEntry();
            this.analogDataEntry10 = new MD33CalUtility.AnalogDataEntry();
            this.termWindowControl1 = new MD33CalUtility.TermWindowControl();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.gbxPort.SuspendLayout();
            this.gbxStbd.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.deviceToolStripMenuItem,
            this.viewToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1130, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.loadConfigToolStripMenuItem,
            this.saveConfigAsToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "File";
            // 
            // loadConfigToolStripMenuItem
            // 
            this.loadConfigToolStripMenuItem.Name = "loadConfigToolStripMenuItem";
            this.loadConfigToolStripMenuItem.Text = "Load Config";
            this.loadConfigToolStripMenuItem.Click += new System.EventHandler(this.loadConfigToolStripMenuItem_Click);
            // 
            // saveConfigAsToolStripMenuItem
            // 
            this.saveConfigAsToolStripMenuItem.Name = "saveConfigAsToolStripMenuItem";
            this.saveConfigAsToolStripMenuItem.Text = "Save Config As...";
            this.saveConfigAsToolStripMenuItem.Click += new System.EventHandler(this.saveConfigAsToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // deviceToolStripMenuItem
            // 
            this.deviceToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectToolStripMenuItem,
            this.sendAllToolStripMenuItem,
            this.alarmsToolStripMenuItem,
            this.optionsToolStripMenuItem});
            this.deviceToolStripMenuItem.Name = "deviceToolStripMenuItem";
            this.deviceToolStripMenuItem.Text = "Device";
            // 
            // connectToolStripMenuItem
            // 
            this.connectToolStripMenuItem.Name = "connectToolStripMenuItem";
            this.connectToolStripMenuItem.Text = "Connect";
            this.connectToolStripMenuItem.Click += new System.EventHandler(this.connectToolStripMenuItem_Click);
            // 
            // sendAllToolStripMenuItem
            // 
            this.sendAllToolStripMenuItem.Enabled = false;
            this.sendAllToolStripMenuItem.Name = "sendAllToolStripMenuItem";
            this.sendAllToolStripMenuItem.Text = "Send All";
            this.sendAllToolStripMenuItem.Click += new System.EventHandler(this.sendAllToolStripMenuItem_Click);
            // 
            // alarmsToolStripMenuItem
            // 
            this.alarmsToolStripMenuItem.Name = "alarmsToolStripMenuItem";
            this.alarmsToolStripMenuItem.Text = "Alarms...";
            this.alarmsToolStripMenuItem.Click += new System.EventHandler(this.alarmsToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem
            // 
            this.optionsToolStripMenuItem.Name = "optionsToolStripMenuItem";
            this.optionsToolStripMenuItem.Text = "Options...";
            this.optionsToolStripMenuItem.Click += new System.EventHandler(this.optionsToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.consoleToolStripMenuItem,
            this.calcDetailsToolStripMenuItem,
            this.configDetailsToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Text = "View";
            // 
            // consoleToolStripMenuItem
            // 
            this.consoleToolStripMenuItem.Name = "consoleToolStripMenuItem";
            this.consoleToolStripMenuItem.Text = "Console";
            this.consoleToolStripMenuItem.Click += new System.EventHandler(this.consoleToolStripMenuItem_Click);
            // 
            // calcDetailsToolStripMenuItem
            // 
            this.calcDetailsToolStripMenuItem.Name = "calcDetailsToolStripMenuItem";
            this.calcDetailsToolStripMenuItem.Text = "Calculation Details";
            this.calcDetailsToolStripMenuItem.Click += new System.EventHandler(this.calcDetailsToolStripMenuItem_Click);
            // 
            // configDetailsToolStripMenuItem
            // 
            this.configDetailsToolStripMenuItem.Name = "configDetailsToolStripMenuItem";
            this.configDetailsToolStripMenuItem.Text = "Analog Configuration";
            this.configDetailsToolStripMenuItem.Click += new System.EventHandler(this.configDetailsToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3});
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.TabIndex = 4;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Spring = true;
            this.toolStripStatusLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Text = "Not Connected";
            // 
            // gbxPort
            // 
            this.gbxPort.Controls.Add(this.analogDataEntry1);
            this.gbxPort.Controls.Add(this.analogDataEntry2);
            this.gbxPort.Controls.Add(this.analogDataEntry3);
            this.gbxPort.Controls.Add(this.analogDataEntry4);
            this.gbxPort.Controls.Add(this.analogDataEntry5);
            this.gbxPort.Location = new System.Drawing.Point(6, 30);
            this.gbxPort.Name = "gbxPort";
            this.gbxPort.Size = new System.Drawing.Size(557, 230);
            this.gbxPort.TabIndex = 1;
            this.gbxPort.TabStop = false;
            this.gbxPort.Text = "Port";
            // 
            // gbxStbd
            // 
            this.gbxStbd.Controls.Add(this.analogDataEntry6);
            this.gbxStbd.Controls.Add(this.analogDataEntry7);
            this.gbxStbd.Controls.Add(this.analogDataEntry8);
            this.gbxStbd.Controls.Add(this.analogDataEntry9);
            this.gbxStbd.Controls.Add(this.analogDataEntry10);
            this.gbxStbd.Location = new System.Drawing.Point(567, 30);
            this.gbxStbd.Name = "gbxStbd";
            this.gbxStbd.Size = new System.Drawing.Size(557, 230);
            this.gbxStbd.TabIndex = 2;
            this.gbxStbd.TabStop = false;
            this.gbxStbd.Text = "Starboard";
            // 
            // analogDataEntry1
            // 
            this.analogDataEntry1.AnalogName = "A1";
            this.analogDataEntry1.AnalogNo = ((byte)(0));
            this.analogDataEntry1.Location = new System.Drawing.Point(6, 16);
            this.analogDataEntry1.Name = "analogDataEntry1";
            this.analogDataEntry1.PortStbd = "Port";
            this.analogDataEntry1.Size = new System.Drawing.Size(109, 208);
            this.analogDataEntry1.TabIndex = 0;
            // 
            // analogDataEntry2
            // 
            this.analogDataEntry2.AnalogName = "A2";
            this.analogDataEntry2.AnalogNo = ((byte)(1));
            this.analogDataEntry2.Location = new System.Drawing.Point(115, 16);
            this.analogDataEntry2.Name = "analogDataEntry2";
            this.analogDataEntry2.PortStbd = "Port";
            this.analogDataEntry2.Size = new System.Drawing.Size(109, 208);
            this.analogDataEntry2.TabIndex = 1;
            // 
            // analogDataEntry3
            // 
            this.analogDataEntry3.AnalogName = "A3";
            this.analogDataEntry3.AnalogNo = ((byte)(2));
            this.analogDataEntry3.Location = new System.Drawing.Point(224, 16);
            this.analogDataEntry3.Name = "analogDataEntry3";
            this.analogDataEntry3.PortStbd = "Port";
            this.analogDataEntry3.Size = new System.Drawing.Size(109, 208);
            this.analogDataEntry3.TabIndex = 2;
            // 
            // analogDataEntry4
            // 
            this.analogDataEntry4.AnalogName = "A4";
            this.analogDataEntry4.AnalogNo = ((byte)(3));
            this.analogDataEntry4.Location = new System.Drawing.Point(333, 16);
            this.analogDataEntry4.Name = "analogDataEntry4";
            this.analogDataEntry4.PortStbd = "Port";
            this.analogDataEntry4.Size = new System.Drawing.Size(109, 208);
            this.analogDataEntry4.TabIndex = 3;
            // 
            // analogDataEntry5
            // 
            this.analogDataEntry5.AnalogName = "A5";
            this.analogDataEntry5.AnalogNo = ((byte)(4));
            this.analogDataEntry5.Location = new System.Drawing.Point(442, 16);
            this.analogDataEntry5.Name = "analogDataEntry5";
            this.analogDataEntry5.PortStbd = "Port";
            this.analogDataEntry5.Size = new System.Drawing.Size(109, 208);
            this.analogDataEntry5.TabIndex = 4;
            // 
            // analogDataEntry6
            // 
            this.analogDataEntry6.AnalogName = "A1";
            this.analogDataEntry6.AnalogNo = ((byte)(5));
            this.analogDataEntry6.Location = new System.Drawing.Point(6, 16);
            this.analogDataEntry6.Name = "analogDataEntry6";
            this.analogDataEntry6.PortStbd = "Stbd";
            this.analogDataEntry6.Size = new System.Drawing.Size(109, 208);
            this.analogDataEntry6.TabIndex = 5;
            // 
            // analogDataEntry7
            // 
            this.analogDataEntry7.AnalogName = "A2";
            this.analogDataEntry7.AnalogNo = ((byte)(6));
            this.analogDataEntry7.Location = new System.Drawing.Point(115, 16);
            this.analogDataEntry7.Name = "analogDataEntry7";
            this.analogDataEntry7.PortStbd = "Stbd";
            this.analogDataEntry7.Size = new System.Drawing.Size(109, 208);
            this.analogDataEntry7.TabIndex = 6;
            // 
            // analogDataEntry8
            // 
            this.analogDataEntry8.AnalogName = "A3";
            this.analogDataEntry8.AnalogNo = ((byte)(7));
            this.analogDataEntry8.Location = new System.Drawing.Point(224, 16);
            this.analogDataEntry8.Name = "analogDataEntry8";
            this.analogDataEntry8.PortStbd = "Stbd";
            this.analogDataEntry8.Size = new System.Drawing.Size(109, 208);
            this.analogDataEntry8.TabIndex = 7;
            // 
            // analogDataEntry9
            // 
            this.analogDataEntry9.AnalogName = "A4";
            this.analogDataEntry9.AnalogNo = ((byte)(8));
            this.analogDataEntry9.Location = new System.Drawing.Point(333, 16);
            this.analogDataEntry9.Name = "analogDataEntry9";
            this.analogDataEntry9.PortStbd = "Stbd";
            this.analogDataEntry9.Size = new System.Drawing.Size(109, 208);
            this.analogDataEntry9.TabIndex = 8;
            // 
            // analogDataEntry10
            // 
            this.analogDataEntry10.AnalogName = "A5";
            this.analogDataEntry10.AnalogNo = ((byte)(9));
            this.analogDataEntry10.Location = new System.Drawing.Point(442, 16);
            this.analogDataEntry10.Name = "analogDataEntry10";
            this.analogDataEntry10.PortStbd = "Stbd";
            this.analogDataEntry10.Size = new System.Drawing.Size(109, 208);
            this.analogDataEntry10.TabIndex = 9;
            // 
            // termWindowControl1
            // 
            this.termWindowControl1.Location = new System.Drawing.Point(6, 266);
            this.termWindowControl1.Name = "termWindowControl1";
            this.termWindowControl1.Size = new System.Drawing.Size(1118, 160);
            this.termWindowControl1.TabIndex = 3;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1130, 454);
            this.Controls.Add(this.termWindowControl1);
            this.Controls.Add(this.gbxStbd);
            this.Controls.Add(this.gbxPort);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form1";
            this.Text = "MD33 Calibration Utility";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.gbxPort.ResumeLayout(false);
            this.gbxStbd.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem loadConfigToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem saveConfigAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deviceToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem connectToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem sendAllToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem alarmsToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem optionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem consoleToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem calcDetailsToolStripMenuItem;
        public System.Windows.Forms.ToolStripMenuItem configDetailsToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.GroupBox gbxPort;
        private System.Windows.Forms.GroupBox gbxStbd;
        private MD33CalUtility.AnalogDataEntry analogDataEntry1;
        private MD33CalUtility.AnalogDataEntry analogDataEntry2;
        private MD33CalUtility.AnalogDataEntry analogDataEntry3;
        private MD33CalUtility.AnalogDataEntry analogDataEntry4;
        private MD33CalUtility.AnalogDataEntry analogDataEntry5;
        private MD33CalUtility.AnalogDataEntry analogDataEntry6;
        private MD33CalUtility.AnalogDataEntry analogDataEntry7;
        private MD33CalUtility.AnalogDataEntry analogDataEntry8;
        private MD33CalUtility.AnalogDataEntry analogDataEntry9;
        private MD33CalUtility.AnalogDataEntry analogDataEntry10;
        private MD33CalUtility.TermWindowControl termWindowControl1;
    }
}
