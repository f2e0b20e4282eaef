namespace TELVONO
{
    partial class Form_BiLevel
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
            this.BiL_chart_XY = new System.Windows.Forms.CheckBox();
            this.numericUpDown_Level = new System.Windows.Forms.NumericUpDown();
            this.groupBox_SoftDimming = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.numericUpDown_dimmTime = new System.Windows.Forms.NumericUpDown();
            this.radioButton_HardDimm = new System.Windows.Forms.RadioButton();
            this.radioButton_SoftDimm = new System.Windows.Forms.RadioButton();
            this.groupBox_RedMode = new System.Windows.Forms.GroupBox();
            this.radioButton_RedBiLN = new System.Windows.Forms.RadioButton();
            this.radioButton_RedBiL = new System.Windows.Forms.RadioButton();
            this.button_BIL_advanced = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.trackBar_Level = new System.Windows.Forms.TrackBar();
            this.groupBox_LevelMode = new System.Windows.Forms.GroupBox();
            this.radioButton_IN1_10 = new System.Windows.Forms.RadioButton();
            this.radioButton_Programmed = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label_perc = new System.Windows.Forms.Label();
            this.label_BetaVersion = new System.Windows.Forms.Label();
            this.groupBox_Trigger = new System.Windows.Forms.GroupBox();
            this.radioButton_Trigger_1_10V = new System.Windows.Forms.RadioButton();
            this.radioButton_Trigger_50Hz = new System.Windows.Forms.RadioButton();
            this.checkBox_PresenceInput = new System.Windows.Forms.CheckBox();
            this.label_debug3 = new System.Windows.Forms.Label();
            this.label_debug2 = new System.Windows.Forms.Label();
            this.label_debug1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Level)).BeginInit();
            this.groupBox_SoftDimming.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_dimmTime)).BeginInit();
            this.groupBox_RedMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Level)).BeginInit();
            this.groupBox_LevelMode.SuspendLayout();
            this.groupBox_Trigger.SuspendLayout();
            this.SuspendLayout();
            // 
            // BiL_chart_XY
            // 
            this.BiL_chart_XY.AutoSize = true;
            this.BiL_chart_XY.Location = new System.Drawing.Point(148, 275);
            this.BiL_chart_XY.Name = "BiL_chart_XY";
            this.BiL_chart_XY.Size = new System.Drawing.Size(91, 17);
            this.BiL_chart_XY.TabIndex = 0;
            this.BiL_chart_XY.Text = "BiL_chart_XY";
            this.BiL_chart_XY.UseVisualStyleBackColor = true;
            // 
            // numericUpDown_Level
            // 
            this.numericUpDown_Level.BackColor = System.Drawing.Color.LightGray;
            this.numericUpDown_Level.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numericUpDown_Level.ForeColor = System.Drawing.Color.Navy;
            this.numericUpDown_Level.Location = new System.Drawing.Point(259, 305);
            this.numericUpDown_Level.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_Level.Name = "numericUpDown_Level";
            this.numericUpDown_Level.Size = new System.Drawing.Size(55, 20);
            this.numericUpDown_Level.TabIndex = 48;
            this.numericUpDown_Level.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numericUpDown_Level.UpDownAlign = System.Windows.Forms.LeftRightAlignment.Left;
            this.numericUpDown_Level.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_Level.ValueChanged += new System.EventHandler(this.numericUpDown_Level_ValueChanged);
            // 
            // groupBox_SoftDimming
            // 
            this.groupBox_SoftDimming.Controls.Add(this.label1);
            this.groupBox_SoftDimming.Controls.Add(this.numericUpDown_dimmTime);
            this.groupBox_SoftDimming.Controls.Add(this.radioButton_HardDimm);
            this.groupBox_SoftDimming.Controls.Add(this.radioButton_SoftDimm);
            this.groupBox_SoftDimming.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_SoftDimming.Location = new System.Drawing.Point(785, 365);
            this.groupBox_SoftDimming.Name = "groupBox_SoftDimming";
            this.groupBox_SoftDimming.Size = new System.Drawing.Size(205, 70);
            this.groupBox_SoftDimming.TabIndex = 49;
            this.groupBox_SoftDimming.TabStop = false;
            this.groupBox_SoftDimming.Text = "Dimming mode";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(165, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(13, 15);
            this.label1.TabIndex = 50;
            this.label1.Text = "s";
            // 
            // numericUpDown_dimmTime
            // 
            this.numericUpDown_dimmTime.BackColor = System.Drawing.Color.LightGray;
            this.numericUpDown_dimmTime.Cursor = System.Windows.Forms.Cursors.Hand;
            this.numericUpDown_dimmTime.ForeColor = System.Drawing.Color.Navy;
            this.numericUpDown_dimmTime.Location = new System.Drawing.Point(113, 45);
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
            this.numericUpDown_dimmTime.Size = new System.Drawing.Size(46, 21);
            this.numericUpDown_dimmTime.TabIndex = 49;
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
            this.radioButton_HardDimm.Location = new System.Drawing.Point(17, 20);
            this.radioButton_HardDimm.Name = "radioButton_HardDimm";
            this.radioButton_HardDimm.Size = new System.Drawing.Size(73, 19);
            this.radioButton_HardDimm.TabIndex = 1;
            this.radioButton_HardDimm.Text = "No ramp";
            this.radioButton_HardDimm.UseVisualStyleBackColor = true;
            // 
            // radioButton_SoftDimm
            // 
            this.radioButton_SoftDimm.AutoSize = true;
            this.radioButton_SoftDimm.Checked = true;
            this.radioButton_SoftDimm.Location = new System.Drawing.Point(17, 45);
            this.radioButton_SoftDimm.Name = "radioButton_SoftDimm";
            this.radioButton_SoftDimm.Size = new System.Drawing.Size(81, 19);
            this.radioButton_SoftDimm.TabIndex = 0;
            this.radioButton_SoftDimm.TabStop = true;
            this.radioButton_SoftDimm.Text = "Soft ramp:";
            this.radioButton_SoftDimm.UseVisualStyleBackColor = true;
            this.radioButton_SoftDimm.CheckedChanged += new System.EventHandler(this.radioButton_SoftDimm_CheckedChanged);
            // 
            // groupBox_RedMode
            // 
            this.groupBox_RedMode.Controls.Add(this.radioButton_RedBiLN);
            this.groupBox_RedMode.Controls.Add(this.radioButton_RedBiL);
            this.groupBox_RedMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_RedMode.Location = new System.Drawing.Point(785, 137);
            this.groupBox_RedMode.Name = "groupBox_RedMode";
            this.groupBox_RedMode.Size = new System.Drawing.Size(205, 70);
            this.groupBox_RedMode.TabIndex = 50;
            this.groupBox_RedMode.TabStop = false;
            this.groupBox_RedMode.Text = "Reduction mode";
            // 
            // radioButton_RedBiLN
            // 
            this.radioButton_RedBiLN.AutoSize = true;
            this.radioButton_RedBiLN.Location = new System.Drawing.Point(17, 45);
            this.radioButton_RedBiLN.Name = "radioButton_RedBiLN";
            this.radioButton_RedBiLN.Size = new System.Drawing.Size(85, 19);
            this.radioButton_RedBiLN.TabIndex = 1;
            this.radioButton_RedBiLN.Text = "BILEVEL N";
            this.radioButton_RedBiLN.UseVisualStyleBackColor = true;
            // 
            // radioButton_RedBiL
            // 
            this.radioButton_RedBiL.AutoSize = true;
            this.radioButton_RedBiL.Checked = true;
            this.radioButton_RedBiL.Location = new System.Drawing.Point(17, 20);
            this.radioButton_RedBiL.Name = "radioButton_RedBiL";
            this.radioButton_RedBiL.Size = new System.Drawing.Size(73, 19);
            this.radioButton_RedBiL.TabIndex = 0;
            this.radioButton_RedBiL.TabStop = true;
            this.radioButton_RedBiL.Text = "BILEVEL";
            this.radioButton_RedBiL.UseVisualStyleBackColor = true;
            this.radioButton_RedBiL.CheckedChanged += new System.EventHandler(this.radioButton_RedBiL_CheckedChanged);
            // 
            // button_BIL_advanced
            // 
            this.button_BIL_advanced.AutoEllipsis = true;
            this.button_BIL_advanced.BackColor = System.Drawing.Color.White;
            this.button_BIL_advanced.Enabled = false;
            this.button_BIL_advanced.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_BIL_advanced.ForeColor = System.Drawing.Color.DarkOrange;
            this.button_BIL_advanced.Location = new System.Drawing.Point(910, 441);
            this.button_BIL_advanced.Name = "button_BIL_advanced";
            this.button_BIL_advanced.Size = new System.Drawing.Size(80, 30);
            this.button_BIL_advanced.TabIndex = 59;
            this.button_BIL_advanced.Text = "Config";
            this.button_BIL_advanced.UseVisualStyleBackColor = false;
            this.button_BIL_advanced.Click += new System.EventHandler(this.button_BIL_advanced_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.RoyalBlue;
            this.label10.Location = new System.Drawing.Point(868, 25);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(110, 31);
            this.label10.TabIndex = 51;
            this.label10.Text = "BiLevel";
            // 
            // trackBar_Level
            // 
            this.trackBar_Level.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.trackBar_Level.BackColor = System.Drawing.Color.LightGray;
            this.trackBar_Level.Cursor = System.Windows.Forms.Cursors.Hand;
            this.trackBar_Level.Location = new System.Drawing.Point(469, 204);
            this.trackBar_Level.Maximum = 100;
            this.trackBar_Level.Minimum = 10;
            this.trackBar_Level.Name = "trackBar_Level";
            this.trackBar_Level.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBar_Level.Size = new System.Drawing.Size(45, 310);
            this.trackBar_Level.TabIndex = 55;
            this.trackBar_Level.Value = 10;
            this.trackBar_Level.Scroll += new System.EventHandler(this.trackBar_Level_Scroll);
            // 
            // groupBox_LevelMode
            // 
            this.groupBox_LevelMode.Controls.Add(this.radioButton_IN1_10);
            this.groupBox_LevelMode.Controls.Add(this.radioButton_Programmed);
            this.groupBox_LevelMode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_LevelMode.Location = new System.Drawing.Point(785, 289);
            this.groupBox_LevelMode.Name = "groupBox_LevelMode";
            this.groupBox_LevelMode.Size = new System.Drawing.Size(205, 70);
            this.groupBox_LevelMode.TabIndex = 56;
            this.groupBox_LevelMode.TabStop = false;
            this.groupBox_LevelMode.Text = "Level source";
            // 
            // radioButton_IN1_10
            // 
            this.radioButton_IN1_10.AutoSize = true;
            this.radioButton_IN1_10.Location = new System.Drawing.Point(17, 45);
            this.radioButton_IN1_10.Name = "radioButton_IN1_10";
            this.radioButton_IN1_10.Size = new System.Drawing.Size(72, 19);
            this.radioButton_IN1_10.TabIndex = 1;
            this.radioButton_IN1_10.Text = "IN 1-10V";
            this.radioButton_IN1_10.UseVisualStyleBackColor = true;
            // 
            // radioButton_Programmed
            // 
            this.radioButton_Programmed.AutoSize = true;
            this.radioButton_Programmed.Checked = true;
            this.radioButton_Programmed.Location = new System.Drawing.Point(17, 20);
            this.radioButton_Programmed.Name = "radioButton_Programmed";
            this.radioButton_Programmed.Size = new System.Drawing.Size(98, 19);
            this.radioButton_Programmed.TabIndex = 0;
            this.radioButton_Programmed.TabStop = true;
            this.radioButton_Programmed.Text = "Programmed";
            this.radioButton_Programmed.UseVisualStyleBackColor = true;
            this.radioButton_Programmed.CheckedChanged += new System.EventHandler(this.radioButton_Programmed_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(723, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 13);
            this.label2.TabIndex = 57;
            // 
            // label_perc
            // 
            this.label_perc.AutoSize = true;
            this.label_perc.BackColor = System.Drawing.Color.Transparent;
            this.label_perc.Location = new System.Drawing.Point(341, 311);
            this.label_perc.Name = "label_perc";
            this.label_perc.Size = new System.Drawing.Size(15, 13);
            this.label_perc.TabIndex = 58;
            this.label_perc.Text = "%";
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
            // groupBox_Trigger
            // 
            this.groupBox_Trigger.Controls.Add(this.radioButton_Trigger_1_10V);
            this.groupBox_Trigger.Controls.Add(this.radioButton_Trigger_50Hz);
            this.groupBox_Trigger.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox_Trigger.Location = new System.Drawing.Point(785, 213);
            this.groupBox_Trigger.Name = "groupBox_Trigger";
            this.groupBox_Trigger.Size = new System.Drawing.Size(205, 70);
            this.groupBox_Trigger.TabIndex = 68;
            this.groupBox_Trigger.TabStop = false;
            this.groupBox_Trigger.Text = "Trigger source";
            // 
            // radioButton_Trigger_1_10V
            // 
            this.radioButton_Trigger_1_10V.AutoSize = true;
            this.radioButton_Trigger_1_10V.Location = new System.Drawing.Point(17, 45);
            this.radioButton_Trigger_1_10V.Name = "radioButton_Trigger_1_10V";
            this.radioButton_Trigger_1_10V.Size = new System.Drawing.Size(72, 19);
            this.radioButton_Trigger_1_10V.TabIndex = 1;
            this.radioButton_Trigger_1_10V.Text = "IN 1-10V";
            this.radioButton_Trigger_1_10V.UseVisualStyleBackColor = true;
            // 
            // radioButton_Trigger_50Hz
            // 
            this.radioButton_Trigger_50Hz.AutoSize = true;
            this.radioButton_Trigger_50Hz.Checked = true;
            this.radioButton_Trigger_50Hz.Location = new System.Drawing.Point(17, 20);
            this.radioButton_Trigger_50Hz.Name = "radioButton_Trigger_50Hz";
            this.radioButton_Trigger_50Hz.Size = new System.Drawing.Size(107, 19);
            this.radioButton_Trigger_50Hz.TabIndex = 0;
            this.radioButton_Trigger_50Hz.TabStop = true;
            this.radioButton_Trigger_50Hz.Text = "IN Signal 50Hz";
            this.radioButton_Trigger_50Hz.UseVisualStyleBackColor = true;
            this.radioButton_Trigger_50Hz.CheckedChanged += new System.EventHandler(this.radioButton_Trigger_50Hz_CheckedChanged);
            // 
            // checkBox_PresenceInput
            // 
            this.checkBox_PresenceInput.AutoSize = true;
            this.checkBox_PresenceInput.Location = new System.Drawing.Point(785, 449);
            this.checkBox_PresenceInput.Name = "checkBox_PresenceInput";
            this.checkBox_PresenceInput.Size = new System.Drawing.Size(120, 17);
            this.checkBox_PresenceInput.TabIndex = 69;
            this.checkBox_PresenceInput.Text = "PRESENCE INPUT";
            this.checkBox_PresenceInput.UseVisualStyleBackColor = true;
            this.checkBox_PresenceInput.CheckedChanged += new System.EventHandler(this.checkBox_PresenceInput_CheckedChanged);
            // 
            // label_debug3
            // 
            this.label_debug3.AutoSize = true;
            this.label_debug3.ForeColor = System.Drawing.Color.Black;
            this.label_debug3.Location = new System.Drawing.Point(563, 58);
            this.label_debug3.Name = "label_debug3";
            this.label_debug3.Size = new System.Drawing.Size(43, 13);
            this.label_debug3.TabIndex = 80;
            this.label_debug3.Text = "debug3";
            this.label_debug3.Visible = false;
            // 
            // label_debug2
            // 
            this.label_debug2.AutoSize = true;
            this.label_debug2.ForeColor = System.Drawing.Color.Black;
            this.label_debug2.Location = new System.Drawing.Point(563, 35);
            this.label_debug2.Name = "label_debug2";
            this.label_debug2.Size = new System.Drawing.Size(43, 13);
            this.label_debug2.TabIndex = 79;
            this.label_debug2.Text = "debug2";
            this.label_debug2.Visible = false;
            // 
            // label_debug1
            // 
            this.label_debug1.AutoSize = true;
            this.label_debug1.ForeColor = System.Drawing.Color.Black;
            this.label_debug1.Location = new System.Drawing.Point(563, 12);
            this.label_debug1.Name = "label_debug1";
            this.label_debug1.Size = new System.Drawing.Size(43, 13);
            this.label_debug1.TabIndex = 78;
            this.label_debug1.Text = "debug1";
            this.label_debug1.Visible = false;
            // 
            // Form_BiLevel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.LightGray;
            this.ClientSize = new System.Drawing.Size(1000, 680);
            this.ControlBox = false;
            this.Controls.Add(this.label_debug3);
            this.Controls.Add(this.label_debug2);
            this.Controls.Add(this.label_debug1);
            this.Controls.Add(this.checkBox_PresenceInput);
            this.Controls.Add(this.groupBox_Trigger);
            this.Controls.Add(this.button_BIL_advanced);
            this.Controls.Add(this.label_BetaVersion);
            this.Controls.Add(this.label_perc);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.groupBox_LevelMode);
            this.Controls.Add(this.trackBar_Level);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.groupBox_RedMode);
            this.Controls.Add(this.groupBox_SoftDimming);
            this.Controls.Add(this.numericUpDown_Level);
            this.Controls.Add(this.BiL_chart_XY);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_BiLevel";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Form_BiLevel";
            this.Activated += new System.EventHandler(this.Form_BiLevel_Activated);
            // Mono raises Activated only for a view shown after another one: a view shown again
            // (after Read, a profile load) shows its settings too.
            this.VisibleChanged += new System.EventHandler(this.Form_BiLevel_Activated);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form_BiLevel_Paint);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Form_BiLevel_MouseUp);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Level)).EndInit();
            this.groupBox_SoftDimming.ResumeLayout(false);
            this.groupBox_SoftDimming.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_dimmTime)).EndInit();
            this.groupBox_RedMode.ResumeLayout(false);
            this.groupBox_RedMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Level)).EndInit();
            this.groupBox_LevelMode.ResumeLayout(false);
            this.groupBox_LevelMode.PerformLayout();
            this.groupBox_Trigger.ResumeLayout(false);
            this.groupBox_Trigger.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.CheckBox BiL_chart_XY;
        private System.Windows.Forms.NumericUpDown numericUpDown_Level;
        private System.Windows.Forms.GroupBox groupBox_SoftDimming;
        private System.Windows.Forms.RadioButton radioButton_HardDimm;
        private System.Windows.Forms.RadioButton radioButton_SoftDimm;
        private System.Windows.Forms.GroupBox groupBox_RedMode;
        private System.Windows.Forms.RadioButton radioButton_RedBiLN;
        private System.Windows.Forms.RadioButton radioButton_RedBiL;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TrackBar trackBar_Level;
        private System.Windows.Forms.GroupBox groupBox_LevelMode;
        private System.Windows.Forms.RadioButton radioButton_IN1_10;
        private System.Windows.Forms.RadioButton radioButton_Programmed;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numericUpDown_dimmTime;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_perc;
        private System.Windows.Forms.Button button_BIL_advanced;
        private System.Windows.Forms.Label label_BetaVersion;
        private System.Windows.Forms.GroupBox groupBox_Trigger;
        private System.Windows.Forms.RadioButton radioButton_Trigger_1_10V;
        private System.Windows.Forms.RadioButton radioButton_Trigger_50Hz;
        private System.Windows.Forms.CheckBox checkBox_PresenceInput;
        private System.Windows.Forms.Label label_debug3;
        private System.Windows.Forms.Label label_debug2;
        private System.Windows.Forms.Label label_debug1;
    }
}
