namespace TELVONO
{
    partial class Form_OutCurrent
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_OutCurrent));
            this.label10 = new System.Windows.Forms.Label();
            this.chart_current = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.trackBar_maxCurrent = new System.Windows.Forms.TrackBar();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_maxCurrent = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_startCurrent = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox_ConstatLight = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox_eol = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox_StartLight_Per = new System.Windows.Forms.TextBox();
            this.textBox_EndLight_Per = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.button_changeCL = new System.Windows.Forms.Button();
            this.checkBox_CL = new System.Windows.Forms.CheckBox();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.chart_current)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_maxCurrent)).BeginInit();
            this.panel1.SuspendLayout();
            this.groupBox_ConstatLight.SuspendLayout();
            this.SuspendLayout();
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label10.Location = new System.Drawing.Point(272, 9);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(256, 31);
            this.label10.TabIndex = 29;
            this.label10.Text = "Output current /CL";
            // 
            // chart_current
            // 
            this.chart_current.BackColor = System.Drawing.Color.LightGray;
            this.chart_current.BorderlineColor = System.Drawing.Color.Black;
            chartArea1.BackColor = System.Drawing.Color.White;
            chartArea1.BorderColor = System.Drawing.Color.OrangeRed;
            chartArea1.Name = "ChartArea1";
            this.chart_current.ChartAreas.Add(chartArea1);
            this.chart_current.Location = new System.Drawing.Point(56, 42);
            this.chart_current.Name = "chart_current";
            this.chart_current.Size = new System.Drawing.Size(436, 423);
            this.chart_current.TabIndex = 36;
            this.chart_current.Text = "chart1";
            // 
            // trackBar_maxCurrent
            // 
            this.trackBar_maxCurrent.BackColor = System.Drawing.Color.LightGray;
            this.trackBar_maxCurrent.Cursor = System.Windows.Forms.Cursors.Default;
            this.trackBar_maxCurrent.Location = new System.Drawing.Point(498, 81);
            this.trackBar_maxCurrent.Maximum = 100;
            this.trackBar_maxCurrent.Minimum = 10;
            this.trackBar_maxCurrent.Name = "trackBar_maxCurrent";
            this.trackBar_maxCurrent.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBar_maxCurrent.Size = new System.Drawing.Size(45, 368);
            this.trackBar_maxCurrent.TabIndex = 37;
            this.trackBar_maxCurrent.Value = 10;
            this.trackBar_maxCurrent.Scroll += new System.EventHandler(this.trackBar_maxCurrent_Scroll);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(495, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(28, 16);
            this.label4.TabIndex = 39;
            this.label4.Text = "mA";
            // 
            // textBox_maxCurrent
            // 
            this.textBox_maxCurrent.BackColor = System.Drawing.Color.White;
            this.textBox_maxCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_maxCurrent.ForeColor = System.Drawing.Color.Red;
            this.textBox_maxCurrent.Location = new System.Drawing.Point(471, 24);
            this.textBox_maxCurrent.Name = "textBox_maxCurrent";
            this.textBox_maxCurrent.Size = new System.Drawing.Size(68, 22);
            this.textBox_maxCurrent.TabIndex = 38;
            this.textBox_maxCurrent.Text = "350";
            this.textBox_maxCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_maxCurrent.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_maxCurrent_KeyDown);
            this.textBox_maxCurrent.Leave += new System.EventHandler(this.textBox_maxCurrent_Leave);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.textBox_maxCurrent);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.textBox_startCurrent);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.chart_current);
            this.panel1.Controls.Add(this.trackBar_maxCurrent);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Location = new System.Drawing.Point(24, 63);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(548, 474);
            this.panel1.TabIndex = 42;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(468, 5);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(72, 15);
            this.label7.TabIndex = 46;
            this.label7.Text = "End Current";
            this.label7.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(4, 5);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(75, 15);
            this.label5.TabIndex = 45;
            this.label5.Text = "Start Current";
            this.label5.Visible = false;
            // 
            // textBox_startCurrent
            // 
            this.textBox_startCurrent.BackColor = System.Drawing.Color.White;
            this.textBox_startCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_startCurrent.ForeColor = System.Drawing.Color.Orange;
            this.textBox_startCurrent.Location = new System.Drawing.Point(7, 24);
            this.textBox_startCurrent.Name = "textBox_startCurrent";
            this.textBox_startCurrent.Size = new System.Drawing.Size(68, 22);
            this.textBox_startCurrent.TabIndex = 41;
            this.textBox_startCurrent.Text = "350";
            this.textBox_startCurrent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_startCurrent.Visible = false;
            this.textBox_startCurrent.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_startCurrent_KeyDown);
            this.textBox_startCurrent.Leave += new System.EventHandler(this.textBox_startCurrent_Leave);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(25, 49);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(28, 16);
            this.label8.TabIndex = 42;
            this.label8.Text = "mA";
            this.label8.Visible = false;
            // 
            // groupBox_ConstatLight
            // 
            this.groupBox_ConstatLight.Controls.Add(this.label14);
            this.groupBox_ConstatLight.Controls.Add(this.textBox_eol);
            this.groupBox_ConstatLight.Controls.Add(this.label6);
            this.groupBox_ConstatLight.Controls.Add(this.label13);
            this.groupBox_ConstatLight.Controls.Add(this.label12);
            this.groupBox_ConstatLight.Controls.Add(this.textBox_StartLight_Per);
            this.groupBox_ConstatLight.Controls.Add(this.textBox_EndLight_Per);
            this.groupBox_ConstatLight.Controls.Add(this.label3);
            this.groupBox_ConstatLight.Controls.Add(this.label2);
            this.groupBox_ConstatLight.Controls.Add(this.button_changeCL);
            this.groupBox_ConstatLight.Controls.Add(this.checkBox_CL);
            this.groupBox_ConstatLight.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.groupBox_ConstatLight.Location = new System.Drawing.Point(578, 56);
            this.groupBox_ConstatLight.Name = "groupBox_ConstatLight";
            this.groupBox_ConstatLight.Size = new System.Drawing.Size(210, 240);
            this.groupBox_ConstatLight.TabIndex = 58;
            this.groupBox_ConstatLight.TabStop = false;
            this.groupBox_ConstatLight.Text = "Constat Light settings";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label14.ForeColor = System.Drawing.Color.Navy;
            this.label14.Location = new System.Drawing.Point(160, 149);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(40, 16);
            this.label14.TabIndex = 71;
            this.label14.Text = "kHrs";
            // 
            // textBox_eol
            // 
            this.textBox_eol.BackColor = System.Drawing.Color.White;
            this.textBox_eol.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_eol.ForeColor = System.Drawing.Color.Navy;
            this.textBox_eol.Location = new System.Drawing.Point(97, 146);
            this.textBox_eol.Name = "textBox_eol";
            this.textBox_eol.Size = new System.Drawing.Size(59, 22);
            this.textBox_eol.TabIndex = 70;
            this.textBox_eol.Text = "100";
            this.textBox_eol.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_eol.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_eol_KeyDown);
            this.textBox_eol.Leave += new System.EventHandler(this.textBox_eol_Leave);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(15, 149);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(69, 16);
            this.label6.TabIndex = 69;
            this.label6.Text = "End of life:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label13.ForeColor = System.Drawing.Color.Navy;
            this.label13.Location = new System.Drawing.Point(160, 89);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(21, 16);
            this.label13.TabIndex = 66;
            this.label13.Text = "%";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(160, 119);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(21, 16);
            this.label12.TabIndex = 65;
            this.label12.Text = "%";
            // 
            // textBox_StartLight_Per
            // 
            this.textBox_StartLight_Per.BackColor = System.Drawing.Color.LightGray;
            this.textBox_StartLight_Per.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_StartLight_Per.ForeColor = System.Drawing.Color.Navy;
            this.textBox_StartLight_Per.Location = new System.Drawing.Point(97, 86);
            this.textBox_StartLight_Per.Name = "textBox_StartLight_Per";
            this.textBox_StartLight_Per.ReadOnly = true;
            this.textBox_StartLight_Per.Size = new System.Drawing.Size(57, 22);
            this.textBox_StartLight_Per.TabIndex = 64;
            this.textBox_StartLight_Per.Text = "100";
            this.textBox_StartLight_Per.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_EndLight_Per
            // 
            this.textBox_EndLight_Per.BackColor = System.Drawing.Color.White;
            this.textBox_EndLight_Per.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_EndLight_Per.ForeColor = System.Drawing.Color.Navy;
            this.textBox_EndLight_Per.Location = new System.Drawing.Point(97, 116);
            this.textBox_EndLight_Per.Name = "textBox_EndLight_Per";
            this.textBox_EndLight_Per.Size = new System.Drawing.Size(57, 22);
            this.textBox_EndLight_Per.TabIndex = 63;
            this.textBox_EndLight_Per.Text = "130";
            this.textBox_EndLight_Per.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_EndLight_Per.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_EndLight_Per_KeyDown);
            this.textBox_EndLight_Per.Leave += new System.EventHandler(this.textBox_EndLight_Per_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(15, 119);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 16);
            this.label3.TabIndex = 61;
            this.label3.Text = "End light:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(15, 89);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 16);
            this.label2.TabIndex = 60;
            this.label2.Text = "Start light:";
            // 
            // button_changeCL
            // 
            this.button_changeCL.ForeColor = System.Drawing.Color.Navy;
            this.button_changeCL.Location = new System.Drawing.Point(50, 195);
            this.button_changeCL.Name = "button_changeCL";
            this.button_changeCL.Size = new System.Drawing.Size(112, 32);
            this.button_changeCL.TabIndex = 5;
            this.button_changeCL.Text = "Set curve";
            this.button_changeCL.UseVisualStyleBackColor = true;
            this.button_changeCL.Click += new System.EventHandler(this.button_changeCL_Click);
            // 
            // checkBox_CL
            // 
            this.checkBox_CL.AutoSize = true;
            this.checkBox_CL.ForeColor = System.Drawing.Color.Navy;
            this.checkBox_CL.Location = new System.Drawing.Point(11, 28);
            this.checkBox_CL.Name = "checkBox_CL";
            this.checkBox_CL.Size = new System.Drawing.Size(143, 20);
            this.checkBox_CL.TabIndex = 4;
            this.checkBox_CL.Text = "Enable constat light";
            this.checkBox_CL.UseVisualStyleBackColor = true;
            this.checkBox_CL.CheckedChanged += new System.EventHandler(this.checkBox_CL_CheckedChanged);
            // 
            // button_OK
            // 
            this.button_OK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_OK.Location = new System.Drawing.Point(696, 532);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(92, 28);
            this.button_OK.TabIndex = 65;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Cancel.Location = new System.Drawing.Point(589, 532);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(92, 28);
            this.button_Cancel.TabIndex = 66;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // Form_OutCurrent
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(804, 572);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.groupBox_ConstatLight);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label10);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_OutCurrent";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Output Current / CL";
            this.Activated += new System.EventHandler(this.Form_OutCurrent_Activated);
            this.Load += new System.EventHandler(this.Form_OutCurrent_Load);
            ((System.ComponentModel.ISupportInitialize)(this.chart_current)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_maxCurrent)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox_ConstatLight.ResumeLayout(false);
            this.groupBox_ConstatLight.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_current;
        private System.Windows.Forms.TrackBar trackBar_maxCurrent;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_maxCurrent;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox_ConstatLight;
        private System.Windows.Forms.CheckBox checkBox_CL;
        private System.Windows.Forms.Button button_changeCL;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_startCurrent;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox_StartLight_Per;
        private System.Windows.Forms.TextBox textBox_EndLight_Per;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBox_eol;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
    }
}
