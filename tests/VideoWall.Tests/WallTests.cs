// Status, wall layout and Set, the cell menu, presets and modes, through a
// real Main and a 2 x 2 wall of stand-in monitors (Set IDs 11, 12, 21, 22), and the rules they rest on.
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace VideoWall.Tests
{
    /// <summary>
    /// Each test runs its whole body on the shared UI thread through Ui.Run and builds its own Rig
    /// inside a using block, so the window and any socat pair are torn down even when an assert
    /// throws. Wall cells map to entries as wall[col * 10 + row], and a cell's default Set ID is
    /// that index plus 11: wall[10] is Set ID 21, and wall[21] is Set ID 32.
    /// </summary>
    public class WallTests
    {
        const byte CURRENTSOURCE = 0x01, SCALEMODE = 0x0F, POWER = 0x31, ILLUMINANCE = 0x37, DIM_LEVEL = 0x3B,
            CURTEMP_MAIN = 0x3C, FAN_ACTIVE = 0x41, SETX = 0x42, SETY = 0x43, SETXMAX = 0x44, SETYMAX = 0x45, HRES = 0x6C, VRES = 0x6D;

        // The VideoWall dialog: enable, then cols x rows.
        static void Layout(Main m, int cols, int rows)
        {
            // The combo indices are zero-based, so Layout(m, 2, 2) picks index 1 in both boxes and
            // gives the 2 x 2 grid.
            m.fVideoWallCfg.ckbVideoWall.Checked = true;
            m.fVideoWallCfg.cbHorizontal.SelectedIndex = cols - 1;
            m.fVideoWallCfg.cbVirtical.SelectedIndex = rows - 1;
        }

        /// <summary>
        /// rowCol holds (row, col) pairs and must have an even length of at least two, or the
        /// indexing throws; Select(m, 0, 0, 1, 1) makes [0,0] current and adds [1,1].
        /// </summary>
        static void Select(Main m, params int[] rowCol)
        {
            // As a click: the current cell is the one selected; more cells join the selection.
            m.gvPanelConfig.CurrentCell = m.gvPanelConfig.Rows[rowCol[0]].Cells[rowCol[1]];
            for (int i = 2; i < rowCol.Length; i += 2) m.gvPanelConfig.Rows[rowCol[i]].Cells[rowCol[i + 1]].Selected = true;
        }

        /// <summary>
        /// Convert.ToString turns a null cell value into an empty string, so the waits below can
        /// test for "" until a reply fills the cell.
        /// </summary>
        static string Cell(DataGridView gv, int col) { return Convert.ToString(gv.Rows[0].Cells[col].Value); }

        /// <summary>
        /// Returns the values in the order xMax, yMax, x, y; for Set ID 21 on a 2 x 2 wall at
        /// column 1, row 0, that is {2, 2, 1, 0}.
        /// </summary>
        static int[] Position(Rig rig, byte id) { var v = rig.Mon(id).Values; return new int[] { v[SETXMAX], v[SETYMAX], v[SETX], v[SETY] }; }

        /// <summary>
        /// Counts the frames Line has logged whose first three bytes are 0xF2, 0xFE and the Set ID,
        /// skipping nulls; it copies the list while holding the Line lock before counting.
        /// </summary>
        static int PowerReads(Rig rig, byte id) { lock (rig.Line) return rig.Line.Frames.ToArray().Count(f => f != null && f[0] == 0xF2 && f[1] == 0xFE && f[2] == id); }

        /// <summary>
        /// True only when each of the first 22 entries, wall[0] through wall[21], has State 2 or 4.
        /// Entries outside the layout are included and must be in one of these states as well.
        /// </summary>
        static bool Settled(Main m) { return m.wall.Take(22).All(w => w.State == 2 || w.State == 4); }

        [Fact]
        public void Status_ReadFillsBothGridsAndAutoReadsOneMonitorARound()
        {
            Ui.Run(() =>
            {
                using (var rig = Rig.Serial(11, 12, 21))
                {
                    var v = rig.Mon(11).Values;
                    v[POWER] = 1; v[CURRENTSOURCE] = 11; v[SCALEMODE] = 1; v[CURTEMP_MAIN] = 45; v[ILLUMINANCE] = 80; v[DIM_LEVEL] = 70; v[FAN_ACTIVE] = 1;
                    rig.Mon(12).Values[HRES] = 192; rig.Mon(12).Values[VRES] = 108;
                    var info = rig.Get<DataGridView>("gvInformation");
                    var sub = rig.Get<DataGridView>("gvInformationSub");
                    // The tool-bar index is the Set ID minus one, so index 10 is Set ID 11.
                    rig.Main.cbSetID.SelectedIndex = 10;

                    rig.Call("cmsStatusRead_Click", null, EventArgs.Empty);
                    // Column 4 of the sub grid is the last one checked, so the test waits for it
                    // before reading both grids.
                    Assert.True(rig.Pump(() => Cell(sub, 4) != ""));
                    Assert.Equal(new[] { "11", "On", "HDMI", "No Signal" }, Enumerable.Range(0, 4).Select(i => Cell(info, i)));
                    Assert.Equal(new[] { "16:9", "45", "80", "70", "On" }, Enumerable.Range(0, 5).Select(i => Cell(sub, i)));

                    // Auto (mirrored in Setup): the control-map monitors in turn, the panel shown meanwhile.
                    rig.Main.autoTimer = 1;
                    // MonCnt and the cMon IDs make a two-entry control map, 12 then 21, that auto
                    // read is expected to cycle through.
                    rig.Set("MonCnt", 2);
                    rig.Main.cMon[0].ID = 12;
                    rig.Main.cMon[1].ID = 21;
                    rig.Main.cmsStatusAuto.Checked = true;
                    Assert.True(rig.Main.fSetup.ckbAutoCheck.Checked);
                    var panel = rig.Get<Panel>("pAutoCheckedMes");
                    bool shown = false;
                    // The |= keeps shown true once the panel has been seen, so a panel that is
                    // visible only between pumps still counts. The wait then needs 12's row with a
                    // resolution in column 3.
                    Assert.True(rig.Pump(() => (shown |= panel.Visible) && Cell(info, 0) == "12" && Cell(info, 3) != "", 4000));
                    Assert.Equal("192 x 108", Cell(info, 3));
                    Assert.True(rig.Pump(() => Cell(info, 0) == "21", 4000));
                    Assert.True(rig.Pump(() => !panel.Visible, 3000));

                    // With the map empty, the tool-bar Set ID.
                    rig.Set("MonCnt", 0);
                    // Once MonCnt is 0, auto read falls back to the tool-bar Set ID, 11.
                    Assert.True(rig.Pump(() => Cell(info, 0) == "11", 4000));
                    rig.Main.fSetup.ckbAutoCheck.Checked = false;
                    // Clearing the Setup box also clears the menu item, so the two stay mirrored
                    // in both directions.
                    Assert.False(rig.Main.cmsStatusAuto.Checked);
                }
            });
        }

        [Fact]
        public void Wall_DialogDrawsTheLayoutAndSetSendsEachCellItsPosition()
        {
            Ui.Run(() =>
            {
                using (var rig = Rig.Serial(11, 12, 21, 22))
                {
                    var m = rig.Main;
                    Layout(m, 2, 2);
                    Assert.Equal(2, m.gvPanelConfig.ColumnCount);
                    Assert.Equal(2, m.gvPanelConfig.RowCount);
                    // Cell [row 0, col 1] is wall[10]: Set ID 21 at x 1, y 0.
                    Assert.Equal("Set ID #21\n(1, 0)\nAV1", m.gvPanelConfig.Rows[0].Cells[1].Value.ToString().Replace("\r", ""));
                    // With the source box cleared and the power box checked, the third line of the
                    // cell shows the power in place of the source.
                    m.fVideoWallCfg.ckbSource.Checked = false;
                    m.fVideoWallCfg.ckbPower.Checked = true;
                    Assert.Equal("Set ID #21\n(1, 0)\nPower Off", m.gvPanelConfig.Rows[0].Cells[1].Value.ToString().Replace("\r", ""));

                    rig.Call("bSetWallCfg_Click", null, EventArgs.Empty);
                    // Before any message is pumped, wall[0] is at State 3 and the other three at
                    // 1. The pump then brings all four to 2.
                    Assert.Equal(new[] { 3, 1, 1, 1 }, new[] { 0, 1, 10, 11 }.Select(i => m.wall[i].State));
                    Assert.True(rig.Pump(() => Settled(m)));
                    Assert.Equal(new[] { 2, 2, 2, 2 }, new[] { 0, 1, 10, 11 }.Select(i => m.wall[i].State));
                    // Each monitor gets xMax 2, yMax 2 and its own column and row, for example 12
                    // at x 0, y 1.
                    Assert.Equal(new[] { 2, 2, 1, 0 }, Position(rig, 21));
                    Assert.Equal(new[] { 2, 2, 0, 1 }, Position(rig, 12));
                    Assert.Equal(new[] { 2, 2, 1, 1 }, Position(rig, 22));

                    // Set follows the link, locked or not.
                    m.fVideoWallCfg.ckbWallLock.Checked = true;
                    // Disconnecting disables both Set buttons while the wall lock is on, and
                    // reconnecting enables both again.
                    m.ckbConnect.Checked = false;
                    Assert.False(m.bSetWallCfg.Enabled || m.fVideoWallCfg.bWallSet.Enabled);
                    m.ckbConnect.Checked = true;
                    Assert.True(m.bSetWallCfg.Enabled && m.fVideoWallCfg.bWallSet.Enabled);
                }
            });
        }

        [Fact]
        public void Cells_ContextMenuGoesToEachSelectedCellInTurn()
        {
            Ui.Run(() =>
            {
                using (var rig = Rig.Serial(11, 12, 21, 22))
                {
                    var m = rig.Main;
                    Layout(m, 2, 2);
                    rig.Mon(22).Values[POWER] = 1;
                    // Selects wall[0] (Set ID 11) and wall[11] (Set ID 22) and leaves 12
                    // unselected, which is checked at 267.
                    Select(m, 0, 0, 1, 1);
                    Assert.True(m.IsWallMultSelected());

                    rig.Call("cmSourceItem_Click", m.cmHDMI, EventArgs.Empty);
                    Assert.True(rig.Pump(() => rig.Mon(11).Values[CURRENTSOURCE] == 11 && rig.Mon(22).Values[CURRENTSOURCE] == 11));
                    Assert.NotEqual(11, rig.Mon(12).Values[CURRENTSOURCE]);

                    // Resetting 22's x to 0 first lets the wait see cmCoordinate write it back as
                    // 1, its column.
                    rig.Mon(22).Values[SETX] = 0;
                    rig.Call("cmCoordinate_Click", null, EventArgs.Empty);
                    Assert.True(rig.Pump(() => Settled(m) && rig.Mon(22).Values[SETX] == 1));

                    rig.Call("cmReadInformation_Click", null, EventArgs.Empty);
                    // The read fills the cell from monitor 22, whose power was set to 1 at 261.
                    Assert.True(rig.Pump(() => m.wall[11].Link == 1 && m.wall[11].Power == 1));
                    Assert.Equal(11, m.wall[11].Source);
                    m.fVideoWallCfg.ckbPower.Checked = true;
                    Assert.Contains("Power On", m.gvPanelConfig.Rows[1].Cells[1].Value.ToString());

                    // Set ID: the one selected cell takes it, and the tool bar follows.
                    Select(m, 1, 0);
                    rig.Call("cmReadInformation_Click", null, EventArgs.Empty);
                    Assert.True(rig.Pump(() => m.wall[1].Link == 1));
                    // Index 4 is Set ID 5; the single selected cell, wall[1], takes the ID, and
                    // the tool-bar combo follows.
                    rig.Get<ToolStripComboBox>("cmSetIdComboBox").SelectedIndex = 4;
                    Assert.Equal(5, m.wall[1].SetID);
                    Assert.Equal(4, m.cbSetID.SelectedIndex);

                    // Read All: every cell; nobody answers Set ID 5.
                    rig.Call("cmReadAll_Click", null, EventArgs.Empty);
                    Assert.True(rig.Pump(() => m.wall[10].Link == 1 && m.wall[1].Link == 2 && PowerReads(rig, 22) == 2, 4000));
                    // Set ID 5 is counted only once, because the read at 281 went out while
                    // wall[1] still had Set ID 12.
                    Assert.Equal(1, PowerReads(rig, 5));
                }
            });
        }

        [Fact]
        public void Presets_SaveLoadAndSendAndTheTwoModes()
        {
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "wall-" + Guid.NewGuid().ToString("N"))).FullName;
            Ui.Run(() =>
            {
                using (var rig = Rig.Serial(11, 12, 21, 22))
                {
                    var m = rig.Main;
                    // Points preset files at the fresh temporary directory, so the test neither
                    // reads nor leaves files elsewhere.
                    rig.Set("strInfPath", dir);
                    Layout(m, 2, 2);
                    // The menu item passed as sender picks the slot, so the file written is
                    // Preset2.Cfg.
                    rig.Call("mVideoWallPreset_Click", rig.Get<ToolStripMenuItem>("mVideoWallPreset2"), EventArgs.Empty);
                    Assert.Contains("Horizontal=2", File.ReadAllLines(Path.Combine(dir, "Preset2.Cfg")));

                    Layout(m, 1, 1);
                    // Loading preset 2 over a 1 x 1 layout restores 2 x 2 and sends each cell its
                    // position again.
                    rig.Call("bPreset_Click", m.bPreset2, EventArgs.Empty);
                    Assert.Equal(new[] { 2, 2 }, new[] { m.gvPanelConfig.ColumnCount, m.gvPanelConfig.RowCount });
                    Assert.True(rig.Pump(() => Settled(m) && Position(rig, 22).SequenceEqual(new[] { 2, 2, 1, 1 })));

                    rig.Call("bPresetCloneMode_Click", null, EventArgs.Empty);
                    // Clone mode gives every monitor {1, 1, 0, 0} but leaves wall[11].x at 1, so
                    // wall mode at 319 can send {2, 2, 1, 1} again.
                    Assert.True(rig.Pump(() => Settled(m) && Position(rig, 22).SequenceEqual(new[] { 1, 1, 0, 0 })));
                    Assert.Equal(new[] { 1, 1, 0, 0 }, Position(rig, 12));
                    Assert.Equal(1, m.wall[11].x);

                    rig.Call("bPresetWallMode_Click", null, EventArgs.Empty);
                    Assert.True(rig.Pump(() => Settled(m) && Position(rig, 22).SequenceEqual(new[] { 2, 2, 1, 1 })));
                }
            });
            Directory.Delete(dir, true);
        }

        [Fact]
        public void Rule_CellRowColIsWallColTimes10PlusRow()
        {
            Ui.Run(() =>
            {
                using (var rig = Rig.Offline())
                {
                    var m = rig.Main;
                    Layout(m, 3, 2);
                    // Row 1, column 2 is wall[2 * 10 + 1] = wall[21], with the default Set ID 32
                    // and tool-bar index 31.
                    Select(m, 1, 2);
                    Assert.False(m.IsWallMultSelected());
                    Assert.Equal(32, m.wall[21].SetID);
                    Assert.Equal(31, m.cbSetID.SelectedIndex);
                }
            });
        }

        [Fact]
        public void Rule_CellWhoseMonitorDoesNotAnswerEndsAsFail()
        {
            Ui.Run(() =>
            {
                using (var rig = Rig.Serial(11, 12, 21))
                {
                    var m = rig.Main;
                    Layout(m, 2, 2);
                    m.SendwallValue();
                    Assert.True(rig.Pump(() => Settled(m), 4000));
                    Assert.Equal(new[] { 2, 2, 2, 4 }, new[] { 0, 1, 10, 11 }.Select(i => m.wall[i].State));
                    Assert.Equal(System.Drawing.Color.LightCoral, m.gvPanelConfig.Rows[1].Cells[1].Style.BackColor);
                }
            });
        }

        [Fact]
        public void Rule_PresetRoundTripKeepsEachCell()
        {
            string dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "wall-" + Guid.NewGuid().ToString("N"))).FullName;
            Ui.Run(() =>
            {
                using (var rig = Rig.Offline())
                {
                    var m = rig.Main;
                    rig.Set("strInfPath", dir);
                    Layout(m, 3, 2);
                    // wall[20] is column 2, row 0 of the 3 x 2 layout, so it is saved with x 2, y
                    // 0, xMax 3, yMax 2.
                    m.wall[20].SetID = 7;
                    rig.Call("mVideoWallPreset_Click", rig.Get<ToolStripMenuItem>("mVideoWallPreset1"), EventArgs.Empty);
                    Layout(m, 1, 1);
                    // These edits and the 1 x 1 layout are overwritten by the load, which proves
                    // the values come from the file.
                    m.wall[20].SetID = 99;
                    m.wall[20].x = 0;
                    rig.Call("bPreset_Click", m.bPreset1, EventArgs.Empty);
                    Assert.Equal(3, m.gvPanelConfig.ColumnCount);
                    Assert.Equal(2, m.gvPanelConfig.RowCount);
                    var w = m.wall[20];
                    Assert.Equal(new[] { 7, 2, 0, 3, 2 }, new[] { w.SetID, w.x, w.y, w.xMax, w.yMax });
                    // A cell left unchanged keeps its default Set ID, 11 for wall[0].
                    Assert.Equal(11, m.wall[0].SetID);
                }
            });
            Directory.Delete(dir, true);
        }
    }
}
