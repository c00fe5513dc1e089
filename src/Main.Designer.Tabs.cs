/*
 * Sets only appearance for the controls of tpPicture, tpScreen, tpSetup, tpColor, tpSound and
 * tpRemote: position, size, caption, tab order, read-only state and list style of each group box,
 * bar, box, combo, check box, radio and remote button. No ranges, combo items, key names or event
 * handlers are set here; initControlTabSub adds them afterwards, so it must run after this method,
 * and the tab pages must already exist, because they are only filled here. Each container's layout
 * is suspended before its children are set up and resumed at the end, after EndInit on the wall
 * grid. Controls are added to containers in reverse of their tab order, and Location alone decides
 * where each one appears.
 */
namespace VideoWall
{
    partial class Main
    {
        /// <summary>
        /// Creates and lays out the contents of the six control tab pages; called from InitializeComponent.
        /// </summary>
        private void InitializeControlTabs()
        {
            // All controls are created before any is configured or added, so each container's
            // block can add children that already exist, whatever order the blocks come in.
            this.gbSelSource = new System.Windows.Forms.GroupBox();
            this.rbAV1 = new System.Windows.Forms.RadioButton();
            this.rbAV2 = new System.Windows.Forms.RadioButton();
            this.rbSVIDEO = new System.Windows.Forms.RadioButton();
            this.rbComponent = new System.Windows.Forms.RadioButton();
            this.rbPC = new System.Windows.Forms.RadioButton();
            this.rbDVI = new System.Windows.Forms.RadioButton();
            this.rbHDMI = new System.Windows.Forms.RadioButton();
            this.rbHDBasedT = new System.Windows.Forms.RadioButton();
            this.rbDP = new System.Windows.Forms.RadioButton();
            this.rbHDSDI = new System.Windows.Forms.RadioButton();
            // groupBox1 holds only the power toggle.
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ckbPower = new System.Windows.Forms.CheckBox();
            this.gbPcPictureMode = new System.Windows.Forms.GroupBox();
            this.lbPcPictureMode = new System.Windows.Forms.Label();
            this.cbPcPictureMode = new System.Windows.Forms.ComboBox();
            // The numbered labels are captions only; the binding code neither reads nor sets them.
            this.label14 = new System.Windows.Forms.Label();
            // Each setting row is a caption, a scroll bar and a text box; BindScroll later joins
            // the bar and the box into one binding.
            this.sbPcBrightness = new System.Windows.Forms.HScrollBar();
            this.tbPcBrightness = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.sbPcContrast = new System.Windows.Forms.HScrollBar();
            this.tbPcContrast = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.sbPcColor = new System.Windows.Forms.HScrollBar();
            this.tbPcColor = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.sbPcSharpness = new System.Windows.Forms.HScrollBar();
            this.tbPcSharpness = new System.Windows.Forms.TextBox();
            this.lbPcTemperature = new System.Windows.Forms.Label();
            this.cbPcTemperature = new System.Windows.Forms.ComboBox();
            // The video group mirrors the PC group but is bound to the RF_ and COLORTEMP commands.
            this.gbVideoPicture = new System.Windows.Forms.GroupBox();
            this.lbVideoPictureMode = new System.Windows.Forms.Label();
            this.cbVideoPictureMode = new System.Windows.Forms.ComboBox();
            this.label55 = new System.Windows.Forms.Label();
            this.sbVideoBrightness = new System.Windows.Forms.HScrollBar();
            this.tbVideoBrightness = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.sbVideoContrast = new System.Windows.Forms.HScrollBar();
            this.tbVideoContrast = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.sbVideoColor = new System.Windows.Forms.HScrollBar();
            this.tbVideoColor = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.sbVideoSharpness = new System.Windows.Forms.HScrollBar();
            this.tbVideoSharpness = new System.Windows.Forms.TextBox();
            this.lbVideoTemperature = new System.Windows.Forms.Label();
            this.cbVideoTemperature = new System.Windows.Forms.ComboBox();
            // gbColorTemp holds the three user colour bars.
            this.gbColorTemp = new System.Windows.Forms.GroupBox();
            this.label27 = new System.Windows.Forms.Label();
            this.sbUserRed = new System.Windows.Forms.HScrollBar();
            this.tbUserRed = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.sbUserGreen = new System.Windows.Forms.HScrollBar();
            this.tbUserGreen = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.sbUserBlue = new System.Windows.Forms.HScrollBar();
            this.tbUserBlue = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            // Four combos give the wall's size and this monitor's place in it, feeding both their
            // commands and the drawn example.
            this.cbWallXMax = new System.Windows.Forms.ComboBox();
            this.label62 = new System.Windows.Forms.Label();
            this.cbWallYMax = new System.Windows.Forms.ComboBox();
            this.label59 = new System.Windows.Forms.Label();
            this.cbWallXCoordinate = new System.Windows.Forms.ComboBox();
            this.label60 = new System.Windows.Forms.Label();
            this.cbWallYCoordinate = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.sbWallXGap = new System.Windows.Forms.HScrollBar();
            this.tbWallXGap = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.sbWallYGap = new System.Windows.Forms.HScrollBar();
            this.tbWallYGap = new System.Windows.Forms.TextBox();
            this.gbVideoWallExample = new System.Windows.Forms.GroupBox();
            // The grid serves only as the wall picture that DrawWallExample fills.
            this.gvWallExample = new System.Windows.Forms.DataGridView();
            this.label70 = new System.Windows.Forms.Label();
            this.cbPictureSize = new System.Windows.Forms.ComboBox();
            this.btAutoAdjust = new System.Windows.Forms.Button();
            this.gbDimming = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cbAutoDimming = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            // A read-only reading box, not a setting.
            this.tbAmbient = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.tbMaxDimAmbient = new System.Windows.Forms.TextBox();
            // These vertical scroll bars act as small up-down arrows beside their number boxes.
            this.sbMaxDimAmbient = new System.Windows.Forms.VScrollBar();
            this.label20 = new System.Windows.Forms.Label();
            this.tbMinDimAmbient = new System.Windows.Forms.TextBox();
            this.sbMinDimAmbient = new System.Windows.Forms.VScrollBar();
            this.label19 = new System.Windows.Forms.Label();
            this.tbDimlevel = new System.Windows.Forms.TextBox();
            this.sbDimlevel = new System.Windows.Forms.VScrollBar();
            this.label68 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.cbLanguage = new System.Windows.Forms.ComboBox();
            this.label74 = new System.Windows.Forms.Label();
            // cbSetID_S is the SETID setting combo.
            this.cbSetID_S = new System.Windows.Forms.ComboBox();
            this.label76 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.tbTimeHour = new System.Windows.Forms.TextBox();
            this.sbTimeHour = new System.Windows.Forms.VScrollBar();
            this.label63 = new System.Windows.Forms.Label();
            this.tbTimeMinute = new System.Windows.Forms.TextBox();
            this.sbTimeMinute = new System.Windows.Forms.VScrollBar();
            this.label72 = new System.Windows.Forms.Label();
            this.tbOnTimeHour = new System.Windows.Forms.TextBox();
            this.sbOnTimeHour = new System.Windows.Forms.VScrollBar();
            this.label64 = new System.Windows.Forms.Label();
            this.tbOnTimeMinute = new System.Windows.Forms.TextBox();
            this.sbOnTimeMinute = new System.Windows.Forms.VScrollBar();
            this.label73 = new System.Windows.Forms.Label();
            this.tbOffTimeHour = new System.Windows.Forms.TextBox();
            this.sbOffTimeHour = new System.Windows.Forms.VScrollBar();
            this.label65 = new System.Windows.Forms.Label();
            this.tbOffTimeMinute = new System.Windows.Forms.TextBox();
            this.sbOffTimeMinute = new System.Windows.Forms.VScrollBar();
            this.label75 = new System.Windows.Forms.Label();
            // tbSystemTime shows the PC clock, not a monitor value.
            this.tbSystemTime = new System.Windows.Forms.TextBox();
            this.bSetSysTime = new System.Windows.Forms.Button();
            // The on and off timers each have an enable check box, bound apart from their hour and
            // minute bars.
            this.ckbOnTime = new System.Windows.Forms.CheckBox();
            this.ckbOffTime = new System.Windows.Forms.CheckBox();
            this.gbLock = new System.Windows.Forms.GroupBox();
            this.ckbKeyLock = new System.Windows.Forms.CheckBox();
            this.ckbRemoteLock = new System.Windows.Forms.CheckBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.ckbPowerSave = new System.Windows.Forms.CheckBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label38 = new System.Windows.Forms.Label();
            this.cbFanControl = new System.Windows.Forms.ComboBox();
            this.label39 = new System.Windows.Forms.Label();
            this.tbFanActive = new System.Windows.Forms.TextBox();
            this.sbFanActive = new System.Windows.Forms.VScrollBar();
            this.label40 = new System.Windows.Forms.Label();
            this.tbHysteresis = new System.Windows.Forms.TextBox();
            this.sbHysteresis = new System.Windows.Forms.VScrollBar();
            this.label37 = new System.Windows.Forms.Label();
            this.tbShutdown = new System.Windows.Forms.TextBox();
            this.sbShutdown = new System.Windows.Forms.VScrollBar();
            this.label47 = new System.Windows.Forms.Label();
            // Temperature readings, shown read-only.
            this.tbTempMain = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.tbTempAux = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.btFactoryReset = new System.Windows.Forms.Button();
            // cbColorSource chooses which of the five colour groups the six bars below address.
            this.lbColorSource = new System.Windows.Forms.Label();
            this.cbColorSource = new System.Windows.Forms.ComboBox();
            this.gbFactoryColorGain = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            // The F0 bars are bound to group 0's commands; CmdOf readdresses them to the chosen
            // group.
            this.sbF0GainRed = new System.Windows.Forms.HScrollBar();
            this.tbF0GainRed = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.sbF0GainGreen = new System.Windows.Forms.HScrollBar();
            this.tbF0GainGreen = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.sbF0GainBlue = new System.Windows.Forms.HScrollBar();
            this.tbF0GainBlue = new System.Windows.Forms.TextBox();
            this.gbFactoryColorOffset = new System.Windows.Forms.GroupBox();
            this.label31 = new System.Windows.Forms.Label();
            this.sbF0OffsetRed = new System.Windows.Forms.HScrollBar();
            this.tbF0OffsetRed = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.sbF0OffsetGreen = new System.Windows.Forms.HScrollBar();
            this.tbF0OffsetGreen = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.sbF0OffsetBlue = new System.Windows.Forms.HScrollBar();
            this.tbF0OffsetBlue = new System.Windows.Forms.TextBox();
            // A panel, which has no caption, holds volume, balance, sound mode and auto volume.
            this.pVolumeFunction = new System.Windows.Forms.Panel();
            this.label84 = new System.Windows.Forms.Label();
            this.sbVolume = new System.Windows.Forms.HScrollBar();
            this.tbVolume = new System.Windows.Forms.TextBox();
            this.label85 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.sbBalance = new System.Windows.Forms.HScrollBar();
            this.label67 = new System.Windows.Forms.Label();
            this.tbBalance = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.cbSoundMode = new System.Windows.Forms.ComboBox();
            this.label78 = new System.Windows.Forms.Label();
            this.cbAutoVolume = new System.Windows.Forms.ComboBox();
            // gbEqualizer holds five band bars.
            this.gbEqualizer = new System.Windows.Forms.GroupBox();
            this.label79 = new System.Windows.Forms.Label();
            this.sb100Hz = new System.Windows.Forms.HScrollBar();
            this.tb100Hz = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.sb300Hz = new System.Windows.Forms.HScrollBar();
            this.tb300Hz = new System.Windows.Forms.TextBox();
            this.label81 = new System.Windows.Forms.Label();
            this.sb1KHz = new System.Windows.Forms.HScrollBar();
            this.tb1KHz = new System.Windows.Forms.TextBox();
            this.label82 = new System.Windows.Forms.Label();
            this.sb3KHz = new System.Windows.Forms.HScrollBar();
            this.tb3KHz = new System.Windows.Forms.TextBox();
            this.label83 = new System.Windows.Forms.Label();
            this.sb10KHz = new System.Windows.Forms.HScrollBar();
            this.tb10KHz = new System.Windows.Forms.TextBox();
            // Thirty remote buttons, each mapped to a key name later by BindRemote.
            this.gbRemote = new System.Windows.Forms.GroupBox();
            this.bPower = new System.Windows.Forms.Button();
            this.bSource = new System.Windows.Forms.Button();
            this.bN1 = new System.Windows.Forms.Button();
            this.bN2 = new System.Windows.Forms.Button();
            this.bN3 = new System.Windows.Forms.Button();
            this.bN4 = new System.Windows.Forms.Button();
            this.bN5 = new System.Windows.Forms.Button();
            this.bN6 = new System.Windows.Forms.Button();
            this.bN7 = new System.Windows.Forms.Button();
            this.bN8 = new System.Windows.Forms.Button();
            this.bN9 = new System.Windows.Forms.Button();
            this.bInfo = new System.Windows.Forms.Button();
            this.bN0 = new System.Windows.Forms.Button();
            this.bMute = new System.Windows.Forms.Button();
            this.bMenu = new System.Windows.Forms.Button();
            this.bExit = new System.Windows.Forms.Button();
            this.bUp = new System.Windows.Forms.Button();
            this.bLeft = new System.Windows.Forms.Button();
            this.bEnter = new System.Windows.Forms.Button();
            this.bRight = new System.Windows.Forms.Button();
            this.bDown = new System.Windows.Forms.Button();
            this.bPSM = new System.Windows.Forms.Button();
            this.bStill = new System.Windows.Forms.Button();
            this.bSleep = new System.Windows.Forms.Button();
            this.bPip = new System.Windows.Forms.Button();
            this.bPipInput = new System.Windows.Forms.Button();
            this.bPipSize = new System.Windows.Forms.Button();
            this.bRed = new System.Windows.Forms.Button();
            this.bARC = new System.Windows.Forms.Button();
            this.bBlue = new System.Windows.Forms.Button();
            // Layout of each container is suspended while its children are added and positioned,
            // so it is computed once at the end rather than after each change.
            this.gbSelSource.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gbPcPictureMode.SuspendLayout();
            this.gbVideoPicture.SuspendLayout();
            this.gbColorTemp.SuspendLayout();
            this.gbVideoWallExample.SuspendLayout();
            this.gbDimming.SuspendLayout();
            this.gbLock.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.gbFactoryColorGain.SuspendLayout();
            this.gbFactoryColorOffset.SuspendLayout();
            this.pVolumeFunction.SuspendLayout();
            this.gbEqualizer.SuspendLayout();
            this.gbRemote.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvWallExample)).BeginInit();
            // 
            // tpPicture (page contents)
            // 
            this.tpPicture.Controls.Add(this.gbColorTemp);
            // Containers are added in reverse of their place on the page; the first control added
            // sits on top of the z-order, and none of these five overlap.
            this.tpPicture.Controls.Add(this.gbVideoPicture);
            this.tpPicture.Controls.Add(this.gbPcPictureMode);
            this.tpPicture.Controls.Add(this.groupBox1);
            this.tpPicture.Controls.Add(this.gbSelSource);
            // 
            // gbSelSource
            // 
            this.gbSelSource.Controls.Add(this.rbHDSDI);
            // Radios are added last to first; where they appear comes from Location, not from this
            // order.
            this.gbSelSource.Controls.Add(this.rbDP);
            this.gbSelSource.Controls.Add(this.rbHDBasedT);
            this.gbSelSource.Controls.Add(this.rbHDMI);
            this.gbSelSource.Controls.Add(this.rbDVI);
            this.gbSelSource.Controls.Add(this.rbPC);
            this.gbSelSource.Controls.Add(this.rbComponent);
            this.gbSelSource.Controls.Add(this.rbSVIDEO);
            this.gbSelSource.Controls.Add(this.rbAV2);
            this.gbSelSource.Controls.Add(this.rbAV1);
            // The source row starts at the page's top left; with a height of 80, the groups below
            // start at 6 + 80 + 6 = 92.
            this.gbSelSource.Location = new System.Drawing.Point(6, 6);
            this.gbSelSource.Name = "gbSelSource";
            // 440 wide; the power group at x 452 with width 100 ends at 552, the right edge shared
            // by the full-width groups below.
            this.gbSelSource.Size = new System.Drawing.Size(440, 80);
            this.gbSelSource.TabIndex = 0;
            this.gbSelSource.TabStop = false;
            this.gbSelSource.Text = "Input Source";
            // 
            // rbAV1
            // 
            this.rbAV1.AutoSize = true;
            // Ten radios in two rows of five: columns at x 12, 80, 148, 252 and 356, rows at y 22
            // and 50.
            this.rbAV1.Location = new System.Drawing.Point(12, 22);
            this.rbAV1.Name = "rbAV1";
            // With AutoSize on, this stored size is recomputed from the caption and font.
            this.rbAV1.Size = new System.Drawing.Size(43, 19);
            // Tab indexes 0 to 9 follow rbSources, which is also the order used to find each
            // radio's name.
            this.rbAV1.TabIndex = 0;
            this.rbAV1.TabStop = true;
            // The caption is for display only; the value sent comes from rbSourceNames by the
            // radio's place in rbSources.
            this.rbAV1.Text = "AV1";
            this.rbAV1.UseVisualStyleBackColor = true;
            // 
            // rbAV2
            // 
            this.rbAV2.AutoSize = true;
            // Second column of the first row.
            this.rbAV2.Location = new System.Drawing.Point(80, 22);
            this.rbAV2.Name = "rbAV2";
            this.rbAV2.Size = new System.Drawing.Size(43, 19);
            this.rbAV2.TabIndex = 1;
            this.rbAV2.TabStop = true;
            this.rbAV2.Text = "AV2";
            this.rbAV2.UseVisualStyleBackColor = true;
            // 
            // rbSVIDEO
            // 
            this.rbSVIDEO.AutoSize = true;
            // Third column, with a wider size for its longer caption.
            this.rbSVIDEO.Location = new System.Drawing.Point(148, 22);
            this.rbSVIDEO.Name = "rbSVIDEO";
            this.rbSVIDEO.Size = new System.Drawing.Size(71, 19);
            this.rbSVIDEO.TabIndex = 2;
            this.rbSVIDEO.TabStop = true;
            this.rbSVIDEO.Text = "S-Video";
            this.rbSVIDEO.UseVisualStyleBackColor = true;
            // 
            // rbComponent
            // 
            this.rbComponent.AutoSize = true;
            // Fourth column.
            this.rbComponent.Location = new System.Drawing.Point(252, 22);
            this.rbComponent.Name = "rbComponent";
            this.rbComponent.Size = new System.Drawing.Size(85, 19);
            this.rbComponent.TabIndex = 3;
            this.rbComponent.TabStop = true;
            this.rbComponent.Text = "Component";
            this.rbComponent.UseVisualStyleBackColor = true;
            // 
            // rbPC
            // 
            this.rbPC.AutoSize = true;
            // Fifth column, ending the first row.
            this.rbPC.Location = new System.Drawing.Point(356, 22);
            this.rbPC.Name = "rbPC";
            this.rbPC.Size = new System.Drawing.Size(36, 19);
            this.rbPC.TabIndex = 4;
            this.rbPC.TabStop = true;
            this.rbPC.Text = "PC";
            this.rbPC.UseVisualStyleBackColor = true;
            // 
            // rbDVI
            // 
            this.rbDVI.AutoSize = true;
            // DVI starts the second row, 28 pixels below the first.
            this.rbDVI.Location = new System.Drawing.Point(12, 50);
            this.rbDVI.Name = "rbDVI";
            this.rbDVI.Size = new System.Drawing.Size(43, 19);
            this.rbDVI.TabIndex = 5;
            this.rbDVI.TabStop = true;
            this.rbDVI.Text = "DVI";
            this.rbDVI.UseVisualStyleBackColor = true;
            // 
            // rbHDMI
            // 
            this.rbHDMI.AutoSize = true;
            // HDMI, second column.
            this.rbHDMI.Location = new System.Drawing.Point(80, 50);
            this.rbHDMI.Name = "rbHDMI";
            this.rbHDMI.Size = new System.Drawing.Size(50, 19);
            this.rbHDMI.TabIndex = 6;
            this.rbHDMI.TabStop = true;
            this.rbHDMI.Text = "HDMI";
            this.rbHDMI.UseVisualStyleBackColor = true;
            // 
            // rbHDBasedT
            // 
            this.rbHDBasedT.AutoSize = true;
            // HD-BasedT, third column.
            this.rbHDBasedT.Location = new System.Drawing.Point(148, 50);
            this.rbHDBasedT.Name = "rbHDBasedT";
            this.rbHDBasedT.Size = new System.Drawing.Size(85, 19);
            this.rbHDBasedT.TabIndex = 7;
            this.rbHDBasedT.TabStop = true;
            this.rbHDBasedT.Text = "HD-BasedT";
            this.rbHDBasedT.UseVisualStyleBackColor = true;
            // 
            // rbDP
            // 
            this.rbDP.AutoSize = true;
            // DP, fourth column.
            this.rbDP.Location = new System.Drawing.Point(252, 50);
            this.rbDP.Name = "rbDP";
            this.rbDP.Size = new System.Drawing.Size(36, 19);
            this.rbDP.TabIndex = 8;
            this.rbDP.TabStop = true;
            this.rbDP.Text = "DP";
            this.rbDP.UseVisualStyleBackColor = true;
            // 
            // rbHDSDI
            // 
            this.rbHDSDI.AutoSize = true;
            // HD-SDI, fifth column and the last of the ten.
            this.rbHDSDI.Location = new System.Drawing.Point(356, 50);
            this.rbHDSDI.Name = "rbHDSDI";
            this.rbHDSDI.Size = new System.Drawing.Size(64, 19);
            this.rbHDSDI.TabIndex = 9;
            this.rbHDSDI.TabStop = true;
            // This caption reads HD-SDI while rbSourceNames holds HDSDI; only the array entry is
            // looked up in strINPUTSOURCE, so the caption can differ.
            this.rbHDSDI.Text = "HD-SDI";
            this.rbHDSDI.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ckbPower);
            // Beside the source group, at the same top.
            this.groupBox1.Location = new System.Drawing.Point(452, 6);
            this.groupBox1.Name = "groupBox1";
            // 100 x 80, the same height as the source group, so both end at y 86.
            this.groupBox1.Size = new System.Drawing.Size(100, 80);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Power";
            // 
            // ckbPower
            // 
            this.ckbPower.Appearance = System.Windows.Forms.Appearance.Button;
            // Drawn as a push button that stays down while checked; SetValue checks it only for a
            // POWER answer of exactly 1.
            this.ckbPower.Location = new System.Drawing.Point(12, 24);
            this.ckbPower.Name = "ckbPower";
            // 12 + 76 + 12 = 100, the group's width, so the button is centred across it.
            this.ckbPower.Size = new System.Drawing.Size(76, 44);
            this.ckbPower.TabIndex = 0;
            this.ckbPower.Text = "Power";
            this.ckbPower.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ckbPower.UseVisualStyleBackColor = true;
            // 
            // gbPcPictureMode
            // 
            this.gbPcPictureMode.Controls.Add(this.cbPcTemperature);
            // The temperature combo and its caption form the last row of the PC group.
            this.gbPcPictureMode.Controls.Add(this.lbPcTemperature);
            this.gbPcPictureMode.Controls.Add(this.tbPcSharpness);
            this.gbPcPictureMode.Controls.Add(this.sbPcSharpness);
            this.gbPcPictureMode.Controls.Add(this.label13);
            this.gbPcPictureMode.Controls.Add(this.tbPcColor);
            this.gbPcPictureMode.Controls.Add(this.sbPcColor);
            this.gbPcPictureMode.Controls.Add(this.label17);
            this.gbPcPictureMode.Controls.Add(this.tbPcContrast);
            this.gbPcPictureMode.Controls.Add(this.sbPcContrast);
            this.gbPcPictureMode.Controls.Add(this.label16);
            this.gbPcPictureMode.Controls.Add(this.tbPcBrightness);
            this.gbPcPictureMode.Controls.Add(this.sbPcBrightness);
            this.gbPcPictureMode.Controls.Add(this.label14);
            this.gbPcPictureMode.Controls.Add(this.cbPcPictureMode);
            this.gbPcPictureMode.Controls.Add(this.lbPcPictureMode);
            // The first of two side-by-side picture groups, placed just below the source row.
            this.gbPcPictureMode.Location = new System.Drawing.Point(6, 92);
            this.gbPcPictureMode.Name = "gbPcPictureMode";
            // 270 wide, so the video group starts at 6 + 270 + 6 = 282; 210 high, so the user
            // colour group starts at 92 + 210 + 6 = 308.
            this.gbPcPictureMode.Size = new System.Drawing.Size(270, 210);
            this.gbPcPictureMode.TabIndex = 2;
            this.gbPcPictureMode.TabStop = false;
            this.gbPcPictureMode.Text = "PC Picture";
            // 
            // lbPcPictureMode
            // 
            this.lbPcPictureMode.AutoSize = true;
            // Captions start 10 pixels in; in every row the controls start at x 95.
            this.lbPcPictureMode.Location = new System.Drawing.Point(10, 27);
            this.lbPcPictureMode.Name = "lbPcPictureMode";
            this.lbPcPictureMode.Size = new System.Drawing.Size(81, 15);
            this.lbPcPictureMode.TabIndex = 0;
            this.lbPcPictureMode.Text = "Picture Mode";
            // 
            // cbPcPictureMode
            // 
            this.cbPcPictureMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // The list-only style allows no typed text, so the selected index is the combo's only
            // value, as GetValue expects.
            this.cbPcPictureMode.FormattingEnabled = true;
            // The group's rows sit at y 23, 56, 86, 116, 146 and 175.
            this.cbPcPictureMode.Location = new System.Drawing.Point(95, 23);
            this.cbPcPictureMode.Name = "cbPcPictureMode";
            // 95 + 165 = 260, the same right edge as the number boxes (215 + 45).
            this.cbPcPictureMode.Size = new System.Drawing.Size(165, 23);
            this.cbPcPictureMode.TabIndex = 1;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            // Caption of the first bar row.
            this.label14.Location = new System.Drawing.Point(10, 59);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(68, 15);
            this.label14.TabIndex = 2;
            this.label14.Text = "Brightness";
            // 
            // sbPcBrightness
            // 
            this.sbPcBrightness.LargeChange = 1;
            // LargeChange is 1 so the thumb can reach Maximum: a scroll bar's highest
            // user-reachable value is Maximum - LargeChange + 1, for example 91 for 0..100 with a
            // LargeChange of 10. BindScroll sets it again along with the real range.
            this.sbPcBrightness.Location = new System.Drawing.Point(95, 56);
            // Minimum and Maximum keep their defaults here; BindScroll replaces them with the
            // row's range.
            this.sbPcBrightness.Name = "sbPcBrightness";
            // 95 + 114 = 209, leaving 6 pixels before the number box at 215.
            this.sbPcBrightness.Size = new System.Drawing.Size(114, 21);
            this.sbPcBrightness.TabIndex = 3;
            // 
            // tbPcBrightness
            // 
            this.tbPcBrightness.Location = new System.Drawing.Point(215, 56);
            // An editable box: typing a number and pressing Enter moves the bar through
            // tbValue_KeyDown.
            this.tbPcBrightness.Name = "tbPcBrightness";
            this.tbPcBrightness.Size = new System.Drawing.Size(45, 21);
            // Tab indexes run caption, bar, box across each row.
            this.tbPcBrightness.TabIndex = 4;
            this.tbPcBrightness.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            // Contrast row, 30 pixels below brightness.
            this.label16.Location = new System.Drawing.Point(10, 89);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(54, 15);
            this.label16.TabIndex = 5;
            this.label16.Text = "Contrast";
            // 
            // sbPcContrast
            // 
            this.sbPcContrast.LargeChange = 1;
            // Same shape as the brightness bar; bound to CONTRAST.
            this.sbPcContrast.Location = new System.Drawing.Point(95, 86);
            this.sbPcContrast.Name = "sbPcContrast";
            this.sbPcContrast.Size = new System.Drawing.Size(114, 21);
            this.sbPcContrast.TabIndex = 6;
            // 
            // tbPcContrast
            // 
            this.tbPcContrast.Location = new System.Drawing.Point(215, 86);
            this.tbPcContrast.Name = "tbPcContrast";
            this.tbPcContrast.Size = new System.Drawing.Size(45, 21);
            this.tbPcContrast.TabIndex = 7;
            this.tbPcContrast.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            // Colour row.
            this.label17.Location = new System.Drawing.Point(10, 119);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(35, 15);
            this.label17.TabIndex = 8;
            this.label17.Text = "Color";
            // 
            // sbPcColor
            // 
            this.sbPcColor.LargeChange = 1;
            // Bound to COLOR.
            this.sbPcColor.Location = new System.Drawing.Point(95, 116);
            this.sbPcColor.Name = "sbPcColor";
            this.sbPcColor.Size = new System.Drawing.Size(114, 21);
            this.sbPcColor.TabIndex = 9;
            // 
            // tbPcColor
            // 
            this.tbPcColor.Location = new System.Drawing.Point(215, 116);
            this.tbPcColor.Name = "tbPcColor";
            this.tbPcColor.Size = new System.Drawing.Size(45, 21);
            this.tbPcColor.TabIndex = 10;
            this.tbPcColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            // Sharpness row.
            this.label13.Location = new System.Drawing.Point(10, 149);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(61, 15);
            this.label13.TabIndex = 11;
            this.label13.Text = "Sharpness";
            // 
            // sbPcSharpness
            // 
            this.sbPcSharpness.LargeChange = 1;
            // Bound to SHARPNESS.
            this.sbPcSharpness.Location = new System.Drawing.Point(95, 146);
            this.sbPcSharpness.Name = "sbPcSharpness";
            this.sbPcSharpness.Size = new System.Drawing.Size(114, 21);
            this.sbPcSharpness.TabIndex = 12;
            // 
            // tbPcSharpness
            // 
            this.tbPcSharpness.Location = new System.Drawing.Point(215, 146);
            this.tbPcSharpness.Name = "tbPcSharpness";
            this.tbPcSharpness.Size = new System.Drawing.Size(45, 21);
            this.tbPcSharpness.TabIndex = 13;
            this.tbPcSharpness.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbPcTemperature
            // 
            this.lbPcTemperature.AutoSize = true;
            // Caption of the last row.
            this.lbPcTemperature.Location = new System.Drawing.Point(10, 179);
            this.lbPcTemperature.Name = "lbPcTemperature";
            this.lbPcTemperature.Size = new System.Drawing.Size(74, 15);
            this.lbPcTemperature.TabIndex = 14;
            this.lbPcTemperature.Text = "Color Temp.";
            // 
            // cbPcTemperature
            // 
            this.cbPcTemperature.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // The items come from strColorTemp and are added by BindCombo; none are set here.
            this.cbPcTemperature.FormattingEnabled = true;
            this.cbPcTemperature.Location = new System.Drawing.Point(95, 175);
            this.cbPcTemperature.Name = "cbPcTemperature";
            this.cbPcTemperature.Size = new System.Drawing.Size(165, 23);
            // The last tab index in the group.
            this.cbPcTemperature.TabIndex = 15;
            // 
            // gbVideoPicture
            // 
            this.gbVideoPicture.Controls.Add(this.cbVideoTemperature);
            // Same contents as the PC group, added in the same reverse order.
            this.gbVideoPicture.Controls.Add(this.lbVideoTemperature);
            this.gbVideoPicture.Controls.Add(this.tbVideoSharpness);
            this.gbVideoPicture.Controls.Add(this.sbVideoSharpness);
            this.gbVideoPicture.Controls.Add(this.label54);
            this.gbVideoPicture.Controls.Add(this.tbVideoColor);
            this.gbVideoPicture.Controls.Add(this.sbVideoColor);
            this.gbVideoPicture.Controls.Add(this.label58);
            this.gbVideoPicture.Controls.Add(this.tbVideoContrast);
            this.gbVideoPicture.Controls.Add(this.sbVideoContrast);
            this.gbVideoPicture.Controls.Add(this.label57);
            this.gbVideoPicture.Controls.Add(this.tbVideoBrightness);
            this.gbVideoPicture.Controls.Add(this.sbVideoBrightness);
            this.gbVideoPicture.Controls.Add(this.label55);
            this.gbVideoPicture.Controls.Add(this.cbVideoPictureMode);
            this.gbVideoPicture.Controls.Add(this.lbVideoPictureMode);
            // The right-hand picture group, level with the PC group.
            this.gbVideoPicture.Location = new System.Drawing.Point(282, 92);
            this.gbVideoPicture.Name = "gbVideoPicture";
            // Same 270 x 210 size; 282 + 270 = 552 meets the common right edge.
            this.gbVideoPicture.Size = new System.Drawing.Size(270, 210);
            this.gbVideoPicture.TabIndex = 3;
            this.gbVideoPicture.TabStop = false;
            this.gbVideoPicture.Text = "Video Picture";
            // 
            // lbVideoPictureMode
            // 
            this.lbVideoPictureMode.AutoSize = true;
            // Same row layout as the PC group.
            this.lbVideoPictureMode.Location = new System.Drawing.Point(10, 27);
            this.lbVideoPictureMode.Name = "lbVideoPictureMode";
            this.lbVideoPictureMode.Size = new System.Drawing.Size(81, 15);
            this.lbVideoPictureMode.TabIndex = 0;
            this.lbVideoPictureMode.Text = "Picture Mode";
            // 
            // cbVideoPictureMode
            // 
            this.cbVideoPictureMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // Filled by BindCombo with numbers from RF_PICTUREMODE's range.
            this.cbVideoPictureMode.FormattingEnabled = true;
            this.cbVideoPictureMode.Location = new System.Drawing.Point(95, 23);
            this.cbVideoPictureMode.Name = "cbVideoPictureMode";
            this.cbVideoPictureMode.Size = new System.Drawing.Size(165, 23);
            this.cbVideoPictureMode.TabIndex = 1;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(10, 59);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(68, 15);
            this.label55.TabIndex = 2;
            this.label55.Text = "Brightness";
            // 
            // sbVideoBrightness
            // 
            this.sbVideoBrightness.LargeChange = 1;
            // Bound to RF_BRIGHTNESS.
            this.sbVideoBrightness.Location = new System.Drawing.Point(95, 56);
            this.sbVideoBrightness.Name = "sbVideoBrightness";
            this.sbVideoBrightness.Size = new System.Drawing.Size(114, 21);
            this.sbVideoBrightness.TabIndex = 3;
            // 
            // tbVideoBrightness
            // 
            this.tbVideoBrightness.Location = new System.Drawing.Point(215, 56);
            this.tbVideoBrightness.Name = "tbVideoBrightness";
            this.tbVideoBrightness.Size = new System.Drawing.Size(45, 21);
            this.tbVideoBrightness.TabIndex = 4;
            this.tbVideoBrightness.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(10, 89);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(54, 15);
            this.label57.TabIndex = 5;
            this.label57.Text = "Contrast";
            // 
            // sbVideoContrast
            // 
            this.sbVideoContrast.LargeChange = 1;
            // Bound to RF_CONTRAST.
            this.sbVideoContrast.Location = new System.Drawing.Point(95, 86);
            this.sbVideoContrast.Name = "sbVideoContrast";
            this.sbVideoContrast.Size = new System.Drawing.Size(114, 21);
            this.sbVideoContrast.TabIndex = 6;
            // 
            // tbVideoContrast
            // 
            this.tbVideoContrast.Location = new System.Drawing.Point(215, 86);
            this.tbVideoContrast.Name = "tbVideoContrast";
            this.tbVideoContrast.Size = new System.Drawing.Size(45, 21);
            this.tbVideoContrast.TabIndex = 7;
            this.tbVideoContrast.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(10, 119);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(35, 15);
            this.label58.TabIndex = 8;
            this.label58.Text = "Color";
            // 
            // sbVideoColor
            // 
            this.sbVideoColor.LargeChange = 1;
            // Bound to RF_COLOR.
            this.sbVideoColor.Location = new System.Drawing.Point(95, 116);
            this.sbVideoColor.Name = "sbVideoColor";
            this.sbVideoColor.Size = new System.Drawing.Size(114, 21);
            this.sbVideoColor.TabIndex = 9;
            // 
            // tbVideoColor
            // 
            this.tbVideoColor.Location = new System.Drawing.Point(215, 116);
            this.tbVideoColor.Name = "tbVideoColor";
            this.tbVideoColor.Size = new System.Drawing.Size(45, 21);
            this.tbVideoColor.TabIndex = 10;
            this.tbVideoColor.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(10, 149);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(61, 15);
            this.label54.TabIndex = 11;
            this.label54.Text = "Sharpness";
            // 
            // sbVideoSharpness
            // 
            this.sbVideoSharpness.LargeChange = 1;
            // Bound to RF_SHARPNESS.
            this.sbVideoSharpness.Location = new System.Drawing.Point(95, 146);
            this.sbVideoSharpness.Name = "sbVideoSharpness";
            this.sbVideoSharpness.Size = new System.Drawing.Size(114, 21);
            this.sbVideoSharpness.TabIndex = 12;
            // 
            // tbVideoSharpness
            // 
            this.tbVideoSharpness.Location = new System.Drawing.Point(215, 146);
            this.tbVideoSharpness.Name = "tbVideoSharpness";
            this.tbVideoSharpness.Size = new System.Drawing.Size(45, 21);
            this.tbVideoSharpness.TabIndex = 13;
            this.tbVideoSharpness.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbVideoTemperature
            // 
            this.lbVideoTemperature.AutoSize = true;
            this.lbVideoTemperature.Location = new System.Drawing.Point(10, 179);
            this.lbVideoTemperature.Name = "lbVideoTemperature";
            this.lbVideoTemperature.Size = new System.Drawing.Size(74, 15);
            this.lbVideoTemperature.TabIndex = 14;
            this.lbVideoTemperature.Text = "Color Temp.";
            // 
            // cbVideoTemperature
            // 
            this.cbVideoTemperature.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbVideoTemperature.FormattingEnabled = true;
            // Bound to COLORTEMP with the strColorTemp names, like its PC counterpart.
            this.cbVideoTemperature.Location = new System.Drawing.Point(95, 175);
            this.cbVideoTemperature.Name = "cbVideoTemperature";
            this.cbVideoTemperature.Size = new System.Drawing.Size(165, 23);
            this.cbVideoTemperature.TabIndex = 15;
            // 
            // gbColorTemp
            // 
            this.gbColorTemp.Controls.Add(this.tbUserBlue);
            this.gbColorTemp.Controls.Add(this.sbUserBlue);
            this.gbColorTemp.Controls.Add(this.label29);
            this.gbColorTemp.Controls.Add(this.tbUserGreen);
            this.gbColorTemp.Controls.Add(this.sbUserGreen);
            this.gbColorTemp.Controls.Add(this.label28);
            this.gbColorTemp.Controls.Add(this.tbUserRed);
            this.gbColorTemp.Controls.Add(this.sbUserRed);
            this.gbColorTemp.Controls.Add(this.label27);
            // Full width below the picture groups, at 92 + 210 + 6 = 308.
            this.gbColorTemp.Location = new System.Drawing.Point(6, 308);
            this.gbColorTemp.Name = "gbColorTemp";
            // 546 wide, so 6 + 546 = 552.
            this.gbColorTemp.Size = new System.Drawing.Size(546, 120);
            this.gbColorTemp.TabIndex = 4;
            this.gbColorTemp.TabStop = false;
            this.gbColorTemp.Text = "User Color";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            // Rows here sit 30 pixels apart, starting at y 22.
            this.label27.Location = new System.Drawing.Point(10, 25);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(21, 15);
            this.label27.TabIndex = 0;
            this.label27.Text = "Red";
            // 
            // sbUserRed
            // 
            this.sbUserRed.LargeChange = 1;
            // Bound to USERRED.
            this.sbUserRed.Location = new System.Drawing.Point(95, 22);
            this.sbUserRed.Name = "sbUserRed";
            // Longer than the picture-group bars: 95 + 360 = 455, 6 pixels before the box at 461.
            this.sbUserRed.Size = new System.Drawing.Size(360, 21);
            this.sbUserRed.TabIndex = 1;
            // 
            // tbUserRed
            // 
            this.tbUserRed.Location = new System.Drawing.Point(461, 22);
            // 60 wide, ending at 521 inside the 546-wide group.
            this.tbUserRed.Name = "tbUserRed";
            this.tbUserRed.Size = new System.Drawing.Size(60, 21);
            this.tbUserRed.TabIndex = 2;
            this.tbUserRed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(10, 55);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(35, 15);
            this.label28.TabIndex = 3;
            this.label28.Text = "Green";
            // 
            // sbUserGreen
            // 
            this.sbUserGreen.LargeChange = 1;
            // Bound to USERGREEN.
            this.sbUserGreen.Location = new System.Drawing.Point(95, 52);
            this.sbUserGreen.Name = "sbUserGreen";
            this.sbUserGreen.Size = new System.Drawing.Size(360, 21);
            this.sbUserGreen.TabIndex = 4;
            // 
            // tbUserGreen
            // 
            this.tbUserGreen.Location = new System.Drawing.Point(461, 52);
            this.tbUserGreen.Name = "tbUserGreen";
            this.tbUserGreen.Size = new System.Drawing.Size(60, 21);
            this.tbUserGreen.TabIndex = 5;
            this.tbUserGreen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(10, 85);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(28, 15);
            this.label29.TabIndex = 6;
            this.label29.Text = "Blue";
            // 
            // sbUserBlue
            // 
            this.sbUserBlue.LargeChange = 1;
            // Bound to USERBLUE.
            this.sbUserBlue.Location = new System.Drawing.Point(95, 82);
            this.sbUserBlue.Name = "sbUserBlue";
            this.sbUserBlue.Size = new System.Drawing.Size(360, 21);
            this.sbUserBlue.TabIndex = 7;
            // 
            // tbUserBlue
            // 
            this.tbUserBlue.Location = new System.Drawing.Point(461, 82);
            this.tbUserBlue.Name = "tbUserBlue";
            this.tbUserBlue.Size = new System.Drawing.Size(60, 21);
            this.tbUserBlue.TabIndex = 8;
            this.tbUserBlue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tpScreen (page contents)
            // 
            this.tpScreen.Controls.Add(this.gbDimming);
            // The Screen page's controls are again added in reverse of their tab order.
            this.tpScreen.Controls.Add(this.btAutoAdjust);
            this.tpScreen.Controls.Add(this.cbPictureSize);
            this.tpScreen.Controls.Add(this.label70);
            this.tpScreen.Controls.Add(this.gbVideoWallExample);
            this.tpScreen.Controls.Add(this.tbWallYGap);
            this.tpScreen.Controls.Add(this.sbWallYGap);
            this.tpScreen.Controls.Add(this.label8);
            this.tpScreen.Controls.Add(this.tbWallXGap);
            this.tpScreen.Controls.Add(this.sbWallXGap);
            this.tpScreen.Controls.Add(this.label7);
            this.tpScreen.Controls.Add(this.cbWallYCoordinate);
            this.tpScreen.Controls.Add(this.label60);
            this.tpScreen.Controls.Add(this.cbWallXCoordinate);
            this.tpScreen.Controls.Add(this.label59);
            this.tpScreen.Controls.Add(this.cbWallYMax);
            this.tpScreen.Controls.Add(this.label62);
            this.tpScreen.Controls.Add(this.cbWallXMax);
            this.tpScreen.Controls.Add(this.label61);
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            // The left column of wall settings, with rows 30 pixels apart from y 13.
            this.label61.Location = new System.Drawing.Point(10, 17);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(68, 15);
            this.label61.TabIndex = 0;
            this.label61.Text = "H Monitors";
            // 
            // cbWallXMax
            // 
            this.cbWallXMax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWallXMax.FormattingEnabled = true;
            // Bound to SETXMAX; DrawWallExample takes index 0 as a wall one monitor wide.
            this.cbWallXMax.Location = new System.Drawing.Point(100, 13);
            this.cbWallXMax.Name = "cbWallXMax";
            this.cbWallXMax.Size = new System.Drawing.Size(80, 23);
            this.cbWallXMax.TabIndex = 1;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(10, 47);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(68, 15);
            this.label62.TabIndex = 2;
            this.label62.Text = "V Monitors";
            // 
            // cbWallYMax
            // 
            this.cbWallYMax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWallYMax.FormattingEnabled = true;
            // Bound to SETYMAX; index 0 is a wall one monitor high.
            this.cbWallYMax.Location = new System.Drawing.Point(100, 43);
            this.cbWallYMax.Name = "cbWallYMax";
            this.cbWallYMax.Size = new System.Drawing.Size(80, 23);
            this.cbWallYMax.TabIndex = 3;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(10, 77);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(68, 15);
            this.label59.TabIndex = 4;
            this.label59.Text = "H Position";
            // 
            // cbWallXCoordinate
            // 
            this.cbWallXCoordinate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWallXCoordinate.FormattingEnabled = true;
            // Bound to SETX; index 0 is the first column in the wall drawing.
            this.cbWallXCoordinate.Location = new System.Drawing.Point(100, 73);
            this.cbWallXCoordinate.Name = "cbWallXCoordinate";
            this.cbWallXCoordinate.Size = new System.Drawing.Size(80, 23);
            this.cbWallXCoordinate.TabIndex = 5;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(10, 107);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(68, 15);
            this.label60.TabIndex = 6;
            this.label60.Text = "V Position";
            // 
            // cbWallYCoordinate
            // 
            this.cbWallYCoordinate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWallYCoordinate.FormattingEnabled = true;
            // Bound to SETY; index 0 is the first row in the drawing.
            this.cbWallYCoordinate.Location = new System.Drawing.Point(100, 103);
            this.cbWallYCoordinate.Name = "cbWallYCoordinate";
            this.cbWallYCoordinate.Size = new System.Drawing.Size(80, 23);
            this.cbWallYCoordinate.TabIndex = 7;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 137);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 15);
            this.label7.TabIndex = 8;
            this.label7.Text = "H Gap";
            // 
            // sbWallXGap
            // 
            this.sbWallXGap.LargeChange = 1;
            // Bound to SETXGAP; the gap bars are 110 wide, with their boxes at 216.
            this.sbWallXGap.Location = new System.Drawing.Point(100, 134);
            this.sbWallXGap.Name = "sbWallXGap";
            // 100 + 110 = 210, 6 pixels before the box.
            this.sbWallXGap.Size = new System.Drawing.Size(110, 21);
            this.sbWallXGap.TabIndex = 9;
            // 
            // tbWallXGap
            // 
            this.tbWallXGap.Location = new System.Drawing.Point(216, 134);
            this.tbWallXGap.Name = "tbWallXGap";
            this.tbWallXGap.Size = new System.Drawing.Size(45, 21);
            this.tbWallXGap.TabIndex = 10;
            this.tbWallXGap.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 167);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(35, 15);
            this.label8.TabIndex = 11;
            this.label8.Text = "V Gap";
            // 
            // sbWallYGap
            // 
            this.sbWallYGap.LargeChange = 1;
            // Bound to SETYGAP.
            this.sbWallYGap.Location = new System.Drawing.Point(100, 164);
            this.sbWallYGap.Name = "sbWallYGap";
            this.sbWallYGap.Size = new System.Drawing.Size(110, 21);
            this.sbWallYGap.TabIndex = 12;
            // 
            // tbWallYGap
            // 
            this.tbWallYGap.Location = new System.Drawing.Point(216, 164);
            this.tbWallYGap.Name = "tbWallYGap";
            this.tbWallYGap.Size = new System.Drawing.Size(45, 21);
            this.tbWallYGap.TabIndex = 13;
            this.tbWallYGap.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // gbVideoWallExample
            // 
            this.gbVideoWallExample.Controls.Add(this.gvWallExample);
            // The wall picture sits right of the wall settings, at the top of the page.
            this.gbVideoWallExample.Location = new System.Drawing.Point(282, 6);
            this.gbVideoWallExample.Name = "gbVideoWallExample";
            // 270 x 190; the grid inside is 250 x 158 at (10, 22), ending at 260 and 180.
            this.gbVideoWallExample.Size = new System.Drawing.Size(270, 190);
            this.gbVideoWallExample.TabIndex = 14;
            this.gbVideoWallExample.TabStop = false;
            this.gbVideoWallExample.Text = "Video Wall";
            // 
            // gvWallExample
            // 
            this.gvWallExample.AllowUserToAddRows = false;
            // Users can neither add, delete nor resize rows and columns, so the grid's shape is
            // set only by DrawWallExample.
            this.gvWallExample.AllowUserToDeleteRows = false;
            this.gvWallExample.AllowUserToResizeColumns = false;
            this.gvWallExample.AllowUserToResizeRows = false;
            this.gvWallExample.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // Headers are hidden on both sides so the whole client area goes to cells, which
            // DrawWallExample divides evenly.
            this.gvWallExample.ColumnHeadersVisible = false;
            this.gvWallExample.Location = new System.Drawing.Point(10, 22);
            this.gvWallExample.Name = "gvWallExample";
            // Cells take no edits; their text and colours come from DrawWallExample.
            this.gvWallExample.ReadOnly = true;
            this.gvWallExample.RowHeadersVisible = false;
            // Replaced for each row when DrawWallExample sets row heights.
            this.gvWallExample.RowTemplate.Height = 23;
            // DrawWallExample divides the grid's client area, which lies inside this size.
            this.gvWallExample.Size = new System.Drawing.Size(250, 158);
            this.gvWallExample.TabIndex = 0;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            // The picture size row sits below the wall settings.
            this.label70.Location = new System.Drawing.Point(10, 213);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(81, 15);
            this.label70.TabIndex = 15;
            this.label70.Text = "Picture Size";
            // 
            // cbPictureSize
            // 
            this.cbPictureSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPictureSize.FormattingEnabled = true;
            // Bound to SCALEMODE with the strASPECT names.
            this.cbPictureSize.Location = new System.Drawing.Point(100, 209);
            this.cbPictureSize.Name = "cbPictureSize";
            this.cbPictureSize.Size = new System.Drawing.Size(160, 23);
            this.cbPictureSize.TabIndex = 16;
            // 
            // btAutoAdjust
            // 
            this.btAutoAdjust.Location = new System.Drawing.Point(282, 206);
            // Level with the picture size row, with the same left edge (282) as the wall picture;
            // sends AUTO_GEOMETRY once per click.
            this.btAutoAdjust.Name = "btAutoAdjust";
            this.btAutoAdjust.Size = new System.Drawing.Size(130, 28);
            this.btAutoAdjust.TabIndex = 17;
            this.btAutoAdjust.Text = "Auto Adjust";
            this.btAutoAdjust.UseVisualStyleBackColor = true;
            // 
            // gbDimming
            // 
            this.gbDimming.Controls.Add(this.label68);
            this.gbDimming.Controls.Add(this.sbDimlevel);
            this.gbDimming.Controls.Add(this.tbDimlevel);
            this.gbDimming.Controls.Add(this.label19);
            this.gbDimming.Controls.Add(this.sbMinDimAmbient);
            this.gbDimming.Controls.Add(this.tbMinDimAmbient);
            this.gbDimming.Controls.Add(this.label20);
            this.gbDimming.Controls.Add(this.sbMaxDimAmbient);
            this.gbDimming.Controls.Add(this.tbMaxDimAmbient);
            this.gbDimming.Controls.Add(this.label18);
            this.gbDimming.Controls.Add(this.tbAmbient);
            this.gbDimming.Controls.Add(this.label23);
            this.gbDimming.Controls.Add(this.cbAutoDimming);
            this.gbDimming.Controls.Add(this.label21);
            // Full width from y 246, below the picture size row, which ends at 232, and the
            // button, which ends at 234.
            this.gbDimming.Location = new System.Drawing.Point(6, 246);
            this.gbDimming.Name = "gbDimming";
            // 546 x 120, ending at y 366.
            this.gbDimming.Size = new System.Drawing.Size(546, 120);
            this.gbDimming.TabIndex = 18;
            this.gbDimming.TabStop = false;
            this.gbDimming.Text = "Dimming";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            // Two columns: captions at x 10 and 290, controls at x 110 and 400.
            this.label21.Location = new System.Drawing.Point(10, 27);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(81, 15);
            this.label21.TabIndex = 0;
            this.label21.Text = "Auto Dimming";
            // 
            // cbAutoDimming
            // 
            this.cbAutoDimming.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAutoDimming.FormattingEnabled = true;
            // Bound to AUTO_DIM with the strONOFF names.
            this.cbAutoDimming.Location = new System.Drawing.Point(110, 23);
            this.cbAutoDimming.Name = "cbAutoDimming";
            this.cbAutoDimming.Size = new System.Drawing.Size(100, 23);
            this.cbAutoDimming.TabIndex = 1;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(290, 27);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(48, 15);
            this.label23.TabIndex = 2;
            this.label23.Text = "Ambient";
            // 
            // tbAmbient
            // 
            this.tbAmbient.Location = new System.Drawing.Point(400, 24);
            // A reading box: BindCtl also makes it read-only, and SetValue writes ILLUMINANCE
            // answers as its text.
            this.tbAmbient.Name = "tbAmbient";
            this.tbAmbient.ReadOnly = true;
            this.tbAmbient.Size = new System.Drawing.Size(62, 21);
            this.tbAmbient.TabIndex = 3;
            this.tbAmbient.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 59);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(74, 15);
            this.label18.TabIndex = 4;
            this.label18.Text = "Max Ambient";
            // 
            // tbMaxDimAmbient
            // 
            this.tbMaxDimAmbient.Location = new System.Drawing.Point(110, 56);
            // Number box for MAX_ILLUMINANCE; Enter takes a typed value.
            this.tbMaxDimAmbient.Name = "tbMaxDimAmbient";
            this.tbMaxDimAmbient.Size = new System.Drawing.Size(45, 21);
            this.tbMaxDimAmbient.TabIndex = 5;
            this.tbMaxDimAmbient.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // sbMaxDimAmbient
            // 
            this.sbMaxDimAmbient.LargeChange = 1;
            // Placed at 110 + 45 = 155, touching its box, so the bar acts as up-down arrows for
            // it.
            this.sbMaxDimAmbient.Location = new System.Drawing.Point(155, 56);
            this.sbMaxDimAmbient.Name = "sbMaxDimAmbient";
            // 17 x 21, the same height as the box beside it.
            this.sbMaxDimAmbient.Size = new System.Drawing.Size(17, 21);
            this.sbMaxDimAmbient.TabIndex = 6;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(290, 59);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(74, 15);
            this.label20.TabIndex = 7;
            this.label20.Text = "Min Ambient";
            // 
            // tbMinDimAmbient
            // 
            this.tbMinDimAmbient.Location = new System.Drawing.Point(400, 56);
            // Number box for MIN_ILLUMINANCE.
            this.tbMinDimAmbient.Name = "tbMinDimAmbient";
            this.tbMinDimAmbient.Size = new System.Drawing.Size(45, 21);
            this.tbMinDimAmbient.TabIndex = 8;
            this.tbMinDimAmbient.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // sbMinDimAmbient
            // 
            this.sbMinDimAmbient.LargeChange = 1;
            // At 400 + 45 = 445, touching its box.
            this.sbMinDimAmbient.Location = new System.Drawing.Point(445, 56);
            this.sbMinDimAmbient.Name = "sbMinDimAmbient";
            this.sbMinDimAmbient.Size = new System.Drawing.Size(17, 21);
            this.sbMinDimAmbient.TabIndex = 9;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(10, 91);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(61, 15);
            this.label19.TabIndex = 10;
            this.label19.Text = "Dim Level";
            // 
            // tbDimlevel
            // 
            this.tbDimlevel.Location = new System.Drawing.Point(110, 88);
            // Number box for DIM_LEVEL.
            this.tbDimlevel.Name = "tbDimlevel";
            this.tbDimlevel.Size = new System.Drawing.Size(45, 21);
            this.tbDimlevel.TabIndex = 11;
            this.tbDimlevel.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // sbDimlevel
            // 
            this.sbDimlevel.LargeChange = 1;
            // On a vertical bar the upper arrow lowers Value and the lower arrow raises it.
            this.sbDimlevel.Location = new System.Drawing.Point(155, 88);
            this.sbDimlevel.Name = "sbDimlevel";
            this.sbDimlevel.Size = new System.Drawing.Size(17, 21);
            this.sbDimlevel.TabIndex = 12;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            // The % sign follows the dim level arrows, at 155 + 17 + 3.
            this.label68.Location = new System.Drawing.Point(175, 91);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(12, 15);
            this.label68.TabIndex = 13;
            this.label68.Text = "%";
            // 
            // tpSetup (page contents)
            // 
            this.tpSetup.Controls.Add(this.btFactoryReset);
            // The Setup page adds its containers and its loose time controls in reverse.
            this.tpSetup.Controls.Add(this.groupBox9);
            this.tpSetup.Controls.Add(this.groupBox11);
            this.tpSetup.Controls.Add(this.gbLock);
            this.tpSetup.Controls.Add(this.ckbOffTime);
            this.tpSetup.Controls.Add(this.ckbOnTime);
            this.tpSetup.Controls.Add(this.bSetSysTime);
            this.tpSetup.Controls.Add(this.tbSystemTime);
            this.tpSetup.Controls.Add(this.label75);
            this.tpSetup.Controls.Add(this.sbOffTimeMinute);
            this.tpSetup.Controls.Add(this.tbOffTimeMinute);
            this.tpSetup.Controls.Add(this.label65);
            this.tpSetup.Controls.Add(this.sbOffTimeHour);
            this.tpSetup.Controls.Add(this.tbOffTimeHour);
            this.tpSetup.Controls.Add(this.label73);
            this.tpSetup.Controls.Add(this.sbOnTimeMinute);
            this.tpSetup.Controls.Add(this.tbOnTimeMinute);
            this.tpSetup.Controls.Add(this.label64);
            this.tpSetup.Controls.Add(this.sbOnTimeHour);
            this.tpSetup.Controls.Add(this.tbOnTimeHour);
            this.tpSetup.Controls.Add(this.label72);
            this.tpSetup.Controls.Add(this.sbTimeMinute);
            this.tpSetup.Controls.Add(this.tbTimeMinute);
            this.tpSetup.Controls.Add(this.label63);
            this.tpSetup.Controls.Add(this.sbTimeHour);
            this.tpSetup.Controls.Add(this.tbTimeHour);
            this.tpSetup.Controls.Add(this.label71);
            this.tpSetup.Controls.Add(this.label77);
            this.tpSetup.Controls.Add(this.label76);
            this.tpSetup.Controls.Add(this.cbSetID_S);
            this.tpSetup.Controls.Add(this.label74);
            this.tpSetup.Controls.Add(this.cbLanguage);
            this.tpSetup.Controls.Add(this.label69);
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            // Captions at x 10 and 290, controls at 100 and 380.
            this.label69.Location = new System.Drawing.Point(10, 15);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(54, 15);
            this.label69.TabIndex = 0;
            this.label69.Text = "Language";
            // 
            // cbLanguage
            // 
            this.cbLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLanguage.FormattingEnabled = true;
            // Bound to LANGUAGE with the strLanguage names.
            this.cbLanguage.Location = new System.Drawing.Point(100, 11);
            this.cbLanguage.Name = "cbLanguage";
            this.cbLanguage.Size = new System.Drawing.Size(150, 23);
            this.cbLanguage.TabIndex = 1;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(290, 15);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(41, 15);
            this.label74.TabIndex = 2;
            this.label74.Text = "Set ID";
            // 
            // cbSetID_S
            // 
            this.cbSetID_S.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSetID_S.FormattingEnabled = true;
            // Bound to SETID and filled with numbers from its range.
            this.cbSetID_S.Location = new System.Drawing.Point(380, 11);
            this.cbSetID_S.Name = "cbSetID_S";
            this.cbSetID_S.Size = new System.Drawing.Size(150, 23);
            this.cbSetID_S.TabIndex = 3;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            // Column headings over the hour and minute boxes at x 100 and 174.
            this.label76.Location = new System.Drawing.Point(100, 47);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(28, 15);
            this.label76.TabIndex = 4;
            this.label76.Text = "Hour";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(174, 47);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(41, 15);
            this.label77.TabIndex = 5;
            this.label77.Text = "Minute";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            // The three time rows sit at y 64, 94 and 124.
            this.label71.Location = new System.Drawing.Point(10, 67);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(35, 15);
            this.label71.TabIndex = 6;
            this.label71.Text = "Clock";
            // 
            // tbTimeHour
            // 
            this.tbTimeHour.Location = new System.Drawing.Point(100, 64);
            // Box for CURHOUR; bSetSysTime also fills it.
            this.tbTimeHour.Name = "tbTimeHour";
            this.tbTimeHour.Size = new System.Drawing.Size(45, 21);
            this.tbTimeHour.TabIndex = 7;
            this.tbTimeHour.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // sbTimeHour
            // 
            this.sbTimeHour.LargeChange = 1;
            // The bar touches its box: 100 + 45 = 145.
            this.sbTimeHour.Location = new System.Drawing.Point(145, 64);
            this.sbTimeHour.Name = "sbTimeHour";
            this.sbTimeHour.Size = new System.Drawing.Size(17, 21);
            this.sbTimeHour.TabIndex = 8;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            // The colon between hour and minute.
            this.label63.Location = new System.Drawing.Point(163, 67);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(10, 15);
            this.label63.TabIndex = 9;
            this.label63.Text = ":";
            // 
            // tbTimeMinute
            // 
            this.tbTimeMinute.Location = new System.Drawing.Point(174, 64);
            // Box for CURMINUTE.
            this.tbTimeMinute.Name = "tbTimeMinute";
            this.tbTimeMinute.Size = new System.Drawing.Size(45, 21);
            this.tbTimeMinute.TabIndex = 10;
            this.tbTimeMinute.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // sbTimeMinute
            // 
            this.sbTimeMinute.LargeChange = 1;
            // 174 + 45 = 219, touching the minute box.
            this.sbTimeMinute.Location = new System.Drawing.Point(219, 64);
            this.sbTimeMinute.Name = "sbTimeMinute";
            this.sbTimeMinute.Size = new System.Drawing.Size(17, 21);
            this.sbTimeMinute.TabIndex = 11;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(10, 97);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(48, 15);
            this.label72.TabIndex = 12;
            this.label72.Text = "On Time";
            // 
            // tbOnTimeHour
            // 
            this.tbOnTimeHour.Location = new System.Drawing.Point(100, 94);
            // Box for ONHOUR.
            this.tbOnTimeHour.Name = "tbOnTimeHour";
            this.tbOnTimeHour.Size = new System.Drawing.Size(45, 21);
            this.tbOnTimeHour.TabIndex = 13;
            this.tbOnTimeHour.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // sbOnTimeHour
            // 
            this.sbOnTimeHour.LargeChange = 1;
            this.sbOnTimeHour.Location = new System.Drawing.Point(145, 94);
            this.sbOnTimeHour.Name = "sbOnTimeHour";
            this.sbOnTimeHour.Size = new System.Drawing.Size(17, 21);
            this.sbOnTimeHour.TabIndex = 14;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(163, 97);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(10, 15);
            this.label64.TabIndex = 15;
            this.label64.Text = ":";
            // 
            // tbOnTimeMinute
            // 
            this.tbOnTimeMinute.Location = new System.Drawing.Point(174, 94);
            // Box for ONMINUTE.
            this.tbOnTimeMinute.Name = "tbOnTimeMinute";
            this.tbOnTimeMinute.Size = new System.Drawing.Size(45, 21);
            this.tbOnTimeMinute.TabIndex = 16;
            this.tbOnTimeMinute.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // sbOnTimeMinute
            // 
            this.sbOnTimeMinute.LargeChange = 1;
            this.sbOnTimeMinute.Location = new System.Drawing.Point(219, 94);
            this.sbOnTimeMinute.Name = "sbOnTimeMinute";
            this.sbOnTimeMinute.Size = new System.Drawing.Size(17, 21);
            this.sbOnTimeMinute.TabIndex = 17;
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(10, 127);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(54, 15);
            this.label73.TabIndex = 18;
            this.label73.Text = "Off Time";
            // 
            // tbOffTimeHour
            // 
            this.tbOffTimeHour.Location = new System.Drawing.Point(100, 124);
            // Box for OFFHOUR.
            this.tbOffTimeHour.Name = "tbOffTimeHour";
            this.tbOffTimeHour.Size = new System.Drawing.Size(45, 21);
            this.tbOffTimeHour.TabIndex = 19;
            this.tbOffTimeHour.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // sbOffTimeHour
            // 
            this.sbOffTimeHour.LargeChange = 1;
            this.sbOffTimeHour.Location = new System.Drawing.Point(145, 124);
            this.sbOffTimeHour.Name = "sbOffTimeHour";
            this.sbOffTimeHour.Size = new System.Drawing.Size(17, 21);
            this.sbOffTimeHour.TabIndex = 20;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(163, 127);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(10, 15);
            this.label65.TabIndex = 21;
            this.label65.Text = ":";
            // 
            // tbOffTimeMinute
            // 
            this.tbOffTimeMinute.Location = new System.Drawing.Point(174, 124);
            // Box for OFFMINUTE.
            this.tbOffTimeMinute.Name = "tbOffTimeMinute";
            this.tbOffTimeMinute.Size = new System.Drawing.Size(45, 21);
            this.tbOffTimeMinute.TabIndex = 22;
            this.tbOffTimeMinute.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // sbOffTimeMinute
            // 
            this.sbOffTimeMinute.LargeChange = 1;
            this.sbOffTimeMinute.Location = new System.Drawing.Point(219, 124);
            this.sbOffTimeMinute.Name = "sbOffTimeMinute";
            this.sbOffTimeMinute.Size = new System.Drawing.Size(17, 21);
            this.sbOffTimeMinute.TabIndex = 23;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            // The PC time sits on the right of the clock row.
            this.label75.Location = new System.Drawing.Point(290, 67);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(48, 15);
            this.label75.TabIndex = 24;
            this.label75.Text = "PC Time";
            // 
            // tbSystemTime
            // 
            this.tbSystemTime.Location = new System.Drawing.Point(350, 64);
            this.tbSystemTime.Name = "tbSystemTime";
            // initControlTabSub sets it read-only again; the box only shows the PC clock.
            this.tbSystemTime.ReadOnly = true;
            this.tbSystemTime.Size = new System.Drawing.Size(80, 21);
            this.tbSystemTime.TabIndex = 25;
            this.tbSystemTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // bSetSysTime
            // 
            this.bSetSysTime.Location = new System.Drawing.Point(436, 63);
            // Placed at 350 + 80 + 6 = 436; the button sends the PC's hour and minute at once.
            this.bSetSysTime.Name = "bSetSysTime";
            this.bSetSysTime.Size = new System.Drawing.Size(110, 24);
            this.bSetSysTime.TabIndex = 26;
            this.bSetSysTime.Text = "Set PC Time";
            this.bSetSysTime.UseVisualStyleBackColor = true;
            // 
            // ckbOnTime
            // 
            this.ckbOnTime.AutoSize = true;
            // Bound to ONTIMEONOFF, level with the on-time row.
            this.ckbOnTime.Location = new System.Drawing.Point(290, 95);
            this.ckbOnTime.Name = "ckbOnTime";
            this.ckbOnTime.Size = new System.Drawing.Size(70, 19);
            this.ckbOnTime.TabIndex = 27;
            this.ckbOnTime.Text = "Enable";
            this.ckbOnTime.UseVisualStyleBackColor = true;
            // 
            // ckbOffTime
            // 
            this.ckbOffTime.AutoSize = true;
            // Bound to OFFTIMEONOFF, level with the off-time row.
            this.ckbOffTime.Location = new System.Drawing.Point(290, 125);
            this.ckbOffTime.Name = "ckbOffTime";
            this.ckbOffTime.Size = new System.Drawing.Size(70, 19);
            this.ckbOffTime.TabIndex = 28;
            this.ckbOffTime.Text = "Enable";
            this.ckbOffTime.UseVisualStyleBackColor = true;
            // 
            // gbLock
            // 
            this.gbLock.Controls.Add(this.ckbRemoteLock);
            this.gbLock.Controls.Add(this.ckbKeyLock);
            // Below the time rows in the left half; the power save group takes the right half at
            // 282.
            this.gbLock.Location = new System.Drawing.Point(6, 160);
            this.gbLock.Name = "gbLock";
            this.gbLock.Size = new System.Drawing.Size(270, 56);
            this.gbLock.TabIndex = 29;
            this.gbLock.TabStop = false;
            this.gbLock.Text = "Lock";
            // 
            // ckbKeyLock
            // 
            this.ckbKeyLock.AutoSize = true;
            // Bound to KEYLOCK.
            this.ckbKeyLock.Location = new System.Drawing.Point(14, 24);
            this.ckbKeyLock.Name = "ckbKeyLock";
            this.ckbKeyLock.Size = new System.Drawing.Size(80, 19);
            this.ckbKeyLock.TabIndex = 0;
            this.ckbKeyLock.Text = "Key Lock";
            this.ckbKeyLock.UseVisualStyleBackColor = true;
            // 
            // ckbRemoteLock
            // 
            this.ckbRemoteLock.AutoSize = true;
            // Bound to REMOTELOCK.
            this.ckbRemoteLock.Location = new System.Drawing.Point(140, 24);
            this.ckbRemoteLock.Name = "ckbRemoteLock";
            this.ckbRemoteLock.Size = new System.Drawing.Size(100, 19);
            this.ckbRemoteLock.TabIndex = 1;
            this.ckbRemoteLock.Text = "Remote Lock";
            this.ckbRemoteLock.UseVisualStyleBackColor = true;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.ckbPowerSave);
            this.groupBox11.Location = new System.Drawing.Point(282, 160);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(270, 56);
            this.groupBox11.TabIndex = 30;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Power Save";
            // 
            // ckbPowerSave
            // 
            this.ckbPowerSave.AutoSize = true;
            // Bound to DPMSEN.
            this.ckbPowerSave.Location = new System.Drawing.Point(14, 24);
            this.ckbPowerSave.Name = "ckbPowerSave";
            this.ckbPowerSave.Size = new System.Drawing.Size(150, 19);
            this.ckbPowerSave.TabIndex = 0;
            this.ckbPowerSave.Text = "Power Save (DPMS)";
            this.ckbPowerSave.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label50);
            this.groupBox9.Controls.Add(this.tbTempAux);
            this.groupBox9.Controls.Add(this.label48);
            this.groupBox9.Controls.Add(this.label49);
            this.groupBox9.Controls.Add(this.tbTempMain);
            this.groupBox9.Controls.Add(this.label47);
            this.groupBox9.Controls.Add(this.sbShutdown);
            this.groupBox9.Controls.Add(this.tbShutdown);
            this.groupBox9.Controls.Add(this.label37);
            this.groupBox9.Controls.Add(this.sbHysteresis);
            this.groupBox9.Controls.Add(this.tbHysteresis);
            this.groupBox9.Controls.Add(this.label40);
            this.groupBox9.Controls.Add(this.sbFanActive);
            this.groupBox9.Controls.Add(this.tbFanActive);
            this.groupBox9.Controls.Add(this.label39);
            this.groupBox9.Controls.Add(this.cbFanControl);
            this.groupBox9.Controls.Add(this.label38);
            // The fan group is full width from y 224 = 160 + 56 + 8.
            this.groupBox9.Location = new System.Drawing.Point(6, 224);
            this.groupBox9.Name = "groupBox9";
            // 546 x 150, ending at y 374.
            this.groupBox9.Size = new System.Drawing.Size(546, 150);
            this.groupBox9.TabIndex = 31;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Fan";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(10, 27);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(74, 15);
            this.label38.TabIndex = 0;
            this.label38.Text = "Fan Control";
            // 
            // cbFanControl
            // 
            this.cbFanControl.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFanControl.FormattingEnabled = true;
            // Bound to FAN_CONTROL with the strONOFF names.
            this.cbFanControl.Location = new System.Drawing.Point(110, 23);
            this.cbFanControl.Name = "cbFanControl";
            this.cbFanControl.Size = new System.Drawing.Size(100, 23);
            this.cbFanControl.TabIndex = 1;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(10, 57);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(68, 15);
            this.label39.TabIndex = 2;
            this.label39.Text = "Fan Active";
            // 
            // tbFanActive
            // 
            this.tbFanActive.Location = new System.Drawing.Point(110, 54);
            // Box for TEMP_THRESHOLD.
            this.tbFanActive.Name = "tbFanActive";
            this.tbFanActive.Size = new System.Drawing.Size(45, 21);
            this.tbFanActive.TabIndex = 3;
            this.tbFanActive.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // sbFanActive
            // 
            this.sbFanActive.LargeChange = 1;
            // Bar for TEMP_THRESHOLD, touching its box at 110 + 45.
            this.sbFanActive.Location = new System.Drawing.Point(155, 54);
            this.sbFanActive.Name = "sbFanActive";
            this.sbFanActive.Size = new System.Drawing.Size(17, 21);
            this.sbFanActive.TabIndex = 4;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(10, 87);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(68, 15);
            this.label40.TabIndex = 5;
            this.label40.Text = "Hysteresis";
            // 
            // tbHysteresis
            // 
            this.tbHysteresis.Location = new System.Drawing.Point(110, 84);
            // Box for TEMP_HYSTERESIS.
            this.tbHysteresis.Name = "tbHysteresis";
            this.tbHysteresis.Size = new System.Drawing.Size(45, 21);
            this.tbHysteresis.TabIndex = 6;
            this.tbHysteresis.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // sbHysteresis
            // 
            this.sbHysteresis.LargeChange = 1;
            this.sbHysteresis.Location = new System.Drawing.Point(155, 84);
            this.sbHysteresis.Name = "sbHysteresis";
            this.sbHysteresis.Size = new System.Drawing.Size(17, 21);
            this.sbHysteresis.TabIndex = 7;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(10, 117);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(54, 15);
            this.label37.TabIndex = 8;
            this.label37.Text = "Shutdown";
            // 
            // tbShutdown
            // 
            this.tbShutdown.Location = new System.Drawing.Point(110, 114);
            // Box for TEMP_SHUTDOWN.
            this.tbShutdown.Name = "tbShutdown";
            this.tbShutdown.Size = new System.Drawing.Size(45, 21);
            this.tbShutdown.TabIndex = 9;
            this.tbShutdown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // sbShutdown
            // 
            this.sbShutdown.LargeChange = 1;
            this.sbShutdown.Location = new System.Drawing.Point(155, 114);
            this.sbShutdown.Name = "sbShutdown";
            this.sbShutdown.Size = new System.Drawing.Size(17, 21);
            this.sbShutdown.TabIndex = 10;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            // Readings column on the right.
            this.label47.Location = new System.Drawing.Point(290, 27);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(68, 15);
            this.label47.TabIndex = 11;
            this.label47.Text = "Temp. Main";
            // 
            // tbTempMain
            // 
            this.tbTempMain.Location = new System.Drawing.Point(390, 24);
            this.tbTempMain.Name = "tbTempMain";
            // BindCtl sets it read-only again, and SetValue writes CURTEMP_MAIN answers as text.
            this.tbTempMain.ReadOnly = true;
            this.tbTempMain.Size = new System.Drawing.Size(62, 21);
            this.tbTempMain.TabIndex = 12;
            this.tbTempMain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            // The unit follows the box: 390 + 62 + 6 = 458.
            this.label49.Location = new System.Drawing.Point(458, 27);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(15, 15);
            this.label49.TabIndex = 13;
            this.label49.Text = "°C";
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(290, 57);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(61, 15);
            this.label48.TabIndex = 14;
            this.label48.Text = "Temp. Aux";
            // 
            // tbTempAux
            // 
            this.tbTempAux.Location = new System.Drawing.Point(390, 54);
            this.tbTempAux.Name = "tbTempAux";
            // The CURTEMP_AUX reading, also written as text by SetValue.
            this.tbTempAux.ReadOnly = true;
            this.tbTempAux.Size = new System.Drawing.Size(62, 21);
            this.tbTempAux.TabIndex = 15;
            this.tbTempAux.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(458, 57);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(15, 15);
            this.label50.TabIndex = 16;
            this.label50.Text = "°C";
            // 
            // btFactoryReset
            // 
            this.btFactoryReset.Location = new System.Drawing.Point(6, 384);
            // Below the fan group, which ends at 374; nothing is sent unless the confirmation is
            // answered Yes.
            this.btFactoryReset.Name = "btFactoryReset";
            this.btFactoryReset.Size = new System.Drawing.Size(130, 28);
            this.btFactoryReset.TabIndex = 32;
            this.btFactoryReset.Text = "Factory Reset";
            this.btFactoryReset.UseVisualStyleBackColor = true;
            // 
            // tpColor (page contents)
            // 
            this.tpColor.Controls.Add(this.gbFactoryColorOffset);
            this.tpColor.Controls.Add(this.gbFactoryColorGain);
            this.tpColor.Controls.Add(this.cbColorSource);
            this.tpColor.Controls.Add(this.lbColorSource);
            // 
            // lbColorSource
            // 
            this.lbColorSource.AutoSize = true;
            this.lbColorSource.Location = new System.Drawing.Point(10, 15);
            this.lbColorSource.Name = "lbColorSource";
            this.lbColorSource.Size = new System.Drawing.Size(81, 15);
            this.lbColorSource.TabIndex = 0;
            this.lbColorSource.Text = "Color Source";
            // 
            // cbColorSource
            // 
            this.cbColorSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // Items 0 to 4 are added by initControlTabSub, and its selection readdresses the six
            // bars.
            this.cbColorSource.FormattingEnabled = true;
            this.cbColorSource.Location = new System.Drawing.Point(100, 11);
            this.cbColorSource.Name = "cbColorSource";
            this.cbColorSource.Size = new System.Drawing.Size(150, 23);
            this.cbColorSource.TabIndex = 1;
            // 
            // gbFactoryColorGain
            // 
            this.gbFactoryColorGain.Controls.Add(this.tbF0GainBlue);
            this.gbFactoryColorGain.Controls.Add(this.sbF0GainBlue);
            this.gbFactoryColorGain.Controls.Add(this.label26);
            this.gbFactoryColorGain.Controls.Add(this.tbF0GainGreen);
            this.gbFactoryColorGain.Controls.Add(this.sbF0GainGreen);
            this.gbFactoryColorGain.Controls.Add(this.label25);
            this.gbFactoryColorGain.Controls.Add(this.tbF0GainRed);
            this.gbFactoryColorGain.Controls.Add(this.sbF0GainRed);
            this.gbFactoryColorGain.Controls.Add(this.label24);
            // Gain bars take the first three places of each six-command colour group.
            this.gbFactoryColorGain.Location = new System.Drawing.Point(6, 44);
            this.gbFactoryColorGain.Name = "gbFactoryColorGain";
            // 546 x 120, ending at y 164.
            this.gbFactoryColorGain.Size = new System.Drawing.Size(546, 120);
            this.gbFactoryColorGain.TabIndex = 2;
            this.gbFactoryColorGain.TabStop = false;
            this.gbFactoryColorGain.Text = "Gain";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(10, 25);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(21, 15);
            this.label24.TabIndex = 0;
            this.label24.Text = "Red";
            // 
            // sbF0GainRed
            // 
            this.sbF0GainRed.LargeChange = 1;
            // FACTORY_COLOR0Rg, ColorIdx 0.
            this.sbF0GainRed.Location = new System.Drawing.Point(95, 22);
            this.sbF0GainRed.Name = "sbF0GainRed";
            this.sbF0GainRed.Size = new System.Drawing.Size(360, 21);
            this.sbF0GainRed.TabIndex = 1;
            // 
            // tbF0GainRed
            // 
            this.tbF0GainRed.Location = new System.Drawing.Point(461, 22);
            this.tbF0GainRed.Name = "tbF0GainRed";
            this.tbF0GainRed.Size = new System.Drawing.Size(60, 21);
            this.tbF0GainRed.TabIndex = 2;
            this.tbF0GainRed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(10, 55);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(35, 15);
            this.label25.TabIndex = 3;
            this.label25.Text = "Green";
            // 
            // sbF0GainGreen
            // 
            this.sbF0GainGreen.LargeChange = 1;
            // ColorIdx 1.
            this.sbF0GainGreen.Location = new System.Drawing.Point(95, 52);
            this.sbF0GainGreen.Name = "sbF0GainGreen";
            this.sbF0GainGreen.Size = new System.Drawing.Size(360, 21);
            this.sbF0GainGreen.TabIndex = 4;
            // 
            // tbF0GainGreen
            // 
            this.tbF0GainGreen.Location = new System.Drawing.Point(461, 52);
            this.tbF0GainGreen.Name = "tbF0GainGreen";
            this.tbF0GainGreen.Size = new System.Drawing.Size(60, 21);
            this.tbF0GainGreen.TabIndex = 5;
            this.tbF0GainGreen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(10, 85);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(28, 15);
            this.label26.TabIndex = 6;
            this.label26.Text = "Blue";
            // 
            // sbF0GainBlue
            // 
            this.sbF0GainBlue.LargeChange = 1;
            // ColorIdx 2.
            this.sbF0GainBlue.Location = new System.Drawing.Point(95, 82);
            this.sbF0GainBlue.Name = "sbF0GainBlue";
            this.sbF0GainBlue.Size = new System.Drawing.Size(360, 21);
            this.sbF0GainBlue.TabIndex = 7;
            // 
            // tbF0GainBlue
            // 
            this.tbF0GainBlue.Location = new System.Drawing.Point(461, 82);
            this.tbF0GainBlue.Name = "tbF0GainBlue";
            this.tbF0GainBlue.Size = new System.Drawing.Size(60, 21);
            this.tbF0GainBlue.TabIndex = 8;
            this.tbF0GainBlue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // gbFactoryColorOffset
            // 
            this.gbFactoryColorOffset.Controls.Add(this.tbF0OffsetBlue);
            this.gbFactoryColorOffset.Controls.Add(this.sbF0OffsetBlue);
            this.gbFactoryColorOffset.Controls.Add(this.label33);
            this.gbFactoryColorOffset.Controls.Add(this.tbF0OffsetGreen);
            this.gbFactoryColorOffset.Controls.Add(this.sbF0OffsetGreen);
            this.gbFactoryColorOffset.Controls.Add(this.label32);
            this.gbFactoryColorOffset.Controls.Add(this.tbF0OffsetRed);
            this.gbFactoryColorOffset.Controls.Add(this.sbF0OffsetRed);
            this.gbFactoryColorOffset.Controls.Add(this.label31);
            // Offset bars take places 3 to 5 of each group, from y 170 = 164 + 6.
            this.gbFactoryColorOffset.Location = new System.Drawing.Point(6, 170);
            this.gbFactoryColorOffset.Name = "gbFactoryColorOffset";
            this.gbFactoryColorOffset.Size = new System.Drawing.Size(546, 120);
            this.gbFactoryColorOffset.TabIndex = 3;
            this.gbFactoryColorOffset.TabStop = false;
            this.gbFactoryColorOffset.Text = "Offset";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(10, 25);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(21, 15);
            this.label31.TabIndex = 0;
            this.label31.Text = "Red";
            // 
            // sbF0OffsetRed
            // 
            this.sbF0OffsetRed.LargeChange = 1;
            // ColorIdx 3.
            this.sbF0OffsetRed.Location = new System.Drawing.Point(95, 22);
            this.sbF0OffsetRed.Name = "sbF0OffsetRed";
            this.sbF0OffsetRed.Size = new System.Drawing.Size(360, 21);
            this.sbF0OffsetRed.TabIndex = 1;
            // 
            // tbF0OffsetRed
            // 
            this.tbF0OffsetRed.Location = new System.Drawing.Point(461, 22);
            this.tbF0OffsetRed.Name = "tbF0OffsetRed";
            this.tbF0OffsetRed.Size = new System.Drawing.Size(60, 21);
            this.tbF0OffsetRed.TabIndex = 2;
            this.tbF0OffsetRed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(10, 55);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(35, 15);
            this.label32.TabIndex = 3;
            this.label32.Text = "Green";
            // 
            // sbF0OffsetGreen
            // 
            this.sbF0OffsetGreen.LargeChange = 1;
            // ColorIdx 4.
            this.sbF0OffsetGreen.Location = new System.Drawing.Point(95, 52);
            this.sbF0OffsetGreen.Name = "sbF0OffsetGreen";
            this.sbF0OffsetGreen.Size = new System.Drawing.Size(360, 21);
            this.sbF0OffsetGreen.TabIndex = 4;
            // 
            // tbF0OffsetGreen
            // 
            this.tbF0OffsetGreen.Location = new System.Drawing.Point(461, 52);
            this.tbF0OffsetGreen.Name = "tbF0OffsetGreen";
            this.tbF0OffsetGreen.Size = new System.Drawing.Size(60, 21);
            this.tbF0OffsetGreen.TabIndex = 5;
            this.tbF0OffsetGreen.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(10, 85);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(28, 15);
            this.label33.TabIndex = 6;
            this.label33.Text = "Blue";
            // 
            // sbF0OffsetBlue
            // 
            this.sbF0OffsetBlue.LargeChange = 1;
            // ColorIdx 5.
            this.sbF0OffsetBlue.Location = new System.Drawing.Point(95, 82);
            this.sbF0OffsetBlue.Name = "sbF0OffsetBlue";
            this.sbF0OffsetBlue.Size = new System.Drawing.Size(360, 21);
            this.sbF0OffsetBlue.TabIndex = 7;
            // 
            // tbF0OffsetBlue
            // 
            this.tbF0OffsetBlue.Location = new System.Drawing.Point(461, 82);
            this.tbF0OffsetBlue.Name = "tbF0OffsetBlue";
            this.tbF0OffsetBlue.Size = new System.Drawing.Size(60, 21);
            this.tbF0OffsetBlue.TabIndex = 8;
            this.tbF0OffsetBlue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tpSound (page contents)
            // 
            this.tpSound.Controls.Add(this.gbEqualizer);
            // The equalizer and the panel are added in reverse of their order on the page.
            this.tpSound.Controls.Add(this.pVolumeFunction);
            // 
            // pVolumeFunction
            // 
            this.pVolumeFunction.Controls.Add(this.cbAutoVolume);
            this.pVolumeFunction.Controls.Add(this.label78);
            this.pVolumeFunction.Controls.Add(this.cbSoundMode);
            this.pVolumeFunction.Controls.Add(this.label22);
            this.pVolumeFunction.Controls.Add(this.tbBalance);
            this.pVolumeFunction.Controls.Add(this.label67);
            this.pVolumeFunction.Controls.Add(this.sbBalance);
            this.pVolumeFunction.Controls.Add(this.label66);
            this.pVolumeFunction.Controls.Add(this.label85);
            this.pVolumeFunction.Controls.Add(this.tbVolume);
            this.pVolumeFunction.Controls.Add(this.sbVolume);
            this.pVolumeFunction.Controls.Add(this.label84);
            // A panel at the top of the sound page, spanning y 6 to 106.
            this.pVolumeFunction.Location = new System.Drawing.Point(6, 6);
            this.pVolumeFunction.Name = "pVolumeFunction";
            this.pVolumeFunction.Size = new System.Drawing.Size(546, 100);
            this.pVolumeFunction.TabIndex = 0;
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(10, 9);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(41, 15);
            this.label84.TabIndex = 0;
            this.label84.Text = "Volume";
            // 
            // sbVolume
            // 
            this.sbVolume.LargeChange = 1;
            // Bound to VOLUME.
            this.sbVolume.Location = new System.Drawing.Point(95, 6);
            this.sbVolume.Name = "sbVolume";
            this.sbVolume.Size = new System.Drawing.Size(360, 21);
            this.sbVolume.TabIndex = 1;
            // 
            // tbVolume
            // 
            this.tbVolume.Location = new System.Drawing.Point(461, 6);
            this.tbVolume.Name = "tbVolume";
            this.tbVolume.Size = new System.Drawing.Size(60, 21);
            this.tbVolume.TabIndex = 2;
            this.tbVolume.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(10, 39);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(48, 15);
            this.label85.TabIndex = 3;
            this.label85.Text = "Balance";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            // L and R marks flank the balance bar.
            this.label66.Location = new System.Drawing.Point(95, 39);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(12, 15);
            this.label66.TabIndex = 4;
            this.label66.Text = "L";
            // 
            // sbBalance
            // 
            this.sbBalance.LargeChange = 1;
            // Bound to BALANCE and shortened to fit between the marks: 110 + 328 = 438, with R at
            // 442.
            this.sbBalance.Location = new System.Drawing.Point(110, 36);
            this.sbBalance.Name = "sbBalance";
            this.sbBalance.Size = new System.Drawing.Size(328, 21);
            this.sbBalance.TabIndex = 5;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(442, 39);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(12, 15);
            this.label67.TabIndex = 6;
            this.label67.Text = "R";
            // 
            // tbBalance
            // 
            this.tbBalance.Location = new System.Drawing.Point(461, 36);
            this.tbBalance.Name = "tbBalance";
            this.tbBalance.Size = new System.Drawing.Size(60, 21);
            this.tbBalance.TabIndex = 7;
            this.tbBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(10, 71);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(68, 15);
            this.label22.TabIndex = 8;
            this.label22.Text = "Sound Mode";
            // 
            // cbSoundMode
            // 
            this.cbSoundMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSoundMode.FormattingEnabled = true;
            // Bound to SOUNDSTD; its items are numbers from its range.
            this.cbSoundMode.Location = new System.Drawing.Point(95, 67);
            this.cbSoundMode.Name = "cbSoundMode";
            this.cbSoundMode.Size = new System.Drawing.Size(140, 23);
            this.cbSoundMode.TabIndex = 9;
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(290, 71);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(74, 15);
            this.label78.TabIndex = 10;
            this.label78.Text = "Auto Volume";
            // 
            // cbAutoVolume
            // 
            this.cbAutoVolume.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbAutoVolume.FormattingEnabled = true;
            // Bound to AUTOVOLUME with the strONOFF names.
            this.cbAutoVolume.Location = new System.Drawing.Point(391, 67);
            this.cbAutoVolume.Name = "cbAutoVolume";
            this.cbAutoVolume.Size = new System.Drawing.Size(130, 23);
            this.cbAutoVolume.TabIndex = 11;
            // 
            // gbEqualizer
            // 
            this.gbEqualizer.Controls.Add(this.tb10KHz);
            this.gbEqualizer.Controls.Add(this.sb10KHz);
            this.gbEqualizer.Controls.Add(this.label83);
            this.gbEqualizer.Controls.Add(this.tb3KHz);
            this.gbEqualizer.Controls.Add(this.sb3KHz);
            this.gbEqualizer.Controls.Add(this.label82);
            this.gbEqualizer.Controls.Add(this.tb1KHz);
            this.gbEqualizer.Controls.Add(this.sb1KHz);
            this.gbEqualizer.Controls.Add(this.label81);
            this.gbEqualizer.Controls.Add(this.tb300Hz);
            this.gbEqualizer.Controls.Add(this.sb300Hz);
            this.gbEqualizer.Controls.Add(this.label80);
            this.gbEqualizer.Controls.Add(this.tb100Hz);
            this.gbEqualizer.Controls.Add(this.sb100Hz);
            this.gbEqualizer.Controls.Add(this.label79);
            // The equalizer sits below the panel: 6 + 100 + 6 = 112.
            this.gbEqualizer.Location = new System.Drawing.Point(6, 112);
            this.gbEqualizer.Name = "gbEqualizer";
            // 546 x 180, holding five rows 30 pixels apart from y 24.
            this.gbEqualizer.Size = new System.Drawing.Size(546, 180);
            this.gbEqualizer.TabIndex = 1;
            this.gbEqualizer.TabStop = false;
            this.gbEqualizer.Text = "Equalizer";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(10, 27);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(41, 15);
            this.label79.TabIndex = 0;
            this.label79.Text = "100 Hz";
            // 
            // sb100Hz
            // 
            this.sb100Hz.LargeChange = 1;
            // Bound to EQ100HZ.
            this.sb100Hz.Location = new System.Drawing.Point(95, 24);
            this.sb100Hz.Name = "sb100Hz";
            this.sb100Hz.Size = new System.Drawing.Size(360, 21);
            this.sb100Hz.TabIndex = 1;
            // 
            // tb100Hz
            // 
            this.tb100Hz.Location = new System.Drawing.Point(461, 24);
            this.tb100Hz.Name = "tb100Hz";
            this.tb100Hz.Size = new System.Drawing.Size(60, 21);
            this.tb100Hz.TabIndex = 2;
            this.tb100Hz.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(10, 57);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(41, 15);
            this.label80.TabIndex = 3;
            this.label80.Text = "300 Hz";
            // 
            // sb300Hz
            // 
            this.sb300Hz.LargeChange = 1;
            // Bound to EQ300HZ.
            this.sb300Hz.Location = new System.Drawing.Point(95, 54);
            this.sb300Hz.Name = "sb300Hz";
            this.sb300Hz.Size = new System.Drawing.Size(360, 21);
            this.sb300Hz.TabIndex = 4;
            // 
            // tb300Hz
            // 
            this.tb300Hz.Location = new System.Drawing.Point(461, 54);
            this.tb300Hz.Name = "tb300Hz";
            this.tb300Hz.Size = new System.Drawing.Size(60, 21);
            this.tb300Hz.TabIndex = 5;
            this.tb300Hz.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(10, 87);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(35, 15);
            this.label81.TabIndex = 6;
            this.label81.Text = "1 kHz";
            // 
            // sb1KHz
            // 
            this.sb1KHz.LargeChange = 1;
            // Bound to EQ1KHZ.
            this.sb1KHz.Location = new System.Drawing.Point(95, 84);
            this.sb1KHz.Name = "sb1KHz";
            this.sb1KHz.Size = new System.Drawing.Size(360, 21);
            this.sb1KHz.TabIndex = 7;
            // 
            // tb1KHz
            // 
            this.tb1KHz.Location = new System.Drawing.Point(461, 84);
            this.tb1KHz.Name = "tb1KHz";
            this.tb1KHz.Size = new System.Drawing.Size(60, 21);
            this.tb1KHz.TabIndex = 8;
            this.tb1KHz.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(10, 117);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(35, 15);
            this.label82.TabIndex = 9;
            this.label82.Text = "3 kHz";
            // 
            // sb3KHz
            // 
            this.sb3KHz.LargeChange = 1;
            // Bound to EQ3KHZ.
            this.sb3KHz.Location = new System.Drawing.Point(95, 114);
            this.sb3KHz.Name = "sb3KHz";
            this.sb3KHz.Size = new System.Drawing.Size(360, 21);
            this.sb3KHz.TabIndex = 10;
            // 
            // tb3KHz
            // 
            this.tb3KHz.Location = new System.Drawing.Point(461, 114);
            this.tb3KHz.Name = "tb3KHz";
            this.tb3KHz.Size = new System.Drawing.Size(60, 21);
            this.tb3KHz.TabIndex = 11;
            this.tb3KHz.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(10, 147);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(41, 15);
            this.label83.TabIndex = 12;
            this.label83.Text = "10 kHz";
            // 
            // sb10KHz
            // 
            this.sb10KHz.LargeChange = 1;
            // Bound to EQ10KHZ.
            this.sb10KHz.Location = new System.Drawing.Point(95, 144);
            this.sb10KHz.Name = "sb10KHz";
            this.sb10KHz.Size = new System.Drawing.Size(360, 21);
            this.sb10KHz.TabIndex = 13;
            // 
            // tb10KHz
            // 
            this.tb10KHz.Location = new System.Drawing.Point(461, 144);
            this.tb10KHz.Name = "tb10KHz";
            this.tb10KHz.Size = new System.Drawing.Size(60, 21);
            this.tb10KHz.TabIndex = 14;
            this.tb10KHz.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tpRemote (page contents)
            // 
            this.tpRemote.Controls.Add(this.gbRemote);
            // 
            // gbRemote
            // 
            this.gbRemote.Controls.Add(this.bBlue);
            // Remote buttons are added last to first.
            this.gbRemote.Controls.Add(this.bARC);
            this.gbRemote.Controls.Add(this.bRed);
            this.gbRemote.Controls.Add(this.bPipSize);
            this.gbRemote.Controls.Add(this.bPipInput);
            this.gbRemote.Controls.Add(this.bPip);
            this.gbRemote.Controls.Add(this.bSleep);
            this.gbRemote.Controls.Add(this.bStill);
            this.gbRemote.Controls.Add(this.bPSM);
            this.gbRemote.Controls.Add(this.bDown);
            this.gbRemote.Controls.Add(this.bRight);
            this.gbRemote.Controls.Add(this.bEnter);
            this.gbRemote.Controls.Add(this.bLeft);
            this.gbRemote.Controls.Add(this.bUp);
            this.gbRemote.Controls.Add(this.bExit);
            this.gbRemote.Controls.Add(this.bMenu);
            this.gbRemote.Controls.Add(this.bMute);
            this.gbRemote.Controls.Add(this.bN0);
            this.gbRemote.Controls.Add(this.bInfo);
            this.gbRemote.Controls.Add(this.bN9);
            this.gbRemote.Controls.Add(this.bN8);
            this.gbRemote.Controls.Add(this.bN7);
            this.gbRemote.Controls.Add(this.bN6);
            this.gbRemote.Controls.Add(this.bN5);
            this.gbRemote.Controls.Add(this.bN4);
            this.gbRemote.Controls.Add(this.bN3);
            this.gbRemote.Controls.Add(this.bN2);
            this.gbRemote.Controls.Add(this.bN1);
            this.gbRemote.Controls.Add(this.bSource);
            this.gbRemote.Controls.Add(this.bPower);
            // 288 wide and 520 high.
            this.gbRemote.Location = new System.Drawing.Point(136, 6);
            // On a Minerva board, SetRemoteMap may disable some of these buttons.
            this.gbRemote.Name = "gbRemote";
            this.gbRemote.Size = new System.Drawing.Size(288, 520);
            this.gbRemote.TabIndex = 0;
            this.gbRemote.TabStop = false;
            this.gbRemote.Text = "Remote";
            // 
            // bPower
            // 
            this.bPower.ForeColor = System.Drawing.Color.Red;
            // Three columns at x 24, 108 and 192 (24 + 76 + 8 = 108), with rows 40 pixels apart
            // from y 26.
            this.bPower.Location = new System.Drawing.Point(24, 26);
            this.bPower.Name = "bPower";
            this.bPower.Size = new System.Drawing.Size(76, 32);
            this.bPower.TabIndex = 0;
            // Sends KEY_POWER.
            this.bPower.Text = "POWER";
            this.bPower.UseVisualStyleBackColor = true;
            // 
            // bSource
            // 
            this.bSource.Location = new System.Drawing.Point(192, 26);
            // INPUT sends KEY_INPUT.
            this.bSource.Name = "bSource";
            this.bSource.Size = new System.Drawing.Size(76, 32);
            this.bSource.TabIndex = 1;
            this.bSource.Text = "INPUT";
            this.bSource.UseVisualStyleBackColor = true;
            // 
            // bN1
            // 
            this.bN1.Location = new System.Drawing.Point(24, 66);
            // The digits form three rows of three, with 0 under 8.
            this.bN1.Name = "bN1";
            this.bN1.Size = new System.Drawing.Size(76, 32);
            this.bN1.TabIndex = 2;
            this.bN1.Text = "1";
            this.bN1.UseVisualStyleBackColor = true;
            // 
            // bN2
            // 
            this.bN2.Location = new System.Drawing.Point(108, 66);
            this.bN2.Name = "bN2";
            this.bN2.Size = new System.Drawing.Size(76, 32);
            this.bN2.TabIndex = 3;
            this.bN2.Text = "2";
            this.bN2.UseVisualStyleBackColor = true;
            // 
            // bN3
            // 
            this.bN3.Location = new System.Drawing.Point(192, 66);
            this.bN3.Name = "bN3";
            this.bN3.Size = new System.Drawing.Size(76, 32);
            this.bN3.TabIndex = 4;
            this.bN3.Text = "3";
            this.bN3.UseVisualStyleBackColor = true;
            // 
            // bN4
            // 
            this.bN4.Location = new System.Drawing.Point(24, 106);
            this.bN4.Name = "bN4";
            this.bN4.Size = new System.Drawing.Size(76, 32);
            this.bN4.TabIndex = 5;
            this.bN4.Text = "4";
            this.bN4.UseVisualStyleBackColor = true;
            // 
            // bN5
            // 
            this.bN5.Location = new System.Drawing.Point(108, 106);
            this.bN5.Name = "bN5";
            this.bN5.Size = new System.Drawing.Size(76, 32);
            this.bN5.TabIndex = 6;
            this.bN5.Text = "5";
            this.bN5.UseVisualStyleBackColor = true;
            // 
            // bN6
            // 
            this.bN6.Location = new System.Drawing.Point(192, 106);
            this.bN6.Name = "bN6";
            this.bN6.Size = new System.Drawing.Size(76, 32);
            this.bN6.TabIndex = 7;
            this.bN6.Text = "6";
            this.bN6.UseVisualStyleBackColor = true;
            // 
            // bN7
            // 
            this.bN7.Location = new System.Drawing.Point(24, 146);
            this.bN7.Name = "bN7";
            this.bN7.Size = new System.Drawing.Size(76, 32);
            this.bN7.TabIndex = 8;
            this.bN7.Text = "7";
            this.bN7.UseVisualStyleBackColor = true;
            // 
            // bN8
            // 
            this.bN8.Location = new System.Drawing.Point(108, 146);
            this.bN8.Name = "bN8";
            this.bN8.Size = new System.Drawing.Size(76, 32);
            this.bN8.TabIndex = 9;
            this.bN8.Text = "8";
            this.bN8.UseVisualStyleBackColor = true;
            // 
            // bN9
            // 
            this.bN9.Location = new System.Drawing.Point(192, 146);
            this.bN9.Name = "bN9";
            this.bN9.Size = new System.Drawing.Size(76, 32);
            this.bN9.TabIndex = 10;
            this.bN9.Text = "9";
            this.bN9.UseVisualStyleBackColor = true;
            // 
            // bInfo
            // 
            this.bInfo.Location = new System.Drawing.Point(24, 186);
            // INFO sends KEY_STATUS.
            this.bInfo.Name = "bInfo";
            this.bInfo.Size = new System.Drawing.Size(76, 32);
            this.bInfo.TabIndex = 11;
            this.bInfo.Text = "INFO";
            this.bInfo.UseVisualStyleBackColor = true;
            // 
            // bN0
            // 
            this.bN0.Location = new System.Drawing.Point(108, 186);
            this.bN0.Name = "bN0";
            this.bN0.Size = new System.Drawing.Size(76, 32);
            this.bN0.TabIndex = 12;
            this.bN0.Text = "0";
            this.bN0.UseVisualStyleBackColor = true;
            // 
            // bMute
            // 
            this.bMute.Location = new System.Drawing.Point(192, 186);
            this.bMute.Name = "bMute";
            this.bMute.Size = new System.Drawing.Size(76, 32);
            this.bMute.TabIndex = 13;
            this.bMute.Text = "MUTE";
            this.bMute.UseVisualStyleBackColor = true;
            // 
            // bMenu
            // 
            this.bMenu.Location = new System.Drawing.Point(24, 226);
            // MENU and EXIT share a row, leaving the middle free above UP.
            this.bMenu.Name = "bMenu";
            this.bMenu.Size = new System.Drawing.Size(76, 32);
            this.bMenu.TabIndex = 14;
            this.bMenu.Text = "MENU";
            this.bMenu.UseVisualStyleBackColor = true;
            // 
            // bExit
            // 
            this.bExit.Location = new System.Drawing.Point(192, 226);
            this.bExit.Name = "bExit";
            this.bExit.Size = new System.Drawing.Size(76, 32);
            this.bExit.TabIndex = 15;
            this.bExit.Text = "EXIT";
            this.bExit.UseVisualStyleBackColor = true;
            // 
            // bUp
            // 
            this.bUp.Location = new System.Drawing.Point(108, 266);
            // UP sends KEY_PRP, DOWN KEY_PRM, LEFT KEY_VOLDN and RIGHT KEY_VOLUP, by BindRemote.
            this.bUp.Name = "bUp";
            this.bUp.Size = new System.Drawing.Size(76, 32);
            this.bUp.TabIndex = 16;
            this.bUp.Text = "UP";
            this.bUp.UseVisualStyleBackColor = true;
            // 
            // bLeft
            // 
            this.bLeft.Location = new System.Drawing.Point(24, 306);
            this.bLeft.Name = "bLeft";
            this.bLeft.Size = new System.Drawing.Size(76, 32);
            this.bLeft.TabIndex = 17;
            this.bLeft.Text = "LEFT";
            this.bLeft.UseVisualStyleBackColor = true;
            // 
            // bEnter
            // 
            this.bEnter.Location = new System.Drawing.Point(108, 306);
            // ENTER sits in the middle of the arrow cross.
            this.bEnter.Name = "bEnter";
            this.bEnter.Size = new System.Drawing.Size(76, 32);
            this.bEnter.TabIndex = 18;
            this.bEnter.Text = "ENTER";
            this.bEnter.UseVisualStyleBackColor = true;
            // 
            // bRight
            // 
            this.bRight.Location = new System.Drawing.Point(192, 306);
            this.bRight.Name = "bRight";
            this.bRight.Size = new System.Drawing.Size(76, 32);
            this.bRight.TabIndex = 19;
            this.bRight.Text = "RIGHT";
            this.bRight.UseVisualStyleBackColor = true;
            // 
            // bDown
            // 
            this.bDown.Location = new System.Drawing.Point(108, 346);
            this.bDown.Name = "bDown";
            this.bDown.Size = new System.Drawing.Size(76, 32);
            this.bDown.TabIndex = 20;
            this.bDown.Text = "DOWN";
            this.bDown.UseVisualStyleBackColor = true;
            // 
            // bPSM
            // 
            this.bPSM.Location = new System.Drawing.Point(24, 386);
            // PSM sends KEY_PICSTD.
            this.bPSM.Name = "bPSM";
            this.bPSM.Size = new System.Drawing.Size(76, 32);
            this.bPSM.TabIndex = 21;
            this.bPSM.Text = "PSM";
            this.bPSM.UseVisualStyleBackColor = true;
            // 
            // bStill
            // 
            this.bStill.Location = new System.Drawing.Point(108, 386);
            // STILL sends KEY_STILL.
            this.bStill.Name = "bStill";
            this.bStill.Size = new System.Drawing.Size(76, 32);
            this.bStill.TabIndex = 22;
            this.bStill.Text = "STILL";
            this.bStill.UseVisualStyleBackColor = true;
            // 
            // bSleep
            // 
            this.bSleep.Location = new System.Drawing.Point(192, 386);
            this.bSleep.Name = "bSleep";
            this.bSleep.Size = new System.Drawing.Size(76, 32);
            this.bSleep.TabIndex = 23;
            this.bSleep.Text = "SLEEP";
            this.bSleep.UseVisualStyleBackColor = true;
            // 
            // bPip
            // 
            this.bPip.Location = new System.Drawing.Point(24, 426);
            // The PIP row sends KEY_PIPON, KEY_PIPSOURCE and KEY_PIPSIZE.
            this.bPip.Name = "bPip";
            this.bPip.Size = new System.Drawing.Size(76, 32);
            this.bPip.TabIndex = 24;
            this.bPip.Text = "PIP";
            this.bPip.UseVisualStyleBackColor = true;
            // 
            // bPipInput
            // 
            this.bPipInput.Location = new System.Drawing.Point(108, 426);
            this.bPipInput.Name = "bPipInput";
            this.bPipInput.Size = new System.Drawing.Size(76, 32);
            this.bPipInput.TabIndex = 25;
            this.bPipInput.Text = "PIP INPUT";
            this.bPipInput.UseVisualStyleBackColor = true;
            // 
            // bPipSize
            // 
            this.bPipSize.Location = new System.Drawing.Point(192, 426);
            this.bPipSize.Name = "bPipSize";
            this.bPipSize.Size = new System.Drawing.Size(76, 32);
            this.bPipSize.TabIndex = 26;
            this.bPipSize.Text = "PIP SIZE";
            this.bPipSize.UseVisualStyleBackColor = true;
            // 
            // bRed
            // 
            this.bRed.BackColor = System.Drawing.Color.Red;
            // White text over the red back colour.
            this.bRed.ForeColor = System.Drawing.Color.White;
            this.bRed.Location = new System.Drawing.Point(24, 466);
            this.bRed.Name = "bRed";
            this.bRed.Size = new System.Drawing.Size(76, 32);
            this.bRed.TabIndex = 27;
            this.bRed.Text = "RED";
            // Off so the red BackColor shows instead of the visual style.
            this.bRed.UseVisualStyleBackColor = false;
            // 
            // bARC
            // 
            this.bARC.Location = new System.Drawing.Point(108, 466);
            // ARC sends KEY_PICSIZE.
            this.bARC.Name = "bARC";
            this.bARC.Size = new System.Drawing.Size(76, 32);
            this.bARC.TabIndex = 28;
            this.bARC.Text = "ARC";
            this.bARC.UseVisualStyleBackColor = true;
            // 
            // bBlue
            // 
            this.bBlue.BackColor = System.Drawing.Color.Blue;
            this.bBlue.ForeColor = System.Drawing.Color.White;
            // The last row ends at 466 + 32 = 498, inside the 520-high group.
            this.bBlue.Location = new System.Drawing.Point(192, 466);
            this.bBlue.Name = "bBlue";
            this.bBlue.Size = new System.Drawing.Size(76, 32);
            this.bBlue.TabIndex = 29;
            this.bBlue.Text = "BLUE";
            // Off so the blue BackColor shows.
            this.bBlue.UseVisualStyleBackColor = false;
            ((System.ComponentModel.ISupportInitialize)(this.gvWallExample)).EndInit();
            // Each container's layout resumes without an immediate pass, then PerformLayout runs
            // it once now that all its children are placed.
            this.gbSelSource.ResumeLayout(false);
            this.gbSelSource.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbPcPictureMode.ResumeLayout(false);
            this.gbPcPictureMode.PerformLayout();
            this.gbVideoPicture.ResumeLayout(false);
            this.gbVideoPicture.PerformLayout();
            this.gbColorTemp.ResumeLayout(false);
            this.gbColorTemp.PerformLayout();
            this.gbVideoWallExample.ResumeLayout(false);
            this.gbVideoWallExample.PerformLayout();
            this.gbDimming.ResumeLayout(false);
            this.gbDimming.PerformLayout();
            this.gbLock.ResumeLayout(false);
            this.gbLock.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.gbFactoryColorGain.ResumeLayout(false);
            this.gbFactoryColorGain.PerformLayout();
            this.gbFactoryColorOffset.ResumeLayout(false);
            this.gbFactoryColorOffset.PerformLayout();
            this.pVolumeFunction.ResumeLayout(false);
            this.pVolumeFunction.PerformLayout();
            this.gbEqualizer.ResumeLayout(false);
            this.gbEqualizer.PerformLayout();
            this.gbRemote.ResumeLayout(false);
            this.gbRemote.PerformLayout();
        }
    }
}
