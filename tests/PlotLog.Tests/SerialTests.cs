/*
 * Checks the serial side of the form: the port list, port settings, connect and reconnect, and a
 * failed open. It also checks how received lines are split into channels, shown as text and
 * plotted. Each test opens a Device and a Window, connects, sends lines and waits for the last one
 * in the text area. It then compares traces, axis limits or control states.
 */
using System.Drawing;
using System.IO.Ports;
using System.Reflection;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PlotLog.Tests
{
    public class SerialTests
    {
        [Fact]
        public void PortListAndSettingsReachThePort()
        {
            using (var device = new Device())
            using (var window = new Window())
            {
                window.OpenPortList();
                Assert.Contains(device.Port, window.Get(() => window.Find<ComboBox>("cmbPortName").Items.Cast<string>().ToArray()));

                // Settings are chosen before connecting, so they must be applied when the port
                // opens.
                window.Choose("BaudRateBox", "115200");
                window.Choose("ParityBox", "Even");
                window.Choose("DataBitsBox", "7");
                window.Choose("StopBitsBox", "2");
                window.Connect(device);

                // A pty keeps speed and stop bits; it forces 8 bits and no parity, so those are read off the SerialPort.
                string settings = device.Settings();
                Assert.Contains("speed 115200 baud", settings);
                // The leading start-or-space keeps the disabled form "-cstopb" from matching;
                // cstopb means two stop bits.
                Assert.Matches(@"(^|\s)cstopb\b", settings);
                // The form keeps its SerialPort in a private static field.
                var port = (SerialPort)typeof(PlotLog).GetField("_serialPort", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                Assert.Equal(Parity.Even, port.Parity);
                Assert.Equal(7, port.DataBits);
            }
        }

        [Fact]
        public void ConnectDisconnectAndConnectAgain()
        {
            using (var device = new Device())
            using (var window = new Window())
            {
                window.Connect(device);
                Assert.Equal(Color.Green, window.Get(() => window.Find<TextBox>("portStatus").ForeColor));
                device.Send("1 2");
                window.WaitForLine("1 2");

                window.Click("btnDisconnect");
                // Checked without waiting, so disconnecting updates the status within the click.
                Assert.Equal("Not Connected", window.Text("portStatus"));
                Assert.True(window.Get(() => window.Find<Button>("btnConnect").Enabled));

                // Reconnects with the port still selected, without refreshing the list.
                window.Click("btnConnect");
                Window.WaitFor(() => window.Text("portStatus") == "Connected");
                device.Send("3 4");
                window.WaitForLine("3 4");
            }
        }

        [Fact]
        public void ConnectToAPortThatCannotOpenChangesNothing()
        {
            using (var window = new Window())
            {
                // The device is gone before the click, so the open fails. Status, the connect
                // button and the port list must stay as before.
                using (var device = new Device())
                {
                    window.OpenPortList();
                    window.Choose("cmbPortName", device.Port);
                }
                window.Click("btnConnect");

                Assert.Equal("Not Connected", window.Text("portStatus"));
                Assert.True(window.Get(() => window.Find<Button>("btnConnect").Enabled));
                Assert.True(window.Get(() => window.Find<ComboBox>("cmbPortName").Enabled));
            }
        }

        [Fact]
        public void LinesAreShownAndPlottedOneTracePerChannel()
        {
            using (var device = new Device())
            using (var window = new Window())
            {
                window.Connect(device);
                device.Send("1 4 9", "2 5 10");
                window.WaitForLine("2 5 10");

                // Field n of each line goes to the trace labelled n: "1 4 9" then "2 5 10" give 1
                // 2, 4 5 and 9 10.
                Assert.Equal(new[] { "0: 1 2", "1: 4 5", "2: 9 10" }, window.Traces());
                // One checkbox per channel is shown, so the fourth stays hidden with three
                // channels.
                Assert.Equal(new[] { true, true, true, false },
                    window.Get(() => new[] { "checkBox0", "checkBox1", "checkBox2", "checkBox3" }
                        .Select(name => window.Find<CheckBox>(name).Visible).ToArray()));

                window.Do(() => window.Find<CheckBox>("checkBox1").Checked = false);
                device.Send("3 6 11");
                window.WaitForLine("3 6 11");
                // Unchecking channel 1 drops its trace, while the other traces keep their earlier
                // values.
                Assert.Equal(new[] { "0: 1 2 3", "2: 9 10 11" }, window.Traces());
            }
        }

        [Fact]
        public void PlotDataPointsSetsTheScrollingWindowOnTheNextGuiTick()
        {
            using (var device = new Device())
            using (var window = new Window())
            {
                window.Connect(device);
                device.Send("1 1", "2 2", "3 3", "4 4", "5 5", "6 6", "7 7", "8 8");
                window.WaitForLine("8 8");

                // The window is set after all eight points arrive. The next GUI tick, within 3
                // seconds, must move the limits to 8 minus 5 through 8, that is 3 to 8.
                window.Do(() => window.Find<NumericUpDown>("_plotWindowTime").Value = 5);
                Window.WaitFor(() => window.XLimits().SequenceEqual(new double[] { 3, 8 }), 3);
            }
        }

        [Theory]
        [InlineData(",", "1,2,3")]
        [InlineData("", "1 2 3")]
        public void DelimiterBoxSplitsOnItsFirstCharacterOrSpace(string delimiter, string line)
        {
            using (var device = new Device())
            using (var window = new Window())
            {
                // Setting another value first makes the tested value a real change of the box's
                // text.
                window.Do(() => window.Find<TextBox>("DelimiterBox").Text = ";");
                window.Do(() => window.Find<TextBox>("DelimiterBox").Text = delimiter);
                window.Connect(device);
                device.Send(line);
                window.WaitForLine(line);

                Assert.Equal(new[] { "0: 1", "1: 2", "2: 3" }, window.Traces());
            }
        }

        [Fact]
        public void MoreThanTenFieldsIsAnInvalidFormat()
        {
            using (var device = new Device())
            using (var window = new Window())
            {
                window.Connect(device);
                // Eleven fields is one past the limit, so an error line is shown and nothing is
                // plotted.
                device.Send("1 2 3 4 5 6 7 8 9 10 11");

                window.WaitForLine("Invalid data format: Fewer than 1 or more than 10 channels.");
                Assert.Empty(window.Traces());
            }
        }

        [Fact]
        public void MoreChannelsThanTheFirstLineStopsPlotting()
        {
            using (var device = new Device())
            using (var window = new Window())
            {
                window.Connect(device);
                // The first line fixes two channels, so the three-field second line trips the
                // check. That switches the form to text only, and the third line then shows as
                // plain text.
                device.Send("1 2", "3 4 5", "text only");

                window.WaitForLine("New channels detected.  Disconnect and reconnect to start plotting again.");
                Assert.True(window.Get(() => window.Find<CheckBox>("NoDelimiterCheckbox").Checked));
                window.WaitForLine("text only");
            }
        }

        [Fact]
        public void TextOnlyModeShowsLinesAndHidesThePlot()
        {
            using (var device = new Device())
            using (var window = new Window())
            {
                // Text-only mode is set before connecting.
                window.Do(() => window.Find<CheckBox>("NoDelimiterCheckbox").Checked = true);
                window.Connect(device);
                device.Send("hello world");

                window.WaitForLine("hello world");
                Assert.False(window.Get(() => window.Find<ScottPlot.FormsPlot>("formsPlot1").Visible));
                Assert.Empty(window.Traces());
            }
        }

        [Fact]
        public void ClearDataEmptiesTheTextAndThePlotLists()
        {
            using (var device = new Device())
            using (var window = new Window())
            {
                window.Connect(device);
                device.Send("1 2", "3 4");
                window.WaitForLine("3 4");

                window.Click("btnClear");
                Assert.Equal("", window.Text("rtxtDataArea"));

                device.Send("5 6");
                window.WaitForLine("5 6");
                // After clearing, traces start again from the next line, without 1 to 4.
                Assert.Equal(new[] { "0: 5", "1: 6" }, window.Traces());
            }
        }
    }
}
