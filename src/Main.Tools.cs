/*
 * Two menu click handlers each show an existing form and then activate it, bringing it forward
 * with focus.
 */
using System;
using System.Windows.Forms;

namespace VideoWall
{
    public partial class Main
    {
        private void mEeprom_Click(object sender, EventArgs e)
        {
            fEeprom.Show();
            // Show does not bring an already visible form forward, so Activate does that.
            fEeprom.Activate();
        }

        private void mVSC_Click(object sender, EventArgs e)
        {
            fVSC.Show();
            fVSC.Activate();
        }
    }
}
