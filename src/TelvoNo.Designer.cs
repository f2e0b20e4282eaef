namespace TELVONO
{
    partial class TelvoNo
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolStripMenuItem_File = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Quit = new System.Windows.Forms.ToolStripMenuItem();
            this.prifilesToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Prof_Load = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Prof_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_1_10 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_BiLevel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_MidNight = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_mainDimm = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_DALI = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_DaliM = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_PANOS = new System.Windows.Forms.ToolStripMenuItem();
            this.pWMOutputFrequencyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pWMFrequencyToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.nTCSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.energySavingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.passwordToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.programmerOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_left = new System.Windows.Forms.Panel();
            this.panel_connection = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.label_COMStatus = new System.Windows.Forms.Label();
            this.label_COM_settings = new System.Windows.Forms.Label();
            this.label_Wmode2 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.button_open_COM = new System.Windows.Forms.Button();
            this.button_close_COM = new System.Windows.Forms.Button();
            this.button_unconnMode = new System.Windows.Forms.Button();
            this.panel_deviceTitle = new System.Windows.Forms.Panel();
            this.label_deviceTitle = new System.Windows.Forms.Label();
            this.panel_device = new System.Windows.Forms.Panel();
            this.label_devModelCaption = new System.Windows.Forms.Label();
            this.label_devModel = new System.Windows.Forms.Label();
            this.label_maxCurrentCaption = new System.Windows.Forms.Label();
            this.label_maxCurrent = new System.Windows.Forms.Label();
            this.label_minCurrentCaption = new System.Windows.Forms.Label();
            this.label_minCurrent = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label_nowCaption = new System.Windows.Forms.Label();
            this.label_setCaption = new System.Windows.Forms.Label();
            this.label_WmodeCaption = new System.Windows.Forms.Label();
            this.label_Wmode = new System.Windows.Forms.Label();
            this.label_WmodeSet = new System.Windows.Forms.Label();
            this.label_CLCaption = new System.Windows.Forms.Label();
            this.label_CL_en_now = new System.Windows.Forms.Label();
            this.label_CL_en_set = new System.Windows.Forms.Label();
            this.label_out_currCaption = new System.Windows.Forms.Label();
            this.label_out_curr_now = new System.Windows.Forms.Label();
            this.label_out_curr_set = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.button_readMode = new System.Windows.Forms.Button();
            this.button_setMode = new System.Windows.Forms.Button();
            this.button_stop = new System.Windows.Forms.Button();
            this.progressBar_RWconf = new System.Windows.Forms.ProgressBar();
            this.label_Percent = new System.Windows.Forms.Label();
            this.textBox_data_in = new System.Windows.Forms.TextBox();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.backgroundWorker_WriteCL = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker_ReadCL = new System.ComponentModel.BackgroundWorker();
            this.timer_UpdateTextNewSettings = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.panel_left.SuspendLayout();
            this.panel_connection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.panel_deviceTitle.SuspendLayout();
            this.panel_device.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(102)))));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_File,
            this.prifilesToolStripMenuItem1,
            this.toolStripMenuItem_1_10,
            this.toolStripMenuItem_BiLevel,
            this.toolStripMenuItem_MidNight,
            this.toolStripMenuItem_mainDimm,
            this.toolStripMenuItem_DALI,
            this.toolStripMenuItem_DaliM,
            this.toolStripMenuItem_PANOS,
            this.pWMOutputFrequencyToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1264, 24);
            this.menuStrip1.TabIndex = 0;
            // 
            // toolStripMenuItem_File
            // 
            this.toolStripMenuItem_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Quit});
            this.toolStripMenuItem_File.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuItem_File.Name = "toolStripMenuItem_File";
            this.toolStripMenuItem_File.Text = "File";
            this.toolStripMenuItem_File.Click += new System.EventHandler(this.toolStripMenuItem_File_Click);
            // 
            // toolStripMenuItem_Quit
            // 
            this.toolStripMenuItem_Quit.Name = "toolStripMenuItem_Quit";
            this.toolStripMenuItem_Quit.Text = "Quit";
            this.toolStripMenuItem_Quit.Click += new System.EventHandler(this.toolStripMenuItem_Quit_Click);
            // 
            // prifilesToolStripMenuItem1
            // 
            this.prifilesToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_Prof_Load,
            this.toolStripMenuItem_Prof_Save});
            this.prifilesToolStripMenuItem1.ForeColor = System.Drawing.Color.White;
            this.prifilesToolStripMenuItem1.Name = "prifilesToolStripMenuItem1";
            this.prifilesToolStripMenuItem1.Text = "Profiles";
            this.prifilesToolStripMenuItem1.Click += new System.EventHandler(this.prifilesToolStripMenuItem1_Click);
            // 
            // toolStripMenuItem_Prof_Load
            // 
            this.toolStripMenuItem_Prof_Load.Name = "toolStripMenuItem_Prof_Load";
            this.toolStripMenuItem_Prof_Load.Text = "Load...";
            this.toolStripMenuItem_Prof_Load.Click += new System.EventHandler(this.toolStripMenuItem_Prof_Load_Click);
            // 
            // toolStripMenuItem_Prof_Save
            // 
            this.toolStripMenuItem_Prof_Save.Name = "toolStripMenuItem_Prof_Save";
            this.toolStripMenuItem_Prof_Save.Text = "Save...";
            this.toolStripMenuItem_Prof_Save.Click += new System.EventHandler(this.toolStripMenuItem_Prof_Save_Click);
            // 
            // toolStripMenuItem_1_10
            // 
            this.toolStripMenuItem_1_10.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuItem_1_10.Name = "toolStripMenuItem_1_10";
            this.toolStripMenuItem_1_10.Text = "1-10V";
            this.toolStripMenuItem_1_10.Click += new System.EventHandler(this.toolStripMenuItem_1_10_Click);
            // 
            // toolStripMenuItem_BiLevel
            // 
            this.toolStripMenuItem_BiLevel.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuItem_BiLevel.Name = "toolStripMenuItem_BiLevel";
            this.toolStripMenuItem_BiLevel.Text = "BiLevel";
            this.toolStripMenuItem_BiLevel.Click += new System.EventHandler(this.toolStripMenuItem_BiLevel_Click);
            // 
            // toolStripMenuItem_MidNight
            // 
            this.toolStripMenuItem_MidNight.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuItem_MidNight.Name = "toolStripMenuItem_MidNight";
            this.toolStripMenuItem_MidNight.Text = "MidNight";
            this.toolStripMenuItem_MidNight.Click += new System.EventHandler(this.toolStripMenuItem_MidNight_Click);
            // 
            // toolStripMenuItem_mainDimm
            // 
            this.toolStripMenuItem_mainDimm.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuItem_mainDimm.Name = "toolStripMenuItem_mainDimm";
            this.toolStripMenuItem_mainDimm.Text = "Mains Dimming";
            this.toolStripMenuItem_mainDimm.Click += new System.EventHandler(this.toolStripMenuItem_mainDimm_Click);
            // 
            // toolStripMenuItem_DALI
            // 
            this.toolStripMenuItem_DALI.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuItem_DALI.Name = "toolStripMenuItem_DALI";
            this.toolStripMenuItem_DALI.Text = "DALI";
            this.toolStripMenuItem_DALI.Click += new System.EventHandler(this.toolStripMenuItem_DALI_Click);
            // 
            // toolStripMenuItem_DaliM
            // 
            this.toolStripMenuItem_DaliM.ForeColor = System.Drawing.Color.Khaki;
            this.toolStripMenuItem_DaliM.Name = "toolStripMenuItem_DaliM";
            this.toolStripMenuItem_DaliM.Text = "DALI Master";
            this.toolStripMenuItem_DaliM.Click += new System.EventHandler(this.dALIMasterToolStripMenuItem_Click);
            // 
            // toolStripMenuItem_PANOS
            // 
            this.toolStripMenuItem_PANOS.ForeColor = System.Drawing.Color.White;
            this.toolStripMenuItem_PANOS.Name = "toolStripMenuItem_PANOS";
            this.toolStripMenuItem_PANOS.Text = "PANOS";
            this.toolStripMenuItem_PANOS.Click += new System.EventHandler(this.toolStripMenuItem_PANOS_Click);
            // 
            // pWMOutputFrequencyToolStripMenuItem
            // 
            this.pWMOutputFrequencyToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pWMFrequencyToolStripMenuItem1,
            this.nTCSettingsToolStripMenuItem,
            this.energySavingToolStripMenuItem,
            this.passwordToolStripMenuItem1,
            this.programmerOptionsToolStripMenuItem});
            this.pWMOutputFrequencyToolStripMenuItem.ForeColor = System.Drawing.Color.White;
            this.pWMOutputFrequencyToolStripMenuItem.Name = "pWMOutputFrequencyToolStripMenuItem";
            this.pWMOutputFrequencyToolStripMenuItem.Text = "Settings";
            this.pWMOutputFrequencyToolStripMenuItem.Click += new System.EventHandler(this.pWMOutputFrequencyToolStripMenuItem_Click);
            // 
            // pWMFrequencyToolStripMenuItem1
            // 
            this.pWMFrequencyToolStripMenuItem1.Name = "pWMFrequencyToolStripMenuItem1";
            this.pWMFrequencyToolStripMenuItem1.Text = "PWM Output Frequency...";
            this.pWMFrequencyToolStripMenuItem1.Click += new System.EventHandler(this.pWMFrequencyToolStripMenuItem1_Click);
            // 
            // nTCSettingsToolStripMenuItem
            // 
            this.nTCSettingsToolStripMenuItem.Name = "nTCSettingsToolStripMenuItem";
            this.nTCSettingsToolStripMenuItem.Text = "NTC Settings...";
            this.nTCSettingsToolStripMenuItem.Click += new System.EventHandler(this.nTCSettingsToolStripMenuItem_Click);
            // 
            // energySavingToolStripMenuItem
            // 
            this.energySavingToolStripMenuItem.Name = "energySavingToolStripMenuItem";
            this.energySavingToolStripMenuItem.Text = "Energy Saving...";
            this.energySavingToolStripMenuItem.Click += new System.EventHandler(this.energySavingToolStripMenuItem_Click);
            // 
            // passwordToolStripMenuItem1
            // 
            this.passwordToolStripMenuItem1.Name = "passwordToolStripMenuItem1";
            this.passwordToolStripMenuItem1.Text = "Password...";
            this.passwordToolStripMenuItem1.Click += new System.EventHandler(this.passwordToolStripMenuItem1_Click);
            // 
            // programmerOptionsToolStripMenuItem
            // 
            this.programmerOptionsToolStripMenuItem.Name = "programmerOptionsToolStripMenuItem";
            this.programmerOptionsToolStripMenuItem.Text = "Programmer Options...";
            this.programmerOptionsToolStripMenuItem.Click += new System.EventHandler(this.programmerOptionsToolStripMenuItem_Click);
            // 
            // panel_left
            // 
            this.panel_left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(51)))), ((int)(((byte)(102)))));
            this.panel_left.Controls.Add(this.panel3);
            this.panel_left.Controls.Add(this.panel2);
            this.panel_left.Controls.Add(this.panel_device);
            this.panel_left.Controls.Add(this.panel_deviceTitle);
            this.panel_left.Controls.Add(this.panel_connection);
            this.panel_left.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_left.ForeColor = System.Drawing.Color.White;
            this.panel_left.Location = new System.Drawing.Point(0, 24);
            this.panel_left.Name = "panel_left";
            this.panel_left.Size = new System.Drawing.Size(260, 686);
            this.panel_left.TabIndex = 1;
            // 
            // panel_connection
            // 
            this.panel_connection.Controls.Add(this.label1);
            this.panel_connection.Controls.Add(this.label_COMStatus);
            this.panel_connection.Controls.Add(this.pictureBox2);
            this.panel_connection.Controls.Add(this.label_COM_settings);
            this.panel_connection.Controls.Add(this.label_Wmode2);
            this.panel_connection.Controls.Add(this.button_open_COM);
            this.panel_connection.Controls.Add(this.button_close_COM);
            this.panel_connection.Controls.Add(this.button_unconnMode);
            this.panel_connection.Location = new System.Drawing.Point(0, 0);
            this.panel_connection.Name = "panel_connection";
            this.panel_connection.Size = new System.Drawing.Size(260, 150);
            this.panel_connection.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Text = "COM:";
            // 
            // label_COMStatus
            // 
            this.label_COMStatus.AutoSize = true;
            this.label_COMStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label_COMStatus.Location = new System.Drawing.Point(60, 10);
            this.label_COMStatus.Name = "label_COMStatus";
            this.label_COMStatus.Text = "CLOSED";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::TELVONO.Properties.Resources.conn_arrows_bg;
            this.pictureBox2.Location = new System.Drawing.Point(210, 6);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(40, 24);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabStop = false;
            // 
            // label_COM_settings
            // 
            this.label_COM_settings.AutoSize = true;
            this.label_COM_settings.Location = new System.Drawing.Point(10, 34);
            this.label_COM_settings.Name = "label_COM_settings";
            this.label_COM_settings.Text = "-";
            // 
            // label_Wmode2
            // 
            this.label_Wmode2.AutoSize = true;
            this.label_Wmode2.Location = new System.Drawing.Point(10, 54);
            this.label_Wmode2.Name = "label_Wmode2";
            this.label_Wmode2.Text = "-";
            // 
            // button_open_COM
            // 
            this.button_open_COM.BackColor = System.Drawing.SystemColors.Control;
            this.button_open_COM.ForeColor = System.Drawing.Color.Black;
            this.button_open_COM.Location = new System.Drawing.Point(10, 78);
            this.button_open_COM.Name = "button_open_COM";
            this.button_open_COM.Size = new System.Drawing.Size(115, 28);
            this.button_open_COM.TabIndex = 1;
            this.button_open_COM.Text = "Connect...";
            this.button_open_COM.UseVisualStyleBackColor = true;
            this.button_open_COM.Click += new System.EventHandler(this.button_open_COM_Click);
            // 
            // button_close_COM
            // 
            this.button_close_COM.Enabled = false;
            this.button_close_COM.BackColor = System.Drawing.SystemColors.Control;
            this.button_close_COM.ForeColor = System.Drawing.Color.Black;
            this.button_close_COM.Location = new System.Drawing.Point(135, 78);
            this.button_close_COM.Name = "button_close_COM";
            this.button_close_COM.Size = new System.Drawing.Size(115, 28);
            this.button_close_COM.TabIndex = 2;
            this.button_close_COM.Text = "Disconnect";
            this.button_close_COM.UseVisualStyleBackColor = true;
            this.button_close_COM.Click += new System.EventHandler(this.button_close_COM_Click);
            // 
            // button_unconnMode
            // 
            this.button_unconnMode.BackColor = System.Drawing.SystemColors.Control;
            this.button_unconnMode.ForeColor = System.Drawing.Color.Black;
            this.button_unconnMode.Location = new System.Drawing.Point(10, 112);
            this.button_unconnMode.Name = "button_unconnMode";
            this.button_unconnMode.Size = new System.Drawing.Size(240, 28);
            this.button_unconnMode.TabIndex = 3;
            this.button_unconnMode.Text = "Work without a device...";
            this.button_unconnMode.UseVisualStyleBackColor = true;
            this.button_unconnMode.Click += new System.EventHandler(this.button_unconnMode_Click);
            // 
            // panel_deviceTitle
            // 
            this.panel_deviceTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(159)))), ((int)(((byte)(227)))));
            this.panel_deviceTitle.Controls.Add(this.label_deviceTitle);
            this.panel_deviceTitle.Location = new System.Drawing.Point(0, 155);
            this.panel_deviceTitle.Name = "panel_deviceTitle";
            this.panel_deviceTitle.Size = new System.Drawing.Size(260, 26);
            this.panel_deviceTitle.TabIndex = 1;
            this.panel_deviceTitle.Visible = false;
            // 
            // label_deviceTitle
            // 
            this.label_deviceTitle.AutoSize = true;
            this.label_deviceTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.label_deviceTitle.Location = new System.Drawing.Point(10, 5);
            this.label_deviceTitle.Name = "label_deviceTitle";
            this.label_deviceTitle.Text = "DEVICE";
            // 
            // panel_device
            // 
            this.panel_device.Controls.Add(this.label_devModelCaption);
            this.panel_device.Controls.Add(this.label_devModel);
            this.panel_device.Controls.Add(this.label_maxCurrentCaption);
            this.panel_device.Controls.Add(this.label_maxCurrent);
            this.panel_device.Controls.Add(this.label_minCurrentCaption);
            this.panel_device.Controls.Add(this.label_minCurrent);
            this.panel_device.Location = new System.Drawing.Point(0, 185);
            this.panel_device.Name = "panel_device";
            this.panel_device.Size = new System.Drawing.Size(260, 70);
            this.panel_device.TabIndex = 2;
            this.panel_device.Visible = false;
            // 
            // label_devModelCaption
            // 
            this.label_devModelCaption.AutoSize = true;
            this.label_devModelCaption.Location = new System.Drawing.Point(10, 5);
            this.label_devModelCaption.Name = "label_devModelCaption";
            this.label_devModelCaption.Text = "Model:";
            // 
            // label_devModel
            // 
            this.label_devModel.AutoSize = true;
            this.label_devModel.Location = new System.Drawing.Point(110, 5);
            this.label_devModel.Name = "label_devModel";
            this.label_devModel.Text = "-";
            // 
            // label_maxCurrentCaption
            // 
            this.label_maxCurrentCaption.AutoSize = true;
            this.label_maxCurrentCaption.Location = new System.Drawing.Point(10, 25);
            this.label_maxCurrentCaption.Name = "label_maxCurrentCaption";
            this.label_maxCurrentCaption.Text = "Max current:";
            // 
            // label_maxCurrent
            // 
            this.label_maxCurrent.AutoSize = true;
            this.label_maxCurrent.Location = new System.Drawing.Point(110, 25);
            this.label_maxCurrent.Name = "label_maxCurrent";
            this.label_maxCurrent.Text = "-";
            // 
            // label_minCurrentCaption
            // 
            this.label_minCurrentCaption.AutoSize = true;
            this.label_minCurrentCaption.Location = new System.Drawing.Point(10, 45);
            this.label_minCurrentCaption.Name = "label_minCurrentCaption";
            this.label_minCurrentCaption.Text = "Min current:";
            // 
            // label_minCurrent
            // 
            this.label_minCurrent.AutoSize = true;
            this.label_minCurrent.Location = new System.Drawing.Point(110, 45);
            this.label_minCurrent.Name = "label_minCurrent";
            this.label_minCurrent.Text = "-";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label_nowCaption);
            this.panel2.Controls.Add(this.label_setCaption);
            this.panel2.Controls.Add(this.label_WmodeCaption);
            this.panel2.Controls.Add(this.label_Wmode);
            this.panel2.Controls.Add(this.label_WmodeSet);
            this.panel2.Controls.Add(this.label_CLCaption);
            this.panel2.Controls.Add(this.label_CL_en_now);
            this.panel2.Controls.Add(this.label_CL_en_set);
            this.panel2.Controls.Add(this.label_out_currCaption);
            this.panel2.Controls.Add(this.label_out_curr_now);
            this.panel2.Controls.Add(this.label_out_curr_set);
            this.panel2.Location = new System.Drawing.Point(0, 260);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(260, 90);
            this.panel2.TabIndex = 3;
            this.panel2.Visible = false;
            // 
            // label_nowCaption
            // 
            this.label_nowCaption.AutoSize = true;
            this.label_nowCaption.Location = new System.Drawing.Point(100, 5);
            this.label_nowCaption.Name = "label_nowCaption";
            this.label_nowCaption.Text = "Device";
            // 
            // label_setCaption
            // 
            this.label_setCaption.AutoSize = true;
            this.label_setCaption.Location = new System.Drawing.Point(180, 5);
            this.label_setCaption.Name = "label_setCaption";
            this.label_setCaption.Text = "To set";
            // 
            // label_WmodeCaption
            // 
            this.label_WmodeCaption.AutoSize = true;
            this.label_WmodeCaption.Location = new System.Drawing.Point(10, 25);
            this.label_WmodeCaption.Name = "label_WmodeCaption";
            this.label_WmodeCaption.Text = "Mode:";
            // 
            // label_Wmode
            // 
            this.label_Wmode.AutoSize = true;
            this.label_Wmode.Location = new System.Drawing.Point(100, 25);
            this.label_Wmode.Name = "label_Wmode";
            this.label_Wmode.Text = "-";
            // 
            // label_WmodeSet
            // 
            this.label_WmodeSet.AutoSize = true;
            this.label_WmodeSet.Location = new System.Drawing.Point(180, 25);
            this.label_WmodeSet.Name = "label_WmodeSet";
            this.label_WmodeSet.Text = "-";
            // 
            // label_CLCaption
            // 
            this.label_CLCaption.AutoSize = true;
            this.label_CLCaption.Location = new System.Drawing.Point(10, 45);
            this.label_CLCaption.Name = "label_CLCaption";
            this.label_CLCaption.Text = "Const. light:";
            // 
            // label_CL_en_now
            // 
            this.label_CL_en_now.AutoSize = true;
            this.label_CL_en_now.Location = new System.Drawing.Point(100, 45);
            this.label_CL_en_now.Name = "label_CL_en_now";
            this.label_CL_en_now.Text = "-";
            // 
            // label_CL_en_set
            // 
            this.label_CL_en_set.AutoSize = true;
            this.label_CL_en_set.Location = new System.Drawing.Point(180, 45);
            this.label_CL_en_set.Name = "label_CL_en_set";
            this.label_CL_en_set.Text = "-";
            // 
            // label_out_currCaption
            // 
            this.label_out_currCaption.AutoSize = true;
            this.label_out_currCaption.Location = new System.Drawing.Point(10, 65);
            this.label_out_currCaption.Name = "label_out_currCaption";
            this.label_out_currCaption.Text = "Out current:";
            // 
            // label_out_curr_now
            // 
            this.label_out_curr_now.AutoSize = true;
            this.label_out_curr_now.Location = new System.Drawing.Point(100, 65);
            this.label_out_curr_now.Name = "label_out_curr_now";
            this.label_out_curr_now.Text = "-";
            // 
            // label_out_curr_set
            // 
            this.label_out_curr_set.AutoSize = true;
            this.label_out_curr_set.Location = new System.Drawing.Point(180, 65);
            this.label_out_curr_set.Name = "label_out_curr_set";
            this.label_out_curr_set.Text = "-";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.button_readMode);
            this.panel3.Controls.Add(this.button_setMode);
            this.panel3.Controls.Add(this.button_stop);
            this.panel3.Controls.Add(this.progressBar_RWconf);
            this.panel3.Controls.Add(this.label_Percent);
            this.panel3.Controls.Add(this.textBox_data_in);
            this.panel3.Location = new System.Drawing.Point(0, 355);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(260, 330);
            this.panel3.TabIndex = 4;
            this.panel3.Visible = false;
            // 
            // button_readMode
            // 
            this.button_readMode.BackColor = System.Drawing.SystemColors.Control;
            this.button_readMode.ForeColor = System.Drawing.Color.Black;
            this.button_readMode.Location = new System.Drawing.Point(10, 5);
            this.button_readMode.Name = "button_readMode";
            this.button_readMode.Size = new System.Drawing.Size(75, 28);
            this.button_readMode.TabIndex = 0;
            this.button_readMode.Text = "Read";
            this.button_readMode.UseVisualStyleBackColor = true;
            this.button_readMode.Click += new System.EventHandler(this.button_readMode_Click);
            // 
            // button_setMode
            // 
            this.button_setMode.BackColor = System.Drawing.SystemColors.Control;
            this.button_setMode.ForeColor = System.Drawing.Color.Black;
            this.button_setMode.Location = new System.Drawing.Point(92, 5);
            this.button_setMode.Name = "button_setMode";
            this.button_setMode.Size = new System.Drawing.Size(75, 28);
            this.button_setMode.TabIndex = 1;
            this.button_setMode.Text = "Set";
            this.button_setMode.UseVisualStyleBackColor = true;
            this.button_setMode.Click += new System.EventHandler(this.button_setMode_Click);
            // 
            // button_stop
            // 
            this.button_stop.Enabled = false;
            this.button_stop.BackColor = System.Drawing.SystemColors.Control;
            this.button_stop.ForeColor = System.Drawing.Color.Black;
            this.button_stop.Location = new System.Drawing.Point(175, 5);
            this.button_stop.Name = "button_stop";
            this.button_stop.Size = new System.Drawing.Size(75, 28);
            this.button_stop.TabIndex = 2;
            this.button_stop.Text = "Stop";
            this.button_stop.UseVisualStyleBackColor = true;
            this.button_stop.Click += new System.EventHandler(this.button_stop_Click);
            // 
            // progressBar_RWconf
            // 
            this.progressBar_RWconf.Location = new System.Drawing.Point(10, 40);
            this.progressBar_RWconf.Name = "progressBar_RWconf";
            this.progressBar_RWconf.Size = new System.Drawing.Size(190, 18);
            this.progressBar_RWconf.TabIndex = 3;
            // 
            // label_Percent
            // 
            this.label_Percent.AutoSize = true;
            this.label_Percent.Location = new System.Drawing.Point(208, 42);
            this.label_Percent.Name = "label_Percent";
            this.label_Percent.Text = "0%";
            // 
            // textBox_data_in
            // 
            this.textBox_data_in.Location = new System.Drawing.Point(10, 65);
            this.textBox_data_in.Multiline = true;
            this.textBox_data_in.Name = "textBox_data_in";
            this.textBox_data_in.ReadOnly = true;
            this.textBox_data_in.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_data_in.Size = new System.Drawing.Size(240, 255);
            this.textBox_data_in.TabIndex = 4;
            // 
            // backgroundWorker_WriteCL
            // 
            this.backgroundWorker_WriteCL.WorkerReportsProgress = true;
            this.backgroundWorker_WriteCL.WorkerSupportsCancellation = true;
            this.backgroundWorker_WriteCL.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_WriteCL_DoWork);
            this.backgroundWorker_WriteCL.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_WriteCL_ProgressChanged);
            this.backgroundWorker_WriteCL.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_WriteCL_RunWorkerCompleted);
            // 
            // backgroundWorker_ReadCL
            // 
            this.backgroundWorker_ReadCL.WorkerReportsProgress = true;
            this.backgroundWorker_ReadCL.WorkerSupportsCancellation = true;
            this.backgroundWorker_ReadCL.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_ReadCL_DoWork);
            this.backgroundWorker_ReadCL.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker_ReadCL_ProgressChanged);
            this.backgroundWorker_ReadCL.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_ReadCL_RunWorkerCompleted);
            // 
            // timer_UpdateTextNewSettings
            // 
            this.timer_UpdateTextNewSettings.Tick += new System.EventHandler(this.timer_UpdateTextNewSettings_Tick);
            // 
            // TelvoNo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1264, 710);
            this.Controls.Add(this.panel_left);
            this.Controls.Add(this.menuStrip1);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "TelvoNo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LED driver configurator";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.panel_left.ResumeLayout(false);
            this.panel_connection.ResumeLayout(false);
            this.panel_connection.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.panel_deviceTitle.ResumeLayout(false);
            this.panel_deviceTitle.PerformLayout();
            this.panel_device.ResumeLayout(false);
            this.panel_device.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_File;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Quit;
        private System.Windows.Forms.ToolStripMenuItem prifilesToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Prof_Load;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Prof_Save;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_1_10;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_BiLevel;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_MidNight;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_mainDimm;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_DALI;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_DaliM;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_PANOS;
        private System.Windows.Forms.ToolStripMenuItem pWMOutputFrequencyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem pWMFrequencyToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem nTCSettingsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem energySavingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem passwordToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem programmerOptionsToolStripMenuItem;
        private System.Windows.Forms.Panel panel_left;
        private System.Windows.Forms.Panel panel_connection;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_COMStatus;
        private System.Windows.Forms.Label label_COM_settings;
        private System.Windows.Forms.Label label_Wmode2;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button button_open_COM;
        private System.Windows.Forms.Button button_close_COM;
        private System.Windows.Forms.Button button_unconnMode;
        private System.Windows.Forms.Panel panel_deviceTitle;
        private System.Windows.Forms.Label label_deviceTitle;
        private System.Windows.Forms.Panel panel_device;
        private System.Windows.Forms.Label label_devModelCaption;
        private System.Windows.Forms.Label label_devModel;
        private System.Windows.Forms.Label label_maxCurrentCaption;
        private System.Windows.Forms.Label label_maxCurrent;
        private System.Windows.Forms.Label label_minCurrentCaption;
        private System.Windows.Forms.Label label_minCurrent;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label_nowCaption;
        private System.Windows.Forms.Label label_setCaption;
        private System.Windows.Forms.Label label_WmodeCaption;
        private System.Windows.Forms.Label label_Wmode;
        private System.Windows.Forms.Label label_WmodeSet;
        private System.Windows.Forms.Label label_CLCaption;
        private System.Windows.Forms.Label label_CL_en_now;
        private System.Windows.Forms.Label label_CL_en_set;
        private System.Windows.Forms.Label label_out_currCaption;
        private System.Windows.Forms.Label label_out_curr_now;
        private System.Windows.Forms.Label label_out_curr_set;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button button_readMode;
        private System.Windows.Forms.Button button_setMode;
        private System.Windows.Forms.Button button_stop;
        private System.Windows.Forms.ProgressBar progressBar_RWconf;
        private System.Windows.Forms.Label label_Percent;
        private System.Windows.Forms.TextBox textBox_data_in;
        internal System.IO.Ports.SerialPort serialPort1;
        private System.ComponentModel.BackgroundWorker backgroundWorker_WriteCL;
        private System.ComponentModel.BackgroundWorker backgroundWorker_ReadCL;
        private System.Windows.Forms.Timer timer_UpdateTextNewSettings;
    }
}
