// Stands in for the framework's chart control (System.Windows.Forms.DataVisualization), which does
// not run on Mono. These are the parts of a chart that MUST sets; Chart.cs draws them.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// These enums hold only some of the framework's members, so a member's numeric value can
    /// differ from the framework's; the framework's AxisEnabled, for one, also has False.
    /// </summary>
    public enum AxisEnabled { Auto, True }
    public enum ChartColorPalette { None, Berry }
    public enum ChartDashStyle { NotSet, Dash }
    public enum ChartImageFormat { Png }
    public enum Docking { Right, Bottom }
    public enum GradientStyle { None, DiagonalLeft }
    public enum MarkerStyle { None, Circle }
    public enum ScrollBarButtonStyles { None, ResetZoom }
    public enum SeriesChartType { Spline, StepLine, Area }

    /// <summary>
    /// Links an element (and the parts inside it) to the chart it has been added to, so that a
    /// change to a drawn property repaints that chart.
    /// </summary>
    internal sealed class Owner
    {
        internal Chart Chart;

        internal void Changed()
        {
            if (Chart != null)
            {
                Chart.Invalidate();
            }
        }
    }

    public class ChartArea
    {
        internal readonly Owner Owner = new Owner();

        public ChartArea()
        {
            AxisX = new Axis(Owner, true);
            AxisX2 = new Axis(Owner, false);
            AxisY = new Axis(Owner, true);
            AxisY2 = new Axis(Owner, false);
            CursorX = new Cursor();
            CursorY = new Cursor();
        }

        public string Name { get; set; } = "";
        public Axis AxisX { get; }
        public Axis AxisX2 { get; }
        public Axis AxisY { get; }
        public Axis AxisY2 { get; }
        public Cursor CursorX { get; }
        public Cursor CursorY { get; }

        /// <summary>Recomputes the axis ranges from the points now in the chart.</summary>
        public void RecalculateAxesScale()
        {
            if (Owner.Chart != null)
            {
                Owner.Chart.ScaleAxes(this);
                Owner.Chart.Invalidate();
            }
        }
    }

    public class Axis
    {
        private readonly Owner owner;
        private AxisEnabled enabled;
        private string title = "";
        private Font titleFont = Chart.BaseFont;
        private Color titleForeColor = Color.Black;
        private int lineWidth = 1;
        private double minimum = double.NaN;
        // The range and tick interval last computed (Chart.ScaleAxes).
        internal double RangeMin, RangeMax, Interval;

        internal Axis(Owner owner, bool primary)
        {
            this.owner = owner;
            IsPrimary = primary;
            MajorGrid = new Grid(owner);
            LabelStyle = new LabelStyle(owner);
            ScrollBar = new AxisScrollBar();
            ScaleView = new AxisScaleView(owner);
        }

        internal bool IsPrimary { get; }
        // A primary axis is drawn unless switched off; a secondary one only when switched on.
        internal bool IsShown => IsPrimary || enabled == AxisEnabled.True;
        internal bool HasMinimum => !double.IsNaN(minimum);

        public AxisEnabled Enabled { get { return enabled; } set { enabled = value; owner.Changed(); } }
        public bool IsMarginVisible { get; set; } = true;
        public Grid MajorGrid { get; }
        public AxisScrollBar ScrollBar { get; }
        public AxisScaleView ScaleView { get; }
        public LabelStyle LabelStyle { get; }
        public string Title { get { return title; } set { title = value ?? ""; owner.Changed(); } }
        public Font TitleFont { get { return titleFont; } set { titleFont = value; owner.Changed(); } }
        public Color TitleForeColor { get { return titleForeColor; } set { titleForeColor = value; owner.Changed(); } }
        public int LineWidth { get { return lineWidth; } set { lineWidth = value; owner.Changed(); } }

        /// <summary>Lower end of the axis. Until it is set (NaN) the points decide it.</summary>
        public double Minimum
        {
            get { return HasMinimum ? minimum : RangeMin; }
            set { minimum = value; owner.Changed(); }
        }
    }

    public class Grid
    {
        private readonly Owner owner;
        private bool enabled = true;
        private Color lineColor = Color.Gray;
        private int lineWidth = 1;

        internal Grid(Owner owner)
        {
            this.owner = owner;
        }

        public bool Enabled { get { return enabled; } set { enabled = value; owner.Changed(); } }
        public Color LineColor { get { return lineColor; } set { lineColor = value; owner.Changed(); } }
        public int LineWidth { get { return lineWidth; } set { lineWidth = value; owner.Changed(); } }
    }

    public class LabelStyle
    {
        private readonly Owner owner;
        private Color foreColor = Color.Black;

        internal LabelStyle(Owner owner)
        {
            this.owner = owner;
        }

        public Color ForeColor { get { return foreColor; } set { foreColor = value; owner.Changed(); } }
    }

    /// <summary>Kept for the designer; no scroll bar is drawn.</summary>
    public class AxisScrollBar
    {
        internal AxisScrollBar()
        {
        }

        public ScrollBarButtonStyles ButtonStyle { get; set; }
        public double Size { get; set; } = 14;
    }

    /// <summary>The chart has no zooming, so the view is always the full range.</summary>
    public class AxisScaleView
    {
        private readonly Owner owner;

        internal AxisScaleView(Owner owner)
        {
            this.owner = owner;
        }

        /// <summary>
        /// numberOfViews is ignored and nothing is undone here, as this only repaints the chart;
        /// the framework's ZoomReset restores the view from before that many zoom steps.
        /// </summary>
        public void ZoomReset(int numberOfViews)
        {
            owner.Changed();
        }
    }

    /// <summary>Kept for the designer; no cursor is drawn and none can be moved.</summary>
    public class Cursor
    {
        internal Cursor()
        {
        }

        public bool IsUserEnabled { get; set; }
        public bool IsUserSelectionEnabled { get; set; }
        public Color LineColor { get; set; } = Color.Red;
        public ChartDashStyle LineDashStyle { get; set; }
        public double Interval { get; set; } = 1;
    }

    public class Legend
    {
        internal readonly Owner Owner = new Owner();
        private Docking docking;

        public string Name { get; set; } = "";
        public Docking Docking { get { return docking; } set { docking = value; Owner.Changed(); } }
    }

    public class Title
    {
        private readonly Chart chart;
        private Font font = Chart.BaseFont;
        private Color foreColor = Color.Black;

        internal Title(Chart chart, string text)
        {
            this.chart = chart;
            Text = text ?? "";
        }

        /// <summary>
        /// Fixed once the title is made, whereas the framework's Title.Text can be set at any time.
        /// </summary>
        public string Text { get; }
        public Font Font { get { return font; } set { font = value; chart.Invalidate(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; chart.Invalidate(); } }
    }

    public class Series
    {
        internal readonly Owner Owner = new Owner();
        private SeriesChartType chartType;
        private Color color;
        private int borderWidth = 1;
        private ChartDashStyle borderDashStyle;
        private bool isValueShownAsLabel;
        private Color labelForeColor = Color.Black;
        private Color markerColor;
        private MarkerStyle markerStyle;
        private Font font = Chart.BaseFont;

        /// <summary>
        /// yValues is how many Y values each point holds in the framework's control, which takes 1
        /// to 32; points here hold only the one given to AddXY, so the number is checked, not kept.
        /// </summary>
        public Series(string name, int yValues)
        {
            if (yValues < 1 || yValues > 32)
            {
                throw new ArgumentOutOfRangeException(nameof(yValues));
            }
            Name = name ?? "";
            Points = new DataPointCollection(Owner);
        }

        public string Name { get; }
        public DataPointCollection Points { get; }
        public SeriesChartType ChartType { get { return chartType; } set { chartType = value; Owner.Changed(); } }
        // Empty means a colour from the chart's own list, by the series' place in the chart.
        public Color Color { get { return color; } set { color = value; Owner.Changed(); } }
        public int BorderWidth { get { return borderWidth; } set { borderWidth = value; Owner.Changed(); } }
        public ChartDashStyle BorderDashStyle { get { return borderDashStyle; } set { borderDashStyle = value; Owner.Changed(); } }
        public bool IsValueShownAsLabel { get { return isValueShownAsLabel; } set { isValueShownAsLabel = value; Owner.Changed(); } }
        public Color LabelForeColor { get { return labelForeColor; } set { labelForeColor = value; Owner.Changed(); } }
        // Empty means the series colour.
        public Color MarkerColor { get { return markerColor; } set { markerColor = value; Owner.Changed(); } }
        public MarkerStyle MarkerStyle { get { return markerStyle; } set { markerStyle = value; Owner.Changed(); } }
        public Font Font { get { return font; } set { font = value; Owner.Changed(); } }
    }

    public class DataPoint
    {
        private readonly Owner owner;
        private Color labelForeColor;

        internal DataPoint(Owner owner, double xValue, double yValue)
        {
            this.owner = owner;
            XValue = xValue;
            YValues = new[] { yValue };
        }

        public double XValue { get; }
        public double[] YValues { get; }
        // Empty means the series' LabelForeColor.
        public Color LabelForeColor { get { return labelForeColor; } set { labelForeColor = value; owner.Changed(); } }
    }

    public class DataPointCollection
    {
        internal readonly List<DataPoint> Items = new List<DataPoint>();
        private readonly Owner owner;

        internal DataPointCollection(Owner owner)
        {
            this.owner = owner;
        }

        public DataPoint this[int index] => Items[index];
        public int Count => Items.Count;

        /// <summary>Adds a point and returns its index.</summary>
        public int AddXY(double xValue, double yValue)
        {
            Items.Add(new DataPoint(owner, xValue, yValue));
            owner.Changed();
            return Items.Count - 1;
        }
    }

    public class SeriesCollection
    {
        internal readonly List<Series> Items = new List<Series>();
        private readonly Chart chart;

        internal SeriesCollection(Chart chart)
        {
            this.chart = chart;
        }

        /// <summary>
        /// Only a position is taken here; the framework's collection can also be indexed by series
        /// name.
        /// </summary>
        public Series this[int index] => Items[index];
        public int Count => Items.Count;

        public void Add(Series item)
        {
            Insert(Items.Count, item);
        }

        /// <summary>Series names are unique within a chart: adding a second one of a name throws.</summary>
        public void Insert(int index, Series item)
        {
            if (item == null)
            {
                throw new ArgumentNullException(nameof(item));
            }
            if (Items.Exists(s => s.Name == item.Name))
            {
                throw new ArgumentException("A series named '" + item.Name + "' is already in the chart.", nameof(item));
            }
            Items.Insert(index, item);
            item.Owner.Chart = chart;
            chart.Invalidate();
        }

        public void RemoveAt(int index)
        {
            Items[index].Owner.Chart = null;
            Items.RemoveAt(index);
            chart.Invalidate();
        }

        public void Clear()
        {
            foreach (Series series in Items)
            {
                series.Owner.Chart = null;
            }
            Items.Clear();
            chart.Invalidate();
        }
    }

    public class ChartAreaCollection
    {
        internal readonly List<ChartArea> Items = new List<ChartArea>();
        private readonly Chart chart;

        internal ChartAreaCollection(Chart chart)
        {
            this.chart = chart;
        }

        public ChartArea this[int index] => Items[index];

        /// <summary>
        /// The framework throws ArgumentException when an area of the same name is already in the
        /// collection; this Add has no such check and keeps both.
        /// </summary>
        public void Add(ChartArea item)
        {
            Items.Add(item);
            item.Owner.Chart = chart;
            chart.Invalidate();
        }
    }

    public class LegendCollection
    {
        internal readonly List<Legend> Items = new List<Legend>();
        private readonly Chart chart;

        internal LegendCollection(Chart chart)
        {
            this.chart = chart;
        }

        /// <summary>
        /// A second legend of the same name is kept here, as in ChartAreaCollection.Add, whereas
        /// the framework throws ArgumentException.
        /// </summary>
        public void Add(Legend item)
        {
            Items.Add(item);
            item.Owner.Chart = chart;
            chart.Invalidate();
        }
    }

    public class TitleCollection
    {
        internal readonly List<Title> Items = new List<Title>();
        private readonly Chart chart;

        internal TitleCollection(Chart chart)
        {
            this.chart = chart;
        }

        public Title Add(string text)
        {
            Title title = new Title(chart, text);
            Items.Add(title);
            chart.Invalidate();
            return title;
        }

        public void Clear()
        {
            Items.Clear();
            chart.Invalidate();
        }
    }
}
