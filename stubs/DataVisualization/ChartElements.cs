// Stand-in for the chart library, written for this project because Mono's
// System.Windows.Forms.DataVisualization does not work (ChartAreas.Add throws
// NotImplementedException and Titles.Add(string) is missing). Chart.cs draws with GDI+.
// This file holds the parts of a chart, with only the members the forms use.

using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Point, Line }

    // NotSet is the default, and draws no border.
    public enum ChartDashStyle { NotSet, Solid }

    public enum GradientStyle { None, LeftRight, TopBottom }

    public enum Docking { Top }

    public enum ChartValueType { Auto }

    /// <summary>
    /// A list of chart parts that repaints its chart whenever it changes.
    /// </summary>
    public class ChartCollection<T> : Collection<T>
    {
        private readonly Chart chart;

        internal ChartCollection(Chart chart)
        {
            this.chart = chart;
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            chart.Invalidate();
        }

        protected override void SetItem(int index, T item)
        {
            base.SetItem(index, item);
            chart.Invalidate();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            chart.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            chart.Invalidate();
        }
    }

    public class SeriesCollection : ChartCollection<Series>
    {
        internal SeriesCollection(Chart chart) : base(chart)
        {
        }

        public Series this[string name]
        {
            get
            {
                foreach (Series series in this)
                    if (series.Name == name) return series;
                throw new ArgumentException("The chart has no series named '" + name + "'.");
            }
        }
    }

    public class ChartArea
    {
        public string Name { get; set; } = "";
        public Color BackColor { get; set; } = Color.Empty;
        public Color BackSecondaryColor { get; set; } = Color.Empty;
        public GradientStyle BackGradientStyle { get; set; }
        public Color BorderColor { get; set; } = Color.Black;
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class Axis
    {
        // NaN means "take it from the data".
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        // 0 means "pick a round step".
        public double Interval { get; set; }
        public AxisScaleView ScaleView { get; } = new AxisScaleView();
        public LabelStyle LabelStyle { get; } = new LabelStyle();

        /// <summary>
        /// Refilled with the automatic labels before each paint, just before the chart raises
        /// Customize, so a handler can change their texts.
        /// </summary>
        public List<CustomLabel> CustomLabels { get; } = new List<CustomLabel>();

        // The range and step of the last paint, worked out by the chart.
        internal double From, To, Step;
    }

    public class AxisScaleView
    {
        internal double Start = double.NaN, End = double.NaN;

        /// <summary>
        /// Shows only viewStart..viewEnd of the axis.
        /// </summary>
        public void Zoom(double viewStart, double viewEnd)
        {
            Start = viewStart;
            End = viewEnd;
        }
    }

    public class LabelStyle
    {
        public bool Enabled { get; set; } = true;
    }

    public class CustomLabel
    {
        public string Text { get; set; } = "";

        // Axis value the label is drawn at.
        internal double Position;
    }

    public class Legend
    {
        public string Name { get; set; } = "";
        public StringAlignment Alignment { get; set; }
        public Docking Docking { get; set; }
    }

    public class Series
    {
        public Series() : this("")
        {
        }

        public Series(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Line;
        public ChartDashStyle BorderDashStyle { get; set; } = ChartDashStyle.Solid;
        public int BorderWidth { get; set; } = 1;
        // Empty picks a colour from the chart's palette.
        public Color Color { get; set; } = Color.Empty;
        public int ShadowOffset { get; set; }
        public Color ShadowColor { get; set; } = Color.FromArgb(128, 0, 0, 0);
        // Kept only: the stand-in draws no point labels.
        public Font Font { get; set; }
        // Names of the chart area and legend; empty means the chart's first one.
        public string ChartArea { get; set; } = "";
        public string Legend { get; set; } = "";
        // Column names that Chart.DataBind reads the points from.
        public string XValueMember { get; set; } = "";
        public string YValueMembers { get; set; } = "";
        // Kept only: bound values are always converted to double.
        public ChartValueType YValueType { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        public int AddXY(double xValue, double yValue)
        {
            Add(new DataPoint(xValue, yValue));
            return Count - 1;
        }
    }

    public class DataPoint
    {
        internal readonly double X, Y;

        internal DataPoint(double x, double y)
        {
            X = x;
            Y = y;
        }

        /// <summary>
        /// When any point of an area has one, the X axis shows these instead of numbers.
        /// </summary>
        public string AxisLabel { get; set; } = "";
    }
}
