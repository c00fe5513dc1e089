namespace VideoWall
{
    partial class Eeprom
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.cbSetID = new System.Windows.Forms.ComboBox();
            this.lbSource = new System.Windows.Forms.Label();
            this.tbLog = new System.Windows.Forms.TextBox();
            this.bLoad = new System.Windows.Forms.Button();
            this.bCopy = new System.Windows.Forms.Button();
            this.dgvEEprom = new System.Windows.Forms.DataGridView();
            this.pgbProgress = new System.Windows.Forms.ProgressBar();
            this.cbOffset = new System.Windows.Forms.ComboBox();
            this.lbOffset = new System.Windows.Forms.Label();
            this.gbCopy = new System.Windows.Forms.GroupBox();
            this.bReset = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ckbVersion = new System.Windows.Forms.CheckBox();
            this.gbTarget = new System.Windows.Forms.GroupBox();
            this.clbTarget = new System.Windows.Forms.CheckedListBox();
            this.gbOption = new System.Windows.Forms.GroupBox();
            this.ckbAll = new System.Windows.Forms.CheckBox();
            this.ckbTiming = new System.Windows.Forms.CheckBox();
            this.ckbColor = new System.Windows.Forms.CheckBox();
            this.ckbFactory = new System.Windows.Forms.CheckBox();
            this.ckbSystem = new System.Windows.Forms.CheckBox();
            this.ckbConnect = new System.Windows.Forms.CheckBox();
            this.gbLoad = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEEprom)).BeginInit();
            this.gbCopy.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gbTarget.SuspendLayout();
            this.gbOption.SuspendLayout();
            this.gbLoad.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbSetID
            // 
            this.cbSetID.FormattingEnabled = true;
            this.cbSetID.Location = new System.Drawing.Point(57, 18);
            this.cbSetID.Name = "cbSetID";
            this.cbSetID.Size = new System.Drawing.Size(63, 23);
            this.cbSetID.TabIndex = 0;
            // 
            // lbSource
            // 
            this.lbSource.AutoSize = true;
            this.lbSource.Location = new System.Drawing.Point(13, 22);
            this.lbSource.Name = "lbSource";
            this.lbSource.Size = new System.Drawing.Size(40, 15);
            this.lbSource.TabIndex = 2;
            this.lbSource.Text = "Set ID";
            // 
            // tbLog
            // 
            this.tbLog.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tbLog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tbLog.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tbLog.Location = new System.Drawing.Point(12, 462);
            this.tbLog.MaxLength = 3276700;
            this.tbLog.Multiline = true;
            this.tbLog.Name = "tbLog";
            this.tbLog.ReadOnly = true;
            this.tbLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbLog.Size = new System.Drawing.Size(534, 60);
            this.tbLog.TabIndex = 73;
            // 
            // bLoad
            // 
            this.bLoad.Location = new System.Drawing.Point(21, 45);
            this.bLoad.Name = "bLoad";
            this.bLoad.Size = new System.Drawing.Size(107, 24);
            this.bLoad.TabIndex = 74;
            this.bLoad.Text = "Load";
            this.bLoad.UseVisualStyleBackColor = true;
            this.bLoad.Click += new System.EventHandler(this.bLoad_Click);
            // 
            // bCopy
            // 
            this.bCopy.Location = new System.Drawing.Point(21, 332);
            this.bCopy.Name = "bCopy";
            this.bCopy.Size = new System.Drawing.Size(107, 24);
            this.bCopy.TabIndex = 75;
            this.bCopy.Text = "Copy";
            this.bCopy.UseVisualStyleBackColor = true;
            this.bCopy.Click += new System.EventHandler(this.bCopy_Click);
            // 
            // dgvEEprom
            // 
            this.dgvEEprom.AllowUserToAddRows = false;
            this.dgvEEprom.AllowUserToDeleteRows = false;
            this.dgvEEprom.AllowUserToResizeColumns = false;
            this.dgvEEprom.AllowUserToResizeRows = false;
            this.dgvEEprom.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.Disable;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvEEprom.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvEEprom.ColumnHeadersHeight = 25;
            this.dgvEEprom.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvEEprom.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvEEprom.Location = new System.Drawing.Point(12, 37);
            this.dgvEEprom.MultiSelect = false;
            this.dgvEEprom.Name = "dgvEEprom";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvEEprom.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvEEprom.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgvEEprom.RowTemplate.Height = 23;
            this.dgvEEprom.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvEEprom.ShowCellErrors = false;
            this.dgvEEprom.ShowCellToolTips = false;
            this.dgvEEprom.ShowEditingIcon = false;
            this.dgvEEprom.ShowRowErrors = false;
            this.dgvEEprom.Size = new System.Drawing.Size(532, 390);
            this.dgvEEprom.TabIndex = 76;
            // 
            // pgbProgress
            // 
            this.pgbProgress.Location = new System.Drawing.Point(12, 432);
            this.pgbProgress.Name = "pgbProgress";
            this.pgbProgress.Size = new System.Drawing.Size(532, 23);
            this.pgbProgress.TabIndex = 77;
            // 
            // cbOffset
            // 
            this.cbOffset.FormattingEnabled = true;
            this.cbOffset.Location = new System.Drawing.Point(468, 8);
            this.cbOffset.Name = "cbOffset";
            this.cbOffset.Size = new System.Drawing.Size(74, 23);
            this.cbOffset.TabIndex = 78;
            this.cbOffset.SelectedIndexChanged += new System.EventHandler(this.cbOffset_SelectedIndexChanged);
            // 
            // lbOffset
            // 
            this.lbOffset.AutoSize = true;
            this.lbOffset.Location = new System.Drawing.Point(427, 12);
            this.lbOffset.Name = "lbOffset";
            this.lbOffset.Size = new System.Drawing.Size(39, 15);
            this.lbOffset.TabIndex = 79;
            this.lbOffset.Text = "Offset";
            // 
            // gbCopy
            // 
            this.gbCopy.Controls.Add(this.bReset);
            this.gbCopy.Controls.Add(this.groupBox1);
            this.gbCopy.Controls.Add(this.bCopy);
            this.gbCopy.Controls.Add(this.gbTarget);
            this.gbCopy.Controls.Add(this.gbOption);
            this.gbCopy.Location = new System.Drawing.Point(552, 125);
            this.gbCopy.Name = "gbCopy";
            this.gbCopy.Size = new System.Drawing.Size(144, 397);
            this.gbCopy.TabIndex = 80;
            this.gbCopy.TabStop = false;
            this.gbCopy.Text = "Copy/Reset";
            // 
            // bReset
            // 
            this.bReset.Location = new System.Drawing.Point(21, 362);
            this.bReset.Name = "bReset";
            this.bReset.Size = new System.Drawing.Size(107, 24);
            this.bReset.TabIndex = 76;
            this.bReset.Text = "Reset";
            this.bReset.UseVisualStyleBackColor = true;
            this.bReset.Click += new System.EventHandler(this.bReset_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ckbVersion);
            this.groupBox1.Location = new System.Drawing.Point(10, 129);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(124, 41);
            this.groupBox1.TabIndex = 82;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "F/W Version";
            // 
            // ckbVersion
            // 
            this.ckbVersion.AutoSize = true;
            this.ckbVersion.Location = new System.Drawing.Point(11, 19);
            this.ckbVersion.Name = "ckbVersion";
            this.ckbVersion.Size = new System.Drawing.Size(82, 19);
            this.ckbVersion.TabIndex = 5;
            this.ckbVersion.Text = "Over v.100";
            this.ckbVersion.UseVisualStyleBackColor = true;
            // 
            // gbTarget
            // 
            this.gbTarget.Controls.Add(this.clbTarget);
            this.gbTarget.Location = new System.Drawing.Point(10, 23);
            this.gbTarget.Name = "gbTarget";
            this.gbTarget.Size = new System.Drawing.Size(124, 94);
            this.gbTarget.TabIndex = 81;
            this.gbTarget.TabStop = false;
            this.gbTarget.Text = "Target Set ID";
            // 
            // clbTarget
            // 
            this.clbTarget.FormattingEnabled = true;
            this.clbTarget.Location = new System.Drawing.Point(6, 16);
            this.clbTarget.Name = "clbTarget";
            this.clbTarget.Size = new System.Drawing.Size(112, 68);
            this.clbTarget.TabIndex = 4;
            // 
            // gbOption
            // 
            this.gbOption.Controls.Add(this.ckbAll);
            this.gbOption.Controls.Add(this.ckbTiming);
            this.gbOption.Controls.Add(this.ckbColor);
            this.gbOption.Controls.Add(this.ckbFactory);
            this.gbOption.Controls.Add(this.ckbSystem);
            this.gbOption.Location = new System.Drawing.Point(10, 177);
            this.gbOption.Name = "gbOption";
            this.gbOption.Size = new System.Drawing.Size(124, 143);
            this.gbOption.TabIndex = 76;
            this.gbOption.TabStop = false;
            this.gbOption.Text = "Option";
            // 
            // ckbAll
            // 
            this.ckbAll.AutoSize = true;
            this.ckbAll.Location = new System.Drawing.Point(10, 25);
            this.ckbAll.Name = "ckbAll";
            this.ckbAll.Size = new System.Drawing.Size(86, 19);
            this.ckbAll.TabIndex = 4;
            this.ckbAll.Text = "All Variable";
            this.ckbAll.UseVisualStyleBackColor = true;
            this.ckbAll.CheckedChanged += new System.EventHandler(this.Option_CheckedChanged);
            // 
            // ckbTiming
            // 
            this.ckbTiming.AutoSize = true;
            this.ckbTiming.Location = new System.Drawing.Point(11, 94);
            this.ckbTiming.Name = "ckbTiming";
            this.ckbTiming.Size = new System.Drawing.Size(97, 19);
            this.ckbTiming.TabIndex = 3;
            this.ckbTiming.Text = "Timing Table";
            this.ckbTiming.UseVisualStyleBackColor = true;
            this.ckbTiming.CheckedChanged += new System.EventHandler(this.Option_CheckedChanged);
            // 
            // ckbColor
            // 
            this.ckbColor.AutoSize = true;
            this.ckbColor.Location = new System.Drawing.Point(11, 117);
            this.ckbColor.Name = "ckbColor";
            this.ckbColor.Size = new System.Drawing.Size(56, 19);
            this.ckbColor.TabIndex = 2;
            this.ckbColor.Text = "Color";
            this.ckbColor.UseVisualStyleBackColor = true;
            this.ckbColor.CheckedChanged += new System.EventHandler(this.Option_CheckedChanged);
            // 
            // ckbFactory
            // 
            this.ckbFactory.AutoSize = true;
            this.ckbFactory.Location = new System.Drawing.Point(11, 71);
            this.ckbFactory.Name = "ckbFactory";
            this.ckbFactory.Size = new System.Drawing.Size(65, 19);
            this.ckbFactory.TabIndex = 1;
            this.ckbFactory.Text = "Factory";
            this.ckbFactory.UseVisualStyleBackColor = true;
            this.ckbFactory.CheckedChanged += new System.EventHandler(this.Option_CheckedChanged);
            // 
            // ckbSystem
            // 
            this.ckbSystem.AutoSize = true;
            this.ckbSystem.Location = new System.Drawing.Point(11, 48);
            this.ckbSystem.Name = "ckbSystem";
            this.ckbSystem.Size = new System.Drawing.Size(67, 19);
            this.ckbSystem.TabIndex = 0;
            this.ckbSystem.Text = "System";
            this.ckbSystem.UseVisualStyleBackColor = true;
            this.ckbSystem.CheckedChanged += new System.EventHandler(this.Option_CheckedChanged);
            // 
            // ckbConnect
            // 
            this.ckbConnect.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.ckbConnect.Appearance = System.Windows.Forms.Appearance.Button;
            this.ckbConnect.BackColor = System.Drawing.Color.Transparent;
            this.ckbConnect.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ckbConnect.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.ckbConnect.Location = new System.Drawing.Point(562, 3);
            this.ckbConnect.Name = "ckbConnect";
            this.ckbConnect.Size = new System.Drawing.Size(124, 32);
            this.ckbConnect.TabIndex = 82;
            this.ckbConnect.Text = "Start Control";
            this.ckbConnect.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ckbConnect.UseVisualStyleBackColor = false;
            this.ckbConnect.CheckedChanged += new System.EventHandler(this.ckbConnect_CheckedChanged);
            // 
            // gbLoad
            // 
            this.gbLoad.Controls.Add(this.cbSetID);
            this.gbLoad.Controls.Add(this.lbSource);
            this.gbLoad.Controls.Add(this.bLoad);
            this.gbLoad.Location = new System.Drawing.Point(552, 39);
            this.gbLoad.Name = "gbLoad";
            this.gbLoad.Size = new System.Drawing.Size(143, 78);
            this.gbLoad.TabIndex = 83;
            this.gbLoad.TabStop = false;
            this.gbLoad.Text = "Load";
            // 
            // Eeprom
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(704, 530);
            this.Controls.Add(this.gbLoad);
            this.Controls.Add(this.ckbConnect);
            this.Controls.Add(this.gbCopy);
            this.Controls.Add(this.lbOffset);
            this.Controls.Add(this.cbOffset);
            this.Controls.Add(this.pgbProgress);
            this.Controls.Add(this.dgvEEprom);
            this.Controls.Add(this.tbLog);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Eeprom";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Eeprom";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.cFormClosing);
            this.Load += new System.EventHandler(this.cFormLoad);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEEprom)).EndInit();
            this.gbCopy.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbTarget.ResumeLayout(false);
            this.gbOption.ResumeLayout(false);
            this.gbOption.PerformLayout();
            this.gbLoad.ResumeLayout(false);
            this.gbLoad.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion      
    }
}
