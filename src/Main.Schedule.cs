using System;
using System.Windows.Forms;

namespace VideoWall
{
    public partial class Main
    {
        private void time_TickTask(object sender, EventArgs e) { }
        private void ScheduleCount() { }
        private void mScheduleEdit_Click(object sender, EventArgs e) { }
        private void bScheduleLoad_Click(object sender, EventArgs e) { }
        private void bScheduleStart_Click(object sender, EventArgs e) { }
        private void bScheduleStop_Click(object sender, EventArgs e) { }
        private void mAbout_Click(object sender, EventArgs e) { }
    }
}
