/*
 * Drives a serial-port parameter protocol from the main form: each value goes to or from the
 * device as text lines made of "val" plus a three-digit decimal number, followed by a command such
 * as c257, c129, c197, c273, c275 or c276. Mem_read_data and Mem_write_data split values into
 * bytes at consecutive addresses. The per-mode Read/Write methods call them in a fixed order where
 * only the first call selects the bank. The constant-light table is read and written on
 * BackgroundWorker threads that report each device reply as progress, and the completion handlers
 * reset the progress bar and buttons. The remaining handlers open dialogs and switch the main
 * window between the mode forms and its connected or disconnected label states.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace TELVONO
{
    public partial class TelvoNo : Form
    {
        /// <summary>
        /// Sends the bilevel settings held in Form_BiLevel as a series of single-byte writes. The
        /// level, mode, soft-dim and source blocks spell out by hand the same
        /// val/c257/c129/val/c275 sequence that Mem_write_data sends for one byte, while the
        /// trigger goes through Mem_write_data itself. Each c275 is followed by one ReadLine whose
        /// reply is appended to textBox_data_in, so writes and replies stay paired one to one.
        /// </summary>
        private void WriteParameters_BiLevel()
        {
            Cursor = Cursors.WaitCursor;
            // If the port check fails the method returns with nothing sent; the cursor is restored
            // first because it was just set to the wait cursor.
            if (check_com_port_main() == false) { Cursor = Cursors.Default; return; }
            try
            {

                // Stale input is dropped so that each later ReadLine returns the reply to the
                // write just sent rather than an older line.
                serialPort1.DiscardInBuffer();

                //DEVICE RESET
                Comm_write_data_nobg("val" + "002" + System.Environment.NewLine);
                // val002 followed by c273 is the same pair Mem_write_data sends when setBank is
                // true with addrBank 2, and it comes first so the byte writes below go to that
                // bank.
                Comm_write_data_nobg("c273" + System.Environment.NewLine);
                
                //BILEVEL ADJUSTABLE LEVEL
                string param_addr_str = ADDR_BIL_VAL.ToString("000");
                // A write step: the address goes out as val with three decimal digits, c257 takes
                // it, and c129 marks the next value as data to write. ToString("000") pads, so
                // address 5 becomes "005".
                Comm_write_data_nobg("val" + param_addr_str + System.Environment.NewLine);
                Comm_write_data_nobg("c257" + System.Environment.NewLine);
                Comm_write_data_nobg("c129" + System.Environment.NewLine);

                // The value is sent as a decimal string padded to three digits, so level 75
                // becomes "075"; c275 then commits it and the device answers with one line.
                string param_value_str = Form_BiLevel.BiL_level.ToString("000");
                Comm_write_data_nobg("val" + param_value_str + System.Environment.NewLine);
                Comm_write_data_nobg("c275" + System.Environment.NewLine);
                // ReadLine blocks until a full reply arrives; if it throws, the catch below shows
                // the message and the parameters after this one are not sent, while those already
                // written stay on the device.
                textBox_data_in.Text += serialPort1.ReadLine();

                //BILEVEL MODE
                param_addr_str = ADDR_BIL_MODE.ToString("000");
                Comm_write_data_nobg("val" + param_addr_str + System.Environment.NewLine);
                Comm_write_data_nobg("c257" + System.Environment.NewLine);
                Comm_write_data_nobg("c129" + System.Environment.NewLine);

                // Mode is sent as 0 or 1 only: any nonzero BiL_mode becomes "001".
                if (Form_BiLevel.BiL_mode == 0)
                {
                    Comm_write_data_nobg("val" + "000" + System.Environment.NewLine);
                }
                else
                {
                    Comm_write_data_nobg("val" + "001" + System.Environment.NewLine);

                }

                Comm_write_data_nobg("c275" + System.Environment.NewLine);
                textBox_data_in.Text += serialPort1.ReadLine();

                //BILEVEL TRIGGER
                Mem_write_data(Form_BiLevel.BiL_trigger, 1, ADDR_BIL_TRIGGER, 0, false);

                //BILEVEL SOFT DIM
                param_addr_str = ADDR_SOFT_DIM.ToString("000");
                // Soft dim follows the trigger write above, which passed setBank false, so its
                // bank argument 0 was ignored and the bank selected at the start still holds for
                // this write and the source write.
                Comm_write_data_nobg("val" + param_addr_str + System.Environment.NewLine);
                Comm_write_data_nobg("c257" + System.Environment.NewLine);
                Comm_write_data_nobg("c129" + System.Environment.NewLine);

                param_value_str = Form_BiLevel.BiL_softDim.ToString("000");
                Comm_write_data_nobg("val" + param_value_str + System.Environment.NewLine);

                Comm_write_data_nobg("c275" + System.Environment.NewLine);
                textBox_data_in.Text += serialPort1.ReadLine();


                //BILEVEL SOURCE
                param_addr_str = ADDR_BIL_SOURCE.ToString("000");
                Comm_write_data_nobg("val" + param_addr_str + System.Environment.NewLine);
                Comm_write_data_nobg("c257" + System.Environment.NewLine);
                Comm_write_data_nobg("c129" + System.Environment.NewLine);

                // Source, like mode, collapses to 0 or 1: any nonzero BiL_source is sent as "001".
                if (Form_BiLevel.BiL_source == 0)
                {
                    Comm_write_data_nobg("val" + "000" + System.Environment.NewLine);
                }
                else
                {
                    Comm_write_data_nobg("val" + "001" + System.Environment.NewLine);

                }

                Comm_write_data_nobg("c275" + System.Environment.NewLine);
                textBox_data_in.Text += serialPort1.ReadLine();

                Cursor = Cursors.Default;
            }
            catch(Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Reached after success and after a caught exception alike, so the wait cursor is
            // cleared on every path out of the method.
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Fills Form_Midnight from the device in order: soft dim, six one-byte night levels at
        /// consecutive addresses from ADDR_MIDN_LEVELS, four two-byte times, and the
        /// program-and-test flag. Each field is assigned as soon as its read succeeds, so an
        /// exception leaves the earlier fields updated and the later ones as they were.
        /// </summary>
        private void ReadParameters_Midnight()
        {
            Cursor = Cursors.WaitCursor;
            if (check_com_port_main() == false) { Cursor = Cursors.Default; return; }

            try
            {

                serialPort1.DiscardInBuffer();

                // Only this first read passes setBank true, selecting bank 2 for every read after
                // it. ADDR_SOFT_DIM is read again further down, and that later value is the one
                // kept.
                Form_Midnight.MDN_soft_dimm = Convert.ToInt32(Mem_read_data(1, ADDR_SOFT_DIM, 2, true));
                for (int i = 0; i < 6; i++)
                {
                    // Convert.ToInt32 of the uint keeps the value unchanged, since a one-byte read
                    // is two hex digits and at most 255.
                    Form_Midnight.nightLevel[i] = Convert.ToInt32(Mem_read_data(1, ADDR_MIDN_LEVELS + i, 0, false));
                }

                for (int i = 0; i < 4; i++)
                {
                    // Times are 2 bytes each, so their addresses step by 2. Slot i holds
                    // bars_time[i + 1], as WriteParameters_Midnight writes it; Form_Midnight_Activated
                    // works out bars_time[0] and [5] from these.
                    Form_Midnight.bars_time[i + 1] = Convert.ToInt32(Mem_read_data(2, ADDR_MIDN_TIMES + (i * 2), 0, false));
                }

                Form_Midnight.MDN_soft_dimm = Convert.ToInt32(Mem_read_data(1, ADDR_SOFT_DIM, 0, false));
                Form_Midnight.progAndTest_MDN = Convert.ToInt32(Mem_read_data(1, ADDR_MDN_PROG_AND_TEST, 0, false));
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Writes the same Form_Midnight fields back in the layout ReadParameters_Midnight reads
        /// them. A one-byte field over 255 or a time over 65535 makes Mem_write_data show an error
        /// and skip that field, while the writes around it still go out.
        /// </summary>
        private void WriteParameters_Midnight()
        {
            Cursor = Cursors.WaitCursor;
            if (check_com_port_main() == false) { Cursor = Cursors.Default; return; }

            try
            {
                serialPort1.DiscardInBuffer();

                // Only this first write selects bank 2; the bank argument 2 in the later calls is
                // not used because they pass setBank false.
                Mem_write_data(Form_Midnight.nightLevel[0], 1, ADDR_MIDN_LEVELS, 2, true);
                for(int i=1;i<6;i++)
                {
                    Mem_write_data(Form_Midnight.nightLevel[i], 1, ADDR_MIDN_LEVELS + i, 2, false);
                }

                for (int i = 0; i < 4; i++)
                {
                    // Two-byte times go high byte first: a time of 300 is 0x012C, so 1 goes to
                    // ADDR_MIDN_TIMES + 2i and 44 to the address after it.
                    Mem_write_data(Form_Midnight.bars_time[i+1], 2, ADDR_MIDN_TIMES + (i * 2), 2, false);
                }

                Mem_write_data(Form_Midnight.MDN_soft_dimm, 1, ADDR_SOFT_DIM, 2, false);
                Mem_write_data(Form_Midnight.progAndTest_MDN, 1, ADDR_MDN_PROG_AND_TEST, 2, false);

            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Reads the mains-dimming limits: two-byte voltages at ADDR_MAINDIMM_VAC_MIN and
        /// ADDR_MAINDIMM_VAC_MAX, then one-byte percents. WriteParameters_MainDimm writes the same
        /// four fields with the same sizes and addresses, so a value read here can be written back
        /// unchanged.
        /// </summary>
        private void ReadParameters_Maindimm()
        {
            Cursor = Cursors.WaitCursor;
            if (check_com_port_main() == false) { Cursor = Cursors.Default; return; }

            try
            {
                serialPort1.DiscardInBuffer();

                // Only this first read selects bank 2. The two-byte voltages are read high byte
                // first and can reach 65535, while the percents are single bytes up to 255.
                Form_MainDimm.mainDimm_VacMin = Convert.ToInt32(Mem_read_data(2, ADDR_MAINDIMM_VAC_MIN, 2, true));
                Form_MainDimm.mainDimm_VacMax = Convert.ToInt32(Mem_read_data(2, ADDR_MAINDIMM_VAC_MAX, 0, false));
                Form_MainDimm.mainDimm_PercentMin = Convert.ToInt32(Mem_read_data(1, ADDR_MAINDIMM_PER_MIN, 0, false));
                Form_MainDimm.mainDimm_PercentMax = Convert.ToInt32(Mem_read_data(1, ADDR_MAINDIMM_PER_MAX, 0, false));
 
           }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            Cursor = Cursors.Default;
        }

        private void WriteParameters_MainDimm()
        {
            Cursor = Cursors.WaitCursor;
            if (check_com_port_main() == false) { Cursor = Cursors.Default; return; }

            try
            {
                serialPort1.DiscardInBuffer();


                // Same bank, sizes and order as ReadParameters_Maindimm; only this first write
                // selects bank 2.
                Mem_write_data(Form_MainDimm.mainDimm_VacMin, 2, ADDR_MAINDIMM_VAC_MIN, 2, true);
                Mem_write_data(Form_MainDimm.mainDimm_VacMax, 2, ADDR_MAINDIMM_VAC_MAX, 0, false);
                Mem_write_data(Form_MainDimm.mainDimm_PercentMin, 1, ADDR_MAINDIMM_PER_MIN, 0, false);
                Mem_write_data(Form_MainDimm.mainDimm_PercentMax, 1, ADDR_MAINDIMM_PER_MAX, 0, false);

                Cursor = Cursors.Default;

            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Both DALI methods have empty bodies, so calling them sends nothing and reads nothing.
        /// </summary>
        private void ReadParameters_Dali()
        {

        }

        private void WriteParameters_Dali()
        {

        }


        /// <summary>
        /// Reads nbrBytes consecutive bytes starting at addrByte and returns them as one big-endian
        /// number. For each byte it sends the address with val, c257 and the read command c197,
        /// takes one reply line, and keeps the two characters at positions 7 and 8 as a hex byte.
        /// The hex pairs are joined in address order and parsed once at the end, so two replies
        /// carrying "3A" and "98" give "3A98", which is 15000.
        /// </summary>
        internal uint Mem_read_data(int nbrBytes, int addrByte, int addrBank, bool setBank)
        {
            string addrTx = "";
            string dataRx = "";

            string data_str = "";
            uint   data_byte = 0x00;

            // Out-of-range sizes and addresses return 0 after a message box, and the caller
            // receives that 0 as it would a stored zero. At most four bytes fit the uint result.
            if (nbrBytes > 4 || nbrBytes < 1)
            {
                MessageBox.Show("Error in numer of byte to read (nbrBytes)!", "Mem_reade_data()",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                return 0;
            }

            if (addrByte < 0 || addrByte > 255)
            {
                MessageBox.Show("Error in bank address (addrBank)!", "Mem_read_data()",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return 0;
            }


                //set to x801 any bytes ****************

            if (setBank)
            {
                // The bank is sent only when setBank is true; otherwise the device keeps the bank
                // the last such call chose, so each sequence passes true on its first call and
                // false after.
                Comm_write_data_nobg("val" + addrBank.ToString("000") + System.Environment.NewLine);
                Comm_write_data_nobg("c273" + System.Environment.NewLine);
            }

            for (int i=0; i < nbrBytes; i++)
            {
               
//************ TX data ***************
                addrTx = (i + addrByte).ToString("000");
                Comm_write_data_nobg("val" + addrTx + System.Environment.NewLine);
                Comm_write_data_nobg("c257" + System.Environment.NewLine);
                Comm_write_data_nobg("c197" + System.Environment.NewLine);           

                // The reply is appended to the log before it is cut down, so the full line is kept
                // there. A reply shorter than nine characters makes Substring throw, and a non-hex
                // pair makes uint.Parse throw; neither is caught here, so the exception reaches
                // the caller's catch.
                dataRx = serialPort1.ReadLine();
                textBox_data_in.Text += dataRx;

                dataRx = dataRx.Substring(7, 2);
                data_str += dataRx;            
            }

            // Parsing once after the loop makes the first byte the most significant, matching the
            // order Mem_write_data writes.
            data_byte = uint.Parse(data_str, System.Globalization.NumberStyles.HexNumber);

            return data_byte;
        }


        /// <summary>
        /// Writes data into nbrBytes consecutive bytes from addrByte, most significant byte first,
        /// so that Mem_read_data with the same size and address returns it. The value is formatted
        /// as eight hex digits, and shift picks where the wanted bytes start in that string. Each
        /// byte is then sent as a decimal value after its own address. On bad arguments it shows a
        /// message and returns without sending anything.
        /// </summary>
        private void Mem_write_data(int data, int nbrBytes, int addrByte, int addrBank, bool setBank)
        {
            string addrTx = "";
            string dataTx = "";
            // Convert.ToUInt32 throws OverflowException for negative data, and this happens before
            // any of the checks below.
            uint   data_byte = Convert.ToUInt32(data);
            int    shift = 0;

            // Byte addresses 0 to 2 are refused for writes, though Mem_read_data accepts them.
            if (addrByte < 3 || addrByte > 255)
            {
                MessageBox.Show("Error in byte address (addrByte)!", "Mem_write_data()",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            if (addrBank > 255 || addrBank <0)
            {
                MessageBox.Show("Error in bank address (addrBank)!", "Mem_write_data()",
                MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }

            // shift counts the hex digits to skip: 4 bytes use all eight, 2 bytes the last four,
            // and 1 byte the last two. A size of 3, or a value too large for 1 or 2 bytes, falls
            // to the error branch.
            if (nbrBytes == 4)
            {
                shift = 0;
            }
            else
            if (nbrBytes == 2 && data<65536)
            {
                shift = 4;
            }
            else 
            if ( nbrBytes == 1 && data <256)
            {
                shift = 6;
            }
            else
            {
                MessageBox.Show("Error in number of byte to write (nbrBytes)!","Mem_write_data()",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                return;
            }


            //set to x801 any bytes ****************
            if (setBank)
            {
                Comm_write_data_nobg("val" + addrBank.ToString("000") + System.Environment.NewLine);
                Comm_write_data_nobg("c273" + System.Environment.NewLine);
            }

            // Data 1000 with nbrBytes 2 gives "000003E8"; shift 4 picks "03" and then "E8", which
            // are written as "003" to addrByte and "232" to addrByte + 1.
            string dataStr = string.Format("{0:X8}", data_byte); //32 bit to char
            for (int i = 0; i < nbrBytes; i++)
            {
                addrTx = (i + addrByte).ToString("000");
                dataTx = dataStr.Substring(shift  + i * 2, 2);

                Comm_write_data_nobg("val" + addrTx + System.Environment.NewLine);
                Comm_write_data_nobg("c257" + System.Environment.NewLine);
                Comm_write_data_nobg("c129" + System.Environment.NewLine);

                // The hex pair is turned back into a number so it can be sent in the three-digit
                // decimal form that val takes.
                data_byte = uint.Parse(dataTx, System.Globalization.NumberStyles.AllowHexSpecifier);

                dataTx = data_byte.ToString("000");
                Comm_write_data_nobg("val" + dataTx + System.Environment.NewLine);
                // With multidevProg set, c276 is sent instead of c275 and no reply is read, so the
                // input buffer is left as it is. Otherwise each byte's single reply line is
                // consumed and logged.
                if (multidevProg == true)
                    Comm_write_data_nobg("c276" + System.Environment.NewLine);
                else
                {
                    Comm_write_data_nobg("c275" + System.Environment.NewLine);
                    textBox_data_in.Text += serialPort1.ReadLine();
                }
            }
        }

        /// <summary>
        /// Lets the user pick a device model without a connection; does nothing while the DALI
        /// master form is active.
        /// </summary>
        private void button_unconnMode_Click(object sender, EventArgs e)
        {
            if (FormAttivo == enumForms.FORM_DALI_M)
                return;
            Form_SelectDevice selDev = new Form_SelectDevice();
            selDev.ShowDialog(this);
            // Called once ShowDialog has returned rather than from FormClosed: Mono keeps this
            // window disabled while the dialog's FormClosed runs, and PerformClick does nothing then.
            Form_SelectDevice_Closed(selDev, EventArgs.Empty);

        }

        /// <summary>
        /// An ID of "0000", which is what (0x0000).ToString("x4") gives, means no device was chosen
        /// and nothing changes. Otherwise the labels and current settings are filled from
        /// prod_connected, the constant-light table is rebuilt, and the 1-10V mode is opened.
        /// </summary>
        private void Form_SelectDevice_Closed(object sender, EventArgs e)
        {
            if (prod_connected.deviceID_str == (0x0000).ToString("x4"))
            {

            }
            else
            {
                label_maxCurrent.Text = prod_connected.deviceMaxCurrent_str;
                label_devModel.Text = prod_connected.deviceModel_str;
                label_Wmode2.Text = "DISCONNECTED MODE";

                currentMax = prod_connected.deviceMaxCurrent;
                currentMaxSet = prod_connected.deviceMaxCurrent;
                // Start and max current both take the device maximum, so fattoreMaxCurrent below
                // comes out as 1 for any nonzero maximum.
                currentStartSet = currentMaxSet;
                constatLightEnabled = 0;
                time_EndOfLife = 30;

                fattoreMaxCurrent = (float)prod_connected.deviceMaxCurrent / (float)currentStartSet;

                // Initialize table
                dt_CL.Columns.Clear();
                // Columns are cleared first so Create_CL_table builds the table on an empty column
                // set.
                Create_CL_table();

                label_out_curr_now.Text = prod_connected.deviceMaxCurrent_str;
                label_out_curr_set.Text = prod_connected.deviceMaxCurrent_str;

                // Integer math truncates: a 350 mA device with a 15 percent physical minimum gives
                // 5250 / 100 = 52 mA.
                int minCurrent = prod_connected.deviceMaxCurrent*prod_connected.deviceMinCurrentPhy_per / 100;
                label_minCurrent.Text = minCurrent.ToString() + "mA";

                // Simulates a click on the 1-10V menu item, so that item's handler runs as if the
                // user had chosen it.
                toolStripMenuItem_1_10.PerformClick();
            }
        }

        /// <summary>
        /// Runs on the worker thread; all writing happens in CL_Write_Data, which reports
        /// cancellation or a failed read by setting e.Cancel.
        /// </summary>
        private void backgroundWorker_WriteCL_DoWork(object sender, DoWorkEventArgs e)
        {
            CL_Write_Data(e);
        }

        /// <summary>
        /// Each report carries the progress value and the device reply from one table row, which is
        /// appended to the log.
        /// </summary>
        private void backgroundWorker_WriteCL_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar_RWconf.Value = e.ProgressPercentage;
            label_Percent.Text = e.ProgressPercentage.ToString("0") + "%";
            label_Percent.Refresh();
            textBox_data_in.Text += (string)e.UserState;
        }

        private void backgroundWorker_WriteCL_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // e.Cancelled reflects e.Cancel set in CL_Write_Data. The device is reset only after
            // a complete write: an exception in the worker (e.Error) is shown instead.
            if (e.Cancelled)
            {
                MessageBox.Show("Write aborted!", "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message, "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            else
            {
                sendReset();
                MessageBox.Show("Write complete!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            // These resets run whatever the outcome, so the next read or write starts its progress
            // count from 0 and the buttons return to their idle state.
            progress_int = 0;

            textBox_data_in.Text = "";

            progressBar_RWconf.Value = 0;
            label_Percent.Text = "0%";
            button_setMode.Enabled = true;
            button_readMode.Enabled = true;
            button_stop.Enabled = false;

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Writes the constant-light table to the device: first the hours column (ItemArray[0]) of
        /// CL_TABLE_LENGTH rows from ADDR_START_REDUCTION_HRS, then the percent column
        /// (ItemArray[1]) from ADDR_START_REDUCTION_PER. Each column's start address is sent once
        /// with val, c257 and c129; every row after that sends only its value and c275 and waits
        /// for one reply. A failed read or a pending cancel stops at the current row and sets
        /// e.Cancel, and values already sent stay on the device.
        /// </summary>
        private void CL_Write_Data(DoWorkEventArgs e)
        {
            string addrTx_str = "";
            int i;
            int data_row;
            string data_row_str;
            int addr_offset = 0;

            //'set myADD/hours' 
            addr_offset = ADDR_START_REDUCTION_HRS;

            // Bank 2 is selected once, before both columns, with the same val002/c273 pair used
            // elsewhere.
            Comm_write_data("val" + "002" + System.Environment.NewLine);
            Comm_write_data("c273" + System.Environment.NewLine);

            //****************************************************
            addrTx_str = addr_offset.ToString("000");               //HH:MM (hh address)
            Comm_write_data("val" + addrTx_str + System.Environment.NewLine);
            Comm_write_data("c257" + System.Environment.NewLine);
            Comm_write_data("c129" + System.Environment.NewLine);

            for (i = 0; i < CL_TABLE_LENGTH; i++)
            {
                // Convert.ToInt32 throws if a cell is empty or not a number. That exception is not
                // caught here, so it ends the worker and shows up as e.Error in the completed
                // handler.
                data_row = Convert.ToInt32(dt_CL.Rows[i].ItemArray[0]);
                data_row_str = data_row.ToString("000");
                Comm_write_data("val" + data_row_str + System.Environment.NewLine);

                Comm_write_data("c275" + System.Environment.NewLine);

                try
                {
                    textBox_data_in_string = serialPort1.ReadLine();
                }

                catch (System.Exception excpt)
                {
                    // errors counts failed reads. The cancel flag makes the completed handler
                    // report "Write aborted!" instead of resetting the device.
                    errors++;
                    MessageBox.Show(excpt.Message + " Il dispositivo non risponde!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                    return;
                }

                // Progress steps by 2 per hours row and by 3 per percent row; no step is added
                // once the count has reached 100.
                if (progress_int < 100)
                    progress_int += 2;

                backgroundWorker_WriteCL.ReportProgress(progress_int, textBox_data_in_string);

                // Cancellation is checked only after a row's reply is read, so a stop request
                // takes effect at the next row boundary.
                if (backgroundWorker_WriteCL.CancellationPending)
                {
                    // Set the e.Cancel flag so that the WorkerCompleted event
                    // knows that the process was cancelled.
                    e.Cancel = true;
                    return;
                }
            }

            //'set myADD/percent' 
            addr_offset = ADDR_START_REDUCTION_PER;

            //****************************************************
            addrTx_str = addr_offset.ToString("000");
            // The second column starts again from its own start address rather than continuing
            // from the last hours row.
            Comm_write_data("val" + addrTx_str + System.Environment.NewLine);

            Comm_write_data("c257" + System.Environment.NewLine);
            Comm_write_data("c129" + System.Environment.NewLine);

            for (i = 0; i < CL_TABLE_LENGTH; i++)
            {
                data_row = Convert.ToInt32(dt_CL.Rows[i].ItemArray[1]);
                data_row_str = data_row.ToString("000");
                Comm_write_data("val" + data_row_str + System.Environment.NewLine);

                Comm_write_data("c275" + System.Environment.NewLine);

                try
                {
                    textBox_data_in_string = serialPort1.ReadLine();
                }
                catch (System.Exception excpt)
                {
                    errors++;
                    MessageBox.Show(excpt.Message + " Il dispositivo non risponde!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    e.Cancel = true;
                    return;
                }

                if (progress_int < 100) progress_int += 3;

                backgroundWorker_WriteCL.ReportProgress(progress_int, textBox_data_in_string);

                if (backgroundWorker_WriteCL.CancellationPending)
                {
                    // Set the e.Cancel flag so that the WorkerCompleted event
                    // knows that the process was cancelled.
                    e.Cancel = true;
                    return;
                }
            }
        }

        private void backgroundWorker_ReadCL_DoWork(object sender, DoWorkEventArgs e)
        {
            CL_Read_Data(e);
        }

        private void backgroundWorker_ReadCL_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            progressBar_RWconf.Value = e.ProgressPercentage;
            label_Percent.Text = e.ProgressPercentage.ToString("0") + "%";
            label_Percent.Refresh();
            textBox_data_in.Text += (string)e.UserState;
        }

        private void backgroundWorker_ReadCL_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Labels are updated only after a complete read. A cancelled or failed read (an
            // exception in the worker, e.Error) leaves the rows filled so far in dt_CL.
            if (e.Cancelled)
            {
                Cursor = Cursors.Default;
                MessageBox.Show("Read aborted!", "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else if (e.Error != null)
            {
                Cursor = Cursors.Default;
                MessageBox.Show(e.Error.Message, "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            else
            {
                // Only a complete read reaches here; a constatLightEnabled of 0 shows "NO" and any
                // other value shows "YES".
                if (constatLightEnabled == 0) label_CL_en_now.Text = "NO";
                else label_CL_en_now.Text = "YES";

                label_out_curr_now.Text = currentMaxSet.ToString() + " mA";

                if (constatLightEnabled == 0) label_CL_en_set.Text = "NO";
                else label_CL_en_set.Text = "YES";

                label_out_curr_set.Text = currentMaxSet.ToString() + " mA";

                Cursor = Cursors.Default;
                MessageBox.Show("Read complete!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            progress_int = 0;

            textBox_data_in.Text = "";

            progressBar_RWconf.Value = 0;
            label_Percent.Text = "0%";
            button_setMode.Enabled = true;
            button_readMode.Enabled = true;
            button_stop.Enabled = false;

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Reads the constant-light table back into dt_CL. Addresses from ADDR_START_REDUCTION_HRS
        /// up to but not including ADDR_START_REDUCTION_PER fill column 0, and addresses from
        /// ADDR_START_REDUCTION_PER up to 104 fill column 1, each at row index address minus that
        /// column's start. Unlike the write, every byte is addressed on its own with val, c257 and
        /// c197. Each reply's hex pair at positions 7 and 8 is stored as a decimal string, and a
        /// 100 ms pause follows every row.
        /// </summary>
        private void CL_Read_Data(DoWorkEventArgs e)
        {
            string dataRx ;
            int byte_Rx;
            string addrRx_str ;
            int i;

            // Bank 2 is selected first, as in CL_Write_Data, here through Comm_write_data_r.
            Comm_write_data_r("val" + "002" + System.Environment.NewLine);
            Comm_write_data_r("c273" + System.Environment.NewLine);

                for (i = ADDR_START_REDUCTION_HRS; i< ADDR_START_REDUCTION_PER; i++)
                {
                    addrRx_str = i.ToString("000");
                    Comm_write_data_r("val" + addrRx_str + System.Environment.NewLine);

                    Comm_write_data_r("c257" + System.Environment.NewLine);
                    Comm_write_data_r("c197" + System.Environment.NewLine);
                    try
                    {
                        dataRx = serialPort1.ReadLine();
                    }

                    catch (System.Exception excpt)
                    {
                        errors++;
                        MessageBox.Show(excpt.Message + " Il dispositivo non risponde!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        e.Cancel = true;
                        return;
                    }

                    // Each progress report passes this row's reply, which the log appends, as the
                    // write worker does.
                    textBox_data_in_string = dataRx;

                    // A reply with "1E" at positions 7 and 8 stores "30". A shorter reply or a
                    // non-hex pair throws outside the try, which ends the worker and shows up as
                    // e.Error.
                    dataRx = dataRx.Substring(7, 2);
                    byte_Rx = int.Parse(dataRx, System.Globalization.NumberStyles.HexNumber);
                    
                    dataRx = byte_Rx.ToString();
                    // dt_CL must already have a row for each address read; an index past the last
                    // row throws.
                    dt_CL.Rows[i - ADDR_START_REDUCTION_HRS][0] = dataRx;

                System.Threading.Thread.Sleep(100);

                    if (progress_int < 100) progress_int += 2;

                    backgroundWorker_ReadCL.ReportProgress(progress_int, textBox_data_in_string);

                if (backgroundWorker_ReadCL.CancellationPending)
                {
                    // Set the e.Cancel flag so that the WorkerCompleted event
                    // knows that the process was cancelled.
                    e.Cancel = true;
                    return;
                }

                }

                // The upper bound 105 is written here as a number rather than taken from
                // CL_TABLE_LENGTH, so this column always reads addresses ADDR_START_REDUCTION_PER
                // through 104.
                for (i = ADDR_START_REDUCTION_PER; i < 105; i++)
                {
                    addrRx_str = i.ToString("000");
                    Comm_write_data_r("val" + addrRx_str + System.Environment.NewLine);
                    Comm_write_data_r("c257" + System.Environment.NewLine);
                    Comm_write_data_r("c197" + System.Environment.NewLine);
                    try
                    {
                        dataRx = serialPort1.ReadLine();
                    }
                    catch (System.Exception excpt)
                    {
                        errors++;
                        MessageBox.Show(excpt.Message + " Il dispositivo non risponde!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        e.Cancel = true;
                        return;
                    }

                    textBox_data_in_string = dataRx;

                    dataRx = dataRx.Substring(7, 2);
                    byte_Rx = int.Parse(dataRx, System.Globalization.NumberStyles.HexNumber);

                    dataRx = byte_Rx.ToString();

                    dt_CL.Rows[i - ADDR_START_REDUCTION_PER][1] = dataRx;

                    System.Threading.Thread.Sleep(100);

                    if (progress_int < 100) progress_int += 3;

                    backgroundWorker_ReadCL.ReportProgress(progress_int, textBox_data_in_string);

                if (backgroundWorker_ReadCL.CancellationPending)
                {
                    // Set the e.Cancel flag so that the WorkerCompleted event
                    // knows that the process was cancelled.
                    e.Cancel = true;
                    return;
                }

                }
            
        }

        /// <summary>
        /// Has an empty body; the handler that opens Form_PWMSet is
        /// pWMFrequencyToolStripMenuItem1_Click.
        /// </summary>
        private void pWMOutputFrequencyToolStripMenuItem_Click(object sender, EventArgs e)
        {




        }

        private void Form_PWMSet_Closed(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// When the dialog reports a changed password, the close-port button is clicked in code,
        /// and this has effect only if that button is enabled.
        /// </summary>
        private void Form_SecurSet_Closed(object sender, EventArgs e)
        {
            if (Form_SecurSet.PassWord_Changed == true)
            {
                button_close_COM.PerformClick();
            }
        }

        private void passwordToolStripMenuItem1_Click(object sender, EventArgs e)
        {

            Form_SecurSet formSecurSet = new Form_SecurSet();
            formSecurSet.ShowDialog(this);
            // Called once ShowDialog has returned rather than from FormClosed: Mono keeps this
            // window disabled while the dialog's FormClosed runs, and PerformClick does nothing then.
            Form_SecurSet_Closed(formSecurSet, EventArgs.Empty);
            // Disposed here: under Mono a dialog owns the dialogs and message boxes shown from it,
            // and finalizing one of them lays out controls whose fonts may be finalized already,
            // and the program stops.
            formSecurSet.Dispose();
        }

        private void pWMFrequencyToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Form_PWMSet frmPWMSet = new Form_PWMSet();
            // The empty Form_PWMSet_Closed handler is attached, so closing this dialog does
            // nothing further in this form.
            frmPWMSet.FormClosed += Form_PWMSet_Closed;
            frmPWMSet.ShowDialog(this);
        }

        /// <summary>
        /// Shows the DALI master form as an MDI child and hides every other mode form, setting each
        /// of their menu items back to white. LastFormAttivo keeps the previous mode before
        /// FormAttivo changes. While FORM_DALI_M is active, button_unconnMode_Click returns early
        /// and the device panels stay hidden.
        /// </summary>
        private void dALIMasterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fDALI_M.MdiParent = this;
            fDALI_M.Show();

            toolStripMenuItem_DaliM.ForeColor = PenLight.Color;

            LastFormAttivo = FormAttivo;
            FormAttivo = enumForms.FORM_DALI_M;

            panel_deviceTitle.Visible = false;
            panel_device.Visible = false;
            panel3.Visible = false;
            panel2.Visible = false;

            f1_10.Hide(); toolStripMenuItem_1_10.ForeColor = Color.White;
            fBilevel.Hide(); toolStripMenuItem_BiLevel.ForeColor = Color.White;
            fMidnight.Hide(); toolStripMenuItem_MidNight.ForeColor = Color.White;
            fDALI.Hide(); toolStripMenuItem_DALI.ForeColor = Color.White;
            fMainDimm.Hide(); toolStripMenuItem_mainDimm.ForeColor = Color.White;
            fPanos.Hide(); toolStripMenuItem_PANOS.ForeColor = Color.White;

            // Set and read buttons are disabled, so neither can be clicked while this mode is
            // shown.
            button_setMode.Enabled = false;
            button_readMode.Enabled = false;
            button_setMode.Enabled = false;
        }

        private void nTCSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_ThermalSet nts = new Form_ThermalSet();
            nts.ShowDialog(this);
        }

        private void energySavingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // From now on the timer keeps the "To set" labels in step with what the dialog sets.
            timer_UpdateTextNewSettings.Start();
            Form_OutCurrent formEnergySaving = new Form_OutCurrent();
            formEnergySaving.ShowDialog(this);
            // Disposed here, as in passwordToolStripMenuItem1_Click.
            formEnergySaving.Dispose();
        }

        private void prifilesToolStripMenuItem1_Click(object sender, EventArgs e)
        {
        }

        private void toolStripMenuItem_File_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Acts on the programming dialog's exitStatus. "CONNECTION OK" reopens the active mode
        /// through its menu item and shows the connected state. "UNCONNECTED" clears PasswordOK,
        /// shows the active form again and shows the closed state. Any other status changes only
        /// the current and constant-light labels at the end.
        /// </summary>
        private void Form_Programming_Closed(object sender, EventArgs e)
        {
            
            if (Form_Programming.exitStatus == "CONNECTION OK")
            {
                switch (FormAttivo)
                {
                    case enumForms.FORM_1_10:
                        toolStripMenuItem_1_10.PerformClick();
                        label_Wmode.Text = "1 - 10V";
                        break;
                    case enumForms.FORM_BLEV:
                        toolStripMenuItem_BiLevel.PerformClick();
                        label_Wmode.Text = "BILEVEL";
                        break;
                    case enumForms.FORM_MIDN:
                        toolStripMenuItem_MidNight.PerformClick();
                        label_Wmode.Text = "MIDNIGHT";
                        break;
                    case enumForms.FORM_MAINDIMM:
                        toolStripMenuItem_mainDimm.PerformClick();
                        label_Wmode.Text = "MAIN DIMM";
                        break;
                    case enumForms.FORM_DALI:
                        toolStripMenuItem_DALI.PerformClick();
                        label_Wmode.Text = "DALI";
                        break;
                    case enumForms.FORM_PANOS:
                        toolStripMenuItem_PANOS.PerformClick();
                        label_Wmode.Text = "PANOS";
                        break;
                    // Any FormAttivo without a case, FORM_DALI_M included, shows a read error and
                    // returns before the connection labels or ProductConnected are set.
                    default:
                        Cursor = Cursors.Default;
                        label_Wmode.Text = "-";
                        MessageBox.Show("Errore di lettura", "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                }

                label_COM_settings.Text = ActualComPort + " " + ActualBaudRate + " " + ActualDataBits + " "
                                                        + ActualParity + " " + ActualStopBits + " " + ActualHandShake;

                label_COMStatus.Text = "CONNECTED";
                label_COMStatus.ForeColor = Color.Orange;
                label1.ForeColor = Color.Orange;
                label_COM_settings.ForeColor = Color.Orange;

                pictureBox2.Image = Properties.Resources.conn_arrows;

                label_maxCurrent.Text = prod_connected.deviceMaxCurrent_str;
                label_devModel.Text = prod_connected.deviceModel_str;

                label_Wmode2.Text = label_Wmode.Text;

                // Same truncating minimum-current formula as in Form_SelectDevice_Closed: maximum
                // times percent, divided by 100.
                int minCurrent = prod_connected.deviceMaxCurrent * prod_connected.deviceMinCurrentPhy_per / 100;
                label_minCurrent.Text = minCurrent.ToString() + "mA";

                // While connected, the disconnected-mode and open buttons are disabled and only
                // close stays enabled; the UNCONNECTED branch reverses all three.
                button_unconnMode.Enabled = false;
                button_open_COM.Enabled = false;
                button_close_COM.Enabled = true;

                ProductConnected = true;

            }
            else if (Form_Programming.exitStatus == "UNCONNECTED")
            {
                PasswordOK = false;

                switch (FormAttivo)
                {
                    // The active mode form is hidden and shown again; FORM_DALI_M and any other
                    // value match no case, so no form is touched.
                    case enumForms.FORM_1_10:
                        f1_10.Hide();
                        f1_10.Show();
                        break;
                    case enumForms.FORM_BLEV:
                        fBilevel.Hide();
                        fBilevel.Show();
                        break;
                    case enumForms.FORM_MIDN:
                        fMidnight.Hide();
                        fMidnight.Show();
                        break;
                    case enumForms.FORM_MAINDIMM:
                        fMainDimm.Hide();
                        fMainDimm.Show();
                        break;
                    case enumForms.FORM_DALI:
                        fDALI.Hide();
                        fDALI.Show();
                        break;
                    case enumForms.FORM_PANOS:
                        fPanos.Hide();
                        fPanos.Show();
                        break;
                }

                label_COM_settings.Text = ActualComPort + " " + ActualBaudRate + " " + ActualDataBits + " "
                                                        + ActualParity + " " + ActualStopBits + " " + ActualHandShake;

                label_COMStatus.Text = "CLOSED";
                label_COMStatus.ForeColor = System.Drawing.Color.White;
                label1.ForeColor = System.Drawing.Color.White;
                label_COM_settings.ForeColor = System.Drawing.Color.White;

                pictureBox2.Image = Properties.Resources.conn_arrows_bg;

                label_maxCurrent.Text = prod_connected.deviceMaxCurrent_str;
                label_minCurrent.Text = "-";

                label_devModel.Text = prod_connected.deviceModel_str;

                label_Wmode2.Text = "-";
                label_Wmode.Text = "-";
                label_out_curr_now.Text = "-";
                label_CL_en_now.Text = "-";

                Cursor.Current = Cursors.Default;

                button_unconnMode.Enabled = true;
                button_open_COM.Enabled = true;
                button_close_COM.Enabled = false;

                ProductConnected = false;
            }

            // Runs after either branch and for any other exitStatus, but not after the default
            // case above, which has already returned.
            if (constatLightEnabled == 0) label_CL_en_now.Text = "NO";
            else label_CL_en_now.Text = "YES";

            label_out_curr_now.Text = currentMaxSet.ToString() + " mA";


            if (constatLightEnabled == 0) label_CL_en_set.Text = "NO";
            else label_CL_en_set.Text = "YES";

            label_out_curr_set.Text = currentMaxSet.ToString() + " mA";
        }

        /// <summary>
        /// Repeats the last label updates of Form_Programming_Closed on every tick, so the "To set"
        /// labels show the current constatLightEnabled and currentMaxSet.
        /// </summary>
        private void timer_UpdateTextNewSettings_Tick(object sender, EventArgs e)
        {
            if (constatLightEnabled == 0) label_CL_en_set.Text = "NO";
            else label_CL_en_set.Text = "YES";

            label_out_curr_set.Text = currentMaxSet.ToString() + " mA";
        }
    }
}
