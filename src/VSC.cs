/*
 * Builds a settings dialog that reads and writes single-byte registers on a display unit by
 * sending fixed-layout packets over the owner form's serial port. Control handlers turn each user
 * change into a register value and stage it with SendCommand. The 10 ms Counter tick then sends
 * the staged command, writing one byte per dispatch and stepping the address for longer data. For
 * "Load", the 100 ms Timer walks 18 reads one at a time and waits for InvokeVSC to flag each reply
 * before sending the next. VscCmd tells InvokeVSC which control a reply belongs to, and WaitCmd
 * stops the resulting control updates from being sent back as writes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using System.Threading;

namespace VideoWall
{
	public class VSC : Form
	{
		private IContainer components;
		private GroupBox gbISC;

		private Label lbIscCvBgain;

		private Label lbIscCvGgain;

		private Label lbIscCvRgain;

		private Label lbIscCvCal;

		private Label lbIscCv;

		private Label lbIscBc;

		private Label lbIscGc;

		private Label lbIscRc;

		private ComboBox cbIscPattern;

		private Label lbIscPattern;

		private Label lbIscMode;

		private Panel pIscMode;

		private RadioButton rbIscModeOff;

		private RadioButton rbIscModeOn;

		private Button btIscSave;

		private TextBox tbIscCvBgain;

		private HScrollBar hsbIscCvBgain;

		private TextBox tbIscCvGgain;

		private HScrollBar hsbIscCvGgain;

		private TextBox tbIscCvRgain;

		private HScrollBar hsbIscCvRgain;

		private GroupBox gbAPL;

		private ComboBox cbAplBid;

		private Label lbAplBid;

		private Button btAplIdSave;

		private ComboBox cbAplId;

		private Label lbAplId;

		private Label lbPenOsd;

		private Panel pPenOsd;

		private RadioButton rbPenOsdOff;

		private RadioButton rbPenOsdOn;

		private GroupBox gbIsm;

		private Label lbIsm;

		private Panel pIsm;

		private RadioButton rbIsmOff;

		private RadioButton rbIsmOn;

		private GroupBox gbPen;

		private Button btClose;

		private GroupBox gbI2C;

		private Label lbI2cData;

		private Label lbI2cAddr;

		private Label lbI2cChip;

		private Button btI2cSet;

		private TextBox tbI2cData;

		private TextBox tbI2cAddr;

		private Button btI2cGet;

		private TextBox tbI2cChip;

		public Panel pVSC;

		private Button btLoadAll;

		private ComboBox cbIscBc;

		private ComboBox cbIscGc;

		private ComboBox cbIscRc;

		private TextBox tbAplId;
		private Label label1;
		private ComboBox cbPenTouchId;
		private Label lbPenTouchId;
		private GroupBox gbSubBri;
		private Label label2;
		private Label lbAutoPattern;
		private ComboBox cbSubBriMode;
		private Panel pAutoPattern;
		private RadioButton rbAutoPatternOff;
		private RadioButton rbAutoPatternOn;
		private Label lbSubBriMode;
		private Label lbColorInversion;
		private Panel pColorInversion;
		private RadioButton rbColorInversionOff;
		private RadioButton rbColorInversionOn;
		private Label lbPenTouchMode;
		private Panel pPenTouchMode;
		private RadioButton rbPenTouchModeOff;
		private RadioButton rbPenTouchModeOn;
		private StatusStrip ssMain;
		public ToolStripStatusLabel tsslTarget;
		public ToolStripStatusLabel tsslProgress;
		public ToolStripProgressBar tspbMain;

		/// <summary>
		/// Timer paces the Load sequence at 100 ms. Counter counts down the staged command every 10
		/// ms.
		/// </summary>
		private System.Windows.Forms.Timer Timer = new System.Windows.Forms.Timer();
		private System.Windows.Forms.Timer Counter = new System.Windows.Forms.Timer();

		/// <summary>
		/// Owner form; supplies the serial port SP, the reply buffer ReceivedData, the set-ID
		/// selector cbSetID and the wall selection grid.
		/// </summary>
		Main p;

		/// <summary>
		/// Four register bytes per sub-brightness mode, written to 0x07..0x0A of chip 0x1C; the row
		/// is the cbSubBriMode index, so the 15 rows must match the 15 PSnn items added in the
		/// constructor.
		/// </summary>
		byte[,] PsMode = new byte[15, 4] {  {0x00, 0x00, 0x00, 0x00}, //PS00
											{0x0F, 0x55, 0x00, 0x00}, //PS01
											{0x0F, 0x55, 0x09, 0x09}, //PS02
											{0x0F, 0x55, 0x12, 0x12}, //PS03
											{0x0F, 0x55, 0x1B, 0x1B}, //PS04
											{0x0F, 0x55, 0x24, 0x24}, //PS05
											{0x0F, 0x55, 0x2D, 0x2D}, //PS06
											{0x0F, 0x55, 0x36, 0x36}, //PS07
											{0x0F, 0xAA, 0x00, 0x00}, //PS08
											{0x0F, 0xAA, 0x09, 0x09}, //PS09
											{0x0F, 0xAA, 0x12, 0x12}, //PS10
											{0x0F, 0xAA, 0x1B, 0x1B}, //PS11
											{0x0F, 0xAA, 0x24, 0x24}, //PS12
											{0x0F, 0xAA, 0x2D, 0x2D}, //PS13
											{0x0F, 0xAA, 0x36, 0x36}  //PS14
										 };
		/// <summary>
		/// Index of the next Load read; any value of LoadStepCnt or above, such as the initial
		/// 0xFF, means no Load is running.
		/// </summary>
		int loadStep = 0xFF;
		/// <summary>
		/// Timer ticks since the last Load read was sent; above 8 (about 0.9 s) the Load is
		/// abandoned.
		/// </summary>
		int CheckCnt;
		/// <summary>
		/// Set by InvokeVSC on each reply and by the Load button; the Timer sends the next read
		/// only while it is true.
		/// </summary>
		bool bResivedData;
		/// <summary>
		/// Counter ticks left before the staged command goes out; 0 means nothing is pending.
		/// </summary>
		int SendCnt;
		/// <summary>
		/// 0x00 stages a write; any other value stages a read and becomes VscCmd when sent.
		/// </summary>
		byte SendCmd;
		byte SendChip;
		byte SendAddr;
		byte[] SendData;
		/// <summary>
		/// Bytes of SendData still to send; SendData[Length - SendDataLenth] is the next one.
		/// </summary>
		int SendDataLenth;
		/// <summary>
		/// Number of the last read sent; InvokeVSC switches on it to route the reply.
		/// </summary>
		public int VscCmd;
		/// <summary>
		/// True while InvokeVSC updates controls, so the change handlers return without staging
		/// writes.
		/// </summary>
		bool WaitCmd;
		/// <summary>
		/// High byte of a gain, held between the two reads (13/15/17 then 14/16/18) that make up
		/// one value.
		/// </summary>
		byte valueH;

		/// <summary>
		/// Number of reads in a Load, numbered 0x01..0x12 by VscCmd.
		/// </summary>
		int LoadStepCnt = 0x12;
		byte[] buffer = new byte[10];
		/// <summary>
		/// Write packet: index 2 takes the set ID, 3 the chip, 4 the length, 6 the register and 7
		/// the data.
		/// </summary>
		byte[] setCmd = { 0xF7, 0x1E, 0x00, 0x14, 0x02, 0x02, 0x00, 0x00 };//Write
		/// <summary>
		/// Read packet with the same layout as setCmd, minus the data byte.
		/// </summary>
		byte[] getCmd = { 0xF6, 0x1F, 0x00, 0x14, 0x02, 0x11, 0x00 }; //Read

		public VSC(Main P)
		{
			p = P;
			InitializeComponent();

			Timer.Enabled = true;
			Timer.Interval = 100;
			Timer.Tick += new System.EventHandler(Timer_TickTask);

			Counter.Enabled = true;
			Counter.Interval = 10;
			Counter.Tick += new System.EventHandler(Counter_TickTask);
			Counter.Start();

			// Item ranges match the checks in InvokeVSC: IDs 0..127 (data < 128) and pen ID 0..12
			// (data <= 12).
			for (int i = 0; i < 128; i++)
			{
				cbAplId.Items.Add(i);
				cbAplBid.Items.Add(i);
			}
			
			for (int i = 0; i < 13; i++)
			{
				cbPenTouchId.Items.Add(i);
			}

			for (int i = 0; i < 15; i++)
			{
				cbSubBriMode.Items.Add("PS" + string.Format("{0:d2}", i));
			}

			for (int i = 0; i < 4; i++)
			{
				cbIscBc.Items.Add(i);
				cbIscRc.Items.Add(i);
				cbIscGc.Items.Add(i);
			}
			cbIscBc.SelectedIndex = cbIscRc.SelectedIndex = cbIscGc.SelectedIndex = 0;

			cbIscPattern.Items.AddRange(new object[] { "Off", "Red", "Green", "Blue" });
			cbIscPattern.SelectedIndex = 0;
		}

		private void cFormLoad(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Hides instead of closing, so this instance and its timers stay alive and the form can be
		/// shown again.
		/// </summary>
		private void cFormClosing(object sender, FormClosingEventArgs e)
		{
			this.Hide();
			e.Cancel = true;
		}
	
		#region Timer Event

		/// <summary>
		/// Runs the Load sequence: each tick where a reply has arrived sends read loadStep as
		/// VscCmd loadStep+1, moves the progress bar and restarts the timeout count. After step
		/// 0x11, loadStep equals LoadStepCnt and the else branch keeps CheckCnt at zero.
		/// </summary>
		public void Timer_TickTask(object sender, EventArgs e)
		{
			CheckCnt++;
			if (loadStep < LoadStepCnt)
			{
				if (bResivedData)
				{
					if (loadStep % LoadStepCnt == 0x00)
						SendCommand(0x01, 0x14, 0x10, new byte[]{0x00});
					if (loadStep % LoadStepCnt == 0x01)
						SendCommand(0x02, 0x14, 0x11, new byte[]{0x00});
					if (loadStep % LoadStepCnt == 0x02)
						SendCommand(0x03, 0x14, 0x50, new byte[]{0x00});
					if (loadStep % LoadStepCnt == 0x03)
						SendCommand(0x04, 0x1C, 0xAA, new byte[]{0x00});
					if (loadStep % LoadStepCnt == 0x04)
						SendCommand(0x05, 0x14, 0x60, new byte[]{0x00});
					if (loadStep % LoadStepCnt == 0x05)
						SendCommand(0x06, 0x1C, 0x10, new byte[]{0x00});	//0x00 = Off, 0x01 = On
					if (loadStep % LoadStepCnt == 0x06)
						SendCommand(0x07, 0x1C, 0x20, new byte[]{0x00});
					if (loadStep % LoadStepCnt == 0x07)
						SendCommand(0x08, 0x74, 0x37, new byte[]{0x00});	
					if (loadStep % LoadStepCnt == 0x08)
						SendCommand(0x09, 0x1C, 0x01, new byte[]{0x00});
					if (loadStep % LoadStepCnt == 0x09)
						SendCommand(0x0A, 0x14, 0xC1, new byte[] { 0x00 });
					if (loadStep % LoadStepCnt == 0x0A)
						SendCommand(0x0B, 0x14, 0xC9, new byte[] { 0x00 });
					if (loadStep % LoadStepCnt == 0x0B)
						SendCommand(0x0C, 0x14, 0xC2, new byte[] { 0x00 });
					if (loadStep % LoadStepCnt == 0x0C)
						SendCommand(0x0D, 0x14, 0xC3, new byte[] { 0x00 });
					if (loadStep % LoadStepCnt == 0x0D)
						SendCommand(0x0E, 0x14, 0xC4, new byte[] { 0x00 });
					if (loadStep % LoadStepCnt == 0x0E)
						SendCommand(0x0F, 0x14, 0xC5, new byte[] { 0x00 });
					if (loadStep % LoadStepCnt == 0x0F)
						SendCommand(0x10, 0x14, 0xC6, new byte[] { 0x00 });
					if (loadStep % LoadStepCnt == 0x10)
						SendCommand(0x11, 0x14, 0xC7, new byte[] { 0x00 });
					if (loadStep % LoadStepCnt == 0x11)
						SendCommand(0x12, 0x14, 0xC8, new byte[] { 0x00 });

					bResivedData = false;
					loadStep++;
					CheckCnt = 0;
					tspbMain.Value = loadStep;
				}
			}
			else
				CheckCnt = 0;

			// Nine ticks after a read with no reply set bResivedData, so the timer is stopped.
			// loadStep keeps its value, and only the Load button restarts the sequence.
			if (CheckCnt > 0x08)
			{
				p.Addlog("RS232", "No response from the" + p.cbSetID.SelectedItem.ToString(), 2);
				Timer.Stop();
				CheckCnt = 0;
				tspbMain.Value = 0;
				MessageBox.Show("No response from the" + p.cbSetID.SelectedItem.ToString());
			}
		}
		
		/// <summary>
		/// Stages one command in a single slot, to be sent about 30 ms later by Counter_TickTask; a
		/// second call before then replaces the first. Address and length are reset only when
		/// nothing is pending or a new data array arrives. A re-call with the same array keeps the
		/// already advanced SendAddr, which is how multi-byte data reaches consecutive registers.
		/// </summary>
		private void SendCommand(byte cmd, byte chip, byte addr, byte[] data)
		{
			SendCnt = 0x03;
			SendCmd = cmd;
			SendChip = chip;
			if (SendDataLenth == 0x00 || data != SendData)
			{
				SendAddr = addr;
				SendDataLenth = data.Length;
			}
			SendData = data;
		}

		/// <summary>
		/// Sends the staged command when its countdown ends. For multi-byte data it re-stages the
		/// same array, and the post-increment leaves SendAddr one higher. Example: a gain write
		/// {0x81, 0x2C} to 0xC3 sends 0x81 to 0xC3, then 0x2C to 0xC4 about 30 ms later.
		/// </summary>
		public void Counter_TickTask(object sender, EventArgs e)
		{
			if (SendCnt > 0)
			{
				SendCnt--;
				if (SendCnt == 0)
				{
					if (SendCmd == 0x00)
						setI2cCmd(SendChip, SendAddr, SendData[SendData.Length - SendDataLenth]);
					else
						getI2cCmd(SendChip, SendAddr);
					// Writes set this to 0, which no InvokeVSC case handles, so a write's reply
					// only sets bResivedData.
					VscCmd = SendCmd;

					SendDataLenth--;
					if (SendDataLenth > 0)
						SendCommand(SendCmd, SendChip, SendAddr++, SendData);
				}
			}
		}
		#endregion
		
		#region Send Command

		/// <summary>
		/// Sends one register write, doing nothing if the port is closed. With several wall cells
		/// selected, it writes to each selected cell's SetID, taking wall entry col*10+row. It
		/// sleeps 200 ms on the UI thread per cell, which also holds back both timers.
		/// </summary>
		public void setI2cCmd(byte chip, byte addr, byte dat)
		{
			if (p.SP.IsOpen == false)   return;

			setCmd[3] = chip;
			setCmd[4] = 0x02;		//data length
			setCmd[6] = addr;
			setCmd[7] = dat;

			if (p.IsWallMultSelected())									//Multi selection
			{
				for (int row = 0; row < p.gvPanelConfig.RowCount; row++)
				{
					for (int col = 0; col < p.gvPanelConfig.ColumnCount; col++)
					{
						if (p.gvPanelConfig.Rows[row].Cells[col].Selected)
						{
							setCmd[2] = (byte)p.wall[col * 10 + row].SetID;
							p.SP.Write(setCmd, 0, setCmd.Length);
							System.Threading.Thread.Sleep(200);
						}
					}
				}
			}
			else
			{
				setCmd[2] = (byte)(p.cbSetID.SelectedIndex + 1);
				p.SP.Write(setCmd, 0, setCmd.Length);
			}
		}

		/// <summary>
		/// Reads go only to the single set chosen in cbSetID; with a multi-selection it shows a
		/// message and sends nothing.
		/// </summary>
		public void getI2cCmd(byte chip, byte addr)
		{
			if (p.IsWallMultSelected())									//Multi selection
			{
				MessageBox.Show("Please select just one monitor.");
			}
			else
			{
				getCmd[2] = (byte)(p.cbSetID.SelectedIndex + 1);
				getCmd[3] = chip;
				getCmd[4] = 0x02;		//data length
				getCmd[6] = addr;
				if (p.SP.IsOpen == true)
					p.SP.Write(getCmd, 0, getCmd.Length);
			}
		}
		#endregion
		
		#region Control Event

		/// <summary>
		/// Any exception, such as indexing PsMode with SelectedIndex -1, is swallowed and nothing
		/// is staged.
		/// </summary>
		private void CbChangedEvents(object sender, System.EventArgs e)
		{
			try
			{
				if (WaitCmd == true)	return;

				if (sender == cbIscRc || sender == cbIscGc || sender == cbIscBc)
				{
					// Packs the three curve indices at bit 6, bit 3 and bit 0: R=2, G=1, B=3 gives
					// 128+8+3 = 0x8B, which case 12 of InvokeVSC unpacks back to 2, 1, 3.
					byte data = (byte)((cbIscRc.SelectedIndex << 6) + (cbIscGc.SelectedIndex << 3) + (cbIscBc.SelectedIndex << 0));
					SendCommand(0x00, 0x14, 0xC2, new byte[] { data });
				}
				if (sender == cbIscPattern)
				{
					byte data = (byte)cbIscPattern.SelectedIndex;
					// Patterns other than Off set bit 7, so Green (index 2) is sent as 0x82; case
					// 11 reads back only the low two bits.
					if (cbIscPattern.SelectedIndex > 0)	data += 0x80;
					SendCommand(0x00, 0x14, 0xC9, new byte[] { data });
				}
				if (sender == cbAplId)
					SendCommand(0x00, 0x14, 0x11, new byte[] { (byte)cbAplId.SelectedIndex });

				if (sender == cbAplBid)
					SendCommand(0x00, 0x14, 0x50, new byte[] { (byte)cbAplBid.SelectedIndex });

				if (sender == cbPenTouchId)
					SendCommand(0x00, 0x74, 0x37, new byte[] { (byte)cbPenTouchId.SelectedIndex });

				if (sender == cbSubBriMode)
					SendCommand(0x00, 0x1C, 0x07, new byte[] { PsMode[cbSubBriMode.SelectedIndex, 0],
															   PsMode[cbSubBriMode.SelectedIndex, 1],
															   PsMode[cbSubBriMode.SelectedIndex, 2],
															   PsMode[cbSubBriMode.SelectedIndex, 3]});
			}
			catch
			{

			}
		}

		/// <summary>
		/// Either button of a pair can raise CheckedChanged. Each event stages a write from the
		/// current Checked state, and a later staging replaces an earlier one still pending.
		/// </summary>
		private void RbChangedEvents(object sender, System.EventArgs e)
		{
			if (WaitCmd == true)	return;

			if (sender == rbPenOsdOn || sender == rbPenOsdOff)
			{
				if (rbPenOsdOff.Checked == true)
					SendCommand(0x00, 0x1C, 0xAA, new byte[] { 0x00 });//OSD Off
				else
					SendCommand(0x00, 0x1C, 0xAA, new byte[] { 0x05 });//OSD On

			}

			if (sender == rbIsmOn || sender == rbIsmOff)
			{
				if (rbIsmOn.Checked == true)
					SendCommand(0x00, 0x14, 0x60, new byte[] { 0x01 });
				else
					SendCommand(0x00, 0x14, 0x60, new byte[] { 0x00 });
			}

			if (sender == rbIscModeOn || sender == rbIscModeOff)
			{
				if (rbIscModeOn.Checked == true)
					SendCommand(0x00, 0x14, 0xC1, new byte[] { 0x01 });
				else
					SendCommand(0x00, 0x14, 0xC1, new byte[] { 0x00 });
			}

			if (sender == rbColorInversionOn || sender == rbColorInversionOff)
			{
				if (rbColorInversionOn.Checked == true)
					SendCommand(0x00, 0x1C, 0x10, new byte[] { 0x01 });
				else
					SendCommand(0x00, 0x1C, 0x10, new byte[] { 0x00 });
			}
			if (sender == rbAutoPatternOn || sender == rbAutoPatternOff)
			{
				// Only bit 0x10 differs between On and Off, and case 7 of InvokeVSC tests that
				// bit.
				if (rbAutoPatternOn.Checked == true)
					SendCommand(0x00, 0x1C, 0x20, new byte[] { 0x11 });
				else
					SendCommand(0x00, 0x1C, 0x20, new byte[] { 0x01 });
			}
			if (sender == rbPenTouchModeOn || sender == rbPenTouchModeOff)
			{
				// 0x0E and 0x0C differ only in bit 0x02, which case 9 of InvokeVSC tests.
				if (rbPenTouchModeOn.Checked == true)
					SendCommand(0x00, 0x1C, 0x01, new byte[] { 0x0E });
				else
					SendCommand(0x00, 0x1C, 0x01, new byte[] { 0x0C });
			}
		}

		/// <summary>
		/// Handles the reply to the last read: takes byte 1 of the owner's ReceivedData, marks the
		/// reply received so the Load can advance, and shows the value in the control VscCmd names.
		/// Out-of-range IDs set the combo to -1 (no selection). An exception skips the rest, and
		/// WaitCmd then stays true, blocking the change handlers.
		/// </summary>
		public void InvokeVSC()
		{
			try
			{
				byte data = p.ReceivedData[0x01];
				int value = 0;
				bResivedData = true;

				WaitCmd = true;
				switch (VscCmd)
				{
					case 1: tbAplId.Text = data.ToString(); break;
					case 2: cbAplId.SelectedIndex = (data < 128) ? data : -1; break;
					case 3: cbAplBid.SelectedIndex = (data < 128) ? data : -1; break;
					case 4:
						{
							if (data > 0x00)	rbPenOsdOn.Checked = true;
							else				rbPenOsdOff.Checked = true;
						}
						break;
					case 5:
						{
							if (data > 0x00)	rbIsmOn.Checked = true;
							else				rbIsmOff.Checked = true;
						}
						break;
					case 6:
						{
							if (data > 0x00)	rbColorInversionOn.Checked = true;
							else				rbColorInversionOff.Checked = true;
						}
						break;
					case 7:
						{
							if ((data & 0x10) > 0x00)	rbAutoPatternOn.Checked = true;
							else						rbAutoPatternOff.Checked = true;
						}
						break;
					case 8: cbPenTouchId.SelectedIndex = (data <= 12) ? data : -1; break;
					case 9:
						{
							if ((data & 0x02) > 0x00)	rbPenTouchModeOn.Checked = true;
							else						rbPenTouchModeOff.Checked = true;
						}
						break;
					case 10:
						{
							if (data > 0x00)	rbIscModeOn.Checked = true;
							else				rbIscModeOff.Checked = true;
						}
						break;
					case 11: cbIscPattern.SelectedIndex = data & 0x3; break;

					case 12:
						{
							cbIscRc.SelectedIndex = (data >> 6) & 0x3;
							cbIscGc.SelectedIndex = (data >> 3) & 0x3;
							cbIscBc.SelectedIndex = data  & 0x03;
						}
						break;

					//Rgain
					case 13: valueH = data; break;
					case 14:
						{
							// Sign-magnitude decode: bits 0-1 of the high byte are magnitude bits
							// 8-9 and bit 7 is the sign. Example: 0x81, 0x2C gives 0x100 + 0x2C =
							// 300, negated to -300. Values outside the scroll bar range update
							// only the text box.
							value = ((valueH & 0x03) << 8) + data;
							value = ((valueH & 0x80) > 0) ? -value : value;
							if (value <= hsbIscCvRgain.Maximum && value >= hsbIscCvRgain.Minimum) hsbIscCvRgain.Value = value;
							tbIscCvRgain.Text = value.ToString();
						}
						break;

					//Ggain
					case 15: valueH = data; break;
					case 16:
						{
							value = ((valueH & 0x03) << 8) + data;
							value = ((valueH & 0x80) > 0) ? -value : value;
							if (value <= hsbIscCvGgain.Maximum && value >= hsbIscCvGgain.Minimum) hsbIscCvGgain.Value = value;
							tbIscCvGgain.Text = value.ToString();
						}
						break;
					//Bgain
					case 17: valueH = data; break;
					case 18:
						{
							value = ((valueH & 0x03) << 8) + data;
							value = ((valueH & 0x80) > 0) ? -value : value;
							if (value <= hsbIscCvBgain.Maximum && value >= hsbIscCvBgain.Minimum) hsbIscCvBgain.Value = value;
							tbIscCvBgain.Text = value.ToString();
						}
						break;
					case 99: tbI2cData.Text = string.Format("{0:X2}", data); break;
				}
				WaitCmd = false;
			}
			catch
			{

			}
		}

		/// <summary>
		/// Hex text that does not parse throws and is shown by the catch; a Get uses read number
		/// 99, and its reply is shown in tbI2cData as two hex digits.
		/// </summary>
		private void ClickEvents(object sender, EventArgs e)
		{
			try
			{
				if (WaitCmd == true)	return;

				if (sender == btClose)				this.Hide();

				if (sender == btI2cGet)				SendCommand(99, Convert.ToByte(tbI2cChip.Text, 16), Convert.ToByte(tbI2cAddr.Text, 16), new byte[] { 0x00 });
				if (sender == btI2cSet)				SendCommand(00, Convert.ToByte(tbI2cChip.Text, 16), Convert.ToByte(tbI2cAddr.Text, 16), new byte[] { Convert.ToByte(tbI2cData.Text, 16) });
				
				if (sender == btIscSave)
				{
					DialogResult result = MessageBox.Show("Are you sure that you would like to save the current ISC option?", "Wanning",
										MessageBoxButtons.YesNo, MessageBoxIcon.Question);
					if (result == DialogResult.No)	return;

					// After confirmation, writes 0x00 to register 0xCF; the APL save below does
					// the same to 0x82.
					SendCommand(0x00, 0x14, 0xCF, new byte[] { 0x00 });
				}
				if (sender == btAplIdSave)
				{
					DialogResult result = MessageBox.Show("Are you sure that you would like to save the APL ID?", "Wanning",
										MessageBoxButtons.YesNo, MessageBoxIcon.Question);
					if (result == DialogResult.No)	return;
						
					SendCommand(0x00, 0x14, 0x82, new byte[] { 0x00 });
				}

				if (sender == btLoadAll)
				{
					if (p.IsWallMultSelected())
					{
						MessageBox.Show("Please select just one monitor.", "Warning");
						return;
					}
					// Starting with bResivedData true lets the first tick send read 0 without
					// waiting for a reply.
					CheckCnt = 0;
					loadStep = 0;
					Timer.Start();
					bResivedData = true;
					tspbMain.Value = 0;
					tspbMain.Maximum = LoadStepCnt;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}

		/// <summary>
		/// Encodes a gain as {high, low} in sign-magnitude and writes it to two consecutive
		/// registers. Example: -300 has magnitude 0x12C, giving low 0x2C and high 0x01 | 0x80 =
		/// 0x81. The scroll range of -1023..1023 fits the 10-bit magnitude.
		/// </summary>
		private void hsChangedEvents(object sender, EventArgs e)
		{
			try
			{
				byte loByte = 0x00;
				byte hiByte = 0x00;

				if (WaitCmd == true)	return;

				if (sender == hsbIscCvRgain)
				{
					loByte = (byte)Math.Abs(hsbIscCvRgain.Value);
					hiByte = (byte)(Math.Abs(hsbIscCvRgain.Value) >> 8);
					if (hsbIscCvRgain.Value < 0)	hiByte |= 0x80;
					tbIscCvRgain.Text = hsbIscCvRgain.Value.ToString();

					SendCommand(0x00, 0x14, 0xC3, new byte[] { hiByte, loByte });
				}
				if (sender == hsbIscCvGgain)
				{
					loByte = (byte)Math.Abs(hsbIscCvGgain.Value);
					hiByte = (byte)(Math.Abs(hsbIscCvGgain.Value) >> 8);
					if (hsbIscCvGgain.Value < 0)	hiByte |= 0x80;
					tbIscCvGgain.Text = hsbIscCvGgain.Value.ToString();

					SendCommand(0x00, 0x14, 0xC5, new byte[] { hiByte, loByte });
				}

				if (sender == hsbIscCvBgain)
				{
					loByte = (byte)Math.Abs(hsbIscCvBgain.Value);
					hiByte = (byte)(Math.Abs(hsbIscCvBgain.Value) >> 8);
					if (hsbIscCvBgain.Value < 0)	hiByte |= 0x80;
					tbIscCvBgain.Text = hsbIscCvBgain.Value.ToString();

					SendCommand(0x00, 0x14, 0xC7, new byte[] { hiByte, loByte });
				}
			}
			catch
			{

			}
		}

		/// <summary>
		/// Enter copies the typed number into the scroll bar, whose ValueChanged event then sends
		/// the write. A number outside -1023..1023 or unparsable text throws, and the message is
		/// shown. Other keys are blocked unless they are a digit, Backspace or '-'.
		/// </summary>
		private void textBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				if (e.KeyChar == Convert.ToChar(Keys.Return))
				{
					if (sender == tbIscCvRgain)
					{
						hsbIscCvRgain.Value = Convert.ToInt32(tbIscCvRgain.Text);
					}
					if (sender == tbIscCvGgain)
					{
						hsbIscCvGgain.Value = Convert.ToInt32(tbIscCvGgain.Text);
					}

					if (sender == tbIscCvBgain)
					{
						hsbIscCvBgain.Value = Convert.ToInt32(tbIscCvBgain.Text);
					}
					e.Handled = true;
				}
				else if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back) && e.KeyChar != '-')
				{
					e.Handled = true;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
		}
		#endregion
		#region Designer Generated Code

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates the controls and wires them: combos to CbChangedEvents, radio buttons to
		/// RbChangedEvents, buttons to ClickEvents, gain scroll bars to hsChangedEvents and gain
		/// text boxes to textBox_KeyPress.
		/// </summary>
		private void InitializeComponent()
		{
			this.gbISC = new System.Windows.Forms.GroupBox();
			this.cbIscBc = new System.Windows.Forms.ComboBox();
			this.cbIscGc = new System.Windows.Forms.ComboBox();
			this.cbIscRc = new System.Windows.Forms.ComboBox();
			this.btIscSave = new System.Windows.Forms.Button();
			this.tbIscCvBgain = new System.Windows.Forms.TextBox();
			this.hsbIscCvBgain = new System.Windows.Forms.HScrollBar();
			this.tbIscCvGgain = new System.Windows.Forms.TextBox();
			this.hsbIscCvGgain = new System.Windows.Forms.HScrollBar();
			this.tbIscCvRgain = new System.Windows.Forms.TextBox();
			this.hsbIscCvRgain = new System.Windows.Forms.HScrollBar();
			this.lbIscCvBgain = new System.Windows.Forms.Label();
			this.lbIscCvGgain = new System.Windows.Forms.Label();
			this.lbIscCvRgain = new System.Windows.Forms.Label();
			this.lbIscCvCal = new System.Windows.Forms.Label();
			this.lbIscCv = new System.Windows.Forms.Label();
			this.lbIscBc = new System.Windows.Forms.Label();
			this.lbIscGc = new System.Windows.Forms.Label();
			this.lbIscRc = new System.Windows.Forms.Label();
			this.cbIscPattern = new System.Windows.Forms.ComboBox();
			this.lbIscPattern = new System.Windows.Forms.Label();
			this.lbIscMode = new System.Windows.Forms.Label();
			this.pIscMode = new System.Windows.Forms.Panel();
			this.rbIscModeOff = new System.Windows.Forms.RadioButton();
			this.rbIscModeOn = new System.Windows.Forms.RadioButton();
			this.gbAPL = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.tbAplId = new System.Windows.Forms.TextBox();
			this.pPenOsd = new System.Windows.Forms.Panel();
			this.rbPenOsdOff = new System.Windows.Forms.RadioButton();
			this.rbPenOsdOn = new System.Windows.Forms.RadioButton();
			this.cbAplBid = new System.Windows.Forms.ComboBox();
			this.lbPenOsd = new System.Windows.Forms.Label();
			this.lbAplBid = new System.Windows.Forms.Label();
			this.btAplIdSave = new System.Windows.Forms.Button();
			this.cbAplId = new System.Windows.Forms.ComboBox();
			this.lbAplId = new System.Windows.Forms.Label();
			this.gbIsm = new System.Windows.Forms.GroupBox();
			this.lbIsm = new System.Windows.Forms.Label();
			this.pIsm = new System.Windows.Forms.Panel();
			this.rbIsmOff = new System.Windows.Forms.RadioButton();
			this.rbIsmOn = new System.Windows.Forms.RadioButton();
			this.gbPen = new System.Windows.Forms.GroupBox();
			this.lbPenTouchMode = new System.Windows.Forms.Label();
			this.pPenTouchMode = new System.Windows.Forms.Panel();
			this.rbPenTouchModeOff = new System.Windows.Forms.RadioButton();
			this.rbPenTouchModeOn = new System.Windows.Forms.RadioButton();
			this.cbPenTouchId = new System.Windows.Forms.ComboBox();
			this.lbPenTouchId = new System.Windows.Forms.Label();
			this.btClose = new System.Windows.Forms.Button();
			this.gbI2C = new System.Windows.Forms.GroupBox();
			this.lbI2cData = new System.Windows.Forms.Label();
			this.lbI2cAddr = new System.Windows.Forms.Label();
			this.lbI2cChip = new System.Windows.Forms.Label();
			this.btI2cSet = new System.Windows.Forms.Button();
			this.tbI2cData = new System.Windows.Forms.TextBox();
			this.tbI2cAddr = new System.Windows.Forms.TextBox();
			this.btI2cGet = new System.Windows.Forms.Button();
			this.tbI2cChip = new System.Windows.Forms.TextBox();
			this.btLoadAll = new System.Windows.Forms.Button();
			this.pVSC = new System.Windows.Forms.Panel();
			this.ssMain = new System.Windows.Forms.StatusStrip();
			this.tsslTarget = new System.Windows.Forms.ToolStripStatusLabel();
			this.tsslProgress = new System.Windows.Forms.ToolStripStatusLabel();
			this.tspbMain = new System.Windows.Forms.ToolStripProgressBar();
			this.gbSubBri = new System.Windows.Forms.GroupBox();
			this.label2 = new System.Windows.Forms.Label();
			this.lbAutoPattern = new System.Windows.Forms.Label();
			this.cbSubBriMode = new System.Windows.Forms.ComboBox();
			this.pAutoPattern = new System.Windows.Forms.Panel();
			this.rbAutoPatternOff = new System.Windows.Forms.RadioButton();
			this.rbAutoPatternOn = new System.Windows.Forms.RadioButton();
			this.lbSubBriMode = new System.Windows.Forms.Label();
			this.lbColorInversion = new System.Windows.Forms.Label();
			this.pColorInversion = new System.Windows.Forms.Panel();
			this.rbColorInversionOff = new System.Windows.Forms.RadioButton();
			this.rbColorInversionOn = new System.Windows.Forms.RadioButton();
			this.gbISC.SuspendLayout();
			this.pIscMode.SuspendLayout();
			this.gbAPL.SuspendLayout();
			this.pPenOsd.SuspendLayout();
			this.gbIsm.SuspendLayout();
			this.pIsm.SuspendLayout();
			this.gbPen.SuspendLayout();
			this.pPenTouchMode.SuspendLayout();
			this.gbI2C.SuspendLayout();
			this.pVSC.SuspendLayout();
			this.ssMain.SuspendLayout();
			this.gbSubBri.SuspendLayout();
			this.pAutoPattern.SuspendLayout();
			this.pColorInversion.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbISC
			// 
			this.gbISC.Controls.Add(this.cbIscBc);
			this.gbISC.Controls.Add(this.cbIscGc);
			this.gbISC.Controls.Add(this.cbIscRc);
			this.gbISC.Controls.Add(this.btIscSave);
			this.gbISC.Controls.Add(this.tbIscCvBgain);
			this.gbISC.Controls.Add(this.hsbIscCvBgain);
			this.gbISC.Controls.Add(this.tbIscCvGgain);
			this.gbISC.Controls.Add(this.hsbIscCvGgain);
			this.gbISC.Controls.Add(this.tbIscCvRgain);
			this.gbISC.Controls.Add(this.hsbIscCvRgain);
			this.gbISC.Controls.Add(this.lbIscCvBgain);
			this.gbISC.Controls.Add(this.lbIscCvGgain);
			this.gbISC.Controls.Add(this.lbIscCvRgain);
			this.gbISC.Controls.Add(this.lbIscCvCal);
			this.gbISC.Controls.Add(this.lbIscCv);
			this.gbISC.Controls.Add(this.lbIscBc);
			this.gbISC.Controls.Add(this.lbIscGc);
			this.gbISC.Controls.Add(this.lbIscRc);
			this.gbISC.Controls.Add(this.cbIscPattern);
			this.gbISC.Controls.Add(this.lbIscPattern);
			this.gbISC.Controls.Add(this.lbIscMode);
			this.gbISC.Controls.Add(this.pIscMode);
			this.gbISC.Location = new System.Drawing.Point(347, 12);
			this.gbISC.Name = "gbISC";
			this.gbISC.Size = new System.Drawing.Size(321, 372);
			this.gbISC.TabIndex = 0;
			this.gbISC.TabStop = false;
			this.gbISC.Text = "ISC";
			// 
			// cbIscBc
			// 
			this.cbIscBc.FormattingEnabled = true;
			this.cbIscBc.Location = new System.Drawing.Point(130, 176);
			this.cbIscBc.Name = "cbIscBc";
			this.cbIscBc.Size = new System.Drawing.Size(68, 23);
			this.cbIscBc.TabIndex = 106;
			this.cbIscBc.SelectedIndexChanged += new System.EventHandler(this.CbChangedEvents);
			// 
			// cbIscGc
			// 
			this.cbIscGc.FormattingEnabled = true;
			this.cbIscGc.Location = new System.Drawing.Point(130, 146);
			this.cbIscGc.Name = "cbIscGc";
			this.cbIscGc.Size = new System.Drawing.Size(68, 23);
			this.cbIscGc.TabIndex = 105;
			this.cbIscGc.SelectedIndexChanged += new System.EventHandler(this.CbChangedEvents);
			// 
			// cbIscRc
			// 
			this.cbIscRc.FormattingEnabled = true;
			this.cbIscRc.Location = new System.Drawing.Point(130, 117);
			this.cbIscRc.Name = "cbIscRc";
			this.cbIscRc.Size = new System.Drawing.Size(68, 23);
			this.cbIscRc.TabIndex = 104;
			this.cbIscRc.SelectedIndexChanged += new System.EventHandler(this.CbChangedEvents);
			// 
			// btIscSave
			// 
			this.btIscSave.Location = new System.Drawing.Point(57, 332);
			this.btIscSave.Name = "btIscSave";
			this.btIscSave.Size = new System.Drawing.Size(220, 29);
			this.btIscSave.TabIndex = 103;
			this.btIscSave.Text = "Save to Memory";
			this.btIscSave.UseVisualStyleBackColor = true;
			this.btIscSave.Click += new System.EventHandler(this.ClickEvents);
			// 
			// tbIscCvBgain
			// 
			this.tbIscCvBgain.Font = new System.Drawing.Font("Gulim", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.tbIscCvBgain.Location = new System.Drawing.Point(280, 301);
			this.tbIscCvBgain.MaxLength = 5;
			this.tbIscCvBgain.Name = "tbIscCvBgain";
			this.tbIscCvBgain.Size = new System.Drawing.Size(34, 20);
			this.tbIscCvBgain.TabIndex = 102;
			this.tbIscCvBgain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbIscCvBgain.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
			// 
			// hsbIscCvBgain
			// 
			this.hsbIscCvBgain.Location = new System.Drawing.Point(127, 303);
			this.hsbIscCvBgain.Maximum = 1023;
			this.hsbIscCvBgain.Minimum = -1023;
			this.hsbIscCvBgain.Name = "hsbIscCvBgain";
			this.hsbIscCvBgain.Size = new System.Drawing.Size(144, 15);
			this.hsbIscCvBgain.TabIndex = 101;
			this.hsbIscCvBgain.Value = 50;
			this.hsbIscCvBgain.ValueChanged += new System.EventHandler(this.hsChangedEvents);
			// 
			// tbIscCvGgain
			// 
			this.tbIscCvGgain.Font = new System.Drawing.Font("Gulim", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.tbIscCvGgain.Location = new System.Drawing.Point(280, 270);
			this.tbIscCvGgain.MaxLength = 5;
			this.tbIscCvGgain.Name = "tbIscCvGgain";
			this.tbIscCvGgain.Size = new System.Drawing.Size(34, 20);
			this.tbIscCvGgain.TabIndex = 100;
			this.tbIscCvGgain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbIscCvGgain.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
			// 
			// hsbIscCvGgain
			// 
			this.hsbIscCvGgain.Location = new System.Drawing.Point(127, 272);
			this.hsbIscCvGgain.Maximum = 1023;
			this.hsbIscCvGgain.Minimum = -1023;
			this.hsbIscCvGgain.Name = "hsbIscCvGgain";
			this.hsbIscCvGgain.Size = new System.Drawing.Size(144, 15);
			this.hsbIscCvGgain.TabIndex = 99;
			this.hsbIscCvGgain.Value = 50;
			this.hsbIscCvGgain.ValueChanged += new System.EventHandler(this.hsChangedEvents);
			// 
			// tbIscCvRgain
			// 
			this.tbIscCvRgain.Font = new System.Drawing.Font("Gulim", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.tbIscCvRgain.Location = new System.Drawing.Point(280, 239);
			this.tbIscCvRgain.MaxLength = 5;
			this.tbIscCvRgain.Name = "tbIscCvRgain";
			this.tbIscCvRgain.Size = new System.Drawing.Size(34, 20);
			this.tbIscCvRgain.TabIndex = 98;
			this.tbIscCvRgain.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.tbIscCvRgain.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
			// 
			// hsbIscCvRgain
			// 
			this.hsbIscCvRgain.Location = new System.Drawing.Point(127, 241);
			this.hsbIscCvRgain.Maximum = 1023;
			this.hsbIscCvRgain.Minimum = -1023;
			this.hsbIscCvRgain.Name = "hsbIscCvRgain";
			this.hsbIscCvRgain.Size = new System.Drawing.Size(144, 15);
			this.hsbIscCvRgain.TabIndex = 97;
			this.hsbIscCvRgain.Value = 50;
			this.hsbIscCvRgain.ValueChanged += new System.EventHandler(this.hsChangedEvents);
			// 
			// lbIscCvBgain
			// 
			this.lbIscCvBgain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbIscCvBgain.Location = new System.Drawing.Point(19, 299);
			this.lbIscCvBgain.Name = "lbIscCvBgain";
			this.lbIscCvBgain.Size = new System.Drawing.Size(92, 21);
			this.lbIscCvBgain.TabIndex = 28;
			this.lbIscCvBgain.Text = "Blue Gain";
			this.lbIscCvBgain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbIscCvGgain
			// 
			this.lbIscCvGgain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbIscCvGgain.Location = new System.Drawing.Point(19, 268);
			this.lbIscCvGgain.Name = "lbIscCvGgain";
			this.lbIscCvGgain.Size = new System.Drawing.Size(92, 21);
			this.lbIscCvGgain.TabIndex = 27;
			this.lbIscCvGgain.Text = "Green Gain";
			this.lbIscCvGgain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbIscCvRgain
			// 
			this.lbIscCvRgain.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbIscCvRgain.Location = new System.Drawing.Point(19, 237);
			this.lbIscCvRgain.Name = "lbIscCvRgain";
			this.lbIscCvRgain.Size = new System.Drawing.Size(92, 21);
			this.lbIscCvRgain.TabIndex = 26;
			this.lbIscCvRgain.Text = "Red Gain";
			this.lbIscCvRgain.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbIscCvCal
			// 
			this.lbIscCvCal.Location = new System.Drawing.Point(22, 216);
			this.lbIscCvCal.Name = "lbIscCvCal";
			this.lbIscCvCal.Size = new System.Drawing.Size(176, 21);
			this.lbIscCvCal.TabIndex = 25;
			this.lbIscCvCal.Text = "* ISC Curve Calibration";
			this.lbIscCvCal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbIscCv
			// 
			this.lbIscCv.Location = new System.Drawing.Point(22, 87);
			this.lbIscCv.Name = "lbIscCv";
			this.lbIscCv.Size = new System.Drawing.Size(176, 21);
			this.lbIscCv.TabIndex = 21;
			this.lbIscCv.Text = "* ISC Curve Selection";
			this.lbIscCv.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbIscBc
			// 
			this.lbIscBc.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbIscBc.Location = new System.Drawing.Point(19, 176);
			this.lbIscBc.Name = "lbIscBc";
			this.lbIscBc.Size = new System.Drawing.Size(92, 21);
			this.lbIscBc.TabIndex = 20;
			this.lbIscBc.Text = "Blue Curve";
			this.lbIscBc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbIscGc
			// 
			this.lbIscGc.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbIscGc.Location = new System.Drawing.Point(19, 145);
			this.lbIscGc.Name = "lbIscGc";
			this.lbIscGc.Size = new System.Drawing.Size(92, 21);
			this.lbIscGc.TabIndex = 19;
			this.lbIscGc.Text = "Green Curve";
			this.lbIscGc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbIscRc
			// 
			this.lbIscRc.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbIscRc.Location = new System.Drawing.Point(19, 114);
			this.lbIscRc.Name = "lbIscRc";
			this.lbIscRc.Size = new System.Drawing.Size(92, 21);
			this.lbIscRc.TabIndex = 18;
			this.lbIscRc.Text = "Red Curve";
			this.lbIscRc.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cbIscPattern
			// 
			this.cbIscPattern.FormattingEnabled = true;
			this.cbIscPattern.Location = new System.Drawing.Point(130, 57);
			this.cbIscPattern.Name = "cbIscPattern";
			this.cbIscPattern.Size = new System.Drawing.Size(168, 23);
			this.cbIscPattern.TabIndex = 17;
			this.cbIscPattern.SelectedIndexChanged += new System.EventHandler(this.CbChangedEvents);
			// 
			// lbIscPattern
			// 
			this.lbIscPattern.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbIscPattern.Location = new System.Drawing.Point(19, 56);
			this.lbIscPattern.Name = "lbIscPattern";
			this.lbIscPattern.Size = new System.Drawing.Size(92, 21);
			this.lbIscPattern.TabIndex = 12;
			this.lbIscPattern.Text = "Pattern";
			this.lbIscPattern.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbIscMode
			// 
			this.lbIscMode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbIscMode.Location = new System.Drawing.Point(19, 24);
			this.lbIscMode.Name = "lbIscMode";
			this.lbIscMode.Size = new System.Drawing.Size(92, 21);
			this.lbIscMode.TabIndex = 11;
			this.lbIscMode.Text = "Mode";
			this.lbIscMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pIscMode
			// 
			this.pIscMode.Controls.Add(this.rbIscModeOff);
			this.pIscMode.Controls.Add(this.rbIscModeOn);
			this.pIscMode.Location = new System.Drawing.Point(127, 20);
			this.pIscMode.Name = "pIscMode";
			this.pIscMode.Size = new System.Drawing.Size(185, 28);
			this.pIscMode.TabIndex = 10;
			// 
			// rbIscModeOff
			// 
			this.rbIscModeOff.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbIscModeOff.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbIscModeOff.Location = new System.Drawing.Point(87, 3);
			this.rbIscModeOff.Name = "rbIscModeOff";
			this.rbIscModeOff.Size = new System.Drawing.Size(84, 22);
			this.rbIscModeOff.TabIndex = 2;
			this.rbIscModeOff.Text = "Off";
			this.rbIscModeOff.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbIscModeOff.UseVisualStyleBackColor = true;
			this.rbIscModeOff.CheckedChanged += new System.EventHandler(this.RbChangedEvents);
			// 
			// rbIscModeOn
			// 
			this.rbIscModeOn.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbIscModeOn.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbIscModeOn.Location = new System.Drawing.Point(3, 3);
			this.rbIscModeOn.Name = "rbIscModeOn";
			this.rbIscModeOn.Size = new System.Drawing.Size(84, 22);
			this.rbIscModeOn.TabIndex = 0;
			this.rbIscModeOn.Text = "On";
			this.rbIscModeOn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbIscModeOn.UseVisualStyleBackColor = true;
			this.rbIscModeOn.CheckedChanged += new System.EventHandler(this.RbChangedEvents);
			// 
			// gbAPL
			// 
			this.gbAPL.Controls.Add(this.label1);
			this.gbAPL.Controls.Add(this.tbAplId);
			this.gbAPL.Controls.Add(this.pPenOsd);
			this.gbAPL.Controls.Add(this.cbAplBid);
			this.gbAPL.Controls.Add(this.lbPenOsd);
			this.gbAPL.Controls.Add(this.lbAplBid);
			this.gbAPL.Controls.Add(this.btAplIdSave);
			this.gbAPL.Controls.Add(this.cbAplId);
			this.gbAPL.Controls.Add(this.lbAplId);
			this.gbAPL.Location = new System.Drawing.Point(12, 12);
			this.gbAPL.Name = "gbAPL";
			this.gbAPL.Size = new System.Drawing.Size(321, 166);
			this.gbAPL.TabIndex = 1;
			this.gbAPL.TabStop = false;
			this.gbAPL.Text = "APL";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(228, 46);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(54, 21);
			this.label1.TabIndex = 111;
			this.label1.Text = "Set Only";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbAplId
			// 
			this.tbAplId.Location = new System.Drawing.Point(131, 19);
			this.tbAplId.MaxLength = 2;
			this.tbAplId.Name = "tbAplId";
			this.tbAplId.ReadOnly = true;
			this.tbAplId.Size = new System.Drawing.Size(167, 21);
			this.tbAplId.TabIndex = 110;
			this.tbAplId.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// pPenOsd
			// 
			this.pPenOsd.Controls.Add(this.rbPenOsdOff);
			this.pPenOsd.Controls.Add(this.rbPenOsdOn);
			this.pPenOsd.Location = new System.Drawing.Point(128, 128);
			this.pPenOsd.Name = "pPenOsd";
			this.pPenOsd.Size = new System.Drawing.Size(185, 28);
			this.pPenOsd.TabIndex = 106;
			// 
			// rbPenOsdOff
			// 
			this.rbPenOsdOff.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbPenOsdOff.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbPenOsdOff.Location = new System.Drawing.Point(87, 3);
			this.rbPenOsdOff.Name = "rbPenOsdOff";
			this.rbPenOsdOff.Size = new System.Drawing.Size(84, 22);
			this.rbPenOsdOff.TabIndex = 2;
			this.rbPenOsdOff.Text = "Off";
			this.rbPenOsdOff.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbPenOsdOff.UseVisualStyleBackColor = true;
			this.rbPenOsdOff.CheckedChanged += new System.EventHandler(this.RbChangedEvents);
			// 
			// rbPenOsdOn
			// 
			this.rbPenOsdOn.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbPenOsdOn.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbPenOsdOn.Location = new System.Drawing.Point(3, 3);
			this.rbPenOsdOn.Name = "rbPenOsdOn";
			this.rbPenOsdOn.Size = new System.Drawing.Size(84, 22);
			this.rbPenOsdOn.TabIndex = 0;
			this.rbPenOsdOn.Text = "On";
			this.rbPenOsdOn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbPenOsdOn.UseVisualStyleBackColor = true;
			this.rbPenOsdOn.CheckedChanged += new System.EventHandler(this.RbChangedEvents);
			// 
			// cbAplBid
			// 
			this.cbAplBid.FormattingEnabled = true;
			this.cbAplBid.Location = new System.Drawing.Point(131, 100);
			this.cbAplBid.Name = "cbAplBid";
			this.cbAplBid.Size = new System.Drawing.Size(85, 23);
			this.cbAplBid.TabIndex = 109;
			this.cbAplBid.SelectedIndexChanged += new System.EventHandler(this.CbChangedEvents);
			// 
			// lbPenOsd
			// 
			this.lbPenOsd.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbPenOsd.Location = new System.Drawing.Point(19, 131);
			this.lbPenOsd.Name = "lbPenOsd";
			this.lbPenOsd.Size = new System.Drawing.Size(92, 21);
			this.lbPenOsd.TabIndex = 107;
			this.lbPenOsd.Text = "OSD";
			this.lbPenOsd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbAplBid
			// 
			this.lbAplBid.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbAplBid.Location = new System.Drawing.Point(19, 100);
			this.lbAplBid.Name = "lbAplBid";
			this.lbAplBid.Size = new System.Drawing.Size(92, 21);
			this.lbAplBid.TabIndex = 108;
			this.lbAplBid.Text = "Block ID";
			this.lbAplBid.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btAplIdSave
			// 
			this.btAplIdSave.Location = new System.Drawing.Point(131, 72);
			this.btAplIdSave.Name = "btAplIdSave";
			this.btAplIdSave.Size = new System.Drawing.Size(168, 22);
			this.btAplIdSave.TabIndex = 104;
			this.btAplIdSave.Text = "Save";
			this.btAplIdSave.UseVisualStyleBackColor = true;
			this.btAplIdSave.Click += new System.EventHandler(this.ClickEvents);
			// 
			// cbAplId
			// 
			this.cbAplId.FormattingEnabled = true;
			this.cbAplId.Location = new System.Drawing.Point(131, 46);
			this.cbAplId.Name = "cbAplId";
			this.cbAplId.Size = new System.Drawing.Size(85, 23);
			this.cbAplId.TabIndex = 19;
			this.cbAplId.SelectedIndexChanged += new System.EventHandler(this.CbChangedEvents);
			// 
			// lbAplId
			// 
			this.lbAplId.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbAplId.Location = new System.Drawing.Point(19, 18);
			this.lbAplId.Name = "lbAplId";
			this.lbAplId.Size = new System.Drawing.Size(92, 21);
			this.lbAplId.TabIndex = 18;
			this.lbAplId.Text = "ID";
			this.lbAplId.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// gbIsm
			// 
			this.gbIsm.Controls.Add(this.lbIsm);
			this.gbIsm.Controls.Add(this.pIsm);
			this.gbIsm.Location = new System.Drawing.Point(12, 186);
			this.gbIsm.Name = "gbIsm";
			this.gbIsm.Size = new System.Drawing.Size(321, 53);
			this.gbIsm.TabIndex = 2;
			this.gbIsm.TabStop = false;
			this.gbIsm.Text = "ISM";
			// 
			// lbIsm
			// 
			this.lbIsm.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbIsm.Location = new System.Drawing.Point(19, 21);
			this.lbIsm.Name = "lbIsm";
			this.lbIsm.Size = new System.Drawing.Size(92, 21);
			this.lbIsm.TabIndex = 13;
			this.lbIsm.Text = "Mode";
			this.lbIsm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pIsm
			// 
			this.pIsm.Controls.Add(this.rbIsmOff);
			this.pIsm.Controls.Add(this.rbIsmOn);
			this.pIsm.Location = new System.Drawing.Point(128, 17);
			this.pIsm.Name = "pIsm";
			this.pIsm.Size = new System.Drawing.Size(188, 28);
			this.pIsm.TabIndex = 12;
			// 
			// rbIsmOff
			// 
			this.rbIsmOff.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbIsmOff.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbIsmOff.Location = new System.Drawing.Point(87, 3);
			this.rbIsmOff.Name = "rbIsmOff";
			this.rbIsmOff.Size = new System.Drawing.Size(84, 22);
			this.rbIsmOff.TabIndex = 2;
			this.rbIsmOff.Text = "Off";
			this.rbIsmOff.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbIsmOff.UseVisualStyleBackColor = true;
			this.rbIsmOff.CheckedChanged += new System.EventHandler(this.RbChangedEvents);
			// 
			// rbIsmOn
			// 
			this.rbIsmOn.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbIsmOn.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbIsmOn.Location = new System.Drawing.Point(3, 3);
			this.rbIsmOn.Name = "rbIsmOn";
			this.rbIsmOn.Size = new System.Drawing.Size(84, 22);
			this.rbIsmOn.TabIndex = 0;
			this.rbIsmOn.Text = "On";
			this.rbIsmOn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbIsmOn.UseVisualStyleBackColor = true;
			this.rbIsmOn.CheckedChanged += new System.EventHandler(this.RbChangedEvents);
			// 
			// gbPen
			// 
			this.gbPen.Controls.Add(this.lbPenTouchMode);
			this.gbPen.Controls.Add(this.pPenTouchMode);
			this.gbPen.Controls.Add(this.cbPenTouchId);
			this.gbPen.Controls.Add(this.lbPenTouchId);
			this.gbPen.Location = new System.Drawing.Point(12, 379);
			this.gbPen.Name = "gbPen";
			this.gbPen.Size = new System.Drawing.Size(321, 83);
			this.gbPen.TabIndex = 3;
			this.gbPen.TabStop = false;
			this.gbPen.Text = "Pen Touch";
			// 
			// lbPenTouchMode
			// 
			this.lbPenTouchMode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbPenTouchMode.Location = new System.Drawing.Point(19, 52);
			this.lbPenTouchMode.Name = "lbPenTouchMode";
			this.lbPenTouchMode.Size = new System.Drawing.Size(92, 21);
			this.lbPenTouchMode.TabIndex = 113;
			this.lbPenTouchMode.Text = "Mode";
			this.lbPenTouchMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pPenTouchMode
			// 
			this.pPenTouchMode.Controls.Add(this.rbPenTouchModeOff);
			this.pPenTouchMode.Controls.Add(this.rbPenTouchModeOn);
			this.pPenTouchMode.Location = new System.Drawing.Point(128, 48);
			this.pPenTouchMode.Name = "pPenTouchMode";
			this.pPenTouchMode.Size = new System.Drawing.Size(188, 28);
			this.pPenTouchMode.TabIndex = 112;
			// 
			// rbPenTouchModeOff
			// 
			this.rbPenTouchModeOff.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbPenTouchModeOff.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbPenTouchModeOff.Location = new System.Drawing.Point(87, 3);
			this.rbPenTouchModeOff.Name = "rbPenTouchModeOff";
			this.rbPenTouchModeOff.Size = new System.Drawing.Size(84, 22);
			this.rbPenTouchModeOff.TabIndex = 2;
			this.rbPenTouchModeOff.Text = "Off";
			this.rbPenTouchModeOff.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbPenTouchModeOff.UseVisualStyleBackColor = true;
			this.rbPenTouchModeOff.CheckedChanged += new System.EventHandler(this.RbChangedEvents);
			// 
			// rbPenTouchModeOn
			// 
			this.rbPenTouchModeOn.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbPenTouchModeOn.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbPenTouchModeOn.Location = new System.Drawing.Point(3, 3);
			this.rbPenTouchModeOn.Name = "rbPenTouchModeOn";
			this.rbPenTouchModeOn.Size = new System.Drawing.Size(84, 22);
			this.rbPenTouchModeOn.TabIndex = 0;
			this.rbPenTouchModeOn.Text = "On";
			this.rbPenTouchModeOn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbPenTouchModeOn.UseVisualStyleBackColor = true;
			this.rbPenTouchModeOn.CheckedChanged += new System.EventHandler(this.RbChangedEvents);
			// 
			// cbPenTouchId
			// 
			this.cbPenTouchId.FormattingEnabled = true;
			this.cbPenTouchId.Location = new System.Drawing.Point(131, 22);
			this.cbPenTouchId.Name = "cbPenTouchId";
			this.cbPenTouchId.Size = new System.Drawing.Size(85, 23);
			this.cbPenTouchId.TabIndex = 111;
			this.cbPenTouchId.SelectedIndexChanged += new System.EventHandler(this.CbChangedEvents);
			// 
			// lbPenTouchId
			// 
			this.lbPenTouchId.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbPenTouchId.Location = new System.Drawing.Point(19, 22);
			this.lbPenTouchId.Name = "lbPenTouchId";
			this.lbPenTouchId.Size = new System.Drawing.Size(92, 21);
			this.lbPenTouchId.TabIndex = 110;
			this.lbPenTouchId.Text = "ID";
			this.lbPenTouchId.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btClose
			// 
			this.btClose.Location = new System.Drawing.Point(536, 453);
			this.btClose.Name = "btClose";
			this.btClose.Size = new System.Drawing.Size(124, 27);
			this.btClose.TabIndex = 104;
			this.btClose.Text = "Close";
			this.btClose.UseVisualStyleBackColor = true;
			this.btClose.Click += new System.EventHandler(this.ClickEvents);
			// 
			// gbI2C
			// 
			this.gbI2C.Controls.Add(this.lbI2cData);
			this.gbI2C.Controls.Add(this.lbI2cAddr);
			this.gbI2C.Controls.Add(this.lbI2cChip);
			this.gbI2C.Controls.Add(this.btI2cSet);
			this.gbI2C.Controls.Add(this.tbI2cData);
			this.gbI2C.Controls.Add(this.tbI2cAddr);
			this.gbI2C.Controls.Add(this.btI2cGet);
			this.gbI2C.Controls.Add(this.tbI2cChip);
			this.gbI2C.Location = new System.Drawing.Point(347, 392);
			this.gbI2C.Name = "gbI2C";
			this.gbI2C.Size = new System.Drawing.Size(321, 50);
			this.gbI2C.TabIndex = 106;
			this.gbI2C.TabStop = false;
			this.gbI2C.Text = "Resigter Direct Control";
			// 
			// lbI2cData
			// 
			this.lbI2cData.Font = new System.Drawing.Font("Gulim", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.lbI2cData.Location = new System.Drawing.Point(154, 19);
			this.lbI2cData.Name = "lbI2cData";
			this.lbI2cData.Size = new System.Drawing.Size(31, 21);
			this.lbI2cData.TabIndex = 109;
			this.lbI2cData.Text = "Data";
			this.lbI2cData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbI2cAddr
			// 
			this.lbI2cAddr.Font = new System.Drawing.Font("Gulim", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.lbI2cAddr.Location = new System.Drawing.Point(80, 20);
			this.lbI2cAddr.Name = "lbI2cAddr";
			this.lbI2cAddr.Size = new System.Drawing.Size(31, 21);
			this.lbI2cAddr.TabIndex = 108;
			this.lbI2cAddr.Text = "Addr";
			this.lbI2cAddr.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbI2cChip
			// 
			this.lbI2cChip.Font = new System.Drawing.Font("Gulim", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.lbI2cChip.Location = new System.Drawing.Point(7, 20);
			this.lbI2cChip.Name = "lbI2cChip";
			this.lbI2cChip.Size = new System.Drawing.Size(31, 21);
			this.lbI2cChip.TabIndex = 107;
			this.lbI2cChip.Text = "Chip";
			this.lbI2cChip.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btI2cSet
			// 
			this.btI2cSet.Location = new System.Drawing.Point(275, 19);
			this.btI2cSet.Name = "btI2cSet";
			this.btI2cSet.Size = new System.Drawing.Size(39, 22);
			this.btI2cSet.TabIndex = 106;
			this.btI2cSet.Text = "Set";
			this.btI2cSet.UseVisualStyleBackColor = true;
			this.btI2cSet.Click += new System.EventHandler(this.ClickEvents);
			// 
			// tbI2cData
			// 
			this.tbI2cData.Location = new System.Drawing.Point(187, 19);
			this.tbI2cData.MaxLength = 2;
			this.tbI2cData.Name = "tbI2cData";
			this.tbI2cData.Size = new System.Drawing.Size(32, 21);
			this.tbI2cData.TabIndex = 101;
			this.tbI2cData.Text = "00";
			this.tbI2cData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// tbI2cAddr
			// 
			this.tbI2cAddr.Location = new System.Drawing.Point(114, 19);
			this.tbI2cAddr.MaxLength = 2;
			this.tbI2cAddr.Name = "tbI2cAddr";
			this.tbI2cAddr.Size = new System.Drawing.Size(32, 21);
			this.tbI2cAddr.TabIndex = 100;
			this.tbI2cAddr.Text = "10";
			this.tbI2cAddr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// btI2cGet
			// 
			this.btI2cGet.Location = new System.Drawing.Point(230, 19);
			this.btI2cGet.Name = "btI2cGet";
			this.btI2cGet.Size = new System.Drawing.Size(39, 22);
			this.btI2cGet.TabIndex = 105;
			this.btI2cGet.Text = "Get";
			this.btI2cGet.UseVisualStyleBackColor = true;
			this.btI2cGet.Click += new System.EventHandler(this.ClickEvents);
			// 
			// tbI2cChip
			// 
			this.tbI2cChip.Location = new System.Drawing.Point(40, 20);
			this.tbI2cChip.MaxLength = 2;
			this.tbI2cChip.Name = "tbI2cChip";
			this.tbI2cChip.Size = new System.Drawing.Size(32, 21);
			this.tbI2cChip.TabIndex = 99;
			this.tbI2cChip.Text = "14";
			this.tbI2cChip.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// btLoadAll
			// 
			this.btLoadAll.Location = new System.Drawing.Point(358, 453);
			this.btLoadAll.Name = "btLoadAll";
			this.btLoadAll.Size = new System.Drawing.Size(166, 27);
			this.btLoadAll.TabIndex = 107;
			this.btLoadAll.Text = "Load";
			this.btLoadAll.UseVisualStyleBackColor = true;
			this.btLoadAll.Click += new System.EventHandler(this.ClickEvents);
			// 
			// pVSC
			// 
			this.pVSC.Controls.Add(this.ssMain);
			this.pVSC.Controls.Add(this.gbSubBri);
			this.pVSC.Controls.Add(this.btLoadAll);
			this.pVSC.Controls.Add(this.gbI2C);
			this.pVSC.Controls.Add(this.btClose);
			this.pVSC.Controls.Add(this.gbPen);
			this.pVSC.Controls.Add(this.gbIsm);
			this.pVSC.Controls.Add(this.gbAPL);
			this.pVSC.Controls.Add(this.gbISC);
			this.pVSC.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pVSC.Location = new System.Drawing.Point(0, 0);
			this.pVSC.Name = "pVSC";
			this.pVSC.Size = new System.Drawing.Size(682, 505);
			this.pVSC.TabIndex = 108;
			// 
			// ssMain
			// 
			this.ssMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslTarget,
            this.tsslProgress,
            this.tspbMain});
			this.ssMain.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
			this.ssMain.Location = new System.Drawing.Point(0, 483);
			this.ssMain.Name = "ssMain";
			this.ssMain.Size = new System.Drawing.Size(682, 22);
			this.ssMain.SizingGrip = false;
			this.ssMain.TabIndex = 109;
			// 
			// tsslTarget
			// 
			this.tsslTarget.AutoSize = false;
			this.tsslTarget.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)));
			this.tsslTarget.Name = "tsslTarget";
			this.tsslTarget.Size = new System.Drawing.Size(200, 17);
			this.tsslTarget.Text = "   Target:";
			this.tsslTarget.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tsslProgress
			// 
			this.tsslProgress.AutoSize = false;
			this.tsslProgress.Name = "tsslProgress";
			this.tsslProgress.Size = new System.Drawing.Size(80, 17);
			this.tsslProgress.Text = "Progress";
			// 
			// tspbMain
			// 
			this.tspbMain.AutoSize = false;
			this.tspbMain.Name = "tspbMain";
			this.tspbMain.Size = new System.Drawing.Size(350, 16);
			// 
			// gbSubBri
			// 
			this.gbSubBri.Controls.Add(this.label2);
			this.gbSubBri.Controls.Add(this.lbAutoPattern);
			this.gbSubBri.Controls.Add(this.cbSubBriMode);
			this.gbSubBri.Controls.Add(this.pAutoPattern);
			this.gbSubBri.Controls.Add(this.lbSubBriMode);
			this.gbSubBri.Controls.Add(this.lbColorInversion);
			this.gbSubBri.Controls.Add(this.pColorInversion);
			this.gbSubBri.Location = new System.Drawing.Point(12, 247);
			this.gbSubBri.Name = "gbSubBri";
			this.gbSubBri.Size = new System.Drawing.Size(321, 124);
			this.gbSubBri.TabIndex = 108;
			this.gbSubBri.TabStop = false;
			this.gbSubBri.Text = "Sub-Brightness Mode";
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(228, 26);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(54, 21);
			this.label2.TabIndex = 114;
			this.label2.Text = "Set Only";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbAutoPattern
			// 
			this.lbAutoPattern.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbAutoPattern.Location = new System.Drawing.Point(19, 89);
			this.lbAutoPattern.Name = "lbAutoPattern";
			this.lbAutoPattern.Size = new System.Drawing.Size(92, 21);
			this.lbAutoPattern.TabIndex = 15;
			this.lbAutoPattern.Text = "Auto Pattern";
			this.lbAutoPattern.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// cbSubBriMode
			// 
			this.cbSubBriMode.FormattingEnabled = true;
			this.cbSubBriMode.Location = new System.Drawing.Point(131, 26);
			this.cbSubBriMode.Name = "cbSubBriMode";
			this.cbSubBriMode.Size = new System.Drawing.Size(85, 23);
			this.cbSubBriMode.TabIndex = 113;
			this.cbSubBriMode.SelectedIndexChanged += new System.EventHandler(this.CbChangedEvents);
			// 
			// pAutoPattern
			// 
			this.pAutoPattern.Controls.Add(this.rbAutoPatternOff);
			this.pAutoPattern.Controls.Add(this.rbAutoPatternOn);
			this.pAutoPattern.Location = new System.Drawing.Point(128, 85);
			this.pAutoPattern.Name = "pAutoPattern";
			this.pAutoPattern.Size = new System.Drawing.Size(188, 28);
			this.pAutoPattern.TabIndex = 14;
			// 
			// rbAutoPatternOff
			// 
			this.rbAutoPatternOff.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbAutoPatternOff.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbAutoPatternOff.Location = new System.Drawing.Point(87, 3);
			this.rbAutoPatternOff.Name = "rbAutoPatternOff";
			this.rbAutoPatternOff.Size = new System.Drawing.Size(84, 22);
			this.rbAutoPatternOff.TabIndex = 2;
			this.rbAutoPatternOff.Text = "Off";
			this.rbAutoPatternOff.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbAutoPatternOff.UseVisualStyleBackColor = true;
			this.rbAutoPatternOff.CheckedChanged += new System.EventHandler(this.RbChangedEvents);
			// 
			// rbAutoPatternOn
			// 
			this.rbAutoPatternOn.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbAutoPatternOn.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbAutoPatternOn.Location = new System.Drawing.Point(3, 3);
			this.rbAutoPatternOn.Name = "rbAutoPatternOn";
			this.rbAutoPatternOn.Size = new System.Drawing.Size(84, 22);
			this.rbAutoPatternOn.TabIndex = 0;
			this.rbAutoPatternOn.Text = "On";
			this.rbAutoPatternOn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbAutoPatternOn.UseVisualStyleBackColor = true;
			this.rbAutoPatternOn.CheckedChanged += new System.EventHandler(this.RbChangedEvents);
			// 
			// lbSubBriMode
			// 
			this.lbSubBriMode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbSubBriMode.Location = new System.Drawing.Point(19, 26);
			this.lbSubBriMode.Name = "lbSubBriMode";
			this.lbSubBriMode.Size = new System.Drawing.Size(92, 21);
			this.lbSubBriMode.TabIndex = 112;
			this.lbSubBriMode.Text = "Mode";
			this.lbSubBriMode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbColorInversion
			// 
			this.lbColorInversion.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lbColorInversion.Location = new System.Drawing.Point(19, 56);
			this.lbColorInversion.Name = "lbColorInversion";
			this.lbColorInversion.Size = new System.Drawing.Size(92, 21);
			this.lbColorInversion.TabIndex = 13;
			this.lbColorInversion.Text = "Color Inversion";
			this.lbColorInversion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pColorInversion
			// 
			this.pColorInversion.Controls.Add(this.rbColorInversionOff);
			this.pColorInversion.Controls.Add(this.rbColorInversionOn);
			this.pColorInversion.Location = new System.Drawing.Point(128, 52);
			this.pColorInversion.Name = "pColorInversion";
			this.pColorInversion.Size = new System.Drawing.Size(188, 28);
			this.pColorInversion.TabIndex = 12;
			// 
			// rbColorInversionOff
			// 
			this.rbColorInversionOff.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbColorInversionOff.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbColorInversionOff.Location = new System.Drawing.Point(87, 3);
			this.rbColorInversionOff.Name = "rbColorInversionOff";
			this.rbColorInversionOff.Size = new System.Drawing.Size(84, 22);
			this.rbColorInversionOff.TabIndex = 2;
			this.rbColorInversionOff.Text = "Off";
			this.rbColorInversionOff.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbColorInversionOff.UseVisualStyleBackColor = true;
			this.rbColorInversionOff.CheckedChanged += new System.EventHandler(this.RbChangedEvents);
			// 
			// rbColorInversionOn
			// 
			this.rbColorInversionOn.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbColorInversionOn.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbColorInversionOn.Location = new System.Drawing.Point(3, 3);
			this.rbColorInversionOn.Name = "rbColorInversionOn";
			this.rbColorInversionOn.Size = new System.Drawing.Size(84, 22);
			this.rbColorInversionOn.TabIndex = 0;
			this.rbColorInversionOn.Text = "On";
			this.rbColorInversionOn.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbColorInversionOn.UseVisualStyleBackColor = true;
			this.rbColorInversionOn.CheckedChanged += new System.EventHandler(this.RbChangedEvents);
			// 
			// VSC
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(682, 505);
			this.Controls.Add(this.pVSC);
			this.DoubleBuffered = true;
			this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.Name = "VSC";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = " SELSALIO PDP VSC";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.cFormClosing);
			this.Load += new System.EventHandler(this.cFormLoad);
			this.gbISC.ResumeLayout(false);
			this.gbISC.PerformLayout();
			this.pIscMode.ResumeLayout(false);
			this.gbAPL.ResumeLayout(false);
			this.gbAPL.PerformLayout();
			this.pPenOsd.ResumeLayout(false);
			this.gbIsm.ResumeLayout(false);
			this.pIsm.ResumeLayout(false);
			this.gbPen.ResumeLayout(false);
			this.pPenTouchMode.ResumeLayout(false);
			this.gbI2C.ResumeLayout(false);
			this.gbI2C.PerformLayout();
			this.pVSC.ResumeLayout(false);
			this.pVSC.PerformLayout();
			this.ssMain.ResumeLayout(false);
			this.ssMain.PerformLayout();
			this.gbSubBri.ResumeLayout(false);
			this.pAutoPattern.ResumeLayout(false);
			this.pColorInversion.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
	}
}
