using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using CPRcardViewer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CPRcardViewer.Tests
{
    /// <summary>Makes card files, starts MainForm as Program.Main does, and waits on its message loop.</summary>
    internal static class Harness
    {
        public const string Uid = "E0022C1122334455";
        public static readonly byte[] DepthBins = { 5, 10, 20, 30, 25, 10 };
        public static readonly byte[] RateBins = { 5, 10, 20, 50, 10, 5 };
        public static readonly byte[] PauseBins = { 70, 16, 8, 4, 2, 0 };
        private static readonly System.Collections.Generic.List<UsbReader> Readers = new System.Collections.Generic.List<UsbReader>();

        /// <summary>
        /// Mono aborts the read threads when the tests end; one aborted in a reader call would show
        /// the no-reader message then. Paused, they are aborted outside those calls.
        /// </summary>
        static Harness()
        {
            AppDomain.CurrentDomain.DomainUnload += (s, e) =>
            {
                Readers.ForEach(r => r.PausePolling());
                Thread.Sleep(200);
            };
        }

        /// <summary>An episode: 2026-03-14 09:30:00, 725 s, 1250 compressions, 50 cycles, depth 52, rate 108, hands on 80 %.</summary>
        public static byte[] Episode()
        {
            byte[] ep = new byte[20];
            BitConverter.GetBytes((uint)(new DateTime(2026, 3, 14, 9, 30, 0) - new DateTime(1970, 1, 1)).TotalSeconds).CopyTo(ep, 0);
            BitConverter.GetBytes((ushort)725).CopyTo(ep, 4);
            BitConverter.GetBytes((ushort)1250).CopyTo(ep, 6);
            new byte[] { 50, 52, 108, 70, 65, 80 }.CopyTo(ep, 8);
            return ep;
        }

        /// <summary>Card memory: lifetime byte 0 the last episode index, that episode, and the bins at blocks 68-72.</summary>
        public static byte[] Card(byte lastEpisode)
        {
            byte[] memory = new byte[576 * 4];
            memory[32 * 4] = lastEpisode;
            if (lastEpisode < 32)
            {
                Episode().CopyTo(memory, (64 + 5 * lastEpisode) * 4);
            }
            DepthBins.Concat(RateBins).Concat(PauseBins).ToArray().CopyTo(memory, 68 * 4 + 2);
            return memory;
        }

        public static string NewReaderFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "cprcard-reader-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static void PlaceCard(string folder, string uid, byte[] memory)
        {
            File.WriteAllBytes(Path.Combine(folder, uid + ".bin"), memory);
        }

        public static void TakeCardsAway(string folder)
        {
            foreach (string card in Directory.GetFiles(folder, "*.bin")) File.Delete(card);
        }

        /// <summary>Starts the main window with the reader folder (null: no reader plugged in).</summary>
        public static MainForm Start(string readerFolder)
        {
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
            Environment.SetEnvironmentVariable("OBID_USB_READER", readerFolder);
            MainForm form = new MainForm();
            Readers.Add(Get<UsbReader>(form, "reader"));
            form.Show();
            return form;
        }

        /// <summary>Takes the cards away, lets the reader see the empty field, and closes the window.</summary>
        public static void Stop(MainForm form, string readerFolder)
        {
            TakeCardsAway(readerFolder);
            Wait(300);
            form.Close();
            form.Dispose();
        }

        /// <summary>Runs the message loop until done() holds; fails after the timeout.</summary>
        public static void Until(Func<bool> done, int timeoutMs = 15000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(timeoutMs);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.True(done(), "timed out waiting");
        }

        /// <summary>Runs the message loop for a while, as a user waits.</summary>
        public static void Wait(int ms)
        {
            DateTime end = DateTime.Now.AddMilliseconds(ms);
            Until(() => DateTime.Now >= end, ms + 1000);
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        public static string Text(MainForm form, string field)
        {
            return Get<Control>(form, field).Text;
        }

        /// <summary>Clicks Write Data to File and answers the save dialog with the file name.</summary>
        public static void WriteData(MainForm form, string fileName)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f != form);
                if (dialog == null) return;
                timer.Stop();
                Control[] all = Descendants(dialog).ToArray();
                all.OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = fileName;
                all.OfType<Button>().First(b => b.Text == "Save").PerformClick();
            };
            timer.Start();
            Get<Button>(form, "btnWriteData").PerformClick();
            timer.Dispose();
        }

        private static System.Collections.Generic.IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control d in Descendants(c)) yield return d;
            }
        }
    }
}
