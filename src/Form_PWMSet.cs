/*
 * Dialog that edits TelvoNo.prod_connected.pwmOutFreq, an index from 0 to 8 shown as nine radio
 * buttons. Load copies the stored index into the buttons, OK copies the checked button back and
 * closes, and Cancel closes without writing. The form only reads and writes that shared field, and
 * nothing here sends it to a device.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;

namespace TELVONO
{
    public class Form_PWMSet : Form
    {
        public Form_PWMSet()
        {
            InitializeComponent();
        }

        private void Form_PWMSet_Load(object sender, EventArgs e)
        {
            // Indexes follow the button labels, which double from 244 Hz: index n shows 244·2^n
            // Hz, so 3 shows 1952 Hz and 8 shows 62464 Hz. A stored value outside 0 to 8 falls to
            // the default branch and shows as index 0.
            switch (TelvoNo.prod_connected.pwmOutFreq)
            { 
                case 0:
                    radioButton_fr_0.Checked = true;
                    break;
                case 1:
                    radioButton_fr_1.Checked = true;
                    break;
                case 2:
                    radioButton_fr_2.Checked = true;
                    break;
                case 3:
                    radioButton_fr_3.Checked = true;
                    break;
                case 4:
                    radioButton_fr_4.Checked = true;
                    break;
                case 5:
                    radioButton_fr_5.Checked = true;
                    break;
                case 6:
                    radioButton_fr_6.Checked = true;
                    break;
                case 7:
                    radioButton_fr_7.Checked = true;
                    break;
                case 8:
                    radioButton_fr_8.Checked = true;
                    break;
                default:
                    radioButton_fr_0.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// Closes without touching pwmOutFreq, so the value stays as Load found it, including an
        /// out-of-range value that the dialog displayed as index 0.
        /// </summary>
        private void button_CANCEL_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The radio buttons all sit directly on the form, so at most one is checked at a time; the
        /// chain tests them in index order and the first checked one wins.
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            if (radioButton_fr_0.Checked)
            {
                TelvoNo.prod_connected.pwmOutFreq = 0;
            }
            else if (radioButton_fr_1.Checked)
            {
                TelvoNo.prod_connected.pwmOutFreq = 1;
            }
            else if (radioButton_fr_2.Checked)
            {
                TelvoNo.prod_connected.pwmOutFreq = 2;
            }
            else if (radioButton_fr_3.Checked)
            {
                TelvoNo.prod_connected.pwmOutFreq = 3;
            }
            else if (radioButton_fr_4.Checked)
            {
                TelvoNo.prod_connected.pwmOutFreq = 4;
            }
            else if (radioButton_fr_5.Checked)
            {
                TelvoNo.prod_connected.pwmOutFreq = 5;
            }
            else if (radioButton_fr_6.Checked)
            {
                TelvoNo.prod_connected.pwmOutFreq = 6;
            }
            else if (radioButton_fr_7.Checked)
            {
                TelvoNo.prod_connected.pwmOutFreq = 7;
            }
            else if (radioButton_fr_8.Checked)
            {
                TelvoNo.prod_connected.pwmOutFreq = 8;
            }
            else
            {
                // Reached only if no button is checked, which Load prevents because each of its
                // branches checks one; the field then falls back to 0, shown as 244 Hz.
                TelvoNo.prod_connected.pwmOutFreq = 0;
            }
            Close();
        }

        private System.Windows.Forms.RadioButton radioButton_fr_0;
        private System.Windows.Forms.RadioButton radioButton_fr_1;
        private System.Windows.Forms.RadioButton radioButton_fr_2;
        private System.Windows.Forms.RadioButton radioButton_fr_3;
        private System.Windows.Forms.RadioButton radioButton_fr_4;
        private System.Windows.Forms.RadioButton radioButton_fr_5;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_CANCEL;
        private System.Windows.Forms.RadioButton radioButton_fr_6;
        private System.Windows.Forms.RadioButton radioButton_fr_7;
        private System.Windows.Forms.RadioButton radioButton_fr_8;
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

        /// <summary>
        /// Buttons 0 to 4 form the left column and 5 to 8 the right, and OK and Cancel take
        /// TabIndex 6 and 7, so tabbing visits buttons 6 to 8 after the two command buttons.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_PWMSet));
            this.radioButton_fr_0 = new System.Windows.Forms.RadioButton();
            this.radioButton_fr_1 = new System.Windows.Forms.RadioButton();
            this.radioButton_fr_2 = new System.Windows.Forms.RadioButton();
            this.radioButton_fr_3 = new System.Windows.Forms.RadioButton();
            this.radioButton_fr_4 = new System.Windows.Forms.RadioButton();
            this.radioButton_fr_5 = new System.Windows.Forms.RadioButton();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_CANCEL = new System.Windows.Forms.Button();
            this.radioButton_fr_6 = new System.Windows.Forms.RadioButton();
            this.radioButton_fr_7 = new System.Windows.Forms.RadioButton();
            this.radioButton_fr_8 = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // radioButton_fr_0
            // 
            this.radioButton_fr_0.AutoSize = true;
            this.radioButton_fr_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_fr_0.Location = new System.Drawing.Point(29, 24);
            this.radioButton_fr_0.Name = "radioButton_fr_0";
            this.radioButton_fr_0.Size = new System.Drawing.Size(64, 19);
            this.radioButton_fr_0.TabIndex = 0;
            this.radioButton_fr_0.TabStop = true;
            this.radioButton_fr_0.Text = "244 Hz";
            this.radioButton_fr_0.UseVisualStyleBackColor = true;
            // 
            // radioButton_fr_1
            // 
            this.radioButton_fr_1.AutoSize = true;
            this.radioButton_fr_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_fr_1.Location = new System.Drawing.Point(29, 49);
            this.radioButton_fr_1.Name = "radioButton_fr_1";
            this.radioButton_fr_1.Size = new System.Drawing.Size(64, 19);
            this.radioButton_fr_1.TabIndex = 1;
            this.radioButton_fr_1.TabStop = true;
            this.radioButton_fr_1.Text = "488 Hz";
            this.radioButton_fr_1.UseVisualStyleBackColor = true;
            // 
            // radioButton_fr_2
            // 
            this.radioButton_fr_2.AutoSize = true;
            this.radioButton_fr_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_fr_2.Location = new System.Drawing.Point(29, 74);
            this.radioButton_fr_2.Name = "radioButton_fr_2";
            this.radioButton_fr_2.Size = new System.Drawing.Size(64, 19);
            this.radioButton_fr_2.TabIndex = 2;
            this.radioButton_fr_2.TabStop = true;
            this.radioButton_fr_2.Text = "976 Hz";
            this.radioButton_fr_2.UseVisualStyleBackColor = true;
            // 
            // radioButton_fr_3
            // 
            this.radioButton_fr_3.AutoSize = true;
            this.radioButton_fr_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_fr_3.Location = new System.Drawing.Point(29, 99);
            this.radioButton_fr_3.Name = "radioButton_fr_3";
            this.radioButton_fr_3.Size = new System.Drawing.Size(71, 19);
            this.radioButton_fr_3.TabIndex = 3;
            this.radioButton_fr_3.TabStop = true;
            this.radioButton_fr_3.Text = "1952 Hz";
            this.radioButton_fr_3.UseVisualStyleBackColor = true;
            // 
            // radioButton_fr_4
            // 
            this.radioButton_fr_4.AutoSize = true;
            this.radioButton_fr_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_fr_4.Location = new System.Drawing.Point(29, 124);
            this.radioButton_fr_4.Name = "radioButton_fr_4";
            this.radioButton_fr_4.Size = new System.Drawing.Size(71, 19);
            this.radioButton_fr_4.TabIndex = 4;
            this.radioButton_fr_4.TabStop = true;
            this.radioButton_fr_4.Text = "3904 Hz";
            this.radioButton_fr_4.UseVisualStyleBackColor = true;
            // 
            // radioButton_fr_5
            // 
            this.radioButton_fr_5.AutoSize = true;
            this.radioButton_fr_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_fr_5.Location = new System.Drawing.Point(138, 24);
            this.radioButton_fr_5.Name = "radioButton_fr_5";
            this.radioButton_fr_5.Size = new System.Drawing.Size(71, 19);
            this.radioButton_fr_5.TabIndex = 5;
            this.radioButton_fr_5.TabStop = true;
            this.radioButton_fr_5.Text = "7808 Hz";
            this.radioButton_fr_5.UseVisualStyleBackColor = true;
            // 
            // button_OK
            // 
            this.button_OK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_OK.Location = new System.Drawing.Point(29, 168);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.TabIndex = 6;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_CANCEL
            // 
            this.button_CANCEL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_CANCEL.Location = new System.Drawing.Point(134, 168);
            this.button_CANCEL.Name = "button_CANCEL";
            this.button_CANCEL.Size = new System.Drawing.Size(75, 23);
            this.button_CANCEL.TabIndex = 7;
            this.button_CANCEL.Text = "Cancel";
            this.button_CANCEL.UseVisualStyleBackColor = true;
            this.button_CANCEL.Click += new System.EventHandler(this.button_CANCEL_Click);
            // 
            // radioButton_fr_6
            // 
            this.radioButton_fr_6.AutoSize = true;
            this.radioButton_fr_6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_fr_6.Location = new System.Drawing.Point(138, 49);
            this.radioButton_fr_6.Name = "radioButton_fr_6";
            this.radioButton_fr_6.Size = new System.Drawing.Size(78, 19);
            this.radioButton_fr_6.TabIndex = 8;
            this.radioButton_fr_6.TabStop = true;
            this.radioButton_fr_6.Text = "15616 Hz";
            this.radioButton_fr_6.UseVisualStyleBackColor = true;
            // 
            // radioButton_fr_7
            // 
            this.radioButton_fr_7.AutoSize = true;
            this.radioButton_fr_7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_fr_7.Location = new System.Drawing.Point(138, 74);
            this.radioButton_fr_7.Name = "radioButton_fr_7";
            this.radioButton_fr_7.Size = new System.Drawing.Size(78, 19);
            this.radioButton_fr_7.TabIndex = 9;
            this.radioButton_fr_7.TabStop = true;
            this.radioButton_fr_7.Text = "31232 Hz";
            this.radioButton_fr_7.UseVisualStyleBackColor = true;
            // 
            // radioButton_fr_8
            // 
            this.radioButton_fr_8.AutoSize = true;
            this.radioButton_fr_8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_fr_8.Location = new System.Drawing.Point(138, 99);
            this.radioButton_fr_8.Name = "radioButton_fr_8";
            this.radioButton_fr_8.Size = new System.Drawing.Size(78, 19);
            this.radioButton_fr_8.TabIndex = 10;
            this.radioButton_fr_8.TabStop = true;
            this.radioButton_fr_8.Text = "62464 Hz";
            this.radioButton_fr_8.UseVisualStyleBackColor = true;
            // 
            // Form_PWMSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(234, 212);
            this.Controls.Add(this.radioButton_fr_8);
            this.Controls.Add(this.radioButton_fr_7);
            this.Controls.Add(this.radioButton_fr_6);
            this.Controls.Add(this.button_CANCEL);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.radioButton_fr_5);
            this.Controls.Add(this.radioButton_fr_4);
            this.Controls.Add(this.radioButton_fr_3);
            this.Controls.Add(this.radioButton_fr_2);
            this.Controls.Add(this.radioButton_fr_1);
            this.Controls.Add(this.radioButton_fr_0);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(250, 250);
            this.MinimumSize = new System.Drawing.Size(250, 250);
            this.Name = "Form_PWMSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PWM Frequency";
            this.Load += new System.EventHandler(this.Form_PWMSet_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
