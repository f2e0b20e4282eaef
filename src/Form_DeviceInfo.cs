/*
 * Builds a fixed summary of the product in TelvoNo.prod_connected and the programmer firmware
 * string once, at construction, and closes on OK.
 */
using System;
using System.Windows.Forms;

namespace TELVONO
{
    /// <summary>
    /// Shows the connected product and the programmer's firmware version.
    /// </summary>
    public class Form_DeviceInfo : Form
    {
        public Form_DeviceInfo()
        {
            InitializeComponent();
            Product prod = TelvoNo.prod_connected;
            // The text is a snapshot, so later changes to prod_connected do not reach an open
            // dialog. Max current is a preformatted string that already holds its unit, while min
            // current is an int that gets " mA" appended here; a Product built with 700 shows "700
            // mA" and "70 mA".
            label_info.Text = "Device ID: " + prod.deviceID_str + Environment.NewLine
                            + "Model: " + prod.deviceModel_str + Environment.NewLine
                            + "Max current: " + prod.deviceMaxCurrent_str + Environment.NewLine
                            + "Min current: " + prod.deviceMinCurrent.ToString() + " mA" + Environment.NewLine
                            + "Programmer firmware: " + TelvoNo.programmerFwVer;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            Close();
        }

        private System.Windows.Forms.Label label_info;
        private System.Windows.Forms.Button button_OK;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label_info = new System.Windows.Forms.Label();
            this.button_OK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_info
            // 
            this.label_info.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_info.Location = new System.Drawing.Point(12, 12);
            this.label_info.Name = "label_info";
            this.label_info.Size = new System.Drawing.Size(260, 100);
            this.label_info.TabIndex = 0;
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(197, 118);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 25);
            this.button_OK.TabIndex = 1;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // Form_DeviceInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 152);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.label_info);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_DeviceInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Device info";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
