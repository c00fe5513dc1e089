namespace VideoWall
{
    partial class Setup
    {
        private System.ComponentModel.IContainer components = null;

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
            this.bOK = new System.Windows.Forms.Button();
            this.gbMainBoardType = new System.Windows.Forms.GroupBox();
            this.rbBoardLake = new System.Windows.Forms.RadioButton();
            this.rbBoardLinker2 = new System.Windows.Forms.RadioButton();
            this.rbBoardLinker = new System.Windows.Forms.RadioButton();
            this.rbBoardMinerva = new System.Windows.Forms.RadioButton();
            this.gbOptions = new System.Windows.Forms.GroupBox();
            this.lbAutoCheckSec = new System.Windows.Forms.Label();
            this.ckbAutoCheck = new System.Windows.Forms.CheckBox();
            this.lbAutoPeriod = new System.Windows.Forms.Label();
            this.cbAutoPeriod = new System.Windows.Forms.ComboBox();
            this.gbMinervaOptions = new System.Windows.Forms.GroupBox();
            this.ckbMinervaHDMI3 = new System.Windows.Forms.CheckBox();
            this.gbLinkerOptions = new System.Windows.Forms.GroupBox();
            this.ckbLinkerHDSDI = new System.Windows.Forms.CheckBox();
            this.gbLinker2Options = new System.Windows.Forms.GroupBox();
            this.ckbLinker2HDBasedT = new System.Windows.Forms.CheckBox();
            this.ckbLinker2HDSDI = new System.Windows.Forms.CheckBox();
            this.gbLakeOptions = new System.Windows.Forms.GroupBox();
            this.ckbLakeHDSDI = new System.Windows.Forms.CheckBox();
            this.ckbLakeHDMI3 = new System.Windows.Forms.CheckBox();
            this.ckbLinker2HDMI3 = new System.Windows.Forms.CheckBox();
            this.gbMainBoardType.SuspendLayout();
            this.gbOptions.SuspendLayout();
            this.gbMinervaOptions.SuspendLayout();
            this.gbLinkerOptions.SuspendLayout();
            this.gbLinker2Options.SuspendLayout();
            this.gbLakeOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // bOK
            // 
            this.bOK.Location = new System.Drawing.Point(227, 476);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(209, 26);
            this.bOK.TabIndex = 0;
            this.bOK.Text = "OK";
            this.bOK.UseVisualStyleBackColor = true;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // gbMainBoardType
            // 
            this.gbMainBoardType.Controls.Add(this.rbBoardLake);
            this.gbMainBoardType.Controls.Add(this.rbBoardLinker2);
            this.gbMainBoardType.Controls.Add(this.rbBoardLinker);
            this.gbMainBoardType.Controls.Add(this.rbBoardMinerva);
            this.gbMainBoardType.Location = new System.Drawing.Point(15, 16);
            this.gbMainBoardType.Name = "gbMainBoardType";
            this.gbMainBoardType.Size = new System.Drawing.Size(421, 58);
            this.gbMainBoardType.TabIndex = 14;
            this.gbMainBoardType.TabStop = false;
            this.gbMainBoardType.Text = "Board Type";
            // 
            // rbBoardLake
            // 
            this.rbBoardLake.AutoSize = true;
            this.rbBoardLake.Location = new System.Drawing.Point(310, 32);
            this.rbBoardLake.Name = "rbBoardLake";
            this.rbBoardLake.Size = new System.Drawing.Size(60, 21);
            this.rbBoardLake.TabIndex = 20;
            this.rbBoardLake.TabStop = true;
            this.rbBoardLake.Text = "Lake";
            this.rbBoardLake.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.rbBoardLake.UseVisualStyleBackColor = true;
            this.rbBoardLake.CheckedChanged += new System.EventHandler(this.BoardType_CheckedChanged);
            // 
            // rbBoardLinker2
            // 
            this.rbBoardLinker2.AutoSize = true;
            this.rbBoardLinker2.Location = new System.Drawing.Point(208, 32);
            this.rbBoardLinker2.Name = "rbBoardLinker2";
            this.rbBoardLinker2.Size = new System.Drawing.Size(76, 21);
            this.rbBoardLinker2.TabIndex = 19;
            this.rbBoardLinker2.TabStop = true;
            this.rbBoardLinker2.Text = "Linker2";
            this.rbBoardLinker2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.rbBoardLinker2.UseVisualStyleBackColor = true;
            this.rbBoardLinker2.CheckedChanged += new System.EventHandler(this.BoardType_CheckedChanged);
            // 
            // rbBoardLinker
            // 
            this.rbBoardLinker.AutoSize = true;
            this.rbBoardLinker.Location = new System.Drawing.Point(110, 32);
            this.rbBoardLinker.Name = "rbBoardLinker";
            this.rbBoardLinker.Size = new System.Drawing.Size(68, 21);
            this.rbBoardLinker.TabIndex = 18;
            this.rbBoardLinker.TabStop = true;
            this.rbBoardLinker.Text = "Linker";
            this.rbBoardLinker.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.rbBoardLinker.UseVisualStyleBackColor = true;
            this.rbBoardLinker.CheckedChanged += new System.EventHandler(this.BoardType_CheckedChanged);
            // 
            // rbBoardMinerva
            // 
            this.rbBoardMinerva.AutoSize = true;
            this.rbBoardMinerva.Location = new System.Drawing.Point(16, 32);
            this.rbBoardMinerva.Name = "rbBoardMinerva";
            this.rbBoardMinerva.Size = new System.Drawing.Size(79, 21);
            this.rbBoardMinerva.TabIndex = 17;
            this.rbBoardMinerva.TabStop = true;
            this.rbBoardMinerva.Text = "Minerva";
            this.rbBoardMinerva.UseVisualStyleBackColor = true;
            this.rbBoardMinerva.CheckedChanged += new System.EventHandler(this.BoardType_CheckedChanged);
            // 
            // gbOptions
            // 
            this.gbOptions.Controls.Add(this.lbAutoCheckSec);
            this.gbOptions.Controls.Add(this.ckbAutoCheck);
            this.gbOptions.Controls.Add(this.lbAutoPeriod);
            this.gbOptions.Controls.Add(this.cbAutoPeriod);
            this.gbOptions.Location = new System.Drawing.Point(16, 369);
            this.gbOptions.Name = "gbOptions";
            this.gbOptions.Size = new System.Drawing.Size(420, 96);
            this.gbOptions.TabIndex = 82;
            this.gbOptions.TabStop = false;
            this.gbOptions.Text = "Options";
            // 
            // lbAutoCheckSec
            // 
            this.lbAutoCheckSec.AutoSize = true;
            this.lbAutoCheckSec.Location = new System.Drawing.Point(258, 63);
            this.lbAutoCheckSec.Name = "lbAutoCheckSec";
            this.lbAutoCheckSec.Size = new System.Drawing.Size(34, 17);
            this.lbAutoCheckSec.TabIndex = 85;
            this.lbAutoCheckSec.Text = "Sec";
            // 
            // ckbAutoCheck
            // 
            this.ckbAutoCheck.AutoSize = true;
            this.ckbAutoCheck.Location = new System.Drawing.Point(14, 31);
            this.ckbAutoCheck.Name = "ckbAutoCheck";
            this.ckbAutoCheck.Size = new System.Drawing.Size(151, 21);
            this.ckbAutoCheck.TabIndex = 84;
            this.ckbAutoCheck.Text = "Auto Check Status";
            this.ckbAutoCheck.UseVisualStyleBackColor = true;
            this.ckbAutoCheck.CheckedChanged += new System.EventHandler(this.ckbAutoCheck_CheckedChanged);
            // 
            // lbAutoPeriod
            // 
            this.lbAutoPeriod.AutoSize = true;
            this.lbAutoPeriod.Location = new System.Drawing.Point(14, 62);
            this.lbAutoPeriod.Name = "lbAutoPeriod";
            this.lbAutoPeriod.Size = new System.Drawing.Size(148, 17);
            this.lbAutoPeriod.TabIndex = 83;
            this.lbAutoPeriod.Text = "Auto Checking Period";
            // 
            // cbAutoPeriod
            // 
            this.cbAutoPeriod.FormattingEnabled = true;
            this.cbAutoPeriod.Location = new System.Drawing.Point(158, 59);
            this.cbAutoPeriod.Name = "cbAutoPeriod";
            this.cbAutoPeriod.Size = new System.Drawing.Size(91, 25);
            this.cbAutoPeriod.TabIndex = 82;
            this.cbAutoPeriod.SelectedIndexChanged += new System.EventHandler(this.cbAutoPeriod_SelectedIndexChanged);
            // 
            // gbMinervaOptions
            // 
            this.gbMinervaOptions.Controls.Add(this.ckbMinervaHDMI3);
            this.gbMinervaOptions.Location = new System.Drawing.Point(16, 89);
            this.gbMinervaOptions.Name = "gbMinervaOptions";
            this.gbMinervaOptions.Size = new System.Drawing.Size(421, 57);
            this.gbMinervaOptions.TabIndex = 85;
            this.gbMinervaOptions.TabStop = false;
            this.gbMinervaOptions.Text = "Minerva Options";
            // 
            // ckbMinervaHDMI3
            // 
            this.ckbMinervaHDMI3.AutoSize = true;
            this.ckbMinervaHDMI3.Location = new System.Drawing.Point(18, 32);
            this.ckbMinervaHDMI3.Name = "ckbMinervaHDMI3";
            this.ckbMinervaHDMI3.Size = new System.Drawing.Size(73, 21);
            this.ckbMinervaHDMI3.TabIndex = 82;
            this.ckbMinervaHDMI3.Text = "HDMI3";
            this.ckbMinervaHDMI3.UseVisualStyleBackColor = true;
            this.ckbMinervaHDMI3.CheckedChanged += new System.EventHandler(this.ckbMinervaHDMI3_CheckedChanged);
            // 
            // gbLinkerOptions
            // 
            this.gbLinkerOptions.Controls.Add(this.ckbLinkerHDSDI);
            this.gbLinkerOptions.Location = new System.Drawing.Point(16, 155);
            this.gbLinkerOptions.Name = "gbLinkerOptions";
            this.gbLinkerOptions.Size = new System.Drawing.Size(421, 59);
            this.gbLinkerOptions.TabIndex = 86;
            this.gbLinkerOptions.TabStop = false;
            this.gbLinkerOptions.Text = "Linker Options";
            // 
            // ckbLinkerHDSDI
            // 
            this.ckbLinkerHDSDI.AutoSize = true;
            this.ckbLinkerHDSDI.Location = new System.Drawing.Point(17, 32);
            this.ckbLinkerHDSDI.Name = "ckbLinkerHDSDI";
            this.ckbLinkerHDSDI.Size = new System.Drawing.Size(80, 21);
            this.ckbLinkerHDSDI.TabIndex = 84;
            this.ckbLinkerHDSDI.Text = "HD-SDI";
            this.ckbLinkerHDSDI.UseVisualStyleBackColor = true;
            this.ckbLinkerHDSDI.CheckedChanged += new System.EventHandler(this.ckbLinkerHDSDI_CheckedChanged);
            // 
            // gbLinker2Options
            // 
            this.gbLinker2Options.Controls.Add(this.ckbLinker2HDMI3);
            this.gbLinker2Options.Controls.Add(this.ckbLinker2HDBasedT);
            this.gbLinker2Options.Controls.Add(this.ckbLinker2HDSDI);
            this.gbLinker2Options.Location = new System.Drawing.Point(15, 223);
            this.gbLinker2Options.Name = "gbLinker2Options";
            this.gbLinker2Options.Size = new System.Drawing.Size(421, 57);
            this.gbLinker2Options.TabIndex = 87;
            this.gbLinker2Options.TabStop = false;
            this.gbLinker2Options.Text = "Linker2 Options";
            // 
            // ckbLinker2HDBasedT
            // 
            this.ckbLinker2HDBasedT.AutoSize = true;
            this.ckbLinker2HDBasedT.Location = new System.Drawing.Point(132, 32);
            this.ckbLinker2HDBasedT.Name = "ckbLinker2HDBasedT";
            this.ckbLinker2HDBasedT.Size = new System.Drawing.Size(102, 21);
            this.ckbLinker2HDBasedT.TabIndex = 85;
            this.ckbLinker2HDBasedT.Text = "HDBasedT";
            this.ckbLinker2HDBasedT.UseVisualStyleBackColor = true;
            this.ckbLinker2HDBasedT.CheckedChanged += new System.EventHandler(this.ckbLinker2HDBasedT_CheckedChanged);
            // 
            // ckbLinker2HDSDI
            // 
            this.ckbLinker2HDSDI.AutoSize = true;
            this.ckbLinker2HDSDI.Location = new System.Drawing.Point(252, 32);
            this.ckbLinker2HDSDI.Name = "ckbLinker2HDSDI";
            this.ckbLinker2HDSDI.Size = new System.Drawing.Size(80, 21);
            this.ckbLinker2HDSDI.TabIndex = 84;
            this.ckbLinker2HDSDI.Text = "HD-SDI";
            this.ckbLinker2HDSDI.UseVisualStyleBackColor = true;
            this.ckbLinker2HDSDI.CheckedChanged += new System.EventHandler(this.ckbLinker2HDSDI_CheckedChanged);
            // 
            // gbLakeOptions
            // 
            this.gbLakeOptions.Controls.Add(this.ckbLakeHDSDI);
            this.gbLakeOptions.Controls.Add(this.ckbLakeHDMI3);
            this.gbLakeOptions.Location = new System.Drawing.Point(15, 292);
            this.gbLakeOptions.Name = "gbLakeOptions";
            this.gbLakeOptions.Size = new System.Drawing.Size(421, 57);
            this.gbLakeOptions.TabIndex = 88;
            this.gbLakeOptions.TabStop = false;
            this.gbLakeOptions.Text = "Lake Options";
            // 
            // ckbLakeHDSDI
            // 
            this.ckbLakeHDSDI.AutoSize = true;
            this.ckbLakeHDSDI.Location = new System.Drawing.Point(131, 32);
            this.ckbLakeHDSDI.Name = "ckbLakeHDSDI";
            this.ckbLakeHDSDI.Size = new System.Drawing.Size(80, 21);
            this.ckbLakeHDSDI.TabIndex = 85;
            this.ckbLakeHDSDI.Text = "HD-SDI";
            this.ckbLakeHDSDI.UseVisualStyleBackColor = true;
            this.ckbLakeHDSDI.CheckedChanged += new System.EventHandler(this.ckbLakeHDSDI_CheckedChanged);
            // 
            // ckbLakeHDMI3
            // 
            this.ckbLakeHDMI3.AutoSize = true;
            this.ckbLakeHDMI3.Location = new System.Drawing.Point(17, 32);
            this.ckbLakeHDMI3.Name = "ckbLakeHDMI3";
            this.ckbLakeHDMI3.Size = new System.Drawing.Size(73, 21);
            this.ckbLakeHDMI3.TabIndex = 84;
            this.ckbLakeHDMI3.Text = "HDMI3";
            this.ckbLakeHDMI3.UseVisualStyleBackColor = true;
            this.ckbLakeHDMI3.CheckedChanged += new System.EventHandler(this.ckbLakeHDMI3_CheckedChanged);
            // 
            // ckbLinker2HDMI3
            // 
            this.ckbLinker2HDMI3.AutoSize = true;
            this.ckbLinker2HDMI3.Location = new System.Drawing.Point(19, 32);
            this.ckbLinker2HDMI3.Name = "ckbLinker2HDMI3";
            this.ckbLinker2HDMI3.Size = new System.Drawing.Size(73, 21);
            this.ckbLinker2HDMI3.TabIndex = 86;
            this.ckbLinker2HDMI3.Text = "HDMI3";
            this.ckbLinker2HDMI3.UseVisualStyleBackColor = true;
            this.ckbLinker2HDMI3.CheckedChanged += new System.EventHandler(this.ckbLinker2HDMI3_CheckedChanged);
            // 
            // Setup
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(452, 514);
            this.Controls.Add(this.gbLakeOptions);
            this.Controls.Add(this.gbLinker2Options);
            this.Controls.Add(this.gbLinkerOptions);
            this.Controls.Add(this.gbMinervaOptions);
            this.Controls.Add(this.gbOptions);
            this.Controls.Add(this.gbMainBoardType);
            this.Controls.Add(this.bOK);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Setup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Setup";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Setup_FormClosing);
            this.Load += new System.EventHandler(this.Setup_Load);
            this.gbMainBoardType.ResumeLayout(false);
            this.gbMainBoardType.PerformLayout();
            this.gbOptions.ResumeLayout(false);
            this.gbOptions.PerformLayout();
            this.gbMinervaOptions.ResumeLayout(false);
            this.gbMinervaOptions.PerformLayout();
            this.gbLinkerOptions.ResumeLayout(false);
            this.gbLinkerOptions.PerformLayout();
            this.gbLinker2Options.ResumeLayout(false);
            this.gbLinker2Options.PerformLayout();
            this.gbLakeOptions.ResumeLayout(false);
            this.gbLakeOptions.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button bOK;
        private System.Windows.Forms.GroupBox gbMainBoardType;
        private System.Windows.Forms.GroupBox gbOptions;
        private System.Windows.Forms.Label lbAutoPeriod;
        public System.Windows.Forms.ComboBox cbAutoPeriod;
        public System.Windows.Forms.CheckBox ckbAutoCheck;
        private System.Windows.Forms.Label lbAutoCheckSec;
        public System.Windows.Forms.RadioButton rbBoardMinerva;
        private System.Windows.Forms.GroupBox gbMinervaOptions;
        public System.Windows.Forms.CheckBox ckbMinervaHDMI3;
        public System.Windows.Forms.RadioButton rbBoardLinker;
        private System.Windows.Forms.GroupBox gbLinkerOptions;
        public System.Windows.Forms.CheckBox ckbLinkerHDSDI;
        public System.Windows.Forms.RadioButton rbBoardLake;
        public System.Windows.Forms.RadioButton rbBoardLinker2;
        private System.Windows.Forms.GroupBox gbLinker2Options;
        public System.Windows.Forms.CheckBox ckbLinker2HDBasedT;
        public System.Windows.Forms.CheckBox ckbLinker2HDSDI;
        private System.Windows.Forms.GroupBox gbLakeOptions;
        public System.Windows.Forms.CheckBox ckbLakeHDMI3;
        public System.Windows.Forms.CheckBox ckbLakeHDSDI;
        public System.Windows.Forms.CheckBox ckbLinker2HDMI3;
    }
}
