/*
 * This code connects a USB RFID reader to a card-viewing window. The constructor builds the UI and
 * charts, creates the OBID reader, and starts a background thread that waits for cards. When a
 * card arrives, NewCard queues TagChanged on the UI thread, which pauses polling, sets up the
 * transponder, and then reads the lifetime section, the latest episode and the histogram bins in
 * that order. Each step feeds the next through shared fields such as mostRecentEp, secBase and
 * eps. A failed step resumes polling and returns early, so PopulateCharts is reached only after
 * every read succeeds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using OBID;

namespace CPRcardViewer
{
    public partial class MainForm : Form
    {
        private IDictionary<string, DictionaryEntry> SectionsMap = INS.getSectionsMap();
        private IDictionary<string, uint> SizeOfMap = INS.getSizeOfMap();

        private UsbReader reader;
        private XPonder nanoCard;
        private Episodes eps;
        /// <summary>
        /// An episode is read as five sectors of 32 RF words each, which at 4 bytes per word gives
        /// a 5*32*4 = 640 byte combined buffer.
        /// </summary>
        private ushort NumEPSectors = 5;
        private ushort sectorSize = 32;
        private OBID.FedmIscReader initReader;
        /// <summary>
        /// Holds the result of the most recent sector read, where true means success; the read
        /// methods share and overwrite it.
        /// </summary>
        private bool succErr;
        /// <summary>
        /// ReadLifetime reassigns this and then ReadLatestEpisode does; ReadLatestEpisode uses its
        /// rfAddr as the base address for the episode sub-sections.
        /// </summary>
        private nanostorage.IDTSection secBase;

        /// <summary>
        /// The card's LastEpisodeIndex as text. ReadLifetime sets it and ReadLatestEpisode consumes
        /// it, so the lifetime section must be read first.
        /// </summary>
        private string mostRecentEp;
        /// <summary>
        /// Separates a readable card with no stored episodes from a read failure, because
        /// ReadLatestEpisode returns false in both cases.
        /// </summary>
        private bool okCardNoEpisodes;

        private string epType;
        private string epPatient;
        private string epSurface;

        /// <summary>
        /// Resolved against the working directory when the form is created, and created at start-up
        /// by CreateWriteFile.
        /// </summary>
        private string filePathData = Directory.GetCurrentDirectory() + "\\CPRcard.csv";

        /// <summary>
        /// These images are loaded relative to the working directory during construction, and
        /// Image.FromFile throws if a file is absent.
        /// </summary>
        private Image ChartBGImage = Image.FromFile("WhiteArea.png");
        private Image MainBGImage = Image.FromFile("Background.png");
        private Image ButtonImage = Image.FromFile("ButtonSmall.png");

        private Bitmap formImage;

        /// <summary>
        /// Upper bound for LastEpisodeIndex; a larger index is treated as meaning the card stores
        /// no episodes.
        /// </summary>
        private uint MAX_EPISODES = 32;

        private SplashScreenForm sf = new SplashScreenForm();

        private IContainer components;
        private RadSplitContainer radSplitContainerMain;
        private SplitPanel splitPanel1;
        private SplitPanel splitPanel2;
        private RadSplitContainer radSplitContainer1;
        private SplitPanel splitPanel3;
        private SplitPanel splitPanel4;
        private Label label1;
        private Label label9;
        private Label label11;
        private Label label10;
        private RadChart FlowPie;
        private RadChart PauseChart;
        private RadChart DepthChart;
        private Label label14;
        private Label label15;
        private Label label13;
        private Label label12;
        private RadChart RateChart;
        private Label label16;
        private Label label17;
        private Label m_epComps;
        private Label m_epCycles;
        private Label m_LongPause;
        private Label m_mPauseLen;
        private Label m_mRate;
        private Label m_adRate;
        private Label m_mDepth;
        private Label m_adDepth;
        private GroupBox groupBox1;
        private TextBox epComments;
        private ComboBox cbSurface;
        private ComboBox cbManikin;
        private ComboBox cbType;
        private Label m_epDuration;
        private Label m_epStartTime;
        private Label m_epDate;
        private Label label8;
        private Label label7;
        private Label txtPatient;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label label2;
        private RadButton btnQuit;
        private RadButton btnWriteData;
        private Label label18;
        private Label m_sinceTime;
        private RadButton btnPrint;
        private RadLabel m_card1;
        private RadLabel m_card2;

        public MainForm()
        {
            #region Start Splash Screen Thread
            // The form stays hidden while the splash screen runs on its own background thread;
            // MainForm_Load shows the form again.
            this.Hide();
            System.Threading.Thread splashThread = new System.Threading.Thread(new ThreadStart(SplashScreen.ShowSplashScreen));
            splashThread.IsBackground = true;
            splashThread.Start();
            #endregion

            InitializeComponent();

            #region Form Behavior Setup
            btnWriteData.Enabled = false;
            CreateWriteFile(filePathData);
            InitTextFields();
            InitPauseChart();
            InitDepthChart();
            InitRateChart();
            ConfigWindowPanes();
            #endregion

            #region OBID Reader Initialization steps
            // If construction throws either caught exception, initReader stays null and the
            // constructor returns after the UI is built, so the form opens with no read thread.
            try
            {
                initReader = new OBID.FedmIscReader();
            }
            catch (OBID.FedmException ex)
            {
                MessageBox.Show(this, ex.ToString(), "Error");
            }
            catch (TypeInitializationException ex)
            {
                MessageBox.Show(this, ex.ToString(), "Error");
                // For a TypeInitializationException the inner exception carries the real cause, so
                // it is shown as well.
                MessageBox.Show(this, ex.InnerException.ToString(), "Error");
            }

            if (initReader == null)
                return;
            reader = new UsbReader();
            if (reader == null)
                return;

            // The read thread starts only after InitReader succeeds; otherwise cards are never
            // detected.
            if (!reader.InitReader(this, initReader))
                return;

            // Running as a background thread stops this endless loop from keeping the process
            // alive after the form closes.
            Thread readThread = new Thread(new ThreadStart(ReadThread));
            readThread.IsBackground = true;
            readThread.Start();
            #endregion
        }
        
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Keeps the splash visible for 1.5 s on the UI thread before the form is shown and the
            // splash is closed.
            System.Threading.Thread.Sleep(1500);
            Show();
            SplashScreen.CloseSplashScreen();
            Activate();
        }

        /// <summary>
        /// Loops for the life of the form and never exits, blocking in WaitForCard on each pass.
        /// </summary>
        public void ReadThread()
        {
            while (true)
            {
                reader.WaitForCard();
                if (reader.Polling())
                    continue;
            }
        }

        public void NewCard()
        {
            // This is called off the UI thread. BeginInvoke queues TagChanged on the thread that
            // owns the controls without blocking the caller, which is needed because WinForms
            // controls may only be touched there.
            this.BeginInvoke(new TagDelegate(TagChanged));
        }

        public void TagChanged()
        {
            if (reader.Polling())
            {
                // Polling stays paused while the card is read, and the read paths below resume it
                // before they return.
                reader.PausePolling();
            }

            nanoCard = new XPonder(reader.GetReader());
            if (nanoCard == null)
            {
                MessageBox.Show("Error, could not read this card");
                return;
            }

            // Each card gets a fresh Episodes, so values from a previously presented card do not
            // carry over.
            eps = new Episodes();
            if (eps != null)
            {
                btnWriteData.Enabled = true;
            }

            if (nanoCard.SetUpTransponder())
            {
                // Clears episode data and the per-episode strings before this card's values are
                // read.
                eps.InitData();
                epType = "";
                epPatient = "";
                epSurface = "";

                #region Read Lifetime Data
                if (!ReadLifetime())
                {
                    reader.ResumePolling();
                    return;
                }
                #endregion

                #region Read most recent epidsode data
                okCardNoEpisodes = false;
                // Only a real read failure aborts here; a card without episodes continues so that
                // its number can still be shown.
                if (!ReadLatestEpisode() && !okCardNoEpisodes)
                {
                    reader.ResumePolling();
                    return;
                }
                #endregion

                // The serial number is set before the no-episode branch, so empty cards display it
                // too.
                eps.setCardNo(nanoCard.getSerialNum());

                // For a card with no episodes, the card number is shown and the bin reads and
                // charts are skipped.
                if (okCardNoEpisodes)
                {
                    m_card1.Text = eps.getCardNo();
                    m_card2.Text = "2C02E0";
                    reader.ResumePolling();
                    return;
                }

                #region Read Bins
                if (!ReadBins())
                {
                    reader.ResumePolling();
                    return;
                }
                #endregion

                #region Populate Charts
                PopulateCharts();
                #endregion
            }
            reader.ResumePolling();
        }

        private bool ReadLifetime()
        {
            secBase = INS.createSection("LifetimeSection");
            byte[] data = secBase.getRawData();
            // Reads the whole lifetime section in one call, using the section's own RF start
            // address, word count and raw buffer.
            succErr = nanoCard.ReadSectorData((ushort)secBase.rfAddr(), (ushort)secBase.numOfRfWords(), ref data);
            if (!succErr)
            {
                Console.WriteLine("Read Failed");
                return false;
            }
            secBase.setRawData(data);
            IDictionary<string, string> secBaseDict = secBase.getProperties();
            // The stored index decides which episode ReadLatestEpisode fetches next.
            mostRecentEp = secBaseDict["LastEpisodeIndex"];
            return true;
        }

        private bool ReadLatestEpisode()
        {
            // The base episodes section marks the start of the five-sector read and the origin for
            // sub-section byte offsets.
            secBase = INS.createSection("EpisodesSection");
            Dictionary<string, string> paramDict = new Dictionary<string, string>();
            // Passes the latest episode index to createMultiSection under the key Indicies.
            paramDict["Indicies"] = mostRecentEp;

            Console.WriteLine("Most recent episode index: {0}", mostRecentEp);

            // A missing index, or one above 32, means no episodes; for example "40" takes this
            // branch while "32" does not. Convert.ToInt32 throws on non-numeric text.
            if (mostRecentEp == null || Convert.ToInt32(mostRecentEp) > MAX_EPISODES)
            {
                Console.WriteLine("No Episodes Stored on Card");
                ResetForNewCard();
                okCardNoEpisodes = true;
                return false;
            }

            nanostorage.IDTSection[] sections = INS.createMultiSection("EpisodesSection", paramDict);

            Console.WriteLine("Beginning Addr: {0}", (ushort)secBase.rfAddr());

            // The buffer holds 640 bytes for all sectors; temp holds 128 bytes for one sector.
            byte[] buffer = new byte[NumEPSectors * sectorSize * 4];
            byte[] temp = new byte[sectorSize * 4];
            int i;
            for (i = 0; i < NumEPSectors; ++i)
            {
                // Sector i starts at base + i*32 words; for example, base 100 and i = 2 give word
                // 164. The ushort cast wraps addresses above 65535.
                ushort rfWordAddr = (ushort)((ushort)(secBase.rfAddr()) + (i * sectorSize));
                succErr = nanoCard.ReadSectorData(rfWordAddr, sectorSize, ref temp);
                if (!succErr)
                {

                    Console.WriteLine("Read Failed");
                    return false;
                }

                // Because temp is passed by ref, the reader may hand back a different array; this
                // stops a longer result from overrunning the buffer.
                if (temp.Length + i * sectorSize * 4 > buffer.Length)
                {
                    Console.WriteLine("data returned larger than expected, Check data sizes");
                    Console.WriteLine("{0} > {1}", temp.Length + i * sectorSize * 4, buffer.Length);
                    return false;
                }

                // Sector i lands at byte offset i*128; for example, i = 3 is copied to bytes 384
                // to 511.
                temp.CopyTo(buffer, i * sectorSize * 4);
            }


            // Each sub-section takes its bytes from the combined buffer, starting at its own
            // address relative to the section base, 4 bytes per RF word.
            foreach (nanostorage.IDTSection s in sections)
            {
                byte[] tempS = s.getRawData();
                // For example, a sub-section 10 words past the base with 4 words copies buffer
                // bytes 40 to 55.
                Array.Copy(buffer, (s.rfAddr() - secBase.rfAddr()) * 4, tempS, 0, s.numOfRfWords() * 4);
                s.setRawData(tempS);
                IDictionary<string, string> prop = s.getProperties();
                // Keys are matched by substring, so names carrying a prefix or index still match.
                // When several sub-sections supply the same key, the one processed last wins.
                foreach (KeyValuePair<string, string> p in prop)
                {
                    if (p.Key.Contains("AverageCompressionDepth"))
                    {
                        eps.setAvgDepth(p.Value);
                    }
                    if (p.Key.Contains("AverageCompressionRate"))
                    {
                        eps.setAvgRate(p.Value);
                    }
                    if (p.Key.Contains("PercentAdequateCompressionDepth"))
                    {
                        eps.setAdqDepth(p.Value);
                    }
                    if (p.Key.Contains("PercentAdequateCompressionRate"))
                    {
                        eps.setAdqRate(p.Value);
                    }
                    if (p.Key.Contains("PercentHandsOn"))
                    {
                        eps.setFlowTime(p.Value);
                        // The percentage is stored both as text and as an integer, and
                        // Convert.ToInt32 throws if the value is not numeric.
                        eps.setFlowTimeVal(Convert.ToInt32(p.Value));
                    }
                    if (p.Key.Contains("TimeStamp"))
                    {
                        eps.setTimeStamp(p.Value);
                        DateTime dt;
                        // The date and time are filled only when the timestamp parses, and "d"
                        // formats the date in the current culture's short pattern.
                        if (DateTime.TryParse(p.Value, out dt))
                        {
                            eps.setDate(dt.Date.ToString("d"));
                            eps.setTime(dt.TimeOfDay.ToString());
                        }
                    }
                    if (p.Key.Contains("TotalNumberOfCompressionCycles"))
                    {
                        eps.setSeriesTot(p.Value);
                    }
                    if (p.Key.Contains("TotalNumberOfCompressions"))
                    {
                        eps.setComps(p.Value);
                    }
                    if (p.Key.Contains("TotalTime"))
                    {
                        eps.setDuration(p.Value);
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// The bins sit at fixed RF words 68 to 72 and are read one word (4 bytes) per call. Depth
        /// uses bytes 2-3 of word 68 and all of word 69. Rate uses all of word 70 and bytes 0-1 of
        /// word 71. Pause uses bytes 2-3 of word 71 and all of word 72. Only column 0 of each bin
        /// array is filled.
        /// </summary>
        private bool ReadBins()
        {
            // The one array is reused for every word, so each group of assignments copies out its
            // bytes before the next read replaces them.
            byte[] ret = new byte[4];
            succErr = nanoCard.ReadSectorData(68, 1, ref ret);
            eps.DepthBins[0, 0] = ret[2];
            eps.DepthBins[1, 0] = ret[3];
            succErr = succErr && nanoCard.ReadSectorData(69, 1, ref ret);
            eps.DepthBins[2, 0] = ret[0];
            eps.DepthBins[3, 0] = ret[1];
            eps.DepthBins[4, 0] = ret[2];
            eps.DepthBins[5, 0] = ret[3];

            succErr = succErr && nanoCard.ReadSectorData(70, 1, ref ret);
            eps.RateBins[0, 0] = ret[0];
            eps.RateBins[1, 0] = ret[1];
            eps.RateBins[2, 0] = ret[2];
            eps.RateBins[3, 0] = ret[3];
            succErr = succErr && nanoCard.ReadSectorData(71, 1, ref ret);
            eps.RateBins[4, 0] = ret[0];
            eps.RateBins[5, 0] = ret[1];
            eps.PauseBins[0, 0] = ret[2];
            eps.PauseBins[1, 0] = ret[3];
            succErr = succErr && nanoCard.ReadSectorData(72, 1, ref ret);
            eps.PauseBins[2, 0] = ret[0];
            eps.PauseBins[3, 0] = ret[1];
            eps.PauseBins[4, 0] = ret[2];
            eps.PauseBins[5, 0] = ret[3];

            // A failed read skips the reads after it and stops here, so no bins are processed.
            if (!succErr)
            {
                Console.WriteLine("Read Failed");
                return false;
            }
            eps.ProcessBins();
            return true;
        }
    }
}
