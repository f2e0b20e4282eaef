/*
 * Edits a dimming curve made of two light levels in percent and two mains voltages, each set
 * through a paired track bar and text box, and plots the result. Each edit handler clamps its
 * value, keeps a 10-unit gap between minimum and maximum, and applies a coupling rule: light above
 * 70% needs enough voltage. It then writes the result to a static field and redraws through
 * UpdateChartLight. The static fields hold the settings. The constructor seeds them, the handlers
 * update them, and Activated (also wired to VisibleChanged) copies them back into the controls
 * after raising the light minimum to a device floor. Paint rechecks that floor, so a change of
 * connected device shows without reactivation.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using TELVONO;

namespace TELVONO
{
    public class Form_MainDimm : Form
    {
        /// <summary>
        /// Light levels in percent. Above LIM_PERCENT a light level is coupled to the voltage
        /// settings, and MINDELTA_PERCENT is the smallest gap kept between minimum and maximum
        /// light.
        /// </summary>
        const int MIN_PERCENT = 30;
        const int MAX_PERCENT = 100;
        const int LIM_PERCENT = 70;
        const int MINDELTA_PERCENT = 10;
        const int DEF_PERCENT_MIN = 30;
        const int DEF_PERCENT_MAX = 100;

        /// <summary>
        /// Voltages in volts. The 120 V span from MIN_VAC to MAX_VAC maps onto the chart's 0..100 X
        /// axis. Together with LIM_PERCENT, LIM_VAC fixes the coupling line that runs from (150 V,
        /// 70%) to (200 V, 100%).
        /// </summary>
        const int MIN_VAC = 150;
        const int MAX_VAC = 270;
        const int LIM_VAC = 200;
        const int MINDELTA_VAC = 10;
        const int DEF_VAC_MIN = 150;
        const int DEF_VAC_MAX = 230;

        /// <summary>
        /// Stored settings, shared by every instance and public to any code. They keep their values
        /// while the form is hidden, and Activated pushes whatever they hold back into the
        /// controls.
        /// </summary>
        public static int mainDimm_PercentMin = 0;
        public static int mainDimm_PercentMax = 0;
        public static int mainDimm_VacMin = 0;
        public static int mainDimm_VacMax = 0;
        /// <summary>
        /// Lowest allowed light minimum for the connected device, in percent. It stays 0 until
        /// Activated or Paint computes it. The text handlers use it both as the lower clamp and as
        /// the fallback when parsing fails.
        /// </summary>
        int range_min_MAINDIMM_value;
        /// <summary>
        /// Holds 51 entries, filled in Load.
        /// </summary>
        private static int[] arrayPowerLimits = new int[51];

        /// <summary>
        /// These ranges replace the ones InitializeComponent sets, because they are assigned after
        /// it runs. The voltage maximum starts at DEF_VAC_MAX (230), not MAX_VAC. The static
        /// settings are reset here, so each new instance discards values left by an earlier one.
        /// </summary>
        public Form_MainDimm()
        {
                InitializeComponent();

                label10.ForeColor = Color.FromArgb(0, 159, 227);

                trackBar_LighMin.Minimum = MIN_PERCENT;
                trackBar_LighMin.Maximum = MAX_PERCENT;
                trackBar_LighMin.Value = MIN_PERCENT;
                trackBar_LighMin.TickFrequency = 1;

                trackBar_LighMax.Minimum = MIN_PERCENT;
                trackBar_LighMax.Maximum = MAX_PERCENT;
                trackBar_LighMax.Value = MAX_PERCENT;
                trackBar_LighMax.TickFrequency = 1;

                trackBar_VacMin.Minimum = MIN_VAC;
                trackBar_VacMin.Maximum = MAX_VAC;
                trackBar_VacMin.Value = MIN_VAC;
                trackBar_VacMin.TickFrequency = 5;

                trackBar_VacMax.Minimum = MIN_VAC;
                trackBar_VacMax.Maximum = MAX_VAC;
                trackBar_VacMax.Value = DEF_VAC_MAX;
                trackBar_VacMax.TickFrequency = 5;


                chart_MainDimm.Titles.Add("Output power (Pout)");
                chart_MainDimm.ChartAreas[0].BackGradientStyle = GradientStyle.TopBottom;
                chart_MainDimm.ChartAreas[0].BackColor = Color.White;
                chart_MainDimm.ChartAreas[0].BackSecondaryColor = Color.Blue;

                chart_MainDimm.ChartAreas[0].AxisX.Minimum = 0;
                chart_MainDimm.ChartAreas[0].AxisX.Maximum = 100;
                chart_MainDimm.ChartAreas[0].AxisX.ScaleView.Zoom(0, 100);
                chart_MainDimm.ChartAreas[0].AxisX.Interval = 20;

                chart_MainDimm.ChartAreas[0].AxisY.Minimum = 0;
                chart_MainDimm.ChartAreas[0].AxisY.Maximum = 100;
                chart_MainDimm.ChartAreas[0].AxisY.ScaleView.Zoom(0, 100);
                chart_MainDimm.ChartAreas[0].AxisY.Interval = 10;

                textBox_LightMin.Text = MIN_PERCENT.ToString();
                textBox_LightMax.Text = MAX_PERCENT.ToString();
                textBox_VacMin.Text = MIN_VAC.ToString();
                textBox_VacMax.Text = DEF_VAC_MAX.ToString();

                mainDimm_PercentMin = MIN_PERCENT;
                mainDimm_PercentMax = MAX_PERCENT;
                mainDimm_VacMin = MIN_VAC;
                mainDimm_VacMax = DEF_VAC_MAX;

                this.Deactivate += new System.EventHandler(this.Form_MainDimm_Deactivate);
            }

        /// <summary>
        /// Entry i is 70 + 30 * i / 50 in integer math, so i = 25 gives 70 + 750 / 50 = 85, and i =
        /// 50 gives 100.
        /// </summary>
        private void Form_MainDimm_Load(object sender, EventArgs e)
        {
                int i = 0;

                for (i = 0; i <= 50; i++)
                {
                    arrayPowerLimits[i] = LIM_PERCENT + ((MAX_PERCENT - LIM_PERCENT) * i / 50);
                }
            }

        private void Form_MainDimm_Activated(object sender, EventArgs e)
        {
                // The cast truncates the product, so a result of 29.9 becomes a floor of 29.
                range_min_MAINDIMM_value = (int)(TelvoNo.prod_connected.deviceMinCurrentPhy_per * TelvoNo.fattoreMaxCurrent);
                // The control is touched only when the floor has moved. The value is then reset to
                // the new floor, and the stored setting below overrides it.
                if (!(this.trackBar_LighMin.Minimum == range_min_MAINDIMM_value))
                {
                    trackBar_LighMin.Minimum = range_min_MAINDIMM_value;
                    trackBar_LighMin.Value = range_min_MAINDIMM_value;
                    textBox_LightMin.Text = range_min_MAINDIMM_value.ToString();
                }

                // White replaces the LightGray that InitializeComponent gives the form, boxes and
                // bars.
                this.BackColor = Color.White;

                textBox_LightMin.BackColor = Color.White;
                trackBar_LighMin.BackColor = Color.White;

                textBox_LightMax.BackColor = Color.White;
                trackBar_LighMax.BackColor = Color.White;

                textBox_VacMin.BackColor = Color.White;
                trackBar_VacMin.BackColor = Color.White;

                textBox_VacMax.BackColor = Color.White;
                trackBar_VacMax.BackColor = Color.White;


                // The stored settings overwrite what the controls hold, including a value reset
                // just above. A stored minimum below the device floor is raised to it first, as
                // the BiLevel and Midnight views raise their levels: TrackBar.Value throws below
                // Minimum.
                if (mainDimm_PercentMin < range_min_MAINDIMM_value) mainDimm_PercentMin = range_min_MAINDIMM_value;
                trackBar_LighMin.Value = mainDimm_PercentMin;
                trackBar_LighMax.Value = mainDimm_PercentMax;
                trackBar_VacMin.Value = mainDimm_VacMin;
                trackBar_VacMax.Value = mainDimm_VacMax;

                textBox_LightMin.Text = mainDimm_PercentMin.ToString();
                textBox_LightMax.Text = mainDimm_PercentMax.ToString();
                textBox_VacMin.Text = mainDimm_VacMin.ToString();
                textBox_VacMax.Text = mainDimm_VacMax.ToString();

                // Redraws last, so the chart reflects the settings just loaded rather than the
                // previous contents.
                UpdateChartLight();
            }

        private void Form_MainDimm_Paint(object sender, PaintEventArgs e)
        {
                // This repeats the floor check from Activated, so a device change is picked up on
                // the next repaint even if the form is never reactivated.
                range_min_MAINDIMM_value = (int)(TelvoNo.prod_connected.deviceMinCurrentPhy_per * TelvoNo.fattoreMaxCurrent);
                if (!(this.trackBar_LighMin.Minimum == range_min_MAINDIMM_value))
                {
                    trackBar_LighMin.Minimum = range_min_MAINDIMM_value;
                    trackBar_LighMin.Value = range_min_MAINDIMM_value;
                    textBox_LightMin.Text = range_min_MAINDIMM_value.ToString();
                    // The stored setting follows the controls, so the chart and Set use it too.
                    mainDimm_PercentMin = range_min_MAINDIMM_value;
                    // The chart is rebuilt only in this branch, so ordinary repaints leave the
                    // series alone.
                    UpdateChartLight();
                }

            }

        /// <summary>
        /// Rebuilds both series from the static settings and constants alone, without reading the
        /// controls, so callers must store the new value before calling. The power-limit line runs
        /// from 70% to 100%. The light curve holds at the minimum level, ramps linearly between the
        /// two voltage positions, then holds at the maximum level.
        /// </summary>
        private void UpdateChartLight()
        {
                // Clearing first prevents a second series with the same name from being added,
                // which the chart's series collection rejects. It also makes the name lookup below
                // find the series built by this call.
                chart_MainDimm.Series.Clear();

                double x, y;
                int minPosX, maxPosX, minY, maxY, i;
                int limPoints;
                Series seriesPowerLimit = new Series("Power Limit");
                Series seriesLightCurve = new Series("Light curve");

                seriesPowerLimit.ChartType = SeriesChartType.Line;
                seriesPowerLimit.BorderDashStyle = ChartDashStyle.Solid;
                seriesPowerLimit.BorderWidth = 2;
                seriesPowerLimit.ShadowOffset = 1;
                seriesPowerLimit.Color = Color.Red;
                seriesPowerLimit.ShadowColor = Color.FromArgb(255, 191, 0);

                seriesLightCurve.ChartType = SeriesChartType.Line;
                seriesLightCurve.BorderDashStyle = ChartDashStyle.Solid;
                seriesLightCurve.BorderWidth = 4;
                seriesLightCurve.ShadowOffset = 1;
                seriesLightCurve.Color = Color.Orange;
                seriesLightCurve.ShadowColor = Color.FromArgb(255, 191, 0);

                // Maps volts onto the 0..100 X axis. Integer math: 230 V gives 80 * 100 / 120 = 66.
                maxPosX = (mainDimm_VacMax - MIN_VAC) * 100 / (MAX_VAC - MIN_VAC);
                minPosX = (mainDimm_VacMin - MIN_VAC) * 100 / (MAX_VAC - MIN_VAC);
                // The power-limit line gets 42 points, at x = 0..41, so it covers only the left
                // part of the 0..100 axis.
                limPoints = 41;

                maxY = mainDimm_PercentMax;
                minY = mainDimm_PercentMin;

                for (x = 0; x <= limPoints; x++)
                {
                    // Because x is a double, x / limPoints keeps its fraction: x = 20 gives 70 +
                    // 30 * 20 / 41, about 84.6, and x = 41 gives exactly 100.
                    y = LIM_PERCENT + ((MAX_PERCENT - LIM_PERCENT) * (x / limPoints));

                    seriesPowerLimit.Points.AddXY(x, y);
                }

                chart_MainDimm.Series.Add(seriesPowerLimit);

                // One point per X unit, 101 in all. Point index i therefore equals x, and the
                // label loop below relies on that.
                for (x = 0; x <= MAX_PERCENT; x++)
                {
                    // With VacMin at 150, minPosX is 0, so only the point at x = 0 is held at
                    // minY.
                    if (x <= minPosX)
                    {
                        y = minY;
                    }
                    else if (x <= maxPosX)
                    {
                        // x is a double, so the slope stays fractional. With minY 30, maxY 100,
                        // minPosX 0 and maxPosX 66, x = 33 gives 30 + 70 * 33 / 66 = 65. The 10 V
                        // minimum gap keeps maxPosX above minPosX; for example, 150 V and 160 V map
                        // to 0 and 8.
                        y = minY + ((maxY - minY) * (x - minPosX) / (maxPosX - minPosX));
                    }
                    else
                    {
                        // Every point right of maxPosX holds the maximum light level. With maxPosX
                        // 66, this covers x = 67..100.
                        y = maxY;
                    }

                    seriesLightCurve.Points.AddXY(x, y);
                }

                chart_MainDimm.Series.Add(seriesLightCurve);


                // Each point gets a voltage label from the inverse of the X mapping, in integer
                // math. i = 50 gives 150 + 6000 / 100 = 210VAC, and i = 66 gives 150 + 7920 / 100
                // = 229VAC.
                for (i = 0; i <= MAX_PERCENT; i++)
                {
                    chart_MainDimm.Series["Light curve"].Points[i].AxisLabel = (MIN_VAC + ((MAX_VAC - MIN_VAC) * i / MAX_PERCENT)).ToString() + "VAC";
                }
            }

        /// <summary>
        /// Only the minimum-light box is handled here: its Leave handler stores the typed value
        /// and redraws. The other boxes redraw through their own Leave and KeyDown handlers.
        /// </summary>
        private void Form_MainDimm_Deactivate(object sender, System.EventArgs e)
        {
                if (textBox_LightMin.Focused)
                {
                    textBox_LightMin_Leave(sender, e);
                }
            }

        /// <summary>
        /// Each label in the Y axis's CustomLabels collection at the time the chart raises
        /// Customize gets a "%" suffix. If the collection is empty, nothing changes.
        /// </summary>
        private void chart_MainDimm_Customize(object sender, EventArgs e)
        {
                // Get the chart  
                Chart cht = (Chart)sender;

                // Customize the AxisY for the chart  
                foreach (CustomLabel label in cht.ChartAreas[0].AxisY.CustomLabels)
                {
                    label.Text = label.Text + "%";
                }
            }

        /// <summary>
        /// Both checks can only lower the value. With the maximum at 100 and VacMin at 175,
        /// dragging to 95 becomes 90 through the gap rule, then 85 through the coupling cap.
        /// </summary>
        private void trackBar_LighMin_Scroll(object sender, EventArgs e)
        {
                int val = trackBar_LighMin.Value;

                if ((mainDimm_PercentMax - val) < MINDELTA_PERCENT)
                {
                    val = mainDimm_PercentMax - MINDELTA_PERCENT;
                }

                if ((val > LIM_PERCENT) && (mainDimm_VacMin < LIM_VAC))
                {
                    // This is the percent cap at the minimum voltage: 70 + 30 * (VacMin - 150) /
                    // 50. VacMin 150 gives 70 and VacMin 175 gives 85.
                    int limVal = LIM_PERCENT + ((MAX_PERCENT - LIM_PERCENT) * (mainDimm_VacMin - MIN_VAC) / (LIM_VAC - MIN_VAC));

                    if (val > limVal)
                    {
                        val = limVal;
                    }
                }

                // Writing Value back moves the thumb to the corrected position, so the bar never
                // shows a value the rules rejected.
                trackBar_LighMin.Value = val;
                textBox_LightMin.Text = val.ToString();
                mainDimm_PercentMin = val;
                UpdateChartLight();
            }

        /// <summary>
        /// The gap rule raises the value to at least the minimum plus 10. The cap then uses VacMax:
        /// VacMax 180 gives 70 + 30 * 30 / 50 = 88.
        /// </summary>
        private void trackBar_LighMax_Scroll(object sender, EventArgs e)
        {
                int val = trackBar_LighMax.Value;

                if ((val - mainDimm_PercentMin) < MINDELTA_PERCENT)
                {
                    val = mainDimm_PercentMin + MINDELTA_PERCENT;
                }

                if ((val > LIM_PERCENT) && (mainDimm_VacMax < LIM_VAC))
                {
                    int limVal = LIM_PERCENT + ((MAX_PERCENT - LIM_PERCENT) * (mainDimm_VacMax - MIN_VAC) / (LIM_VAC - MIN_VAC));

                    if (val > limVal)
                    {
                        val = limVal;
                    }
                }

                trackBar_LighMax.Value = val;
                textBox_LightMax.Text = val.ToString();
                mainDimm_PercentMax = val;
                UpdateChartLight();
            }

        /// <summary>
        /// Acts only on Return. NumberStyles.Integer allows surrounding whitespace and a leading
        /// sign, and the null provider means the current culture. Text that fails to parse, or
        /// parses below the device floor, becomes the floor, and anything above 100 becomes 100.
        /// The scroll rules then apply.
        /// </summary>
        private void textBoxLightMin_KeyDown(object sender, KeyEventArgs e)
        {
            int val = 0;

            if (e.KeyCode == Keys.Return)
            {
                if (int.TryParse(textBox_LightMin.Text, System.Globalization.NumberStyles.Integer, null, out val) == false)
                {
                    val = range_min_MAINDIMM_value;
                }
                else if (val < range_min_MAINDIMM_value)
                {
                    val = range_min_MAINDIMM_value;
                }
                else if (val > MAX_PERCENT)
                {
                    val = MAX_PERCENT;
                }

                if ((mainDimm_PercentMax - val) < MINDELTA_PERCENT)
                {
                    val = mainDimm_PercentMax - MINDELTA_PERCENT;
                }

                if ((val > LIM_PERCENT) && (mainDimm_VacMin < LIM_VAC))
                {
                    int limVal = LIM_PERCENT + ((MAX_PERCENT - LIM_PERCENT) * (mainDimm_VacMin - MIN_VAC) / (LIM_VAC - MIN_VAC));

                    if (val > limVal)
                    {
                        val = limVal;
                    }
                }

                // The static is stored before UpdateChartLight runs, because the chart reads it
                // rather than the control.
                mainDimm_PercentMin = val;
                trackBar_LighMin.Value = mainDimm_PercentMin;
                textBox_LightMin.Text = mainDimm_PercentMin.ToString();
                UpdateChartLight();
            }
        }

        /// <summary>
        /// Failed parses and low values fall back to the device floor here too, the same lower
        /// bound the minimum box uses.
        /// </summary>
        private void textBox_LightMax_KeyDown(object sender, KeyEventArgs e)
        {
            int val = 0;

            if (e.KeyCode == Keys.Return)
            {
                if (int.TryParse(textBox_LightMax.Text, System.Globalization.NumberStyles.Integer, null, out val) == false)
                {
                    val = range_min_MAINDIMM_value;
                }
                else if (val < range_min_MAINDIMM_value)
                {
                    val = range_min_MAINDIMM_value;
                }
                else if (val > MAX_PERCENT)
                {
                    val = MAX_PERCENT;
                }

                if ((val - mainDimm_PercentMin) < MINDELTA_PERCENT)
                {
                    val = mainDimm_PercentMin + MINDELTA_PERCENT;
                }

                if ((val > LIM_PERCENT) && (mainDimm_VacMax < LIM_VAC))
                {
                    int limVal = LIM_PERCENT + ((MAX_PERCENT - LIM_PERCENT) * (mainDimm_VacMax - MIN_VAC) / (LIM_VAC - MIN_VAC));

                    if (val > limVal)
                    {
                        val = limVal;
                    }
                }

                mainDimm_PercentMax = val;
                trackBar_LighMax.Value = mainDimm_PercentMax;
                textBox_LightMax.Text = mainDimm_PercentMax.ToString();
                UpdateChartLight();
            }
        }

        /// <summary>
        /// Runs whenever focus leaves the box, even if nothing was edited, and Deactivate also
        /// calls it. It applies the same parsing and rules as Return in textBoxLightMin_KeyDown.
        /// </summary>
        private void textBox_LightMin_Leave(object sender, System.EventArgs e)
        {
            int val = 0;

            if (int.TryParse(textBox_LightMin.Text, System.Globalization.NumberStyles.Integer, null, out val) == false)
            {
                val = range_min_MAINDIMM_value;
            }
            else if (val < range_min_MAINDIMM_value)
            {
                val = range_min_MAINDIMM_value;
            }
            else if (val > MAX_PERCENT)
            {
                val = MAX_PERCENT;
            }

            if ((mainDimm_PercentMax - val) < MINDELTA_PERCENT)
            {
                val = mainDimm_PercentMax - MINDELTA_PERCENT;
            }

            if ((val > LIM_PERCENT) && (mainDimm_VacMin < LIM_VAC))
            {
                int limVal = LIM_PERCENT + ((MAX_PERCENT - LIM_PERCENT) * (mainDimm_VacMin - MIN_VAC) / (LIM_VAC - MIN_VAC));

                if (val > limVal)
                {
                    val = limVal;
                }
            }

            mainDimm_PercentMin = val;
            trackBar_LighMin.Value = mainDimm_PercentMin;
            textBox_LightMin.Text = mainDimm_PercentMin.ToString();
            UpdateChartLight();
        }

        /// <summary>
        /// Same steps as Return in textBox_LightMax_KeyDown, run on every focus loss from the box.
        /// </summary>
        private void textBox_LightMax_Leave(object sender, System.EventArgs e)
        {
            int val = 0;

            if (int.TryParse(textBox_LightMax.Text, System.Globalization.NumberStyles.Integer, null, out val) == false)
            {
                val = range_min_MAINDIMM_value;
            }
            else if (val < range_min_MAINDIMM_value)
            {
                val = range_min_MAINDIMM_value;
            }
            else if (val > MAX_PERCENT)
            {
                val = MAX_PERCENT;
            }

            if ((val - mainDimm_PercentMin) < MINDELTA_PERCENT)
            {
                val = mainDimm_PercentMin + MINDELTA_PERCENT;
            }

            if ((val > LIM_PERCENT) && (mainDimm_VacMax < LIM_VAC))
            {
                int limVal = LIM_PERCENT + ((MAX_PERCENT - LIM_PERCENT) * (mainDimm_VacMax - MIN_VAC) / (LIM_VAC - MIN_VAC));

                if (val > limVal)
                {
                    val = limVal;
                }
            }

            mainDimm_PercentMax = val;
            trackBar_LighMax.Value = mainDimm_PercentMax;
            textBox_LightMax.Text = mainDimm_PercentMax.ToString();
            UpdateChartLight();
        }

        /// <summary>
        /// This is the inverse of the percent cap. While the maximum light is above 70%, a VacMax
        /// below 200 is raised to 150 + 50 * (PercentMax - 70) / 30, so PercentMax 85 gives 175.
        /// The gap rule runs first and can only raise the value.
        /// </summary>
        private void trackBar_VacMax_Scroll(object sender, EventArgs e)
        {
                int val = trackBar_VacMax.Value;

                if ((val - mainDimm_VacMin) < MINDELTA_VAC)
                {
                    val = mainDimm_VacMin + MINDELTA_VAC;
                }

                if ((val < LIM_VAC) && (mainDimm_PercentMax > LIM_PERCENT))
                {
                    int limVal = MIN_VAC + ((LIM_VAC - MIN_VAC) * (mainDimm_PercentMax - LIM_PERCENT) / (MAX_PERCENT - LIM_PERCENT));

                    if (val < limVal)
                    {
                        val = limVal;
                    }
                }

                trackBar_VacMax.Value = val;
                textBox_VacMax.Text = val.ToString();
                mainDimm_VacMax = val;
                UpdateChartLight();
            }

        /// <summary>
        /// Mirrors trackBar_VacMax_Scroll but is bounded from above by the gap rule (VacMax - 10)
        /// and raised by the floor derived from the minimum light level.
        /// </summary>
        private void trackBar_VacMin_Scroll(object sender, EventArgs e)
        {
                int val = trackBar_VacMin.Value;

                if ((mainDimm_VacMax - val) < MINDELTA_VAC)
                {
                    val = mainDimm_VacMax - MINDELTA_VAC;
                }

                if ((val < LIM_VAC) && (mainDimm_PercentMin > LIM_PERCENT))
                {
                    int limVal = MIN_VAC + ((LIM_VAC - MIN_VAC) * (mainDimm_PercentMin - LIM_PERCENT) / (MAX_PERCENT - LIM_PERCENT));

                    if (val < limVal)
                    {
                        val = limVal;
                    }
                }

                trackBar_VacMin.Value = val;
                textBox_VacMin.Text = val.ToString();
                mainDimm_VacMin = val;
                UpdateChartLight();
            }

        /// <summary>
        /// For voltage, a failed parse or a value below the range becomes MIN_VAC (150), not the
        /// device floor. Values above 270 become 270. The gap and coupling rules of
        /// trackBar_VacMax_Scroll follow.
        /// </summary>
        private void textBox_VacMax_KeyDown(object sender, KeyEventArgs e)
        {
            int val = 0;

            if (e.KeyCode == Keys.Return)
            {
                if (int.TryParse(textBox_VacMax.Text, System.Globalization.NumberStyles.Integer, null, out val) == false)
                {
                    val = MIN_VAC;
                }
                else if (val < MIN_VAC)
                {
                    val = MIN_VAC;
                }
                else if (val > MAX_VAC)
                {
                    val = MAX_VAC;
                }

                if ((val - mainDimm_VacMin) < MINDELTA_VAC)
                {
                    val = mainDimm_VacMin + MINDELTA_VAC;
                }

                if ((val < LIM_VAC) && (mainDimm_PercentMax > LIM_PERCENT))
                {
                    int limVal = MIN_VAC + ((LIM_VAC - MIN_VAC) * (mainDimm_PercentMax - LIM_PERCENT) / (MAX_PERCENT - LIM_PERCENT));

                    if (val < limVal)
                    {
                        val = limVal;
                    }
                }

                mainDimm_VacMax = val;
                trackBar_VacMax.Value = mainDimm_VacMax;
                textBox_VacMax.Text = mainDimm_VacMax.ToString();
                UpdateChartLight();
            }
        }

        /// <summary>
        /// Parses and clamps like textBox_VacMax_KeyDown, then applies the rules of
        /// trackBar_VacMin_Scroll.
        /// </summary>
        private void textBox_VacMin_KeyDown(object sender, KeyEventArgs e)
        {
            int val = 0;

            if (e.KeyCode == Keys.Return)
            {
                if (int.TryParse(textBox_VacMin.Text, System.Globalization.NumberStyles.Integer, null, out val) == false)
                {
                    val = MIN_VAC;
                }
                else if (val < MIN_VAC)
                {
                    val = MIN_VAC;
                }
                else if (val > MAX_VAC)
                {
                    val = MAX_VAC;
                }

                if ((mainDimm_VacMax - val) < MINDELTA_VAC)
                {
                    val = mainDimm_VacMax - MINDELTA_VAC;
                }

                if ((val < LIM_VAC) && (mainDimm_PercentMin > LIM_PERCENT))
                {
                    int limVal = MIN_VAC + ((LIM_VAC - MIN_VAC) * (mainDimm_PercentMin - LIM_PERCENT) / (MAX_PERCENT - LIM_PERCENT));

                    if (val < limVal)
                    {
                        val = limVal;
                    }
                }

                mainDimm_VacMin = val;
                trackBar_VacMin.Value = mainDimm_VacMin;
                textBox_VacMin.Text = mainDimm_VacMin.ToString();
                UpdateChartLight();
            }
        }

        /// <summary>
        /// Same steps as Return in textBox_VacMax_KeyDown, run on every focus loss from the box.
        /// </summary>
        private void textBox_VacMax_Leave(object sender, System.EventArgs e)
        {
            int val = 0;

            if (int.TryParse(textBox_VacMax.Text, System.Globalization.NumberStyles.Integer, null, out val) == false)
            {
                val = MIN_VAC;
            }
            else if (val < MIN_VAC)
            {
                val = MIN_VAC;
            }
            else if (val > MAX_VAC)
            {
                val = MAX_VAC;
            }

            if ((val - mainDimm_VacMin) < MINDELTA_VAC)
            {
                val = mainDimm_VacMin + MINDELTA_VAC;
            }

            if ((val < LIM_VAC) && (mainDimm_PercentMax > LIM_PERCENT))
            {
                int limVal = MIN_VAC + ((LIM_VAC - MIN_VAC) * (mainDimm_PercentMax - LIM_PERCENT) / (MAX_PERCENT - LIM_PERCENT));

                if (val < limVal)
                {
                    val = limVal;
                }
            }

            mainDimm_VacMax = val;
            trackBar_VacMax.Value = mainDimm_VacMax;
            textBox_VacMax.Text = mainDimm_VacMax.ToString();
            UpdateChartLight();
        }

        /// <summary>
        /// Same steps as Return in textBox_VacMin_KeyDown, run on every focus loss from the box.
        /// </summary>
        private void textBox_VacMin_Leave(object sender, System.EventArgs e)
        {
            int val = 0;

            if (int.TryParse(textBox_VacMin.Text, System.Globalization.NumberStyles.Integer, null, out val) == false)
            {
                val = MIN_VAC;
            }
            else if (val < MIN_VAC)
            {
                val = MIN_VAC;
            }
            else if (val > MAX_VAC)
            {
                val = MAX_VAC;
            }

            if ((mainDimm_VacMax - val) < MINDELTA_VAC)
            {
                val = mainDimm_VacMax - MINDELTA_VAC;
            }

            if ((val < LIM_VAC) && (mainDimm_PercentMin > LIM_PERCENT))
            {
                int limVal = MIN_VAC + ((LIM_VAC - MIN_VAC) * (mainDimm_PercentMin - LIM_PERCENT) / (MAX_PERCENT - LIM_PERCENT));

                if (val < limVal)
                {
                    val = limVal;
                }
            }

            mainDimm_VacMin = val;
            trackBar_VacMin.Value = mainDimm_VacMin;
            textBox_VacMin.Text = mainDimm_VacMin.ToString();
            UpdateChartLight();
        }
        /// <summary>
        /// The components container is disposed only on an explicit dispose. base.Dispose then
        /// releases the form and its controls.
        /// </summary>
        protected override void Dispose(bool disposing) { if (disposing && (components != null)) { components.Dispose(); } base.Dispose(disposing); }
        /// <summary>
        /// Creates and lays out the controls and wires their events: KeyDown and Leave on each text
        /// box, Scroll on each bar, Customize on the chart, and Activated, VisibleChanged, Load and
        /// Paint on the form. The ranges, values and texts set here, such as the voltage bars at
        /// 175..260 showing 215, are replaced by the constructor.
        /// </summary>
        private void InitializeComponent()
        {
                System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
                this.groupBox_LightMin = new System.Windows.Forms.GroupBox();
                this.label1 = new System.Windows.Forms.Label();
                this.textBox_LightMin = new System.Windows.Forms.TextBox();
                this.trackBar_LighMin = new System.Windows.Forms.TrackBar();
                this.chart_MainDimm = new System.Windows.Forms.DataVisualization.Charting.Chart();
                this.label10 = new System.Windows.Forms.Label();
                this.groupBox_VacMax = new System.Windows.Forms.GroupBox();
                this.textBox_VacMax = new System.Windows.Forms.TextBox();
                this.trackBar_VacMax = new System.Windows.Forms.TrackBar();
                this.label_BetaVersion = new System.Windows.Forms.Label();
                this.groupBox_VacMin = new System.Windows.Forms.GroupBox();
                this.textBox_VacMin = new System.Windows.Forms.TextBox();
                this.trackBar_VacMin = new System.Windows.Forms.TrackBar();
                this.groupBox_LightMax = new System.Windows.Forms.GroupBox();
                this.label2 = new System.Windows.Forms.Label();
                this.textBox_LightMax = new System.Windows.Forms.TextBox();
                this.trackBar_LighMax = new System.Windows.Forms.TrackBar();
                this.groupBox_LightMin.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.trackBar_LighMin)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.chart_MainDimm)).BeginInit();
                this.groupBox_VacMax.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.trackBar_VacMax)).BeginInit();
                this.groupBox_VacMin.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.trackBar_VacMin)).BeginInit();
                this.groupBox_LightMax.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.trackBar_LighMax)).BeginInit();
                this.SuspendLayout();
                // 
                // groupBox_LightMin
                // 
                this.groupBox_LightMin.Controls.Add(this.label1);
                this.groupBox_LightMin.Controls.Add(this.textBox_LightMin);
                this.groupBox_LightMin.Controls.Add(this.trackBar_LighMin);
                this.groupBox_LightMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
                this.groupBox_LightMin.ForeColor = System.Drawing.Color.Black;
                this.groupBox_LightMin.Location = new System.Drawing.Point(780, 289);
                this.groupBox_LightMin.Name = "groupBox_LightMin";
                this.groupBox_LightMin.Size = new System.Drawing.Size(100, 180);
                this.groupBox_LightMin.TabIndex = 57;
                this.groupBox_LightMin.TabStop = false;
                this.groupBox_LightMin.Text = "Min. Light";
                // 
                // label1
                // 
                this.label1.AutoSize = true;
                this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label1.ForeColor = System.Drawing.Color.Navy;
                this.label1.Location = new System.Drawing.Point(61, 29);
                this.label1.Name = "label1";
                this.label1.Size = new System.Drawing.Size(21, 16);
                this.label1.TabIndex = 30;
                this.label1.Text = "%";
                // 
                // textBox_LightMin
                // 
                this.textBox_LightMin.BackColor = System.Drawing.Color.LightGray;
                this.textBox_LightMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.textBox_LightMin.ForeColor = System.Drawing.Color.Navy;
                this.textBox_LightMin.Location = new System.Drawing.Point(15, 26);
                this.textBox_LightMin.Name = "textBox_LightMin";
                this.textBox_LightMin.Size = new System.Drawing.Size(40, 22);
                this.textBox_LightMin.TabIndex = 29;
                this.textBox_LightMin.Text = "30";
                this.textBox_LightMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                this.textBox_LightMin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxLightMin_KeyDown);
                this.textBox_LightMin.Leave += new System.EventHandler(this.textBox_LightMin_Leave);
                // 
                // trackBar_LighMin
                // 
                this.trackBar_LighMin.BackColor = System.Drawing.Color.LightGray;
                this.trackBar_LighMin.Cursor = System.Windows.Forms.Cursors.Default;
                this.trackBar_LighMin.Location = new System.Drawing.Point(15, 54);
                this.trackBar_LighMin.Maximum = 70;
                this.trackBar_LighMin.Minimum = 30;
                this.trackBar_LighMin.Name = "trackBar_LighMin";
                this.trackBar_LighMin.Orientation = System.Windows.Forms.Orientation.Vertical;
                this.trackBar_LighMin.Size = new System.Drawing.Size(45, 120);
                this.trackBar_LighMin.TabIndex = 28;
                this.trackBar_LighMin.Value = 30;
                this.trackBar_LighMin.Scroll += new System.EventHandler(this.trackBar_LighMin_Scroll);
                // 
                // chart_MainDimm
                // 
                this.chart_MainDimm.BackColor = System.Drawing.Color.Transparent;
                this.chart_MainDimm.BorderlineColor = System.Drawing.Color.Black;
                this.chart_MainDimm.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
                chartArea1.BackColor = System.Drawing.Color.White;
                chartArea1.BorderColor = System.Drawing.Color.OrangeRed;
                chartArea1.Name = "ChartArea1";
                this.chart_MainDimm.ChartAreas.Add(chartArea1);
                this.chart_MainDimm.Location = new System.Drawing.Point(140, 150);
                this.chart_MainDimm.Name = "chart_MainDimm";
                this.chart_MainDimm.Size = new System.Drawing.Size(634, 481);
                this.chart_MainDimm.TabIndex = 56;
                this.chart_MainDimm.Text = "chart1";
                this.chart_MainDimm.Customize += new System.EventHandler(this.chart_MainDimm_Customize);
                // 
                // label10
                // 
                this.label10.AutoSize = true;
                this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label10.ForeColor = System.Drawing.Color.RoyalBlue;
                this.label10.Location = new System.Drawing.Point(816, 25);
                this.label10.Name = "label10";
                this.label10.Size = new System.Drawing.Size(158, 31);
                this.label10.TabIndex = 60;
                this.label10.Text = "Main Dimm";
                // 
                // groupBox_VacMax
                // 
                this.groupBox_VacMax.Controls.Add(this.textBox_VacMax);
                this.groupBox_VacMax.Controls.Add(this.trackBar_VacMax);
                this.groupBox_VacMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
                this.groupBox_VacMax.ForeColor = System.Drawing.Color.Black;
                this.groupBox_VacMax.Location = new System.Drawing.Point(780, 213);
                this.groupBox_VacMax.Name = "groupBox_VacMax";
                this.groupBox_VacMax.Size = new System.Drawing.Size(210, 70);
                this.groupBox_VacMax.TabIndex = 61;
                this.groupBox_VacMax.TabStop = false;
                this.groupBox_VacMax.Text = "Max. VAC (Volts)";
                // 
                // textBox_VacMax
                // 
                this.textBox_VacMax.BackColor = System.Drawing.Color.LightGray;
                this.textBox_VacMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.textBox_VacMax.ForeColor = System.Drawing.Color.Navy;
                this.textBox_VacMax.Location = new System.Drawing.Point(6, 26);
                this.textBox_VacMax.Name = "textBox_VacMax";
                this.textBox_VacMax.Size = new System.Drawing.Size(40, 22);
                this.textBox_VacMax.TabIndex = 29;
                this.textBox_VacMax.Text = "215";
                this.textBox_VacMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                this.textBox_VacMax.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_VacMax_KeyDown);
                this.textBox_VacMax.Leave += new System.EventHandler(this.textBox_VacMax_Leave);
                // 
                // trackBar_VacMax
                // 
                this.trackBar_VacMax.BackColor = System.Drawing.Color.LightGray;
                this.trackBar_VacMax.Cursor = System.Windows.Forms.Cursors.Default;
                this.trackBar_VacMax.Location = new System.Drawing.Point(52, 21);
                this.trackBar_VacMax.Maximum = 260;
                this.trackBar_VacMax.Minimum = 175;
                this.trackBar_VacMax.Name = "trackBar_VacMax";
                this.trackBar_VacMax.Size = new System.Drawing.Size(152, 45);
                this.trackBar_VacMax.TabIndex = 28;
                this.trackBar_VacMax.Value = 215;
                this.trackBar_VacMax.Scroll += new System.EventHandler(this.trackBar_VacMax_Scroll);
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
                // groupBox_VacMin
                // 
                this.groupBox_VacMin.Controls.Add(this.textBox_VacMin);
                this.groupBox_VacMin.Controls.Add(this.trackBar_VacMin);
                this.groupBox_VacMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
                this.groupBox_VacMin.ForeColor = System.Drawing.Color.Black;
                this.groupBox_VacMin.Location = new System.Drawing.Point(780, 137);
                this.groupBox_VacMin.Name = "groupBox_VacMin";
                this.groupBox_VacMin.Size = new System.Drawing.Size(210, 70);
                this.groupBox_VacMin.TabIndex = 68;
                this.groupBox_VacMin.TabStop = false;
                this.groupBox_VacMin.Text = "Min. VAC (Volts)";
                // 
                // textBox_VacMin
                // 
                this.textBox_VacMin.BackColor = System.Drawing.Color.LightGray;
                this.textBox_VacMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.textBox_VacMin.ForeColor = System.Drawing.Color.Navy;
                this.textBox_VacMin.Location = new System.Drawing.Point(6, 26);
                this.textBox_VacMin.Name = "textBox_VacMin";
                this.textBox_VacMin.Size = new System.Drawing.Size(40, 22);
                this.textBox_VacMin.TabIndex = 29;
                this.textBox_VacMin.Text = "215";
                this.textBox_VacMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                this.textBox_VacMin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_VacMin_KeyDown);
                this.textBox_VacMin.Leave += new System.EventHandler(this.textBox_VacMin_Leave);
                // 
                // trackBar_VacMin
                // 
                this.trackBar_VacMin.BackColor = System.Drawing.Color.LightGray;
                this.trackBar_VacMin.Cursor = System.Windows.Forms.Cursors.Default;
                this.trackBar_VacMin.Location = new System.Drawing.Point(52, 21);
                this.trackBar_VacMin.Maximum = 260;
                this.trackBar_VacMin.Minimum = 175;
                this.trackBar_VacMin.Name = "trackBar_VacMin";
                this.trackBar_VacMin.Size = new System.Drawing.Size(152, 45);
                this.trackBar_VacMin.TabIndex = 28;
                this.trackBar_VacMin.Value = 215;
                this.trackBar_VacMin.Scroll += new System.EventHandler(this.trackBar_VacMin_Scroll);
                // 
                // groupBox_LightMax
                // 
                this.groupBox_LightMax.Controls.Add(this.label2);
                this.groupBox_LightMax.Controls.Add(this.textBox_LightMax);
                this.groupBox_LightMax.Controls.Add(this.trackBar_LighMax);
                this.groupBox_LightMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
                this.groupBox_LightMax.ForeColor = System.Drawing.Color.Black;
                this.groupBox_LightMax.Location = new System.Drawing.Point(890, 289);
                this.groupBox_LightMax.Name = "groupBox_LightMax";
                this.groupBox_LightMax.Size = new System.Drawing.Size(100, 180);
                this.groupBox_LightMax.TabIndex = 69;
                this.groupBox_LightMax.TabStop = false;
                this.groupBox_LightMax.Text = "Max. Light";
                // 
                // label2
                // 
                this.label2.AutoSize = true;
                this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.label2.ForeColor = System.Drawing.Color.Navy;
                this.label2.Location = new System.Drawing.Point(62, 29);
                this.label2.Name = "label2";
                this.label2.Size = new System.Drawing.Size(21, 16);
                this.label2.TabIndex = 30;
                this.label2.Text = "%";
                // 
                // textBox_LightMax
                // 
                this.textBox_LightMax.BackColor = System.Drawing.Color.LightGray;
                this.textBox_LightMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
                this.textBox_LightMax.ForeColor = System.Drawing.Color.Navy;
                this.textBox_LightMax.Location = new System.Drawing.Point(16, 26);
                this.textBox_LightMax.Name = "textBox_LightMax";
                this.textBox_LightMax.Size = new System.Drawing.Size(40, 22);
                this.textBox_LightMax.TabIndex = 29;
                this.textBox_LightMax.Text = "30";
                this.textBox_LightMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                this.textBox_LightMax.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_LightMax_KeyDown);
                this.textBox_LightMax.Leave += new System.EventHandler(this.textBox_LightMax_Leave);
                // 
                // trackBar_LighMax
                // 
                this.trackBar_LighMax.BackColor = System.Drawing.Color.LightGray;
                this.trackBar_LighMax.Cursor = System.Windows.Forms.Cursors.Default;
                this.trackBar_LighMax.Location = new System.Drawing.Point(16, 54);
                this.trackBar_LighMax.Maximum = 70;
                this.trackBar_LighMax.Minimum = 30;
                this.trackBar_LighMax.Name = "trackBar_LighMax";
                this.trackBar_LighMax.Orientation = System.Windows.Forms.Orientation.Vertical;
                this.trackBar_LighMax.Size = new System.Drawing.Size(45, 120);
                this.trackBar_LighMax.TabIndex = 28;
                this.trackBar_LighMax.Value = 30;
                this.trackBar_LighMax.Scroll += new System.EventHandler(this.trackBar_LighMax_Scroll);
                // 
                // Form_MainDimm
                // 
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
                this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
                this.BackColor = System.Drawing.Color.LightGray;
                this.ClientSize = new System.Drawing.Size(1000, 680);
                this.ControlBox = false;
                this.Controls.Add(this.groupBox_LightMax);
                this.Controls.Add(this.groupBox_VacMin);
                this.Controls.Add(this.label_BetaVersion);
                this.Controls.Add(this.groupBox_VacMax);
                this.Controls.Add(this.label10);
                this.Controls.Add(this.groupBox_LightMin);
                this.Controls.Add(this.chart_MainDimm);
                this.DoubleBuffered = true;
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                this.MaximizeBox = false;
                this.MinimizeBox = false;
                this.Name = "Form_MainDimm";
                this.ShowIcon = false;
                this.ShowInTaskbar = false;
                this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                this.Text = "Form_MainDimm";
                this.Activated += new System.EventHandler(this.Form_MainDimm_Activated);
                // Mono raises Activated only for a view shown after another one: a view shown again
                // (after Read, a profile load) shows its settings too.
                this.VisibleChanged += new System.EventHandler(this.Form_MainDimm_Activated);
                this.Load += new System.EventHandler(this.Form_MainDimm_Load);
                this.Paint += new System.Windows.Forms.PaintEventHandler(this.Form_MainDimm_Paint);
                this.groupBox_LightMin.ResumeLayout(false);
                this.groupBox_LightMin.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.trackBar_LighMin)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.chart_MainDimm)).EndInit();
                this.groupBox_VacMax.ResumeLayout(false);
                this.groupBox_VacMax.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.trackBar_VacMax)).EndInit();
                this.groupBox_VacMin.ResumeLayout(false);
                this.groupBox_VacMin.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.trackBar_VacMin)).EndInit();
                this.groupBox_LightMax.ResumeLayout(false);
                this.groupBox_LightMax.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.trackBar_LighMax)).EndInit();
                this.ResumeLayout(false);
                this.PerformLayout();

            }

        /// <summary>
        /// Controls created in InitializeComponent. Each light group pairs a text box with a
        /// vertical track bar, and each voltage group pairs a text box with a horizontal one.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox_LightMin;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_LightMin;
        private System.Windows.Forms.TrackBar trackBar_LighMin;
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_MainDimm;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox_VacMax;
        private System.Windows.Forms.TextBox textBox_VacMax;
        private System.Windows.Forms.TrackBar trackBar_VacMax;
        private System.Windows.Forms.Label label_BetaVersion;
        private System.Windows.Forms.GroupBox groupBox_VacMin;
        private System.Windows.Forms.TextBox textBox_VacMin;
        private System.Windows.Forms.TrackBar trackBar_VacMin;
        private System.Windows.Forms.GroupBox groupBox_LightMax;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_LightMax;
        private System.Windows.Forms.TrackBar trackBar_LighMax;
        /// <summary>
        /// Read only by Dispose, which skips it while it is null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
