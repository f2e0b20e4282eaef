/*
 * Edits a night dimming profile of six intervals: B3, B2 and B1 before midnight (indices 0 to 2)
 * and A1, A2 and A3 after it (indices 3 to 5). Each interval has a level in percent in nightLevel
 * and a length in minutes in bars_time, and each half totals 540 minutes. The constructor loads
 * the starting table from Default.set into the boxes, the static arrays and dt_MDNTime. Activated,
 * also run on VisibleChanged, refills the boxes from those public static arrays, which outlive any
 * one form instance. Edits from the level and time boxes or from clicks on the chart update the
 * arrays, rebuild bar rectangles and call Invalidate, so Paint floors the levels to the device
 * minimum and DrawChartMid redraws. selectedInterval links the highlighted bar to its red table
 * row, and loadForm holds back feedback while code refills the boxes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace TELVONO
{
    /// <summary>
    /// Main class for Midnight setting.
    /// </summary>
    public partial class Form_Midnight : Form
    {
        /// <summary>
        /// Soft dimming time (seconds).
        /// </summary>
        public static int MDN_soft_dimm = MDN_MODE_DIM_SOFT;

        /// <summary>
        /// Level in percent for each interval, in chart order B3, B2, B1, A1, A2, A3. The
        /// constructor replaces these defaults with the values from Default.set, and the edit
        /// handlers keep them between the device floor and NIGHT_LEVEL_MAX.
        /// </summary>
        public static int[] nightLevel = { 100, 100, 50, 50, 30, 30};
        /// <summary>
        /// Length in minutes of each interval, in the same order. Indices 0 to 2 add up to 540
        /// before midnight and indices 3 to 5 add up to 540 after it. Each time handler moves one
        /// boundary but keeps the sum of the pair it changes, and Activated re-derives the outer
        /// intervals from the 540 rule.
        /// </summary>
        public static int[] bars_time = { 180, 180, 180, 180, 180, 180};
        /// <summary>
        /// Height in pixels of the dark, unlit top part of each bar: MDNChartHeight * (100 - level)
        /// / 100. A level of 30 gives 350 * 70 / 100 = 245.
        /// </summary>
        public static int[] barNightLevel = new int[NUMBER_OF_INTERVALS];
        /// <summary>
        /// 1 when the accelerated test is enabled. DrawChartMid then adds each interval's test
        /// duration in seconds to its time label.
        /// </summary>
        public static int progAndTest_MDN = 0;
        /// <summary>
        /// 1 when the presence input is enabled, otherwise 0. The checkbox handler writes it, and
        /// the constructor and Activated set the checkbox from it.
        /// </summary>
        public static int MdN_Ex_presenceInputEnable = 0;

        private const int NUMBER_OF_INTERVALS = 6;
        /// <summary>
        /// First index of RectMidNight, RectBorderPen and RectColorSb. Row 0 holds the dark top
        /// rectangle of each bar and row 1 holds the lit lower one.
        /// </summary>
        private const int INTERVAL_DARK = 0;
        private const int INTERVAL_LIGHT = 1;
        /// <summary>
        /// Lower bound used only by numericUpDown_Level's handler. The level boxes in the table are
        /// bounded by the device floor alone.
        /// </summary>
        private const int NIGHT_LEVEL_MIN = 10;
        private const int NIGHT_LEVEL_MAX = 100;
        private const int MDN_TABLE_START = 27;
        private const int MDN_TABLE_LENGTH = 6;

        /// <summary>
        /// The "30min = 5s" ratio in this notice is the one DrawChartMid applies to the test-mode
        /// seconds: (minutes / 30) * 5.
        /// </summary>
        private const string PROGRAM_AND_TEST_STR = "Program and Disconnect to start the test of MidNight progam with accelerated timing (30min = 5s)";
        private const string AC_INPUT_SIGNAL_STR = "REMEMBER TO CONNECT THE AC INPUT SIGNAL!";

        /// <summary>
        /// Ramp time in seconds used as the default. It is also what the disabled ramp box shows
        /// when no ramp is chosen, which is when MDN_soft_dimm is 0.
        /// </summary>
        public const int MDN_MODE_DIM_SOFT = 3;
       
        /// <summary>
        /// Table Time
        /// </summary>
        public static DataTable dt_MDNTime;

        /// <summary>
        /// True while the constructor or Activated sets controls in code. The four time handlers,
        /// the ramp box handler and the presence checkbox test it, so refilling the boxes writes
        /// nothing back into bars_time or MDN_soft_dimm and opens no dialog.
        /// </summary>
        private Boolean loadForm = true;
        private Boolean mouse_pressed = false;
        private Point old_mPT = new Point(0,0);

        /// <summary>
        /// MdN Pen for darker color
        /// </summary>
        private Pen PenDark = new Pen(Color.RoyalBlue);
        /// <summary>
        /// MdN SolidBrush for darker color
        /// </summary>
        private SolidBrush SbDark = new SolidBrush(Color.RoyalBlue);

        /// <summary>
        /// MdN Pen for lighter color
        /// </summary>
        private Pen PenLight = new Pen(Color.Orange,3);
        /// <summary>
        /// MdN SolidBrush for lighter color
        /// </summary>
        private SolidBrush SbLight = new SolidBrush(Color.Orange) ;

        /// <summary>
        /// MdN Pen for darker color if selected
        /// </summary>
        private Pen PenDarkSel = new Pen(Color.Blue);
        /// <summary>
        /// MdN SolidBrush for darker color if selected
        /// </summary>
        private SolidBrush SbDarkSel = new SolidBrush(Color.Blue);
        /// <summary>
        /// MdN Pen for lighter color if selected
        /// </summary>
        private Pen PenLightSel = new Pen(Color.OrangeRed,3);
        /// <summary>
        /// MdN SolidBrush for lighter color if selected
        /// </summary>
        private SolidBrush SbLightSel = new SolidBrush(Color.OrangeRed) ;

        private Pen PenBlack = new Pen (Color.Black);
        private Pen PenWhite = new Pen (Color.White);

        /// <summary>
        /// Rettangolo LightSample
        /// </summary>
        private Rectangle[,] RectMidNight = new Rectangle[2,NUMBER_OF_INTERVALS];
        /// <summary>
        /// Rettangolo BorderPen
        /// </summary>
        private Pen[,] RectBorderPen = new Pen [2,NUMBER_OF_INTERVALS];
        /// <summary>
        /// Rettangolo ColorSb
        /// </summary>
        private SolidBrush[,] RectColorSb = new SolidBrush [2,NUMBER_OF_INTERVALS];

        private Font fontMD = new Font("Microsoft Sans Serif", 10);
        private Font fontMD12 = new Font("Microsoft Sans Serif", 12);
        /// <summary>
        /// Bar width in pixels for each interval, half its minutes, so each 540-minute half spans
        /// 270 pixels and the whole chart spans 540, the width of the title band DrawChartMid
        /// paints. The starting 90s match 180-minute intervals and stay in use until
        /// UpdateAllRectangleMDNight recomputes them.
        /// </summary>
        private int[] bars_width = { 90, 90, 90, 90, 90, 90};
        /// <summary>
        /// Top-left corner of the bar area, taken from the designer location of the hidden
        /// Midnight_chart_XY checkbox.
        /// </summary>
        private Point MDNChartPosition;
        /// <summary>
        /// 1-based number of the interval being edited, 0 for none. Every method that indexes with
        /// selectedInterval - 1, such as ChangeRectangleMDNight and the level handler, needs it to
        /// be between 1 and 6.
        /// </summary>
        private int selectedInterval = 0;
        private int MDNChartHeight;
        /// <summary>
        /// Lowest allowed level. It is computed at the start of every paint from the connected
        /// device and holds 0 until the first paint, so values set in the constructor are not
        /// floored.
        /// </summary>
        private int range_min_MidN_value;


        /// <summary>
        /// Form State
        /// </summary>
        public Form_Midnight()
        {
            InitializeComponent();

            // Set before any control is touched, so the handlers raised by the assignments below
            // see the form as loading.
            loadForm = true;

            label10.ForeColor = Color.FromArgb(0, 159, 227);
            trackBar_time.BackColor = PenDark.Color;
            dataGridView_MidNight.BorderStyle = BorderStyle.None;
            // This assignment raises numericUpDown_dimmTime_ValueChanged, which stores nothing
            // because loadForm is set, so MDN_soft_dimm keeps its static value.
            numericUpDown_dimmTime.Value = Convert.ToDecimal(MDN_MODE_DIM_SOFT);

            vScrollBar_light.Visible = false;
            Midnight_chart_XY.Visible = false;

            // mette il chart
            MDNChartPosition = new Point(Midnight_chart_XY.Location.X, Midnight_chart_XY.Location.Y);
            // Pixel height of a full bar; a level of 100 fills it with light.
            MDNChartHeight = 350;

            // Runs before InitializeRectangleMDNight, so RectMidNight still holds empty rectangles
            // and the box's X comes out as 0. A later MouseDown or track bar move places it under
            // the selected bar.
            UpDownLevelInit();

            dt_MDNTime = new DataTable();

            string line;
            string[] substrings;
            int index;
            int arrayLenght;

            string path = "Default.set";
            // The path is relative, so it is resolved against the process's current directory.
            // ReadAllLines throws if the file is missing, and the indexing below throws if the
            // file has fewer than MDN_TABLE_START + 7 lines.
            string[] textLine = System.IO.File.ReadAllLines(path);

            //#inizio gestione Table
            //line MDN_TABLE_START riporta il numero di colonne 
            line = textLine[MDN_TABLE_START];
            // Header row: its first two fields become the captions above the time column and the
            // level column.
            substrings = line.Split(';');
            textBox_Table_Time.Text = substrings[0];
            textBox_Table_Reduction.Text = substrings[1];
            arrayLenght = substrings.GetLength(0);

            line = textLine[MDN_TABLE_START+1];
            substrings = line.Split(';');
            textBox_Table_Time_0.Text = substrings[0];
            // Row 0's time field is shown only as text, because its box is a TextBox. Setting a
            // level box raises textBox_Table_Reduction_ValueChanged, which floors the value at
            // range_min_MidN_value (still 0 here), moves selectedInterval to that row and rebuilds
            // that bar. Convert.ToDecimal parses with the current culture, and a value outside the
            // box's default range of 0 to 100 throws.
            textBox_Table_Reduction_0.Value = Convert.ToDecimal(substrings[1]);

            line = textLine[MDN_TABLE_START+2];
            substrings = line.Split(';');
            // The time handlers return at once while loadForm is set, so bars_time is not touched
            // here. The designer ranges of these boxes still apply, so an out-of-range value in
            // the file throws.
            textBox_Table_Time_1.Value = Convert.ToDecimal(substrings[0]);
            textBox_Table_Reduction_1.Value = Convert.ToDecimal(substrings[1]);

            line = textLine[MDN_TABLE_START+3];
            substrings = line.Split(';');
            textBox_Table_Time_2.Value = Convert.ToDecimal(substrings[0]);
            textBox_Table_Reduction_2.Value = Convert.ToDecimal(substrings[1]);

            line = textLine[MDN_TABLE_START+4];
            substrings = line.Split(';');
            textBox_Table_Time_3.Text = substrings[0];
            textBox_Table_Reduction_3.Value = Convert.ToDecimal(substrings[1]);

            line = textLine[MDN_TABLE_START+5];
            substrings = line.Split(';');
            textBox_Table_Time_4.Value = Convert.ToDecimal(substrings[0]);
            textBox_Table_Reduction_4.Value = Convert.ToDecimal(substrings[1]);

            line = textLine[MDN_TABLE_START+6];
            substrings = line.Split(';');
            textBox_Table_Time_5.Value = Convert.ToDecimal(substrings[0]);
            textBox_Table_Reduction_5.Value = Convert.ToDecimal(substrings[1]);

            // Copies the levels from the boxes. The table loop further down sets the same entries
            // again from the file text.
            nightLevel[0] = Convert.ToInt32(textBox_Table_Reduction_0.Value);
            nightLevel[1] = Convert.ToInt32(textBox_Table_Reduction_1.Value);
            nightLevel[2] = Convert.ToInt32(textBox_Table_Reduction_2.Value);
            nightLevel[3] = Convert.ToInt32(textBox_Table_Reduction_3.Value);
            nightLevel[4] = Convert.ToInt32(textBox_Table_Reduction_4.Value);
            nightLevel[5] = Convert.ToInt32(textBox_Table_Reduction_5.Value);

            // Times in the file are hours from midnight. Time_2 and Time_4 give B1 and A1
            // directly. Time_1 and Time_5 are cumulative, so B2 and A2 come by difference, and B3
            // and A3 take the rest of each 540-minute half. The defaults -6, -3, 3, 6 give 180
            // minutes for every interval. Hours are turned into minutes before rounding, as the
            // time handlers do, so -2.5 gives 150 minutes.
            bars_time[2] = Convert.ToInt32(Math.Abs(textBox_Table_Time_2.Value) * 60);
            bars_time[1] = Convert.ToInt32(Math.Abs(textBox_Table_Time_1.Value) * 60) - bars_time[2];
            bars_time[0] = 540 - bars_time[1] - bars_time[2];

            bars_time[3] = Convert.ToInt32(textBox_Table_Time_4.Value * 60);
            bars_time[4] = Convert.ToInt32(textBox_Table_Time_5.Value * 60) - bars_time[3];
            bars_time[5] = 540 - bars_time[3] - bars_time[4];

            // The header row is split again to name the table columns. Every column is
            // string-typed, so dt_MDNTime keeps the file text unchanged.
            line = textLine[MDN_TABLE_START];
            substrings = line.Split(';');
            arrayLenght = substrings.GetLength(0);
            for (index = 0; index < arrayLenght; index++)
            {
                dt_MDNTime.Columns.Add(substrings[index], typeof(string));
            }
            // Bound once the columns exist: Mono's grid does not pick up columns added later.
            dataGridView_MidNight.DataSource = dt_MDNTime;

            // Each of the six interval rows is copied field by field. A row with fewer ';' fields
            // than the header throws IndexOutOfRangeException.
            for (index = MDN_TABLE_START+1; index <= MDN_TABLE_START+MDN_TABLE_LENGTH; index++)
            {
                //200;10
                line = textLine[index];
                substrings = line.Split(';');

                DataRow row = dt_MDNTime.NewRow();
                for (int index2 = 0; index2 < arrayLenght; index2++)
                {
                    row[index2] = substrings[index2];
                }
                dt_MDNTime.Rows.Add(row);

                nightLevel[index-(MDN_TABLE_START+1)] = Convert.ToInt32(row[1]);
            }

            dataGridView_MidNight.ColumnHeadersDefaultCellStyle.Font = fontMD;
            dataGridView_MidNight.Columns[0].DefaultCellStyle.Font = fontMD;
            dataGridView_MidNight.Columns[1].DefaultCellStyle.Font = fontMD;

            // Sorting is switched off so the grid keeps the row order of dt_MDNTime, whose rows
            // DrawChartMid writes by index.
            foreach (DataGridViewColumn column in dataGridView_MidNight.Columns)
                column.SortMode = DataGridViewColumnSortMode.NotSortable;

            // loadForm is still set, so checking the box here does not open the presence dialog.
            if ( MdN_Ex_presenceInputEnable == 1 )
            {
                checkBox_presenceEnable.Checked = true;
            }
            else
            {
                checkBox_presenceEnable.Checked = false;
            }

            //#fine gestione Table
            dataGridView_MidNight.DataSource = dt_MDNTime;

            // Builds the rectangles from bars_width, which still holds its 90-pixel defaults. The
            // widths read from the file reach the chart only when Activated calls
            // UpdateAllRectangleMDNight.
            InitializeRectangleMDNight();

            loadForm = false;          
        }//fine costruttore Form_Midnight

        private void Form_Midnight_Activated(object sender, EventArgs e)
        {
            // loadForm stops the four time handlers from recomputing bars_time while their boxes
            // are refilled from it. It also stops the presence checkbox from opening its dialog,
            // and the ramp box from storing the 3 it shows for "no ramp".
            loadForm = true;

            this.BackColor = Color.White;
            dataGridView_MidNight.BackgroundColor = Color.White;
            numericUpDown_dimmTime.BackColor = Color.White;

            // A MDN_soft_dimm of 0 means no ramp, and the box cannot hold 0 because its range is 1
            // to 60, so 3 is shown instead.
            if (MDN_soft_dimm != 0)
            {
                numericUpDown_dimmTime.Value = Convert.ToDecimal(MDN_soft_dimm);
            }
            else
            {
                numericUpDown_dimmTime.Value = Convert.ToDecimal(MDN_MODE_DIM_SOFT);
            }

            // Re-derives the outer intervals so each half totals 540 minutes again. With 200 and
            // 160 in bars_time[1] and bars_time[2], bars_time[0] becomes 180.
            bars_time[0] = 540 - bars_time[1] - bars_time[2];
            bars_time[5] = 540 - bars_time[4] - bars_time[3];

            // Turns minutes back into hour offsets from midnight. Time_2 is minus B1, Time_1 also
            // subtracts B2, Time_4 is A1 and Time_5 adds A2; with 180 minutes everywhere this
            // gives -3, -6, 3 and 6. Time_1 and Time_5 read the boxes set just before them, so the
            // order of these lines matters.
            textBox_Table_Time_2.Value = -(Convert.ToDecimal(bars_time[2]) / 60);
            textBox_Table_Time_1.Value = -(Convert.ToDecimal(bars_time[1]) / 60) + textBox_Table_Time_2.Value;
            textBox_Table_Time_4.Value = Convert.ToDecimal(bars_time[3]) / 60;
            textBox_Table_Time_5.Value = Convert.ToDecimal(bars_time[4]) / 60 + textBox_Table_Time_4.Value;

            // These assignments are not held back by loadForm. Each one that changes a value runs
            // textBox_Table_Reduction_ValueChanged, which applies the floor, sets selectedInterval
            // to that row and moves the bar highlight there.
            textBox_Table_Reduction_0.Value = Convert.ToDecimal(nightLevel[0]);
            textBox_Table_Reduction_1.Value = Convert.ToDecimal(nightLevel[1]);
            textBox_Table_Reduction_2.Value = Convert.ToDecimal(nightLevel[2]);
            textBox_Table_Reduction_3.Value = Convert.ToDecimal(nightLevel[3]);
            textBox_Table_Reduction_4.Value = Convert.ToDecimal(nightLevel[4]);
            textBox_Table_Reduction_5.Value = Convert.ToDecimal(nightLevel[5]);

            // Recomputes the bar widths from bars_time at half a pixel per minute before the
            // repaint is requested.
            UpdateAllRectangleMDNight();
            this.Invalidate();

            // Setting radioButton_SoftDimm.Checked runs radioButton_SoftDimm_CheckedChanged.
            // Unchecking stores 0 in MDN_soft_dimm and disables the box; checking stores the box
            // value, which the lines above set to MDN_soft_dimm. The 3 then shown for no ramp is
            // not stored, because loadForm is set.
            if (MDN_soft_dimm == 0)
            {
                radioButton_SoftDimm.Checked = false;
                radioButton_HardDimm.Checked = true;
                numericUpDown_dimmTime.Value = Convert.ToDecimal(MDN_MODE_DIM_SOFT);
            }
            else
            {
                radioButton_SoftDimm.Checked = true;
                radioButton_HardDimm.Checked = false;
                numericUpDown_dimmTime.Value = Convert.ToDecimal(MDN_soft_dimm);
            }

            if ( MdN_Ex_presenceInputEnable == 1 )
            {
                checkBox_presenceEnable.Checked = true;
            }
            else
            {
                checkBox_presenceEnable.Checked = false;
            }

            loadForm = false;

        }//fine metodo

        private void Form_Midnight_Paint(Object sender, PaintEventArgs e)
        {
            // The floor is recomputed from TelvoNo.prod_connected on every paint, and the value
            // handlers compare against whatever the last paint computed.
            range_min_MidN_value = (int)(TelvoNo.prod_connected.deviceMinCurrentPhy_per * TelvoNo.fattoreMaxCurrent);

            // Raising a box to the floor runs textBox_Table_Reduction_ValueChanged, which selects
            // that row, rebuilds its bar and invalidates again. The next paint finds the values
            // already at the floor and changes nothing more.
            if (textBox_Table_Reduction_0.Value < (Decimal)range_min_MidN_value)
            {
                textBox_Table_Reduction_0.Value = (Decimal)range_min_MidN_value;
                nightLevel[0] = range_min_MidN_value;
            }
            if (textBox_Table_Reduction_1.Value < (Decimal)range_min_MidN_value)
            { 
                textBox_Table_Reduction_1.Value = (Decimal)range_min_MidN_value; 
                nightLevel[1] = range_min_MidN_value;
            }
            if (textBox_Table_Reduction_2.Value < (Decimal)range_min_MidN_value)
            {
                textBox_Table_Reduction_2.Value = (Decimal)range_min_MidN_value; 
                nightLevel[2] = range_min_MidN_value;
            }
            if (textBox_Table_Reduction_3.Value < (Decimal)range_min_MidN_value)
            { 
                textBox_Table_Reduction_3.Value = (Decimal)range_min_MidN_value;
                nightLevel[3] = range_min_MidN_value;
            }
            if (textBox_Table_Reduction_4.Value < (Decimal)range_min_MidN_value)
            {
                textBox_Table_Reduction_4.Value = (Decimal)range_min_MidN_value;
                nightLevel[4] = range_min_MidN_value;
            }
            if (textBox_Table_Reduction_5.Value < (Decimal)range_min_MidN_value)
            {
                textBox_Table_Reduction_5.Value = (Decimal)range_min_MidN_value;
                nightLevel[5] = range_min_MidN_value;
            }

            DrawChartMid(e);
        }//fine metodo Form_Midnight_Paint

        private void DrawChartMid(PaintEventArgs e)
        {
            // Blend for the lit part: the colour runs from the dark colour at the top to the light
            // colour at 20% of the lit height and stays light below that.
            float[] relativeIntensities = { 0f, 1f, 1f };
            float[] relativePositions = { 0f, 0.2f, 1f };
            TimeSpan interval;
            string sTempo, sInterval, sTempoChart;
            int index;

            sTempo = " (00s)";
            sInterval = "A1";

            // Outer frame and blue title band above the bars, sized from the track bar height.
            // With the designer's 45-pixel track bar, the frame starts 125 pixels above the bars
            // and is 505 pixels tall, and the 540-pixel band matches the total width of the bars.
            e.Graphics.DrawRectangle(PenBlack, MDNChartPosition.X - 5, MDNChartPosition.Y - trackBar_time.Size.Height - 80, 550, trackBar_time.Size.Height + MDNChartHeight + 110);
            e.Graphics.FillRectangle(SbDark, MDNChartPosition.X, MDNChartPosition.Y - trackBar_time.Size.Height - 75, 540, trackBar_time.Size.Height + 75);
            e.Graphics.DrawString("MidNight", fontMD12, Brushes.White, MDNChartPosition.X + 235, MDNChartPosition.Y - trackBar_time.Size.Height - 60);

            for (index = 0; index < NUMBER_OF_INTERVALS; index++)
            {
                //draw the interval
                e.Graphics.FillRectangle(RectColorSb[INTERVAL_DARK, index], RectMidNight[INTERVAL_DARK, index]);
                // A lit part of height 0 gets no gradient, because a LinearGradientBrush cannot be
                // built on an empty rectangle.
                if (RectMidNight[INTERVAL_LIGHT, index].Height > 0)
                {
                    LinearGradientBrush lgb = new LinearGradientBrush(RectMidNight[INTERVAL_LIGHT, index], RectBorderPen[INTERVAL_DARK, index].Color, RectBorderPen[INTERVAL_LIGHT, index].Color, LinearGradientMode.Vertical);
                    Blend blend = new Blend();
                    blend.Factors = relativeIntensities;
                    blend.Positions = relativePositions;
                    lgb.Blend = blend;

                    e.Graphics.FillRectangle(lgb, RectMidNight[INTERVAL_LIGHT, index]);
                    Point pt1 = new Point(RectMidNight[INTERVAL_LIGHT, index].X, RectMidNight[INTERVAL_LIGHT, index].Y);
                    Point pt2 = new Point(RectMidNight[INTERVAL_LIGHT, index].X + RectMidNight[INTERVAL_LIGHT, index].Width, RectMidNight[INTERVAL_LIGHT, index].Y);
                    Point pt4 = new Point(RectMidNight[INTERVAL_LIGHT, index].X + RectMidNight[INTERVAL_LIGHT, index].Width, RectMidNight[INTERVAL_LIGHT, index].Y + RectMidNight[INTERVAL_LIGHT, index].Height);
                    Point pt3 = new Point(RectMidNight[INTERVAL_LIGHT, index].X, RectMidNight[INTERVAL_LIGHT, index].Y + RectMidNight[INTERVAL_LIGHT, index].Height);

                    // The top edge is always drawn. The left edge is skipped on the first bar and
                    // the right edge on the last, so edge lines appear only between bars.
                    e.Graphics.DrawLine(RectBorderPen[INTERVAL_LIGHT, index], pt1, pt2);
                    if (index != 0) { e.Graphics.DrawLine(RectBorderPen[INTERVAL_LIGHT, index], pt1, pt3); }
                    if (index != 5) { e.Graphics.DrawLine(RectBorderPen[INTERVAL_LIGHT, index], pt2, pt4); }

                    lgb.Dispose();
                }
                else
                {
                    e.Graphics.FillRectangle(RectColorSb[INTERVAL_LIGHT, index], RectMidNight[INTERVAL_LIGHT, index]);
                }

                // Bar 3 (A1) starts at midnight, and a white line in the title band marks that
                // boundary.
                if (index == 3)
                {
                    Point pt0 = new Point(RectMidNight[INTERVAL_LIGHT, index].X, MDNChartPosition.Y-65);
                    Point pt_1 = new Point(RectMidNight[INTERVAL_LIGHT, index].X, MDNChartPosition.Y-5);
                    PenWhite.Width = 2;
                    e.Graphics.DrawLine(PenWhite, pt0, pt_1);
                }

                interval = TimeSpan.FromMinutes(0);
                sTempoChart = " ";

                // In test mode each duration is scaled from 30 minutes to 5 seconds with integer
                // division: 180 minutes gives (180 / 30) * 5 = 30 s, and 170 gives 5 * 5 = 25 s.
                // Index 5 has no case, but its label does not use sTempo.
                if (progAndTest_MDN == 1)
                {
                    switch (index)
                    {
                        case 0: sTempo = " ( " + Convert.ToString((bars_time[0] / 30) * 5) + "s)"; break;
                        case 1: sTempo = " ( " + Convert.ToString((bars_time[1] / 30) * 5) + "s)"; break;
                        case 2: sTempo = " ( " + Convert.ToString((bars_time[2] / 30) * 5) + "s)"; break;
                        case 3: sTempo = " ( " + Convert.ToString((bars_time[3] / 30) * 5) + "s)"; break;
                        case 4: sTempo = " ( " + Convert.ToString((bars_time[4] / 30) * 5) + "s)"; break;
                    }
                }
                else
                {
                    sTempo = "";
                }

                // Each label is drawn at the right edge of its bar, so it shows the boundary after
                // that interval as an offset from midnight. Bar 0 ends at -(B2 + B1), bar 1 at -B1
                // and bar 2 at midnight, which shows only the test seconds padded to 17
                // characters. Bar 3 ends at +A1, bar 4 at +(A1 + A2), and bar 5 gets no time.
                switch (index)
                {
                    case 0:
                        interval = TimeSpan.FromMinutes(bars_time[1] + bars_time[2]);
                        // The minutes are formatted as a clock time through DateTime ticks, so 360
                        // minutes gives "-06:00". The same text goes into the table row whose time
                        // box holds this boundary, row 1 here to match Time_1, so the hidden grid
                        // follows the chart.
                        sTempoChart = string.Format("-{0}", (new DateTime(interval.Ticks)).ToString("HH:mm") + sTempo);
                        dt_MDNTime.Rows[1][0] = sTempoChart;

                        sInterval = "B3";
                        break;
                    case 1:
                        interval = TimeSpan.FromMinutes(bars_time[2]);
                        sTempoChart = string.Format("-{0}",(new DateTime(interval.Ticks)).ToString("HH:mm") + sTempo);
                        dt_MDNTime.Rows[2][0] = sTempoChart;

                        sInterval = "B2";
                        break;
                    case 2:
                        sTempoChart = string.Format("{0,17}", sTempo);
                        sInterval = "B1";
                        break;
                    case 3:
                        interval = TimeSpan.FromMinutes(bars_time[3]);
                        sTempoChart = string.Format("+{0}",(new DateTime(interval.Ticks)).ToString("HH:mm") + sTempo);
                        dt_MDNTime.Rows[4][0] = sTempoChart;

                        sInterval = "A1";
                        break;
                    case 4:
                        interval = TimeSpan.FromMinutes(bars_time[3] + bars_time[4]);
                        sTempoChart = string.Format("+{0}", (new DateTime(interval.Ticks)).ToString("HH:mm") + sTempo);
                        dt_MDNTime.Rows[5][0] = sTempoChart;

                        sInterval = "A2";
                        break;
                    default:
                        sInterval = "A3";
                        break;
                }
                // Boundary labels are drawn vertically, 18 pixels in from the right edge of the
                // bar and 77 pixels above the top of its lit part.
                e.Graphics.DrawString(sTempoChart, fontMD, Brushes.White, RectMidNight[INTERVAL_LIGHT, index].X + RectMidNight[INTERVAL_LIGHT, index].Width -18, RectMidNight[INTERVAL_LIGHT, index].Y -77, new StringFormat(StringFormatFlags.DirectionVertical));

                //draw the level
                e.Graphics.DrawString(nightLevel[index].ToString() + "%", fontMD, Brushes.White, RectMidNight[INTERVAL_LIGHT, index].X - 2, RectMidNight[INTERVAL_LIGHT, index].Y + 2, new StringFormat(StringFormatFlags.DirectionVertical));

                //dray the labels
                e.Graphics.DrawString(sInterval, fontMD, Brushes.RoyalBlue, RectMidNight[INTERVAL_LIGHT, index].X - 10 + (RectMidNight[INTERVAL_LIGHT, index].Width / 2), trackBar_time.Size.Height + MDNChartHeight + 235, new StringFormat(StringFormatFlags.DirectionVertical));
            }

        }//Fine metodo Draw Chart count

        /// <summary>
        /// Sets up numericUpDown_Level, the box whose handler writes the selected bar's level, and
        /// leaves it hidden. MouseDown and trackBar_time_Scroll move it under the selected bar.
        /// </summary>
        public void UpDownLevelInit()
        {
            numericUpDown_Level.BackColor = Color.Red;
            numericUpDown_Level.Font = fontMD;
            numericUpDown_Level.ForeColor = Color.White;
            numericUpDown_Level.Location = new Point(RectMidNight[INTERVAL_LIGHT, 0].X, MDNChartPosition.Y + MDNChartHeight);
            numericUpDown_Level.Name = "numericUpDown_Level";
            numericUpDown_Level.Size = new Size(65, 26);
            numericUpDown_Level.TabIndex = 45;
            numericUpDown_Level.Visible = false;
            this.Controls.Add(numericUpDown_Level);
        }//fine metodo UpDownLevelInit

        /// <summary>
        /// Builds both rectangles of every bar and resets every bar to the unselected pens and
        /// brushes. A bar's X is the sum of the widths before it, its dark part runs down from the
        /// chart top for barNightLevel pixels, and its light part fills the rest of MDNChartHeight.
        /// At level 50 each part is 175 pixels.
        /// </summary>
        public void InitializeRectangleMDNight()
        {
            int barWidthOffset;
            int index;

            for (index = 0; index < NUMBER_OF_INTERVALS; index++)
            {
                // Integer arithmetic: level 33 gives 350 * 67 / 100 = 234, with the .5 dropped.
                barNightLevel[index] = MDNChartHeight * (NIGHT_LEVEL_MAX - nightLevel[index]) / NIGHT_LEVEL_MAX;
                barWidthOffset = 0;

                for (int index2 = 0; index2 < index; index2++)
                {
                    barWidthOffset += bars_width[index2];
                }

                this.RectMidNight[INTERVAL_DARK, index] = new Rectangle(MDNChartPosition.X + barWidthOffset, MDNChartPosition.Y, bars_width[index], barNightLevel[index]);
                this.RectMidNight[INTERVAL_LIGHT, index] = new Rectangle(MDNChartPosition.X + barWidthOffset, MDNChartPosition.Y + barNightLevel[index], bars_width[index], MDNChartHeight - barNightLevel[index]);
                this.RectBorderPen[INTERVAL_DARK, index] = PenDark;
                this.RectColorSb[INTERVAL_DARK, index] = SbDark;
                this.RectBorderPen[INTERVAL_LIGHT, index] = PenLight;
                this.RectColorSb[INTERVAL_LIGHT, index] = SbLight;
            }//Fine ciclo for inizializzazione intervalli
        }//fine metodo InitializeRectangleMDNight
    
        /// <summary>
        /// Recomputes all widths from bars_time and then every rectangle. It keeps the current pens
        /// and brushes, so a highlighted bar stays highlighted.
        /// </summary>
        public void UpdateAllRectangleMDNight()
        {
            int barWidthOffset;
            for (int index = 0; index < NUMBER_OF_INTERVALS; index++)
            {
                // Integer halving drops an odd minute, so 165 minutes gives 82 pixels.
                bars_width[index] = bars_time[index] / 2;
            }

            for (int index = 0; index < NUMBER_OF_INTERVALS; index++)
            {
                barNightLevel[index] = MDNChartHeight * (NIGHT_LEVEL_MAX - nightLevel[index]) / NIGHT_LEVEL_MAX;
                barWidthOffset = 0;

                for (int i = 0; i < index; i++)
                {
                    barWidthOffset = barWidthOffset + bars_width[i];
                }

                this.RectMidNight[INTERVAL_DARK, index] = new Rectangle(MDNChartPosition.X + barWidthOffset, MDNChartPosition.Y, bars_width[index], barNightLevel[index]);
                this.RectMidNight[INTERVAL_LIGHT, index] = new Rectangle(MDNChartPosition.X + barWidthOffset, MDNChartPosition.Y + barNightLevel[index], bars_width[index], MDNChartHeight - barNightLevel[index]);
            }
        }//fine metodo UpdateAllRectangleMDNight

        /// <summary>
        /// Rebuilds only the selected bar from its level and the current bars_width. It moves no
        /// other bar, so it suits level changes but not width changes. It needs selectedInterval
        /// between 1 and 6.
        /// </summary>
        public void ChangeRectangleMDNight()
        {
            barNightLevel[selectedInterval - 1] = MDNChartHeight * (NIGHT_LEVEL_MAX - nightLevel[selectedInterval - 1]) / NIGHT_LEVEL_MAX;
            int barWidthOffset = 0;

            for (int index = 0; index < (selectedInterval - 1); index++)
            {
                barWidthOffset = barWidthOffset + bars_width[index];
            }

            this.RectMidNight[INTERVAL_DARK, selectedInterval - 1] = new Rectangle(MDNChartPosition.X + barWidthOffset, MDNChartPosition.Y, bars_width[selectedInterval - 1], barNightLevel[selectedInterval - 1]);
            this.RectMidNight[INTERVAL_LIGHT, selectedInterval - 1] = new Rectangle(MDNChartPosition.X + barWidthOffset, MDNChartPosition.Y + barNightLevel[selectedInterval - 1], bars_width[selectedInterval - 1], MDNChartHeight - barNightLevel[selectedInterval - 1]);
        }//fine metodo ChangeRectangle

        /// <summary>
        /// Applies the device floor and then the 10 to 100 range. With a floor of 20, 15 becomes
        /// 20; with a floor of 5, 7 becomes 10.
        /// </summary>
        private void numericUpDown_Level_ValueChanged(Object sender, EventArgs e)
        {
            int tempValue = Convert.ToInt32(numericUpDown_Level.Value);

            if (tempValue < range_min_MidN_value)
            {
                tempValue = range_min_MidN_value;
            }
            if (tempValue > NIGHT_LEVEL_MAX) tempValue = NIGHT_LEVEL_MAX;
            else if (tempValue < NIGHT_LEVEL_MIN) tempValue = NIGHT_LEVEL_MIN;
            // When clamping changed the value, this assignment runs the handler once more, and
            // that second run finds the value in range.
            numericUpDown_Level.Value = tempValue;

            // selectedInterval must be 1 to 6 here; with 0 the index is -1 and the assignment
            // throws.
            nightLevel[selectedInterval - 1] = tempValue;
            ChangeRectangleMDNight();
            this.Invalidate();

            // Copies the level into the matching table box. When that box's value changes,
            // textBox_Table_Reduction_ValueChanged runs and repeats the floor, the highlight and
            // the rectangle update.
            switch (selectedInterval)
            {
                case 1: textBox_Table_Reduction_0.Value = nightLevel[selectedInterval - 1]; break;
                case 2: textBox_Table_Reduction_1.Value = nightLevel[selectedInterval - 1]; break;
                case 3: textBox_Table_Reduction_2.Value = nightLevel[selectedInterval - 1]; break;
                case 4: textBox_Table_Reduction_3.Value = nightLevel[selectedInterval - 1]; break;
                case 5: textBox_Table_Reduction_4.Value = nightLevel[selectedInterval - 1]; break;
                case 6: textBox_Table_Reduction_5.Value = nightLevel[selectedInterval - 1]; break;
            }
        }//fine metodo numericUpDown_Level_ValueChanged

        /// <summary>
        /// Sets the selected level straight from the scroll bar. Assigning numericUpDown_Level then
        /// runs its handler, which clamps the level and copies it into the table box.
        /// </summary>
        private void vScrollBar_light_Scroll(Object sender, ScrollEventArgs e)
        {
            if (selectedInterval > 0)
            {
                nightLevel[selectedInterval - 1] = vScrollBar_light.Value;
                ChangeRectangleMDNight();

                numericUpDown_Level.Value = nightLevel[selectedInterval - 1];
                this.Invalidate();
            }
        }//fine metodo vScrollBar_light_Scroll

        /// <summary>
        /// Moves the boundary between two neighbouring bars in 15-pixel (30-minute) steps while
        /// keeping their combined width. For selectedInterval 2 or 3 the pair is the selected bar
        /// and the one before it; for 4 or 5 it is the selected bar and the one after, so the
        /// midnight boundary between indices 2 and 3 never moves. A move that would leave the right
        /// bar under 15 pixels is ignored.
        /// </summary>
        private void trackBar_time_Scroll(Object sender, EventArgs e)
        {
            int leftWidth, rightWidth, pairWidth;
            switch (selectedInterval)
            {
                case 2:
                    // Example with selectedInterval 2, both bars at 90 pixels and a track value of
                    // 4: the left bar becomes 60 pixels and the right bar 120, that is 120 and 240
                    // minutes.
                    pairWidth = bars_width[selectedInterval - 2] + bars_width[selectedInterval - 1];
                    leftWidth = 15 * trackBar_time.Value;
                    rightWidth = pairWidth - leftWidth;
                    if (rightWidth >= 15)
                    {
                        bars_width[selectedInterval - 2] = leftWidth;
                        bars_width[selectedInterval - 1] = rightWidth;
                    }
                    break;
                case 3:
                    pairWidth = bars_width[selectedInterval - 2] + bars_width[selectedInterval - 1];
                    leftWidth = 15 * trackBar_time.Value;
                    rightWidth = pairWidth - leftWidth;
                    if (rightWidth >= 15)
                    {
                        bars_width[selectedInterval - 2] = leftWidth;
                        bars_width[selectedInterval - 1] = rightWidth;
                    }
                    break;
                case 4:
                    pairWidth = bars_width[selectedInterval - 1] + bars_width[selectedInterval];
                    leftWidth = 15 * trackBar_time.Value;
                    rightWidth = pairWidth - leftWidth;
                    if (rightWidth >= 15)
                    {
                        bars_width[selectedInterval - 1] = leftWidth;
                        bars_width[selectedInterval] = rightWidth;
                    }
                    break;
                case 5:
                    pairWidth = bars_width[selectedInterval - 1] + bars_width[selectedInterval];
                    leftWidth = 15 * trackBar_time.Value;
                    rightWidth = pairWidth - leftWidth;
                    if (rightWidth >= 15)
                    {
                        bars_width[selectedInterval - 1] = leftWidth;
                        bars_width[selectedInterval] = rightWidth;
                    }
                    break;
            }//Fine switch (Selected_Interval)    

            // Puts the thumb back at the left bar's width in 15-pixel steps, so a rejected move
            // snaps back.
            if (selectedInterval < 4)
            {
                trackBar_time.Value = bars_width[selectedInterval - 2] / 15;
            }
            else
            {
                trackBar_time.Value = bars_width[selectedInterval - 1] / 15;
            }

            // Converts all six widths back to minutes at 2 minutes per pixel.
            for (int i = 0; i < NUMBER_OF_INTERVALS; i++)
            {
                bars_time[i] = bars_width[i] * 2;
            }

            if (selectedInterval > 0)
            {
                numericUpDown_Level.Value = nightLevel[selectedInterval - 1];
                numericUpDown_Level.Location = new Point(RectMidNight[INTERVAL_LIGHT, selectedInterval - 1].X, MDNChartPosition.Y + MDNChartHeight);
            }
            UpdateAllRectangleMDNight();
            this.Invalidate();
        }//fine trackBar_time_Scroll

        /// <summary>
        /// Only the soft ramp button is wired. Choosing no ramp unchecks this button through the
        /// group box's radio behaviour and so reaches the else branch. MDN_soft_dimm therefore also
        /// holds the mode: 0 for no ramp, otherwise the ramp time in seconds from the 1-to-60 box.
        /// </summary>
        private void radioButton_SoftDimm_CheckedChanged(Object sender, EventArgs e)
        {
            if (radioButton_SoftDimm.Checked == true)
            {
                MDN_soft_dimm = Convert.ToInt16(numericUpDown_dimmTime.Value);
                numericUpDown_dimmTime.Enabled = true;
            }
            else
            {
                MDN_soft_dimm = 0;
                numericUpDown_dimmTime.Enabled = false;
            }
        }

        /// <summary>
        /// Shows the hand cursor while the pointer is over the lit part of any bar, the same area
        /// MouseDown tests for selection. The loop stops at the first hit, so the default cursor
        /// stays only when no bar is hit.
        /// </summary>
        private void Form_Midnight_MouseMove(Object sender, MouseEventArgs e)
        {
            Point mPt = new Point(e.X, e.Y);
            for (int index = 0; index < NUMBER_OF_INTERVALS; index++)
            {
                if (RectMidNight[INTERVAL_LIGHT, index].Contains(mPt))
                {
                    this.Cursor = Cursors.Hand;
                    break;
                }
                else
                {
                    this.Cursor = Cursors.Default;
                }
            }//fine ciclo for

            if (mouse_pressed)
            {
                if (selectedInterval > 0)
                {
                    int tempValue = (e.Y - MDNChartPosition.Y) * NIGHT_LEVEL_MAX / MDNChartHeight;

                    if (tempValue > NIGHT_LEVEL_MAX) tempValue = NIGHT_LEVEL_MAX;
                    else if (tempValue < 0) tempValue = 0;
                    nightLevel[selectedInterval - 1] = tempValue;
                    ChangeRectangleMDNight();

                    numericUpDown_Level.Value = nightLevel[selectedInterval - 1];
                    old_mPT = mPt;
                }
                this.Cursor = Cursors.Hand;
            }
        }//fine metodo Form1_MouseMove

        /// <summary>
        /// On a left click, clears the selection and every red table highlight, then selects the
        /// bar whose lit part contains the point. A click on the dark top of a bar or outside the
        /// bars leaves selectedInterval at 0 and nothing highlighted.
        /// </summary>
        private void Form_Midnight_MouseDown(Object sender, MouseEventArgs e)
        {
            Point mPt = new Point(e.X, e.Y);;
            if (e.Button == MouseButtons.Left)
            {
                numericUpDown_Level.Visible = false;
                trackBar_time.Visible = false;
                selectedInterval = 0;

                vScrollBar_light.Location = new Point(RectMidNight[INTERVAL_LIGHT, 3].X - 7, MDNChartPosition.Y - 15);
                vScrollBar_light.Visible = false;
                textBox_Table_Reduction_0.BackColor = Color.White;
                textBox_Table_Reduction_0.ForeColor = Color.Black;
                textBox_Table_Reduction_1.BackColor = Color.White;
                textBox_Table_Reduction_1.ForeColor = Color.Black;
                textBox_Table_Reduction_2.BackColor = Color.White;
                textBox_Table_Reduction_2.ForeColor = Color.Black;
                textBox_Table_Reduction_3.BackColor = Color.White;
                textBox_Table_Reduction_3.ForeColor = Color.Black;
                textBox_Table_Reduction_4.BackColor = Color.White;
                textBox_Table_Reduction_4.ForeColor = Color.Black;
                textBox_Table_Reduction_5.BackColor = Color.White;
                textBox_Table_Reduction_5.ForeColor = Color.Black;
                textBox_Table_Time_0.BackColor = Color.White;
                textBox_Table_Time_0.ForeColor = Color.Black;
                textBox_Table_Time_1.BackColor = Color.White;
                textBox_Table_Time_1.ForeColor = Color.Black;
                textBox_Table_Time_2.BackColor = Color.White;
                textBox_Table_Time_2.ForeColor = Color.Black;
                textBox_Table_Time_3.BackColor = Color.White;
                textBox_Table_Time_3.ForeColor = Color.Black;
                textBox_Table_Time_4.BackColor = Color.White;
                textBox_Table_Time_4.ForeColor = Color.Black;
                textBox_Table_Time_5.BackColor = Color.White;
                textBox_Table_Time_5.ForeColor = Color.Black;

                for (int index = 0; index < NUMBER_OF_INTERVALS; index++)
                {
                    // The bars sit side by side and Contains excludes the right and bottom edges,
                    // so at most one bar matches. selectedInterval is 1-based.
                    if (RectMidNight[INTERVAL_LIGHT, index].Contains(mPt))
                    {
                        RectBorderPen[INTERVAL_LIGHT, index] = PenLightSel;
                        RectColorSb[INTERVAL_LIGHT, index] = SbLightSel;
                        selectedInterval = index + 1;
                    }
                    else
                    {
                        RectBorderPen[INTERVAL_LIGHT, index] = PenLight;
                        RectColorSb[INTERVAL_LIGHT, index] = SbLight;
                        RectBorderPen[INTERVAL_DARK, index] = PenDark;
                        RectColorSb[INTERVAL_DARK, index] = SbDark;
                    }
                }//Fine ciclo for

                if (selectedInterval > 0)
                {
                    // When the value changes, assigning it runs numericUpDown_Level_ValueChanged,
                    // which may raise it to the floor and writes it back to nightLevel and the
                    // table.
                    numericUpDown_Level.Value = nightLevel[selectedInterval - 1];
                    numericUpDown_Level.Location = new Point(RectMidNight[INTERVAL_LIGHT, selectedInterval - 1].X, MDNChartPosition.Y + MDNChartHeight);
                    numericUpDown_Level.Visible = false;
                    // Marks the table row of the selected bar in red: for selectedInterval n, the
                    // level box and the time box of row n - 1.
                    switch (selectedInterval)
                    {
                        case 1:
                            textBox_Table_Reduction_0.BackColor = Color.Red;
                            textBox_Table_Reduction_0.ForeColor = Color.White;
                            textBox_Table_Time_0.BackColor = Color.Red;
                            textBox_Table_Time_0.ForeColor = Color.White;
                            break;
                        case 2:
                            textBox_Table_Reduction_1.BackColor = Color.Red;
                            textBox_Table_Reduction_1.ForeColor = Color.White;
                            textBox_Table_Time_1.BackColor = Color.Red;
                            textBox_Table_Time_1.ForeColor = Color.White;
                            break;
                        case 3:
                            textBox_Table_Reduction_2.BackColor = Color.Red;
                            textBox_Table_Reduction_2.ForeColor = Color.White;
                            textBox_Table_Time_2.BackColor = Color.Red;
                            textBox_Table_Time_2.ForeColor = Color.White;
                            break;
                        case 4:
                            textBox_Table_Reduction_3.BackColor = Color.Red;
                            textBox_Table_Reduction_3.ForeColor = Color.White;
                            textBox_Table_Time_3.BackColor = Color.Red;
                            textBox_Table_Time_3.ForeColor = Color.White;
                            break;
                        case 5:
                            textBox_Table_Reduction_4.BackColor = Color.Red;
                            textBox_Table_Reduction_4.ForeColor = Color.White;
                            textBox_Table_Time_4.BackColor = Color.Red;
                            textBox_Table_Time_4.ForeColor = Color.White;
                            break;
                        case 6:
                            textBox_Table_Reduction_5.BackColor = Color.Red;
                            textBox_Table_Reduction_5.ForeColor = Color.White;
                            textBox_Table_Time_5.BackColor = Color.Red;
                            textBox_Table_Time_5.ForeColor = Color.White;
                            break;
                    }
                }//Fine if (Selected_Interval != 0)
                this.Invalidate();
            }//Fine if (e.Button == MouseButtons.Left)         
        }//fine metodo Form_Midnight_MouseDown

        private void Form_Midnight_MouseUp(Object sender, MouseEventArgs e)
        {
            mouse_pressed = false;
        }//fine metodo Form_Midnight_MouseUp

        private void numericUpDown_dimmTime_ValueChanged(Object sender, EventArgs e)
        {
            // The box range of 1 to 60 keeps this value nonzero. While Activated refills the
            // boxes (loadForm), the 3 it shows for "no ramp" is not stored.
            if (!loadForm) MDN_soft_dimm = Convert.ToInt16(numericUpDown_dimmTime.Value);
        }//fine metodo numericUpDown_dimmTime_ValueChanged

        /// <summary>
        /// Locks the time cells of rows 0 and 3 once they are selected. Those rows have text-only
        /// time boxes, and DrawChartMid never writes their time column.
        /// </summary>
        private void dataGridView_MidNight_CellContentClick(Object sender, DataGridViewCellEventArgs e)
        {
            if (dataGridView_MidNight.Rows[0].Cells[0].Selected == true)
                dataGridView_MidNight.Rows[0].Cells[0].ReadOnly = true;

            if (dataGridView_MidNight.Rows[3].Cells[0].Selected == true)
                dataGridView_MidNight.Rows[3].Cells[0].ReadOnly = true;

        }//fine metodo dataGridView_MidNight_CellContentClick

        /// <summary>
        /// Shared by the six level boxes. It floors and caps the value, stores it in nightLevel
        /// according to the box name, makes that row the selection and redraws its bar. The switch
        /// depends on the designer names; a box with any other name leaves selectedInterval
        /// unchanged.
        /// </summary>
        private void textBox_Table_Reduction_ValueChanged(Object sender, EventArgs e)
        {
            int tempValue = Convert.ToInt32(((NumericUpDown)sender).Value);

            // The floor is the one from the last paint, or 0 before the first paint. With a floor
            // of 25, 20 becomes 25. After a change, the write-back re-enters this handler with the
            // clamped value.
            if (tempValue < range_min_MidN_value)
            {
                tempValue = range_min_MidN_value;
            }

            if (tempValue > NIGHT_LEVEL_MAX) tempValue = NIGHT_LEVEL_MAX;
            else if (tempValue < range_min_MidN_value) tempValue = range_min_MidN_value;

            ((NumericUpDown)sender).Value = tempValue;

            switch (((NumericUpDown)sender).Name)
            {
                case "textBox_Table_Reduction_0":
                    selectedInterval = 1;
                    nightLevel[selectedInterval - 1] = tempValue;
                    break;
                case "textBox_Table_Reduction_1":
                    selectedInterval = 2;
                    nightLevel[selectedInterval - 1] = tempValue;
                    break;
                case "textBox_Table_Reduction_2":
                    selectedInterval = 3;
                    nightLevel[selectedInterval - 1] = tempValue;
                    break;
                case "textBox_Table_Reduction_3":
                    selectedInterval = 4;
                    nightLevel[selectedInterval - 1] = tempValue;
                    break;
                case "textBox_Table_Reduction_4":
                    selectedInterval = 5;
                    nightLevel[selectedInterval - 1] = tempValue;
                    break;
                case "textBox_Table_Reduction_5":
                    selectedInterval = 6;
                    nightLevel[selectedInterval - 1] = tempValue;
                    break;
            }

            // Resets every bar to its plain pens and brushes before highlighting the selected one,
            // so only one bar appears selected.
            for (int index = 0; index < NUMBER_OF_INTERVALS; index++)
            {
                RectBorderPen[INTERVAL_LIGHT, index] = PenLight;
                RectColorSb[INTERVAL_LIGHT, index] = SbLight;
                RectBorderPen[INTERVAL_DARK, index] = PenDark;
                RectColorSb[INTERVAL_DARK, index] = SbDark;
            }
            RectBorderPen[INTERVAL_LIGHT, selectedInterval - 1] = PenLightSel;
            RectColorSb[INTERVAL_LIGHT, selectedInterval - 1] = SbLightSel;

            ChangeRectangleMDNight();
            this.Invalidate();
        }//fine metodo textBox_Table_Reduction_ValueChanged

        /// <summary>
        /// Selects a row's bar when its level box is clicked. Every row goes back to white, the
        /// clicked row's level and time boxes turn red, and that bar is highlighted and rebuilt.
        /// </summary>
        private void textBox_Table_Reduction_MouseDown(Object sender, MouseEventArgs e)
        {
            textBox_Table_Reduction_0.BackColor = Color.White;
            textBox_Table_Reduction_0.ForeColor = Color.Black;
            textBox_Table_Reduction_1.BackColor = Color.White;
            textBox_Table_Reduction_1.ForeColor = Color.Black;
            textBox_Table_Reduction_2.BackColor = Color.White;
            textBox_Table_Reduction_2.ForeColor = Color.Black;
            textBox_Table_Reduction_3.BackColor = Color.White;
            textBox_Table_Reduction_3.ForeColor = Color.Black;
            textBox_Table_Reduction_4.BackColor = Color.White;
            textBox_Table_Reduction_4.ForeColor = Color.Black;
            textBox_Table_Reduction_5.BackColor = Color.White;
            textBox_Table_Reduction_5.ForeColor = Color.Black;
            textBox_Table_Time_0.BackColor = Color.White;
            textBox_Table_Time_0.ForeColor = Color.Black;
            textBox_Table_Time_1.BackColor = Color.White;
            textBox_Table_Time_1.ForeColor = Color.Black;
            textBox_Table_Time_2.BackColor = Color.White;
            textBox_Table_Time_2.ForeColor = Color.Black;
            textBox_Table_Time_3.BackColor = Color.White;
            textBox_Table_Time_3.ForeColor = Color.Black;
            textBox_Table_Time_4.BackColor = Color.White;
            textBox_Table_Time_4.ForeColor = Color.Black;
            textBox_Table_Time_5.BackColor = Color.White;
            textBox_Table_Time_5.ForeColor = Color.Black;

            switch (((NumericUpDown)sender).Name)
            {
                case "textBox_Table_Reduction_0":
                    selectedInterval = 1;
                    textBox_Table_Reduction_0.BackColor = Color.Red;
                    textBox_Table_Reduction_0.ForeColor = Color.White;
                    textBox_Table_Time_0.BackColor = Color.Red;
                    textBox_Table_Time_0.ForeColor = Color.White;
                    break;
                case "textBox_Table_Reduction_1":
                    selectedInterval = 2;
                    textBox_Table_Reduction_1.BackColor = Color.Red;
                    textBox_Table_Reduction_1.ForeColor = Color.White;
                    textBox_Table_Time_1.BackColor = Color.Red;
                    textBox_Table_Time_1.ForeColor = Color.White;
                    break;
                case "textBox_Table_Reduction_2":
                    selectedInterval = 3;
                    textBox_Table_Reduction_2.BackColor = Color.Red;
                    textBox_Table_Reduction_2.ForeColor = Color.White;
                    textBox_Table_Time_2.BackColor = Color.Red;
                    textBox_Table_Time_2.ForeColor = Color.White;
                    break;
                case "textBox_Table_Reduction_3":
                    selectedInterval = 4;
                    textBox_Table_Reduction_3.BackColor = Color.Red;
                    textBox_Table_Reduction_3.ForeColor = Color.White;
                    textBox_Table_Time_3.BackColor = Color.Red;
                    textBox_Table_Time_3.ForeColor = Color.White;
                    break;
                case "textBox_Table_Reduction_4":
                    selectedInterval = 5;
                    textBox_Table_Reduction_4.BackColor = Color.Red;
                    textBox_Table_Reduction_4.ForeColor = Color.White;
                    textBox_Table_Time_4.BackColor = Color.Red;
                    textBox_Table_Time_4.ForeColor = Color.White;
                    break;
                case "textBox_Table_Reduction_5":
                    selectedInterval = 6;
                    textBox_Table_Reduction_5.BackColor = Color.Red;
                    textBox_Table_Reduction_5.ForeColor = Color.White;
                    textBox_Table_Time_5.BackColor = Color.Red;
                    textBox_Table_Time_5.ForeColor = Color.White;
                    break;
            }

            for (int i = 0; i < NUMBER_OF_INTERVALS; i++)
            {
                RectBorderPen[INTERVAL_LIGHT, i] = PenLight;
                RectColorSb[INTERVAL_LIGHT, i] = SbLight;
                RectBorderPen[INTERVAL_DARK, i] = PenDark;
                RectColorSb[INTERVAL_DARK, i] = SbDark;
            }

            RectBorderPen[INTERVAL_LIGHT, selectedInterval - 1] = PenLightSel;
            RectColorSb[INTERVAL_LIGHT, selectedInterval - 1] = SbLightSel;
            numericUpDown_Level.Visible = false;

            ChangeRectangleMDNight();
            this.Invalidate();
        }//fine metedo textBox_Table Reduction_MouseDown

        /// <summary>
        /// Gives the same selection for the four numeric time boxes that the designer wires here.
        /// The text time boxes of rows 0 and 3 use textBox_Table_Text_MouseDown instead, so the
        /// cast to NumericUpDown matches every sender wired to this handler.
        /// </summary>
        private void textBox_Table_Time_MouseDown(Object sender, MouseEventArgs e)
        {
            textBox_Table_Reduction_0.BackColor = Color.White;
            textBox_Table_Reduction_0.ForeColor = Color.Black;
            textBox_Table_Reduction_1.BackColor = Color.White;
            textBox_Table_Reduction_1.ForeColor = Color.Black;
            textBox_Table_Reduction_2.BackColor = Color.White;
            textBox_Table_Reduction_2.ForeColor = Color.Black;
            textBox_Table_Reduction_3.BackColor = Color.White;
            textBox_Table_Reduction_3.ForeColor = Color.Black;
            textBox_Table_Reduction_4.BackColor = Color.White;
            textBox_Table_Reduction_4.ForeColor = Color.Black;
            textBox_Table_Reduction_5.BackColor = Color.White;
            textBox_Table_Reduction_5.ForeColor = Color.Black;
            textBox_Table_Time_0.BackColor = Color.White;
            textBox_Table_Time_0.ForeColor = Color.Black;
            textBox_Table_Time_1.BackColor = Color.White;
            textBox_Table_Time_1.ForeColor = Color.Black;
            textBox_Table_Time_2.BackColor = Color.White;
            textBox_Table_Time_2.ForeColor = Color.Black;
            textBox_Table_Time_3.BackColor = Color.White;
            textBox_Table_Time_3.ForeColor = Color.Black;
            textBox_Table_Time_4.BackColor = Color.White;
            textBox_Table_Time_4.ForeColor = Color.Black;
            textBox_Table_Time_5.BackColor = Color.White;
            textBox_Table_Time_5.ForeColor = Color.Black;

            switch (((NumericUpDown)sender).Name)
            {
                case "textBox_Table_Time_0":
                    selectedInterval = 1;
                    textBox_Table_Reduction_0.BackColor = Color.Red;
                    textBox_Table_Reduction_0.ForeColor = Color.White;
                    textBox_Table_Time_0.BackColor = Color.Red;
                    textBox_Table_Time_0.ForeColor = Color.White;
                    break;
                case "textBox_Table_Time_1":
                    selectedInterval = 2;
                    textBox_Table_Reduction_1.BackColor = Color.Red;
                    textBox_Table_Reduction_1.ForeColor = Color.White;
                    textBox_Table_Time_1.BackColor = Color.Red;
                    textBox_Table_Time_1.ForeColor = Color.White;
                    break;
                case "textBox_Table_Time_2":
                    selectedInterval = 3;
                    textBox_Table_Reduction_2.BackColor = Color.Red;
                    textBox_Table_Reduction_2.ForeColor = Color.White;
                    textBox_Table_Time_2.BackColor = Color.Red;
                    textBox_Table_Time_2.ForeColor = Color.White;
                    break;
                case "textBox_Table_Time_3":
                    selectedInterval = 4;
                    textBox_Table_Reduction_3.BackColor = Color.Red;
                    textBox_Table_Reduction_3.ForeColor = Color.White;
                    textBox_Table_Time_3.BackColor = Color.Red;
                    textBox_Table_Time_3.ForeColor = Color.White;
                    break;
                case "textBox_Table_Time_4":
                    selectedInterval = 5;
                    textBox_Table_Reduction_4.BackColor = Color.Red;
                    textBox_Table_Reduction_4.ForeColor = Color.White;
                    textBox_Table_Time_4.BackColor = Color.Red;
                    textBox_Table_Time_4.ForeColor = Color.White;
                    break;
                case "textBox_Table_Time_5":
                    selectedInterval = 6;
                    textBox_Table_Reduction_5.BackColor = Color.Red;
                    textBox_Table_Reduction_5.ForeColor = Color.White;
                    textBox_Table_Time_5.BackColor = Color.Red;
                    textBox_Table_Time_5.ForeColor = Color.White;
                    break;
            }

            for (int i = 0; i < NUMBER_OF_INTERVALS; i++)
            {
                RectBorderPen[INTERVAL_LIGHT, i] = PenLight;
                RectColorSb[INTERVAL_LIGHT, i] = SbLight;
                RectBorderPen[INTERVAL_DARK, i] = PenDark;
                RectColorSb[INTERVAL_DARK, i] = SbDark;
            }

            RectBorderPen[INTERVAL_LIGHT, selectedInterval - 1] = PenLightSel;
            RectColorSb[INTERVAL_LIGHT, selectedInterval - 1] = SbLightSel;

            ChangeRectangleMDNight();
            this.Invalidate();
        }//fine metedo textBox_Table_Time_MouseDown

        /// <summary>
        /// Selects bar 1 or bar 4 from the two text time boxes and highlights it on the chart.
        /// Unlike the other mouse handlers, it leaves the table colours unchanged.
        /// </summary>
        private void textBox_Table_Text_MouseDown(Object sender, MouseEventArgs e)
        {
            switch (((TextBox)sender).Name)
            {
                case "textBox_Table_Time_0":
                    selectedInterval = 1;
                    break;
                case "textBox_Table_Time_3":
                    selectedInterval = 4;
                    break;
            }

            for (int i = 0; i < NUMBER_OF_INTERVALS; i++)
            {
                RectBorderPen[INTERVAL_LIGHT, i] = PenLight;
                RectColorSb[INTERVAL_LIGHT, i] = SbLight;
                RectBorderPen[INTERVAL_DARK, i] = PenDark;
                RectColorSb[INTERVAL_DARK, i] = SbDark;
            }

            RectBorderPen[INTERVAL_LIGHT, selectedInterval - 1] = PenLightSel;
            RectColorSb[INTERVAL_LIGHT, selectedInterval - 1] = SbLightSel;
            numericUpDown_Level.Visible = false;

            ChangeRectangleMDNight();
            this.Invalidate();
        }//fine metodo textBox_Table_Text_MouseDown

        /// <summary>
        /// Sets the boundary between B3 and B2, in hours before midnight. The value snaps to half
        /// hours, stays at least 0.5 h before Time_2 and no earlier than -8.5 h, so B2 and B3 each
        /// keep at least 30 minutes. B3 and B2 trade minutes and their sum is kept: from the
        /// defaults, -7 gives bars_time[1] = 420 - 180 = 240 and bars_time[0] = 360 - 240 = 120.
        /// </summary>
        private void textBox_Table_Time_1_ValueChanged(Object sender, EventArgs e)
        {
            if (loadForm) return;

            decimal Value = (textBox_Table_Time_1.Value / 0.5m);
            int sum;

            // Decimal.Round rounds halves to even: -6.25 / 0.5 = -12.5 rounds to -12 and gives
            // -6.0, while -6.3 gives -12.6, then -13 and -6.5.
            Value = Decimal.Round(Value, 0) * 0.5m;

            if (Value < -8.5m) { Value = -8.5m; }
            if (Value > (textBox_Table_Time_2.Value - 0.5m)) { Value = textBox_Table_Time_2.Value - 0.5m; }
            // A changed value re-enters this handler with the snapped value. The nested run
            // computes the same minutes, so bars_time ends up the same either way.
            textBox_Table_Time_1.Value = Value;

            sum = bars_time[0] + bars_time[1];
            bars_time[1] = (Convert.ToInt32(Math.Abs(Value) * 60)) - bars_time[2];
            bars_time[0] = sum - bars_time[1];

            UpdateAllRectangleMDNight();
            this.Invalidate();
        }//fine metodo textBox_Table_Time_1_ValueChanged

        /// <summary>
        /// Sets the boundary between B2 and B1, kept between Time_1 + 0.5 and -0.5, so B2 and B1
        /// each keep at least 30 minutes. Only B2 and B1 trade minutes, so B3 and Time_1 stay put.
        /// From the defaults, -2 gives bars_time[2] = 120 and bars_time[1] = 360 - 120 = 240.
        /// </summary>
        private void textBox_Table_Time_2_ValueChanged(Object sender, EventArgs e)
        {
            if (loadForm) return;

            decimal Value = (textBox_Table_Time_2.Value / 0.5m);
            int sum;


            Value = Decimal.Round(Value, 0) * 0.5m;

            // Because of the else, only one bound is applied in each call.
            if (Value < (textBox_Table_Time_1.Value + 0.5m)) { Value = textBox_Table_Time_1.Value + 0.5m; }
            else if (Value > -0.5m) { Value = -0.5m; }

            textBox_Table_Time_2.Value = Value;

            sum = bars_time[1] + bars_time[2];
            bars_time[2] = Convert.ToInt32(Math.Abs(Value) * 60);
            bars_time[1] = sum - bars_time[2];

            UpdateAllRectangleMDNight();
            this.Invalidate();
        }

        /// <summary>
        /// Sets the boundary between A1 and A2 after midnight, kept between 0.5 and Time_5 - 0.5.
        /// A1 and A2 trade minutes: from the defaults, 4 gives bars_time[3] = 240 and bars_time[4]
        /// = 360 - 240 = 120.
        /// </summary>
        private void textBox_Table_Time_4_ValueChanged(Object sender, EventArgs e)
        {
            if (loadForm) return;

            decimal Value = (textBox_Table_Time_4.Value / 0.5m);
            int sum;

            Value = Decimal.Round(Value, 0) * 0.5m;
            if (Value > (textBox_Table_Time_5.Value - 0.5m)) { Value = textBox_Table_Time_5.Value - 0.5m; }
            else if (Value < 0.5m) { Value = 0.5m; }
            textBox_Table_Time_4.Value = Value;

            sum = bars_time[3] + bars_time[4];
            bars_time[3] = Convert.ToInt32(Math.Abs(Value) * 60);
            bars_time[4] = sum - bars_time[3];

            UpdateAllRectangleMDNight();
            this.Invalidate();
        }//fine textBox_Table_Time_4_ValueChanged

        /// <summary>
        /// Sets the boundary between A2 and A3, at most 8.5 h and at least Time_4 + 0.5, so A3
        /// keeps at least 30 minutes. A2 and A3 trade minutes: from the defaults, 7 gives
        /// bars_time[4] = 420 - 180 = 240 and bars_time[5] = 360 - 240 = 120.
        /// </summary>
        private void textBox_Table_Time_5_ValueChanged(Object sender, EventArgs e)
        {
            if (loadForm) return;

            decimal Value = (textBox_Table_Time_5.Value / 0.5m);
            int sum;

            Value = Decimal.Round(Value, 0) * 0.5m; 
            if (Value > 8.5m) { Value = 8.5m; }
            else if (Value < textBox_Table_Time_4.Value + 0.5m) { Value = textBox_Table_Time_4.Value + 0.5m; }
            textBox_Table_Time_5.Value = Value;

            sum = bars_time[4] + bars_time[5];
            bars_time[4] = (Convert.ToInt32(Math.Abs(Value) * 60)) - bars_time[3];
            bars_time[5] = sum - bars_time[4];

            UpdateAllRectangleMDNight();
            this.Invalidate();
        }//fine textBox_Table_Time_5_ValueChanged

        /// <summary>
        /// Keeps the presence flag and the Config button in step with the checkbox. Checking the
        /// box by hand also opens the presence dialog.
        /// </summary>
        private void checkBox_presenceEnable_CheckedChanged(Object sender, EventArgs e)
        {
            if ( checkBox_presenceEnable.Checked == true )
            {
                button_presenceInput.Enabled = true;
                MdN_Ex_presenceInputEnable = 1;

                // The button is enabled on the line above first, because PerformClick raises Click
                // only on a button that can be selected.
                if ( loadForm == false ) button_presenceInput.PerformClick();
            }
            else
            {
                button_presenceInput.Enabled = false;
                MdN_Ex_presenceInputEnable = 0;
            }
        }//fine metodo checkBox_presenceEnable_CheckedChanged

        /// <summary>
        /// Shows the presence dialog modally over this form and disposes it afterwards, since a
        /// form shown with ShowDialog is not disposed when it closes.
        /// </summary>
        private void button_presenceInput_Click(Object sender, EventArgs e)
        {
            Form_PresenceInput fp = new Form_PresenceInput();

            fp.FormClosed += new FormClosedEventHandler(fMdN_advanced_Closed);

            fp.ShowDialog(this);
            fp.Dispose();
        }//fine metodo button_presenceInput_Click

        private void fMdN_advanced_Closed(Object sender, EventArgs e)
        { }//fine metodo fMdN_advanced_Closed

        /// <summary>
        /// Sets the test flag and repaints so the time labels gain or lose their test seconds.
        /// Enabling the test first shows the two notices.
        /// </summary>
        private void checkBox_ProgAndTest_CheckedChanged(Object sender, EventArgs e)
        {
            if ( checkBox_ProgAndTest.Checked == true )
            {
                progAndTest_MDN = 1;

                MessageBox.Show(PROGRAM_AND_TEST_STR, "Information",MessageBoxButtons.OK,MessageBoxIcon.Information);
                MessageBox.Show(AC_INPUT_SIGNAL_STR, "Warning",MessageBoxButtons.OK,MessageBoxIcon.Warning);
            }
            else
            {
                progAndTest_MDN = 0;
            }

            this.Invalidate();
        }//fine metodo checkBox_ProgAndTest_CheckedChanged

        /// <summary>
        /// The "?" label shows the test notice again.
        /// </summary>
        private void label2_Click(Object sender, EventArgs e)
        {
            MessageBox.Show(PROGRAM_AND_TEST_STR, "Information",MessageBoxButtons.OK,MessageBoxIcon.Information);
        }//fine metodo label2_Click
    }//fine classe Form_Midnight
}//fine namespace TelvoNo
