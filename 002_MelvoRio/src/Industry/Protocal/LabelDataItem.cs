/*
 * Holds one 8-byte label element slot and converts it to and from bytes in the order Type, X, Y,
 * Width, Height, Angle, Font, PrintStatus, so toBytes reproduces what fromBytes read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MelvoRio.Industry.IndusModel;

namespace MelvoRio.Industry.Protocal
{
    public class LabelDataItem
    {
        /// <summary>
        /// sText, sType and Index are not part of the 8 bytes; LabelData uses them to find and
        /// place items.
        /// </summary>
        public string sText;
        public string sType;
        public byte Type;
        public int Index;

        public byte X;
        public byte Y;
        public byte Width;
        public byte Height;
        public byte Angle;
        public byte Font;
        public byte PrintStatus;

        private List<byte> _bytesArray = new List<byte>();

        /// <summary>
        /// Reads only buffer[0..7]; a shorter buffer throws IndexOutOfRangeException.
        /// </summary>
        public void fromBytes(byte[] buffer)
        {
            Type = buffer[0];
            X = buffer[1];
            Y = buffer[2];
            Width = buffer[3];
            Height = buffer[4];
            Angle = buffer[5];
            Font = buffer[6];
            PrintStatus = buffer[7];
        }

        public byte[] toBytes()
        {
            _bytesArray.Clear();

            _bytesArray.Add(Type);
            _bytesArray.Add(X);
            _bytesArray.Add(Y);
            _bytesArray.Add(Width);
            _bytesArray.Add(Height);
            _bytesArray.Add(Angle);
            _bytesArray.Add(Font);
            _bytesArray.Add(PrintStatus);

            return _bytesArray.ToArray();
        }
    }
}
