// The control map, configuration files and board setup, through a real Main, and the rules
// they rest on: the Add and Property dialogs refuse a name or Set ID in use; a file round trip restores
// the connection, board, wall layout and monitors.
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace VideoWall.Tests
{
    /// <summary>
    /// Each test builds its Main through Rig.Offline inside Ui.Run and calls its event handlers by
    /// name through rig.Call, so menu picks, clicks and drags reach those handlers without real
    /// mouse input.
    /// </summary>
    public class MapTests
    {
        /// <summary>
        /// Reads an instance field of any visibility by name and casts it to T; a wrong name makes
        /// GetField return null and the GetValue call throw, and a wrong T fails the cast.
        /// </summary>
        static T F<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(o);
        }

        // Runs act from the message loop (a modal one too) once ready holds.
        static Timer Later(Func<bool> ready, Action act)
        {
            // A Windows Forms timer ticks on the UI thread's message loop, so it also fires while
            // a dialog's modal loop runs; it polls every 50 ms.
            var t = new Timer { Interval = 50 };
            t.Tick += (s, e) =>
            {
                // Not ready yet: the timer keeps running and asks again on the next tick.
                if (!ready()) return;
                // Disposed before act runs, because act may open a modal dialog whose loop would
                // go on ticking this timer and run act a second time.
                t.Dispose();
                act();
            };
            t.Start();
            // Returned so the caller can cancel a wait whose condition never comes true, as Dialog
            // does with the warning box.
            return t;
        }

        // Left button down at x0, y0 on an icon or the panel, moved to x1, y1 and up there.
        static void Drag(Rig rig, Control c, int x0, int y0, int x1, int y1)
        {
            // Buttons are the monitor icons and get the MonIcon handlers; any other control gets
            // the panel's handlers. Coordinates are relative to c.
            string on = c is Button ? "MonIcon_Mouse" : "pControlPanel_Mouse";
            // Down, Move and Up all carry the left button, so a call with the same start and end
            // point acts as a plain click.
            rig.Call(on + "Down", c, new MouseEventArgs(MouseButtons.Left, 1, x0, y0, 0));
            rig.Call(on + "Move", c, new MouseEventArgs(MouseButtons.Left, 1, x1, y1, 0));
            rig.Call(on + "Up", c, new MouseEventArgs(MouseButtons.Left, 1, x1, y1, 0));
        }

        // Dialog f from the context menu: filled, OK (bAddProduct in both) clicked; returns the message box shown (closed at once).
        static string Dialog(Rig rig, Form f, string menu, Action fill, Func<bool> loaded)
        {
            // Stays null unless a warning box appears, so a null result means the dialog accepted
            // its input.
            string message = null;
            // Armed before the menu call, which shows f and returns only after f is hidden at the
            // end of this callback. Waiting for loaded keeps the dialog's own Load from
            // overwriting the values filled in.
            Later(() => f.Visible && loaded(), () =>
            {
                fill();
                // Armed before OK is clicked, because the click shows the warning box modally and
                // does not return until it closes; this timer ticks inside that box's loop.
                Timer box = Later(() => Box() != null, () =>
                {
                    Form b = Box();
                    // The box's title plus every private string field of the box, joined with
                    // spaces; callers only check that the warning text is contained in it.
                    message = b.Text + ": " + string.Join(" ", b.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                        .Where(x => x.FieldType == typeof(string)).Select(x => x.GetValue(b)));
                    // Setting DialogResult on a modal form closes it, which lets PerformClick
                    // return.
                    b.DialogResult = DialogResult.OK;
                });
                F<Button>(f, "bAddProduct").PerformClick();
                // When the input is accepted no box appears; disposing the timer here keeps it
                // from catching a box that a later dialog shows.
                box.Dispose();
                // Hiding f ends the dialog whether or not the input was accepted, so rig.Call
                // below returns.
                f.Hide();
            });
            rig.Call(menu, null, EventArgs.Empty);
            return message;
        }

        /// <summary>
        /// The open modal form titled "Wanning", or null while there is none.
        /// </summary>
        static Form Box() { return Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Modal && x.Text == "Wanning"); }

        // Add/Delete with nothing selected: the Add dialog.
        static string AddByDialog(Rig rig, string name, int id, int size)
        {
            Add f = rig.Main.fAdd;
            return Dialog(rig, f, "cmsAddDelete_Click", () =>
            {
                f.tbAddName.Text = name;
                // Set IDs count from 1 and the combo box indexes from 0, so ID 5 is index 4.
                f.cbAddID.SelectedIndex = id - 1;
                F<ComboBox>(f, "cbAddSize").SelectedIndex = size;
            }, () => f.tbAddName.Text == rig.Main.cMon[rig.Main.MonCnt].Name);
        }

        /// <summary>
        /// A monitor must already be selected, as each caller does with a click, since selectedMon
        /// picks the entry to compare against.
        /// </summary>
        static string PropertyByDialog(Rig rig, Action<Property> change)
        {
            // Filled once its Load shows the selected monitor's values, which it would otherwise overwrite.
            Property f = rig.Main.fProperty;
            Main.cProduct mon = rig.Main.cMon[rig.Main.selectedMon];
            return Dialog(rig, f, "cmsProperties_Click", () => change(f),
                () => f.tbProName.Text == mon.Name && f.cbProID.SelectedIndex == mon.ID - 1 && f.cbProSize.SelectedIndex == mon.Size);
        }

        [Fact]
        public void ControlMap_AddSelectDragRubberBandPropertiesDelete()
        {
            Ui.Run(() =>
            {
                using (var rig = Rig.Offline())
                {
                    Main m = rig.Main;
                    rig.Get<TabControl>("tcVideoWall").SelectedIndex = 1;
                    // ID 5, size index 5; Hall below uses ID 7 and size index 0.
                    Assert.Null(AddByDialog(rig, "Lobby", 5, 5));
                    Assert.Null(AddByDialog(rig, "Hall", 7, 0));
                    Button lobby = m.MonIcons[0], hall = m.MonIcons[1];
                    Assert.True(lobby.Parent == m.pControlPanel && lobby.Text == "Lobby" && m.MonCnt == 2);
                    Assert.Equal(new Rectangle(20, 20, 89, 59), lobby.Bounds);   // size 46": 60 + 5 * 6 - 1, 40 + 5 * 4 - 1
                    // Size index 0 gives 60 - 1 = 59 by 40 - 1 = 39, placed 8 px further in than
                    // Lobby.
                    Assert.Equal(new Rectangle(28, 28, 59, 39), hall.Bounds);

                    // A click selects an icon and picks its Set ID; a drag moves it.
                    Drag(rig, lobby, 10, 10, 10, 10);
                    // Set ID 5 shows as index 4 in cbSetID.
                    Assert.True(m.selectedMon == 0 && m.cbSetID.SelectedIndex == 4);
                    Drag(rig, lobby, 10, 10, 110, 60);
                    // Dragged by (100, 50), the icon goes from (20, 20) to (120, 70).
                    Assert.Equal(new Point(120, 70), lobby.Location);

                    // A rubber band selects both: the commands go to each.
                    Drag(rig, m.pControlPanel, 0, 0, 130, 80);
                    // Hall lies wholly inside the band from (0, 0) to (130, 80), while Lobby at
                    // (120, 70) overlaps it by only 10 px each way; both are selected.
                    Assert.Equal(2, rig.Get<int>("multiSelected"));
                    // One flag per monitor slot: slots 0 and 1 are selected, slot 2 is not.
                    Assert.Equal(new[] { 1, 1, 0 }, rig.Get<int[]>("mSelectedMon").Take(3));
                    // The Set IDs of the selected monitors, in slot order.
                    Assert.Equal(new byte[] { 5, 7 }, m.TargetIDs());

                    // Clicking empty space clears the selection.
                    Drag(rig, m.pControlPanel, 600, 400, 600, 400);
                    Assert.True(rig.Get<int>("multiSelected") == 0 && m.selectedMon == -1);

                    // Properties resizes the icon as its new size says.
                    Drag(rig, hall, 5, 5, 5, 5);
                    // Size index 9 gives 60 + 9 * 6 - 1 = 113 by 40 + 9 * 4 - 1 = 75, which the
                    // line below waits for.
                    Assert.Null(PropertyByDialog(rig, f => { f.cbProSize.SelectedIndex = 9; f.tbProName.Text = "Hall B"; }));
                    // Mono applies the window's new size as the X server confirms it: wait for that.
                    Assert.True(rig.Pump(() => hall.Size == new Size(113, 75) && hall.Text == "Hall B", 2000));

                    // Add/Delete with a monitor selected deletes it.
                    rig.Call("cmsAddDelete_Click", null, EventArgs.Empty);
                    // Lobby moves down into slot 0 and the count drops to 1.
                    Assert.True(m.MonCnt == 1 && m.MonIcons[0] == lobby);
                    Assert.DoesNotContain(hall, m.pControlPanel.Controls.Cast<Control>());
                }
            });
        }

        [Fact]
        public void AddAndProperty_RefuseANameOrSetIDInUse()
        {
            Ui.Run(() =>
            {
                using (var rig = Rig.Offline())
                {
                    Main m = rig.Main;
                    AddByDialog(rig, "A", 1, 3);
                    AddByDialog(rig, "B", 2, 3);

                    // The name alone causes the refusal, since ID 9 is free.
                    Assert.Contains("A is already in use!! Please enter a differrent name.", AddByDialog(rig, "A", 9, 3));
                    // The name C is free, but ID 2 is held by B.
                    Assert.Contains("#2 is already in use!! Please enter a differrent ID.", AddByDialog(rig, "C", 2, 3));
                    // Neither refused entry added a monitor or an icon.
                    Assert.True(m.MonCnt == 2 && m.pControlPanel.Controls.Count == 2);

                    // Selects B, the monitor in slot 1.
                    Drag(rig, m.MonIcons[1], 5, 5, 5, 5);
                    // Index 0 is ID 1, which A holds.
                    Assert.Contains("#1 is already in use!! Please enter a differrent ID.", PropertyByDialog(rig, f => f.cbProID.SelectedIndex = 0));
                    Assert.Contains("A is already in use!! Please enter a differrent name.", PropertyByDialog(rig, f => f.tbProName.Text = "A"));
                    // After both refusals B keeps its own ID and name.
                    Assert.True(m.cMon[1].ID == 2 && m.cMon[1].Name == "B");
                }
            });
        }

        [Fact]
        public void ConfigFiles_DefaultWrittenWhenMissing_UserFileRoundTripRestoresAll()
        {
            Ui.Run(() =>
            {
                string def = Path.Combine(Application.StartupPath, "Default.Cfg");
                // With the file gone, Main must write it while it starts.
                File.Delete(def);
                using (var rig = Rig.Offline())
                {
                    Main m = rig.Main;
                    // Slot 0 holds the default file and slots 1 to 3 hold the user files; the test
                    // changes those three in place.
                    string[] cfg = rig.Get<string[]>("strCFG");
                    Assert.True(cfg[0] == def && File.Exists(def));
                    string dir = Path.Combine(Path.GetTempPath(), "videowall-map" + System.Diagnostics.Process.GetCurrentProcess().Id); // runs side by side share no file
                    Directory.CreateDirectory(dir);
                    for (int i = 1; i < 4; i++) cfg[i] = Path.Combine(dir, "User" + i + ".Cfg");

                    // Each chained assignment sets both controls to true.
                    m.fConnect.rbTCPIP.Checked = m.fConnect.ckbAPTFlex.Checked = true;
                    m.fConnect.cbSerialBaud.SelectedIndex = 2;
                    rig.Set("LoadedIpAddress", "10.77.0.2");
                    m.fSetup.rbBoardLinker2.Checked = m.fSetup.ckbLinker2HDSDI.Checked = true;
                    m.fVideoWallCfg.ckbVideoWall.Checked = m.fVideoWallCfg.ckbPower.Checked = true;
                    m.fVideoWallCfg.cbHorizontal.SelectedIndex = 1;
                    m.fVideoWallCfg.cbVirtical.SelectedIndex = 2;
                    m.wall[10].SetID = 42;
                    AddByDialog(rig, "Lobby", 5, 5);
                    m.MonIcons[0].Location = new Point(100, 50);
                    // The ?. operators keep the snapshot working after the icon is deleted below,
                    // when slot 0 may hold no button.
                    Func<object[]> state = () => new object[] { m.fConnect.rbTCPIP.Checked, m.fConnect.cbSerialBaud.SelectedIndex, m.fConnect.ckbAPTFlex.Checked,
                        rig.Get<string>("LoadedIpAddress"), m.fSetup.MainBoardType, m.fSetup.SubBoardType, m.fSetup.ckbLinker2HDSDI.Checked,
                        m.fVideoWallCfg.ckbVideoWall.Checked, m.fVideoWallCfg.ckbPower.Checked, m.gvPanelConfig.ColumnCount, m.gvPanelConfig.RowCount,
                        m.wall[10].SetID, m.MonCnt, m.cMon[0].Name, m.cMon[0].ID, m.MonIcons[0]?.Text, m.MonIcons[0]?.Bounds };
                    object[] saved = state();

                    // The handler is passed mSaveUser2 as its sender and writes cfg[2], so the
                    // sender decides the user slot.
                    rig.Call("mSaveUser_Click", rig.Get<ToolStripMenuItem>("mSaveUser2"), EventArgs.Empty);
                    string text = File.ReadAllText(cfg[2]);
                    // Each expected line is matched together with its line break, so a longer
                    // value such as Horizontal=20 could not match Horizontal=2.
                    foreach (string line in new[] { "Interface=TCP/IP", "TargetIP=10.77.0.2", "MainBoard=3", "Horizontal=2", "Wall10=42,1,0,2,3",
                        "Monitor0.Name=Lobby", "Monitor0.Size=5", "Monitor0.SetID=5", "Monitor0.Location=100,50" })
                        Assert.Contains(line + Environment.NewLine, text);

                    // Everything else, then Load User 2 brings it back.
                    m.fConnect.rbSerial.Checked = true;
                    m.fConnect.cbSerialBaud.SelectedIndex = 4;
                    m.fConnect.ckbAPTFlex.Checked = m.fVideoWallCfg.ckbVideoWall.Checked = m.fVideoWallCfg.ckbPower.Checked = false;
                    rig.Set("LoadedIpAddress", "Null");
                    m.fSetup.rbBoardMinerva.Checked = true;
                    m.wall[10].SetID = 7;
                    Drag(rig, m.MonIcons[0], 5, 5, 5, 5);
                    rig.Call("cmsAddDelete_Click", null, EventArgs.Empty);
                    // This proves the changes took effect, so the equal snapshot after loading
                    // shows that the load restored them.
                    Assert.NotEqual(saved, state());

                    bool sawLoading = false;
                    // Records whether LoadingFile was set at any point while loading changed
                    // cbHorizontal.
                    m.fVideoWallCfg.cbHorizontal.SelectedIndexChanged += (s, e) => sawLoading |= m.LoadingFile;
                    rig.Call("mLoadUser_Click", rig.Get<ToolStripMenuItem>("mLoadUser2"), EventArgs.Empty);
                    // The flag is set during the load and cleared once it ends.
                    Assert.True(sawLoading && !m.LoadingFile);
                    Assert.Equal(saved, state());

                    // Load Default: the state Default.Cfg was written from.
                    rig.Call("mLoadDefault_Click", null, EventArgs.Empty);
                    // Default.Cfg was written at startup, before any of these settings, so loading
                    // it brings back no monitors, the video wall off and a serial connection.
                    Assert.True(m.MonCnt == 0 && !m.fVideoWallCfg.ckbVideoWall.Checked && m.fConnect.rbSerial.Checked);
                }
            });
        }

        [Fact]
        public void BoardSetup_FitsTheWindowToTheBoard_PeriodAndAutoCheck()
        {
            Ui.Run(() =>
            {
                using (var rig = Rig.Offline())
                {
                    Main m = rig.Main;
                    Setup s = m.fSetup;
                    // A control's Enabled reads false while its parent is disabled; enabling the
                    // tab control lets on() report each control's own setting.
                    rig.Get<TabControl>("tcControl").Enabled = true;
                    Func<string, bool> on = name => rig.Get<Control>(name).Enabled;
                    // Once the Communication dialog has shown and hidden, the Setup dialog takes input again.
                    rig.Call("mSetup_Click", null, EventArgs.Empty);
                    s.Hide();
                    // Hides the Communication dialog as soon as it shows, so the call below can
                    // return.
                    Later(() => m.fConnect.Visible, m.fConnect.Hide);
                    rig.Call("mCommunicationConfig_Click", null, EventArgs.Empty);
                    rig.Call("mSetup_Click", null, EventArgs.Empty);
                    Assert.True(s.Visible && s.rbBoardMinerva.Enabled);

                    // Minerva: no HD-SDI / HD-BasedT; controls of commands it lacks off; its remote map.
                    s.rbBoardMinerva.Checked = true;
                    Assert.False(m.rbHDSDI.Enabled || m.rbHDBasedT.Enabled);
                    Assert.False(on("sbBalance") || on("cbPcPictureMode") || on("sb100Hz") || on("bPip"));
                    Assert.True(on("sbVolume") && on("sbPcBrightness") && on("bN7") && on("bPower"));

                    // Linker2 with HD-BasedT: those back on, and the V1.00 settings.
                    s.rbBoardLinker2.Checked = true;
                    s.ckbLinker2HDBasedT.Checked = true;
                    Assert.True(m.rbHDBasedT.Enabled && on("sbBalance") && on("cbPcPictureMode") && on("bPip"));
                    // The HD-SDI choice stays off until its own check box is set below.
                    Assert.True(!m.rbHDSDI.Enabled && m.sbUserRed.Maximum == 109);
                    s.ckbLinker2HDSDI.Checked = true;
                    Assert.True(m.rbHDSDI.Enabled);

                    // Auto Checking Period and Auto Check Status.
                    s.cbAutoPeriod.SelectedItem = "30";
                    s.ckbAutoCheck.Checked = true;
                    Assert.True(m.autoTimer == 30 && m.cmsStatusAuto.Checked);
                    s.Hide();
                }
            });
        }
    }
}
