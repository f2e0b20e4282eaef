/*
 * Edits the thermal LED-reduction settings on a working copy and commits them only on OK. The
 * constructor copies the public static settings into the *_tmp fields and shows them. SetControls
 * shows or hides controls for the selected NTC type and loads that type's preset temperatures. The
 * slider, text box, radio and combo handlers clamp user input, keep the related controls in step
 * and redraw the light-versus-temperature curve through UpdateChartTerm. OK copies every *_tmp
 * field back into the statics. Cancel closes without copying, so the statics keep their old
 * values.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Windows.Forms.DataVisualization;

namespace TELVONO
{
    public partial class Form_ThermalSet : Form
    {
        /// <summary>
        /// Limits for the reduction start and off temperatures. They match the 50..100 range the
        /// designer gives both temperature trackbars, so any clamped value can be assigned to a
        /// trackbar's Value.
        /// </summary>
        private const int T_MIN = 50;
        private const int T_MAX = 100;
        /// <summary>
        /// Temperatures used for the Disabled type. With start and off both at 100 and the light
        /// minimum forced to 100, the drawn curve is a flat line at 100%.
        /// </summary>
        private const int T_START_DEF_DIS = 100;
        private const int T_OFF_DEF_DIS = 100;
        /// <summary>
        /// Preset start/off pairs for combo index 0 (54/67) through index 4 (81/98). All lie inside
        /// T_MIN..T_MAX, and each start is below its off value.
        /// </summary>
        private const int T_START_DEF_0 = 54;
        private const int T_OFF_DEF_0 = 67;
        private const int T_START_DEF_1 = 56;
        private const int T_OFF_DEF_1 = 70;

        private const int T_START_DEF_2 = 64;
        private const int T_OFF_DEF_2 = 78;

        private const int T_START_DEF_3 = 74;
        private const int T_OFF_DEF_3 = 88;

        private const int T_START_DEF_4 = 81;
        private const int T_OFF_DEF_4 = 98;

        /// <summary>
        /// Starting resistances used before any custom values are committed. The constructor loads
        /// the committed statics into the resistance text boxes, replacing the designer's text.
        /// </summary>
        private const int RES_START_DEF = 26000;
        private const int RES_OFF_DEF = 15000;

        /// <summary>
        /// Upper limit for the start resistance and lower limit for the off resistance, as applied
        /// by the resistance text-box handlers.
        /// </summary>
        private const int RES_MAX_DEF = 650000;
        private const int RES_MIN_DEF = 200;

        /// <summary>
        /// Smallest gap the resistance handlers keep between start and off. For example, a start of
        /// 26000 allows an off of at most 25990.
        /// </summary>
        private const int RES_DELTA_DEF = 10;

        /// <summary>
        /// Committed settings, written only by button_OK_Click. Because they are static, they
        /// outlive the form and every new instance starts from them.
        /// </summary>
        public static int termalType = T_TYPE_DISABLED;
        public static int resLEDstart = RES_START_DEF;
        public static int resLEDoff = RES_OFF_DEF;
        public static int termalStart = T_START_DEF_DIS;
        public static int termalOff = T_OFF_DEF_DIS;

        /// <summary>
        /// Type codes stored in termalType. The combo handler maps combo index i to type i + 1, and
        /// SetControls maps each type back to its preset.
        /// </summary>
        private const int T_TYPE_DISABLED = 0;
        private const int T_TYPE_STANDARD_1 = 1;
        private const int T_TYPE_STANDARD_2 = 2;
        private const int T_TYPE_STANDARD_3 = 3;
        private const int T_TYPE_STANDARD_4 = 4;
        private const int T_TYPE_STANDARD_5 = 5;
        private const int T_TYPE_CUSTOM = 6;

        /// <summary>
        /// L_MIN_PER only seeds termalLightMin. L_MAX_PER is the upper cap for light-minimum values
        /// typed into textBox_LightMin.
        /// </summary>
        private const int L_MIN_PER = 10;
        private const int L_MAX_PER = 90;

        public static int termalLightMin = L_MIN_PER;

        /// <summary>
        /// Working copies edited by the handlers. They reach the statics only when OK is pressed.
        /// </summary>
        private int termalType_tmp;
        private int resLEDstart_tmp;
        private int resLEDoff_tmp;

        private int termalStart_tmp;
        private int termalOff_tmp;

        private int termalLightMin_tmp;
        /// <summary>
        /// Lowest light percentage accepted by the light-minimum handlers. The constructor computes
        /// it from the connected device.
        /// </summary>
        private int range_min_Termal_value;

        /// <summary>
        /// True while the constructor runs. Most handlers return at once while it is set, so the
        /// Checked, SelectedIndex and Text changes made during loading do not start edit logic on
        /// half-built state.
        /// </summary>
        private bool carica = true;

        /// <summary>
        /// Builds the controls and loads the working copies into them. It then applies the saved
        /// type and draws the first curve, and only after that enables the handlers.
        /// </summary>
        public Form_ThermalSet ()
        {
            InitializeComponent ();

            // The copies must be made before SetControls, which reads termalType_tmp and may
            // overwrite the temperature copies.
            termalType_tmp = termalType;
            resLEDstart_tmp = resLEDstart;
            resLEDoff_tmp = resLEDoff;

            termalStart_tmp = termalStart;
            termalOff_tmp = termalOff;

            termalLightMin_tmp = termalLightMin;
            // Product of the device's minimum current percentage and a scaling factor. If the
            // product has a fraction, the cast to int drops it.
            range_min_Termal_value = (int) (TelvoNo.prod_connected.deviceMinCurrentPhy_per
                                     * TelvoNo.fattoreMaxCurrent);

            // These trackbar values matter for the Custom type: SetControls reads them back as the
            // custom start/off temperatures. For Disabled and the presets, SetControls replaces
            // them.
            trackBar_tLEDstart.Value = termalStart_tmp;
            textBox_tLEDstart.Text = termalStart_tmp.ToString ();

            trackBar_tLEDoff.Value = termalOff_tmp;
            textBox_tLEDoff.Text = termalOff_tmp.ToString ();

            label_tLEDstart.Text = termalStart_tmp.ToString ();
            label_tLEDoff.Text = termalOff_tmp.ToString ();

            textBox_ohmStart.Text = resLEDstart_tmp.ToString ();
            textBox_ohmOff.Text = resLEDoff_tmp.ToString ();

            textBox_LightMin.Text = termalLightMin_tmp.ToString ();
            
            //estremo minimo trackar_LightMin è la potenza minima applicabile alla scheda.
            trackBar_LightMin.Minimum = TelvoNo.prod_connected.deviceMinCurrentPhy_per;
            trackBar_LightMin.Maximum = 100;
            // Value must lie between the Minimum set above and 100, because TrackBar.Value rejects
            // values outside that range.
            trackBar_LightMin.Value = range_min_Termal_value;

            if (termalLightMin_tmp < range_min_Termal_value)//altrimenti trackbar_LightMin non comunica il valore della trackbar alla textbox
            {
                termalLightMin_tmp = range_min_Termal_value;
            }

            // Runs while carica is still true, so the Checked and SelectedIndex assignments inside
            // it raise no edit logic.
            SetControls (termalType_tmp);

            // The plot background shades from white on the left to red on the right, following the
            // temperature axis.
            chart_thermo.ChartAreas [0].BackGradientStyle = GradientStyle.LeftRight;
            chart_thermo.ChartAreas [0].BackColor = Color.White;
            chart_thermo.ChartAreas [0].BackSecondaryColor = Color.Red;

            // Both axes run 0..105 so the curve's extra points above 100 °C and the 100% level
            // stay inside the view.
            chart_thermo.ChartAreas [0].AxisX.Minimum = 0;
            chart_thermo.ChartAreas [0].AxisX.Maximum = 100 + 5;
            chart_thermo.ChartAreas [0].AxisX.ScaleView.Zoom (0, 100 + 5);
            chart_thermo.ChartAreas [0].AxisX.Interval = 10;

            chart_thermo.ChartAreas [0].AxisY.Minimum = 0;
            chart_thermo.ChartAreas [0].AxisY.Maximum = 100 + 5;
            chart_thermo.ChartAreas [0].AxisY.ScaleView.Zoom (0, 100 + 5);
            chart_thermo.ChartAreas [0].AxisY.Interval = 10;

            // Must run after SetControls, because it draws from the temperature and light values
            // that SetControls may have just set.
            UpdateChartTerm ();

            // From here on, user edits and programmatic changes reach the handlers.
            carica = false;
        }

        /// <summary>
        /// Applies one type code. It sets which controls are visible, enabled or read-only, and the
        /// temperature and light-minimum working values drawn by UpdateChartTerm. After loading,
        /// setting Checked or SelectedIndex here raises the matching handler again when the value
        /// really changes, so the combo handler can rewrite the preset fields.
        /// </summary>
        private void SetControls (int termal)
        {
            switch (termal)
            {
                case T_TYPE_DISABLED:
                    comboBox_NTC_standard.SelectedIndex = 0;
                    groupBox_NTC_custom.Enabled = false;
                    groupBox_NTC_custom.Visible = false;

                    comboBox_NTC_standard.Enabled = false;

                    groupBox_tLEDoff.Visible = false;
                    groupBox_tLEDstart.Visible = false;
                    groupBox_LightMin.Visible = false;

                    radioButton_NTC_disabled.Checked = true;

                    chart_thermo.Enabled = false;

                    // Disabled forces start and off to 100 and the light minimum to 100. The chart
                    // shows full light at every temperature.
                    termalStart_tmp = T_START_DEF_DIS;
                    termalOff_tmp = T_OFF_DEF_DIS;
                    termalLightMin_tmp = 100;

                    trackBar_tLEDstart.Value = termalStart_tmp;
                    trackBar_tLEDoff.Value = termalOff_tmp;

                    break;

                // First preset. The trackbars are hidden and the boxes made read-only, so the
                // temperatures can change only by choosing another preset.
                case T_TYPE_STANDARD_1:
                    groupBox_NTC_custom.Enabled = false;
                    groupBox_NTC_custom.Visible = false;
                    comboBox_NTC_standard.Enabled = true;
                    groupBox_tLEDoff.Visible = true;
                    groupBox_tLEDstart.Visible = true;

                    trackBar_tLEDstart.Visible = false;
                    trackBar_tLEDoff.Visible = false;

                    groupBox_LightMin.Visible = false;

                    radioButton_NTC_standard.Checked = true;

                    textBox_tLEDstart.ReadOnly = true;
                    textBox_tLEDoff.ReadOnly = true;

                    // set fix value
                    chart_thermo.Enabled = true;

                    // This branch writes the preset into the text boxes directly. The other preset
                    // branches leave the boxes and labels to the combo handler, which runs only
                    // when SelectedIndex actually changes.
                    comboBox_NTC_standard.SelectedIndex = 0;
                    termalStart_tmp = T_START_DEF_0;
                    termalOff_tmp = T_OFF_DEF_0;
                    // Presets set the light minimum to the device-derived floor, and the LightMin
                    // group stays hidden.
                    termalLightMin_tmp = range_min_Termal_value;

                    trackBar_tLEDstart.Value = termalStart_tmp;
                    trackBar_tLEDoff.Value = termalOff_tmp;

                    textBox_tLEDstart.Text = termalStart_tmp.ToString ();
                    textBox_tLEDoff.Text = termalOff_tmp.ToString ();

                    break;

                case T_TYPE_STANDARD_2:
                    groupBox_NTC_custom.Enabled = false;
                    groupBox_NTC_custom.Visible = false;
                    comboBox_NTC_standard.Enabled = true;
                    groupBox_tLEDoff.Visible = true;
                    groupBox_tLEDstart.Visible = true;

                    trackBar_tLEDstart.Visible = false;
                    trackBar_tLEDoff.Visible = false;

                    textBox_tLEDstart.ReadOnly = true;
                    textBox_tLEDoff.ReadOnly = true;

                    //  set fix value
                    chart_thermo.Enabled = true;
                    radioButton_NTC_standard.Checked = true;

                    // Same layout as the first preset, with index 1 and its start/off pair.
                    comboBox_NTC_standard.SelectedIndex = 1;
                    termalStart_tmp = T_START_DEF_1;
                    termalOff_tmp = T_OFF_DEF_1;
                    groupBox_LightMin.Visible = false;
                    termalLightMin_tmp = range_min_Termal_value;
                    
                    trackBar_tLEDstart.Value = termalStart_tmp;
                    trackBar_tLEDoff.Value = termalOff_tmp;
                    break;
                case T_TYPE_STANDARD_3:
                    groupBox_NTC_custom.Enabled = false;
                    groupBox_NTC_custom.Visible = false;
                    comboBox_NTC_standard.Enabled = true;
                    groupBox_tLEDoff.Visible = true;
                    groupBox_tLEDstart.Visible = true;

                    trackBar_tLEDstart.Visible = false;
                    trackBar_tLEDoff.Visible = false;
                    groupBox_LightMin.Visible = false;

                    textBox_tLEDstart.ReadOnly = true;
                    textBox_tLEDoff.ReadOnly = true;

                    //  set fix value
                    chart_thermo.Enabled = true;
                    radioButton_NTC_standard.Checked = true;

                    comboBox_NTC_standard.SelectedIndex = 2;
                    termalStart_tmp = T_START_DEF_2;
                    termalOff_tmp = T_OFF_DEF_2;
                    termalLightMin_tmp = range_min_Termal_value;
                    
                    trackBar_tLEDstart.Value = termalStart_tmp;
                    trackBar_tLEDoff.Value = termalOff_tmp;
                    break;
                case T_TYPE_STANDARD_4:
                    groupBox_NTC_custom.Enabled = false;
                    groupBox_NTC_custom.Visible = false;
                    comboBox_NTC_standard.Enabled = true;
                    groupBox_tLEDoff.Visible = true;
                    groupBox_tLEDstart.Visible = true;

                    trackBar_tLEDstart.Visible = false;
                    trackBar_tLEDoff.Visible = false;
                    groupBox_LightMin.Visible = false;

                    textBox_tLEDstart.ReadOnly = true;
                    textBox_tLEDoff.ReadOnly = true;

                    //  set fix value
                    chart_thermo.Enabled = true;
                    radioButton_NTC_standard.Checked = true;

                    comboBox_NTC_standard.SelectedIndex = 3;
                    termalStart_tmp = T_START_DEF_3;
                    termalOff_tmp = T_OFF_DEF_3;
                    termalLightMin_tmp = range_min_Termal_value;
                    
                    trackBar_tLEDstart.Value = termalStart_tmp;
                    trackBar_tLEDoff.Value = termalOff_tmp;
                    break;
                case T_TYPE_STANDARD_5:
                    groupBox_NTC_custom.Enabled = false;
                    groupBox_NTC_custom.Visible = false;
                    comboBox_NTC_standard.Enabled = true;
                    groupBox_tLEDoff.Visible = true;
                    groupBox_tLEDstart.Visible = true;

                    trackBar_tLEDstart.Visible = false;
                    trackBar_tLEDoff.Visible = false;
                    groupBox_LightMin.Visible = false;

                    textBox_tLEDstart.ReadOnly = true;
                    textBox_tLEDoff.ReadOnly = true;

                    //  set fix value
                    chart_thermo.Enabled = true;
                    radioButton_NTC_standard.Checked = true;

                    comboBox_NTC_standard.SelectedIndex = 4;
                    termalStart_tmp = T_START_DEF_4;
                    termalOff_tmp = T_OFF_DEF_4;
                    termalLightMin_tmp = range_min_Termal_value;
                    
                    trackBar_tLEDstart.Value = termalStart_tmp;
                    trackBar_tLEDoff.Value = termalOff_tmp;
                    break;
                // Custom is the only type that shows the resistance group, the temperature
                // trackbars and the LightMin group, and leaves the temperature boxes editable.
                case T_TYPE_CUSTOM:
                    comboBox_NTC_standard.SelectedIndex = 0;
                    groupBox_NTC_custom.Enabled = true;
                    groupBox_NTC_custom.Visible = true;

                    comboBox_NTC_standard.Enabled = false;

                    trackBar_tLEDstart.Visible = true;
                    trackBar_tLEDoff.Visible = true;
                    groupBox_tLEDoff.Visible = true;
                    groupBox_tLEDstart.Visible = true;
                    groupBox_LightMin.Visible = true;

                    textBox_tLEDstart.ReadOnly = false;
                    textBox_tLEDoff.ReadOnly = false;

                    chart_thermo.Enabled = true;
                    radioButton_NTC_custom.Checked = true;

                    // Custom starts from whatever the trackbars show, which is the last preset,
                    // custom or disabled temperatures, not stored defaults. The boxes and labels
                    // show the same.
                    termalStart_tmp = trackBar_tLEDstart.Value;
                    termalOff_tmp = trackBar_tLEDoff.Value;
                    textBox_tLEDstart.Text = termalStart_tmp.ToString ();
                    textBox_tLEDoff.Text = termalOff_tmp.ToString ();
                    label_tLEDstart.Text = termalStart_tmp.ToString ();
                    label_tLEDoff.Text = termalOff_tmp.ToString ();
                    textBox_LightMin.Text = termalLightMin_tmp.ToString ();
                    // When switching from Disabled, termalLightMin_tmp is 100, which is within the
                    // trackbar's Maximum of 100.
                    trackBar_LightMin.Value = termalLightMin_tmp;

                    break;

            }

        }

        /// <summary>
        /// Rebuilds the chart's only series from the current working temperatures and light
        /// minimum. Every handler that changes those values calls it.
        /// </summary>
        private void UpdateChartTerm ()
        {
            // Clearing first keeps exactly one series, which is why Series[0] below is the curve
            // just added.
            chart_thermo.Series.Clear ();

            //* put new curve
            Series series_rtd = new Series ("t LED curve");
            series_rtd.ChartType = SeriesChartType.Line;
            series_rtd.BorderDashStyle = ChartDashStyle.Solid;
            series_rtd.BorderWidth = 3;
            series_rtd.ShadowOffset = 1;
            series_rtd.Color = Color.Blue;
            series_rtd.ShadowColor = Color.FromArgb (255, 255, 255);

            // One point per whole degree from 0 to 105, giving 106 points.
            for (double temperature_value = 0; temperature_value <= 100 + 5; temperature_value++)
            {
                double perc_value;

                // At or below the start temperature the light stays at 100%. If start equals off,
                // every point up to off lands here, so the sloped branch below never divides by
                // zero.
                if (temperature_value <= termalStart_tmp)
                {
                    perc_value = 100;
                }
                else if (temperature_value <=
                        termalOff_tmp)
                {
                    // Straight line from 100% at the start temperature down to the light minimum
                    // at the off temperature. For example, with start 54, off 67 and minimum 20, t
                    // = 60 gives (80 / -13) × (60 - 67) + 20 ≈ 63.1%.
                    perc_value = ((double) (100 - termalLightMin_tmp)
                                 / (double) (
                                     termalStart_tmp - termalOff_tmp)) *
                                (temperature_value -
                                           termalOff_tmp) + termalLightMin_tmp;
                }
                else
                {
                    // Above the off temperature the light stays at the minimum.
                    perc_value = termalLightMin_tmp;
                }

                series_rtd.Points.AddXY (temperature_value, perc_value);
            }

            chart_thermo.Series.Add (series_rtd);

            // Only points 0..100 get a °C axis label. The last five points stay unlabeled.
            for (int i = 0; i <= 100; i++)
            {
                chart_thermo.Series [0].Points [i].AxisLabel = i.ToString() + "°C";
            }

        }

        /// <summary>
        /// Commits every working value at once, including the resistances, which no other code here
        /// writes back.
        /// </summary>
        private void button_OK_Click (object sender, EventArgs e)
        {
            termalType = termalType_tmp;
            resLEDstart = resLEDstart_tmp;
            resLEDoff = resLEDoff_tmp;
            termalStart = termalStart_tmp;
            termalOff = termalOff_tmp;
            termalLightMin = termalLightMin_tmp;

            this.Close ();
        }

        /// <summary>
        /// Closes without copying anything, so the committed statics are unchanged.
        /// </summary>
        private void button_CANCEL_Click (object sender, EventArgs e)
        {
            this.Close ();
        }

        /// <summary>
        /// Keeps the start temperature within T_MIN and the current off temperature, then mirrors
        /// it to the box, label and curve. For example, with off at 70, dragging to 80 snaps the
        /// slider back to 70.
        /// </summary>
        private void trackBar_tLEDstart_Scroll (object sender, EventArgs e)
        {
            if (carica == true) // gestisco il caricamento iniziare testo
                return;

            if (trackBar_tLEDstart.Value < T_MIN)
            {
                trackBar_tLEDstart.Value = T_MIN;
            }

            if (trackBar_tLEDstart.Value >
                termalOff_tmp)
            {
                trackBar_tLEDstart.Value =
                   termalOff_tmp;
            }

            textBox_tLEDstart.Text = trackBar_tLEDstart.Value.ToString ();
            termalStart_tmp = trackBar_tLEDstart.Value;
            label_tLEDstart.Text = trackBar_tLEDstart.Value.ToString ();
            UpdateChartTerm ();
        }

        /// <summary>
        /// Applies typed text only when Return is pressed. Other keys just edit the box.
        /// </summary>
        private void textBox_tLEDstart_KeyDown (object sender, KeyEventArgs e)
        {
            if (carica == true) // gestisco il caricamento iniziare testo
                return;

            if (e.KeyCode == Keys.Return)
            {
                // On a failed parse TryParse writes 0 into the field. The branch then replaces it
                // with T_MIN, so unreadable text becomes 50.
                if (!int.TryParse (textBox_tLEDstart.Text,
                                   System.Globalization.NumberStyles.Integer,
                                   null, out termalStart_tmp))
                {
                    termalStart_tmp = T_MIN;
                    trackBar_tLEDstart.Value = termalStart_tmp;
                    textBox_tLEDstart.Text = termalStart_tmp.ToString ();
                }
                else
                {
                    // A value below T_MIN becomes 50. A value above the off temperature becomes
                    // that temperature, so start never passes off.
                    if (termalStart_tmp < T_MIN)
                    {
                        termalStart_tmp = T_MIN;
                    }
                    else if (termalStart_tmp >
                             termalOff_tmp)
                    {
                        termalStart_tmp =
                           termalOff_tmp;
                    }

                }
                // Writes the clamped value back to all three controls, so the box shows what was
                // actually accepted.
                trackBar_tLEDstart.Value = termalStart_tmp;
                textBox_tLEDstart.Text = termalStart_tmp.ToString ();
                label_tLEDstart.Text = trackBar_tLEDstart.Value.ToString ();
                UpdateChartTerm ();
            }
        }
        /// <summary>
        /// Same parse and clamp as the Return path, applied whenever focus leaves the box.
        /// </summary>
        private void textBox_tLEDstart_Leave (object sender, EventArgs e)
        {
            if (carica == true) // gestisco il caricamento iniziare testo
                return;

            if (!int.TryParse (textBox_tLEDstart.Text,
                               System.Globalization.NumberStyles.Integer,
                               null, out termalStart_tmp))
            {
                termalStart_tmp = T_MIN;
                trackBar_tLEDstart.Value = termalStart_tmp;
                textBox_tLEDstart.Text = termalStart_tmp.ToString ();
            }
            else
            {
                if (termalStart_tmp < T_MIN)
                {
                    termalStart_tmp = T_MIN;
                }
                else if (termalStart_tmp >
                         termalOff_tmp)
                {
                    termalStart_tmp =
                       termalOff_tmp;
                }

            }
            trackBar_tLEDstart.Value = termalStart_tmp;
            textBox_tLEDstart.Text = termalStart_tmp.ToString ();
            label_tLEDstart.Text = trackBar_tLEDstart.Value.ToString ();
            UpdateChartTerm ();
        }

        /// <summary>
        /// Mirror of the start slider handler. The off temperature is kept within the current start
        /// temperature and T_MAX.
        /// </summary>
        private void trackBar_tLEDoff_Scroll (object sender, EventArgs e)
        {
            if (carica == true) // gestisco il caricamento iniziare testo
                return;

            if (trackBar_tLEDoff.Value > T_MAX)
            {
                trackBar_tLEDoff.Value = T_MAX;
            }

            if (trackBar_tLEDoff.Value <
                termalStart_tmp)
            {
                trackBar_tLEDoff.Value =
                    termalStart_tmp;
            }

            textBox_tLEDoff.Text = trackBar_tLEDoff.Value.ToString ();
            termalOff_tmp = trackBar_tLEDoff.Value;
            label_tLEDoff.Text = trackBar_tLEDoff.Value.ToString ();
            UpdateChartTerm ();
        }

        /// <summary>
        /// Applies typed text only when Return is pressed. Unreadable text becomes T_MAX, which is
        /// 100.
        /// </summary>
        private void textBox_tLEDoff_KeyDown (object sender, KeyEventArgs e)
        {
            if (carica == true) // gestisco il caricamento iniziare testo
                return;

            if (e.KeyCode == Keys.Return)
            {
                if (!int.TryParse (textBox_tLEDoff.Text,
                                   System.Globalization.NumberStyles.Integer,
                                   null, out termalOff_tmp))
                {
                    termalOff_tmp = T_MAX;
                    trackBar_tLEDoff.Value = termalOff_tmp;
                    textBox_tLEDoff.Text = termalOff_tmp.ToString ();
                }
                else
                {
                    // A value above 100 becomes 100. A value below the start temperature becomes
                    // that temperature, so off never falls below start.
                    if (termalOff_tmp > T_MAX)
                    {
                        termalOff_tmp = T_MAX;
                    }
                    else if (termalOff_tmp <
                             termalStart_tmp)
                    {
                        termalOff_tmp =
                           termalStart_tmp;
                    }
                }
                trackBar_tLEDoff.Value = termalOff_tmp;
                textBox_tLEDoff.Text = termalOff_tmp.ToString ();
                label_tLEDoff.Text = trackBar_tLEDoff.Value.ToString ();
                UpdateChartTerm ();
            }
        }
        /// <summary>
        /// Same parse and clamp as the Return path, applied when focus leaves the box.
        /// </summary>
        private void textBox_tLEDoff_Leave (object sender, EventArgs e)
        {
            if (carica == true) // gestisco il caricamento iniziare testo
                return;
            if (!int.TryParse (textBox_tLEDoff.Text,
                               System.Globalization.NumberStyles.Integer,
                               null, out termalOff_tmp))
            {
                termalOff_tmp = T_MAX;
                trackBar_tLEDoff.Value = termalOff_tmp;
                textBox_tLEDoff.Text = termalOff_tmp.ToString ();
            }
            else
            {
                if (termalOff_tmp > T_MAX)
                {
                    termalOff_tmp = T_MAX;
                }
                else if (termalOff_tmp <
                         termalStart_tmp)
                {
                    termalOff_tmp =
                        termalStart_tmp;
                }
            }
            trackBar_tLEDoff.Value = termalOff_tmp;
            textBox_tLEDoff.Text = termalOff_tmp.ToString ();
            label_tLEDoff.Text = trackBar_tLEDoff.Value.ToString ();
            UpdateChartTerm ();
        }
        /// <summary>
        /// Adds a percent sign to each custom Y-axis label each time the chart customizes itself
        /// before drawing.
        /// </summary>
        private void chart_thermo_Customize (object sender, EventArgs e)
        {
            foreach (var label in chart_thermo.ChartAreas [0].AxisY.CustomLabels)
            {
                label.Text = label.Text + "%";
            }
        }

        /// <summary>
        /// Shared by all three radio buttons. It can run for the button being unchecked as well as
        /// the one being checked, and each run reads the current state of all buttons.
        /// </summary>
        private void radioButton_NTC_selected (object sender, EventArgs e)
        {
            if (carica == true) // gestisco il caricamento iniziale della GUI dove lancio lo stesso evento che altrimenti scatta al click
                return;

            if (radioButton_NTC_custom.Checked == true)
            {
                termalType_tmp = T_TYPE_CUSTOM;
            }
            else if (radioButton_NTC_standard.Checked == true)
            {
                // Only combo indices 0..2 are matched. For indices 3 and 4, termalType_tmp keeps
                // its previous value.
                if (comboBox_NTC_standard.SelectedIndex == 0)
                {
                    termalType_tmp = T_TYPE_STANDARD_1;
                }
                else if (comboBox_NTC_standard.SelectedIndex == 1)
                {
                    termalType_tmp = T_TYPE_STANDARD_2;
                }
                else if (comboBox_NTC_standard.SelectedIndex == 2)
                {
                    termalType_tmp = T_TYPE_STANDARD_3;
                }
            }
            else
            {
                termalType_tmp = T_TYPE_DISABLED;
            }

            // SetControls then reloads that type's preset temperatures or its custom or disabled
            // values, and the curve is redrawn.
            SetControls (termalType_tmp);
            UpdateChartTerm ();
        }

        /// <summary>
        /// Loads the chosen preset's start/off pair and sets the matching type code. An index
        /// outside 0..4 leaves both unchanged, and the controls are rewritten with the current
        /// values.
        /// </summary>
        private void comboBox_NTC_standard_SelectedIndexChanged (object sender, EventArgs e)
        {
            if (carica == true) // gestisco il caricamento iniziale della GUI dove lancio lo stesso evento che altrimenti scatta al click
                return;

            if (comboBox_NTC_standard.SelectedIndex == 0)
            {
                termalStart_tmp = T_START_DEF_0;
                termalOff_tmp = T_OFF_DEF_0;
                termalType_tmp = T_TYPE_STANDARD_1;
            }
            else if (comboBox_NTC_standard.SelectedIndex == 1)
            {
                termalStart_tmp = T_START_DEF_1;
                termalOff_tmp = T_OFF_DEF_1;
                termalType_tmp = T_TYPE_STANDARD_2;
            }
            else if (comboBox_NTC_standard.SelectedIndex == 2)
            {
                termalStart_tmp = T_START_DEF_2;
                termalOff_tmp = T_OFF_DEF_2;
                termalType_tmp = T_TYPE_STANDARD_3;
            }
            else if (comboBox_NTC_standard.SelectedIndex == 3)
            {
                termalStart_tmp = T_START_DEF_3;
                termalOff_tmp = T_OFF_DEF_3;
                termalType_tmp = T_TYPE_STANDARD_4;
            }
            else if (comboBox_NTC_standard.SelectedIndex == 4)
            {
                termalStart_tmp = T_START_DEF_4;
                termalOff_tmp = T_OFF_DEF_4;
                termalType_tmp = T_TYPE_STANDARD_5;
            }

            // Preset values are within 50..100, so these assignments fit the trackbar range even
            // while the trackbars are hidden.
            trackBar_tLEDstart.Value = termalStart_tmp;
            trackBar_tLEDoff.Value = termalOff_tmp;
            label_tLEDstart.Text = termalStart_tmp.ToString ();
            label_tLEDoff.Text = termalOff_tmp.ToString ();

            textBox_tLEDstart.Text = termalStart_tmp.ToString ();
            textBox_tLEDoff.Text = termalOff_tmp.ToString ();

            UpdateChartTerm ();
        }

        /// <summary>
        /// Return commits the start resistance and derives the off resistance from it, replacing
        /// any off value typed before.
        /// </summary>
        private void textBox_ohmStart_KeyDown (object sender, KeyEventArgs e)
        {
            if (carica == true) // gestisco il caricamento iniziare testo
                return;

            if (e.KeyCode == Keys.Return)
            {
                int val;
                // When parsing fails, the box is restored and the previous start resistance is
                // kept, so the clamps below run on the old value.
                if (!int.TryParse (textBox_ohmStart.Text,
                                   System.Globalization.NumberStyles.Integer,
                                   null                        , out val))
                {
                    textBox_ohmStart.Text = (resLEDstart_tmp).ToString ();
                    val = resLEDstart_tmp;
                }
                else
                {
                    resLEDstart_tmp = val;
                }

                // Above RES_MAX_DEF the start is capped at 650000, and off is left unchanged.
                if (resLEDstart_tmp > RES_MAX_DEF)
                {
                    resLEDstart_tmp = RES_MAX_DEF;
                }
                else if (resLEDstart_tmp < (RES_MIN_DEF + RES_DELTA_DEF))
                {
                    // Below 210 the pair is forced to start 210 and off 200, keeping RES_DELTA_DEF
                    // above RES_MIN_DEF.
                    resLEDstart_tmp = RES_MIN_DEF + RES_DELTA_DEF;
                    resLEDoff_tmp = RES_MIN_DEF;
                }
                else
                {
                    // Otherwise off follows start. For example, typing 30000 gives off 29990.
                    resLEDoff_tmp = resLEDstart_tmp - RES_DELTA_DEF;
                }
                textBox_ohmStart.Text = resLEDstart_tmp.ToString ();
                textBox_ohmOff.Text = resLEDoff_tmp.ToString ();
            }
        }
        /// <summary>
        /// On focus loss the rule differs from Return: start is raised to at least the current off
        /// plus 10, and off is never changed. For example, with off 15000, typing 12000 gives
        /// 15010.
        /// </summary>
        private void textBox_ohmStart_Leave (object sender, EventArgs e)
        {
            if (carica == true) // gestisco il caricamento iniziare testo
                return;

            int val;
            if (!int.TryParse (textBox_ohmStart.Text,
                               System.Globalization.NumberStyles.Integer,
                               null, out val))
            {
                textBox_ohmStart.Text = (resLEDstart_tmp).ToString ();
                val = resLEDstart_tmp;
            }
            else
            {
                resLEDstart_tmp = val;
            }

            if (resLEDstart_tmp > RES_MAX_DEF)
            {
                resLEDstart_tmp = RES_MAX_DEF;
            }
            else if (resLEDstart_tmp < (resLEDoff_tmp + RES_DELTA_DEF))
            {
                resLEDstart_tmp = resLEDoff_tmp + RES_DELTA_DEF;
            }
            textBox_ohmStart.Text = resLEDstart_tmp.ToString ();
        }

        /// <summary>
        /// Return keeps the off resistance within RES_MIN_DEF and the current start minus 10. For
        /// example, with start 26000, typing 30000 gives 25990. The upper limit is checked first.
        /// </summary>
        private void textBox_ohmOff_KeyDown (object sender, KeyEventArgs e)
        {
            if (carica == true) // gestisco il caricamento iniziare testo
                return;

            if (e.KeyCode == Keys.Return)
            {
                int val;
                if (!int.TryParse (textBox_ohmOff.Text,
                                   System.Globalization.NumberStyles.Integer,
                                   null, out val))
                {
                    textBox_ohmOff.Text = (resLEDoff_tmp).ToString ();
                    val = resLEDoff_tmp;
                }
                else
                {
                    resLEDoff_tmp = val;
                }

                // These resistance edits do not redraw the chart, since the curve uses only
                // temperatures and the light minimum.
                if (resLEDoff_tmp > (resLEDstart_tmp - RES_DELTA_DEF))
                {
                    resLEDoff_tmp = resLEDstart_tmp - RES_DELTA_DEF;
                }
                else if (resLEDoff_tmp < RES_MIN_DEF)
                {
                    resLEDoff_tmp = RES_MIN_DEF;
                }
                textBox_ohmOff.Text = resLEDoff_tmp.ToString ();
            }
        }

        /// <summary>
        /// Same parse and clamp as the Return path, applied when focus leaves the box.
        /// </summary>
        private void textBox_ohmOff_Leave (object sender, EventArgs e)
        {
            if (carica == true) // gestisco il caricamento iniziare testo
                return;
            int val;
            if (!int.TryParse (textBox_ohmOff.Text,
                               System.Globalization.NumberStyles.Integer,
                               null, out val))
            {
                textBox_ohmOff.Text = (resLEDoff_tmp).ToString ();
                val = resLEDoff_tmp;
            }
            else
            {
                resLEDoff_tmp = val;
            }

            if (resLEDoff_tmp > (resLEDstart_tmp - RES_DELTA_DEF))
            {
                resLEDoff_tmp = resLEDstart_tmp - RES_DELTA_DEF;
            }
            else if (resLEDoff_tmp < RES_MIN_DEF)
            {
                resLEDoff_tmp = RES_MIN_DEF;
            }
            textBox_ohmOff.Text = resLEDoff_tmp.ToString ();
        }

        /// <summary>
        /// Scroll is raised when the user moves the slider, not when Value is set in code, so this
        /// handler has no loading check.
        /// </summary>
        private void trackBar_LightMin_Scroll (object sender, EventArgs e)
        {
            var x = trackBar_LightMin.Value;
            // Raises the value to the device-derived floor. The slider itself is not moved back.
            // There is no upper cap here, so values up to the trackbar's Maximum of 100 are
            // accepted.
            if (x < range_min_Termal_value)
            {
                x = range_min_Termal_value;
            }
            termalLightMin_tmp = x;
            textBox_LightMin.Text = termalLightMin_tmp.ToString ();
            UpdateChartTerm ();
        }

        /// <summary>
        /// On Return the typed light minimum is clamped to between the device-derived floor and
        /// L_MAX_PER. For example, 95 becomes 90.
        /// </summary>
        private void textBox_LightMin_KeyDown (object sender, KeyEventArgs e)
        {
            int val = 0;
            if (e.KeyCode == Keys.Return)
            {
                // Unreadable text falls back to the device-derived floor.
                if (!int.TryParse (textBox_LightMin.Text,
                                   System.Globalization.NumberStyles.Integer,
                                   null, out val))
                {
                    trackBar_LightMin.Value = range_min_Termal_value;
                    textBox_LightMin.Text = range_min_Termal_value.ToString ();
                    val = range_min_Termal_value;
                }

                // The lower clamp is checked first. If the floor were above L_MAX_PER, the floor
                // would win.
                if (val < range_min_Termal_value)
                    val = range_min_Termal_value;
                else if (val > L_MAX_PER) val = L_MAX_PER;

                trackBar_LightMin.Value = val;
                textBox_LightMin.Text = val.ToString ();
                termalLightMin_tmp = val;
                UpdateChartTerm ();
            }
        }

        /// <summary>
        /// Same parse and clamp as the Return path, applied when focus leaves the box. It has no
        /// loading check, so it also runs for a focus change while carica is true.
        /// </summary>
        private void textBox_LightMin_Leave (object sender, EventArgs e)
        {
            int val = 0;
            if (!int.TryParse (textBox_LightMin.Text,
                             System.Globalization.NumberStyles.Integer,
                             null, out val))
            {
                trackBar_LightMin.Value = range_min_Termal_value;
                textBox_LightMin.Text = range_min_Termal_value.ToString ();
                val = range_min_Termal_value;
            }
            if (val < range_min_Termal_value)
                val = range_min_Termal_value;
            else if (val > L_MAX_PER) val = L_MAX_PER;

            trackBar_LightMin.Value = val;
            textBox_LightMin.Text = val.ToString ();
            termalLightMin_tmp = val;
            UpdateChartTerm ();
        }
    }
}
