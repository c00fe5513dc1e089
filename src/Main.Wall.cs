using System;
using System.Windows.Forms;

namespace VideoWall
{
    public partial class Main
    {
        private void InitPanelView() { }
        public void DrawPanel() { }
        public void DrawPanelText() { }
        public void SendwallValue() { }
        public bool IsWallMultSelected() { return false; }
        private void AutoTimer_TickTask(object sender, EventArgs e) { }
        private void ShowStatus(byte id, eProtcol_CMD cmd, int value) { }
        private void cmsStatusRead_Click(object sender, EventArgs e) { }
        private void cmsStatusAuto_CheckedChanged(object sender, EventArgs e) { }
        private void mVideoWallConfig_Click(object sender, EventArgs e) { }
        private void mVideoWallPreset_Click(object sender, EventArgs e) { }
        private void bPreset_Click(object sender, EventArgs e) { }
        private void bPresetWallMode_Click(object sender, EventArgs e) { }
        private void bPresetCloneMode_Click(object sender, EventArgs e) { }
        private void bSetWallCfg_Click(object sender, EventArgs e) { }
        private void cmSourceItem_Click(object sender, EventArgs e) { }
        private void cmCoordinate_Click(object sender, EventArgs e) { }
        private void cmReadInformation_Click(object sender, EventArgs e) { }
        private void cmSetIdComboBox_SelectedIndexChanged(object sender, EventArgs e) { }
        private void cmReadAll_Click(object sender, EventArgs e) { }
        private void gvPanelConfig_SelectionChanged(object sender, EventArgs e) { }
    }
}
