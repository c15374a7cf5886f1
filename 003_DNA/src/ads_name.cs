/*
 * Holds two ints in an 8-byte sequential struct for native interop, with whole-value copy,
 * zeroing, an indexer over both slots and a test that both are zero.
 */
using System.Runtime.InteropServices;
using System.Security;

namespace DNA
{
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal unsafe partial struct ads_name
    {
        private fixed int item[2];
        public unsafe void copyFrom(ads_name src)
        {
            item[0] = src.item[0];
            item[1] = src.item[1];
        }
        public unsafe void Clear()
        {
            item[0] = 0;
            item[1] = 0;
        }
        public unsafe bool isNull
        {
            get
            {
                // Null only when both slots are zero, so {0, 5} is not null.
                return item[0] == 0 && item[1] == 0;
            }
        }
        /// <summary>
        /// Callers must pass 0 or 1, because indexing a fixed buffer is not bounds-checked.
        /// </summary>
        public unsafe int this[int i]
        {
            get 
            {
                return item[i];
            }
            set
            {
                item[i] = value;
            }
        }
    }
}
