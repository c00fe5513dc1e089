/*
 * The link to the monitors: the serial port or the IP box, the command queue that sends one frame at
 * a time and waits for its answer, the frames that come back, the target choice and the log.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO.Ports;
using System.Net;
using System.Threading;
using System.Windows.Forms;

namespace VideoWall
{
    public partial class Main
    {
        #region "Queue"
        private class SendItem
        {
            public byte[] Frame;
            public Action<bool> Done;
        }

        private Queue<SendItem> sendQueue = new Queue<SendItem>();
        private SendItem curSend;
        // True while cTCP holds an open link: a failed Connect leaves it without a stream to close.
        private bool tcpOpen = false;
        // A frame being collected from the serial port; answers are short, a long frame at most 272 bytes.
        private byte[] receiveFrame = new byte[0x200];
        #endregion

        #region "Target choice"
        /// <summary>
        /// The Set IDs a command goes to: 0 with All Set; the selected wall cells or control-map
        /// monitors of the tab shown; else the tool-bar Set ID.
        /// </summary>
        public List<byte> TargetIDs()
        {
            List<byte> ids = new List<byte>();
            if (ckbAllSet.Checked)
            {
                ids.Add(0);
            }
            else if (tcVideoWall.SelectedTab == tpVideoWall && IsWallMultSelected())
            {
                foreach (DataGridViewCell cell in gvPanelConfig.SelectedCells)
                    ids.Add((byte)wall[cell.ColumnIndex * 10 + cell.RowIndex].SetID);
            }
            else if (tcVideoWall.SelectedTab == tpControlMap && multiSelected > 1)
            {
                for (int i = 0; i < MonCnt; i++)
                    if (mSelectedMon[i] != 0) ids.Add((byte)cMon[i].ID);
            }
            else
            {
                ids.Add((byte)(cbSetID.SelectedIndex + 1));
            }
            return ids;
        }

        private void Main_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (ActiveControl is TextBoxBase || !char.IsDigit(e.KeyChar)) return;
            keypressValue = keypressValue * 10 + (e.KeyChar - '0');
            keypressCnt++;
            keypressWait = 10;
            if (keypressCnt >= 2) SelectTypedSetID();
            e.Handled = true;
        }

        private void SelectTypedSetID()
        {
            if (keypressValue >= 1 && keypressValue <= 99)
                cbSetID.SelectedIndex = keypressValue - 1;
            keypressCnt = keypressValue = keypressWait = 0;
        }

        private void ckbAllSet_CheckedChanged(object sender, EventArgs e)
        {
            cbSetID.Enabled = !ckbAllSet.Checked;
            Addlog("System", ckbAllSet.Checked ? "All Set: every monitor (Set ID 0)" : cbSetID.Text.Trim());
        }

        private void cbSetID_SelectedIndexChanged(object sender, EventArgs e)
        {
            Addlog("System", cbSetID.Text.Trim());
        }
        #endregion

        #region "Send"
        public void SendCmd(eProtcol_CMD cmd, int value)
        {
            foreach (byte id in TargetIDs())
                SendTo(id, cmd, value);
        }

        public void ReadCmd(eProtcol_CMD cmd)
        {
            foreach (byte id in TargetIDs())
                if (id != 0) SendTo(id, cmd, -1);
        }

        /// <summary>
        /// Queues a get (value &lt; 0) or set command for one Set ID.
        /// </summary>
        public void SendTo(byte id, eProtcol_CMD cmd, int value, Action<bool> done = null)
        {
            if (value < 0)
                SendFrame(new byte[] { 0xF2, (byte)cmd, id }, done);
            else
                SendFrame(new byte[] { 0xF3, (byte)cmd, id, (byte)value }, done);
        }

        public void SendFrame(byte[] frame, Action<bool> done = null)
        {
            if (!ckbConnect.Checked)
            {
                Addlog("System", "Not connected: " + CommandName(frame[1]) + " to Set ID #" + frame[2] + " is not sent.", 2);
                if (done != null) done(false);
                return;
            }
            sendQueue.Enqueue(new SendItem { Frame = frame, Done = done });
            SendNext();
        }

        private void SendNext()
        {
            while (curSend == null && sendQueue.Count > 0 && ckbConnect.Checked && !fEeprom.bwDownload.IsBusy)
            {
                SendItem item = curSend = sendQueue.Dequeue();
                SendCommand = item.Frame[1];
                SendSetID = item.Frame[2];
                SendValue = item.Frame.Length > 3 ? item.Frame[3] : (byte)0;
                waitCommand = SendCommand;
                SerialWaitCnt = (ushort)(SendSetID == 0 ? 0 : 10);
                Addlog("Send", CommandName(SendCommand) + " to Set ID #" + SendSetID + ": " + BitConverter.ToString(item.Frame), 1);
                bool sent;
                if (fConnect.rbSerial.Checked)
                {
                    try { SP.Write(item.Frame, 0, item.Frame.Length); sent = true; }
                    catch (Exception ex) { Addlog("RS232", ex.Message, 2); sent = false; }
                }
                else
                {
                    sent = cTCP.SendSerial(item.Frame, item.Frame.Length);
                }
                if ((SendSetID == 0 || !sent) && curSend == item)
                {
                    curSend = null;
                    if (item.Done != null) item.Done(sent);
                }
            }
        }

        private void FinishSend(bool answered)
        {
            SendItem item = curSend;
            curSend = null;
            SerialWaitCnt = 0;
            if (item != null && item.Done != null) item.Done(answered);
            SendNext();
        }

        private string CommandName(byte code)
        {
            return ProtocolRow((eProtcol_CMD)code).StrName;
        }
        #endregion

        #region "Receive"
        /// <summary>
        /// Collects the bytes of the serial port into frames: a header byte 0xF0 + (length - 1), or
        /// 0xFF and N for N + 17 bytes. Runs on the port's own thread or on SerialReader's.
        /// </summary>
        private void Serial_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            lock (receiveFrame) SerialFrames();
        }

        private void SerialFrames()
        {
            byte[] data;
            try
            {
                data = new byte[SP.BytesToRead];
                if (data.Length == 0) return;
                Array.Resize(ref data, SP.Read(data, 0, data.Length));
            }
            catch (Exception) { return; }

            foreach (byte b in data)
            {
                if (!bReceivingData)
                {
                    if (b <= 0xF0) continue;
                    DataCnt = 0;
                    DataMaxCnt = b == 0xFF ? 0 : b - 0xF0 + 1;
                    bReceivingData = true;
                }
                receiveFrame[DataCnt++] = b;
                if (DataMaxCnt == 0 && DataCnt == 2) DataMaxCnt = b + 17;
                if (DataMaxCnt > 1 && DataCnt == DataMaxCnt)
                {
                    bReceivingData = false;
                    byte[] frame = new byte[DataCnt];
                    Array.Copy(receiveFrame, frame, DataCnt);
                    if (fEeprom.bwDownload.IsBusy)
                        EepromReceived(frame);
                    else
                        BeginInvoke(new InvokeDelegate(delegate
                        {
                            Array.Clear(ReceivedData, 0, ReceivedData.Length);
                            Array.Copy(frame, ReceivedData, Math.Min(frame.Length, ReceivedData.Length));
                            InvokeMethod();
                        }));
                }
            }
        }

        private void SerialReader()
        {
            while (SP.IsOpen)
            {
                try
                {
                    if (SP.BytesToRead > 0) Serial_DataReceived(SP, null);
                    else Thread.Sleep(2);
                }
                catch (Exception) { Thread.Sleep(2); }
            }
        }

        /// <summary>
        /// Feeds an answer to the EEPROM transfer: 8 bytes read [FA, d0..d7, 1B, id], or a write done.
        /// </summary>
        private void EepromReceived(byte[] frame)
        {
            Array.Copy(frame, fEeprom.serialBuffer, Math.Min(frame.Length, fEeprom.serialBuffer.Length));
            fEeprom.serialLength = frame.Length;
            if (!fEeprom.bWrite)
            {
                if (frame.Length == 11 && frame[9] == 0x1B && frame[10] == fEeprom.rProtcol[2] && fEeprom.EepIdx + 8 <= fEeprom.EepData.Length)
                {
                    Array.Copy(frame, 1, fEeprom.EepData, fEeprom.EepIdx, 8);
                    fEeprom.EepIdx += 8;
                }
                else
                {
                    fEeprom.readFailed = true;
                }
            }
            fEeprom.waitCnt = 3;
            fEeprom.goNext = true;
        }

        /// <summary>
        /// Takes the answer in ReceivedData, [F3, value, code, id]: the answer to the queued command is
        /// stored, shown and logged; I2C answers go to the VSC dialog while it is shown.
        /// </summary>
        public void InvokeMethod()
        {
            if (ReceivedData[0] != 0xF3) return;
            byte value = ReceivedData[1], code = ReceivedData[2], id = ReceivedData[3];

            // Only the queued command's answer is a setting; the dialogs' I2C and EEPROM frames go
            // to the port directly and their answers carry the same codes as some settings.
            if (curSend == null || code != waitCommand || id != SendSetID)
            {
                if (fVSC.Visible && (code == 0x1E || code == 0x1F)) fVSC.InvokeVSC();
                return;
            }

            eProtcol_CMD cmd = (eProtcol_CMD)code;
            if (cmd == eProtcol_CMD.VIDEOWALL_SET || cmd == eProtcol_CMD.VIDEOWALL_KEY)
            {
                Addlog("RS232", "Set ID #" + id + " " + cmd + " done.", 1);
            }
            else if (id >= 1 && id <= cVal.Length)
            {
                string name = cmd == eProtcol_CMD.POWER_W ? "POWER" : cmd.ToString();
                System.Reflection.FieldInfo field = typeof(cValue).GetField(name);
                if (field != null) field.SetValue(cVal[id - 1], (int)value);
                Addlog("RS232", "Set ID #" + id + " " + CommandName(code) + " = " + value, 1);
                ShowValue(id, cmd, value);
                ShowStatus(id, cmd, value);
            }
            FinishSend(true);
        }
        #endregion

        #region "Timers"
        /// <summary>
        /// Every 100 ms: the answer wait, the typed Set ID wait, the clock and the schedule time.
        /// </summary>
        private void Count_TickTask(object sender, EventArgs e)
        {
            if (curSend != null && SerialWaitCnt > 0 && --SerialWaitCnt == 0)
            {
                Addlog("RS232", "No response from Set ID #" + SendSetID, 2);
                FinishSend(false);
            }
            if (curSend == null) SendNext();
            if (keypressWait > 0 && --keypressWait == 0) SelectTypedSetID();
            tsslCurTime.Text = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            ScheduleCount();
        }

        public void Delay(int ms)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                Thread.Sleep(1);
            }
        }

        private void AutoTimerMessage(bool show)
        {
            pAutoCheckedMes.Visible = show;
            if (show) pAutoCheckedMes.BringToFront();
        }
        #endregion

        #region "Connection"
        private void InitConnection()
        {
            fConnect.cbSerialBaud.Items.AddRange(new object[] { "9600", "19200", "38400", "57600", "115200" });
            refleshPort();
            for (int i = 0; i < cTCP.addr.Count && i < mMyIp.Length; i++)
            {
                string ip = cTCP.addr[i].ToString();
                fConnect.cbMyIP.Items.Add(ip);
                mMyIp[i] = new ToolStripMenuItem(ip, null, mMyIp_Click);
                mComHostIp.DropDownItems.Add(mMyIp[i]);
                mMyIpCnt = i + 1;
            }
            if (fConnect.cbMyIP.Items.Count > 0) fConnect.cbMyIP.SelectedIndex = 0;
            fConnect.cbSerialBaud.SelectedIndex = 4;
            fConnect.rbSerial.Checked = true;
            writeStatusBarComInfo(false);
        }

        public void refleshPort()
        {
            // The open port's name can't be set again, so the list stays as it is while connected.
            if (SP.IsOpen) return;
            string[] ports = SerialPort.GetPortNames();
            Array.Sort(ports);
            fConnect.cbSerialPort.Items.Clear();
            mComPort.DropDownItems.Clear();
            mPortCnt = 0;
            foreach (string port in ports)
            {
                if (mPortCnt >= mPort.Length) break;
                fConnect.cbSerialPort.Items.Add(port);
                mPort[mPortCnt] = new ToolStripMenuItem(port, null, mPort_Click);
                mComPort.DropDownItems.Add(mPort[mPortCnt++]);
            }
            if (!fConnect.selPortIndex(0, SP.PortName) && fConnect.cbSerialPort.Items.Count > 0)
                fConnect.cbSerialPort.SelectedIndex = 0;
        }

        public void refreshTargetIP()
        {
            fConnect.cbTargetIp.Items.Clear();
            mComTargetIp.DropDownItems.Clear();
            cTCP.ClearLinkdata();
            int idx = fConnect.cbMyIP.SelectedIndex;
            cTCP.FindDevice(idx >= 0 && idx < cTCP.addr.Count ? (IPAddress)cTCP.addr[idx] : null);
        }

        public void AddListTargetIp(int index, string name)
        {
            if (index < 0 || index >= mTgIp.Length) return;
            string ip = cTCP.link[index].IpAddress;
            fConnect.cbTargetIp.Items.Add(ip);
            mTgIp[index] = new ToolStripMenuItem(ip, null, mTgIp_Click);
            mComTargetIp.DropDownItems.Add(mTgIp[index]);
            Addlog("TCP", name + " found: " + ip);
            if (ip == LoadedIpAddress) fConnect.selPortIndex(2, ip);
        }

        /// <summary>
        /// Checks the menu item of the entry chosen in the Communication dialog (list 0 port, 1 host IP,
        /// 2 target IP) and refreshes the status bar.
        /// </summary>
        public void MenuStripSel(int list, string item, ToolStripMenuItem[] items)
        {
            foreach (ToolStripMenuItem m in items)
                if (m != null) m.Checked = m.Text == item;
            writeStatusBarComInfo(false);
        }

        public void ComBaudrateSel(int index)
        {
            ToolStripMenuItem[] bauds = { mComBaud9600, mComBaud19200, mComBaud38400, mComBaud57600, mComBaud115200 };
            for (int i = 0; i < bauds.Length; i++)
                bauds[i].Checked = i == index;
        }

        public void writeStatusBarComInfo(bool log)
        {
            if (fConnect.rbSerial.Checked)
                tsslPort.Text = "RS232 " + SP.PortName + ", " + SP.BaudRate + " bps";
            else
                tsslPort.Text = "TCP/IP " + (fConnect.cbTargetIp.SelectedItem == null ? "-" : fConnect.cbTargetIp.SelectedItem.ToString()) + ":" + fConnect.nudTcpPort.Value;
            tsslLinkColor.BackColor = ckbConnect.Checked ? Color.LimeGreen : Color.Red;
            tsslLinkText.Text = ckbConnect.Checked ? "Connected" : "Disconnected";
            if (log) Addlog("System", tsslPort.Text + " " + tsslLinkText.Text);
        }

        private void ckbConnect_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbConnect.Checked)
            {
                bool ok = false;
                if (fConnect.rbSerial.Checked)
                {
                    try
                    {
                        if (!SP.IsOpen) SP.Open();
                        ok = true;
                        // Mono never raises DataReceived: a reader thread polls the port as well.
                        Thread reader = new Thread(SerialReader);
                        reader.IsBackground = true;
                        reader.Start();
                    }
                    catch (Exception ex)
                    {
                        Addlog("RS232", SP.PortName + ": " + ex.Message, 2);
                    }
                }
                else
                {
                    object target = fConnect.cbTargetIp.SelectedItem;
                    ok = tcpOpen = cTCP.Connect(target == null ? null : target.ToString(), "");
                    if (!ok) Addlog("TCP", "Can't connect to the target IP.", 2);
                }
                if (!ok)
                {
                    ckbConnect.Checked = false;
                    return;
                }
            }
            else
            {
                sendQueue.Clear();
                curSend = null;
                if (SP.IsOpen) SP.Close();
                if (tcpOpen) cTCP.Close();
                tcpOpen = false;
            }
            fEeprom.ckbConnect.Checked = ckbConnect.Checked;
            ckbConnect.Text = ckbConnect.Checked ? "Disconnect" : "Connect";
            ckbConnect.Image = ckbConnect.Checked ? Properties.Resources.check : Properties.Resources.uncheck;
            cButtonsEnable(ckbConnect.Checked);
            writeStatusBarComInfo(true);
        }

        /// <summary>
        /// Turns the controls that need a link on or off.
        /// </summary>
        public void cButtonsEnable(bool enable)
        {
            tcControl.Enabled = enable;
            cmSource.Enabled = cmCoordinate.Enabled = cmReadInformation.Enabled = cmSetID.Enabled = cmReadAll.Enabled = enable;
            cmsStatusRead.Enabled = cmsStatusAuto.Enabled = enable;
            bScheduleStart.Enabled = enable;
            bSetWallCfg.Enabled = fVideoWallCfg.bWallSet.Enabled = enable && fVideoWallCfg.ckbVideoWall.Checked;
        }

        private void Main_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (SP.IsOpen) SP.Close();
            if (tcpOpen) cTCP.Close();
            // The dialogs only hide: dispose them with the window, not in a finalizer.
            foreach (Form f in new Form[] { fAbout, fSchedule, fConnect, fVideoWallCfg, fAdd, fProperty, fSetup, fEeprom, fVSC }) f.Dispose();
        }
        #endregion

        #region "Communication menu"
        private void mCommunicationConfig_Click(object sender, EventArgs e)
        {
            ShowDialogBox(fConnect);
        }

        /// <summary>
        /// Shows a dialog that hides itself on close. Mono leaves the program's other windows
        /// disabled when a modal dialog hides instead of closing, so they are enabled again afterwards.
        /// </summary>
        public void ShowDialogBox(Form dialog)
        {
            dialog.ShowDialog(this);
            foreach (Form f in Application.OpenForms) f.Enabled = true;
        }

        private void mInterface_Click(object sender, EventArgs e)
        {
            fConnect.rbSerial.Checked = sender == mInterfaceRS232;
            fConnect.rbTCPIP.Checked = sender == mInterfaceIp;
        }

        private void mComBaud_Click(object sender, EventArgs e)
        {
            fConnect.cbSerialBaud.SelectedIndex = Array.IndexOf(new object[] { mComBaud9600, mComBaud19200, mComBaud38400, mComBaud57600, mComBaud115200 }, sender);
        }

        private void mPort_Click(object sender, EventArgs e)
        {
            fConnect.selPortIndex(0, ((ToolStripMenuItem)sender).Text);
        }

        private void mMyIp_Click(object sender, EventArgs e)
        {
            fConnect.selPortIndex(1, ((ToolStripMenuItem)sender).Text);
        }

        private void mTgIp_Click(object sender, EventArgs e)
        {
            fConnect.selPortIndex(2, ((ToolStripMenuItem)sender).Text);
        }
        #endregion

        #region "Log"
        /// <summary>
        /// Writes a line to the Log tab: type 0 information, 1 data, 2 error. Safe from any thread.
        /// </summary>
        public void Addlog(string source, string text, int type = 0)
        {
            if (log.InvokeRequired)
            {
                // A line from another thread after the window has closed has nowhere to go.
                try { log.BeginInvoke(new AddlogCallback(Addlog), source, text, type); }
                catch (InvalidOperationException) { }
                return;
            }
            string[] kind = { "", "Data ", "Error " };
            log.AppendText(DateTime.Now.ToString("HH:mm:ss") + logSeparator + source + logSeparator + kind[type] + text + "\r\n");
        }

        private void ClearLog_Click(object sender, EventArgs e)
        {
            log.Clear();
        }

        private void mExit_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
