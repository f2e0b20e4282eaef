/*
 * A dialog for editing a 20-row table of time (thousands of hours) against light percentage, shown
 * as a grid and a line chart. On load it copies the table, end of life and maximum percent from
 * Form_OutCurrent's static fields. Grid edits, file import, the linear fill and clear all change
 * only that copy, and each rebinds the chart afterwards. OK writes the copy and both limits back
 * and sets Form_OutCurrent.curveSet; Cancel closes and leaves the static fields as they were. Row
 * 19, the last row, always ends the curve at the maximum percent and is kept read-only in the
 * grid.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Threading;

namespace TELVONO
{
    public partial class Form_CL : Form
    {
        public const int TIME_TABLE_START = 22;
        public const int TIME_TABLE_LENGTH = 3;

        /// <summary>
        /// The edited cell's value times ten as an integer, so one decimal survives; it is restored
        /// when the new text does not parse.
        /// </summary>
        int cellValueBeforeEdit;
        /// <summary>
        /// Working copy of the curve table that the grid and chart are both bound to; it reaches
        /// Form_OutCurrent only through OK.
        /// </summary>
        DataTable dt_CL_tmp;
        /// <summary>
        /// The upper clamp for times and the X axis maximum; it is replaced on load and after an
        /// import.
        /// </summary>
        int Time_EndOfLife_tmp;
        /// <summary>
        /// The upper clamp for percentages and the Y axis maximum; it is replaced on load and after
        /// an import.
        /// </summary>
        int currentMax_Per_tmp;
        
        public Form_CL()
        {
            InitializeComponent();
            label10.ForeColor = Color.FromArgb(0, 159, 227);
            // Form_CL_Load overwrites this value with Form_OutCurrent.time_EndOfLife_tmp before
            // anything reads it.
            Time_EndOfLife_tmp = TelvoNo.time_EndOfLife;
            label_EndOfLife.Text = Form_OutCurrent.time_EndOfLife_tmp.ToString();
            label_maxPer.Text = Form_OutCurrent.currentMaxPer_tmp.ToString();
            dataGridView_CL.DefaultCellStyle.Font = new Font(dataGridView_CL.Font.FontFamily, 9, FontStyle.Bold);
            dataGridView_CL.DefaultCellStyle.ForeColor = Color.Navy;
            CultureInfo ci = (CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
            ci.NumberFormat.NumberDecimalSeparator = ".";
            Thread.CurrentThread.CurrentCulture = ci;
        }

        private void Form_CL_Load(object sender, EventArgs e)
        {
            // Copy() gives the dialog its own table, so edits vanish on Cancel.
            dt_CL_tmp = Form_OutCurrent.dt_CL_1_tmp.Copy();
            Time_EndOfLife_tmp = Form_OutCurrent.time_EndOfLife_tmp;
            currentMax_Per_tmp = Form_OutCurrent.currentMaxPer_tmp;
            dataGridView_CL.DataSource = dt_CL_tmp;
            dataGridView_CL.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridView_CL.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
            // Time column cannot be edited in the grid; times change only through import, the
            // linear fill or clear.
            dataGridView_CL.Columns[0].ReadOnly = true;

            Series Constant_Light = new Series();

            Constant_Light.Name = "Constant Light";
            Constant_Light.Color = Color.Orange;
            Constant_Light.ChartType = SeriesChartType.Line;
            Constant_Light.BorderDashStyle = ChartDashStyle.Solid;
            Constant_Light.BorderWidth = 4;
            Constant_Light.ShadowColor = Color.FromArgb(0xff, 0xbf, 0);
            Constant_Light.ShadowOffset = 1;
            // These names are the table's column names; the chart reads them once DataSource is
            // set below.
            Constant_Light.XValueMember = "Time (Hrs*1000)";
            Constant_Light.YValueMembers="%";
            Constant_Light.Font= new Font("Tahoma", 8.0f);

            chart_CL.ChartAreas[0].BackGradientStyle = GradientStyle.TopBottom;
            chart_CL.ChartAreas[0].BackColor = Color.White;
            chart_CL.ChartAreas[0].BackSecondaryColor = Color.Blue;
            chart_CL.ChartAreas[0].AxisX.Interval = 1;
            chart_CL.ChartAreas[0].AxisX.Minimum = 0;
            // The X axis counts thousands of hours up to the end of life (20 to 200), and at least
            // 20 for a driver that holds no end of life yet.
            chart_CL.ChartAreas[0].AxisX.Maximum = Math.Max(20, Time_EndOfLife_tmp);
            chart_CL.ChartAreas[0].AxisY.Interval = 5;
            // The percentage axis runs from 100 up to the maximum percent, for example 100 to 131.
            chart_CL.ChartAreas[0].AxisY.Minimum = 100;
            chart_CL.ChartAreas[0].AxisY.Maximum = currentMax_Per_tmp;
            chart_CL.Series.Add(Constant_Light);
            chart_CL.Titles.Add("Light correction");
            chart_CL.DataSource = dt_CL_tmp;
            chart_CL.Series["Constant Light"].YValueType = ChartValueType.Auto;

            // When the last row's percent reads "100" or no curve has been confirmed with OK yet,
            // the table is replaced with the linear curve on opening.
            string s = dt_CL_tmp.Rows[19][1].ToString();
            //--set linear curve by default if all is set to zero
            if (s == "100" || Form_OutCurrent.curveSet==false)
            {
                button_CL_linear.PerformClick();
            }
        }

        private void dataGridView_CL_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            double number;

            int rowIndex = e.RowIndex;
            int columnIndex = e.ColumnIndex;
                             
            // With a null provider the parse uses the thread culture set in the constructor, so
            // "." is the decimal separator.
            if (!double.TryParse(dataGridView_CL.Rows[rowIndex].Cells[columnIndex].Value.ToString(), NumberStyles.AllowDecimalPoint, null, out number))
            {
                // Restores the pre-edit value from its tenths, for example 1125 back to "112.5".
                dataGridView_CL.Rows[rowIndex].Cells[e.ColumnIndex].Value = (cellValueBeforeEdit / 10.0).ToString("###.0");
                MessageBox.Show("Only numbers! \n Use comma as decimal point.", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // Values are clamped rather than rejected: with a maximum of 131, an entry of 140
                // becomes 131.0 and 90 becomes 100.0.
                if (columnIndex == 0)
                {
                    if (number < 0) number = 0;
                    else if (number > Time_EndOfLife_tmp) number = Time_EndOfLife_tmp;
                }
                else
                {
                    if (number < 100) number = 100;
                    else if (number > currentMax_Per_tmp) number = currentMax_Per_tmp;
                }
                
                dataGridView_CL.Rows[rowIndex].Cells[columnIndex].Value = number.ToString("###.0");

                // A new time is pushed forward and back so times stay non-decreasing down the
                // table: later rows below it are raised to it and earlier rows above it are
                // lowered to it.
                if (columnIndex == 0)
                {
                  int t;
                  for (int i = rowIndex; i < dataGridView_CL.Rows.Count; i++) 
                  {
                     t = Convert.ToInt32(dataGridView_CL.Rows[i].Cells[0].Value);
                     if (t < number) 
                     {
                        dataGridView_CL.Rows[i].Cells[0].Value = number;
                     }
                  }
                  for (int i = rowIndex; i >= 0; i--) 
                  {
                     t = Convert.ToInt32(dataGridView_CL.Rows[i].Cells[0].Value);
                     if (t > number) 
                     {
                        dataGridView_CL.Rows[i].Cells[0].Value = number;
                     }
                  }
               }

                // The value is copied into the bound table, and DataBind then redraws the chart
                // from it.
                dt_CL_tmp.Rows[rowIndex][columnIndex] = dataGridView_CL.Rows[rowIndex].Cells[columnIndex].Value;
                chart_CL.DataBind();
            }
        }

        private void dataGridView_CL_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            // Runs before CellEndEdit and supplies the value to restore when the new text does not
            // parse.
            cellValueBeforeEdit = Convert.ToInt32(Convert.ToDouble(dataGridView_CL.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString()) * 10);
        }

        private void button_CL_readTab_Click(object sender, EventArgs e)
        {
            string[] row;
            int rows;
            double maxP;
            string file_name=string.Empty;
                 
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "txt files (*.clt)|*.clt";
            openFileDialog1.Title = "Select a file";
            if (openFileDialog1.ShowDialog() == DialogResult.OK) file_name = openFileDialog1.FileName;
            if (file_name == string.Empty) return;
            // A file that can't be read, or is short or malformed, is reported and the dialog
            // stays open.
            try
            {
                // Expected layout is the one ExportTableToCsvString writes: a header line, then
                // one "time;percent" line per row.
                string[] lines = System.IO.File.ReadAllLines(file_name);

                /* test header */
                row = lines[0].Split(';');
                rows = row.GetLength(0);
                row = lines[20].Split(';');
                maxP = Convert.ToDouble(row[1]);
                if (maxP > Form_OutCurrent.DEFAULT_CL_MAX_PERC)
                {
                    MessageBox.Show("CL % exceed " + Form_OutCurrent.DEFAULT_CL_MAX_PERC.ToString() + "%", "File error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                /* import file */
                for (int n = 0; n < TelvoNo.dt_CL.Rows.Count; n++)
                {
                    // Rows are written one by one, so an exception partway leaves earlier rows
                    // already replaced in the working table.
                    row = lines[n+1].Split(';');
                    dt_CL_tmp.Rows[n][0] = row[0];
                    dt_CL_tmp.Rows[n][1] = row[1];
                }
                // The end of life becomes the last row's time.
                Time_EndOfLife_tmp = Convert.ToInt32(dt_CL_tmp.Rows[19][0]);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "File error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Axes and labels are updated only after a complete import; the cast drops any
            // fraction of the percent.
            currentMax_Per_tmp = (int) maxP;
            chart_CL.ChartAreas[0].AxisX.Maximum = Math.Max(20, Time_EndOfLife_tmp);
            chart_CL.ChartAreas[0].AxisY.Maximum = currentMax_Per_tmp;
            chart_CL.DataBind();
            label_EndOfLife.Text = Time_EndOfLife_tmp.ToString();
            label_maxPer.Text = currentMax_Per_tmp.ToString();
        }

        private void button_CL_write_Click(object sender, EventArgs e)
        {
            string csvString = ExportTableToCsvString(dt_CL_tmp, true);
            string file_name = string.Empty;

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "CLT files (*.clt)|*.clt";
            saveFileDialog1.Title = "Save constant light curve";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK) file_name = saveFileDialog1.FileName;
            if (file_name == string.Empty) return;

            try
            {
                System.IO.File.WriteAllText(file_name, csvString);
                MessageBox.Show("File " + Path.GetFileName(file_name) + " saved!", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Columns are joined with ";" and rows with line breaks. The last row has no line break
        /// after it. Each cell is written through StringBuilder.Append, so it takes that value's
        /// text form.
        /// </summary>
        private static string ExportTableToCsvString(DataTable table, bool printHeaders)
        {
            StringBuilder sb = new StringBuilder();

            //--Print headers if specified
            if (printHeaders)
            {
                for (int i = 0; i < table.Columns.Count; i++)
                {
                    sb.Append(table.Columns[i].ColumnName);
                    if (i == table.Columns.Count - 1)
                    {
                        sb.AppendLine();
                    }
                    else
                    {
                        sb.Append(";");
                    }
                }
            }

            //--writing data
            for (int i = 0; i < table.Rows.Count; i++)
            {
                for (int j = 0; j < table.Columns.Count; j++)
                {
                    sb.Append(table.Rows[i][j]);
                    if (j != table.Columns.Count - 1)
                    {
                        sb.Append(";");
                    }
                }
                if (i != table.Rows.Count - 1)
                {
                   sb.AppendLine();
                }
            }
            return sb.ToString();
        }

        private void button_CL_linear_Click(object sender, EventArgs e)
        {
            // With an end of life of 30 the step is 1.5, so the times are 1.5, 3, 4.5 ... 30. The
            // "0" format shows them rounded, as 2, 3, 5 ... 30, and a time below 0.5 as 0.
            float step = (Time_EndOfLife_tmp / 20.0f);
            for (int n = 0; n < TelvoNo.dt_CL.Rows.Count; n++)
            {
                dt_CL_tmp.Rows[n][0] = ((n + 1) * step).ToString("0");
                // Percent rises in 20 equal steps from 100; with a maximum of 131 each step is
                // 1.55, so row 1 holds 103.1.
                dt_CL_tmp.Rows[n][1] = (100 + ((currentMax_Per_tmp - 100) / 20.0 * (n + 1))).ToString("###.0");
            }
            // The last row is set to the maximum itself, formatted the same way.
            dt_CL_tmp.Rows[19][1] = currentMax_Per_tmp.ToString("###.0");
            chart_CL.DataBind();
        }

        private void button_CL_reset_Click(object sender, EventArgs e)
        {
            // Clear sets every time to 0 and every percent to 100.0, apart from the last row,
            // which keeps the maximum.
            for (int n = 0; n < TelvoNo.dt_CL.Rows.Count; n++)
            {
                dt_CL_tmp.Rows[n][0] = "0";
                dt_CL_tmp.Rows[n][1] = "100.0";
            }
            dt_CL_tmp.Rows[19][1] = currentMax_Per_tmp.ToString("###.0");
            chart_CL.DataBind();
         }

        private void dataGridView_CL_Time_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            
        }

        private void progressBar_RWconf_Click(object sender, EventArgs e)
        {

        }

        private void chart_CL_Customize(object sender, EventArgs e)
        {
            // Each time the chart raises Customize, a "%" is appended to every label in the Y axis
            // CustomLabels collection.
            foreach (CustomLabel cl in chart_CL.ChartAreas[0].AxisY.CustomLabels)
            {
                cl.Text = cl.Text + "%";
            }
          
        }

        private void dataGridView_CL_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Applied after every binding of the grid, so the last row stays grey and read-only.
            dataGridView_CL.Rows[19].DefaultCellStyle.BackColor = Color.LightGray;
            dataGridView_CL.Rows[19].ReadOnly = true;
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            Form_OutCurrent.dt_CL_1_tmp = dt_CL_tmp.Copy();
            Form_OutCurrent.time_EndOfLife_tmp = Time_EndOfLife_tmp;
            Form_OutCurrent.currentMaxPer_tmp = currentMax_Per_tmp;
            // Setting curveSet stops the next opening from forcing the linear curve, unless the
            // last percent reads "100".
            Form_OutCurrent.curveSet = true;
            this.Close();
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            // Only closes; none of Form_OutCurrent's fields are changed.
            this.Close();
        }

    }
}
