// Test host: one UI thread that every test runs its window code on, and a rig that joins a real Main
// to stand-in monitors over a socat pty pair, as a user's serial line would.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using MonitorStandIn;

namespace VideoWall.Tests
{
    public static class Ui
    {
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        static Thread thread;

        public static void Run(Action action)
        {
            lock (work)
            {
                if (thread == null)
                {
                    thread = new Thread(() => { foreach (var a in work.GetConsumingEnumerable()) a(); });
                    thread.IsBackground = true;
                    thread.SetApartmentState(ApartmentState.STA);
                    thread.Start();
                }
            }
            Exception error = null;
            var done = new ManualResetEventSlim();
            work.Add(() => { try { action(); } catch (Exception e) { error = e; } finally { done.Set(); } });
            if (!done.Wait(180000)) throw new TimeoutException("UI thread did not finish the test");
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }
    }

    public class Rig : IDisposable
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        static int serial;
        public Main Main;
        public Line Line;
        public string Port;
        Process socat;

        public static Rig Offline()
        {
            var rig = new Rig();
            rig.Main = new Main();
            rig.Main.Show();
            rig.Pump(() => false, 100);
            return rig;
        }

        /// <summary>Main connected over a pty pair to stand-in monitors of the given Set IDs.</summary>
        public static Rig Serial(params byte[] ids)
        {
            var rig = new Rig();
            // Names of their own, so that runs side by side never share a line.
            string n = Process.GetCurrentProcess().Id + "_" + Interlocked.Increment(ref serial);
            rig.Port = "/dev/ttyUSB" + n;
            string monitorEnd = Path.Combine(Path.GetTempPath(), "videowall-mon" + n);
            rig.socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + rig.Port + " pty,raw,echo=0,link=" + monitorEnd) { UseShellExecute = false });
            var sw = Stopwatch.StartNew();
            while (!(File.Exists(rig.Port) && File.Exists(monitorEnd)) && sw.ElapsedMilliseconds < 5000) Thread.Sleep(20);
            rig.Line = new Line(ids.Select(id => new MonitorStandIn.Monitor(id)).ToArray());
            rig.Line.ServeSerial(monitorEnd);
            rig.Main = new Main();
            rig.Main.Show();
            rig.Main.fConnect.rbSerial.Checked = true;
            rig.Main.refleshPort();
            rig.Main.fConnect.selPortIndex(0, rig.Port);
            rig.Main.fConnect.cbSerialBaud.SelectedIndex = 4;
            rig.Main.ckbConnect.Checked = true;
            rig.Pump(() => rig.Main.SP.IsOpen, 3000);
            return rig;
        }

        public MonitorStandIn.Monitor Mon(byte id) { return Line.Monitors[id]; }

        /// <summary>Pumps the message loop until the condition holds or the time is up.</summary>
        public bool Pump(Func<bool> until, int ms = 5000)
        {
            var sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < ms)
            {
                Application.DoEvents();
                if (until()) return true;
                Thread.Sleep(5);
            }
            return until();
        }

        public T Get<T>(string member)
        {
            var f = typeof(Main).GetField(member, All);
            return (T)(f != null ? f.GetValue(Main) : typeof(Main).GetProperty(member, All).GetValue(Main));
        }

        public void Set(string member, object value) { typeof(Main).GetField(member, All).SetValue(Main, value); }

        public object Call(string method, params object[] args) { return CallOn(Main, method, args); }

        /// <summary>Calls a method of a window as its event would, e.g. a handler of a hidden dialog.</summary>
        public static object CallOn(object target, string method, params object[] args)
        {
            var m = target.GetType().GetMethods(All).First(x => x.Name == method && x.GetParameters().Length == args.Length);
            return m.Invoke(target, args);
        }

        public void Dispose()
        {
            if (Main != null)
            {
                Main.ckbConnect.Checked = false;
                Main.Close();
                Main.Dispose();
                Application.DoEvents();
            }
            Stop(socat, Port);
        }

        /// <summary>Ends a socat pair and removes the port link it made.</summary>
        public static void Stop(Process socat, string port)
        {
            if (socat != null && !socat.HasExited) { socat.Kill(); socat.WaitForExit(); }
            if (port != null) File.Delete(port);
        }
    }
}
