namespace TELVONO
{
    partial class Form_Midnight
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
            this.label10 = new System.Windows.Forms.Label();
            this.vScrollBar_light = new System.Windows.Forms.VScrollBar();
            this.trackBar_time = new System.Windows.Forms.TrackBar();
            this.Midnight_chart_XY = new System.Windows.Forms.CheckBox();
            this.numericUpDown_Level = new System.Windows.Forms.NumericUpDown();
            this.groupBox_SoftDimming = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDown_dimmTime = new System.Windows.Forms.NumericUpDown();
            this.radioButton_HardDimm = new System.Windows.Forms.RadioButton();
            this.radioButton_SoftDimm = new System.Windows.Forms.RadioButton();
            this.label_BetaVersion = new System.Windows.Forms.Label();
            this.textBox_Table_Time = new System.Windows.Forms.TextBox();
            this.textBox_Table_Reduction = new System.Windows.Forms.TextBox();
            this.textBox_Table_Reduction_0 = new System.Windows.Forms.NumericUpDown();
            this.textBox_Table_Time_1 = new System.Windows.Forms.NumericUpDown();
            this.textBox_Table_Reduction_1 = new System.Windows.Forms.NumericUpDown();
            this.textBox_Table_Reduction_2 = new System.Windows.Forms.NumericUpDown();
            this.textBox_Table_Time_2 = new System.Windows.Forms.NumericUpDown();
            this.textBox_Table_Time_4 = new System.Windows.Forms.NumericUpDown();
            this.textBox_Table_Reduction_3 = new System.Windows.Forms.NumericUpDown();
            this.textBox_Table_Reduction_4 = new System.Windows.Forms.NumericUpDown();
            this.textBox_Table_Time_5 = new System.Windows.Forms.NumericUpDown();
            this.textBox_Table_Reduction_5 = new System.Windows.Forms.NumericUpDown();
            this.textBox_Table_Time_0 = new System.Windows.Forms.TextBox();
            this.textBox_Table_Time_3 = new System.Windows.Forms.TextBox();
            this.button_presenceInput = new System.Windows.Forms.Button();
            this.checkBox_presenceEnable = new System.Windows.Forms.CheckBox();
            this.checkBox_ProgAndTest = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label_B3 = new System.Windows.Forms.Label();
            this.label_B2 = new System.Windows.Forms.Label();
            this.label_B1 = new System.Windows.Forms.Label();
            this.label_A1 = new System.Windows.Forms.Label();
            this.label_A2 = new System.Windows.Forms.Label();
            this.label_A3 = new System.Windows.Forms.Label();
            this.dataGridView_MidNight = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_time)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Level)).BeginInit();
            this.groupBox_SoftDimming.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_dimmTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_Table_Reduction_0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_Table_Time_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_Table_Reduction_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_Table_Reduction_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_Table_Time_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_Table_Time_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_Table_Reduction_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_Table_Reduction_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_Table_Time_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_Table_Reduction_5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_MidNight)).BeginInit();
            this.SuspendLayout();
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label10.Location = new System.Drawing.Point(845, 25);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(124, 31);
            this.label10.TabIndex = 30;
            this.label10.Text = "Midnight";
            // 
            // vScrollBar_light
            // 
            this.vScrollBar_light.Cursor = System.Windows.Forms.Cursors.NoMoveVert;
            this.vScrollBar_light.LargeChange = 1;
            this.vScrollBar_light.Location = new System.Drawing.Point(153, 252);
            this.vScrollBar_light.Name = "vScrollBar_light";
            this.vScrollBar_light.Size = new System.Drawing.Size(15, 365);
            this.vScrollBar_light.TabIndex = 40;
            this.vScrollBar_light.Value = 10;
            this.vScrollBar_light.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBar_light_Scroll);
            // 
            // trackBar_time
            // 
            this.trackBar_time.BackColor = System.Drawing.Color.RoyalBlue;
            this.trackBar_time.LargeChange = 1;
            this.trackBar_time.Location = new System.Drawing.Point(170, 219);
            this.trackBar_time.Maximum = 16;
            this.trackBar_time.Minimum = 1;
            this.trackBar_time.Name = "trackBar_time";
            this.trackBar_time.Size = new System.Drawing.Size(235, 45);
            this.trackBar_time.TabIndex = 44;
            this.trackBar_time.Value = 1;
            this.trackBar_time.Visible = false;
            this.trackBar_time.Scroll += new System.EventHandler(this.trackBar_time_Scroll);
            // 
            // Midnight_chart_XY
            // 
            this.Midnight_chart_XY.AutoSize = true;
            this.Midnight_chart_XY.Location = new System.Drawing.Point(190, 275);
            this.Midnight_chart_XY.Name = "Midnight_chart_XY";
            this.Midnight_chart_XY.Size = new System.Drawing.Size(110, 17);
            this.Midnight_chart_XY.TabIndex = 45;
            this.Midnight_chart_XY.Text = "Midnight chart XY";
            this.Midnight_chart_XY.UseVisualStyleBackColor = true;
            // 
            // numericUpDown_Level
            // 
            this.numericUpDown_Level.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numericUpDown_Level.Location = new System.Drawing.Point(150, 649);
            this.numericUpDown_Level.Name = "numericUpDown_Level";
            this.numericUpDown_Level.Size = new System.Drawing.Size(49, 20);
            this.numericUpDown_Level.TabIndex = 47;
            this.numericUpDown_Level.ValueChanged += new System.EventHandler(this.numericUpDown_Level_ValueChanged);
            // 
            // groupBox_SoftDimming
            // 
            this.groupBox_SoftDimming.Controls.Add(this.label1);
            this.groupBox_SoftDimming.Controls.Add(this.numericUpDown_dimmTime);
            this.groupBox_SoftDimming.Controls.Add(this.radioButton_HardDimm);
            this.groupBox_SoftDimming.Controls.Add(this.radioButton_SoftDimm);
            this.groupBox_SoftDimming.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_SoftDimming.Location = new System.Drawing.Point(785, 313);
            this.groupBox_SoftDimming.Name = "groupBox_SoftDimming";
            this.groupBox_SoftDimming.Size = new System.Drawing.Size(207, 80);
            this.groupBox_SoftDimming.TabIndex = 48;
            this.groupBox_SoftDimming.TabStop = false;
            this.groupBox_SoftDimming.Text = "Dimming mode";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(168, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(15, 16);
            this.label1.TabIndex = 52;
            this.label1.Text = "s";
            // 
            // numericUpDown_dimmTime
            // 
            this.numericUpDown_dimmTime.BackColor = System.Drawing.Color.LightGray;
            this.numericUpDown_dimmTime.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numericUpDown_dimmTime.ForeColor = System.Drawing.Color.Navy;
            this.numericUpDown_dimmTime.Location = new System.Drawing.Point(121, 50);
            this.numericUpDown_dimmTime.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.numericUpDown_dimmTime.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_dimmTime.Name = "numericUpDown_dimmTime";
            this.numericUpDown_dimmTime.Size = new System.Drawing.Size(41, 22);
            this.numericUpDown_dimmTime.TabIndex = 51;
            this.numericUpDown_dimmTime.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.numericUpDown_dimmTime.ValueChanged += new System.EventHandler(this.numericUpDown_dimmTime_ValueChanged);
            // 
            // radioButton_HardDimm
            // 
            this.radioButton_HardDimm.AutoSize = true;
            this.radioButton_HardDimm.Location = new System.Drawing.Point(15, 24);
            this.radioButton_HardDimm.Name = "radioButton_HardDimm";
            this.radioButton_HardDimm.Size = new System.Drawing.Size(78, 20);
            this.radioButton_HardDimm.TabIndex = 1;
            this.radioButton_HardDimm.Text = "No ramp";
            this.radioButton_HardDimm.UseVisualStyleBackColor = true;
            // 
            // radioButton_SoftDimm
            // 
            this.radioButton_SoftDimm.AutoSize = true;
            this.radioButton_SoftDimm.Checked = true;
            this.radioButton_SoftDimm.Location = new System.Drawing.Point(15, 50);
            this.radioButton_SoftDimm.Name = "radioButton_SoftDimm";
            this.radioButton_SoftDimm.Size = new System.Drawing.Size(86, 20);
            this.radioButton_SoftDimm.TabIndex = 0;
            this.radioButton_SoftDimm.TabStop = true;
            this.radioButton_SoftDimm.Text = "Soft ramp:";
            this.radioButton_SoftDimm.UseVisualStyleBackColor = true;
            this.radioButton_SoftDimm.CheckedChanged += new System.EventHandler(this.radioButton_SoftDimm_CheckedChanged);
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
            this.label_BetaVersion.TabIndex = 67;
            this.label_BetaVersion.Text = "Beta version";
            this.label_BetaVersion.Visible = false;
            // 
            // textBox_Table_Time
            // 
            this.textBox_Table_Time.BackColor = System.Drawing.SystemColors.Menu;
            this.textBox_Table_Time.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Table_Time.Location = new System.Drawing.Point(788, 148);
            this.textBox_Table_Time.Name = "textBox_Table_Time";
            this.textBox_Table_Time.ReadOnly = true;
            this.textBox_Table_Time.Size = new System.Drawing.Size(100, 22);
            this.textBox_Table_Time.TabIndex = 72;
            this.textBox_Table_Time.Text = "-";
            // 
            // textBox_Table_Reduction
            // 
            this.textBox_Table_Reduction.BackColor = System.Drawing.SystemColors.Menu;
            this.textBox_Table_Reduction.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Table_Reduction.Location = new System.Drawing.Point(889, 148);
            this.textBox_Table_Reduction.Name = "textBox_Table_Reduction";
            this.textBox_Table_Reduction.ReadOnly = true;
            this.textBox_Table_Reduction.Size = new System.Drawing.Size(100, 22);
            this.textBox_Table_Reduction.TabIndex = 73;
            this.textBox_Table_Reduction.Text = "-";
            // 
            // textBox_Table_Reduction_0
            // 
            this.textBox_Table_Reduction_0.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_Table_Reduction_0.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBox_Table_Reduction_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Table_Reduction_0.Location = new System.Drawing.Point(889, 170);
            this.textBox_Table_Reduction_0.Name = "textBox_Table_Reduction_0";
            this.textBox_Table_Reduction_0.Size = new System.Drawing.Size(100, 22);
            this.textBox_Table_Reduction_0.TabIndex = 74;
            this.textBox_Table_Reduction_0.ValueChanged += new System.EventHandler(this.textBox_Table_Reduction_ValueChanged);
            this.textBox_Table_Reduction_0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBox_Table_Reduction_MouseDown);
            // 
            // textBox_Table_Time_1
            // 
            this.textBox_Table_Time_1.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_Table_Time_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBox_Table_Time_1.DecimalPlaces = 1;
            this.textBox_Table_Time_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Table_Time_1.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.textBox_Table_Time_1.Location = new System.Drawing.Point(788, 192);
            this.textBox_Table_Time_1.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.textBox_Table_Time_1.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.textBox_Table_Time_1.Name = "textBox_Table_Time_1";
            this.textBox_Table_Time_1.ReadOnly = true;
            this.textBox_Table_Time_1.Size = new System.Drawing.Size(100, 22);
            this.textBox_Table_Time_1.TabIndex = 76;
            this.textBox_Table_Time_1.Value = new decimal(new int[] {
            6,
            0,
            0,
            -2147483648});
            this.textBox_Table_Time_1.ValueChanged += new System.EventHandler(this.textBox_Table_Time_1_ValueChanged);
            this.textBox_Table_Time_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBox_Table_Time_MouseDown);
            // 
            // textBox_Table_Reduction_1
            // 
            this.textBox_Table_Reduction_1.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_Table_Reduction_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBox_Table_Reduction_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Table_Reduction_1.Location = new System.Drawing.Point(889, 192);
            this.textBox_Table_Reduction_1.Name = "textBox_Table_Reduction_1";
            this.textBox_Table_Reduction_1.Size = new System.Drawing.Size(100, 22);
            this.textBox_Table_Reduction_1.TabIndex = 77;
            this.textBox_Table_Reduction_1.ValueChanged += new System.EventHandler(this.textBox_Table_Reduction_ValueChanged);
            this.textBox_Table_Reduction_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBox_Table_Reduction_MouseDown);
            // 
            // textBox_Table_Reduction_2
            // 
            this.textBox_Table_Reduction_2.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_Table_Reduction_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBox_Table_Reduction_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Table_Reduction_2.Location = new System.Drawing.Point(889, 214);
            this.textBox_Table_Reduction_2.Name = "textBox_Table_Reduction_2";
            this.textBox_Table_Reduction_2.Size = new System.Drawing.Size(100, 22);
            this.textBox_Table_Reduction_2.TabIndex = 78;
            this.textBox_Table_Reduction_2.ValueChanged += new System.EventHandler(this.textBox_Table_Reduction_ValueChanged);
            this.textBox_Table_Reduction_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBox_Table_Reduction_MouseDown);
            // 
            // textBox_Table_Time_2
            // 
            this.textBox_Table_Time_2.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_Table_Time_2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBox_Table_Time_2.DecimalPlaces = 1;
            this.textBox_Table_Time_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Table_Time_2.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.textBox_Table_Time_2.Location = new System.Drawing.Point(788, 214);
            this.textBox_Table_Time_2.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            -2147418112});
            this.textBox_Table_Time_2.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.textBox_Table_Time_2.Name = "textBox_Table_Time_2";
            this.textBox_Table_Time_2.ReadOnly = true;
            this.textBox_Table_Time_2.Size = new System.Drawing.Size(100, 22);
            this.textBox_Table_Time_2.TabIndex = 79;
            this.textBox_Table_Time_2.Value = new decimal(new int[] {
            3,
            0,
            0,
            -2147483648});
            this.textBox_Table_Time_2.ValueChanged += new System.EventHandler(this.textBox_Table_Time_2_ValueChanged);
            this.textBox_Table_Time_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBox_Table_Time_MouseDown);
            // 
            // textBox_Table_Time_4
            // 
            this.textBox_Table_Time_4.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_Table_Time_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBox_Table_Time_4.DecimalPlaces = 1;
            this.textBox_Table_Time_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Table_Time_4.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.textBox_Table_Time_4.Location = new System.Drawing.Point(788, 258);
            this.textBox_Table_Time_4.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.textBox_Table_Time_4.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.textBox_Table_Time_4.Name = "textBox_Table_Time_4";
            this.textBox_Table_Time_4.ReadOnly = true;
            this.textBox_Table_Time_4.Size = new System.Drawing.Size(100, 22);
            this.textBox_Table_Time_4.TabIndex = 80;
            this.textBox_Table_Time_4.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.textBox_Table_Time_4.ValueChanged += new System.EventHandler(this.textBox_Table_Time_4_ValueChanged);
            this.textBox_Table_Time_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBox_Table_Time_MouseDown);
            // 
            // textBox_Table_Reduction_3
            // 
            this.textBox_Table_Reduction_3.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_Table_Reduction_3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBox_Table_Reduction_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Table_Reduction_3.Location = new System.Drawing.Point(889, 236);
            this.textBox_Table_Reduction_3.Name = "textBox_Table_Reduction_3";
            this.textBox_Table_Reduction_3.Size = new System.Drawing.Size(100, 22);
            this.textBox_Table_Reduction_3.TabIndex = 81;
            this.textBox_Table_Reduction_3.ValueChanged += new System.EventHandler(this.textBox_Table_Reduction_ValueChanged);
            this.textBox_Table_Reduction_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBox_Table_Reduction_MouseDown);
            // 
            // textBox_Table_Reduction_4
            // 
            this.textBox_Table_Reduction_4.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_Table_Reduction_4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBox_Table_Reduction_4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Table_Reduction_4.Location = new System.Drawing.Point(889, 258);
            this.textBox_Table_Reduction_4.Name = "textBox_Table_Reduction_4";
            this.textBox_Table_Reduction_4.Size = new System.Drawing.Size(100, 22);
            this.textBox_Table_Reduction_4.TabIndex = 82;
            this.textBox_Table_Reduction_4.ValueChanged += new System.EventHandler(this.textBox_Table_Reduction_ValueChanged);
            this.textBox_Table_Reduction_4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBox_Table_Reduction_MouseDown);
            // 
            // textBox_Table_Time_5
            // 
            this.textBox_Table_Time_5.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_Table_Time_5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBox_Table_Time_5.DecimalPlaces = 1;
            this.textBox_Table_Time_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Table_Time_5.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.textBox_Table_Time_5.Location = new System.Drawing.Point(788, 280);
            this.textBox_Table_Time_5.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.textBox_Table_Time_5.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            -2147483648});
            this.textBox_Table_Time_5.Name = "textBox_Table_Time_5";
            this.textBox_Table_Time_5.ReadOnly = true;
            this.textBox_Table_Time_5.Size = new System.Drawing.Size(100, 22);
            this.textBox_Table_Time_5.TabIndex = 83;
            this.textBox_Table_Time_5.Value = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.textBox_Table_Time_5.ValueChanged += new System.EventHandler(this.textBox_Table_Time_5_ValueChanged);
            this.textBox_Table_Time_5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBox_Table_Time_MouseDown);
            // 
            // textBox_Table_Reduction_5
            // 
            this.textBox_Table_Reduction_5.BackColor = System.Drawing.SystemColors.Window;
            this.textBox_Table_Reduction_5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.textBox_Table_Reduction_5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Table_Reduction_5.Location = new System.Drawing.Point(889, 280);
            this.textBox_Table_Reduction_5.Name = "textBox_Table_Reduction_5";
            this.textBox_Table_Reduction_5.Size = new System.Drawing.Size(100, 22);
            this.textBox_Table_Reduction_5.TabIndex = 84;
            this.textBox_Table_Reduction_5.ValueChanged += new System.EventHandler(this.textBox_Table_Reduction_ValueChanged);
            this.textBox_Table_Reduction_5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBox_Table_Reduction_MouseDown);
            // 
            // textBox_Table_Time_0
            // 
            this.textBox_Table_Time_0.BackColor = System.Drawing.Color.White;
            this.textBox_Table_Time_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Table_Time_0.Location = new System.Drawing.Point(788, 170);
            this.textBox_Table_Time_0.Name = "textBox_Table_Time_0";
            this.textBox_Table_Time_0.ReadOnly = true;
            this.textBox_Table_Time_0.Size = new System.Drawing.Size(100, 22);
            this.textBox_Table_Time_0.TabIndex = 85;
            this.textBox_Table_Time_0.Text = "-";
            this.textBox_Table_Time_0.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBox_Table_Text_MouseDown);
            // 
            // textBox_Table_Time_3
            // 
            this.textBox_Table_Time_3.BackColor = System.Drawing.Color.White;
            this.textBox_Table_Time_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox_Table_Time_3.Location = new System.Drawing.Point(788, 236);
            this.textBox_Table_Time_3.Name = "textBox_Table_Time_3";
            this.textBox_Table_Time_3.ReadOnly = true;
            this.textBox_Table_Time_3.Size = new System.Drawing.Size(100, 22);
            this.textBox_Table_Time_3.TabIndex = 86;
            this.textBox_Table_Time_3.Text = "-";
            this.textBox_Table_Time_3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.textBox_Table_Text_MouseDown);
            // 
            // button_presenceInput
            // 
            this.button_presenceInput.AutoEllipsis = true;
            this.button_presenceInput.BackColor = System.Drawing.Color.White;
            this.button_presenceInput.Enabled = false;
            this.button_presenceInput.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_presenceInput.ForeColor = System.Drawing.Color.DarkOrange;
            this.button_presenceInput.Location = new System.Drawing.Point(922, 399);
            this.button_presenceInput.Name = "button_presenceInput";
            this.button_presenceInput.Size = new System.Drawing.Size(70, 30);
            this.button_presenceInput.TabIndex = 60;
            this.button_presenceInput.Text = "Config";
            this.button_presenceInput.UseVisualStyleBackColor = false;
            this.button_presenceInput.Click += new System.EventHandler(this.button_presenceInput_Click);
            // 
            // checkBox_presenceEnable
            // 
            this.checkBox_presenceEnable.AutoSize = true;
            this.checkBox_presenceEnable.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_presenceEnable.Location = new System.Drawing.Point(785, 406);
            this.checkBox_presenceEnable.Name = "checkBox_presenceEnable";
            this.checkBox_presenceEnable.Size = new System.Drawing.Size(131, 19);
            this.checkBox_presenceEnable.TabIndex = 0;
            this.checkBox_presenceEnable.Text = "PRESENCE INPUT";
            this.checkBox_presenceEnable.UseVisualStyleBackColor = true;
            this.checkBox_presenceEnable.CheckedChanged += new System.EventHandler(this.checkBox_presenceEnable_CheckedChanged);
            // 
            // checkBox_ProgAndTest
            // 
            this.checkBox_ProgAndTest.AutoSize = true;
            this.checkBox_ProgAndTest.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkBox_ProgAndTest.Location = new System.Drawing.Point(785, 451);
            this.checkBox_ProgAndTest.Name = "checkBox_ProgAndTest";
            this.checkBox_ProgAndTest.Size = new System.Drawing.Size(181, 17);
            this.checkBox_ProgAndTest.TabIndex = 87;
            this.checkBox_ProgAndTest.Text = "Enable \"Program and Test\"";
            this.checkBox_ProgAndTest.UseVisualStyleBackColor = true;
            this.checkBox_ProgAndTest.CheckedChanged += new System.EventHandler(this.checkBox_ProgAndTest_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(972, 452);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(16, 16);
            this.label2.TabIndex = 88;
            this.label2.Text = "?";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // label_B3
            // 
            this.label_B3.AutoSize = true;
            this.label_B3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_B3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_B3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label_B3.Location = new System.Drawing.Point(756, 172);
            this.label_B3.Name = "label_B3";
            this.label_B3.Size = new System.Drawing.Size(24, 16);
            this.label_B3.TabIndex = 89;
            this.label_B3.Text = "B3";
            // 
            // label_B2
            // 
            this.label_B2.AutoSize = true;
            this.label_B2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_B2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_B2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label_B2.Location = new System.Drawing.Point(756, 194);
            this.label_B2.Name = "label_B2";
            this.label_B2.Size = new System.Drawing.Size(24, 16);
            this.label_B2.TabIndex = 90;
            this.label_B2.Text = "B2";
            // 
            // label_B1
            // 
            this.label_B1.AutoSize = true;
            this.label_B1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_B1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_B1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label_B1.Location = new System.Drawing.Point(756, 216);
            this.label_B1.Name = "label_B1";
            this.label_B1.Size = new System.Drawing.Size(24, 16);
            this.label_B1.TabIndex = 91;
            this.label_B1.Text = "B1";
            // 
            // label_A1
            // 
            this.label_A1.AutoSize = true;
            this.label_A1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_A1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_A1.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label_A1.Location = new System.Drawing.Point(756, 238);
            this.label_A1.Name = "label_A1";
            this.label_A1.Size = new System.Drawing.Size(24, 16);
            this.label_A1.TabIndex = 92;
            this.label_A1.Text = "A1";
            // 
            // label_A2
            // 
            this.label_A2.AutoSize = true;
            this.label_A2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_A2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_A2.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label_A2.Location = new System.Drawing.Point(756, 260);
            this.label_A2.Name = "label_A2";
            this.label_A2.Size = new System.Drawing.Size(24, 16);
            this.label_A2.TabIndex = 93;
            this.label_A2.Text = "A2";
            // 
            // label_A3
            // 
            this.label_A3.AutoSize = true;
            this.label_A3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_A3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_A3.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label_A3.Location = new System.Drawing.Point(756, 282);
            this.label_A3.Name = "label_A3";
            this.label_A3.Size = new System.Drawing.Size(24, 16);
            this.label_A3.TabIndex = 94;
            this.label_A3.Text = "A3";
            // 
            // dataGridView_MidNight
            // 
            this.dataGridView_MidNight.AllowUserToAddRows = false;
            this.dataGridView_MidNight.AllowUserToDeleteRows = false;
            this.dataGridView_MidNight.AllowUserToResizeColumns = false;
            this.dataGridView_MidNight.AllowUserToResizeRows = false;
            this.dataGridView_MidNight.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dataGridView_MidNight.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView_MidNight.BackgroundColor = System.Drawing.Color.LightGray;
            this.dataGridView_MidNight.CausesValidation = false;
            this.dataGridView_MidNight.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_MidNight.Location = new System.Drawing.Point(499, 148);
            this.dataGridView_MidNight.MultiSelect = false;
            this.dataGridView_MidNight.Name = "dataGridView_MidNight";
            this.dataGridView_MidNight.RowHeadersVisible = false;
            this.dataGridView_MidNight.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_MidNight.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.dataGridView_MidNight.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dataGridView_MidNight.Size = new System.Drawing.Size(210, 167);
            this.dataGridView_MidNight.TabIndex = 46;
            this.dataGridView_MidNight.Visible = false;
            this.dataGridView_MidNight.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_MidNight_CellContentClick);
            // 
            // Form_Midnight
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.LightGray;
            this.CausesValidation = false;
            this.ClientSize = new System.Drawing.Size(1000, 680);
            this.ControlBox = false;
            this.Controls.Add(this.label_A3);
            this.Controls.Add(this.label_A2);
            this.Controls.Add(this.label_A1);
            this.Controls.Add(this.label_B1);
            this.Controls.Add(this.label_B2);
            this.Controls.Add(this.label_B3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.checkBox_ProgAndTest);
            this.Controls.Add(this.checkBox_presenceEnable);
            this.Controls.Add(this.button_presenceInput);
            this.Controls.Add(this.textBox_Table_Time_3);
            this.Controls.Add(this.textBox_Table_Time_0);
            this.Controls.Add(this.textBox_Table_Reduction_5);
            this.Controls.Add(this.textBox_Table_Time_5);
            this.Controls.Add(this.textBox_Table_Reduction_4);
            this.Controls.Add(this.textBox_Table_Reduction_3);
            this.Controls.Add(this.textBox_Table_Time_4);
            this.Controls.Add(this.textBox_Table_Time_2);
            this.Controls.Add(this.textBox_Table_Reduction_2);
            this.Controls.Add(this.textBox_Table_Reduction_1);
            this.Controls.Add(this.textBox_Table_Time_1);
            this.Controls.Add(this.textBox_Table_Reduction_0);
            this.Controls.Add(this.textBox_Table_Reduction);
            this.Controls.Add(this.textBox_Table_Time);
            this.Controls.Add(this.label_BetaVersion);
            this.Controls.Add(this.groupBox_SoftDimming);
            this.Controls.Add(this.numericUpDown_Level);
            this.Controls.Add(this.dataGridView_MidNight);
            this.Controls.Add(this.Midnight_chart_XY);
            this.Controls.Add(this.trackBar_time);
            this.Controls.Add(this.vScrollBar_light);
            this.Controls.Add(this.label10);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Midnight";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Form_Midnight";
            this.Activated += new System.EventHandler(this.Form_Midnight_Activated);
            // Mono raises Activated only for a view shown after another one: a view shown again
            // (after Read, a profile load) shows its settings too.
            this.VisibleChanged += new System.EventHandler(this.Form_Midnight_Activated);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form_Midnight_Paint);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form_Midnight_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Form_Midnight_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form_Midnight_MouseUp);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_time)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Level)).EndInit();
            this.groupBox_SoftDimming.ResumeLayout(false);
            this.groupBox_SoftDimming.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_dimmTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_Table_Reduction_0)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_Table_Time_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_Table_Reduction_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_Table_Reduction_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_Table_Time_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_Table_Time_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_Table_Reduction_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_Table_Reduction_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_Table_Time_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox_Table_Reduction_5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_MidNight)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.VScrollBar vScrollBar_light;
        private System.Windows.Forms.TrackBar trackBar_time;
        private System.Windows.Forms.CheckBox Midnight_chart_XY;
        private System.Windows.Forms.NumericUpDown numericUpDown_Level;
        private System.Windows.Forms.GroupBox groupBox_SoftDimming;
        private System.Windows.Forms.RadioButton radioButton_HardDimm;
        private System.Windows.Forms.RadioButton radioButton_SoftDimm;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDown_dimmTime;
        private System.Windows.Forms.Label label_BetaVersion;
        private System.Windows.Forms.TextBox textBox_Table_Time;
        private System.Windows.Forms.TextBox textBox_Table_Reduction;
        private System.Windows.Forms.NumericUpDown textBox_Table_Reduction_0;
        private System.Windows.Forms.NumericUpDown textBox_Table_Time_1;
        private System.Windows.Forms.NumericUpDown textBox_Table_Reduction_1;
        private System.Windows.Forms.NumericUpDown textBox_Table_Reduction_2;
        private System.Windows.Forms.NumericUpDown textBox_Table_Time_2;
        private System.Windows.Forms.NumericUpDown textBox_Table_Time_4;
        private System.Windows.Forms.NumericUpDown textBox_Table_Reduction_3;
        private System.Windows.Forms.NumericUpDown textBox_Table_Reduction_4;
        private System.Windows.Forms.NumericUpDown textBox_Table_Time_5;
        private System.Windows.Forms.NumericUpDown textBox_Table_Reduction_5;
        private System.Windows.Forms.TextBox textBox_Table_Time_0;
        private System.Windows.Forms.TextBox textBox_Table_Time_3;
        private System.Windows.Forms.CheckBox checkBox_presenceEnable;
        private System.Windows.Forms.Button button_presenceInput;
        private System.Windows.Forms.CheckBox checkBox_ProgAndTest;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_B3;
        private System.Windows.Forms.Label label_B2;
        private System.Windows.Forms.Label label_B1;
        private System.Windows.Forms.Label label_A1;
        private System.Windows.Forms.Label label_A2;
        private System.Windows.Forms.Label label_A3;
        private System.Windows.Forms.DataGridView dataGridView_MidNight;
    }
}
