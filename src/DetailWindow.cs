/*
 * Shows an array of string dictionaries as a list view, one row per entry, with columns taken from
 * the first entry's keys. The owner calls UpdateValues after the table changes, and closing only
 * hides the window so the same instance can be shown again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MD33CalUtility
{
    /// <summary>
    /// Shows one row per analog of a shared table: the calculation results (GlobalClass.calcs)
    /// or the per-analog configuration (GlobalClass.configs). Closing only hides it.
    /// </summary>
    public class DetailWindow : Form
    {
        private Dictionary<string, string>[] table;
        public ListView lvwDetails;

        public DetailWindow(string title, Dictionary<string, string>[] table)
        {
            this.table = table;
            InitializeComponent();
            this.Text = title;
            lvwDetails.Columns.Add("Analog", 70);
            // Columns come from table[0] alone, so every entry needs the same keys in the same
            // order; an empty array throws here.
            foreach (string key in table[0].Keys)
                lvwDetails.Columns.Add(key, 80);
            UpdateValues();
        }

        public void UpdateValues()
        {
            lvwDetails.BeginUpdate();
            lvwDetails.Items.Clear();
            for (int i = 0; i < table.Length; i++)
            {
                // The row label is looked up by index, so CustDetailWindowLookup needs at least
                // table.Length entries.
                ListViewItem row = new ListViewItem(GlobalClass.CustDetailWindowLookup[i]);
                foreach (string value in table[i].Values)
                    row.SubItems.Add(value);
                lvwDetails.Items.Add(row);
            }
            lvwDetails.EndUpdate();
        }

        private void DetailWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Hide();
            // Cancelling keeps the form and its handle alive for the next Show.
            e.Cancel = true;
        }

        private void InitializeComponent()
        {
            this.lvwDetails = new System.Windows.Forms.ListView();
            this.SuspendLayout();
            // 
            // lvwDetails
            // 
            this.lvwDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvwDetails.FullRowSelect = true;
            this.lvwDetails.GridLines = true;
            this.lvwDetails.Name = "lvwDetails";
            this.lvwDetails.View = System.Windows.Forms.View.Details;
            // 
            // DetailWindow
            // 
            this.ClientSize = new System.Drawing.Size(640, 235);
            this.Controls.Add(this.lvwDetails);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "DetailWindow";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DetailWindow_FormClosing);
            this.ResumeLayout(false);
        }
    }
}
