/*
 * Edits the device's output current and constant-light settings on private copies of the TelvoNo
 * values, and plots max and start current as flat lines on the chart. The constructor copies the
 * values, sizes the trackbar and sets up the chart. Each trackbar, text box and checkbox handler
 * then keeps max and start current tied by the percentage ratio, start = max / (per / 100),
 * clamped between the minimum settable current and the device maximum. OK writes every copy back
 * to TelvoNo, and Cancel closes without writing. While constant light is enabled, OK stays
 * disabled until curveSet is true when the curve dialog closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Globalization; 

namespace TELVONO
{
    // Output current form: CL and curve
    public partial class Form_OutCurrent : Form
    {
        /// <summary>
        /// Reset to false when constant light is enabled or the end light or end-of-life value is
        /// edited. fCL_Closed re-enables OK only if it is true; no code in this class sets it to
        /// true.
        /// </summary>
        public static bool curveSet = false; // curve set
        /// <summary>
        /// Decides whether UpdateChartCurrent draws the start-current series. It is separate from
        /// constatLightEnabled_tmp: button_changeCL_Click sets it without changing that value.
        /// </summary>
        private bool constantLight_ON = false; // constant light enabled
        /// <summary>
        /// Upper clamp for the end-light percentage, and the default when the stored percentage is
        /// 0.
        /// </summary>
        public const int DEFAULT_CL_MAX_PERC = 130;
        /// <summary>
        /// Trackbar height in pixels before the constructor shrinks it by the unusable low range.
        /// </summary>
        public const int DEFAULT_TRACKSIZE = 378;

        // Vars
        private int currentMinPhy; // min current phy
        /// <summary>
        /// Lower clamp for start and max current in the text and trackbar handlers, and the
        /// trackbar minimum. currentMinPhy is used only by the end-light handlers.
        /// </summary>
        private int currentMinSettable; // min current settable
        /// <summary>
        /// Working copy of TelvoNo.dt_CL, so curve edits reach the shared table only when OK copies
        /// it back.
        /// </summary>
        public static DataTable dt_CL_1_tmp; // CL table copy

        // Tmps
        private int currentMax_tmp; // current max tmp
        private int currentMaxSet_tmp; // current max set
        /// <summary>
        /// Ratio of max current to start current, as a percentage: 130 means max = 1.3 × start.
        /// </summary>
        public static int currentMaxPer_tmp; // current max per
        private int currentStartSet_tmp; // current start set
        private int constatLightEnabled_tmp; // constant light enabled tmp
        /// <summary>
        /// Clamped to 20..200 by the end-of-life handlers.
        /// </summary>
        public static int time_EndOfLife_tmp; // end of life in kHr

        /// <summary>
        /// Every edit in this dialog works on the _tmp fields filled here; nothing reaches TelvoNo
        /// until button_OK_Click.
        /// </summary>
        public Form_OutCurrent()
        {
            InitializeComponent(); // init the interface

            // Locals
            currentMax_tmp = TelvoNo.currentMax; // current max
            currentMaxSet_tmp = TelvoNo.currentMaxSet; // current max set
            currentMaxPer_tmp = TelvoNo.currentMaxPer; // current max per
            currentStartSet_tmp = TelvoNo.currentStartSet; // current start set
            constatLightEnabled_tmp = TelvoNo.constatLightEnabled; // constant light enabled
            time_EndOfLife_tmp = TelvoNo.time_EndOfLife; // end of life

            // Get the current max
            if (TelvoNo.prod_connected.deviceMaxCurrent != 0)
            {
                // A nonzero maximum reported by the connected device overrides the stored
                // currentMax.
                currentMax_tmp = TelvoNo.prod_connected.deviceMaxCurrent;
            }
            // Defaults
            if (currentMaxPer_tmp == 0) currentMaxPer_tmp = DEFAULT_CL_MAX_PERC; // max current in %

            // Compute constant minimums
            currentMinPhy = currentMax_tmp * TelvoNo.prod_connected.deviceMinCurrentPhy_per / 100; // convert to mA
            // Integer math: a currentMax_tmp of 700 with a 10 percent physical minimum gives
            // currentMinPhy = 70 mA.
            currentMinSettable = TelvoNo.prod_connected.deviceMinCurrent;

            // Update trackbar
            trackBar_maxCurrent.Minimum = currentMinSettable; //value in mA
            // The trackbar works in mA across the whole settable range.
            trackBar_maxCurrent.Maximum = currentMax_tmp; //value in mA

            // 378
            float perc = ((float)TelvoNo.prod_connected.deviceMinCurrent / (float)currentMax_tmp);

            // Shrinks the trackbar by the share of the range below the minimum: minimum 70, max
            // 700 gives perc 0.1 and height 378 - 37 = 341.
            trackBar_maxCurrent.Height = DEFAULT_TRACKSIZE - (int)(DEFAULT_TRACKSIZE * perc);
            // currentMaxSet_tmp must lie between Minimum and Maximum, otherwise TrackBar throws
            // ArgumentOutOfRangeException.
            trackBar_maxCurrent.Value = currentMaxSet_tmp; // value in mA

            textBox_maxCurrent.Text = currentMaxSet_tmp.ToString();
            textBox_startCurrent.Text = currentStartSet_tmp.ToString();
            textBox_eol.Text = time_EndOfLife_tmp.ToString();

            // Collapsed so only the enable checkbox shows; checkBox_CL_CheckedChanged expands it
            // to 240 when checked.
            groupBox_ConstatLight.Size = new Size(210, 65);

            if (constatLightEnabled_tmp == 1)
            {
                // Setting Checked raises CheckedChanged, which recomputes start current, disables
                // OK and redraws. This happens before dt_CL_1_tmp is copied and before Load.
                checkBox_CL.Checked = true;
            }

            chart_current.ChartAreas[0].BackGradientStyle = GradientStyle.TopBottom;
            chart_current.ChartAreas[0].BackColor = System.Drawing.Color.White;
            chart_current.ChartAreas[0].BackSecondaryColor = Color.Blue;

            // X runs 0..100, matching the 101 points each series gets in UpdateChartCurrent.
            chart_current.ChartAreas[0].AxisX.Minimum = 0.0f;
            chart_current.ChartAreas[0].AxisX.Maximum = 100.0f;

            chart_current.ChartAreas[0].AxisX.ScaleView.Zoom(0, 100.0f);

            chart_current.ChartAreas[0].AxisY.Minimum = 0.0f;

            chart_current.Titles.Add("Output Current (mA)"); // value

            // Copy of the CL table
            dt_CL_1_tmp = TelvoNo.dt_CL.Copy();
            
        }

        private void Form_OutCurrent_Load(object sender, EventArgs e)
        {
            // Draws the chart with the values loaded in the constructor.
            UpdateChartCurrent();
        }

        private void Form_OutCurrent_Activated(object sender, EventArgs e)
        {
            // Runs on every activation, so these backgrounds override the LightGray set at design
            // time.
            BackColor = Color.White;
            trackBar_maxCurrent.BackColor = Color.White;
            chart_current.BackColor = Color.White;
        }

        private void UpdateChartCurrent()
        {           
                // Y scale follows the device maximum with integer division: for 700 mA the
                // interval is 100 and the top is 735 (5 percent headroom).
                chart_current.ChartAreas[0].AxisY.Interval = currentMax_tmp / 7;
                chart_current.ChartAreas[0].AxisY.Maximum = currentMax_tmp + currentMax_tmp / 20;
                chart_current.ChartAreas[0].AxisY.ScaleView.Zoom(0, currentMax_tmp + currentMax_tmp / 20);
            
            
            chart_current.ChartAreas[0].AxisX.LabelStyle.Enabled = false;
            // Series are rebuilt on every call, so any handler can call this after changing
            // values.
            chart_current.Series.Clear();


            Series current_Max = new Series("Max current (mA)");
            current_Max.ChartType = SeriesChartType.Line;
            current_Max.BorderDashStyle = ChartDashStyle.Solid;
            current_Max.BorderWidth = 4;
            current_Max.ShadowOffset = 1;
            current_Max.Color = Color.Red;
            current_Max.ShadowColor = Color.FromArgb(255, 191, 0);
            
            Series current_Start = new Series("Start current (mA)");
            current_Start.ChartType = SeriesChartType.Line;
            current_Start.BorderDashStyle = ChartDashStyle.Solid;
            current_Start.BorderWidth = 4;
            current_Start.ShadowOffset = 1;
            current_Start.Color = Color.Orange;
            current_Start.ShadowColor = Color.FromArgb(255, 191, 0);
            // 101 identical Y values at x = 0..100 draw a flat line at the set max current.
            for (double i = 0.0f; i <= 100.0f; i++)
            {
                double Current = currentMaxSet_tmp;
                current_Max.Points.AddXY(i, Current);
            }

            chart_current.Series.Add(current_Max);


            // The start-current line is added only when constantLight_ON is true.
            if (constantLight_ON == true)
            {
                for (double i = 0.0f; i <= 100.0f; i++)
                {
                    double Current = currentStartSet_tmp;
                    current_Start.Points.AddXY(i, Current);
                }
                chart_current.Series.Add(current_Start);
            }
            
        }
  
        private void trackBar_maxCurrent_Scroll(object sender, EventArgs e)
        {
            // With constant light off, start current simply follows max through the ratio: max 650
            // at 130 percent gives round(650 / 1.3) = 500.
            if (constatLightEnabled_tmp == 0)
            {
                currentMaxSet_tmp = trackBar_maxCurrent.Value;
                currentStartSet_tmp = (int)Math.Round(currentMaxSet_tmp / (currentMaxPer_tmp / 100.0f));
            }
            else
            {
                currentStartSet_tmp = (int)Math.Round(trackBar_maxCurrent.Value / (currentMaxPer_tmp / 100.0f));

                // With constant light on, a start below the minimum clamps start and raises max to
                // match, snapping the trackbar back. Minimum 100, 130 percent, trackbar 120: start
                // 92 becomes 100 and max becomes 130.
                if (currentStartSet_tmp < currentMinSettable)
                {
                    currentStartSet_tmp = currentMinSettable;
                    currentMaxSet_tmp = (int)Math.Round(currentStartSet_tmp * (currentMaxPer_tmp / 100.0f));
                    trackBar_maxCurrent.Value = currentMaxSet_tmp;
                }
                else
                {
                    currentMaxSet_tmp = trackBar_maxCurrent.Value;
                    currentStartSet_tmp = (int)Math.Round(currentMaxSet_tmp / (currentMaxPer_tmp / 100.0f));
                }
            }

            // update texts
            textBox_startCurrent.Text = currentStartSet_tmp.ToString();
            textBox_maxCurrent.Text = currentMaxSet_tmp.ToString();

            // update chart:
            UpdateChartCurrent();
        }

        private void trackBar_startCurrent_Scroll(object sender, EventArgs e)
        {

            currentMaxSet_tmp = (short)(currentStartSet_tmp * (float)currentMaxPer_tmp / 100.0f);

            if (currentMaxSet_tmp > trackBar_maxCurrent.Maximum)
            {
                currentMaxSet_tmp = trackBar_maxCurrent.Maximum;
                currentStartSet_tmp = (short)(currentMaxSet_tmp / (currentMaxPer_tmp / 100.0f));                
            }
            trackBar_maxCurrent.Value = currentMaxSet_tmp;

            // update texts
            textBox_startCurrent.Text = currentStartSet_tmp.ToString();
            textBox_maxCurrent.Text = currentMaxSet_tmp.ToString();

            // update chart:
            UpdateChartCurrent();
        }

        /// <summary>
        /// Enter commits the box. The logic is the same as textBox_maxCurrent_Leave.
        /// </summary>
        private void textBox_maxCurrent_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                int check;
                // Unparsable text falls back to the device maximum. The value is then clamped to
                // currentMinSettable..currentMax_tmp, so the trackbar assignment below stays in
                // range.
                if (!Int32.TryParse(textBox_maxCurrent.Text, NumberStyles.Integer, null, out check))
                {
                    check = currentMax_tmp;
                }
                if (check > currentMax_tmp) check = currentMax_tmp;
                else if (check < currentMinSettable) check = currentMinSettable;

                currentMaxSet_tmp = check;
                // Start current is derived here whether or not constant light is enabled.
                currentStartSet_tmp = (int)Math.Round(currentMaxSet_tmp / (currentMaxPer_tmp / 100.0f));
                trackBar_maxCurrent.Value = currentMaxSet_tmp;

                // update texts
                textBox_maxCurrent.Text = currentMaxSet_tmp.ToString();
                textBox_startCurrent.Text = currentStartSet_tmp.ToString();

                // update chart:
                UpdateChartCurrent();
            }
        }

        /// <summary>
        /// Runs when focus leaves, so a typed value is committed even without Enter.
        /// </summary>
        private void textBox_maxCurrent_Leave(object sender, EventArgs e)
        {
            int check;
            if (!Int32.TryParse(textBox_maxCurrent.Text, NumberStyles.Integer, null, out check))
            {
                check = currentMax_tmp;
            }
            if (check > currentMax_tmp) check = currentMax_tmp;
            else if (check < currentMinSettable) check = currentMinSettable;

            currentMaxSet_tmp = check;
            currentStartSet_tmp = (int)Math.Round(currentMaxSet_tmp / (currentMaxPer_tmp / 100.0f));
            trackBar_maxCurrent.Value = currentMaxSet_tmp;

            // update texts
            textBox_maxCurrent.Text = currentMaxSet_tmp.ToString();
            textBox_startCurrent.Text = currentStartSet_tmp.ToString();

            // update chart:
            UpdateChartCurrent();
        }

        // check start the min and max set current
        private void textBox_startCurrent_KeyDown(object sender, KeyEventArgs e)
        {
            // The start value is clamped from below, then max = start × ratio. If max passes the
            // device maximum, max is clamped and start is recomputed: device max 700, 130 percent,
            // start 600 gives max 780, then max 700 and start round(700 / 1.3) = 538.
            if (e.KeyCode == Keys.Return)
            {
                int check;
                if (!Int32.TryParse(textBox_startCurrent.Text, NumberStyles.Integer, null, out check))
                {
                    // Unparsable text uses the device maximum as start current, which the max
                    // check below then pulls back.
                    check = currentMax_tmp;
                }
                
                if (check < currentMinSettable) check = currentMinSettable;
                currentMaxSet_tmp = (int)Math.Round(check * (currentMaxPer_tmp / 100.0f));
                if (currentMaxSet_tmp > currentMax_tmp)
                {
                    currentMaxSet_tmp = currentMax_tmp;
                    check = (int)Math.Round(currentMaxSet_tmp / (currentMaxPer_tmp / 100.0f));
                }
                currentStartSet_tmp = check;
                trackBar_maxCurrent.Value = currentMaxSet_tmp;

                // update texts
                textBox_maxCurrent.Text = currentMaxSet_tmp.ToString();
                textBox_startCurrent.Text = currentStartSet_tmp.ToString();

                // update chart:
                UpdateChartCurrent();
            }
        }

        // check start the min and max set current
        private void textBox_startCurrent_Leave(object sender, EventArgs e)
        {
            int check;
            if (!Int32.TryParse(textBox_startCurrent.Text, NumberStyles.Integer, null, out check))
            {
                check = currentMax_tmp;
            }

            if (check < currentMinSettable) check = currentMinSettable;
            currentMaxSet_tmp = (int)Math.Round(check * (currentMaxPer_tmp / 100.0f));
            if (currentMaxSet_tmp > currentMax_tmp)
            {
                currentMaxSet_tmp = currentMax_tmp;
                check = (int)Math.Round(currentMaxSet_tmp / (currentMaxPer_tmp / 100.0f));
            }
            currentStartSet_tmp = check;
            trackBar_maxCurrent.Value = currentMaxSet_tmp;

            // update texts
            textBox_maxCurrent.Text = currentMaxSet_tmp.ToString();
            textBox_startCurrent.Text = currentStartSet_tmp.ToString();

            // update chart:
            UpdateChartCurrent();
        }

        /// <summary>
        /// Switches the dialog between plain output current and constant light, and redraws in both
        /// cases.
        /// </summary>
        private void checkBox_CL_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_CL.Checked)
            {
                constatLightEnabled_tmp = 1;
                // ensure the max set current is ok for start current
                currentStartSet_tmp = (currentMaxSet_tmp * 100) / currentMaxPer_tmp;

                // Minimum 100 at 130 percent with max 110: start 84 becomes 100 and max becomes
                // 130.
                if (currentStartSet_tmp < currentMinSettable)
                {
                    currentStartSet_tmp = currentMinSettable;
                    currentMaxSet_tmp = (int)Math.Round(currentStartSet_tmp * (currentMaxPer_tmp / 100.0f));
                }

                textBox_maxCurrent.Text = currentMaxSet_tmp.ToString();
                textBox_startCurrent.Text = currentStartSet_tmp.ToString();

                // Shows the ratio in use, so the End light box matches the percentage behind the
                // numbers.
                textBox_EndLight_Per.Text = currentMaxPer_tmp.ToString();
                trackBar_maxCurrent.Value = currentMaxSet_tmp;
                textBox_startCurrent.Visible =true;
                label8.Visible = true; 
                constantLight_ON = true;
                label5.Visible = true;
                label7.Visible = true;
                groupBox_ConstatLight.Size = new Size(210, 240);

                // when enabled, you should wait a click on the setting curve.
                button_OK.Enabled = false;
                // OK stays disabled until a curve dialog closes with curveSet true.
                curveSet = false;
                
            }
            else
            {
                constatLightEnabled_tmp = 0;

                // set the start current to desired
                currentStartSet_tmp = currentMaxSet_tmp;

                textBox_startCurrent.Visible = false;
                label8.Visible = false;
                constantLight_ON = false;
                label5.Visible = false;
                label7.Visible = false;
                groupBox_ConstatLight.Size = new Size(210, 65);
                button_OK.Enabled = true;
            }

        // update chart
        UpdateChartCurrent();
        }

        /// <summary>
        /// ShowDialog blocks until Form_CL closes. fCL_Closed runs from FormClosed before Dispose
        /// is called here.
        /// </summary>
        private void button_changeCL_Click(object sender, EventArgs e)
        {
            textBox_startCurrent.Visible = true;
            label8.Visible = true; 
            constantLight_ON = true;
            Form_CL fCL = new Form_CL();
            fCL.FormClosed += fCL_Closed;
            fCL.ShowDialog(this);
            fCL.Dispose();
        }

        /// <summary>
        /// Re-reads the public static values the curve dialog could have changed, then re-derives
        /// start current from max with the new ratio.
        /// </summary>
        private void fCL_Closed(object sender, EventArgs e)
        {
            // get the end of life
            textBox_eol.Text = time_EndOfLife_tmp.ToString();
            // update the textbox

            textBox_EndLight_Per.Text = currentMaxPer_tmp.ToString();

            // update the start current
            float currentMaxPer_f = currentMaxPer_tmp/100.0f;
            // Convert.ToInt16 rounds to the nearest value, with ties going to the even number, and
            // throws OverflowException above 32767.
            currentStartSet_tmp = Convert.ToInt16(currentMaxSet_tmp / currentMaxPer_f);
            textBox_startCurrent.Text = currentStartSet_tmp.ToString();
            UpdateChartCurrent();
            // Only a curve dialog that set curveSet re-enables OK.
            if (curveSet == true)
            {
                button_OK.Enabled = true;
            }
        }

        /// <summary>
        /// Unparsable text becomes 110, then the value is clamped to 100..130. Start current is
        /// checked against currentMinPhy, not currentMinSettable: max 650 at 120 percent gives a
        /// truncated start of 541.
        /// </summary>
        private void textBox_EndLight_Per_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                int temp;
                if (!Int32.TryParse(textBox_EndLight_Per.Text, NumberStyles.Integer, null, out temp))
                {
                    temp = 110;
                }
                if (temp > DEFAULT_CL_MAX_PERC) temp = DEFAULT_CL_MAX_PERC;
                else if (temp < 100) temp = 100; // minimum is 100

                currentStartSet_tmp = (int)((float)currentMaxSet_tmp / (temp / 100.0f));
                if (currentStartSet_tmp < currentMinPhy)
                {
                    currentStartSet_tmp = currentMinPhy;
                    // Integer math: a start of 70 at 130 percent gives max 91.
                    currentMaxSet_tmp = (currentStartSet_tmp * temp) / 100;
                }

                currentMaxPer_tmp = temp;

                trackBar_maxCurrent.Value = currentMaxSet_tmp;
                textBox_maxCurrent.Text = currentMaxSet_tmp.ToString();
                textBox_startCurrent.Text = currentStartSet_tmp.ToString();
                textBox_EndLight_Per.Text = currentMaxPer_tmp.ToString();

                UpdateChartCurrent();
                // A changed ratio invalidates the curve, so OK is blocked until it is set again.
                curveSet = false;
                button_OK.Enabled = false;
            }
        }
        /// <summary>
        /// Same computation as textBox_EndLight_Per_KeyDown, run when focus leaves.
        /// </summary>
        private void textBox_EndLight_Per_Leave(object sender, EventArgs e)
        {
            int temp;
            if (!Int32.TryParse(textBox_EndLight_Per.Text, NumberStyles.Integer, null, out temp))
            {
                temp = 110;
            }
            if (temp > DEFAULT_CL_MAX_PERC) temp = DEFAULT_CL_MAX_PERC;
            else if (temp < 100) temp = 100; // minimum is 100

            currentStartSet_tmp = (int)((float)currentMaxSet_tmp / (temp / 100.0f));
            if (currentStartSet_tmp < currentMinPhy)
            {
                currentStartSet_tmp = currentMinPhy;
                currentMaxSet_tmp = (currentStartSet_tmp * temp) / 100;
            }

            currentMaxPer_tmp = temp;

            trackBar_maxCurrent.Value = currentMaxSet_tmp;
            textBox_maxCurrent.Text = currentMaxSet_tmp.ToString();
            textBox_startCurrent.Text = currentStartSet_tmp.ToString();
            textBox_EndLight_Per.Text = currentMaxPer_tmp.ToString();

            UpdateChartCurrent();
            curveSet = false;
            button_OK.Enabled = false;
        }

        /// <summary>
        /// Unparsable text becomes 30 kHr and the value is clamped to 20..200. Any commit
        /// invalidates the curve and disables OK.
        /// </summary>
        private void textBox_eol_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                int temp;
                if (!Int32.TryParse(textBox_eol.Text, NumberStyles.Integer, null, out temp))
                {
                    temp = 30;
                }
                if (temp > 200) temp = 200;
                else if (temp < 20) temp = 20; // minimum is 20 kHr

                textBox_eol.Text = temp.ToString();
                time_EndOfLife_tmp = temp;

                curveSet = false;
                button_OK.Enabled = false;
            }
        }

        /// <summary>
        /// Same as textBox_eol_KeyDown, run when focus leaves. Leaving the box therefore always
        /// disables OK, even when the value is unchanged.
        /// </summary>
        private void textBox_eol_Leave(object sender, EventArgs e)
        {
            int temp;
            if (!Int32.TryParse(textBox_eol.Text, NumberStyles.Integer, null, out temp))
            {
                temp = 30;
            }
            if (temp > 200) temp = 200;
            else if (temp < 20) temp = 20; // minimum is 20 kHr

            textBox_eol.Text = temp.ToString();
            time_EndOfLife_tmp = temp;

            curveSet = false;
            button_OK.Enabled = false;
        }

        /// <summary>
        /// The only method that writes back to TelvoNo. Start is forced to max first when constant
        /// light is off.
        /// </summary>
        private void button_OK_Click(object sender, EventArgs e)
        {
            // If the light is not constant, set the output current
            if (constatLightEnabled_tmp == 0)
            {
                currentStartSet_tmp = currentMaxSet_tmp;
            }

            // Copied again, so later edits to dt_CL_1_tmp do not change the committed table.
            TelvoNo.dt_CL = dt_CL_1_tmp.Copy();
            TelvoNo.currentMax = currentMax_tmp;
            TelvoNo.currentMaxSet = currentMaxSet_tmp;
            TelvoNo.currentMaxPer = currentMaxPer_tmp;
            TelvoNo.currentStartSet = currentStartSet_tmp;
            TelvoNo.constatLightEnabled = constatLightEnabled_tmp;
            TelvoNo.time_EndOfLife = time_EndOfLife_tmp;

            Close();
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            // Closing without writing back leaves the TelvoNo values as they were.
            Close();
        }

    }
}
