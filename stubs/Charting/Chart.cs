// Stand-in for System.Windows.Forms.DataVisualization (the Chart control) where the framework's
// one is missing or unfinished: under Mono 6.8 ChartAreas.Add throws NotImplementedException.
// It holds chart areas, legends, series and points and draws them plainly: straight segments
// through the points at x = 1, 2, 3 ..., area types filled down to the axis minimum, grid and
// axis lines, axis labels worded by the FormatNumber event, and a legend. No splines, 3D,
// markers, tooltips, animation or palette.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Line, Spline, Area, SplineArea }

    public enum Docking { Top, Right, Bottom, Left }

    public enum IntervalAutoMode { FixedCount, VariableCount }

    public enum ChartImageFormat { Png }

    public enum LegendImageStyle { Rectangle, Line }

    public class ChartNamedElement
    {
        internal Chart Chart;

        public string Name { get; set; }

        internal void Invalidate()
        {
            if (Chart != null)
            {
                Chart.Invalidate();
            }
        }
    }

    /// <summary>
    /// Indexed by number or by name; a name that no element has throws.
    /// </summary>
    public class ChartNamedElementCollection<T> : Collection<T> where T : ChartNamedElement
    {
        private readonly Chart chart;

        internal ChartNamedElementCollection(Chart chart)
        {
            this.chart = chart;
        }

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
                throw new ArgumentException("No chart element is named " + name);
            }
        }

        /// <summary>
        /// Unlike the library, which throws an ArgumentException when an added element's name is
        /// already in the collection, this stub accepts duplicates, and the name indexer then finds
        /// only the first of them.
        /// </summary>
        protected override void InsertItem(int index, T item)
        {
            item.Chart = chart;
            base.InsertItem(index, item);
            chart.Invalidate();
        }
    }

    public class ElementPosition
    {
        public ElementPosition(float x, float y, float width, float height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

        public float X { get; set; }
        public float Y { get; set; }
        public float Width { get; set; }
        public float Height { get; set; }
    }

    public class Grid
    {
        public Color LineColor { get; set; } = Color.Black;
    }

    public class LabelStyle
    {
        public string Format { get; set; } = "";
        public Font Font { get; set; } = new Font("Microsoft Sans Serif", 8F);
        public Color ForeColor { get; set; } = Color.Black;
    }

    /// <summary>
    /// Minimum and Maximum are NaN and Interval 0 until set: the drawing then takes them from
    /// the data and the room it has.
    /// </summary>
    public class Axis
    {
        public double Minimum { get; set; } = double.NaN;
        public double Maximum { get; set; } = double.NaN;
        public double Interval { get; set; }
        /// <summary>
        /// Never read by the drawing, which picks its interval the same way whatever mode is set;
        /// in the library this mode decides how many labels an axis shows.
        /// </summary>
        public IntervalAutoMode IntervalAutoMode { get; set; }
        /// <summary>
        /// Never read: the X range here runs from 1 to the point count with no padding, whereas the
        /// library widens the axis range by a margin while this is true.
        /// </summary>
        public bool IsMarginVisible { get; set; } = true;
        public Color LineColor { get; set; } = Color.Black;
        public Grid MajorGrid { get; } = new Grid();
        public LabelStyle LabelStyle { get; } = new LabelStyle();
    }

    public class ChartArea : ChartNamedElement
    {
        public Color BackColor { get; set; }

        /// <summary>
        /// In percent of the chart; null fills the chart.
        /// </summary>
        public ElementPosition Position { get; set; }

        public Axis AxisX { get; } = new Axis();
        public Axis AxisY { get; } = new Axis();
    }

    public class Legend : ChartNamedElement
    {
        public Docking Docking { get; set; } = Docking.Right;
        public int BorderWidth { get; set; } = 1;
        public Color BorderColor { get; set; }
        public Font Font { get; set; } = new Font("Microsoft Sans Serif", 8F);
        public Color BackColor { get; set; }
        public Color ForeColor { get; set; } = Color.Black;
    }

    public class DataPoint
    {
        public double[] YValues { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        private readonly Series series;

        internal DataPointCollection(Series series)
        {
            this.series = series;
        }

        public DataPoint Add(params double[] y)
        {
            DataPoint point = new DataPoint { YValues = y };
            base.Add(point);
            return point;
        }

        protected override void InsertItem(int index, DataPoint item)
        {
            base.InsertItem(index, item);
            series.Invalidate();
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            series.Invalidate();
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            series.Invalidate();
        }
    }

    public class Series : ChartNamedElement
    {
        private Color color;
        private bool enabled = true;
        private bool isVisibleInLegend = true;

        public Series()
        {
            Points = new DataPointCollection(this);
        }

        public string ChartArea { get; set; } = "";
        public string Legend { get; set; } = "";
        /// <summary>
        /// Left unset, a series draws as a line here, since Line is the enum's first value; in the
        /// library a new Series starts as Column.
        /// </summary>
        public SeriesChartType ChartType { get; set; }
        public int BorderWidth { get; set; } = 1;
        public DataPointCollection Points { get; }

        public Color Color
        {
            get { return color; }
            set { color = value; Invalidate(); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; Invalidate(); }
        }

        public bool IsVisibleInLegend
        {
            get { return isVisibleInLegend; }
            set { isVisibleInLegend = value; Invalidate(); }
        }

        /// <summary>
        /// Custom properties tune the kinds of drawing that this chart leaves out (LineTension of
        /// splines), so they change nothing here.
        /// </summary>
        public void SetCustomProperty(string name, string propertyValue)
        {
        }

        internal bool IsArea
        {
            get { return ChartType == SeriesChartType.Area || ChartType == SeriesChartType.SplineArea; }
        }
    }

    public class FormatNumberEventArgs : EventArgs
    {
        internal FormatNumberEventArgs(double value, string format)
        {
            Value = value;
            Format = format;
            LocalizedValue = value.ToString(format, CultureInfo.CurrentCulture);
        }

        public double Value { get; }
        public string Format { get; }
        public string LocalizedValue { get; set; }
    }

    public class LegendCell
    {
        public LegendItem LegendItem { get; internal set; }
    }

    /// <summary>
    /// Cells[0] is the symbol and Cells[1] the series name.
    /// </summary>
    public class LegendItem
    {
        internal LegendItem(string name, Color color, LegendImageStyle imageStyle)
        {
            Name = name;
            Color = color;
            ImageStyle = imageStyle;
            Cells.Add(new LegendCell { LegendItem = this });
            Cells.Add(new LegendCell { LegendItem = this });
        }

        public string Name { get; set; }
        public Color Color { get; set; }
        public LegendImageStyle ImageStyle { get; set; }
        public Collection<LegendCell> Cells { get; } = new Collection<LegendCell>();
    }

    public class CustomizeLegendEventArgs : EventArgs
    {
        internal CustomizeLegendEventArgs(Collection<LegendItem> legendItems)
        {
            LegendItems = legendItems;
        }

        public Collection<LegendItem> LegendItems { get; }
    }

    public class Chart : Control, ISupportInitialize
    {
        public Chart()
        {
            ChartAreas = new ChartNamedElementCollection<ChartArea>(this);
            Legends = new ChartNamedElementCollection<Legend>(this);
            Series = new ChartNamedElementCollection<Series>(this);
            BackColor = Color.White;
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public ChartNamedElementCollection<ChartArea> ChartAreas { get; }
        public ChartNamedElementCollection<Legend> Legends { get; }
        public ChartNamedElementCollection<Series> Series { get; }

        /// <summary>
        /// Raised for every axis label with the axis' LabelStyle.Format; LocalizedValue is the text drawn.
        /// </summary>
        public event EventHandler<FormatNumberEventArgs> FormatNumber;

        /// <summary>
        /// Raised before each legend is drawn, with its items.
        /// </summary>
        public event EventHandler<CustomizeLegendEventArgs> CustomizeLegend;

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void SaveImage(string imageFileName, ChartImageFormat format)
        {
            using (Bitmap bitmap = new Bitmap(Math.Max(1, Width), Math.Max(1, Height)))
            {
                using (Graphics graphics = Graphics.FromImage(bitmap))
                {
                    draw(graphics);
                }
                bitmap.Save(imageFileName, ImageFormat.Png);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            draw(e.Graphics);
            base.OnPaint(e);
        }

        private void draw(Graphics g)
        {
            g.Clear(BackColor);
            foreach (ChartArea area in ChartAreas)
            {
                drawArea(g, area);
            }
            foreach (Legend legend in Legends)
            {
                drawLegend(g, legend);
            }
        }

        private void drawArea(Graphics g, ChartArea area)
        {
            RectangleF bounds = new RectangleF(0, 0, Width, Height);
            if (area.Position != null)
            {
                bounds = new RectangleF(area.Position.X * Width / 100, area.Position.Y * Height / 100,
                    area.Position.Width * Width / 100, area.Position.Height * Height / 100);
            }
            List<Series> shown = Series.Where(s => s.Enabled && (ChartAreas.Count == 1 || s.ChartArea == area.Name)).ToList();
            List<double> values = shown.SelectMany(s => s.Points.Select(p => p.YValues[0])).ToList();
            int pointCount = shown.Select(s => s.Points.Count).DefaultIfEmpty(0).Max();

            double xMin = double.IsNaN(area.AxisX.Minimum) ? 1 : area.AxisX.Minimum;
            double xMax = double.IsNaN(area.AxisX.Maximum) ? Math.Max(xMin + 1, pointCount) : area.AxisX.Maximum;
            double yMin = double.IsNaN(area.AxisY.Minimum) ? Math.Min(0, values.DefaultIfEmpty(0).Min()) : area.AxisY.Minimum;
            double yMax = double.IsNaN(area.AxisY.Maximum) ? values.DefaultIfEmpty(0).Max() : area.AxisY.Maximum;
            if (yMax <= yMin)
            {
                yMax = yMin + 1;
            }

            Font xFont = area.AxisX.LabelStyle.Font;
            Font yFont = area.AxisY.LabelStyle.Font;
            float textHeight = Math.Max(xFont.GetHeight(g), yFont.GetHeight(g));
            List<KeyValuePair<double, string>> yLabels = labels(area.AxisY, yMin, yMax,
                interval(area.AxisY, yMin, yMax, (int)(bounds.Height / (2 * textHeight))));
            float labelWidth = yLabels.Select(l => g.MeasureString(l.Value, yFont).Width).DefaultIfEmpty(0).Max();
            List<KeyValuePair<double, string>> xLabels = labels(area.AxisX, xMin, xMax,
                interval(area.AxisX, xMin, xMax, (int)((bounds.Width - labelWidth) / 70)));
            float lastWidth = xLabels.Select(l => g.MeasureString(l.Value, xFont).Width).DefaultIfEmpty(0).Last();
            RectangleF plot = RectangleF.FromLTRB(bounds.Left + labelWidth + 4, bounds.Top + textHeight / 2,
                bounds.Right - lastWidth / 2 - 2, bounds.Bottom - textHeight - 12);
            if (plot.Width <= 0 || plot.Height <= 0)
            {
                return;
            }
            Func<double, float> toX = x => (float)(plot.Left + (x - xMin) / (xMax - xMin) * plot.Width);
            Func<double, float> toY = y => (float)(plot.Bottom - (y - yMin) / (yMax - yMin) * plot.Height);

            if (!area.BackColor.IsEmpty)
            {
                using (SolidBrush brush = new SolidBrush(area.BackColor))
                {
                    g.FillRectangle(brush, bounds);
                }
            }
            using (Pen xGrid = new Pen(area.AxisX.MajorGrid.LineColor))
            using (Pen yGrid = new Pen(area.AxisY.MajorGrid.LineColor))
            using (SolidBrush xText = new SolidBrush(area.AxisX.LabelStyle.ForeColor))
            using (SolidBrush yText = new SolidBrush(area.AxisY.LabelStyle.ForeColor))
            {
                foreach (KeyValuePair<double, string> label in xLabels)
                {
                    float x = toX(label.Key);
                    g.DrawLine(xGrid, x, plot.Top, x, plot.Bottom);
                    SizeF size = g.MeasureString(label.Value, xFont);
                    g.DrawString(label.Value, xFont, xText, x - size.Width / 2, plot.Bottom + 3);
                }
                foreach (KeyValuePair<double, string> label in yLabels)
                {
                    float y = toY(label.Key);
                    g.DrawLine(yGrid, plot.Left, y, plot.Right, y);
                    SizeF size = g.MeasureString(label.Value, yFont);
                    g.DrawString(label.Value, yFont, yText, plot.Left - size.Width - 2, y - size.Height / 2);
                }
            }

            g.SetClip(plot);
            foreach (Series series in shown.Where(s => s.Points.Count > 0))
            {
                PointF[] points = series.Points.Select((p, i) => new PointF(toX(i + 1), toY(p.YValues[0]))).ToArray();
                Color color = series.Color.IsEmpty ? ForeColor : series.Color;
                if (series.IsArea)
                {
                    float baseY = toY(yMin);
                    List<PointF> outline = new List<PointF> { new PointF(points[0].X, baseY) };
                    outline.AddRange(points);
                    outline.Add(new PointF(points[points.Length - 1].X, baseY));
                    using (SolidBrush brush = new SolidBrush(color))
                    {
                        g.FillPolygon(brush, outline.ToArray());
                    }
                }
                else if (points.Length > 1)
                {
                    using (Pen pen = new Pen(color, series.BorderWidth))
                    {
                        g.DrawLines(pen, points);
                    }
                }
            }
            g.ResetClip();

            using (Pen xAxis = new Pen(area.AxisX.LineColor))
            using (Pen yAxis = new Pen(area.AxisY.LineColor))
            {
                g.DrawLine(xAxis, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
                g.DrawLine(yAxis, plot.Left, plot.Top, plot.Left, plot.Bottom);
            }
        }

        /// <summary>
        /// The axis' own Interval, else the first of the steps 1, 2, 2.5, 4, 5 (times a power of
        /// ten) that fits maxLabels labels, preferring one that divides the range: 60 gives 10,
        /// 24 gives 4.
        /// </summary>
        private static double interval(Axis axis, double min, double max, int maxLabels)
        {
            if (axis.Interval > 0)
            {
                return axis.Interval;
            }
            double range = max - min;
            maxLabels = Math.Max(2, maxLabels);
            double scale = Math.Pow(10, Math.Floor(Math.Log10(range / maxLabels)));
            double fallback = 0;
            foreach (double multiple in new[] { 1, 2, 2.5, 4, 5, 10, 20, 25, 40, 50, 100 })
            {
                double step = multiple * scale;
                double count = range / step;
                if (count > maxLabels)
                {
                    continue;
                }
                if (Math.Abs(count - Math.Round(count)) < 1e-9)
                {
                    return step;
                }
                if (fallback == 0)
                {
                    fallback = step;
                }
            }
            return fallback;
        }

        private List<KeyValuePair<double, string>> labels(Axis axis, double min, double max, double step)
        {
            List<KeyValuePair<double, string>> result = new List<KeyValuePair<double, string>>();
            for (int i = 0; min + i * step <= max + step * 1e-9; i++)
            {
                double value = Math.Round(min + i * step, 9);
                FormatNumberEventArgs e = new FormatNumberEventArgs(value, axis.LabelStyle.Format);
                FormatNumber?.Invoke(this, e);
                result.Add(new KeyValuePair<double, string>(value, e.LocalizedValue));
            }
            return result;
        }

        private void drawLegend(Graphics g, Legend legend)
        {
            Collection<LegendItem> items = new Collection<LegendItem>();
            foreach (Series series in Series.Where(s => s.IsVisibleInLegend && (Legends.Count == 1 || s.Legend == legend.Name)))
            {
                items.Add(new LegendItem(series.Name, series.Color.IsEmpty ? ForeColor : series.Color,
                    series.IsArea ? LegendImageStyle.Rectangle : LegendImageStyle.Line));
            }
            CustomizeLegend?.Invoke(this, new CustomizeLegendEventArgs(items));
            if (items.Count == 0)
            {
                return;
            }

            const float symbolWidth = 24;
            float padding = 4 + legend.BorderWidth;
            float rowHeight = legend.Font.GetHeight(g) + 4;
            float[] textWidths = items.Select(item => g.MeasureString(item.Name, legend.Font).Width).ToArray();
            bool vertical = legend.Docking == Docking.Left || legend.Docking == Docking.Right;
            float width = vertical ? symbolWidth + 4 + textWidths.Max() : textWidths.Sum(w => symbolWidth + 4 + w + 8) - 8;
            float height = vertical ? rowHeight * items.Count : rowHeight;
            width += 2 * padding;
            height += 2 * padding;
            float left = (Width - width) / 2;
            float top = (Height - height) / 2;
            switch (legend.Docking)
            {
                case Docking.Left: left = 0; break;
                case Docking.Right: left = Width - width; break;
                case Docking.Top: top = 0; break;
                case Docking.Bottom: top = Height - height; break;
            }

            using (SolidBrush back = new SolidBrush(legend.BackColor.IsEmpty ? BackColor : legend.BackColor))
            {
                g.FillRectangle(back, left, top, width, height);
            }
            if (legend.BorderWidth > 0 && !legend.BorderColor.IsEmpty)
            {
                using (Pen border = new Pen(legend.BorderColor, legend.BorderWidth))
                {
                    float inset = legend.BorderWidth / 2f;
                    g.DrawRectangle(border, left + inset, top + inset, width - legend.BorderWidth, height - legend.BorderWidth);
                }
            }
            float x = left + padding;
            float y = top + padding;
            using (SolidBrush text = new SolidBrush(legend.ForeColor))
            {
                for (int i = 0; i < items.Count; i++)
                {
                    using (SolidBrush symbol = new SolidBrush(items[i].Color))
                    {
                        if (items[i].ImageStyle == LegendImageStyle.Rectangle)
                        {
                            g.FillRectangle(symbol, x, y + 3, symbolWidth, rowHeight - 6);
                        }
                        else
                        {
                            g.FillRectangle(symbol, x, y + rowHeight / 2 - 1, symbolWidth, 3);
                        }
                    }
                    g.DrawString(items[i].Name, legend.Font, text, x + symbolWidth + 4, y + 2);
                    if (vertical)
                    {
                        y += rowHeight;
                    }
                    else
                    {
                        x += symbolWidth + 4 + textWidths[i] + 8;
                    }
                }
            }
        }
    }
}
