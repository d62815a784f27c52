[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace gui.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Net.Sockets;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// Runs the program's main window in a working folder of its own, clicks through it as a user
    /// does, answers its message boxes, and plays the capture device over loopback UDP.
    /// </summary>
    internal sealed class Ui : IDisposable
    {
        private readonly string oldDir = Environment.CurrentDirectory;
        private readonly string tempDir;
        private readonly List<System.Windows.Forms.Timer> answers = new List<System.Windows.Forms.Timer>();
        public MainForm Form;

        public Ui(string defConfig = null)
        {
            tempDir = Path.Combine(Path.GetTempPath(), "guitest-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(tempDir);
            Environment.CurrentDirectory = tempDir;
            if (defConfig != null)
            {
                File.WriteAllText("defConfig.xml", defConfig);
            }
        }

        public string Dir
        {
            get { return Environment.CurrentDirectory; }
        }

        // a defConfig.xml as CConfigFile.save writes it
        public static string Config(uint dev = 0, uint nodeNo = 0, uint bufSize = 262144, uint options = 0, uint posttrigTime = 200, uint trigger = 0)
        {
            var props = new Dictionary<string, uint> { { "dev", dev }, { "nodeNo", nodeNo }, { "bufSize", bufSize }, { "options", options }, { "posttrigTime", posttrigTime }, { "trigger", trigger } };
            return "<?xml version=\"1.0\" encoding=\"UTF-8\"?><configuration>"
                + string.Concat(props.Select(p => "<property name=\"" + p.Key + "\" value=\"" + p.Value + "\" />"))
                + "</configuration>";
        }

        public MainForm Start()
        {
            Form = new MainForm();
            Form.Show();
            Application.DoEvents();
            return Form;
        }

        public T Get<T>(string name) where T : Control
        {
            return (T)Form.Controls.Find(name, true).Single();
        }

        public ToolStripItem Menu(string name)
        {
            var items = new List<ToolStripItem>(Get<MenuStrip>("menu_main").Items.Cast<ToolStripItem>());
            for (int i = 0; i < items.Count; i++)
            {
                items.AddRange(((ToolStripMenuItem)items[i]).DropDownItems.Cast<ToolStripItem>());
            }
            return items.Single(item => item.Name == name);
        }

        public void Click(string name)
        {
            Get<Button>(name).PerformClick();
        }

        public CCaptureInterface Capif
        {
            get { return (CCaptureInterface)typeof(MainForm).GetField("capif", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form); }
        }

        // lets the program's timers run until cond holds; false when it does not within ms
        public static bool Until(Func<bool> cond, int ms = 5000)
        {
            var watch = Stopwatch.StartNew();
            while (!cond())
            {
                if (watch.ElapsedMilliseconds > ms)
                {
                    return false;
                }
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return true;
        }

        /// <summary>
        /// Until the end of the test, each message box is answered with the button of that text;
        /// the captions of the boxes answered are returned.
        /// </summary>
        public List<string> Answer(string button)
        {
            var captions = new List<string>();
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            answers.Add(timer);
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Assembly != typeof(MainForm).Assembly).ToList())
                {
                    Button answer = box.Controls.OfType<Button>().FirstOrDefault(b => b.Text == button);
                    if (answer != null)
                    {
                        captions.Add(box.Text);
                        answer.PerformClick();
                    }
                }
            };
            timer.Start();
            return captions;
        }

        // one report of the capture device: port, link bits, digital inputs, then the frame
        public static void Report(uint nodeNo, byte port, byte links, byte inputs, params byte[] frame)
        {
            string basePort = Environment.GetEnvironmentVariable("BURCAP_PORT");
            byte[] report = new byte[] { port, links, inputs }.Concat(frame).ToArray();
            using (var udp = new UdpClient())
            {
                udp.Send(report, report.Length, "127.0.0.1", (basePort == null ? 50000 : int.Parse(basePort)) + (int)nodeNo);
            }
        }

        public void Dispose()
        {
            answers.ForEach(timer => timer.Dispose());
            if (Form != null && !Form.IsDisposed)
            {
                if (Capif.CapState == 1)
                {
                    Capif.stop();
                }
                Capif.destroy();
                Form.Dispose();
            }
            Environment.CurrentDirectory = oldDir;
            Directory.Delete(tempDir, true);
        }
    }
}
