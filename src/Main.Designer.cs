namespace VideoWall
{
    partial class Main
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.mMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.mSaveFlie = new System.Windows.Forms.ToolStripMenuItem();
            this.mLoadFile = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mSave = new System.Windows.Forms.ToolStripMenuItem();
            this.mSaveUser1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mSaveUser2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mSaveUser3 = new System.Windows.Forms.ToolStripMenuItem();
            this.mLoad = new System.Windows.Forms.ToolStripMenuItem();
            this.mLoadUser1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mLoadUser2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mLoadUser3 = new System.Windows.Forms.ToolStripMenuItem();
            this.mLoadDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mCummunication = new System.Windows.Forms.ToolStripMenuItem();
            this.mCommunicationConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mComInterface = new System.Windows.Forms.ToolStripMenuItem();
            this.mInterfaceRS232 = new System.Windows.Forms.ToolStripMenuItem();
            this.mInterfaceIp = new System.Windows.Forms.ToolStripMenuItem();
            this.mComPort = new System.Windows.Forms.ToolStripMenuItem();
            this.mComBaudrate = new System.Windows.Forms.ToolStripMenuItem();
            this.mComBaud9600 = new System.Windows.Forms.ToolStripMenuItem();
            this.mComBaud19200 = new System.Windows.Forms.ToolStripMenuItem();
            this.mComBaud38400 = new System.Windows.Forms.ToolStripMenuItem();
            this.mComBaud57600 = new System.Windows.Forms.ToolStripMenuItem();
            this.mComBaud115200 = new System.Windows.Forms.ToolStripMenuItem();
            this.mComHostIp = new System.Windows.Forms.ToolStripMenuItem();
            this.mComTargetIp = new System.Windows.Forms.ToolStripMenuItem();
            this.mVideoWall = new System.Windows.Forms.ToolStripMenuItem();
            this.mVideoWallConfig = new System.Windows.Forms.ToolStripMenuItem();
            this.mVideoWallPreset = new System.Windows.Forms.ToolStripMenuItem();
            this.mVideoWallPreset1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mVideoWallPreset2 = new System.Windows.Forms.ToolStripMenuItem();
            this.mVideoWallPreset3 = new System.Windows.Forms.ToolStripMenuItem();
            this.mSchedule = new System.Windows.Forms.ToolStripMenuItem();
            this.mScheduleEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mColor = new System.Windows.Forms.ToolStripMenuItem();
            this.mSetup = new System.Windows.Forms.ToolStripMenuItem();
            this.mEeprom = new System.Windows.Forms.ToolStripMenuItem();
            this.mVSC = new System.Windows.Forms.ToolStripMenuItem();
            this.colorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMain = new System.Windows.Forms.ToolStrip();
            this.toolStripCommunication = new System.Windows.Forms.ToolStripButton();
            this.ckbConnect = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripVideowall = new System.Windows.Forms.ToolStripButton();
            this.toolStripSchedule = new System.Windows.Forms.ToolStripButton();
            this.toolStripSetup = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.cbSetID = new System.Windows.Forms.ToolStripComboBox();
            this.ckbAllSet = new System.Windows.Forms.ToolStripButton();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.tsslLinkColor = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslLinkText = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslPort = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslLoad = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslProgress = new System.Windows.Forms.ToolStripStatusLabel();
            this.tssbProgress = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslCurTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.pTopBar = new System.Windows.Forms.Panel();
            this.pBottomBar = new System.Windows.Forms.Panel();
            this.pLeftBar = new System.Windows.Forms.Panel();
            this.pRightBar = new System.Windows.Forms.Panel();
            this.pController = new System.Windows.Forms.Panel();
            this.pDirectControl = new System.Windows.Forms.Panel();
            this.tcControl = new System.Windows.Forms.TabControl();
            this.tpPicture = new System.Windows.Forms.TabPage();
            this.tpScreen = new System.Windows.Forms.TabPage();
            this.tpSetup = new System.Windows.Forms.TabPage();
            this.tpColor = new System.Windows.Forms.TabPage();
            this.tpSound = new System.Windows.Forms.TabPage();
            this.tpRemote = new System.Windows.Forms.TabPage();
            this.cmsSubControl = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsScRead = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsScWrite = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsScDirect = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsScReadAll = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pMiddleBarR = new System.Windows.Forms.Panel();
            this.pInforBar = new System.Windows.Forms.Panel();
            this.tcInformation = new System.Windows.Forms.TabControl();
            this.tpLog = new System.Windows.Forms.TabPage();
            this.log = new System.Windows.Forms.TextBox();
            this.ClearLog = new System.Windows.Forms.Button();
            this.tpSchedule = new System.Windows.Forms.TabPage();
            this.pScheduleL = new System.Windows.Forms.Panel();
            this.ScheduleList = new System.Windows.Forms.ListBox();
            this.pScheduleR = new System.Windows.Forms.Panel();
            this.gbScheduleControl = new System.Windows.Forms.GroupBox();
            this.bScheduleLoad = new System.Windows.Forms.Button();
            this.bScheduleEdit = new System.Windows.Forms.Button();
            this.tbScheduleTimer = new System.Windows.Forms.TextBox();
            this.bScheduleStart = new System.Windows.Forms.Button();
            this.bScheduleStop = new System.Windows.Forms.Button();
            this.ckbScheduleRepeat = new System.Windows.Forms.CheckBox();
            this.tpInformation = new System.Windows.Forms.TabPage();
            this.pInforBottom = new System.Windows.Forms.Panel();
            this.gvInformationSub = new System.Windows.Forms.DataGridView();
            this.pInfoBar = new System.Windows.Forms.Panel();
            this.pInfoTop = new System.Windows.Forms.Panel();
            this.gvInformation = new System.Windows.Forms.DataGridView();
            this.cmsStatus = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsStatusRead = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsStatusAuto = new System.Windows.Forms.ToolStripMenuItem();
            this.pMiddleBar = new System.Windows.Forms.Panel();
            this.pVideoWallBody = new System.Windows.Forms.Panel();
            this.tcVideoWall = new System.Windows.Forms.TabControl();
            this.tpVideoWall = new System.Windows.Forms.TabPage();
            this.pVideoWall = new System.Windows.Forms.Panel();
            this.gvPanelConfig = new Main.DoubleBufferDataGridView();
            this.cmsVideowall = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmSource = new System.Windows.Forms.ToolStripMenuItem();
            this.cmAV1 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmAV2 = new System.Windows.Forms.ToolStripMenuItem();
            this.cmSVideo = new System.Windows.Forms.ToolStripMenuItem();
            this.cmComponent = new System.Windows.Forms.ToolStripMenuItem();
            this.cmPC = new System.Windows.Forms.ToolStripMenuItem();
            this.cmDVI = new System.Windows.Forms.ToolStripMenuItem();
            this.cmHDSDI = new System.Windows.Forms.ToolStripMenuItem();
            this.cmHDMI = new System.Windows.Forms.ToolStripMenuItem();
            this.cmHDBasedT = new System.Windows.Forms.ToolStripMenuItem();
            this.cmDP = new System.Windows.Forms.ToolStripMenuItem();
            this.cmCoordinate = new System.Windows.Forms.ToolStripMenuItem();
            this.cmReadInformation = new System.Windows.Forms.ToolStripMenuItem();
            this.cmSetID = new System.Windows.Forms.ToolStripMenuItem();
            this.cmSetIdComboBox = new System.Windows.Forms.ToolStripComboBox();
            this.cmReadAll = new System.Windows.Forms.ToolStripMenuItem();
            this.pVideowallButtonBar = new System.Windows.Forms.Panel();
            this.bPreset1 = new System.Windows.Forms.Button();
            this.bPreset2 = new System.Windows.Forms.Button();
            this.bPreset3 = new System.Windows.Forms.Button();
            this.bPresetWallMode = new System.Windows.Forms.Button();
            this.bPresetCloneMode = new System.Windows.Forms.Button();
            this.bSetWallCfg = new System.Windows.Forms.Button();
            this.tpControlMap = new System.Windows.Forms.TabPage();
            this.pControlPanel = new Main.DoubleBufferPanel();
            this.cmsPanel = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmsProperties = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsAddDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.pAutoCheckedMes = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.menuStrip.SuspendLayout();
            this.toolStripMain.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.pController.SuspendLayout();
            this.pDirectControl.SuspendLayout();
            this.tcControl.SuspendLayout();
            this.cmsSubControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pInforBar.SuspendLayout();
            this.tcInformation.SuspendLayout();
            this.tpLog.SuspendLayout();
            this.tpSchedule.SuspendLayout();
            this.pScheduleL.SuspendLayout();
            this.pScheduleR.SuspendLayout();
            this.gbScheduleControl.SuspendLayout();
            this.tpInformation.SuspendLayout();
            this.pInforBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvInformationSub)).BeginInit();
            this.pInfoTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvInformation)).BeginInit();
            this.cmsStatus.SuspendLayout();
            this.pVideoWallBody.SuspendLayout();
            this.tcVideoWall.SuspendLayout();
            this.tpVideoWall.SuspendLayout();
            this.pVideoWall.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvPanelConfig)).BeginInit();
            this.cmsVideowall.SuspendLayout();
            this.pVideowallButtonBar.SuspendLayout();
            this.tpControlMap.SuspendLayout();
            this.cmsPanel.SuspendLayout();
            this.pAutoCheckedMes.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mMenu,
            this.mCummunication,
            this.mVideoWall,
            this.mSchedule,
            this.mColor,
            this.mHelp});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(1280, 24);
            this.menuStrip.TabIndex = 0;
            this.menuStrip.Text = "menuStrip";
            // 
            // mMenu
            // 
            this.mMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mSaveFlie,
            this.mLoadFile,
            this.toolStripSeparator1,
            this.mSave,
            this.mLoad,
            this.mLoadDefault,
            this.toolStripSeparator2,
            this.mExit});
            this.mMenu.Name = "mMenu";
            this.mMenu.Size = new System.Drawing.Size(37, 20);
            this.mMenu.Text = "File";
            // 
            // mSaveFlie
            // 
            this.mSaveFlie.Name = "mSaveFlie";
            this.mSaveFlie.Size = new System.Drawing.Size(152, 22);
            this.mSaveFlie.Text = "Save File";
            this.mSaveFlie.Click += new System.EventHandler(this.mSaveFlie_Click);
            // 
            // mLoadFile
            // 
            this.mLoadFile.Name = "mLoadFile";
            this.mLoadFile.Size = new System.Drawing.Size(152, 22);
            this.mLoadFile.Text = "Load File";
            this.mLoadFile.Click += new System.EventHandler(this.mLoadFile_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            // 
            // mSave
            // 
            this.mSave.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mSaveUser1,
            this.mSaveUser2,
            this.mSaveUser3});
            this.mSave.Name = "mSave";
            this.mSave.Size = new System.Drawing.Size(152, 22);
            this.mSave.Text = "Save User";
            // 
            // mSaveUser1
            // 
            this.mSaveUser1.Name = "mSaveUser1";
            this.mSaveUser1.Size = new System.Drawing.Size(110, 22);
            this.mSaveUser1.Text = "User 1";
            this.mSaveUser1.Click += new System.EventHandler(this.mSaveUser_Click);
            // 
            // mSaveUser2
            // 
            this.mSaveUser2.Name = "mSaveUser2";
            this.mSaveUser2.Size = new System.Drawing.Size(110, 22);
            this.mSaveUser2.Text = "User 2";
            this.mSaveUser2.Click += new System.EventHandler(this.mSaveUser_Click);
            // 
            // mSaveUser3
            // 
            this.mSaveUser3.Name = "mSaveUser3";
            this.mSaveUser3.Size = new System.Drawing.Size(110, 22);
            this.mSaveUser3.Text = "User 3";
            this.mSaveUser3.Click += new System.EventHandler(this.mSaveUser_Click);
            // 
            // mLoad
            // 
            this.mLoad.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mLoadUser1,
            this.mLoadUser2,
            this.mLoadUser3});
            this.mLoad.Name = "mLoad";
            this.mLoad.Size = new System.Drawing.Size(152, 22);
            this.mLoad.Text = "Load User";
            // 
            // mLoadUser1
            // 
            this.mLoadUser1.Name = "mLoadUser1";
            this.mLoadUser1.Size = new System.Drawing.Size(110, 22);
            this.mLoadUser1.Text = "User 1";
            this.mLoadUser1.Click += new System.EventHandler(this.mLoadUser_Click);
            // 
            // mLoadUser2
            // 
            this.mLoadUser2.Name = "mLoadUser2";
            this.mLoadUser2.Size = new System.Drawing.Size(110, 22);
            this.mLoadUser2.Text = "User 2";
            this.mLoadUser2.Click += new System.EventHandler(this.mLoadUser_Click);
            // 
            // mLoadUser3
            // 
            this.mLoadUser3.Name = "mLoadUser3";
            this.mLoadUser3.Size = new System.Drawing.Size(110, 22);
            this.mLoadUser3.Text = "User 3";
            this.mLoadUser3.Click += new System.EventHandler(this.mLoadUser_Click);
            // 
            // mLoadDefault
            // 
            this.mLoadDefault.Name = "mLoadDefault";
            this.mLoadDefault.Size = new System.Drawing.Size(152, 22);
            this.mLoadDefault.Text = "Load Default";
            this.mLoadDefault.Click += new System.EventHandler(this.mLoadDefault_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(149, 6);
            // 
            // mExit
            // 
            this.mExit.Name = "mExit";
            this.mExit.Size = new System.Drawing.Size(152, 22);
            this.mExit.Text = "Exit";
            this.mExit.Click += new System.EventHandler(this.mExit_Click);
            // 
            // mCummunication
            // 
            this.mCummunication.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mCommunicationConfig,
            this.toolStripSeparator3,
            this.mComInterface,
            this.mComPort,
            this.mComBaudrate,
            this.mComHostIp,
            this.mComTargetIp});
            this.mCummunication.Name = "mCummunication";
            this.mCummunication.Size = new System.Drawing.Size(106, 20);
            this.mCummunication.Text = "Communication";
            // 
            // mCommunicationConfig
            // 
            this.mCommunicationConfig.Name = "mCommunicationConfig";
            this.mCommunicationConfig.Size = new System.Drawing.Size(152, 22);
            this.mCommunicationConfig.Text = "Config";
            this.mCommunicationConfig.Click += new System.EventHandler(this.mCommunicationConfig_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(149, 6);
            // 
            // mComInterface
            // 
            this.mComInterface.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mInterfaceRS232,
            this.mInterfaceIp});
            this.mComInterface.Name = "mComInterface";
            this.mComInterface.Size = new System.Drawing.Size(152, 22);
            this.mComInterface.Text = "Interface";
            // 
            // mInterfaceRS232
            // 
            this.mInterfaceRS232.Name = "mInterfaceRS232";
            this.mInterfaceRS232.Size = new System.Drawing.Size(110, 22);
            this.mInterfaceRS232.Text = "RS232";
            this.mInterfaceRS232.Click += new System.EventHandler(this.mInterface_Click);
            // 
            // mInterfaceIp
            // 
            this.mInterfaceIp.Name = "mInterfaceIp";
            this.mInterfaceIp.Size = new System.Drawing.Size(110, 22);
            this.mInterfaceIp.Text = "TCP/IP";
            this.mInterfaceIp.Click += new System.EventHandler(this.mInterface_Click);
            // 
            // mComPort
            // 
            this.mComPort.Name = "mComPort";
            this.mComPort.Size = new System.Drawing.Size(152, 22);
            this.mComPort.Text = "Port";
            // 
            // mComBaudrate
            // 
            this.mComBaudrate.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mComBaud9600,
            this.mComBaud19200,
            this.mComBaud38400,
            this.mComBaud57600,
            this.mComBaud115200});
            this.mComBaudrate.Name = "mComBaudrate";
            this.mComBaudrate.Size = new System.Drawing.Size(152, 22);
            this.mComBaudrate.Text = "Baudrate";
            // 
            // mComBaud9600
            // 
            this.mComBaud9600.Name = "mComBaud9600";
            this.mComBaud9600.Size = new System.Drawing.Size(110, 22);
            this.mComBaud9600.Text = "9600";
            this.mComBaud9600.Click += new System.EventHandler(this.mComBaud_Click);
            // 
            // mComBaud19200
            // 
            this.mComBaud19200.Name = "mComBaud19200";
            this.mComBaud19200.Size = new System.Drawing.Size(110, 22);
            this.mComBaud19200.Text = "19200";
            this.mComBaud19200.Click += new System.EventHandler(this.mComBaud_Click);
            // 
            // mComBaud38400
            // 
            this.mComBaud38400.Name = "mComBaud38400";
            this.mComBaud38400.Size = new System.Drawing.Size(110, 22);
            this.mComBaud38400.Text = "38400";
            this.mComBaud38400.Click += new System.EventHandler(this.mComBaud_Click);
            // 
            // mComBaud57600
            // 
            this.mComBaud57600.Name = "mComBaud57600";
            this.mComBaud57600.Size = new System.Drawing.Size(110, 22);
            this.mComBaud57600.Text = "57600";
            this.mComBaud57600.Click += new System.EventHandler(this.mComBaud_Click);
            // 
            // mComBaud115200
            // 
            this.mComBaud115200.Name = "mComBaud115200";
            this.mComBaud115200.Size = new System.Drawing.Size(110, 22);
            this.mComBaud115200.Text = "115200";
            this.mComBaud115200.Click += new System.EventHandler(this.mComBaud_Click);
            // 
            // mComHostIp
            // 
            this.mComHostIp.Name = "mComHostIp";
            this.mComHostIp.Size = new System.Drawing.Size(152, 22);
            this.mComHostIp.Text = "Host IP";
            // 
            // mComTargetIp
            // 
            this.mComTargetIp.Name = "mComTargetIp";
            this.mComTargetIp.Size = new System.Drawing.Size(152, 22);
            this.mComTargetIp.Text = "Target IP";
            // 
            // mVideoWall
            // 
            this.mVideoWall.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mVideoWallConfig,
            this.mVideoWallPreset});
            this.mVideoWall.Name = "mVideoWall";
            this.mVideoWall.Size = new System.Drawing.Size(72, 20);
            this.mVideoWall.Text = "VideoWall";
            // 
            // mVideoWallConfig
            // 
            this.mVideoWallConfig.Name = "mVideoWallConfig";
            this.mVideoWallConfig.Size = new System.Drawing.Size(152, 22);
            this.mVideoWallConfig.Text = "Config";
            this.mVideoWallConfig.Click += new System.EventHandler(this.mVideoWallConfig_Click);
            // 
            // mVideoWallPreset
            // 
            this.mVideoWallPreset.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mVideoWallPreset1,
            this.mVideoWallPreset2,
            this.mVideoWallPreset3});
            this.mVideoWallPreset.Name = "mVideoWallPreset";
            this.mVideoWallPreset.Size = new System.Drawing.Size(152, 22);
            this.mVideoWallPreset.Text = "Preset";
            // 
            // mVideoWallPreset1
            // 
            this.mVideoWallPreset1.Name = "mVideoWallPreset1";
            this.mVideoWallPreset1.Size = new System.Drawing.Size(120, 22);
            this.mVideoWallPreset1.Text = "Preset 1";
            this.mVideoWallPreset1.Click += new System.EventHandler(this.mVideoWallPreset_Click);
            // 
            // mVideoWallPreset2
            // 
            this.mVideoWallPreset2.Name = "mVideoWallPreset2";
            this.mVideoWallPreset2.Size = new System.Drawing.Size(120, 22);
            this.mVideoWallPreset2.Text = "Preset 2";
            this.mVideoWallPreset2.Click += new System.EventHandler(this.mVideoWallPreset_Click);
            // 
            // mVideoWallPreset3
            // 
            this.mVideoWallPreset3.Name = "mVideoWallPreset3";
            this.mVideoWallPreset3.Size = new System.Drawing.Size(120, 22);
            this.mVideoWallPreset3.Text = "Preset 3";
            this.mVideoWallPreset3.Click += new System.EventHandler(this.mVideoWallPreset_Click);
            // 
            // mSchedule
            // 
            this.mSchedule.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mScheduleEdit});
            this.mSchedule.Name = "mSchedule";
            this.mSchedule.Size = new System.Drawing.Size(67, 20);
            this.mSchedule.Text = "Schedule";
            // 
            // mScheduleEdit
            // 
            this.mScheduleEdit.Name = "mScheduleEdit";
            this.mScheduleEdit.Size = new System.Drawing.Size(152, 22);
            this.mScheduleEdit.Text = "Edit";
            this.mScheduleEdit.Click += new System.EventHandler(this.mScheduleEdit_Click);
            // 
            // mColor
            // 
            this.mColor.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mSetup,
            this.mEeprom,
            this.mVSC,
            this.colorToolStripMenuItem});
            this.mColor.Name = "mColor";
            this.mColor.Size = new System.Drawing.Size(48, 20);
            this.mColor.Text = "Tools";
            // 
            // mSetup
            // 
            this.mSetup.Name = "mSetup";
            this.mSetup.Size = new System.Drawing.Size(152, 22);
            this.mSetup.Text = "Setup";
            this.mSetup.Click += new System.EventHandler(this.mSetup_Click);
            // 
            // mEeprom
            // 
            this.mEeprom.Name = "mEeprom";
            this.mEeprom.Size = new System.Drawing.Size(152, 22);
            this.mEeprom.Text = "EEPROM";
            this.mEeprom.Click += new System.EventHandler(this.mEeprom_Click);
            // 
            // mVSC
            // 
            this.mVSC.Name = "mVSC";
            this.mVSC.Size = new System.Drawing.Size(152, 22);
            this.mVSC.Text = "VSC";
            this.mVSC.Click += new System.EventHandler(this.mVSC_Click);
            // 
            // colorToolStripMenuItem
            // 
            this.colorToolStripMenuItem.Name = "colorToolStripMenuItem";
            this.colorToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.colorToolStripMenuItem.Text = "Color";
            this.colorToolStripMenuItem.Click += new System.EventHandler(this.colorToolStripMenuItem_Click);
            // 
            // mHelp
            // 
            this.mHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mAbout});
            this.mHelp.Name = "mHelp";
            this.mHelp.Size = new System.Drawing.Size(44, 20);
            this.mHelp.Text = "Help";
            // 
            // mAbout
            // 
            this.mAbout.Name = "mAbout";
            this.mAbout.Size = new System.Drawing.Size(152, 22);
            this.mAbout.Text = "About";
            this.mAbout.Click += new System.EventHandler(this.mAbout_Click);
            // 
            // toolStripMain
            // 
            this.toolStripMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripCommunication,
            this.ckbConnect,
            this.toolStripSeparator4,
            this.toolStripVideowall,
            this.toolStripSchedule,
            this.toolStripSetup,
            this.toolStripSeparator5,
            this.toolStripLabel1,
            this.cbSetID,
            this.ckbAllSet});
            this.toolStripMain.Location = new System.Drawing.Point(0, 24);
            this.toolStripMain.Name = "toolStripMain";
            this.toolStripMain.Size = new System.Drawing.Size(1280, 25);
            this.toolStripMain.TabIndex = 1;
            this.toolStripMain.Text = "toolStripMain";
            // 
            // toolStripCommunication
            // 
            this.toolStripCommunication.Image = global::VideoWall.Properties.Resources.circle;
            this.toolStripCommunication.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripCommunication.Name = "toolStripCommunication";
            this.toolStripCommunication.Size = new System.Drawing.Size(110, 22);
            this.toolStripCommunication.Text = "Communication";
            this.toolStripCommunication.ToolTipText = "Communication Config";
            this.toolStripCommunication.Click += new System.EventHandler(this.mCommunicationConfig_Click);
            // 
            // ckbConnect
            // 
            this.ckbConnect.CheckOnClick = true;
            this.ckbConnect.Image = global::VideoWall.Properties.Resources.uncheck;
            this.ckbConnect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ckbConnect.Name = "ckbConnect";
            this.ckbConnect.Size = new System.Drawing.Size(72, 22);
            this.ckbConnect.Text = "Connect";
            this.ckbConnect.CheckedChanged += new System.EventHandler(this.ckbConnect_CheckedChanged);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripVideowall
            // 
            this.toolStripVideowall.Image = global::VideoWall.Properties.Resources.windows;
            this.toolStripVideowall.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripVideowall.Name = "toolStripVideowall";
            this.toolStripVideowall.Size = new System.Drawing.Size(79, 22);
            this.toolStripVideowall.Text = "VideoWall";
            this.toolStripVideowall.ToolTipText = "VideoWall Config";
            this.toolStripVideowall.Click += new System.EventHandler(this.mVideoWallConfig_Click);
            // 
            // toolStripSchedule
            // 
            this.toolStripSchedule.Image = global::VideoWall.Properties.Resources.business;
            this.toolStripSchedule.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSchedule.Name = "toolStripSchedule";
            this.toolStripSchedule.Size = new System.Drawing.Size(75, 22);
            this.toolStripSchedule.Text = "Schedule";
            this.toolStripSchedule.ToolTipText = "Schedule Edit";
            this.toolStripSchedule.Click += new System.EventHandler(this.mScheduleEdit_Click);
            // 
            // toolStripSetup
            // 
            this.toolStripSetup.Image = global::VideoWall.Properties.Resources.gear;
            this.toolStripSetup.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSetup.Name = "toolStripSetup";
            this.toolStripSetup.Size = new System.Drawing.Size(57, 22);
            this.toolStripSetup.Text = "Setup";
            this.toolStripSetup.Click += new System.EventHandler(this.mSetup_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(45, 22);
            this.toolStripLabel1.Text = "Target:";
            // 
            // cbSetID
            // 
            this.cbSetID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSetID.MaxDropDownItems = 20;
            this.cbSetID.Name = "cbSetID";
            this.cbSetID.Size = new System.Drawing.Size(121, 25);
            this.cbSetID.SelectedIndexChanged += new System.EventHandler(this.cbSetID_SelectedIndexChanged);
            // 
            // ckbAllSet
            // 
            this.ckbAllSet.CheckOnClick = true;
            this.ckbAllSet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ckbAllSet.Name = "ckbAllSet";
            this.ckbAllSet.Size = new System.Drawing.Size(47, 22);
            this.ckbAllSet.Text = "All Set";
            this.ckbAllSet.CheckedChanged += new System.EventHandler(this.ckbAllSet_CheckedChanged);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslLinkColor,
            this.tsslLinkText,
            this.tsslPort,
            this.tsslLoad,
            this.tsslProgress,
            this.tssbProgress,
            this.toolStripStatusLabel4,
            this.tsslCurTime});
            this.statusStrip.Location = new System.Drawing.Point(0, 838);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1280, 22);
            this.statusStrip.TabIndex = 2;
            this.statusStrip.Text = "statusStrip";
            // 
            // tsslLinkColor
            // 
            this.tsslLinkColor.AutoSize = false;
            this.tsslLinkColor.BackColor = System.Drawing.Color.Red;
            this.tsslLinkColor.Name = "tsslLinkColor";
            this.tsslLinkColor.Size = new System.Drawing.Size(17, 17);
            // 
            // tsslLinkText
            // 
            this.tsslLinkText.AutoSize = false;
            this.tsslLinkText.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tsslLinkText.Name = "tsslLinkText";
            this.tsslLinkText.Size = new System.Drawing.Size(120, 17);
            this.tsslLinkText.Text = "Disconnected";
            this.tsslLinkText.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsslPort
            // 
            this.tsslPort.AutoSize = false;
            this.tsslPort.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tsslPort.Name = "tsslPort";
            this.tsslPort.Size = new System.Drawing.Size(300, 17);
            this.tsslPort.Text = "   Port:";
            this.tsslPort.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsslLoad
            // 
            this.tsslLoad.AutoSize = false;
            this.tsslLoad.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.tsslLoad.Name = "tsslLoad";
            this.tsslLoad.Size = new System.Drawing.Size(220, 17);
            this.tsslLoad.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsslProgress
            // 
            this.tsslProgress.AutoSize = false;
            this.tsslProgress.Name = "tsslProgress";
            this.tsslProgress.Size = new System.Drawing.Size(80, 17);
            this.tsslProgress.Text = "Progress";
            // 
            // tssbProgress
            // 
            this.tssbProgress.AutoSize = false;
            this.tssbProgress.Name = "tssbProgress";
            this.tssbProgress.Size = new System.Drawing.Size(250, 16);
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(148, 17);
            this.toolStripStatusLabel4.Spring = true;
            // 
            // tsslCurTime
            // 
            this.tsslCurTime.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.tsslCurTime.Name = "tsslCurTime";
            this.tsslCurTime.Size = new System.Drawing.Size(120, 17);
            this.tsslCurTime.Text = "0000-00-00 00:00:00";
            // 
            // pTopBar
            // 
            this.pTopBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pTopBar.Location = new System.Drawing.Point(0, 49);
            this.pTopBar.Name = "pTopBar";
            this.pTopBar.Size = new System.Drawing.Size(1280, 4);
            this.pTopBar.TabIndex = 3;
            // 
            // pBottomBar
            // 
            this.pBottomBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pBottomBar.Location = new System.Drawing.Point(0, 834);
            this.pBottomBar.Name = "pBottomBar";
            this.pBottomBar.Size = new System.Drawing.Size(1280, 4);
            this.pBottomBar.TabIndex = 4;
            // 
            // pLeftBar
            // 
            this.pLeftBar.Dock = System.Windows.Forms.DockStyle.Left;
            this.pLeftBar.Location = new System.Drawing.Point(0, 53);
            this.pLeftBar.Name = "pLeftBar";
            this.pLeftBar.Size = new System.Drawing.Size(4, 781);
            this.pLeftBar.TabIndex = 5;
            // 
            // pRightBar
            // 
            this.pRightBar.Dock = System.Windows.Forms.DockStyle.Right;
            this.pRightBar.Location = new System.Drawing.Point(1276, 53);
            this.pRightBar.Name = "pRightBar";
            this.pRightBar.Size = new System.Drawing.Size(4, 781);
            this.pRightBar.TabIndex = 6;
            // 
            // pController
            // 
            this.pController.Controls.Add(this.pDirectControl);
            this.pController.Dock = System.Windows.Forms.DockStyle.Right;
            this.pController.Location = new System.Drawing.Point(676, 53);
            this.pController.Name = "pController";
            this.pController.Size = new System.Drawing.Size(600, 781);
            this.pController.TabIndex = 7;
            // 
            // pDirectControl
            // 
            this.pDirectControl.Controls.Add(this.tcControl);
            this.pDirectControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pDirectControl.Location = new System.Drawing.Point(0, 0);
            this.pDirectControl.Name = "pDirectControl";
            this.pDirectControl.Size = new System.Drawing.Size(600, 781);
            this.pDirectControl.TabIndex = 0;
            // 
            // tcControl
            // 
            this.tcControl.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.tcControl.ContextMenuStrip = this.cmsSubControl;
            this.tcControl.Controls.Add(this.tpPicture);
            this.tcControl.Controls.Add(this.tpScreen);
            this.tcControl.Controls.Add(this.tpSetup);
            this.tcControl.Controls.Add(this.tpColor);
            this.tcControl.Controls.Add(this.tpSound);
            this.tcControl.Controls.Add(this.tpRemote);
            this.tcControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcControl.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tcControl.ItemSize = new System.Drawing.Size(90, 28);
            this.tcControl.Location = new System.Drawing.Point(0, 0);
            this.tcControl.Multiline = true;
            this.tcControl.Name = "tcControl";
            this.tcControl.SelectedIndex = 0;
            this.tcControl.Size = new System.Drawing.Size(600, 781);
            this.tcControl.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tcControl.TabIndex = 0;
            // 
            // tpPicture
            // 
            this.tpPicture.Location = new System.Drawing.Point(32, 4);
            this.tpPicture.Name = "tpPicture";
            this.tpPicture.Padding = new System.Windows.Forms.Padding(3);
            this.tpPicture.Size = new System.Drawing.Size(564, 773);
            this.tpPicture.TabIndex = 0;
            this.tpPicture.Text = "Picture";
            this.tpPicture.UseVisualStyleBackColor = true;
            // 
            // tpScreen
            // 
            this.tpScreen.Location = new System.Drawing.Point(32, 4);
            this.tpScreen.Name = "tpScreen";
            this.tpScreen.Padding = new System.Windows.Forms.Padding(3);
            this.tpScreen.Size = new System.Drawing.Size(564, 773);
            this.tpScreen.TabIndex = 1;
            this.tpScreen.Text = "Screen";
            this.tpScreen.UseVisualStyleBackColor = true;
            // 
            // tpSetup
            // 
            this.tpSetup.Location = new System.Drawing.Point(32, 4);
            this.tpSetup.Name = "tpSetup";
            this.tpSetup.Padding = new System.Windows.Forms.Padding(3);
            this.tpSetup.Size = new System.Drawing.Size(564, 773);
            this.tpSetup.TabIndex = 2;
            this.tpSetup.Text = "Setup";
            this.tpSetup.UseVisualStyleBackColor = true;
            // 
            // tpColor
            // 
            this.tpColor.Location = new System.Drawing.Point(32, 4);
            this.tpColor.Name = "tpColor";
            this.tpColor.Padding = new System.Windows.Forms.Padding(3);
            this.tpColor.Size = new System.Drawing.Size(564, 773);
            this.tpColor.TabIndex = 3;
            this.tpColor.Text = "Color";
            this.tpColor.UseVisualStyleBackColor = true;
            // 
            // tpSound
            // 
            this.tpSound.Location = new System.Drawing.Point(32, 4);
            this.tpSound.Name = "tpSound";
            this.tpSound.Padding = new System.Windows.Forms.Padding(3);
            this.tpSound.Size = new System.Drawing.Size(564, 773);
            this.tpSound.TabIndex = 4;
            this.tpSound.Text = "Sound";
            this.tpSound.UseVisualStyleBackColor = true;
            // 
            // tpRemote
            // 
            this.tpRemote.Location = new System.Drawing.Point(32, 4);
            this.tpRemote.Name = "tpRemote";
            this.tpRemote.Padding = new System.Windows.Forms.Padding(3);
            this.tpRemote.Size = new System.Drawing.Size(564, 773);
            this.tpRemote.TabIndex = 5;
            this.tpRemote.Text = "Remote";
            this.tpRemote.UseVisualStyleBackColor = true;
            InitializeControlTabs();
            // 
            // cmsSubControl
            // 
            this.cmsSubControl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsScRead,
            this.cmsScWrite,
            this.cmsScDirect,
            this.cmsScReadAll});
            this.cmsSubControl.Name = "cmsSubControl";
            this.cmsSubControl.Size = new System.Drawing.Size(125, 92);
            // 
            // cmsScRead
            // 
            this.cmsScRead.Name = "cmsScRead";
            this.cmsScRead.Size = new System.Drawing.Size(124, 22);
            this.cmsScRead.Text = "Read";
            this.cmsScRead.Click += new System.EventHandler(this.cmsScRead_Click);
            // 
            // cmsScWrite
            // 
            this.cmsScWrite.Name = "cmsScWrite";
            this.cmsScWrite.Size = new System.Drawing.Size(124, 22);
            this.cmsScWrite.Text = "Write";
            this.cmsScWrite.Click += new System.EventHandler(this.cmsScWrite_Click);
            // 
            // cmsScDirect
            // 
            this.cmsScDirect.Checked = true;
            this.cmsScDirect.CheckOnClick = true;
            this.cmsScDirect.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cmsScDirect.Name = "cmsScDirect";
            this.cmsScDirect.Size = new System.Drawing.Size(124, 22);
            this.cmsScDirect.Text = "Direct";
            this.cmsScDirect.Click += new System.EventHandler(this.cmsScDirect_Click);
            // 
            // cmsScReadAll
            // 
            this.cmsScReadAll.Name = "cmsScReadAll";
            this.cmsScReadAll.Size = new System.Drawing.Size(124, 22);
            this.cmsScReadAll.Text = "Read All";
            this.cmsScReadAll.Click += new System.EventHandler(this.cmsScReadAll_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = global::VideoWall.Properties.Resources.zenlateclogo;
            this.pictureBox1.Location = new System.Drawing.Point(1150, 2);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(126, 46);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 13;
            this.pictureBox1.TabStop = false;
            // 
            // pMiddleBarR
            // 
            this.pMiddleBarR.Dock = System.Windows.Forms.DockStyle.Right;
            this.pMiddleBarR.Location = new System.Drawing.Point(672, 53);
            this.pMiddleBarR.Name = "pMiddleBarR";
            this.pMiddleBarR.Size = new System.Drawing.Size(4, 781);
            this.pMiddleBarR.TabIndex = 8;
            // 
            // pInforBar
            // 
            this.pInforBar.Controls.Add(this.tcInformation);
            this.pInforBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pInforBar.Location = new System.Drawing.Point(4, 594);
            this.pInforBar.Name = "pInforBar";
            this.pInforBar.Size = new System.Drawing.Size(668, 240);
            this.pInforBar.TabIndex = 9;
            // 
            // tcInformation
            // 
            this.tcInformation.Controls.Add(this.tpLog);
            this.tcInformation.Controls.Add(this.tpSchedule);
            this.tcInformation.Controls.Add(this.tpInformation);
            this.tcInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcInformation.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tcInformation.ItemSize = new System.Drawing.Size(100, 24);
            this.tcInformation.Location = new System.Drawing.Point(0, 0);
            this.tcInformation.Name = "tcInformation";
            this.tcInformation.SelectedIndex = 0;
            this.tcInformation.Size = new System.Drawing.Size(668, 240);
            this.tcInformation.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tcInformation.TabIndex = 0;
            // 
            // tpLog
            // 
            this.tpLog.Controls.Add(this.log);
            this.tpLog.Controls.Add(this.ClearLog);
            this.tpLog.Location = new System.Drawing.Point(4, 28);
            this.tpLog.Name = "tpLog";
            this.tpLog.Padding = new System.Windows.Forms.Padding(3);
            this.tpLog.Size = new System.Drawing.Size(660, 208);
            this.tpLog.TabIndex = 0;
            this.tpLog.Text = "Log";
            this.tpLog.UseVisualStyleBackColor = true;
            // 
            // log
            // 
            this.log.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.log.BackColor = System.Drawing.Color.White;
            this.log.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.log.Location = new System.Drawing.Point(3, 3);
            this.log.Multiline = true;
            this.log.Name = "log";
            this.log.ReadOnly = true;
            this.log.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.log.Size = new System.Drawing.Size(560, 202);
            this.log.TabIndex = 0;
            this.log.WordWrap = false;
            // 
            // ClearLog
            // 
            this.ClearLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ClearLog.Location = new System.Drawing.Point(569, 3);
            this.ClearLog.Name = "ClearLog";
            this.ClearLog.Size = new System.Drawing.Size(88, 28);
            this.ClearLog.TabIndex = 1;
            this.ClearLog.Text = "Clear Log";
            this.ClearLog.UseVisualStyleBackColor = true;
            this.ClearLog.Click += new System.EventHandler(this.ClearLog_Click);
            // 
            // tpSchedule
            // 
            this.tpSchedule.Controls.Add(this.pScheduleL);
            this.tpSchedule.Controls.Add(this.pScheduleR);
            this.tpSchedule.Location = new System.Drawing.Point(4, 28);
            this.tpSchedule.Name = "tpSchedule";
            this.tpSchedule.Padding = new System.Windows.Forms.Padding(3);
            this.tpSchedule.Size = new System.Drawing.Size(660, 208);
            this.tpSchedule.TabIndex = 1;
            this.tpSchedule.Text = "Schedule";
            this.tpSchedule.UseVisualStyleBackColor = true;
            // 
            // pScheduleL
            // 
            this.pScheduleL.Controls.Add(this.ScheduleList);
            this.pScheduleL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pScheduleL.Location = new System.Drawing.Point(3, 3);
            this.pScheduleL.Name = "pScheduleL";
            this.pScheduleL.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.pScheduleL.Size = new System.Drawing.Size(394, 202);
            this.pScheduleL.TabIndex = 0;
            // 
            // ScheduleList
            // 
            this.ScheduleList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ScheduleList.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ScheduleList.FormattingEnabled = true;
            this.ScheduleList.HorizontalScrollbar = true;
            this.ScheduleList.IntegralHeight = false;
            this.ScheduleList.ItemHeight = 15;
            this.ScheduleList.Location = new System.Drawing.Point(0, 0);
            this.ScheduleList.Name = "ScheduleList";
            this.ScheduleList.Size = new System.Drawing.Size(390, 202);
            this.ScheduleList.TabIndex = 0;
            // 
            // pScheduleR
            // 
            this.pScheduleR.Controls.Add(this.gbScheduleControl);
            this.pScheduleR.Dock = System.Windows.Forms.DockStyle.Right;
            this.pScheduleR.Location = new System.Drawing.Point(397, 3);
            this.pScheduleR.Name = "pScheduleR";
            this.pScheduleR.Size = new System.Drawing.Size(260, 202);
            this.pScheduleR.TabIndex = 1;
            // 
            // gbScheduleControl
            // 
            this.gbScheduleControl.Controls.Add(this.bScheduleLoad);
            this.gbScheduleControl.Controls.Add(this.bScheduleEdit);
            this.gbScheduleControl.Controls.Add(this.tbScheduleTimer);
            this.gbScheduleControl.Controls.Add(this.bScheduleStart);
            this.gbScheduleControl.Controls.Add(this.bScheduleStop);
            this.gbScheduleControl.Controls.Add(this.ckbScheduleRepeat);
            this.gbScheduleControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbScheduleControl.Location = new System.Drawing.Point(0, 0);
            this.gbScheduleControl.Name = "gbScheduleControl";
            this.gbScheduleControl.Size = new System.Drawing.Size(260, 202);
            this.gbScheduleControl.TabIndex = 0;
            this.gbScheduleControl.TabStop = false;
            this.gbScheduleControl.Text = "Schedule Control";
            // 
            // bScheduleLoad
            // 
            this.bScheduleLoad.Location = new System.Drawing.Point(10, 22);
            this.bScheduleLoad.Name = "bScheduleLoad";
            this.bScheduleLoad.Size = new System.Drawing.Size(115, 28);
            this.bScheduleLoad.TabIndex = 0;
            this.bScheduleLoad.Text = "Load";
            this.bScheduleLoad.UseVisualStyleBackColor = true;
            this.bScheduleLoad.Click += new System.EventHandler(this.bScheduleLoad_Click);
            // 
            // bScheduleEdit
            // 
            this.bScheduleEdit.Location = new System.Drawing.Point(135, 22);
            this.bScheduleEdit.Name = "bScheduleEdit";
            this.bScheduleEdit.Size = new System.Drawing.Size(115, 28);
            this.bScheduleEdit.TabIndex = 1;
            this.bScheduleEdit.Text = "Edit";
            this.bScheduleEdit.UseVisualStyleBackColor = true;
            this.bScheduleEdit.Click += new System.EventHandler(this.mScheduleEdit_Click);
            // 
            // tbScheduleTimer
            // 
            this.tbScheduleTimer.BackColor = System.Drawing.Color.Black;
            this.tbScheduleTimer.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbScheduleTimer.ForeColor = System.Drawing.Color.Lime;
            this.tbScheduleTimer.Location = new System.Drawing.Point(10, 60);
            this.tbScheduleTimer.Name = "tbScheduleTimer";
            this.tbScheduleTimer.ReadOnly = true;
            this.tbScheduleTimer.Size = new System.Drawing.Size(240, 35);
            this.tbScheduleTimer.TabIndex = 2;
            this.tbScheduleTimer.TabStop = false;
            this.tbScheduleTimer.Text = " 00:00:00 ";
            this.tbScheduleTimer.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // bScheduleStart
            // 
            this.bScheduleStart.Image = global::VideoWall.Properties.Resources.Play;
            this.bScheduleStart.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bScheduleStart.Location = new System.Drawing.Point(10, 105);
            this.bScheduleStart.Name = "bScheduleStart";
            this.bScheduleStart.Size = new System.Drawing.Size(115, 32);
            this.bScheduleStart.TabIndex = 3;
            this.bScheduleStart.Text = "Start";
            this.bScheduleStart.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bScheduleStart.UseVisualStyleBackColor = true;
            this.bScheduleStart.Click += new System.EventHandler(this.bScheduleStart_Click);
            // 
            // bScheduleStop
            // 
            this.bScheduleStop.Image = global::VideoWall.Properties.Resources.stop;
            this.bScheduleStop.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bScheduleStop.Location = new System.Drawing.Point(135, 105);
            this.bScheduleStop.Name = "bScheduleStop";
            this.bScheduleStop.Size = new System.Drawing.Size(115, 32);
            this.bScheduleStop.TabIndex = 4;
            this.bScheduleStop.Text = "Stop";
            this.bScheduleStop.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.bScheduleStop.UseVisualStyleBackColor = true;
            this.bScheduleStop.Click += new System.EventHandler(this.bScheduleStop_Click);
            // 
            // ckbScheduleRepeat
            // 
            this.ckbScheduleRepeat.AutoSize = true;
            this.ckbScheduleRepeat.Location = new System.Drawing.Point(12, 148);
            this.ckbScheduleRepeat.Name = "ckbScheduleRepeat";
            this.ckbScheduleRepeat.Size = new System.Drawing.Size(65, 19);
            this.ckbScheduleRepeat.TabIndex = 5;
            this.ckbScheduleRepeat.Text = "Repeat";
            this.ckbScheduleRepeat.UseVisualStyleBackColor = true;
            // 
            // tpInformation
            // 
            this.tpInformation.ContextMenuStrip = this.cmsStatus;
            this.tpInformation.Controls.Add(this.pInforBottom);
            this.tpInformation.Controls.Add(this.pInfoBar);
            this.tpInformation.Controls.Add(this.pInfoTop);
            this.tpInformation.Location = new System.Drawing.Point(4, 28);
            this.tpInformation.Name = "tpInformation";
            this.tpInformation.Padding = new System.Windows.Forms.Padding(3);
            this.tpInformation.Size = new System.Drawing.Size(660, 208);
            this.tpInformation.TabIndex = 2;
            this.tpInformation.Text = "Information";
            this.tpInformation.UseVisualStyleBackColor = true;
            // 
            // pInforBottom
            // 
            this.pInforBottom.Controls.Add(this.gvInformationSub);
            this.pInforBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pInforBottom.Location = new System.Drawing.Point(3, 109);
            this.pInforBottom.Name = "pInforBottom";
            this.pInforBottom.Size = new System.Drawing.Size(654, 96);
            this.pInforBottom.TabIndex = 2;
            // 
            // gvInformationSub
            // 
            this.gvInformationSub.AllowUserToAddRows = false;
            this.gvInformationSub.AllowUserToDeleteRows = false;
            this.gvInformationSub.AllowUserToResizeColumns = false;
            this.gvInformationSub.AllowUserToResizeRows = false;
            this.gvInformationSub.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvInformationSub.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gvInformationSub.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gvInformationSub.ContextMenuStrip = this.cmsStatus;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gvInformationSub.DefaultCellStyle = dataGridViewCellStyle2;
            this.gvInformationSub.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvInformationSub.Location = new System.Drawing.Point(0, 0);
            this.gvInformationSub.MultiSelect = false;
            this.gvInformationSub.Name = "gvInformationSub";
            this.gvInformationSub.ReadOnly = true;
            this.gvInformationSub.RowHeadersVisible = false;
            this.gvInformationSub.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.gvInformationSub.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gvInformationSub.Size = new System.Drawing.Size(654, 96);
            this.gvInformationSub.TabIndex = 0;
            // 
            // pInfoBar
            // 
            this.pInfoBar.Dock = System.Windows.Forms.DockStyle.Top;
            this.pInfoBar.Location = new System.Drawing.Point(3, 103);
            this.pInfoBar.Name = "pInfoBar";
            this.pInfoBar.Size = new System.Drawing.Size(654, 6);
            this.pInfoBar.TabIndex = 1;
            // 
            // pInfoTop
            // 
            this.pInfoTop.Controls.Add(this.gvInformation);
            this.pInfoTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pInfoTop.Location = new System.Drawing.Point(3, 3);
            this.pInfoTop.Name = "pInfoTop";
            this.pInfoTop.Size = new System.Drawing.Size(654, 100);
            this.pInfoTop.TabIndex = 0;
            // 
            // gvInformation
            // 
            this.gvInformation.AllowUserToAddRows = false;
            this.gvInformation.AllowUserToDeleteRows = false;
            this.gvInformation.AllowUserToResizeColumns = false;
            this.gvInformation.AllowUserToResizeRows = false;
            this.gvInformation.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvInformation.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.gvInformation.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gvInformation.ContextMenuStrip = this.cmsStatus;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.gvInformation.DefaultCellStyle = dataGridViewCellStyle4;
            this.gvInformation.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvInformation.Location = new System.Drawing.Point(0, 0);
            this.gvInformation.MultiSelect = false;
            this.gvInformation.Name = "gvInformation";
            this.gvInformation.ReadOnly = true;
            this.gvInformation.RowHeadersVisible = false;
            this.gvInformation.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.gvInformation.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gvInformation.Size = new System.Drawing.Size(654, 100);
            this.gvInformation.TabIndex = 0;
            // 
            // cmsStatus
            // 
            this.cmsStatus.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsStatusRead,
            this.cmsStatusAuto});
            this.cmsStatus.Name = "cmsStatus";
            this.cmsStatus.Size = new System.Drawing.Size(101, 48);
            // 
            // cmsStatusRead
            // 
            this.cmsStatusRead.Name = "cmsStatusRead";
            this.cmsStatusRead.Size = new System.Drawing.Size(100, 22);
            this.cmsStatusRead.Text = "Read";
            this.cmsStatusRead.Click += new System.EventHandler(this.cmsStatusRead_Click);
            // 
            // cmsStatusAuto
            // 
            this.cmsStatusAuto.CheckOnClick = true;
            this.cmsStatusAuto.Name = "cmsStatusAuto";
            this.cmsStatusAuto.Size = new System.Drawing.Size(100, 22);
            this.cmsStatusAuto.Text = "Auto";
            this.cmsStatusAuto.CheckedChanged += new System.EventHandler(this.cmsStatusAuto_CheckedChanged);
            // 
            // pMiddleBar
            // 
            this.pMiddleBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pMiddleBar.Location = new System.Drawing.Point(4, 590);
            this.pMiddleBar.Name = "pMiddleBar";
            this.pMiddleBar.Size = new System.Drawing.Size(668, 4);
            this.pMiddleBar.TabIndex = 10;
            // 
            // pVideoWallBody
            // 
            this.pVideoWallBody.Controls.Add(this.tcVideoWall);
            this.pVideoWallBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pVideoWallBody.Location = new System.Drawing.Point(4, 53);
            this.pVideoWallBody.Name = "pVideoWallBody";
            this.pVideoWallBody.Size = new System.Drawing.Size(668, 537);
            this.pVideoWallBody.TabIndex = 11;
            // 
            // tcVideoWall
            // 
            this.tcVideoWall.Controls.Add(this.tpVideoWall);
            this.tcVideoWall.Controls.Add(this.tpControlMap);
            this.tcVideoWall.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcVideoWall.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tcVideoWall.ItemSize = new System.Drawing.Size(110, 24);
            this.tcVideoWall.Location = new System.Drawing.Point(0, 0);
            this.tcVideoWall.Name = "tcVideoWall";
            this.tcVideoWall.SelectedIndex = 0;
            this.tcVideoWall.Size = new System.Drawing.Size(668, 537);
            this.tcVideoWall.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tcVideoWall.TabIndex = 0;
            // 
            // tpVideoWall
            // 
            this.tpVideoWall.Controls.Add(this.pVideoWall);
            this.tpVideoWall.Location = new System.Drawing.Point(4, 28);
            this.tpVideoWall.Name = "tpVideoWall";
            this.tpVideoWall.Padding = new System.Windows.Forms.Padding(3);
            this.tpVideoWall.Size = new System.Drawing.Size(660, 505);
            this.tpVideoWall.TabIndex = 0;
            this.tpVideoWall.Text = "Video Wall";
            this.tpVideoWall.UseVisualStyleBackColor = true;
            // 
            // pVideoWall
            // 
            this.pVideoWall.Controls.Add(this.gvPanelConfig);
            this.pVideoWall.Controls.Add(this.pVideowallButtonBar);
            this.pVideoWall.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pVideoWall.Location = new System.Drawing.Point(3, 3);
            this.pVideoWall.Name = "pVideoWall";
            this.pVideoWall.Size = new System.Drawing.Size(654, 499);
            this.pVideoWall.TabIndex = 0;
            // 
            // gvPanelConfig
            // 
            this.gvPanelConfig.AllowUserToAddRows = false;
            this.gvPanelConfig.AllowUserToDeleteRows = false;
            this.gvPanelConfig.AllowUserToResizeColumns = false;
            this.gvPanelConfig.AllowUserToResizeRows = false;
            this.gvPanelConfig.BackgroundColor = System.Drawing.Color.White;
            this.gvPanelConfig.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gvPanelConfig.ColumnHeadersVisible = false;
            this.gvPanelConfig.ContextMenuStrip = this.cmsVideowall;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gvPanelConfig.DefaultCellStyle = dataGridViewCellStyle5;
            this.gvPanelConfig.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvPanelConfig.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.gvPanelConfig.Location = new System.Drawing.Point(0, 0);
            this.gvPanelConfig.Name = "gvPanelConfig";
            this.gvPanelConfig.ReadOnly = true;
            this.gvPanelConfig.RowHeadersVisible = false;
            this.gvPanelConfig.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.gvPanelConfig.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.gvPanelConfig.Size = new System.Drawing.Size(654, 463);
            this.gvPanelConfig.TabIndex = 0;
            this.gvPanelConfig.SelectionChanged += new System.EventHandler(this.gvPanelConfig_SelectionChanged);
            // 
            // cmsVideowall
            // 
            this.cmsVideowall.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmSource,
            this.cmCoordinate,
            this.cmReadInformation,
            this.cmSetID,
            this.cmReadAll});
            this.cmsVideowall.Name = "cmsVideowall";
            this.cmsVideowall.Size = new System.Drawing.Size(170, 114);
            // 
            // cmSource
            // 
            this.cmSource.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmAV1,
            this.cmAV2,
            this.cmSVideo,
            this.cmComponent,
            this.cmPC,
            this.cmDVI,
            this.cmHDSDI,
            this.cmHDMI,
            this.cmHDBasedT,
            this.cmDP});
            this.cmSource.Name = "cmSource";
            this.cmSource.Size = new System.Drawing.Size(169, 22);
            this.cmSource.Text = "Source";
            // 
            // cmAV1
            // 
            this.cmAV1.Name = "cmAV1";
            this.cmAV1.Size = new System.Drawing.Size(140, 22);
            this.cmAV1.Text = "AV1";
            this.cmAV1.Click += new System.EventHandler(this.cmSourceItem_Click);
            // 
            // cmAV2
            // 
            this.cmAV2.Name = "cmAV2";
            this.cmAV2.Size = new System.Drawing.Size(140, 22);
            this.cmAV2.Text = "AV2";
            this.cmAV2.Click += new System.EventHandler(this.cmSourceItem_Click);
            // 
            // cmSVideo
            // 
            this.cmSVideo.Name = "cmSVideo";
            this.cmSVideo.Size = new System.Drawing.Size(140, 22);
            this.cmSVideo.Text = "S-Video";
            this.cmSVideo.Click += new System.EventHandler(this.cmSourceItem_Click);
            // 
            // cmComponent
            // 
            this.cmComponent.Name = "cmComponent";
            this.cmComponent.Size = new System.Drawing.Size(140, 22);
            this.cmComponent.Text = "Component";
            this.cmComponent.Click += new System.EventHandler(this.cmSourceItem_Click);
            // 
            // cmPC
            // 
            this.cmPC.Name = "cmPC";
            this.cmPC.Size = new System.Drawing.Size(140, 22);
            this.cmPC.Text = "PC";
            this.cmPC.Click += new System.EventHandler(this.cmSourceItem_Click);
            // 
            // cmDVI
            // 
            this.cmDVI.Name = "cmDVI";
            this.cmDVI.Size = new System.Drawing.Size(140, 22);
            this.cmDVI.Text = "DVI";
            this.cmDVI.Click += new System.EventHandler(this.cmSourceItem_Click);
            // 
            // cmHDSDI
            // 
            this.cmHDSDI.Name = "cmHDSDI";
            this.cmHDSDI.Size = new System.Drawing.Size(140, 22);
            this.cmHDSDI.Text = "HDSDI";
            this.cmHDSDI.Click += new System.EventHandler(this.cmSourceItem_Click);
            // 
            // cmHDMI
            // 
            this.cmHDMI.Name = "cmHDMI";
            this.cmHDMI.Size = new System.Drawing.Size(140, 22);
            this.cmHDMI.Text = "HDMI";
            this.cmHDMI.Click += new System.EventHandler(this.cmSourceItem_Click);
            // 
            // cmHDBasedT
            // 
            this.cmHDBasedT.Name = "cmHDBasedT";
            this.cmHDBasedT.Size = new System.Drawing.Size(140, 22);
            this.cmHDBasedT.Text = "HD-BasedT";
            this.cmHDBasedT.Click += new System.EventHandler(this.cmSourceItem_Click);
            // 
            // cmDP
            // 
            this.cmDP.Name = "cmDP";
            this.cmDP.Size = new System.Drawing.Size(140, 22);
            this.cmDP.Text = "DP";
            this.cmDP.Click += new System.EventHandler(this.cmSourceItem_Click);
            // 
            // cmCoordinate
            // 
            this.cmCoordinate.Name = "cmCoordinate";
            this.cmCoordinate.Size = new System.Drawing.Size(169, 22);
            this.cmCoordinate.Text = "Coordinate";
            this.cmCoordinate.Click += new System.EventHandler(this.cmCoordinate_Click);
            // 
            // cmReadInformation
            // 
            this.cmReadInformation.Name = "cmReadInformation";
            this.cmReadInformation.Size = new System.Drawing.Size(169, 22);
            this.cmReadInformation.Text = "Read Information";
            this.cmReadInformation.Click += new System.EventHandler(this.cmReadInformation_Click);
            // 
            // cmSetID
            // 
            this.cmSetID.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmSetIdComboBox});
            this.cmSetID.Name = "cmSetID";
            this.cmSetID.Size = new System.Drawing.Size(169, 22);
            this.cmSetID.Text = "Set ID";
            // 
            // cmSetIdComboBox
            // 
            this.cmSetIdComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmSetIdComboBox.MaxDropDownItems = 20;
            this.cmSetIdComboBox.Name = "cmSetIdComboBox";
            this.cmSetIdComboBox.Size = new System.Drawing.Size(121, 23);
            this.cmSetIdComboBox.SelectedIndexChanged += new System.EventHandler(this.cmSetIdComboBox_SelectedIndexChanged);
            // 
            // cmReadAll
            // 
            this.cmReadAll.Name = "cmReadAll";
            this.cmReadAll.Size = new System.Drawing.Size(169, 22);
            this.cmReadAll.Text = "Read All";
            this.cmReadAll.Click += new System.EventHandler(this.cmReadAll_Click);
            // 
            // pVideowallButtonBar
            // 
            this.pVideowallButtonBar.Controls.Add(this.bPreset1);
            this.pVideowallButtonBar.Controls.Add(this.bPreset2);
            this.pVideowallButtonBar.Controls.Add(this.bPreset3);
            this.pVideowallButtonBar.Controls.Add(this.bPresetWallMode);
            this.pVideowallButtonBar.Controls.Add(this.bPresetCloneMode);
            this.pVideowallButtonBar.Controls.Add(this.bSetWallCfg);
            this.pVideowallButtonBar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pVideowallButtonBar.Location = new System.Drawing.Point(0, 463);
            this.pVideowallButtonBar.Name = "pVideowallButtonBar";
            this.pVideowallButtonBar.Size = new System.Drawing.Size(654, 36);
            this.pVideowallButtonBar.TabIndex = 1;
            // 
            // bPreset1
            // 
            this.bPreset1.Enabled = false;
            this.bPreset1.Location = new System.Drawing.Point(0, 5);
            this.bPreset1.Name = "bPreset1";
            this.bPreset1.Size = new System.Drawing.Size(100, 28);
            this.bPreset1.TabIndex = 0;
            this.bPreset1.Text = "Preset 1";
            this.bPreset1.UseVisualStyleBackColor = true;
            this.bPreset1.Click += new System.EventHandler(this.bPreset_Click);
            // 
            // bPreset2
            // 
            this.bPreset2.Enabled = false;
            this.bPreset2.Location = new System.Drawing.Point(104, 5);
            this.bPreset2.Name = "bPreset2";
            this.bPreset2.Size = new System.Drawing.Size(100, 28);
            this.bPreset2.TabIndex = 1;
            this.bPreset2.Text = "Preset 2";
            this.bPreset2.UseVisualStyleBackColor = true;
            this.bPreset2.Click += new System.EventHandler(this.bPreset_Click);
            // 
            // bPreset3
            // 
            this.bPreset3.Enabled = false;
            this.bPreset3.Location = new System.Drawing.Point(208, 5);
            this.bPreset3.Name = "bPreset3";
            this.bPreset3.Size = new System.Drawing.Size(100, 28);
            this.bPreset3.TabIndex = 2;
            this.bPreset3.Text = "Preset 3";
            this.bPreset3.UseVisualStyleBackColor = true;
            this.bPreset3.Click += new System.EventHandler(this.bPreset_Click);
            // 
            // bPresetWallMode
            // 
            this.bPresetWallMode.Enabled = false;
            this.bPresetWallMode.Location = new System.Drawing.Point(330, 5);
            this.bPresetWallMode.Name = "bPresetWallMode";
            this.bPresetWallMode.Size = new System.Drawing.Size(100, 28);
            this.bPresetWallMode.TabIndex = 3;
            this.bPresetWallMode.Text = "Wall Mode";
            this.bPresetWallMode.UseVisualStyleBackColor = true;
            this.bPresetWallMode.Click += new System.EventHandler(this.bPresetWallMode_Click);
            // 
            // bPresetCloneMode
            // 
            this.bPresetCloneMode.Enabled = false;
            this.bPresetCloneMode.Location = new System.Drawing.Point(434, 5);
            this.bPresetCloneMode.Name = "bPresetCloneMode";
            this.bPresetCloneMode.Size = new System.Drawing.Size(100, 28);
            this.bPresetCloneMode.TabIndex = 4;
            this.bPresetCloneMode.Text = "Clone Mode";
            this.bPresetCloneMode.UseVisualStyleBackColor = true;
            this.bPresetCloneMode.Click += new System.EventHandler(this.bPresetCloneMode_Click);
            // 
            // bSetWallCfg
            // 
            this.bSetWallCfg.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bSetWallCfg.Enabled = false;
            this.bSetWallCfg.Location = new System.Drawing.Point(554, 5);
            this.bSetWallCfg.Name = "bSetWallCfg";
            this.bSetWallCfg.Size = new System.Drawing.Size(100, 28);
            this.bSetWallCfg.TabIndex = 5;
            this.bSetWallCfg.Text = "Set";
            this.bSetWallCfg.UseVisualStyleBackColor = true;
            this.bSetWallCfg.Click += new System.EventHandler(this.bSetWallCfg_Click);
            // 
            // tpControlMap
            // 
            this.tpControlMap.Controls.Add(this.pControlPanel);
            this.tpControlMap.Location = new System.Drawing.Point(4, 28);
            this.tpControlMap.Name = "tpControlMap";
            this.tpControlMap.Padding = new System.Windows.Forms.Padding(3);
            this.tpControlMap.Size = new System.Drawing.Size(660, 505);
            this.tpControlMap.TabIndex = 1;
            this.tpControlMap.Text = "Control Map";
            this.tpControlMap.UseVisualStyleBackColor = true;
            // 
            // pControlPanel
            // 
            this.pControlPanel.BackColor = System.Drawing.Color.White;
            this.pControlPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pControlPanel.ContextMenuStrip = this.cmsPanel;
            this.pControlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pControlPanel.Location = new System.Drawing.Point(3, 3);
            this.pControlPanel.Name = "pControlPanel";
            this.pControlPanel.Size = new System.Drawing.Size(654, 499);
            this.pControlPanel.TabIndex = 0;
            this.pControlPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.pControlPanel_Paint);
            this.pControlPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pControlPanel_MouseDown);
            this.pControlPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pControlPanel_MouseMove);
            this.pControlPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pControlPanel_MouseUp);
            // 
            // cmsPanel
            // 
            this.cmsPanel.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmsProperties,
            this.cmsAddDelete});
            this.cmsPanel.Name = "cmsPanel";
            this.cmsPanel.Size = new System.Drawing.Size(135, 48);
            // 
            // cmsProperties
            // 
            this.cmsProperties.Name = "cmsProperties";
            this.cmsProperties.Size = new System.Drawing.Size(134, 22);
            this.cmsProperties.Text = "Properties";
            this.cmsProperties.Click += new System.EventHandler(this.cmsProperties_Click);
            // 
            // cmsAddDelete
            // 
            this.cmsAddDelete.Name = "cmsAddDelete";
            this.cmsAddDelete.Size = new System.Drawing.Size(134, 22);
            this.cmsAddDelete.Text = "Add/Delete";
            this.cmsAddDelete.Click += new System.EventHandler(this.cmsAddDelete_Click);
            // 
            // pAutoCheckedMes
            // 
            this.pAutoCheckedMes.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pAutoCheckedMes.BackColor = System.Drawing.Color.LightYellow;
            this.pAutoCheckedMes.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pAutoCheckedMes.Controls.Add(this.label1);
            this.pAutoCheckedMes.Location = new System.Drawing.Point(480, 395);
            this.pAutoCheckedMes.Name = "pAutoCheckedMes";
            this.pAutoCheckedMes.Size = new System.Drawing.Size(320, 70);
            this.pAutoCheckedMes.TabIndex = 12;
            this.pAutoCheckedMes.Visible = false;
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(318, 68);
            this.label1.TabIndex = 0;
            this.label1.Text = "Auto checking status...";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Main
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1280, 860);
            this.Controls.Add(this.pAutoCheckedMes);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pVideoWallBody);
            this.Controls.Add(this.pMiddleBar);
            this.Controls.Add(this.pInforBar);
            this.Controls.Add(this.pMiddleBarR);
            this.Controls.Add(this.pController);
            this.Controls.Add(this.pRightBar);
            this.Controls.Add(this.pLeftBar);
            this.Controls.Add(this.pBottomBar);
            this.Controls.Add(this.pTopBar);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStripMain);
            this.Controls.Add(this.menuStrip);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = global::VideoWall.Properties.Resources.Main;
            this.MainMenuStrip = this.menuStrip;
            this.MinimumSize = new System.Drawing.Size(1024, 700);
            this.Name = "Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "VideoWall";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Main_FormClosing);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.toolStripMain.ResumeLayout(false);
            this.toolStripMain.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.pController.ResumeLayout(false);
            this.pDirectControl.ResumeLayout(false);
            this.tcControl.ResumeLayout(false);
            this.cmsSubControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pInforBar.ResumeLayout(false);
            this.tcInformation.ResumeLayout(false);
            this.tpLog.ResumeLayout(false);
            this.tpLog.PerformLayout();
            this.tpSchedule.ResumeLayout(false);
            this.pScheduleL.ResumeLayout(false);
            this.pScheduleR.ResumeLayout(false);
            this.gbScheduleControl.ResumeLayout(false);
            this.gbScheduleControl.PerformLayout();
            this.tpInformation.ResumeLayout(false);
            this.pInforBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvInformationSub)).EndInit();
            this.pInfoTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvInformation)).EndInit();
            this.cmsStatus.ResumeLayout(false);
            this.pVideoWallBody.ResumeLayout(false);
            this.tcVideoWall.ResumeLayout(false);
            this.tpVideoWall.ResumeLayout(false);
            this.pVideoWall.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvPanelConfig)).EndInit();
            this.cmsVideowall.ResumeLayout(false);
            this.pVideowallButtonBar.ResumeLayout(false);
            this.tpControlMap.ResumeLayout(false);
            this.cmsPanel.ResumeLayout(false);
            this.pAutoCheckedMes.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
