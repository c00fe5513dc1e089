// The Schedule dialog and tab, and About, through a real Main.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace VideoWall.Tests
{
    public class ScheduleTests
    {
        /// <summary>
        /// GetTempFileName creates an empty file with a unique name; WriteAllLines then replaces
        /// its contents with one entry per line.
        /// </summary>
        static string TempFile(params string[] lines)
        {
            string path = Path.GetTempFileName();
            File.WriteAllLines(path, lines);
            return path;
        }

        /// <summary>
        /// Finds only non-public instance handlers and calls them with a null sender; a wrong or
        /// public name makes GetMethod return null, and the call then throws.
        /// </summary>
        static void Click(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(form, new object[] { null, EventArgs.Empty });
        }

        static string[] Listed(Main m) { return m.ScheduleList.Items.Cast<object>().Select(o => o.ToString()).ToArray(); }

        // Set frames [F3, cmd, id, value] the stand-in took from index 'from' on.
        static List<byte[]> SetFrames(Rig rig, int from)
        {
            // ToList copies the frames while rig.Line is locked, so callers count and index a
            // snapshot of the list.
            lock (rig.Line)
                return rig.Line.Frames.Skip(from).Where(f => f.Length == 4 && f[0] == 0xF3).ToList();
        }

        [Fact]
        public void Schedule_SendsEachEntryToItsSetIdInOrderAtItsTime()
        {
            // Each line holds a time, a Set ID, a command and a value.
            string path = TempFile("00:00:00 1 CONTRAST 40", "00:00:01 2 VOLUME 30", "00:00:02 1 BRIGHTNESS 60");
            Ui.Run(() =>
            {
                using (var rig = Rig.Serial(1, 2))
                {
                    rig.Call("LoadSchedule", path);
                    Assert.Equal(3, rig.Main.ScheduleList.Items.Count);
                    // Frames sent before Start are left out of every count below.
                    int from = rig.Line.Frames.Count;
                    var ticks = new List<int>();
                    rig.Call("bScheduleStart_Click", null, EventArgs.Empty);
                    rig.Pump(() =>
                    {
                        // Whenever a new Set frame has arrived, the schedule's tick at that moment
                        // is recorded, one per check.
                        if (SetFrames(rig, from).Count > ticks.Count) ticks.Add(rig.Get<int>("ScheduleTick"));
                        return ticks.Count == 3 && !rig.Get<bool>("ScheduleRun");
                    }, 6000);

                    var frames = SetFrames(rig, from);
                    // CONTRAST 40 for ID 1 arrives as F3-04-01-28: command 0x04, Set ID 1, value
                    // 0x28 = 40.
                    Assert.Equal(new[] { "F3-04-01-28", "F3-1B-02-1E", "F3-05-01-3C" }, frames.Select(f => BitConverter.ToString(f)));
                    // Each reached the stand-in within 0.5 s (5 ticks) after its time.
                    for (int i = 0; i < 3; i++)
                        Assert.InRange(ticks[i], i * 10, i * 10 + 5);
                    Assert.Equal(40, rig.Mon(1).Values[0x04]);
                    Assert.Equal(30, rig.Mon(2).Values[0x1B]);
                    Assert.Equal(60, rig.Mon(1).Values[0x05]);
                    // Once the run ends, the last entry is selected and its time is shown.
                    Assert.Equal(2, rig.Main.ScheduleList.SelectedIndex);
                    Assert.Equal(" 00:00:02 ", rig.Main.tbScheduleTimer.Text);
                }
            });
        }

        [Fact]
        public void Schedule_RepeatStartsOverAndStopStops()
        {
            string path = TempFile("00:00:00 1 CONTRAST 10", "00:00:01 1 CONTRAST 20");
            Ui.Run(() =>
            {
                using (var rig = Rig.Serial(1))
                {
                    rig.Call("LoadSchedule", path);
                    rig.Main.ckbScheduleRepeat.Checked = true;
                    int from = rig.Line.Frames.Count;
                    rig.Call("bScheduleStart_Click", null, EventArgs.Empty);
                    // A third frame can only come from the list starting again after its last
                    // entry.
                    Assert.True(rig.Pump(() => SetFrames(rig, from).Count >= 3, 5000));
                    rig.Call("bScheduleStop_Click", null, EventArgs.Empty);
                    int sent = SetFrames(rig, from).Count;
                    // The predicate never holds, so this just waits the full 1.5 s, longer than
                    // the 1 s between entries.
                    rig.Pump(() => false, 1500);

                    var values = SetFrames(rig, from).Select(f => f[3]).ToArray();
                    Assert.Equal(new byte[] { 10, 20, 10 }, values.Take(3));
                    // No frame arrived after Stop.
                    Assert.Equal(sent, values.Length);
                }
            });
        }

        [Fact]
        public void ScheduleDialog_EditsSavesAndLoadsAScheduleFile()
        {
            string path = Path.GetTempFileName();
            Ui.Run(() =>
            {
                using (var rig = Rig.Offline())
                {
                    Click(rig.Main, "mScheduleEdit_Click");
                    var dlg = rig.Main.fSchedule;
                    Assert.True(dlg.Visible);

                    // The value is bounded by the table's MinValue..MaxValue of the command.
                    dlg.cbScheduleCommand.SelectedItem = "ONHOUR";
                    // ONHOUR accepts values from its MinValue up to 23.
                    Assert.Equal(23, dlg.nudScheduleValue.Maximum);

                    dlg.tbScheduleTime.Text = "00:00:05";
                    dlg.cbScheduleID.SelectedIndex = 0;
                    dlg.cbScheduleCommand.SelectedItem = "CONTRAST";
                    dlg.nudScheduleValue.Value = 40;
                    Click(dlg, "bScheduleAdd_Click");
                    dlg.tbScheduleTime.Text = "00:01:02";
                    dlg.cbScheduleID.SelectedIndex = 2;
                    dlg.cbScheduleCommand.SelectedItem = "VOLUME";
                    dlg.nudScheduleValue.Value = 20;
                    Click(dlg, "bScheduleAdd_Click");
                    dlg.tbScheduleTime.Text = "00:00:02";
                    dlg.cbScheduleCommand.SelectedItem = "POWER";
                    dlg.nudScheduleValue.Value = 1;
                    Click(dlg, "bScheduleAdd_Click");
                    // The list is kept in time order. The POWER entry keeps index 2 from the
                    // previous entry, which is Set ID 3.
                    string[] expected = { "00:00:02 3 POWER 1", "00:00:05 1 CONTRAST 40", "00:01:02 3 VOLUME 20" };
                    Assert.Equal(expected, dlg.Items().Select(i => i.ToString()));

                    dlg.SaveFile(path);
                    Assert.Equal(expected, File.ReadAllLines(path));

                    dlg.lvSchedule.Items[0].Selected = true;
                    Click(dlg, "bScheduleDelete_Click");
                    Assert.Equal(2, dlg.Items().Count);
                    // Three entries again rather than 2 + 3 = 5, so LoadFile replaces the list
                    // instead of adding to it.
                    dlg.LoadFile(path);
                    Assert.Equal(expected, dlg.Items().Select(i => i.ToString()));

                    Click(dlg, "bScheduleOk_Click");
                    Assert.False(dlg.Visible);
                    // OK hides the dialog and copies its entries into the tab's list.
                    Assert.Equal(expected, Listed(rig.Main));

                    // The tab's Load reads the same file; a line that is no entry is skipped.
                    File.AppendAllText(path, "not an entry\r\n");
                    rig.Main.ScheduleList.Items.Clear();
                    rig.Call("LoadSchedule", path);
                    Assert.Equal(expected, Listed(rig.Main));
                }
            });
        }

        [Fact]
        public void About_ShowsNameVersionAndLogo()
        {
            Ui.Run(() =>
            {
                using (var rig = Rig.Offline())
                {
                    Click(rig.Main, "mAbout_Click");
                    var about = rig.Get<About>("fAbout");
                    Assert.True(about.Visible);
                    Assert.Equal("VideoWall", about.lbAboutName.Text);
                    // The version is the one the Main assembly carries.
                    Assert.Equal("Version " + typeof(Main).Assembly.GetName().Version, about.lbAboutVersion.Text);
                    Assert.Contains(about.Controls.OfType<PictureBox>(), pb => pb.Image != null);
                    // The dialog's accept button closes it.
                    about.AcceptButton.PerformClick();
                    Assert.False(about.Visible);
                }
            });
        }
    }
}
