using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;

namespace VideoWall
{
    public partial class Main
    {
        public void cButtonsEnable(bool enable) { }
        private void Serial_DataReceived(object sender, SerialDataReceivedEventArgs e) { }
        public void InvokeMethod() { }
        private void Count_TickTask(object sender, EventArgs e) { }
        private void InitConnection() { }
        public void refleshPort() { }
        public void refreshTargetIP() { }
        public void AddListTargetIp(int index, string name) { }
        public void MenuStripSel(int infs, string item, ToolStripMenuItem[] items) { }
        public void ComBaudrateSel(int index) { }
        public void writeStatusBarComInfo(bool log) { }
        private void AutoTimerMessage(bool show) { }
        private void Main_KeyPress(object sender, KeyPressEventArgs e) { }
        public void Delay(int ms) { }
        public void Addlog(string index, string text, int type = 0) { }

        public List<byte> TargetIDs() { return new List<byte>(); }
        public void SendCmd(eProtcol_CMD cmd, int value) { }
        public void ReadCmd(eProtcol_CMD cmd) { }
        public void SendTo(byte id, eProtcol_CMD cmd, int value, Action<bool> done = null) { }
        public void SendFrame(byte[] frame, Action<bool> done = null) { }

        private void Main_FormClosing(object sender, FormClosingEventArgs e) { }
        private void mCommunicationConfig_Click(object sender, EventArgs e) { }
        private void mInterface_Click(object sender, EventArgs e) { }
        private void mComBaud_Click(object sender, EventArgs e) { }
        private void ckbConnect_CheckedChanged(object sender, EventArgs e) { }
        private void ckbAllSet_CheckedChanged(object sender, EventArgs e) { }
        private void cbSetID_SelectedIndexChanged(object sender, EventArgs e) { }
        private void ClearLog_Click(object sender, EventArgs e) { }
        private void mExit_Click(object sender, EventArgs e) { }
    }
}
