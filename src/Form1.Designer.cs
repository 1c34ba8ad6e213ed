using System;
using System.Windows.Forms;

namespace LC_Meter
{
    partial class Form1

    {

        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.serialPort = new System.IO.Ports.SerialPort(this.components);
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.rTBrx = new System.Windows.Forms.RichTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.cBhandshake = new System.Windows.Forms.ComboBox();
            this.cBstopbits = new System.Windows.Forms.ComboBox();
            this.cBdatabits = new System.Windows.Forms.ComboBox();
            this.cBbaudrate = new System.Windows.Forms.ComboBox();
            this.cBparity = new System.Windows.Forms.ComboBox();
            this.cBport = new System.Windows.Forms.ComboBox();
            this.btnLog = new System.Windows.Forms.Button();
            this.btnConnect = new System.Windows.Forms.Button();
            this.tBmeasure = new System.Windows.Forms.TrackBar();
            this.lMeasured = new System.Windows.Forms.Label();
            this.lMode = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.btnCatalog = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.dataGridViewL = new System.Windows.Forms.DataGridView();
            this.L_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.L = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewC = new System.Windows.Forms.DataGridView();
            this.C_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.C = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.panelYoutube = new System.Windows.Forms.Panel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label2 = new System.Windows.Forms.Label();
            this.btnHowto = new System.Windows.Forms.Button();
            this.barCalibration = new System.Windows.Forms.ProgressBar();
            this.pBsplash = new System.Windows.Forms.PictureBox();
            this.pBnoConnection = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lAutoranging = new System.Windows.Forms.Label();
            this.lLowBat = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.tBmeasure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewC)).BeginInit();
            this.panelYoutube.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBsplash)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBnoConnection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(28, 311);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(84, 17);
            this.label19.TabIndex = 60;
            this.label19.Text = "Handshake:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(28, 281);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(63, 17);
            this.label18.TabIndex = 59;
            this.label18.Text = "Stopbits:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(28, 251);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(64, 17);
            this.label17.TabIndex = 58;
            this.label17.Text = "Databits:";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(28, 221);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(48, 17);
            this.label16.TabIndex = 57;
            this.label16.Text = "Parity:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(28, 191);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(84, 17);
            this.label15.TabIndex = 56;
            this.label15.Text = "BAUD Rate:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(28, 161);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(73, 17);
            this.label14.TabIndex = 55;
            this.label14.Text = "COM Port:";
            // 
            // rTBrx
            // 
            this.rTBrx.Cursor = System.Windows.Forms.Cursors.Default;
            this.rTBrx.ForeColor = System.Drawing.Color.Navy;
            this.rTBrx.Location = new System.Drawing.Point(30, 468);
            this.rTBrx.Name = "rTBrx";
            this.rTBrx.ReadOnly = true;
            this.rTBrx.Size = new System.Drawing.Size(230, 80);
            this.rTBrx.TabIndex = 54;
            this.rTBrx.TabStop = false;
            this.rTBrx.Text = "";
            this.rTBrx.TextChanged += new System.EventHandler(this.rTBrx_TextChanged);
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Netron", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label11.Location = new System.Drawing.Point(31, 438);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(110, 28);
            this.label11.TabIndex = 51;
            this.label11.Text = "UART RX";
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Netron", 8.999999F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label10.Location = new System.Drawing.Point(28, 129);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(190, 28);
            this.label10.TabIndex = 0;
            this.label10.Text = "Port Settings";
            // 
            // cBhandshake
            // 
            this.cBhandshake.DisplayMember = "5";
            this.cBhandshake.Font = new System.Drawing.Font("Nirmala UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cBhandshake.FormattingEnabled = true;
            this.cBhandshake.Items.AddRange(new object[] {
            "None",
            "XON/XOFF",
            "RTS/CTS",
            "Both"});
            this.cBhandshake.Location = new System.Drawing.Point(123, 309);
            this.cBhandshake.Margin = new System.Windows.Forms.Padding(0);
            this.cBhandshake.Name = "cBhandshake";
            this.cBhandshake.Size = new System.Drawing.Size(140, 28);
            this.cBhandshake.TabIndex = 48;
            this.cBhandshake.TabStop = false;
            // 
            // cBstopbits
            // 
            this.cBstopbits.DisplayMember = "5";
            this.cBstopbits.Font = new System.Drawing.Font("Nirmala UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cBstopbits.FormattingEnabled = true;
            this.cBstopbits.Items.AddRange(new object[] {
            "1",
            "1.5",
            "2"});
            this.cBstopbits.Location = new System.Drawing.Point(123, 279);
            this.cBstopbits.Margin = new System.Windows.Forms.Padding(0);
            this.cBstopbits.Name = "cBstopbits";
            this.cBstopbits.Size = new System.Drawing.Size(140, 28);
            this.cBstopbits.TabIndex = 47;
            this.cBstopbits.TabStop = false;
            // 
            // cBdatabits
            // 
            this.cBdatabits.DisplayMember = "5";
            this.cBdatabits.Font = new System.Drawing.Font("Nirmala UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cBdatabits.FormattingEnabled = true;
            this.cBdatabits.Items.AddRange(new object[] {
            "5",
            "6",
            "7",
            "8"});
            this.cBdatabits.Location = new System.Drawing.Point(123, 249);
            this.cBdatabits.Margin = new System.Windows.Forms.Padding(0);
            this.cBdatabits.Name = "cBdatabits";
            this.cBdatabits.Size = new System.Drawing.Size(140, 28);
            this.cBdatabits.TabIndex = 46;
            this.cBdatabits.TabStop = false;
            // 
            // cBbaudrate
            // 
            this.cBbaudrate.DisplayMember = "5";
            this.cBbaudrate.Font = new System.Drawing.Font("Nirmala UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cBbaudrate.FormattingEnabled = true;
            this.cBbaudrate.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cBbaudrate.Location = new System.Drawing.Point(123, 189);
            this.cBbaudrate.Margin = new System.Windows.Forms.Padding(0);
            this.cBbaudrate.Name = "cBbaudrate";
            this.cBbaudrate.Size = new System.Drawing.Size(140, 28);
            this.cBbaudrate.TabIndex = 49;
            this.cBbaudrate.TabStop = false;
            // 
            // cBparity
            // 
            this.cBparity.DisplayMember = "1";
            this.cBparity.Font = new System.Drawing.Font("Nirmala UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cBparity.FormattingEnabled = true;
            this.cBparity.Items.AddRange(new object[] {
            "None",
            "Even",
            "Odd",
            "Mark",
            "Space"});
            this.cBparity.Location = new System.Drawing.Point(123, 219);
            this.cBparity.Margin = new System.Windows.Forms.Padding(0);
            this.cBparity.Name = "cBparity";
            this.cBparity.Size = new System.Drawing.Size(140, 28);
            this.cBparity.TabIndex = 45;
            this.cBparity.TabStop = false;
            // 
            // cBport
            // 
            this.cBport.Font = new System.Drawing.Font("Nirmala UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cBport.FormattingEnabled = true;
            this.cBport.Location = new System.Drawing.Point(123, 159);
            this.cBport.Margin = new System.Windows.Forms.Padding(0);
            this.cBport.Name = "cBport";
            this.cBport.Size = new System.Drawing.Size(140, 28);
            this.cBport.TabIndex = 44;
            this.cBport.TabStop = false;
            this.cBport.Text = "Available Ports";
            this.cBport.DropDown += new System.EventHandler(this.cBport_DropDown);
            this.cBport.SelectionChangeCommitted += new System.EventHandler(this.cBport_SelectionChangeCommitted);
            // 
            // btnLog
            // 
            this.btnLog.BackColor = System.Drawing.SystemColors.Control;
            this.btnLog.Font = new System.Drawing.Font("Nirmala UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLog.Location = new System.Drawing.Point(152, 432);
            this.btnLog.Name = "btnLog";
            this.btnLog.Size = new System.Drawing.Size(110, 30);
            this.btnLog.TabIndex = 42;
            this.btnLog.TabStop = false;
            this.btnLog.Text = "Save Log";
            this.btnLog.UseVisualStyleBackColor = false;
            this.btnLog.Visible = false;
            this.btnLog.Click += new System.EventHandler(this.btnLog_Click);
            // 
            // btnConnect
            // 
            this.btnConnect.BackColor = System.Drawing.SystemColors.Control;
            this.btnConnect.Font = new System.Drawing.Font("Nirmala UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnConnect.Location = new System.Drawing.Point(153, 343);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(110, 30);
            this.btnConnect.TabIndex = 41;
            this.btnConnect.TabStop = false;
            this.btnConnect.Text = "Open Com";
            this.btnConnect.UseVisualStyleBackColor = false;
            this.btnConnect.Visible = false;
            this.btnConnect.Click += new System.EventHandler(this.bTconnect_Click);
            // 
            // tBmeasure
            // 
            this.tBmeasure.Enabled = false;
            this.tBmeasure.Location = new System.Drawing.Point(351, 260);
            this.tBmeasure.Maximum = 1000;
            this.tBmeasure.Name = "tBmeasure";
            this.tBmeasure.Size = new System.Drawing.Size(440, 56);
            this.tBmeasure.TabIndex = 64;
            this.tBmeasure.TabStop = false;
            this.tBmeasure.TickFrequency = 50;
            this.tBmeasure.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.tBmeasure.Value = 100;
            this.tBmeasure.Visible = false;
            // 
            // lMeasured
            // 
            this.lMeasured.AutoSize = true;
            this.lMeasured.Font = new System.Drawing.Font("LLPixel", 31.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lMeasured.ForeColor = System.Drawing.Color.SeaGreen;
            this.lMeasured.Location = new System.Drawing.Point(358, 165);
            this.lMeasured.Name = "lMeasured";
            this.lMeasured.Size = new System.Drawing.Size(381, 65);
            this.lMeasured.TabIndex = 65;
            this.lMeasured.Text = "C= 945.32 nF";
            this.lMeasured.Visible = false;
            // 
            // lMode
            // 
            this.lMode.AutoSize = true;
            this.lMode.Font = new System.Drawing.Font("Nirmala UI", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lMode.Location = new System.Drawing.Point(358, 128);
            this.lMode.Name = "lMode";
            this.lMode.Size = new System.Drawing.Size(86, 19);
            this.lMode.TabIndex = 66;
            this.lMode.Text = "measuring ...";
            this.lMode.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Anodina Extra Bold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(358, 157);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(134, 24);
            this.label5.TabIndex = 67;
            this.label5.Text = "Capacitance:";
            this.label5.Visible = false;
            // 
            // btnCatalog
            // 
            this.btnCatalog.Font = new System.Drawing.Font("Nirmala UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnCatalog.Location = new System.Drawing.Point(680, 340);
            this.btnCatalog.Name = "btnCatalog";
            this.btnCatalog.Size = new System.Drawing.Size(110, 30);
            this.btnCatalog.TabIndex = 68;
            this.btnCatalog.TabStop = false;
            this.btnCatalog.Text = "Catalog Parts";
            this.btnCatalog.UseVisualStyleBackColor = true;
            this.btnCatalog.Visible = false;
            this.btnCatalog.Click += new System.EventHandler(this.btnCatalog_Click);
            // 
            // btnExport
            // 
            this.btnExport.Font = new System.Drawing.Font("Nirmala UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnExport.Location = new System.Drawing.Point(560, 340);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(110, 30);
            this.btnExport.TabIndex = 68;
            this.btnExport.TabStop = false;
            this.btnExport.Text = "Export";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Visible = false;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // dataGridViewL
            // 
            this.dataGridViewL.AllowUserToAddRows = false;
            this.dataGridViewL.AllowUserToDeleteRows = false;
            this.dataGridViewL.AllowUserToResizeColumns = false;
            this.dataGridViewL.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Nirmala UI", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridViewL.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewL.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridViewL.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Nirmala UI", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewL.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewL.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewL.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.L_id,
            this.L});
            this.dataGridViewL.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dataGridViewL.Location = new System.Drawing.Point(351, 403);
            this.dataGridViewL.Name = "dataGridViewL";
            this.dataGridViewL.ReadOnly = true;
            this.dataGridViewL.RowHeadersWidth = 28;
            this.dataGridViewL.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewL.RowTemplate.Height = 24;
            this.dataGridViewL.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridViewL.Size = new System.Drawing.Size(200, 148);
            this.dataGridViewL.TabIndex = 69;
            this.dataGridViewL.TabStop = false;
            this.dataGridViewL.Visible = false;
            // 
            // L_id
            // 
            this.L_id.HeaderText = "ID";
            this.L_id.Name = "L_id";
            this.L_id.ReadOnly = true;
            this.L_id.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.L_id.Width = 32;
            // 
            // L
            // 
            this.L.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.L.HeaderText = "Inductance";
            this.L.Name = "L";
            this.L.ReadOnly = true;
            this.L.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewC
            // 
            this.dataGridViewC.AllowUserToAddRows = false;
            this.dataGridViewC.AllowUserToDeleteRows = false;
            this.dataGridViewC.AllowUserToOrderColumns = true;
            this.dataGridViewC.AllowUserToResizeColumns = false;
            this.dataGridViewC.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Nirmala UI", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.dataGridViewC.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewC.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridViewC.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Nirmala UI", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewC.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dataGridViewC.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewC.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.C_id,
            this.C});
            this.dataGridViewC.Location = new System.Drawing.Point(591, 403);
            this.dataGridViewC.Name = "dataGridViewC";
            this.dataGridViewC.ReadOnly = true;
            this.dataGridViewC.RowHeadersWidth = 28;
            this.dataGridViewC.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewC.RowTemplate.Height = 24;
            this.dataGridViewC.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridViewC.Size = new System.Drawing.Size(200, 148);
            this.dataGridViewC.TabIndex = 70;
            this.dataGridViewC.TabStop = false;
            this.dataGridViewC.Visible = false;
            // 
            // C_id
            // 
            this.C_id.HeaderText = "ID";
            this.C_id.Name = "C_id";
            this.C_id.ReadOnly = true;
            this.C_id.Width = 32;
            // 
            // C
            // 
            this.C.HeaderText = "Capacitance";
            this.C.Name = "C";
            this.C.ReadOnly = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Nirmala UI", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(0, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 19);
            this.label1.TabIndex = 76;
            this.label1.Text = "visit my channel";
            this.label1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.label1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelYoutube_MouseClick);
            // 
            // panelYoutube
            // 
            this.panelYoutube.Controls.Add(this.pictureBox2);
            this.panelYoutube.Controls.Add(this.label1);
            this.panelYoutube.Location = new System.Drawing.Point(690, 75);
            this.panelYoutube.Name = "panelYoutube";
            this.panelYoutube.Size = new System.Drawing.Size(116, 42);
            this.panelYoutube.TabIndex = 1;
            this.panelYoutube.TabStop = true;
            this.panelYoutube.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelYoutube_MouseClick);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(10, 0);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(80, 18);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 75;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelYoutube_MouseClick);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(392, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(157, 17);
            this.label2.TabIndex = 78;
            this.label2.Text = "- garbeMex Jan.2021";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnHowto
            // 
            this.btnHowto.BackColor = System.Drawing.SystemColors.Control;
            this.btnHowto.Font = new System.Drawing.Font("Nirmala UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnHowto.Location = new System.Drawing.Point(30, 75);
            this.btnHowto.Name = "btnHowto";
            this.btnHowto.Size = new System.Drawing.Size(92, 30);
            this.btnHowto.TabIndex = 45;
            this.btnHowto.TabStop = false;
            this.btnHowto.Text = "How to..";
            this.btnHowto.UseVisualStyleBackColor = false;
            this.btnHowto.Click += new System.EventHandler(this.btnHowto_Click);
            // 
            // barCalibration
            // 
            this.barCalibration.Location = new System.Drawing.Point(362, 155);
            this.barCalibration.Name = "barCalibration";
            this.barCalibration.Size = new System.Drawing.Size(363, 23);
            this.barCalibration.TabIndex = 80;
            this.barCalibration.Visible = false;
            // 
            // pBsplash
            // 
            this.pBsplash.Image = ((System.Drawing.Image)(resources.GetObject("pBsplash.Image")));
            this.pBsplash.Location = new System.Drawing.Point(390, 180);
            this.pBsplash.Name = "pBsplash";
            this.pBsplash.Size = new System.Drawing.Size(251, 218);
            this.pBsplash.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pBsplash.TabIndex = 79;
            this.pBsplash.TabStop = false;
            this.pBsplash.Visible = false;
            // 
            // pBnoConnection
            // 
            this.pBnoConnection.Image = ((System.Drawing.Image)(resources.GetObject("pBnoConnection.Image")));
            this.pBnoConnection.Location = new System.Drawing.Point(370, 190);
            this.pBnoConnection.Name = "pBnoConnection";
            this.pBnoConnection.Size = new System.Drawing.Size(355, 280);
            this.pBnoConnection.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pBnoConnection.TabIndex = 79;
            this.pBnoConnection.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(290, 20);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(200, 19);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 81;
            this.pictureBox1.TabStop = false;
            // 
            // lAutoranging
            // 
            this.lAutoranging.AutoSize = true;
            this.lAutoranging.Font = new System.Drawing.Font("Nirmala UI", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lAutoranging.Location = new System.Drawing.Point(690, 235);
            this.lAutoranging.Name = "lAutoranging";
            this.lAutoranging.Size = new System.Drawing.Size(86, 19);
            this.lAutoranging.TabIndex = 66;
            this.lAutoranging.Text = "Autoranging";
            this.lAutoranging.Visible = false;
            // 
            // lLowBat
            // 
            this.lLowBat.AutoSize = true;
            this.lLowBat.Font = new System.Drawing.Font("Nirmala UI", 7.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lLowBat.ForeColor = System.Drawing.Color.OrangeRed;
            this.lLowBat.Location = new System.Drawing.Point(358, 108);
            this.lLowBat.Name = "lLowBat";
            this.lLowBat.Size = new System.Drawing.Size(99, 19);
            this.lLowBat.TabIndex = 82;
            this.lLowBat.Text = "Low Battery !";
            this.lLowBat.Visible = false;
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(120F, 120F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(822, 577);
            this.Controls.Add(this.lLowBat);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.barCalibration);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panelYoutube);
            this.Controls.Add(this.dataGridViewC);
            this.Controls.Add(this.dataGridViewL);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnCatalog);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.btnLog);
            this.Controls.Add(this.rTBrx);
            this.Controls.Add(this.lAutoranging);
            this.Controls.Add(this.lMode);
            this.Controls.Add(this.lMeasured);
            this.Controls.Add(this.tBmeasure);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.cBhandshake);
            this.Controls.Add(this.cBstopbits);
            this.Controls.Add(this.cBdatabits);
            this.Controls.Add(this.cBbaudrate);
            this.Controls.Add(this.cBparity);
            this.Controls.Add(this.cBport);
            this.Controls.Add(this.btnHowto);
            this.Controls.Add(this.btnConnect);
            this.Controls.Add(this.pBsplash);
            this.Controls.Add(this.pBnoConnection);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LC Meter API v1.0";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.tBmeasure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewC)).EndInit();
            this.panelYoutube.ResumeLayout(false);
            this.panelYoutube.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBsplash)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pBnoConnection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.RichTextBox rTBrx;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cBhandshake;
        private System.Windows.Forms.ComboBox cBstopbits;
        private System.Windows.Forms.ComboBox cBdatabits;
        private System.Windows.Forms.ComboBox cBbaudrate;
        private System.Windows.Forms.ComboBox cBparity;
        private System.Windows.Forms.ComboBox cBport;
        private System.Windows.Forms.Button btnLog;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.TrackBar tBmeasure;
        private System.Windows.Forms.Label lMeasured;
        private System.Windows.Forms.Label lMode;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnCatalog;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.DataGridView dataGridViewL;
        private System.Windows.Forms.DataGridView dataGridViewC;
        private System.Windows.Forms.DataGridViewTextBoxColumn C_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn C;
        private System.Windows.Forms.DataGridViewTextBoxColumn L_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn L;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panelYoutube;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnHowto;
        private System.Windows.Forms.PictureBox pBnoConnection;
        private System.Windows.Forms.PictureBox pBsplash;
        private System.Windows.Forms.ProgressBar barCalibration;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lAutoranging;
        private System.Windows.Forms.Label lLowBat;
    }
}
