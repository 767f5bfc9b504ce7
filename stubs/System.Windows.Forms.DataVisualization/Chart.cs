// Stands in for the chart control that Mono's System.Windows.Forms.DataVisualization lacks (there
// its members are empty or throw), written from the program's calls: only the members
// src/GrafTens.cs, src/FormGrafTens.cs and the tests use. It keeps the series and draws them plainly.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Globalization;

namespace System.Windows.Forms.DataVisualization.Charting
{
    /// <summary>
    /// Draws, inside its client area, the legends and titles at their docking sides, then the first
    /// chart area: its axes with round tick labels over the range of their points, the grid and
    /// each series as a polyline in its colour and width.
    /// </summary>
    public class Chart : Control
    {
        public Chart()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
        }

        public SeriesCollection Series { get; } = new SeriesCollection();
        public ChartAreaCollection ChartAreas { get; } = new ChartAreaCollection();
        public TitleCollection Titles { get; } = new TitleCollection();
        public LegendCollection Legends { get; } = new LegendCollection();
        public AntiAliasingStyles AntiAliasing { get; set; }
        public TextAntiAliasingQuality TextAntiAliasingQuality { get; set; }
        /// <summary>Width of the frame round the control; 0 draws none.</summary>
        public int BorderlineWidth { get; set; } = 1;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = AntiAliasing == AntiAliasingStyles.All ? SmoothingMode.AntiAlias : SmoothingMode.None;
            g.TextRenderingHint = TextRenderingHint.AntiAlias;

            // A gray frame is drawn whenever BorderlineWidth is above 0, which includes the
            // default of 1. The library's Chart draws its border only when BorderlineDashStyle is
            // set.
            if (BorderlineWidth > 0)
                using (var pen = new Pen(Color.Gray, BorderlineWidth))
                    g.DrawRectangle(pen, BorderlineWidth / 2f, BorderlineWidth / 2f,
                        ClientSize.Width - BorderlineWidth, ClientSize.Height - BorderlineWidth);

            RectangleF r = ClientRectangle;
            r.Inflate(-BorderlineWidth - 4, -BorderlineWidth - 4);
            foreach (Legend legend in Legends)
                if (legend.Enabled)
                    DrawLegend(g, legend, ref r);
            foreach (Title title in Titles)
                DrawTitle(g, title, ref r);
            // Only the first chart area is drawn, whereas the library's Chart lays out and draws
            // every area in ChartAreas.
            if (ChartAreas.Count > 0 && r.Width > 20 && r.Height > 20)
                DrawArea(g, ChartAreas[0], r);
        }

        // Takes a strip of the given size off the docking side of r and returns it.
        static RectangleF TakeStrip(ref RectangleF r, Docking docking, float size)
        {
            RectangleF strip;
            switch (docking)
            {
                case Docking.Top:
                    strip = new RectangleF(r.X, r.Y, r.Width, size);
                    r.Y += size; r.Height -= size;
                    break;
                case Docking.Bottom:
                    strip = new RectangleF(r.X, r.Bottom - size, r.Width, size);
                    r.Height -= size;
                    break;
                case Docking.Left:
                    strip = new RectangleF(r.X, r.Y, size, r.Height);
                    r.X += size; r.Width -= size;
                    break;
                default:
                    strip = new RectangleF(r.Right - size, r.Y, size, r.Height);
                    r.Width -= size;
                    break;
            }
            return strip;
        }

        // Text centred in box; turned a quarter left (angle -90) or right (90) in a side strip.
        static void DrawText(Graphics g, string text, Font font, RectangleF box, float angle)
        {
            GraphicsState state = g.Save();
            g.TranslateTransform(box.X + box.Width / 2, box.Y + box.Height / 2);
            g.RotateTransform(angle);
            float w = angle == 0 ? box.Width : box.Height, h = angle == 0 ? box.Height : box.Width;
            using (var format = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                g.DrawString(text, font, Brushes.Black, new RectangleF(-w / 2, -h / 2, w, h), format);
            g.Restore(state);
        }

        void DrawTitle(Graphics g, Title title, ref RectangleF r)
        {
            if (string.IsNullOrEmpty(title.Text))
                return;
            Font font = title.Font ?? Font;
            bool side = title.Docking == Docking.Left || title.Docking == Docking.Right;
            SizeF size = g.MeasureString(title.Text, font);
            RectangleF strip = TakeStrip(ref r, title.Docking, size.Height + 4);
            DrawText(g, title.Text, font, strip, side ? (title.Docking == Docking.Left ? -90 : 90) : 0);
        }

        void DrawLegend(Graphics g, Legend legend, ref RectangleF r)
        {
            if (Series.Count == 0)
                return;
            Font font = legend.Font ?? Font;
            const float swatch = 24, gap = 4, space = 16;
            float width = 0, height = 0;
            foreach (Series series in Series)
            {
                // LegendText is used as it stands, so an empty one shows no name. The library's
                // legend shows the series name when LegendText is empty.
                SizeF size = g.MeasureString(series.LegendText, font);
                width += swatch + gap + size.Width + space;
                height = Math.Max(height, size.Height);
            }
            width -= space;
            bool side = legend.Docking == Docking.Left || legend.Docking == Docking.Right;
            RectangleF strip = TakeStrip(ref r, legend.Docking, side ? width + 8 : height + 8);
            float x = legend.Alignment == StringAlignment.Near ? strip.X + 4
                : legend.Alignment == StringAlignment.Far ? strip.Right - 4 - width
                : strip.X + (strip.Width - width) / 2;
            float y = strip.Y + (side ? (strip.Height - height) / 2 : 4);
            if (legend.BackColor.A > 0)
                using (var brush = new SolidBrush(legend.BackColor))
                    g.FillRectangle(brush, x - 4, y - 4, width + 8, height + 8);
            foreach (Series series in Series)
            {
                using (var pen = new Pen(series.Color, Math.Max(2, series.BorderWidth)))
                    g.DrawLine(pen, x, y + height / 2, x + swatch, y + height / 2);
                x += swatch + gap;
                g.DrawString(series.LegendText, font, Brushes.Black, x, y);
                x += g.MeasureString(series.LegendText, font).Width + space;
            }
        }

        // A linear scale from Min to Max with ticks every Step, over the points' values.
        class AxisScale
        {
            public double Min, Max, Step;
            public bool Reversed;
            public Font Font;

            public IEnumerable<double> Ticks()
            {
                int n = (int)Math.Floor((Max - Min) / Step + 1e-9);
                for (int i = 0; i <= n; i++)
                    yield return Min + i * Step;
            }

            public string Label(double v)
            {
                // The decimals come only from the step, and LabelStyle.Format is not read, unlike
                // the library, which formats labels with it when it is set.
                int decimals = Math.Max(0, (int)-Math.Floor(Math.Log10(Step) + 1e-9));
                if (Math.Abs(v) < Step * 1e-9)
                    v = 0;
                return v.ToString("F" + decimals, CultureInfo.CurrentCulture);
            }

            // Where v falls between from (the Min end, when not reversed) and to.
            public float Map(double v, float from, float to)
            {
                double t = (v - Min) / (Max - Min);
                return (float)(Reversed ? to + t * (from - to) : from + t * (to - from));
            }
        }

        // Null when no finite value is given; about one tick every spacing pixels over length.
        static AxisScale MakeScale(Axis axis, List<double> values, float length, float spacing, Font defaultFont)
        {
            double lo = double.PositiveInfinity, hi = double.NegativeInfinity;
            foreach (double v in values)
                if (Finite(v))
                {
                    lo = Math.Min(lo, v);
                    hi = Math.Max(hi, v);
                }
            if (lo > hi)
                return null;
            // Only Minimum is taken from the axis. Maximum and Interval are not read, so the top
            // and the tick step always come from the points, whereas the library's Chart uses
            // those properties when they are set.
            bool fixedMin = !double.IsNaN(axis.Minimum);
            if (fixedMin)
                lo = axis.Minimum;
            if (hi <= lo)
            {
                // All points at one value: a little room either side of it.
                double room = lo == 0 ? 1 : Math.Abs(lo) / 10;
                hi = lo + room;
                if (!fixedMin)
                    lo -= room;
            }
            double raw = (hi - lo) / Math.Max(2, Math.Floor(length / spacing));
            double power = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double f = raw / power;
            double step = (f <= 1 ? 1 : f <= 2 ? 2 : f <= 5 ? 5 : 10) * power;
            return new AxisScale
            {
                Min = fixedMin ? lo : Math.Floor(lo / step + 1e-9) * step,
                Max = Math.Ceiling(hi / step - 1e-9) * step,
                Step = step,
                Reversed = axis.IsReversed,
                Font = axis.LabelStyle.Font ?? defaultFont,
            };
        }

        void DrawArea(Graphics g, ChartArea area, RectangleF r)
        {
            var xs = new List<double>();
            var ys = new List<double>();
            var y2s = new List<double>();
            foreach (Series series in Series)
                foreach (DataPoint p in series.Points)
                {
                    xs.Add(p.XValue);
                    (series.YAxisType == AxisType.Primary ? ys : y2s).Add(p.YValues[0]);
                }
            AxisScale sx = MakeScale(area.AxisX, xs, r.Width, 70, Font);
            AxisScale sy = MakeScale(area.AxisY, ys, r.Height, 40, Font);
            AxisScale sy2 = MakeScale(area.AxisY2, y2s, r.Height, 40, Font);
            if (sx == null)
                return;

            // Room for the tick labels: left of the plot for AxisY, right for AxisY2, and above or
            // below it for AxisX, on the side where AxisY starts (the top when it is reversed).
            float left = LabelsWidth(g, sy) + 6, right = LabelsWidth(g, sy2) + 6;
            float xLabels = g.MeasureString("0", sx.Font).Height + 4;
            bool xOnTop = area.AxisY.IsReversed;
            string last = sx.Label(sx.Max);
            float half = g.MeasureString(last, sx.Font).Width / 2;
            right = Math.Max(right, half);
            var plot = RectangleF.FromLTRB(r.Left + left, r.Top + (xOnTop ? xLabels : 8),
                r.Right - right, r.Bottom - (xOnTop ? 8 : xLabels));
            if (plot.Width < 10 || plot.Height < 10)
                return;

            if (area.BackColor.A > 0)
                using (var brush = new SolidBrush(area.BackColor))
                    g.FillRectangle(brush, plot);

            using (var format = new StringFormat { Alignment = StringAlignment.Center })
            using (var gridPen = new Pen(area.AxisX.MajorGrid.LineColor))
                foreach (double v in sx.Ticks())
                {
                    float x = sx.Map(v, plot.Left, plot.Right);
                    g.DrawLine(gridPen, x, plot.Top, x, plot.Bottom);
                    string label = sx.Label(v);
                    float y = xOnTop ? plot.Top - xLabels + 1 : plot.Bottom + 3;
                    g.DrawString(label, sx.Font, Brushes.Black, new RectangleF(x - 50, y, 100, xLabels), format);
                }
            // AxisY2's grid only without AxisY, as the two sets of lines would not meet.
            DrawYAxis(g, area.AxisY, sy, plot, plot.Left, StringAlignment.Far, true);
            DrawYAxis(g, area.AxisY2, sy2, plot, plot.Right, StringAlignment.Near, sy == null);
            using (var pen = new Pen(area.AxisX.LineColor))
                g.DrawLine(pen, plot.Left, xOnTop ? plot.Top : plot.Bottom, plot.Right, xOnTop ? plot.Top : plot.Bottom);

            GraphicsState state = g.Save();
            g.SetClip(plot);
            // Every series is drawn as a polyline whatever its chart type. The library's Series
            // draws columns by default.
            foreach (Series series in Series)
            {
                AxisScale s = series.YAxisType == AxisType.Primary ? sy : sy2;
                if (s == null)
                    continue;
                var points = new List<PointF>();
                foreach (DataPoint p in series.Points)
                    if (Finite(p.XValue) && Finite(p.YValues[0]))
                        points.Add(new PointF(sx.Map(p.XValue, plot.Left, plot.Right),
                            s.Map(p.YValues[0], plot.Bottom, plot.Top)));
                if (points.Count > 1)
                    using (var pen = new Pen(series.Color, series.BorderWidth) { LineJoin = LineJoin.Round })
                        g.DrawLines(pen, points.ToArray());
            }
            g.Restore(state);
        }

        static bool Finite(double v)
        {
            return !double.IsNaN(v) && !double.IsInfinity(v);
        }

        static float LabelsWidth(Graphics g, AxisScale s)
        {
            float width = 0;
            if (s != null)
                foreach (double v in s.Ticks())
                    width = Math.Max(width, g.MeasureString(s.Label(v), s.Font).Width);
            return width;
        }

        // A vertical axis at x with its labels outside the plot and, if grid, its grid lines across it.
        static void DrawYAxis(Graphics g, Axis axis, AxisScale s, RectangleF plot, float x, StringAlignment side, bool grid)
        {
            if (s == null)
                return;
            using (var format = new StringFormat { Alignment = side, LineAlignment = StringAlignment.Center })
            using (var gridPen = new Pen(axis.MajorGrid.LineColor))
                foreach (double v in s.Ticks())
                {
                    float y = s.Map(v, plot.Bottom, plot.Top);
                    if (grid)
                        g.DrawLine(gridPen, plot.Left, y, plot.Right, y);
                    var box = side == StringAlignment.Far ? new RectangleF(x - 203, y - 10, 200, 20)
                        : new RectangleF(x + 3, y - 10, 200, 20);
                    g.DrawString(s.Label(v), s.Font, Brushes.Black, box, format);
                }
            using (var pen = new Pen(axis.LineColor))
                g.DrawLine(pen, x, plot.Top, x, plot.Bottom);
        }
    }
}
