// Start, serial set-up, IP box discovery, connect, log, target choice.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MonitorStandIn;
using Xunit;

namespace VideoWall.Tests
{
    public class LinkTests
    {
        const byte CONTRAST = 0x04, BRIGHTNESS = 0x05;

        [Fact]
        public void StartOpensTheMainWindowWithAllItsParts()
        {
            Ui.Run(() =>
            {
                using (var rig = Rig.Offline())
                {
                    Assert.True(rig.Main.Visible);
                    Assert.Equal(6, rig.Get<MenuStrip>("menuStrip").Items.Count);
                    Assert.True(rig.Get<ToolStrip>("toolStripMain").Items.Count >= 8);
                    Assert.Equal(6, rig.Get<TabControl>("tcControl").TabPages.Count);
                    Assert.Equal(3, rig.Get<TabControl>("tcInformation").TabPages.Count);
                    Assert.Equal(2, rig.Get<TabControl>("tcVideoWall").TabPages.Count);
                    Assert.Equal("Disconnected", rig.Get<ToolStripStatusLabel>("tsslLinkText").Text);
                    Assert.Equal(99, rig.Main.cbSetID.Items.Count);
                    Assert.False(rig.Get<TabControl>("tcControl").Enabled);
                    // The first configuration path must exist as a file once the window has
                    // started.
                    Assert.True(File.Exists(rig.Get<string[]>("strCFG")[0]));
                    Assert.NotNull(rig.Main.Icon);
                    // Closing disposes the dialogs, which only hide, so that no finalizer meets them at exit.
                    rig.Call("Main_FormClosing", rig.Main, new FormClosingEventArgs(CloseReason.UserClosing, false));
                    Assert.True(rig.Main.fVSC.IsDisposed && rig.Main.fSetup.IsDisposed);
                }
            });
        }

        [Fact]
        public void LogTakesLinesFromAnyThreadAndClears()
        {
            Ui.Run(() =>
            {
                using (var rig = Rig.Offline())
                {
                    // The line written from a worker thread is checked only after a Pump, as it
                    // may arrive on the window later than the direct call.
                    rig.Main.Addlog("System", "from the window");
                    var t = new Thread(() => rig.Main.Addlog("RS232", "from a worker", 2));
                    t.Start();
                    t.Join();
                    Assert.True(rig.Pump(() => rig.Main.log.Text.Contains("from a worker")));
                    Assert.Contains("System", rig.Main.log.Text);
                    // Level 2 makes the line read "Error from a worker".
                    Assert.Contains("Error from a worker", rig.Main.log.Text);
                    rig.Get<Button>("ClearLog").PerformClick();
                    Assert.Equal("", rig.Main.log.Text);
                }
            });
        }

        [Fact]
        public void SerialSetUpMirrorsDialogMenuAndStatusBar()
        {
            Ui.Run(() =>
            {
                using (var rig = Rig.Offline())
                {
                    // socat links a pty pair to /dev/ttyUSB89, so the port list finds a device by
                    // that name. The finally block stops it and removes the link.
                    var socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=/dev/ttyUSB89 pty,raw,echo=0") { UseShellExecute = false });
                    try
                    {
                        Assert.True(rig.Pump(() => File.Exists("/dev/ttyUSB89")));
                        Rig.CallOn(rig.Main.fConnect, "PortReflesh_Click", null, EventArgs.Empty);
                        Assert.Contains("/dev/ttyUSB89", rig.Main.fConnect.cbSerialPort.Items.Cast<object>());
                        // mPort may have empty slots, so those are skipped when looking for the
                        // new port's menu item.
                        var item = Array.Find(rig.Main.mPort, m => m != null && m.Text == "/dev/ttyUSB89");
                        item.PerformClick();
                        Assert.Equal("/dev/ttyUSB89", rig.Main.fConnect.cbSerialPort.SelectedItem);
                        Assert.True(item.Checked);
                        Assert.Equal("/dev/ttyUSB89", rig.Main.SP.PortName);

                        // Choosing a baud in the menu updates the dialog, and the reverse holds
                        // too: index 0 is 9600 and index 2 is 38400, and the status bar shows port
                        // and baud.
                        rig.Get<ToolStripMenuItem>("mComBaud9600").PerformClick();
                        Assert.Equal(0, rig.Main.fConnect.cbSerialBaud.SelectedIndex);
                        Assert.Equal(9600, rig.Main.SP.BaudRate);
                        rig.Main.fConnect.cbSerialBaud.SelectedIndex = 2;
                        Assert.True(rig.Get<ToolStripMenuItem>("mComBaud38400").Checked);
                        Assert.False(rig.Get<ToolStripMenuItem>("mComBaud9600").Checked);
                        Assert.Contains("/dev/ttyUSB89, 38400", rig.Main.tsslPort.Text);

                        // TCP/IP disables the COM port menu, and the status bar then shows the TCP
                        // port.
                        rig.Main.mInterfaceIp.PerformClick();
                        Assert.True(rig.Main.fConnect.rbTCPIP.Checked);
                        Assert.True(rig.Main.mInterfaceIp.Checked);
                        Assert.False(rig.Main.mComPort.Enabled);
                        Assert.StartsWith("TCP/IP", rig.Main.tsslPort.Text);
                        rig.Main.fConnect.nudTcpPort.Value = 5001;
                        Assert.EndsWith(":5001", rig.Main.tsslPort.Text);
                        rig.Main.fConnect.rbSerial.Checked = true;
                        Assert.True(rig.Main.mInterfaceRS232.Checked);
                    }
                    finally { Rig.Stop(socat, "/dev/ttyUSB89"); }
                }
            });
        }

        [Fact]
        public void SearchListsTheBoxThatAnswersAndConnectsOverTcp()
        {
            Ui.Run(() =>
            {
                var line = new Line(new MonitorStandIn.Monitor(1));
                line.Monitors[1].Values[CONTRAST] = 33;
                var box = new Box(line) { Bind = IPAddress.Loopback, UdpPort = 3999, TcpPort = 5000 };
                box.Start();
                using (var rig = Rig.Offline())
                {
                    try
                    {
                        rig.Main.fConnect.rbTCPIP.Checked = true;
                        rig.Call("refreshTargetIP");
                        // The box's answer to the "DCTL" broadcast, sent to this machine only.
                        Assert.True(rig.Pump(() =>
                        {
                            // The answer is sent again on each try, with a 200 ms wait each time.
                            // An answer sent before the search listens would be lost.
                            box.Answer(new IPEndPoint(IPAddress.Loopback, 3000));
                            return rig.Pump(() => rig.Main.fConnect.cbTargetIp.Items.Count > 0, 200);
                        }));
                        Assert.Equal("127.0.0.1", rig.Main.fConnect.cbTargetIp.Items[0]);
                        Assert.Equal("127.0.0.1", rig.Main.mComTargetIp.DropDownItems[0].Text);
                        Assert.Contains("DBOX found: 127.0.0.1", rig.Main.log.Text);

                        rig.Main.mComTargetIp.DropDownItems[0].PerformClick();
                        rig.Main.ckbConnect.Checked = true;
                        Assert.Equal("Connected", rig.Get<ToolStripStatusLabel>("tsslLinkText").Text);
                        // Once connected over TCP, reading CONTRAST must bring back the box's 33.
                        rig.Main.ReadCmd(Main.eProtcol_CMD.CONTRAST);
                        Assert.True(rig.Pump(() => rig.Main.cVal[0].CONTRAST == 33));
                    }
                    finally { box.Stop(); }
                }
            });
        }

        [Fact]
        public void FlexSearchEndsQuietly_AndEachAnswerFromTheBoxReachesTheWindow()
        {
            Ui.Run(() =>
            {
                using (var rig = Rig.Offline())
                {
                    var c = rig.Main.fConnect;
                    c.rbTCPIP.Checked = c.ckbAPTFlex.Checked = true;
                    var thread = typeof(Tcpc).GetField("receiveThread", BindingFlags.Instance | BindingFlags.NonPublic);
                    // The search counts as running while the private receive thread of cTCP is
                    // alive.
                    Func<bool> searching = () => ((Thread)thread.GetValue(rig.Main.cTCP)).IsAlive;
                    Func<Form> box = () => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);

                    // UDP port taken (by a socket that shares it with no one): the search shows why and ends.
                    using (var taken = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp))
                    {
                        // ReuseAddress is false here, so the search cannot bind port 9131 as well.
                        taken.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, false);
                        taken.Bind(new IPEndPoint(IPAddress.Any, 9131));
                        bool shown = false;
                        var ok = new System.Windows.Forms.Timer { Interval = 50 };
                        // The timer clicks OK on the message the failed search shows and records
                        // that it appeared.
                        ok.Tick += (s, e) => { if (box() == null) return; ok.Dispose(); shown = true; box().DialogResult = DialogResult.OK; };
                        ok.Start();
                        rig.Call("refreshTargetIP");
                        Assert.True(rig.Pump(() => shown && !searching()), "no message");
                    }

                    // No box answers: the search ends at its time-out with no message.
                    rig.Call("refreshTargetIP");
                    Assert.True(rig.Pump(() => !searching(), 20000), "search did not end");
                    Assert.Null(box());

                    // An APT-Flex beacon is sent to port 9131 on loopback and repeated until the
                    // target list fills.
                    byte[] beacon = Encoding.ASCII.GetBytes("AMXB<-UUID=TEST>");
                    rig.Call("refreshTargetIP");
                    Assert.True(rig.Pump(() =>
                    {
                        using (var u = new UdpClient()) u.Send(beacon, beacon.Length, new IPEndPoint(IPAddress.Loopback, 9131));
                        return rig.Pump(() => c.cbTargetIp.Items.Count > 0, 200);
                    }));
                    Assert.Contains("APT-Flex found: 127.0.0.1", rig.Main.log.Text);
                    rig.Main.mComTargetIp.DropDownItems[0].PerformClick();

                    // Two answers close together while the window is busy: each reaches it in turn.
                    var listener = new TcpListener(IPAddress.Loopback, 4999);
                    listener.Start();
                    try
                    {
                        rig.Main.ckbConnect.Checked = true;
                        using (var client = listener.AcceptTcpClient())
                        {
                            // Value -1 is used for a read here, as in the read to the silent Set
                            // ID below.
                            rig.Main.SendTo(1, Main.eProtcol_CMD.CONTRAST, -1);
                            foreach (byte[] answer in new[] { new byte[] { 0xF3, 33, CONTRAST, 1 }, new byte[] { 0xF3, 20, BRIGHTNESS, 1 } })
                            {
                                client.GetStream().Write(answer, 0, answer.Length);
                                // The 50 ms gap sends the two answers as separate writes.
                                Thread.Sleep(50);
                            }
                            Assert.True(rig.Pump(() => rig.Main.cVal[0].CONTRAST == 33));
                        }
                    }
                    finally { listener.Stop(); }
                }
            });
        }

        [Fact]
        public void ConnectReadsAnAnswerAndTimesOutOnASilentSetID()
        {
            Ui.Run(() =>
            {
                using (var rig = Rig.Serial(1))
                {
                    Assert.True(rig.Main.SP.IsOpen);
                    // Refreshing the port list must leave the open port open.
                    Rig.CallOn(rig.Main.fConnect, "PortReflesh_Click", null, EventArgs.Empty);
                    Assert.True(rig.Main.SP.IsOpen);
                    Assert.Equal("Connected", rig.Get<ToolStripStatusLabel>("tsslLinkText").Text);
                    Assert.True(rig.Get<TabControl>("tcControl").Enabled);
                    rig.Mon(1).Values[CONTRAST] = 40;
                    rig.Main.ReadCmd(Main.eProtcol_CMD.CONTRAST);
                    
                    Assert.True(rig.Pump(() => rig.Main.cVal[0].CONTRAST == 40));
                    Assert.Contains("Set ID #1 CONTRAST = 40", rig.Main.log.Text);

                    // A command waits for its answer; the next goes after the time-out.
                    var sw = Stopwatch.StartNew();
                    bool? answered = null;
                    rig.Main.SendTo(5, Main.eProtcol_CMD.CONTRAST, -1, ok => answered = ok);
                    rig.Main.SendTo(1, Main.eProtcol_CMD.BRIGHTNESS, 20);
                    Assert.True(rig.Pump(() => rig.Main.log.Text.Contains("No response from Set ID #5")));
                    Assert.False(answered);
                    Assert.True(sw.ElapsedMilliseconds >= 900);
                    Assert.True(rig.Pump(() => rig.Mon(1).Values[BRIGHTNESS] == 20));

                    rig.Main.ckbConnect.Checked = false;
                    Assert.False(rig.Main.SP.IsOpen);
                    Assert.False(rig.Get<TabControl>("tcControl").Enabled);
                    Assert.Equal("Disconnected", rig.Get<ToolStripStatusLabel>("tsslLinkText").Text);
                    // With the port closed, a command is only logged as "Not connected".
                    rig.Main.SendCmd(Main.eProtcol_CMD.CONTRAST, 1);
                    Assert.Contains("Not connected", rig.Main.log.Text);
                }
            });
        }

        [Fact]
        public void TargetIsTheSetIDAllSetTypedDigitsOrTheSelection()
        {
            Ui.Run(() =>
            {
                using (var rig = Rig.Serial(1, 2, 3))
                {
                    rig.Main.cbSetID.SelectedIndex = 1;
                    rig.Main.SendCmd(Main.eProtcol_CMD.CONTRAST, 50);
                    Assert.True(rig.Pump(() => rig.Mon(2).Values[CONTRAST] == 50));
                    Assert.Equal(0, rig.Mon(1).Values[CONTRAST]);

                    // All Set: Set ID 0, every monitor acts, none answers and nothing waits.
                    rig.Main.ckbAllSet.Checked = true;
                    rig.Main.SendCmd(Main.eProtcol_CMD.BRIGHTNESS, 30);
                    rig.Main.SendCmd(Main.eProtcol_CMD.CONTRAST, 31);
                    Assert.True(rig.Pump(() => rig.Mon(1).Values[CONTRAST] == 31 && rig.Mon(3).Values[BRIGHTNESS] == 30));
                    Assert.DoesNotContain("No response", rig.Main.log.Text);
                    rig.Main.ckbAllSet.Checked = false;

                    // Digits typed outside a text box: two pick at once, one after a second.
                    rig.Main.ActiveControl = null;
                    rig.Call("Main_KeyPress", rig.Main, new KeyPressEventArgs('1'));
                    rig.Call("Main_KeyPress", rig.Main, new KeyPressEventArgs('2'));
                    // '1' then '2' give Set ID 12, at index 11.
                    Assert.Equal(11, rig.Main.cbSetID.SelectedIndex);
                    rig.Call("Main_KeyPress", rig.Main, new KeyPressEventArgs('3'));
                    // '3' alone is not taken at once. After a second it selects Set ID 3, at index
                    // 2.
                    Assert.Equal(11, rig.Main.cbSetID.SelectedIndex);
                    Assert.True(rig.Pump(() => rig.Main.cbSetID.SelectedIndex == 2, 3000));

                    // Several control-map monitors selected on the map shown: each gets the command in turn.
                    var tabs = rig.Get<TabControl>("tcVideoWall");
                    tabs.SelectedIndex = 1;
                    rig.Main.cMon[0].ID = 1;
                    rig.Main.cMon[1].ID = 3;
                    // MonCnt, mSelectedMon and multiSelected are set directly to make two
                    // control-map monitors the selection.
                    rig.Set("MonCnt", 2);
                    rig.Get<int[]>("mSelectedMon")[0] = rig.Get<int[]>("mSelectedMon")[1] = 1;
                    rig.Set("multiSelected", 2);
                    rig.Main.SendCmd(Main.eProtcol_CMD.CONTRAST, 60);
                    Assert.True(rig.Pump(() => rig.Mon(1).Values[CONTRAST] == 60 && rig.Mon(3).Values[CONTRAST] == 60));
                    // Monitor 2 keeps the 31 from All Set.
                    Assert.Equal(31, rig.Mon(2).Values[CONTRAST]);
                    rig.Set("multiSelected", 0);

                    // Several wall cells selected on the wall shown: cell [row, col] is wall[col * 10 + row].
                    tabs.SelectedIndex = 0;
                    rig.Main.fVideoWallCfg.ckbVideoWall.Checked = true;
                    rig.Main.fVideoWallCfg.cbHorizontal.SelectedIndex = 1;
                    rig.Main.fVideoWallCfg.cbVirtical.SelectedIndex = 1;
                    rig.Main.wall[0].SetID = 2;
                    rig.Main.wall[11].SetID = 3;
                    rig.Main.gvPanelConfig.ClearSelection();
                    rig.Main.gvPanelConfig[0, 0].Selected = true;
                    rig.Main.gvPanelConfig[1, 1].Selected = true;
                    // The grid indexer takes [column, row]. So [0, 0] is wall[0] and [1, 1] is
                    // wall[1 * 10 + 1], which is wall[11].
                    Assert.Equal(new byte[] { 2, 3 }, rig.Main.TargetIDs().OrderBy(id => id));
                }
            });
        }
    }
}
