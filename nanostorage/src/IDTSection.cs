using System.Collections.Generic;

namespace nanostorage
{
    /// <summary>
    /// One storage section of the card: where it sits (in 4-byte RF words), its raw bytes and the
    /// properties parsed from them.
    /// </summary>
    public interface IDTSection
    {
        uint rfAddr();
        uint numOfRfWords();
        byte[] getRawData();
        void setRawData(byte[] data);
        IDictionary<string, string> getProperties();
    }
}
