/*
 * Drives the BiLevel settings view: a two-bar chart of output level for each state of the input
 * signal, a level spinner and a vertical slider kept in step, radio groups for reduction mode,
 * trigger, level source and dimming ramp, and a presence-input checkbox that opens a configuration
 * dialog. Control handlers store each choice in public static fields and copy most of them into
 * TelvoNo.settingsBank at the ADDR_ slots. Form_BiLevel_Activated runs the other way and pushes
 * the static fields back into the controls. A level or mode change recomputes nightLevel,
 * ChangeRectangleBiL rebuilds the bar rectangles, and Invalidate leads to Paint, which applies the
 * device minimum and draws the chart.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Xml.XPath;


namespace TELVONO
{
    public partial class Form_BiLevel : Form
    {
        /// <summary>
        /// Top-left corner of the chart in BILEVEL mode; it matches the designer location of
        /// BiL_chart_XY, which is only a hidden position marker.
        /// </summary>
        public const int BIL_CHART_POSITION_X = 148;
        public const int BIL_CHART_POSITION_Y = 275;
        /// <summary>
        /// In BILEVEL N the chart moves 80 px right so the level controls fit at its left edge.
        /// </summary>
        public const int BIL_N_CHART_POSITION_X = 228;
        public const int BIL_N_CHART_POSITION_Y = 275;
        
        public const int BIL_MODE_BILEVEL = 0;
        public const int BIL_MODE_BILEVEL_N = 1;
        public const int BIL_TRIGGER_50HZ = 0;
        public const int BIL_TRIGGER_1_10V = 1;
        /// <summary>
        /// Value 3 does double duty: the constructor uses it as the default ramp time in seconds,
        /// and any nonzero BiL_softDim means a soft ramp.
        /// </summary>
        public const int BIL_MODE_DIM_SOFT = 3;
        public const int BIL_SOURCE_MEM = 0;
        public const int BIL_SOURCE_1_10 = 1;

        /// <summary>
        /// Level range in percent for both the spinner and the slider, which UpDownValueSet and
        /// TrackBarValueSet apply over the designer limits.
        /// </summary>
        private const int BIL_LEVEL_MAX = 90;
        private const int BIL_LEVEL_DEF = 50;
        private const int BIL_LEVEL_MIN = 10;
        private const int BIL_TS_EXT = 2;
        private const int BIL_TON_EXT = 100;

        private const int NUMBER_OF_INTERVALS = 2;
        /// <summary>
        /// These two values index the first dimension of RectBiL and the pen and brush tables: the
        /// dark top part and the lit bottom part of one bar.
        /// </summary>
        private const int INTERVAL_DARK = 0;
        private const int INTERVAL_LIGHT = 1;

        /// <summary>
        /// Public statics, so the settings outlive a single instance of the form; Activated reloads
        /// the controls from them.
        /// </summary>
        public static int BiL_level;
        public static int BiL_mode;
        public static int BiL_trigger;
        public static int BiL_softDim;
        public static int BiL_source;

        public static int BiL_Ex_presenceInputEnable;    // abatilisazione ingresso sensore di presenza
        public static int BiL_Ex_presenceInputType;
        public static int BiL_Ex_presenceInputRetrigEnable;
        public static int BiL_Ex_presenceInputTs;
        public static int BiL_Ex_presenceInputTu;
        public static int BiL_Ex_presenceInputTf;
        public static int BiL_Ex_presenceInputTon;
        public static int BiL_Ex_presenceInputProlongEn;
        public static int BiL_Ex_presenceInputProlongTp;
        public static int BiL_Ex_presenceInputProlongLevel;
        public static int BiL_Ex_presenceInputProlongFadingTime;

        /// <summary>
        /// Chart geometry in pixels; a bar is BiLChartHeight tall and its dark part is nightLevel
        /// percent of that height.
        /// </summary>
        private Point BiLChartPosition;
        private int BiLChartHeight;
        private Pen PenDark = new Pen(Color.FromName("RoyalBlue"));
        private SolidBrush SbDark = new SolidBrush(Color.RoyalBlue);
        private Pen PenLight = new Pen(Color.FromName("Orange"));
        private SolidBrush SbLight = new SolidBrush(Color.Orange);

        private Pen PenDarkSel = new Pen(Color.FromName("Blue"));
        private SolidBrush SbDarkSel = new SolidBrush(Color.Blue);
        private Pen PenLightSel = new Pen(Color.FromName("OrangeRed"));
        private SolidBrush SbLightSel = new SolidBrush(Color.OrangeRed);

        private Pen PenBlack = new Pen(Color.Black);
        private Pen PenWhite = new Pen(Color.White);

        /// <summary>
        /// Indexed [part, interval]: the part is INTERVAL_DARK or INTERVAL_LIGHT, the interval is 0
        /// (no input signal) or 1 (signal at 230VAC).
        /// </summary>
        private Rectangle[,] RectBiL = new Rectangle[NUMBER_OF_INTERVALS, NUMBER_OF_INTERVALS];
        private Pen[,] RectBorderPen = new Pen[NUMBER_OF_INTERVALS, NUMBER_OF_INTERVALS];
        private SolidBrush[,] RectColorSb = new SolidBrush[NUMBER_OF_INTERVALS, NUMBER_OF_INTERVALS];

        Font fontBiL = new Font("Microsoft Sans Serif", 10F);
        Font fontBiLbold = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold);
        /// <summary>
        /// Percentage of each bar drawn dark, which is 100 minus the output level shown for that
        /// interval; handlers rewrite it whenever the level or mode changes.
        /// </summary>
        private int[] nightLevel = new int[NUMBER_OF_INTERVALS] { 0, 40 };

        /// <summary>
        /// The two widths add up to 540, the width of the header band drawn above the bars.
        /// </summary>
        private int[] bars_width = new int[NUMBER_OF_INTERVALS] { 270, 270 };
        private int[] barNightLevel = new int[NUMBER_OF_INTERVALS];

        /// <summary>
        /// While true, state is being loaded into the controls, so checking the presence box must
        /// not open the configuration dialog.
        /// </summary>
        private bool carica_BiL = true;
        /// <summary>
        /// Device-based floor for the level, refreshed on each paint; it starts at 0, so the first
        /// paint always recomputes it.
        /// </summary>
        private int range_min_BiL_value;

        public Form_BiLevel()
        {
            carica_BiL = true;
            InitializeComponent();
            label10.ForeColor = Color.FromArgb(0, 159, 227);
            // Runs before the chart position is set, but it reads BiL_chart_XY.Location, which the
            // designer already placed at 148,275, so both agree.
            UpDownValueSet();
            TrackBarValueSet();

            BiL_chart_XY.Location = new Point(BIL_CHART_POSITION_X, BIL_CHART_POSITION_Y);
            BiL_chart_XY.Visible = false;
            BiLChartPosition = new Point(BiL_chart_XY.Location.X, BiL_chart_XY.Location.Y);
            // 350 px, so one percent of level is 3.5 px of bar height.
            BiLChartHeight = 100 * 3 + 50;

            // Needs BiLChartPosition and BiLChartHeight set above, since every rectangle is built
            // from them.
            InitializeRectangleBiL();
            numericUpDown_Level.Value = 100 - nightLevel[1];
            numericUpDown_dimmTime.Value = Convert.ToDecimal(BIL_MODE_DIM_SOFT);

            BiL_level = BIL_LEVEL_DEF;
            BiL_mode = BIL_MODE_BILEVEL;
            BiL_trigger = BIL_TRIGGER_50HZ;
            BiL_softDim = BIL_MODE_DIM_SOFT;
            BiL_source = BIL_SOURCE_MEM;

            // The trigger choice gets no settingsBank slot here; only level, mode, soft dimming
            // and source are stored.
            TelvoNo.settingsBank[TelvoNo.ADDR_BIL_VAL] = BiL_level;
            TelvoNo.settingsBank[TelvoNo.ADDR_BIL_MODE] = BiL_mode;
            TelvoNo.settingsBank[TelvoNo.ADDR_SOFT_DIM]  = BiL_softDim;
            TelvoNo.settingsBank[TelvoNo.ADDR_BIL_SOURCE]  = BiL_source;

            // Default presence-input timings; the other presence fields keep their zero defaults.
            BiL_Ex_presenceInputTs          = BIL_TS_EXT;
            BiL_Ex_presenceInputTon         = BIL_TON_EXT;
            carica_BiL = false;
        }


        /// <summary>
        /// Copies the static settings into the controls whenever the view is activated or shown.
        /// Each checked change fires its handler, which also rewrites settingsBank, so the handlers
        /// below run as part of this load.
        /// </summary>
        private void Form_BiLevel_Activated(object sender, EventArgs e)
        {
            carica_BiL = true;

            this.BackColor = Color.White;
            numericUpDown_Level.BackColor = Color.White;
            numericUpDown_dimmTime.BackColor = Color.White;
            trackBar_Level.BackColor = Color.White;
            label_perc.BackColor = Color.White;

            // A nonzero BiL_softDim is the ramp time in seconds. The spinner is set before Soft
            // ramp is checked because the radio handler reads the time from it, and a value
            // outside the spinner's 1..60 range makes the Value setter throw.
            if (BiL_softDim != 0)
            {
                numericUpDown_dimmTime.Value = Convert.ToDecimal(BiL_softDim);
                radioButton_SoftDimm.Checked = true;
                radioButton_HardDimm.Checked = false;
            }
            else
            {
                radioButton_SoftDimm.Checked = false;
                radioButton_HardDimm.Checked = true;
            }

            // BILEVEL reduces the level only when the signal is present (interval 1); BILEVEL N
            // reduces it when the signal is absent (interval 0).
            if (BiL_mode == BIL_MODE_BILEVEL)
            {
                radioButton_RedBiL.Checked = true;
                radioButton_RedBiLN.Checked = false;
                nightLevel[0] = 0;
                nightLevel[1] = 100 - BiL_level;
            }
            else if (BiL_mode == BIL_MODE_BILEVEL_N)
            {
                // BILEVEL N is checked first: radioButton_RedBiL_CheckedChanged, raised as BILEVEL
                // loses the check, then finds it and moves the chart and the level controls.
                radioButton_RedBiLN.Checked = true;
                radioButton_RedBiL.Checked = false;
                nightLevel[0] = 100 - BiL_level;
                nightLevel[1] = 0;
            }

            // carica_BiL is true here, so checking the box enables the Config button without
            // opening the dialog.
            if (BiL_Ex_presenceInputEnable == 1)
            {
                checkBox_PresenceInput.Checked = true;
            }
            else
            {
                checkBox_PresenceInput.Checked = false;
            }


            // BiL_level has to lie in 10..90. When it differs from the spinner, ValueChanged also
            // recomputes nightLevel from the mode radios just set.
            numericUpDown_Level.Value = BiL_level;
            ChangeRectangleBiL();
            Invalidate();

            if (BiL_source == BIL_SOURCE_MEM)
            {
                radioButton_Programmed.Checked = true;
                radioButton_IN1_10.Checked = false;
            }
            else
            {
                radioButton_Programmed.Checked = false;
                radioButton_IN1_10.Checked = true;
            }
            // When either trigger radio changes, its handler also checks the Programmed source.
            if (BiL_trigger == BIL_TRIGGER_50HZ)
            {
                radioButton_Trigger_50Hz.Checked = true;
               
            }
            else
            {
                radioButton_Trigger_1_10V.Checked = true;
            }

            carica_BiL = false;
        }

        /// <summary>
        /// Builds both bars from nightLevel, laying them side by side. Example: nightLevel {0, 50}
        /// gives bar 0 a zero-height dark part and a 350 px lit part at X, and bar 1 a 175 px dark
        /// part over a 175 px lit part at X+270. It also assigns the normal pens and brushes, which
        /// ChangeRectangleBiL leaves as they are.
        /// </summary>
        public void InitializeRectangleBiL()
        {
            int bar_start;

            for (int j = 0; j < NUMBER_OF_INTERVALS; j++)
            {
                
                barNightLevel[j] = (BiLChartHeight * nightLevel[j] / 100);
                bar_start = 0;
                // The x offset of bar j is the sum of the widths of the bars before it.
                for (int t = 0; t < j; t++)
                {
                    bar_start = bar_start + bars_width[t];
                }
                RectBiL[INTERVAL_DARK, j] = new Rectangle(BiLChartPosition.X + bar_start, BiLChartPosition.Y, bars_width[j], barNightLevel[j]);
                RectBiL[INTERVAL_LIGHT, j] = new Rectangle(BiLChartPosition.X + bar_start, BiLChartPosition.Y + barNightLevel[j], bars_width[j], BiLChartHeight - barNightLevel[j]);

                RectBorderPen[INTERVAL_DARK, j] = PenDark;
                RectColorSb[INTERVAL_DARK, j] = SbDark;
                RectBorderPen[INTERVAL_LIGHT, j] = PenLight;
                RectColorSb[INTERVAL_LIGHT, j] = SbLight;
            }
        }

        private void Form_BiLevel_Paint(object sender, PaintEventArgs e)
        {
            // Device minimum in level percent: a product of two TelvoNo values, truncated to int.
            int current_start_reduction_val = (int)(TelvoNo.prod_connected.deviceMinCurrentPhy_per * TelvoNo.fattoreMaxCurrent);
            // When the device minimum changes, a level below it is raised to it, as the Midnight
            // view does; a level read from a profile or the device otherwise stands. The repaint
            // requested through ValueChanged finds an equal minimum and does not loop.
            if (range_min_BiL_value != current_start_reduction_val)
            {
                range_min_BiL_value = current_start_reduction_val;
                if (BiL_level < range_min_BiL_value)
                {
                    numericUpDown_Level.Value = range_min_BiL_value;
                    BiL_level = range_min_BiL_value;
                }
            }

            DrawChartBiL(e);
           
        }

        /// <summary>
        /// Draws the frame, the blue header band with its title, and for each interval the dark
        /// part, a label and the lit part. Labels sit 20 px above the top of the lit part, so at
        /// full level they fall inside the header band.
        /// </summary>
        private void DrawChartBiL(PaintEventArgs e)
        {
            string etichetta = "IN Signal not present -> ";
            float[] relativeIntensities, relativePositions;

            relativeIntensities = new float[] { 0.0f, 1.0f, 1.0f };
            relativePositions = new float[] { 0.0f, 0.2f, 1.0f };
            // These labels are hidden in the designer; they only show TelvoNo current values when
            // made visible.
            label_debug1.Text = TelvoNo.currentMax.ToString();
            label_debug2.Text = TelvoNo.currentMaxSet.ToString();
            label_debug3.Text = TelvoNo.currentStartSet.ToString();

            // Frame around the chart. With the chart at 148,275 it spans from 143,150, 550 px wide
            // and 480 px high.
            e.Graphics.DrawRectangle(PenBlack, BiLChartPosition.X - 5, BiLChartPosition.Y - (80 + 45),
                                        550, BiLChartHeight + 85 + 45);
            // Second frame around the spinner and slider, placed relative to the spinner wherever
            // the mode has moved it.
            e.Graphics.DrawRectangle(PenBlack, numericUpDown_Level.Location.X - 5, numericUpDown_Level.Location.Y - (125 - 10),
                                       80, BiLChartHeight + 85 + 45);
            e.Graphics.FillRectangle(SbDark, BiLChartPosition.X, BiLChartPosition.Y - (75 + 45),
                                        540, 120);
           
            e.Graphics.DrawString("Reduction Level", fontBiL, Brushes.White, (float)(BiLChartPosition.X + 220),
                                             (float)(BiLChartPosition.Y - (70 + 45)));

                                             
            for (int k = 0; k < NUMBER_OF_INTERVALS; k++)
            {
                if (k == 0)
                    etichetta = "IN Signal not present -> ";
                else
                    etichetta = "IN Signal = 230VAC -> ";
                e.Graphics.FillRectangle(RectColorSb[INTERVAL_DARK, k], RectBiL[INTERVAL_DARK, k]);
                // With a programmed source both labels show the computed percentage. With the
                // 1-10V source the reduced interval is labelled with the input value in red, and
                // the other shows full output.
                if (BiL_source == BIL_SOURCE_MEM)
                {
                    e.Graphics.DrawString(etichetta + (100 - nightLevel[k]).ToString() + "%", fontBiL, Brushes.White, (float)RectBiL[INTERVAL_LIGHT, k].X, (float)(RectBiL[INTERVAL_LIGHT, k].Y - 20));
                }
                else 
                {
                    if (BiL_mode == BIL_MODE_BILEVEL)
                    {
                        if (k == 0)
                        { 
                            e.Graphics.DrawString(etichetta + (100 - nightLevel[k]).ToString() + "%", fontBiL, Brushes.White, (float)RectBiL[INTERVAL_LIGHT, k].X, (float)(RectBiL[INTERVAL_LIGHT, k].Y - 20));
                        }
                        else if (k == 1)
                        {
                            e.Graphics.DrawString(etichetta + "1-10V IN value", fontBiLbold, Brushes.Red, (float)RectBiL[INTERVAL_LIGHT, k].X, (float)(RectBiL[INTERVAL_LIGHT, k].Y - 20));
                        }
                    }
                    else
                    {
                        if (k == 0)
                        {
                            e.Graphics.DrawString(etichetta + "1-10V IN value", fontBiLbold, Brushes.Red, (float)RectBiL[INTERVAL_LIGHT, k].X, (float)(RectBiL[INTERVAL_LIGHT, k].Y - 20));
                        }
                        else if (k == 1)
                        {
                            e.Graphics.DrawString(etichetta + "100%", fontBiL, Brushes.White, (float)RectBiL[INTERVAL_LIGHT, k].X, (float)(RectBiL[INTERVAL_LIGHT, k].Y - 20));
                        }
                    }
                }


                // The gradient brush cannot be built on an empty rectangle, hence the test. A lit
                // part with no height is filled with a solid brush instead.
                if (RectBiL[INTERVAL_LIGHT, k].Height > 0)
                {
                    LinearGradientBrush gBrush = new LinearGradientBrush(RectBiL[INTERVAL_LIGHT, k], RectBorderPen[INTERVAL_DARK, k].Color, RectBorderPen[INTERVAL_LIGHT, k].Color, LinearGradientMode.Vertical);

                    // Factors {0,1,1} at positions {0,0.2,1}: the lit part starts in the dark
                    // color, reaches the light color 20% of the way down, and stays solid below.
                    Blend blend = new Blend();
                    blend.Factors = relativeIntensities;
                    blend.Positions = relativePositions;

                    gBrush.Blend = blend;



                    e.Graphics.FillRectangle(gBrush, RectBiL[INTERVAL_LIGHT, k]);

                    Point p1 = new Point(RectBiL[INTERVAL_LIGHT, k].X, RectBiL[INTERVAL_LIGHT, k].Y);
                    Point p2 = new Point(RectBiL[INTERVAL_LIGHT, k].X + RectBiL[INTERVAL_LIGHT, k].Width, RectBiL[INTERVAL_LIGHT, k].Y);

                    // Edge line marking where the dark part meets the lit part.
                    e.Graphics.DrawLine(RectBorderPen[INTERVAL_LIGHT, k], p1, p2);
                    gBrush.Dispose();
                }
                else
                {
                    e.Graphics.FillRectangle(RectColorSb[INTERVAL_LIGHT, k], RectBiL[INTERVAL_LIGHT, k]);
                }
                
            }
        }

        /// <summary>
        /// Same geometry as InitializeRectangleBiL, but for the fixed two bars and without touching
        /// pens or brushes. It uses the current BiLChartPosition, so a mode change moves the chart.
        /// Example: level 30 in BILEVEL gives nightLevel[1] = 70, so bar 1 gets a 245 px dark part
        /// and a 105 px lit part.
        /// </summary>
        public void ChangeRectangleBiL()
        {
            int bar_start;

            barNightLevel[1] = (BiLChartHeight * nightLevel[1] / 100);
            bar_start = bars_width[0];
            RectBiL[INTERVAL_DARK, 1] = new Rectangle(BiLChartPosition.X + bar_start, BiLChartPosition.Y, bars_width[1], barNightLevel[1]);
            RectBiL[INTERVAL_LIGHT, 1] = new Rectangle(BiLChartPosition.X + bar_start, BiLChartPosition.Y + barNightLevel[1], bars_width[1], BiLChartHeight - barNightLevel[1]);

            barNightLevel[0] = (BiLChartHeight * nightLevel[0] / 100);
            bar_start = 0;
            RectBiL[INTERVAL_DARK, 0] = new Rectangle(BiLChartPosition.X + bar_start, BiLChartPosition.Y, bars_width[0], barNightLevel[0]);
            RectBiL[INTERVAL_LIGHT, 0] = new Rectangle(BiLChartPosition.X + bar_start, BiLChartPosition.Y + barNightLevel[0], bars_width[0], BiLChartHeight - barNightLevel[0]);
    }

        private void Form_BiLevel_MouseUp(object sender, MouseEventArgs e)
        {
        }
        /// <summary>
        /// Sets the spinner range to 10..90 with value 50 and places it 550 px right of the chart
        /// and 10 px up, with the % label 50 px right of it. The Value change raises ValueChanged,
        /// which already sets nightLevel for the default level.
        /// </summary>
        public void UpDownValueSet()
        {
            numericUpDown_Level.Minimum = BIL_LEVEL_MIN;
            numericUpDown_Level.Maximum = BIL_LEVEL_MAX;
            numericUpDown_Level.Value = BIL_LEVEL_DEF;
            numericUpDown_Level.BackColor = PenWhite.Color;
            numericUpDown_Level.Font = fontBiL;
            numericUpDown_Level.ForeColor = Color.Black;
            numericUpDown_Level.Location = new Point(BiL_chart_XY.Location.X + 550, BiL_chart_XY.Location.Y - 10);
            numericUpDown_Level.Size = new Size(45, 26);
            numericUpDown_Level.Visible = true;

            label_perc.BackColor = PenWhite.Color;
            label_perc.Font = fontBiL;
            label_perc.ForeColor = Color.Black;
            label_perc.Location = new Point(numericUpDown_Level.Location.X + 50, numericUpDown_Level.Location.Y);
        }

        /// <summary>
        /// Gives the slider the same 10..90 range as the spinner, so values copied between them
        /// stay in range; it sits 30 px below the spinner.
        /// </summary>
        public void TrackBarValueSet()
        {
            trackBar_Level.Minimum = BIL_LEVEL_MIN;
            trackBar_Level.Maximum = BIL_LEVEL_MAX;
            trackBar_Level.Value = BIL_LEVEL_DEF;
            trackBar_Level.Location = new Point(BiL_chart_XY.Location.X + 550, BiL_chart_XY.Location.Y + 20);
        }

        /// <summary>
        /// Main path for level edits. Setting TrackBar.Value from code does not raise Scroll, so
        /// the two controls do not call each other back. Example: level 70 in BILEVEL gives
        /// nightLevel {0, 30}, a 70% label on bar 1.
        /// </summary>
        private void numericUpDown_Level_ValueChanged(object sender, EventArgs e)
        {
            BiL_level = Convert.ToInt32(numericUpDown_Level.Value); 
            trackBar_Level.Value = BiL_level;
            TelvoNo.settingsBank[TelvoNo.ADDR_BIL_VAL] = BiL_level;

            if (radioButton_RedBiL.Checked)
            {
                nightLevel[0] = 0;
                nightLevel[1] = 100 - BiL_level;
            }
            else
            {
                nightLevel[0] = 100 - BiL_level;
                nightLevel[1] = 0;

            }

            ChangeRectangleBiL();
            Invalidate();
        }

        /// <summary>
        /// Attached only to the BILEVEL radio; CheckedChanged fires on both check and uncheck, so
        /// this handler covers both modes. If neither radio is checked, BiL_mode stays as it was.
        /// </summary>
        private void radioButton_RedBiL_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_RedBiL.Checked)
            {
                BiL_mode = BIL_MODE_BILEVEL;
                nightLevel[0] = 0;
                nightLevel[1] = 100 - BiL_level;
                groupBox_SoftDimming.Enabled = true;
                groupBox_LevelMode.Enabled = true;
                BiLChartPosition = new Point(BIL_CHART_POSITION_X, BIL_CHART_POSITION_Y);
                numericUpDown_Level.Location = new Point(BiL_chart_XY.Location.X + 550, BiL_chart_XY.Location.Y - 10);
                label_perc.Location = new Point(numericUpDown_Level.Location.X + 50, numericUpDown_Level.Location.Y);
                trackBar_Level.Location = new Point(BiL_chart_XY.Location.X + 550, BiL_chart_XY.Location.Y + 20);
            }
            else if (radioButton_RedBiLN.Checked)
            {
                BiL_mode = BIL_MODE_BILEVEL_N;
                nightLevel[0] = 100 - BiL_level;
                nightLevel[1] = 0;
                groupBox_SoftDimming.Enabled = true;
                groupBox_LevelMode.Enabled = true;
                BiLChartPosition = new Point(BIL_N_CHART_POSITION_X, BIL_N_CHART_POSITION_Y);
                // In BILEVEL N the spinner and slider move to the marker's x (148), left of the
                // shifted chart; in BILEVEL they sit at x 698, right of it.
                numericUpDown_Level.Location = new Point(BiL_chart_XY.Location.X, BiL_chart_XY.Location.Y - 10);
                label_perc.Location = new Point(numericUpDown_Level.Location.X + 50, numericUpDown_Level.Location.Y);
                trackBar_Level.Location = new Point(BiL_chart_XY.Location.X, BiL_chart_XY.Location.Y + 20);
            }
            TelvoNo.settingsBank[TelvoNo.ADDR_BIL_MODE] = BiL_mode;
            ChangeRectangleBiL();
            Invalidate();
        }


        /// <summary>
        /// Enabling presence input also enables Config and opens the dialog at once, but only for a
        /// user action, not while carica_BiL marks a load.
        /// </summary>
        private void checkBox_PresenceInput_CheckedChanged(object sender, EventArgs e)
        {
            
            if (checkBox_PresenceInput.Checked)
            {
                BiL_Ex_presenceInputEnable = 1;
                button_BIL_advanced.Enabled = true;
                if (!carica_BiL)
                    button_BIL_advanced.PerformClick();

            }
            else
            {
                BiL_Ex_presenceInputEnable = 0;
                button_BIL_advanced.Enabled = false;
            }
            ChangeRectangleBiL();
            Invalidate();
        }

        /// <summary>
        /// Also handles the No ramp radio through the shared group: unchecking Soft ramp stores 0,
        /// which means no ramp.
        /// </summary>
        private void radioButton_SoftDimm_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_SoftDimm.Checked)
            {
                BiL_softDim = Convert.ToInt16(numericUpDown_dimmTime.Value);
                numericUpDown_dimmTime.Enabled = true;
            }
            else
            {
                BiL_softDim = 0;
                numericUpDown_dimmTime.Enabled = false;
            }
            TelvoNo.settingsBank[TelvoNo.ADDR_SOFT_DIM] = BiL_softDim;
        }

        /// <summary>
        /// Clamps the slider to the device minimum computed at the last paint before using it.
        /// Setting the spinner then raises ValueChanged, which repeats the same updates with the
        /// same value.
        /// </summary>
        private void trackBar_Level_Scroll(object sender, EventArgs e)
        {

            if (trackBar_Level.Value < range_min_BiL_value)
            {
                trackBar_Level.Value = range_min_BiL_value;
            }
            BiL_level = trackBar_Level.Value;
            numericUpDown_Level.Value = BiL_level;
            TelvoNo.settingsBank[TelvoNo.ADDR_BIL_VAL] = BiL_level;

            if (radioButton_RedBiL.Checked)
            {
                nightLevel[0] = 0;
                nightLevel[1] = 100 - BiL_level;
            }
            else
            {
                nightLevel[0] = 100 - BiL_level;
                nightLevel[1] = 0;

            }
            ChangeRectangleBiL();
            Invalidate();
        }

        /// <summary>
        /// Programmed shows the level controls. With the 1-10V source the level comes from the
        /// input, so they are hidden, the 50Hz trigger is forced and the 1-10V trigger is disabled.
        /// </summary>
        private void radioButton_Programmed_CheckedChanged(object sender, EventArgs e)
        {
           
                if (radioButton_Programmed.Checked)
                {
                        BiL_source = BIL_SOURCE_MEM;
                        numericUpDown_Level.Visible = true;
                        trackBar_Level.Visible = true;
                        label_perc.Visible = true;
                        // Reached after the 1-10V source disabled the box; it comes back enabled
                        // but unchecked, so the Config button stays disabled.
                        if (checkBox_PresenceInput.Enabled == false)
                        {
                            checkBox_PresenceInput.Enabled = true;
                            checkBox_PresenceInput.Checked = false;
                        }
                        radioButton_Trigger_1_10V.Enabled = true;

                    }
                else
                    {
                    BiL_source = BIL_SOURCE_1_10;
                    numericUpDown_Level.Visible = false;
                    trackBar_Level.Visible = false;
                    label_perc.Visible = false;
                    radioButton_Trigger_50Hz.Checked = true;
                    radioButton_Trigger_1_10V.Enabled = false;
                    // With the 1-10V source and a 50Hz trigger, presence input is cleared and
                    // locked; the order matters, since clearing fires the checkbox handler, which
                    // disables Config.
                    if(BiL_trigger == BIL_TRIGGER_50HZ)
                    { 
                         checkBox_PresenceInput.Checked = false;
                        checkBox_PresenceInput.Enabled = false;
                    }
                }
            TelvoNo.settingsBank[TelvoNo.ADDR_BIL_SOURCE] = BiL_source;
            ChangeRectangleBiL();
            Invalidate();
        }

        /// <summary>
        /// The spinner is disabled while No ramp is selected, so user edits arrive only in soft
        /// ramp mode.
        /// </summary>
        private void numericUpDown_dimmTime_ValueChanged(object sender, EventArgs e)
        {
            BiL_softDim = Convert.ToInt16(numericUpDown_dimmTime.Value);
            TelvoNo.settingsBank[TelvoNo.ADDR_SOFT_DIM] = BiL_softDim;
        }

        /// <summary>
        /// Opens the presence-input dialog modally. ShowDialog does not dispose the form when it
        /// closes, so it is disposed here.
        /// </summary>
        private void button_BIL_advanced_Click(object sender, EventArgs e)
        {
            Form_PresenceInput fPresenceInput = new Form_PresenceInput();
            fPresenceInput.FormClosed += new FormClosedEventHandler(fBiL_advanced_Closed);
            fPresenceInput.ShowDialog(this);
            fPresenceInput.Dispose();
        }

        private void fBiL_advanced_Closed(object sender, EventArgs e)
        {
        }
        
        /// <summary>
        /// Handles both trigger radios through their shared group. Either choice reselects the
        /// Programmed source; the 1-10V trigger also disables the 1-10V level source.
        /// </summary>
        private void radioButton_Trigger_50Hz_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Trigger_50Hz.Checked)
            {
                BiL_trigger = BIL_TRIGGER_50HZ;
                radioButton_Programmed.Checked = true;
                radioButton_IN1_10.Enabled = true;
            }
            else
            {
                BiL_trigger = BIL_TRIGGER_1_10V;
                radioButton_Programmed.Checked = true;
                radioButton_IN1_10.Enabled = false;
            }
        }
    }
}
