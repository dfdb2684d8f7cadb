/*
 * Checks the Episodes arithmetic and the reader and storage classes directly, without a form. Bins
 * builds an Episodes from a compression total, a cycle total and bin percentages, then runs
 * ProcessBins; Counts reads the resulting counts. The other tests cover card-number order,
 * duration text, serial numbers from a folder-backed reader, and the errors that section creation
 * raises.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using nanostorage;
using OBID;
using Xunit;

namespace CPRcardViewer.Tests
{
    /// <summary>The rules that the jobs rest on.</summary>
    public class RuleTests
    {
        /// <summary>
        /// Column 0 of each bin table takes the percentages, and ProcessBins writes counts into
        /// column 1. Rate bins get the depth percentages, so one expectation checks both tables.
        /// </summary>
        private static Episodes Bins(string comps, string cycles, int[] depth, int[] pause)
        {
            Episodes eps = new Episodes();
            eps.InitData();
            eps.setComps(comps);
            eps.setSeriesTot(cycles);
            for (int i = 0; i < 6; i++)
            {
                eps.DepthBins[i, 0] = depth[i];
                eps.RateBins[i, 0] = depth[i];
                eps.PauseBins[i, 0] = pause[i];
            }
            eps.ProcessBins();
            return eps;
        }

        private static int[] Counts(int[,] bins)
        {
            return Enumerable.Range(0, 6).Select(i => bins[i, 1]).ToArray();
        }

        [Fact]
        public void ProcessBins_TruncatesAndAddsTheShortfallToTheLargestBin()
        {
            // 33 compressions: 3.3, 6.6, 9.9, 8.25, 3.3, 1.65 truncate to a total of 30; the largest bin takes 3.
            Episodes eps = Bins("33", "0", new[] { 10, 20, 30, 25, 10, 5 }, new int[6]);
            Assert.Equal(new[] { 3, 6, 12, 8, 3, 1 }, Counts(eps.DepthBins));
            Assert.Equal(new[] { 3, 6, 12, 8, 3, 1 }, Counts(eps.RateBins));

            // On a tie the first bin takes the shortfall.
            eps = Bins("33", "0", new[] { 50, 50, 0, 0, 0, 0 }, new int[6]);
            // 50 % of 33 is 16.5 in both bins, which truncates to 16 + 16 = 32, so the first bin
            // takes the missing one.
            Assert.Equal(new[] { 17, 16, 0, 0, 0, 0 }, Counts(eps.DepthBins));
        }

        [Fact]
        public void ProcessBins_CountsPausesFromTheSeriesTotalWithoutCorrection()
        {
            Episodes eps = Bins("1000", "15", new[] { 100, 0, 0, 0, 0, 0 }, new[] { 50, 30, 10, 0, 0, 10 });

            // 15 cycles times 50, 30, 10, 0, 0, 10 % gives 7.5, 4.5, 1.5, 0, 0, 1.5. These
            // truncate to 7, 4, 1, 0, 0, 1, and the total of 13 stays two short of 15.
            Assert.Equal(new[] { 7, 4, 1, 0, 0, 1 }, Counts(eps.PauseBins));
            // The mean over the 15 pauses, one of them over 60 s: (7 * 3.5 + 4 * 7.5 + 1 * 13.5 + 1 * 60) / 15 = 8.53
            Assert.Equal("8", eps.getAvgPause());
        }

        [Fact]
        public void SetCardNo_ReversesTheByteOrder()
        {
            Episodes eps = new Episodes();
            eps.InitData();
            eps.setCardNo("1122334455");
            // The ten digits are taken as five byte pairs, and the order of the pairs is reversed.
            Assert.Equal("5544332211", eps.getCardNo());
        }

        [Fact]
        public void GetDuration_SplitsSecondsIntoMinutesAndSeconds()
        {
            Episodes eps = new Episodes();
            eps.setDuration("125");
            // 125 s = 2 * 60 + 5.
            Assert.Equal("2 minutes 5 seconds", eps.getDuration());
        }

        [Fact]
        public void GetSerialNum_DropsTheFirstSixDigitsOrIsEmptyWithNoCard()
        {
            string folder = Harness.NewReaderFolder();
            Environment.SetEnvironmentVariable("OBID_USB_READER", folder);
            FedmIscReader reader = new FedmIscReader();
            reader.ConnectUSB(0);

            XPonder card = new XPonder(reader);
            // An empty reader folder means no card is in the field, so setup fails and the serial
            // number is empty.
            Assert.False(card.SetUpTransponder());
            Assert.Equal("", card.getSerialNum());

            // The inventory that found no card is tried again.
            Harness.PlaceCard(folder, Harness.Uid, Harness.Card(2));
            Assert.True(card.SetUpTransponder());
            // The serial number is the UID without its first six characters, E0022C.
            Assert.Equal("1122334455", card.getSerialNum());
        }

        [Fact]
        public void CreateMultiSection_RejectsWhatItCannotPlace()
        {
            NanoStorageClr storage = new NanoStorageClr();
            Func<string, IDictionary<string, string>> list = l => new Dictionary<string, string> { { "Indicies", l } };

            // Index 32 lies past the 32 episodes, 0 to 31, that the section holds.
            Assert.Contains("greater than allowed", Assert.Throws<ArgumentException>(() => storage.createMultiSection("EpisodesSection", list("1,32"))).Message);
            // A list that does not parse as comma-separated numbers is rejected.
            Assert.Contains("invalid", Assert.Throws<ArgumentException>(() => storage.createMultiSection("EpisodesSection", list("1;x"))).Message);
            // One buffer for two indices does not match.
            Assert.Contains("did not match", Assert.Throws<ArgumentException>(() => storage.createMultiSection("EpisodesSection", new[] { new byte[20] }, list("1,2"))).Message);
            // The lifetime section exists but is a single section, so it fails as a multi-section
            // just as an unknown name does. createSection reports unknown names with its own
            // message.
            Assert.Contains("not a known multi-section", Assert.Throws<ArgumentException>(() => storage.createMultiSection("LifetimeSection")).Message);
            Assert.Contains("not a known multi-section", Assert.Throws<ArgumentException>(() => storage.createMultiSection("NoSuchSection")).Message);
            Assert.Contains("unknown", Assert.Throws<ArgumentException>(() => storage.createSection("NoSuchSection")).Message);
        }
    }
}
