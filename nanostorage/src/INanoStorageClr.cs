using System.Collections;
using System.Collections.Generic;

namespace nanostorage
{
    /// <summary>
    /// The public calls of the card storage library: section names, their address and size maps,
    /// and the creation of (multi-)section objects.
    /// </summary>
    public interface INanoStorageClr
    {
        string[] getSectionsNames();
        IDictionary<string, DictionaryEntry> getSectionsMap();
        IDictionary<string, uint> getSizeOfMap();
        IDTSection createSection(string sec);
        IDTSection createSection(string sec, byte[] buffer);
        IDTSection[] createMultiSection(string sec, IDictionary<string, string> argMap);
        IDTSection[] createMultiSection(string sec);
        IDTSection[] createMultiSection(string sec, byte[][] buffer, IDictionary<string, string> argMap);
    }
}
