// Stand-in for the RS-232 line the monitors share: takes the host's bytes, cuts them into frames
// (as the wire protocol lays them out), hands each to the monitor of its Set ID and gives back the answers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace MonitorStandIn
{
    public class Line
    {
        public Dictionary<byte, Monitor> Monitors = new Dictionary<byte, Monitor>();
        public List<byte[]> Frames = new List<byte[]>();
        public Action<string> Log;
        List<byte> part = new List<byte>();

        public Line(params Monitor[] monitors)
        {
            foreach (Monitor m in monitors) Monitors[m.SetID] = m;
        }

        /// <summary>Takes raw bytes (skipping any until a header byte) and returns the answer bytes.</summary>
        public byte[] Feed(byte[] data)
        {
            return Take(data, data.Length).SelectMany(a => a).ToArray();
        }

        /// <summary>Takes raw bytes and returns each answer frame on its own.</summary>
        public List<byte[]> Take(byte[] data, int count)
        {
            List<byte[]> answers = new List<byte[]>();
            lock (this)
            {
                for (int i = 0; i < count; i++)
                {
                    byte b = data[i];
                    if (part.Count == 0 && b < 0xF0) continue;
                    part.Add(b);
                    int length = part[0] != 0xFF ? part[0] - 0xF0 + 1 : part.Count < 2 ? 0 : part[1] + 17;
                    if (part.Count != length) continue;
                    byte[] frame = part.ToArray();
                    part.Clear();
                    Frames.Add(frame);
                    Write("<- " + BitConverter.ToString(frame));
                    byte[] answer = Dispatch(frame);
                    if (answer == null) continue;
                    Write("-> " + BitConverter.ToString(answer));
                    answers.Add(answer);
                }
            }
            return answers;
        }

        byte[] Dispatch(byte[] frame)
        {
            if (frame.Length < 3 || frame[0] == 0xFF && frame.Length < 4) return null;
            byte id = frame[frame[0] == 0xFF ? 3 : 2];
            if (id == 0)
            {
                foreach (Monitor m in Monitors.Values.ToList()) Act(m, frame);
                return null;
            }
            Monitor mon;
            return Monitors.TryGetValue(id, out mon) ? Act(mon, frame) : null;
        }

        byte[] Act(Monitor m, byte[] frame)
        {
            byte id = m.SetID;
            byte[] answer = m.Take(frame);
            Monitor cur;
            if (m.SetID != id && Monitors.TryGetValue(id, out cur) && cur == m)
            {
                Monitors.Remove(id);
                Monitors[m.SetID] = m;
            }
            return answer;
        }

        void Write(string s)
        {
            if (Log != null) Log(s);
        }

        /// <summary>Reads the stream until it ends, answering what it takes.</summary>
        public void Serve(Stream s)
        {
            byte[] buf = new byte[1024];
            try
            {
                int n;
                while ((n = s.Read(buf, 0, buf.Length)) > 0)
                {
                    foreach (byte[] answer in Take(buf, n))
                    {
                        s.Write(answer, 0, answer.Length);
                        s.Flush();
                    }
                }
            }
            catch (IOException e) { Write("line closed: " + e.Message); }
            catch (ObjectDisposedException) { }
        }

        /// <summary>Serves the monitors' end of a pty pair on a background thread.</summary>
        public Thread ServeSerial(string ptyPath)
        {
            FileStream s = new FileStream(ptyPath, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
            Thread t = new Thread(() => { using (s) Serve(s); });
            t.IsBackground = true;
            t.Start();
            return t;
        }
    }
}
