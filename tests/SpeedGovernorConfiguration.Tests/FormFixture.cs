using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace SpeedGovernorConfiguration.Tests
{
    /// <summary>
    /// Runs one Main form, as Program does, on its own UI thread for all the form tests, and starts
    /// the simulated controller (stubs/simulator.py) in the program's folder.
    /// </summary>
    public sealed class FormFixture : IDisposable
    {
        public static readonly string Folder = Path.GetDirectoryName(typeof(FormFixture).Assembly.Location);
        public Main Form;
        private Process _simulator;

        public FormFixture()
        {
            Directory.SetCurrentDirectory(Folder);
            if (Directory.Exists(Path.Combine(Folder, "c:")))
            {
                Directory.Delete(Path.Combine(Folder, "c:"), true);
            }
            File.Delete(Path.Combine(Folder, "usbdevices.txt"));
            // Mono's file dialogs fall back to the desktop folder and refuse to work when it is missing.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            var shown = new ManualResetEvent(false);
            var ui = new Thread(() =>
            {
                Form = new Main();
                Form.Shown += (s, e) => shown.Set();
                Application.Run(Form);
            });
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            // Under Mono the ini folder's Windows access rules cannot be read, so Main_Load warns
            // once; answer that box as a user would.
            var until = DateTime.Now.AddSeconds(60);
            while (!shown.WaitOne(200) && DateTime.Now < until)
            {
                foreach (var box in Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.Text == "SGSeries.ini file Permissions").ToList())
                {
                    box.BeginInvoke(new Action(box.Close));
                }
            }
            Assert.True(shown.WaitOne(0), "the main window was not shown");
        }

        public T Ui<T>(Func<T> f)
        {
            return (T)Form.Invoke(f);
        }

        public void Ui(Action a)
        {
            Form.Invoke(a);
        }

        /// <summary>A private member of the form, as the designer and the code name it.</summary>
        public T Get<T>(string name)
        {
            var field = typeof(Main).GetField(name, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            return (T)field.GetValue(field.IsStatic ? null : Form);
        }

        public void Call(string method, params object[] args)
        {
            Ui(() => typeof(Main).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(Form, args));
        }

        /// <summary>Raises a control's event through its protected On... method, as Windows Forms does.</summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            control.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        /// <summary>Enters the box, types the text and leaves it, as a user clicking elsewhere does.</summary>
        public void Type(NumericUpDown box, string text)
        {
            Ui(() =>
            {
                Raise(box, "OnEnter", EventArgs.Empty);
                box.Controls[1].Text = text;
                Raise(box, "OnLeave", EventArgs.Empty);
            });
        }

        public static bool WaitFor(Func<bool> condition, int seconds = 20)
        {
            var until = DateTime.Now.AddSeconds(seconds);
            while (DateTime.Now < until)
            {
                if (condition())
                {
                    return true;
                }
                Thread.Sleep(100);
            }
            return condition();
        }

        /// <summary>Waits until the form shows the expected value, then compares, so a failure says what it showed.</summary>
        public void Eventually<T>(T expected, Func<T> shown, int seconds = 20)
        {
            WaitFor(() => Equals(expected, Ui(shown)), seconds);
            Assert.Equal(expected, Ui(shown));
        }

        public string StatusText(string label)
        {
            return Ui(() => Get<ToolStripStatusLabel>(label).Text);
        }

        /// <summary>Starts the simulated controller; it lists itself in the device table.</summary>
        public void StartSimulator(string arguments = "")
        {
            StopSimulator();
            var info = new ProcessStartInfo("python3", "simulator.py --dir . " + arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = Folder,
            };
            _simulator = Process.Start(info);
            Assert.StartsWith("READY", _simulator.StandardOutput.ReadLine());
        }

        public void StopSimulator()
        {
            if (_simulator != null && !_simulator.HasExited)
            {
                Process.Start("kill", "-TERM " + _simulator.Id).WaitForExit();
                _simulator.WaitForExit(5000);
            }
            _simulator = null;
        }

        public void Dispose()
        {
            StopSimulator();
            if (Form.IsHandleCreated)
            {
                Form.BeginInvoke(new Action(Form.Close));
            }
        }
    }

    [CollectionDefinition("Form")]
    public class FormCollection : ICollectionFixture<FormFixture>
    {
    }
}
