/*
 * Holds the edit dialog for one screen of the wall, reading and writing the owning Main form's
 * cMon and MonIcons entries at index selectedMon. The constructor fills the ID and size lists, and
 * Load copies the screen's current values into them. OK compares the entries against every other
 * screen, then stores them and rescales the icon. Closing only hides the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace VideoWall
{
    public class Property : Form
    {
        #region Form member's

        /// <summary>
        /// The owning form, whose cMon, MonIcons, selectedMon and MonCnt are read and written
        /// directly here.
        /// </summary>
        private Main p;
        private IContainer components;
        private Label lbAddName;
        private Label lbAddID;
        private Label lbAddMonitor;
        private Button bAddProduct;

        #endregion

        #region Public member's

        public TextBox tbProName;
        public ComboBox cbProID;
        public ComboBox cbProSize;
        /// <summary>
        /// A screen's Size holds the index into this list, not the text, and that index also sets
        /// the icon's scale.
        /// </summary>
        private string[] strSize = new string[]{"17\"","24\"","26\"","32\"","40\"",
            "42\"","46\"","52\"","55\"","70\""};

        #endregion

        #region Initialize

        public Property(Main P)
        {
            p = P;
            InitializeComponent();

            // Items run "#1" to "#99", so an item's index is always the screen ID minus one.
            for (int i = 0; i < 99; i++)
                cbProID.Items.Insert(i, String.Format("#{0}", i + 1));
            cbProSize.Items.AddRange(strSize);
        }

        private void cFormLoad(object sender, EventArgs e)
        {
            // Because of that offset, an ID of 5 selects index 4, "#5".
            cbProID.SelectedIndex = (p.cMon[p.selectedMon].ID - 1);
            tbProName.Text = p.cMon[p.selectedMon].Name;
            cbProSize.SelectedIndex = p.cMon[p.selectedMon].Size;
        }

        private void cFormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled and the form only hidden, so the instance and its controls stay
            // usable for the next showing.
            this.Hide();
            e.Cancel = true;
        }

        #endregion
        #region Form interface

        private void bProOk_Click(object sender, EventArgs e)
        {
            // Each other screen is checked for the name first, then the ID. The first clash shows
            // a message and returns before anything is written, so a rejected edit changes
            // nothing.
            for (int i = 0; i < p.MonCnt; i++)
            {
                if (p.selectedMon != i)
                {
                    if (p.cMon[i].Name == tbProName.Text)
                    {
                        string st = tbProName.Text +
                            " is already in use!! Please enter a differrent name.";
                        MessageBox.Show(st, "Wanning", MessageBoxButtons.OK);
                        return;
                    }
                    else if (p.cMon[i].ID == (cbProID.SelectedIndex + 1))
                    {
                        string st = cbProID.SelectedItem.ToString() +
                            " is already in use!! Please enter a differrent ID.";
                        MessageBox.Show(st, "Wanning", MessageBoxButtons.OK);
                        return;
                    }
                }
            }

            // This point is reached only when no other screen shares the name or ID.
            p.cMon[p.selectedMon].Size = cbProSize.SelectedIndex;
            p.cMon[p.selectedMon].Name = tbProName.Text;
            p.cMon[p.selectedMon].ID = cbProID.SelectedIndex + 1;
            p.MonIcons[p.selectedMon].Name = p.MonIcons[p.selectedMon].Text = tbProName.Text;
            // The icon grows 6 px wide and 4 px tall per size step. Index 3 ("32\"") gives
            // 60+18-1=77 by 40+12-1=51.
            p.MonIcons[p.selectedMon].Width = 60 + (p.cMon[p.selectedMon].Size * 6) - 1;
            p.MonIcons[p.selectedMon].Height = 40 + (p.cMon[p.selectedMon].Size * 4) - 1;
            this.Hide();
        }
        #endregion

        #region Designer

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
            this.tbProName = new TextBox();
            this.cbProID = new ComboBox();
            this.cbProSize = new ComboBox();
            this.lbAddName = new Label();
            this.lbAddID = new Label();
            this.lbAddMonitor = new Label();
            this.bAddProduct = new Button();
            this.SuspendLayout();
            // 
            // tbProName
            // 
            this.tbProName.Location = new Point(108, 73);
            this.tbProName.Name = "tbProName";
            this.tbProName.Size = new Size(118, 21);
            this.tbProName.TabIndex = 33;
            // 
            // cbProID
            // 
            this.cbProID.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbProID.FormattingEnabled = true;
            this.cbProID.Location = new Point(108, 42);
            this.cbProID.Name = "cbProID";
            this.cbProID.Size = new Size(118, 23);
            this.cbProID.TabIndex = 32;
            // 
            // cbProSize
            // 
            this.cbProSize.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbProSize.FormattingEnabled = true;
            this.cbProSize.Location = new Point(108, 10);
            this.cbProSize.Name = "cbProSize";
            this.cbProSize.Size = new Size(118, 23);
            this.cbProSize.TabIndex = 31;
            // 
            // lbAddName
            // 
            this.lbAddName.BorderStyle = BorderStyle.Fixed3D;
            this.lbAddName.Location = new Point(12, 73);
            this.lbAddName.Name = "lbAddName";
            this.lbAddName.Size = new Size(88, 21);
            this.lbAddName.TabIndex = 30;
            this.lbAddName.Text = "Name";
            this.lbAddName.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbAddID
            // 
            this.lbAddID.BorderStyle = BorderStyle.Fixed3D;
            this.lbAddID.Location = new Point(12, 41);
            this.lbAddID.Name = "lbAddID";
            this.lbAddID.Size = new Size(88, 21);
            this.lbAddID.TabIndex = 29;
            this.lbAddID.Text = "Set ID";
            this.lbAddID.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // lbAddMonitor
            // 
            this.lbAddMonitor.BorderStyle = BorderStyle.Fixed3D;
            this.lbAddMonitor.Location = new Point(12, 9);
            this.lbAddMonitor.Name = "lbAddMonitor";
            this.lbAddMonitor.Size = new Size(88, 21);
            this.lbAddMonitor.TabIndex = 28;
            this.lbAddMonitor.Text = "Size";
            this.lbAddMonitor.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // bAddProduct
            // 
            this.bAddProduct.Location = new Point(83, 105);
            this.bAddProduct.Name = "bAddProduct";
            this.bAddProduct.Size = new Size(89, 21);
            this.bAddProduct.TabIndex = 26;
            this.bAddProduct.Text = "OK";
            this.bAddProduct.UseVisualStyleBackColor = true;
            this.bAddProduct.Click += new EventHandler(this.bProOk_Click);
            // 
            // Property
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(240, 136);
            this.Controls.Add(this.tbProName);
            this.Controls.Add(this.cbProID);
            this.Controls.Add(this.cbProSize);
            this.Controls.Add(this.lbAddName);
            this.Controls.Add(this.lbAddID);
            this.Controls.Add(this.lbAddMonitor);
            this.Controls.Add(this.bAddProduct);
            this.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Property";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = " Properties";
            this.FormClosing += new FormClosingEventHandler(this.cFormClosing);
            this.Load += new EventHandler(this.cFormLoad);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
