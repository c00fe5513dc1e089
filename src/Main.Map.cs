using System;
using System.Drawing;
using System.Windows.Forms;

namespace VideoWall
{
    public partial class Main
    {
        public void addMonitor(string name, Point location) { }
        public void setBoardType() { }
        private void DefaultCFG() { }
        private void pControlPanel_Paint(object sender, PaintEventArgs e) { }
        private void pControlPanel_MouseDown(object sender, MouseEventArgs e) { }
        private void pControlPanel_MouseMove(object sender, MouseEventArgs e) { }
        private void pControlPanel_MouseUp(object sender, MouseEventArgs e) { }
        private void cmsProperties_Click(object sender, EventArgs e) { }
        private void cmsAddDelete_Click(object sender, EventArgs e) { }
        private void mSaveFlie_Click(object sender, EventArgs e) { }
        private void mLoadFile_Click(object sender, EventArgs e) { }
        private void mSaveUser_Click(object sender, EventArgs e) { }
        private void mLoadUser_Click(object sender, EventArgs e) { }
        private void mLoadDefault_Click(object sender, EventArgs e) { }
        private void mSetup_Click(object sender, EventArgs e) { }
    }
}
