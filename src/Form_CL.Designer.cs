namespace TELVONO
{
    partial class Form_CL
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea7 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_CL));
            this.dataGridView_CL = new System.Windows.Forms.DataGridView();
            this.chart_CL = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.button_CL_readTab = new System.Windows.Forms.Button();
            this.button_CL_write = new System.Windows.Forms.Button();
            this.button_CL_linear = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label_maxPer = new System.Windows.Forms.Label();
            this.label_EndOfLife = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.button_CL_reset = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.button_OK = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_CL)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView_CL
            // 
            this.dataGridView_CL.AllowUserToAddRows = false;
            this.dataGridView_CL.AllowUserToDeleteRows = false;
            this.dataGridView_CL.AllowUserToResizeColumns = false;
            this.dataGridView_CL.AllowUserToResizeRows = false;
            this.dataGridView_CL.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView_CL.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_CL.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView_CL.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_CL.Location = new System.Drawing.Point(729, 63);
            this.dataGridView_CL.MultiSelect = false;
            this.dataGridView_CL.Name = "dataGridView_CL";
            this.dataGridView_CL.RowHeadersVisible = false;
            this.dataGridView_CL.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridView_CL.ShowCellToolTips = false;
            this.dataGridView_CL.Size = new System.Drawing.Size(147, 480);
            this.dataGridView_CL.TabIndex = 1;
            this.dataGridView_CL.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView_CL_CellBeginEdit);
            this.dataGridView_CL.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CL_CellEndEdit);
            this.dataGridView_CL.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView_CL_DataBindingComplete);
            // 
            // chart_CL
            // 
            this.chart_CL.BorderlineColor = System.Drawing.Color.Black;
            this.chart_CL.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartArea7.BackColor = System.Drawing.Color.White;
            chartArea7.BorderColor = System.Drawing.Color.OrangeRed;
            chartArea7.Name = "ChartArea1";
            this.chart_CL.ChartAreas.Add(chartArea7);
            this.chart_CL.Location = new System.Drawing.Point(23, 63);
            this.chart_CL.Name = "chart_CL";
            this.chart_CL.Size = new System.Drawing.Size(687, 373);
            this.chart_CL.TabIndex = 2;
            this.chart_CL.Text = "chart1";
            this.chart_CL.Customize += new System.EventHandler(this.chart_CL_Customize);
            // 
            // button_CL_readTab
            // 
            this.button_CL_readTab.ForeColor = System.Drawing.Color.Navy;
            this.button_CL_readTab.Location = new System.Drawing.Point(188, 24);
            this.button_CL_readTab.Name = "button_CL_readTab";
            this.button_CL_readTab.Size = new System.Drawing.Size(135, 29);
            this.button_CL_readTab.TabIndex = 3;
            this.button_CL_readTab.Text = "Import from file";
            this.button_CL_readTab.UseVisualStyleBackColor = true;
            this.button_CL_readTab.Click += new System.EventHandler(this.button_CL_readTab_Click);
            // 
            // button_CL_write
            // 
            this.button_CL_write.ForeColor = System.Drawing.Color.Navy;
            this.button_CL_write.Location = new System.Drawing.Point(188, 59);
            this.button_CL_write.Name = "button_CL_write";
            this.button_CL_write.Size = new System.Drawing.Size(135, 29);
            this.button_CL_write.TabIndex = 4;
            this.button_CL_write.Text = "Save to file";
            this.button_CL_write.UseVisualStyleBackColor = true;
            this.button_CL_write.Click += new System.EventHandler(this.button_CL_write_Click);
            // 
            // button_CL_linear
            // 
            this.button_CL_linear.ForeColor = System.Drawing.Color.Navy;
            this.button_CL_linear.Location = new System.Drawing.Point(21, 24);
            this.button_CL_linear.Name = "button_CL_linear";
            this.button_CL_linear.Size = new System.Drawing.Size(135, 29);
            this.button_CL_linear.TabIndex = 5;
            this.button_CL_linear.Text = "Linear curve";
            this.button_CL_linear.UseVisualStyleBackColor = true;
            this.button_CL_linear.Click += new System.EventHandler(this.button_CL_linear_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label_maxPer);
            this.groupBox4.Controls.Add(this.label_EndOfLife);
            this.groupBox4.Controls.Add(this.label1);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.groupBox4.Location = new System.Drawing.Point(23, 442);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(182, 101);
            this.groupBox4.TabIndex = 44;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Range";
            // 
            // label_maxPer
            // 
            this.label_maxPer.AutoSize = true;
            this.label_maxPer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_maxPer.ForeColor = System.Drawing.Color.Navy;
            this.label_maxPer.Location = new System.Drawing.Point(25, 59);
            this.label_maxPer.Name = "label_maxPer";
            this.label_maxPer.Size = new System.Drawing.Size(32, 16);
            this.label_maxPer.TabIndex = 46;
            this.label_maxPer.Text = "131";
            // 
            // label_EndOfLife
            // 
            this.label_EndOfLife.AutoSize = true;
            this.label_EndOfLife.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_EndOfLife.ForeColor = System.Drawing.Color.Navy;
            this.label_EndOfLife.Location = new System.Drawing.Point(33, 30);
            this.label_EndOfLife.Name = "label_EndOfLife";
            this.label_EndOfLife.Size = new System.Drawing.Size(24, 16);
            this.label_EndOfLife.TabIndex = 45;
            this.label_EndOfLife.Text = "30";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(63, 59);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(20, 16);
            this.label1.TabIndex = 44;
            this.label1.Text = "%";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(63, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 16);
            this.label4.TabIndex = 41;
            this.label4.Text = "Hours * 1000";
            // 
            // button_CL_reset
            // 
            this.button_CL_reset.ForeColor = System.Drawing.Color.Navy;
            this.button_CL_reset.Location = new System.Drawing.Point(21, 59);
            this.button_CL_reset.Name = "button_CL_reset";
            this.button_CL_reset.Size = new System.Drawing.Size(135, 29);
            this.button_CL_reset.TabIndex = 42;
            this.button_CL_reset.Text = "Clear";
            this.button_CL_reset.UseVisualStyleBackColor = true;
            this.button_CL_reset.Click += new System.EventHandler(this.button_CL_reset_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.button_CL_write);
            this.groupBox3.Controls.Add(this.button_CL_readTab);
            this.groupBox3.Controls.Add(this.button_CL_linear);
            this.groupBox3.Controls.Add(this.button_CL_reset);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.groupBox3.Location = new System.Drawing.Point(220, 442);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(347, 101);
            this.groupBox3.TabIndex = 43;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Curve compensation";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label10.Location = new System.Drawing.Point(299, 18);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(285, 31);
            this.label10.TabIndex = 29;
            this.label10.Text = "Constant light output";
            // 
            // button_OK
            // 
            this.button_OK.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.button_OK.ForeColor = System.Drawing.Color.Navy;
            this.button_OK.Location = new System.Drawing.Point(601, 460);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size(109, 35);
            this.button_OK.TabIndex = 30;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler(this.button_OK_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.button_cancel.ForeColor = System.Drawing.Color.Navy;
            this.button_cancel.Location = new System.Drawing.Point(601, 501);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(109, 35);
            this.button_cancel.TabIndex = 31;
            this.button_cancel.Text = "Cancel";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // Form_CL
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(900, 556);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.button_cancel);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.button_OK);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.chart_CL);
            this.Controls.Add(this.dataGridView_CL);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(9, 4);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_CL";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Constant Light";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Form_CL_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_CL)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView_CL;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_CL;
        private System.Windows.Forms.Button button_CL_readTab;
        private System.Windows.Forms.Button button_CL_write;
        private System.Windows.Forms.Button button_CL_linear;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button button_CL_reset;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button button_cancel;
        private System.Windows.Forms.Label label_EndOfLife;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_maxPer;
    }
}
