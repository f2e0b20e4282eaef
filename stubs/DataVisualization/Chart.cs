// Stand-in for the chart library, written for this project because Mono's
// System.Windows.Forms.DataVisualization does not work (ChartAreas.Add throws
// NotImplementedException and Titles.Add(string) is missing). The chart control draws
// itself with GDI+ and has only the members the forms use.

using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Globalization;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public class Chart : Control, ISupportInitialize
    {
        // Colours for series whose Color is empty.
        private static readonly Color[] palette = { Color.SteelBlue, Color.OrangeRed, Color.SeaGreen, Color.Goldenrod };

        private object dataSource;
        private bool bound;

        public Chart()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint
                     | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            ChartAreas = new ChartCollection<ChartArea>(this);
            Series = new SeriesCollection(this);
            Legends = new ChartCollection<Legend>(this);
            Titles = new ChartCollection<string>(this);
            BackColor = Color.White;
        }

        public ChartCollection<ChartArea> ChartAreas { get; }
        public SeriesCollection Series { get; }
        public ChartCollection<Legend> Legends { get; }
        public ChartCollection<string> Titles { get; }
        public Color BorderlineColor { get; set; } = Color.White;
        public ChartDashStyle BorderlineDashStyle { get; set; }

        /// <summary>
        /// Raised before each paint, once the axes' CustomLabels hold the automatic labels.
        /// </summary>
        public event EventHandler Customize;

        /// <summary>
        /// A DataTable or DataView. Its rows become the points of the series that name columns in
        /// XValueMember and YValueMembers, on DataBind or else on the first paint.
        /// </summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                bound = false;
                Invalidate();
            }
        }

        public void DataBind()
        {
            Bind();
            Invalidate();
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }

        private void Bind()
        {
            bound = true;
            IListSource source = dataSource as IListSource;
            IList rows = source != null ? source.GetList() : dataSource as IList;
            if (rows == null) return;

            foreach (Series series in Series)
            {
                if (string.IsNullOrEmpty(series.YValueMembers)) continue;
                // Only the first Y column is used: the forms bind one.
                string yColumn = series.YValueMembers.Split(',')[0].Trim();
                series.Points.Clear();
                for (int i = 0; i < rows.Count; i++)
                {
                    DataRowView row = rows[i] as DataRowView;
                    double x = i + 1, y;
                    if (row == null || !ToDouble(row[yColumn], out y)) continue;
                    if (!string.IsNullOrEmpty(series.XValueMember) && !ToDouble(row[series.XValueMember], out x)) continue;
                    series.Points.AddXY(x, y);
                }
            }
        }

        // Cells may hold numbers or text such as "101.5"; empty cells give no point.
        private static bool ToDouble(object value, out double result)
        {
            string text = Convert.ToString(value, CultureInfo.CurrentCulture);
            return double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out result);
        }

        /// <summary>
        /// A transparent chart is filled with the colour of the first opaque parent instead of
        /// having the parent paint behind it: some forms rebuild their chart in their own Paint
        /// handler, which would otherwise repaint forever.
        /// </summary>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Control opaque = this;
            while (opaque != null && opaque.BackColor.A < 255) opaque = opaque.Parent;
            e.Graphics.Clear(opaque != null ? opaque.BackColor : SystemColors.Control);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (dataSource != null && !bound) Bind();
            Graphics g = e.Graphics;
            int top = 4;

            using (Font titleFont = new Font(Font.FontFamily, Font.Size + 2, FontStyle.Bold))
            using (Brush textBrush = new SolidBrush(ForeColor))
            {
                foreach (string title in Titles)
                {
                    SizeF size = g.MeasureString(title, titleFont);
                    g.DrawString(title, titleFont, textBrush, (Width - size.Width) / 2, top);
                    top += (int)size.Height + 2;
                }
                foreach (Legend legend in Legends)
                    top += DrawLegend(g, legend, top, textBrush);

                foreach (ChartArea area in ChartAreas)
                {
                    PrepareAxis(area, area.AxisX, true);
                    PrepareAxis(area, area.AxisY, false);
                }
                Customize?.Invoke(this, EventArgs.Empty);

                // Areas share the space left below the titles and legends, one above the other.
                if (ChartAreas.Count > 0)
                {
                    int height = (Height - top - 4) / ChartAreas.Count;
                    for (int i = 0; i < ChartAreas.Count; i++)
                        DrawArea(g, ChartAreas[i], new Rectangle(4, top + i * height, Width - 8, height), textBrush);
                }
            }

            // Any dash style other than NotSet draws the same solid one-pixel line in this stub,
            // unlike the library, which draws the border in the chosen dash style and width.
            if (BorderlineDashStyle != ChartDashStyle.NotSet)
                using (Pen pen = new Pen(BorderlineColor))
                    g.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
        }

        private Color SeriesColor(Series series)
        {
            // A series with an empty Color cycles through these four colours in this stub, unlike
            // the library, which takes it from the chart's Palette, BrightPastel by default.
            return series.Color.IsEmpty ? palette[Series.IndexOf(series) % palette.Length] : series.Color;
        }

        private bool IsIn(Series series, ChartArea area)
        {
            return series.ChartArea == area.Name || (series.ChartArea == "" && area == ChartAreas[0]);
        }

        /// <summary>
        /// Draws one row of swatches and series names, and returns the height it took.
        /// </summary>
        private int DrawLegend(Graphics g, Legend legend, int top, Brush textBrush)
        {
            List<Series> items = new List<Series>();
            foreach (Series series in Series)
                if (series.Legend == legend.Name || (series.Legend == "" && legend == Legends[0])) items.Add(series);
            if (items.Count == 0) return 0;

            const int swatch = 16, gap = 12;
            float width = -gap;
            foreach (Series series in items) width += swatch + 4 + g.MeasureString(series.Name, Font).Width + gap;
            float x = legend.Alignment == StringAlignment.Near ? 6
                    : legend.Alignment == StringAlignment.Center ? (Width - width) / 2 : Width - 6 - width;

            foreach (Series series in items)
            {
                using (Brush brush = new SolidBrush(SeriesColor(series)))
                    g.FillRectangle(brush, x, top + Font.Height / 4, swatch, Font.Height / 2);
                x += swatch + 4;
                g.DrawString(series.Name, Font, textBrush, x, top);
                x += g.MeasureString(series.Name, Font).Width + gap;
            }
            return Font.Height + 4;
        }

        /// <summary>
        /// Works out the axis range and step, and puts the automatic labels into CustomLabels:
        /// numbers, or on the X axis the points' AxisLabel texts when any point has one.
        /// </summary>
        private void PrepareAxis(ChartArea area, Axis axis, bool isX)
        {
            List<DataPoint> points = new List<DataPoint>();
            foreach (Series series in Series)
                if (IsIn(series, area)) points.AddRange(series.Points);

            double low = double.MaxValue, high = double.MinValue;
            bool hasAxisLabels = false;
            foreach (DataPoint point in points)
            {
                double value = isX ? point.X : point.Y;
                low = Math.Min(low, value);
                high = Math.Max(high, value);
                hasAxisLabels |= !string.IsNullOrEmpty(point.AxisLabel);
            }
            if (points.Count == 0) { low = 0; high = 1; }

            double from = !double.IsNaN(axis.ScaleView.Start) ? axis.ScaleView.Start : axis.Minimum;
            double to = !double.IsNaN(axis.ScaleView.End) ? axis.ScaleView.End : axis.Maximum;
            if (double.IsNaN(from)) from = isX ? low : Math.Min(0, low);
            if (double.IsNaN(to)) to = high;
            if (to <= from) to = from + 1;
            double step = axis.Interval;
            if (step <= 0 || (to - from) / step > 100) step = RoundStep(to - from);
            axis.From = from;
            axis.To = to;
            axis.Step = step;

            axis.CustomLabels.Clear();
            if (!axis.LabelStyle.Enabled) return;
            for (double value = from; value <= to + step / 1000; value += step)
            {
                string text = Math.Round(value, 9).ToString(CultureInfo.CurrentCulture);
                if (isX && hasAxisLabels)
                {
                    DataPoint point = points.Find(p => Math.Abs(p.X - value) < step / 1000 && !string.IsNullOrEmpty(p.AxisLabel));
                    text = point != null ? point.AxisLabel : "";
                }
                axis.CustomLabels.Add(new CustomLabel { Text = text, Position = value });
            }
        }

        // A step of 1, 2 or 5 times a power of ten that cuts the range into about five parts.
        private static double RoundStep(double range)
        {
            double rough = range / 5;
            double power = Math.Pow(10, Math.Floor(Math.Log10(rough)));
            double ratio = rough / power;
            return (ratio < 1.5 ? 1 : ratio < 3 ? 2 : ratio < 7 ? 5 : 10) * power;
        }

        private void DrawArea(Graphics g, ChartArea area, Rectangle bounds, Brush textBrush)
        {
            Axis axisX = area.AxisX, axisY = area.AxisY;
            int labelWidth = 0;
            foreach (CustomLabel label in axisY.CustomLabels)
                labelWidth = Math.Max(labelWidth, (int)g.MeasureString(label.Text, Font).Width);
            int bottom = axisX.CustomLabels.Count > 0 ? Font.Height + 6 : 4;
            Rectangle plot = Rectangle.FromLTRB(bounds.Left + labelWidth + 6, bounds.Top + Font.Height / 2,
                                                bounds.Right - 16, bounds.Bottom - bottom);
            if (plot.Width < 10 || plot.Height < 10) return;

            // Screen position of an axis value, kept near the plot so GDI+ gets sane numbers.
            Func<double, float> toX = x => (float)Math.Max(-1e5, Math.Min(1e5,
                plot.Left + (x - axisX.From) / (axisX.To - axisX.From) * plot.Width));
            Func<double, float> toY = y => (float)Math.Max(-1e5, Math.Min(1e5,
                plot.Bottom - (y - axisY.From) / (axisY.To - axisY.From) * plot.Height));

            if (area.BackGradientStyle != GradientStyle.None && !area.BackSecondaryColor.IsEmpty)
            {
                LinearGradientMode mode = area.BackGradientStyle == GradientStyle.TopBottom
                                          ? LinearGradientMode.Vertical : LinearGradientMode.Horizontal;
                Rectangle brushArea = Rectangle.Inflate(plot, 1, 1);
                using (Brush brush = new LinearGradientBrush(brushArea, area.BackColor, area.BackSecondaryColor, mode))
                    g.FillRectangle(brush, plot);
            }
            else if (!area.BackColor.IsEmpty)
            {
                using (Brush brush = new SolidBrush(area.BackColor))
                    g.FillRectangle(brush, plot);
            }

            using (Pen grid = new Pen(Color.FromArgb(90, 0, 0, 0)))
            {
                for (double x = axisX.From; x <= axisX.To + axisX.Step / 1000; x += axisX.Step)
                    g.DrawLine(grid, toX(x), plot.Top, toX(x), plot.Bottom);
                for (double y = axisY.From; y <= axisY.To + axisY.Step / 1000; y += axisY.Step)
                    g.DrawLine(grid, plot.Left, toY(y), plot.Right, toY(y));
            }

            g.SetClip(plot);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (Series series in Series)
            {
                if (!IsIn(series, area) || series.Points.Count == 0) continue;
                PointF[] points = new PointF[series.Points.Count];
                for (int i = 0; i < points.Length; i++)
                    points[i] = new PointF(toX(series.Points[i].X), toY(series.Points[i].Y));

                // Only Point gets its own drawing in this stub, and every other chart type is
                // drawn as a line. The library draws Column, Bar, Area and the others as their own
                // shapes, with Column as the default.
                if (series.ChartType == SeriesChartType.Point)
                {
                    using (Brush brush = new SolidBrush(SeriesColor(series)))
                        foreach (PointF point in points)
                            g.FillEllipse(brush, point.X - 2.5f, point.Y - 2.5f, 5, 5);
                }
                else if (points.Length > 1 && series.BorderDashStyle != ChartDashStyle.NotSet)
                {
                    if (series.ShadowOffset > 0)
                    {
                        PointF[] shadow = new PointF[points.Length];
                        for (int i = 0; i < points.Length; i++)
                            shadow[i] = new PointF(points[i].X + series.ShadowOffset, points[i].Y + series.ShadowOffset);
                        using (Pen pen = new Pen(series.ShadowColor, series.BorderWidth) { LineJoin = LineJoin.Round })
                            g.DrawLines(pen, shadow);
                    }
                    using (Pen pen = new Pen(SeriesColor(series), series.BorderWidth) { LineJoin = LineJoin.Round })
                        g.DrawLines(pen, points);
                }
            }
            g.SmoothingMode = SmoothingMode.Default;
            g.ResetClip();

            using (Pen border = new Pen(area.BorderColor))
                g.DrawRectangle(border, plot);

            StringFormat right = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center };
            StringFormat below = new StringFormat { Alignment = StringAlignment.Center };
            foreach (CustomLabel label in axisY.CustomLabels)
                g.DrawString(label.Text, Font, textBrush, plot.Left - 3, toY(label.Position), right);
            // An X label that would overlap the one before it is left out.
            float lastRight = float.MinValue;
            foreach (CustomLabel label in axisX.CustomLabels)
            {
                float width = g.MeasureString(label.Text, Font).Width;
                float x = toX(label.Position);
                // In this stub an X label that would overlap the one before it is dropped. The
                // library by default auto-fits such labels instead, by staggering, shrinking or
                // turning them.
                if (x - width / 2 < lastRight) continue;
                g.DrawString(label.Text, Font, textBrush, x, plot.Bottom + 3, below);
                lastRight = x + width / 2;
            }
            right.Dispose();
            below.Dispose();
        }
    }
}
