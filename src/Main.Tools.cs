using System;
using System.Windows.Forms;

namespace VideoWall
{
    public partial class Main
    {
        private void mEeprom_Click(object sender, EventArgs e) { }
        private void mVSC_Click(object sender, EventArgs e) { }
    }
}
