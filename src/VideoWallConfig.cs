/*
 * Shows a dialog that turns video wall mode on or off, picks a grid size and passes it to the
 * owning Main form. Choosing a column or row count rebuilds Main's wall cell data and redraws its
 * panel. The enable and Lock check boxes share one handler, which enables or disables the grid
 * controls here and the preset and set buttons on Main. Closing only hides the form, so one
 * instance keeps its choices between openings. The Window Text check boxes get their defaults here
 * and are public for other code to read.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VideoWall
{
    public class VideoWallConfig : System.Windows.Forms.Form
    {
        /// <summary>
        /// Owning main form; the handlers read its flags and write its wall array and buttons.
        /// </summary>
        Main p;

        #region Variables

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.GroupBox gbWallConfig;
        public ComboBox cbVirtical;
        public CheckBox ckbWallLock;
        public ComboBox cbHorizontal;
        private Label lbVirtical;
        private Label lbHorizontal;

        public Button bWallSet;

        #endregion
        public CheckBox ckbVideoWall;
        public Button bClose;
        private GroupBox groupBox6;
        public CheckBox ckbSetID;
        public CheckBox ckbCoordination;
        public CheckBox ckbPower;
        public CheckBox ckbSource;
        public CheckBox ckbSignal;

        public VideoWallConfig(Main P)
		{
            p = P;

			InitializeComponent();

            // Item index i stands for a count of i + 1, which PanelConfigChanged relies on.
            string[] strNum = new string[] { "1", "2", "3", "4", "5", "6", "7", "8", "9" };
            cbHorizontal.Items.AddRange(strNum);
            cbVirtical.Items.AddRange(strNum);

            
            // 초기화 
            ckbVideoWall.Checked = false;
            cbHorizontal.Enabled = cbVirtical.Enabled = false;
            lbHorizontal.Enabled = lbVirtical.Enabled = false;
            bWallSet.Enabled = false;
            ckbWallLock.Enabled = false;

            ckbSetID.Checked = true;
            ckbSource.Checked = true;
            ckbCoordination.Checked = true;
            ckbPower.Checked = false;
            ckbSignal.Checked = false;
		}


        private void FormLoad(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Cancelling the close keeps this instance alive so it can be shown again with its
        /// settings.
        /// </summary>
        private void VideoWallConfig_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Hide();
            e.Cancel = true;
        }

        /// <summary>
        /// Rebuilds Main's wall cells for the chosen grid; does nothing while Main is loading a
        /// file or until both sizes are chosen.
        /// </summary>
        private void PanelConfigChanged(object sender, EventArgs e)
        {
            if (p.LoadingFile) return;
            if (cbHorizontal.SelectedIndex == -1 || cbVirtical.SelectedIndex == -1) return;

            int cols, rows;

            cols = cbHorizontal.SelectedIndex + 1;
            rows = cbVirtical.SelectedIndex + 1;


            if (cols <= 0) cols = 1;
            if (rows <= 0) rows = 1;

            for (int i = 0; i < cols; i++)
            {
                for (int k = 0; k < rows; k++)
                {
                    // Cells are stored at column * 10 + row, and SetID adds one to each digit. For
                    // 2 columns by 3 rows, the cell i = 1, k = 2 sits at index 12 with SetID 23.
                    // Each filled cell records its own position and the full grid size.
                    p.wall[i * 10 + k].SetID = (i + 1) * 10 + (k + 1);
                    p.wall[i * 10 + k].x = i;
                    p.wall[i * 10 + k].y = k;
                    p.wall[i * 10 + k].xMax = cols;
                    p.wall[i * 10 + k].yMax = rows;
                }
            }

            // A 1 by 1 grid uses SetID 1 instead of 11.
            if (cols == 1 && rows == 1) p.wall[0].SetID = 1;

            // Redraws Main's panel from the updated cells.
            p.DrawPanel();
            p.DrawPanelText();
            
        }

        /// <summary>
        /// Also handles the Lock box. When locked, the grid controls, the Set button and this
        /// enable box are disabled; when unlocked, the grid controls and this box are enabled
        /// again.
        /// </summary>
        private void ckbVideoWall_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbVideoWall.Checked) // 체크된 경우
            {
                if (ckbWallLock.Checked) // Lock 된 경우
                {
                    ckbVideoWall.Enabled = false;
                    cbHorizontal.Enabled = cbVirtical.Enabled = false;
                    lbHorizontal.Enabled = lbVirtical.Enabled = false;
                    bWallSet.Enabled = false;
                }
                else         // Lock 해제 된 경우
                {
                    ckbVideoWall.Enabled = true;
                    cbHorizontal.Enabled = cbVirtical.Enabled = true;
                    lbHorizontal.Enabled = lbVirtical.Enabled = true;
                }

                p.bPreset1.Enabled = p.bPreset2.Enabled = p.bPreset3.Enabled = p.bPresetWallMode.Enabled = p.bPresetCloneMode.Enabled = true;
                ckbWallLock.Enabled = true;
                gbWallConfig.Enabled = true;

                // Set is enabled only while Main's connect box is checked.
                if (p.ckbConnect.Checked)
                {
                    bWallSet.Enabled = true;
                }
                
            }
            else            // 체크 풀린경우
            {
                // Moving both indexes to 0 can raise PanelConfigChanged, which then rebuilds a 1
                // by 1 layout unless Main is loading a file.
                cbHorizontal.SelectedIndex = cbVirtical.SelectedIndex = 0;
                cbHorizontal.Enabled = cbVirtical.Enabled = false;
                lbHorizontal.Enabled = lbVirtical.Enabled = false;
                gbWallConfig.Enabled = false;
                p.bPreset1.Enabled = p.bPreset2.Enabled = p.bPreset3.Enabled = p.bPresetWallMode.Enabled = p.bPresetCloneMode.Enabled = false;

                bWallSet.Enabled = false;
                ckbWallLock.Enabled = false;
            }

            // Keeps Main's set button in step with this form's Set button.
            p.bSetWallCfg.Enabled = bWallSet.Enabled;
        }

        private void EtcButtonEvent(object sender, EventArgs e)
        {
            
            if (sender == bClose) this.Hide();
        }

        /// <summary>
        /// Sends the current wall values through Main.
        /// </summary>
        private void bWallSet_Click(object sender, EventArgs e)
        {
            p.SendwallValue();
        }

        #region Windows Generated Code

        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.gbWallConfig = new System.Windows.Forms.GroupBox();
            this.lbVirtical = new System.Windows.Forms.Label();
            this.lbHorizontal = new System.Windows.Forms.Label();
            this.cbVirtical = new System.Windows.Forms.ComboBox();
            this.ckbWallLock = new System.Windows.Forms.CheckBox();
            this.cbHorizontal = new System.Windows.Forms.ComboBox();
            this.bWallSet = new System.Windows.Forms.Button();
            this.ckbVideoWall = new System.Windows.Forms.CheckBox();
            this.bClose = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.ckbSetID = new System.Windows.Forms.CheckBox();
            this.ckbCoordination = new System.Windows.Forms.CheckBox();
            this.ckbPower = new System.Windows.Forms.CheckBox();
            this.ckbSource = new System.Windows.Forms.CheckBox();
            this.ckbSignal = new System.Windows.Forms.CheckBox();
            this.gbWallConfig.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbWallConfig
            // 
            this.gbWallConfig.Controls.Add(this.lbVirtical);
            this.gbWallConfig.Controls.Add(this.lbHorizontal);
            this.gbWallConfig.Controls.Add(this.cbVirtical);
            this.gbWallConfig.Controls.Add(this.ckbWallLock);
            this.gbWallConfig.Controls.Add(this.cbHorizontal);
            this.gbWallConfig.Controls.Add(this.bWallSet);
            this.gbWallConfig.Location = new System.Drawing.Point(14, 51);
            this.gbWallConfig.Name = "gbWallConfig";
            this.gbWallConfig.Size = new System.Drawing.Size(315, 85);
            this.gbWallConfig.TabIndex = 2;
            this.gbWallConfig.TabStop = false;
            this.gbWallConfig.Text = "VideoWall Configuration";
            // 
            // lbVirtical
            // 
            this.lbVirtical.AutoSize = true;
            this.lbVirtical.Location = new System.Drawing.Point(34, 57);
            this.lbVirtical.Name = "lbVirtical";
            this.lbVirtical.Size = new System.Drawing.Size(46, 15);
            this.lbVirtical.TabIndex = 3;
            this.lbVirtical.Text = "Vertical";
            // 
            // lbHorizontal
            // 
            this.lbHorizontal.AutoSize = true;
            this.lbHorizontal.Location = new System.Drawing.Point(20, 28);
            this.lbHorizontal.Name = "lbHorizontal";
            this.lbHorizontal.Size = new System.Drawing.Size(62, 15);
            this.lbHorizontal.TabIndex = 2;
            this.lbHorizontal.Text = "Horizontal";
            // 
            // cbVirtical
            // 
            this.cbVirtical.FormattingEnabled = true;
            this.cbVirtical.Location = new System.Drawing.Point(86, 53);
            this.cbVirtical.Name = "cbVirtical";
            this.cbVirtical.Size = new System.Drawing.Size(76, 23);
            this.cbVirtical.TabIndex = 1;
            this.cbVirtical.SelectedIndexChanged += new System.EventHandler(this.PanelConfigChanged);
            // 
            // ckbWallLock
            // 
            this.ckbWallLock.AutoSize = true;
            this.ckbWallLock.Location = new System.Drawing.Point(186, 56);
            this.ckbWallLock.Name = "ckbWallLock";
            this.ckbWallLock.Size = new System.Drawing.Size(52, 19);
            this.ckbWallLock.TabIndex = 80;
            this.ckbWallLock.Text = "Lock";
            this.ckbWallLock.UseVisualStyleBackColor = true;
            this.ckbWallLock.CheckedChanged += new System.EventHandler(this.ckbVideoWall_CheckedChanged);
            // 
            // cbHorizontal
            // 
            this.cbHorizontal.FormattingEnabled = true;
            this.cbHorizontal.Location = new System.Drawing.Point(86, 24);
            this.cbHorizontal.Name = "cbHorizontal";
            this.cbHorizontal.Size = new System.Drawing.Size(76, 23);
            this.cbHorizontal.TabIndex = 0;
            this.cbHorizontal.SelectedIndexChanged += new System.EventHandler(this.PanelConfigChanged);
            // 
            // bWallSet
            // 
            this.bWallSet.Location = new System.Drawing.Point(180, 22);
            this.bWallSet.Name = "bWallSet";
            this.bWallSet.Size = new System.Drawing.Size(104, 25);
            this.bWallSet.TabIndex = 80;
            this.bWallSet.Text = "Set";
            this.bWallSet.UseVisualStyleBackColor = true;
            this.bWallSet.Click += new System.EventHandler(this.bWallSet_Click);
            // 
            // ckbVideoWall
            // 
            this.ckbVideoWall.AutoSize = true;
            this.ckbVideoWall.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(177)));
            this.ckbVideoWall.Location = new System.Drawing.Point(23, 17);
            this.ckbVideoWall.Name = "ckbVideoWall";
            this.ckbVideoWall.Size = new System.Drawing.Size(152, 22);
            this.ckbVideoWall.TabIndex = 4;
            this.ckbVideoWall.Text = "Video Wall Enable";
            this.ckbVideoWall.UseVisualStyleBackColor = true;
            this.ckbVideoWall.CheckedChanged += new System.EventHandler(this.ckbVideoWall_CheckedChanged);
            // 
            // bClose
            // 
            this.bClose.Location = new System.Drawing.Point(118, 237);
            this.bClose.Name = "bClose";
            this.bClose.Size = new System.Drawing.Size(86, 29);
            this.bClose.TabIndex = 82;
            this.bClose.Text = "OK";
            this.bClose.UseVisualStyleBackColor = true;
            this.bClose.Click += new System.EventHandler(this.EtcButtonEvent);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.ckbSetID);
            this.groupBox6.Controls.Add(this.ckbCoordination);
            this.groupBox6.Controls.Add(this.ckbPower);
            this.groupBox6.Controls.Add(this.ckbSource);
            this.groupBox6.Controls.Add(this.ckbSignal);
            this.groupBox6.Location = new System.Drawing.Point(14, 151);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(315, 70);
            this.groupBox6.TabIndex = 83;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Window Text";
            // 
            // ckbSetID
            // 
            this.ckbSetID.AutoSize = true;
            this.ckbSetID.Location = new System.Drawing.Point(14, 20);
            this.ckbSetID.Name = "ckbSetID";
            this.ckbSetID.Size = new System.Drawing.Size(56, 19);
            this.ckbSetID.TabIndex = 2;
            this.ckbSetID.Text = "SetID";
            this.ckbSetID.UseVisualStyleBackColor = true;
            // 
            // ckbCoordination
            // 
            this.ckbCoordination.AutoSize = true;
            this.ckbCoordination.Location = new System.Drawing.Point(115, 20);
            this.ckbCoordination.Name = "ckbCoordination";
            this.ckbCoordination.Size = new System.Drawing.Size(97, 19);
            this.ckbCoordination.TabIndex = 3;
            this.ckbCoordination.Text = "Coordination";
            this.ckbCoordination.UseVisualStyleBackColor = true;
            // 
            // ckbPower
            // 
            this.ckbPower.AutoSize = true;
            this.ckbPower.Location = new System.Drawing.Point(14, 45);
            this.ckbPower.Name = "ckbPower";
            this.ckbPower.Size = new System.Drawing.Size(61, 19);
            this.ckbPower.TabIndex = 5;
            this.ckbPower.Text = "Power";
            this.ckbPower.UseVisualStyleBackColor = true;
            // 
            // ckbSource
            // 
            this.ckbSource.AutoSize = true;
            this.ckbSource.Location = new System.Drawing.Point(225, 20);
            this.ckbSource.Name = "ckbSource";
            this.ckbSource.Size = new System.Drawing.Size(65, 19);
            this.ckbSource.TabIndex = 7;
            this.ckbSource.Text = "Source";
            this.ckbSource.UseVisualStyleBackColor = true;
            // 
            // ckbSignal
            // 
            this.ckbSignal.AutoSize = true;
            this.ckbSignal.Location = new System.Drawing.Point(115, 45);
            this.ckbSignal.Name = "ckbSignal";
            this.ckbSignal.Size = new System.Drawing.Size(99, 19);
            this.ckbSignal.TabIndex = 6;
            this.ckbSignal.Text = "Signal Status";
            this.ckbSignal.UseVisualStyleBackColor = true;
            // 
            // VideoWallConfig
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(342, 281);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.bClose);
            this.Controls.Add(this.ckbVideoWall);
            this.Controls.Add(this.gbWallConfig);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VideoWallConfig";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Video Wall Configuration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.VideoWallConfig_FormClosing);
            this.Load += new System.EventHandler(this.FormLoad);
            this.gbWallConfig.ResumeLayout(false);
            this.gbWallConfig.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        #endregion

    }
}
