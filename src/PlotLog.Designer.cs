using System;

namespace PlotLog
{
    partial class PlotLog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlotLog));
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.LogDataOnConnect = new System.Windows.Forms.CheckBox();
            this.NoDelimiterCheckbox = new System.Windows.Forms.CheckBox();
            this.StopBitsBox = new System.Windows.Forms.ComboBox();
            this.DataBitsBox = new System.Windows.Forms.ComboBox();
            this.ParityBox = new System.Windows.Forms.ComboBox();
            this.BaudRateBox = new System.Windows.Forms.ComboBox();
            this.StopBitsLabel = new System.Windows.Forms.Label();
            this.DataBitsLabel = new System.Windows.Forms.Label();
            this.ParityLabel = new System.Windows.Forms.Label();
            this.BaudRateLabel = new System.Windows.Forms.Label();
            this.DelimiterLabel = new System.Windows.Forms.Label();
            this.DelimiterBox = new System.Windows.Forms.TextBox();
            this.StopLogging = new System.Windows.Forms.Button();
            this.StartLogging = new System.Windows.Forms.Button();
            this.DataFileDirectory = new System.Windows.Forms.TextBox();
            this.DataFileButton = new System.Windows.Forms.Button();
            this.btnClear = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.portStatus = new System.Windows.Forms.TextBox();
            this.cmbPortName = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnConnect = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.btnDisconnect = new System.Windows.Forms.Button();
            this.rtxtDataArea = new System.Windows.Forms.RichTextBox();
            this.folderDialog = new System.Windows.Forms.FolderBrowserDialog();
            this._plotWindowTime = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.formsPlot1 = new ScottPlot.FormsPlot();
            this.checkBox0 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._plotWindowTime)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.LogDataOnConnect);
            this.groupBox9.Controls.Add(this.NoDelimiterCheckbox);
            this.groupBox9.Controls.Add(this.StopBitsBox);
            this.groupBox9.Controls.Add(this.DataBitsBox);
            this.groupBox9.Controls.Add(this.ParityBox);
            this.groupBox9.Controls.Add(this.BaudRateBox);
            this.groupBox9.Controls.Add(this.StopBitsLabel);
            this.groupBox9.Controls.Add(this.DataBitsLabel);
            this.groupBox9.Controls.Add(this.ParityLabel);
            this.groupBox9.Controls.Add(this.BaudRateLabel);
            this.groupBox9.Controls.Add(this.DelimiterLabel);
            this.groupBox9.Controls.Add(this.DelimiterBox);
            this.groupBox9.Controls.Add(this.StopLogging);
            this.groupBox9.Controls.Add(this.StartLogging);
            this.groupBox9.Controls.Add(this.DataFileDirectory);
            this.groupBox9.Controls.Add(this.DataFileButton);
            this.groupBox9.Controls.Add(this.btnClear);
            this.groupBox9.Controls.Add(this.label9);
            this.groupBox9.Controls.Add(this.portStatus);
            this.groupBox9.Controls.Add(this.cmbPortName);
            this.groupBox9.Controls.Add(this.label2);
            this.groupBox9.Controls.Add(this.btnConnect);
            this.groupBox9.Controls.Add(this.label7);
            this.groupBox9.Controls.Add(this.btnDisconnect);
            this.groupBox9.Controls.Add(this.rtxtDataArea);
            this.groupBox9.Location = new System.Drawing.Point(12, 41);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(442, 597);
            this.groupBox9.TabIndex = 4;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Configuration";
            // 
            // LogDataOnConnect
            // 
            this.LogDataOnConnect.AutoSize = true;
            this.LogDataOnConnect.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.LogDataOnConnect.Location = new System.Drawing.Point(107, 158);
            this.LogDataOnConnect.Name = "LogDataOnConnect";
            this.LogDataOnConnect.Size = new System.Drawing.Size(128, 17);
            this.LogDataOnConnect.TabIndex = 35;
            this.LogDataOnConnect.Text = "Log Data on Connect";
            this.LogDataOnConnect.UseVisualStyleBackColor = true;
            // 
            // NoDelimiterCheckbox
            // 
            this.NoDelimiterCheckbox.AutoSize = true;
            this.NoDelimiterCheckbox.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.NoDelimiterCheckbox.Location = new System.Drawing.Point(46, 135);
            this.NoDelimiterCheckbox.Name = "NoDelimiterCheckbox";
            this.NoDelimiterCheckbox.Size = new System.Drawing.Size(189, 17);
            this.NoDelimiterCheckbox.TabIndex = 34;
            this.NoDelimiterCheckbox.Text = "Disable plot for non-numerical data";
            this.NoDelimiterCheckbox.UseVisualStyleBackColor = true;
            // 
            // StopBitsBox
            // 
            this.StopBitsBox.FormattingEnabled = true;
            this.StopBitsBox.Items.AddRange(new object[] {
            "1",
            "2"});
            this.StopBitsBox.Location = new System.Drawing.Point(338, 85);
            this.StopBitsBox.Name = "StopBitsBox";
            this.StopBitsBox.Size = new System.Drawing.Size(87, 21);
            this.StopBitsBox.TabIndex = 33;
            this.StopBitsBox.SelectedIndexChanged += new System.EventHandler(this.StopBitsBox_SelectedIndexChanged);
            // 
            // DataBitsBox
            // 
            this.DataBitsBox.FormattingEnabled = true;
            this.DataBitsBox.Items.AddRange(new object[] {
            "8",
            "7",
            "6",
            "5"});
            this.DataBitsBox.Location = new System.Drawing.Point(338, 55);
            this.DataBitsBox.Name = "DataBitsBox";
            this.DataBitsBox.Size = new System.Drawing.Size(87, 21);
            this.DataBitsBox.TabIndex = 32;
            this.DataBitsBox.SelectedIndexChanged += new System.EventHandler(this.DataBitsBox_SelectedIndexChanged);
            // 
            // ParityBox
            // 
            this.ParityBox.FormattingEnabled = true;
            this.ParityBox.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even",
            "Mark",
            "Space"});
            this.ParityBox.Location = new System.Drawing.Point(148, 82);
            this.ParityBox.Name = "ParityBox";
            this.ParityBox.Size = new System.Drawing.Size(87, 21);
            this.ParityBox.TabIndex = 31;
            this.ParityBox.SelectedIndexChanged += new System.EventHandler(this.ParityBox_SelectedIndexChanged);
            // 
            // BaudRateBox
            // 
            this.BaudRateBox.FormattingEnabled = true;
            this.BaudRateBox.Items.AddRange(new object[] {
            "921600",
            "460800",
            "230400",
            "115200",
            "57600",
            "38400",
            "19200",
            "9600"});
            this.BaudRateBox.Location = new System.Drawing.Point(148, 55);
            this.BaudRateBox.Name = "BaudRateBox";
            this.BaudRateBox.Size = new System.Drawing.Size(87, 21);
            this.BaudRateBox.TabIndex = 30;
            this.BaudRateBox.SelectedIndexChanged += new System.EventHandler(this.BaudRateBox_SelectedIndexChanged);
            // 
            // StopBitsLabel
            // 
            this.StopBitsLabel.AutoSize = true;
            this.StopBitsLabel.Location = new System.Drawing.Point(281, 88);
            this.StopBitsLabel.Name = "StopBitsLabel";
            this.StopBitsLabel.Size = new System.Drawing.Size(52, 13);
            this.StopBitsLabel.TabIndex = 29;
            this.StopBitsLabel.Text = "Stop Bits:";
            // 
            // DataBitsLabel
            // 
            this.DataBitsLabel.AutoSize = true;
            this.DataBitsLabel.Location = new System.Drawing.Point(280, 58);
            this.DataBitsLabel.Name = "DataBitsLabel";
            this.DataBitsLabel.Size = new System.Drawing.Size(53, 13);
            this.DataBitsLabel.TabIndex = 28;
            this.DataBitsLabel.Text = "Data Bits:";
            // 
            // ParityLabel
            // 
            this.ParityLabel.AutoSize = true;
            this.ParityLabel.Location = new System.Drawing.Point(107, 85);
            this.ParityLabel.Name = "ParityLabel";
            this.ParityLabel.Size = new System.Drawing.Size(36, 13);
            this.ParityLabel.TabIndex = 27;
            this.ParityLabel.Text = "Parity:";
            // 
            // BaudRateLabel
            // 
            this.BaudRateLabel.AutoSize = true;
            this.BaudRateLabel.Location = new System.Drawing.Point(108, 58);
            this.BaudRateLabel.Name = "BaudRateLabel";
            this.BaudRateLabel.Size = new System.Drawing.Size(35, 13);
            this.BaudRateLabel.TabIndex = 26;
            this.BaudRateLabel.Text = "Baud:";
            // 
            // DelimiterLabel
            // 
            this.DelimiterLabel.AutoSize = true;
            this.DelimiterLabel.Location = new System.Drawing.Point(65, 112);
            this.DelimiterLabel.Name = "DelimiterLabel";
            this.DelimiterLabel.Size = new System.Drawing.Size(134, 13);
            this.DelimiterLabel.TabIndex = 25;
            this.DelimiterLabel.Text = "Delimiter (empty for space):";
            // 
            // DelimiterBox
            // 
            this.DelimiterBox.Location = new System.Drawing.Point(205, 109);
            this.DelimiterBox.Name = "DelimiterBox";
            this.DelimiterBox.Size = new System.Drawing.Size(30, 20);
            this.DelimiterBox.TabIndex = 24;
            this.DelimiterBox.TextChanged += new System.EventHandler(this.DelimiterBox_TextChanged);
            // 
            // StopLogging
            // 
            this.StopLogging.Location = new System.Drawing.Point(342, 562);
            this.StopLogging.Name = "StopLogging";
            this.StopLogging.Size = new System.Drawing.Size(84, 23);
            this.StopLogging.TabIndex = 23;
            this.StopLogging.Text = "Stop Logging";
            this.StopLogging.UseVisualStyleBackColor = true;
            this.StopLogging.Click += new System.EventHandler(this.StopLogging_Click);
            // 
            // StartLogging
            // 
            this.StartLogging.Location = new System.Drawing.Point(248, 562);
            this.StartLogging.Name = "StartLogging";
            this.StartLogging.Size = new System.Drawing.Size(82, 23);
            this.StartLogging.TabIndex = 22;
            this.StartLogging.Text = "Start Logging";
            this.StartLogging.UseVisualStyleBackColor = true;
            this.StartLogging.Click += new System.EventHandler(this.StartLogging_Click);
            // 
            // DataFileDirectory
            // 
            this.DataFileDirectory.Location = new System.Drawing.Point(135, 524);
            this.DataFileDirectory.Multiline = true;
            this.DataFileDirectory.Name = "DataFileDirectory";
            this.DataFileDirectory.Size = new System.Drawing.Size(291, 32);
            this.DataFileDirectory.TabIndex = 21;
            // 
            // DataFileButton
            // 
            this.DataFileButton.Location = new System.Drawing.Point(11, 524);
            this.DataFileButton.Name = "DataFileButton";
            this.DataFileButton.Size = new System.Drawing.Size(109, 23);
            this.DataFileButton.TabIndex = 20;
            this.DataFileButton.Text = "Data File Directory:";
            this.DataFileButton.UseVisualStyleBackColor = true;
            this.DataFileButton.Click += new System.EventHandler(this.DataFileButton_Click);
            // 
            // btnClear
            // 
            this.btnClear.Location = new System.Drawing.Point(272, 161);
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(71, 23);
            this.btnClear.TabIndex = 19;
            this.btnClear.Text = "Clear Data";
            this.btnClear.UseVisualStyleBackColor = true;
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click_1);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(293, 112);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(40, 13);
            this.label9.TabIndex = 18;
            this.label9.Text = "Status:";
            // 
            // portStatus
            // 
            this.portStatus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.portStatus.Font = new System.Drawing.Font("Microsoft YaHei UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.portStatus.ForeColor = System.Drawing.Color.LightGray;
            this.portStatus.Location = new System.Drawing.Point(338, 111);
            this.portStatus.Name = "portStatus";
            this.portStatus.Size = new System.Drawing.Size(88, 14);
            this.portStatus.TabIndex = 17;
            this.portStatus.Text = "Not Connected";
            // 
            // cmbPortName
            // 
            this.cmbPortName.FormattingEnabled = true;
            this.cmbPortName.Location = new System.Drawing.Point(82, 25);
            this.cmbPortName.Name = "cmbPortName";
            this.cmbPortName.Size = new System.Drawing.Size(153, 21);
            this.cmbPortName.TabIndex = 2;
            this.cmbPortName.Text = "Select Port";
            this.cmbPortName.SelectedIndexChanged += new System.EventHandler(this.cmbPortName_SelectedIndexChanged_1);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(56, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "COM Port:";
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new System.Drawing.Point(355, 25);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(71, 24);
            this.btnConnect.TabIndex = 3;
            this.btnConnect.Text = "Connect";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 193);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(76, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "Incoming Data";
            // 
            // btnDisconnect
            // 
            this.btnDisconnect.Location = new System.Drawing.Point(355, 161);
            this.btnDisconnect.Name = "btnDisconnect";
            this.btnDisconnect.Size = new System.Drawing.Size(71, 23);
            this.btnDisconnect.TabIndex = 8;
            this.btnDisconnect.Text = "Disconnect";
            this.btnDisconnect.UseVisualStyleBackColor = true;
            this.btnDisconnect.Click += new System.EventHandler(this.btnDisconnect_Click_1);
            // 
            // rtxtDataArea
            // 
            this.rtxtDataArea.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.rtxtDataArea.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtxtDataArea.ForeColor = System.Drawing.SystemColors.ControlText;
            this.rtxtDataArea.Location = new System.Drawing.Point(11, 209);
            this.rtxtDataArea.Name = "rtxtDataArea";
            this.rtxtDataArea.ReadOnly = true;
            this.rtxtDataArea.Size = new System.Drawing.Size(415, 309);
            this.rtxtDataArea.TabIndex = 1;
            this.rtxtDataArea.Text = "";
            // 
            // _plotWindowTime
            // 
            this._plotWindowTime.Location = new System.Drawing.Point(988, 649);
            this._plotWindowTime.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this._plotWindowTime.Name = "_plotWindowTime";
            this._plotWindowTime.Size = new System.Drawing.Size(54, 20);
            this._plotWindowTime.TabIndex = 24;
            this._plotWindowTime.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(899, 651);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 13);
            this.label1.TabIndex = 25;
            this.label1.Text = "Plot Data Points";
            // 
            // formsPlot1
            // 
            this.formsPlot1.BackColor = System.Drawing.SystemColors.Control;
            this.formsPlot1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.formsPlot1.Location = new System.Drawing.Point(483, 46);
            this.formsPlot1.Name = "formsPlot1";
            this.formsPlot1.Size = new System.Drawing.Size(571, 592);
            this.formsPlot1.TabIndex = 26;
            // 
            // checkBox0
            // 
            this.checkBox0.AutoSize = true;
            this.checkBox0.Location = new System.Drawing.Point(1060, 202);
            this.checkBox0.Name = "checkBox0";
            this.checkBox0.Size = new System.Drawing.Size(32, 17);
            this.checkBox0.TabIndex = 28;
            this.checkBox0.Text = "0";
            this.checkBox0.UseVisualStyleBackColor = true;
            this.checkBox0.Visible = false;
            this.checkBox0.CheckedChanged += new System.EventHandler(this.checkBox0_CheckedChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(1060, 232);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(32, 17);
            this.checkBox1.TabIndex = 29;
            this.checkBox1.Text = "1";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.Visible = false;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(1060, 262);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(32, 17);
            this.checkBox2.TabIndex = 30;
            this.checkBox2.Text = "2";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.Visible = false;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(1060, 292);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(32, 17);
            this.checkBox3.TabIndex = 31;
            this.checkBox3.Text = "3";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.Visible = false;
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(1060, 322);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(32, 17);
            this.checkBox4.TabIndex = 32;
            this.checkBox4.Text = "4";
            this.checkBox4.UseVisualStyleBackColor = true;
            this.checkBox4.Visible = false;
            this.checkBox4.CheckedChanged += new System.EventHandler(this.checkBox4_CheckedChanged);
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(1060, 352);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(32, 17);
            this.checkBox5.TabIndex = 33;
            this.checkBox5.Text = "5";
            this.checkBox5.UseVisualStyleBackColor = true;
            this.checkBox5.Visible = false;
            this.checkBox5.CheckedChanged += new System.EventHandler(this.checkBox5_CheckedChanged);
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(1060, 382);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(32, 17);
            this.checkBox6.TabIndex = 34;
            this.checkBox6.Text = "6";
            this.checkBox6.UseVisualStyleBackColor = true;
            this.checkBox6.Visible = false;
            this.checkBox6.CheckedChanged += new System.EventHandler(this.checkBox6_CheckedChanged);
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Location = new System.Drawing.Point(1060, 412);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(32, 17);
            this.checkBox7.TabIndex = 35;
            this.checkBox7.Text = "7";
            this.checkBox7.UseVisualStyleBackColor = true;
            this.checkBox7.Visible = false;
            this.checkBox7.CheckedChanged += new System.EventHandler(this.checkBox7_CheckedChanged);
            // 
            // checkBox8
            // 
            this.checkBox8.AutoSize = true;
            this.checkBox8.Location = new System.Drawing.Point(1060, 442);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(32, 17);
            this.checkBox8.TabIndex = 36;
            this.checkBox8.Text = "8";
            this.checkBox8.UseVisualStyleBackColor = true;
            this.checkBox8.Visible = false;
            this.checkBox8.CheckedChanged += new System.EventHandler(this.checkBox8_CheckedChanged);
            // 
            // checkBox9
            // 
            this.checkBox9.AutoSize = true;
            this.checkBox9.Location = new System.Drawing.Point(1060, 472);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(32, 17);
            this.checkBox9.TabIndex = 37;
            this.checkBox9.Text = "9";
            this.checkBox9.UseVisualStyleBackColor = true;
            this.checkBox9.Visible = false;
            this.checkBox9.CheckedChanged += new System.EventHandler(this.checkBox9_CheckedChanged);
            // 
            // PlotLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1095, 681);
            this.Controls.Add(this.checkBox9);
            this.Controls.Add(this.checkBox8);
            this.Controls.Add(this.checkBox7);
            this.Controls.Add(this.checkBox6);
            this.Controls.Add(this.checkBox5);
            this.Controls.Add(this.checkBox4);
            this.Controls.Add(this.checkBox3);
            this.Controls.Add(this.checkBox2);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.checkBox0);
            this.Controls.Add(this.formsPlot1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this._plotWindowTime);
            this.Controls.Add(this.groupBox9);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "PlotLog";
            this.Text = "PlotLog";
            this.Load += new System.EventHandler(this.PlotLog_Load);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._plotWindowTime)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox portStatus;
        private System.Windows.Forms.ComboBox cmbPortName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btnDisconnect;
        private System.Windows.Forms.RichTextBox rtxtDataArea;
        private System.Windows.Forms.Button btnClear;
        private System.Windows.Forms.Button DataFileButton;
        private System.Windows.Forms.FolderBrowserDialog folderDialog;
        private System.Windows.Forms.TextBox DataFileDirectory;
        private System.Windows.Forms.Button StopLogging;
        private System.Windows.Forms.Button StartLogging;
        private System.Windows.Forms.NumericUpDown _plotWindowTime;
        private System.Windows.Forms.Label label1;
        private ScottPlot.FormsPlot formsPlot1;
        private System.Windows.Forms.Label DelimiterLabel;
        private System.Windows.Forms.TextBox DelimiterBox;
        private System.Windows.Forms.CheckBox checkBox0;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.CheckBox checkBox9;
        private System.Windows.Forms.Label BaudRateLabel;
        private System.Windows.Forms.ComboBox BaudRateBox;
        private System.Windows.Forms.Label StopBitsLabel;
        private System.Windows.Forms.Label DataBitsLabel;
        private System.Windows.Forms.Label ParityLabel;
        private System.Windows.Forms.ComboBox StopBitsBox;
        private System.Windows.Forms.ComboBox DataBitsBox;
        private System.Windows.Forms.ComboBox ParityBox;
        private System.Windows.Forms.CheckBox NoDelimiterCheckbox;
        private System.Windows.Forms.CheckBox LogDataOnConnect;
    }
}
