/*
 * Checks that the form writes received lines to a log file in a chosen folder. xUnit builds a new
 * instance per test, so each test gets its own empty temp folder, which Dispose deletes
 * recursively. Tests point DataFileDirectory at that folder and drive connect and logging through
 * the window. They then read the single .txt file and check its layout with AssertLogged.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace PlotLog.Tests
{
    public class LoggingTests : IDisposable
    {
        readonly string folder = Path.Combine(Path.GetTempPath(), "plotlog-" + Guid.NewGuid().ToString("N"));

        public LoggingTests() => Directory.CreateDirectory(folder);

        public void Dispose() => Directory.Delete(folder, true);

        /// <summary>
        /// A trailing separator is added, matching the form's default directory text.
        /// </summary>
        void LogInto(Window window, string directory) =>
            window.Do(() => window.Find<TextBox>("DataFileDirectory").Text = directory + Path.DirectorySeparatorChar);

        /// <summary>
        /// Throws unless exactly one .txt file was written.
        /// </summary>
        string[] LogFile() => File.ReadAllLines(Directory.GetFiles(folder, "*.txt").Single());

        /// <summary>
        /// A log is "PlotLog", a start line, one "seconds line" entry per received line, then a
        /// stop line. An entry "0.25 1 1" yields seconds 0.25 and line "1 1". Lines must match in
        /// order, and seconds must never decrease.
        /// </summary>
        static void AssertLogged(string[] log, params string[] lines)
        {
            Assert.Equal("PlotLog", log[0]);
            Assert.StartsWith("Recording Started at: ", log[1]);
            Assert.StartsWith("Recording Stopped at: ", log.Last());
            var logged = log.Skip(2).Take(log.Length - 3).ToArray();
            Assert.Equal(lines, logged.Select(entry => entry.Substring(entry.IndexOf(' ') + 1)));
            var seconds = logged.Select(entry => double.Parse(entry.Substring(0, entry.IndexOf(' ')))).ToArray();
            Assert.Equal(seconds.OrderBy(s => s), seconds);
        }

        [Fact]
        public void DataFileDirectoryButtonTakesTheChosenFolder()
        {
            using (var window = new Window())
            {
                // The private dialog gets its path before the click, so accepting it returns this
                // folder.
                window.Do(() => ((FolderBrowserDialog)typeof(PlotLog)
                    .GetField("folderDialog", BindingFlags.NonPublic | BindingFlags.Instance)
                    .GetValue(window.Form)).SelectedPath = folder);
                // BeginInvoke is needed because the modal dialog blocks its handler; Invoke would
                // hang this thread until the dialog closed.
                window.Form.BeginInvoke((Action)(() => window.Find<Button>("DataFileButton").PerformClick()));

                Form dialog = null;
                // Polls for the dialog, which is the form that is open modally.
                Window.WaitFor(() => (dialog = window.Get(() => Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Modal))) != null);
                window.Do(() => ((Button)dialog.AcceptButton).PerformClick());

                Window.WaitFor(() => window.Text("DataFileDirectory") == folder + Path.DirectorySeparatorChar);
            }
        }

        [Fact]
        public void StopLoggingWritesEveryLineAndTheWindowKeepsScrolling()
        {
            using (var device = new Device())
            using (var window = new Window())
            {
                LogInto(window, folder);
                window.Do(() => window.Find<NumericUpDown>("_plotWindowTime").Value = 5);
                window.Connect(device);
                window.Click("StartLogging");
                // Lines "1 1", "2 4" up to "8 64".
                var lines = Enumerable.Range(1, 8).Select(i => i + " " + i * i).ToArray();
                device.Send(lines);
                // Waiting for the last line makes sure every line reached the form before logging
                // stops.
                window.WaitForLine("8 64");
                window.Click("StopLogging");

                AssertLogged(LogFile(), lines);

                device.Send("9 81");
                window.WaitForLine("9 81");
                // With a 5-wide window, the ninth line after stopping moves the x limits to 4 and
                // 9, so plotting goes on after logging ends.
                Assert.Equal(new double[] { 4, 9 }, window.XLimits());
            }
        }

        [Fact]
        public void LinesThatComeWhileTheBufferIsSavedAreLogged()
        {
            using (var device = new Device())
            using (var window = new Window())
            {
                LogInto(window, folder);
                window.Connect(device);
                window.Click("StartLogging");
                var lines = Enumerable.Range(1, 40).Select(i => i + " " + i).ToArray();
                device.Send(lines);

                // The save timer's tick, again and again while the lines come in.
                var saveData = (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), window.Form, "saveData");
                while (!window.Lines().Contains("40 40"))
                    window.Do(() =>
                    {
                        for (int i = 0; i < 1000; i++)
                            saveData(null, EventArgs.Empty);
                    });
                window.Click("StopLogging");

                AssertLogged(LogFile(), lines);
            }
        }

        [Fact]
        public void LogDataOnConnectStartsAndDisconnectStopsLogging()
        {
            using (var device = new Device())
            using (var window = new Window())
            {
                LogInto(window, folder);
                // Checked before connecting, so connecting is what starts the log.
                window.Do(() => window.Find<CheckBox>("LogDataOnConnect").Checked = true);
                window.Connect(device);
                device.Send("1 2");
                window.WaitForLine("1 2");
                // Disconnecting alone must close the log with its stop line.
                window.Click("btnDisconnect");

                AssertLogged(LogFile(), "1 2");
            }
        }

        [Fact]
        public void AMissingFolderGivesNoFileAndNoError()
        {
            using (var device = new Device())
            using (var window = new Window())
            {
                // A subfolder that does not exist.
                LogInto(window, Path.Combine(folder, "missing"));
                window.Connect(device);
                window.Click("StartLogging");
                device.Send("1 2");
                window.WaitForLine("1 2");
                window.Click("StopLogging");

                // No file is written and the subfolder is not created, and the port stays
                // connected.
                Assert.Empty(Directory.GetFileSystemEntries(folder));
                Assert.Equal("Connected", window.Text("portStatus"));
            }
        }
    }
}
