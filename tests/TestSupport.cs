using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace PrinterConfigure.Tests
{
    /// <summary>
    /// Runs the printer stand-in (stubs/PrinterStandIn) on a free loopback port and collects the lines it prints.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        public readonly int Port;
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "standin-" + Guid.NewGuid().ToString("N"));
        private readonly Process process;
        private readonly List<string> lines = new List<string>();

        public StandIn()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string exe = Path.Combine(Path.GetDirectoryName(typeof(StandIn).Assembly.Location), "PrinterStandIn.exe");
            process = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + Port + " \"" + Folder + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            process.OutputDataReceived += (sender, e) => { if (e.Data != null) lock (lines) lines.Add(e.Data); };
            process.BeginOutputReadLine();
            for (int i = 0; i < 100 && Lines().Count == 0; i++) Thread.Sleep(100);
        }

        /// <summary>"MODEL | address" of the shipped model on this stand-in.</summary>
        public string PrinterItem
        {
            get { return "TP808 | 127.0.0.1:" + Port; }
        }

        public List<string> Lines()
        {
            lock (lines) return new List<string>(lines);
        }

        /// <summary>The lines printed while the action ran.</summary>
        public List<string> LinesDuring(Action action)
        {
            int before = Lines().Count;
            action();
            Thread.Sleep(100);
            return Lines().Skip(before).ToList();
        }

        public void Dispose()
        {
            process.Kill();
            Directory.Delete(Folder, true);
        }
    }

    /// <summary>
    /// A printer for one connection that answers as the test's talk says, then hangs up: for the faulty answers that the stand-in never gives.
    /// </summary>
    public sealed class FakePrinter : IDisposable
    {
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);

        public FakePrinter(Action<Stream> talk)
        {
            listener.Start();
            new Thread(() =>
            {
                try
                {
                    using (TcpClient client = listener.AcceptTcpClient()) talk(client.GetStream());
                }
                catch (Exception)
                {
                }
            }) { IsBackground = true }.Start();
        }

        public string PrinterItem
        {
            get { return "TP808 | 127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port; }
        }

        /// <summary>Reads a command of the given length whole.</summary>
        public static byte[] Read(Stream stream, int count)
        {
            byte[] result = new byte[count];
            for (int got = 0; got < count; )
            {
                int n = stream.Read(result, got, count - got);
                if (n <= 0) throw new EndOfStreamException();
                got += n;
            }
            return result;
        }

        public void Dispose()
        {
            listener.Stop();
        }
    }

    public static class Ui
    {
        /// <summary>
        /// Runs the action on a UI thread and returns the texts of the message boxes it showed; each is closed as it shows.
        /// </summary>
        public static List<string> Run(Action action)
        {
            List<string> messages = new List<string>();
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
                {
                    timer.Tick += delegate
                    {
                        foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                        {
                            messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box));
                            box.Close();
                        }
                    };
                    timer.Start();
                    try
                    {
                        action();
                    }
                    catch (Exception ex)
                    {
                        error = ex;
                    }
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            if (!thread.Join(60000)) throw new TimeoutException("the UI thread did not finish");
            if (error != null) throw new Exception("on the UI thread", error);
            return messages;
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }
    }
}
