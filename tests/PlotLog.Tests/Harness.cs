/*
 * Drives the real PlotLog form from xUnit tests and feeds it serial lines from a separate device
 * process. Window creates every form on one shared background STA thread that runs a message loop,
 * and every read or action is marshalled there through Invoke. Plot state is read by reflecting
 * into the FormsPlot's private ScottPlot 5 plot. It is read under the same lock that the plot
 * wrapper takes, so the serial thread cannot add signals mid-read. Device creates a FIFO, starts
 * the device process with that FIFO and a port path, and writes each test's lines into the FIFO.
 * WaitFor polls a condition until it holds or the time limit fails the test.
 */
extern alias ScottPlot5;

using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Signal = ScottPlot5::ScottPlot.Plottables.Signal;

namespace PlotLog.Tests
{
    // The real PlotLog form, run on the one STA thread that runs the message loop, and driven
    // through Invoke as a user would drive it.
    sealed class Window : IDisposable
    {
        /// <summary>
        /// Shared by every Window and created once, on first use of the type, so all forms in a
        /// test run live on this one thread.
        /// </summary>
        static readonly Control gui = StartGuiThread();

        public readonly PlotLog Form;

        public Window()
        {
            // Creating the form through gui.Invoke makes its handle belong to the GUI thread, so
            // the later Form.Invoke calls reach that same thread.
            Form = (PlotLog)gui.Invoke((Func<object>)(() =>
            {
                var form = new PlotLog();
                form.Show();
                return form;
            }));
        }

        /// <summary>
        /// The control's handle is created before ready is set, so callers can Invoke on it at
        /// once. Application.Run with no form keeps the loop alive, and IsBackground lets the test
        /// process exit without stopping it.
        /// </summary>
        static Control StartGuiThread()
        {
            Control control = null;
            var ready = new ManualResetEventSlim();
            var thread = new Thread(() =>
            {
                control = new Control();
                control.CreateControl();
                ready.Set();
                Application.Run();
            }) { IsBackground = true };
            // WinForms needs a single-threaded apartment for its controls and dialogs.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // Without this wait, control could still be null when it is returned.
            ready.Wait();
            return control;
        }

        /// <summary>
        /// The value is boxed through Func&lt;object&gt; because Invoke returns object, then cast
        /// back to T.
        /// </summary>
        public T Get<T>(Func<T> read) => (T)Form.Invoke((Func<object>)(() => read()));

        public void Do(Action action) => Form.Invoke(action);

        /// <summary>
        /// Searches nested controls too, and Single throws unless exactly one control has the name.
        /// </summary>
        public T Find<T>(string name) where T : Control => (T)Form.Controls.Find(name, true).Single();

        public string Text(string name) => Get(() => Find<Control>(name).Text);

        public void Click(string button) => Do(() => Find<Button>(button).PerformClick());

        public void Choose(string comboBox, string item) => Do(() => Find<ComboBox>(comboBox).SelectedItem = item);

        /// <summary>
        /// OnDropDown is protected, so reflection raises the DropDown event as if the user opened
        /// the list, without showing it.
        /// </summary>
        public void OpenPortList() => Do(() => typeof(ComboBox)
            .GetMethod("OnDropDown", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(Find<ComboBox>("cmbPortName"), new object[] { EventArgs.Empty }));

        /// <summary>
        /// The list is refreshed first so the device's port is among the items that Choose can
        /// select.
        /// </summary>
        public void Connect(Device device)
        {
            OpenPortList();
            Choose("cmbPortName", device.Port);
            Click("btnConnect");
            WaitFor(() => Text("portStatus") == "Connected");
        }

        /// <summary>
        /// Blank lines and the trailing newline are dropped, so only non-empty lines count.
        /// </summary>
        public string[] Lines() => Text("rtxtDataArea").Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);

        /// <summary>
        /// Needs an exact line, not a substring of one.
        /// </summary>
        public void WaitForLine(string line) => WaitFor(() => Lines().Contains(line));

        // The ScottPlot 5 plot that the FormsPlot stand-in draws.
        ScottPlot5::ScottPlot.Plot Plot()
        {
            var plt = Get(() => Find<ScottPlot.FormsPlot>("formsPlot1").plt);
            // The plot is fetched on the GUI thread, then its private plot field is read by
            // reflection.
            return (ScottPlot5::ScottPlot.Plot)plt.GetType().GetField("plot", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(plt);
        }

        // Each trace as "label: y values".
        public string[] Traces()
        {
            var plot = Plot();
            // Locking the inner plot is what the wrapper's methods do, so this read cannot overlap
            // a PlotSignal call from the serial thread. A signal labelled 0 holding 1 and 2 reads
            // "0: 1 2".
            lock (plot)
                return plot.GetPlottables().OfType<Signal>()
                    .Select(signal => signal.LegendText + ": " + string.Join(" ", signal.Data.GetYs()))
                    .ToArray();
        }

        public double[] XLimits()
        {
            var plot = Plot();
            lock (plot)
            {
                var limits = plot.Axes.GetLimits();
                return new[] { limits.Left, limits.Right };
            }
        }

        /// <summary>
        /// The condition runs on the caller's thread and is checked before the first sleep. It is
        /// polled every 50 ms, and the assertion fails with "timed out" once the limit passes.
        /// </summary>
        public static void WaitFor(Func<bool> condition, int seconds = 15)
        {
            var clock = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(clock.Elapsed.TotalSeconds < seconds, "timed out");
                Thread.Sleep(50);
            }
        }

        public void Dispose()
        {
            // A connected form is disconnected first, so its port is closed before the form is
            // closed and disposed.
            Do(() =>
            {
                if (Find<Button>("btnDisconnect").Enabled)
                    Find<Button>("btnDisconnect").PerformClick();
                Form.Close();
                Form.Dispose();
            });
        }
    }

    // A port from the serial device stand-in (stubs/serial-device), fed through a FIFO so that each
    // test sends the lines it chooses.
    sealed class Device : IDisposable
    {
        /// <summary>
        /// Shared by all devices and bumped with Interlocked, so parallel tests get distinct ports,
        /// for example /dev/ttyUSB91 then /dev/ttyUSB92.
        /// </summary>
        static int count;

        public readonly string Port = "/dev/ttyUSB" + (90 + Interlocked.Increment(ref count));
        /// <summary>
        /// A fresh name per device, so tests never share a pipe.
        /// </summary>
        readonly string fifo = Path.Combine(Path.GetTempPath(), "plotlog-" + Guid.NewGuid().ToString("N"));
        readonly Process process;
        readonly StreamWriter writer;

        public Device()
        {
            Run("mkfifo", fifo);
            // setsid makes the started process lead a new process group, whose id Dispose uses to
            // signal the whole group.
            process = Process.Start(new ProcessStartInfo("setsid", Repo("stubs/serial-device") + " " + fifo + " " + Port) { UseShellExecute = false });
            // Opening a FIFO for writing blocks until the device process opens it for reading.
            // AutoFlush makes each line reach the device as soon as it is written.
            writer = new StreamWriter(new FileStream(fifo, FileMode.Open, FileAccess.Write)) { AutoFlush = true, NewLine = "\n" };
            // The port path only appears once the device process has set it up.
            Window.WaitFor(() => File.Exists(Port));
        }

        public void Send(params string[] lines)
        {
            foreach (var line in lines)
                writer.WriteLine(line);
        }

        public string Settings() => Run("stty", "-a -F " + Port);

        /// <summary>
        /// Walks up from the test assembly's folder to the first one holding a stubs directory and
        /// resolves the path from there.
        /// </summary>
        public static string Repo(string path)
        {
            var dir = new FileInfo(typeof(Device).Assembly.Location).Directory;
            while (!Directory.Exists(Path.Combine(dir.FullName, "stubs")))
                dir = dir.Parent;
            return Path.Combine(dir.FullName, path);
        }

        static string Run(string file, string arguments)
        {
            var run = Process.Start(new ProcessStartInfo(file, arguments) { UseShellExecute = false, RedirectStandardOutput = true });
            // Output is read to the end before WaitForExit, so a full output pipe cannot stall the
            // child.
            string output = run.StandardOutput.ReadToEnd();
            run.WaitForExit();
            return output;
        }

        public void Dispose()
        {
            // The whole group: the script, its feeding loop and socat, which removes the link.
            Run("kill", "-TERM -- -" + process.Id);
            // The writer and FIFO are closed only after the group has exited.
            process.WaitForExit();
            writer.Dispose();
            File.Delete(fifo);
        }
    }
}
