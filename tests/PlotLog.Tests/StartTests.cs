/*
 * Opens the form with no device and checks the title and the defaults of its settings fields.
 */
using System.IO;
using Xunit;

namespace PlotLog.Tests
{
    public class StartTests
    {
        [Fact]
        public void WindowOpensWithItsDefaults()
        {
            using (var window = new Window())
            {
                Assert.Equal("PlotLog", window.Get(() => window.Form.Text));
                Assert.Equal("230400", window.Text("BaudRateBox"));
                Assert.Equal("None", window.Text("ParityBox"));
                Assert.Equal("8", window.Text("DataBitsBox"));
                Assert.Equal("1", window.Text("StopBitsBox"));
                Assert.Equal("Not Connected", window.Text("portStatus"));
                // The default log folder is the current directory with a trailing separator.
                Assert.Equal(Directory.GetCurrentDirectory() + Path.DirectorySeparatorChar, window.Text("DataFileDirectory"));
                Assert.Equal("100", window.Text("_plotWindowTime"));
            }
        }
    }
}
