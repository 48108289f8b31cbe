/*
 * Holds prekey numbers in pages of 40 entries and converts them to and from 4-byte integers with
 * BitConverter, in machine byte order. Writing reads prekeyNumbers, while reading fills dcNumbers.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MelvoRio.IP20
{
    [Serializable]
    public class PrekeyData
    {
        public int PrekeyPageLength = 40;
        public int[] prekeyNumbers = new int[40];
        public Dictionary<int, int> dcNumbers = new Dictionary<int, int>();

        public short prekeySize = 518;

        private List<byte> _bytesArray = new List<byte>();

        /// <summary>
        /// With the default 40-entry array this gives 40 × 4 = 160 bytes. The shared _bytesArray is
        /// cleared first so that repeated calls do not accumulate.
        /// </summary>
        public byte[] toBytes()
        {
            _bytesArray.Clear();

            for (int i = 0; i < prekeyNumbers.Length; i++)
                _bytesArray.AddRange(BitConverter.GetBytes(prekeyNumbers[i]));

            return _bytesArray.ToArray();
        }

        /// <summary>
        /// Reads 40 Int32 values starting at byte offset 10, so the buffer needs at least 170
        /// bytes. Keys are 1-based across pages: page 0 gives keys 1–40 and page 1 gives 41–80.
        /// Reading the same page twice throws, because Add rejects duplicate keys.
        /// </summary>
        public void fromBytes(int page, byte[] buffer)
        {
            for (int i = 0; i < 40; i++)
            {
                dcNumbers.Add(i + 1 + (40 * page), BitConverter.ToInt32(buffer, (i * 4) + 10));
            }
        }
    }
}
