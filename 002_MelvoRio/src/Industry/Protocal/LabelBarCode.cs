/*
 * Serializes one barcode element of a label into a command frame. The frame is the 0xF1 0x42
 * prefix, a 4-byte slot number derived from LabelIndex and CodeIndex, a 2-byte length, the code
 * type, and then one entry per LabelBarCodeItem. Entries of type 0x2E carry their gb2312 text
 * bytes after a 4-byte header, and all other entries are 4 bytes only.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using static MelvoRio.Industry.IndusCommon.ToolUtilities;
using MelvoRio.Industry.IndusModel;

namespace MelvoRio.Industry.Protocal
{
    /// <summary>
    /// One entry of a barcode. Only Type, Length and ContentLength reach the output, plus sText
    /// when Type is 0x2E.
    /// </summary>
    public class LabelBarCodeItem
    {
        public string sText;
        public string sType;

        public byte Type;
        public byte Length;
        public byte Align;//模式
        public byte ContentLength;
    }

    public class LabelBarCode
    {
        public List<LabelBarCodeItem> lbc_items = new List<LabelBarCodeItem>();

        public string sText;
        public string sType;

        public int LabelIndex;

        public byte CodeType;
        public int CodeIndex;

        public byte Type;
        public int Length;
        public byte Align;//模式
        public byte ContentLength;

        private List<byte> _bytesArray = new List<byte>();
        private byte[] commandBarCodeSend = new byte[] { 0xF1, 0x42 };
        private byte[] commandBarCodeRead = new byte[] { 0xF0, 0x42 };
        public byte[] toBytes()
        {
            _bytesArray.Clear();

            _bytesArray.AddRange(commandBarCodeSend);
            // Slot numbers come in pairs per label: LabelIndex 3 gives 6 when CodeIndex is 19 and
            // 5 otherwise.
            if (CodeIndex == 19)
                _bytesArray.AddRange(BitConverter.GetBytes((LabelIndex - 1) * 2 + 2));
            else
                _bytesArray.AddRange(BitConverter.GetBytes((LabelIndex - 1) * 2 + 1));

            // Length is written as the caller set it, plus 3, as a 2-byte value. It is not derived
            // from lbc_items, and a sum above 32767 makes Int16.Parse throw.
            _bytesArray.AddRange(BitConverter.GetBytes(Int16.Parse((Length + 3) + "")));
            _bytesArray.Add(CodeType);

            for (int j = 0; j < lbc_items.Count; ++j)
            {
                if (lbc_items[j].Type == 0x2E)
                {
                    _bytesArray.Add(0x2E);
                    _bytesArray.Add(lbc_items[j].Length);
                    _bytesArray.Add(0);
                    _bytesArray.Add(lbc_items[j].ContentLength);

                    if (!string.IsNullOrEmpty(lbc_items[j].sText))
                    {
                        _bytesArray.AddRange(StringUtility.toBytes("gb2312", lbc_items[j].sText));
                    }
                }
                else
                {
                    _bytesArray.Add(lbc_items[j].Type);
                    _bytesArray.Add(0x04);
                    _bytesArray.Add(0);
                    _bytesArray.Add(lbc_items[j].ContentLength);
                }
            }

            return _bytesArray.ToArray();
        }
    }
}
