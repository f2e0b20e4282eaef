namespace TELVONO
{
    partial class Form_PANOS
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
            this.groupBox_level = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_level = new System.Windows.Forms.TextBox();
            this.trackBar_level = new System.Windows.Forms.TrackBar();
            this.groupBox_IOUT = new System.Windows.Forms.GroupBox();
            this.radioButton_byRes = new System.Windows.Forms.RadioButton();
            this.radioButton_bySW = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.trackBar_iout = new System.Windows.Forms.TrackBar();
            this.textBox_iout = new System.Windows.Forms.TextBox();
            this.groupBox_select = new System.Windows.Forms.GroupBox();
            this.radioButton_panos_12 = new System.Windows.Forms.RadioButton();
            this.radioButton_panos_35 = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton_functionNormal = new System.Windows.Forms.RadioButton();
            this.radioButton_functionCorridor = new System.Windows.Forms.RadioButton();
            this.chart_current_panos = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.label10 = new System.Windows.Forms.Label();
            this.label_currentACT = new System.Windows.Forms.Label();
            this.label_actCurrent = new System.Windows.Forms.Label();
            this.label_actRes = new System.Windows.Forms.Label();
            this.label_actPrior = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label_lastActCurrent = new System.Windows.Forms.Label();
            this.label_Last_LED_Act = new System.Windows.Forms.Label();
            this.label_TimeLastCurrentAct = new System.Windows.Forms.Label();
            this.label_LastActRes = new System.Windows.Forms.Label();
            this.label_LastActPrior = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label_TimeCurrentAct = new System.Windows.Forms.Label();
            this.label_TempoVita = new System.Windows.Forms.Label();
            this.label_TimeLastCurrentAct_Started = new System.Windows.Forms.Label();
            this.label_TimeCurrentAct_Started = new System.Windows.Forms.Label();
            this.groupBox_level.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_level)).BeginInit();
            this.groupBox_IOUT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_iout)).BeginInit();
            this.groupBox_select.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_current_panos)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_level
            // 
            this.groupBox_level.Controls.Add(this.label2);
            this.groupBox_level.Controls.Add(this.textBox_level);
            this.groupBox_level.Controls.Add(this.trackBar_level);
            this.groupBox_level.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.groupBox_level.ForeColor = System.Drawing.Color.Black;
            this.groupBox_level.Location = new System.Drawing.Point(583, 136);
            this.groupBox_level.Name = "groupBox_level";
            this.groupBox_level.Size = new System.Drawing.Size(190, 122);
            this.groupBox_level.TabIndex = 64;
            this.groupBox_level.TabStop = false;
            this.groupBox_level.Text = "Set DC level";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(76, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 16);
            this.label2.TabIndex = 30;
            this.label2.Text = "%";
            // 
            // textBox_level
            // 
            this.textBox_level.BackColor = System.Drawing.Color.LightGray;
            this.textBox_level.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_level.ForeColor = System.Drawing.Color.Navy;
            this.textBox_level.Location = new System.Drawing.Point(15, 47);
            this.textBox_level.Name = "textBox_level";
            this.textBox_level.Size = new System.Drawing.Size(55, 22);
            this.textBox_level.TabIndex = 29;
            this.textBox_level.Text = "15";
            this.textBox_level.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_level.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_level_KeyDown);
            this.textBox_level.Leave += new System.EventHandler(this.textBox_level_Leave);
            // 
            // trackBar_level
            // 
            this.trackBar_level.BackColor = System.Drawing.Color.LightGray;
            this.trackBar_level.Cursor = System.Windows.Forms.Cursors.Default;
            this.trackBar_level.Location = new System.Drawing.Point(6, 73);
            this.trackBar_level.Maximum = 100;
            this.trackBar_level.Minimum = 5;
            this.trackBar_level.Name = "trackBar_level";
            this.trackBar_level.Size = new System.Drawing.Size(178, 45);
            this.trackBar_level.TabIndex = 28;
            this.trackBar_level.TickFrequency = 5;
            this.trackBar_level.Value = 15;
            this.trackBar_level.Scroll += new System.EventHandler(this.trackBar_level_Scroll);
            // 
            // groupBox_IOUT
            // 
            this.groupBox_IOUT.Controls.Add(this.radioButton_byRes);
            this.groupBox_IOUT.Controls.Add(this.radioButton_bySW);
            this.groupBox_IOUT.Controls.Add(this.label1);
            this.groupBox_IOUT.Controls.Add(this.trackBar_iout);
            this.groupBox_IOUT.Controls.Add(this.textBox_iout);
            this.groupBox_IOUT.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.groupBox_IOUT.ForeColor = System.Drawing.Color.Black;
            this.groupBox_IOUT.Location = new System.Drawing.Point(367, 136);
            this.groupBox_IOUT.Name = "groupBox_IOUT";
            this.groupBox_IOUT.Size = new System.Drawing.Size(210, 122);
            this.groupBox_IOUT.TabIndex = 63;
            this.groupBox_IOUT.TabStop = false;
            this.groupBox_IOUT.Text = "Set IOUT";
            // 
            // radioButton_byRes
            // 
            this.radioButton_byRes.AutoSize = true;
            this.radioButton_byRes.Checked = true;
            this.radioButton_byRes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_byRes.ForeColor = System.Drawing.Color.Navy;
            this.radioButton_byRes.Location = new System.Drawing.Point(13, 24);
            this.radioButton_byRes.Name = "radioButton_byRes";
            this.radioButton_byRes.Size = new System.Drawing.Size(94, 20);
            this.radioButton_byRes.TabIndex = 77;
            this.radioButton_byRes.TabStop = true;
            this.radioButton_byRes.Text = "by Resistor";
            this.radioButton_byRes.UseVisualStyleBackColor = true;
            // 
            // radioButton_bySW
            // 
            this.radioButton_bySW.AutoSize = true;
            this.radioButton_bySW.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_bySW.ForeColor = System.Drawing.Color.Navy;
            this.radioButton_bySW.Location = new System.Drawing.Point(13, 48);
            this.radioButton_bySW.Name = "radioButton_bySW";
            this.radioButton_bySW.Size = new System.Drawing.Size(96, 20);
            this.radioButton_bySW.TabIndex = 78;
            this.radioButton_bySW.Text = "by Software";
            this.radioButton_bySW.UseVisualStyleBackColor = true;
            this.radioButton_bySW.CheckedChanged += new System.EventHandler(this.radioButton_bySW_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Enabled = false;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(176, 49);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 16);
            this.label1.TabIndex = 30;
            this.label1.Text = "mA";
            // 
            // trackBar_iout
            // 
            this.trackBar_iout.BackColor = System.Drawing.Color.LightGray;
            this.trackBar_iout.Cursor = System.Windows.Forms.Cursors.Default;
            this.trackBar_iout.Enabled = false;
            this.trackBar_iout.LargeChange = 50;
            this.trackBar_iout.Location = new System.Drawing.Point(6, 73);
            this.trackBar_iout.Maximum = 400;
            this.trackBar_iout.Name = "trackBar_iout";
            this.trackBar_iout.Size = new System.Drawing.Size(178, 45);
            this.trackBar_iout.SmallChange = 10;
            this.trackBar_iout.TabIndex = 28;
            this.trackBar_iout.TickFrequency = 10;
            this.trackBar_iout.Value = 150;
            this.trackBar_iout.Scroll += new System.EventHandler(this.trackBar_iout_Scroll);
            // 
            // textBox_iout
            // 
            this.textBox_iout.BackColor = System.Drawing.Color.LightGray;
            this.textBox_iout.Enabled = false;
            this.textBox_iout.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_iout.ForeColor = System.Drawing.Color.Navy;
            this.textBox_iout.Location = new System.Drawing.Point(124, 47);
            this.textBox_iout.Name = "textBox_iout";
            this.textBox_iout.Size = new System.Drawing.Size(46, 22);
            this.textBox_iout.TabIndex = 29;
            this.textBox_iout.Text = "0";
            this.textBox_iout.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_iout.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_iout_KeyDown);
            this.textBox_iout.Leave += new System.EventHandler(this.textBox_iout_Leave);
            // 
            // groupBox_select
            // 
            this.groupBox_select.Controls.Add(this.radioButton_panos_12);
            this.groupBox_select.Controls.Add(this.radioButton_panos_35);
            this.groupBox_select.Enabled = false;
            this.groupBox_select.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.groupBox_select.Location = new System.Drawing.Point(145, 136);
            this.groupBox_select.Name = "groupBox_select";
            this.groupBox_select.Size = new System.Drawing.Size(131, 122);
            this.groupBox_select.TabIndex = 65;
            this.groupBox_select.TabStop = false;
            this.groupBox_select.Text = "Device";
            // 
            // radioButton_panos_12
            // 
            this.radioButton_panos_12.AutoSize = true;
            this.radioButton_panos_12.Checked = true;
            this.radioButton_panos_12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_panos_12.ForeColor = System.Drawing.Color.Navy;
            this.radioButton_panos_12.Location = new System.Drawing.Point(9, 24);
            this.radioButton_panos_12.Name = "radioButton_panos_12";
            this.radioButton_panos_12.Size = new System.Drawing.Size(116, 20);
            this.radioButton_panos_12.TabIndex = 66;
            this.radioButton_panos_12.TabStop = true;
            this.radioButton_panos_12.Text = "PANOS 12.5 W";
            this.radioButton_panos_12.UseVisualStyleBackColor = true;
            this.radioButton_panos_12.CheckedChanged += new System.EventHandler(this.radioButton_panos_12_CheckedChanged);
            // 
            // radioButton_panos_35
            // 
            this.radioButton_panos_35.AutoSize = true;
            this.radioButton_panos_35.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_panos_35.ForeColor = System.Drawing.Color.Navy;
            this.radioButton_panos_35.Location = new System.Drawing.Point(9, 48);
            this.radioButton_panos_35.Name = "radioButton_panos_35";
            this.radioButton_panos_35.Size = new System.Drawing.Size(106, 20);
            this.radioButton_panos_35.TabIndex = 0;
            this.radioButton_panos_35.Text = "PANOS 35 W";
            this.radioButton_panos_35.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton_functionNormal);
            this.groupBox1.Controls.Add(this.radioButton_functionCorridor);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.groupBox1.Location = new System.Drawing.Point(276, 136);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(85, 122);
            this.groupBox1.TabIndex = 66;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " Function ";
            this.groupBox1.Visible = false;
            // 
            // radioButton_functionNormal
            // 
            this.radioButton_functionNormal.AutoSize = true;
            this.radioButton_functionNormal.Checked = true;
            this.radioButton_functionNormal.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_functionNormal.ForeColor = System.Drawing.Color.Navy;
            this.radioButton_functionNormal.Location = new System.Drawing.Point(6, 24);
            this.radioButton_functionNormal.Name = "radioButton_functionNormal";
            this.radioButton_functionNormal.Size = new System.Drawing.Size(70, 20);
            this.radioButton_functionNormal.TabIndex = 66;
            this.radioButton_functionNormal.TabStop = true;
            this.radioButton_functionNormal.Text = "Normal";
            this.radioButton_functionNormal.UseVisualStyleBackColor = true;
            this.radioButton_functionNormal.CheckedChanged += new System.EventHandler(this.radioButton_functionNormal_CheckedChanged);
            // 
            // radioButton_functionCorridor
            // 
            this.radioButton_functionCorridor.AutoSize = true;
            this.radioButton_functionCorridor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButton_functionCorridor.ForeColor = System.Drawing.Color.Navy;
            this.radioButton_functionCorridor.Location = new System.Drawing.Point(6, 48);
            this.radioButton_functionCorridor.Name = "radioButton_functionCorridor";
            this.radioButton_functionCorridor.Size = new System.Drawing.Size(74, 20);
            this.radioButton_functionCorridor.TabIndex = 0;
            this.radioButton_functionCorridor.Text = "Corridor";
            this.radioButton_functionCorridor.UseVisualStyleBackColor = true;
            // 
            // chart_current_panos
            // 
            this.chart_current_panos.BackColor = System.Drawing.Color.Transparent;
            this.chart_current_panos.BorderlineColor = System.Drawing.Color.Black;
            this.chart_current_panos.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            chartArea1.BackColor = System.Drawing.Color.White;
            chartArea1.BorderColor = System.Drawing.Color.OrangeRed;
            chartArea1.Name = "ChartArea1";
            this.chart_current_panos.ChartAreas.Add(chartArea1);
            this.chart_current_panos.Location = new System.Drawing.Point(145, 264);
            this.chart_current_panos.Name = "chart_current_panos";
            this.chart_current_panos.Size = new System.Drawing.Size(629, 391);
            this.chart_current_panos.TabIndex = 67;
            this.chart_current_panos.Text = "chart1";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("HandelGotDBol", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label10.Location = new System.Drawing.Point(316, 27);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(337, 29);
            this.label10.TabIndex = 68;
            this.label10.Text = "PELBENO PANOS SW IDE";
            // 
            // label_currentACT
            // 
            this.label_currentACT.AutoSize = true;
            this.label_currentACT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_currentACT.ForeColor = System.Drawing.Color.Navy;
            this.label_currentACT.Location = new System.Drawing.Point(5, 25);
            this.label_currentACT.Name = "label_currentACT";
            this.label_currentACT.Size = new System.Drawing.Size(10, 13);
            this.label_currentACT.TabIndex = 69;
            this.label_currentACT.Text = "-";
            // 
            // label_actCurrent
            // 
            this.label_actCurrent.AutoSize = true;
            this.label_actCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_actCurrent.ForeColor = System.Drawing.Color.Navy;
            this.label_actCurrent.Location = new System.Drawing.Point(87, 50);
            this.label_actCurrent.Name = "label_actCurrent";
            this.label_actCurrent.Size = new System.Drawing.Size(12, 16);
            this.label_actCurrent.TabIndex = 70;
            this.label_actCurrent.Text = "-";
            // 
            // label_actRes
            // 
            this.label_actRes.AutoSize = true;
            this.label_actRes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_actRes.ForeColor = System.Drawing.Color.Navy;
            this.label_actRes.Location = new System.Drawing.Point(87, 65);
            this.label_actRes.Name = "label_actRes";
            this.label_actRes.Size = new System.Drawing.Size(12, 16);
            this.label_actRes.TabIndex = 71;
            this.label_actRes.Text = "-";
            // 
            // label_actPrior
            // 
            this.label_actPrior.AutoSize = true;
            this.label_actPrior.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_actPrior.ForeColor = System.Drawing.Color.Navy;
            this.label_actPrior.Location = new System.Drawing.Point(87, 80);
            this.label_actPrior.Name = "label_actPrior";
            this.label_actPrior.Size = new System.Drawing.Size(12, 16);
            this.label_actPrior.TabIndex = 72;
            this.label_actPrior.Text = "-";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox4);
            this.groupBox2.Controls.Add(this.groupBox3);
            this.groupBox2.Controls.Add(this.label_TempoVita);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.groupBox2.Location = new System.Drawing.Point(785, 136);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(204, 299);
            this.groupBox2.TabIndex = 73;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Driver informations";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.label7);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.label11);
            this.groupBox4.Controls.Add(this.label_lastActCurrent);
            this.groupBox4.Controls.Add(this.label_Last_LED_Act);
            this.groupBox4.Controls.Add(this.label_TimeLastCurrentAct);
            this.groupBox4.Controls.Add(this.label_LastActRes);
            this.groupBox4.Controls.Add(this.label_LastActPrior);
            this.groupBox4.ForeColor = System.Drawing.Color.Navy;
            this.groupBox4.Location = new System.Drawing.Point(9, 150);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(189, 123);
            this.groupBox4.TabIndex = 76;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Old LED Act";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(5, 95);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(64, 16);
            this.label7.TabIndex = 85;
            this.label7.Text = "Time Act:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(5, 80);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(53, 16);
            this.label8.TabIndex = 84;
            this.label8.Text = "Current:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(5, 65);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(61, 16);
            this.label9.TabIndex = 83;
            this.label9.Text = "Resistor:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(5, 50);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(74, 16);
            this.label11.TabIndex = 82;
            this.label11.Text = "Out current:";
            // 
            // label_lastActCurrent
            // 
            this.label_lastActCurrent.AutoSize = true;
            this.label_lastActCurrent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_lastActCurrent.ForeColor = System.Drawing.Color.Navy;
            this.label_lastActCurrent.Location = new System.Drawing.Point(87, 50);
            this.label_lastActCurrent.Name = "label_lastActCurrent";
            this.label_lastActCurrent.Size = new System.Drawing.Size(12, 16);
            this.label_lastActCurrent.TabIndex = 81;
            this.label_lastActCurrent.Text = "-";
            // 
            // label_Last_LED_Act
            // 
            this.label_Last_LED_Act.AutoSize = true;
            this.label_Last_LED_Act.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Last_LED_Act.ForeColor = System.Drawing.Color.Navy;
            this.label_Last_LED_Act.Location = new System.Drawing.Point(6, 25);
            this.label_Last_LED_Act.Name = "label_Last_LED_Act";
            this.label_Last_LED_Act.Size = new System.Drawing.Size(10, 13);
            this.label_Last_LED_Act.TabIndex = 73;
            this.label_Last_LED_Act.Text = "-";
            // 
            // label_TimeLastCurrentAct
            // 
            this.label_TimeLastCurrentAct.AutoSize = true;
            this.label_TimeLastCurrentAct.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TimeLastCurrentAct.ForeColor = System.Drawing.Color.Navy;
            this.label_TimeLastCurrentAct.Location = new System.Drawing.Point(87, 95);
            this.label_TimeLastCurrentAct.Name = "label_TimeLastCurrentAct";
            this.label_TimeLastCurrentAct.Size = new System.Drawing.Size(12, 16);
            this.label_TimeLastCurrentAct.TabIndex = 78;
            this.label_TimeLastCurrentAct.Text = "-";
            // 
            // label_LastActRes
            // 
            this.label_LastActRes.AutoSize = true;
            this.label_LastActRes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_LastActRes.ForeColor = System.Drawing.Color.Navy;
            this.label_LastActRes.Location = new System.Drawing.Point(87, 65);
            this.label_LastActRes.Name = "label_LastActRes";
            this.label_LastActRes.Size = new System.Drawing.Size(12, 16);
            this.label_LastActRes.TabIndex = 80;
            this.label_LastActRes.Text = "-";
            // 
            // label_LastActPrior
            // 
            this.label_LastActPrior.AutoSize = true;
            this.label_LastActPrior.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_LastActPrior.ForeColor = System.Drawing.Color.Navy;
            this.label_LastActPrior.Location = new System.Drawing.Point(87, 80);
            this.label_LastActPrior.Name = "label_LastActPrior";
            this.label_LastActPrior.Size = new System.Drawing.Size(12, 16);
            this.label_LastActPrior.TabIndex = 79;
            this.label_LastActPrior.Text = "-";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.label_currentACT);
            this.groupBox3.Controls.Add(this.label_actPrior);
            this.groupBox3.Controls.Add(this.label_TimeCurrentAct);
            this.groupBox3.Controls.Add(this.label_actRes);
            this.groupBox3.Controls.Add(this.label_actCurrent);
            this.groupBox3.ForeColor = System.Drawing.Color.Navy;
            this.groupBox3.Location = new System.Drawing.Point(9, 21);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(189, 123);
            this.groupBox3.TabIndex = 75;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Actual LED Act";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(6, 95);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(64, 16);
            this.label6.TabIndex = 81;
            this.label6.Text = "Time Act:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(6, 80);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(53, 16);
            this.label5.TabIndex = 80;
            this.label5.Text = "Current:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(6, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(61, 16);
            this.label4.TabIndex = 79;
            this.label4.Text = "Resistor:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(6, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(74, 16);
            this.label3.TabIndex = 78;
            this.label3.Text = "Out current:";
            // 
            // label_TimeCurrentAct
            // 
            this.label_TimeCurrentAct.AutoSize = true;
            this.label_TimeCurrentAct.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TimeCurrentAct.ForeColor = System.Drawing.Color.Navy;
            this.label_TimeCurrentAct.Location = new System.Drawing.Point(87, 95);
            this.label_TimeCurrentAct.Name = "label_TimeCurrentAct";
            this.label_TimeCurrentAct.Size = new System.Drawing.Size(12, 16);
            this.label_TimeCurrentAct.TabIndex = 77;
            this.label_TimeCurrentAct.Text = "-";
            // 
            // label_TempoVita
            // 
            this.label_TempoVita.AutoSize = true;
            this.label_TempoVita.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TempoVita.ForeColor = System.Drawing.Color.Navy;
            this.label_TempoVita.Location = new System.Drawing.Point(15, 276);
            this.label_TempoVita.Name = "label_TempoVita";
            this.label_TempoVita.Size = new System.Drawing.Size(12, 16);
            this.label_TempoVita.TabIndex = 74;
            this.label_TempoVita.Text = "-";
            // 
            // label_TimeLastCurrentAct_Started
            // 
            this.label_TimeLastCurrentAct_Started.AutoSize = true;
            this.label_TimeLastCurrentAct_Started.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TimeLastCurrentAct_Started.ForeColor = System.Drawing.Color.Navy;
            this.label_TimeLastCurrentAct_Started.Location = new System.Drawing.Point(807, 40);
            this.label_TimeLastCurrentAct_Started.Name = "label_TimeLastCurrentAct_Started";
            this.label_TimeLastCurrentAct_Started.Size = new System.Drawing.Size(135, 16);
            this.label_TimeLastCurrentAct_Started.TabIndex = 76;
            this.label_TimeLastCurrentAct_Started.Text = "Time Last Act Started";
            this.label_TimeLastCurrentAct_Started.Visible = false;
            // 
            // label_TimeCurrentAct_Started
            // 
            this.label_TimeCurrentAct_Started.AutoSize = true;
            this.label_TimeCurrentAct_Started.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_TimeCurrentAct_Started.ForeColor = System.Drawing.Color.Navy;
            this.label_TimeCurrentAct_Started.Location = new System.Drawing.Point(807, 56);
            this.label_TimeCurrentAct_Started.Name = "label_TimeCurrentAct_Started";
            this.label_TimeCurrentAct_Started.Size = new System.Drawing.Size(107, 16);
            this.label_TimeCurrentAct_Started.TabIndex = 75;
            this.label_TimeCurrentAct_Started.Text = "Time Act Started";
            this.label_TimeCurrentAct_Started.Visible = false;
            // 
            // Form_PANOS
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(1000, 680);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label_TimeLastCurrentAct_Started);
            this.Controls.Add(this.label_TimeCurrentAct_Started);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.chart_current_panos);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox_select);
            this.Controls.Add(this.groupBox_level);
            this.Controls.Add(this.groupBox_IOUT);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_PANOS";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "PANOS 35W";
            this.Activated += new System.EventHandler(this.Form_PANOS_Activated);
            this.Load += new System.EventHandler(this.Form_PANOS_Load);
            this.groupBox_level.ResumeLayout(false);
            this.groupBox_level.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_level)).EndInit();
            this.groupBox_IOUT.ResumeLayout(false);
            this.groupBox_IOUT.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_iout)).EndInit();
            this.groupBox_select.ResumeLayout(false);
            this.groupBox_select.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_current_panos)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox groupBox_level;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_level;
        private System.Windows.Forms.TrackBar trackBar_level;
        private System.Windows.Forms.GroupBox groupBox_IOUT;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_iout;
        private System.Windows.Forms.TrackBar trackBar_iout;
        private System.Windows.Forms.GroupBox groupBox_select;
        private System.Windows.Forms.RadioButton radioButton_panos_12;
        private System.Windows.Forms.RadioButton radioButton_panos_35;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButton_functionNormal;
        private System.Windows.Forms.RadioButton radioButton_functionCorridor;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_current_panos;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label_currentACT;
        private System.Windows.Forms.Label label_actCurrent;
        private System.Windows.Forms.Label label_actRes;
        private System.Windows.Forms.Label label_actPrior;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label_TimeLastCurrentAct;
        private System.Windows.Forms.Label label_TimeCurrentAct;
        private System.Windows.Forms.Label label_TimeLastCurrentAct_Started;
        private System.Windows.Forms.Label label_TimeCurrentAct_Started;
        private System.Windows.Forms.Label label_TempoVita;
        private System.Windows.Forms.Label label_Last_LED_Act;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Label label_lastActCurrent;
        private System.Windows.Forms.Label label_LastActRes;
        private System.Windows.Forms.Label label_LastActPrior;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RadioButton radioButton_byRes;
        private System.Windows.Forms.RadioButton radioButton_bySW;
    }
}
