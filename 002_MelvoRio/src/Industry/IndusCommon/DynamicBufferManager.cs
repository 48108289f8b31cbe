/*
 * Appends byte arrays into one array that grows when needed, and counts the bytes in use from
 * index 0. Clear resets only the count and keeps the array and its old bytes, so later writes
 * overwrite them in place. Readers must use only Buffer[0..DataCount).
 */
using System;

namespace MelvoRio.Industry.IndusCommon
{
    /// <summary>
    /// Growable byte buffer used to build the frames sent to the scales: Buffer holds DataCount
    /// valid bytes from index 0.
    /// </summary>
    public class DynamicBufferManager
    {
        public byte[] Buffer { get; private set; }
        public int DataCount { get; private set; }

        public DynamicBufferManager(int bufferSize)
            : this((uint)bufferSize)
        {
        }

        public DynamicBufferManager(uint bufferSize)
        {
            Buffer = new byte[bufferSize];
        }

        public void Clear()
        {
            DataCount = 0;
        }

        public void WriteBuffer(byte[] buffer)
        {
            WriteBuffer(buffer, 0, buffer.Length);
        }

        public void WriteBuffer(byte[] buffer, int offset, int count)
        {
            if (DataCount + count > Buffer.Length)
            {
                // The array at least doubles, or grows to exactly the needed size if that is
                // larger. Example: 512 bytes holding 500, plus 20, gives 1024; plus 2000 gives
                // 2500.
                byte[] larger = new byte[Math.Max(Buffer.Length * 2, DataCount + count)];
                Array.Copy(Buffer, 0, larger, 0, DataCount);
                Buffer = larger;
            }
            Array.Copy(buffer, offset, Buffer, DataCount, count);
            DataCount += count;
        }
    }
}
