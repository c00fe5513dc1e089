using System;
using System.Windows.Forms;

namespace VideoWall
{
    public partial class Main
    {
        private void initControlTabSub() { }
        private void ShowValue(byte id, eProtcol_CMD cmd, int value) { }
        private void cmsScRead_Click(object sender, EventArgs e) { }
        private void cmsScWrite_Click(object sender, EventArgs e) { }
        private void cmsScDirect_Click(object sender, EventArgs e) { }
        private void cmsScReadAll_Click(object sender, EventArgs e) { }
        private void colorToolStripMenuItem_Click(object sender, EventArgs e) { }
    }
}
