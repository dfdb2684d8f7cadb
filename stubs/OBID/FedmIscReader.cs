// Stand-in for the FEIG OBID reader library (no registry serves it, and the reader is a device).
// The USB reader is the folder named by the environment variable OBID_USB_READER; each file
// <UID>.bin in it is an ISO 15693 card in the reader's field, its bytes the card's memory, block n
// at bytes 4n..4n+3. Only the calls and data ids that the program uses are served.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;

namespace OBID
{
    public class FedmIscReader
    {
        private const string IsoCommand = "03 10 08 00 01 00 00";
        private const string FirstBlock = "03 10 09 02 02 00 00";
        private const string BlockCount = "03 10 09 04 01 00 00";
        private const string CardUid = "03 10 23 00 32 00 00";
        private const long DbTransponderType = 0x08000001L;
        private const long DbSerialNumber = 0x08000002L;
        private const long DbReceiveData = 0x04000001L;
        private const long DbTransmitData = 0x04000002L;
        private const long DbBlockSize = 0x04000004L;
        private const int StatusNoTransponder = 0x01;
        private const int StatusIsoError = 0x95;
        /// <summary>How long one protocol round trip over USB takes, in milliseconds.</summary>
        private const int RoundTripMs = 10;

        /// <summary>One entry of the ISO table (table 2): a card found by an inventory.</summary>
        private class TableEntry
        {
            public string Uid;
            public byte BlockSize = 4;
            public readonly Dictionary<int, byte[]> Received = new Dictionary<int, byte[]>();
            public readonly Dictionary<int, byte[]> ToSend = new Dictionary<int, byte[]>();
        }

        private readonly object sync = new object();
        private readonly Dictionary<string, object> settings = new Dictionary<string, object>();
        private readonly List<TableEntry> isoTable = new List<TableEntry>();
        private readonly List<KeyValuePair<FeIscListener, int>> listeners = new List<KeyValuePair<FeIscListener, int>>();
        private string folder;

        public bool Connected { get; private set; }

        /// <summary>
        /// Table sizes are only stored here and never read, so the ISO table holds as many entries
        /// as the last inventory found; the FEIG library sizes its tables from these values.
        /// </summary>
        public void SetTableSize(int table, int size, int rxDbSize, int rxBlocks, int txDbSize, int txBlocks)
        {
            lock (sync) settings["TableSize" + table] = new[] { size, rxDbSize, rxBlocks, txDbSize, txBlocks };
        }

        public void SetProtocolFrameSupport(int frameSupport)
        {
            lock (sync) settings["ProtocolFrameSupport"] = frameSupport;
        }

        /// <summary>
        /// Listeners are only kept in a list and none of their methods is ever called in this stub,
        /// while the FEIG library reports the protocol frames it sends and receives to registered
        /// listeners.
        /// </summary>
        public void AddEventListener(FeIscListener listener, int eventId)
        {
            lock (sync) listeners.Add(new KeyValuePair<FeIscListener, int>(listener, eventId));
        }

        public void RemoveEventListener(FeIscListener listener, int eventId)
        {
            lock (sync) listeners.Remove(new KeyValuePair<FeIscListener, int>(listener, eventId));
        }

        /// <summary>
        /// The deviceId argument is ignored: the reader is the folder named by OBID_USB_READER,
        /// whatever device is asked for.
        /// </summary>
        public void ConnectUSB(int deviceId)
        {
            string dir = Environment.GetEnvironmentVariable("OBID_USB_READER");
            if (string.IsNullOrEmpty(dir) || !Directory.Exists(dir))
            {
                throw new FePortDriverException("No USB reader found (OBID_USB_READER names no folder)");
            }
            lock (sync)
            {
                folder = dir;
                Connected = true;
            }
        }

        public void DisConnect()
        {
            lock (sync) Connected = false;
        }

        public int SetData(string id, byte value) { return Set(id, value); }
        public int SetData(string id, bool value) { return Set(id, value); }
        public int SetData(string id, uint value) { return Set(id, value); }
        public int SetData(string id, string value) { return Set(id, value); }

        private int Set(string id, object value)
        {
            lock (sync) settings[id] = value;
            return 0;
        }

        /// <summary>
        /// The table argument is ignored here and in the other table calls: they all work on the
        /// one ISO table that Inventory fills, whichever table number is passed.
        /// </summary>
        public int ResetTable(int table)
        {
            lock (sync) isoTable.Clear();
            return 0;
        }

        public int GetTableLength(int table)
        {
            lock (sync) return isoTable.Count;
        }

        public int GetTableData(int index, int table, long id, out string value)
        {
            lock (sync)
            {
                TableEntry entry = isoTable[index];
                value = id == DbTransponderType ? "03" : id == DbSerialNumber ? entry.Uid : null;
                return value == null ? -1 : 0;
            }
        }

        public int GetTableData(int index, int table, long id, out byte value)
        {
            lock (sync)
            {
                value = id == DbBlockSize ? isoTable[index].BlockSize : (byte)0;
                return id == DbBlockSize ? 0 : -1;
            }
        }

        public int GetTableData(int index, int table, long id, int blockAddr, out byte[] value)
        {
            lock (sync)
            {
                byte[] block = null;
                bool found = id == DbReceiveData && isoTable[index].Received.TryGetValue(blockAddr, out block);
                value = found ? (byte[])block.Clone() : new byte[4];
                return found ? 0 : -1;
            }
        }

        public int SetTableData(int index, int table, long id, byte value)
        {
            lock (sync)
            {
                if (id != DbBlockSize) return -1;
                isoTable[index].BlockSize = value;
                return 0;
            }
        }

        public int SetTableData(int index, int table, long id, int blockAddr, byte[] value)
        {
            lock (sync)
            {
                if (id != DbTransmitData) return -1;
                isoTable[index].ToSend[blockAddr] = (byte[])value.Clone();
                return 0;
            }
        }

        /// <summary>
        /// 0x69 resets the RF field; 0xB0 carries out the ISO command set under IsoCommand:
        /// 0x01 inventory, 0x23 read multiple blocks, 0x24 write multiple blocks.
        /// </summary>
        public int SendProtocol(byte command)
        {
            lock (sync)
            {
                if (!Connected)
                {
                    throw new FePortDriverException("Reader is not connected");
                }
                Thread.Sleep(RoundTripMs);
                if (command == 0x69)
                {
                    return 0;
                }
                if (command != 0xB0)
                {
                    return 0x80;
                }
                switch (Convert.ToByte(settings[IsoCommand]))
                {
                    case 0x01: return Inventory();
                    case 0x23: return TransferBlocks(false);
                    case 0x24: return TransferBlocks(true);
                    default: return 0x82;
                }
            }
        }

        /// <summary>
        /// Only the few status codes this stub returns get a text; any other code gives "Error "
        /// and its number.
        /// </summary>
        public string GetErrorText(int code)
        {
            switch (code)
            {
                case 0x00: return "OK";
                case StatusNoTransponder: return "No transponder";
                case StatusIsoError: return "ISO 15693 error: block not available";
                case 0x80: return "Unknown command";
                case 0x82: return "Command not available";
                default: return "Error " + code;
            }
        }

        private string CardFile(string uid)
        {
            return Path.Combine(folder, uid + ".bin");
        }

        /// <summary>One table entry per card in the field; a card already listed keeps its entry.</summary>
        private int Inventory()
        {
            List<string> uids = Directory.GetFiles(folder, "*.bin").Select(Path.GetFileNameWithoutExtension).OrderBy(u => u).ToList();
            List<TableEntry> found = uids.Select(uid => isoTable.FirstOrDefault(e => e.Uid == uid) ?? new TableEntry { Uid = uid }).ToList();
            isoTable.Clear();
            isoTable.AddRange(found);
            return isoTable.Count == 0 ? StatusNoTransponder : 0;
        }

        /// <summary>Reads blocks from the addressed card into its entry, or writes its blocks to send to it.</summary>
        private int TransferBlocks(bool write)
        {
            string uid = settings.ContainsKey(CardUid) ? (string)settings[CardUid] : "";
            TableEntry entry = isoTable.FirstOrDefault(e => e.Uid == uid);
            if (entry == null || !File.Exists(CardFile(uid)))
            {
                return StatusNoTransponder;
            }
            int first = Convert.ToInt32(settings[FirstBlock]);
            int count = Convert.ToInt32(settings[BlockCount]);
            byte[] memory = File.ReadAllBytes(CardFile(uid));
            if ((first + count) * 4 > memory.Length)
            {
                return StatusIsoError;
            }
            for (int block = first; block < first + count; block++)
            {
                if (write)
                {
                    Array.Copy(entry.ToSend[block], 0, memory, block * 4, 4);
                }
                else
                {
                    entry.Received[block] = memory.Skip(block * 4).Take(4).ToArray();
                }
            }
            if (write)
            {
                File.WriteAllBytes(CardFile(uid), memory);
            }
            return 0;
        }
    }
}
