using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ScottPlot;


namespace PlotLog
{
    public partial class PlotLog : Form
    {
        //Timer for auto self saving
        private System.Windows.Forms.Timer _saveDataTimer;

        //Timer for updating the GUI
        private System.Windows.Forms.Timer _guiTimer;

        public int _numChannels { get; set; }

        //Variable to kill listening thread
        public bool _continue;

        //Which serial port we're working on
        private static SerialPort _serialPort;

        //File we'll log everything in
        public string _fileName = "";


        //Delimiter, default is a space
        char _delimiter = ' ';


        List<double> _list0 = new List<double>();
        List<double> _list1 = new List<double>();
        List<double> _list2 = new List<double>();
        List<double> _list3 = new List<double>();
        List<double> _list4 = new List<double>();
        List<double> _list5 = new List<double>();
        List<double> _list6 = new List<double>();
        List<double> _list7 = new List<double>();
        List<double> _list8 = new List<double>();
        List<double> _list9 = new List<double>();
        List<double> _timeSeries = new List<double>();


        //Take a second data series for raw incoming serial data
        List<String> _rawDataList = new List<string>();
        List<double> _rawDataTimeSeries = new List<double>();

        //Whether we're actively logging data
        public bool isLogging;

        //Which data point logging started from
        int _startLoggingFrom;

        //The timers --> when we start timing, how much time has elapsed since we started timing, and how much time we've taken to finish data processing/plotting
        private readonly Stopwatch runtime = new Stopwatch();

        private readonly Stopwatch codetimer = new Stopwatch();


        public double frequency = 1;

        //Which datapoint we're at
        public int dataNum { get; set; }

        //Serial port defaults --> 230.4 kbaud or there are clock syncing issues, no parity, 1 stop bit, 8 data bits
        private int baudRate = 230400;
        private int stopBits = 1;
        private int dataBits = 8;

        private string parity = "None";


        public PlotLog()
        {
            InitializeComponent();

            //Timer to save data
            _saveDataTimer = new System.Windows.Forms.Timer { Interval = 5000 };
            _saveDataTimer.Tick += saveData;
            _saveDataTimer.Start();

            //GUI timer
            _guiTimer = new System.Windows.Forms.Timer { Interval = 1000 };
            _guiTimer.Tick += updateGUI;
            _guiTimer.Start();

            //Set some defaults for baud, parity, data bits and stop bits
            BaudRateBox.SelectedIndex = 2;
            ParityBox.SelectedIndex = 0;
            DataBitsBox.SelectedIndex = 0;
            StopBitsBox.SelectedIndex = 0;

            //Serial port parameters
            _serialPort = new SerialPort();


            //Setting serial port parameters based on the combo boxes
            if (stopBits == 1)
                _serialPort.StopBits = StopBits.One;
            else if (stopBits == 2)
                _serialPort.StopBits = StopBits.Two;

            _serialPort.DataBits = dataBits;

            if (parity == "None")
                _serialPort.Parity = Parity.None;
            else if (parity == "Odd")
                _serialPort.Parity = Parity.Odd;
            else if (parity == "Even")
                _serialPort.Parity = Parity.Even;
            else if (parity == "Mark")
                _serialPort.Parity = Parity.Mark;
            else if (parity == "Space")
                _serialPort.Parity = Parity.Space;

            _serialPort.BaudRate = baudRate;

            //Set timeouts
            _serialPort.ReadTimeout = 500;
            _serialPort.WriteTimeout = 500;

            //First data point we'll plot from is 0
            dataNum = 0;

            //Update the list of serial ports
            cmbPortName.DropDown += updatePorts;

            //Default directory is where we've run the program from
            DataFileDirectory.Text = Directory.GetCurrentDirectory() + Path.DirectorySeparatorChar;



        }


        /// <summary>
        /// Ticks on the GUI thread. It only rescales and redraws the plot when at least one sample
        /// exists and plotting is enabled, and swallows any render failure.
        /// </summary>
        private void updateGUI(object Sender, EventArgs e)
        {
            if (dataNum > 0)
            {
                //Put this code on the GUI thread
                if (InvokeRequired)
                {
                    Invoke(new MethodInvoker(delegate ()
                    {
                        try
                        {
                            if (!NoDelimiterCheckbox.Checked)
                            {

                                //This resizes the visible area as things scroll - gives us a bit of an old-school scrolling oscilloscope look
                                if (dataNum > _plotWindowTime.Value)
                                    formsPlot1.plt.Axis(dataNum - (double)_plotWindowTime.Value, dataNum);


                                else
                                    formsPlot1.plt.AxisAuto(0.05, 0.1, false, false, true);

                                // The three false arguments are passed to ScottPlot's Render as
                                // they stand; the same call is used wherever the plot is redrawn.
                                formsPlot1.Render(false, false, false);
                            }
                        }
                        catch (Exception)
                        {

                        }
                    }));
                    return;
                }

                //Otherwise just run
                try
                {
                    lock (formsPlot1.plt)
                    {
                        if (!NoDelimiterCheckbox.Checked)
                        {

                            //This resizes the visible area as things scroll - gives us a bit of an old-school scrolling oscilloscope look
                            if (dataNum > _plotWindowTime.Value)
                                formsPlot1.plt.Axis(dataNum - (double)_plotWindowTime.Value, dataNum);


                            else
                                formsPlot1.plt.AxisAuto(0.05, 0.1, false, false, true);

                            formsPlot1.Render(false, false, false);
                        }
                    }
                }
                catch (Exception)
                {

                }
            }
        }



        /// <summary>
        /// Fires every 5 s on the GUI thread. It flushes the buffered raw lines as
        /// "seconds&lt;delimiter&gt;line" and empties the buffers.
        /// </summary>
        private void saveData(object Sender, EventArgs e)
        {
            if (!isLogging) return;

            // The serial thread adds to the buffers under the same lock, so no line comes in
            // between the write and the clear
            lock (_rawDataList)
            {
                try
                {
                    //Save the data if we've got a file
                    if (File.Exists(_fileName))
                    {
                        using (StreamWriter sw = File.AppendText(_fileName))
                        {
                            string log = "";


                            for (int i = 0; i < _rawDataList.Count; i++)
                            {
                                // The delimiter set at save time is used here, not the one that was
                                // active when the line arrived.
                                log = log + _rawDataTimeSeries[i] + _delimiter + _rawDataList[i] + "\n";
                            }

                            sw.Write(log);
                        }

                    }

                    //Clear the data
                    _rawDataList.Clear();
                    _rawDataTimeSeries.Clear();
                }
                catch (Exception)
                {

                }
            }
        }


        private void updatePorts(object Sender, EventArgs e)
        {
            try
            {
                var ports = SerialPort.GetPortNames();
                cmbPortName.Items.Clear();

                foreach (var portname in ports)
                {
                    cmbPortName.Items.Add(portname);
                }
            }
            catch (ArgumentNullException)
            {

            }

        }

        /// <summary>
        /// Resets all plot state so that the first line after connecting sets the channel count
        /// again. If Open throws, for example when no port is selected, the exception is swallowed
        /// and the buttons stay as they were.
        /// </summary>
        private void btnConnect_Click(object sender, EventArgs e)
        {

            _timeSeries.Clear();
            _list0.Clear();
            _list1.Clear();
            _list2.Clear();
            _list3.Clear();
            _list4.Clear();
            _list5.Clear();
            _list6.Clear();
            _list7.Clear();
            _list8.Clear();
            _list9.Clear();

            dataNum = 0;
            _numChannels = 0;
            _startLoggingFrom = 0;

            if (!NoDelimiterCheckbox.Checked)
            {
                formsPlot1.Show();
                formsPlot1.plt.Legend();
            }

            else
                formsPlot1.Hide();

            formsPlot1.plt.Clear();
            formsPlot1.plt.XLabel("Sample Number");
            formsPlot1.plt.YLabel("Value");
            formsPlot1.plt.Title("Serial Data");
            formsPlot1.plt.Grid(true);

            Thread.Sleep(5);


            //Runtime timer - tells us when in time the data point was collected
            runtime.Stop();
            runtime.Reset();

            runtime.Start();

            try
            {
                _continue = true;
                _serialPort.Open();

                Thread.Sleep(5);

                btnConnect.Enabled = false;
                NoDelimiterCheckbox.Enabled = false;
                btnDisconnect.Enabled = true;
                rtxtDataArea.Text = "";

                portStatus.Text = "Connected";
                portStatus.ForeColor = System.Drawing.Color.Green;

                if (LogDataOnConnect.Checked)
                    StartLogging_Click(this, EventArgs.Empty);

                //No plotting, so hide the channel selectors
                if (NoDelimiterCheckbox.Checked)
                {
                    checkBox0.Visible = false;
                    checkBox1.Visible = false;
                    checkBox2.Visible = false;
                    checkBox3.Visible = false;
                    checkBox4.Visible = false;
                    checkBox5.Visible = false;
                    checkBox6.Visible = false;
                    checkBox7.Visible = false;
                    checkBox8.Visible = false;
                    checkBox9.Visible = false;
                }


                if (_serialPort.IsOpen)
                {
                    cmbPortName.Enabled = false;

                    // This drops any bytes received before Connect, including a partial line that
                    // would otherwise be parsed as the first line and fix the channel count.
                    _serialPort.DiscardInBuffer();
                    _serialPort.DiscardOutBuffer();

                    //Bind the event handler            
                    _serialPort.DataReceived -= sp_DataReceived;
                    _serialPort.DataReceived += sp_DataReceived;

                    //Mono never raises DataReceived, so listen on a thread of our own there
                    if (Type.GetType("Mono.Runtime") != null)
                        new Thread(listen) { IsBackground = true }.Start();
                }


            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// The listening thread: hands each arrival to sp_DataReceived while _continue, and ends
        /// quietly when Disconnect closes the port.
        /// </summary>
        private void listen()
        {
            try
            {
                while (_continue)
                {
                    if (_serialPort.BytesToRead > 0)
                        sp_DataReceived(_serialPort, null);
                    else
                        Thread.Sleep(10);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Runs on the SerialPort's worker thread, not the GUI thread, so every control access
        /// below goes through BeginInvoke when InvokeRequired. It waits on the GUI thread only
        /// while _continue holds, since Disconnect's Close there waits for this handler to return.
        /// ReadLine blocks until a newline arrives
        /// or the 500 ms ReadTimeout expires; the TimeoutException from a partial line is swallowed
        /// by the catch at the end.
        /// </summary>
        private void sp_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            if (!_continue) return;

            // One DataReceived event can bring several lines, so the event reads on, one line a
            // call, until none is waiting; the listening thread passes no event and loops itself
            if (e != null)
            {
                try
                {
                    do
                        sp_DataReceived(sender, null);
                    while (_continue && _serialPort.BytesToRead > 0);
                }
                catch (Exception)
                {

                }
                return;
            }


            //Plotting time
            codetimer.Reset();
            codetimer.Start();

            try
            {
                string data = _serialPort.ReadLine();



                //Get the raw data
                if (isLogging)
                {
                    lock (_rawDataList)
                    {
                        // Seconds since Connect, taken from the millisecond stopwatch; 1234 ms becomes
                        // 1.234.
                        _rawDataTimeSeries.Add(runtime.ElapsedMilliseconds * .001);
                        _rawDataList.Add(data);
                    }
                }

                // Counted before any delimiter or channel check, so lines that are rejected below
                // still advance the sample number that drives the scrolling x-axis window.
                lock (formsPlot1.plt)
                    dataNum++;




                if (!NoDelimiterCheckbox.Checked)
                {

                    // Also added before the delimiter check, so this list gets one entry per
                    // received line, whether or not the line is plotted.
                    lock (formsPlot1.plt)
                        _timeSeries.Add(runtime.ElapsedMilliseconds * .001);

                    //Plot seriously only if there's a delimiter 
                    if (!data.Contains(_delimiter))
                        return;

                    //Split data string by delimiter, and plot only if there are between 1-10 channels (edit this to add more)
                    string[] items = data.Split(_delimiter);

                    //More than 10 channels or fewer than 1 channel --> let's not get gnarly
                    if (items.Length > 10 || items.Length < 1)
                    {
                        if (InvokeRequired)
                        {
                            BeginInvoke(new MethodInvoker(delegate ()
                            {
                                //Append data to the richtext box
                                rtxtDataArea.AppendText("Invalid data format: Fewer than 1 or more than 10 channels.\n");
                                rtxtDataArea.ScrollToCaret();
                            }));
                            return;
                        }

                        //Otherwise just append text
                        rtxtDataArea.AppendText("Invalid data format: Fewer than 1 or more than 10 channels.\n");
                        rtxtDataArea.ScrollToCaret();

                        return;
                    }


                    //More channels than we started with
                    else if (items.Length > _numChannels && _numChannels > 0)
                    {
                        if (InvokeRequired)
                        {
                            BeginInvoke(new MethodInvoker(delegate ()
                            {
                                //Append data to the richtext box
                                rtxtDataArea.AppendText("New channels detected.  Disconnect and reconnect to start plotting again.\n");
                                rtxtDataArea.ScrollToCaret();

                                NoDelimiterCheckbox.Checked = true;
                            }));
                            return;
                        }

                        //Otherwise just run
                        rtxtDataArea.AppendText("New channels detected.  Disconnect and reconnect to start plotting again.\n");
                        rtxtDataArea.ScrollToCaret();

                        NoDelimiterCheckbox.Checked = true;
                        return;
                    }


                    //Only the first time
                    else if (_numChannels < 1)
                    {
                        _numChannels = items.Length;

                        if (InvokeRequired)
                        {
                            IAsyncResult shown = BeginInvoke(new MethodInvoker(delegate ()
                            {
                                if (_numChannels > 0)
                                {
                                    checkBox0.Checked = true;
                                    checkBox0.Visible = true;
                                }

                                if (_numChannels > 1)
                                {
                                    checkBox1.Checked = true;
                                    checkBox1.Visible = true;
                                }
                                if (_numChannels > 2)
                                {
                                    checkBox2.Checked = true;
                                    checkBox2.Visible = true;
                                }
                                if (_numChannels > 3)
                                {
                                    checkBox3.Checked = true;
                                    checkBox3.Visible = true;
                                }
                                if (_numChannels > 4)
                                {
                                    checkBox4.Checked = true;
                                    checkBox4.Visible = true;
                                }
                                if (_numChannels > 5)
                                {
                                    checkBox5.Checked = true;
                                    checkBox5.Visible = true;
                                }
                                if (_numChannels > 6)
                                {
                                    checkBox6.Checked = true;
                                    checkBox6.Visible = true;
                                }
                                if (_numChannels > 7)
                                {
                                    checkBox7.Checked = true;
                                    checkBox7.Visible = true;
                                }
                                if (_numChannels > 8)
                                {
                                    checkBox8.Checked = true;
                                    checkBox8.Visible = true;
                                }
                                if (_numChannels > 9)
                                {
                                    checkBox9.Checked = true;
                                    checkBox9.Visible = true;
                                }


                            }));

                            // The loop below plots only checked channels; Disconnect ends the wait
                            while (_continue && !shown.IsCompleted)
                                Thread.Sleep(1);
                        }
                        else
                        {

                            if (_numChannels > 0)
                            {
                                checkBox0.Checked = true;
                                checkBox0.Visible = true;
                            }

                            if (_numChannels > 1)
                            {
                                checkBox1.Checked = true;
                                checkBox1.Visible = true;
                            }


                            if (_numChannels > 2)
                            {
                                checkBox2.Checked = true;
                                checkBox2.Visible = true;
                            }
                            if (_numChannels > 3)
                            {
                                checkBox3.Checked = true;
                                checkBox3.Visible = true;
                            }
                            if (_numChannels > 4)
                            {
                                checkBox4.Checked = true;
                                checkBox4.Visible = true;
                            }
                            if (_numChannels > 5)
                            {
                                checkBox5.Checked = true;
                                checkBox5.Visible = true;
                            }
                            if (_numChannels > 6)
                            {
                                checkBox6.Checked = true;
                                checkBox6.Visible = true;
                            }
                            if (_numChannels > 7)
                            {
                                checkBox7.Checked = true;
                                checkBox7.Visible = true;
                            }
                            if (_numChannels > 8)
                            {
                                checkBox8.Checked = true;
                                checkBox8.Visible = true;
                            }
                            if (_numChannels > 9)
                            {
                                checkBox9.Checked = true;
                                checkBox9.Visible = true;
                            }
                        }

                    }


                    //Loop through the channels, add the data and plot them
                    lock (formsPlot1.plt)
                    {
                        // The plot is rebuilt from scratch for every plotted line, under the lock that
                        // every redraw takes. Only channels whose checkbox is still checked get re-added
                        // below, so unchecking a channel removes its trace on the next line and stops its
                        // list from growing.
                        formsPlot1.plt.Clear();

                        for (int i = 0; i < _numChannels; i++)
                        {
                            // A field that does not parse, or that a short line lacks, leaves temp at 0,
                            // so a bad value is plotted as 0 instead of skipping the sample.
                            Double.TryParse(i < items.Length ? items[i] : "", out double temp);

                            switch (i)
                            {
                                case 0:
                                    if (checkBox0.Checked)
                                    {
                                        _list0.Add(temp);
                                        // With a sample rate of 1 and an x offset of 0, the x value of
                                        // each point is its index in the list, so the same
                                        // sample-count scale is used by the Axis window below.
                                        formsPlot1.plt.PlotSignal(_list0.ToArray(), 1, 0, 0, null, 1, 5, "0");
                                    }
                                    break;
                                case 1:
                                    if (checkBox1.Checked)
                                    {
                                        _list1.Add(temp);
                                        formsPlot1.plt.PlotSignal(_list1.ToArray(), 1, 0, 0, null, 1, 5, "1");
                                    }
                                    break;

                                case 2:
                                    if (checkBox2.Checked)
                                    {
                                        _list2.Add(temp);
                                        formsPlot1.plt.PlotSignal(_list2.ToArray(), 1, 0, 0, null, 1, 5, "2");
                                    }
                                    break;

                                case 3:
                                    if (checkBox3.Checked)
                                    {
                                        _list3.Add(temp);
                                        formsPlot1.plt.PlotSignal(_list3.ToArray(), 1, 0, 0, null, 1, 5, "3");
                                    }
                                    break;

                                case 4:
                                    if (checkBox4.Checked)
                                    {
                                        _list4.Add(temp);
                                        formsPlot1.plt.PlotSignal(_list4.ToArray(), 1, 0, 0, null, 1, 5, "4");
                                    }
                                    break;

                                case 5:
                                    if (checkBox5.Checked)
                                    {
                                        _list5.Add(temp);
                                        formsPlot1.plt.PlotSignal(_list5.ToArray(), 1, 0, 0, null, 1, 5, "5");
                                    }
                                    break;

                                case 6:
                                    if (checkBox6.Checked)
                                    {
                                        _list6.Add(temp);
                                        formsPlot1.plt.PlotSignal(_list6.ToArray(), 1, 0, 0, null, 1, 5, "6");
                                    }
                                    break;

                                case 7:
                                    if (checkBox7.Checked)
                                    {
                                        _list7.Add(temp);
                                        formsPlot1.plt.PlotSignal(_list7.ToArray(), 1, 0, 0, null, 1, 5, "7");
                                    }
                                    break;

                                case 8:
                                    if (checkBox8.Checked)
                                    {
                                        _list8.Add(temp);
                                        formsPlot1.plt.PlotSignal(_list8.ToArray(), 1, 0, 0, null, 1, 5, "8");
                                    }
                                    break;

                                case 9:
                                    if (checkBox9.Checked)
                                    {
                                        _list9.Add(temp);
                                        formsPlot1.plt.PlotSignal(_list9.ToArray(), 1, 0, 0, null, 1, 5, "9");
                                    }
                                    break;
                            }

                        }
                    }
                    if (InvokeRequired)
                    {
                        BeginInvoke(new MethodInvoker(delegate ()
                        {
                            //Append data to the richtext box
                            rtxtDataArea.AppendText(data + "\n");
                            rtxtDataArea.ScrollToCaret();


                            // A failed redraw is swallowed, as in updateGUI
                            try
                            {
                                lock (formsPlot1.plt)
                                {
                                    //This resizes the visible area as things scroll - gives us a bit of an old-school scrolling oscilloscope look
                                    if (dataNum > _plotWindowTime.Value)
                                        formsPlot1.plt.Axis(dataNum - (double)_plotWindowTime.Value, dataNum);

                                    else
                                        formsPlot1.plt.AxisAuto(0.05, 0.1, false, false, true);


                                    formsPlot1.Render(false, false, false);
                                }
                            }
                            catch (Exception)
                            {

                            }


                        }));
                        return;
                    }

                    //Otherwise just run
                    rtxtDataArea.AppendText(data + "\n");
                    rtxtDataArea.ScrollToCaret();

                    //This resizes the visible area as things scroll - gives us a bit of an old-school scrolling oscilloscope look
                    if (dataNum > _plotWindowTime.Value)
                        formsPlot1.plt.Axis(dataNum - (double)_plotWindowTime.Value, dataNum);


                    else
                        formsPlot1.plt.AxisAuto(0.05, 0.1, false, false, true);


                    formsPlot1.Render(false, false, false);
                }
                else
                {
                    // In the no-plot mode every line is echoed to the text area, but nothing is
                    // split or plotted.
                    if (InvokeRequired)
                    {
                        BeginInvoke(new MethodInvoker(delegate ()
                        {
                        //Append data to the richtext box
                        rtxtDataArea.AppendText(data + "\n");
                            rtxtDataArea.ScrollToCaret();

                        }));
                    }

                    else
                    {
                        rtxtDataArea.AppendText(_timeSeries.Last().ToString() + _delimiter + data + "\n");
                        rtxtDataArea.ScrollToCaret();
                    }


                }







            }

            catch (Exception)
            {

            }

        }


        private void cmbPortName_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            try
            {
                // Setting PortName while the port is open throws; the combo box is disabled while
                // connected, and any throw is swallowed.
                _serialPort.PortName = cmbPortName.Text;
            }
            catch (Exception)
            {

            }
        }

        private void btnDisconnect_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Logging is stopped while the file is still reachable, so the stop line is
                // written before the port is closed.
                if (isLogging)
                    StopLogging_Click(this, EventArgs.Empty);


                // Cleared before Close so that a DataReceived callback already queued returns
                // early instead of reading from a closing port.
                _continue = false;
                _serialPort.Close();
                _serialPort.Dispose();

                btnDisconnect.Enabled = false;
                NoDelimiterCheckbox.Enabled = true;
                btnConnect.Enabled = true;

                portStatus.Text = "Not Connected";
                portStatus.ForeColor = System.Drawing.Color.LightGray;



                if (!_serialPort.IsOpen)
                {
                    cmbPortName.Enabled = true;

                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Clears only the display and plot lists. Raw lines waiting to be logged are kept, and so
        /// is _numChannels, so the channel layout stays fixed after a clear.
        /// </summary>
        private void btnClear_Click_1(object sender, EventArgs e)
        {
            try
            {
                rtxtDataArea.Text = "";

                // The serial thread adds to these under the same lock
                lock (formsPlot1.plt)
                {
                    _timeSeries.Clear();
                    _list0.Clear();
                    _list1.Clear();
                    _list2.Clear();
                    _list3.Clear();
                    _list4.Clear();
                    _list5.Clear();
                    _list6.Clear();
                    _list7.Clear();
                    _list8.Clear();
                    _list9.Clear();

                    dataNum = 0;
                    _startLoggingFrom = 0;
                }

            }
            catch (Exception)
            {

            }
        }

        private void DataFileButton_Click(object sender, EventArgs e)
        {
            folderDialog.ShowNewFolderButton = true;

            if (folderDialog.ShowDialog() == DialogResult.OK)
            {
                DataFileDirectory.Text = folderDialog.SelectedPath + Path.DirectorySeparatorChar;
            }
        }

        /// <summary>
        /// Also called from Connect when "Log Data on Connect" is checked. isLogging is set only
        /// once the file is created, so nothing is buffered for a directory that does not exist.
        /// </summary>
        private void StartLogging_Click(object sender, EventArgs e)
        {
            try
            {
                //Create a file for logging if it doesn't exist yet
                if (Directory.Exists(DataFileDirectory.Text))
                {
                    // The directory text must end with a separator because the file name is
                    // concatenated directly onto it; DataFileButton_Click and the constructor both
                    // append one. The format is 12-hour with AM/PM, so 2:05:09 PM gives
                    // "...-02-05-09-PM". Two starts within the same second produce the same name.
                    _fileName = DataFileDirectory.Text + DateTime.Now.ToString("yyyy-MM-dd-hh-mm-ss-tt") + ".txt";

                    // File.Create overwrites an existing file of the same name.
                    using (FileStream fs = File.Create(_fileName))
                    {
                        // GetBytes emits no byte order mark, even though the encoding is
                        // constructed with one enabled.
                        Byte[] title = new UTF8Encoding(true).GetBytes("PlotLog\nRecording Started at: " + DateTime.Now.ToString() + "\n");
                        fs.Write(title, 0, title.Length);
                    }

                    isLogging = true;
                    _startLoggingFrom = dataNum;
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// Lines buffered since the last 5 s tick are written before the stop line, while
        /// isLogging still lets saveData run.
        /// </summary>
        private void StopLogging_Click(object sender, EventArgs e)
        {
            try
            {
                saveData(this, EventArgs.Empty);
                isLogging = false;
                _startLoggingFrom = 0;


                //Save the data if we've got a file
                if (File.Exists(_fileName))
                {
                    using (StreamWriter sw = File.AppendText(_fileName))
                    {
                        sw.Write("Recording Stopped at: " + DateTime.Now.ToString() + "\n");
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        private void DelimiterBox_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // An empty box falls back to a space, and only the first character is used, so ","
                // and ",;" both split on a comma.
                _delimiter = DelimiterBox.Text.Length > 0 ? DelimiterBox.Text[0] : ' ';
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// An unchecked channel also hides its checkbox, so it cannot be turned back on until a
        /// reconnect shows the selectors again.
        /// </summary>
        private void checkBox0_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBox0.Checked)
                checkBox0.Visible = false;
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBox1.Checked)
                checkBox1.Visible = false;
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBox2.Checked)
                checkBox2.Visible = false;
        }

        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBox3.Checked)
                checkBox3.Visible = false;
        }

        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBox4.Checked)
                checkBox4.Visible = false;
        }

        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBox5.Checked)
                checkBox5.Visible = false;
        }

        private void checkBox6_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBox6.Checked)
                checkBox6.Visible = false;
        }

        private void PlotLog_Load(object sender, EventArgs e)
        {

        }

        private void checkBox7_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBox7.Checked)
                checkBox7.Visible = false;
        }

        private void checkBox8_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBox8.Checked)
                checkBox8.Visible = false;
        }

        private void checkBox9_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBox9.Checked)
                checkBox9.Visible = false;
        }

        /// <summary>
        /// Parses the selected item, for example "115200"; a null SelectedItem throws and the
        /// change is ignored.
        /// </summary>
        private void BaudRateBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                baudRate = Int32.Parse(BaudRateBox.SelectedItem.ToString());

                if (_serialPort != null)
                    _serialPort.BaudRate = baudRate;
            }
            catch (Exception) { }
        }

        private void DataBitsBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                dataBits = Int32.Parse(DataBitsBox.SelectedItem.ToString());

                if (_serialPort != null)
                    _serialPort.DataBits = dataBits;
            }
            catch (Exception) { }
        }

        private void ParityBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                parity = ParityBox.SelectedItem.ToString();

                // The nested if chain has no braces, so every branch applies only when the port
                // exists. An unknown string leaves the parity unchanged.
                if (_serialPort != null)
                    if (parity == "None")
                        _serialPort.Parity = Parity.None;
                    else if (parity == "Odd")
                        _serialPort.Parity = Parity.Odd;
                    else if (parity == "Even")
                        _serialPort.Parity = Parity.Even;
                    else if (parity == "Mark")
                        _serialPort.Parity = Parity.Mark;
                    else if (parity == "Space")
                        _serialPort.Parity = Parity.Space;

            }
            catch (Exception) { }
        }

        private void StopBitsBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                stopBits = Int32.Parse(StopBitsBox.SelectedItem.ToString());

                // Only 1 and 2 are mapped; any other value leaves the stop bits unchanged.
                if (_serialPort != null)
                    if (stopBits == 1)
                        _serialPort.StopBits = StopBits.One;
                    else if (stopBits == 2)
                        _serialPort.StopBits = StopBits.Two;

            }
            catch (Exception) { }
        }
    }
}
