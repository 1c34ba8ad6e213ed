/*
 * A desktop front end for an LC meter connected over a serial port. The user opens the port list,
 * picks a port (which fills in default settings and shows the connect button), then opens the
 * port, and the form sends a reset command. Each received line is cleaned and appended to the RX
 * box on the UI thread. The box's TextChanged handler then matches the newest line against fixed
 * device messages to drive the calibration bar, the live reading, the track bar, the flashing
 * autoranging label and the catalog grids. The catalog button's caption doubles as the catalog
 * on/off state, and the export and log buttons write text files next to the executable.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Timers;
using System.Windows.Forms;


namespace LC_Meter
{
    public partial class Form1 : Form
    {

        // 250ms Timer
        public System.Timers.Timer timer1 = new System.Timers.Timer(250);



        // Variables for Saving Catalog

        private String RxNewLine;

        /// <summary>
        /// Set to true on load and on clearing, and to false when cataloging starts; none of the
        /// code shown here reads it.
        /// </summary>
        private bool catalog_empty;
        /// <summary>
        /// Rebuilt from scratch on every export: the first line assigns, and the rest append.
        /// </summary>
        private string save2file_str = "";
        private string catalog_filename = "";


        // Variables for Saving Debug

        private string debug_str = "";
        private string debug_filename = "";




        /// <summary>
        /// The designer builds all controls first; the lines after it override the track bar range
        /// and give the grids their text colors (inductance red, capacitance blue).
        /// </summary>
        public Form1()
        {
            InitializeComponent();


            

            // Gives the track bar a range of 0 to 1000, which covers the scaled readings: four
            // characters such as "9.99" times 100 reach at most 999.
            tBmeasure.Maximum = 1000;
            tBmeasure.TickFrequency = 50;


            dataGridViewL.DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
            dataGridViewC.DefaultCellStyle.ForeColor = System.Drawing.Color.Blue;
            


        }



        /// <summary>
        /// Handlers are attached here rather than in the designer. The timer is created stopped and
        /// is only enabled by a live C or L reading.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Create Serial RX event

            serialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(serialPort_DataReceived);

            // Set the autoranging label to flash
            timer1.Elapsed += (s_, e_) => timer1_Tick();   // handle Elapsed event
            timer1.SynchronizingObject = this;             // raise it on the UI thread

            // Starts with no catalog, matching the "Catalog Parts" caption the designer gives the
            // catalog button.
            catalog_empty = true;





        }



        // ================================
        //           Port Settings
        // ================================

        private SerialPort serialPort; //serialPort name

        /// <summary>
        /// Runs each time the list opens, so ports plugged in after start-up appear. Binding a new
        /// array replaces the previous items.
        /// </summary>
        private void cBport_DropDown(Object sender,  System.EventArgs e)
        {
            string[] ArrayComPortsNames = null;

            // Returns names only, such as COM3, with no check whether a port is free.
            ArrayComPortsNames = SerialPort.GetPortNames();

            cBport.DataSource = ArrayComPortsNames;
        }

        /// <summary>
        /// The connect button stays hidden until this runs, so a port has always been chosen before
        /// Open can be clicked.
        /// </summary>
        private void cBport_SelectionChangeCommitted(Object sender, System.EventArgs e)
        {

            // Set Default Port Settings if not selected by function
            cBbaudrate.SelectedIndex = 1;
            // These indexes match the defaults quoted in the help text: 19200 baud, no parity, 8
            // data bits, 1 stop bit, no handshake.
            cBparity.SelectedIndex = 0;
            cBdatabits.SelectedIndex = 3;
            cBstopbits.SelectedIndex = 0;
            cBhandshake.SelectedIndex = 0;
            btnConnect.Visible = true;
            btnConnect.BackColor = Color.LightGreen;
            btnConnect.ForeColor = Color.Black;

        }



        // ===========================
        //           Connect
        // ===========================

        private void bTconnect_Click(object sender, EventArgs e)
        {
            // A single catch covers both branches, so parse errors in the settings and failures of
            // Open or Write all end in the same message box.
            try
            {
                // IsOpen decides the direction, so the same button both opens and closes the port.
                if (!serialPort.IsOpen)
                {
                    // The text of the combo box is used, so a port name typed by hand is accepted
                    // as well as a chosen one.
                    serialPort.PortName = cBport.Text;
                    serialPort.BaudRate = Convert.ToInt32(cBbaudrate.Text);
                    // Enum.Parse accepts a member name or its number. "None", "Even", "Odd",
                    // "Mark" and "Space" match Parity names, and stop bits "1" and "2" map by
                    // number to One and Two; "1.5" is OnePointFive. The handshake box lists its
                    // choices in the enum's order. Any other text throws, and the outer catch
                    // reports it.
                    serialPort.Parity = (Parity)Enum.Parse(typeof(Parity), cBparity.Text);
                    serialPort.DataBits = Convert.ToInt16(cBdatabits.Text);
                    serialPort.StopBits = cBstopbits.Text == "1.5" ? StopBits.OnePointFive : (StopBits)Enum.Parse(typeof(StopBits), cBstopbits.Text);
                    serialPort.Handshake = (Handshake)cBhandshake.Items.IndexOf(cBhandshake.Text);


                    serialPort.ReadTimeout = 500;
                    serialPort.WriteTimeout = 500;

                    // If Open throws, none of the UI changes below it happen, and the button keeps
                    // its "Open Com" look.
                    serialPort.Open();




                    btnConnect.Text = "Close Port";
                    btnConnect.BackColor = Color.NavajoWhite;

                    lMode.Visible = false;

                    barCalibration.Visible = false;




                    rTBrx.ScrollToCaret();
                    rTBrx.Refresh();

                    // Hardware Reset on Port open
                    serialPort.Write("rst!\r\n");

                    // Failures while discarding are swallowed so that the port stays open and the
                    // UI keeps its connected state.
                    try
                    {
                        serialPort.DiscardInBuffer();
                        serialPort.DiscardOutBuffer();
                    }
                    catch (Exception ex)
                    {

                    }

                    

                }
                else
                {
                    // Closing hides every measurement control and brings back the no-connection
                    // picture. Grid rows and the catalog button caption are kept, so an open
                    // catalog is still there after reconnecting.
                    serialPort.Close();

                    btnConnect.Text = "Open Port";
                    btnConnect.BackColor = Color.LightGreen;



                    lMode.Visible = false;
                    barCalibration.Visible = false;
                    pBnoConnection.Visible = true;
                    lAutoranging.Visible = false;
                    lMeasured.Visible = false;
                    btnCatalog.Visible = false;
                    lLowBat.Visible = false;

                    dataGridViewC.Visible = false;
                    dataGridViewL.Visible = false;
                    btnExport.Visible = false;

                    rTBrx.ScrollToCaret();
                    rTBrx.Refresh();

                    // Discarding on a closed port raises an exception; the empty catch ignores it.
                    try
                    {
                        serialPort.DiscardInBuffer();
                        serialPort.DiscardOutBuffer();
                    }
                    catch (Exception ex)
                    {

                    }
                }
            }
            catch (Exception ex2)
            {
                System.Windows.Forms.MessageBox.Show("Error opening/writing to serial port :: " + ex2.Message, "Error!");
            }
        }



        // ============================
        //            RX 
        // ============================

        private void serialPort_DataReceived(object sender,       System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            // DataReceived runs on a thread-pool thread. The cross-thread check is turned off as
            // before, and the line is handed to the form's UI thread below, where the rich text box
            // is written. rTBrx_TextChanged, and all the label, grid and timer updates it makes,
            // then run on that thread too.
            CheckForIllegalCrossThreadCalls = false;

            try
            {

                // Reads up to the port's NewLine and waits at most 500 ms, as set in the connect
                // handler. A timeout is swallowed below.
                RxNewLine = serialPort.ReadLine();

                // Strips every CR and LF, so the later checks compare bare message text.
                RxNewLine = RxNewLine.Replace("\r", "").Replace("\n", "");


                // Copies the line to a local so the delegate keeps this text even if the next
                // DataReceived event overwrites RxNewLine before the UI thread runs it.
                String line = RxNewLine;
                // BeginInvoke queues the work and returns at once, so the serial thread never
                // waits for the UI.
                BeginInvoke((MethodInvoker)delegate
                {
                    // This append makes TextChanged see the received text as the last line. The
                    // CR/LF append that follows fires it again; if the last line is then empty,
                    // none of the checks match.
                    rTBrx.AppendText(line);
                    rTBrx.AppendText("\r\n");

                    rTBrx.ScrollToCaret();
                });
            }
            catch (TimeoutException ex) 
            {
            }
            catch (InvalidOperationException ex)
            {
                // The port was closed, or the form was closed, while this line was arriving.
            }
            catch (IOException ex)
            {
            }
        }





        /// <summary>
        /// Closes the port before the form goes away, so DataReceived stops queuing work onto a
        /// closing form.
        /// </summary>
        private void Form1_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            
            if (serialPort.IsOpen == true)
                serialPort.Close();

           
        }

        

        // ======
        // Logic
        // ======

        private void rTBrx_TextChanged(object sender, EventArgs e)
        {
            // Takes only the newest line, so each message is handled once, when it is appended.
            // All checks below are exact, case-sensitive comparisons, apart from the "C= " and "L=
            // " prefix tests.
            String textRX = rTBrx.Lines[rTBrx.Lines.Length - 1];
            textRX = textRX.Replace("\n", "").Replace("\r", "").Trim();

            // Battey Low
            if (string.Equals(textRX, "Battery low !"))
            {
                // Each "Battery low !" line flips the warning, so repeated messages make it blink
                // instead of staying on.
                if (lLowBat.Visible == true)
                {
                    lLowBat.Visible = false;
                }
                else
                {
                    lLowBat.Visible = true;
                }
            }

            // init OK
            if (string.Equals(textRX, "LC-Meter.ioConnected.OK"))
            {
                // The handshake message swaps the no-connection picture for the splash image and
                // makes the log button available.
                pBnoConnection.Visible = false;
                pBsplash.Visible = true;
                btnLog.Visible = true;

            }


            // if got Ready from Device clear Splash panel
            if (string.Equals(textRX, "Ready"))
            {
                pBsplash.Visible = false;
            }
            




            // ============
            // Calibration
            // ============
            if (string.Equals(textRX, "Calibration"))
            {
                // Calibration hides the reading, the catalog controls and the grids, but keeps the
                // grid rows.
                lMeasured.Visible = false;
                lAutoranging.Visible = false;
                tBmeasure.Visible = false;

                btnCatalog.Visible = false;
                dataGridViewC.Visible = false;
                dataGridViewL.Visible = false;
                btnExport.Visible = false;


                lMode.Text = "Calibration started..";
                lMode.Visible = true;


                // The bar is reset here, and each "^" marker below adds 6, so sixteen markers from
                // 0 bring it to 96 before "Calibration complete !" sets it to 100.
                barCalibration.Value = 0;

                barCalibration.Visible = true;
            }



            if (string.Equals(textRX, "^"))
            {
                barCalibration.Value = barCalibration.Value + 6;
            }


            if (string.Equals(textRX, "Calibration complete !")) 
            {
                lMode.Text = "Calibration complete !";
                lMode.Visible = true;
                barCalibration.Value = 100;
            }


            // Ends calibration: the mode label stays visible with the ready text and the bar is
            // hidden.
            if (string.Equals(textRX, "C Done !")){
                lMode.Text = "Ready to measure";
                barCalibration.Value = 0;
                barCalibration.Visible = false;
            }













            // =================
            // Measuring C
            // =================


            // C Measurement is starting..
            if (string.Equals(textRX, "Measuring Capacitance >>>>"))
            {
                // Clearing the label makes a later Done message with no reading in between catalog
                // an empty text.
                lMode.Visible = true;
                lMode.Text = "Measuring Capacitance";

                // erase previous measurement
                lMeasured.Text = "";
                lMeasured.Visible = true;
                

                
            }

            // Print value of C to the label in real time
            if ( (textRX.Length > 3) && string.Equals(textRX.Substring(0, 3), "C= ") )
            {
                // Each live reading shows the track bar and restarts the flashing. Setting Enabled
                // to true while the timer already runs leaves it running.
                tBmeasure.Visible = true;
                lAutoranging.Visible = true;


                // Set the autoranging label to flash
                timer1.AutoReset = true;
                timer1.Enabled = true;
                
             
                                  

                // For a line like "C= 945.32 [nF]" this gives "945.32", and the next call gives
                // "nF".
                String mystring = getBetween(textRX, "C= ", " [");                                       // value without the range
                String range = getBetween(textRX, " [", "]");                                            // range "nF/uF"

                // Takes the last four characters, so the value needs at least four. From "945.32"
                // this gives "5.32", which scales to about 532 on the 0 to 1000 bar. Invariant
                // culture makes the dot parse as a decimal point on any system locale.
                String mystring_num = mystring.Substring(mystring.Length - 4);                           // only number

                int trackBarValue = (int)Math.Ceiling( (Convert.ToSingle(mystring_num, System.Globalization.CultureInfo.InvariantCulture) * 100) );         // Round up scaling for visibility 

                tBmeasure.Value = trackBarValue;


                // Rebuilds the label from the text up to the closing bracket, so "C= 945.32 [nF]"
                // is shown unchanged and anything after "]" is dropped.
                lMeasured.Text = "C= " + getBetween(textRX, "C= ", "]") + "]";                            // write to measurement label
            }



            // C Result Done
            if (string.Equals(textRX, "CM Done !"))
            {
                // The Done message stops the flashing timer and leaves lMeasured holding the last
                // reading, which the catalog code below stores.
                lMode.Visible = false;
                lAutoranging.Visible = false;
                timer1.Enabled = false;
                tBmeasure.Visible = false;



                // "Error !" is written to the label by the error handler further down, so a failed
                // measurement is never cataloged.
                if (lMeasured.Text.Equals("Error !") == false)
                {


                    // The button caption is the catalog state. "Catalog Parts" means cataloging is
                    // off, so the button is only offered; any other caption means on, and the
                    // reading is appended directly.
                    if (btnCatalog.Text.Equals("Catalog Parts") == true)
                    {
                        btnCatalog.Visible = true;
                    }
                    else
                    {
                        // Save Button
                        // Catalog Parts using DataGridView
                        int index = dataGridViewC.Rows.Add();
                        // The ID is the row index plus one, so IDs run 1, 2, 3 and start again at
                        // 1 after the grid is cleared.
                        DataGridViewRow row = dataGridViewC.Rows[index];

                        row.Cells["C_id"].Value = index + 1;
                        row.Cells["C"].Value = lMeasured.Text;


                        // autoscroll-to and deselect row [last row]
                        Int32 rowCount = dataGridViewC.Rows.Count - 1;
                        // Setting CurrentCell and the first displayed row scrolls the new row into
                        // view; ClearSelection then removes the highlight that setting CurrentCell
                        // leaves.
                        dataGridViewC.CurrentCell = dataGridViewC.Rows[rowCount].Cells[0];
                        dataGridViewC.FirstDisplayedScrollingRowIndex = rowCount;
                        dataGridViewC.ClearSelection();

                        btnExport.Visible = true;
                    }


                    
                }
                





            }





            // =================
            // Measuring L
            // =================

            // L Measurement is starting..
            if (string.Equals(textRX, "Measuring Inductance >>>>"))
            {
                lMode.Visible = true;
                lMode.Text = "Measuring Inductance";

                // erase previous measurement
                lMeasured.Text = "";
                lMeasured.Visible = true;
                
            }

            // Print value of L to the label in real time
            if ((textRX.Length > 3) && string.Equals(textRX.Substring(0, 3), "L= "))
            {
                // Same flow as the C reading. The range comment on the next lines says nF/uF, but
                // for these lines the brackets hold the inductance unit.
                tBmeasure.Visible = true;
                lAutoranging.Visible = true;


                // Set the autoranging label to flash
                timer1.AutoReset = true;
                timer1.Enabled = true;
                




                String mystring = getBetween(textRX, "L= ", " [");                                       // value without the range
                String range = getBetween(textRX, " [", "]");                                            // range "nF/uF"

                String mystring_num = mystring.Substring(mystring.Length - 4);                           // only number

                // Same scaling as for C. Example: "12.47" gives "2.47", then 247.
                int trackBarValue = (int)Math.Ceiling( (Convert.ToSingle(mystring_num, System.Globalization.CultureInfo.InvariantCulture) * 100) );         // Round up scaling for visibility 
                tBmeasure.Value = trackBarValue;

                lMeasured.Text = "L= " + getBetween(textRX, "L= ", "]") + "]";                                 // write to measurement label
            }



            // L Result Done
            if (string.Equals(textRX, "LM Done !"))
            {
                // Mirrors "CM Done !", but writes to the inductance grid, whose columns are named
                // L_id and L.
                lMode.Visible = false;
                lAutoranging.Visible = false;
                timer1.Enabled = false;
                tBmeasure.Visible = false;



                if (lMeasured.Text.Equals("Error !") == false)
                {


                    if (btnCatalog.Text.Equals("Catalog Parts") == true)
                    {
                        btnCatalog.Visible = true;
                    }
                    else
                    {
                        // Catalog Parts using DataGridView
                        int index = dataGridViewL.Rows.Add();
                        DataGridViewRow row = dataGridViewL.Rows[index];

                        row.Cells["L_id"].Value = index + 1;
                        row.Cells["L"].Value = lMeasured.Text;


                        // autoscroll-to and deselect row [last row]
                        Int32 rowCount = dataGridViewL.Rows.Count - 1;
                        dataGridViewL.CurrentCell = dataGridViewL.Rows[rowCount].Cells[0];
                        dataGridViewL.FirstDisplayedScrollingRowIndex = rowCount;
                        dataGridViewL.ClearSelection();

                        btnExport.Visible = true;
                    }

                    
                }


            }





            // error handler
            if (string.Equals(textRX, "Error !"))
            {
                // Stops the flashing and marks the label. The Done handlers and the catalog button
                // both compare the label against this exact text.
                timer1.Enabled = false;
                lMeasured.Text = "Error !";

                lAutoranging.Visible = false;

                tBmeasure.Visible = false;
            }
        }




        // make label flash
        private void timer1_Tick()
        {
            // Called from the timer's Elapsed event, which SynchronizingObject raises on the UI thread.
            if (lAutoranging.Visible == true)
            {
                // At 250 ms per tick, the label is on for one tick and off for the next, a full
                // blink every 500 ms.
                lAutoranging.Visible = false;
            }
            else
            {
                lAutoranging.Visible = true;
            }
        }

        /// <summary>
        /// Returns the text between the first strStart and the first strEnd after it, or "" when
        /// either is missing. Example: ("C= 945.32 [nF]", " [", "]") gives "nF". Contains checks
        /// anywhere in the string, while End is only searched from Start onward.
        /// </summary>
        public static string getBetween(string strSource, string strStart, string strEnd)
        {
            if (strSource.Contains(strStart) && strSource.Contains(strEnd))
            {
                int Start, End;
                Start = strSource.IndexOf(strStart, 0) + strStart.Length;
                End = strSource.IndexOf(strEnd, Start);
                return strSource.Substring(Start, End - Start);
            }
            else
            {
                return "";
            }
        }



        // ==============
        // Save Buttons 
        // ==============

        private void btnCatalog_Click(object sender, EventArgs e)
        {
            // Does nothing after an error, so a failed reading can neither start a catalog nor
            // clear one.
            if (lMeasured.Text != "Error !")
            {
                switch (btnCatalog.Text)
                {
                    // Turning the catalog on also stores the current reading. lMeasured's first
                    // character picks the grid: "C" for capacitance, "L" for inductance, and any
                    // other text adds no row.
                    case "Catalog Parts":
                        btnCatalog.Text = "Clear Entries";



                        // Catalog Parts using DataGridView
                        dataGridViewL.Visible = true;
                        dataGridViewC.Visible = true;

                        catalog_empty = false;



                        string measuredText = lMeasured.Text;

                        if (measuredText.Substring(0, 1) == "C")
                        {
                            // Catalog Parts using DataGridView
                            int index = dataGridViewC.Rows.Add();
                            DataGridViewRow row = dataGridViewC.Rows[index];

                            row.Cells["C_id"].Value = index + 1;
                            row.Cells["C"].Value = lMeasured.Text;



                            // autoscroll-to and deselect row [last row]
                            Int32 rowCount = dataGridViewC.Rows.Count - 1;
                            dataGridViewC.CurrentCell = dataGridViewC.Rows[rowCount].Cells[0];
                            dataGridViewC.FirstDisplayedScrollingRowIndex = rowCount;
                            dataGridViewC.ClearSelection();

                            btnExport.Visible = true;

                        }
                        else if (measuredText.Substring(0, 1) == "L")
                        {
                            catalog_empty = false;

                            int index = dataGridViewL.Rows.Add();
                            DataGridViewRow row = dataGridViewL.Rows[index];

                            row.Cells["L_id"].Value = index + 1;
                            row.Cells["L"].Value = lMeasured.Text;



                            // autoscroll-to and deselect row [last row]
                            Int32 rowCount = dataGridViewL.Rows.Count - 1;
                            dataGridViewL.CurrentCell = dataGridViewL.Rows[rowCount].Cells[0];
                            dataGridViewL.FirstDisplayedScrollingRowIndex = rowCount;
                            dataGridViewL.ClearSelection();

                            btnExport.Visible = true;
                        }



                        break;

                    // Clearing empties and hides both grids and returns the caption to "Catalog
                    // Parts", so later Done messages only show the button again.
                    case "Clear Entries":
                        btnCatalog.Text = "Catalog Parts";

                        btnExport.Visible = false;


                        // clear all entries DataGridView
                        dataGridViewL.Rows.Clear();
                        dataGridViewC.Rows.Clear();

                        dataGridViewL.Visible = false;
                        dataGridViewC.Visible = false;

                        catalog_empty = true;


                        break;
                    // Only the two captions set in this method are expected, so any other caption
                    // leaves everything unchanged.
                    default:
                        break;
                }

            }

        }


        



        private void btnExport_Click(object sender, EventArgs e)
        {

            // Only Yes writes a file; No, or closing the dialog, leaves everything as it is.
            DialogResult result1 = MessageBox.Show("Do you want to export the catalog file ?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result1 == DialogResult.No)
            {
                // do nothing
            }
            else if (result1 == DialogResult.Yes)
            {

                // save log in TXT file
                try
                {
                    DateTime now = DateTime.Now;

                    // ------------
                    // Data block
                    // ------------
                    if (dataGridViewC.Text != null || dataGridViewL.Text != null)
                    {

                        save2file_str = "-------------------------\r\n";
                        save2file_str += "  Measured Capacitances\r\n";
                        save2file_str += "-------------------------\r\n\r\n";


                        // Both sections are always written, one after the other. An empty grid
                        // gives an empty section under its header.
                        save2file_str += DGVtoString(dataGridViewC, "    ") + "\r\n\r\n\r\n\r\n";


                        save2file_str += "-------------------------\r\n";
                        save2file_str += "  Measured Inductances\r\n";
                        save2file_str += "-------------------------\r\n\r\n";

                        save2file_str += DGVtoString(dataGridViewL, "    ") + "\r\n\r\n\r\n\r\n";


                        // -------------
                        // Footer block
                        // -------------
                        save2file_str += "Created by LC Meter API on: ";
                        save2file_str += now.ToString("dd-MM-yy  at: HH:mm:ss");


                        // The format is time then date, for example hhmmss_ddMMyy after the dashes
                        // and colons are removed. Replace applies only to the formatted date, so
                        // the prefix keeps its trailing space. Two exports within the same second
                        // use the same name, and the later one replaces the earlier file.
                        catalog_filename = "LC_catalog " + now.ToString("HH:mm:ss_dd-MM-yy").Replace("-", "").Replace(":", "").Replace(" ", "");



                        saveFile(save2file_str, catalog_filename);


                    }



                }
                catch (Exception ex)
                {
                    // Any failure while building or writing the file is shown in full, including
                    // the stack trace.
                    System.Windows.Forms.MessageBox.Show(ex.ToString());

                }







            }
        }



        // Save Log
        private void btnLog_Click(object sender, EventArgs e)
        {

            DialogResult result1 = MessageBox.Show("Do you want to save the UART RX Logfile ?", "Confirm", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (result1 == DialogResult.No)
            {
                // do nothing
            }
            else if (result1 == DialogResult.Yes)
            {
                // save log in TXT file
                try
                {
                    // This value is replaced by the header on the next assignment; the log text is
                    // added again in the data block.
                    debug_str = rTBrx.Text;

                    DateTime now = DateTime.Now;



                    // --------------
                    // header block
                    // --------------
                    debug_str = "-----------------------\r\n";
                    debug_str += "  LC Meter - UART Log\r\n";
                    debug_str += "-----------------------\r\n\r\n";


                    // ------------
                    // Data block
                    // ------------
                    debug_str = debug_str + rTBrx.Text + "\r\n\r\n\r\n\r\n";


                    // -------------
                    // Footer block
                    // -------------
                    debug_str += "Created by LC Meter API on: ";
                    debug_str += now.ToString("dd-MM-yy  at: HH:mm:ss");




                    // The trailing space inside the format string is removed with the other
                    // separators, leaving only the space after "LC_debug".
                    debug_filename = "LC_debug " + now.ToString("HH:mm:ss_dd-MM-yy ").Replace("-", "").Replace(":", "").Replace(" ", "");





                    // -----------
                    // Save block
                    // -----------

                    saveFile(debug_str, debug_filename);






                }
                catch (Exception ex)
                {
                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                }


            }


        }






        /// <summary>
        /// Writes the text to a .txt file in the application's base directory. FileMode.Create
        /// truncates an existing file of that name, so seeking to the end stays at position 0 and
        /// the file holds only this text.
        /// </summary>
        public void saveFile(String string2save, String filename)
        {

            filename = "\\" + filename + ".txt"; // append slash and extension

            // BaseDirectory normally ends in a separator, so the added backslash can make the path
            // contain a doubled one, which Windows accepts.
            string file_dir = System.AppDomain.CurrentDomain.BaseDirectory + filename;       // get code path + specified filename

            FileStream myFileStream = new FileStream(file_dir, FileMode.Create, FileAccess.Write);
            StreamWriter mySW = new StreamWriter(myFileStream);

            mySW.BaseStream.Seek(0, SeekOrigin.End);

            mySW.Write(string2save);

            mySW.Flush();  // it makes the buffer empty
            // Closing the writer also closes the FileStream under it. An exception from Write
            // leaves both open, and it reaches the caller's catch.
            mySW.Close();
        }




        /// <summary>
        /// Writes each row as its cell values, each followed by the delimiter, then a line break. A
        /// null cell adds nothing. An empty grid gives "".
        /// </summary>
        public static string DGVtoString(DataGridView dgv, string delimiter)
        {
            StringBuilder sb = new StringBuilder();
            foreach (DataGridViewRow dr in dgv.Rows)
            {
                foreach (DataGridViewCell cell in dr.Cells)
                {
                    sb.Append(cell.Value); //Here you could also use String.Format() to format you output
                    sb.Append(delimiter);
                }
                // Removes only one character, so with the four-space delimiter each row keeps
                // three trailing spaces. For example, ID 1 and "C= 945.32 [nF]" give "1" + four
                // spaces + "C= 945.32 [nF]" + three spaces.
                sb.Remove(sb.Length - 1, 1); //Remove last character of the delimiter
                sb.AppendLine();
            }
            return sb.ToString();
        }





        // ============
        // Help Button
        // ============
        private void btnHowto_Click(object sender, EventArgs e)
        {
            // The defaults quoted here are the ones the port selection handler sets.
            MessageBox.Show("Choose the right parameters in PORT SETTINGS and establish the communication with the Hardware. " +
                "\nThe default UART settings are: 19200/none/8/1/none." +
                "\n\nThe UART RX section is meant for debugging purposes. " +
                "\nYou can create a LOG .txt file for later inspection." +
                "\n\nThe value of the measured components will be automatically scaled and showed in the appropriate units." +
                "\n\nThe CATALOG button will save the measured values. " +
                "\nYou can export a list of these measurements as a .txt file." +
                "\n\n\n-garbeMex Jan.2021 "
                , "LC Meter v1.0", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }




        /// <summary>
        /// Shared by the panel, its picture and its label, so a click on any of them starts the
        /// same address with the system's default handler.
        /// </summary>
        private void panelYoutube_MouseClick(object sender, MouseEventArgs e)
        {
            Process.Start("https://channel.example/videos");

        }

       
    }
}
