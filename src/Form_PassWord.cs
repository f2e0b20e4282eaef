/*
 * Password dialog that unlocks a device over a serial port supplied through setSerialPort.
 * submitPassword checks the text length and the port, selects a register bank, streams the first
 * four characters through sendPasswordChars, then issues a read and sets the shared
 * TelvoNo.PasswordOK flag from whether the reply parses. Every command goes through
 * Comm_write_data_nobg, which writes one line, waits for one reply line and pauses, so the
 * commands run strictly one after another on the UI thread. Pressing Enter in the text box runs
 * the same path as the Send button.
 */
using System;
using System.IO.Ports;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Threading;

namespace TELVONO
{
    /// <summary>
    /// Unlock dialog: sends the first four password characters to the device and sets
    /// TelvoNo.PasswordOK from the device's reply.
    /// </summary>
    public class Form_PassWord : Form
    {
        public const string defaultPassword = "1234";

        private SerialPort myPort;
        Form_DeviceInfo fDeviceInfo;
        Form_PassWordMaster fPWmaster;

        public Form_PassWord()
        {
            InitializeComponent();
            // Replaces the designer's "0000" text, so the box opens holding defaultPassword.
            textBox_PW.Text = defaultPassword;
        }

        /// <summary>
        /// Must be called before Send, because myPort starts unset and check_com_port_main reads
        /// myPort.IsOpen without a null test.
        /// </summary>
        public void setSerialPort(SerialPort port)
        {
            myPort = port;
        }

        /// <summary>
        /// When the port is closed it shows an error and returns false, and submitPassword then
        /// skips all device traffic but still closes the dialog.
        /// </summary>
        internal bool check_com_port_main()
        {
            if (myPort.IsOpen)
            {
                return true;
            }
            else
            {
                MessageBox.Show("Connect to device before!", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Each command is answered by one reply line, which is read and discarded so that the next
        /// ReadLine in the sequence sees the next reply. Any exception, such as a read timeout, is
        /// shown and swallowed, so the caller's sequence goes on with its next command.
        /// </summary>
        internal void Comm_write_data_nobg(String datastring)
        {
            string data_in = "";
            try
            {
                myPort.WriteLine(datastring);
                data_in += myPort.ReadLine();
                Thread.Sleep(100);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Length is checked before the port. Fewer than four characters shows an error and returns
        /// with the dialog still open, while longer text (up to the box's MaxLength of 8) passes,
        /// though only its first four characters are sent.
        /// </summary>
        private void submitPassword()
        {
            String password = "xxxx";
            int OTP_data;
            this.Cursor = Cursors.WaitCursor;
            if (textBox_PW.Text.Length < 4)
            {
                MessageBox.Show("Failed: password has minimum 4 digit!", "Password", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Cursor = Cursors.Default;
                return;
            }
            if (check_com_port_main())
            {
                password = textBox_PW.Text;
                try
                {
                    // Clears stale bytes so that the replies read below belong to these commands.
                    myPort.DiscardInBuffer();
                    #region Sending commands
                    Comm_write_data_nobg("val" + 70.ToString("000") + Environment.NewLine);//RegistroPC_06e --> CP_DVP_PD byte MSB=0x46
                    Comm_write_data_nobg("c273" + Environment.NewLine);//   RTRF_POTE_DW_PD = 1

                    string dataString1="";
                    // Must come after the bank selection above, since the characters go to
                    // whichever bank was selected last.
                    sendPasswordChars(password);
                    string data_in = "";
                    Comm_write_data_nobg("val" +                    2.ToString("000") + Environment.NewLine);//mode_wordR
                    Comm_write_data_nobg("c273" + Environment.NewLine);//   RTRF_POTE_DW_PD = 1
                    dataString1 = 56.ToString("000");
                    Comm_write_data_nobg("val" + dataString1 + Environment.NewLine);//RegistroPC00
                    Comm_write_data_nobg("c257" + Environment.NewLine);//UNPROTECTMTP = 1
                    Comm_write_data_nobg("c197" + Environment.NewLine);//READ_DW = 1
                    #endregion
                    // PasswordOK becomes true once the read, substring and hex parse all complete
                    // without an exception; if any of them throws, it is set false.
                    try
                    {
                        #region Receiving data
                        // Comm_write_data_nobg has already consumed one line after the read
                        // command, so this takes the next line the device sends.
                        data_in = myPort.ReadLine();
                        // Takes the two characters at offset 7 as a hex byte: a reply whose
                        // characters 7 and 8 are "3F" gives OTP_data 63. A reply shorter than nine
                        // characters throws here and lands in the catch below.
                        data_in = data_in.Substring(7, 2);
                        OTP_data = int.Parse(data_in, System.Globalization.NumberStyles.HexNumber);
                        #endregion
                        TelvoNo.PasswordOK = true;
                    }
                    catch
                    {
                        TelvoNo.PasswordOK = false;
                        MessageBox.Show("Failed: invalid Password!", "Password", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception ex)
                {
                    // Catches failures outside the inner block, such as one from DiscardInBuffer,
                    // and leaves PasswordOK as it was.
                    MessageBox.Show(ex.Message, "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            this.Cursor = Cursors.Default;
            // Reached on every path past the length check, whether the port was closed, the read
            // failed or the flag was set.
            Close();
        }

        /// <summary>
        /// Writes the first four characters of password into the bank selected before: bank 70
        /// checks them, bank 71 (Form_PassWordMaster) stores them as the new password.
        /// </summary>
        internal void sendPasswordChars(String password)
        {
            int ind, tmp_val;
            string dataString1="";
            // Callers must pass at least four characters; submitPassword checks this before
            // calling.
            for (ind = 0; ind < 4; ind++)
            {
                // Each character goes out as its character code padded to three digits: '1' is 49
                // and is sent as "049".
                tmp_val = System.Convert.ToInt32(password[ind]);
                dataString1 = tmp_val.ToString("000");
                Comm_write_data_nobg("val" + dataString1 + Environment.NewLine);//mode_word
                Comm_write_data_nobg("c257" + Environment.NewLine);//UNPROTECTMTP = 1
                Comm_write_data_nobg("c129" + Environment.NewLine);//PROGRAM_DW = 1

                // After each character, the loop index goes out as "000" to "003" followed by
                // c275, so each of the four character writes is paired with its position.
                dataString1 = ind.ToString("000");//tmpcntr_w
                Comm_write_data_nobg("val" + dataString1 + Environment.NewLine);//counter_pc
                Comm_write_data_nobg("c275" + Environment.NewLine);//INCRPOINTER = 1
            }
        }

        private void button_PW_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            submitPassword();

            this.Cursor = Cursors.Default;
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void label_info_Click(object sender, EventArgs e)
        {

        }

        private void button_PWmaster_Click(object sender, EventArgs e)
        {
            fPWmaster = new Form_PassWordMaster();
            fPWmaster.ShowDialog(this);
            // Disposed here, as in TelvoNo.passwordToolStripMenuItem1_Click: its message box is
            // owned by it.
            fPWmaster.Dispose();
        }

        /// <summary>
        /// Enter goes through PerformClick, so it takes the same path as clicking Send, including
        /// the cursor handling.
        /// </summary>
        private void textBox_PW_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                button_PW.PerformClick();
        }

        private void button_devInfo_Click(object sender, EventArgs e)
        {
            fDeviceInfo = new Form_DeviceInfo();
            fDeviceInfo.ShowDialog(this);
        }

        private System.Windows.Forms.TextBox textBox_PW;
        private System.Windows.Forms.Button button_PW;
        private System.Windows.Forms.Label label_PW;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.Button button_PWmaster;
        private System.Windows.Forms.Button button_devInfo;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_PassWord));
            this.textBox_PW = new System.Windows.Forms.TextBox();
            this.button_PW = new System.Windows.Forms.Button();
            this.label_PW = new System.Windows.Forms.Label();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.button_PWmaster = new System.Windows.Forms.Button();
            this.button_devInfo = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // textBox_PW
            // 
            this.textBox_PW.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_PW.Location = new System.Drawing.Point(91, 24);
            this.textBox_PW.MaxLength = 8;
            this.textBox_PW.Name = "textBox_PW";
            this.textBox_PW.PasswordChar = 'X';
            this.textBox_PW.Size = new System.Drawing.Size(113, 22);
            this.textBox_PW.TabIndex = 1;
            this.textBox_PW.Text = "0000";
            this.textBox_PW.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_PW_KeyDown);
            // 
            // button_PW
            // 
            this.button_PW.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_PW.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.button_PW.Location = new System.Drawing.Point(15, 58);
            this.button_PW.Name = "button_PW";
            this.button_PW.Size = new System.Drawing.Size(75, 33);
            this.button_PW.TabIndex = 0;
            this.button_PW.Text = "Send";
            this.button_PW.UseVisualStyleBackColor = true;
            this.button_PW.Click += new System.EventHandler(this.button_PW_Click);
            // 
            // label_PW
            // 
            this.label_PW.AutoSize = true;
            this.label_PW.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_PW.Location = new System.Drawing.Point(12, 27);
            this.label_PW.Name = "label_PW";
            this.label_PW.Size = new System.Drawing.Size(71, 16);
            this.label_PW.TabIndex = 2;
            this.label_PW.Text = "Password:";
            // 
            // button_Cancel
            // 
            this.button_Cancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_Cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.button_Cancel.Location = new System.Drawing.Point(129, 58);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 33);
            this.button_Cancel.TabIndex = 3;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // button_PWmaster
            // 
            this.button_PWmaster.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_PWmaster.Location = new System.Drawing.Point(15, 97);
            this.button_PWmaster.Name = "button_PWmaster";
            this.button_PWmaster.Size = new System.Drawing.Size(124, 25);
            this.button_PWmaster.TabIndex = 5;
            this.button_PWmaster.Text = "PW Master manager";
            this.button_PWmaster.UseVisualStyleBackColor = true;
            this.button_PWmaster.Visible = false;
            this.button_PWmaster.Click += new System.EventHandler(this.button_PWmaster_Click);
            // 
            // button_devInfo
            // 
            this.button_devInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_devInfo.Location = new System.Drawing.Point(145, 97);
            this.button_devInfo.Name = "button_devInfo";
            this.button_devInfo.Size = new System.Drawing.Size(59, 25);
            this.button_devInfo.TabIndex = 6;
            this.button_devInfo.Text = "Info...";
            this.button_devInfo.UseVisualStyleBackColor = true;
            this.button_devInfo.Click += new System.EventHandler(this.button_devInfo_Click);
            // 
            // Form_PassWord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(224, 132);
            this.Controls.Add(this.button_devInfo);
            this.Controls.Add(this.button_PWmaster);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.label_PW);
            this.Controls.Add(this.button_PW);
            this.Controls.Add(this.textBox_PW);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(240, 170);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(240, 170);
            this.Name = "Form_PassWord";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Security";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
