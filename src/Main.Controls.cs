/*
 * The six control tabs (Picture, Screen, Setup, Colour, Sound, Remote): each setting control is bound
 * to its command, with its range from the Protocol table and its combo items from the str* arrays.
 * A change goes to the targets at once when Direct is checked, else on Write; an answer for the
 * current target shows in its control with bDonotSendValue set, so showing never sends it back.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace VideoWall
{
    public partial class Main
    {
        #region "Control binding"
        /// <summary>
        /// One setting control: a scroll bar (with its text box), a combo box, a check box, the source
        /// group box or a read-only text box, and the command it stands for.
        /// </summary>
        private class CtlBind
        {
            /// <summary>
            /// For the source binding this is the group box gbSelSource itself; the value lives in
            /// its radios, which GetValue and SetValue reach through rbSources.
            /// </summary>
            public Control Ctl;
            /// <summary>
            /// The number box beside a scroll bar; null for every other kind of control, so only
            /// the scroll-bar paths use it.
            /// </summary>
            public TextBox Box;
            /// <summary>
            /// The command as bound; for colour controls this is always the group-0 command, and
            /// CmdOf gives the one actually addressed.
            /// </summary>
            public eProtcol_CMD Cmd;
            /// <summary>
            /// Copied from the protocol row at bind time; a combo's item i stands for Min + i, and
            /// a scroll bar gets them as its Minimum and Maximum.
            /// </summary>
            public int Min, Max;
            /// <summary>
            /// Write sends only the bindings whose Page is the selected tab.
            /// </summary>
            public TabPage Page;
            // 0..5: gain R/G/B, offset R/G/B of the colour group chosen in cbColorSource; -1 otherwise.
            public int ColorIdx = -1;
        }

        /// <summary>
        /// Every binding in bind order; ShowValue, Write, CmdControls and the colour-group switch
        /// walk it.
        /// </summary>
        private List<CtlBind> ctlBinds = new List<CtlBind>();
        /// <summary>
        /// Maps a control to its binding; a scroll bar and its text box both map to the same entry,
        /// which is how either control's event handler finds the pair.
        /// </summary>
        private Dictionary<Control, CtlBind> bindOf = new Dictionary<Control, CtlBind>();

        // The source radios and the name of each in strINPUTSOURCE; its index there is the value.
        private RadioButton[] rbSources;
        /// <summary>
        /// Matched to rbSources by position; a radio's value is the index of its name here in
        /// strINPUTSOURCE, not the radio's position or its caption.
        /// </summary>
        private string[] rbSourceNames = { "AV1", "AV2", "S-Video", "Component", "PC", "DVI", "HDMI", "HD-BasedT", "DP", "HDSDI" };

        // Each remote button and the name of its key in eRemote / eRemote_Minerva.
        private Dictionary<Button, string> remoteKeys = new Dictionary<Button, string>();

        /// <summary>
        /// Item texts for the two colour-temperature combos; item i is sent as the row's MinValue +
        /// i.
        /// </summary>
        private string[] strColorTemp = { "User", "Cool2", "Cool1", "Normal", "Warm1", "Warm2" };

        /// <summary>
        /// The bindings below set control values (scroll bars to Min, the wall combos to item 0),
        /// and that raises their change events; bDonotSendValue is set first so ChangeValue sends
        /// nothing until the flag is cleared at the end.
        /// </summary>
        private void initControlTabSub()
        {
            bDonotSendValue = true;

            // Picture
            rbSources = new RadioButton[] { rbAV1, rbAV2, rbSVIDEO, rbComponent, rbPC, rbDVI, rbHDMI, rbHDBasedT, rbDP, rbHDSDI };
            // The group box stands for the whole source choice; the radios share one handler
            // instead of each getting a binding.
            BindCtl(gbSelSource, eProtcol_CMD.CURRENTSOURCE, tpPicture);
            foreach (RadioButton rb in rbSources)
                rb.CheckedChanged += new EventHandler(rbSource_CheckedChanged);
            BindCheck(ckbPower, eProtcol_CMD.POWER, tpPicture);
            // Without names, the combo items are the plain numbers MinValue..MaxValue.
            BindCombo(cbPcPictureMode, eProtcol_CMD.PC_PICTUREMODE, tpPicture, null);
            BindScroll(sbPcBrightness, tbPcBrightness, eProtcol_CMD.BRIGHTNESS, tpPicture);
            BindScroll(sbPcContrast, tbPcContrast, eProtcol_CMD.CONTRAST, tpPicture);
            BindScroll(sbPcColor, tbPcColor, eProtcol_CMD.COLOR, tpPicture);
            BindScroll(sbPcSharpness, tbPcSharpness, eProtcol_CMD.SHARPNESS, tpPicture);
            BindCombo(cbPcTemperature, eProtcol_CMD.PCCOLORTEMP, tpPicture, strColorTemp);
            BindCombo(cbVideoPictureMode, eProtcol_CMD.RF_PICTUREMODE, tpPicture, null);
            BindScroll(sbVideoBrightness, tbVideoBrightness, eProtcol_CMD.RF_BRIGHTNESS, tpPicture);
            BindScroll(sbVideoContrast, tbVideoContrast, eProtcol_CMD.RF_CONTRAST, tpPicture);
            BindScroll(sbVideoColor, tbVideoColor, eProtcol_CMD.RF_COLOR, tpPicture);
            BindScroll(sbVideoSharpness, tbVideoSharpness, eProtcol_CMD.RF_SHARPNESS, tpPicture);
            BindCombo(cbVideoTemperature, eProtcol_CMD.COLORTEMP, tpPicture, strColorTemp);
            BindScroll(sbUserRed, tbUserRed, eProtcol_CMD.USERRED, tpPicture);
            BindScroll(sbUserGreen, tbUserGreen, eProtcol_CMD.USERGREEN, tpPicture);
            BindScroll(sbUserBlue, tbUserBlue, eProtcol_CMD.USERBLUE, tpPicture);

            // Screen
            BindCombo(cbWallXMax, eProtcol_CMD.SETXMAX, tpScreen, null);
            // The four wall combos show numbers from their rows' ranges; a change to any of them
            // also redraws the wall example.
            BindCombo(cbWallYMax, eProtcol_CMD.SETYMAX, tpScreen, null);
            BindCombo(cbWallXCoordinate, eProtcol_CMD.SETX, tpScreen, null);
            BindCombo(cbWallYCoordinate, eProtcol_CMD.SETY, tpScreen, null);
            BindScroll(sbWallXGap, tbWallXGap, eProtcol_CMD.SETXGAP, tpScreen);
            BindScroll(sbWallYGap, tbWallYGap, eProtcol_CMD.SETYGAP, tpScreen);
            BindCombo(cbPictureSize, eProtcol_CMD.SCALEMODE, tpScreen, strASPECT);
            // Auto Adjust is a one-shot button and not a binding, so Read and Write never touch
            // it.
            btAutoAdjust.Click += new EventHandler(btAutoAdjust_Click);
            BindCombo(cbAutoDimming, eProtcol_CMD.AUTO_DIM, tpScreen, strONOFF);
            BindScroll(sbMaxDimAmbient, tbMaxDimAmbient, eProtcol_CMD.MAX_ILLUMINANCE, tpScreen);
            BindScroll(sbMinDimAmbient, tbMinDimAmbient, eProtcol_CMD.MIN_ILLUMINANCE, tpScreen);
            BindScroll(sbDimlevel, tbDimlevel, eProtcol_CMD.DIM_LEVEL, tpScreen);
            // A reading only: BindCtl makes the box read-only, and SetValue writes each received
            // number as its text.
            BindCtl(tbAmbient, eProtcol_CMD.ILLUMINANCE, tpScreen);
            // Starting each wall combo at item 0 gives DrawWallExample a valid size and position;
            // the change events this raises redraw the example but send nothing.
            cbWallXMax.SelectedIndex = cbWallYMax.SelectedIndex = cbWallXCoordinate.SelectedIndex = cbWallYCoordinate.SelectedIndex = 0;
            gvWallExample.Resize += new EventHandler(gvWallExample_Resize);
            DrawWallExample();

            // Setup
            BindCombo(cbLanguage, eProtcol_CMD.LANGUAGE, tpSetup, strLanguage);
            // cbSetID_S is a setting bound to SETID like any other; it is separate from cbSetID,
            // whose selection decides which target's answers ShowValue shows.
            BindCombo(cbSetID_S, eProtcol_CMD.SETID, tpSetup, null);
            BindScroll(sbTimeHour, tbTimeHour, eProtcol_CMD.CURHOUR, tpSetup);
            BindScroll(sbTimeMinute, tbTimeMinute, eProtcol_CMD.CURMINUTE, tpSetup);
            BindScroll(sbOnTimeHour, tbOnTimeHour, eProtcol_CMD.ONHOUR, tpSetup);
            BindScroll(sbOnTimeMinute, tbOnTimeMinute, eProtcol_CMD.ONMINUTE, tpSetup);
            BindCheck(ckbOnTime, eProtcol_CMD.ONTIMEONOFF, tpSetup);
            BindScroll(sbOffTimeHour, tbOffTimeHour, eProtcol_CMD.OFFHOUR, tpSetup);
            BindScroll(sbOffTimeMinute, tbOffTimeMinute, eProtcol_CMD.OFFMINUTE, tpSetup);
            BindCheck(ckbOffTime, eProtcol_CMD.OFFTIMEONOFF, tpSetup);
            BindCheck(ckbKeyLock, eProtcol_CMD.KEYLOCK, tpSetup);
            BindCheck(ckbRemoteLock, eProtcol_CMD.REMOTELOCK, tpSetup);
            BindCheck(ckbPowerSave, eProtcol_CMD.DPMSEN, tpSetup);
            BindCombo(cbFanControl, eProtcol_CMD.FAN_CONTROL, tpSetup, strONOFF);
            BindScroll(sbFanActive, tbFanActive, eProtcol_CMD.TEMP_THRESHOLD, tpSetup);
            BindScroll(sbHysteresis, tbHysteresis, eProtcol_CMD.TEMP_HYSTERESIS, tpSetup);
            BindScroll(sbShutdown, tbShutdown, eProtcol_CMD.TEMP_SHUTDOWN, tpSetup);
            BindCtl(tbTempMain, eProtcol_CMD.CURTEMP_MAIN, tpSetup);
            BindCtl(tbTempAux, eProtcol_CMD.CURTEMP_AUX, tpSetup);
            // The PC time box is not a binding; it is filled here and again on every AutoTimer
            // tick.
            tbSystemTime.ReadOnly = true;
            tbSystemTime.Text = DateTime.Now.ToString("HH:mm");
            AutoTimer.Tick += new EventHandler(SystemTime_Tick);
            bSetSysTime.Click += new EventHandler(bSetSysTime_Click);
            btFactoryReset.Click += new EventHandler(btFactoryReset_Click);

            // Colour: the six controls address the group chosen in cbColorSource.
            for (int i = 0; i < 5; i++)
                cbColorSource.Items.Add(i.ToString());
            // Five groups, 0 to 4, one for each FacColorList list; item 0 is chosen before the
            // handler is attached, so this first selection loads nothing from cVal.
            cbColorSource.SelectedIndex = 0;
            cbColorSource.SelectedIndexChanged += new EventHandler(cbColorSource_SelectedIndexChanged);
            // Each colour bar is bound to group 0's command and tagged with its place in the group
            // of six; CmdOf moves it to the group chosen in cbColorSource.
            BindScroll(sbF0GainRed, tbF0GainRed, eProtcol_CMD.FACTORY_COLOR0Rg, tpColor).ColorIdx = 0;
            BindScroll(sbF0GainGreen, tbF0GainGreen, eProtcol_CMD.FACTORY_COLOR0Gg, tpColor).ColorIdx = 1;
            BindScroll(sbF0GainBlue, tbF0GainBlue, eProtcol_CMD.FACTORY_COLOR0Bg, tpColor).ColorIdx = 2;
            BindScroll(sbF0OffsetRed, tbF0OffsetRed, eProtcol_CMD.FACTORY_COLOR0Ro, tpColor).ColorIdx = 3;
            BindScroll(sbF0OffsetGreen, tbF0OffsetGreen, eProtcol_CMD.FACTORY_COLOR0Go, tpColor).ColorIdx = 4;
            BindScroll(sbF0OffsetBlue, tbF0OffsetBlue, eProtcol_CMD.FACTORY_COLOR0Bo, tpColor).ColorIdx = 5;

            // Sound
            BindScroll(sbVolume, tbVolume, eProtcol_CMD.VOLUME, tpSound);
            BindScroll(sbBalance, tbBalance, eProtcol_CMD.BALANCE, tpSound);
            BindCombo(cbSoundMode, eProtcol_CMD.SOUNDSTD, tpSound, null);
            BindCombo(cbAutoVolume, eProtcol_CMD.AUTOVOLUME, tpSound, strONOFF);
            BindScroll(sb100Hz, tb100Hz, eProtcol_CMD.EQ100HZ, tpSound);
            BindScroll(sb300Hz, tb300Hz, eProtcol_CMD.EQ300HZ, tpSound);
            BindScroll(sb1KHz, tb1KHz, eProtcol_CMD.EQ1KHZ, tpSound);
            BindScroll(sb3KHz, tb3KHz, eProtcol_CMD.EQ3KHZ, tpSound);
            BindScroll(sb10KHz, tb10KHz, eProtcol_CMD.EQ10KHZ, tpSound);

            // Remote
            BindRemote(bPower, "KEY_POWER"); BindRemote(bSource, "KEY_INPUT");
            // Only key names are stored; each key code is looked up at click time, so a change of
            // board type takes effect without binding again.
            BindRemote(bN0, "KEY_0"); BindRemote(bN1, "KEY_1"); BindRemote(bN2, "KEY_2"); BindRemote(bN3, "KEY_3"); BindRemote(bN4, "KEY_4");
            BindRemote(bN5, "KEY_5"); BindRemote(bN6, "KEY_6"); BindRemote(bN7, "KEY_7"); BindRemote(bN8, "KEY_8"); BindRemote(bN9, "KEY_9");
            BindRemote(bInfo, "KEY_STATUS"); BindRemote(bMute, "KEY_MUTE"); BindRemote(bMenu, "KEY_MENU"); BindRemote(bExit, "KEY_EXIT");
            BindRemote(bUp, "KEY_PRP"); BindRemote(bDown, "KEY_PRM"); BindRemote(bLeft, "KEY_VOLDN"); BindRemote(bRight, "KEY_VOLUP");
            BindRemote(bEnter, "KEY_ENTER"); BindRemote(bPSM, "KEY_PICSTD"); BindRemote(bStill, "KEY_STILL"); BindRemote(bSleep, "KEY_SLEEP");
            BindRemote(bPip, "KEY_PIPON"); BindRemote(bPipInput, "KEY_PIPSOURCE"); BindRemote(bPipSize, "KEY_PIPSIZE");
            BindRemote(bARC, "KEY_PICSIZE"); BindRemote(bRed, "KEY_TXTRED"); BindRemote(bBlue, "KEY_TXTCYAN");

            // Sending is turned on only after every control holds its starting value.
            bDonotSendValue = false;
        }

        /// <summary>
        /// The table row of a command: Protocol[cmd] below CMD_NULL, else found by its Command byte.
        /// </summary>
        private RS232 ProtocolRow(eProtcol_CMD cmd)
        {
            // Rows below CMD_NULL are found by indexing with the enum value, so up to that point
            // the table's order must follow the enum.
            if (cmd < eProtcol_CMD.CMD_NULL) return Protocol[(int)cmd];
            // Past CMD_NULL, the row is the first whose Command byte equals the enum value cast to
            // a byte.
            foreach (RS232 row in Protocol)
                if (row.Command == (byte)cmd) return row;
            // When no row matches, a new row with range 0..255 is made so the control still binds
            // with a usable range.
            return new RS232((byte)cmd, cmd.ToString(), 0, 255, false);
        }

        /// <summary>
        /// Registers a control with its command's range from the table; every other Bind method
        /// goes through here.
        /// </summary>
        private CtlBind BindCtl(Control ctl, eProtcol_CMD cmd, TabPage page)
        {
            RS232 row = ProtocolRow(cmd);
            CtlBind b = new CtlBind { Ctl = ctl, Cmd = cmd, Min = row.MinValue, Max = row.MaxValue, Page = page };
            ctlBinds.Add(b);
            bindOf[ctl] = b;
            // A bound text box only shows readings, so it is made read-only.
            if (ctl is TextBox) ((TextBox)ctl).ReadOnly = true;
            return b;
        }

        private CtlBind BindScroll(ScrollBar sb, TextBox tb, eProtcol_CMD cmd, TabPage page)
        {
            CtlBind b = BindCtl(sb, cmd, page);
            b.Box = tb;
            bindOf[tb] = b;
            sb.Minimum = b.Min;
            sb.Maximum = b.Max;
            // One step per arrow or page click, so each user move changes the value by exactly one
            // and, with Direct on, sends one command.
            sb.SmallChange = sb.LargeChange = 1;
            // Starts at Min; ValueChanged is attached only afterwards, and sending is off during
            // binding in any case.
            sb.Value = b.Min;
            tb.Text = sb.Value.ToString();
            sb.ValueChanged += new EventHandler(sbValue_ValueChanged);
            tb.KeyDown += new KeyEventHandler(tbValue_KeyDown);
            return b;
        }

        /// <summary>
        /// Items MinValue..MaxValue: the names where given (a blank name shows the number), else the
        /// numbers; a longer range than the names is cut to the names.
        /// </summary>
        private CtlBind BindCombo(ComboBox cb, eProtcol_CMD cmd, TabPage page, string[] names)
        {
            CtlBind b = BindCtl(cb, cmd, page);
            // Example: MinValue 0 and MaxValue 5 give six items, but with three names only three
            // items are added; if MaxValue is below MinValue the count is zero or less and the
            // combo stays empty.
            int count = b.Max - b.Min + 1;
            if (names != null && names.Length < count) count = names.Length;
            cb.Items.Clear();
            for (int i = 0; i < count; i++)
                cb.Items.Add(names != null && names[i] != "" ? names[i] : (b.Min + i).ToString());
            cb.SelectedIndexChanged += new EventHandler(cbValue_SelectedIndexChanged);
            return b;
        }

        private CtlBind BindCheck(CheckBox ckb, eProtcol_CMD cmd, TabPage page)
        {
            CtlBind b = BindCtl(ckb, cmd, page);
            ckb.CheckedChanged += new EventHandler(ckbValue_CheckedChanged);
            return b;
        }

        private void BindRemote(Button b, string key)
        {
            // Keyed by button, so remoteKeys also lists every remote button for SetRemoteMap.
            remoteKeys[b] = key;
            b.Click += new EventHandler(bRemote_Click);
        }

        /// <summary>
        /// The command a control addresses now: the colour controls address the chosen group.
        /// </summary>
        private eProtcol_CMD CmdOf(CtlBind b)
        {
            // Not a colour control: the bound command is fixed.
            if (b.ColorIdx < 0) return b.Cmd;
            // No selection (-1) counts as group 0.
            int group = Math.Max(0, cbColorSource.SelectedIndex);
            // Groups are six consecutive commands apart: for example, group 2 with ColorIdx 4
            // (offset green) gives FACTORY_COLOR0Rg + 16.
            return (eProtcol_CMD)((int)eProtcol_CMD.FACTORY_COLOR0Rg + group * 6 + b.ColorIdx);
        }

        /// <summary>
        /// The controls bound to a command (scroll bar and its text box, combo, check box ...).
        /// </summary>
        private Control[] CmdControls(eProtcol_CMD cmd)
        {
            List<Control> list = new List<Control>();
            foreach (CtlBind b in ctlBinds)
            {
                // Compares the bound Cmd, so colour controls are found only by their group-0
                // commands.
                if (b.Cmd != cmd) continue;
                // The source binding expands to all of its radios.
                if (b.Ctl == gbSelSource) list.AddRange(rbSources);
                else list.Add(b.Ctl);
                if (b.Box != null) list.Add(b.Box);
            }
            return list.ToArray();
        }

        private bool GetValue(CtlBind b, out int value)
        {
            value = 0;
            if (b.Ctl is ScrollBar)
                value = ((ScrollBar)b.Ctl).Value;
            else if (b.Ctl is ComboBox)
            {
                // No item is chosen, so there is nothing to send.
                if (((ComboBox)b.Ctl).SelectedIndex < 0) return false;
                // Example: index 2 in a combo whose range starts at 1 gives 3.
                value = ((ComboBox)b.Ctl).SelectedIndex + b.Min;
            }
            else if (b.Ctl is CheckBox)
                value = ((CheckBox)b.Ctl).Checked ? 1 : 0;
            else if (b.Ctl == gbSelSource)
            {
                // The checked radio's position, or -1 if no radio is checked.
                int i = Array.FindIndex(rbSources, rb => rb.Checked);
                if (i < 0) return false;
                // That radio's name is looked up in strINPUTSOURCE, and its index there is the
                // value sent.
                value = Array.IndexOf(strINPUTSOURCE, rbSourceNames[i]);
            }
            else
                return false;
            return true;
        }

        private void SetValue(CtlBind b, int value)
        {
            if (b.Ctl is ScrollBar)
            {
                ScrollBar sb = (ScrollBar)b.Ctl;
                // The bar is clamped to its range so an out-of-range answer cannot throw, while
                // the box shows the number as it was received.
                sb.Value = Math.Max(sb.Minimum, Math.Min(sb.Maximum, value));
                b.Box.Text = value.ToString();
            }
            else if (b.Ctl is ComboBox)
            {
                ComboBox cb = (ComboBox)b.Ctl;
                int i = value - b.Min;
                // A value outside the items clears the selection.
                cb.SelectedIndex = i >= 0 && i < cb.Items.Count ? i : -1;
            }
            else if (b.Ctl is CheckBox)
                ((CheckBox)b.Ctl).Checked = b.Cmd == eProtcol_CMD.POWER ? value == 1 : value != 0;
            else if (b.Ctl == gbSelSource)
            {
                // Every radio is set, so only the one whose name has this index in strINPUTSOURCE
                // ends up checked; if no name matches, all are cleared.
                for (int i = 0; i < rbSources.Length; i++)
                    rbSources[i].Checked = Array.IndexOf(strINPUTSOURCE, rbSourceNames[i]) == value;
            }
            else
                b.Ctl.Text = value.ToString();
        }

        /// <summary>
        /// A control's value changed: sent at once when Direct is checked, else held until Write;
        /// never while a value is being shown (bDonotSendValue).
        /// </summary>
        private void ChangeValue(CtlBind b)
        {
            int value;
            // Nothing is sent while a value is being shown, when Direct is off (Write sends later
            // instead), or when the control has no value.
            if (bDonotSendValue || !cmsScDirect.Checked || !GetValue(b, out value)) return;
            // Goes through CmdOf, so a colour control sends to the chosen group.
            SendCmd(CmdOf(b), value);
        }

        /// <summary>
        /// Shows a setting answer of the current target in its control, without sending it back.
        /// </summary>
        private void ShowValue(byte id, eProtcol_CMD cmd, int value)
        {
            // Target ids count from 1 while cbSetID indexes from 0, so index 0 shows the answers
            // from id 1; answers from other ids are dropped.
            if (id != cbSetID.SelectedIndex + 1) return;
            // A POWER_W answer shows in the power check box, which is bound to POWER.
            if (cmd == eProtcol_CMD.POWER_W) cmd = eProtcol_CMD.POWER;
            // The previous flag is restored rather than cleared, so a show inside another quiet
            // section leaves sending off; finally restores it even if a setter throws.
            bool old = bDonotSendValue;
            bDonotSendValue = true;
            try
            {
                // Through CmdOf, a colour answer shows only when it belongs to the chosen group.
                foreach (CtlBind b in ctlBinds)
                    if (CmdOf(b) == cmd) SetValue(b, value);
            }
            finally
            {
                bDonotSendValue = old;
            }
        }
        #endregion

        #region "Control events"
        private void sbValue_ValueChanged(object sender, EventArgs e)
        {
            // The scroll bar is the sender here, so its binding's Box is always set.
            CtlBind b = bindOf[(Control)sender];
            // The box is updated before any sending, and also while a value is being shown.
            b.Box.Text = ((ScrollBar)sender).Value.ToString();
            ChangeValue(b);
        }

        /// <summary>
        /// A value typed in a scroll bar's text box is taken on Enter, bounded by the scroll bar.
        /// </summary>
        private void tbValue_KeyDown(object sender, KeyEventArgs e)
        {
            // Other keys only edit the text; nothing is taken until Enter is pressed.
            if (e.KeyCode != Keys.Enter) return;
            // SuppressKeyPress keeps the Enter key from reaching the text box.
            e.Handled = e.SuppressKeyPress = true;
            CtlBind b = bindOf[(Control)sender];
            ScrollBar sb = (ScrollBar)b.Ctl;
            int value;
            // Text that is not a number is replaced by the bar's current value, and nothing is
            // sent.
            if (!int.TryParse(b.Box.Text.Trim(), out value))
            {
                b.Box.Text = sb.Value.ToString();
                return;
            }
            // Example: with a range of 0..100, typing 150 gives 100, and the box is rewritten to
            // show it.
            value = Math.Max(sb.Minimum, Math.Min(sb.Maximum, value));
            b.Box.Text = value.ToString();
            // A new bar value raises ValueChanged, which sends it; an unchanged value raises no
            // event, so ChangeValue is called directly to send it anyway.
            if (sb.Value != value)
                sb.Value = value;
            else
                ChangeValue(b);
        }

        private void cbValue_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the four wall combos redraw the example.
            if (sender == cbWallXMax || sender == cbWallYMax || sender == cbWallXCoordinate || sender == cbWallYCoordinate)
                DrawWallExample();
            ChangeValue(bindOf[(Control)sender]);
        }

        private void ckbValue_CheckedChanged(object sender, EventArgs e)
        {
            ChangeValue(bindOf[(Control)sender]);
        }

        private void rbSource_CheckedChanged(object sender, EventArgs e)
        {
            // Switching radios raises CheckedChanged on both the one cleared and the one set; only
            // the set one sends, so a switch sends once.
            if (((RadioButton)sender).Checked)
                ChangeValue(bindOf[gbSelSource]);
        }

        private void btAutoAdjust_Click(object sender, EventArgs e)
        {
            // Sent at once, whether Direct is on or not.
            SendCmd(eProtcol_CMD.AUTO_GEOMETRY, 1);
        }

        private void btFactoryReset_Click(object sender, EventArgs e)
        {
            // Nothing is sent unless Yes is chosen.
            if (MessageBox.Show("Reset the monitor to the factory settings?", "Factory Reset", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                SendCmd(eProtcol_CMD.FACTORY_RESET, 1);
        }

        private void SystemTime_Tick(object sender, EventArgs e)
        {
            tbSystemTime.Text = DateTime.Now.ToString("HH:mm");
        }

        /// <summary>
        /// Sets the monitor's clock to this PC's time.
        /// </summary>
        private void bSetSysTime_Click(object sender, EventArgs e)
        {
            DateTime now = DateTime.Now;
            tbSystemTime.Text = now.ToString("HH:mm");
            // The bars are set with sending off so that their ValueChanged events do not send as
            // well; the hour and the minute then go out once each, whether Direct is on or not.
            bool old = bDonotSendValue;
            bDonotSendValue = true;
            SetValue(bindOf[sbTimeHour], now.Hour);
            SetValue(bindOf[sbTimeMinute], now.Minute);
            bDonotSendValue = old;
            SendCmd(eProtcol_CMD.CURHOUR, now.Hour);
            SendCmd(eProtcol_CMD.CURMINUTE, now.Minute);
        }

        /// <summary>
        /// Another colour group: its six values as last read show in the controls.
        /// </summary>
        private void cbColorSource_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The stored values of the target chosen in cbSetID, at index id - 1 as in ShowValue.
            cValue v = cVal[cbSetID.SelectedIndex];
            bool old = bDonotSendValue;
            // Showing stored values must not send them back.
            bDonotSendValue = true;
            foreach (CtlBind b in ctlBinds)
            {
                if (b.ColorIdx < 0) continue;
                // Reads, by reflection, the cValue field named like the command, for example
                // FACTORY_COLOR2Ro for group 2, offset red.
                int value = (int)typeof(cValue).GetField(CmdOf(b).ToString()).GetValue(v);
                // A negative stored value shows as the bar's Min.
                SetValue(b, value < 0 ? b.Min : value);
            }
            bDonotSendValue = old;
        }

        /// <summary>
        /// Sends the key of a remote button with VIDEOWALL_KEY to each target: eRemote, or
        /// eRemote_Minerva on a Minerva board.
        /// </summary>
        private void bRemote_Click(object sender, EventArgs e)
        {
            string name = remoteKeys[(Button)sender];
            // MainBoardType 1 selects the Minerva key map.
            byte key = fSetup.MainBoardType == 1
                ? (byte)(eRemote_Minerva)Enum.Parse(typeof(eRemote_Minerva), name)
                : (byte)(eRemote)Enum.Parse(typeof(eRemote), name);
            // Sent at once, whether Direct is on or not.
            SendCmd(eProtcol_CMD.VIDEOWALL_KEY, key);
        }

        /// <summary>
        /// Fits the remote buttons to the board: on Minerva a key its map gives as 0x00 (other than
        /// KEY_7) is off. Called from setBoardType.
        /// </summary>
        private void SetRemoteMap(bool minerva)
        {
            foreach (KeyValuePair<Button, string> k in remoteKeys)
                k.Key.Enabled = !minerva || k.Value == "KEY_7" || (byte)(eRemote_Minerva)Enum.Parse(typeof(eRemote_Minerva), k.Value) != 0;
        }
        #endregion

        #region "Video wall example"
        /// <summary>
        /// Draws the wall that the wall combo boxes give: xMax x yMax cells, this monitor's at x, y.
        /// </summary>
        private void DrawWallExample()
        {
            // Index 0 means one monitor; no selection (-1) is also treated as one.
            int xMax = Math.Max(1, cbWallXMax.SelectedIndex + 1), yMax = Math.Max(1, cbWallYMax.SelectedIndex + 1);
            // The index is the 0-based cell; -1 matches no cell, so no cell is highlighted.
            int x = cbWallXCoordinate.SelectedIndex, y = cbWallYCoordinate.SelectedIndex;
            gvWallExample.ColumnCount = xMax;
            gvWallExample.RowCount = yMax;
            Size size = gvWallExample.ClientSize;
            for (int c = 0; c < xMax; c++)
                gvWallExample.Columns[c].Width = Math.Max(2, size.Width / xMax);
            for (int r = 0; r < yMax; r++)
            {
                // Example: a client height of 158 and 3 rows give 52-pixel rows.
                gvWallExample.Rows[r].Height = Math.Max(2, size.Height / yMax);
                for (int c = 0; c < xMax; c++)
                {
                    DataGridViewCell cell = gvWallExample.Rows[r].Cells[c];
                    bool me = c == x && r == y;
                    // Only this monitor's cell is labelled, for example "1,0".
                    cell.Value = me ? x + "," + y : "";
                    // The selection colours match the normal ones, so a clicked cell looks
                    // unchanged.
                    cell.Style.BackColor = cell.Style.SelectionBackColor = me ? Color.SteelBlue : Color.White;
                    cell.Style.ForeColor = cell.Style.SelectionForeColor = me ? Color.White : Color.Black;
                    cell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                }
            }
        }

        private void gvWallExample_Resize(object sender, EventArgs e)
        {
            DrawWallExample();
        }
        #endregion

        #region "Tab context menu"
        /// <summary>
        /// The commands a tab reads: its TimerEventList_*; Colour: the chosen group's.
        /// </summary>
        private eProtcol_CMD[] TabCmdList(TabPage page)
        {
            if (page == tpPicture) return TimerEventList_Picture;
            if (page == tpScreen) return TimerEventList_Screen;
            if (page == tpSetup) return TimerEventList_Setup;
            if (page == tpSound) return TimerEventList_Audio;
            if (page == tpColor) return FacColorList(cbColorSource.SelectedIndex);
            // The Remote tab and any other page read nothing.
            return new eProtcol_CMD[0];
        }

        private eProtcol_CMD[] FacColorList(int group)
        {
            eProtcol_CMD[][] lists = { TimerEventList_FacColor0, TimerEventList_FacColor1, TimerEventList_FacColor2, TimerEventList_FacColor3, TimerEventList_FacColor4 };
            // No selection (-1) reads group 0.
            return lists[Math.Max(0, group)];
        }

        private void cmsScRead_Click(object sender, EventArgs e)
        {
            // Each command of the selected tab is passed to ReadCmd in list order.
            foreach (eProtcol_CMD cmd in TabCmdList(tcControl.SelectedTab))
                ReadCmd(cmd);
        }

        /// <summary>
        /// Sends the current value of each setting control of the current tab (not the triggers and
        /// readings, nor a combo or source with nothing chosen).
        /// </summary>
        private void cmsScWrite_Click(object sender, EventArgs e)
        {
            foreach (CtlBind b in ctlBinds)
            {
                int value;
                // Skips bindings on other tabs, bindings whose range holds a single value, and
                // controls with nothing to send.
                if (b.Page != tcControl.SelectedTab || b.Min == b.Max || !GetValue(b, out value)) continue;
                SendCmd(CmdOf(b), value);
            }
        }

        private void cmsScDirect_Click(object sender, EventArgs e)
        {
            // Only logs the change; ChangeValue reads Checked itself on each change.
            Addlog("System", cmsScDirect.Checked ? "Direct: each change is sent at once." : "Direct off: changes are sent on Write.");
        }

        /// <summary>
        /// Reads every list from each target, with the progress in the status bar.
        /// </summary>
        private void cmsScReadAll_Click(object sender, EventArgs e)
        {
            List<eProtcol_CMD> cmds = new List<eProtcol_CMD>();
            // Status first, then each tab's list, all five colour groups, and audio last.
            cmds.AddRange(TimerEventList_Status);
            cmds.AddRange(TimerEventList_Picture);
            cmds.AddRange(TimerEventList_Screen);
            cmds.AddRange(TimerEventList_Setup);
            for (int i = 0; i < 5; i++)
                cmds.AddRange(FacColorList(i));
            cmds.AddRange(TimerEventList_Audio);

            List<byte> ids = TargetIDs();
            // Id 0 is taken out, so only numbered targets are read.
            ids.Remove(0);
            // Example: 3 targets and 100 commands give 300 reads, which is also the progress bar's
            // maximum.
            int total = ids.Count * cmds.Count, done = 0, failed = 0;
            tssbProgress.Maximum = total;
            tssbProgress.Value = 0;
            tsslProgress.Text = "0/" + total;
            foreach (byte id in ids)
            {
                foreach (eProtcol_CMD cmd in cmds)
                {
                    SendTo(id, cmd, -1, delegate (bool ok)
                    {
                        // Counts every answer, good or failed; the bar is capped at its maximum.
                        done++;
                        if (!ok) failed++;
                        tssbProgress.Value = Math.Min(done, tssbProgress.Maximum);
                        // Shows done/total until the last answer arrives, then either the failure
                        // count or Done.
                        tsslProgress.Text = done < total ? done + "/" + total : failed > 0 ? failed + " failed" : "Done";
                    });
                }
            }
        }

        private void colorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            tcControl.SelectedTab = tpColor;
        }
        #endregion
    }
}
