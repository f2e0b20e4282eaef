namespace TELVONO
{
    partial class Form_PresenceInput
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_PresenceInput));
            this.groupBox_presence_input = new System.Windows.Forms.GroupBox();
            this.groupBox_prolongation = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.checkBox_prolongation = new System.Windows.Forms.CheckBox();
            this.dateTimePicker_prolong_time = new System.Windows.Forms.DateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.numericUpDown_prolong_level = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.numericUpDown_prolong_fade_time = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox_timing = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDown_RampUp_cent = new System.Windows.Forms.NumericUpDown();
            this.dateTimePicker_RampUp_dec = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.numericUpDown_RampDw_cent = new System.Windows.Forms.NumericUpDown();
            this.dateTimePicker_RampDw_dec = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dateTimePicker_Time_on = new System.Windows.Forms.DateTimePicker();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox_detection = new System.Windows.Forms.GroupBox();
            this.checkBox_retrigger_en = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.numericUpDown_in_pulse_time = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox_Input = new System.Windows.Forms.GroupBox();
            this.radioButton_input_1_10V = new System.Windows.Forms.RadioButton();
            this.radioButton_input_AC_control = new System.Windows.Forms.RadioButton();
            this.button_cancel = new System.Windows.Forms.Button();
            this.panel_Chart = new System.Windows.Forms.Panel();
            this.label_prologLevelPer = new System.Windows.Forms.Label();
            this.label_reductionPer2 = new System.Windows.Forms.Label();
            this.label_100p = new System.Windows.Forms.Label();
            this.label_reductionPer1 = new System.Windows.Forms.Label();
            this.label_output = new System.Windows.Forms.Label();
            this.label_input = new System.Windows.Forms.Label();
            this.button_ok = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.groupBox_presence_input.SuspendLayout();
            this.groupBox_prolongation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_prolong_level)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_prolong_fade_time)).BeginInit();
            this.groupBox_timing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_RampUp_cent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_RampDw_cent)).BeginInit();
            this.groupBox_detection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_in_pulse_time)).BeginInit();
            this.groupBox_Input.SuspendLayout();
            this.panel_Chart.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_presence_input
            // 
            this.groupBox_presence_input.BackColor = System.Drawing.Color.LightGray;
            this.groupBox_presence_input.Controls.Add(this.groupBox_prolongation);
            this.groupBox_presence_input.Controls.Add(this.groupBox_timing);
            this.groupBox_presence_input.Controls.Add(this.groupBox_detection);
            this.groupBox_presence_input.Controls.Add(this.groupBox_Input);
            this.groupBox_presence_input.Enabled = false;
            this.groupBox_presence_input.Location = new System.Drawing.Point(21, 30);
            this.groupBox_presence_input.Name = "groupBox_presence_input";
            this.groupBox_presence_input.Size = new System.Drawing.Size(893, 137);
            this.groupBox_presence_input.TabIndex = 1;
            this.groupBox_presence_input.TabStop = false;
            // 
            // groupBox_prolongation
            // 
            this.groupBox_prolongation.Controls.Add(this.dateTimePicker1);
            this.groupBox_prolongation.Controls.Add(this.label7);
            this.groupBox_prolongation.Controls.Add(this.checkBox_prolongation);
            this.groupBox_prolongation.Controls.Add(this.dateTimePicker_prolong_time);
            this.groupBox_prolongation.Controls.Add(this.label12);
            this.groupBox_prolongation.Controls.Add(this.numericUpDown_prolong_level);
            this.groupBox_prolongation.Controls.Add(this.label11);
            this.groupBox_prolongation.Controls.Add(this.label9);
            this.groupBox_prolongation.Controls.Add(this.numericUpDown_prolong_fade_time);
            this.groupBox_prolongation.Controls.Add(this.label10);
            this.groupBox_prolongation.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.groupBox_prolongation.Location = new System.Drawing.Point(558, 18);
            this.groupBox_prolongation.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox_prolongation.Name = "groupBox_prolongation";
            this.groupBox_prolongation.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox_prolongation.Size = new System.Drawing.Size(330, 114);
            this.groupBox_prolongation.TabIndex = 29;
            this.groupBox_prolongation.TabStop = false;
            this.groupBox_prolongation.Text = "Prolongation";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Enabled = false;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label7.Location = new System.Drawing.Point(9, 46);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(113, 13);
            this.label7.TabIndex = 18;
            this.label7.Text = "Prolongation time (Tp):";
            // 
            // checkBox_prolongation
            // 
            this.checkBox_prolongation.AutoSize = true;
            this.checkBox_prolongation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.checkBox_prolongation.Location = new System.Drawing.Point(12, 22);
            this.checkBox_prolongation.Name = "checkBox_prolongation";
            this.checkBox_prolongation.Size = new System.Drawing.Size(145, 17);
            this.checkBox_prolongation.TabIndex = 17;
            this.checkBox_prolongation.Text = "Enable prolongation level";
            this.checkBox_prolongation.UseVisualStyleBackColor = true;
            this.checkBox_prolongation.CheckedChanged += new System.EventHandler(this.checkBox_prolongation_CheckedChanged);
            // 
            // dateTimePicker_prolong_time
            // 
            this.dateTimePicker_prolong_time.CustomFormat = "mm\' min \'ss\' s\'";
            this.dateTimePicker_prolong_time.Enabled = false;
            this.dateTimePicker_prolong_time.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dateTimePicker_prolong_time.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_prolong_time.Location = new System.Drawing.Point(163, 41);
            this.dateTimePicker_prolong_time.Name = "dateTimePicker_prolong_time";
            this.dateTimePicker_prolong_time.ShowUpDown = true;
            this.dateTimePicker_prolong_time.Size = new System.Drawing.Size(81, 20);
            this.dateTimePicker_prolong_time.TabIndex = 19;
            this.dateTimePicker_prolong_time.Value = new System.DateTime(2014, 7, 3, 0, 0, 0, 0);
            this.dateTimePicker_prolong_time.ValueChanged += new System.EventHandler(this.dateTimePicker_prolong_time_ValueChanged);
            this.dateTimePicker_prolong_time.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dateTimePicker_prolong_time_MouseDown);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Enabled = false;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label12.Location = new System.Drawing.Point(215, 67);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(15, 13);
            this.label12.TabIndex = 25;
            this.label12.Text = "%";
            // 
            // numericUpDown_prolong_level
            // 
            this.numericUpDown_prolong_level.BackColor = System.Drawing.SystemColors.Window;
            this.numericUpDown_prolong_level.Enabled = false;
            this.numericUpDown_prolong_level.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.numericUpDown_prolong_level.Location = new System.Drawing.Point(163, 65);
            this.numericUpDown_prolong_level.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.numericUpDown_prolong_level.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_prolong_level.Name = "numericUpDown_prolong_level";
            this.numericUpDown_prolong_level.ReadOnly = true;
            this.numericUpDown_prolong_level.Size = new System.Drawing.Size(49, 20);
            this.numericUpDown_prolong_level.TabIndex = 20;
            this.numericUpDown_prolong_level.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numericUpDown_prolong_level.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.numericUpDown_prolong_level.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_prolong_level.ValueChanged += new System.EventHandler(this.numericUpDown_prolong_level_ValueChanged);
            this.numericUpDown_prolong_level.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numericUpDown_prolong_level_MouseDown);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Enabled = false;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label11.Location = new System.Drawing.Point(305, 91);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(20, 13);
            this.label11.TabIndex = 24;
            this.label11.Text = "ms";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Enabled = false;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label9.Location = new System.Drawing.Point(9, 67);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(115, 13);
            this.label9.TabIndex = 21;
            this.label9.Text = "Prolongation level (Lp):";
            // 
            // numericUpDown_prolong_fade_time
            // 
            this.numericUpDown_prolong_fade_time.BackColor = System.Drawing.SystemColors.Window;
            this.numericUpDown_prolong_fade_time.Enabled = false;
            this.numericUpDown_prolong_fade_time.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.numericUpDown_prolong_fade_time.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDown_prolong_fade_time.Location = new System.Drawing.Point(250, 89);
            this.numericUpDown_prolong_fade_time.Maximum = new decimal(new int[] {
            900,
            0,
            0,
            0});
            this.numericUpDown_prolong_fade_time.Name = "numericUpDown_prolong_fade_time";
            this.numericUpDown_prolong_fade_time.ReadOnly = true;
            this.numericUpDown_prolong_fade_time.Size = new System.Drawing.Size(49, 20);
            this.numericUpDown_prolong_fade_time.TabIndex = 23;
            this.numericUpDown_prolong_fade_time.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDown_prolong_fade_time.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.numericUpDown_prolong_fade_time.ValueChanged += new System.EventHandler(this.numericUpDown_prolong_fade_time_ValueChanged);
            this.numericUpDown_prolong_fade_time.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numericUpDown_prolong_fade_time_MouseDown);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Enabled = false;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label10.Location = new System.Drawing.Point(9, 91);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(148, 13);
            this.label10.TabIndex = 22;
            this.label10.Text = "Prolongation fading time (Tfp):";
            // 
            // groupBox_timing
            // 
            this.groupBox_timing.Controls.Add(this.label1);
            this.groupBox_timing.Controls.Add(this.numericUpDown_RampUp_cent);
            this.groupBox_timing.Controls.Add(this.dateTimePicker_RampUp_dec);
            this.groupBox_timing.Controls.Add(this.label2);
            this.groupBox_timing.Controls.Add(this.numericUpDown_RampDw_cent);
            this.groupBox_timing.Controls.Add(this.dateTimePicker_RampDw_dec);
            this.groupBox_timing.Controls.Add(this.label4);
            this.groupBox_timing.Controls.Add(this.label3);
            this.groupBox_timing.Controls.Add(this.dateTimePicker_Time_on);
            this.groupBox_timing.Controls.Add(this.label8);
            this.groupBox_timing.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.groupBox_timing.Location = new System.Drawing.Point(283, 18);
            this.groupBox_timing.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox_timing.Name = "groupBox_timing";
            this.groupBox_timing.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox_timing.Size = new System.Drawing.Size(271, 114);
            this.groupBox_timing.TabIndex = 28;
            this.groupBox_timing.TabStop = false;
            this.groupBox_timing.Text = "Timing";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label1.Location = new System.Drawing.Point(7, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Ramp-up time (Tu):";
            // 
            // numericUpDown_RampUp_cent
            // 
            this.numericUpDown_RampUp_cent.BackColor = System.Drawing.SystemColors.Window;
            this.numericUpDown_RampUp_cent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.numericUpDown_RampUp_cent.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDown_RampUp_cent.Location = new System.Drawing.Point(197, 37);
            this.numericUpDown_RampUp_cent.Maximum = new decimal(new int[] {
            900,
            0,
            0,
            0});
            this.numericUpDown_RampUp_cent.Name = "numericUpDown_RampUp_cent";
            this.numericUpDown_RampUp_cent.ReadOnly = true;
            this.numericUpDown_RampUp_cent.Size = new System.Drawing.Size(42, 20);
            this.numericUpDown_RampUp_cent.TabIndex = 3;
            this.numericUpDown_RampUp_cent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDown_RampUp_cent.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.numericUpDown_RampUp_cent.ValueChanged += new System.EventHandler(this.numericUpDown_RampUp_cent_ValueChanged);
            this.numericUpDown_RampUp_cent.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numericUpDown_RampUp_cent_MouseDown);
            // 
            // dateTimePicker_RampUp_dec
            // 
            this.dateTimePicker_RampUp_dec.CustomFormat = "mm\' min \'ss\' s\'";
            this.dateTimePicker_RampUp_dec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dateTimePicker_RampUp_dec.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_RampUp_dec.Location = new System.Drawing.Point(110, 37);
            this.dateTimePicker_RampUp_dec.Name = "dateTimePicker_RampUp_dec";
            this.dateTimePicker_RampUp_dec.ShowUpDown = true;
            this.dateTimePicker_RampUp_dec.Size = new System.Drawing.Size(81, 20);
            this.dateTimePicker_RampUp_dec.TabIndex = 5;
            this.dateTimePicker_RampUp_dec.Value = new System.DateTime(2014, 7, 3, 0, 0, 0, 0);
            this.dateTimePicker_RampUp_dec.ValueChanged += new System.EventHandler(this.dateTimePicker_RampUp_dec_ValueChanged);
            this.dateTimePicker_RampUp_dec.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dateTimePicker_RampUp_dec_MouseDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label2.Location = new System.Drawing.Point(245, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "ms";
            // 
            // numericUpDown_RampDw_cent
            // 
            this.numericUpDown_RampDw_cent.BackColor = System.Drawing.SystemColors.Window;
            this.numericUpDown_RampDw_cent.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.numericUpDown_RampDw_cent.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDown_RampDw_cent.Location = new System.Drawing.Point(197, 89);
            this.numericUpDown_RampDw_cent.Maximum = new decimal(new int[] {
            900,
            0,
            0,
            0});
            this.numericUpDown_RampDw_cent.Name = "numericUpDown_RampDw_cent";
            this.numericUpDown_RampDw_cent.ReadOnly = true;
            this.numericUpDown_RampDw_cent.Size = new System.Drawing.Size(42, 20);
            this.numericUpDown_RampDw_cent.TabIndex = 7;
            this.numericUpDown_RampDw_cent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDown_RampDw_cent.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.numericUpDown_RampDw_cent.ValueChanged += new System.EventHandler(this.numericUpDown_RampDw_cent_ValueChanged);
            this.numericUpDown_RampDw_cent.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numericUpDown_RampDw_cent_MouseDown);
            // 
            // dateTimePicker_RampDw_dec
            // 
            this.dateTimePicker_RampDw_dec.CustomFormat = "mm\' min \'ss\' s\'";
            this.dateTimePicker_RampDw_dec.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dateTimePicker_RampDw_dec.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_RampDw_dec.Location = new System.Drawing.Point(110, 89);
            this.dateTimePicker_RampDw_dec.Name = "dateTimePicker_RampDw_dec";
            this.dateTimePicker_RampDw_dec.ShowUpDown = true;
            this.dateTimePicker_RampDw_dec.Size = new System.Drawing.Size(81, 20);
            this.dateTimePicker_RampDw_dec.TabIndex = 9;
            this.dateTimePicker_RampDw_dec.Value = new System.DateTime(2014, 7, 3, 0, 0, 0, 0);
            this.dateTimePicker_RampDw_dec.ValueChanged += new System.EventHandler(this.dateTimePicker_RampDw_dec_ValueChanged);
            this.dateTimePicker_RampDw_dec.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dateTimePicker_RampDw_dec_MouseDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label4.Location = new System.Drawing.Point(7, 91);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 13);
            this.label4.TabIndex = 8;
            this.label4.Text = "Fading time (Tf):";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label3.Location = new System.Drawing.Point(245, 91);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(20, 13);
            this.label3.TabIndex = 10;
            this.label3.Text = "ms";
            // 
            // dateTimePicker_Time_on
            // 
            this.dateTimePicker_Time_on.CustomFormat = "mm\' min \'ss\' s\'";
            this.dateTimePicker_Time_on.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dateTimePicker_Time_on.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_Time_on.Location = new System.Drawing.Point(110, 64);
            this.dateTimePicker_Time_on.Name = "dateTimePicker_Time_on";
            this.dateTimePicker_Time_on.ShowUpDown = true;
            this.dateTimePicker_Time_on.Size = new System.Drawing.Size(81, 20);
            this.dateTimePicker_Time_on.TabIndex = 16;
            this.dateTimePicker_Time_on.Value = new System.DateTime(2014, 7, 3, 0, 0, 0, 0);
            this.dateTimePicker_Time_on.ValueChanged += new System.EventHandler(this.dateTimePicker_Time_on_ValueChanged);
            this.dateTimePicker_Time_on.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dateTimePicker_Time_on_MouseDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label8.Location = new System.Drawing.Point(7, 65);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(93, 13);
            this.label8.TabIndex = 15;
            this.label8.Text = "Timer value (Ton):";
            // 
            // groupBox_detection
            // 
            this.groupBox_detection.Controls.Add(this.checkBox_retrigger_en);
            this.groupBox_detection.Controls.Add(this.label5);
            this.groupBox_detection.Controls.Add(this.numericUpDown_in_pulse_time);
            this.groupBox_detection.Controls.Add(this.label6);
            this.groupBox_detection.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.groupBox_detection.Location = new System.Drawing.Point(143, 18);
            this.groupBox_detection.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox_detection.Name = "groupBox_detection";
            this.groupBox_detection.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox_detection.Size = new System.Drawing.Size(136, 114);
            this.groupBox_detection.TabIndex = 27;
            this.groupBox_detection.TabStop = false;
            this.groupBox_detection.Text = "Detection";
            // 
            // checkBox_retrigger_en
            // 
            this.checkBox_retrigger_en.AutoSize = true;
            this.checkBox_retrigger_en.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.checkBox_retrigger_en.Location = new System.Drawing.Point(8, 75);
            this.checkBox_retrigger_en.Name = "checkBox_retrigger_en";
            this.checkBox_retrigger_en.Size = new System.Drawing.Size(122, 17);
            this.checkBox_retrigger_en.TabIndex = 0;
            this.checkBox_retrigger_en.Text = "Enable Re-triggering";
            this.checkBox_retrigger_en.UseVisualStyleBackColor = true;
            this.checkBox_retrigger_en.CheckedChanged += new System.EventHandler(this.checkBox_retrigger_en_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label5.Location = new System.Drawing.Point(5, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(99, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "Detection time (Ts):";
            // 
            // numericUpDown_in_pulse_time
            // 
            this.numericUpDown_in_pulse_time.BackColor = System.Drawing.SystemColors.Window;
            this.numericUpDown_in_pulse_time.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.numericUpDown_in_pulse_time.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDown_in_pulse_time.Location = new System.Drawing.Point(8, 38);
            this.numericUpDown_in_pulse_time.Maximum = new decimal(new int[] {
            3000,
            0,
            0,
            0});
            this.numericUpDown_in_pulse_time.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDown_in_pulse_time.Name = "numericUpDown_in_pulse_time";
            this.numericUpDown_in_pulse_time.ReadOnly = true;
            this.numericUpDown_in_pulse_time.Size = new System.Drawing.Size(49, 20);
            this.numericUpDown_in_pulse_time.TabIndex = 12;
            this.numericUpDown_in_pulse_time.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDown_in_pulse_time.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.numericUpDown_in_pulse_time.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDown_in_pulse_time.ValueChanged += new System.EventHandler(this.numericUpDown_in_pulse_time_ValueChanged);
            this.numericUpDown_in_pulse_time.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numericUpDown_in_pulse_time_MouseDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.label6.Location = new System.Drawing.Point(63, 41);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(20, 13);
            this.label6.TabIndex = 13;
            this.label6.Text = "ms";
            this.label6.Click += new System.EventHandler(this.label6_Click);
            // 
            // groupBox_Input
            // 
            this.groupBox_Input.Controls.Add(this.radioButton_input_1_10V);
            this.groupBox_Input.Controls.Add(this.radioButton_input_AC_control);
            this.groupBox_Input.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.groupBox_Input.Location = new System.Drawing.Point(5, 18);
            this.groupBox_Input.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox_Input.Name = "groupBox_Input";
            this.groupBox_Input.Padding = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.groupBox_Input.Size = new System.Drawing.Size(134, 114);
            this.groupBox_Input.TabIndex = 26;
            this.groupBox_Input.TabStop = false;
            this.groupBox_Input.Text = "Input";
            // 
            // radioButton_input_1_10V
            // 
            this.radioButton_input_1_10V.AutoSize = true;
            this.radioButton_input_1_10V.Checked = true;
            this.radioButton_input_1_10V.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.radioButton_input_1_10V.Location = new System.Drawing.Point(10, 21);
            this.radioButton_input_1_10V.Name = "radioButton_input_1_10V";
            this.radioButton_input_1_10V.Size = new System.Drawing.Size(90, 17);
            this.radioButton_input_1_10V.TabIndex = 1;
            this.radioButton_input_1_10V.TabStop = true;
            this.radioButton_input_1_10V.Text = "1-10V input";
            this.radioButton_input_1_10V.UseVisualStyleBackColor = true;
            this.radioButton_input_1_10V.CheckedChanged += new System.EventHandler(this.radioButton_input_1_10V_CheckedChanged);
            // 
            // radioButton_input_AC_control
            // 
            this.radioButton_input_AC_control.AutoSize = true;
            this.radioButton_input_AC_control.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.radioButton_input_AC_control.Location = new System.Drawing.Point(10, 44);
            this.radioButton_input_AC_control.Name = "radioButton_input_AC_control";
            this.radioButton_input_AC_control.Size = new System.Drawing.Size(116, 17);
            this.radioButton_input_AC_control.TabIndex = 2;
            this.radioButton_input_AC_control.Text = "AC control input";
            this.radioButton_input_AC_control.UseVisualStyleBackColor = true;
            // 
            // button_cancel
            // 
            this.button_cancel.AutoEllipsis = true;
            this.button_cancel.BackColor = System.Drawing.Color.White;
            this.button_cancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.button_cancel.ForeColor = System.Drawing.Color.DarkOrange;
            this.button_cancel.Location = new System.Drawing.Point(797, 450);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(117, 30);
            this.button_cancel.TabIndex = 18;
            this.button_cancel.Text = "Cancel";
            this.button_cancel.UseVisualStyleBackColor = false;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // panel_Chart
            // 
            this.panel_Chart.BackColor = System.Drawing.Color.LightGray;
            this.panel_Chart.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_Chart.Controls.Add(this.label_prologLevelPer);
            this.panel_Chart.Controls.Add(this.label_reductionPer2);
            this.panel_Chart.Controls.Add(this.label_100p);
            this.panel_Chart.Controls.Add(this.label_reductionPer1);
            this.panel_Chart.Controls.Add(this.label_output);
            this.panel_Chart.Controls.Add(this.label_input);
            this.panel_Chart.ForeColor = System.Drawing.Color.Black;
            this.panel_Chart.Location = new System.Drawing.Point(21, 174);
            this.panel_Chart.Name = "panel_Chart";
            this.panel_Chart.Size = new System.Drawing.Size(893, 270);
            this.panel_Chart.TabIndex = 19;
            this.panel_Chart.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            this.panel_Chart.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_Chart_MouseDown);
            // 
            // label_prologLevelPer
            // 
            this.label_prologLevelPer.AutoSize = true;
            this.label_prologLevelPer.Location = new System.Drawing.Point(589, 186);
            this.label_prologLevelPer.Name = "label_prologLevelPer";
            this.label_prologLevelPer.Size = new System.Drawing.Size(27, 13);
            this.label_prologLevelPer.TabIndex = 5;
            this.label_prologLevelPer.Text = "75%";
            this.label_prologLevelPer.Visible = false;
            // 
            // label_reductionPer2
            // 
            this.label_reductionPer2.AutoSize = true;
            this.label_reductionPer2.Location = new System.Drawing.Point(819, 212);
            this.label_reductionPer2.Name = "label_reductionPer2";
            this.label_reductionPer2.Size = new System.Drawing.Size(27, 13);
            this.label_reductionPer2.TabIndex = 4;
            this.label_reductionPer2.Text = "50%";
            // 
            // label_100p
            // 
            this.label_100p.AutoSize = true;
            this.label_100p.Location = new System.Drawing.Point(160, 161);
            this.label_100p.Name = "label_100p";
            this.label_100p.Size = new System.Drawing.Size(33, 13);
            this.label_100p.TabIndex = 3;
            this.label_100p.Text = "100%";
            // 
            // label_reductionPer1
            // 
            this.label_reductionPer1.AutoSize = true;
            this.label_reductionPer1.Location = new System.Drawing.Point(47, 212);
            this.label_reductionPer1.Name = "label_reductionPer1";
            this.label_reductionPer1.Size = new System.Drawing.Size(27, 13);
            this.label_reductionPer1.TabIndex = 2;
            this.label_reductionPer1.Text = "50%";
            // 
            // label_output
            // 
            this.label_output.AutoSize = true;
            this.label_output.Location = new System.Drawing.Point(20, 181);
            this.label_output.Name = "label_output";
            this.label_output.Size = new System.Drawing.Size(37, 13);
            this.label_output.TabIndex = 1;
            this.label_output.Text = "output";
            // 
            // label_input
            // 
            this.label_input.AutoSize = true;
            this.label_input.Location = new System.Drawing.Point(20, 62);
            this.label_input.Name = "label_input";
            this.label_input.Size = new System.Drawing.Size(30, 13);
            this.label_input.TabIndex = 0;
            this.label_input.Text = "input";
            // 
            // button_ok
            // 
            this.button_ok.AutoEllipsis = true;
            this.button_ok.BackColor = System.Drawing.Color.White;
            this.button_ok.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.button_ok.ForeColor = System.Drawing.Color.DarkOrange;
            this.button_ok.Location = new System.Drawing.Point(674, 450);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(117, 30);
            this.button_ok.TabIndex = 20;
            this.button_ok.Text = "Ok";
            this.button_ok.UseVisualStyleBackColor = false;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label13.Location = new System.Drawing.Point(23, 4);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(170, 25);
            this.label13.TabIndex = 52;
            this.label13.Text = "Presence input";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "ss\' s\'";
            this.dateTimePicker1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(163, 89);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.ShowUpDown = true;
            this.dateTimePicker1.Size = new System.Drawing.Size(81, 20);
            this.dateTimePicker1.TabIndex = 26;
            this.dateTimePicker1.Value = new System.DateTime(2014, 7, 3, 0, 0, 0, 0);
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            this.dateTimePicker1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.numericUpDown_prolong_fade_time_MouseDown);
            // 
            // Form_PresenceInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(934, 486);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.panel_Chart);
            this.Controls.Add(this.button_cancel);
            this.Controls.Add(this.groupBox_presence_input);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(954, 536);
            this.MinimumSize = new System.Drawing.Size(915, 485);
            this.Name = "Form_PresenceInput";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PRESENCE INPUT";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form_BiLevel_Advanced_MouseDown);
            this.groupBox_presence_input.ResumeLayout(false);
            this.groupBox_prolongation.ResumeLayout(false);
            this.groupBox_prolongation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_prolong_level)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_prolong_fade_time)).EndInit();
            this.groupBox_timing.ResumeLayout(false);
            this.groupBox_timing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_RampUp_cent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_RampDw_cent)).EndInit();
            this.groupBox_detection.ResumeLayout(false);
            this.groupBox_detection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_in_pulse_time)).EndInit();
            this.groupBox_Input.ResumeLayout(false);
            this.groupBox_Input.PerformLayout();
            this.panel_Chart.ResumeLayout(false);
            this.panel_Chart.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_presence_input;
        private System.Windows.Forms.RadioButton radioButton_input_AC_control;
        private System.Windows.Forms.RadioButton radioButton_input_1_10V;
        private System.Windows.Forms.CheckBox checkBox_retrigger_en;
        private System.Windows.Forms.NumericUpDown numericUpDown_RampUp_cent;
        private System.Windows.Forms.DateTimePicker dateTimePicker_RampUp_dec;
        private System.Windows.Forms.Button button_cancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dateTimePicker_RampDw_dec;
        private System.Windows.Forms.NumericUpDown numericUpDown_RampDw_cent;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown numericUpDown_in_pulse_time;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.NumericUpDown numericUpDown_prolong_fade_time;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.NumericUpDown numericUpDown_prolong_level;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.DateTimePicker dateTimePicker_prolong_time;
        private System.Windows.Forms.CheckBox checkBox_prolongation;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Time_on;
        private System.Windows.Forms.Panel panel_Chart;
        private System.Windows.Forms.Label label_output;
        private System.Windows.Forms.Label label_input;
        private System.Windows.Forms.Button button_ok;
        private System.Windows.Forms.Label label_100p;
        private System.Windows.Forms.Label label_reductionPer1;
        private System.Windows.Forms.Label label_reductionPer2;
        private System.Windows.Forms.Label label_prologLevelPer;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox groupBox_Input;
        private System.Windows.Forms.GroupBox groupBox_detection;
        private System.Windows.Forms.GroupBox groupBox_prolongation;
        private System.Windows.Forms.GroupBox groupBox_timing;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
    }
}
