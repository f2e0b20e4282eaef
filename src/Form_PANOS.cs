/*
 * Lets the user set an output current in mA and a DC level in percent for a PANOS driver model,
 * and shows the current and previous activation data, all kept in public static fields that any
 * other code can read and write. The constructor loads 12.5 W defaults. Each activation reloads
 * the controls and labels from those statics, so values written while the form is hidden appear
 * the next time it is activated. The model, current-source and function radio buttons, the track
 * bars and the text boxes write back into the statics and then call UpdateChartCurrent, which
 * rebuilds the whole chart from them. A setpoint of 0 means the current is set by resistor rather
 * than by software.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;


namespace TELVONO
{
    public partial class Form_PANOS : Form
    {
        /// <summary>
        /// Codes for panosModel. Any value other than PANOS_MODEL_12 takes the 35 W branch in
        /// Form_PANOS_Activated.
        /// </summary>
        public const int PANOS_MODEL_35 = 0;
        public const int PANOS_MODEL_12 = 1;
        /// <summary>
        /// Per-model current limits in mA. Only the maxima become the track bar's Maximum. The
        /// minima are enforced in code, because the bar's Minimum is usually 0.
        /// </summary>
        private const int CURRENT_MIN_PANOS_12 = 150;
        private const int CURRENT_MAX_PANOS_12 = 400;
        private const int CURRENT_DEF_PANOS_12 = 150;
        private const int CURRENT_MIN_PANOS_35 = 250;
        private const int CURRENT_MAX_PANOS_35 = 750;
        private const int CURRENT_DEF_PANOS_35 = 250;
        /// <summary>
        /// Default DC level in percent. It lies inside the level bar's designer range of 5 to 100.
        /// </summary>
        private const int CURRENT_LEV_PANOS = 15;

        /// <summary>
        /// Per-instance limits for the selected model. The constructor, Form_PANOS_Activated,
        /// ResetToDefault and the model handler reset them.
        /// </summary>
        private int IOUT_min;
        private int IOUT_max;

        /// <summary>
        /// These statics are shared by every instance. Form_PANOS_Activated reads them all to
        /// refill the form.
        /// </summary>
        public static int panosModel;
        /// <summary>
        /// Software setpoint in mA. A value of 0 means resistor mode, and then the chart and the
        /// labels fall back to IOUT_act_current.
        /// </summary>
        public static int IOUT_set;
        public static int IOUT_DClevel;
        /// <summary>
        /// Shown as a 16-digit binary string: for example, 5 becomes 0000000000000101.
        /// </summary>
        public static int IOUT_act;
        public static int IOUT_last_act;
        /// <summary>
        /// Counters in minutes. Form_PANOS_Activated subtracts them to get how long each activation
        /// lasted.
        /// </summary>
        public static UInt32 IOUT_tempo_vita;
        public static UInt32 IOUT_tempo_act_started;
        public static UInt32 IOUT_tempo_last_act_started;
        /// <summary>
        /// Derived in Form_PANOS_Activated and only displayed.
        /// </summary>
        private UInt32 IOUT_tempo_act;
        private UInt32 IOUT_tempo_last_act;
        /// <summary>
        /// A priority of 0 reads as set by resistor, and any other value as set by software. An
        /// R_connected value of 0 reads as not connected.
        /// </summary>
        public static int IOUT_act_current;
        public static int IOUT_act_R_connected;
        public static int IOUT_act_current_priority;
        public static int IOUT_LastAct_current;
        public static int IOUT_LastAct_R_connected;
        public static int IOUT_LastAct_current_priority;
        /// <summary>
        /// Holds 0 for the normal function and 255 for corridor.
        /// </summary>
        public static int corridorFunction;


        //****************************************************************************
        // Form

        public Form_PANOS()
        {
            // This must run first, since every line after it uses the controls it creates.
            InitializeComponent();

            // The designer already checks radioButton_panos_12, so these assignments change
            // nothing and raise no CheckedChanged. That is why the limits below are set by hand.
            panosModel = PANOS_MODEL_12;
            if (panosModel == PANOS_MODEL_12)
            {
                radioButton_panos_12.Checked = true;
                radioButton_panos_35.Checked = false;
            }
            else
            {
                radioButton_panos_12.Checked = false;
                radioButton_panos_35.Checked = true;
            }
            
            radioButton_functionNormal.Checked = true;

            IOUT_min = CURRENT_MIN_PANOS_12;
            IOUT_max = CURRENT_MAX_PANOS_12;
            
            // The form starts in resistor mode. IOUT_act_current gets the 12.5 W minimum, so the
            // chart has a line to draw before anything else writes it.
            IOUT_set = 0;
            IOUT_act_current = CURRENT_MIN_PANOS_12;

            IOUT_DClevel = CURRENT_LEV_PANOS;

            // Minimum, then Maximum, then Value: a TrackBar rejects a Value outside its current
            // range.
            trackBar_iout.Minimum = 0;
            trackBar_iout.Maximum = IOUT_max;
            trackBar_iout.Value = IOUT_set;
            trackBar_level.Value = IOUT_DClevel;

            corridorFunction = 0;

            textBox_iout.Text = trackBar_iout.Value.ToString();

        }

        //-------------------------------------------------------------
        //

        private void Form_PANOS_Load(object sender, EventArgs e)
        {
            // color
            chart_current_panos.ChartAreas[0].BackGradientStyle = GradientStyle.TopBottom;
            // Load runs once per form, so the title added below is added only once, whereas
            // UpdateChartCurrent clears only the series.
            chart_current_panos.ChartAreas[0].BackColor = Color.White;
            chart_current_panos.ChartAreas[0].BackSecondaryColor = Color.Blue;

            chart_current_panos.ChartAreas[0].AxisX.Minimum = 0;
            chart_current_panos.ChartAreas[0].AxisX.Maximum = 100;
            // The X range of 0 to 100 matches the 101 points that each series adds.
            chart_current_panos.ChartAreas[0].AxisX.ScaleView.Zoom(0, 100);

            // Set Y axis minimum
            chart_current_panos.ChartAreas[0].AxisY.Minimum = 0;

            // implementation for title on charts
            chart_current_panos.Titles.Add("Output Current (mA)");
        }


        //****************************************************************************
        // Form

        private void Form_PANOS_Activated(object sender, EventArgs e)
        {
            // The flag only switches the background colours between white and light gray; it
            // enables and disables nothing.
            if (TelvoNo.PasswordOK)
            {
                BackColor = Color.White;
                trackBar_iout.BackColor = Color.White;
                chart_current_panos.BackColor = Color.White;
                textBox_iout.BackColor = Color.White;
                textBox_level.BackColor = Color.White;
                trackBar_level.BackColor = Color.White;
            }
            else
            {
                BackColor = Color.LightGray;
                trackBar_iout.BackColor = Color.LightGray;
                chart_current_panos.BackColor = Color.LightGray;
                textBox_iout.BackColor = Color.LightGray;
                textBox_level.BackColor = Color.LightGray;
                trackBar_level.BackColor = Color.LightGray;
            }

            // Checking a model button raises radioButton_panos_12_CheckedChanged when its state
            // changes. That handler can replace IOUT_set, reset the level and the function, and
            // raise the bar's Minimum.
            if (panosModel == PANOS_MODEL_12)
            {
                radioButton_panos_12.Checked = true;
                radioButton_panos_35.Checked = false;

                IOUT_min = CURRENT_MIN_PANOS_12;
                IOUT_max = CURRENT_MAX_PANOS_12;
            }
            else
            {
                radioButton_panos_12.Checked = false;
                radioButton_panos_35.Checked = true;

                IOUT_min = CURRENT_MIN_PANOS_35;
                IOUT_max = CURRENT_MAX_PANOS_35;
            }

            // The Minimum goes back to 0 after the handler may have raised it. A nonzero IOUT_set
            // must not exceed IOUT_max, or setting Value throws.
            trackBar_iout.Minimum = 0;
            trackBar_iout.Maximum = IOUT_max;
            if (IOUT_set != 0)
                trackBar_iout.Value = IOUT_set;
            else
                trackBar_iout.Value = 0;
            trackBar_level.Value = IOUT_DClevel;


            textBox_iout.Text = trackBar_iout.Value.ToString();
            textBox_level.Text = trackBar_level.Value.ToString();

            // ACT
            label_currentACT.Text = "Act bits: " + Convert.ToString(IOUT_act, 2).PadLeft(16, '0');
            label_actCurrent.Text = IOUT_act_current.ToString() + " mA";
            // With a software priority, checking bySW first runs its handler, which fills the text
            // box and bar from IOUT_set. The next two lines then overwrite them with the device
            // current, and IOUT_set keeps its value. With a resistor priority, checking byRes
            // unchecks bySW, whose handler sets IOUT_set to 0.
            if (IOUT_act_current_priority == 0)
            {
                label_actPrior.Text = "set by Resistor";
                radioButton_byRes.Checked = true;
            }
            else
            {
                label_actPrior.Text = "set by SW";
                radioButton_bySW.Checked = true;
                textBox_iout.Text = IOUT_act_current.ToString();
                trackBar_iout.Value = IOUT_act_current;
            }
            if (IOUT_act_R_connected == 0)
                label_actRes.Text = "not connected";
            else
                label_actRes.Text = "connected";

            // When the state changes, checking a function button raises its handler, which sets
            // corridorFunction again and redraws the chart.
            if (corridorFunction == 0)
            {
                radioButton_functionNormal.Checked = true;
                radioButton_functionCorridor.Checked = false;
            }
            else
            {
                radioButton_functionNormal.Checked = false;
                radioButton_functionCorridor.Checked = true;
            }

            // last ACT
            label_Last_LED_Act.Text = "Act bits: " + Convert.ToString(IOUT_last_act, 2).PadLeft(16, '0');
            label_lastActCurrent.Text = IOUT_LastAct_current.ToString() + " mA";
            // The last activation is decoded like the current one, but no radio buttons are
            // touched.
            if (IOUT_LastAct_current_priority == 0)
                label_LastActPrior.Text = "set by Resistor";
            else
                label_LastActPrior.Text = "set by SW";
            if (IOUT_LastAct_R_connected == 0)
                label_LastActRes.Text = "not connected";
            else
                label_LastActRes.Text = "connected";

            // General
            label_TempoVita.Text = "Life Time: " + IOUT_tempo_vita.ToString() + " min.";
            // These two labels are hidden in the designer, so only the durations below are
            // visible.
            label_TimeCurrentAct_Started.Text = "Act Start: " + IOUT_tempo_act_started.ToString();
            label_TimeLastCurrentAct_Started.Text = "Act Last Start: " + IOUT_tempo_last_act_started.ToString();
            // Example: life 1200, act started 1000, last act started 400 gives 200 min and 600
            // min. In the default unchecked context, UInt32 subtraction wraps when a start exceeds
            // the later time.
            IOUT_tempo_act = IOUT_tempo_vita - IOUT_tempo_act_started;
            IOUT_tempo_last_act = IOUT_tempo_act_started - IOUT_tempo_last_act_started;
            label_TimeCurrentAct.Text = IOUT_tempo_act.ToString() + " min.";
            label_TimeLastCurrentAct.Text = IOUT_tempo_last_act.ToString() + " min.";

            // Chart
            UpdateChartCurrent();

        }
        //-------------------------------------------------------------
        // Panos 12W reset

        private void ResetToDefault()
{
    // Restores the 12.5 W limits, a software setpoint of 150 mA, level 15 and the normal function.
    // It leaves panosModel and the model buttons as they are. Checking Normal may raise its
    // handler, which redraws before the final call.
    radioButton_functionNormal.Checked = true;

    IOUT_min = CURRENT_MIN_PANOS_12;
    IOUT_max = CURRENT_MAX_PANOS_12;
    
    IOUT_set = CURRENT_DEF_PANOS_12;
    IOUT_DClevel = CURRENT_LEV_PANOS;

    // The bar is set in the same order as the constructor, so the value 150 lands inside 0 to 400.
    trackBar_iout.Minimum = 0;
    trackBar_iout.Maximum = IOUT_max;
    trackBar_iout.Value = IOUT_set;
    
    trackBar_level.Value = IOUT_DClevel;


    // set coridoio function
    corridorFunction = 0;

    textBox_iout.Text = trackBar_iout.Value.ToString();
    textBox_level.Text = trackBar_level.Value.ToString();
            
    UpdateChartCurrent();
        }


        //-------------------------------------------------------------
        // Set Current

        private void UpdateTextCurrent()
        {
            // Reads the text box, clamps it, and writes the result to the text box, the bar and
            // IOUT_set. Text that does not parse becomes IOUT_min with no message.
            int i;
            if (!int.TryParse(textBox_iout.Text, out i))
            {
                i = IOUT_min;
            }

            // remove decimal
            int decimals = i % 1;
            i -= decimals;

            // limit
            if (i > trackBar_iout.Maximum)
            {
                // Example on the 12.5 W model: 500 shows the error and becomes 400, 100 shows the
                // error and becomes 150, and "abc" silently becomes 150.
                MessageBox.Show("Current out of range!", "Error",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
                i = trackBar_iout.Maximum;
            }
            else if (i < IOUT_min)
            {
                // The model floor, not the track bar's minimum, which is 0 after activation.
                MessageBox.Show("Current out of range!", "Error",
                MessageBoxButtons.OK, MessageBoxIcon.Error);
                i = IOUT_min;
            }

            textBox_iout.Text = i.ToString();
            // i now lies between IOUT_min and Maximum, which is inside the bar's range whether its
            // Minimum is 0 or the model floor.
            trackBar_iout.Value = i;
            IOUT_set = i;
        }

        //-------------------------------------------------------------
        // Set Level

        private void UpdateTextLevel()
        {
            // Clamps silently to the level bar's designer range: 2 becomes 5, 120 becomes 100, and
            // unparsable text becomes 15.
            int i;
            if (!int.TryParse(textBox_level.Text, out i))
            {
                i = CURRENT_LEV_PANOS;
            }

            // limit
            if (i > trackBar_level.Maximum)
                i = trackBar_level.Maximum;
            else if (i < trackBar_level.Minimum)
                i = trackBar_level.Minimum;

            textBox_level.Text = i.ToString();
            trackBar_level.Value = i;
            IOUT_DClevel = i;
        }

        //-------------------------------------------------------------
        // Chart

        private void UpdateChartCurrent()
        {
            // Set valore del limite di iout massimo y
            chart_current_panos.ChartAreas[0].AxisY.Interval = IOUT_max / 5; 

            // The top of the axis is IOUT_max plus 5%, by integer division: 400 gives 420 with an
            // interval of 80, and 750 gives 787 with an interval of 150. This keeps the
            // maximum-current dots just below the top edge.
            chart_current_panos.ChartAreas[0].AxisY.Maximum = IOUT_max + IOUT_max / 20;
            chart_current_panos.ChartAreas[0].AxisY.ScaleView.Zoom(0, IOUT_max + IOUT_max / 20);

            chart_current_panos.ChartAreas[0].AxisX.LabelStyle.Enabled = false;

            //-------------------------------------------------------------
            chart_current_panos.Series.Clear();

            #region SETPOINT di corrente

            // Every call clears and rebuilds all three series, so repeated calls never stack
            // lines.
            Series series_current = new Series("IOUT current (mA)");
            series_current.ChartType = SeriesChartType.Line;
            series_current.BorderDashStyle = ChartDashStyle.Solid;
            const int W = 4;
            series_current.BorderWidth = W;
            const int SO = 1;
            series_current.ShadowOffset = SO;
            series_current.Color = Color.Orange;
            series_current.ShadowColor = Color.FromArgb(255, 191, 0);
            // Without a software setpoint, the device's reported current is drawn instead.
            double value;
            if (IOUT_set != 0)
                value = IOUT_set;
            else
                value = IOUT_act_current;
            // 101 points, from x 0 to 100, all at the same y, form a flat line across the chart.
            for (double x = 0; x <= 100; x++)
            {
                double y = value;
                series_current.Points.AddXY(x, y);
            }
            chart_current_panos.Series.Add(series_current);

            #endregion

            #region Percentuale di corrente

            Series series_currentDC = new Series("IOUT reduction current (mA)");
            series_currentDC.ChartType = SeriesChartType.Line;
            series_currentDC.BorderDashStyle = ChartDashStyle.Solid;
            series_currentDC.BorderWidth = W;
            series_currentDC.ShadowOffset = SO;
            series_currentDC.Color = Color.Yellow;
            series_currentDC.ShadowColor = Color.FromArgb(255, 191, 0);

            // The product is divided in integers before it reaches the double: 150 * 15 / 100
            // gives 22, not 22.5.
            if (IOUT_set != 0)
                value = IOUT_set * IOUT_DClevel / 100;
            else
                value = IOUT_act_current * IOUT_DClevel / 100;            
            for (double x = 0; x <= 100; x++)
            {
                double y = value;
                series_currentDC.Points.AddXY(x, y);
            }
            chart_current_panos.Series.Add(series_currentDC);

            #endregion

            #region Massima corrente

            // Point type, so only the points added below are drawn, as separate markers.
            Series series_currentMax = new Series("IOUT max current (mA)");
            series_currentMax.ChartType = SeriesChartType.Point;
            series_currentMax.BorderDashStyle = ChartDashStyle.Solid;
            const int W1 = 1;
            series_currentMax.BorderWidth = W1;
            series_currentMax.Color = Color.Red;
            value = IOUT_max;
            for (double x = 0; x <= 100; x++)
            {
                double y = value;
                // Keeps x where x mod 6 is below 3 (0, 1, 2, then 6, 7, 8 and so on), which draws
                // a dashed row of dots at IOUT_max.
                if (x % 6 < 3)
                {
                    series_currentMax.Points.AddXY(x, y);
                }
            }
            chart_current_panos.Series.Add(series_currentMax);

            #endregion

        }

        //-------------------------------------------------------------
        // PANOS 12W model select
        private void radioButton_panos_12_CheckedChanged(object sender, EventArgs e)
        {
            // Only this button has a handler. Checking 35 W unchecks it and lands in the else
            // branch, so both model changes run here.
            if (radioButton_panos_12.Checked == true)
            {
                panosModel = PANOS_MODEL_12;
                IOUT_min = CURRENT_MIN_PANOS_12;
                IOUT_max = CURRENT_MAX_PANOS_12;

                // The setpoint is kept only if it fits the new model. Moving from 12.5 W to 35 W
                // keeps 300 but turns 150 into 250. A resistor-mode 0 is also out of range, so it
                // becomes the default.
                if (IOUT_set < CURRENT_MIN_PANOS_12 || IOUT_set > CURRENT_MAX_PANOS_12)
                    IOUT_set = CURRENT_DEF_PANOS_12;
            }
            else
            {
                panosModel = PANOS_MODEL_35;
                IOUT_min = CURRENT_MIN_PANOS_35;
                IOUT_max = CURRENT_MAX_PANOS_35;

                if (IOUT_set < CURRENT_MIN_PANOS_35 || IOUT_set > CURRENT_MAX_PANOS_35)
                    IOUT_set = CURRENT_DEF_PANOS_35;
            }

            // Any model change also resets the level and the function.
            IOUT_DClevel = CURRENT_LEV_PANOS;


            // Here the Minimum is raised to the model floor. Value is set after both bounds, so
            // IOUT_set, already forced into range, fits.
            trackBar_iout.Minimum = IOUT_min;
            trackBar_iout.Maximum = IOUT_max;
            trackBar_iout.Value = IOUT_set;

            trackBar_level.Value = IOUT_DClevel;

            textBox_iout.Text = trackBar_iout.Value.ToString();
            textBox_level.Text = trackBar_level.Value.ToString();


            // set coridoio function
            corridorFunction = 0;

            // Checking Normal may raise its handler, which redraws once before the final call.
            radioButton_functionNormal.Checked = true;
            radioButton_functionCorridor.Checked = false;

            UpdateChartCurrent();
        }

        //-------------------------------------------------------------
        // read current from trackbar
        private void trackBar_iout_Scroll(object sender, EventArgs e)
        {
            // remove decimal
            int decimals = trackBar_iout.Value % 1;
            trackBar_iout.Value -= decimals;

            // The bar's Minimum is often 0, so a drag below the model floor snaps up: 80 on the
            // 12.5 W model becomes 150.
            if (trackBar_iout.Value < IOUT_min)
                trackBar_iout.Value = IOUT_min;

            textBox_iout.Text = trackBar_iout.Value.ToString();
            IOUT_set = trackBar_iout.Value;

            UpdateChartCurrent();
        }
        //-------------------------------------------------------------
        // read current from keyboard
        private void textBox_iout_KeyDown(object sender, KeyEventArgs e)
        {
            // Leaving the box applies the text again. The value was already clamped by then, so
            // the error message does not repeat.
            if (e.KeyCode == Keys.Return)
            {
                UpdateTextCurrent();
                UpdateChartCurrent();
            }
        }
        //-------------------------------------------------------------
        // read current from mouse out mex
        private void textBox_iout_Leave(object sender, EventArgs e)
        {
            UpdateTextCurrent();
            UpdateChartCurrent();
        }

        //-------------------------------------------------------------
        // Normal function select
        private void radioButton_functionNormal_CheckedChanged(object sender, EventArgs e)
        {
            // Only Normal has a handler. Checking Corridor unchecks Normal and runs the else
            // branch.
            if (radioButton_functionNormal.Checked == true)
            {
                corridorFunction = 0;
            }
            else
            {
                corridorFunction = 255; // value given by 255
            }
            // UpdateChartCurrent does not read corridorFunction, so this redraw produces the same
            // lines.
            UpdateChartCurrent();
        }
        //-------------------------------------------------------------
        // read level from trackbar
        private void trackBar_level_Scroll(object sender, EventArgs e)
        {
            // The bar cannot leave its 5 to 100 range, so no clamping is needed here.
            textBox_level.Text = trackBar_level.Value.ToString();
            IOUT_DClevel = trackBar_level.Value;

            UpdateChartCurrent();
        }
        //-------------------------------------------------------------
        // read level from keyboard
        private void textBox_level_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                UpdateTextLevel();
                UpdateChartCurrent();
            }
        }
        //-------------------------------------------------------------
        // read level from keyboard out text
        private void textBox_level_Leave(object sender, EventArgs e)
        {
            UpdateTextLevel();
            UpdateChartCurrent();
        }

        //-------------------------------------------------------------
        // Current by SERIAL
        private void radioButton_bySW_CheckedChanged(object sender, EventArgs e)
        {
            // Only bySW has a handler. Checking byRes unchecks it and runs the else branch.
            if (radioButton_bySW.Checked == true)
            {
                textBox_iout.Enabled = true;
                label1.Enabled = true;
                trackBar_iout.Enabled = true;
                // A zero setpoint would leave the bar below the model floor, so it starts at
                // IOUT_min.
                if (IOUT_set == 0)
                    IOUT_set = IOUT_min;
                textBox_iout.Text = IOUT_set.ToString();
                trackBar_iout.Value = IOUT_set;
            }
            else
            {
                textBox_iout.Enabled = false;
                label1.Enabled = false;
                trackBar_iout.Enabled = false;
                // Resistor mode stores 0 as "no software setpoint". UpdateChartCurrent and
                // Form_PANOS_Activated read 0 that way. The minimum goes back to 0 first, as
                // there, since a model change raised it to the model floor.
                IOUT_set = 0;
                trackBar_iout.Minimum = 0;
                trackBar_iout.Value = IOUT_set;
                textBox_iout.Text = IOUT_set.ToString();
            }
            UpdateChartCurrent();
        }
    }
}
