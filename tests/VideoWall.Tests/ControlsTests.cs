// The control tabs against a stand-in monitor (Set ID 1) over a pty: a change reaches the
// monitor's table, a value the monitor holds comes back into its control by Read.
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using C = VideoWall.Main.eProtcol_CMD;

namespace VideoWall.Tests
{
    public class ControlsTests
    {
        static void With(string tab, Action<Rig, MonitorStandIn.Monitor> test)
        {
            Ui.Run(() =>
            {
                using (Rig r = Rig.Serial(1))
                {
                    r.Get<TabControl>("tcControl").SelectedTab = r.Get<TabPage>(tab);
                    r.Pump(() => false, 100);
                    test(r, r.Mon(1));
                }
            });
        }

        // Waits for the stand-in to hold value v for cmd.
        static void Holds(Rig r, C cmd, int v)
        {
            r.Pump(() => r.Mon(1).Values[(byte)cmd] == v, 3000);
            Assert.Equal(v, r.Mon(1).Values[(byte)cmd]);
        }

        // Puts values into the stand-in, runs the menu item and waits until Main has each answer.
        static void Read(Rig r, string menu, params object[] cmdValues)
        {
            for (int i = 0; i < cmdValues.Length; i += 2)
                r.Mon(1).Values[(byte)(C)cmdValues[i]] = Convert.ToByte(cmdValues[i + 1]);
            // The handler is called by name with a null sender, as the tab's context menu would
            // call it.
            r.Call(menu, null, EventArgs.Empty);
            // The wait ends when, for every pair, the field of Main.cValue named like the command
            // holds the value in cVal[0]. Each command name used here must therefore also be a
            // cValue field. Read does not assert anything itself; its callers check the controls.
            r.Pump(() => Enumerable.Range(0, cmdValues.Length / 2).All(i => Convert.ToInt32(cmdValues[2 * i + 1]) ==
                (int)typeof(Main.cValue).GetField(cmdValues[2 * i].ToString()).GetValue(r.Main.cVal[0])), 10000);
        }

        static byte[][] Frames(Rig r) { lock (r.Line) return r.Line.Frames.ToArray(); }

        /// <summary>
        /// Monitor.Take treats a 4-byte frame [hdr, code, id, value] as a set, so this counts the
        /// set frames sent for cmd.
        /// </summary>
        static int Sets(Rig r, C cmd) { return Frames(r).Count(f => f.Length == 4 && f[1] == (byte)cmd); }

        [Fact]
        public void Picture_SourcePowerAndValues_ReachMonitor_AndReadBack()
        {
            With("tpPicture", (r, m) =>
            {
                r.Get<HScrollBar>("sbPcContrast").Value = 40;
                r.Get<RadioButton>("rbHDMI").Checked = true;
                r.Get<CheckBox>("ckbPower").Checked = true;
                r.Get<ComboBox>("cbVideoTemperature").SelectedIndex = 3;
                Holds(r, C.CONTRAST, 40);
                // The source is sent as the position of "HDMI" in Main's input-source list, not as
                // a fixed number.
                Holds(r, C.CURRENTSOURCE, Array.IndexOf(r.Main.strINPUTSOURCE, "HDMI"));
                Holds(r, C.POWER, 1);
                Holds(r, C.COLORTEMP, 3);

                Read(r, "cmsScRead_Click", C.BRIGHTNESS, 77, C.USERBLUE, 100);
                Assert.Equal(77, r.Get<HScrollBar>("sbPcBrightness").Value);
                Assert.Equal("77", r.Get<TextBox>("tbPcBrightness").Text);
                Assert.Equal(100, r.Get<HScrollBar>("sbUserBlue").Value);   // 0..109 once Setup has fitted the board
                Assert.Equal(0, Sets(r, C.BRIGHTNESS));   // showing the answer sent nothing back
            });
        }

        [Fact]
        public void Screen_WallPositionDrawsExample_AutoAdjust_DimmingReadBack()
        {
            With("tpScreen", (r, m) =>
            {
                r.Get<ComboBox>("cbWallXMax").SelectedIndex = 2;        // 3 monitors wide
                r.Get<ComboBox>("cbWallYMax").SelectedIndex = 1;        // 2 high
                r.Get<ComboBox>("cbWallXCoordinate").SelectedIndex = 1;
                r.Get<ComboBox>("cbPictureSize").SelectedIndex = 5;     // strASPECT[5]
                Holds(r, C.SETXMAX, 3);
                Holds(r, C.SETYMAX, 2);
                Holds(r, C.SETX, 1);
                Holds(r, C.SCALEMODE, 5);
                DataGridView gv = r.Get<DataGridView>("gvWallExample");
                Assert.Equal(3, gv.ColumnCount);
                Assert.Equal(2, gv.RowCount);
                // Row 0, column 1 of the example grid shows "1,0". That is the column (x) followed
                // by the row (y).
                Assert.Equal("1,0", gv.Rows[0].Cells[1].Value);

                r.Get<Button>("btAutoAdjust").PerformClick();
                Holds(r, C.AUTO_GEOMETRY, 1);

                // Ambient illuminance shows as text, the dim level as a bar, and AUTO_DIM value 1
                // as the "On" entry of its combo box.
                Read(r, "cmsScRead_Click", C.ILLUMINANCE, 123, C.DIM_LEVEL, 55, C.AUTO_DIM, 1);
                Assert.Equal("123", r.Get<TextBox>("tbAmbient").Text);
                Assert.Equal(55, r.Get<VScrollBar>("sbDimlevel").Value);
                Assert.Equal("On", r.Get<ComboBox>("cbAutoDimming").Text);
            });
        }

        [Fact]
        public void Setup_LanguageClockLocksFan_SetIdChange_TemperaturesReadBack()
        {
            With("tpSetup", (r, m) =>
            {
                r.Get<ComboBox>("cbLanguage").SelectedIndex = 3;
                r.Get<CheckBox>("ckbKeyLock").Checked = true;
                r.Get<CheckBox>("ckbOnTime").Checked = true;
                r.Get<VScrollBar>("sbOnTimeHour").Value = 7;
                // The clock button sends the PC's current time. That is why CURMINUTE and CURHOUR
                // are compared with DateTime.Now.
                r.Get<Button>("bSetSysTime").PerformClick();
                Holds(r, C.LANGUAGE, 3);
                Holds(r, C.KEYLOCK, 1);
                Holds(r, C.ONTIMEONOFF, 1);
                Holds(r, C.ONHOUR, 7);
                Holds(r, C.CURMINUTE, DateTime.Now.Minute);
                Assert.Equal(DateTime.Now.Hour, m.Values[(byte)C.CURHOUR]);

                Read(r, "cmsScRead_Click", C.CURTEMP_MAIN, 45, C.TEMP_HYSTERESIS, 9, C.FAN_CONTROL, 1);
                Assert.Equal("45", r.Get<TextBox>("tbTempMain").Text);
                Assert.Equal(9, r.Get<VScrollBar>("sbHysteresis").Value);
                // FAN_CONTROL value 1 is shown as entry 1 of the fan combo box.
                Assert.Equal(1, r.Get<ComboBox>("cbFanControl").SelectedIndex);

                r.Get<ComboBox>("cbSetID_S").SelectedIndex = 5;         // Set ID 5
                r.Pump(() => m.SetID == 5, 3000);
                Assert.Equal(5, m.SetID);
            });
        }

        [Fact]
        public void Colour_ChosenGroupIsAddressed_AndReadBack()
        {
            With("tpColor", (r, m) =>
            {
                // Choosing colour group 2 makes the shared F0 bars address the FACTORY_COLOR2
                // codes.
                r.Get<ComboBox>("cbColorSource").SelectedIndex = 2;
                r.Get<HScrollBar>("sbF0GainRed").Value = 99;
                Holds(r, C.FACTORY_COLOR2Rg, 99);
                // Group 0's code stays at its initial 0, so the bar wrote only to the chosen
                // group.
                Assert.Equal(0, m.Values[(byte)C.FACTORY_COLOR0Rg]);

                // Group 0's blue offset gets a different value, 3. If the read asked group 0, the
                // bar would show 3 instead of 17.
                m.Values[(byte)C.FACTORY_COLOR0Bo] = 3;
                Read(r, "cmsScRead_Click", C.FACTORY_COLOR2Bo, 17);
                Assert.Equal(17, r.Get<HScrollBar>("sbF0OffsetBlue").Value);
                // Exactly one 3-byte get frame went out, and it was for group 2's code. None went
                // for group 0's.
                Assert.Equal(1, Frames(r).Count(f => f.Length == 3 && f[1] == (byte)C.FACTORY_COLOR2Bo));
                Assert.Equal(0, Frames(r).Count(f => f.Length == 3 && f[1] == (byte)C.FACTORY_COLOR0Bo));
            });
        }

        [Fact]
        public void Sound_VolumeModeEqualiser_ReachMonitor_AndReadBack()
        {
            With("tpSound", (r, m) =>
            {
                r.Get<HScrollBar>("sbVolume").Value = 30;
                r.Get<ComboBox>("cbSoundMode").SelectedIndex = 2;
                r.Get<HScrollBar>("sb3KHz").Value = 12;
                Holds(r, C.VOLUME, 30);
                Holds(r, C.SOUNDSTD, 2);
                Holds(r, C.EQ3KHZ, 12);

                Read(r, "cmsScRead_Click", C.EQ1KHZ, 15, C.BALANCE, 60);
                Assert.Equal(15, r.Get<HScrollBar>("sb1KHz").Value);
                Assert.Equal("60", r.Get<TextBox>("tbBalance").Text);
            });
        }

        [Fact]
        public void Remote_KeysGoWithVideowallKey_MinervaMapDisablesItsMissingKeys()
        {
            With("tpRemote", (r, m) =>
            {
                r.Get<Button>("bMenu").PerformClick();
                r.Get<Button>("bARC").PerformClick();
                r.Pump(() => m.Keys.Count == 2, 3000);
                Assert.Equal(new byte[] { 0x43, 0x4D }, m.Keys);
                // The logged frame is header F3, code E8, Set ID 1 and the key byte 0x43.
                Assert.Contains(Frames(r), f => f.SequenceEqual(new byte[] { 0xF3, 0xE8, 1, 0x43 }));

                // Board type 1 together with SetRemoteMap(true) loads another key map. On that map
                // bPip is disabled, bN7 stays enabled, and bARC sends 0x5A instead of 0x4D.
                r.Main.fSetup.MainBoardType = 1;
                r.Call("SetRemoteMap", true);
                Assert.False(r.Get<Button>("bPip").Enabled);
                Assert.True(r.Get<Button>("bN7").Enabled);
                r.Get<Button>("bARC").PerformClick();
                r.Pump(() => m.Keys.Count == 3, 3000);
                Assert.Equal(0x5A, m.Keys[2]);
            });
        }

        [Fact]
        public void TabMenu_DirectOffHoldsUntilWrite_ReadAllShowsProgress()
        {
            With("tpSound", (r, m) =>
            {
                // With Direct unchecked, a control change is kept back. No VOLUME set frame is
                // sent until Write is chosen.
                r.Get<ToolStripMenuItem>("cmsScDirect").Checked = false;
                r.Get<HScrollBar>("sbVolume").Value = 60;
                r.Pump(() => false, 300);
                Assert.Equal(0, Sets(r, C.VOLUME));
                r.Call("cmsScWrite_Click", null, EventArgs.Empty);
                Holds(r, C.VOLUME, 60);

                Read(r, "cmsScReadAll_Click", C.LANGUAGE, 4, C.FACTORY_COLOR4Gg, 8, C.BRIGHTNESS, 66);
                r.Pump(() => r.Get<ToolStripStatusLabel>("tsslProgress").Text == "Done", 10000);
                ToolStripProgressBar bar = r.Get<ToolStripProgressBar>("tssbProgress");
                // The progress bar must have more than 80 steps and must end full. On failure the
                // status text is shown.
                Assert.True(bar.Maximum > 80 && bar.Value == bar.Maximum, r.Get<ToolStripStatusLabel>("tsslProgress").Text);
                Assert.Equal(4, r.Get<ComboBox>("cbLanguage").SelectedIndex);
                Assert.Equal(66, r.Get<HScrollBar>("sbPcBrightness").Value);
                Assert.Equal(4, m.Values[(byte)C.LANGUAGE]);   // Read All sent nothing back

                // The Colour menu item switches the control tabs to the colour page.
                r.Call("colorToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Same(r.Get<TabPage>("tpColor"), r.Get<TabControl>("tcControl").SelectedTab);
            });
        }

        [Fact]
        public void Rules_RangeFromTable_EnterTakesBoundedValue_ShownAnswerNotEchoed()
        {
            With("tpSetup", (r, m) =>
            {
                VScrollBar fan = r.Get<VScrollBar>("sbFanActive");
                TextBox box = r.Get<TextBox>("tbFanActive");
                Assert.Equal(60, fan.Minimum);                                  // TEMP_THRESHOLD 60..200
                Assert.Equal(200, fan.Maximum);
                Assert.Equal(new object[] { "1", "2", "3", "4", "5", "6", "7", "8", "9" },
                    r.Get<ComboBox>("cbWallXMax").Items.Cast<object>());       // SETXMAX 1..9
                Assert.Equal(r.Main.strLanguage, r.Get<ComboBox>("cbLanguage").Items.Cast<string>());

                // 250 is above the 60..200 range. Enter clamps the text to 200 and sends 200.
                box.Text = "250";
                r.Call("tbValue_KeyDown", box, new KeyEventArgs(Keys.Enter));
                Assert.Equal("200", box.Text);
                Holds(r, C.TEMP_THRESHOLD, 200);
                // 10 is below the range. Enter clamps it to 60 and moves the bar there.
                box.Text = "10";
                r.Call("tbValue_KeyDown", box, new KeyEventArgs(Keys.Enter));
                Assert.Equal(60, fan.Value);
                Holds(r, C.TEMP_THRESHOLD, 60);
                box.Text = "100";                                               // no Enter: not taken
                r.Pump(() => false, 300);
                Assert.Equal(60, m.Values[(byte)C.TEMP_THRESHOLD]);

                // The frame count is taken before ShowValue is called, so any frame an answer
                // caused would show up as a higher count.
                int sent = Frames(r).Length;
                r.Call("ShowValue", (byte)1, C.TEMP_HYSTERESIS, 15);
                r.Call("ShowValue", (byte)2, C.TEMP_HYSTERESIS, 4);             // not the target: not shown
                // POWER_W is shown on the same power check box as POWER.
                r.Call("ShowValue", (byte)1, C.POWER_W, 1);
                r.Pump(() => false, 300);
                Assert.Equal(15, r.Get<VScrollBar>("sbHysteresis").Value);
                Assert.Equal("15", r.Get<TextBox>("tbHysteresis").Text);
                Assert.True(r.Get<CheckBox>("ckbPower").Checked);
                Assert.Equal(sent, Frames(r).Length);                        // nothing echoed
            });
        }
    }
}
