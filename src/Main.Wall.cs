/*
 * The video wall: gvPanelConfig shows the wall of up to 10 x 10 monitors (cell [row, col] is
 * wall[col * 10 + row]) with each cell's text and state, sends each cell's position with
 * VIDEOWALL_SET, runs the cells' context menu, the presets and the two modes, and fills the
 * Information tab with the status of one monitor, by hand or every autoTimer seconds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace VideoWall
{
    public partial class Main
    {
        // The Set ID whose status the Information tab shows.
        private byte infoSetID = 0;
        // Seconds counted towards the next auto status round, and whether a round is running.
        private int autoCnt = 0;
        private bool autoBusy = false;
        // True while DrawPanel makes the cells, whose first one the grid selects by itself.
        private bool drawingPanel = false;
        // The cells selected when the grid's context menu was asked for with the right button.
        private List<int> cellsAtMenu = new List<int>();

        #region "Panel view"
        private void InitPanelView()
        {
            gvPanelConfig.AllowUserToAddRows = false;
            gvPanelConfig.AllowUserToDeleteRows = false;
            gvPanelConfig.AllowUserToResizeColumns = false;
            gvPanelConfig.AllowUserToResizeRows = false;
            gvPanelConfig.ColumnHeadersVisible = false;
            gvPanelConfig.RowHeadersVisible = false;
            gvPanelConfig.ReadOnly = true;
            gvPanelConfig.MultiSelect = true;
            gvPanelConfig.SelectionMode = DataGridViewSelectionMode.CellSelect;
            gvPanelConfig.ScrollBars = ScrollBars.None;
            gvPanelConfig.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            gvPanelConfig.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            gvPanelConfig.Resize += new EventHandler(PanelViewSize);
            gvPanelConfig.MouseDown += new MouseEventHandler(gvPanelConfig_MouseDown);
            cmsVideowall.Opened += new EventHandler(cmsVideowall_Opened);

            // The dialog redraws the wall itself on a size change; enable, lock and the window
            // text choices redraw it from here.
            fVideoWallCfg.ckbVideoWall.CheckedChanged += new EventHandler(WallConfigChanged);
            fVideoWallCfg.ckbWallLock.CheckedChanged += new EventHandler(WallConfigChanged);
            fVideoWallCfg.ckbSetID.CheckedChanged += new EventHandler(WallConfigChanged);
            fVideoWallCfg.ckbCoordination.CheckedChanged += new EventHandler(WallConfigChanged);
            fVideoWallCfg.ckbPower.CheckedChanged += new EventHandler(WallConfigChanged);
            fVideoWallCfg.ckbSource.CheckedChanged += new EventHandler(WallConfigChanged);
            fVideoWallCfg.ckbSignal.CheckedChanged += new EventHandler(WallConfigChanged);

            DrawPanel();
            DrawPanelText();
        }

        private void WallConfigChanged(object sender, EventArgs e)
        {
            DrawPanel();
            DrawPanelText();
        }

        /// <summary>
        /// Horizontal x vertical cells as the VideoWall dialog chooses (1 x 1 until it does); the
        /// grid takes selections only while the video wall is enabled.
        /// </summary>
        public void DrawPanel()
        {
            int cols = Math.Max(1, fVideoWallCfg.cbHorizontal.SelectedIndex + 1);
            int rows = Math.Max(1, fVideoWallCfg.cbVirtical.SelectedIndex + 1);

            drawingPanel = true;
            gvPanelConfig.RowCount = 0;
            gvPanelConfig.ColumnCount = cols;
            gvPanelConfig.RowCount = rows;
            foreach (DataGridViewColumn column in gvPanelConfig.Columns)
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            gvPanelConfig.Enabled = fVideoWallCfg.ckbVideoWall.Checked;
            gvPanelConfig.ClearSelection();
            drawingPanel = false;
            PanelViewSize(null, null);
        }

        private void PanelViewSize(object sender, EventArgs e)
        {
            int cols = gvPanelConfig.ColumnCount, rows = gvPanelConfig.RowCount;
            if (cols == 0 || rows == 0) return;
            Size size = gvPanelConfig.ClientSize;
            for (int col = 0; col < cols; col++)
                gvPanelConfig.Columns[col].Width = Math.Max(2, size.Width / cols - (col == cols - 1 ? 1 : 0));
            for (int row = 0; row < rows; row++)
                gvPanelConfig.Rows[row].Height = Math.Max(2, size.Height / rows - (row == rows - 1 ? 1 : 0));
        }

        /// <summary>
        /// Each cell's text as the dialog's window text choices ask (Set ID, coordinate, power,
        /// source, signal); its colour shows the state (Ready, Send, Done, Fail), its text colour
        /// the link.
        /// </summary>
        public void DrawPanelText()
        {
            VideoWallConfig cfg = fVideoWallCfg;
            for (int row = 0; row < gvPanelConfig.RowCount; row++)
            {
                for (int col = 0; col < gvPanelConfig.ColumnCount; col++)
                {
                    Wall w = wall[col * 10 + row];
                    List<string> lines = new List<string>();
                    if (cfg.ckbSetID.Checked) lines.Add("Set ID #" + w.SetID);
                    if (cfg.ckbCoordination.Checked) lines.Add("(" + w.x + ", " + w.y + ")");
                    if (cfg.ckbPower.Checked) lines.Add("Power " + (w.Power == 1 ? "On" : w.Power == 2 ? "Off" : "-"));
                    if (cfg.ckbSource.Checked) lines.Add(StatusText(strINPUTSOURCE, w.Source));
                    if (cfg.ckbSignal.Checked) lines.Add(SignalText(w.SetID));
                    lines.RemoveAll(string.IsNullOrEmpty);

                    DataGridViewCell cell = gvPanelConfig.Rows[row].Cells[col];
                    cell.Value = string.Join(Environment.NewLine, lines.ToArray());

                    Color back = SystemColors.Control;
                    if (gvPanelConfig.Enabled)
                    {
                        switch (w.State)
                        {
                            case 1: back = Color.LightYellow; break;    // Ready
                            case 2: back = Color.PaleGreen; break;      // Done
                            case 3: back = Color.LightSkyBlue; break;   // Send
                            case 4: back = Color.LightCoral; break;     // Fail
                            default: back = Color.White; break;
                        }
                    }
                    cell.Style.BackColor = back;
                    cell.Style.SelectionBackColor = ControlPaint.Dark(back);
                    cell.Style.ForeColor = w.Link == 1 ? Color.Black : Color.DimGray;
                }
            }
        }

        private string StatusText(string[] names, int value)
        {
            return value >= 0 && value < names.Length ? names[value] : "";
        }

        private string SignalText(int id)
        {
            if (id < 1 || id > cVal.Length) return "";
            cValue v = cVal[id - 1];
            if (v.HRES < 0 || v.VRES < 0) return "";
            if (v.HRES == 0 && v.VRES == 0) return "No Signal";
            return v.HRES + " x " + v.VRES;
        }

        public bool IsWallMultSelected()
        {
            return gvPanelConfig.SelectedCells.Count > 1;
        }

        // The wall[] indexes of the selected cells, row by row.
        private List<int> SelectedWallCells()
        {
            List<int> cells = new List<int>();
            for (int row = 0; row < gvPanelConfig.RowCount; row++)
                for (int col = 0; col < gvPanelConfig.ColumnCount; col++)
                    if (gvPanelConfig.Rows[row].Cells[col].Selected) cells.Add(col * 10 + row);
            return cells;
        }

        // The wall[] indexes of every cell shown, row by row.
        private List<int> AllWallCells()
        {
            List<int> cells = new List<int>();
            for (int row = 0; row < gvPanelConfig.RowCount; row++)
                for (int col = 0; col < gvPanelConfig.ColumnCount; col++)
                    cells.Add(col * 10 + row);
            return cells;
        }

        // Mono's grid selects the cell under a right click alone: the menu keeps the cells selected before.
        private void gvPanelConfig_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right) cellsAtMenu = SelectedWallCells();
        }

        private void cmsVideowall_Opened(object sender, EventArgs e)
        {
            foreach (int i in cellsAtMenu)
                if (i % 10 < gvPanelConfig.RowCount && i / 10 < gvPanelConfig.ColumnCount)
                    gvPanelConfig.Rows[i % 10].Cells[i / 10].Selected = true;
            cellsAtMenu.Clear();
        }

        private void gvPanelConfig_SelectionChanged(object sender, EventArgs e)
        {
            if (drawingPanel || !gvPanelConfig.Enabled || gvPanelConfig.SelectedCells.Count != 1) return;
            DataGridViewCell cell = gvPanelConfig.SelectedCells[0];
            int id = wall[cell.ColumnIndex * 10 + cell.RowIndex].SetID;
            if (id >= 1 && id <= cbSetID.Items.Count) cbSetID.SelectedIndex = id - 1;
        }
        #endregion

        #region "Send the wall"
        public void SendwallValue()
        {
            Addlog("VideoWall", "Set " + gvPanelConfig.ColumnCount + " x " + gvPanelConfig.RowCount);
            SendWallCells(AllWallCells(), false);
        }

        /// <summary>
        /// Queues VIDEOWALL_SET [F6, E5, id, xMax, yMax, x, y] to the monitor of each cell (1 x 1 at
        /// 0, 0 for clone): every cell shows Ready, the one going out Send, then Done or Fail.
        /// </summary>
        private void SendWallCells(List<int> cells, bool clone)
        {
            if (cells.Count == 0) return;
            foreach (int i in cells) wall[i].State = 1;
            DrawPanelText();

            for (int n = 0; n < cells.Count; n++)
            {
                Wall w = wall[cells[n]];
                Wall next = n + 1 < cells.Count ? wall[cells[n + 1]] : null;
                byte[] frame = clone
                    ? new byte[] { 0xF6, (byte)eProtcol_CMD.VIDEOWALL_SET, (byte)w.SetID, 1, 1, 0, 0 }
                    : new byte[] { 0xF6, (byte)eProtcol_CMD.VIDEOWALL_SET, (byte)w.SetID, (byte)w.xMax, (byte)w.yMax, (byte)w.x, (byte)w.y };
                SendFrame(frame, delegate(bool ok)
                {
                    w.State = ok ? 2 : 4;
                    if (next != null && next.State == 1) next.State = 3;
                    DrawPanelText();
                });
            }
            if (wall[cells[0]].State == 1) wall[cells[0]].State = 3;
            DrawPanelText();
        }

        private void bSetWallCfg_Click(object sender, EventArgs e)
        {
            SendwallValue();
        }

        private void bPresetWallMode_Click(object sender, EventArgs e)
        {
            Addlog("VideoWall", "Wall Mode");
            SendwallValue();
        }

        private void bPresetCloneMode_Click(object sender, EventArgs e)
        {
            Addlog("VideoWall", "Clone Mode");
            SendWallCells(AllWallCells(), true);
        }
        #endregion

        #region "Cell menu"
        private void cmSourceItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem[] items = { cmAV1, cmAV2, cmSVideo, cmComponent, cmPC, cmDVI, cmHDSDI, cmHDMI, cmHDBasedT, cmDP };
            string[] names = { "AV1", "AV2", "S-Video", "Component", "PC", "DVI", "HDSDI", "HDMI", "HD-BasedT", "DP" };
            int item = Array.IndexOf(items, sender);
            if (item < 0) return;
            int source = Array.IndexOf(strINPUTSOURCE, names[item]);
            foreach (int i in SelectedWallCells())
                SendTo((byte)wall[i].SetID, eProtcol_CMD.CURRENTSOURCE, source);
        }

        private void cmCoordinate_Click(object sender, EventArgs e)
        {
            SendWallCells(SelectedWallCells(), false);
        }

        private void cmReadInformation_Click(object sender, EventArgs e)
        {
            ReadWallCells(SelectedWallCells());
        }

        private void cmReadAll_Click(object sender, EventArgs e)
        {
            ReadWallCells(AllWallCells());
        }

        /// <summary>
        /// Reads the status of each cell's monitor in turn: the answers fill wall[] (ShowStatus),
        /// Link says whether the monitor answered.
        /// </summary>
        private void ReadWallCells(List<int> cells)
        {
            foreach (int i in cells)
            {
                Wall w = wall[i];
                ReadStatus((byte)w.SetID, delegate(bool answered)
                {
                    w.Link = answered ? 1 : 2;
                    DrawPanelText();
                });
            }
        }

        private void cmSetIdComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            List<int> cells = SelectedWallCells();
            if (cells.Count == 0 || cmSetIdComboBox.SelectedIndex < 0) return;
            foreach (int i in cells)
                wall[i].SetID = cmSetIdComboBox.SelectedIndex + 1;
            DrawPanelText();
            gvPanelConfig_SelectionChanged(sender, e);
        }
        #endregion

        #region "Presets"
        // One cell as presets and configuration files keep it: "SetID,x,y,xMax,yMax".
        private string WallLine(int i)
        {
            return wall[i].SetID + "," + wall[i].x + "," + wall[i].y + "," + wall[i].xMax + "," + wall[i].yMax;
        }

        private void ReadWallLine(int i, string text)
        {
            string[] v = text.Split(',');
            wall[i].SetID = int.Parse(v[0]);
            wall[i].x = int.Parse(v[1]);
            wall[i].y = int.Parse(v[2]);
            wall[i].xMax = int.Parse(v[3]);
            wall[i].yMax = int.Parse(v[4]);
        }

        private string PresetPath(int n)
        {
            return strInfPath + strPresetInfPath[n];
        }

        // Preset N saves the layout: its size and each cell's Set ID, x, y, xMax, yMax.
        private void mVideoWallPreset_Click(object sender, EventArgs e)
        {
            int n = Array.IndexOf(new object[] { mVideoWallPreset1, mVideoWallPreset2, mVideoWallPreset3 }, sender);
            if (n < 0) return;
            List<string> lines = new List<string>();
            lines.Add("Horizontal=" + gvPanelConfig.ColumnCount);
            lines.Add("Vertical=" + gvPanelConfig.RowCount);
            foreach (int i in AllWallCells())
                lines.Add("Wall" + i + "=" + WallLine(i));
            try
            {
                File.WriteAllLines(PresetPath(n), lines.ToArray());
                strPreset[n] = PresetPath(n);
                Addlog("VideoWall", "Preset " + (n + 1) + " saved: " + PresetPath(n));
            }
            catch (Exception ex)
            {
                Addlog("VideoWall", ex.Message, 2);
            }
        }

        // Button Preset N loads that layout and sends it.
        private void bPreset_Click(object sender, EventArgs e)
        {
            int n = Array.IndexOf(new object[] { bPreset1, bPreset2, bPreset3 }, sender);
            if (n < 0) return;
            if (!File.Exists(PresetPath(n)))
            {
                Addlog("VideoWall", "Preset " + (n + 1) + " is not saved.", 2);
                return;
            }

            bool loading = LoadingFile;
            LoadingFile = true;
            foreach (string line in File.ReadAllLines(PresetPath(n)))
            {
                string[] kv = line.Split('=');
                if (kv.Length != 2) continue;
                if (kv[0] == "Horizontal") fVideoWallCfg.cbHorizontal.SelectedIndex = int.Parse(kv[1]) - 1;
                else if (kv[0] == "Vertical") fVideoWallCfg.cbVirtical.SelectedIndex = int.Parse(kv[1]) - 1;
                else if (kv[0].StartsWith("Wall"))
                {
                    ReadWallLine(int.Parse(kv[0].Substring(4)), kv[1]);
                }
            }
            LoadingFile = loading;
            Addlog("VideoWall", "Preset " + (n + 1));
            DrawPanel();
            DrawPanelText();
            SendwallValue();
        }

        private void mVideoWallConfig_Click(object sender, EventArgs e)
        {
            fVideoWallCfg.Show();
            fVideoWallCfg.Activate();
        }
        #endregion

        #region "Status"
        /// <summary>
        /// Reads TimerEventList_Status of one Set ID: power first, and the rest only when the
        /// monitor answered it. done(answered) comes after the last answer or time-out.
        /// </summary>
        private void ReadStatus(byte id, Action<bool> done)
        {
            SendTo(id, TimerEventList_Status[0], -1, delegate(bool answered)
            {
                if (!answered)
                {
                    done(false);
                    return;
                }
                for (int i = 1; i < TimerEventList_Status.Length; i++)
                    SendTo(id, TimerEventList_Status[i], -1, i == TimerEventList_Status.Length - 1 ? done : null);
            });
        }

        // The Information tab shows Set ID id from now on: its cells are emptied for the answers.
        private void ShowStatusOf(byte id)
        {
            infoSetID = id;
            gvInformation.Rows[0].Cells[0].Value = id;
            for (int i = 1; i < gvInformation.ColumnCount; i++) gvInformation.Rows[0].Cells[i].Value = "";
            for (int i = 0; i < gvInformationSub.ColumnCount; i++) gvInformationSub.Rows[0].Cells[i].Value = "";
        }

        /// <summary>
        /// Takes each setting answer: the Information tab when id is the one it shows, and the
        /// wall cells of that Set ID (power, source, link).
        /// </summary>
        private void ShowStatus(byte id, eProtcol_CMD cmd, int value)
        {
            if (id == infoSetID)
            {
                DataGridViewCellCollection info = gvInformation.Rows[0].Cells;
                DataGridViewCellCollection sub = gvInformationSub.Rows[0].Cells;
                switch (cmd)
                {
                    case eProtcol_CMD.POWER:
                    case eProtcol_CMD.POWER_W: info[1].Value = StatusText(strPower, value); break;
                    case eProtcol_CMD.CURRENTSOURCE: info[2].Value = StatusText(strINPUTSOURCE, value); break;
                    case eProtcol_CMD.HRES:
                    case eProtcol_CMD.VRES: info[3].Value = SignalText(id); break;
                    case eProtcol_CMD.SCALEMODE: sub[0].Value = StatusText(strASPECT, value); break;
                    case eProtcol_CMD.CURTEMP_MAIN: sub[1].Value = value; break;
                    case eProtcol_CMD.ILLUMINANCE: sub[2].Value = value; break;
                    case eProtcol_CMD.DIM_LEVEL: sub[3].Value = value; break;
                    case eProtcol_CMD.FAN_ACTIVE: sub[4].Value = StatusText(strONOFF, value); break;
                }
            }

            bool changed = false;
            foreach (int i in AllWallCells())
            {
                Wall w = wall[i];
                if (w.SetID != id) continue;
                w.Link = 1;
                if (cmd == eProtcol_CMD.POWER || cmd == eProtcol_CMD.POWER_W) w.Power = value == 1 ? 1 : 2;
                if (cmd == eProtcol_CMD.CURRENTSOURCE) w.Source = value;
                changed = true;
            }
            if (changed) DrawPanelText();
        }

        private void cmsStatusRead_Click(object sender, EventArgs e)
        {
            byte id = (byte)(cbSetID.SelectedIndex + 1);
            ShowStatusOf(id);
            ReadStatus(id, delegate(bool answered) { });
        }

        private void cmsStatusAuto_CheckedChanged(object sender, EventArgs e)
        {
            fSetup.ckbAutoCheck.Checked = cmsStatusAuto.Checked;
            autoCnt = 0;
            Addlog("System", "Auto Check Status " + (cmsStatusAuto.Checked ? "on" : "off"));
        }

        /// <summary>
        /// Every second: with auto status on, every autoTimer seconds one monitor's status, the
        /// control-map monitors in turn, or the tool-bar Set ID when the map is empty.
        /// </summary>
        private void AutoTimer_TickTask(object sender, EventArgs e)
        {
            // A link closed during a round drops its queue: the round is over.
            if (!ckbConnect.Checked && autoBusy)
            {
                autoBusy = false;
                AutoTimerMessage(false);
            }
            if (!cmsStatusAuto.Checked || !ckbConnect.Checked || autoBusy) return;
            if (++autoCnt < autoTimer) return;
            autoCnt = 0;

            byte id;
            if (MonCnt > 0)
            {
                AutoIndex = (AutoIndex + 1) % MonCnt;
                id = (byte)cMon[AutoIndex].ID;
            }
            else
            {
                id = (byte)(cbSetID.SelectedIndex + 1);
            }

            autoBusy = true;
            AutoTimerMessage(true);
            ShowStatusOf(id);
            ReadStatus(id, delegate(bool answered)
            {
                autoBusy = false;
                AutoTimerMessage(false);
            });
        }
        #endregion
    }
}
