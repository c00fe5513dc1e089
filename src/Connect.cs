/*
 * Implements a dialog that sets how the tool reaches the wall controller, either over a serial
 * port or over TCP/IP. Each control's change handler writes straight into the owning Main form:
 * its serial port object, its menu-strip selections and its status bar. Closing the dialog only
 * hides it, so one instance keeps its values between showings. Main can also select list entries
 * through selPortIndex.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Drawing;
using System.Net.Sockets;
namespace VideoWall
{
	public class Connect : Form
	{
		#region "Global Variable"
	    Main p;
			
		private System.ComponentModel.IContainer components;
	
		private System.Windows.Forms.Button bFindVbox;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label4;
		public System.Windows.Forms.RadioButton rbTCPIP;
		public System.Windows.Forms.RadioButton rbSerial;
		public System.Windows.Forms.ComboBox cbMyIP;
		public System.Windows.Forms.Button PortReflesh;
		public System.Windows.Forms.ComboBox cbSerialBaud;
		public System.Windows.Forms.ComboBox cbSerialPort;
		private System.Windows.Forms.Button bApply;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		public System.Windows.Forms.ComboBox cbTargetIp;
		private System.Windows.Forms.Label lbTcpPort;
		private System.Windows.Forms.Label lbUdpPort;
		public System.Windows.Forms.NumericUpDown nudTcpPort;
		public System.Windows.Forms.NumericUpDown nudUdpPort;
		public System.Windows.Forms.GroupBox gbInterface;
		public System.Windows.Forms.GroupBox gbSerial;
		public System.Windows.Forms.GroupBox gbTCPIP;
		public System.Windows.Forms.CheckBox ckbAPTFlex;
		#endregion
		#region "Form"
		public Connect(Main P)
		{
			// Store the owner before InitializeComponent, because building the controls can raise
			// change handlers that use p.
			p = P;
			InitializeComponent();
		}
		
		void cFormLoad(object sender, EventArgs e)
		{
			
		}
		
		/// <summary>
		/// Cancelling the close keeps the form and its public controls alive for the next Show.
		/// </summary>
		void cFormClosing(object sender,FormClosingEventArgs e)
		{
			this.Hide();
			e.Cancel = true;
		}
		#endregion
		#region "Connect.cs Function"

		/// <summary>
		/// list chooses the list: 0 is serial ports, 1 is host IPs, 2 is target IPs. Any other
		/// value leaves an empty ComboBox, so the method returns false. Returns true only when an
		/// entry's text equals item exactly.
		/// </summary>
		public bool selPortIndex(int list,string item)
		{
			ComboBox C = new ComboBox();
			int Index = 0;
			
			if(list == 0){C = cbSerialPort;}
			if(list == 1){C = cbMyIP;}
			if(list == 2){C = cbTargetIp;}
			
			if(C.Items.Count == 0  || item == null) return false;
			for(int i=0;i<C.Items.Count;i++)
			{
				if(item == C.Items[i].ToString())
				{
					C.SelectedIndex = Index;
					break;
				}
				Index++;
			}
			p.writeStatusBarComInfo(false);
			// The loop breaks before incrementing Index when it finds a match, so Index equals
			// Count only when nothing matched. For example, with 3 items and no match, Index is 3
			// and the method returns false.
			if (Index < C.Items.Count) return true;
			return false;
		}

		/// <summary>
		/// Applies the chosen port name to p.SP and mirrors the choice into Main's port menu.
		/// </summary>
		void portSelectedIndexChanged(object sender, EventArgs e)
		{
			if(cbSerialPort.SelectedItem == null) return;
			String str = cbSerialPort.SelectedItem.ToString();
			if(str == null) return ;			
			p.SP.PortName = str;
			p.MenuStripSel(0, p.SP.PortName,p.mPort);
		}
		
		public void baudSelectedIndexChanged(object sender, EventArgs e)
		{
			// The list index maps to a rate. For example, index 2 gives 38400. Index -1 (no
			// selection) or any index above 4 falls back to 19200.
			switch (cbSerialBaud.SelectedIndex)
			{
				case 0 : p.SP.BaudRate = 9600;   break;
				case 1 : p.SP.BaudRate = 19200;  break;
				case 2 : p.SP.BaudRate = 38400;  break;
				case 3 : p.SP.BaudRate = 57600;  break;
				case 4 : p.SP.BaudRate = 115200; break;
				default: p.SP.BaudRate = 19200;  break;
			}
			p.ComBaudrateSel(cbSerialBaud.SelectedIndex);
			p.writeStatusBarComInfo(false);
		}
		#endregion
		#region "Button"
		void bFindVbox_Click(object sender, EventArgs e)
		{
			if (ckbAPTFlex.Checked)
			{
				MessageBox.Show("Searching for the iTach Flex takes 10~60 Sec.");
			}
			p.refreshTargetIP();
		}

		void PortReflesh_Click(object sender, EventArgs e)
		{
			p.Addlog("System", "Reflesh Serial Port!", 0);
			p.refleshPort();
		}
		
		void bApply_Click(object sender, EventArgs e)
		{
			this.Hide();
		}
		#endregion

		/// <summary>
		/// Both radio buttons raise this handler. Each chained assignment gives one value to every
		/// target, so the serial and TCP/IP group boxes and menu items are always enabled opposite
		/// to each other.
		/// </summary>
		void rbSerial_CheckedChanged(object sender, EventArgs e)
		{
			p.mComPort.Enabled = p.mComBaudrate.Enabled = gbSerial.Enabled = p.mInterfaceRS232.Checked = rbSerial.Checked;
			p.mComHostIp.Enabled = p.mComTargetIp.Enabled = gbTCPIP.Enabled = p.mInterfaceIp.Checked =!rbSerial.Checked;
			p.writeStatusBarComInfo(false);		
		}

		void cbMyIP_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(cbMyIP.SelectedItem ==null) return;
			String strTemp = cbMyIP.SelectedItem.ToString();
			if(strTemp == null) return;
			p.MenuStripSel(1, strTemp, p.mMyIp);
		}

		void cbTargetIp_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(cbTargetIp.SelectedItem ==null) return;
			String strTemp = cbTargetIp.SelectedItem.ToString();
			if(strTemp == null) return;
			p.MenuStripSel(2, strTemp, p.mTgIp);
		}

		void nudUdpPort_ValueChanged(object sender, EventArgs e)
		{

		}

		void nudTcpPort_ValueChanged(object sender, EventArgs e)
		{
			p.writeStatusBarComInfo(false);
		}

		/// <summary>
		/// Setting Value also raises the ValueChanged handlers. Checking the box gives UDP 9131 and
		/// TCP 4999; clearing it gives UDP 3000 and TCP 5000.
		/// </summary>
		void ckbAPTFlex_CheckedChanged(object sender, EventArgs e)
		{
			if (ckbAPTFlex.Checked)
			{
				nudUdpPort.Value = 9131;
				nudTcpPort.Value = 4999;
			}
			else
			{
				nudUdpPort.Value = 3000;
				nudTcpPort.Value = 5000;
			}
		}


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

		/// <summary>
		/// Both port boxes accept only values from 1 to 9999.
		/// </summary>
		private void InitializeComponent()
		{
			this.gbInterface = new System.Windows.Forms.GroupBox();
			this.rbTCPIP = new System.Windows.Forms.RadioButton();
			this.rbSerial = new System.Windows.Forms.RadioButton();
			this.cbMyIP = new System.Windows.Forms.ComboBox();
			this.bFindVbox = new System.Windows.Forms.Button();
			this.PortReflesh = new System.Windows.Forms.Button();
			this.cbSerialBaud = new System.Windows.Forms.ComboBox();
			this.cbSerialPort = new System.Windows.Forms.ComboBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.gbSerial = new System.Windows.Forms.GroupBox();
			this.gbTCPIP = new System.Windows.Forms.GroupBox();
			this.ckbAPTFlex = new System.Windows.Forms.CheckBox();
			this.lbTcpPort = new System.Windows.Forms.Label();
			this.nudTcpPort = new System.Windows.Forms.NumericUpDown();
			this.lbUdpPort = new System.Windows.Forms.Label();
			this.nudUdpPort = new System.Windows.Forms.NumericUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.cbTargetIp = new System.Windows.Forms.ComboBox();
			this.label1 = new System.Windows.Forms.Label();
			this.bApply = new System.Windows.Forms.Button();
			this.gbInterface.SuspendLayout();
			this.gbSerial.SuspendLayout();
			this.gbTCPIP.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudTcpPort)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudUdpPort)).BeginInit();
			this.SuspendLayout();
			// 
			// gbInterface
			// 
			this.gbInterface.Controls.Add(this.rbTCPIP);
			this.gbInterface.Controls.Add(this.rbSerial);
			this.gbInterface.Location = new System.Drawing.Point(12, 12);
			this.gbInterface.Name = "gbInterface";
			this.gbInterface.Size = new System.Drawing.Size(370, 55);
			this.gbInterface.TabIndex = 72;
			this.gbInterface.TabStop = false;
			this.gbInterface.Text = "Interface";
			// 
			// rbTCPIP
			// 
			this.rbTCPIP.AutoSize = true;
			this.rbTCPIP.Location = new System.Drawing.Point(153, 23);
			this.rbTCPIP.Name = "rbTCPIP";
			this.rbTCPIP.Size = new System.Drawing.Size(63, 19);
			this.rbTCPIP.TabIndex = 10;
			this.rbTCPIP.Text = "TCP/IP";
			this.rbTCPIP.UseVisualStyleBackColor = true;
			this.rbTCPIP.CheckedChanged += new System.EventHandler(this.rbSerial_CheckedChanged);
			// 
			// rbSerial
			// 
			this.rbSerial.AutoSize = true;
			this.rbSerial.Location = new System.Drawing.Point(34, 23);
			this.rbSerial.Name = "rbSerial";
			this.rbSerial.Size = new System.Drawing.Size(82, 19);
			this.rbSerial.TabIndex = 9;
			this.rbSerial.Text = "Serial Port";
			this.rbSerial.UseVisualStyleBackColor = true;
			this.rbSerial.CheckedChanged += new System.EventHandler(this.rbSerial_CheckedChanged);
			// 
			// cbMyIP
			// 
			this.cbMyIP.FormattingEnabled = true;
			this.cbMyIP.Location = new System.Drawing.Point(80, 20);
			this.cbMyIP.Name = "cbMyIP";
			this.cbMyIP.Size = new System.Drawing.Size(203, 23);
			this.cbMyIP.TabIndex = 66;
			this.cbMyIP.SelectedIndexChanged += new System.EventHandler(this.cbMyIP_SelectedIndexChanged);
			// 
			// bFindVbox
			// 
			this.bFindVbox.Location = new System.Drawing.Point(194, 52);
			this.bFindVbox.Name = "bFindVbox";
			this.bFindVbox.Size = new System.Drawing.Size(89, 25);
			this.bFindVbox.TabIndex = 77;
			this.bFindVbox.Text = "Search";
			this.bFindVbox.UseVisualStyleBackColor = true;
			this.bFindVbox.Click += new System.EventHandler(this.bFindVbox_Click);
			// 

			// PortReflesh
			// 
			this.PortReflesh.Font = new System.Drawing.Font("Gulim", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.PortReflesh.Location = new System.Drawing.Point(292, 21);
			this.PortReflesh.Name = "PortReflesh";
			this.PortReflesh.Size = new System.Drawing.Size(70, 22);
			this.PortReflesh.TabIndex = 76;
			this.PortReflesh.Text = "Search";
			this.PortReflesh.UseVisualStyleBackColor = true;
			this.PortReflesh.Click += new System.EventHandler(this.PortReflesh_Click);
			// 
			// cbSerialBaud
			// 
			this.cbSerialBaud.FormattingEnabled = true;
			this.cbSerialBaud.Location = new System.Drawing.Point(79, 53);
			this.cbSerialBaud.Name = "cbSerialBaud";
			this.cbSerialBaud.Size = new System.Drawing.Size(203, 23);
			this.cbSerialBaud.TabIndex = 75;
			this.cbSerialBaud.SelectedIndexChanged += new System.EventHandler(this.baudSelectedIndexChanged);
			// 
			// cbSerialPort
			// 
			this.cbSerialPort.FormattingEnabled = true;
			this.cbSerialPort.Location = new System.Drawing.Point(79, 21);
			this.cbSerialPort.Name = "cbSerialPort";
			this.cbSerialPort.Size = new System.Drawing.Size(203, 23);
			this.cbSerialPort.TabIndex = 74;
			this.cbSerialPort.SelectedIndexChanged += new System.EventHandler(this.portSelectedIndexChanged);
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(30, 57);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(36, 15);
			this.label5.TabIndex = 73;
			this.label5.Text = "Baud";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(31, 25);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(29, 15);
			this.label4.TabIndex = 71;
			this.label4.Text = "Port";
			// 
			// gbSerial
			// 
			this.gbSerial.Controls.Add(this.PortReflesh);
			this.gbSerial.Controls.Add(this.cbSerialBaud);
			this.gbSerial.Controls.Add(this.cbSerialPort);
			this.gbSerial.Controls.Add(this.label5);
			this.gbSerial.Controls.Add(this.label4);
			this.gbSerial.Location = new System.Drawing.Point(12, 76);
			this.gbSerial.Name = "gbSerial";
			this.gbSerial.Size = new System.Drawing.Size(370, 88);
			this.gbSerial.TabIndex = 80;
			this.gbSerial.TabStop = false;
			this.gbSerial.Text = "Serial";
			// 
			// gbTCPIP
			// 
			this.gbTCPIP.Controls.Add(this.ckbAPTFlex);
			this.gbTCPIP.Controls.Add(this.lbTcpPort);
			this.gbTCPIP.Controls.Add(this.nudTcpPort);
			this.gbTCPIP.Controls.Add(this.lbUdpPort);
			this.gbTCPIP.Controls.Add(this.nudUdpPort);
			this.gbTCPIP.Controls.Add(this.label2);
			this.gbTCPIP.Controls.Add(this.cbTargetIp);
			this.gbTCPIP.Controls.Add(this.label1);
			this.gbTCPIP.Controls.Add(this.cbMyIP);
			this.gbTCPIP.Controls.Add(this.bFindVbox);
			this.gbTCPIP.Location = new System.Drawing.Point(12, 174);
			this.gbTCPIP.Name = "gbTCPIP";
			this.gbTCPIP.Size = new System.Drawing.Size(370, 158);
			this.gbTCPIP.TabIndex = 81;
			this.gbTCPIP.TabStop = false;
			this.gbTCPIP.Text = "TCP/IP";
			// 
			// ckbAPTFlex
			// 
			this.ckbAPTFlex.AutoSize = true;
			this.ckbAPTFlex.Location = new System.Drawing.Point(289, 56);
			this.ckbAPTFlex.Name = "ckbAPTFlex";
			this.ckbAPTFlex.Size = new System.Drawing.Size(73, 19);
			this.ckbAPTFlex.TabIndex = 86;
			this.ckbAPTFlex.Text = "APT-Flex";
			this.ckbAPTFlex.UseVisualStyleBackColor = true;
			this.ckbAPTFlex.CheckedChanged += new System.EventHandler(this.ckbAPTFlex_CheckedChanged);
			// 
			// lbTcpPort
			// 
			this.lbTcpPort.AutoSize = true;
			this.lbTcpPort.Location = new System.Drawing.Point(12, 86);
			this.lbTcpPort.Name = "lbTcpPort";
			this.lbTcpPort.Size = new System.Drawing.Size(56, 15);
			this.lbTcpPort.TabIndex = 85;
			this.lbTcpPort.Text = "TCP Port";
			// 
			// nudTcpPort
			// 
			this.nudTcpPort.Location = new System.Drawing.Point(83, 84);
			this.nudTcpPort.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
			this.nudTcpPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudTcpPort.Name = "nudTcpPort";
			this.nudTcpPort.Size = new System.Drawing.Size(105, 21);
			this.nudTcpPort.TabIndex = 84;
			this.nudTcpPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.nudTcpPort.Value = new decimal(new int[] {
            5000,
            0,
            0,
            0});
			this.nudTcpPort.ValueChanged += new System.EventHandler(this.nudTcpPort_ValueChanged);
			// 
			// lbUdpPort
			// 
			this.lbUdpPort.AutoSize = true;
			this.lbUdpPort.Location = new System.Drawing.Point(13, 55);
			this.lbUdpPort.Name = "lbUdpPort";
			this.lbUdpPort.Size = new System.Drawing.Size(58, 15);
			this.lbUdpPort.TabIndex = 83;
			this.lbUdpPort.Text = "UDP Port";
			// 
			// nudUdpPort
			// 
			this.nudUdpPort.Location = new System.Drawing.Point(83, 52);
			this.nudUdpPort.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
			this.nudUdpPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nudUdpPort.Name = "nudUdpPort";
			this.nudUdpPort.Size = new System.Drawing.Size(105, 21);
			this.nudUdpPort.TabIndex = 82;
			this.nudUdpPort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.nudUdpPort.Value = new decimal(new int[] {
            3000,
            0,
            0,
            0});
			this.nudUdpPort.ValueChanged += new System.EventHandler(this.nudUdpPort_ValueChanged);
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 117);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(55, 15);
			this.label2.TabIndex = 81;
			this.label2.Text = "Target IP";
			// 
			// cbTargetIp
			// 
			this.cbTargetIp.FormattingEnabled = true;
			this.cbTargetIp.Location = new System.Drawing.Point(80, 115);
			this.cbTargetIp.Name = "cbTargetIp";
			this.cbTargetIp.Size = new System.Drawing.Size(203, 23);
			this.cbTargetIp.TabIndex = 80;
			this.cbTargetIp.SelectedIndexChanged += new System.EventHandler(this.cbTargetIp_SelectedIndexChanged);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(23, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(47, 15);
			this.label1.TabIndex = 79;
			this.label1.Text = "Host IP";
			// 
			// bApply
			// 
			this.bApply.Location = new System.Drawing.Point(94, 338);
			this.bApply.Name = "bApply";
			this.bApply.Size = new System.Drawing.Size(206, 29);
			this.bApply.TabIndex = 82;
			this.bApply.Text = "OK";
			this.bApply.UseVisualStyleBackColor = true;
			this.bApply.Click += new System.EventHandler(this.bApply_Click);
			// 
			// Connect
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(394, 375);
			this.Controls.Add(this.bApply);
			this.Controls.Add(this.gbTCPIP);

			this.Controls.Add(this.gbSerial);
			this.Controls.Add(this.gbInterface);
			this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Connect";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Connect Configuration";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.cFormClosing);
			this.Load += new System.EventHandler(this.cFormLoad);
			this.gbInterface.ResumeLayout(false);
			this.gbInterface.PerformLayout();
			this.gbSerial.ResumeLayout(false);
			this.gbSerial.PerformLayout();
			this.gbTCPIP.ResumeLayout(false);
			this.gbTCPIP.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudTcpPort)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudUdpPort)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
