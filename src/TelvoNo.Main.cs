/*
 * Runs the main window of a configuration tool that talks to a driver over a serial port. It shows
 * one mode view at a time in the MDI workspace and moves settings between static fields and the
 * driver's bank 2 memory. Choosing a mode from the menu goes through ShowModeView, which hides the
 * other views and records the mode in FormAttivo and settingsBank. Set writes the common settings
 * and then the active mode's own on the UI thread, and leaves the constant-light table to
 * backgroundWorker_WriteCL. Read does the same in reverse, and the mode read from the device
 * decides which view's values are read and which view opens. The settings are static so that the
 * views, the dialogs and this form share one copy, and every exchange needs the port opened
 * through the connection dialog first.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace TELVONO
{
    /// <summary>
    /// Main window: the device panel, the serial connection and the mode views in the MDI
    /// workspace.
    /// </summary>
    public partial class TelvoNo : Form
    {
        /// <summary>
        /// Working modes. The number is what profiles and ADDR_WORKING_MODE store.
        /// </summary>
        public enum enumForms
        {
            /// <summary>
            /// The numbers are stored as they are, so renumbering a member changes what existing
            /// profiles and devices mean by it.
            /// </summary>
            NESSUNO = 0,
            FORM_1_10 = 1,
            FORM_BLEV = 2,
            FORM_MIDN = 3,
            FORM_MAINDIMM = 4,
            FORM_DALI = 5,
            FORM_DALI_M = 6,
            FORM_PANOS = 7
        }

        #region "Bank 2 address map"
        /// <summary>
        /// These addresses index both settingsBank and the device's bank 2. A two-byte field takes
        /// its address and the next one, so ADDR_OUTPUTCURRENT_MAX is 60 and
        /// ADDR_OUTPUTCURRENT_START is 62, and the calls pass 2 as the width for such fields.
        /// </summary>
        internal const int ADDR_WORKING_MODE = 47;
        internal const int ADDR_PWM_FREQ = 48;
        internal const int ADDR_OUTPUTCURRENT_MIN_PHYSICAL_PER = 49;
        internal const int ADDR_OUTPUTCURRENT_MAX_PHYSICAL = 50;
        internal const int ADDR_CONSTANTLIGHT_PERCENT = 57;
        internal const int ADDR_SOFT_DIM = 58;
        internal const int ADDR_CONSTANTLIGHT_ENABLE = 59;
        internal const int ADDR_OUTPUTCURRENT_MAX = 60;
        internal const int ADDR_OUTPUTCURRENT_START = 62;
        /// <summary>
        /// The constant-light table holds CL_TABLE_LENGTH hour bytes from 65 to 84, with the
        /// percentages from 85. That makes ADDR_START_REDUCTION_PER - 1 the last hours row.
        /// </summary>
        internal const int ADDR_START_REDUCTION_HRS = 65;
        internal const int ADDR_START_REDUCTION_PER = 85;
        internal const int ADDR_THERMO_MODE = 125;
        internal const int ADDR_THERMO_MIN_PERCENT = 126;
        internal const int ADDR_THERMO_RES_START = 127;
        internal const int ADDR_THERMO_RES_OFF = 129;
        internal const int ADDR_THERMO_TEMP_START = 131;
        internal const int ADDR_THERMO_TEMP_OFF = 132;
        internal const int ADDR_THERMO_RES_PULLUP = 133;
        internal const int ADDR_PRESENCE_INPUT = 135;
        internal const int ADDR_PRESENCE_RETRIGGER = 136;
        internal const int ADDR_PRESENCE_ENABLE = 137;
        internal const int ADDR_PRESENCE_PULSE_WIDTH = 138;
        internal const int ADDR_PRESENCE_RAMPUP_TIME = 139;
        internal const int ADDR_PRESENCE_TIME_VALUE = 141;
        internal const int ADDR_PRESENCE_FADING_TIME = 143;
        internal const int ADDR_PRESENCE_PROLONG_ENABLE = 145;
        internal const int ADDR_PRESENCE_PROLONG_TIME = 146;
        internal const int ADDR_PRESENCE_PROLONG_LEVEL = 148;
        // Two bytes of its own after the Midnight block: at 149 its low byte was ADDR_1_10_MIN.
        internal const int ADDR_PRESENCE_PROLOG_FADING_TIME = 177;
        internal const int ADDR_1_10_MIN = 150;
        internal const int ADDR_1_10_CURVE = 151;
        internal const int ADDR_BIL_VAL = 152;
        internal const int ADDR_BIL_MODE = 153;
        internal const int ADDR_BIL_SOURCE = 154;
        internal const int ADDR_BIL_TRIGGER = 155;
        internal const int ADDR_MAINDIMM_VAC_MIN = 156;
        internal const int ADDR_MAINDIMM_VAC_MAX = 158;
        internal const int ADDR_MAINDIMM_PER_MIN = 160;
        internal const int ADDR_MAINDIMM_PER_MAX = 161;
        /// <summary>
        /// The Midnight block fills the addresses up to ADDR_MDN_PROG_AND_TEST: six from 162 and
        /// eight from 168.
        /// </summary>
        internal const int ADDR_MIDN_LEVELS = 162;
        internal const int ADDR_MIDN_TIMES = 168;
        internal const int ADDR_MDN_PROG_AND_TEST = 176;

        /// <summary>
        /// Rows of the constant-light table (one byte each at ADDR_START_REDUCTION_HRS).
        /// </summary>
        private const int CL_TABLE_LENGTH = 20;
        #endregion

        #region "Products"
        /// <summary>
        /// The default-constructed model is kept out of products, so no lookup over that array
        /// finds it.
        /// </summary>
        public static readonly Product prod_none = new Product();
        public static readonly Product prod_0100 = new Product("0100", 350);
        public static readonly Product prod_0101 = new Product("0101", 500);
        public static readonly Product prod_0200 = new Product("0200", 700);
        public static readonly Product prod_0201 = new Product("0201", 1050);
        public static readonly Product prod_0300 = new Product("0300", 350);
        public static readonly Product prod_0301 = new Product("0301", 700);
        public static readonly Product prod_0400 = new Product("0400", 250);
        public static readonly Product prod_0401 = new Product("0401", 350);
        public static readonly Product prod_0402 = new Product("0402", 500);
        public static readonly Product prod_0403 = new Product("0403", 700);
        public static readonly Product prod_0404 = new Product("0404", 1050);
        public static readonly Product prod_0405 = new Product("0405", 1400);

        /// <summary>
        /// Every known model, as the device selection and the connection look them up.
        /// </summary>
        public static readonly Product[] products = { prod_0100, prod_0101, prod_0200, prod_0201, prod_0300, prod_0301,
                                                      prod_0400, prod_0401, prod_0402, prod_0403, prod_0404, prod_0405 };

        /// <summary>
        /// The model on the line starts as prod_none. WriteParameters_Common takes the PWM
        /// frequency and the NTC pull-up from it, and ReadParameters_ModeAndCurrent stores the PWM
        /// frequency it reads back into it.
        /// </summary>
        public static Product prod_connected = prod_none;
        #endregion

        #region "Settings shared with the views and dialogs"
        /// <summary>
        /// Mirror of the driver's bank 2, written by the views.
        /// </summary>
        public static int[] settingsBank = new int[256];
        /// <summary>
        /// ShowModeView and ReadParameters_ModeAndCurrent both set this field. Set and Read pick
        /// the mode-specific exchange by it, and PresenceInputEnable routes by it.
        /// </summary>
        public static enumForms FormAttivo = enumForms.NESSUNO;
        public static bool PasswordOK = false;
        public static bool multidevProg = false;
        public static string programmerFwVer = "?";

        /// <summary>
        /// The connection reads these output-current and constant-light values and Set writes them.
        /// currentMaxSet and currentStartSet are two-byte fields; constatLightEnabled and
        /// currentMaxPer are one byte each.
        /// </summary>
        public static int currentMax;
        public static int currentMaxSet;
        public static int currentStartSet;
        public static int currentMaxPer;
        public static int constatLightEnabled;
        /// <summary>
        /// This holds the last hours row of the CL table, read from address 84 by
        /// ReadParameters_ModeAndCurrent.
        /// </summary>
        public static int time_EndOfLife;
        public static float fattoreMaxCurrent = 1;
        /// <summary>
        /// The table is static, so each new TelvoNo replaces the one the rest of the program sees.
        /// </summary>
        public static DataTable dt_CL;
        #endregion

        /// <summary>
        /// The presence input flag of the active mode: the Midnight view keeps its own, every
        /// other mode the BiLevel one. The presence settings themselves are Form_BiLevel's.
        /// </summary>
        private static int PresenceInputEnable
        {
            // Because this routes by FormAttivo, FormAttivo must already hold the mode the value
            // belongs to before it is read or set. ReadParameters_Common ensures this by reading
            // the mode first.
            get { return FormAttivo == enumForms.FORM_MIDN ? Form_Midnight.MdN_Ex_presenceInputEnable : Form_BiLevel.BiL_Ex_presenceInputEnable; }
            set
            {
                if (FormAttivo == enumForms.FORM_MIDN) Form_Midnight.MdN_Ex_presenceInputEnable = value;
                else Form_BiLevel.BiL_Ex_presenceInputEnable = value;
            }
        }

        /// <summary>
        /// Holds the mode that was active before the latest ShowModeView call.
        /// </summary>
        private enumForms LastFormAttivo = enumForms.NESSUNO;
        private bool ProductConnected = false;
        /// <summary>
        /// Counts failed exchanges on the worker thread; nothing in this form resets it.
        /// </summary>
        private int errors = 0;
        private int progress_int = 0;
        private string textBox_data_in_string = "";
        private string driverTXT_str = null;
        /// <summary>
        /// Only its colour is used, to mark the menu item of the view on screen.
        /// </summary>
        private Pen PenLight = new Pen(Color.Orange);

        internal string ActualComPort = "-";
        internal string ActualBaudRate = "";
        internal string ActualDataBits = "";
        internal string ActualParity = "";
        internal string ActualStopBits = "";
        internal string ActualHandShake = "";

        /// <summary>
        /// Each view is built once and kept for the life of this form. ShowModeView only hides and
        /// shows them, so their state survives switching modes.
        /// </summary>
        private Form_1_10 f1_10;
        private Form_BiLevel fBilevel;
        private Form_Midnight fMidnight;
        private Form_MainDimm fMainDimm;
        private Form_PANOS fPanos;
        private Form fDALI;
        private Form fDALI_M;

        public TelvoNo()
        {
            InitializeComponent();

            f1_10 = new Form_1_10();
            fBilevel = new Form_BiLevel();
            fMidnight = new Form_Midnight();
            fMainDimm = new Form_MainDimm();
            fPanos = new Form_PANOS();
            // No DALI code exists: both DALI views are plain windows, without a close box like
            // the other views.
            fDALI = new Form() { Text = "DALI", ControlBox = false };
            fDALI_M = new Form() { Text = "DALI Master", ControlBox = false };

            // Building the table here means it exists before any view or worker can touch dt_CL.
            Create_CL_table();
        }

        /// <summary>
        /// A new constant-light table: CL_TABLE_LENGTH rows of 0 hours and 100 %.
        /// </summary>
        private void Create_CL_table()
        {
            // A new DataTable is created each time, so any earlier rows are dropped.
            dt_CL = new DataTable();
            dt_CL.Columns.Add("Time (Hrs*1000)", typeof(int));
            dt_CL.Columns.Add("%", typeof(double));
            // Example: this gives 20 rows of (0, 100.0), one for each hours byte from address 65.
            for (int i = 0; i < CL_TABLE_LENGTH; i++)
                dt_CL.Rows.Add(0, 100);
        }

        #region "Mode views"

        /// <summary>
        /// Shows one mode view in the MDI workspace and records its mode, as
        /// toolStripMenuItem_1_10_Click does for the 1-10V view.
        /// </summary>
        private void ShowModeView(Form view, ToolStripMenuItem item, enumForms mode, string modeText, bool deviceIO)
        {
            // The two arrays pair by index, each view with its menu item, so a new view needs an
            // entry at the same index in both. fDALI_M is outside them and is handled just below.
            Form[] views = { f1_10, fBilevel, fMidnight, fMainDimm, fDALI, fPanos };
            ToolStripMenuItem[] items = { toolStripMenuItem_1_10, toolStripMenuItem_BiLevel, toolStripMenuItem_MidNight,
                                          toolStripMenuItem_mainDimm, toolStripMenuItem_DALI, toolStripMenuItem_PANOS };
            for (int i = 0; i < views.Length; i++)
            {
                // The requested view is skipped here, so it is not hidden with the others and its
                // item gets the highlight colour below.
                if (views[i] == view) continue;
                views[i].Hide();
                items[i].ForeColor = Color.White;
            }
            fDALI_M.Hide();
            // The DALI master item goes back to Khaki, not to White like the other items.
            toolStripMenuItem_DaliM.ForeColor = Color.Khaki;

            view.MdiParent = this;
            // Hiding first makes Show bring the view up afresh even if it was already visible.
            // button_readMode_Click relies on that activation.
            view.Hide();
            view.Show();
            item.ForeColor = PenLight.Color;

            // When called through button_readMode_Click, FormAttivo already holds the mode just
            // read, so LastFormAttivo receives that same mode.
            LastFormAttivo = FormAttivo;
            FormAttivo = mode;
            // Example: showing the Midnight view stores 3 at settingsBank[47].
            settingsBank[ADDR_WORKING_MODE] = ((int)FormAttivo);

            panel_deviceTitle.Visible = true;
            panel_device.Visible = true;
            panel3.Visible = true;
            panel2.Visible = true;

            // Every mode view passes true except PANOS, which passes false and leaves Read and Set
            // disabled until another view is shown.
            button_setMode.Enabled = deviceIO;
            button_readMode.Enabled = deviceIO;
            label_WmodeSet.Text = modeText;
        }

        private void toolStripMenuItem_BiLevel_Click(object sender, EventArgs e)
        {
            ShowModeView(fBilevel, toolStripMenuItem_BiLevel, enumForms.FORM_BLEV, "BILEVEL", true);
        }

        private void toolStripMenuItem_MidNight_Click(object sender, EventArgs e)
        {
            ShowModeView(fMidnight, toolStripMenuItem_MidNight, enumForms.FORM_MIDN, "MIDNIGHT", true);
        }

        private void toolStripMenuItem_mainDimm_Click(object sender, EventArgs e)
        {
            ShowModeView(fMainDimm, toolStripMenuItem_mainDimm, enumForms.FORM_MAINDIMM, "MAIN DIMM", true);
        }

        private void toolStripMenuItem_DALI_Click(object sender, EventArgs e)
        {
            // fDALI is a plain empty Form, yet Read and Set stay enabled. They move the common
            // settings plus WriteParameters_Dali or ReadParameters_Dali.
            ShowModeView(fDALI, toolStripMenuItem_DALI, enumForms.FORM_DALI, "DALI", true);
        }

        /// <summary>
        /// No PANOS device I/O exists, so Read and Set are disabled, as in the DALI master view.
        /// </summary>
        private void toolStripMenuItem_PANOS_Click(object sender, EventArgs e)
        {
            ShowModeView(fPanos, toolStripMenuItem_PANOS, enumForms.FORM_PANOS, "PANOS", false);
        }

        private void programmerOptionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Form_ProgrammerOpt formOpt = new Form_ProgrammerOpt();
            // The dialog is modal, so the main window waits until it closes.
            formOpt.ShowDialog(this);
        }

        #endregion

        #region "Serial line"

        /// <summary>
        /// Every Set and Read path calls this first. With the port closed it shows the message and
        /// returns false, and the caller returns without sending anything.
        /// </summary>
        private bool check_com_port_main()
        {
            if (serialPort1.IsOpen)
            {
                return true;
            }
            else
            {
                MessageBox.Show("Connect to device before!", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }

        /// <summary>
        /// Sends one command, blocks for its acknowledgement line, discards it, then waits 100 ms.
        /// Errors are shown and swallowed, so a failing command does not stop the commands after it.
        /// </summary>
        private void Comm_write_data_nobg(String datastring)
        {
            string data_in = "";
            try
            {
                // WriteLine appends the port's NewLine to the string. ReadLine then blocks the UI
                // thread until a line arrives or the port's read timeout expires.
                serialPort1.WriteLine(datastring);
                data_in += serialPort1.ReadLine();
                // This pause spaces consecutive commands from this method at least 100 ms apart.
                Thread.Sleep(100);
            }
            catch (Exception e)
            {
                // The message box opens on the calling thread, so this variant suits the UI thread
                // only.
                MessageBox.Show(e.Message, "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The same exchange from the write worker: no UI access, a failure only counts in errors
        /// (the reply read that follows a write then reports it).
        /// </summary>
        private void Comm_write_data(String datastring)
        {
            try
            {
                // If the write fails the read is skipped; a failure in either adds one to errors.
                serialPort1.WriteLine(datastring);
                serialPort1.ReadLine();
            }
            catch (Exception)
            {
                errors++;
            }
        }

        /// <summary>
        /// The exchange from the read worker.
        /// </summary>
        private void Comm_write_data_r(String datastring)
        {
            Comm_write_data(datastring);
        }

        /// <summary>
        /// DEVICE RESET: selects bank 2 again.
        /// </summary>
        private void sendReset()
        {
            // Both commands go through the blocking UI-thread exchange, so each waits for its
            // reply plus 100 ms. A failing first command still lets the second be sent.
            Comm_write_data_nobg("val" + "002" + System.Environment.NewLine);
            Comm_write_data_nobg("c273" + System.Environment.NewLine);
        }

        private void button_open_COM_Click(object sender, EventArgs e)
        {
            // The dialog receives this form, so it can reach its internal members, among them
            // ReadParameters_ModeAndCurrent.
            Form_Programming formProg = new Form_Programming(this);
            formProg.ShowDialog(this);
            // Called once ShowDialog has returned, as in button_unconnMode_Click.
            Form_Programming_Closed(formProg, EventArgs.Empty);
            // Disposed here, as in passwordToolStripMenuItem1_Click.
            formProg.Dispose();
        }

        private void button_close_COM_Click(object sender, EventArgs e)
        {
            if (serialPort1.IsOpen)
                serialPort1.Close();
            // exitStatus is set before the handler runs, so Form_Programming_Closed sees the
            // unconnected state.
            Form_Programming.exitStatus = "UNCONNECTED";
            Form_Programming_Closed(this, EventArgs.Empty);
        }

        #endregion

        #region "Read and Set"

        private void button_setMode_Click(object sender, EventArgs e)
        {
            if (check_com_port_main() == false) return;

            // The view's own settings go after the common ones.
            WriteParameters_Common();
            // NESSUNO, FORM_DALI_M and FORM_PANOS have no case here, so only the common settings
            // are written for them.
            switch (FormAttivo)
            {
                case enumForms.FORM_1_10: WriteParameters_1_10(); break;
                case enumForms.FORM_BLEV: WriteParameters_BiLevel(); break;
                case enumForms.FORM_MIDN: WriteParameters_Midnight(); break;
                case enumForms.FORM_MAINDIMM: WriteParameters_MainDimm(); break;
                case enumForms.FORM_DALI: WriteParameters_Dali(); break;
            }

            // The writes above ran on the UI thread; the constant-light table continues in
            // backgroundWorker_WriteCL. The buttons are disabled so that no second exchange starts
            // on the port meanwhile, since RunWorkerAsync throws while the worker is busy.
            Cursor = Cursors.WaitCursor;
            button_setMode.Enabled = false;
            button_readMode.Enabled = false;
            button_stop.Enabled = true;
            backgroundWorker_WriteCL.RunWorkerAsync();
        }

        private void button_readMode_Click(object sender, EventArgs e)
        {
            if (check_com_port_main() == false) return;

            // This sets FormAttivo from the device, so the switch below follows the device's mode
            // rather than the view on screen.
            ReadParameters_Common();
            // The view of the mode read is opened by its menu item, as a profile load does, and
            // shows the values read when it is activated again. The device's Mode label shows the
            // mode read in the words the connection uses.
            switch (FormAttivo)
            {
                // In each case the values are read before PerformClick, so the view already has
                // them when it is activated. A mode without a case, or a number outside the enum,
                // leaves the shown view and label_Wmode unchanged.
                case enumForms.FORM_1_10: ReadParameters_1_10(); toolStripMenuItem_1_10.PerformClick(); label_Wmode.Text = "1 - 10V"; break;
                case enumForms.FORM_BLEV: ReadParameters_BiLevel(); toolStripMenuItem_BiLevel.PerformClick(); label_Wmode.Text = "BILEVEL"; break;
                case enumForms.FORM_MIDN: ReadParameters_Midnight(); toolStripMenuItem_MidNight.PerformClick(); label_Wmode.Text = "MIDNIGHT"; break;
                case enumForms.FORM_MAINDIMM: ReadParameters_Maindimm(); toolStripMenuItem_mainDimm.PerformClick(); label_Wmode.Text = "MAIN DIMM"; break;
                case enumForms.FORM_DALI: ReadParameters_Dali(); toolStripMenuItem_DALI.PerformClick(); label_Wmode.Text = "DALI"; break;
            }

            Cursor = Cursors.WaitCursor;
            button_setMode.Enabled = false;
            button_readMode.Enabled = false;
            button_stop.Enabled = true;
            // After the synchronous reads, backgroundWorker_ReadCL reads the constant-light table,
            // with the same buttons disabled.
            backgroundWorker_ReadCL.RunWorkerAsync();
        }

        private void WriteParameters_1_10()
        {
            Cursor = Cursors.WaitCursor;
            // The cursor is reset on this early return as well as on the normal one.
            if (check_com_port_main() == false) { Cursor = Cursors.Default; return; }

            try
            {
                // Dropping unread input keeps stale replies from being taken as answers to these
                // commands.
                serialPort1.DiscardInBuffer();

                // Only the first call of each sequence passes true as the last argument, as in
                // every Read and Write method here.
                Mem_write_data(Form_1_10.min_1_10_value, 1, ADDR_1_10_MIN, 2, true);
                Mem_write_data(Form_1_10.min_1_10_curve, 1, ADDR_1_10_CURVE, 2, false);
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            Cursor = Cursors.Default;
        }

        private void ReadParameters_1_10()
        {
            Cursor = Cursors.WaitCursor;
            if (check_com_port_main() == false) { Cursor = Cursors.Default; return; }

            try
            {
                serialPort1.DiscardInBuffer();

                // If a read fails, fields assigned before it keep their new values and the later
                // ones keep their old values.
                Form_1_10.min_1_10_value = Convert.ToInt32(Mem_read_data(1, ADDR_1_10_MIN, 2, true));
                Form_1_10.min_1_10_curve = Convert.ToInt32(Mem_read_data(1, ADDR_1_10_CURVE, 0, false));
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Reads back what WriteParameters_BiLevel writes.
        /// </summary>
        private void ReadParameters_BiLevel()
        {
            Cursor = Cursors.WaitCursor;
            if (check_com_port_main() == false) { Cursor = Cursors.Default; return; }

            try
            {
                serialPort1.DiscardInBuffer();

                // ADDR_BIL_VAL goes first, carrying the true flag. The soft-dim value at 58 sits
                // among the common addresses but is read here for the BiLevel view.
                Form_BiLevel.BiL_level = Convert.ToInt32(Mem_read_data(1, ADDR_BIL_VAL, 2, true));
                Form_BiLevel.BiL_mode = Convert.ToInt32(Mem_read_data(1, ADDR_BIL_MODE, 0, false));
                Form_BiLevel.BiL_trigger = Convert.ToInt32(Mem_read_data(1, ADDR_BIL_TRIGGER, 0, false));
                Form_BiLevel.BiL_softDim = Convert.ToInt32(Mem_read_data(1, ADDR_SOFT_DIM, 0, false));
                Form_BiLevel.BiL_source = Convert.ToInt32(Mem_read_data(1, ADDR_BIL_SOURCE, 0, false));
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                MessageBox.Show(ex.Message, "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Writes the settings every profile holds besides the view's own (see
        /// creaDocProfSettingsXML): working mode, PWM, output current, constant light, thermal and
        /// the presence input. The presence prolongation enable and level are one byte each, so
        /// that the two-byte times beside them keep their own addresses.
        /// </summary>
        private void WriteParameters_Common()
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                // There is no port check here; the caller button_setMode_Click has already done
                // it.
                serialPort1.DiscardInBuffer();

                // The mode written is FormAttivo, that is, the view on screen, not the mode the
                // device had before.
                Mem_write_data((int)FormAttivo, 1, ADDR_WORKING_MODE, 2, true);
                Mem_write_data(prod_connected.pwmOutFreq, 1, ADDR_PWM_FREQ, 2, false);
                Mem_write_data(currentMaxSet, 2, ADDR_OUTPUTCURRENT_MAX, 2, false);
                Mem_write_data(currentStartSet, 2, ADDR_OUTPUTCURRENT_START, 2, false);
                Mem_write_data(constatLightEnabled, 1, ADDR_CONSTANTLIGHT_ENABLE, 2, false);
                Mem_write_data(currentMaxPer, 1, ADDR_CONSTANTLIGHT_PERCENT, 2, false);

                Mem_write_data(Form_ThermalSet.termalType, 1, ADDR_THERMO_MODE, 2, false);
                Mem_write_data(Form_ThermalSet.termalLightMin, 1, ADDR_THERMO_MIN_PERCENT, 2, false);
                Mem_write_data(Form_ThermalSet.resLEDstart, 2, ADDR_THERMO_RES_START, 2, false);
                Mem_write_data(Form_ThermalSet.resLEDoff, 2, ADDR_THERMO_RES_OFF, 2, false);
                Mem_write_data(Form_ThermalSet.termalStart, 1, ADDR_THERMO_TEMP_START, 2, false);
                Mem_write_data(Form_ThermalSet.termalOff, 1, ADDR_THERMO_TEMP_OFF, 2, false);
                // The pull-up is the connected model's value, and ReadParameters_Common reads
                // nothing back into it.
                Mem_write_data(prod_connected.ntc_pullup, 2, ADDR_THERMO_RES_PULLUP, 2, false);

                // Example: in Midnight mode the flag comes from Form_Midnight, but the presence
                // details below still come from Form_BiLevel.
                Mem_write_data(PresenceInputEnable, 1, ADDR_PRESENCE_ENABLE, 2, false);
                // Only the value 1 sends the details; any other value leaves the device's presence
                // details as they were.
                if (PresenceInputEnable == 1)
                {
                    Mem_write_data(Form_BiLevel.BiL_Ex_presenceInputType, 1, ADDR_PRESENCE_INPUT, 2, false);
                    Mem_write_data(Form_BiLevel.BiL_Ex_presenceInputRetrigEnable, 1, ADDR_PRESENCE_RETRIGGER, 2, false);
                    Mem_write_data(Form_BiLevel.BiL_Ex_presenceInputTs, 1, ADDR_PRESENCE_PULSE_WIDTH, 2, false);
                    Mem_write_data(Form_BiLevel.BiL_Ex_presenceInputTu, 2, ADDR_PRESENCE_RAMPUP_TIME, 2, false);
                    Mem_write_data(Form_BiLevel.BiL_Ex_presenceInputTon, 2, ADDR_PRESENCE_TIME_VALUE, 2, false);
                    Mem_write_data(Form_BiLevel.BiL_Ex_presenceInputTf, 2, ADDR_PRESENCE_FADING_TIME, 2, false);
                    Mem_write_data(Form_BiLevel.BiL_Ex_presenceInputProlongEn, 1, ADDR_PRESENCE_PROLONG_ENABLE, 2, false);
                    Mem_write_data(Form_BiLevel.BiL_Ex_presenceInputProlongTp, 2, ADDR_PRESENCE_PROLONG_TIME, 2, false);
                    Mem_write_data(Form_BiLevel.BiL_Ex_presenceInputProlongLevel, 1, ADDR_PRESENCE_PROLONG_LEVEL, 2, false);
                    Mem_write_data(Form_BiLevel.BiL_Ex_presenceInputProlongFadingTime, 2, ADDR_PRESENCE_PROLOG_FADING_TIME, 2, false);
                }
            }
            catch (Exception ex)
            {
                // A failure stops the remaining common writes. button_setMode_Click still goes on
                // with the mode's own writes and the worker, because the exception ends here.
                MessageBox.Show(ex.Message, "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Selects bank 2 and reads the working mode into FormAttivo, then the PWM frequency, the
        /// output current and the constant light, with the end of life that the last hours row of
        /// the CL table holds (as a profile load takes it): the connection dialog reads these on
        /// connect.
        /// </summary>
        internal void ReadParameters_ModeAndCurrent()
        {
            // There is no try, cursor change or DiscardInBuffer here, so a caller other than
            // ReadParameters_Common must handle exceptions and stale input itself. The number read
            // is cast without a range check, so an unknown mode matches no case in the switches.
            FormAttivo = (enumForms)Mem_read_data(1, ADDR_WORKING_MODE, 2, true);
            prod_connected.pwmOutFreq = Convert.ToInt32(Mem_read_data(1, ADDR_PWM_FREQ, 0, false));
            currentMaxSet = Convert.ToInt32(Mem_read_data(2, ADDR_OUTPUTCURRENT_MAX, 0, false));
            currentStartSet = Convert.ToInt32(Mem_read_data(2, ADDR_OUTPUTCURRENT_START, 0, false));
            constatLightEnabled = Convert.ToInt32(Mem_read_data(1, ADDR_CONSTANTLIGHT_ENABLE, 0, false));
            currentMaxPer = Convert.ToInt32(Mem_read_data(1, ADDR_CONSTANTLIGHT_PERCENT, 0, false));
            // Example: 85 - 1 = 84 = 65 + 19, the last of the 20 hour bytes.
            time_EndOfLife = Convert.ToInt32(Mem_read_data(1, ADDR_START_REDUCTION_PER - 1, 0, false));
        }

        /// <summary>
        /// Reads back what WriteParameters_Common writes; the working mode goes into FormAttivo.
        /// </summary>
        private void ReadParameters_Common()
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                serialPort1.DiscardInBuffer();

                // The mode is read first so that PresenceInputEnable, set below, lands in the view
                // that matches the device's mode.
                ReadParameters_ModeAndCurrent();

                Form_ThermalSet.termalType = Convert.ToInt32(Mem_read_data(1, ADDR_THERMO_MODE, 0, false));
                Form_ThermalSet.termalLightMin = Convert.ToInt32(Mem_read_data(1, ADDR_THERMO_MIN_PERCENT, 0, false));
                Form_ThermalSet.resLEDstart = Convert.ToInt32(Mem_read_data(2, ADDR_THERMO_RES_START, 0, false));
                Form_ThermalSet.resLEDoff = Convert.ToInt32(Mem_read_data(2, ADDR_THERMO_RES_OFF, 0, false));
                Form_ThermalSet.termalStart = Convert.ToInt32(Mem_read_data(1, ADDR_THERMO_TEMP_START, 0, false));
                Form_ThermalSet.termalOff = Convert.ToInt32(Mem_read_data(1, ADDR_THERMO_TEMP_OFF, 0, false));

                PresenceInputEnable = Convert.ToInt32(Mem_read_data(1, ADDR_PRESENCE_ENABLE, 0, false));
                // The details are read only when the input is enabled; otherwise the BiLevel
                // presence fields keep their previous values.
                if (PresenceInputEnable == 1)
                {
                    Form_BiLevel.BiL_Ex_presenceInputType = Convert.ToInt32(Mem_read_data(1, ADDR_PRESENCE_INPUT, 0, false));
                    Form_BiLevel.BiL_Ex_presenceInputRetrigEnable = Convert.ToInt32(Mem_read_data(1, ADDR_PRESENCE_RETRIGGER, 0, false));
                    Form_BiLevel.BiL_Ex_presenceInputTs = Convert.ToInt32(Mem_read_data(1, ADDR_PRESENCE_PULSE_WIDTH, 0, false));
                    Form_BiLevel.BiL_Ex_presenceInputTu = Convert.ToInt32(Mem_read_data(2, ADDR_PRESENCE_RAMPUP_TIME, 0, false));
                    Form_BiLevel.BiL_Ex_presenceInputTon = Convert.ToInt32(Mem_read_data(2, ADDR_PRESENCE_TIME_VALUE, 0, false));
                    Form_BiLevel.BiL_Ex_presenceInputTf = Convert.ToInt32(Mem_read_data(2, ADDR_PRESENCE_FADING_TIME, 0, false));
                    Form_BiLevel.BiL_Ex_presenceInputProlongEn = Convert.ToInt32(Mem_read_data(1, ADDR_PRESENCE_PROLONG_ENABLE, 0, false));
                    Form_BiLevel.BiL_Ex_presenceInputProlongTp = Convert.ToInt32(Mem_read_data(2, ADDR_PRESENCE_PROLONG_TIME, 0, false));
                    Form_BiLevel.BiL_Ex_presenceInputProlongLevel = Convert.ToInt32(Mem_read_data(1, ADDR_PRESENCE_PROLONG_LEVEL, 0, false));
                    Form_BiLevel.BiL_Ex_presenceInputProlongFadingTime = Convert.ToInt32(Mem_read_data(2, ADDR_PRESENCE_PROLOG_FADING_TIME, 0, false));
                }
            }
            catch (Exception ex)
            {
                // After a failure the later common values stay unread, yet button_readMode_Click
                // still switches on whatever FormAttivo holds.
                MessageBox.Show(ex.Message, "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            Cursor = Cursors.Default;
        }

        private void button_stop_Click(object sender, EventArgs e)
        {
            // CancelAsync only raises CancellationPending, so the worker stops when its own code
            // checks the flag. It throws unless the worker supports cancellation.
            if (backgroundWorker_WriteCL.IsBusy)
                backgroundWorker_WriteCL.CancelAsync();
            if (backgroundWorker_ReadCL.IsBusy)
                backgroundWorker_ReadCL.CancelAsync();
        }

        #endregion
    }
}
