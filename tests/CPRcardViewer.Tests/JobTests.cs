/*
 * Drives MainForm end to end through Harness. Each test writes card images into a fresh reader
 * folder and starts the form with that folder as the USB reader. It then pumps the message loop
 * until a label changes and reads private controls, charts and the Episodes object by reflection.
 * Most tests end with Harness.Stop, which removes the cards and waits before closing; the
 * no-reader and quit tests close the form themselves. The last two tests use the reader, card and
 * storage classes without a form. The working directory and the reader environment variable are
 * process-wide, and the harness turns off parallel test runs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using nanostorage;
using OBID;
using Telerik.WinControls.UI;
using Xunit;

namespace CPRcardViewer.Tests
{
    /// <summary>One test a job, each through MainForm as Program.Main starts it.</summary>
    public class JobTests
    {
        /// <summary>
        /// These are the labels that a read card fills. The first two hold the card number, so
        /// tests that check only the episode fields skip them.
        /// </summary>
        private static readonly string[] Fields = { "m_card1", "m_card2", "m_epDate", "m_epStartTime", "m_epDuration", "m_epComps", "m_epCycles", "m_adDepth", "m_mDepth", "m_adRate", "m_mRate", "m_mPauseLen", "m_LongPause" };

        private static double[] Values(MainForm form, string chart)
        {
            // These are the Y values of the first series, one per bar or pie slice; a chart with
            // no card gives six zeros.
            return Harness.Get<RadChart>(form, chart).Series[0].Items.Select(i => i.YValue).ToArray();
        }

        private static string[] Labels(MainForm form, string chart)
        {
            // This is the text drawn on each bar. For the pause chart it is the real count even
            // when the bar height is capped.
            return Harness.Get<RadChart>(form, chart).Series[0].Items.Select(i => i.Label.TextBlock.Text).ToArray();
        }

        /// <summary>Starts the window with one card on the reader and waits until it shows.</summary>
        private static MainForm StartWithCard(string folder, byte lastEpisode = 2)
        {
            // With the default index 2, the episode goes to blocks 64 + 5 * 2 = 74 to 78.
            Harness.PlaceCard(folder, Harness.Uid, Harness.Card(lastEpisode));
            MainForm form = Harness.Start(folder);
            // The first card label stays empty until a card has been read, so waiting on it keeps
            // later assertions from racing the read thread.
            Harness.Until(() => Harness.Text(form, "m_card1") != "");
            return form;
        }

        [Fact]
        public void Start_ShowsEmptyFieldsAndChartsAndCreatesTheDataLog()
        {
            string folder = Harness.NewReaderFolder();
            // Harness.Start makes the base directory current, and the data log is created there.
            // Deleting the log first shows that this start wrote it.
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CPRcard.csv"));
            MainForm form = Harness.Start(folder);

            Assert.Equal("CPRcard Viewer", form.Text);
            Assert.All(Fields, f => Assert.Equal("", Harness.Text(form, f)));
            Assert.All(new[] { "DepthChart", "RateChart", "PauseChart" }, c => Assert.Equal(new double[6], Values(form, c)));
            Assert.Equal(new[] { "      30", "       40", "       50", "       60", "       70", " " }, Harness.Get<RadChart>(form, "DepthChart").PlotArea.XAxis.Items.Select(i => i.Text));
            // With no card the pie is drawn as 100 and 0 rather than empty.
            Assert.Equal(new double[] { 100, 0 }, Values(form, "FlowPie"));
            Assert.Equal("NanoCard Data Log", File.ReadAllLines("CPRcard.csv")[0]);
            Harness.Stop(form, folder);
        }

        [Fact]
        public void NoReader_ShowsTheNoReaderMessage()
        {
            // A null folder removes OBID_USB_READER, which the harness treats as no reader plugged
            // in.
            MainForm form = Harness.Start(null);
            Form box = null;
            // The box is found by its type name, and Until keeps pumping messages so that it can
            // appear.
            Harness.Until(() => (box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm")) != null);

            string text = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
            Assert.StartsWith("No RFID Reader found", text);
            box.BeginInvoke(new MethodInvoker(box.Close));
            // There is no reader folder, so the form is closed directly instead of through
            // Harness.Stop.
            form.Close();
        }

        [Fact]
        public void ReadCard_FillsEveryFieldAndChart()
        {
            string folder = Harness.NewReaderFolder();
            MainForm form = StartWithCard(folder);

            // m_card1 is the UID after its first six characters, 1122334455, with its byte order
            // reversed. m_card2 is those first six, E0 02 2C, reversed to 2C02E0.
            Assert.Equal("5544332211", Harness.Text(form, "m_card1"));
            Assert.Equal("2C02E0", Harness.Text(form, "m_card2"));
            Assert.Equal(new DateTime(2026, 3, 14).ToString("d"), Harness.Text(form, "m_epDate"));
            Assert.Equal("09:30:00", Harness.Text(form, "m_epStartTime"));
            // 725 s = 12 * 60 + 5.
            Assert.Equal("12 minutes 5 seconds", Harness.Text(form, "m_epDuration"));
            Assert.Equal("1250 comps", Harness.Text(form, "m_epComps"));
            // The episode stores 50 cycles, and the screen shows one more.
            Assert.Equal("51 cycles", Harness.Text(form, "m_epCycles"));
            Assert.Equal("52 mm", Harness.Text(form, "m_mDepth"));
            Assert.Equal("108 comps/sec", Harness.Text(form, "m_mRate"));
            Assert.Equal("50 %", Harness.Text(form, "m_adRate"));
            // Pause counts from 50 cycles: 35, 8, 4, 2, 1, 0; mean (35*3.5 + 8*7.5 + 4*13.5 + 2*22.5 + 45) / 50.
            Assert.Equal("6 secs", Harness.Text(form, "m_mPauseLen"));
            RadChart pie = Harness.Get<RadChart>(form, "FlowPie");
            Assert.Equal("Hands on Time: 80 %", pie.ChartTitle.TextBlock.Text);
            // A hands-on value of 80 % leaves 20 for the second slice.
            Assert.Equal(new double[] { 80, 20 }, Values(form, "FlowPie"));
            // Depth and rate bars show the stored percentages, which sum to 100, not counts.
            Assert.Equal(new double[] { 5, 10, 20, 30, 25, 10 }, Values(form, "DepthChart"));
            Assert.Equal(new[] { "5", "10", "20", "30", "25", "10" }, Labels(form, "DepthChart"));
            Assert.Equal(new double[] { 5, 10, 20, 50, 10, 5 }, Values(form, "RateChart"));
            // 35 pauses are over the cap of 30: drawn at 50 above the scale break, labelled with the count.
            Assert.Equal(new double[] { 50, 8, 4, 2, 1, 0 }, Values(form, "PauseChart"));
            Assert.Equal(new[] { "35", "8", "4", "2", "1", "0" }, Labels(form, "PauseChart"));
            Assert.True(Harness.Get<RadChart>(form, "PauseChart").PlotArea.YAxis.ScaleBreaks.Enabled);

            // A card taken away before its bins are read fails the read, and the bins are not processed again.
            Harness.TakeCardsAway(folder);
            Assert.False((bool)typeof(MainForm).GetMethod("ReadBins", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null));
            // Column 1 holds counts. 1250 times 5, 10, 20, 30, 25, 10 % truncates to 62, 125, 250,
            // 375, 312, 125, which totals 1249. The one missing goes to the 375 bin, so bin 1 is
            // 125 from the first read and would change only if the bins were reprocessed.
            Assert.Equal(125, Harness.Get<Episodes>(form, "eps").DepthBins[1, 1]);
            Harness.Stop(form, folder);
        }

        [Fact]
        public void BlankCard_ShowsOnlyTheCardNumber()
        {
            string folder = Harness.NewReaderFolder();
            MainForm form = StartWithCard(folder);

            // After a card with an episode, a blank card shows nothing of that episode.
            Harness.TakeCardsAway(folder);
            // Index 0xFF is not below 32, so no episode is written. The bins are still written,
            // yet the fields and charts must clear.
            Harness.PlaceCard(folder, "E0022C66778899AA", Harness.Card(0xFF));
            // Waiting for the new number confirms that the second card has been read before the
            // cleared fields are checked.
            Harness.Until(() => Harness.Text(form, "m_card1") == "AA99887766");

            Assert.All(Fields.Skip(2), f => Assert.Equal("", Harness.Text(form, f)));
            Assert.Equal(new double[6], Values(form, "DepthChart"));
            Assert.Equal(new double[] { 100, 0 }, Values(form, "FlowPie"));
            Harness.Stop(form, folder);
        }

        [Fact]
        public void NextCard_ReplacesTheFirstOnScreen()
        {
            string folder = Harness.NewReaderFolder();
            MainForm form = StartWithCard(folder);

            Harness.TakeCardsAway(folder);
            // Episode 31, blocks 219-223, is the last of the episodes section.
            byte[] second = Harness.Card(31);
            // Offset 6 of the episode holds the compression count. Setting it to 1000 tells this
            // card's episode apart from the first card's 1250.
            BitConverter.GetBytes((ushort)1000).CopyTo(second, 219 * 4 + 6);
            Harness.PlaceCard(folder, "E0022C66778899AA", second);
            Harness.Until(() => Harness.Text(form, "m_card1") == "AA99887766");

            Assert.Equal("1000 comps", Harness.Text(form, "m_epComps"));
            Harness.Stop(form, folder);
        }

        [Fact]
        public void Classify_StoresTheChoiceAndMarksAdequateDepth()
        {
            string folder = Harness.NewReaderFolder();
            MainForm form = StartWithCard(folder);
            var type = Harness.Get<ComboBox>(form, "cbType");
            var manikin = Harness.Get<ComboBox>(form, "cbManikin");
            var surface = Harness.Get<ComboBox>(form, "cbSurface");
            var depthItems = Harness.Get<RadChart>(form, "DepthChart").Series[0].Items;
            Episodes eps = Harness.Get<Episodes>(form, "eps");

            // Type index 1 switches the label to Patient and stores Clinical in Episodes.
            type.SelectedIndex = 1;
            Assert.Equal("Patient", Harness.Text(form, "txtPatient"));
            Assert.Equal("Clinical", eps.getType());
            manikin.SelectedIndex = 1;
            // With manikin index 1, adequate depth is the sum of bins 2 to 5, 20 + 30 + 25 + 10 =
            // 85, and those four bars get the green image.
            Assert.Equal("85 %", Harness.Text(form, "m_adDepth"));
            Assert.All(depthItems.Skip(2), i => Assert.Equal("Green_Column.png", i.Appearance.FillStyle.FillSettings.BackgroundImage));
            manikin.SelectedIndex = 0;
            surface.SelectedIndex = 0;
            // With manikin 0 and surface 0, the adequate bins start one later, 30 + 25 + 10 = 65,
            // so bar 2 goes back to the plain image.
            Assert.Equal("65 %", Harness.Text(form, "m_adDepth"));
            Assert.Equal("BW_Column.png", depthItems[2].Appearance.FillStyle.FillSettings.BackgroundImage);
            surface.SelectedIndex = 1;
            // Surface index 1 gives no adequate-depth figure.
            Assert.Equal("N/A", Harness.Text(form, "m_adDepth"));
            // Episodes stores these choices as their display text.
            Assert.Equal(new[] { "Adult / Child", "Hosp bed no Backboard" }, new[] { eps.getPatient(), eps.getSurface() });
            type.SelectedIndex = 0;
            Assert.Equal("Manikin", Harness.Text(form, "txtPatient"));
            Harness.Stop(form, folder);
        }

        [Fact]
        public void Comments_ReachTheWrittenRow()
        {
            string folder = Harness.NewReaderFolder();
            MainForm form = StartWithCard(folder);
            string file = Path.Combine(folder, "comments.csv");

            // The text is set before writing, so the row picks it up as its last column.
            Harness.Get<TextBox>(form, "epComments").Text = "good recoil";
            // PerformClick blocks in the modal save dialog, so WriteData answers that dialog from
            // a timer.
            Harness.WriteData(form, file);

            Assert.EndsWith("\tgood recoil", File.ReadAllLines(file).Last());
            Harness.Stop(form, folder);
        }

        [Fact]
        public void WriteData_AddsHeaderToANewFileThenAppendsOneRowPerWrite()
        {
            string folder = Harness.NewReaderFolder();
            MainForm form = StartWithCard(folder);
            string file = Path.Combine(folder, "log.csv");

            // The file does not exist yet, so the first write adds the title and header lines and
            // the second write only appends a row.
            Harness.WriteData(form, file);
            Harness.WriteData(form, file);

            string[] lines = File.ReadAllLines(file);
            Assert.Equal(4, lines.Length);
            Assert.Equal("NanoCard Data Log", lines[0]);
            Assert.StartsWith("Card ID\tDate\tStartTime", lines[1]);
            // The row keeps raw values: 725 seconds rather than minutes, and the bins as stored
            // percentages, so the pause columns read 70, 16, 8 and not the counts 35, 8, 4. With
            // no comment typed, the last column is a single space.
            string row = "5544332211\t" + new DateTime(2026, 3, 14).ToString("d") + "\t09:30:00\t725\t\t\t\t1250\t51\t70\t52\t80\t108\t50\t\t\t\t6\t5\t10\t20\t30\t25\t10\t5\t10\t20\t50\t10\t5\t70\t16\t8\t4\t2\t0\t ";
            Assert.Equal(new[] { row, row }, lines.Skip(2));
            Harness.Stop(form, folder);
        }

        [Fact]
        public void PrintScreen_PrintsAPdfPage()
        {
            // A new PDF appearing under HOME/PDF marks the print. Counting the existing files
            // first lets earlier output stay in the folder.
            string pdfFolder = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
            Directory.CreateDirectory(pdfFolder);
            int before = Directory.GetFiles(pdfFolder, "*.pdf").Length;
            string folder = Harness.NewReaderFolder();
            MainForm form = StartWithCard(folder);

            Harness.Get<Button>(form, "btnPrint").PerformClick();
            Harness.Until(() => Directory.GetFiles(pdfFolder, "*.pdf").Length > before, 60000);
            Harness.Stop(form, folder);
        }

        [Fact]
        public void Quit_StopsPollingRemovesListenersDisconnectsAndCloses()
        {
            string folder = Harness.NewReaderFolder();
            MainForm form = StartWithCard(folder);
            UsbReader reader = Harness.Get<UsbReader>(form, "reader");
            // Removing the card and waiting 300 ms lets the reader see the empty field before
            // Quit, as Harness.Stop does.
            Harness.TakeCardsAway(folder);
            Harness.Wait(300);

            Harness.Get<Button>(form, "btnQuit").PerformClick();

            // Click handlers run inside PerformClick, so the reader's state can be checked right
            // after it. The listeners list is read from the reader by reflection.
            Assert.False(reader.Polling());
            Assert.False(reader.GetReader().Connected);
            Assert.Empty(Harness.Get<IList>(reader.GetReader(), "listeners"));
            // Either a disposed or a hidden form counts as closed, and no Harness.Stop follows.
            Assert.True(form.IsDisposed || !form.Visible);
        }

        [Fact]
        public void WriteToCard_ReadsBackWhatWasWritten()
        {
            string folder = Harness.NewReaderFolder();
            Harness.PlaceCard(folder, Harness.Uid, Harness.Card(2));
            // No form is started here, so the reader folder is set by hand.
            Environment.SetEnvironmentVariable("OBID_USB_READER", folder);
            FedmIscReader reader = new FedmIscReader();
            reader.ConnectUSB(0);
            XPonder card = new XPonder(reader);

            Assert.True(card.SetToWrite());
            Assert.True(card.WriteBlockData(224, 2, new byte[] { 1, 2, 3, 4 }));
            byte[] data = new byte[8];
            Assert.True(card.ReadSectorData(224, 2, ref data));

            // The two-block read returns the four bytes twice, so both blocks got the same data.
            // The card file at byte 224 * 4 matches it.
            Assert.Equal(new byte[] { 1, 2, 3, 4, 1, 2, 3, 4 }, data);
            Assert.Equal(data, File.ReadAllBytes(Path.Combine(folder, Harness.Uid + ".bin")).Skip(224 * 4).Take(8));

            // With the reader unplugged the read command is not sent, and the read fails.
            reader.DisConnect();
            Assert.False(card.ReadSectorData(224, 2, ref data));
        }

        [Fact]
        public void NanoStorage_ParsesTheBuffersItIsGiven()
        {
            NanoStorageClr storage = new NanoStorageClr();
            byte[] lifetime = new byte[24];
            // Byte 0 of the lifetime section is the last episode index.
            lifetime[0] = 7;

            Assert.Equal("7", storage.createSection("LifetimeSection", lifetime).getProperties()["LastEpisodeIndex"]);
            IDTSection[] episodes = storage.createMultiSection("EpisodesSection", new[] { Harness.Episode() }, new Dictionary<string, string> { { "Indicies", "3" } });
            // Episode index 3 sits at block 64 + 5 * 3 = 79.
            Assert.Equal(79u, episodes[0].rfAddr());
            Assert.Equal("1250", episodes[0].getProperties()["TotalNumberOfCompressions"]);
            Assert.Equal("50", episodes[0].getProperties()["TotalNumberOfCompressionCycles"]);
            Assert.Equal("2026-03-14 09:30:00", episodes[0].getProperties()["TimeStamp"]);
            // The episodes section starts at block 64 and spans 160 blocks, 32 episodes of 5
            // blocks each, and 160 * 4 = 640 bytes.
            Assert.Equal(new DictionaryEntry(64u, 160u), storage.getSectionsMap()["EpisodesSection"]);
            Assert.Equal(640u, storage.getSizeOfMap()["EpisodesSection"]);
        }
    }
}
