/*
 * Provides the dialog that edits a schedule: timed commands, each a time from start (hh:mm:ss), a
 * Set ID, a command name of Main's Protocol table and a value. Add puts an entry in time order,
 * Delete removes the selected ones, Save and Load write and read a plain text schedule file, one
 * entry a line ("00:00:05 1 CONTRAST 40"), and OK hands the list to Main's ScheduleList. Each
 * showing starts from the entries of ScheduleList. Closing only hides the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace VideoWall
{
    /// <summary>
    /// One timed command of a schedule. ToString gives its line in a schedule file.
    /// </summary>
    public class ScheduleItem
    {
        // Seconds from the start of the schedule.
        public int Time;
        public byte ID;
        public string Command;
        public int Value;
        // Set when the entry has been sent in the current run.
        public bool Sent;

        public string TimeText
        {
            // Hours are not wrapped at 24 and D2 only sets a minimum width, so 3725 seconds gives
            // "01:02:05" and 360000 seconds gives "100:00:00". ParseTime accepts both back.
            get { return string.Format("{0:D2}:{1:D2}:{2:D2}", Time / 3600, Time / 60 % 60, Time % 60); }
        }

        public override string ToString()
        {
            // Parse reads back exactly four fields split on spaces and tabs. So this line
            // round-trips only while Command holds no space or tab.
            return TimeText + " " + ID + " " + Command + " " + Value;
        }

        public ScheduleItem Clone()
        {
            // Sent is not copied, so a clone always starts unsent.
            ScheduleItem item = new ScheduleItem();
            item.Time = Time;
            item.ID = ID;
            item.Command = Command;
            item.Value = Value;
            return item;
        }

        /// <summary>
        /// "hh:mm:ss" to seconds; false when the text is not such a time.
        /// </summary>
        public static bool ParseTime(string text, out int sec)
        {
            // There must be exactly three parts. Single digits pass, so "5:3:7" gives 5*3600 +
            // 3*60 + 7 = 18187. Hours have no upper bound, while minutes and seconds must be 0 to
            // 59.
            string[] t = text.Trim().Split(':');
            int h, m, s;
            // The out value must be set before any return, so a failed parse leaves sec at 0.
            sec = 0;
            if (t.Length != 3 || !int.TryParse(t[0], out h) || !int.TryParse(t[1], out m) || !int.TryParse(t[2], out s)
                || h < 0 || m < 0 || m > 59 || s < 0 || s > 59)
                return false;
            sec = h * 3600 + m * 60 + s;
            return true;
        }

        /// <summary>
        /// A schedule file line "hh:mm:ss ID COMMAND value"; null when the line is not an entry.
        /// </summary>
        public static ScheduleItem Parse(string line)
        {
            // Runs of spaces or tabs count as one separator. A blank line gives no fields, so it
            // fails the count check below and yields null.
            string[] f = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            ScheduleItem item = new ScheduleItem();
            // The ID only has to fit a byte (0 to 255), which is wider than the dialog's 1 to 99.
            // The value can be any int, not only the command's range.
            if (f.Length != 4 || !ParseTime(f[0], out item.Time) || !byte.TryParse(f[1], out item.ID)
                || !int.TryParse(f[3], out item.Value))
                return null;
            item.Command = f[2];
            return item;
        }
    }

    public class Schedule : Form
    {
        #region "Global Variables"
        /// <summary>
        /// This is the owning main form. It supplies the command names, their value ranges, the
        /// current ScheduleList, PutSchedule and the log.
        /// </summary>
        Main p;

        public const string strFilter = "Schedule File (*.txt)|*.txt|All Files (*.*)|*.*";

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lbScheduleTime;
        private System.Windows.Forms.Label lbScheduleID;
        private System.Windows.Forms.Label lbScheduleCommand;
        private System.Windows.Forms.Label lbScheduleValue;
        public System.Windows.Forms.TextBox tbScheduleTime;
        public System.Windows.Forms.ComboBox cbScheduleID;
        public System.Windows.Forms.ComboBox cbScheduleCommand;
        public System.Windows.Forms.NumericUpDown nudScheduleValue;
        private System.Windows.Forms.Button bScheduleAdd;
        private System.Windows.Forms.Button bScheduleDelete;
        private System.Windows.Forms.Button bScheduleLoad;
        private System.Windows.Forms.Button bScheduleSave;
        private System.Windows.Forms.Button bScheduleOk;
        public System.Windows.Forms.ListView lvSchedule;
        private System.Windows.Forms.ColumnHeader chTime;
        private System.Windows.Forms.ColumnHeader chID;
        private System.Windows.Forms.ColumnHeader chCommand;
        private System.Windows.Forms.ColumnHeader chValue;
        #endregion
        #region "Form Construct"
        /// <summary>
        /// InitializeComponent must run first, because it creates the combo boxes and attaches the
        /// command handler. Setting SelectedIndex to 0 on the command box fires that handler, which
        /// sets the value bounds for the first command. ScheduleCommands must return at least one
        /// entry, or that assignment throws.
        /// </summary>
        public Schedule(Main P)
        {
            p = P;
            InitializeComponent();
            // Item i shows "#(i+1)", so the selected index is always the Set ID minus 1.
            for (int i = 0; i < 99; i++)
            {
                cbScheduleID.Items.Insert(i, String.Format("#{0}", i + 1));
            }
            cbScheduleCommand.Items.AddRange(p.ScheduleCommands().ToArray());
            cbScheduleID.SelectedIndex = 0;
            cbScheduleCommand.SelectedIndex = 0;
        }

        void cFormVisibleChanged(object sender, EventArgs e)
        {
            // Each showing starts from the schedule of the Schedule tab.
            if (!Visible)
                return;
            // The list holds clones. Edits here change no entry of ScheduleList until OK, and the
            // entries handed back start with Sent false.
            lvSchedule.Items.Clear();
            foreach (ScheduleItem item in p.ScheduleList.Items)
                lvSchedule.Items.Add(NewListItem(item.Clone()));
        }

        void cFormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling keeps the form object alive for reuse. Edits not confirmed with OK are
            // dropped, because the next showing reloads from ScheduleList.
            this.Hide();
            e.Cancel = true;
        }
        #endregion
        #region "Schedule file"
        /// <summary>
        /// Lines that Parse rejects are skipped without notice. The entries keep the file's order,
        /// and nothing here sorts them. Read errors from File.ReadAllLines reach the caller.
        /// </summary>
        public static List<ScheduleItem> ReadFile(string path)
        {
            List<ScheduleItem> items = new List<ScheduleItem>();
            foreach (string line in File.ReadAllLines(path))
            {
                ScheduleItem item = ScheduleItem.Parse(line);
                if (item != null)
                    items.Add(item);
            }
            return items;
        }

        public static void WriteFile(string path, List<ScheduleItem> items)
        {
            List<string> lines = new List<string>();
            foreach (ScheduleItem item in items)
                lines.Add(item.ToString());
            // WriteAllLines replaces any existing file, with one ToString line per entry.
            File.WriteAllLines(path, lines.ToArray());
        }

        /// <summary>
        /// The entries of the dialog's list, in list order.
        /// </summary>
        public List<ScheduleItem> Items()
        {
            // These are the same objects held in the list's Tags, not copies.
            List<ScheduleItem> items = new List<ScheduleItem>();
            foreach (ListViewItem lvi in lvSchedule.Items)
                items.Add((ScheduleItem)lvi.Tag);
            return items;
        }

        public void LoadFile(string path)
        {
            try
            {
                // The list is cleared before the read. If ReadFile throws, for example on a
                // missing file, the message is shown and the list stays empty.
                lvSchedule.Items.Clear();
                foreach (ScheduleItem item in ReadFile(path))
                    lvSchedule.Items.Add(NewListItem(item));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public void SaveFile(string path)
        {
            try
            {
                WriteFile(path, Items());
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        ListViewItem NewListItem(ScheduleItem item)
        {
            ListViewItem lvi = new ListViewItem(new string[] { item.TimeText, item.ID.ToString(), item.Command, item.Value.ToString() });
            // The Tag is how Items and the insertion scan in Add get the entry back. The four
            // column texts are a snapshot taken now.
            lvi.Tag = item;
            return lvi;
        }
        #endregion
        #region "Button"
        void cbScheduleCommand_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The value is bounded by the command's MinValue and MaxValue in the Protocol table.
            Main.RS232 row;
            // If the name is not found, the bounds of the previous command stay in force.
            if (!p.ScheduleCommand(cbScheduleCommand.Text, out row))
                return;
            nudScheduleValue.Maximum = 255;
            nudScheduleValue.Minimum = row.MinValue;
            // The control moves its current value into the new range when the bounds change, so
            // Add reads a value inside the command's range.
            nudScheduleValue.Maximum = row.MaxValue;
        }

        void bScheduleAdd_Click(object sender, EventArgs e)
        {
            ScheduleItem item = new ScheduleItem();
            // On a bad time, only the warning is shown and nothing is added.
            if (!ScheduleItem.ParseTime(tbScheduleTime.Text, out item.Time))
            {
                MessageBox.Show(tbScheduleTime.Text + " is not a time!! Please enter it as hh:mm:ss.", "Wanning", MessageBoxButtons.OK);
                return;
            }
            // This relies on item i of the ID box showing "#(i+1)", giving Set IDs 1 to 99.
            item.ID = (byte)(cbScheduleID.SelectedIndex + 1);
            item.Command = cbScheduleCommand.Text;
            item.Value = (int)nudScheduleValue.Value;

            // The list stays in time order; an entry goes after those of the same time.
            int i = 0;
            // This is a linear scan past every entry whose time is less than or equal to the new
            // one. With times 5, 10, 10, 20 and a new 10, i stops at 3, so the entry lands after
            // both 10s. It assumes the list is already in time order.
            while (i < lvSchedule.Items.Count && ((ScheduleItem)lvSchedule.Items[i].Tag).Time <= item.Time)
                i++;
            lvSchedule.Items.Insert(i, NewListItem(item));
        }

        void bScheduleDelete_Click(object sender, EventArgs e)
        {
            foreach (ListViewItem lvi in lvSchedule.SelectedItems)
                lvSchedule.Items.Remove(lvi);
        }

        void bScheduleLoad_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.Filter = strFilter;
            dlg.Title = "Load Schedule";
            // If the dialog is cancelled, the list stays as it is.
            if (dlg.ShowDialog() == DialogResult.OK)
                LoadFile(dlg.FileName);
        }

        void bScheduleSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = strFilter;
            dlg.Title = "Save Schedule";
            if (dlg.ShowDialog() == DialogResult.OK)
                SaveFile(dlg.FileName);
        }

        void bScheduleOk_Click(object sender, EventArgs e)
        {
            // OK hands Main the list's own entries, in list order.
            p.PutSchedule(Items());
            p.Addlog("Schedule", "The schedule is set. (" + lvSchedule.Items.Count + " entries)", 0);
            this.Hide();
        }
        #endregion
        #region "Windows Form Designer generated code"

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lbScheduleTime = new System.Windows.Forms.Label();
            this.lbScheduleID = new System.Windows.Forms.Label();
            this.lbScheduleCommand = new System.Windows.Forms.Label();
            this.lbScheduleValue = new System.Windows.Forms.Label();
            this.tbScheduleTime = new System.Windows.Forms.TextBox();
            this.cbScheduleID = new System.Windows.Forms.ComboBox();
            this.cbScheduleCommand = new System.Windows.Forms.ComboBox();
            this.nudScheduleValue = new System.Windows.Forms.NumericUpDown();
            this.bScheduleAdd = new System.Windows.Forms.Button();
            this.bScheduleDelete = new System.Windows.Forms.Button();
            this.bScheduleLoad = new System.Windows.Forms.Button();
            this.bScheduleSave = new System.Windows.Forms.Button();
            this.bScheduleOk = new System.Windows.Forms.Button();
            this.lvSchedule = new System.Windows.Forms.ListView();
            this.chTime = new System.Windows.Forms.ColumnHeader();
            this.chID = new System.Windows.Forms.ColumnHeader();
            this.chCommand = new System.Windows.Forms.ColumnHeader();
            this.chValue = new System.Windows.Forms.ColumnHeader();
            ((System.ComponentModel.ISupportInitialize)(this.nudScheduleValue)).BeginInit();
            this.SuspendLayout();
            // 
            // lbScheduleTime
            // 
            this.lbScheduleTime.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbScheduleTime.Location = new System.Drawing.Point(12, 12);
            this.lbScheduleTime.Name = "lbScheduleTime";
            this.lbScheduleTime.Size = new System.Drawing.Size(88, 21);
            this.lbScheduleTime.TabIndex = 20;
            this.lbScheduleTime.Text = "Time";
            this.lbScheduleTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbScheduleID
            // 
            this.lbScheduleID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbScheduleID.Location = new System.Drawing.Point(106, 12);
            this.lbScheduleID.Name = "lbScheduleID";
            this.lbScheduleID.Size = new System.Drawing.Size(66, 21);
            this.lbScheduleID.TabIndex = 21;
            this.lbScheduleID.Text = "Set ID";
            this.lbScheduleID.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbScheduleCommand
            // 
            this.lbScheduleCommand.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbScheduleCommand.Location = new System.Drawing.Point(178, 12);
            this.lbScheduleCommand.Name = "lbScheduleCommand";
            this.lbScheduleCommand.Size = new System.Drawing.Size(146, 21);
            this.lbScheduleCommand.TabIndex = 22;
            this.lbScheduleCommand.Text = "Command";
            this.lbScheduleCommand.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbScheduleValue
            // 
            this.lbScheduleValue.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lbScheduleValue.Location = new System.Drawing.Point(330, 12);
            this.lbScheduleValue.Name = "lbScheduleValue";
            this.lbScheduleValue.Size = new System.Drawing.Size(78, 21);
            this.lbScheduleValue.TabIndex = 23;
            this.lbScheduleValue.Text = "Value";
            this.lbScheduleValue.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tbScheduleTime
            // 
            this.tbScheduleTime.Location = new System.Drawing.Point(12, 39);
            this.tbScheduleTime.Name = "tbScheduleTime";
            this.tbScheduleTime.Size = new System.Drawing.Size(88, 21);
            this.tbScheduleTime.TabIndex = 0;
            this.tbScheduleTime.Text = "00:00:00";
            this.tbScheduleTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cbScheduleID
            // 
            this.cbScheduleID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbScheduleID.FormattingEnabled = true;
            this.cbScheduleID.Location = new System.Drawing.Point(106, 38);
            this.cbScheduleID.Name = "cbScheduleID";
            this.cbScheduleID.Size = new System.Drawing.Size(66, 23);
            this.cbScheduleID.TabIndex = 1;
            // 
            // cbScheduleCommand
            // 
            this.cbScheduleCommand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbScheduleCommand.FormattingEnabled = true;
            this.cbScheduleCommand.Location = new System.Drawing.Point(178, 38);
            this.cbScheduleCommand.Name = "cbScheduleCommand";
            this.cbScheduleCommand.Size = new System.Drawing.Size(146, 23);
            this.cbScheduleCommand.TabIndex = 2;
            this.cbScheduleCommand.SelectedIndexChanged += new System.EventHandler(this.cbScheduleCommand_SelectedIndexChanged);
            // 
            // nudScheduleValue
            // 
            this.nudScheduleValue.Location = new System.Drawing.Point(330, 39);
            this.nudScheduleValue.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.nudScheduleValue.Name = "nudScheduleValue";
            this.nudScheduleValue.Size = new System.Drawing.Size(78, 21);
            this.nudScheduleValue.TabIndex = 3;
            // 
            // bScheduleAdd
            // 
            this.bScheduleAdd.Location = new System.Drawing.Point(12, 70);
            this.bScheduleAdd.Name = "bScheduleAdd";
            this.bScheduleAdd.Size = new System.Drawing.Size(75, 26);
            this.bScheduleAdd.TabIndex = 4;
            this.bScheduleAdd.Text = "Add";
            this.bScheduleAdd.UseVisualStyleBackColor = true;
            this.bScheduleAdd.Click += new System.EventHandler(this.bScheduleAdd_Click);
            // 
            // bScheduleDelete
            // 
            this.bScheduleDelete.Location = new System.Drawing.Point(93, 70);
            this.bScheduleDelete.Name = "bScheduleDelete";
            this.bScheduleDelete.Size = new System.Drawing.Size(75, 26);
            this.bScheduleDelete.TabIndex = 5;
            this.bScheduleDelete.Text = "Delete";
            this.bScheduleDelete.UseVisualStyleBackColor = true;
            this.bScheduleDelete.Click += new System.EventHandler(this.bScheduleDelete_Click);
            // 
            // bScheduleLoad
            // 
            this.bScheduleLoad.Location = new System.Drawing.Point(252, 70);
            this.bScheduleLoad.Name = "bScheduleLoad";
            this.bScheduleLoad.Size = new System.Drawing.Size(75, 26);
            this.bScheduleLoad.TabIndex = 6;
            this.bScheduleLoad.Text = "Load";
            this.bScheduleLoad.UseVisualStyleBackColor = true;
            this.bScheduleLoad.Click += new System.EventHandler(this.bScheduleLoad_Click);
            // 
            // bScheduleSave
            // 
            this.bScheduleSave.Location = new System.Drawing.Point(333, 70);
            this.bScheduleSave.Name = "bScheduleSave";
            this.bScheduleSave.Size = new System.Drawing.Size(75, 26);
            this.bScheduleSave.TabIndex = 7;
            this.bScheduleSave.Text = "Save";
            this.bScheduleSave.UseVisualStyleBackColor = true;
            this.bScheduleSave.Click += new System.EventHandler(this.bScheduleSave_Click);
            // 
            // lvSchedule
            // 
            this.lvSchedule.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chTime,
            this.chID,
            this.chCommand,
            this.chValue});
            this.lvSchedule.FullRowSelect = true;
            this.lvSchedule.GridLines = true;
            this.lvSchedule.HideSelection = false;
            this.lvSchedule.Location = new System.Drawing.Point(12, 104);
            this.lvSchedule.Name = "lvSchedule";
            this.lvSchedule.Size = new System.Drawing.Size(396, 190);
            this.lvSchedule.TabIndex = 8;
            this.lvSchedule.UseCompatibleStateImageBehavior = false;
            this.lvSchedule.View = System.Windows.Forms.View.Details;
            // 
            // chTime
            // 
            this.chTime.Text = "Time";
            this.chTime.Width = 88;
            // 
            // chID
            // 
            this.chID.Text = "Set ID";
            this.chID.Width = 66;
            // 
            // chCommand
            // 
            this.chCommand.Text = "Command";
            this.chCommand.Width = 152;
            // 
            // chValue
            // 
            this.chValue.Text = "Value";
            this.chValue.Width = 66;
            // 
            // bScheduleOk
            // 
            this.bScheduleOk.Location = new System.Drawing.Point(165, 302);
            this.bScheduleOk.Name = "bScheduleOk";
            this.bScheduleOk.Size = new System.Drawing.Size(89, 26);
            this.bScheduleOk.TabIndex = 9;
            this.bScheduleOk.Text = "OK";
            this.bScheduleOk.UseVisualStyleBackColor = true;
            this.bScheduleOk.Click += new System.EventHandler(this.bScheduleOk_Click);
            // 
            // Schedule
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(420, 338);
            this.Controls.Add(this.lbScheduleTime);
            this.Controls.Add(this.lbScheduleID);
            this.Controls.Add(this.lbScheduleCommand);
            this.Controls.Add(this.lbScheduleValue);
            this.Controls.Add(this.tbScheduleTime);
            this.Controls.Add(this.cbScheduleID);
            this.Controls.Add(this.cbScheduleCommand);
            this.Controls.Add(this.nudScheduleValue);
            this.Controls.Add(this.bScheduleAdd);
            this.Controls.Add(this.bScheduleDelete);
            this.Controls.Add(this.bScheduleLoad);
            this.Controls.Add(this.bScheduleSave);
            this.Controls.Add(this.lvSchedule);
            this.Controls.Add(this.bScheduleOk);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Schedule";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " Schedule";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.cFormClosing);
            this.VisibleChanged += new System.EventHandler(this.cFormVisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.nudScheduleValue)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
