/*
 * The control map, the configuration files and the board setup. The map shows each monitor of cMon
 * as a button (MonIcons) on pControlPanel over the grid: a click selects it and picks its Set ID, a
 * drag moves it, a rubber band selects several (mSelectedMon, multiSelected). A configuration file
 * is plain key=value text: the connection choice, the board type, the wall layout and the map's
 * monitors. setBoardType fits the window to the board chosen in the Setup dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

namespace VideoWall
{
    public partial class Main
    {
        #region "Control map"
        private Color MonIconColor = Color.LightSteelBlue;
        private Color MonIconSelectedColor = Color.Orange;

        /// <summary>
        /// Puts the icon of monitor MonCnt (cMon[MonCnt] already filled) on the map, sized by the
        /// monitor's size as the Property dialog sizes it.
        /// </summary>
        public void addMonitor(string name, Point location)
        {
            Button icon = new Button();
            icon.Name = icon.Text = name;
            icon.Location = location;
            // A monitor of size 3 gets an icon of 60 + 18 - 1 = 77 by 40 + 12 - 1 = 51 pixels. The
            // size is read from cMon[MonCnt], so the caller fills that slot first and raises
            // MonCnt afterwards, as LoadConfig does; addMonitor itself never changes MonCnt.
            icon.Width = 60 + (cMon[MonCnt].Size * 6) - 1;
            icon.Height = 40 + (cMon[MonCnt].Size * 4) - 1;
            icon.BackColor = MonIconColor;
            icon.FlatStyle = FlatStyle.Flat;
            // Every icon shares cmsPanel, whose Properties and Add/Delete items act on the
            // selection that the mouse press on the icon has just made.
            icon.ContextMenuStrip = cmsPanel;
            icon.MouseDown += new MouseEventHandler(MonIcon_MouseDown);
            icon.MouseMove += new MouseEventHandler(MonIcon_MouseMove);
            icon.MouseUp += new MouseEventHandler(MonIcon_MouseUp);
            MonIcons[MonCnt] = icon;
            pControlPanel.Controls.Add(icon);
            // A new icon is placed above earlier ones where they overlap.
            icon.BringToFront();
        }

        // A press on an icon selects it (a right press keeps a selection it belongs to, for the
        // context menu); a left press starts moving it.
        private void MonIcon_MouseDown(object sender, MouseEventArgs e)
        {
            // The sender is found by reference in MonIcons, and its index there is the monitor
            // index used for cMon and mSelectedMon.
            int index = Array.IndexOf(MonIcons, sender);
            if (index < 0) return;
            // A right press on an icon that is already selected leaves the whole selection as it
            // is, so the context menu can act on several monitors. Any other press makes this icon
            // the only selected one.
            if (e.Button != MouseButtons.Right || mSelectedMon[index] == 0)
                SelectMonitors(new List<int> { index });
            if (e.Button == MouseButtons.Left)
            {
                // grabX and grabY hold the press point in the icon's own coordinates, and
                // MouseMove keeps that point under the cursor.
                productMoveFlag = true;
                grabX = e.X;
                grabY = e.Y;
            }
        }

        private void MonIcon_MouseMove(object sender, MouseEventArgs e)
        {
            if (!productMoveFlag) return;
            Button icon = (Button)sender;
            // e.X and e.Y are relative to the icon. If the press was at (10,5) and the mouse is
            // now at (14,9), the icon moves 4 right and 4 down. The position is not snapped to the
            // grid.
            icon.Location = new Point(icon.Left + e.X - grabX, icon.Top + e.Y - grabY);
        }

        private void MonIcon_MouseUp(object sender, MouseEventArgs e)
        {
            // Any button's release ends the drag.
            productMoveFlag = false;
        }

        /// <summary>
        /// Selects the given monitors (none clears): mSelectedMon and multiSelected, the icons'
        /// colour; a single one becomes selectedMon and picks its Set ID.
        /// </summary>
        private void SelectMonitors(List<int> monitors)
        {
            // The flags are cleared first, so a monitor left out of the list ends up unselected.
            Array.Clear(mSelectedMon, 0, mSelectedMon.Length);
            foreach (int i in monitors) mSelectedMon[i] = 1;
            multiSelected = monitors.Count;
            // Only a single selection sets selectedMon; no selection or several selected leave it
            // at -1, which cmsProperties_Click checks.
            selectedMon = monitors.Count == 1 ? monitors[0] : -1;
            for (int i = 0; i < MonCnt; i++)
                MonIcons[i].BackColor = mSelectedMon[i] != 0 ? MonIconSelectedColor : MonIconColor;
            if (selectedMon >= 0)
                cbSetID.SelectedIndex = cMon[selectedMon].ID - 1;
        }

        private void pControlPanel_Paint(object sender, PaintEventArgs e)
        {
            // The cell counts are worked out again on each paint, so the grid follows any resize
            // of the panel.
            grid.HorizontalCells = pControlPanel.Width / grid.GridCellSize.Width + 1;
            grid.VerticalCells = pControlPanel.Height / grid.GridCellSize.Height + 1;
            grid.Draw(e.Graphics, Pens.Gainsboro);

            if (selectArea)
            {
                using (Pen pen = new Pen(Color.RoyalBlue))
                {
                    pen.DashStyle = DashStyle.Dash;
                    e.Graphics.DrawRectangle(pen, selectionRectangle);
                }
            }
        }

        // A press on empty space clears the selection and, with the left button, starts a rubber band.
        private void pControlPanel_MouseDown(object sender, MouseEventArgs e)
        {
            // Any press on empty space clears the selection. After a right press there,
            // multiSelected is 0 and the Add/Delete item opens the Add dialog.
            SelectMonitors(new List<int>());
            if (e.Button != MouseButtons.Left) return;
            selectArea = true;
            // startPoint stays fixed at the press, and endPoint follows the mouse.
            startPoint = endPoint = e.Location;
            selectionRectangle = new Rectangle(e.Location, Size.Empty);
        }

        private void pControlPanel_MouseMove(object sender, MouseEventArgs e)
        {
            if (!selectArea) return;
            endPoint = e.Location;
            // The rectangle is built from the smaller and larger coordinates, so it works in any
            // drag direction: a start of (50,40) and a mouse at (20,60) give left 20, top 40,
            // right 50 and bottom 60.
            selectionRectangle = Rectangle.FromLTRB(Math.Min(startPoint.X, endPoint.X), Math.Min(startPoint.Y, endPoint.Y),
                Math.Max(startPoint.X, endPoint.X), Math.Max(startPoint.Y, endPoint.Y));
            // The repaint draws the dashed band through pControlPanel_Paint.
            pControlPanel.Invalidate();
        }

        // The rubber band selects every icon it touches.
        private void pControlPanel_MouseUp(object sender, MouseEventArgs e)
        {
            if (!selectArea) return;
            selectArea = false;
            List<int> monitors = new List<int>();
            for (int i = 0; i < MonCnt; i++)
                if (MonIcons[i].Bounds.IntersectsWith(selectionRectangle)) monitors.Add(i);
            SelectMonitors(monitors);
            // selectArea is now false, so this repaint erases the band.
            pControlPanel.Invalidate();
        }

        private void cmsProperties_Click(object sender, EventArgs e)
        {
            // Properties works only when exactly one monitor is selected.
            if (selectedMon < 0) return;
            ShowDialogBox(fProperty);
        }

        // Add/Delete: the Add dialog when nothing is selected, else the selected monitors go.
        private void cmsAddDelete_Click(object sender, EventArgs e)
        {
            if (multiSelected == 0)
            {
                ShowDialogBox(fAdd);
                return;
            }
            // Monitors are deleted from the highest index down. DeleteMonitor shifts only the
            // entries above the deleted one, so the lower entries whose flags the loop still has
            // to check stay in their own slots.
            for (int i = MonCnt - 1; i >= 0; i--)
            {
                if (mSelectedMon[i] == 0) continue;
                // The name is logged before DeleteMonitor overwrites cMon[i].
                Addlog("System", cMon[i].Name + " is deleted.", 0);
                DeleteMonitor(i);
            }
            // Clearing the selection drops the flags of the slots that were freed.
            SelectMonitors(new List<int>());
        }

        private void DeleteMonitor(int index)
        {
            pControlPanel.Controls.Remove(MonIcons[index]);
            MonIcons[index].Dispose();
            // cMon and MonIcons shift together to keep the same indices. Deleting index 1 of four
            // monitors moves 2 to 1 and 3 to 2.
            for (int i = index; i < MonCnt - 1; i++)
            {
                cMon[i] = cMon[i + 1];
                MonIcons[i] = MonIcons[i + 1];
            }
            MonCnt--;
            // The freed last slot gets a default product in the constructor's form: with MonCnt
            // now 3, slot 3 gets "Monitor3", size 3 and Set ID 4.
            cMon[MonCnt] = new cProduct("Monitor" + MonCnt, 3, MonCnt + 1);
            MonIcons[MonCnt] = null;
        }
        #endregion

        #region "Configuration files"
        /// <summary>
        /// The files live in the program's folder: Default.Cfg, User1.Cfg .. User3.Cfg. Default.Cfg
        /// is written from the current state when missing, then loaded.
        /// </summary>
        private void DefaultCFG()
        {
            strInfPath = Application.StartupPath;
            string[] names = { "Default.Cfg", "User1.Cfg", "User2.Cfg", "User3.Cfg" };
            for (int i = 0; i < names.Length; i++)
                strCFG[i] = strDefaultCFG[i] = Path.Combine(strInfPath, names[i]);

            // On the first run, the current state is written out so that the load below has a
            // file. If that write fails, the load logs its own error.
            if (!File.Exists(strDefaultCFG[0])) SaveConfig(strDefaultCFG[0]);
            LoadConfig(strDefaultCFG[0]);
        }

        private void SaveConfig(string path)
        {
            List<string> lines = new List<string>();
            // Each line is "Key=value", and LoadConfig splits it at the first '='.
            lines.Add("Interface=" + (fConnect.rbSerial.Checked ? "RS232" : "TCP/IP"));
            lines.Add("SerialPort=" + SP.PortName);
            lines.Add("BaudIndex=" + fConnect.cbSerialBaud.SelectedIndex);
            // When no IP item is selected, the address from the last load is written, which starts
            // as "Null".
            lines.Add("TargetIP=" + (fConnect.cbTargetIp.SelectedItem != null ? fConnect.cbTargetIp.SelectedItem.ToString() : LoadedIpAddress));
            // A bool is written as "True" or "False", which bool.Parse reads back.
            lines.Add("APTFlex=" + fConnect.ckbAPTFlex.Checked);

            lines.Add("MainBoard=" + fSetup.MainBoardType);
            lines.Add("SubBoard=" + fSetup.SubBoardType);

            VideoWallConfig cfg = fVideoWallCfg;
            lines.Add("VideoWall=" + cfg.ckbVideoWall.Checked);
            lines.Add("WallLock=" + cfg.ckbWallLock.Checked);
            // The combo indices are stored one-based, and LoadConfig subtracts one.
            lines.Add("Horizontal=" + (cfg.cbHorizontal.SelectedIndex + 1));
            lines.Add("Vertical=" + (cfg.cbVirtical.SelectedIndex + 1));
            lines.Add("ShowSetID=" + cfg.ckbSetID.Checked);
            lines.Add("ShowCoordinate=" + cfg.ckbCoordination.Checked);
            lines.Add("ShowPower=" + cfg.ckbPower.Checked);
            lines.Add("ShowSource=" + cfg.ckbSource.Checked);
            lines.Add("ShowSignal=" + cfg.ckbSignal.Checked);
            foreach (int i in AllWallCells())
                lines.Add("Wall" + i + "=" + WallLine(i));

            // The count comes before the monitors, and LoadConfig reads that many monitors.
            lines.Add("Monitors=" + MonCnt);
            for (int i = 0; i < MonCnt; i++)
            {
                lines.Add("Monitor" + i + ".Name=" + cMon[i].Name);
                lines.Add("Monitor" + i + ".Size=" + cMon[i].Size);
                lines.Add("Monitor" + i + ".SetID=" + cMon[i].ID);
                // The icon's position on the panel is written as "left,top" and split at the comma
                // on load.
                lines.Add("Monitor" + i + ".Location=" + MonIcons[i].Left + "," + MonIcons[i].Top);
            }

            try
            {
                // Errors are logged at level 2 and not thrown.
                File.WriteAllLines(path, lines.ToArray());
                Addlog("System", path + " is saved.");
            }
            catch (Exception ex)
            {
                Addlog("System", ex.Message, 2);
            }
        }

        private void LoadConfig(string path)
        {
            // A key that appears twice keeps its last value. Keys are trimmed, but values are not.
            Dictionary<string, string> v = new Dictionary<string, string>();
            try
            {
                foreach (string line in File.ReadAllLines(path))
                {
                    int eq = line.IndexOf('=');
                    // eq > 0 skips lines without '=' and lines that begin with '='.
                    if (eq > 0) v[line.Substring(0, eq).Trim()] = line.Substring(eq + 1);
                }
            }
            catch (Exception ex)
            {
                Addlog("System", ex.Message, 2);
                // If the file cannot be read, nothing in the current state is changed.
                return;
            }

            // Each setting below is applied only when its key is present, so a partial file
            // changes only the settings it names.
            LoadingFile = true;

            // Connection
            if (v.ContainsKey("Interface"))
            {
                fConnect.rbSerial.Checked = v["Interface"] == "RS232";
                fConnect.rbTCPIP.Checked = !fConnect.rbSerial.Checked;
            }
            if (v.ContainsKey("SerialPort")) fConnect.selPortIndex(0, v["SerialPort"]);
            if (v.ContainsKey("BaudIndex")) fConnect.cbSerialBaud.SelectedIndex = int.Parse(v["BaudIndex"]);
            if (v.ContainsKey("APTFlex")) fConnect.ckbAPTFlex.Checked = bool.Parse(v["APTFlex"]);
            if (v.ContainsKey("TargetIP"))
            {
                // The address is kept so that SaveConfig can write it back when no IP item is
                // selected.
                LoadedIpAddress = v["TargetIP"];
                fConnect.selPortIndex(2, LoadedIpAddress);
            }

            // Board type: the options cleared first, then checked as the file says.
            if (v.ContainsKey("MainBoard"))
            {
                // All seven options are unchecked before the file's type is set, so none from the
                // previous board stays checked.
                foreach (CheckBox ckb in new CheckBox[] { fSetup.ckbMinervaHDMI3, fSetup.ckbLinkerHDSDI, fSetup.ckbLinker2HDMI3,
                    fSetup.ckbLinker2HDBasedT, fSetup.ckbLinker2HDSDI, fSetup.ckbLakeHDMI3, fSetup.ckbLakeHDSDI })
                    ckb.Checked = false;
                fSetup.MainBoardType = int.Parse(v["MainBoard"]);
                // A file without SubBoard gets sub board type 0.
                fSetup.SubBoardType = v.ContainsKey("SubBoard") ? int.Parse(v["SubBoard"]) : 0;
                fSetup.setBoardTypeCheck();
                setBoardType();
            }

            // Wall layout
            VideoWallConfig cfg = fVideoWallCfg;
            if (v.ContainsKey("VideoWall"))
            {
                // The lock is cleared here and set again from WallLock only after the layout
                // values and the Wall lines are applied.
                cfg.ckbWallLock.Checked = false;
                cfg.ckbVideoWall.Checked = bool.Parse(v["VideoWall"]);
            }
            // A stored 3 selects index 2.
            if (v.ContainsKey("Horizontal")) cfg.cbHorizontal.SelectedIndex = int.Parse(v["Horizontal"]) - 1;
            if (v.ContainsKey("Vertical")) cfg.cbVirtical.SelectedIndex = int.Parse(v["Vertical"]) - 1;
            if (v.ContainsKey("ShowSetID")) cfg.ckbSetID.Checked = bool.Parse(v["ShowSetID"]);
            if (v.ContainsKey("ShowCoordinate")) cfg.ckbCoordination.Checked = bool.Parse(v["ShowCoordinate"]);
            if (v.ContainsKey("ShowPower")) cfg.ckbPower.Checked = bool.Parse(v["ShowPower"]);
            if (v.ContainsKey("ShowSource")) cfg.ckbSource.Checked = bool.Parse(v["ShowSource"]);
            if (v.ContainsKey("ShowSignal")) cfg.ckbSignal.Checked = bool.Parse(v["ShowSignal"]);
            if (v.ContainsKey("WallLock")) cfg.ckbWallLock.Checked = bool.Parse(v["WallLock"]);
            // Each Wall line is optional; indices run up to wall.Length.
            for (int i = 0; i < wall.Length; i++)
            {
                if (v.ContainsKey("Wall" + i)) ReadWallLine(i, v["Wall" + i]);
            }

            // Control map: the monitors of the file replace those shown.
            if (v.ContainsKey("Monitors"))
            {
                // The selection is cleared before the deletes, so no flag or selectedMon points at
                // a removed slot.
                SelectMonitors(new List<int>());
                while (MonCnt > 0) DeleteMonitor(MonCnt - 1);
                // Unlike the settings above, every monitor below the count is read without a
                // presence check and needs its Name, Size, SetID and Location keys.
                int count = int.Parse(v["Monitors"]);
                for (int i = 0; i < count; i++)
                {
                    string[] at = v["Monitor" + i + ".Location"].Split(',');
                    // The slot at MonCnt is filled before addMonitor because addMonitor sizes the
                    // icon from it; MonCnt rises only afterwards.
                    cMon[MonCnt].Name = v["Monitor" + i + ".Name"];
                    cMon[MonCnt].Size = int.Parse(v["Monitor" + i + ".Size"]);
                    cMon[MonCnt].ID = int.Parse(v["Monitor" + i + ".SetID"]);
                    addMonitor(cMon[MonCnt].Name, new Point(int.Parse(at[0]), int.Parse(at[1])));
                    MonCnt++;
                }
            }

            LoadingFile = false;
            // The panels are redrawn once, after everything is applied.
            DrawPanel();
            DrawPanelText();
            Addlog("System", path + " is loaded.");
        }

        private void mSaveFlie_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "Configuration (*.Cfg)|*.Cfg|All files (*.*)|*.*";
            dlg.InitialDirectory = strInfPath;
            if (dlg.ShowDialog(this) == DialogResult.OK) SaveConfig(dlg.FileName);
        }

        private void mLoadFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = "Configuration (*.Cfg)|*.Cfg|All files (*.*)|*.*";
            dlg.InitialDirectory = strInfPath;
            if (dlg.ShowDialog(this) == DialogResult.OK) LoadConfig(dlg.FileName);
        }

        // User 1..3 are strCFG[1..3].
        private void mSaveUser_Click(object sender, EventArgs e)
        {
            // The sender's position among the three items picks the file: the second item gives n
            // = 1 and strCFG[2], User2.Cfg.
            int n = Array.IndexOf(new object[] { mSaveUser1, mSaveUser2, mSaveUser3 }, sender);
            if (n >= 0) SaveConfig(strCFG[n + 1]);
        }

        private void mLoadUser_Click(object sender, EventArgs e)
        {
            int n = Array.IndexOf(new object[] { mLoadUser1, mLoadUser2, mLoadUser3 }, sender);
            if (n >= 0) LoadConfig(strCFG[n + 1]);
        }

        private void mLoadDefault_Click(object sender, EventArgs e)
        {
            // strCFG[0] is Default.Cfg.
            LoadConfig(strCFG[0]);
        }
        #endregion

        #region "Board setup"
        private void mSetup_Click(object sender, EventArgs e)
        {
            // Setup is shown modeless, and Activate brings it forward if it is already open.
            fSetup.Show();
            fSetup.Activate();
        }

        /// <summary>
        /// Fits the window to the Setup dialog's board: HD-SDI only where the board's option has it,
        /// HD-BasedT only on Linker2 with that option; on Minerva the controls of commands the
        /// board lacks (the table's flag false) off and its remote map, otherwise the V1.00 and
        /// later settings.
        /// </summary>
        public void setBoardType()
        {
            int main = fSetup.MainBoardType, sub = fSetup.SubBoardType;
            bool minerva = main == 1;
            // For main type 3 with sub 6, 6 & 4 is nonzero, so HD-SDI is on, and 6 & 2 is nonzero,
            // so HD-BasedT is on too. Main type 2 needs sub exactly 1, and main type 4 tests bit
            // 2.
            bool hdsdi = (main == 2 && sub == 1) || (main == 3 && (sub & 4) != 0) || (main == 4 && (sub & 2) != 0);
            bool hdbasedt = main == 3 && (sub & 2) != 0;

            // The previous value is kept and restored at the end rather than reset to false.
            bool old = bDonotSendValue;
            bDonotSendValue = true;
            rbHDSDI.Enabled = cmHDSDI.Enabled = hdsdi;
            rbHDBasedT.Enabled = cmHDBasedT.Enabled = hdbasedt;
            foreach (RS232 row in Protocol)
            {
                // Rows with CheckStatus true keep their controls as they are. Only the other rows'
                // controls switch: off on Minerva, on otherwise.
                if (row.CheckStatus) continue;
                foreach (Control c in CmdControls((eProtcol_CMD)row.Command))
                    c.Enabled = !minerva;
            }
            SetRemoteMap(minerva);
            // ApplyOverV100 is called as an event handler, with this form as the sender.
            if (!minerva) fSetup.ApplyOverV100(this, EventArgs.Empty);
            bDonotSendValue = old;
        }
        #endregion
    }
}
