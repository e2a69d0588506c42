// Stand-in for System.Windows.Forms.DataVisualization.Charting, which Mono does not implement
// (Chart.BeginInit throws NotImplementedException). Only the types and members that Form_Main
// uses are here. A Chart paints each of its series' points as a line scaled to its own area, in
// the series colour and width, and repaints when the points change.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum Docking
    {
        Top,
        Right,
        Bottom,
        Left,
    }

    public enum SeriesChartType
    {
        Line,
        /// <summary>
        /// OnPaint ignores ChartType, so a Spline series is drawn here as straight segments, where
        /// the real chart draws a smoothed curve.
        /// </summary>
        Spline,
    }

    public enum ChartValueType
    {
        Auto,
        Double,
        Int32,
        UInt32,
    }

    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            Series = new SeriesCollection(this);
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            BackColor = Color.White;
        }

        public Collection<ChartArea> ChartAreas { get; } = new Collection<ChartArea>();
        public Collection<Legend> Legends { get; } = new Collection<Legend>();
        public SeriesCollection Series { get; }
        public int BorderlineWidth { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>
        /// This stub draws no axes, grid, labels, legend or markers, and scales each series to its
        /// own minimum and maximum, where the real chart plots the series of an area on that area's
        /// shared axes.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle area = Rectangle.Inflate(ClientRectangle, -6, -6);
            foreach (Series series in Series.Where(s => s.Points.Count > 1))
            {
                double min = series.Points.Min();
                double max = series.Points.Max();
                if (ChartAreas.Count > 0 && ChartAreas[0].AxisY.IsStartedFromZero)
                {
                    min = Math.Min(min, 0);
                    max = Math.Max(max, 0);
                }
                double span = max > min ? max - min : 1;
                PointF[] line = series.Points.Select((y, i) => new PointF(
                    area.Left + (float)i * area.Width / (series.Points.Count - 1),
                    area.Bottom - (float)((y - min) / span * area.Height))).ToArray();
                using (Pen pen = new Pen(series.Color, series.BorderWidth))
                {
                    e.Graphics.DrawLines(pen, line);
                }
            }
        }
    }

    public class SeriesCollection : Collection<Series>
    {
        readonly Chart chart;

        internal SeriesCollection(Chart chart)
        {
            this.chart = chart;
        }

        public Series this[string name]
        {
            get { return this.First(s => s.Name == name); }
        }

        protected override void InsertItem(int index, Series item)
        {
            base.InsertItem(index, item);
            item.Points.Changed = chart.Invalidate;
        }
    }

    public class ChartArea
    {
        public string Name { get; set; }
        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
        /// <summary>
        /// Cursor settings are only stored; this stub offers no cursor or range selection, which
        /// the real chart gives when they are enabled.
        /// </summary>
        public Cursor CursorX { get; } = new Cursor();
    }

    public class Axis
    {
        public AxisScrollBar ScrollBar { get; } = new AxisScrollBar();
        public bool IsStartedFromZero { get; set; } = true;
    }

    public class AxisScrollBar
    {
        public bool IsPositionedInside { get; set; }
    }

    public class Cursor
    {
        public bool IsUserEnabled { get; set; }
        public bool IsUserSelectionEnabled { get; set; }
    }

    public class Legend
    {
        public string Name { get; set; }
        public StringAlignment Alignment { get; set; }
        public string DockedToChartArea { get; set; }
        public Docking Docking { get; set; }
        public bool Enabled { get; set; }
        public bool IsTextAutoFit { get; set; }
    }

    public class Series
    {
        public string Name { get; set; }
        public string ChartArea { get; set; }
        public string Legend { get; set; }
        public SeriesChartType ChartType { get; set; }
        public Color Color { get; set; }
        public int BorderWidth { get; set; } = 1;
        public Color MarkerColor { get; set; }
        public int MarkerSize { get; set; }
        public ChartValueType XValueType { get; set; }
        public ChartValueType YValueType { get; set; }
        public DataPointCollection Points { get; } = new DataPointCollection();
    }

    /// <summary>
    /// The Y values of a series, in order; the X of each point is its index.
    /// </summary>
    public class DataPointCollection : Collection<double>
    {
        internal Action Changed = delegate { };

        /// <summary>
        /// Returns nothing here, where the real AddY returns the index of the added point.
        /// </summary>
        public void AddY(double y)
        {
            Add(y);
        }

        protected override void InsertItem(int index, double item)
        {
            base.InsertItem(index, item);
            Changed();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed();
        }
    }
}
