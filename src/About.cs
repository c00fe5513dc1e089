/*
 * Provides the Help > About dialog: the logo, the program's name and its version, both taken
 * from the assembly, and OK. Closing only hides the form.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using System.Drawing;

namespace VideoWall
{
    public class About : Form
    {
        #region "Global Variables"
        Main p;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.PictureBox pbAboutLogo;
        private System.Windows.Forms.PictureBox pbAboutPicture;
        public System.Windows.Forms.Label lbAboutName;
        public System.Windows.Forms.Label lbAboutVersion;
        private System.Windows.Forms.Button bAboutOk;
        #endregion
        #region "Form Construct"
        /// <summary>
        /// The images are set only after InitializeComponent, because the picture boxes do not
        /// exist until it has run; the name and version then replace the designer's placeholder
        /// label texts.
        /// </summary>
        public About(Main P)
        {
            p = P;
            InitializeComponent();
            pbAboutLogo.Image = Properties.Resources.zenlateclogo;
            pbAboutPicture.Image = Properties.Resources.About;
            // Name and version of this program's assembly (not of the process that hosts it).
            AssemblyName name = Assembly.GetExecutingAssembly().GetName();
            lbAboutName.Text = name.Name;
            lbAboutVersion.Text = "Version " + name.Version.ToString();
        }

        /// <summary>
        /// Cancelling the close and hiding instead keeps this single instance, with its labels
        /// already filled, for the next time it is shown; closing from the title bar therefore
        /// never disposes it.
        /// </summary>
        void cFormClosing(object sender, FormClosingEventArgs e)
        {
            this.Hide();
            e.Cancel = true;
        }
        #endregion
        #region "Button"
        /// <summary>
        /// Only hides the form; as the AcceptButton, Enter triggers the same handler.
        /// </summary>
        void bAboutOk_Click(object sender, EventArgs e)
        {
            this.Hide();
        }
        #endregion
        #region "Windows Form Designer generated code"

        /// <summary>
        /// Disposes the designer's component container, if there is one, together with the form.
        /// </summary>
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

        /// <summary>
        /// A fixed tool window of 280 x 170 pixels with no icon or maximize and minimize boxes,
        /// centred on its parent and not rescaled.
        /// </summary>
        private void InitializeComponent()
        {
            this.pbAboutLogo = new System.Windows.Forms.PictureBox();
            this.pbAboutPicture = new System.Windows.Forms.PictureBox();
            this.lbAboutName = new System.Windows.Forms.Label();
            this.lbAboutVersion = new System.Windows.Forms.Label();
            this.bAboutOk = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pbAboutLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAboutPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // pbAboutLogo
            // 
            this.pbAboutLogo.Location = new System.Drawing.Point(12, 12);
            this.pbAboutLogo.Name = "pbAboutLogo";
            this.pbAboutLogo.Size = new System.Drawing.Size(120, 32);
            this.pbAboutLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbAboutLogo.TabIndex = 0;
            this.pbAboutLogo.TabStop = false;
            // 
            // pbAboutPicture
            // 
            this.pbAboutPicture.Location = new System.Drawing.Point(12, 56);
            this.pbAboutPicture.Name = "pbAboutPicture";
            this.pbAboutPicture.Size = new System.Drawing.Size(64, 64);
            this.pbAboutPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pbAboutPicture.TabIndex = 1;
            this.pbAboutPicture.TabStop = false;
            // 
            // lbAboutName
            // 
            this.lbAboutName.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbAboutName.Location = new System.Drawing.Point(88, 62);
            this.lbAboutName.Name = "lbAboutName";
            this.lbAboutName.Size = new System.Drawing.Size(180, 24);
            this.lbAboutName.TabIndex = 2;
            this.lbAboutName.Text = "VideoWall";
            // 
            // lbAboutVersion
            // 
            this.lbAboutVersion.Location = new System.Drawing.Point(88, 92);
            this.lbAboutVersion.Name = "lbAboutVersion";
            this.lbAboutVersion.Size = new System.Drawing.Size(180, 21);
            this.lbAboutVersion.TabIndex = 3;
            this.lbAboutVersion.Text = "Version";
            // 
            // bAboutOk
            // 
            this.bAboutOk.Location = new System.Drawing.Point(95, 132);
            this.bAboutOk.Name = "bAboutOk";
            this.bAboutOk.Size = new System.Drawing.Size(89, 26);
            this.bAboutOk.TabIndex = 4;
            this.bAboutOk.Text = "OK";
            this.bAboutOk.UseVisualStyleBackColor = true;
            this.bAboutOk.Click += new System.EventHandler(this.bAboutOk_Click);
            // 
            // About
            // 
            this.AcceptButton = this.bAboutOk;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(280, 170);
            this.Controls.Add(this.pbAboutLogo);
            this.Controls.Add(this.pbAboutPicture);
            this.Controls.Add(this.lbAboutName);
            this.Controls.Add(this.lbAboutVersion);
            this.Controls.Add(this.bAboutOk);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "About";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " About";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.cFormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.pbAboutLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAboutPicture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
