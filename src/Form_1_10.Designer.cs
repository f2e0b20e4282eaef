namespace TELVONO
{
    partial class Form_1_10
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            this.chart_1_10 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox_min = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_min = new System.Windows.Forms.TextBox();
            this.trackBar_min = new System.Windows.Forms.TrackBar();
            this.groupBox_type = new System.Windows.Forms.GroupBox();
            this.radioButton_log = new System.Windows.Forms.RadioButton();
            this.radioButton_linear = new System.Windows.Forms.RadioButton();
            this.label_BetaVersion = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.chart_1_10)).BeginInit();
            this.groupBox_min.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_min)).BeginInit();
            this.groupBox_type.SuspendLayout();
            this.SuspendLayout();
            // 
            // chart_1_10
            // 
            this.chart_1_10.BackColor = System.Drawing.Color.Transparent;
            this.chart_1_10.BorderlineColor = System.Drawing.Color.Black;
            this.chart_1_10.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartArea1.BackColor = System.Drawing.Color.White;
            chartArea1.BorderColor = System.Drawing.Color.OrangeRed;
            chartArea1.Name = "ChartArea1";
            this.chart_1_10.ChartAreas.Add(chartArea1);
            this.chart_1_10.Location = new System.Drawing.Point(140, 150);
            this.chart_1_10.Name = "chart_1_10";
            this.chart_1_10.Size = new System.Drawing.Size(634, 481);
            this.chart_1_10.TabIndex = 3;
            this.chart_1_10.Text = "chart1";
            this.chart_1_10.Customize += new System.EventHandler(this.chart_1_10_Customize);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label10.Location = new System.Drawing.Point(873, 25);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(91, 31);
            this.label10.TabIndex = 29;
            this.label10.Text = "1-10V";
            // 
            // groupBox_min
            // 
            this.groupBox_min.Controls.Add(this.label1);
            this.groupBox_min.Controls.Add(this.textBox_min);
            this.groupBox_min.Controls.Add(this.trackBar_min);
            this.groupBox_min.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.groupBox_min.ForeColor = System.Drawing.Color.Black;
            this.groupBox_min.Location = new System.Drawing.Point(785, 140);
            this.groupBox_min.Name = "groupBox_min";
            this.groupBox_min.Size = new System.Drawing.Size(205, 109);
            this.groupBox_min.TabIndex = 31;
            this.groupBox_min.TabStop = false;
            this.groupBox_min.Text = "Set Minimum value";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(80, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(21, 16);
            this.label1.TabIndex = 30;
            this.label1.Text = "%";
            // 
            // textBox_min
            // 
            this.textBox_min.BackColor = System.Drawing.Color.LightGray;
            this.textBox_min.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_min.ForeColor = System.Drawing.Color.Navy;
            this.textBox_min.Location = new System.Drawing.Point(6, 26);
            this.textBox_min.Name = "textBox_min";
            this.textBox_min.Size = new System.Drawing.Size(68, 22);
            this.textBox_min.TabIndex = 29;
            this.textBox_min.Text = "0";
            this.textBox_min.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_min.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_min_KeyDown);
            // 
            // trackBar_min
            // 
            this.trackBar_min.BackColor = System.Drawing.Color.LightGray;
            this.trackBar_min.Cursor = System.Windows.Forms.Cursors.Default;
            this.trackBar_min.Location = new System.Drawing.Point(6, 54);
            this.trackBar_min.Maximum = 100;
            this.trackBar_min.Name = "trackBar_min";
            this.trackBar_min.Size = new System.Drawing.Size(181, 45);
            this.trackBar_min.TabIndex = 28;
            this.trackBar_min.Scroll += new System.EventHandler(this.trackBar_min_Scroll);
            // 
            // groupBox_type
            // 
            this.groupBox_type.Controls.Add(this.radioButton_log);
            this.groupBox_type.Controls.Add(this.radioButton_linear);
            this.groupBox_type.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.groupBox_type.ForeColor = System.Drawing.Color.Black;
            this.groupBox_type.Location = new System.Drawing.Point(785, 255);
            this.groupBox_type.Name = "groupBox_type";
            this.groupBox_type.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.groupBox_type.Size = new System.Drawing.Size(205, 77);
            this.groupBox_type.TabIndex = 33;
            this.groupBox_type.TabStop = false;
            this.groupBox_type.Text = "Dimmimg type";
            // 
            // radioButton_log
            // 
            this.radioButton_log.AutoSize = true;
            this.radioButton_log.ForeColor = System.Drawing.Color.Navy;
            this.radioButton_log.Location = new System.Drawing.Point(18, 47);
            this.radioButton_log.Name = "radioButton_log";
            this.radioButton_log.Size = new System.Drawing.Size(95, 20);
            this.radioButton_log.TabIndex = 3;
            this.radioButton_log.Text = "Logarithmic";
            this.radioButton_log.UseVisualStyleBackColor = true;
            this.radioButton_log.CheckedChanged += new System.EventHandler(this.radioButton_log_CheckedChanged);
            // 
            // radioButton_linear
            // 
            this.radioButton_linear.AutoSize = true;
            this.radioButton_linear.Checked = true;
            this.radioButton_linear.ForeColor = System.Drawing.Color.Navy;
            this.radioButton_linear.Location = new System.Drawing.Point(18, 21);
            this.radioButton_linear.Name = "radioButton_linear";
            this.radioButton_linear.Size = new System.Drawing.Size(63, 20);
            this.radioButton_linear.TabIndex = 2;
            this.radioButton_linear.TabStop = true;
            this.radioButton_linear.Text = "Linear";
            this.radioButton_linear.UseVisualStyleBackColor = true;
            this.radioButton_linear.CheckedChanged += new System.EventHandler(this.radioButton_linear_CheckedChanged);
            // 
            // label_BetaVersion
            // 
            this.label_BetaVersion.AutoSize = true;
            this.label_BetaVersion.BackColor = System.Drawing.Color.Transparent;
            this.label_BetaVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_BetaVersion.ForeColor = System.Drawing.Color.Orange;
            this.label_BetaVersion.Location = new System.Drawing.Point(380, 25);
            this.label_BetaVersion.Name = "label_BetaVersion";
            this.label_BetaVersion.Size = new System.Drawing.Size(177, 31);
            this.label_BetaVersion.TabIndex = 66;
            this.label_BetaVersion.Text = "Beta version";
            this.label_BetaVersion.Visible = false;
            // 
            // Form_1_10
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(1000, 680);
            this.ControlBox = false;
            this.Controls.Add(this.label_BetaVersion);
            this.Controls.Add(this.groupBox_type);
            this.Controls.Add(this.groupBox_min);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.chart_1_10);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_1_10";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Form_1_10";
            this.Activated += new System.EventHandler(this.Form_1_10_Activated);
            this.VisibleChanged += new System.EventHandler(this.Form_1_10_Activated);
            this.Load += new System.EventHandler(this.Form_1_10_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form_1_10_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.chart_1_10)).EndInit();
            this.groupBox_min.ResumeLayout(false);
            this.groupBox_min.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_min)).EndInit();
            this.groupBox_type.ResumeLayout(false);
            this.groupBox_type.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataVisualization.Charting.Chart chart_1_10;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox_min;
        private System.Windows.Forms.GroupBox groupBox_type;
        private System.Windows.Forms.TextBox textBox_min;
        private System.Windows.Forms.TrackBar trackBar_min;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radioButton_log;
        private System.Windows.Forms.RadioButton radioButton_linear;
        private System.Windows.Forms.Label label_BetaVersion;
    }
}
