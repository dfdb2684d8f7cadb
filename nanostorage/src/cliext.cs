using System;
using System.Collections;
using System.Collections.Generic;

namespace cliext
{
    /// <summary>Section name to DictionaryEntry(rfAddr, numOfRfWords).</summary>
    public class DictSectionsType : Dictionary<string, DictionaryEntry>, IDisposable
    {
        public void Dispose() { Clear(); }
    }

    /// <summary>Section name to its size in bytes.</summary>
    public class DictSizeOfType : Dictionary<string, uint>, IDisposable
    {
        public void Dispose() { Clear(); }
    }
}
