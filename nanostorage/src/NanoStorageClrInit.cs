using System.Collections;
using System.Linq;

namespace nanostorage
{
    public partial class NanoStorageClr
    {
        public NanoStorageClr()
        {
            _SectionsNames = new string[] { "FirmwareSection", "LifetimeSection", "EpisodesSection", "ExchangeSection", "FwUpdateSection" };
            _SectionsMap = new cliext.DictSectionsType();
            _SizeOfMap = new cliext.DictSizeOfType();
            // The addresses and sizes are the ones createSection builds each section with.
            foreach (string name in _SectionsNames)
            {
                IDTSection s = createSection(name);
                _SectionsMap[name] = new DictionaryEntry(s.rfAddr(), s.numOfRfWords());
                _SizeOfMap[name] = s.numOfRfWords() * 4u;
            }
        }

        /// <summary>
        /// Turns an index list such as "3" or "1,2,5" into its numbers; a list that does not parse
        /// gives an empty array.
        /// </summary>
        protected static uint[] _uintStrListToArr(string list)
        {
            string[] items = list.Split(',');
            uint value;
            if (!items.All(item => uint.TryParse(item.Trim(), out value)))
            {
                return new uint[0];
            }
            return items.Select(item => uint.Parse(item.Trim())).ToArray();
        }
    }
}
