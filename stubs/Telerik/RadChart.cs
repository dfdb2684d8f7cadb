// Stand-in for the Telerik RadChart control (no registry serves it): draws what the program puts
// into it, a bar series (bars, their labels, the axes with their texts and scale breaks) or a donut.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Telerik.Charting;
using Telerik.Charting.Styles;

namespace Telerik.WinControls.UI
{
    public class RadChart : UserControl, ISupportInitialize
    {
        private static readonly Dictionary<string, Image> images = new Dictionary<string, Image>();

        public RadChart()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.Transparent;
        }

        public StyleChart Appearance { get; } = new StyleChart();
        public ChartLabel ChartTitle { get; } = new ChartLabel();
        public ChartLabel Legend { get; } = new ChartLabel();
        public PlotArea PlotArea { get; } = new PlotArea();
        public List<ChartSeries> Series { get; } = new List<ChartSeries>();
        /// <summary>
        /// DefaultType and Skin are stored but never read: each series is drawn by its own Type and
        /// no skin is applied, while Telerik's RadChart takes colours and fonts from the named
        /// skin.
        /// </summary>
        public ChartSeriesType DefaultType { get; set; }
        public string Skin { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            ChartMargins m = PlotArea.Appearance.Dimensions.Margins;
            float left = m.Left.ToPixels(Width), top = m.Top.ToPixels(Height);
            RectangleF plot = RectangleF.FromLTRB(left, top, Width - m.Right.ToPixels(Width), Height - m.Bottom.ToPixels(Height));
            // Only the first series is drawn in this stub, as bars or as a donut; Telerik's
            // RadChart draws every series in the list.
            if (Series.Count > 0 && Series[0].Type == ChartSeriesType.Donut)
            {
                DrawDonut(g, Series[0], plot);
            }
            else if (Series.Count > 0)
            {
                DrawBars(g, Series[0], plot);
            }
            // The legend is never drawn in this stub, whatever Legend holds; only the title and,
            // for bars, the axes and their labels are drawn.
            Position at = ChartTitle.Appearance.Position;
            bool bottom = at.AlignedPosition == AlignedPositions.Bottom || at.AlignedPosition == AlignedPositions.BottomLeft;
            DrawText(g, ChartTitle.TextBlock, at.Auto ? new PointF(2, bottom ? Height - 2 * Font.Height : 2) : new PointF(at.X, at.Y));
        }

        private void DrawText(Graphics g, TextBlock block, PointF point)
        {
            using (Brush brush = new SolidBrush(block.Appearance.TextProperties.Color))
            {
                g.DrawString(block.Text, block.Appearance.TextProperties.Font ?? Font, brush, point);
            }
        }

        /// <summary>The Y axis segments: the scale break's when it is enabled, else the axis range.</summary>
        private List<AxisSegment> Segments(ChartSeries series)
        {
            ChartAxis y = PlotArea.YAxis;
            if (y.ScaleBreaks.Enabled && y.ScaleBreaks.Segments.Count > 0)
            {
                return y.ScaleBreaks.Segments;
            }
            double max = y.AutoScale ? Math.Max(1, series.Items.Max(i => i.YValue)) : y.MaxValue;
            return new List<AxisSegment> { new AxisSegment { MinValue = y.AutoScale ? 0 : y.MinValue, MaxValue = max, Step = y.Step } };
        }

        /// <summary>Where a value sits on the Y axis; each segment stands above the one below it.</summary>
        private float MapY(double value, List<AxisSegment> segments, RectangleF plot)
        {
            float gap = segments.Count > 1 ? PlotArea.YAxis.ScaleBreaks.Width * 3 : 0;
            float height = (plot.Height - gap * (segments.Count - 1)) / segments.Count;
            float y = plot.Bottom;
            for (int i = 0; i < segments.Count && (i == 0 || value >= segments[i].MinValue); i++)
            {
                AxisSegment s = segments[i];
                double part = Math.Max(0, Math.Min(1, (value - s.MinValue) / (s.MaxValue - s.MinValue)));
                y = plot.Bottom - i * (height + gap) - (float)(part * height);
            }
            return y;
        }

        private void DrawBars(Graphics g, ChartSeries series, RectangleF plot)
        {
            ChartAxis x = PlotArea.XAxis, y = PlotArea.YAxis;
            List<AxisSegment> segments = Segments(series);
            int slots = Math.Max(1, Math.Max(x.Items.Count, series.Items.Count));
            float slot = plot.Width / slots, barWidth = slot * Appearance.BarWidthPercent / 100f;
            using (Pen pen = new Pen(y.Appearance.Color))
            using (Brush text = new SolidBrush(y.Appearance.TextAppearance.TextProperties.Color))
            {
                g.DrawLine(pen, plot.Left, plot.Bottom, plot.Right, plot.Bottom);
                foreach (AxisSegment s in segments)
                {
                    float top = MapY(s.MaxValue, segments, plot), bottom = MapY(s.MinValue, segments, plot);
                    g.DrawLine(pen, plot.Left, top, plot.Left, bottom);
                    double step = s.Step > 0 ? s.Step : s.MaxValue - s.MinValue;
                    for (double t = s.MinValue; t <= s.MaxValue; t += step)
                    {
                        float ty = MapY(t, segments, plot);
                        string label = t.ToString();
                        g.DrawLine(pen, plot.Left - 3, ty, plot.Left, ty);
                        g.DrawString(label, Font, text, plot.Left - 4 - g.MeasureString(label, Font).Width, ty - Font.Height / 2);
                    }
                }
                for (int i = 0; i < x.Items.Count; i++)
                {
                    g.DrawString(x.Items[i].Text, Font, text, plot.Left + i * slot, plot.Bottom + 2);
                }
            }
            for (int i = 0; i < series.Items.Count; i++)
            {
                ChartSeriesItem item = series.Items[i];
                float top = MapY(item.YValue, segments, plot);
                RectangleF bar = new RectangleF(plot.Left + i * slot + (slot - barWidth) / 2, top, barWidth, plot.Bottom - top);
                if (bar.Height > 0)
                {
                    string file = item.Appearance.FillStyle.FillSettings.BackgroundImage ?? series.Appearance.FillStyle.FillSettings.BackgroundImage;
                    if (file != null)
                    {
                        g.DrawImage(LoadImage(file), bar);
                    }
                    else
                    {
                        using (Brush fill = new SolidBrush(item.Appearance.FillStyle.MainColor)) g.FillRectangle(fill, bar);
                    }
                    if (series.Appearance.Border.Visible)
                    {
                        using (Pen border = new Pen(series.Appearance.Border.Color, series.Appearance.Border.Width)) g.DrawRectangle(border, bar.X, bar.Y, bar.Width, bar.Height);
                    }
                }
                string label = item.Label.TextBlock.Text ?? item.YValue.ToString();
                SizeF size = g.MeasureString(label, Font);
                g.DrawString(label, Font, Brushes.Black, bar.X + (barWidth - size.Width) / 2, top - size.Height - series.Appearance.LabelAppearance.Distance);
            }
            DrawAxisLabels(g, plot);
        }

        private void DrawAxisLabels(Graphics g, RectangleF plot)
        {
            ChartLabel xLabel = PlotArea.XAxis.AxisLabel, yLabel = PlotArea.YAxis.AxisLabel;
            Position at = xLabel.Appearance.Position;
            DrawText(g, xLabel.TextBlock, at.Auto ? new PointF(plot.Right - 40, plot.Bottom + Font.Height) : new PointF(at.X, at.Y));
            GraphicsState state = g.Save();
            g.TranslateTransform(2, plot.Bottom);
            g.RotateTransform(-90);
            DrawText(g, yLabel.TextBlock, PointF.Empty);
            g.Restore(state);
        }

        private void DrawDonut(Graphics g, ChartSeries series, RectangleF plot)
        {
            double total = series.Items.Sum(i => i.YValue);
            float diameter = Math.Min(plot.Width, plot.Height) * (float)series.Appearance.DiameterScale;
            RectangleF outer = new RectangleF(plot.Left + (plot.Width - diameter) / 2, plot.Top + (plot.Height - diameter) / 2, diameter, diameter);
            RectangleF hole = outer;
            hole.Inflate(-diameter / 4, -diameter / 4);
            using (GraphicsPath path = new GraphicsPath())
            {
                path.AddEllipse(hole);
                g.SetClip(path, CombineMode.Exclude);
            }
            float angle = (float)series.Appearance.StartAngle;
            foreach (ChartSeriesItem item in series.Items.Where(i => total > 0 && i.YValue > 0))
            {
                float sweep = (float)(360 * item.YValue / total);
                using (Brush fill = new SolidBrush(item.Appearance.FillStyle.MainColor))
                {
                    g.FillPie(fill, outer.X, outer.Y, outer.Width, outer.Height, angle, sweep);
                }
                angle += sweep;
            }
            g.ResetClip();
        }

        private static Image LoadImage(string file)
        {
            Image image;
            if (!images.TryGetValue(file, out image))
            {
                image = Image.FromFile(file);
                images[file] = image;
            }
            return image;
        }
    }
}
