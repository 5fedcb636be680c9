// Stand-in for System.Windows.Forms.DataVisualization.Charting: Mono 6.8's assembly throws on
// ChartAreas.Add. This Chart draws pies or columns, labels and a legend; 3D is not drawn.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace System.Windows.Forms.DataVisualization.Charting
{
    // Draws its points as a pie (first series) or as columns, with a legend and a border
    public class Chart : Control, ISupportInitialize
    {
        private static readonly Color[] palette =
        {
            Color.RoyalBlue, Color.Orange, Color.OrangeRed, Color.SeaGreen, Color.Silver, Color.SteelBlue,
            Color.Gold, Color.DeepSkyBlue, Color.IndianRed, Color.MediumPurple, Color.Khaki, Color.SlateGray
        };

        private readonly ToolTip tip = new ToolTip();
        // Each point's area from the last paint and its index in its series
        private readonly Dictionary<GraphicsPath, int> hits = new Dictionary<GraphicsPath, int>();
        private int lastHit = -1;

        public Chart()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = Color.White;
            ChartAreas = new ChartAreaCollection { Owner = this };
            Legends = new LegendCollection { Owner = this };
            Series = new SeriesCollection { Owner = this };
        }

        public ChartAreaCollection ChartAreas { get; }
        public LegendCollection Legends { get; }
        public SeriesCollection Series { get; }
        public Color BorderlineColor { get; set; } = Color.Black;
        public ChartDashStyle BorderlineDashStyle { get; set; }

        // Raised when the mouse comes over a data point; e.Text set there is shown as a tooltip
        public event EventHandler<ToolTipEventArgs> GetToolTipText;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Invalidate();
        }

        private static Brush BrushOf(int i)
        {
            return new SolidBrush(palette[i % palette.Length]);
        }

        private static double ValueOf(DataPoint p)
        {
            // Negative values count as zero in this stub, so negative columns and slices vanish;
            // the library draws negative columns below the axis.
            return p.YValues.Length > 0 ? Math.Max(0, p.YValues[0]) : 0;
        }

        private static string TextOf(double v)
        {
            return v.ToString("#,##0.##");
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (GraphicsPath path in hits.Keys)
            {
                path.Dispose();
            }
            hits.Clear();

            // The first series with points decides pie or columns; the legend lists a pie's
            // points or else the series names
            Series first = null;
            List<string> entries = new List<string>();
            foreach (Series s in Series)
            {
                // All series are drawn into one plot and the first legend, whatever their
                // ChartArea and Legend names say; the library places each series in the chart area
                // and legend it names.
                first = first ?? (s.Points.Count > 0 ? s : null);
                entries.Add(s.Name);
            }
            bool pie = first != null && first.ChartType == SeriesChartType.Pie;
            if (pie)
            {
                entries.Clear();
                foreach (DataPoint p in first.Points)
                {
                    entries.Add(p.Label != "" ? p.Label : TextOf(p.XValue));
                }
            }

            Rectangle area = Rectangle.Inflate(ClientRectangle, -10, -10);
            if (first != null && Legends.Count > 0)
            {
                area.Width -= DrawLegend(g, Legends[0], entries, area) + 10;
            }
            if (first != null && area.Width > 40 && area.Height > 40)
            {
                if (pie)
                {
                    DrawPie(g, first, area);
                }
                else
                {
                    DrawColumns(g, area);
                }
            }
            if (BorderlineDashStyle != ChartDashStyle.NotSet)
            {
                using (Pen pen = new Pen(BorderlineColor))
                {
                    // Dot is drawn dashed here, since only Solid gets a solid pen; the library
                    // draws Dot as dots.
                    pen.DashStyle = BorderlineDashStyle == ChartDashStyle.Solid ? DashStyle.Solid : DashStyle.Dash;
                    g.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
                }
            }
        }

        // Draws the legend box at the top right of the area and returns its width
        private int DrawLegend(Graphics g, Legend legend, List<string> entries, Rectangle area)
        {
            Font font = legend.Font ?? Font;
            int line = font.Height + 4;
            using (Font bold = new Font(font, FontStyle.Bold))
            {
                int width = (int)g.MeasureString(legend.Title, bold).Width + 12;
                foreach (string text in entries)
                {
                    width = Math.Max(width, (int)g.MeasureString(text, font).Width + line + 14);
                }
                width = Math.Min(width, area.Width / 2);
                int top = area.Top + 4;
                int titled = legend.Title != "" ? line + 4 : 0;
                Rectangle box = new Rectangle(area.Right - width, area.Top, width, entries.Count * line + 8 + titled);
                if (titled > 0)
                {
                    StringFormat centre = new StringFormat { Alignment = StringAlignment.Center };
                    g.DrawString(legend.Title, bold, Brushes.Black, new RectangleF(box.Left, top, width, line), centre);
                    top += titled;
                    g.DrawLine(Pens.Gray, box.Left + 4, top - 4, box.Right - 4, top - 4);
                }
                for (int i = 0; i < entries.Count; i++, top += line)
                {
                    using (Brush brush = BrushOf(i))
                    {
                        g.FillRectangle(brush, box.Left + 6, top + 3, line - 6, line - 6);
                    }
                    g.DrawString(entries[i], font, Brushes.Black, new RectangleF(box.Left + line + 4, top + 2, width - line - 6, line));
                }
                if (legend.BorderColor != Color.Empty)
                {
                    using (Pen pen = new Pen(legend.BorderColor))
                    {
                        g.DrawRectangle(pen, box);
                    }
                }
                return width;
            }
        }

        // Slices proportional to the values from twelve o'clock, each labelled inside
        private void DrawPie(Graphics g, Series series, Rectangle area)
        {
            double total = 0;
            foreach (DataPoint p in series.Points)
            {
                total += ValueOf(p);
            }
            int size = Math.Min(area.Width, area.Height) - 20;
            Rectangle circle = new Rectangle(area.Left + (area.Width - size) / 2, area.Top + (area.Height - size) / 2, size, size);
            StringFormat centre = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            float start = -90;
            for (int i = 0; i < series.Points.Count && total > 0; i++)
            {
                DataPoint p = series.Points[i];
                float sweep = (float)(ValueOf(p) / total * 360);
                if (sweep > 0)
                {
                    GraphicsPath path = new GraphicsPath();
                    path.AddPie(circle, start, sweep);
                    using (Brush brush = BrushOf(i))
                    {
                        g.FillPath(brush, path);
                    }
                    g.DrawPath(Pens.White, path);
                    hits.Add(path, i);
                    double mid = (start + sweep / 2) * Math.PI / 180;
                    g.DrawString(p.Label, p.Font ?? Font, Brushes.Black, circle.Left + size / 2f + (float)(Math.Cos(mid) * size / 3),
                        circle.Top + size / 2f + (float)(Math.Sin(mid) * size / 3), centre);
                    start += sweep;
                }
            }
        }

        // Columns of every series on one axis scaled to the highest value; label below, value above
        private void DrawColumns(Graphics g, Rectangle area)
        {
            List<DataPoint> points = new List<DataPoint>();
            List<Series> owners = new List<Series>();
            double max = 0;
            foreach (Series s in Series)
            {
                foreach (DataPoint p in s.Points)
                {
                    points.Add(p);
                    owners.Add(s);
                    max = Math.Max(max, ValueOf(p));
                }
            }
            // A round step for four grid lines
            double step = Math.Pow(10, Math.Floor(Math.Log10(Math.Max(max, 1) / 4)));
            step *= Math.Ceiling(Math.Max(max, 1) / 4 / step);
            max = step * 4;
            int line = Font.Height + 4;
            int axis = (int)g.MeasureString(TextOf(max), Font).Width + 6;
            Rectangle plot = new Rectangle(area.Left + axis, area.Top + line, area.Width - axis, area.Height - 2 * line - 4);

            StringFormat right = new StringFormat { Alignment = StringAlignment.Far, LineAlignment = StringAlignment.Center };
            for (int k = 0; k <= 4; k++)
            {
                int y = plot.Bottom - plot.Height * k / 4;
                g.DrawLine(Pens.Gainsboro, plot.Left, y, plot.Right, y);
                g.DrawString(TextOf(step * k), Font, Brushes.Black, plot.Left - 3, y, right);
            }
            g.DrawLine(Pens.Black, plot.Left, plot.Top, plot.Left, plot.Bottom);
            g.DrawLine(Pens.Black, plot.Left, plot.Bottom, plot.Right, plot.Bottom);

            float slot = (float)plot.Width / points.Count;
            StringFormat centre = new StringFormat { Alignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter };
            for (int i = 0; i < points.Count; i++)
            {
                DataPoint p = points[i];
                float h = (float)(ValueOf(p) / max * plot.Height), x = plot.Left + slot * i;
                RectangleF bar = new RectangleF(x + slot * 0.2f, plot.Bottom - h, slot * 0.6f, h);
                // Colours go by position across all columns from a fixed palette, and
                // Series.Palette is ignored; the library colours a series' columns alike unless a
                // palette is set on that series.
                using (Brush brush = BrushOf(i))
                {
                    g.FillRectangle(brush, bar);
                }
                GraphicsPath path = new GraphicsPath();
                path.AddRectangle(bar);
                hits.Add(path, owners[i].Points.IndexOf(p));
                g.DrawString(p.Label, p.Font ?? Font, Brushes.Black, new RectangleF(x, plot.Bottom + 3, slot, line), centre);
                if (owners[i].IsValueShownAsLabel)
                {
                    g.DrawString(TextOf(ValueOf(p)), p.Font ?? Font, Brushes.Black, new RectangleF(x, bar.Top - line, slot, line), centre);
                }
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int index = -1;
            foreach (GraphicsPath path in hits.Keys)
            {
                index = path.IsVisible(e.Location) ? hits[path] : index;
            }
            if (index == lastHit)
            {
                return;
            }
            lastHit = index;
            tip.Hide(this);
            if (index >= 0 && GetToolTipText != null)
            {
                ToolTipEventArgs args = new ToolTipEventArgs(new HitTestResult { ChartElementType = ChartElementType.DataPoint, PointIndex = index });
                GetToolTipText(this, args);
                if (!string.IsNullOrEmpty(args.Text))
                {
                    tip.Show(args.Text, this, e.X + 12, e.Y + 18);
                }
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            lastHit = -1;
            tip.Hide(this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                tip.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
