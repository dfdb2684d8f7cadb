/*
 * Sets up two six-bar Telerik bar charts on the main form, a pause chart and a depth chart, and
 * resets the hands-on-time pie. Both Init methods follow the same steps: share the ChartBGImage
 * background, add five labelled X categories plus a blank sixth, fix the Y scale, create one
 * series with six items through SetValues, fill the bars with a stretched image, then zero every
 * bar and blank its label. Per-item settings index Items[0] to Items[5], so they must run after
 * SetValues, which creates those six items.
 */
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.Charting;
using Telerik.Charting.Styles;
using System.Collections.Generic;

namespace CPRcardViewer
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        void InitPauseChart()
        {
            
            // With AutoScale off, the X axis shows the six items added below instead of generating
            // labels from the data.
            PauseChart.PlotArea.XAxis.AutoScale = false;
            PauseChart.BackgroundImage = ChartBGImage;
            PauseChart.BackgroundImageLayout = ImageLayout.Stretch;

            // The leading spaces push each caption sideways within its slot. The sixth item is a
            // single space, so the sixth bar's slot has no visible caption.
            ChartAxisItem Time1 = new ChartAxisItem("      <5");
            ChartAxisItem Time2 = new ChartAxisItem("       10");
            ChartAxisItem Time3 = new ChartAxisItem("       15");
            ChartAxisItem Time4 = new ChartAxisItem("       30");
            ChartAxisItem Time5 = new ChartAxisItem("       60");
            ChartAxisItem Time6 = new ChartAxisItem(" ");

            // Items are added in order, so axis item i labels bar i of Series[0]. Reordering these
            // lines relabels the bars.
            PauseChart.PlotArea.XAxis.Items.Add(Time1);
            PauseChart.PlotArea.XAxis.Items.Add(Time2);
            PauseChart.PlotArea.XAxis.Items.Add(Time3);
            PauseChart.PlotArea.XAxis.Items.Add(Time4);
            PauseChart.PlotArea.XAxis.Items.Add(Time5);
            PauseChart.PlotArea.XAxis.Items.Add(Time6);

            //Y axis
            
            PauseChart.PlotArea.YAxis.AutoScale = false;
            // Gives the base range 0 to 40 in steps of 10, with ticks at 0, 10, 20, 30 and 40.
            PauseChart.PlotArea.YAxis.MaxValue = 40;
            PauseChart.PlotArea.YAxis.Step = 10;
            PauseChart.PlotArea.YAxis.MinValue = 0;
            // Extended mode splits the axis into the two segments below: 0 to 30 in steps of 10,
            // then 40 to 80. The second segment's step of 45 is larger than its 40-unit span, so
            // no second step lands inside it.
            PauseChart.PlotArea.YAxis.AxisMode = ChartYAxisMode.Extended;
            AxisSegment FirstSegment = new AxisSegment();
            FirstSegment.MinValue = 0;
            FirstSegment.MaxValue = 30;
            FirstSegment.Step = 10;
            AxisSegment SecondSegment = new AxisSegment();
            SecondSegment.MinValue = 40;
            SecondSegment.MaxValue = 80;
            SecondSegment.Step = 45;

            PauseChart.PlotArea.YAxis.ScaleBreaks.Segments.AddRange(new AxisSegment[] { FirstSegment, SecondSegment});
            PauseChart.PlotArea.YAxis.ScaleBreaks.ValueTolerance = 5;
            PauseChart.PlotArea.YAxis.ScaleBreaks.Width = 3;

            // The break line is visible but transparent, so the gap between the segments is drawn
            // without a coloured line.
            PauseChart.PlotArea.YAxis.ScaleBreaks.Line.Visible = true;
            PauseChart.PlotArea.YAxis.ScaleBreaks.Line.Color = Color.Transparent;
            PauseChart.PlotArea.YAxis.ScaleBreaks.LineStyle = ScaleBreakLineType.Solid;

            //Y axis
            PauseChart.PlotArea.YAxis.AutoScale = false;
            
            PauseChart.PlotArea.XAxis.Appearance.MajorGridLines.Visible = false;
            PauseChart.PlotArea.XAxis.Appearance.MinorGridLines.Visible = false;
            PauseChart.PlotArea.YAxis.Appearance.MajorGridLines.Visible = false;

            // Only one series is added. Every Series[0] access below depends on it.
            PauseChart.Series.Add(new Telerik.Charting.ChartSeries());

            // Six values make SetValues create six items, one per X category. Changing the array
            // length breaks the Items[0] to Items[5] indexes below.
            double[] values ={0,0,0,0,0,0 };

            PauseChart.Series[0].SetValues(values);
            
            
            PauseChart.Appearance.BarWidthPercent = 85;
            
            PauseChart.PlotArea.XAxis.LayoutMode = Telerik.Charting.Styles.ChartAxisLayoutMode.Stretch ;
            // The same label distance of -3 is used for DepthChart, so both charts place their bar
            // labels alike.
            PauseChart.Series[0].Appearance.LabelAppearance.Distance = -3;
            PauseChart.Series[0].Appearance.FillStyle.FillSettings.ImageAlign = Telerik.Charting.Styles.ImageAlignModes.Center;
            PauseChart.Series[0].Appearance.FillStyle.FillSettings.ImageDrawMode = Telerik.Charting.Styles.ImageDrawMode.Stretch;
            // The image fill is set at series level here, so it covers every bar. DepthChart sets
            // the same fill item by item instead.
            PauseChart.Series[0].Appearance.FillStyle.FillType = Telerik.Charting.Styles.FillType.Image;
               
            
            PauseChart.Series[0].Appearance.FillStyle.FillSettings.BackgroundImage = "BW_Column.png";    
             // PauseChart bars get a 2-pixel gray border, while DepthChart hides its border.
             PauseChart.Series[0].Appearance.Border.Visible = true;
            PauseChart.Series[0].Appearance.Border.Color = System.Drawing.Color.Gray;
            PauseChart.Series[0].Appearance.Border.Width = 2;
            
      
            // The values are already 0 from SetValues. Each label is set to a single space, so no
            // text appears on a bar until real data replaces it.
            PauseChart.Series[0].Items[0].YValue = 0;
            PauseChart.Series[0].Items[0].Label.TextBlock.Text = " ";
            PauseChart.Series[0].Items[1].YValue = 0;
            PauseChart.Series[0].Items[1].Label.TextBlock.Text = " ";
            PauseChart.Series[0].Items[2].YValue = 0;
            PauseChart.Series[0].Items[2].Label.TextBlock.Text = " ";
            PauseChart.Series[0].Items[3].YValue = 0;
            PauseChart.Series[0].Items[3].Label.TextBlock.Text = " ";
            PauseChart.Series[0].Items[4].YValue = 0;
            PauseChart.Series[0].Items[4].Label.TextBlock.Text = " ";
            PauseChart.Series[0].Items[5].YValue = 0;
            PauseChart.Series[0].Items[5].Label.TextBlock.Text = " ";

            // Sets the pie to 100 and 0, so it starts as one full slice. This needs
            // FlowPie.Series[0] to already hold at least two items, or the index access throws.
            FlowPie.ChartTitle.TextBlock.Text = "Hands on Time: %";
            FlowPie.Series[0].Items[0].YValue = 100;
            FlowPie.Series[0].Items[1].YValue = 0;

        }

        /// <summary>
        /// Builds the depth chart with the same six-slot layout as PauseChart, using categories 30
        /// to 70 and a plain Y axis with no scale breaks. Each bar's image fill is set one item at
        /// a time.
        /// </summary>
        void InitDepthChart()
        {
            // Uses the same background image as PauseChart.
            DepthChart.BackgroundImage = ChartBGImage;
            DepthChart.BackgroundImageLayout = ImageLayout.Stretch;

            ChartAxisItem Depth1 = new ChartAxisItem("      30");
            ChartAxisItem Depth2 = new ChartAxisItem("       40");
            ChartAxisItem Depth3 = new ChartAxisItem("       50");
            ChartAxisItem Depth4 = new ChartAxisItem("       60");
            ChartAxisItem Depth5 = new ChartAxisItem("       70");
            ChartAxisItem Depth6 = new ChartAxisItem(" ");

            DepthChart.PlotArea.XAxis.Items.Add(Depth1);
            DepthChart.PlotArea.XAxis.Items.Add(Depth2);
            DepthChart.PlotArea.XAxis.Items.Add(Depth3);
            DepthChart.PlotArea.XAxis.Items.Add(Depth4);
            DepthChart.PlotArea.XAxis.Items.Add(Depth5);
            DepthChart.PlotArea.XAxis.Items.Add(Depth6);

            //Y axis
            DepthChart.PlotArea.YAxis.AutoScale = false;
            // The range 0 to 120 in steps of 20 gives seven ticks: 0, 20, 40, 60, 80, 100 and 120.
            DepthChart.PlotArea.YAxis.MaxValue = 120;
            DepthChart.PlotArea.YAxis.MinValue = 0;
            DepthChart.PlotArea.YAxis.Step = 20;
            DepthChart.PlotArea.YAxis.Appearance.Color = Color.Black;

            DepthChart.PlotArea.XAxis.Appearance.MajorGridLines.Visible = false;
            DepthChart.PlotArea.XAxis.Appearance.MinorGridLines.Visible = false;
            DepthChart.PlotArea.YAxis.Appearance.MajorGridLines.Visible = false;

            DepthChart.Series.Add(new Telerik.Charting.ChartSeries());

            // These starting numbers matter only for their count of six. Every YValue is set to 0
            // further down before the method returns.
            double[] values ={ 5, 35, 25, 35, 0, 0 };
            DepthChart.Series[0].SetValues(values);

            // With the border hidden, the bars show only their image fill.
            DepthChart.Series[0].Appearance.Border.Visible = false;

            // The fill is set per item rather than per series, so each of the six bars needs its
            // own four settings. Adding a seventh category would need a matching block.
            DepthChart.Series[0].Items[0].Appearance.FillStyle.FillSettings.ImageAlign = Telerik.Charting.Styles.ImageAlignModes.Center;
            DepthChart.Series[0].Items[0].Appearance.FillStyle.FillSettings.ImageDrawMode = Telerik.Charting.Styles.ImageDrawMode.Stretch;
            DepthChart.Series[0].Items[0].Appearance.FillStyle.FillType = Telerik.Charting.Styles.FillType.Image;
            DepthChart.Series[0].Items[0].Appearance.FillStyle.FillSettings.BackgroundImage = "BW_Column.png";

            DepthChart.Series[0].Items[1].Appearance.FillStyle.FillSettings.ImageAlign = Telerik.Charting.Styles.ImageAlignModes.Center;
            DepthChart.Series[0].Items[1].Appearance.FillStyle.FillSettings.ImageDrawMode = Telerik.Charting.Styles.ImageDrawMode.Stretch;
            DepthChart.Series[0].Items[1].Appearance.FillStyle.FillType = Telerik.Charting.Styles.FillType.Image;
            DepthChart.Series[0].Items[1].Appearance.FillStyle.FillSettings.BackgroundImage = "BW_Column.png";

            DepthChart.Series[0].Items[2].Appearance.FillStyle.FillSettings.ImageAlign = Telerik.Charting.Styles.ImageAlignModes.Center;
            DepthChart.Series[0].Items[2].Appearance.FillStyle.FillSettings.ImageDrawMode = Telerik.Charting.Styles.ImageDrawMode.Stretch;
            DepthChart.Series[0].Items[2].Appearance.FillStyle.FillType = Telerik.Charting.Styles.FillType.Image;
            DepthChart.Series[0].Items[2].Appearance.FillStyle.FillSettings.BackgroundImage = "BW_Column.png";

            DepthChart.Series[0].Items[3].Appearance.FillStyle.FillSettings.ImageAlign = Telerik.Charting.Styles.ImageAlignModes.Center;
            DepthChart.Series[0].Items[3].Appearance.FillStyle.FillSettings.ImageDrawMode = Telerik.Charting.Styles.ImageDrawMode.Stretch;
            DepthChart.Series[0].Items[3].Appearance.FillStyle.FillType = Telerik.Charting.Styles.FillType.Image;
            DepthChart.Series[0].Items[3].Appearance.FillStyle.FillSettings.BackgroundImage = "BW_Column.png";

            DepthChart.Series[0].Items[4].Appearance.FillStyle.FillSettings.ImageAlign = Telerik.Charting.Styles.ImageAlignModes.Center;
            DepthChart.Series[0].Items[4].Appearance.FillStyle.FillSettings.ImageDrawMode = Telerik.Charting.Styles.ImageDrawMode.Stretch;
            DepthChart.Series[0].Items[4].Appearance.FillStyle.FillType = Telerik.Charting.Styles.FillType.Image;
            DepthChart.Series[0].Items[4].Appearance.FillStyle.FillSettings.BackgroundImage = "BW_Column.png";

            DepthChart.Series[0].Items[5].Appearance.FillStyle.FillSettings.ImageAlign = Telerik.Charting.Styles.ImageAlignModes.Center;
            DepthChart.Series[0].Items[5].Appearance.FillStyle.FillSettings.ImageDrawMode = Telerik.Charting.Styles.ImageDrawMode.Stretch;
            DepthChart.Series[0].Items[5].Appearance.FillStyle.FillType = Telerik.Charting.Styles.FillType.Image;
            DepthChart.Series[0].Items[5].Appearance.FillStyle.FillSettings.BackgroundImage = "BW_Column.png";
            
            // The 85 percent bar width matches PauseChart, so bars have the same proportions in
            // both charts.
            DepthChart.Appearance.BarWidthPercent = 85;
            
            // Stretch layout spreads the six category slots across the full plot width.
            DepthChart.PlotArea.XAxis.LayoutMode = Telerik.Charting.Styles.ChartAxisLayoutMode.Stretch;

            DepthChart.Series[0].Appearance.LabelAppearance.Distance = -3;

            // Clears the starting values and blanks each label, leaving an empty chart until data
            // is loaded.
            DepthChart.Series[0].Items[0].YValue = 0;
            DepthChart.Series[0].Items[0].Label.TextBlock.Text = " ";
            DepthChart.Series[0].Items[1].YValue = 0;
            DepthChart.Series[0].Items[1].Label.TextBlock.Text = " ";
            DepthChart.Series[0].Items[2].YValue = 0;
            DepthChart.Series[0].Items[2].Label.TextBlock.Text = " ";
            DepthChart.Series[0].Items[3].YValue = 0;
            DepthChart.Series[0].Items[3].Label.TextBlock.Text = " ";
            DepthChart.Series[0].Items[4].YValue = 0;
            DepthChart.Series[0].Items[4].Label.TextBlock.Text = " ";
            DepthChart.Series[0].Items[5].YValue = 0;
            DepthChart.Series[0].Items[5].Label.TextBlock.Text = " ";
   

        }
    }
}
