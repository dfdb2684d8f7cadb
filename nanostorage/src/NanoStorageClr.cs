using System;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.InteropServices;

namespace nanostorage
{
    public partial class NanoStorageClr : INanoStorageClr, IDisposable
    {
        protected readonly cliext.DictSectionsType _SectionsMap;
        protected readonly cliext.DictSizeOfType _SizeOfMap;
        protected string[] _SectionsNames;

        private void _OnDispose()
        {
        }

        public virtual string[] getSectionsNames()
        {
            return _SectionsNames;
        }

        public virtual IDictionary<string, DictionaryEntry> getSectionsMap()
        {
            return _SectionsMap;
        }
        public virtual IDictionary<string, uint> getSizeOfMap()
        {
            return _SizeOfMap;
        }

        ///<summary>
        ///<para>Creates a section object based on the given name and buffer of storage data (if given).</para>
        ///<para>If no buffer is given then an empty section will be created.</para>
        ///<para>If a buffer is given then a section will be created and its contents will be parsed.</para>
        ///</summary>
        ///<remarks>
        ///Throws an exception if the given section name is unknown to this lib.
        ///</remarks>
        public virtual IDTSection createSection(string sec) { return createSection(sec, null); }
        public virtual IDTSection createSection(string sec, byte[] buffer)
        {
            IDTSection rtn;

            // Names are matched with an exact, case-sensitive string comparison. Anything else
            // falls through to the exception.
            if ("FirmwareSection" == sec)
            {
                // Fixed offset and size per section. Passing null to init gives an empty section,
                // and a buffer gets parsed.
                DTSFirmwareSection firmware = new DTSFirmwareSection(0u, 5u);
                firmware.init(buffer);
                rtn = firmware;
            }
            else if ("LifetimeSection" == sec)
            {
                DTSLifetimeSection lifetime = new DTSLifetimeSection(32u, 6u);
                lifetime.init(buffer);
                rtn = lifetime;
            }
            else if ("ExchangeSection" == sec)
            {
                DTSExchangeSection exchange = new DTSExchangeSection(224u, 4u);
                exchange.init(buffer);
                rtn = exchange;
            }
            else if ("EpisodesSection" == sec)
            {
                // The buffer is not passed to this object and init is not called. Individual
                // episode entries are built through createMultiSection instead.
                rtn = new DTSEpisodesSection(64u, 160u);
            }
            else if ("FwUpdateSection" == sec)
            {
                DTSFwUpdateSection fwUpdate = new DTSFwUpdateSection(512u, 64u);
                fwUpdate.init(buffer);
                rtn = fwUpdate;
            }
            else
            {
                throw new System.ArgumentException("Section '" + sec + "' is unknown.");
            }

            return rtn;
        }

        ///<summary>
        ///<para>Creates an array of section objects based on the given name and buffer of storage data (if given).</para>
        ///<para>If no buffer is given then an empty section array of above arg map's size will be created.</para>
        ///<para>An above arg map can be given to create a particural sized empty section array, otherwise it can be null.</para>
        ///<para>If a buffer is given then a section will be created and its contents will be parsed. (An index list in the arg map, if given, places the entries.)</para>
        ///</summary>
        ///<remarks>
        ///Throws an exception if the given section name is unknown to this lib.
        ///Throws an exception if the given section name is not a multi-section section.
        ///</remarks>
        public virtual IDTSection[] createMultiSection(string sec, IDictionary<string, string> argMap) { return createMultiSection(sec, null, argMap); }
        public virtual IDTSection[] createMultiSection(string sec) { return createMultiSection(sec, null, null); }
        public virtual IDTSection[] createMultiSection(string sec, byte[][] buffer, IDictionary<string, string> argMap)
        {
            IDTSection[] rtn = null;
            uint count = 0u;
            uint[] indices = null;
            string indexList = null;
            DTSEpisode episode = null;

            if ("EpisodesSection" == sec)
            {
                // A null buffer yields only empty entries. The arg map just decides which slots
                // they occupy.
                if (null == buffer)
                {
                    // No buffer given: Create empty entries.
                    if ((null == argMap) || (0 == argMap.Count))
                    {
                        // No arg map given: Create all the empty entries.
                        rtn = new IDTSection[32];
                        for (int k = 0; k < rtn.Length; ++k)
                        {
                            // Entry k sits at offset k * 5 + 64 with size 5, so index 3 starts at
                            // 79 and index 31 at 219. The 32 entries span offsets 64 to 223,
                            // ending where ExchangeSection starts at 224.
                            episode = new DTSEpisode((uint)(k * 5 + 64), 5u);
                            episode.init(null);
                            rtn[k] = episode;
                        }
                    }
                    else
                    {
                        // 'Indicies' arg given: Create only the given indexed empty entries.
                        argMap.TryGetValue("Indicies", out indexList);
                        if (null == indexList)
                        {
                            throw new System.ArgumentException("No index list given for Episodes data.");
                        }
                        indices = _uintStrListToArr(indexList);
                        // An empty parsed list is rejected here, so a non-empty map can never
                        // yield an empty result.
                        if (0 == indices.Length)
                        {
                            throw new System.ArgumentException("The given index list is invalid. List: '" + indexList + "' .");
                        }
                        // Check that all the given indicies are within range.
                        foreach (uint index in indices)
                        {
                            // Only indices 0 to 31 are valid. Duplicates are not rejected, so each
                            // duplicate becomes a separate entry at the same offset.
                            if (index >= 32u)
                            {
                                // Case of: Out of Range index.
                                throw new System.ArgumentException("The given index list contains an index value greater than allowed by the card's Episodes section.");
                            }
                        } // foreach()
                        // Create the instances.
                        rtn = new IDTSection[indices.Length];
                        for (int k = 0; k < rtn.Length; ++k)
                        {
                            // uint arithmetic. Indices are below 32 here, so the largest offset is
                            // 31 * 5 + 64 = 219 and cannot overflow.
                            episode = new DTSEpisode(indices[k] * 5u + 64u, 5u);
                            episode.init(null);
                            rtn[k] = episode;
                        }
                    }
                }
                else
                {
                    // Provided a buffer: Take the data and import it.
                    count = (uint)buffer.Length; // number of buffer entries
                    rtn = new IDTSection[count];
                    if ((null == argMap) || (0 == argMap.Count))
                    {
                        // No arg map given: Create all the entries from the buffer.
                        for (uint k = 0; k < count; ++k)
                        {
                            episode = new DTSEpisode(k * 5u + 64u, 5u);
                            episode.init(buffer[k]);
                            rtn[k] = episode;
                        }
                    }
                    else
                    {
                        // 'Indicies' arg given: Create given indexed entries from the buffer.
                        argMap.TryGetValue("Indicies", out indexList);
                        if (null == indexList)
                        {
                            throw new System.ArgumentException("No index list given for Episodes data.");
                        }
                        indices = _uintStrListToArr(indexList);
                        // Buffer entry i is paired with the i-th listed index, so the two lengths
                        // must match. An empty list is accepted only together with an empty
                        // buffer.
                        if (indices.Length != count)
                        {
                            throw new System.ArgumentException("The given index list length did not match the size of given buffer of episodes data.");
                        }
                        // Check that all the given indicies are within range.
                        foreach (uint index in indices)
                        {
                            if (index >= 32u)
                            {
                                // Case of: Out of Range index.
                                throw new System.ArgumentException("The given index list contains an index value greater than allowed by the card's Episodes section.");
                            }
                        } // foreach()
                        for (uint k = 0; k < indices.Length; ++k)
                        {
                            episode = new DTSEpisode(indices[k] * 5u + 64u, 5u);
                            episode.init(buffer[k]);
                            rtn[k] = episode;
                        }
                    }
                }

                return rtn;
            }
            else
            {
                // Only EpisodesSection is a multi-section. Every other name is rejected here, even
                // if createSection knows it.
                throw new System.ArgumentException("Section '" + sec + "' is not a known multi-section.");
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The nested finally blocks make sure both maps are disposed even if _OnDispose or
                // the first map's Dispose throws.
                try
                {
                    _OnDispose();
                }
                finally
                {
                    try
                    {
                        _SizeOfMap.Dispose();
                    }
                    finally
                    {
                        _SectionsMap.Dispose();
                    }
                }
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Cleanup has already run, so the finalizer does not need to run for this instance.
            GC.SuppressFinalize(this);
        }
    }
}
