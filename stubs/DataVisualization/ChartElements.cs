// Stand-in for System.Windows.Forms.DataVisualization.Charting: Mono 6.8's assembly throws on
// ChartAreas.Add. The chart's parts, collections and enums the program uses.
using System.Collections.ObjectModel;
using System.Drawing;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Lists only six of the library's chart types, so every value except Point has a different
    /// number than in the library.
    /// </summary>
    public enum SeriesChartType { Point, Line, Bar, Column, Area, Pie }

    /// <summary>
    /// Lacks the library's DashDot and DashDotDot, so Dot and Solid have different numbers here
    /// than in the library.
    /// </summary>
    public enum ChartDashStyle { NotSet, Dash, Dot, Solid }

    public enum ChartColorPalette { None, Bright, Pastel, BrightPastel }

    public enum ChartElementType { Nothing, DataPoint, PlottingArea, LegendItem }

    // A part of the chart found by name; changes repaint its chart
    public abstract class ChartNamedElement
    {
        public string Name { get; set; } = "";
        internal Chart Owner { get; set; }
    }

    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement, new()
    {
        internal Chart Owner { get; set; }

        public T this[string name]
        {
            get
            {
                foreach (T item in this)
                {
                    if (item.Name == name)
                    {
                        return item;
                    }
                }
                throw new ArgumentException("No chart element named " + name);
            }
        }

        // Adds a new element with that name and returns it
        public T Add(string name)
        {
            T item = new T { Name = name };
            Add(item);
            return item;
        }

        /// <summary>
        /// Duplicate names are accepted here and the indexer returns the first match; the library
        /// throws when an element's name is already in the collection.
        /// </summary>
        protected override void InsertItem(int index, T item)
        {
            item.Owner = Owner;
            base.InsertItem(index, item);
            Owner?.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Owner?.Invalidate();
        }
    }

    public class ChartAreaCollection : ChartNamedElementCollection<ChartArea> { }

    public class LegendCollection : ChartNamedElementCollection<Legend> { }

    public class SeriesCollection : ChartNamedElementCollection<Series> { }

    // 3D settings: stored, not drawn
    public class ChartArea3DStyle
    {
        public bool Enable3D { get; set; }
        public int Inclination { get; set; }
        public bool IsRightAngleAxes { get; set; }
        public int PointDepth { get; set; }
        public int Rotation { get; set; }
    }

    public class ChartArea : ChartNamedElement
    {
        public ChartArea3DStyle Area3DStyle { get; } = new ChartArea3DStyle();
    }

    public class Legend : ChartNamedElement
    {
        public Font Font { get; set; }
        public Color BorderColor { get; set; }
        public string Title { get; set; } = "";
    }

    public class Series : ChartNamedElement
    {
        public Series()
        {
            Points = new DataPointCollection(this);
        }

        public string ChartArea { get; set; } = "";
        public string Legend { get; set; } = "";
        public SeriesChartType ChartType { get; set; } = SeriesChartType.Column;
        public bool IsValueShownAsLabel { get; set; }
        public ChartColorPalette Palette { get; set; }
        public DataPointCollection Points { get; }
    }

    public class DataPoint
    {
        public Font Font { get; set; }
        public string Label { get; set; } = "";
        public double XValue { get; set; }
        public double[] YValues { get; set; } = new double[1];
    }

    // Values may be any convertible, a boxed decimal? too (null counts as 0)
    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series series;

        internal DataPointCollection(Series series)
        {
            this.series = series;
        }

        public int AddXY(object xValue, object yValue)
        {
            Add(new DataPoint { XValue = Convert.ToDouble(xValue), YValues = new[] { Convert.ToDouble(yValue) } });
            return Count - 1;
        }

        public int AddY(object yValue)
        {
            return AddXY(Count + 1, yValue);
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            base.InsertItem(index, item);
            series.Owner?.Invalidate();
        }
    }

    public class HitTestResult
    {
        public ChartElementType ChartElementType { get; set; }
        public int PointIndex { get; set; } = -1;
    }

    public class ToolTipEventArgs : EventArgs
    {
        public ToolTipEventArgs(HitTestResult result)
        {
            HitTestResult = result;
        }

        public HitTestResult HitTestResult { get; }

        // The tooltip to show; empty shows none
        public string Text { get; set; } = "";
    }
}
