using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Telerik.Charting;

namespace CPRcardViewer
{
    public partial class MainForm : Form
    {
        #region Form Methods - (Init Stuff and General Methods Sort of)

        /// <summary>
        /// Called from the constructor function to setup the initial appearance of the rate chart by removing axis labels
        /// </summary>
        private void InitRateChart()
        {
            RateChart.BackgroundImage = ChartBGImage;
            RateChart.BackgroundImageLayout = ImageLayout.Stretch;

            var labeldown1 = new ChartAxisItem("      60");
            var labeldown2 = new ChartAxisItem("       80");
            var labeldown3 = new ChartAxisItem("       100");
            var labeldown4 = new ChartAxisItem("       120");
            var labeldown5 = new ChartAxisItem("       140");
            // The blank sixth label gives the X axis six slots, one for each of the six bars.
            var labeldown6 = new ChartAxisItem(" ");

            RateChart.PlotArea.XAxis.Items.Add(labeldown1);
            RateChart.PlotArea.XAxis.Items.Add(labeldown2);
            RateChart.PlotArea.XAxis.Items.Add(labeldown3);
            RateChart.PlotArea.XAxis.Items.Add(labeldown4);
            RateChart.PlotArea.XAxis.Items.Add(labeldown5);
            RateChart.PlotArea.XAxis.Items.Add(labeldown6);

            // With a fixed 0–120 scale in steps of 20, bar heights stay comparable between cards
            // instead of rescaling to each card's data.
            RateChart.PlotArea.YAxis.AutoScale = false;
            RateChart.PlotArea.YAxis.MaxValue = 120;
            RateChart.PlotArea.YAxis.MinValue = 0;
            RateChart.PlotArea.YAxis.Step = 20;

            RateChart.PlotArea.XAxis.Appearance.MajorGridLines.Visible = false;
            RateChart.PlotArea.XAxis.Appearance.MinorGridLines.Visible = false;
            RateChart.PlotArea.YAxis.Appearance.MajorGridLines.Visible = false;
            RateChart.Series.Add(new ChartSeries());
            // SetValues creates the six series items that every later Items[i] index depends on.
            // The starting numbers only size that list and are overwritten with zero below.
            var values = new[] { 5.0, 35.0, 25.0, 35.0, 0.0, 0.0 };
            RateChart.Series[0].SetValues(values);
            RateChart.Series[0].Appearance.Border.Visible = false;
            RateChart.Series[0].Items[0].Appearance.FillStyle.FillSettings.ImageAlign = Telerik.Charting.Styles.ImageAlignModes.TopRight;
            RateChart.Series[0].Items[0].Appearance.FillStyle.FillSettings.ImageDrawMode = Telerik.Charting.Styles.ImageDrawMode.Normal;
            RateChart.Series[0].Items[0].Appearance.FillStyle.FillType = Telerik.Charting.Styles.FillType.Image;
            RateChart.Series[0].Items[0].Appearance.FillStyle.FillSettings.BackgroundImage = "BW_Column.png";
            RateChart.Series[0].Items[1].Appearance.FillStyle.FillSettings.ImageAlign = Telerik.Charting.Styles.ImageAlignModes.TopRight;
            RateChart.Series[0].Items[1].Appearance.FillStyle.FillSettings.ImageDrawMode = Telerik.Charting.Styles.ImageDrawMode.Normal;
            RateChart.Series[0].Items[1].Appearance.FillStyle.FillType = Telerik.Charting.Styles.FillType.Image;
            RateChart.Series[0].Items[1].Appearance.FillStyle.FillSettings.BackgroundImage = "BW_Column.png";
            RateChart.Series[0].Items[2].Appearance.FillStyle.FillSettings.ImageAlign = Telerik.Charting.Styles.ImageAlignModes.TopRight;
            RateChart.Series[0].Items[2].Appearance.FillStyle.FillSettings.ImageDrawMode = Telerik.Charting.Styles.ImageDrawMode.Normal;
            RateChart.Series[0].Items[2].Appearance.FillStyle.FillType = Telerik.Charting.Styles.FillType.Image;
            RateChart.Series[0].Items[2].Appearance.FillStyle.FillSettings.BackgroundImage = "BW_Column.png";
            RateChart.Series[0].Items[3].Appearance.FillStyle.FillSettings.ImageAlign = Telerik.Charting.Styles.ImageAlignModes.TopRight;
            RateChart.Series[0].Items[3].Appearance.FillStyle.FillSettings.ImageDrawMode = Telerik.Charting.Styles.ImageDrawMode.Normal;
            RateChart.Series[0].Items[3].Appearance.FillStyle.FillType = Telerik.Charting.Styles.FillType.Image;
            // Only the fourth bar gets the green image. The other five use the black-and-white
            // one.
            RateChart.Series[0].Items[3].Appearance.FillStyle.FillSettings.BackgroundImage = "Green_Column.png";
            RateChart.Series[0].Items[4].Appearance.FillStyle.FillSettings.ImageAlign = Telerik.Charting.Styles.ImageAlignModes.TopRight;
            RateChart.Series[0].Items[4].Appearance.FillStyle.FillSettings.ImageDrawMode = Telerik.Charting.Styles.ImageDrawMode.Normal;
            RateChart.Series[0].Items[4].Appearance.FillStyle.FillType = Telerik.Charting.Styles.FillType.Image;
            RateChart.Series[0].Items[4].Appearance.FillStyle.FillSettings.BackgroundImage = "BW_Column.png";
            RateChart.Series[0].Items[5].Appearance.FillStyle.FillSettings.ImageAlign = Telerik.Charting.Styles.ImageAlignModes.TopRight;
            RateChart.Series[0].Items[5].Appearance.FillStyle.FillSettings.ImageDrawMode = Telerik.Charting.Styles.ImageDrawMode.Normal;
            RateChart.Series[0].Items[5].Appearance.FillStyle.FillType = Telerik.Charting.Styles.FillType.Image;
            RateChart.Series[0].Items[5].Appearance.FillStyle.FillSettings.BackgroundImage = "BW_Column.png";

            RateChart.Appearance.BarWidthPercent = 85;
            RateChart.PlotArea.XAxis.LayoutMode = Telerik.Charting.Styles.ChartAxisLayoutMode.Inside;
            RateChart.Series[0].Appearance.LabelAppearance.Distance = -3;
            // Every bar starts at zero with a single-space label until card data arrives.
            RateChart.Series[0].Items[0].YValue = 0;
            RateChart.Series[0].Items[0].Label.TextBlock.Text = " ";
            RateChart.Series[0].Items[1].YValue = 0;
            RateChart.Series[0].Items[1].Label.TextBlock.Text = " ";
            RateChart.Series[0].Items[2].YValue = 0;
            RateChart.Series[0].Items[2].Label.TextBlock.Text = " ";
            RateChart.Series[0].Items[3].YValue = 0;
            RateChart.Series[0].Items[3].Label.TextBlock.Text = " ";
            RateChart.Series[0].Items[4].YValue = 0;
            RateChart.Series[0].Items[4].Label.TextBlock.Text = " ";
            RateChart.Series[0].Items[5].YValue = 0;
            RateChart.Series[0].Items[5].Label.TextBlock.Text = " ";
        }

        /// <summary>
        /// Initiallize the text fields with a value of ""
        /// </summary>
        private void InitTextFields()
        {
            m_card1.Text = "";
            m_card2.Text = "";
            m_epDate.Text = "";
            m_epStartTime.Text = "";
            m_epDuration.Text = "";
            m_epComps.Text = "";
            m_epCycles.Text = "";
            m_adDepth.Text = "";
            m_mDepth.Text = "";
            m_adRate.Text = "";
            m_mRate.Text = "";
            m_mPauseLen.Text = "";
            m_LongPause.Text = "";
        }

        /// <summary>
        /// Clears the charts and parameters to zero to be ready for new fresh card data.
        /// </summary>
        private void ClearCharts()
        {
            // This assumes the depth, rate and pause series each hold at least six items. A
            // shorter series throws here.
            for (int i = 0; i < 6; i++)
            {
                DepthChart.Series[0].Items[i].YValue = 0;
                DepthChart.Series[0].Items[i].Label.TextBlock.Text = "";
                RateChart.Series[0].Items[i].YValue = 0;
                RateChart.Series[0].Items[i].Label.TextBlock.Text = "";
                PauseChart.Series[0].Items[i].YValue = 0;
                PauseChart.Series[0].Items[i].Label.TextBlock.Text = "";
            }
            FlowPie.ChartTitle.TextBlock.Text = "Hands on Time: %";
            FlowPie.Series[0].Items[0].YValue = 100;
            FlowPie.Series[0].Items[1].YValue = 0;
            // Refresh redraws the charts so the zeroed values show straight away.
            DepthChart.Refresh();
            RateChart.Refresh();
            PauseChart.Refresh();
            FlowPie.Refresh();
        }

        /// <summary>
        /// Assembles all the calls required to setup the card reader for a new card
        /// </summary>
        private void ResetForNewCard()
        {
            // Text fields are cleared first and then the charts, so nothing from the previous card
            // stays on screen.
            InitTextFields();
            ClearCharts();
        }

        #endregion

        #region Button, Menu and Program Events

        /// <summary>
        /// Routine to be called upon exit of program so we can kill the usb reader if needed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuit_Click(object sender, EventArgs e)
        {
            // Clean Up the losers
            if (reader != null)
            {
                // Ask the reader to shut down first, and only disconnect its underlying device if
                // it is still connected. When no reader was ever created, the form just closes.
                reader.DieNicely();
                if (reader.GetReader().Connected)
                {
                    reader.GetReader().DisConnect();
                }
            }
            this.Close();
        }

        /// <summary>
        /// Creates the data file with a header line if it does not exist yet.
        /// </summary>
        /// <param name="path"></param>
        private void CreateWriteFile(String path)
        {
            // An existing log is never touched, so earlier rows survive and the header is written
            // only once.
            if (!File.Exists(path))
            {
                // Create a file to write to. 
                using (System.IO.StreamWriter sw = File.CreateText(path))
                {
                    sw.WriteLine("NanoCard Data Log");
                }
            }
        }

        /// <summary>
        /// Write data button fired
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWriteData_Click(object sender, EventArgs e)
        {
            // Overwrite prompting is off because choosing an existing file appends to it rather
            // than replacing it. CheckFileExists is off so a new name can be typed.
            var saveFileDialog = new SaveFileDialog
            {
                InitialDirectory = Directory.GetCurrentDirectory(),
                AddExtension = true,
                CheckFileExists = false,
                OverwritePrompt = false,
                Filter = "*.csv|*.csv"
            };

            // The DialogResult enumeration specifies the enumeration constant returned by a dialog box. 
            // DialogResult.OK - 	The dialog box return value is OK (usually sent from a button labeled OK). 

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                string fileName = saveFileDialog.FileName;

                // There must be some sort of name for a file
                if (fileName.Length > 0)
                {
                    // And that file needs to exist!  Create it with some constant information
                    if (!File.Exists(fileName))
                    {
                        // A new file gets its header line before any data rows go into it.
                        CreateWriteFile(fileName);
                    }

                    // Append the data to the file and be done with it!
                    eps.WriteData(fileName);
                }
            }
        }

        #endregion

        #region Combo Boxes for switching the card states

        /// <summary>
        /// Stores the variable for the type of card either in patient or out of patient
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The cast throws if the selected item is not a string. The value is stored on eps
            // before the bars are updated.
            epType = (string)cbType.SelectedItem;
            eps.setType(epType);

            // Change the patient box to read manikin
            if (cbType.SelectedIndex.Equals(0))// manikin
            {
                txtPatient.Text = "Manikin";
            }
            else
            {
                txtPatient.Text = "Patient";
            }

            UpdateBars();
        }

        /// <summary>
        /// Set the string that defines the manakin.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbManikin_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The manikin value is stored on eps before the bars are updated.
            epPatient = (string)cbManikin.SelectedItem;
            eps.setPatient(epPatient);

            UpdateBars();
        }

        /// <summary>
        /// Changes the surface that can be a string like 4" Foam, AHA Mat or Bare Floor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cbSurface_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The surface value is stored on eps before the bars are updated.
            epSurface = (string)cbSurface.SelectedItem;
            eps.setSurface(epSurface);

            UpdateBars();
        }

        /// <summary>
        /// Updates the comments to the episodes object and should reflect in the data file.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtComments_Changed(object sender, EventArgs e)
        {
            // This runs on every text change, so eps always holds the full current comment text.
            eps.setComments(epComments.Text); // Save the comment to the episode
        }

        #endregion

        #region Printing Routines

        // Printing Subroutines

        /// <summary>
        /// Print button is hit and we string a whole bunch of stuff together to print the form paper copy.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            PrintDocument printDocument = new PrintDocument();
            printDocument.PrintPage += PrintMe;
            // The page is landscape, which matches the form's wide layout for the fit calculation
            // in PrintMe.
            printDocument.DefaultPageSettings.Landscape = true;

            // Capture has to come before Print, because the PrintPage handler draws whatever is in
            // formImage at that moment.
            CaptureImage();
            printDocument.Print();
        }

        /// <summary>
        /// Do the capture routines.
        /// </summary>
        private void CaptureImage()
        {
            Graphics graphics = this.CreateGraphics();
            Size size = this.Size;
            formImage?.Dispose();
            formImage = new Bitmap(size.Width, size.Height, graphics);
            Graphics memoryGraphics = Graphics.FromImage(formImage);
            // This copies screen pixels at the form's screen position, so anything lying over the
            // form at that instant ends up in the printout too.
            memoryGraphics.CopyFromScreen(this.Location.X, this.Location.Y, 0, 0, size);
            memoryGraphics.Dispose();
            graphics.Dispose();
        }

        /// <summary>
        /// Page-Print Event Slot
        /// </summary>
        /// <param name="o"></param>
        /// <param name="e"></param>
        private void PrintMe(object o, PrintPageEventArgs e)
        {
            int width, height;
            width = this.Width;
            height = this.Height;
            // Fit the form to the printable margins while keeping its aspect ratio by scaling
            // along whichever side is tighter. With 900×650 margins and a 1000×700 form, 0.9 <
            // 0.93, so width becomes 900 and height becomes 700*900/1000 = 630. Multiplying before
            // dividing keeps the integer result from truncating early.
            if ((double)e.MarginBounds.Width / this.Width < (double)e.MarginBounds.Height / this.Height)
            {
                width = e.MarginBounds.Width;
                height = this.Height * e.MarginBounds.Width / this.Width;
            }
            else
            {
                height = e.MarginBounds.Height;
                width = this.Width * e.MarginBounds.Height / this.Height;

            }

            Rectangle drawRect = new Rectangle(100, 40, width, height);
            var graph = e.Graphics;
            graph.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
            graph.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            graph.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            graph.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
            // The rectangle starts at 100,40 with the fitted size, so 900×630 stays 900×630.
            // DrawImage scales the captured bitmap to fill it with the quality set above.
            e.Graphics.DrawImage(formImage, drawRect);


        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer-created components are released only on an explicit dispose, not from a
            // finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
