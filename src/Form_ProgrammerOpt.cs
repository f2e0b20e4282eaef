/*
 * Options dialog that shows TelvoNo.programmerFwVer and edits the shared TelvoNo.multidevProg flag
 * through a checkbox. The constructor loads both values, the checkbox handler mirrors the box into
 * multidevProg_tmp, and OK alone writes the flag back.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;

namespace TELVONO
{
    /// <summary>
    /// Options dialog. OK copies the checkbox state to TelvoNo.multidevProg, and Cancel leaves
    /// it unchanged.
    /// </summary>
    public class Form_ProgrammerOpt : Form
    {        
        /// <summary>
        /// The checkbox is loaded from TelvoNo.multidevProg, so OK without touching the box keeps
        /// the stored setting.
        /// </summary>
        private bool multidevProg_tmp;

        public Form_ProgrammerOpt()
        {
            InitializeComponent();
            label_ver.Text = TelvoNo.programmerFwVer;
            // Set after InitializeComponent has hooked CheckedChanged, so loading true fires the
            // handler and sets multidevProg_tmp. Loading false changes nothing, and the field
            // keeps its default of false.
            checkBox_multiDevProg.Checked = TelvoNo.multidevProg;
        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_multiDevProg.Checked)
            {
                multidevProg_tmp = true;
            }
            else
            {
                multidevProg_tmp = false;
            }
        }

        /// <summary>
        /// Since multidevProg_tmp tracks every toggle, OK stores the box's final state even after
        /// several toggles.
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            TelvoNo.multidevProg = multidevProg_tmp;
            Close();
        }

        private void button_CANCEL_Click(object sender, EventArgs e)
        {
            Close();
        }

        private System.Windows.Forms.Button button_CANCEL;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Label label_ProgrammerVersion;
        private System.Windows.Forms.CheckBox checkBox_multiDevProg;
        private System.Windows.Forms.Label label_ver;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_ProgrammerOpt));
            this.button_CANCEL = new System.Windows.Forms.Button();
            this.button_OK = new System.Windows.Forms.Button();
            this.label_ProgrammerVersion = new System.Windows.Forms.Label();
            this.checkBox_multiDevProg = new System.Windows.Forms.CheckBox();
            this.label_ver = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // button_CANCEL
            // 
            this.button_CANCEL.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_CANCEL.Location = new System.Drawing.Point(347, 229);
            this.button_CANCEL.Name = "button_CANCEL";
            this.button_CANCEL.Size = new System.Drawing.Size(75, 23);
            this.button_CANCEL.TabIndex = 9;
            this.button_CANCEL.Text = "Cancel";
            this.button_CANCEL.UseVisualStyleBackColor = true;
            this.button_CANCEL.Click += new System.EventHandler(this.button_CANCEL_Click);
            // 
            // button_OK
            // 
            this.button_OK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_OK.Location = new System.Drawing.Point(266, 229);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(75, 23);
            this.button_OK.TabIndex = 8;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // label_ProgrammerVersion
            // 
            this.label_ProgrammerVersion.AutoSize = true;
            this.label_ProgrammerVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_ProgrammerVersion.Location = new System.Drawing.Point(12, 195);
            this.label_ProgrammerVersion.Name = "label_ProgrammerVersion";
            this.label_ProgrammerVersion.Size = new System.Drawing.Size(186, 16);
            this.label_ProgrammerVersion.TabIndex = 10;
            this.label_ProgrammerVersion.Text = "Programmer firmware version:";
            // 
            // checkBox_multiDevProg
            // 
            this.checkBox_multiDevProg.AutoSize = true;
            this.checkBox_multiDevProg.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.checkBox_multiDevProg.Location = new System.Drawing.Point(15, 28);
            this.checkBox_multiDevProg.Name = "checkBox_multiDevProg";
            this.checkBox_multiDevProg.Size = new System.Drawing.Size(311, 20);
            this.checkBox_multiDevProg.TabIndex = 11;
            this.checkBox_multiDevProg.Text = "Enable multidevice parallel programming";
            this.checkBox_multiDevProg.UseVisualStyleBackColor = true;
            this.checkBox_multiDevProg.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // label_ver
            // 
            this.label_ver.AutoSize = true;
            this.label_ver.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_ver.Location = new System.Drawing.Point(204, 195);
            this.label_ver.Name = "label_ver";
            this.label_ver.Size = new System.Drawing.Size(15, 16);
            this.label_ver.TabIndex = 12;
            this.label_ver.Text = "?";
            // 
            // Form_ProgrammerOpt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(434, 262);
            this.ControlBox = false;
            this.Controls.Add(this.label_ver);
            this.Controls.Add(this.checkBox_multiDevProg);
            this.Controls.Add(this.label_ProgrammerVersion);
            this.Controls.Add(this.button_CANCEL);
            this.Controls.Add(this.button_OK);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(450, 300);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(450, 300);
            this.Name = "Form_ProgrammerOpt";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Programmer Options";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
