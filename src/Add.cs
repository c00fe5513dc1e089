/*
 * Provides a dialog that adds a monitor to Main's list. The list is the cMon array, and MonCnt
 * counts the slots already used. On load, the fields are filled from slot MonCnt. On Add, the name
 * and ID are checked against slots 0 to MonCnt-1. If neither is in use, the slot is filled, Main
 * draws the monitor, and MonCnt advances.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;

namespace VideoWall
{
	public class Add : Form
	{
		#region "Global Variables"
		Main p;
		
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button bAddCancel;
        private System.Windows.Forms.Button bAddProduct;
        public System.Windows.Forms.TextBox tbAddName;
        public System.Windows.Forms.ComboBox cbAddID;
        private System.Windows.Forms.ComboBox cbAddSize;
        private System.Windows.Forms.Label lbAddName;
        private System.Windows.Forms.Label lbAddID;
        private System.Windows.Forms.Label lbAddMonitor;
        /// <summary>
        /// The size is stored as an index into this array, from 0 to 9, not as the label text.
        /// </summary>
        string[] strSize = { "17\"", "24\"", "26\"", "32\"", "40\"", "42\"", "46\"", "52\"", "55\"", "70\"" };
		#endregion
		#region  "Form Construct"
		public Add(Main P)
		{
			p = P;
			InitializeComponent();
			// Item i shows "#(i+1)", so the IDs run from 1 to 99 and the selected index is always
			// the ID minus 1.
			for (int i = 0; i < 99; i++)
			{
				cbAddID.Items.Insert(i, String.Format("#{0}", i + 1));
			}
			cbAddSize.Items.AddRange(strSize);
		}
		
		void cFormLoad(object sender, EventArgs e)
		{
            // Fills the form from the unused slot at MonCnt. That slot's ID must be between 1 and
            // 99 and its Size between 0 and 9, or the index assignment throws.
            cbAddSize.SelectedIndex = p.cMon[p.MonCnt].Size;
            tbAddName.Text = p.cMon[p.MonCnt].Name;
            cbAddID.SelectedIndex = p.cMon[p.MonCnt].ID - 1;
        }
		
		void cFormClosing(object sender,FormClosingEventArgs e)
		{
			this.Hide();
			e.Cancel = true;
		}
		#endregion
        #region "Button"

        void bAddProduct_Click(object sender, EventArgs e)
        {
            try
            {
                // Names are compared with an exact, case-sensitive match. The first duplicate
                // found, by name or by ID, shows a warning and leaves the dialog open.
                for (int i = 0; i < p.MonCnt; i++)
                {
                    if (p.cMon[i].Name == tbAddName.Text)
                    {
                        string str = tbAddName.Text + " is already in use!! Please enter a differrent name.";
                        MessageBox.Show(str, "Wanning", MessageBoxButtons.OK);
                        return;
                    }
                    if (p.cMon[i].ID == cbAddID.SelectedIndex + 1)
                    {
                        string str = cbAddID.SelectedItem.ToString() + " is already in use!! Please enter a differrent ID.";
                        MessageBox.Show(str, "Wanning", MessageBoxButtons.OK);
                        return;
                    }
                }

                // The slot is written before MonCnt is incremented, so the new monitor takes index
                // MonCnt. Each later check then includes it.
                p.cMon[p.MonCnt].Size = cbAddSize.SelectedIndex;
                p.cMon[p.MonCnt].ID = cbAddID.SelectedIndex + 1;
                p.cMon[p.MonCnt].Name = tbAddName.Text;
                // Each monitor starts 8 pixels further down and right than the one before. For
                // example, with MonCnt 2 it starts at (36, 36).
                p.addMonitor(tbAddName.Text, new Point(20 + p.MonCnt * 8, 20 + p.MonCnt * 8));
                p.Addlog("System", tbAddName.Text + " is added.", 0);
                p.MonCnt++;

                this.Hide();
            }
            catch { }

		}
		
		void bAddCancel_Click(object sender, EventArgs e)
        {
            this.Hide();
        }	
		#endregion
		#region "Windows Form Designer generated code"
		
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            this.bAddCancel = new System.Windows.Forms.Button();
            this.bAddProduct = new System.Windows.Forms.Button();
            this.tbAddName = new System.Windows.Forms.TextBox();
            this.cbAddID = new System.Windows.Forms.ComboBox();
            this.cbAddSize = new System.Windows.Forms.ComboBox();
            this.lbAddName = new System.Windows.Forms.Label();
            this.lbAddID = new System.Windows.Forms.Label();
            this.lbAddMonitor = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // bAddCancel
            // 
            this.bAddCancel.Location = new System.Drawing.Point(141, 110);
            this.bAddCancel.Name = "bAddCancel";
            this.bAddCancel.Size = new System.Drawing.Size(69, 26);
            this.bAddCancel.TabIndex = 19;
            this.bAddCancel.Text = "Cancel";
            this.bAddCancel.UseVisualStyleBackColor = true;
            this.bAddCancel.Click += new System.EventHandler(this.bAddCancel_Click);
            // 
            // bAddProduct
            // 
            this.bAddProduct.Location = new System.Drawing.Point(26, 110);
            this.bAddProduct.Name = "bAddProduct";
            this.bAddProduct.Size = new System.Drawing.Size(97, 26);
            this.bAddProduct.TabIndex = 18;
            this.bAddProduct.Text = "Add";
            this.bAddProduct.UseVisualStyleBackColor = true;
            this.bAddProduct.Click += new System.EventHandler(this.bAddProduct_Click);
            // 
            // tbAddName
            // 
            this.tbAddName.Location = new System.Drawing.Point(108, 76);
            this.tbAddName.Name = "tbAddName";
            this.tbAddName.Size = new System.Drawing.Size(118, 21);
            this.tbAddName.TabIndex = 25;
            // 
            // cbAddID
            // 
            this.cbAddID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAddID.FormattingEnabled = true;
            this.cbAddID.Location = new System.Drawing.Point(108, 45);
            this.cbAddID.Name = "cbAddID";
            this.cbAddID.Size = new System.Drawing.Size(118, 23);
            this.cbAddID.TabIndex = 24;
            // 
            // cbAddSize
            // 
            this.cbAddSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAddSize.FormattingEnabled = true;
            this.cbAddSize.Location = new System.Drawing.Point(108, 13);
            this.cbAddSize.Name = "cbAddSize";
            this.cbAddSize.Size = new System.Drawing.Size(118, 23);
            this.cbAddSize.TabIndex = 23;
            // 
            // lbAddName
            // 
            this.lbAddName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbAddName.Location = new System.Drawing.Point(12, 76);
            this.lbAddName.Name = "lbAddName";
            this.lbAddName.Size = new System.Drawing.Size(88, 21);
            this.lbAddName.TabIndex = 22;
            this.lbAddName.Text = "Name";
            this.lbAddName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbAddID
            // 
            this.lbAddID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbAddID.Location = new System.Drawing.Point(12, 44);
            this.lbAddID.Name = "lbAddID";
            this.lbAddID.Size = new System.Drawing.Size(88, 21);
            this.lbAddID.TabIndex = 21;
            this.lbAddID.Text = "Set ID";
            this.lbAddID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbAddMonitor
            // 
            this.lbAddMonitor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbAddMonitor.Location = new System.Drawing.Point(12, 12);
            this.lbAddMonitor.Name = "lbAddMonitor";
            this.lbAddMonitor.Size = new System.Drawing.Size(88, 21);
            this.lbAddMonitor.TabIndex = 20;
            this.lbAddMonitor.Text = "Size";
            this.lbAddMonitor.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Add
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(237, 148);
            this.Controls.Add(this.tbAddName);
            this.Controls.Add(this.cbAddID);
            this.Controls.Add(this.cbAddSize);
            this.Controls.Add(this.lbAddName);
            this.Controls.Add(this.lbAddID);
            this.Controls.Add(this.lbAddMonitor);
            this.Controls.Add(this.bAddCancel);
            this.Controls.Add(this.bAddProduct);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Add";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " Add Monitor";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.cFormClosing);
            this.Load += new System.EventHandler(this.cFormLoad);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
