/*
 * Fills the form's summary labels and its four charts from the episode object `eps`, recolours the
 * depth bars, and styles the split panels. PopulateCharts copies strings and bin counts from `eps`
 * into labels and chart items, and refreshes each chart. UpdateBars reads `epPatient` and
 * `epSurface` to choose which depth columns are shown green and how the adequate-depth figure is
 * built. PopulateCharts writes "N/A" into `m_adDepth`, so UpdateBars must run after it for its
 * figure to remain. ConfigWindowPanes only sets images and splitter widths and depends on neither.
 */
using System;
using nanostorage;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls;
using Telerik.Charting;

using System.Linq;




namespace CPRcardViewer
{
    public partial class MainForm : Form
    {

        #region Form population methods

        /// <summary>
        /// Each chart series must already hold six items, because items 0 to 5 are written by
        /// index. Fewer items would throw partway through, leaving some labels and charts filled
        /// and others untouched.
        /// </summary>
        private void PopulateCharts()
        {


            this.m_card1.Text = eps.getCardNo();
            this.m_card2.Text = "2C02E0";

            this.m_epDate.Text = eps.getDate();
            this.m_epStartTime.Text = eps.getTime();
            this.m_epDuration.Text = eps.getDuration();

            this.m_epComps.Text = eps.getComps()+" comps";

            // The cycle count is one more than the series total. For example, "2" gives 3 cycles,
            // while "0" gives 1 and selects the singular word. A value that Convert.ToInt32 cannot
            // parse throws here, and every later label and chart is then left unfilled.
            int numCycles = 1 + Convert.ToInt32(eps.getSeriesTot());
            String cStr = " cycles";
            if (numCycles == 1)
            {
                cStr = " cycle";
            }
            this.m_epCycles.Text = numCycles.ToString()+cStr;

            // This is a placeholder that UpdateBars later replaces with a percentage for the
            // patient and surface cases it handles.
            this.m_adDepth.Text = "N/A";
            this.m_mDepth.Text = eps.getAvgDepth()+" mm";
            this.m_mRate.Text = eps.getAvgRate()+" comps/sec";
            this.m_mPauseLen.Text = eps.getAvgPause()+" secs";

            this.m_LongPause.Text = "N/A";

            // The title shows the formatted string, while the two pie slices use the numeric value
            // and its complement, so they always sum to 100. For example, 72 gives slices of 72
            // and 28.
            FlowPie.ChartTitle.TextBlock.Text = "Hands on Time: " + eps.getFlowTime() + " %";
            FlowPie.Series[0].Items[0].YValue = eps.getFlowTimeVal();
            FlowPie.Series[0].Items[1].YValue = 100 - eps.getFlowTimeVal();
            FlowPie.Refresh();

            // Depth Chart
            DepthChart.Series[0].Items[0].YValue = eps.DepthBins[0,0];
            // Only column 0 of DepthBins is read. The same number is used both as the bar height
            // and as its label.
            DepthChart.Series[0].Items[0].Label.TextBlock.Text = eps.DepthBins[0,0].ToString();
            DepthChart.Series[0].Items[1].YValue = eps.DepthBins[1, 0];
            DepthChart.Series[0].Items[1].Label.TextBlock.Text = eps.DepthBins[1, 0].ToString();
            DepthChart.Series[0].Items[2].YValue = eps.DepthBins[2, 0];
            DepthChart.Series[0].Items[2].Label.TextBlock.Text = eps.DepthBins[2, 0].ToString();
            DepthChart.Series[0].Items[3].YValue = eps.DepthBins[3, 0];
            DepthChart.Series[0].Items[3].Label.TextBlock.Text = eps.DepthBins[3, 0].ToString();
            DepthChart.Series[0].Items[4].YValue = eps.DepthBins[4, 0];
            DepthChart.Series[0].Items[4].Label.TextBlock.Text = eps.DepthBins[4, 0].ToString();
            DepthChart.Series[0].Items[5].YValue = eps.DepthBins[5, 0];
            DepthChart.Series[0].Items[5].Label.TextBlock.Text = eps.DepthBins[5, 0].ToString();
            DepthChart.Refresh();

            // Rate Chart
            RateChart.Series[0].Items[0].YValue = eps.RateBins[0, 0];
            RateChart.Series[0].Items[0].Label.TextBlock.Text = eps.RateBins[0, 0].ToString();
            RateChart.Series[0].Items[1].YValue = eps.RateBins[1, 0];
            RateChart.Series[0].Items[1].Label.TextBlock.Text = eps.RateBins[1, 0].ToString();
            RateChart.Series[0].Items[2].YValue = eps.RateBins[2, 0];
            RateChart.Series[0].Items[2].Label.TextBlock.Text = eps.RateBins[2, 0].ToString();
            RateChart.Series[0].Items[3].YValue = eps.RateBins[3, 0];
            RateChart.Series[0].Items[3].Label.TextBlock.Text = eps.RateBins[3, 0].ToString();
            RateChart.Series[0].Items[4].YValue = eps.RateBins[4, 0];
            RateChart.Series[0].Items[4].Label.TextBlock.Text = eps.RateBins[4, 0].ToString();
            RateChart.Series[0].Items[5].YValue = eps.RateBins[5, 0];
            RateChart.Series[0].Items[5].Label.TextBlock.Text = eps.RateBins[5, 0].ToString();
            // The adequate-rate figure is taken from rate bin 3 alone. It is written back into
            // `eps` and then read out again, so the label shows whatever form getAdqRate returns
            // for it.
            eps.setAdqRate(eps.RateBins[3, 0].ToString());
            this.m_adRate.Text = eps.getAdqRate()+" %";
            RateChart.Refresh();

            // Pause bars are clamped so that one large bin cannot flatten the others. Bins 0 and 1
            // are clamped above 30, and bins 2 to 5 above 36. A clamped bar is drawn at 50, 55 or
            // 60 depending on whether the count is under 100, under 200, or 200 and above.
            // `upperBreak` records whether any bar was clamped.
            bool upperBreak = false;

          
            
            // Pause Chart
            if(eps.PauseBins[0,1] > 30)
            {
                upperBreak = true;
                if (eps.PauseBins[0, 1] < 100)
                {
                    PauseChart.Series[0].Items[0].YValue = 50;
                }
                else if (eps.PauseBins[0, 1] < 200)
                {
                    PauseChart.Series[0].Items[0].YValue = 55;
                }
                else
                {
                    PauseChart.Series[0].Items[0].YValue = 60;
                }
            }
            else
            {
                // A count at or below the cap is plotted as is. For example, 30 in bin 0 plots at
                // 30, while 31 plots at 50.
                PauseChart.Series[0].Items[0].YValue = eps.PauseBins[0, 1];
            }


            if (eps.PauseBins[1, 1] > 30)
            {
                upperBreak = true;
                if (eps.PauseBins[1, 1] < 100)
                {
                    PauseChart.Series[0].Items[1].YValue = 50;
                }
                else if (eps.PauseBins[1, 1] < 200)
                {
                    PauseChart.Series[0].Items[1].YValue = 55;
                }
                else
                {
                    PauseChart.Series[0].Items[1].YValue = 60;
                }
            }
            else
            {
                PauseChart.Series[0].Items[1].YValue = eps.PauseBins[1, 1];
            }


            // Bins 2 to 5 use a cap of 36 rather than 30. A count of 31 here therefore plots
            // unchanged, whereas in bins 0 and 1 it would be raised to 50.
            if (eps.PauseBins[2, 1] > 36)
            {
                upperBreak = true;
                if (eps.PauseBins[2, 1] < 100)
                {
                    PauseChart.Series[0].Items[2].YValue = 50;
                }
                else if (eps.PauseBins[2, 1] < 200)
                {
                    // For example, a count of 150 is over 36 and under 200, so its bar is drawn at
                    // height 55.
                    PauseChart.Series[0].Items[2].YValue = 55;
                }
                else
                {
                    PauseChart.Series[0].Items[2].YValue = 60;
                }
            }
            else
            {
                PauseChart.Series[0].Items[2].YValue = eps.PauseBins[2, 1];
            }


            if (eps.PauseBins[3, 1] > 36)
            {
                upperBreak = true;
                if (eps.PauseBins[3, 1] < 100)
                {
                    PauseChart.Series[0].Items[3].YValue = 50;
                }
                else if (eps.PauseBins[3, 1] < 200)
                {
                    PauseChart.Series[0].Items[3].YValue = 55;
                }
                else
                {
                    PauseChart.Series[0].Items[3].YValue = 60;
                }
            }
            else
            {
                PauseChart.Series[0].Items[3].YValue = eps.PauseBins[3, 1];
            }

            if (eps.PauseBins[4, 1] > 36)
            {
                upperBreak = true;
                if (eps.PauseBins[4, 1] < 100)
                {
                    PauseChart.Series[0].Items[4].YValue = 50;
                }
                else if (eps.PauseBins[4, 1] < 200)
                {
                    PauseChart.Series[0].Items[4].YValue = 55;
                }
                else
                {
                    PauseChart.Series[0].Items[4].YValue = 60;
                }
            }
            else
            {
                PauseChart.Series[0].Items[4].YValue = eps.PauseBins[4, 1];
            }

            if (eps.PauseBins[5, 1] > 36)
            {
                upperBreak = true;
                if (eps.PauseBins[5, 1] < 100)
                {
                    PauseChart.Series[0].Items[5].YValue = 50;
                }
                else if (eps.PauseBins[5, 1] < 200)
                {
                    PauseChart.Series[0].Items[5].YValue = 55;
                }
                else
                {
                    PauseChart.Series[0].Items[5].YValue = 60;
                }
            }
            else
            {
                PauseChart.Series[0].Items[5].YValue = eps.PauseBins[5, 1];
            }

            // Labels always show the true counts, even for clamped bars. A bar drawn at 60 can
            // therefore read 450.
            PauseChart.Series[0].Items[0].Label.TextBlock.Text = eps.PauseBins[0, 1].ToString();
            PauseChart.Series[0].Items[1].Label.TextBlock.Text = eps.PauseBins[1, 1].ToString();
            PauseChart.Series[0].Items[2].Label.TextBlock.Text = eps.PauseBins[2, 1].ToString();
            PauseChart.Series[0].Items[3].Label.TextBlock.Text = eps.PauseBins[3, 1].ToString();
            PauseChart.Series[0].Items[4].Label.TextBlock.Text = eps.PauseBins[4, 1].ToString();
            PauseChart.Series[0].Items[5].Label.TextBlock.Text = eps.PauseBins[5, 1].ToString();



            // A scale break is shown only when at least one bar was clamped. It is switched off
            // explicitly otherwise, so a break from an earlier call does not persist.
            if (upperBreak == true)
            {
                PauseChart.PlotArea.YAxis.ScaleBreaks.Enabled = true;
            }
            else
            {
                PauseChart.PlotArea.YAxis.ScaleBreaks.Enabled = false;
            }
            // With auto-scaling off, the axis keeps its configured range instead of stretching to
            // the plotted heights.
            PauseChart.PlotArea.YAxis.AutoScale = false;
            PauseChart.Refresh();
        }

        #endregion

        #region Update Bars
        /// <summary>
        /// "Infant" is tested first, so a patient string containing it takes that branch whatever
        /// the surface. The matches are case-sensitive substring tests. Only items 2 to 5 are
        /// recoloured; items 0 and 1 keep their existing appearance.
        /// </summary>
        private void UpdateBars()
        {
            if (this.epPatient.Contains("Infant"))
            {
                DepthChart.Series[0].Items[2].Appearance.FillStyle.FillSettings.BackgroundImage = "Green_Column.png";
                DepthChart.Series[0].Items[3].Appearance.FillStyle.FillSettings.BackgroundImage = "Green_Column.png";
                DepthChart.Series[0].Items[4].Appearance.FillStyle.FillSettings.BackgroundImage = "Green_Column.png";
                DepthChart.Series[0].Items[5].Appearance.FillStyle.FillSettings.BackgroundImage = "Green_Column.png";
          
                // Adequate depth is the sum of depth bins 2 to 5. For example, 10 + 20 + 30 + 5
                // shows "65 %". The sum is not capped, so bins totalling more than 100 would
                // display above 100.
                int adq = eps.DepthBins[2, 0] + eps.DepthBins[3, 0] + eps.DepthBins[4, 0] + eps.DepthBins[5, 0];
                this.m_adDepth.Text = adq.ToString() + " %";
            }
            else if(epPatient.Contains("Adult") && (epSurface.Contains("Firm") || epSurface.Contains("Other")))
            {
                DepthChart.Series[0].Items[2].Appearance.FillStyle.FillSettings.BackgroundImage = "BW_Column.png";
                DepthChart.Series[0].Items[3].Appearance.FillStyle.FillSettings.BackgroundImage = "Green_Column.png";
                DepthChart.Series[0].Items[4].Appearance.FillStyle.FillSettings.BackgroundImage = "Green_Column.png";
                DepthChart.Series[0].Items[5].Appearance.FillStyle.FillSettings.BackgroundImage = "Green_Column.png";

                // In this branch bin 2 is excluded, so only bins 3 to 5 count. For example, 20 +
                // 30 + 5 gives "55 %".
                int adq = eps.DepthBins[3, 0] + eps.DepthBins[4, 0] + eps.DepthBins[5, 0];
                this.m_adDepth.Text = adq.ToString() + " %";
            }
            else if (epPatient.Contains("Adult") && (epSurface.Contains("Hosp") || epSurface.Contains("Stretcher")))
            {
                // Only the last bin is drawn green here, yet no percentage is computed, so the
                // label stays "N/A".
                DepthChart.Series[0].Items[2].Appearance.FillStyle.FillSettings.BackgroundImage = "BW_Column.png";
                DepthChart.Series[0].Items[3].Appearance.FillStyle.FillSettings.BackgroundImage = "BW_Column.png";
                DepthChart.Series[0].Items[4].Appearance.FillStyle.FillSettings.BackgroundImage = "BW_Column.png";
                DepthChart.Series[0].Items[5].Appearance.FillStyle.FillSettings.BackgroundImage = "Green_Column.png";
                this.m_adDepth.Text = "N/A";
            }
            else
            {
                // This is reached when the patient string contains neither "Infant" nor "Adult",
                // or when an adult surface matches none of the listed words. No bar is green.
                DepthChart.Series[0].Items[2].Appearance.FillStyle.FillSettings.BackgroundImage = "BW_Column.png";
                DepthChart.Series[0].Items[3].Appearance.FillStyle.FillSettings.BackgroundImage = "BW_Column.png";
                DepthChart.Series[0].Items[4].Appearance.FillStyle.FillSettings.BackgroundImage = "BW_Column.png";
                DepthChart.Series[0].Items[5].Appearance.FillStyle.FillSettings.BackgroundImage = "BW_Column.png";
                this.m_adDepth.Text = "N/A";
            }

            // The refresh is needed for the new background images to appear, because only item
            // appearances were changed.
            this.DepthChart.Refresh();
        }
        #endregion

        #region Window Panes
        /// <summary>
        /// Panels 2 to 4 share one stretched background image, and the write button uses a separate
        /// image.
        /// </summary>
        private void ConfigWindowPanes()
        {
            this.splitPanel2.BackgroundImage = MainBGImage;
            this.splitPanel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;

            this.splitPanel3.BackgroundImage = MainBGImage;
            this.splitPanel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;

            this.splitPanel4.BackgroundImage = MainBGImage;
            this.splitPanel4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;

            this.btnWriteData.BackgroundImage = ButtonImage;
            this.btnWriteData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;

            // A splitter width of zero removes the visible bar between panes in both containers.
            this.radSplitContainerMain.SplitterWidth = 0;
            this.radSplitContainer1.SplitterWidth = 0;
        }





        #endregion
    }
}
