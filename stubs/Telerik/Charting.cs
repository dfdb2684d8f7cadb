// Stand-in for the Telerik chart's model types (no registry serves them): what RadChart draws.
using System.Collections.Generic;
using System.Linq;
using Telerik.Charting.Styles;

namespace Telerik.Charting
{
    public enum ChartSeriesType { Bar, Donut }
    public enum TableRenderType { FlatFillCenter }
    public enum ChartYAxisMode { Extended }
    public enum ScaleBreakLineType { Solid }

    public class TextBlock
    {
        public Style Appearance { get; } = new Style();
        public string Text { get; set; }
    }

    /// <summary>A titled element: chart title, legend, axis label, message or item label.</summary>
    public class ChartLabel
    {
        public Style Appearance { get; } = new Style();
        public TextBlock TextBlock { get; } = new TextBlock();
        public bool Visible { get; set; } = true;
        public ChartLine Marker { get; } = new ChartLine();
    }

    public class ChartDataTable
    {
        public StyleTable Appearance { get; } = new StyleTable();
    }

    /// <summary>One slot of the X axis with the text under it.</summary>
    public class ChartAxisItem
    {
        public ChartAxisItem(string text)
        {
            Text = text;
        }

        public string Text { get; }
    }

    public class AxisSegment
    {
        public double MinValue { get; set; }
        public double MaxValue { get; set; }
        public double Step { get; set; }
    }

    /// <summary>Splits the Y axis into segments drawn one above the other.</summary>
    public class ScaleBreaks
    {
        public bool Enabled { get; set; }
        public List<AxisSegment> Segments { get; } = new List<AxisSegment>();
        public double ValueTolerance { get; set; }
        public int Width { get; set; } = 3;
        public ChartLine Line { get; } = new ChartLine();
        public ScaleBreakLineType LineStyle { get; set; }
    }

    public class ChartAxis
    {
        public StyleAxis Appearance { get; } = new StyleAxis();
        public bool AutoScale { get; set; } = true;
        public ChartLabel AxisLabel { get; } = new ChartLabel();
        public bool IsZeroBased { get; set; } = true;
        public ChartAxisVisibility Visible { get; set; }
        public ChartAxisLayoutMode LayoutMode { get; set; }
        public List<ChartAxisItem> Items { get; } = new List<ChartAxisItem>();
        public double MinValue { get; set; }
        public double MaxValue { get; set; }
        public double Step { get; set; }
        public ChartYAxisMode AxisMode { get; set; }
        public ScaleBreaks ScaleBreaks { get; } = new ScaleBreaks();
    }

    public class PlotArea
    {
        public Style Appearance { get; } = new Style();
        public ChartDataTable DataTable { get; } = new ChartDataTable();
        public ChartLabel EmptySeriesMessage { get; } = new ChartLabel();
        public ChartAxis XAxis { get; } = new ChartAxis();
        public ChartAxis YAxis { get; } = new ChartAxis();
        public ChartAxis YAxis2 { get; } = new ChartAxis();
    }

    public class ChartSeriesItem
    {
        public Style Appearance { get; } = new Style();
        /// <summary>The text at the bar's top; with no text set the bar shows its value.</summary>
        public ChartLabel Label { get; } = new ChartLabel();
        public bool Visible { get; set; } = true;
        public double YValue { get; set; }
    }

    public class ChartSeries
    {
        public StyleSeries Appearance { get; } = new StyleSeries();
        public List<ChartSeriesItem> Items { get; } = new List<ChartSeriesItem>();
        public string Name { get; set; }
        public ChartSeriesType Type { get; set; }

        /// <summary>Makes one item per value, in place of the items there were.</summary>
        public void SetValues(double[] values)
        {
            Items.Clear();
            Items.AddRange(values.Select(v => new ChartSeriesItem { YValue = v }));
        }
    }
}
