/*
 * Reads a 8192-byte EEPROM image from one display set over the main form's serial port, shows it
 * one 256-byte page at a time in a 16 by 16 hex grid, and copies chosen parts of that image to
 * other sets or sends them a reset command. Load and Copy both prepare counters and protocol bytes
 * on the UI thread, then start the same BackgroundWorker, whose DoWork sends one request each time
 * goNext is true. The one-second timer counts waitCnt down, so a send loop ends once about three
 * seconds pass without goNext becoming true. Progress reports redraw the bar and grid, and the
 * completion handler logs the outcome and re-enables the buttons.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace VideoWall
{
    public partial class Eeprom : Form
    {
        /// <summary>
        /// Owning form; its serial port SP carries every request and its ckbConnect is kept in step
        /// with this form's own connect box.
        /// </summary>
        Main p;

        public ComboBox cbSetID;
        private Label lbSource;
        public TextBox tbLog;
        private Button bLoad;
        private Button bCopy;
        private DataGridView dgvEEprom;
        private ProgressBar pgbProgress;
        public System.ComponentModel.BackgroundWorker bwDownload;
        private ComboBox cbOffset;
        private Label lbOffset;
        private GroupBox gbCopy;
        private CheckedListBox clbTarget;
        private GroupBox gbTarget;
        private GroupBox gbOption;
        private CheckBox ckbTiming;
        private CheckBox ckbColor;
        private CheckBox ckbFactory;
        private CheckBox ckbSystem;
        private CheckBox ckbAll;
        public CheckBox ckbConnect;
        private GroupBox gbLoad;
        private GroupBox groupBox1;
        private CheckBox ckbVersion;
        private Button bReset;
        /// <summary>
        /// Ticks once a second; each tick lowers waitCnt, which serves as the reply time-out for
        /// the worker loops.
        /// </summary>
        public System.Windows.Forms.Timer timer = new Timer();
        public bool show;
        /// <summary>
        /// Local image of the whole EEPROM, 0x2000 bytes, or 32 pages of 256 bytes to match the 32
        /// offset choices; Copy sends from it and the grid displays it.
        /// </summary>
        public byte[] EepData = new byte[8192];
        public byte[] serialBuffer = new byte[100];
        /// <summary>
        /// Write packets use the first 25 bytes (9 header bytes plus 16 data bytes) and read
        /// requests the first 8.
        /// </summary>
        public byte[] sendBuffer = new byte[32];
        public byte[] CopyTarget = new byte[100];
        /// <summary>
        /// Bit mask of sections to copy: 1 System, 2 Factory, 4 Timing table, 8 Color; 0xFF when
        /// All is checked.
        /// </summary>
        private byte checkedOptions;
        /// <summary>
        /// Write header: index 3 is set to the target set ID and indexes 7 and 8 to the high and
        /// low bytes of the EEPROM address before each send.
        /// </summary>
        public byte[] WProtcol = new byte[] { 0xFF, 0x08, 0x1A, 0x00, 0xA0, 0x00, 0x12, 0x00, 0x00 };
        /// <summary>
        /// Read request: index 2 holds the source set ID and indexes 6 and 7 the high and low bytes
        /// of the read address.
        /// </summary>
        public byte[] rProtcol = new byte[] { 0xF7, 0x1B, 0x00, 0xA0, 0x00, 0x28, 0x00, 0x00 };
        /// <summary>
        /// Number of 16-byte lines to write over all targets, MaxWriteCnt times the target count.
        /// </summary>
        int TotalMaxWriteCnt;
        /// <summary>
        /// Lines per target; 512 lines of 16 bytes cover the 8192-byte image.
        /// </summary>
        int MaxWriteCnt;
        /// <summary>
        /// Seconds left before a send loop gives up; reset to 3 after each send and when a transfer
        /// starts, so a value of 0 at completion is logged as no response.
        /// </summary>
        public int waitCnt = 0;
        /// <summary>
        /// Used by the progress handler to pick the page shown; it starts at 0 on Load and nothing
        /// in this form changes it afterwards.
        /// </summary>
        public int EepIdx = 0;
        public bool readFailed = false;
        public int SendCnt = 0;
        public bool bWrite;
        public int serialLength = 0;
        /// <summary>
        /// Handshake flag: the worker sends the next request only while this is true and clears it
        /// on each send.
        /// </summary>
        public bool goNext = false;
        public int CopyTargetCnt;
        /// <summary>
        /// Section starts and lengths are counted in 16-byte lines, not bytes; Copy overwrites them
        /// according to the firmware-version box.
        /// </summary>
        private int SystemStartAddr;
        private int FactoryStartAddr = 0x0020;
        private int TableStartAddr = 0x0040;
        private int ColorStartAddr = 0x0180;
        private int SystemLength = 0x0020;
        private int FactoryLength = 0x0020;
        private int TableLength = 0x0040;
        private int ColorLength = 0x0020;
        
        public Eeprom(Main P)
        {
            this.p = P;
            this.InitializeComponent();
            // Set IDs run from 1 to 99, so list index i stands for set ID i + 1 in both the source
            // combo and the target list.
            for (int i = 0; i < 99; i++)
            {
                this.cbSetID.Items.Insert(i, string.Format("{0}", (i + 1)));
                this.clbTarget.Items.Insert(i, string.Format("#{0}", (i + 1)));
            }
            // Offset entries step by 0x100, so SelectedIndex times 256 is the first byte of the
            // page shown.
            for (int j = 0; j < 32; j++)
            {
                this.cbOffset.Items.Insert(j, string.Format("0x{0:X4}", (j * 0x100)));
            }
            this.timer.Enabled = true;
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(this.Timer_TickTask);
            this.timer.Start();

            // One worker serves both Load and Copy; bWrite decides which loop DoWork runs.
            this.bwDownload = new System.ComponentModel.BackgroundWorker();
            this.bwDownload.WorkerReportsProgress = true;
            this.bwDownload.WorkerSupportsCancellation = true;
            this.bwDownload.DoWork += new DoWorkEventHandler(this.DownLoadDoWork);
            this.bwDownload.ProgressChanged += new ProgressChangedEventHandler(this.DownLoadProcess);
            this.bwDownload.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.DownLoadCompleted);
            this.pgbProgress.Maximum = 0x2000;            
        }

        private void cFormLoad(object sender, EventArgs e)
        {
            this.InitEepromView();
            // Setting the offset index fires its change handler, which already fills the grid; the
            // explicit setEepTable call fills it again.
            this.cbSetID.SelectedIndex = this.cbOffset.SelectedIndex = 0;
            this.setEepTable();
            this.show = true;
            bCopy.Enabled = bReset.Enabled = false;
            if (p.SP.IsOpen)
                bLoad.Enabled = true;
            else
                bLoad.Enabled = false;
            // Checking All runs Option_CheckedChanged, which also checks the four section boxes.
            ckbAll.Checked = true;
            ckbVersion.Checked = true;
        }

        /// <summary>
        /// Closing only hides the form and cancels the close, so the same instance and its loaded
        /// image are kept for the next showing.
        /// </summary>
        private void cFormClosing(object sender, FormClosingEventArgs e)
        {
            this.Hide();
            e.Cancel = true;
            this.show = false;
        }

        /// <summary>
        /// Sixteen columns and sixteen rows with hex-digit headers, so row r and column c show byte
        /// r*16 + c of the current page.
        /// </summary>
        private void InitEepromView()
        {
            this.dgvEEprom.ColumnCount = 16;
            this.dgvEEprom.RowCount = 0x10;
            this.dgvEEprom.RowHeadersVisible = true;
            this.dgvEEprom.RowHeadersWidth = 50;
            this.dgvEEprom.ColumnHeadersHeight = 20;
            for (int i = 0; i < this.dgvEEprom.ColumnCount; i++)
            {
                this.dgvEEprom.Columns[i].Name = string.Format("{0:X1}", i);
                this.dgvEEprom.Columns[i].Width = 30;
                this.dgvEEprom.Rows[i].HeaderCell.Value = string.Format("{0:X1}", i);
            }
            // Sizes the grid to fit exactly: 50 + 30 * 16 + 2 = 532 pixels wide, and header height
            // plus sixteen row heights plus 2 tall.
            this.dgvEEprom.Size = new Size(dgvEEprom.RowHeadersWidth + dgvEEprom.Columns[0].Width * dgvEEprom.ColumnCount + 2, dgvEEprom.ColumnHeadersHeight + dgvEEprom.Rows[0].Height * dgvEEprom.RowCount + 2);
        }

        /// <summary>
        /// Appends a line of the form "source: text" and scrolls to the end; the whole Text is
        /// reassigned each time.
        /// </summary>
        public void Addlog(string source, string text)
        {
            try
            {
                this.tbLog.ForeColor = Color.Black;
                this.tbLog.Text = this.tbLog.Text + source + ": ";
                this.tbLog.Text = this.tbLog.Text + text + "\r\n";
                this.tbLog.SelectionStart = this.tbLog.Text.Length;
                this.tbLog.ScrollToCaret();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        #region EEPROM File
        private void bLoad_Click(object sender, EventArgs e)
        {
            this.bWrite = false;
            this.goNext = true;
            this.SendCnt = 0;
            this.EepIdx = 0;
            // Three timer ticks, about three seconds, for each reply before the read loop stops.
            this.waitCnt = 3;
            this.serialLength = 0;
            this.readFailed = false;
            // The combo index is zero-based, so adding 1 gives the set ID that the read request
            // targets.
            this.rProtcol[2] = (byte) (cbSetID.SelectedIndex + 1);
            p.SP.DiscardOutBuffer();
            // Buttons are disabled straight after starting, because RunWorkerAsync throws while
            // the worker is still busy.
            this.bwDownload.RunWorkerAsync();
            this.bLoad.Enabled = this.bCopy.Enabled = bReset.Enabled = false;
            this.pgbProgress.Maximum = 0x2000;
            this.Addlog("SYS", "Read Start.");
        }     
        #endregion

        #region Eeprom Copy 
        private void bCopy_Click(object sender, EventArgs e)
        {
            if (clbTarget.CheckedItems.Count == 0)
            {
                MessageBox.Show("None checked targets. Please check the target first!");
                return;
            }

            #region 체크된 타겟으로 복사하기 위해 as
            // Collects checked set IDs in ascending order; CopyTarget[k] is the k-th target, which
            // the write loop finds as SendCnt / MaxWriteCnt.
            int targetIdx = 0;
            for (int i = 0; i <= clbTarget.Items.Count - 1; i++)
            {
                if (clbTarget.GetItemChecked(i))
                {
                    CopyTarget[targetIdx++] = (byte)(i + 1);
                }
            }
            #endregion

            CopyTargetCnt = clbTarget.CheckedItems.Count;
            MaxWriteCnt = 512;

            #region 체크된 옵션으로 온오프셋으로 변경
            // The mask is worked out before the empty check below, so a copy with no section
            // selected stops before anything is sent.
            checkedOptions = 0;
            if (ckbAll.Checked)
            {
                checkedOptions = 0xFF;
            }
            else
            {
                if (ckbSystem.Checked) checkedOptions |= 1;
                if (ckbFactory.Checked) checkedOptions |= 2;
                if (ckbTiming.Checked) checkedOptions |= 4;
                if (ckbColor.Checked) checkedOptions |= 8;
            }
            #endregion

            TotalMaxWriteCnt = MaxWriteCnt * CopyTargetCnt;

            if (checkedOptions == 0)
            {
                MessageBox.Show("None cheked Option. Please check the option first!");
                return;
            }

            if (ckbVersion.Checked)
            {
                SystemStartAddr = 0x00;
                FactoryStartAddr = 0x20;
                TableStartAddr = 0x40;
                ColorStartAddr = 0x180;
                SystemLength = 0x20;
                FactoryLength = 0x20;
                TableLength = 0x40;
                ColorLength = 0x20;
            }
            else
            {
                SystemStartAddr = 0x00;
                FactoryStartAddr = 0x10;
                TableStartAddr = 0x40;
                ColorStartAddr = 0x180;
                SystemLength = 0x10;
                FactoryLength = 0x20;
                TableLength = 0x40;
                ColorLength = 0x20;
            }

            if (MessageBox.Show("Eeprom data of selected target will be erased and copied.\nDo you want to copy it?", "Wanning", MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            this.bWrite = true;
            this.goNext = true;
            this.EepIdx = 0;
            this.waitCnt = 3;
            this.SendCnt = 0;
            this.serialLength = 0;
            // Progress here counts lines sent, so the bar's maximum is the total line count rather
            // than the 0x2000 bytes used by Load.
            this.pgbProgress.Maximum = this.TotalMaxWriteCnt;
            this.bwDownload.RunWorkerAsync();
            this.Addlog("SYS", "Copy Start.");
            this.bLoad.Enabled = this.bCopy.Enabled = bReset.Enabled = false;
        }

        //////////////////////////////////////////////////////////////////////////////////////////////////////////
        //Answer time-out timer task
        //////////////////////////////////////////////////////////////////////////////////////////////////////////
        public void Timer_TickTask(object sender, EventArgs e)
        {
            if (this.waitCnt > 0)
                this.waitCnt--;
        }
        /// <summary>
        /// Busy-waits on Environment.TickCount without yielding; the subtraction still measures
        /// correctly across the counter's wrap-around, and on the UI thread the form does not
        /// respond during the wait.
        /// </summary>
        public void Delay(int ms)
        {
            int now = Environment.TickCount;
            do { ; }
            while (Environment.TickCount - now < ms);
        }

        /// <summary>
        /// Runs on the worker thread; both branches send one request per pass whenever goNext is
        /// true and stop when all data is sent or waitCnt reaches 0.
        /// </summary>
        private void DownLoadDoWork (object sender, DoWorkEventArgs e)
        {
            if (this.bWrite)
            {
                // Ends on reaching exactly TotalMaxWriteCnt lines or on a three-second silence.
                while (TotalMaxWriteCnt != SendCnt && waitCnt > 0)
                {
                    if (goNext)
                    {                                               
                        this.Delay(5);// it should be upper than 5ms to realize DinDout Between MCU and Flash in 115.2kps(if it is slower, you can decrease)

                        this.goNext = false;
                        Array.Clear(this.sendBuffer, 0, this.sendBuffer.Length);

                        // A section whose bit is clear is skipped only when SendCnt lands on its
                        // first line, by adding its length; the checks run in order, so skipped
                        // sections chain, e.g. with Color only, 0 jumps to 0x20, 0x40, then 0x80.
                        // Lines outside the four sections, such as 0x80 to 0x17F, are always sent.
                        if (SendCnt % MaxWriteCnt == SystemStartAddr && (checkedOptions & 1) != 1)
                        {
                            SendCnt += SystemLength;
                        }
                        if (SendCnt % MaxWriteCnt == FactoryStartAddr && (checkedOptions & 2) != 2)
                        {
                            SendCnt += FactoryLength;
                        }
                        if (SendCnt % MaxWriteCnt == TableStartAddr && (checkedOptions & 4) != 4)
                        {
                            SendCnt += TableLength;
                        }
                        if (SendCnt % MaxWriteCnt == ColorStartAddr && (checkedOptions & 8) != 8)
                        {
                            SendCnt += ColorLength;
                        }


                        int eepAddr = (SendCnt % MaxWriteCnt) * 0x10;
                        int targetNum = SendCnt / MaxWriteCnt;

                        WProtcol[3] = CopyTarget[targetNum];
                        WProtcol[7] = (byte)(eepAddr / 0x100);
                        WProtcol[8] = (byte)(eepAddr);
                        Array.Copy(this.WProtcol, this.sendBuffer, 9);
                        // Every target gets the same 16 bytes from the loaded image at that
                        // address, so a Load from the source set should come first.
                        Array.Copy(this.EepData, eepAddr, this.sendBuffer, 9, 16);                        

                        SendCnt++;

                        p.SP.Write(sendBuffer, 0, 25);

                        // Each send resets the time-out to three seconds for its reply.
                        this.waitCnt = 3;
                        this.bwDownload.ReportProgress(SendCnt);
                        this.timer.Start();
                    }
                }
                while (!goNext && waitCnt > 0) System.Threading.Thread.Sleep(1);  // the last answer
            }
            else
            {
                // Reads advance 8 bytes per request, so a full read of 8192 bytes takes 1024
                // requests.
                while (SendCnt < EepData.Length && waitCnt > 0)
                {

                    if (goNext)
                    {
                        this.Delay(5);// it should be upper than 5ms to realize DinDout !

                        this.goNext = false;
                        Array.Clear(this.sendBuffer, 0, this.sendBuffer.Length);
                        // The read address is the byte count so far, split into high and low
                        // bytes, e.g. 0x0208 gives 0x02 and 0x08.
                        rProtcol[6] = (byte)(SendCnt / 0x100);
                        rProtcol[7] = (byte)(SendCnt);
                        Array.Copy(this.rProtcol, this.sendBuffer, 8);

                        SendCnt += 8;

                        p.SP.Write(sendBuffer, 0, 8);

                        this.waitCnt = 3;
                        this.bwDownload.ReportProgress(SendCnt);
                        this.timer.Start();
                    }
                }
                while (!goNext && waitCnt > 0) System.Threading.Thread.Sleep(1);  // the last answer
            }                        
        }

        /// <summary>
        /// Copies the 256 bytes of the selected page into the grid as two-digit hex; cell i sits at
        /// row i / 16 and column i % 16, e.g. page 3, row 2, column 5 shows byte 0x325.
        /// </summary>
        private void setEepTable()
        {
            for (int i = 0; i < 256; i++)
            {
                this.dgvEEprom.Rows[i / 16].Cells[(i % 16)].Value = string.Format("{0:X2}", this.EepData[(this.cbOffset.SelectedIndex * 256) + i]);
            }
        }

        /// <summary>
        /// Runs on the UI thread for each report: clamps the value to the bar's maximum, draws the
        /// percentage over the bar, and moves the grid to the page given by EepIdx.
        /// </summary>
        private void DownLoadProcess(object sender, ProgressChangedEventArgs e)
        {

            if (e.ProgressPercentage > this.pgbProgress.Maximum)
            {
                this.pgbProgress.Value = this.pgbProgress.Maximum;
            }
            else
            {
                this.pgbProgress.Value = e.ProgressPercentage;
            }
            // Percentage of the bar's range, e.g. 2048 of 8192 gives 25; a maximum of 0 gives 0
            // instead of dividing by zero.
            int percentage = (this.pgbProgress.Maximum > 0) ? (((this.pgbProgress.Value - this.pgbProgress.Minimum) * 100) / (this.pgbProgress.Maximum - this.pgbProgress.Minimum)) : 0;
            this.pgbProgress.Refresh();
            // The text is drawn straight onto the bar after Refresh, so it stays until the bar is
            // next repainted.
            using (Graphics gr = this.pgbProgress.CreateGraphics())
            {
                gr.DrawString((percentage.ToString() + "%"), SystemFonts.DefaultFont, Brushes.Black, new PointF((float)((this.pgbProgress.Width / 2) - (gr.MeasureString((percentage.ToString() + "%"), SystemFonts.DefaultFont).Width / 2.0)), (float)(((this.pgbProgress.Height / 2) - (gr.MeasureString((percentage.ToString() + "%"), SystemFonts.DefaultFont).Height / 2.0)) + 2.0)));
            }
            // EepIdx minus 8 is divided by 256 to get the page, e.g. 0x208 gives page 2; with
            // EepIdx at 0 the first page is shown.
            if (this.EepIdx > 0)
            {
                this.cbOffset.SelectedIndex = (this.EepIdx - 8) / 0x100;
            }
            else
            {
                this.cbOffset.SelectedIndex = 0;
            }
            this.setEepTable();

        }

        /// <summary>
        /// A worker ending with waitCnt at 0 is logged as no response; otherwise a write reports
        /// completion and a read reports success or failure from readFailed.
        /// </summary>
        private void DownLoadCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Cancelled != true)
            {
                if (e.Error != null)
                {
                    this.Addlog("SYS", e.Error.Message);
                }
                else
                {
                    if (bWrite == true)
                    {
                        if (this.waitCnt <= 0)
                        {
                            this.Addlog("SYS", "No Response.");
                        }
                        else
                        {
                            this.Addlog("SYS", "Write completed.");
                        }
                        this.bwDownload.CancelAsync();
                    }
                    else
                    {

                        if (this.waitCnt <= 0)
                        {
                            this.Addlog("SYS", "No Response.");
                        }
                        else
                        {
                            if (this.readFailed == true)
                            {
                                this.Addlog("SYS", "Read Failed!!");
                            }
                            else
                            {
                                this.Addlog("SYS", "Read Successfully");
                            }
                        }
                        this.bwDownload.CancelAsync();
                    }
                }
                // Buttons are re-enabled only for a run that was not cancelled.
                this.bLoad.Enabled = this.bCopy.Enabled = bReset.Enabled = true;
            }
        }

        private void cbOffset_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.setEepTable();
        }

        /// <summary>
        /// Checking All checks all four sections, and unchecking any section clears All; clearing
        /// All by hand leaves the sections as they are.
        /// </summary>
        private void Option_CheckedChanged(object sender, EventArgs e)
        {
            if (sender == ckbAll)
            {
                if (this.ckbAll.Checked)
                {
                    // The chained assignment runs right to left, so ckbAll is set last; the
                    // section boxes' own events may clear it on the way and this final step checks
                    // it again.
                    this.ckbAll.Checked = this.ckbColor.Checked = this.ckbFactory.Checked = this.ckbSystem.Checked = this.ckbTiming.Checked = true;
                }
            }
            else 
            {
                if (!this.ckbColor.Checked || !this.ckbFactory.Checked || !this.ckbSystem.Checked || !this.ckbTiming.Checked)
                {
                    this.ckbAll.Checked = false;
                }
            }
        }
        #endregion

        /// <summary>
        /// Mirrors the connect state onto the main form's box; connecting enables Load only, so
        /// Copy and Reset wait until a transfer completes.
        /// </summary>
        private void ckbConnect_CheckedChanged(object sender, EventArgs e)
        {
            p.ckbConnect.Checked = ckbConnect.Checked;
            if (p.ckbConnect.Checked)
                bLoad.Enabled = true;
            else
                bLoad.Enabled = bCopy.Enabled = bReset.Enabled = false;
        }

        /// <summary>
        /// Sends one reset packet to each checked set ID directly from the UI thread, without the
        /// worker, time-out or reply handling.
        /// </summary>
        private void bReset_Click(object sender, EventArgs e)
        {
            if (clbTarget.CheckedItems.Count == 0)
            {
                MessageBox.Show("None checked targets. Please check the target first!");
                return;
            }

            if (MessageBox.Show("Are you sure doing initialize the eeprom data to factory default?\nAfter initializing, you should reboot the system.", "Wanning", MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            // Only index 2, the set ID, changes between targets; the packet is otherwise sent
            // unchanged.
            byte[] EEP_Init = { 0xF9, 0x1A, 0x00, 0xA0, 0x00, 0x12, 0x00, 0x20, 0xFF, 0xFF };

            for (int i = 0; i <= clbTarget.Items.Count - 1; i++)
            {
                if (clbTarget.GetItemChecked(i))
                {
                    EEP_Init[2] = (byte)(i + 1);
                    p.SP.Write(EEP_Init, 0, EEP_Init.Length);
                    // Spaces the packets 300 ms apart; with many targets checked the form stays
                    // busy for that long per target.
                    Delay(300);                                       
                    Addlog("SYS", "Set ID #" + EEP_Init[2].ToString() + " is initialized");
                }
            }
        }
    }
}
