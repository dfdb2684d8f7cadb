using System;
using System.Collections.Generic;

namespace nanostorage
{
    /// <summary>
    /// What every section has in common: its place on the card, its own buffer of
    /// numOfRfWords * 4 bytes, and the properties that parse() reads from that buffer.
    /// </summary>
    public abstract class DTSection : IDTSection
    {
        private readonly uint _rfAddr;
        private readonly uint _numOfRfWords;
        private readonly byte[] _data;
        // Sorted by name, so that a name that contains another comes first
        // (TotalNumberOfCompressionCycles before TotalNumberOfCompressions).
        protected readonly SortedDictionary<string, string> _properties = new SortedDictionary<string, string>(StringComparer.Ordinal);

        protected DTSection(uint rfAddr, uint numOfRfWords)
        {
            _rfAddr = rfAddr;
            _numOfRfWords = numOfRfWords;
            _data = new byte[numOfRfWords * 4];
        }

        /// <summary>A null buffer leaves the section empty and zeroed; a buffer is copied in and parsed.</summary>
        public void init(byte[] buffer)
        {
            if (buffer != null)
            {
                setRawData(buffer);
            }
        }

        public uint rfAddr() { return _rfAddr; }
        public uint numOfRfWords() { return _numOfRfWords; }
        public byte[] getRawData() { return _data; }

        public void setRawData(byte[] data)
        {
            Array.Copy(data, _data, Math.Min(data.Length, _data.Length));
            _properties.Clear();
            parse(_data);
        }

        public IDictionary<string, string> getProperties() { return _properties; }

        /// <summary>Sections whose content no caller reads give no properties.</summary>
        protected virtual void parse(byte[] data)
        {
        }
    }

    public class DTSFirmwareSection : DTSection
    {
        public DTSFirmwareSection(uint rfAddr, uint numOfRfWords) : base(rfAddr, numOfRfWords) { }
    }

    public class DTSLifetimeSection : DTSection
    {
        public DTSLifetimeSection(uint rfAddr, uint numOfRfWords) : base(rfAddr, numOfRfWords) { }

        protected override void parse(byte[] data)
        {
            _properties["LastEpisodeIndex"] = data[0].ToString();
        }
    }

    public class DTSExchangeSection : DTSection
    {
        public DTSExchangeSection(uint rfAddr, uint numOfRfWords) : base(rfAddr, numOfRfWords) { }
    }

    public class DTSEpisodesSection : DTSection
    {
        public DTSEpisodesSection(uint rfAddr, uint numOfRfWords) : base(rfAddr, numOfRfWords) { }
    }

    public class DTSFwUpdateSection : DTSection
    {
        public DTSFwUpdateSection(uint rfAddr, uint numOfRfWords) : base(rfAddr, numOfRfWords) { }
    }

    /// <summary>One entry of the episodes section: 20 bytes, little-endian numbers.</summary>
    public class DTSEpisode : DTSection
    {
        public DTSEpisode(uint rfAddr, uint numOfRfWords) : base(rfAddr, numOfRfWords) { }

        protected override void parse(byte[] data)
        {
            DateTime time = new DateTime(1970, 1, 1).AddSeconds(BitConverter.ToUInt32(data, 0));
            _properties["TimeStamp"] = time.ToString("yyyy-MM-dd HH:mm:ss");
            _properties["TotalTime"] = BitConverter.ToUInt16(data, 4).ToString();
            _properties["TotalNumberOfCompressions"] = BitConverter.ToUInt16(data, 6).ToString();
            _properties["TotalNumberOfCompressionCycles"] = data[8].ToString();
            _properties["AverageCompressionDepth"] = data[9].ToString();
            _properties["AverageCompressionRate"] = data[10].ToString();
            _properties["PercentAdequateCompressionDepth"] = data[11].ToString();
            _properties["PercentAdequateCompressionRate"] = data[12].ToString();
            _properties["PercentHandsOn"] = data[13].ToString();
        }
    }
}
