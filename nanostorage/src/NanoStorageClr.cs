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
            string[] rtn = _SectionsNames;
            return rtn;
        }

        public virtual IDictionary<string, DictionaryEntry> getSectionsMap()
        {
            IDictionary<string, DictionaryEntry> rtn = _SectionsMap;
            return rtn;
        }
        public virtual IDictionary<string, uint> getSizeOfMap()
        {
            IDictionary<string, uint> rtn = _SizeOfMap;
            return rtn;
        }

        ///<summary>
        ///<para>Creates a section object based on the given name and buffer of storage data (if given).</para>
        ///<para>If no buffer is given then an empty section will be created.</para>
        ///<para>If a buffer is given then a section will be created and its contents will be parsed.</para>
        ///</summary>
        ///<remarks>
        ///Throws an exception if the given section name is unknown to this lib.
        ///</remarks>
        public virtual IDTSection createSection(string sec) { IDTSection rtn = createSection(sec, null); return rtn; }
        public virtual IDTSection createSection(string sec, byte[] buffer)
        {
            IDTSection rtn;
            DTSFwUpdateSection fw_frmt = null;
            DTSExchangeSection exch_frmt = null;
            DTSLifetimeSection lfe_frmt = null;
            DTSFirmwareSection frw_frmt = null;
            DTSEpisodesSection eps_frmt = null;

            // Names are matched with an exact, case-sensitive string comparison. Anything else
            // falls through to the exception.
            if ("FirmwareSection" == sec)
            {
                // Fixed offset and size per section. Passing null to init gives an empty section,
                // and a buffer gets parsed.
                frw_frmt = new DTSFirmwareSection(0u, 5u);
                frw_frmt.init(buffer);
                rtn = frw_frmt;
            }
            else if ("LifetimeSection" == sec)
            {
                lfe_frmt = new DTSLifetimeSection(32u, 6u);
                lfe_frmt.init(buffer);
                rtn = lfe_frmt;
            }
            else if ("ExchangeSection" == sec)
            {
                exch_frmt = new DTSExchangeSection(224u, 4u);
                exch_frmt.init(buffer);
                rtn = exch_frmt;
            }
            else if ("EpisodesSection" == sec)
            {
                // The buffer is not passed to this object and init is not called. Individual
                // episode entries are built through createMultiSection instead.
                eps_frmt = new DTSEpisodesSection(64u, 160u);
                rtn = eps_frmt;
            }
            else if ("FwUpdateSection" == sec)
            {
                fw_frmt = new DTSFwUpdateSection(512u, 64u);
                fw_frmt.init(buffer);
                rtn = fw_frmt;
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
        public virtual IDTSection[] createMultiSection(string sec, IDictionary<string, string> argMap) { IDTSection[] rtn = createMultiSection(sec, null, argMap); return rtn; }
        public virtual IDTSection[] createMultiSection(string sec) { IDTSection[] rtn = createMultiSection(sec, null, null); return rtn; }
        public virtual IDTSection[] createMultiSection(string sec, byte[][] buffer, IDictionary<string, string> argMap)
        {
            IDTSection[] rtn = null;
            int i1_t = 0;
            uint i1_t1 = 0u, i4_t1 = 0u, i5_t1 = 0u;
            uint[] i2_t1 = null, i2_t2 = null, i3_t1 = null, i3_t2 = null;
            string i2_t = null, i3_t = null;
            DTSEpisode eps_t1 = null, eps_t2 = null, eps_t3 = null, eps_t4 = null;

            if ("EpisodesSection" == sec)
            {
                rtn = null;
                // A null buffer yields only empty entries. The arg map just decides which slots
                // they occupy.
                if (null == buffer)
                {
                    // No buffer given: Create empty entries.
                    if ((null == argMap) || (0 == argMap.Count))
                    {
                        // No arg map given: Create all the empty entries.
                        rtn = new IDTSection[32];
                        for (i1_t = 0; i1_t < rtn.Length; ++i1_t)
                        {
                            // Entry k sits at offset k * 5 + 64 with size 5, so index 3 starts at
                            // 79 and index 31 at 219. The 32 entries span offsets 64 to 223,
                            // ending where ExchangeSection starts at 224.
                            eps_t1 = new DTSEpisode((uint)(i1_t * 5 + 64), 5u);
                            eps_t1.init(null);
                            rtn[i1_t] = eps_t1;
                        }
                    }
                    else
                    {
                        // 'Indicies' arg given: Create only the given indexed empty entries.
                        argMap.TryGetValue("Indicies", out i2_t);
                        if (null == i2_t)
                        {
                            throw new System.ArgumentException("No index list given for Episodes data.");
                        }
                        i2_t1 = _uintStrListToArr(i2_t);
                        // An empty parsed list is rejected here, so a non-empty map can never
                        // yield an empty result.
                        if (0 == i2_t1.Length)
                        {
                            throw new System.ArgumentException("The given index list is invalid. List: '" + i2_t + "' .");
                        }
                        i2_t2 = i2_t1;
                        // Check that all the given indicies are within range.
                        foreach (uint i in i2_t2)
                        {
                            // Only indices 0 to 31 are valid. Duplicates are not rejected, so each
                            // duplicate becomes a separate entry at the same offset.
                            if (i >= 32u)
                            {
                                // Case of: Out of Range index.
                                throw new System.ArgumentException("The given index list contains an index value greater than allowed by the card's Episodes section.");
                            }
                        } // foreach()
                        // Create the instances.
                        rtn = new IDTSection[i2_t1.Length];
                        for (i1_t = 0; i1_t < rtn.Length; ++i1_t)
                        {
                            // uint arithmetic. Indices are below 32 here, so the largest offset is
                            // 31 * 5 + 64 = 219 and cannot overflow.
                            eps_t2 = new DTSEpisode(i2_t1[i1_t] * 5u + 64u, 5u);
                            eps_t2.init(null);
                            rtn[i1_t] = eps_t2;
                        }
                    }
                }
                else
                {
                    // Provided a buffer: Take the data and import it.
                    i1_t1 = (uint)buffer.Length; // number of buffer entries
                    rtn = new IDTSection[i1_t1];
                    if ((null == argMap) || (0 == argMap.Count))
                    {
                        // No arg map given: Create all the entries from the buffer.
                        for (i4_t1 = 0; i4_t1 < i1_t1; ++i4_t1)
                        {
                            eps_t3 = new DTSEpisode(i4_t1 * 5u + 64u, 5u);
                            eps_t3.init(buffer[i4_t1]);
                            rtn[(int)i4_t1] = eps_t3;
                        }
                    }
                    else
                    {
                        // 'Indicies' arg given: Create given indexed entries from the buffer.
                        argMap.TryGetValue("Indicies", out i3_t);
                        if (null == i3_t)
                        {
                            throw new System.ArgumentException("No index list given for Episodes data.");
                        }
                        i3_t1 = _uintStrListToArr(i3_t);
                        // Buffer entry i is paired with the i-th listed index, so the two lengths
                        // must match. An empty list is accepted only together with an empty
                        // buffer.
                        if (i3_t1.Length != i1_t1)
                        {
                            throw new System.ArgumentException("The given index list length did not match the size of given buffer of episodes data.");
                        }
                        i3_t2 = i3_t1;
                        // Check that all the given indicies are within range.
                        foreach (uint i in i3_t2)
                        {
                            if (i >= 32u)
                            {
                                // Case of: Out of Range index.
                                throw new System.ArgumentException("The given index list contains an index value greater than allowed by the card's Episodes section.");
                            }
                        } // foreach()
                        for (i5_t1 = 0; i5_t1 < i3_t2.Length; ++i5_t1)
                        {
                            eps_t4 = new DTSEpisode(i3_t2[i5_t1] * 5u + 64u, 5u);
                            eps_t4.init(buffer[i5_t1]);
                            rtn[(int)i5_t1] = eps_t4;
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
                        ((IDisposable)_SizeOfMap).Dispose();
                    }
                    finally
                    {
                        ((IDisposable)_SectionsMap).Dispose();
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
