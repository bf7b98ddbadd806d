using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace SensorCalibrator.Tests
{
    /// <summary>
    /// One thread that runs the Windows Forms message loop for every test; the tests drive the
    /// program's windows on it and wait from their own thread.
    /// </summary>
    public static class Ui
    {
        private static Control marshal;

        static Ui()
        {
            // The loop's thread must not touch this class's statics before this constructor ends.
            var ready = new ManualResetEvent(false);
            Control created = null;
            var thread = new Thread(() =>
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
                created = new Control();
                created.CreateControl();
                ready.Set();
                Application.Run();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            marshal = created;
        }

        public static T Run<T>(Func<T> function) => (T)marshal.Invoke(function);

        public static void Run(Action action) => marshal.Invoke(action);

        /// <summary>Starts an action that shows a modal dialog, without waiting for it.</summary>
        public static void Post(Action action) => marshal.BeginInvoke(action);

        public static void WaitFor(Func<bool> condition, int milliseconds = 15000)
        {
            var watch = Stopwatch.StartNew();
            while (!Run(condition))
            {
                if (watch.ElapsedMilliseconds > milliseconds)
                    throw new TimeoutException("Condition not met in time.");
                Thread.Sleep(100);
            }
        }

        public static T Control<T>(Form form, string name) where T : Control => (T)form.Controls.Find(name, true).Single();

        public static string Text(Form form, string name) => Run(() => Control<Control>(form, name).Text);

        public static void Click(Form form, string name) => Run(() => Control<Button>(form, name).PerformClick());

        /// <summary>Calls a handler of the form that Click cannot reach (a hidden or disabled button).</summary>
        public static object Call(object target, string method, params object[] arguments)
            => target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, arguments);

        public static T Field<T>(object target, string name)
            => (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);

        public static T OpenForm<T>() where T : Form
        {
            T form = null;
            WaitFor(() => (form = Application.OpenForms.OfType<T>().FirstOrDefault()) != null);
            return form;
        }
    }

    /// <summary>
    /// Runs the sensor stand-in of stubs/sensor on a link of its own and records what it logs.
    /// </summary>
    public sealed class Sensor : IDisposable
    {
        private static int next = 20 + Process.GetCurrentProcess().Id % 50 * 10;
        private readonly string arguments;
        private Process process;

        public Sensor(string arguments = "")
        {
            Link = $"/dev/ttyUSB{Interlocked.Increment(ref next)}";
            this.arguments = arguments;
            Start();
        }

        public string Link { get; }

        public BlockingCollection<string> Log { get; } = new BlockingCollection<string>();

        public void Start()
        {
            string script = Path.Combine(Root, "stubs", "sensor", "sensor.py");
            process = new Process
            {
                StartInfo = new ProcessStartInfo("python3", $"-u {script} --link {Link} {arguments}")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true
                }
            };
            var ready = new ManualResetEvent(false);
            process.OutputDataReceived += (sender, e) =>
            {
                if (e.Data == null)
                    return;
                if (e.Data.StartsWith("ready"))
                    ready.Set();
                else
                    Log.Add(e.Data);
            };
            process.Start();
            process.BeginOutputReadLine();
            if (!ready.WaitOne(10000))
                throw new TimeoutException("The sensor stand-in did not start.");
        }

        /// <summary>Stops the stand-in as a sensor that is unplugged: its link goes away.</summary>
        public void Stop()
        {
            if (process == null || process.HasExited)
                return;
            Signal("TERM");
            process.WaitForExit(5000);
        }

        /// <summary>STOP keeps the link but silences the stand-in, as a sensor that hangs; CONT wakes it.</summary>
        public void Signal(string name) => Process.Start("kill", $"-{name} {process.Id}").WaitForExit();

        /// <summary>Waits for a logged line that starts with the text and returns it.</summary>
        public string Expect(string start, int milliseconds = 10000)
        {
            var watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
                if (Log.TryTake(out string line, 100) && line.StartsWith(start))
                    return line;
            throw new TimeoutException($"The sensor stand-in never logged \"{start}\".");
        }

        public void Dispose() => Stop();

        public static string Root
        {
            get
            {
                var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!File.Exists(Path.Combine(dir.FullName, "README.md")))
                    dir = dir.Parent;
                return dir.FullName;
            }
        }
    }
}
