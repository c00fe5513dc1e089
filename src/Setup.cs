/*
 * Keeps the chosen main board and its sub-board options as two integer codes, MainBoardType (1
 * Minerva, 2 Linker, 3 Linker2, 4 Lake, 0 when no board is checked) and SubBoardType, plus one 0/1
 * flag per option. setBoardTypeCheck pushes the stored codes into the radio buttons and check
 * boxes. The change handlers work the other way: they rebuild the codes from the flags and call
 * p.setBoardType on the owning Main form after each change. Closing only hides the form, so one
 * instance and its state outlive each showing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VideoWall
{
    public partial class Setup : Form
    {
        /// <summary>
        /// Owning Main form; board handlers call back into it, and the auto-check and ApplyOverV100
        /// code write to its members directly.
        /// </summary>
        Main p;            

        public int MainBoardType = 0;
        /// <summary>
        /// Meaning depends on MainBoardType: 0/1 for Minerva and Linker, a bit mask for Linker2 (1
        /// HDMI3, 2 HDBasedT, 4 HD-SDI), and 0–3 for Lake (1 HDMI3, 2 HD-SDI, 3 both).
        /// </summary>
        public int SubBoardType = 0;
       
        /// <summary>
        /// Per-option flags are kept for every board, so switching away and back rebuilds that
        /// board's SubBoardType from them.
        /// </summary>
        public int MinervaHDMI3 = 0;
        public int LinkerHDSDI = 0;
        public int Linker2HDBasedT = 0;
        public int Linker2HDMI3 = 0;
        public int Linker2HDSDI = 0;
        public int LakeHDMI3 = 0;
        public int LakeHDSDI = 0;

        public Setup(Main P)
        {
            // p must be assigned before the SelectedIndex below, because that raises
            // cbAutoPeriod_SelectedIndexChanged, which writes to p.
            p = P;
            InitializeComponent();
           
            ckbMinervaHDMI3.Checked = false;
            ckbLinkerHDSDI.Checked = false;
            ckbLinker2HDSDI.Checked = false;
            ckbLinker2HDBasedT.Checked = false;
            ckbLakeHDMI3.Checked = false;
            ckbLakeHDSDI.Checked = false;

            // Periods in seconds, matching the "Sec" label; index 1 selects "5", so p.autoTimer
            // becomes 5 during construction.
            string[] Period = { "1", "5", "10", "30", "60", "90", "120", "150", "180", "210", "240", "270", "300" };
            this.cbAutoPeriod.Items.AddRange(Period);
            this.cbAutoPeriod.SelectedIndex = 1;
        }

        #region Event

        /// <summary>
        /// Cancelling the close and hiding instead keeps this instance and its selections for the
        /// next showing.
        /// </summary>
        private void Setup_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.Hide();
            e.Cancel = true;
        }

        private void bOK_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        private void Setup_Load(object sender, EventArgs e)
        {

        }

        #endregion

        #region Handler

        /// <summary>
        /// Setting Checked here raises the CheckedChanged handlers, which recompute SubBoardType
        /// and call p.setBoardType. So each board's flags are set before its check boxes, and its
        /// radio button is checked last so BoardType_CheckedChanged derives SubBoardType from the
        /// restored flags.
        /// </summary>
        public void setBoardTypeCheck()
        {
            if (this.MainBoardType == 1)
            {
                if (SubBoardType == 1)
                {
                    this.MinervaHDMI3 = 1;
                    this.ckbMinervaHDMI3.Checked = true;
                }

                this.rbBoardMinerva.Checked = true;
            }
            else if ((this.MainBoardType == 2) || (this.MainBoardType == 0))
            {
                if (SubBoardType == 1)
                {
                    this.LinkerHDSDI = 1;
                    this.ckbLinkerHDSDI.Checked = true;
                }

                this.rbBoardLinker.Checked = true;
            }
            else if (this.MainBoardType == 3)
            {
                // All three Linker2 flags are set before any box is checked, because each Linker2
                // box handler rebuilds the mask from all three flags.
                if ((this.SubBoardType & 1) == 1)
                {
                    this.Linker2HDMI3 = 1;
                }

                if ((this.SubBoardType & 2) == 2)
                {
                    this.Linker2HDBasedT = 1;
                }

                if ((this.SubBoardType & 4) == 4)
                {
                    this.Linker2HDSDI = 1;
                }

                if ((this.SubBoardType & 1) == 1)
                {
                    this.ckbLinker2HDMI3.Checked = true;
                }

                if ((this.SubBoardType & 2) == 2)
                {
                    this.ckbLinker2HDBasedT.Checked = true;
                }

                if ((this.SubBoardType & 4) == 4)
                {
                    this.ckbLinker2HDSDI.Checked = true;
                }

                this.rbBoardLinker2.Checked = true;
            }
            else if (this.MainBoardType == 4)
            {
                // SubBoardType 1, 2 and 3 mean HDMI3, HD-SDI and both; any other value checks
                // neither box.
                if (this.SubBoardType == 1)
                {
                    this.LakeHDMI3 = 1;
                    this.LakeHDSDI = 0;
                    this.ckbLakeHDMI3.Checked = true;
                }
                else if (this.SubBoardType == 2)
                {
                    this.LakeHDSDI = 1;
                    this.LakeHDMI3 = 0;
                    this.ckbLakeHDSDI.Checked = true;
                }
                else if (this.SubBoardType == 3)
                {
                    this.LakeHDMI3 = this.LakeHDSDI = 1;
                    this.ckbLakeHDMI3.Checked = this.ckbLakeHDSDI.Checked = true;
                }

                this.rbBoardLake.Checked = true;
            }
        }

        private void SubBoard_CheckedChanged(object sender, EventArgs e)
        {
            this.SubBoardType = 0;
            p.setBoardType();
        }

        private void cbAutoPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Parses the selected period string, e.g. "30" gives p.autoTimer = 30.
            p.autoTimer = Convert.ToInt16(cbAutoPeriod.SelectedItem.ToString());
        }

        private void ckbAutoCheck_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors the check box into Main's cmsStatusAuto item.
            p.cmsStatusAuto.Checked = ckbAutoCheck.Checked;
        }

        /// <summary>
        /// Skipped for Minerva (1). For other boards it caps the user RGB scroll bars at 109,
        /// enables the temperature and picture-mode controls, and reloads the video temperature
        /// list with the six presets.
        /// </summary>
        public void ApplyOverV100(object sender, EventArgs e)
        {
            string[] VPicDefault = { "User", "Cool2", "Cool1", "Normal", "Warm1", "Warm2" };

            if (this.MainBoardType == 1)
                return;

            p.sbUserGreen.Maximum = p.sbUserRed.Maximum = p.sbUserBlue.Maximum = 109;
            p.cbPcTemperature.Enabled = p.lbPcTemperature.Enabled = true;
            p.cbVideoTemperature.Items.Clear();
            p.cbVideoTemperature.Items.AddRange(VPicDefault);
            p.gbPcPictureMode.Enabled = p.cbVideoPictureMode.Enabled = p.lbVideoPictureMode.Enabled = true;
        }

        #endregion

        #region BoardType

        /// <summary>
        /// Enables only the checked board's option group, then derives both codes from that board's
        /// stored flags before notifying Main.
        /// </summary>
        private void BoardType_CheckedChanged(object sender, EventArgs e)
        {
            gbMinervaOptions.Enabled = this.rbBoardMinerva.Checked;
            gbLinkerOptions.Enabled = this.rbBoardLinker.Checked;
            gbLinker2Options.Enabled = this.rbBoardLinker2.Checked;
            gbLakeOptions.Enabled = this.rbBoardLake.Checked;

            if (this.rbBoardMinerva.Checked)
            {
                this.MainBoardType = 1;
                this.SubBoardType = this.MinervaHDMI3;
            }
            else if (this.rbBoardLinker.Checked)
            {
                this.MainBoardType = 2;
                this.SubBoardType = this.LinkerHDSDI;
            }
            else if (this.rbBoardLinker2.Checked)
            {
                this.MainBoardType = 3;
                this.SubBoardType = this.Linker2_CheckedValue();
            }
            else if (this.rbBoardLake.Checked)
            {
                this.MainBoardType = 4;
                // Lake boxes are disabled whenever Lake is selected, so their state changes only
                // through setBoardTypeCheck.
                ckbLakeHDMI3.Enabled = false;
                ckbLakeHDSDI.Enabled = false;

                if (this.LakeHDMI3 == 1)
                {
                    // E.g. LakeHDMI3 = 1 and LakeHDSDI = 1 gives 3; LakeHDMI3 = 0 and LakeHDSDI =
                    // 1 gives 2.
                    this.SubBoardType = (this.LakeHDSDI == 1) ? 3 : 1;
                }
                else
                {
                    this.SubBoardType = (this.LakeHDSDI == 1) ? 2 : 0;
                }
            }
            else
            {
                // SubBoardType keeps its previous value here.
                this.MainBoardType = 0;
            }
            p.setBoardType();
        }

        private void ckbMinervaHDMI3_CheckedChanged(object sender, EventArgs e)
        {
            // Writes the option flag and the sub-board code together.
            this.SubBoardType = this.MinervaHDMI3 = ckbMinervaHDMI3.Checked ? 1 : 0;
            p.setBoardType();
        }

        private void ckbLinkerHDSDI_CheckedChanged(object sender, EventArgs e)
        {
            this.SubBoardType = this.LinkerHDSDI = ckbLinkerHDSDI.Checked ? 1 : 0;
            p.setBoardType();
        }

        /// <summary>
        /// Builds the Linker2 mask from the three flags; e.g. HDMI3 and HD-SDI on gives 0x01 | 0x04
        /// = 5.
        /// </summary>
        private int Linker2_CheckedValue()
        {
            int nRet = 0;

            if (this.Linker2HDMI3 == 1)
            {
                nRet |= 0x01;
            }

            if (this.Linker2HDBasedT == 1)
            {
                nRet |= 0x02;
            }

            if (this.Linker2HDSDI == 1)
            {
                nRet |= 0x04;
            }

            return nRet;
        }
        private void ckbLinker2HDMI3_CheckedChanged(object sender, EventArgs e)
        {
            this.Linker2HDMI3 = ckbLinker2HDMI3.Checked ? 1 : 0;

            // HDMI3 and HDBasedT are kept exclusive; unchecking the other box raises its handler
            // too, which recomputes the mask and notifies Main before this handler does.
            if (this.Linker2HDMI3 == 1)
            {
                this.ckbLinker2HDBasedT.Checked = false;
                this.Linker2HDBasedT = 0;
            }

            this.SubBoardType = this.Linker2_CheckedValue();
            p.setBoardType();
        }

        private void ckbLinker2HDBasedT_CheckedChanged(object sender, EventArgs e)
        {
            this.Linker2HDBasedT = ckbLinker2HDBasedT.Checked ? 1 : 0;

            if (this.Linker2HDBasedT == 1)
            {
                this.ckbLinker2HDMI3.Checked = false;
                this.Linker2HDMI3 = 0;
            }

            this.SubBoardType = this.Linker2_CheckedValue();
            p.setBoardType();
        }

        private void ckbLinker2HDSDI_CheckedChanged(object sender, EventArgs e)
        {
            this.Linker2HDSDI = ckbLinker2HDSDI.Checked ? 1 : 0;
            this.SubBoardType = this.Linker2_CheckedValue();
            p.setBoardType();
        }

        private void ckbLakeHDMI3_CheckedChanged(object sender, EventArgs e)
        {
            this.LakeHDMI3 = ckbLakeHDMI3.Checked ? 1 : 0;

            // Same Lake encoding as BoardType_CheckedChanged: HDMI3 alone 1, HD-SDI alone 2, both
            // 3, neither 0.
            this.SubBoardType = (this.LakeHDMI3 == 1) ? ((this.LakeHDSDI == 1) ? 3 : 1) : ((this.LakeHDSDI == 1) ? 2 : 0);
            p.setBoardType();
        }

        private void ckbLakeHDSDI_CheckedChanged(object sender, EventArgs e)
        {
            this.LakeHDSDI = ckbLakeHDSDI.Checked ? 1 : 0;

            this.SubBoardType = (this.LakeHDMI3 == 1) ? ((this.LakeHDSDI == 1) ? 3 : 1) : ((this.LakeHDSDI == 1) ? 2 : 0);
            p.setBoardType();
        }

        #endregion

    }
}
