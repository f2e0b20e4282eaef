/*
 * Edits and plots the 1-10V dimming settings: a minimum percentage, chosen with the text box or
 * the track bar, and a linear or logarithmic curve. Each control event ends in UpdateChartLight.
 * It clamps the minimum to a floor taken from the connected device, keeps the result in the static
 * fields, writes it to TelvoNo.settingsBank and redraws the curve from 0 to 100. Activation,
 * showing the form, and a repaint after the device floor changes all reload the floor and the
 * stored values through Form_1_10_Activated.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Resources;

namespace TELVONO
{
    public partial class Form_1_10 : Form
    {
        /// <summary>
        /// Lowest allowed minimum only until Form_1_10_Activated replaces the floor with one
        /// derived from the device.
        /// </summary>
        private const int MIN_PERCENT = 10;
        private const int MAX_PERCENT = 100;
        
        /// <summary>
        /// Shared, last accepted minimum percentage; UpdateChartLight writes it and
        /// Form_1_10_Activated reads it back into the text box.
        /// </summary>
        public static int min_1_10_value = 0;
        /// <summary>
        /// Curve type: 0 for linear, 1 for logarithmic.
        /// </summary>
        public static int min_1_10_curve = 0;

        /// <summary>
        /// Floor for the minimum, which also serves as the track bar Minimum.
        /// </summary>
        private static int range_min_1_10_value = 0;

        public Form_1_10()
        {
            InitializeComponent();

            range_min_1_10_value = MIN_PERCENT;

            label10.ForeColor = Color.FromArgb(0, 159, 227); 
            
            trackBar_min.Minimum = range_min_1_10_value;
            trackBar_min.Maximum = MAX_PERCENT;
            trackBar_min.Value = range_min_1_10_value;

            textBox_min.Text = range_min_1_10_value.ToString();
            textBox_min.Leave += new EventHandler(textBox_min_Leave);

            Deactivate += new EventHandler(Form_1_10_Deactivate);
        }

        private void Form_1_10_Load(object sender, EventArgs e)
        {
            chart_1_10.ChartAreas[0].BackGradientStyle = GradientStyle.TopBottom;
            chart_1_10.ChartAreas[0].BackColor = Color.White;
            chart_1_10.ChartAreas[0].BackSecondaryColor = Color.Blue;

            chart_1_10.ChartAreas[0].AxisX.Minimum = 0;
            chart_1_10.ChartAreas[0].AxisX.Maximum = 100;
            chart_1_10.ChartAreas[0].AxisX.ScaleView.Zoom(0, 100);
            // Interval 11 matches the spacing of the voltage labels placed on points 0, 11, …, 99
            // in UpdateChartLight.
            chart_1_10.ChartAreas[0].AxisX.Interval = 11;
            
            chart_1_10.ChartAreas[0].AxisY.Minimum = 0;
            chart_1_10.ChartAreas[0].AxisY.Maximum = 100;
            chart_1_10.ChartAreas[0].AxisY.ScaleView.Zoom(0, 100);
            chart_1_10.ChartAreas[0].AxisY.Interval = 10;

            chart_1_10.Titles.Add("1-10V dimming");

            // The controls are filled from the stored minimum and curve before the chart is drawn,
            // so a profile loaded before the first show keeps its values.
            Form_1_10_Activated(null, null);

            trackBar_min.TickStyle = TickStyle.TopLeft; 
        }

        private void Form_1_10_Activated(object sender, EventArgs e)
        {
            // The product is truncated toward zero, so a product of 12.7 gives a floor of 12.
            range_min_1_10_value = (int)(TelvoNo.prod_connected.deviceMinCurrentPhy_per * TelvoNo.fattoreMaxCurrent);

            trackBar_min.Minimum = range_min_1_10_value;
            trackBar_min.Maximum = MAX_PERCENT;
            trackBar_min.Value = range_min_1_10_value;
            textBox_min.Text = range_min_1_10_value.ToString();

            this.BackColor = Color.White;
            textBox_min.BackColor = Color.White;
            trackBar_min.BackColor = Color.White;

            // The stored minimum replaces the floor text; UpdateChartLight later raises it to the
            // floor if it is lower.
            textBox_min.Text = min_1_10_value.ToString("#");

            // Changing Checked raises CheckedChanged, which already redraws the chart; the call
            // below still redraws when no radio state changed.
            if (min_1_10_curve == 0)
            {
                radioButton_linear.Checked = true;
                radioButton_log.Checked = false;
            }
            else
            {
                radioButton_linear.Checked = false;
                radioButton_log.Checked = true;
            }

            UpdateChartLight();
        }

        /// <summary>
        /// Applies a value typed in the box when the form loses activation while the box has focus,
        /// without needing Leave or Enter.
        /// </summary>
        private void Form_1_10_Deactivate(object sender, EventArgs e)
        {
            if (textBox_min.Focused)
            {
                UpdateChartLight();
            }
        }

        /// <summary>
        /// Reads the minimum from the text, not the track bar, so callers must put a new value in
        /// the text first.
        /// </summary>
        private void UpdateChartLight()
        {
            int num = 0;

            // Text that does not parse resets both controls to the floor.
            if (!Int32.TryParse(textBox_min.Text, System.Globalization.NumberStyles.Integer, null, out num))
            {
                trackBar_min.Value = range_min_1_10_value;
                textBox_min.Text = range_min_1_10_value.ToString();
                num = range_min_1_10_value;
            }
            // With a floor of 10, an entry of 5 becomes 10 and an entry of 150 becomes 100.
            if (num < range_min_1_10_value) num = range_min_1_10_value;
            else if (num > MAX_PERCENT) num = MAX_PERCENT;
            trackBar_min.Value = num;
            textBox_min.Text = num.ToString();
            min_1_10_value = num;

            // Only one series is kept, so Series[0] below is always the curve built here.
            chart_1_10.Series.Clear();

            Series light_curve = new Series("Light curve");

            light_curve.ChartType = SeriesChartType.Line;
            light_curve.BorderDashStyle = ChartDashStyle.Solid;
            light_curve.BorderWidth = 4;
            light_curve.ShadowOffset = 1;
            light_curve.Color = Color.Orange;
            light_curve.ShadowColor = Color.FromArgb(255, 191, 0);

            double linear_value, x, logaritmic;

            if (radioButton_linear.Checked)
            {
                min_1_10_curve = 0;

                for (x = 0; x <= MAX_PERCENT; x++)
                {
                    // Straight line from the minimum at x = 0 to 100 at x = 100; with minimum 30,
                    // x = 50 gives 30 + 70 × 0.5 = 65.
                    linear_value = min_1_10_value + ((MAX_PERCENT - min_1_10_value) * x / 100);
                    light_curve.Points.AddXY(x, linear_value);
                }
            }

            else
            {
                min_1_10_curve = 1;

                for (x = 0; x <= MAX_PERCENT; x++)
                {
                    // With minimum 30, x = 0 gives 30 + 10^0 = 31, x = 50 gives 30 + √70 ≈ 38.4,
                    // and x = 100 gives 30 + 70 = 100.
                    logaritmic = min_1_10_value + Math.Pow(10, Math.Log10(MAX_PERCENT - min_1_10_value) * x / 100);
                    // At min 100 the log of 0 is minus infinity, and times x = 0 it gives NaN: the
                    // curve is flat at 100 then.
                    if (double.IsNaN(logaritmic)) logaritmic = MAX_PERCENT;

                    light_curve.Points.AddXY(x, logaritmic);
                }
            }

            // Both values go to the settings bank on every redraw, so each accepted change is
            // stored there at once.
            TelvoNo.settingsBank[TelvoNo.ADDR_1_10_MIN] = min_1_10_value;
            TelvoNo.settingsBank[TelvoNo.ADDR_1_10_CURVE] = min_1_10_curve;

            chart_1_10.Series.Add(light_curve);

            // Points 10, 20, …, 100 get a blank label; the voltage labels then go on the
            // eleven-spaced points, and the label on point 0 is overwritten with 1V.
            for (int i = 0; i <= MAX_PERCENT; i += 10)  chart_1_10.Series[0].Points[i].AxisLabel = " ";

            chart_1_10.Series[0].Points[0].AxisLabel = "1V";
            chart_1_10.Series[0].Points[11].AxisLabel = "2V";
            chart_1_10.Series[0].Points[22].AxisLabel = "3V";
            chart_1_10.Series[0].Points[33].AxisLabel = "4V";
            chart_1_10.Series[0].Points[44].AxisLabel = "5V";
            chart_1_10.Series[0].Points[55].AxisLabel = "6V";
            chart_1_10.Series[0].Points[66].AxisLabel = "7V";
            chart_1_10.Series[0].Points[77].AxisLabel = "8V";
            chart_1_10.Series[0].Points[88].AxisLabel = "9V";
            chart_1_10.Series[0].Points[99].AxisLabel = "10V";
        }

        /// <summary>
        /// The track bar value is copied into the text first because UpdateChartLight reads only
        /// the text.
        /// </summary>
        private void trackBar_min_Scroll(object sender, EventArgs e)
        {
            textBox_min.Text = trackBar_min.Value.ToString();
            UpdateChartLight();
        }

        private void textBox_min_Leave(object sender, EventArgs e)
        {
            UpdateChartLight();
        }

        /// <summary>
        /// Switching curve raises CheckedChanged on both buttons, so the chart is rebuilt twice.
        /// </summary>
        private void radioButton_linear_CheckedChanged(object sender, EventArgs e)
        {
            UpdateChartLight();
        }

        private void radioButton_log_CheckedChanged(object sender, EventArgs e)
        {
            UpdateChartLight();
        }

        private void textBox_min_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                UpdateChartLight();
            }
        }

        /// <summary>
        /// Appends a percent sign to each Y axis label, so "50" becomes "50%".
        /// </summary>
        private void chart_1_10_Customize(object sender, EventArgs e)
        {
            foreach (CustomLabel custom_label in chart_1_10.ChartAreas[0].AxisY.CustomLabels)
                custom_label.Text = custom_label.Text + "%";
        }

    /// <summary>
    /// The floor is computed with the same truncation as in Form_1_10_Activated, so an unchanged
    /// device does not trigger a reload.
    /// </summary>
    private void Form_1_10_Paint(object sender, PaintEventArgs e)
        {
            // A repaint reloads the floor and the stored settings only when the device floor has
            // changed, as the BiLevel view does, so a minimum typed and not yet confirmed stays.
            // Showing the view again reloads them through VisibleChanged.
            if (range_min_1_10_value != (int)(TelvoNo.prod_connected.deviceMinCurrentPhy_per * TelvoNo.fattoreMaxCurrent))
                Form_1_10_Activated(null, null);
        }
    }
}
