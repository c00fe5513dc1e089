/*
 * The Schedule tab and the Help menu. A schedule is a list of ScheduleItem entries in ScheduleList:
 * time from start, Set ID, command name of the Protocol table and value. Start runs it: every
 * Count tick (100 ms) ScheduleCount adds one to ScheduleTick and shows the time in tbScheduleTimer,
 * and every timer tick time_TickTask sends each entry whose time has come to its Set ID with
 * SendTo and selects it in the list. After the last entry the run ends, or starts over from
 * 00:00:00 when ckbScheduleRepeat is checked. Stop ends it at any time.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VideoWall
{
    public partial class Main
    {
        #region "Schedule variable"
        // True while a schedule runs (Start until Stop or its last entry).
        private bool ScheduleRun = false;
        // Elapsed time of the run in 100 ms ticks of Count; 10 ticks are one second.
        private int ScheduleTick = 0;
        #endregion

        #region "Protocol table names"
        /// <summary>
        /// The Protocol table's names, each once, in table order: the commands a schedule can use.
        /// </summary>
        public List<string> ScheduleCommands()
        {
            List<string> names = new List<string>();
            foreach (RS232 row in Protocol)
            {
                if (!names.Contains(row.StrName))
                    names.Add(row.StrName);
            }
            return names;
        }

        /// <summary>
        /// The table row of a name. Names repeat in the table, so this is the first match:
        /// "POWER" is 0x31 and "FACTORY_COLOR" 0x49. False when no row has the name.
        /// </summary>
        public bool ScheduleCommand(string name, out RS232 row)
        {
            for (int i = 0; i < Protocol.Length; i++)
            {
                if (Protocol[i].StrName == name)
                {
                    row = Protocol[i];
                    return true;
                }
            }
            row = new RS232();
            return false;
        }
        #endregion

        #region "Schedule list"
        /// <summary>
        /// Puts entries into ScheduleList in place of the ones it holds; a running schedule stops.
        /// </summary>
        public void PutSchedule(IEnumerable<ScheduleItem> items)
        {
            ScheduleStop();
            ScheduleList.Items.Clear();
            foreach (ScheduleItem item in items)
                ScheduleList.Items.Add(item.Clone());
        }

        /// <summary>
        /// Loads a schedule file (one entry a line, "00:00:05 1 CONTRAST 40") into ScheduleList.
        /// </summary>
        public void LoadSchedule(string path)
        {
            try
            {
                PutSchedule(Schedule.ReadFile(path));
                Addlog("Schedule", path + " is loaded. (" + ScheduleList.Items.Count + " entries)");
            }
            catch (Exception ex)
            {
                Addlog("Schedule", ex.Message, 2);
            }
        }

        private void ScheduleShowTime()
        {
            int sec = ScheduleTick / 10;
            tbScheduleTimer.Text = string.Format(" {0:D2}:{1:D2}:{2:D2} ", sec / 3600, sec / 60 % 60, sec % 60);
        }

        private void ScheduleStart()
        {
            foreach (ScheduleItem item in ScheduleList.Items)
                item.Sent = false;
            ScheduleList.ClearSelected();
            ScheduleTick = 0;
            ScheduleShowTime();
            ScheduleRun = true;
        }

        private void ScheduleStop()
        {
            ScheduleRun = false;
        }
        #endregion

        #region "Schedule timers"
        /// <summary>
        /// Sends each entry whose time has come, in list order, and selects it in the list. When
        /// every entry is sent the run ends, or starts over when Repeat is checked.
        /// </summary>
        private void time_TickTask(object sender, EventArgs e)
        {
            if (!ScheduleRun)
                return;

            int left = 0;
            for (int i = 0; i < ScheduleList.Items.Count; i++)
            {
                ScheduleItem item = (ScheduleItem)ScheduleList.Items[i];
                if (item.Sent)
                    continue;
                if (item.Time * 10 > ScheduleTick)
                {
                    left++;
                    continue;
                }

                RS232 row;
                item.Sent = true;
                ScheduleList.SelectedIndex = i;
                if (ScheduleCommand(item.Command, out row))
                {
                    Addlog("Schedule", item.ToString());
                    SendTo(item.ID, (eProtcol_CMD)row.Command, item.Value);
                }
                else
                    Addlog("Schedule", "Unknown command " + item.Command, 2);
            }

            if (left == 0)
            {
                if (ckbScheduleRepeat.Checked && ScheduleList.Items.Count > 0)
                {
                    Addlog("Schedule", "Schedule starts over.");
                    ScheduleStart();
                }
                else
                {
                    Addlog("Schedule", "Schedule is finished.");
                    ScheduleStop();
                }
            }
        }

        /// <summary>
        /// Called by Count_TickTask every 100 ms: counts the time of a running schedule.
        /// </summary>
        private void ScheduleCount()
        {
            if (!ScheduleRun)
                return;

            ScheduleTick++;
            if (ScheduleTick % 10 == 0)
                ScheduleShowTime();
        }
        #endregion

        #region "Schedule buttons and menus"
        private void mScheduleEdit_Click(object sender, EventArgs e)
        {
            fSchedule.Show();
            fSchedule.Activate();
        }

        private void bScheduleLoad_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = Schedule.strFilter;
            dlg.Title = "Load Schedule";
            if (dlg.ShowDialog() == DialogResult.OK)
                LoadSchedule(dlg.FileName);
        }

        private void bScheduleStart_Click(object sender, EventArgs e)
        {
            if (ScheduleList.Items.Count == 0)
            {
                Addlog("Schedule", "No schedule is loaded.", 2);
                return;
            }
            ScheduleStart();
            Addlog("Schedule", "Schedule is started.");
        }

        private void bScheduleStop_Click(object sender, EventArgs e)
        {
            ScheduleStop();
            Addlog("Schedule", "Schedule is stopped.");
        }

        private void mAbout_Click(object sender, EventArgs e)
        {
            fAbout.Show();
            fAbout.Activate();
        }
        #endregion
    }
}
