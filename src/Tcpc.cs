/*
 * Finds devices on the local network over UDP and exchanges framed data with a chosen one over
 * TCP, handing what arrives to the main form. The constructor collects local IPv4 addresses and
 * masks, creates the UDP listener thread without starting it, and starts a one-second countdown
 * timer. FindDevice either starts a multicast listener or starts a broadcast listener and sends a
 * request from the chosen local address, and each reply reaches InvokeMethod_Search on the UI
 * thread to fill the link table. Connect opens the TCP stream and starts a worker whose read loop
 * feeds ExecuteReceive, which routes each read by its header. SendIpBoard and SendSerial frame
 * outgoing data and write it to that same stream.
 */
using System;
using System.Net.Sockets;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Net;
using System.Net.NetworkInformation;
using System.Timers;
using System.Collections;

namespace VideoWall
{
    public class Tcpc
    {
        /// <summary>
        /// One discovered device; InvokeMethod_Search fills IpAddress, and the constructor sizes
        /// the byte arrays and sets DHCP to 1 and SetID to 0.
        /// </summary>
        public class Link
        {
            public byte[] ID;
            public byte[] Mac;
            public byte[] Gateway;
            public byte[] Subnet;
            public byte[] Version;
            public byte DHCP;
            public byte SetID;
            public string IpAddress;

            public Link()
            {
                this.DHCP = 1;
                IpAddress = null;
                Mac = new byte[6];
                Gateway = new byte[4];
                Subnet = new byte[4];
                ID = new byte[8];
                Version = new byte[10];
                SetID = 0;
            }
        }

        /// <summary>
        /// Fixed table of 100 slots filled in order; LinkCnt is the number of slots in use, and
        /// InvokeMethod_Search stops adding once it reaches 100.
        /// </summary>
        public Link[] link = new Link[100];

        /// <summary>
        /// The constructor sets this to null, so Connected reads false until Connect has created a
        /// client.
        /// </summary>
        private TcpClient client = new TcpClient();

        public int LinkCnt;

        /// <summary>
        /// Receive buffer written by the TCP worker thread and read again on the UI thread by
        /// InvokeMethod_Message.
        /// </summary>
        public byte[] tmpBuffer;

        public byte[] serialBuffer;

        public string ClientIPAddr;

        private NetworkStream stream;

        private BackgroundWorker bwReceiver;

        public bool ping_ok = false;

        public ArrayList addr;

        public ArrayList mask;

        public ArrayList iplist;

        public IPAddress ThisIP;

        /// <summary>
        /// Count of valid bytes in serialBuffer, set by ExecuteReceive just before
        /// InvokeMethod_Serial copies them out.
        /// </summary>
        public int serialLength;

        public delegate void InvokeDelegate();

        /// <summary>
        /// Reports only whether a client object exists, not whether the socket is still open; Close
        /// sets it to null, which ends the read loop.
        /// </summary>
        public bool Connected
        {
            get
            {
                return this.client != null;
            }
        }

        /// <summary>
        /// Static, so every instance shares the Main passed to the most recent constructor call.
        /// </summary>
        private static Main p;

        public Tcpc(Main P)
        {
            p = P;

            this.client = null;

            this.tmpBuffer = new byte[1512];
            this.addr = new ArrayList();
            this.mask = new ArrayList();
            this.serialBuffer = new byte[1512];

            foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (adapter.OperationalStatus == OperationalStatus.Up)
                {
                    IPInterfaceProperties adapterProperties = adapter.GetIPProperties();
                    foreach (UnicastIPAddressInformation uniAddress in adapterProperties.UnicastAddresses)
                    {
                        if (uniAddress.IPv4Mask != null && (BitConverter.ToInt32(uniAddress.IPv4Mask.GetAddressBytes(), 0) & 0xffff) == 0xffff)
                        {
                            addr.Add(uniAddress.Address);
                            mask.Add(uniAddress.IPv4Mask);
                        }
                    }
                }
            }

            // Created but not started; an unstarted thread reports IsAlive false, so the first
            // FindDevice call replaces and starts it.
            receiveThread = new Thread(new ThreadStart(this.ReceiveData));
            receiveThread.IsBackground = true;

            // A Windows Forms timer raises Tick on the UI thread, once a second here.
            this.timer.Enabled = true;
            this.timer.Interval = 1000;
            this.timer.Tick += new System.EventHandler(this.Timer_TickTask);
            this.timer.Start();

            for (int i = 0; i < link.Length; i++)
            {
                link[i] = new Link();
            }
        }

        /// <summary>
        /// Extra arguments in a are ignored, and a null message is logged as an empty string.
        /// </summary>
        void log(string s = null, params object[] a)
        {
            if(s==null)p.Addlog("TCP", "");
            else p.Addlog("TCP", s);
        }

        public void ClearLinkdata()
        {
            this.LinkCnt = 0;
            for (int i = 0; i < link.Length; i++)
                link[i] = new Link();
        }

        /// <summary>
        /// The stream is closed before the client, and only when a client exists; any failure is
        /// shown in a message box.
        /// </summary>
        public void Close()
        {
            try
            {
                if (this.client != null)
                {
                    stream.Close();
                    client.Close();
                    client = null;
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        private int rdCount;

        public System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();

        /// <summary>
        /// Counts rdCount down by one per tick and stops at zero, so the 5 set by FindDevice
        /// reaches zero after about five seconds.
        /// </summary>
        public void Timer_TickTask(object sender, EventArgs e)
        {
            if (this.rdCount > 0)
            {
                this.rdCount--;
            }
        }

        UdpClient rclient;

        Socket sock;
        IPEndPoint iep;

        public delegate void MyDelegate(String name, byte[] data, IPAddress ip);

        Thread receiveThread;
        /// <summary>
        /// Runs on receiveThread in one of two modes chosen by the APT-Flex checkbox: a multicast
        /// socket that stops after a quiet timeout, or a UdpClient loop that never returns.
        /// </summary>
        private void ReceiveData()
        {
            if (p.fConnect.ckbAPTFlex.Checked)
            {
                if (sock == null)
                    sock = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, System.Net.Sockets.ProtocolType.Udp);
                iep = new IPEndPoint(IPAddress.Any, (int)p.fConnect.nudUdpPort.Value);

                try
                {
                    // An unbound socket has no LocalEndPoint, so binding, joining the group and
                    // setting the timeout happen once per socket; because sock is set to null at
                    // the end, each search binds afresh.
                    if (sock.LocalEndPoint == null)
                    {
                        sock.Bind(iep);
                        sock.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.AddMembership, new MulticastOption(IPAddress.Parse("239.255.250.250")));
                        // SearchTimer counts tenths of a second: the 150 set by FindDevice gives a
                        // 15000 ms receive timeout.
                        sock.ReceiveTimeout = p.SearchTimer*100;
                    }
                    // The loop ends only when a catch sets the timeout to 0; the usual end is a
                    // receive timing out after 15 quiet seconds, which is not reported.
                    while (sock.ReceiveTimeout > 0)
                    {
                        try
                        {
                            byte[] receivedData = new byte[1024];
                            EndPoint remoteEP = iep;
                            int receivedBytes = sock.ReceiveFrom(receivedData, ref remoteEP);

                            object[] objs = new object[3];
                            objs[0] = "APT-Flex";
                            objs[1] = receivedData;
                            objs[2] = ((IPEndPoint)remoteEP).Address;
                            // Only datagrams whose first four bytes are AMXB are passed on; the
                            // whole 1024-byte buffer is sent, not just receivedBytes of it.
                            if (receivedData[0] == 'A' && receivedData[1] == 'M' && receivedData[2] == 'X' && receivedData[3] == 'B')
                            {
                                // BeginInvoke queues the call on the UI thread without waiting, so
                                // the link table is changed only there.
                                p.BeginInvoke(new MyDelegate(InvokeMethod_Search), objs);
                            }
                        }
                        catch (Exception excep)
                        {
                            sock.ReceiveTimeout = 0;
                            if (!(excep is ThreadAbortException) && (excep as SocketException)?.SocketErrorCode != SocketError.TimedOut)
                                p.BeginInvoke(new Action(() => MessageBox.Show(excep.Message)));
                        }
                    }
                }
                catch (Exception e)
                {
                    if (!(e is ThreadAbortException))
                        p.BeginInvoke(new Action(() => MessageBox.Show(e.Message)));
                    return;
                }

                // Shutdown can throw on a connectionless socket; that error is ignored so the
                // socket is still closed.
                try { sock.Shutdown(SocketShutdown.Both); } catch (SocketException) { }
                sock.Close();

                sock = null;
            }
            else
            {
                try
                {
                   // Binding fails if the port is already in use; the outer catch logs that and
                   // the thread ends.
                   rclient = new UdpClient((int)p.fConnect.nudUdpPort.Value);
                    IPEndPoint RemoteIpEndPoint = new IPEndPoint(IPAddress.Any, (int)p.fConnect.nudUdpPort.Value);

                    while (true)    // 받을때까지 대기.
                    {
                        try
                        {
                            // A failed receive is logged and the loop carries on waiting; the
                            // thread is a background thread, so it ends with the process.
                            Byte[] receivedBytes = rclient.Receive(ref RemoteIpEndPoint);   // receive.

                            object[] objs = new object[3];
                            objs[0] = "DBOX";
                            objs[1] = receivedBytes;
                            objs[2] = RemoteIpEndPoint.Address;

                            // Only datagrams starting with the four bytes DBOX are passed on for
                            // the search.
                            if (receivedBytes[0] == 'D' && receivedBytes[1] == 'B' && receivedBytes[2] == 'O' && receivedBytes[3] == 'X')
                                p.BeginInvoke(new MyDelegate(InvokeMethod_Search), objs);
                        }
                        catch (Exception e)
                        {
                            log(e.ToString());
                        }
                    }
                }
                catch (Exception e)
                {
                    log(e.ToString());
                }
            }
        }

        /// <summary>
        /// Resets the device count and starts a search; myip is matched with ==, which compares
        /// IPAddress references, so it has to be one of the objects held in addr.
        /// </summary>
        public void FindDevice(IPAddress myip)
        {
            this.LinkCnt = 0;

            if (p.fConnect.ckbAPTFlex.Checked)
            {
                // In APT-Flex mode no request is sent; the multicast listener only waits for
                // announcements, and a search still running is left alone.
                if (receiveThread.IsAlive)
                    return;
                p.SearchTimer = 150; // 초기 receive 타임
                receiveThread = new Thread(new ThreadStart(this.ReceiveData));
                receiveThread.IsBackground = true;
                receiveThread.Start();
                return;
            }
            // 여러개의 어댑터가 설치된 경우 
            this.LinkCnt = 0;
            // Starts the five-second countdown kept by Timer_TickTask.
            this.rdCount = 5;

            if (!receiveThread.IsAlive)
            {
                receiveThread = new Thread(new ThreadStart(this.ReceiveData));
                receiveThread.IsBackground = true;
                receiveThread.Start();
            }

            foreach (IPAddress add in addr)
            {
                    if (add == myip)
                    {
                        this.ThisIP = myip;

                        // Send Data ========================
                        UdpClient client = new UdpClient(AddressFamily.InterNetwork);

                        // Broadcast on the same UDP port the listener is bound to, so replies
                        // arrive at ReceiveData.
                        IPEndPoint remoteEP = new IPEndPoint(IPAddress.Broadcast, (int)p.fConnect.nudUdpPort.Value);

                        try
                        {
                            byte[] request = Encoding.ASCII.GetBytes("DCTL");   // Search Ip 을 요청하는 패킷. 
                            client.Send(request, request.Length, remoteEP);
                            client.Close();
                        }
                        catch (Exception e)
                        {
                            log(e.ToString());
                        }

                        // End Send Data ========================

                        break;
                    }
            }
        }


        /// <summary>
        /// Replaces any existing client, then waits at most 2000 ms for the connection; a timeout
        /// or an error from EndConnect shows a message and returns false.
        /// </summary>
        public bool Connect(string server, string message)
        {
            
            if (this.client != null)
                this.client.Close();
            if (server == null)
                return false;
            this.client = new TcpClient();

            IAsyncResult result = this.client.BeginConnect(server, (int)p.fConnect.nudTcpPort.Value, null, null);

            WaitHandle w = result.AsyncWaitHandle;
            try
            {
                if (!result.AsyncWaitHandle.WaitOne(2000, false))
                {
                    client.Close();
                    MessageBox.Show("Target IP(" + server + ") is the invalied address.", "Error", MessageBoxButtons.OK);
                    return false;
                }
                client.EndConnect(result);
                ClientIPAddr = server;
                stream = client.GetStream();
                // CancelAsync only sets a flag that bwReceiver_DoWork does not read; the old loop
                // ends when a read on the closed client fails or returns zero.
                if (this.bwReceiver != null)
                    this.bwReceiver.CancelAsync();
                this.RunReceiver();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return false;
            }
            finally
            {
                w.Close();
            }

            return true;
        }

        /// <summary>
        /// Frames data as FF FE, the 16-bit total length low byte first, the command and its
        /// complement; command 0x6E with 4 data bytes gives count 10 and header FF FE 0A 00 6E 91.
        /// </summary>
        public bool SendIpBoard(byte command, byte[] data)
        {
            try
            {
                if (!this.Connected)
                    return false;
                int count = 6 + data.Length;
                byte[] sendBuff = new byte[count];

                byte[] header = { 0xFF, 0xFE, (byte)count, (byte)((count >> 8) & 0xFF), command, (byte)(~command) };
                Buffer.BlockCopy(header, 0, sendBuff, 0, 6); // header 길이.
                Buffer.BlockCopy(data, 0, sendBuff, 6, data.Length);
                stream.Write(sendBuff, 0, sendBuff.Length);

                p.Delay(50);

                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
                return false;
            }
        }

        /// <summary>
        /// Prefixes the first Length bytes of data with DCOM; if Length exceeds data.Length the
        /// copy throws, which is logged and returns false.
        /// </summary>
        public bool SendSerial(byte[] data, int Length)
        {
            try
            {
                if (!this.Connected)
                    return false;
                int count = 4 + Length;
                byte[] sendBuff = new byte[count];
                
                byte[] header = Encoding.ASCII.GetBytes(new char[] { 'D', 'C', 'O', 'M' }, 0, 4);
                Buffer.BlockCopy(header, 0, sendBuff, 0, 4); // header 길이.
                Buffer.BlockCopy(data, 0, sendBuff, 4, Length);
                stream.Write(sendBuff, 0, sendBuff.Length);

                p.Delay(50);
               
                return true;
            }
            catch (Exception e)
            {
                log(e.Message);
                return false;
            }
        }

        private void RunReceiver()
        {
            try
            {
                bwReceiver = new BackgroundWorker();
                bwReceiver.WorkerSupportsCancellation = true;
                bwReceiver.DoWork += new DoWorkEventHandler(this.bwReceiver_DoWork);
                bwReceiver.RunWorkerAsync();
                Array.Clear(this.tmpBuffer, 0, this.tmpBuffer.Length);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Treats each stream read as one whole frame and routes it by mode and header: raw serial
        /// data, DCOM serial data, or an FF FE command frame.
        /// </summary>
        private void ExecuteReceive(int readBytes)
        {
            try
            {
                if (p.fConnect.ckbAPTFlex.Checked)
                {
                    // In APT-Flex mode every read is passed on unchanged, with no header check.
                    Buffer.BlockCopy(tmpBuffer, 0, serialBuffer, 0, serialLength = readBytes);
                    Array.Clear(tmpBuffer, 0, tmpBuffer.Length);
                    // Invoke blocks this worker until the UI thread has copied serialBuffer, so
                    // the next read cannot overwrite it first.
                    p.Invoke(new InvokeDelegate(this.InvokeMethod_Serial));
                }
                else if (tmpBuffer[0] == 'D' && tmpBuffer[1] == 'C' && tmpBuffer[2] == 'O' && tmpBuffer[3] == 'M')
                {
                    serialLength = readBytes - 4;

                    if (serialLength > 15)
                    {
                        // For readBytes 40, serialLength is 36, so 35 bytes from offset 5 are
                        // copied; the frame is kept only if byte 4 is 0xFF and the first copied
                        // byte is 19, since 35 equals 19 plus 16.
                        Buffer.BlockCopy(tmpBuffer, 5, serialBuffer, 0, serialLength - 1); // 15바이트 이상은 헤더를 통하여 읽음.
                        if (tmpBuffer[4] != 0xff || serialLength - 1 != serialBuffer[0] + 16) // 0xff는 입력 정보를 가지고 있는 데이터
                            return;
                        serialBuffer[0] = 0xff;
                    }
                    else
                Buffer.BlockCopy(tmpBuffer, 4, serialBuffer, 0, serialLength);
                    Array.Clear(tmpBuffer, 0, tmpBuffer.Length);
                    p.Invoke(new InvokeDelegate(this.InvokeMethod_Serial));
                }
                else if (tmpBuffer[0] == 0xFF && tmpBuffer[1] == 0xFE && tmpBuffer[3] <= 3 && ((tmpBuffer[5] ^ tmpBuffer[4]) & 0xFF) == 0xFF)
                {
                    int Length = tmpBuffer[2] + (tmpBuffer[3] * 0x100);
                    byte command = tmpBuffer[4];

                    if (command == 0x51)
                    {   // texting이 끝났음을 알림.
                    }
                    else if (command == 0x6E)
                    {
                        tmpBuffer[Length] = 0;
                        // The message text is read from tmpBuffer on the UI thread while this
                        // worker waits.
                        p.Invoke(new InvokeDelegate(this.InvokeMethod_Message));
                    }
                    else if (command == 0x62)
                    {   // beep
                        tmpBuffer[Length] = 0;
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Reads until the peer closes (zero bytes), a read throws, or Close sets the client to
        /// null.
        /// </summary>
        private void bwReceiver_DoWork(object sender, DoWorkEventArgs e)
        {
            while (this.Connected)
            {
                int readBytes = 0;
                try
                {
                    readBytes = this.stream.Read(tmpBuffer, 0, tmpBuffer.Length);
                    if (readBytes == 0)
                        break;
                }
                catch
                {
                    break;
                }
                ExecuteReceive(readBytes);
            }
        }

        /// <summary>
        /// Runs on the UI thread; p.ReceivedData has to hold at least serialLength bytes or the
        /// copy throws.
        /// </summary>
        public void InvokeMethod_Serial()
        {
            Buffer.BlockCopy( serialBuffer, 0, p.ReceivedData, 0, serialLength );
            p.InvokeMethod();
        }

        /// <summary>
        /// The address is written into the next free slot before the duplicate check, so a repeat
        /// reply overwrites that slot but leaves LinkCnt unchanged, and the next new reply reuses
        /// the slot.
        /// </summary>
        public void InvokeMethod_Search(String name, byte[] data, IPAddress ip)
        {
            if (LinkCnt < 0 || LinkCnt >= this.link.Length)
                return;

            this.link[LinkCnt].IpAddress = ip.ToString();


            for( int i = 0; i < LinkCnt; i++)
            {
               if( link[i].IpAddress == link[LinkCnt].IpAddress) return;
            }

            p.AddListTargetIp(LinkCnt, name);
            LinkCnt++;
        }

        
        public void InvokeMethod_Message()
        {
            // Decodes the bytes after the 6-byte header up to the declared length; length 10 gives
            // 4 bytes, and Math.Max turns a length below 6 into an empty string.
            string msg = Encoding.UTF8.GetString(tmpBuffer, 6, Math.Max(tmpBuffer[2] + (tmpBuffer[3] * 0x100) - 6, 0));
            log("DBOX: " + msg);
        }

    }
}
