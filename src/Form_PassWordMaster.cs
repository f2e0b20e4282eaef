/*
 * Validates the new password typed here, checks the owner's port and the unlocked state, then
 * sends the password through the owning Form_PassWord's write helpers and flags the change in
 * Form_SecurSet. All serial traffic goes through the owner, so this dialog holds no port of its
 * own.
 */
using System;
using System.Windows.Forms;

namespace TELVONO
{
    /// <summary>
    /// Sets a new driver password: the first four characters go to bank 71 with the same
    /// sequence Form_PassWord uses for bank 70. The driver takes it only while it is unlocked.
    /// </summary>
    public class Form_PassWordMaster : Form
    {
        public Form_PassWordMaster()
        {
            InitializeComponent();
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // Owner must be a Form_PassWord or a subclass such as Form_SecurSet; any other owner
            // makes the cast throw, and no owner leaves fPW null.
            Form_PassWord fPW = (Form_PassWord)Owner;
            String password = textBox_newPW.Text;
            // With MaxLength 4 on the text box, only exactly four typed or pasted characters pass,
            // and "123" is rejected before any port access.
            if (password.Length < 4)
            {
                MessageBox.Show("Failed: password has minimum 4 digit!", "Password", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!fPW.check_com_port_main())
                return;
            if (!TelvoNo.PasswordOK)
            {
                MessageBox.Show("Unlock the driver with its password before!", "Password", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Cursor = Cursors.WaitCursor;
            // Nothing is written unless the length, port and unlock checks all pass.
            // 71.ToString("000") gives "071", so the line sent is "val071" plus a newline.
            fPW.Comm_write_data_nobg("val" + 71.ToString("000") + Environment.NewLine);
            fPW.Comm_write_data_nobg("c273" + Environment.NewLine);
            fPW.sendPasswordChars(password);
            Cursor = Cursors.Default;

            Form_SecurSet.PassWord_Changed = true;
            MessageBox.Show("Password changed: connect again with the new password.", "Password", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Close();
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private System.Windows.Forms.Label label_newPW;
        private System.Windows.Forms.TextBox textBox_newPW;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label_newPW = new System.Windows.Forms.Label();
            this.textBox_newPW = new System.Windows.Forms.TextBox();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label_newPW
            // 
            this.label_newPW.AutoSize = true;
            this.label_newPW.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.label_newPW.Location = new System.Drawing.Point(12, 27);
            this.label_newPW.Name = "label_newPW";
            this.label_newPW.Text = "New password:";
            // 
            // textBox_newPW
            // 
            this.textBox_newPW.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.textBox_newPW.Location = new System.Drawing.Point(120, 24);
            this.textBox_newPW.MaxLength = 4;
            this.textBox_newPW.Name = "textBox_newPW";
            this.textBox_newPW.Size = new System.Drawing.Size(100, 22);
            this.textBox_newPW.TabIndex = 0;
            // 
            // button_OK
            // 
            this.button_OK.Location = new System.Drawing.Point(15, 62);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 28);
            this.button_OK.TabIndex = 1;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(145, 62);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 28);
            this.button_Cancel.TabIndex = 2;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // Form_PassWordMaster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(234, 102);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.textBox_newPW);
            this.Controls.Add(this.label_newPW);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_PassWordMaster";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PW Master manager";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
