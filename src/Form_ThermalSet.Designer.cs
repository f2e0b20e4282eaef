namespace TELVONO
{
    partial class Form_ThermalSet
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose (bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose ();
            }
            base.Dispose (disposing);
        }

        private void InitializeComponent ()
        {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea ();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend ();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series ();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof (Form_ThermalSet));
            this.button_CANCEL = new System.Windows.Forms.Button ();
            this.button_OK = new System.Windows.Forms.Button ();
            this.chart_thermo = new System.Windows.Forms.DataVisualization.Charting.Chart ();
            this.groupBox_tLEDstart = new System.Windows.Forms.GroupBox ();
            this.textBox_tLEDstart = new System.Windows.Forms.TextBox ();
            this.trackBar_tLEDstart = new System.Windows.Forms.TrackBar ();
            this.groupBox_tLEDoff = new System.Windows.Forms.GroupBox ();
            this.textBox_tLEDoff = new System.Windows.Forms.TextBox ();
            this.trackBar_tLEDoff = new System.Windows.Forms.TrackBar ();
            this.groupBox_set_tLED = new System.Windows.Forms.GroupBox ();
            this.groupBox_LightMin = new System.Windows.Forms.GroupBox ();
            this.textBox_LightMin = new System.Windows.Forms.TextBox ();
            this.trackBar_LightMin = new System.Windows.Forms.TrackBar ();
            this.groupBox1 = new System.Windows.Forms.GroupBox ();
            this.radioButton_NTC_disabled = new System.Windows.Forms.RadioButton ();
            this.label2 = new System.Windows.Forms.Label ();
            this.comboBox_NTC_standard = new System.Windows.Forms.ComboBox ();
            this.label_help1 = new System.Windows.Forms.Label ();
            this.groupBox_NTC_custom = new System.Windows.Forms.GroupBox ();
            this.label7 = new System.Windows.Forms.Label ();
            this.label6 = new System.Windows.Forms.Label ();
            this.label_3 = new System.Windows.Forms.Label ();
            this.textBox_ohmStart = new System.Windows.Forms.TextBox ();
            this.label5 = new System.Windows.Forms.Label ();
            this.label4 = new System.Windows.Forms.Label ();
            this.label_tLEDstart = new System.Windows.Forms.Label ();
            this.textBox_ohmOff = new System.Windows.Forms.TextBox ();
            this.label1 = new System.Windows.Forms.Label ();
            this.label_tLEDoff = new System.Windows.Forms.Label ();
            this.radioButton_NTC_custom = new System.Windows.Forms.RadioButton ();
            this.radioButton_NTC_standard = new System.Windows.Forms.RadioButton ();
            ((System.ComponentModel.ISupportInitialize) (this.chart_thermo)).BeginInit ();
            this.groupBox_tLEDstart.SuspendLayout ();
            ((System.ComponentModel.ISupportInitialize) (this.trackBar_tLEDstart)).BeginInit ();
            this.groupBox_tLEDoff.SuspendLayout ();
            ((System.ComponentModel.ISupportInitialize) (this.trackBar_tLEDoff)).BeginInit ();
            this.groupBox_set_tLED.SuspendLayout ();
            this.groupBox_LightMin.SuspendLayout ();
            ((System.ComponentModel.ISupportInitialize) (this.trackBar_LightMin)).BeginInit ();
            this.groupBox1.SuspendLayout ();
            this.groupBox_NTC_custom.SuspendLayout ();
            this.SuspendLayout ();
            // 
            // button_CANCEL
            // 
            this.button_CANCEL.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F);
            this.button_CANCEL.Location = new System.Drawing.Point (12, 339);
            this.button_CANCEL.Name = "button_CANCEL";
            this.button_CANCEL.Size = new System.Drawing.Size (95, 25);
            this.button_CANCEL.TabIndex = 9;
            this.button_CANCEL.Text = "Cancel";
            this.button_CANCEL.UseVisualStyleBackColor = true;
            this.button_CANCEL.Click += new System.EventHandler (this.button_CANCEL_Click);
            // 
            // button_OK
            // 
            this.button_OK.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F);
            this.button_OK.Location = new System.Drawing.Point (177, 339);
            this.button_OK.Name = "button_OK";
            this.button_OK.Size = new System.Drawing.Size (95, 25);
            this.button_OK.TabIndex = 8;
            this.button_OK.Text = "OK";
            this.button_OK.UseVisualStyleBackColor = true;
            this.button_OK.Click += new System.EventHandler (this.button_OK_Click);
            // 
            // chart_thermo
            // 
            chartArea1.Name = "ChartArea1";
            this.chart_thermo.ChartAreas.Add (chartArea1);
            this.chart_thermo.Enabled = false;
            legend1.Alignment = System.Drawing.StringAlignment.Center;
            legend1.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Top;
            legend1.Name = "Legend1";
            this.chart_thermo.Legends.Add (legend1);
            this.chart_thermo.Location = new System.Drawing.Point (6, 97);
            this.chart_thermo.Name = "chart_thermo";
            series1.ChartArea = "ChartArea1";
            series1.Legend = "Legend1";
            series1.Name = "Series1";
            this.chart_thermo.Series.Add (series1);
            this.chart_thermo.Size = new System.Drawing.Size (384, 247);
            this.chart_thermo.TabIndex = 10;
            this.chart_thermo.Text = "chart1";
            this.chart_thermo.Customize += new System.EventHandler (this.chart_thermo_Customize);
            // 
            // groupBox_tLEDstart
            // 
            this.groupBox_tLEDstart.Controls.Add (this.textBox_tLEDstart);
            this.groupBox_tLEDstart.Controls.Add (this.trackBar_tLEDstart);
            this.groupBox_tLEDstart.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.groupBox_tLEDstart.ForeColor = System.Drawing.Color.Black;
            this.groupBox_tLEDstart.Location = new System.Drawing.Point (37, 21);
            this.groupBox_tLEDstart.Name = "groupBox_tLEDstart";
            this.groupBox_tLEDstart.Size = new System.Drawing.Size (207, 70);
            this.groupBox_tLEDstart.TabIndex = 71;
            this.groupBox_tLEDstart.TabStop = false;
            this.groupBox_tLEDstart.Text = "Temperature reduction Start (°C)";
            // 
            // textBox_tLEDstart
            // 
            this.textBox_tLEDstart.BackColor = System.Drawing.Color.White;
            this.textBox_tLEDstart.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.textBox_tLEDstart.ForeColor = System.Drawing.Color.Navy;
            this.textBox_tLEDstart.Location = new System.Drawing.Point (6, 26);
            this.textBox_tLEDstart.Name = "textBox_tLEDstart";
            this.textBox_tLEDstart.Size = new System.Drawing.Size (40, 22);
            this.textBox_tLEDstart.TabIndex = 29;
            this.textBox_tLEDstart.Text = "75";
            this.textBox_tLEDstart.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_tLEDstart.KeyDown += new System.Windows.Forms.KeyEventHandler (this.textBox_tLEDstart_KeyDown);
            this.textBox_tLEDstart.Leave += new System.EventHandler (this.textBox_tLEDstart_Leave);
            // 
            // trackBar_tLEDstart
            // 
            this.trackBar_tLEDstart.BackColor = System.Drawing.Color.White;
            this.trackBar_tLEDstart.Cursor = System.Windows.Forms.Cursors.Default;
            this.trackBar_tLEDstart.Location = new System.Drawing.Point (52, 21);
            this.trackBar_tLEDstart.Maximum = 100;
            this.trackBar_tLEDstart.Minimum = 50;
            this.trackBar_tLEDstart.Name = "trackBar_tLEDstart";
            this.trackBar_tLEDstart.Size = new System.Drawing.Size (149, 45);
            this.trackBar_tLEDstart.TabIndex = 28;
            this.trackBar_tLEDstart.Value = 100;
            this.trackBar_tLEDstart.Scroll += new System.EventHandler (this.trackBar_tLEDstart_Scroll);
            // 
            // groupBox_tLEDoff
            // 
            this.groupBox_tLEDoff.Controls.Add (this.textBox_tLEDoff);
            this.groupBox_tLEDoff.Controls.Add (this.trackBar_tLEDoff);
            this.groupBox_tLEDoff.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.groupBox_tLEDoff.ForeColor = System.Drawing.Color.Black;
            this.groupBox_tLEDoff.Location = new System.Drawing.Point (262, 21);
            this.groupBox_tLEDoff.Name = "groupBox_tLEDoff";
            this.groupBox_tLEDoff.Size = new System.Drawing.Size (207, 70);
            this.groupBox_tLEDoff.TabIndex = 72;
            this.groupBox_tLEDoff.TabStop = false;
            this.groupBox_tLEDoff.Text = "Temperature reduction Stop (°C)";
            // 
            // textBox_tLEDoff
            // 
            this.textBox_tLEDoff.BackColor = System.Drawing.Color.White;
            this.textBox_tLEDoff.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.textBox_tLEDoff.ForeColor = System.Drawing.Color.Navy;
            this.textBox_tLEDoff.Location = new System.Drawing.Point (6, 26);
            this.textBox_tLEDoff.Name = "textBox_tLEDoff";
            this.textBox_tLEDoff.Size = new System.Drawing.Size (40, 22);
            this.textBox_tLEDoff.TabIndex = 29;
            this.textBox_tLEDoff.Text = "75";
            this.textBox_tLEDoff.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_tLEDoff.KeyDown += new System.Windows.Forms.KeyEventHandler (this.textBox_tLEDoff_KeyDown);
            this.textBox_tLEDoff.Leave += new System.EventHandler (this.textBox_tLEDoff_Leave);
            // 
            // trackBar_tLEDoff
            // 
            this.trackBar_tLEDoff.BackColor = System.Drawing.Color.White;
            this.trackBar_tLEDoff.Cursor = System.Windows.Forms.Cursors.Default;
            this.trackBar_tLEDoff.Location = new System.Drawing.Point (52, 21);
            this.trackBar_tLEDoff.Maximum = 100;
            this.trackBar_tLEDoff.Minimum = 50;
            this.trackBar_tLEDoff.Name = "trackBar_tLEDoff";
            this.trackBar_tLEDoff.Size = new System.Drawing.Size (149, 45);
            this.trackBar_tLEDoff.TabIndex = 28;
            this.trackBar_tLEDoff.Value = 100;
            this.trackBar_tLEDoff.Scroll += new System.EventHandler (this.trackBar_tLEDoff_Scroll);
            // 
            // groupBox_set_tLED
            // 
            this.groupBox_set_tLED.Controls.Add (this.groupBox_LightMin);
            this.groupBox_set_tLED.Controls.Add (this.groupBox_tLEDstart);
            this.groupBox_set_tLED.Controls.Add (this.groupBox_tLEDoff);
            this.groupBox_set_tLED.Controls.Add (this.chart_thermo);
            this.groupBox_set_tLED.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F);
            this.groupBox_set_tLED.Location = new System.Drawing.Point (278, 12);
            this.groupBox_set_tLED.Name = "groupBox_set_tLED";
            this.groupBox_set_tLED.Size = new System.Drawing.Size (494, 352);
            this.groupBox_set_tLED.TabIndex = 73;
            this.groupBox_set_tLED.TabStop = false;
            this.groupBox_set_tLED.Text = "Set LED reduction";
            // 
            // groupBox_LightMin
            // 
            this.groupBox_LightMin.Controls.Add (this.textBox_LightMin);
            this.groupBox_LightMin.Controls.Add (this.trackBar_LightMin);
            this.groupBox_LightMin.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.groupBox_LightMin.ForeColor = System.Drawing.Color.Black;
            this.groupBox_LightMin.Location = new System.Drawing.Point (387, 97);
            this.groupBox_LightMin.Name = "groupBox_LightMin";
            this.groupBox_LightMin.Size = new System.Drawing.Size (101, 247);
            this.groupBox_LightMin.TabIndex = 73;
            this.groupBox_LightMin.TabStop = false;
            this.groupBox_LightMin.Text = "Light Min (%)";
            // 
            // textBox_LightMin
            // 
            this.textBox_LightMin.BackColor = System.Drawing.Color.White;
            this.textBox_LightMin.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.textBox_LightMin.ForeColor = System.Drawing.Color.Navy;
            this.textBox_LightMin.Location = new System.Drawing.Point (6, 26);
            this.textBox_LightMin.Name = "textBox_LightMin";
            this.textBox_LightMin.Size = new System.Drawing.Size (40, 22);
            this.textBox_LightMin.TabIndex = 29;
            this.textBox_LightMin.Text = "10";
            this.textBox_LightMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_LightMin.KeyDown += new System.Windows.Forms.KeyEventHandler (this.textBox_LightMin_KeyDown);
            this.textBox_LightMin.Leave += new System.EventHandler (this.textBox_LightMin_Leave);
            // 
            // trackBar_LightMin
            // 
            this.trackBar_LightMin.BackColor = System.Drawing.Color.White;
            this.trackBar_LightMin.Cursor = System.Windows.Forms.Cursors.Default;
            this.trackBar_LightMin.Location = new System.Drawing.Point (9, 54);
            this.trackBar_LightMin.Maximum = 100;
            this.trackBar_LightMin.Minimum = 10;
            this.trackBar_LightMin.Name = "trackBar_LightMin";
            this.trackBar_LightMin.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBar_LightMin.Size = new System.Drawing.Size (45, 139);
            this.trackBar_LightMin.TabIndex = 28;
            this.trackBar_LightMin.Value = 10;
            this.trackBar_LightMin.Scroll += new System.EventHandler (this.trackBar_LightMin_Scroll);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add (this.radioButton_NTC_disabled);
            this.groupBox1.Controls.Add (this.label2);
            this.groupBox1.Controls.Add (this.comboBox_NTC_standard);
            this.groupBox1.Controls.Add (this.label_help1);
            this.groupBox1.Controls.Add (this.groupBox_NTC_custom);
            this.groupBox1.Controls.Add (this.radioButton_NTC_custom);
            this.groupBox1.Controls.Add (this.radioButton_NTC_standard);
            this.groupBox1.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F);
            this.groupBox1.Location = new System.Drawing.Point (12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size (260, 321);
            this.groupBox1.TabIndex = 74;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "NTC";
            // 
            // radioButton_NTC_disabled
            // 
            this.radioButton_NTC_disabled.AutoSize = true;
            this.radioButton_NTC_disabled.ForeColor = System.Drawing.Color.Navy;
            this.radioButton_NTC_disabled.Location = new System.Drawing.Point (14, 30);
            this.radioButton_NTC_disabled.Name = "radioButton_NTC_disabled";
            this.radioButton_NTC_disabled.Size = new System.Drawing.Size (81, 20);
            this.radioButton_NTC_disabled.TabIndex = 81;
            this.radioButton_NTC_disabled.Text = "Disabled";
            this.radioButton_NTC_disabled.UseVisualStyleBackColor = true;
            this.radioButton_NTC_disabled.CheckedChanged += new System.EventHandler (this.radioButton_NTC_selected);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point (91, 108);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size (16, 16);
            this.label2.TabIndex = 80;
            this.label2.Text = "?";
            this.label2.Visible = false;
            // 
            // comboBox_NTC_standard
            // 
            this.comboBox_NTC_standard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_NTC_standard.Enabled = false;
            this.comboBox_NTC_standard.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.comboBox_NTC_standard.FormattingEnabled = true;
            this.comboBox_NTC_standard.Items.AddRange (new object [] {
            "100k ohm (4485K)",
            "100k ohm (4250K)",
            "150k ohm (4485K)",
            "220k ohm (4485K)",
            "250k ohm (4262K)"});
            this.comboBox_NTC_standard.Location = new System.Drawing.Point (101, 66);
            this.comboBox_NTC_standard.Name = "comboBox_NTC_standard";
            this.comboBox_NTC_standard.Size = new System.Drawing.Size (131, 24);
            this.comboBox_NTC_standard.TabIndex = 79;
            this.comboBox_NTC_standard.SelectedIndexChanged += new System.EventHandler (this.comboBox_NTC_standard_SelectedIndexChanged);
            // 
            // label_help1
            // 
            this.label_help1.AutoSize = true;
            this.label_help1.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label_help1.ForeColor = System.Drawing.Color.Navy;
            this.label_help1.Location = new System.Drawing.Point (238, 69);
            this.label_help1.Name = "label_help1";
            this.label_help1.Size = new System.Drawing.Size (16, 16);
            this.label_help1.TabIndex = 78;
            this.label_help1.Text = "?";
            this.label_help1.Visible = false;
            // 
            // groupBox_NTC_custom
            // 
            this.groupBox_NTC_custom.Controls.Add (this.label7);
            this.groupBox_NTC_custom.Controls.Add (this.label6);
            this.groupBox_NTC_custom.Controls.Add (this.label_3);
            this.groupBox_NTC_custom.Controls.Add (this.textBox_ohmStart);
            this.groupBox_NTC_custom.Controls.Add (this.label5);
            this.groupBox_NTC_custom.Controls.Add (this.label4);
            this.groupBox_NTC_custom.Controls.Add (this.label_tLEDstart);
            this.groupBox_NTC_custom.Controls.Add (this.textBox_ohmOff);
            this.groupBox_NTC_custom.Controls.Add (this.label1);
            this.groupBox_NTC_custom.Controls.Add (this.label_tLEDoff);
            this.groupBox_NTC_custom.Enabled = false;
            this.groupBox_NTC_custom.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F);
            this.groupBox_NTC_custom.Location = new System.Drawing.Point (8, 140);
            this.groupBox_NTC_custom.Name = "groupBox_NTC_custom";
            this.groupBox_NTC_custom.Size = new System.Drawing.Size (248, 137);
            this.groupBox_NTC_custom.TabIndex = 75;
            this.groupBox_NTC_custom.TabStop = false;
            this.groupBox_NTC_custom.Text = "R settings";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point (107, 106);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size (48, 16);
            this.label7.TabIndex = 84;
            this.label7.Text = "ohm at";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point (107, 51);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size (48, 16);
            this.label6.TabIndex = 83;
            this.label6.Text = "ohm at";
            // 
            // label_3
            // 
            this.label_3.AutoSize = true;
            this.label_3.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label_3.ForeColor = System.Drawing.Color.Navy;
            this.label_3.Location = new System.Drawing.Point (21, 29);
            this.label_3.Name = "label_3";
            this.label_3.Size = new System.Drawing.Size (175, 16);
            this.label_3.TabIndex = 76;
            this.label_3.Text = "R LED reduction Start (ohm):";
            // 
            // textBox_ohmStart
            // 
            this.textBox_ohmStart.BackColor = System.Drawing.Color.White;
            this.textBox_ohmStart.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.textBox_ohmStart.ForeColor = System.Drawing.Color.Navy;
            this.textBox_ohmStart.Location = new System.Drawing.Point (24, 48);
            this.textBox_ohmStart.Name = "textBox_ohmStart";
            this.textBox_ohmStart.Size = new System.Drawing.Size (77, 21);
            this.textBox_ohmStart.TabIndex = 30;
            this.textBox_ohmStart.Text = "26000";
            this.textBox_ohmStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_ohmStart.KeyDown += new System.Windows.Forms.KeyEventHandler (this.textBox_ohmStart_KeyDown);
            this.textBox_ohmStart.Leave += new System.EventHandler (this.textBox_ohmStart_Leave);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point (188, 106);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size (21, 16);
            this.label5.TabIndex = 82;
            this.label5.Text = "°C";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point (188, 51);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size (21, 16);
            this.label4.TabIndex = 80;
            this.label4.Text = "°C";
            // 
            // label_tLEDstart
            // 
            this.label_tLEDstart.AutoSize = true;
            this.label_tLEDstart.Font = new System.Drawing.Font ("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label_tLEDstart.ForeColor = System.Drawing.Color.Navy;
            this.label_tLEDstart.Location = new System.Drawing.Point (157, 49);
            this.label_tLEDstart.Name = "label_tLEDstart";
            this.label_tLEDstart.Size = new System.Drawing.Size (35, 18);
            this.label_tLEDstart.TabIndex = 78;
            this.label_tLEDstart.Text = "100";
            // 
            // textBox_ohmOff
            // 
            this.textBox_ohmOff.BackColor = System.Drawing.Color.White;
            this.textBox_ohmOff.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.textBox_ohmOff.ForeColor = System.Drawing.Color.Navy;
            this.textBox_ohmOff.Location = new System.Drawing.Point (24, 103);
            this.textBox_ohmOff.Name = "textBox_ohmOff";
            this.textBox_ohmOff.Size = new System.Drawing.Size (77, 21);
            this.textBox_ohmOff.TabIndex = 81;
            this.textBox_ohmOff.Text = "13000";
            this.textBox_ohmOff.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_ohmOff.KeyDown += new System.Windows.Forms.KeyEventHandler (this.textBox_ohmOff_KeyDown);
            this.textBox_ohmOff.Leave += new System.EventHandler (this.textBox_ohmOff_Leave);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point (21, 84);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size (106, 16);
            this.label1.TabIndex = 77;
            this.label1.Text = "R LED Off (ohm):";
            // 
            // label_tLEDoff
            // 
            this.label_tLEDoff.AutoSize = true;
            this.label_tLEDoff.Font = new System.Drawing.Font ("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            this.label_tLEDoff.ForeColor = System.Drawing.Color.Navy;
            this.label_tLEDoff.Location = new System.Drawing.Point (157, 104);
            this.label_tLEDoff.Name = "label_tLEDoff";
            this.label_tLEDoff.Size = new System.Drawing.Size (35, 18);
            this.label_tLEDoff.TabIndex = 79;
            this.label_tLEDoff.Text = "100";
            // 
            // radioButton_NTC_custom
            // 
            this.radioButton_NTC_custom.AutoSize = true;
            this.radioButton_NTC_custom.ForeColor = System.Drawing.Color.Navy;
            this.radioButton_NTC_custom.Location = new System.Drawing.Point (14, 106);
            this.radioButton_NTC_custom.Name = "radioButton_NTC_custom";
            this.radioButton_NTC_custom.Size = new System.Drawing.Size (71, 20);
            this.radioButton_NTC_custom.TabIndex = 6;
            this.radioButton_NTC_custom.Text = "Custom";
            this.radioButton_NTC_custom.UseVisualStyleBackColor = true;
            this.radioButton_NTC_custom.CheckedChanged += new System.EventHandler (this.radioButton_NTC_selected);
            // 
            // radioButton_NTC_standard
            // 
            this.radioButton_NTC_standard.AutoSize = true;
            this.radioButton_NTC_standard.ForeColor = System.Drawing.Color.Navy;
            this.radioButton_NTC_standard.Location = new System.Drawing.Point (14, 67);
            this.radioButton_NTC_standard.Name = "radioButton_NTC_standard";
            this.radioButton_NTC_standard.Size = new System.Drawing.Size (81, 20);
            this.radioButton_NTC_standard.TabIndex = 3;
            this.radioButton_NTC_standard.Text = "Standard";
            this.radioButton_NTC_standard.UseVisualStyleBackColor = true;
            this.radioButton_NTC_standard.CheckedChanged += new System.EventHandler (this.radioButton_NTC_selected);
            // 
            // Form_ThermalSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size (784, 377);
            this.Controls.Add (this.groupBox1);
            this.Controls.Add (this.groupBox_set_tLED);
            this.Controls.Add (this.button_CANCEL);
            this.Controls.Add (this.button_OK);
            this.Icon = ((System.Drawing.Icon) (resources.GetObject ("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size (800, 415);
            this.MinimumSize = new System.Drawing.Size (800, 415);
            this.Name = "Form_ThermalSet";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Thermal Settings";
            ((System.ComponentModel.ISupportInitialize) (this.chart_thermo)).EndInit ();
            this.groupBox_tLEDstart.ResumeLayout (false);
            this.groupBox_tLEDstart.PerformLayout ();
            ((System.ComponentModel.ISupportInitialize) (this.trackBar_tLEDstart)).EndInit ();
            this.groupBox_tLEDoff.ResumeLayout (false);
            this.groupBox_tLEDoff.PerformLayout ();
            ((System.ComponentModel.ISupportInitialize) (this.trackBar_tLEDoff)).EndInit ();
            this.groupBox_set_tLED.ResumeLayout (false);
            this.groupBox_LightMin.ResumeLayout (false);
            this.groupBox_LightMin.PerformLayout ();
            ((System.ComponentModel.ISupportInitialize) (this.trackBar_LightMin)).EndInit ();
            this.groupBox1.ResumeLayout (false);
            this.groupBox1.PerformLayout ();
            this.groupBox_NTC_custom.ResumeLayout (false);
            this.groupBox_NTC_custom.PerformLayout ();
            this.ResumeLayout (false);

        }

        private System.Windows.Forms.Button button_CANCEL;
        private System.Windows.Forms.Button button_OK;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_thermo;
        private System.Windows.Forms.GroupBox groupBox_tLEDstart;
        private System.Windows.Forms.TextBox textBox_tLEDstart;
        private System.Windows.Forms.TrackBar trackBar_tLEDstart;
        private System.Windows.Forms.GroupBox groupBox_tLEDoff;
        private System.Windows.Forms.TextBox textBox_tLEDoff;
        private System.Windows.Forms.TrackBar trackBar_tLEDoff;
        private System.Windows.Forms.GroupBox groupBox_set_tLED;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox_NTC_custom;
        private System.Windows.Forms.TextBox textBox_ohmStart;
        private System.Windows.Forms.RadioButton radioButton_NTC_custom;
        private System.Windows.Forms.RadioButton radioButton_NTC_standard;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox_ohmOff;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label_tLEDoff;
        private System.Windows.Forms.Label label_tLEDstart;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_3;
        private System.Windows.Forms.ComboBox comboBox_NTC_standard;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton radioButton_NTC_disabled;
        private System.Windows.Forms.GroupBox groupBox_LightMin;
        private System.Windows.Forms.TextBox textBox_LightMin;
        private System.Windows.Forms.TrackBar trackBar_LightMin;
        private System.Windows.Forms.Label label_help1;
    }
}
