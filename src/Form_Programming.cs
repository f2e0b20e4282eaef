/*
 * Runs the connect sequence on the main window's serial port and stores the results in TelvoNo's
 * static fields and in the main window's Actual* strings. Every failure path goes through
 * Disconnect, which closes the port and leaves exitStatus at "UNCONNECTED". Only the full success
 * path sets "CONNECTION OK". The password dialog is modal and sits in the middle, so the sequence
 * waits for the user there.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;

namespace TELVONO
{
    /// <summary>
    /// Connection dialog. Connect opens the main window's port, reads the programmer version
    /// (bank 0) and the driver identity (bank 2, addresses 0-1), unlocks the driver with
    /// Form_PassWord, then reads the working mode and the output-current settings. exitStatus
    /// tells the main window how it ended: "CONNECTION OK" or "UNCONNECTED".
    /// </summary>
    public class Form_Programming : Form
    {
        public static string exitStatus = "UNCONNECTED";

        private TelvoNo mainForm;

        public Form_Programming(TelvoNo main)
        {
            InitializeComponent();
            mainForm = main;
            // exitStatus is static, so it is reset here to keep an earlier dialog's result out of
            // this one.
            exitStatus = "UNCONNECTED";
            comboBox_port.Items.AddRange(SerialPort.GetPortNames());
            // If no ports are found, nothing is selected. Unless a name is typed, the empty port
            // name then throws when assigned on Connect and ends in the catch.
            if (comboBox_port.Items.Count > 0) comboBox_port.SelectedIndex = 0;
            comboBox_baud.SelectedItem = "9600";
        }

        private void button_connect_Click(object sender, EventArgs e)
        {
            SerialPort port = mainForm.serialPort1;
            Cursor = Cursors.WaitCursor;
            try
            {
                port.PortName = comboBox_port.Text;
                port.BaudRate = Convert.ToInt32(comboBox_baud.Text);
                port.ReadTimeout = 2000;
                port.WriteTimeout = 2000;
                port.Open();
                port.DiscardInBuffer();

                uint version = mainForm.Mem_read_data(2, 0, 0, true);
                // The high part is printed above the low byte, each in decimal: 0x0203 gives "2.3"
                // and 0x010A gives "1.10".
                TelvoNo.programmerFwVer = (version >> 8).ToString() + "." + (version & 0xFF).ToString();

                // The ID is formatted as four lowercase hex digits, so 0x1A2B becomes "1a2b". The
                // match against deviceID_str is exact and case-sensitive, and no match gives null.
                string deviceID = mainForm.Mem_read_data(2, 0, 2, true).ToString("x4");
                Product prod = Array.Find(TelvoNo.products, p => p.deviceID_str == deviceID);
                if (prod == null)
                {
                    Cursor = Cursors.Default;
                    MessageBox.Show("Device model unknow!", "Connection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    Disconnect();
                    return;
                }
                TelvoNo.prod_connected = prod;

                // It is cleared before the dialog, so only a successful unlock inside that dialog
                // lets the sequence go on.
                TelvoNo.PasswordOK = false;
                Form_PassWord fPW = new Form_PassWord();
                fPW.setSerialPort(port);
                fPW.ShowDialog(this);
                // Disposed here, as in TelvoNo.passwordToolStripMenuItem1_Click.
                fPW.Dispose();
                if (!TelvoNo.PasswordOK)
                {
                    Disconnect();
                    return;
                }

                mainForm.ReadParameters_ModeAndCurrent();
                TelvoNo.currentMax = prod.deviceMaxCurrent;
                // Float division keeps the fraction: 700 mA over a currentStartSet of 350 gives
                // 2.0.
                TelvoNo.fattoreMaxCurrent = (float)prod.deviceMaxCurrent / (float)TelvoNo.currentStartSet;

                mainForm.ActualComPort = port.PortName;
                mainForm.ActualBaudRate = port.BaudRate.ToString();
                mainForm.ActualDataBits = port.DataBits.ToString();
                mainForm.ActualParity = port.Parity.ToString();
                mainForm.ActualStopBits = port.StopBits.ToString();
                mainForm.ActualHandShake = port.Handshake.ToString();

                exitStatus = "CONNECTION OK";
                Cursor = Cursors.Default;
                Close();
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, "Connection", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Disconnect();
            }
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            Disconnect();
        }

        /// <summary>
        /// Close is skipped for a port that never opened. The dialog closes in every case.
        /// </summary>
        private void Disconnect()
        {
            if (mainForm.serialPort1.IsOpen)
                mainForm.serialPort1.Close();
            exitStatus = "UNCONNECTED";
            Close();
        }

        private System.Windows.Forms.Label label_port;
        private System.Windows.Forms.ComboBox comboBox_port;
        private System.Windows.Forms.Label label_baud;
        private System.Windows.Forms.ComboBox comboBox_baud;
        private System.Windows.Forms.Button button_connect;
        private System.Windows.Forms.Button button_cancel;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label_port = new System.Windows.Forms.Label();
            this.comboBox_port = new System.Windows.Forms.ComboBox();
            this.label_baud = new System.Windows.Forms.Label();
            this.comboBox_baud = new System.Windows.Forms.ComboBox();
            this.button_connect = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_port
            // 
            this.label_port.AutoSize = true;
            this.label_port.Location = new System.Drawing.Point(12, 17);
            this.label_port.Name = "label_port";
            this.label_port.Text = "Port:";
            // 
            // comboBox_port
            // 
            this.comboBox_port.Location = new System.Drawing.Point(90, 14);
            this.comboBox_port.Name = "comboBox_port";
            this.comboBox_port.Size = new System.Drawing.Size(180, 21);
            this.comboBox_port.TabIndex = 0;
            // 
            // label_baud
            // 
            this.label_baud.AutoSize = true;
            this.label_baud.Location = new System.Drawing.Point(12, 48);
            this.label_baud.Name = "label_baud";
            this.label_baud.Text = "Baud rate:";
            // 
            // comboBox_baud
            // 
            this.comboBox_baud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_baud.Items.AddRange(new object[] {
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.comboBox_baud.Location = new System.Drawing.Point(90, 45);
            this.comboBox_baud.Name = "comboBox_baud";
            this.comboBox_baud.Size = new System.Drawing.Size(180, 21);
            this.comboBox_baud.TabIndex = 1;
            // 
            // button_connect
            // 
            this.button_connect.Location = new System.Drawing.Point(114, 80);
            this.button_connect.Name = "button_connect";
            this.button_connect.Size = new System.Drawing.Size(75, 28);
            this.button_connect.TabIndex = 2;
            this.button_connect.Text = "Connect";
            this.button_connect.UseVisualStyleBackColor = true;
            this.button_connect.Click += new System.EventHandler(this.button_connect_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Location = new System.Drawing.Point(195, 80);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 28);
            this.button_cancel.TabIndex = 3;
            this.button_cancel.Text = "Cancel";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // Form_Programming
            // 
            this.AcceptButton = this.button_connect;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 120);
            this.Controls.Add(this.button_cancel);
            this.Controls.Add(this.button_connect);
            this.Controls.Add(this.comboBox_baud);
            this.Controls.Add(this.label_baud);
            this.Controls.Add(this.comboBox_port);
            this.Controls.Add(this.label_port);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Programming";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Connect to the programmer";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
