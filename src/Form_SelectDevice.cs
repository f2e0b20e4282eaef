/*
 * Lists every entry of TelvoNo.products by model and max current and copies the chosen entry into
 * TelvoNo.prod_connected. OK and a double-click on the list share one handler.
 */
using System;
using System.Windows.Forms;

namespace TELVONO
{
    /// <summary>
    /// Unconnected mode: choose the driver model to work on without a device. OK sets
    /// TelvoNo.prod_connected; Cancel leaves it.
    /// </summary>
    public class Form_SelectDevice : Form
    {
        public Form_SelectDevice()
        {
            InitializeComponent();
            // Items are added in array order and the list is unsorted, so each list index is also
            // a products index.
            foreach (Product prod in TelvoNo.products)
                listBox_devices.Items.Add(prod.deviceModel_str + "   (" + prod.deviceMaxCurrent_str + ")");
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // OK with nothing chosen, or a double-click on empty space, leaves SelectedIndex at
            // -1. The handler then warns and keeps the dialog open.
            if (listBox_devices.SelectedIndex < 0)
            {
                MessageBox.Show("Select a device model!", "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            TelvoNo.prod_connected = TelvoNo.products[listBox_devices.SelectedIndex];
            Close();
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private System.Windows.Forms.ListBox listBox_devices;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.listBox_devices = new System.Windows.Forms.ListBox();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listBox_devices
            // 
            this.listBox_devices.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.listBox_devices.Location = new System.Drawing.Point(12, 12);
            this.listBox_devices.Name = "listBox_devices";
            this.listBox_devices.Size = new System.Drawing.Size(260, 212);
            this.listBox_devices.TabIndex = 0;
            this.listBox_devices.DoubleClick += new System.EventHandler(this.button_OK_Click);
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(116, 234);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 28);
            this.button_OK.TabIndex = 1;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(197, 234);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 28);
            this.button_Cancel.TabIndex = 2;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // Form_SelectDevice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 272);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.listBox_devices);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_SelectDevice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select device model";
            this.ResumeLayout(false);
        }

        #endregion
    }
}
