// Stand-in for the "DBOX" IP-to-serial box: carries the monitors' line over TCP as "DCOM" + bytes
// both ways (port 5000) and answers the host's "DCTL" search on UDP port 3000 with "DBOX" + its name.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace MonitorStandIn
{
    /// <summary>
    /// Box accepts TCP clients on TcpPort and serves each on its own background thread: it strips a
    /// leading "DCOM" from every read, passes the rest to Line.Take, and writes each answer back
    /// with "DCOM" in front. Unless UdpPort is 0, it also answers any datagram starting "DCTL" by
    /// sending "DBOX" plus Name to the sender's address at UdpPort. Stop ends both loops, whose
    /// socket exceptions are caught.
    /// </summary>
    public class Box
    {
        public Line Line;
        public string Name = "STANDIN";
        public IPAddress Bind = IPAddress.Any;
        public int TcpPort = 5000, UdpPort = 3000;
        public TcpListener Listener;
        UdpClient udp;

        public Box(Line line)
        {
            Line = line;
        }

        /// <summary>Listens on TCP (and on UDP for searches unless UdpPort is 0) on background threads.</summary>
        public void Start()
        {
            Listener = new TcpListener(Bind, TcpPort);
            Listener.Start();
            Background(Accept);
            if (UdpPort == 0) return;
            udp = new UdpClient(new IPEndPoint(Bind, UdpPort));
            Background(Search);
        }

        public void Stop()
        {
            Listener.Stop();
            if (udp != null) udp.Close();
        }

        /// <summary>Sends the search answer "DBOX" + Name to the given end point.</summary>
        public void Answer(IPEndPoint to)
        {
            byte[] b = Encoding.ASCII.GetBytes("DBOX" + Name);
            using (UdpClient c = new UdpClient(new IPEndPoint(Bind, 0)))
            {
                c.EnableBroadcast = true;
                c.Send(b, b.Length, to);
            }
            Log("DBOX answer to " + to);
        }

        void Search()
        {
            try
            {
                while (true)
                {
                    IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                    byte[] b = udp.Receive(ref from);
                    if (Encoding.ASCII.GetString(b).StartsWith("DCTL"))
                    {
                        Log("DCTL from " + from);
                        Answer(new IPEndPoint(from.Address, UdpPort));
                    }
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient c = Listener.AcceptTcpClient();
                    Log("TCP client " + c.Client.RemoteEndPoint);
                    Background(() => Serve(c));
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        void Serve(TcpClient c)
        {
            using (c)
            using (NetworkStream s = c.GetStream())
            {
                byte[] buf = new byte[1512];
                try
                {
                    int n;
                    while ((n = s.Read(buf, 0, buf.Length)) > 0)
                    {
                        int skip = n >= 4 && Encoding.ASCII.GetString(buf, 0, 4) == "DCOM" ? 4 : 0;
                        byte[] data = new byte[n - skip];
                        Array.Copy(buf, skip, data, 0, data.Length);
                        foreach (byte[] answer in Line.Take(data, data.Length))
                        {
                            byte[] msg = new byte[4 + answer.Length];
                            Encoding.ASCII.GetBytes("DCOM").CopyTo(msg, 0);
                            answer.CopyTo(msg, 4);
                            s.Write(msg, 0, msg.Length);
                        }
                    }
                }
                catch (System.IO.IOException) { }
            }
            Log("TCP client closed");
        }

        void Log(string s)
        {
            if (Line.Log != null) Line.Log(s);
        }

        internal static void Background(ThreadStart f)
        {
            Thread t = new Thread(f);
            t.IsBackground = true;
            t.Start();
        }
    }
}
