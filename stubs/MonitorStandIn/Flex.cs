// Stand-in for the "APT-Flex" IP-to-serial box: announces itself with "AMXB" beacons to the
// multicast group 239.255.250.250:9131 and carries the monitors' line as raw bytes on TCP port 4999.
using System;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace MonitorStandIn
{
    public class Flex
    {
        public static readonly IPEndPoint Group = new IPEndPoint(IPAddress.Parse("239.255.250.250"), 9131);
        public Line Line;
        public string Name = "STANDIN";
        public IPAddress Bind = IPAddress.Any;
        public int TcpPort = 4999;
        public TcpListener Listener;

        public Flex(Line line)
        {
            Line = line;
        }

        /// <summary>Listens on TCP on a background thread.</summary>
        public void Start()
        {
            Listener = new TcpListener(Bind, TcpPort);
            Listener.Start();
            Box.Background(Accept);
        }

        public void Stop()
        {
            Listener.Stop();
        }

        /// <summary>Sends a beacon to the multicast group every second, on a background thread.</summary>
        public void StartBeacons()
        {
            Box.Background(() =>
            {
                while (true)
                {
                    try { Beacon(Group); }
                    catch (SocketException e) { Log("beacon: " + e.Message); }
                    Thread.Sleep(1000);
                }
            });
        }

        /// <summary>Sends one "AMXB" beacon to the given end point.</summary>
        public void Beacon(IPEndPoint to)
        {
            byte[] b = Encoding.ASCII.GetBytes("AMXB<-UUID=" + Name + ">");
            using (UdpClient c = new UdpClient(new IPEndPoint(Bind, 0)))
                c.Send(b, b.Length, to);
        }

        void Accept()
        {
            try
            {
                while (true)
                {
                    TcpClient c = Listener.AcceptTcpClient();
                    Log("TCP client " + c.Client.RemoteEndPoint);
                    Box.Background(() => { using (c) Line.Serve(c.GetStream()); Log("TCP client closed"); });
                }
            }
            catch (SocketException) { }
            catch (ObjectDisposedException) { }
        }

        void Log(string s)
        {
            if (Line.Log != null) Line.Log(s);
        }
    }
}
