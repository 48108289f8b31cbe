/*
 * Encodes and decodes a fixed-size label layout record. fromBytes reads a 14-byte header and up to
 * 63 eight-byte element slots into Items. toBytes builds a send frame from the 0xF1 0x34 prefix,
 * the header, 50 slots picked from Items by name or type, then 10 line, 10 rectangle and 50 text
 * slots taken by position from their own lists, and finally 0xFF padding. Each slot is one
 * LabelDataItem's 8 bytes, or eight 0xFF bytes when nothing fills it. The named lookups compare
 * against sText and sType, which fromBytes does not set, so decoded items need those fields filled
 * before toBytes can place them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using MelvoRio.Industry.IndusModel;
using static MelvoRio.Industry.IndusCommon.ToolUtilities;

namespace MelvoRio.Industry.Protocal
{
    [Serializable]
    public class LabelData
    {
        public static int LABEL_HEADER_SIZE = 6;
        public static int LABEL_ITEM_SIZE = 8;

        public static short LABEL_MAX_SIZE = 518;
        public static short LABLE_DATA_SIZE = 512;

        public static byte INVALID_LABEL_ITEM = 0xFF;
        public static int LABEL_ITEM_MAX_COUNT = 64;

        /// <summary>
        /// Eight 0xFF bytes, written for any slot left empty. NULL_FILL_DATA gives four 0xFF bytes
        /// in place of Reserved.
        /// </summary>
        public static UInt64 INVALID_FILL_DATA = 0xFFFFFFFFFFFFFFFF;
        public static uint NULL_FILL_DATA = 0xFFFFFFFF;

        public int ID;
        public short Size;
        public byte Number;
        public byte Width;
        public byte Height;
        public byte Angle;
        public int Reserved;

        /// <summary>
        /// Filled by fromBytes and searched by the named and typed lookups in toBytes. The three
        /// lists below are written by position instead.
        /// </summary>
        public List<LabelDataItem> Items = new List<LabelDataItem>();
        public List<LabelDataItem> ItemTexts = new List<LabelDataItem>();
        public List<LabelDataItem> ItemLines = new List<LabelDataItem>();
        public List<LabelDataItem> ItemRectanges = new List<LabelDataItem>();
        public List<LabelBarCode> ItemBarCodes = new List<LabelBarCode>();

        private byte[] commandSend = new byte[] { 0xF1, 0x34 };
        private byte[] commandRead = new byte[] { 0xF0, 0x34 };

        private byte[] itemBuffer = new byte[LABEL_ITEM_SIZE];

        private List<byte> _bytesArray = new List<byte>();
        private List<byte> _bytesArrayBarCode = new List<byte>();

        public LabelData() { }

        public void fromBytes(byte[] buffer)
        {
            ID = BitConverter.ToInt32(buffer, 0);
            Size = BitConverter.ToInt16(buffer, 4);
            Number = buffer[6];
            Width = buffer[7];
            Height = buffer[8];
            Angle = buffer[9];
            Reserved = BitConverter.ToInt32(buffer, 10);

            // The first slot starts at 14, right after Reserved. Stepping by 8 while below 518
            // visits 63 slots, the last at offset 510, so buffer must hold at least 518 bytes.
            int I = LABEL_HEADER_SIZE + LABEL_ITEM_SIZE;
            int index = 0;

            while (I < LABEL_MAX_SIZE)
            {
                // Index counts every slot, empty or not, so an item keeps its slot position,
                // starting at 1.
                index++;

                Array.Copy(buffer, I, itemBuffer, 0, LABEL_ITEM_SIZE);

                // A first byte of 0xFF marks an empty slot. Items is not cleared here, so a second
                // call appends to the entries already there.
                if (itemBuffer[0] != LabelData.INVALID_LABEL_ITEM)
                {
                    var item = new LabelDataItem();
                    item.fromBytes(itemBuffer);       
                    item.Index = index;     
                    Items.Add(item);
                }

                I += LABEL_ITEM_SIZE;
            }
        }

        public byte[] toBytes()
        {
            // 0x0406 is 1030, the byte count after the 2-byte command: 14 header bytes, 50 named
            // slots of 8 (400), 10 lines (80), 10 rectangles (80), 50 texts (400) and 56 padding
            // bytes.
            Size = 0x0406;

            _bytesArray.Clear();

            _bytesArray.AddRange(commandSend);
            _bytesArray.AddRange(BitConverter.GetBytes(ID));
            _bytesArray.AddRange(BitConverter.GetBytes(Size));
            _bytesArray.Add(Number);
            _bytesArray.Add(Width);
            _bytesArray.Add(Height);
            _bytesArray.Add(Angle);
            _bytesArray.AddRange(BitConverter.GetBytes(NULL_FILL_DATA));

            // Each call below adds exactly 8 bytes, so the order of these calls fixes each field's
            // slot position in the frame.
            _bytesArray.AddRange(findByName1(ModelLabelData.Product_num));

            _bytesArray.AddRange(findByName1(ModelLabelData.TotalCrossWeight));
            _bytesArray.AddRange(findByName1(ModelLabelData.TotalNet));
            _bytesArray.AddRange(findByName1(ModelLabelData.Net));
            _bytesArray.AddRange(findByName1(ModelLabelData.Quantity));
            _bytesArray.AddRange(findByName1(ModelLabelData.Date));
            _bytesArray.AddRange(findByName1(ModelLabelData.Time));

            _bytesArray.AddRange(findByName1(ModelLabelData.Product_name));
            _bytesArray.AddRange(findByName1(ModelLabelData.Gross));
            _bytesArray.AddRange(findByName1(ModelLabelData.UnitWeight));
            _bytesArray.AddRange(findByType("B1"));

            _bytesArray.AddRange(findByName1(ModelLabelData.StoreNo));
            _bytesArray.AddRange(findByName1(ModelLabelData.UsedByTime));
            _bytesArray.AddRange(findByName1(ModelLabelData.DepartmentNo));
            _bytesArray.AddRange(findByName1(ModelLabelData.ScaleNo));
            _bytesArray.AddRange(findByName1(ModelLabelData.Address));
            _bytesArray.AddRange(findByName1(ModelLabelData.Phone));
            _bytesArray.AddRange(findByName1(ModelLabelData.Tare));
            _bytesArray.AddRange(findByType("B2"));

            _bytesArray.AddRange(findByName1(ModelLabelData.TotalItems));
            _bytesArray.AddRange(findByName1(ModelLabelData.TotalTare));
            _bytesArray.AddRange(findByName1(ModelLabelData.TotalPcs));
            _bytesArray.AddRange(findByName1(ModelLabelData.ListNumber));

            // The same item can fill more than one slot: High and Low are each written three times
            // here, and UnitWeightUnit twice below.
            _bytesArray.AddRange(findByName1(ModelLabelData.Scale1Scale2));
            _bytesArray.AddRange(findByName1(ModelLabelData.High));
            _bytesArray.AddRange(findByName1(ModelLabelData.Low));
            _bytesArray.AddRange(findByName1(ModelLabelData.High));
            _bytesArray.AddRange(findByName1(ModelLabelData.Low));
            _bytesArray.AddRange(findByName1(ModelLabelData.High));
            _bytesArray.AddRange(findByName1(ModelLabelData.Low));

            _bytesArray.AddRange(findByName1(ModelLabelData.UnitWeightUnit));
            _bytesArray.AddRange(findByName1(ModelLabelData.WeightUnit));
            _bytesArray.AddRange(findByName1(ModelLabelData.UnitWeightUnit));

            // These "-1" slots come out as eight 0xFF bytes unless some item's sText is "-1".
            _bytesArray.AddRange(findByName1("-1"));
            _bytesArray.AddRange(findByName1("-1"));
            _bytesArray.AddRange(findByName1("-1"));

            _bytesArray.AddRange(findByName1(ModelLabelData.WarningResults));
            _bytesArray.AddRange(findByName1(ModelLabelData.User));
            _bytesArray.AddRange(findByName1(ModelLabelData.Remark1));

            _bytesArray.AddRange(findByName1(ModelLabelData.PageHeader1));
            _bytesArray.AddRange(findByName1(ModelLabelData.PageHeader2));
            _bytesArray.AddRange(findByName1(ModelLabelData.PageHeader3));

            _bytesArray.AddRange(findByName1(ModelLabelData.PageFooter1));
            _bytesArray.AddRange(findByName1(ModelLabelData.PageFooter2));
            _bytesArray.AddRange(findByName1(ModelLabelData.PageFooter3));

            _bytesArray.AddRange(findByName1(ModelLabelData.Product_Code));
            _bytesArray.AddRange(findByName1("-1"));
            _bytesArray.AddRange(findByName1("-1"));
            _bytesArray.AddRange(findByName1("-1"));
            _bytesArray.AddRange(findByName1("-1"));

            // Each of these three loops pads a list shorter than its slot count with 0xFF slots,
            // and entries past 10 (or past 50 for texts) are not written.
            for (int i = 0; i < 10; i++)
            {
                if (i < ItemLines.Count)
                {
                    _bytesArray.AddRange(ItemLines[i].toBytes());
                }
                else
                {
                    _bytesArray.AddRange(BitConverter.GetBytes(INVALID_FILL_DATA));
                }
            }

            for (int i = 0; i < 10; i++)
            {
                if (i < ItemRectanges.Count)
                {
                    _bytesArray.AddRange(ItemRectanges[i].toBytes());
                }
                else
                {
                    _bytesArray.AddRange(BitConverter.GetBytes(INVALID_FILL_DATA));
                }
            }

            for (int i = 0; i < 50; i++)
            {
                if (i < ItemTexts.Count)
                {
                    _bytesArray.AddRange(ItemTexts[i].toBytes());
                }
                else
                {
                    _bytesArray.AddRange(BitConverter.GetBytes(INVALID_FILL_DATA));
                }
            }

            // 56 bytes of 0xFF end the record so that its length matches Size.
            for (int i = 0; i < (45 + 11); i++)
            {
                _bytesArray.Add(0xFF);
            }

            return _bytesArray.ToArray();
        }

        /// <summary>
        /// Turns a name lookup into a fixed 8-byte slot.
        /// </summary>
        byte[] findByName1(string pName)
        {
            var item = findByName(pName);
            if (item != null)
            {
                return item.toBytes();
            }
            else
            {
                return BitConverter.GetBytes(INVALID_FILL_DATA);
            }
        }

        /// <summary>
        /// Returns the first item whose sText equals pName by ordinal string comparison, or null if
        /// none does. With duplicates, the earlier item wins.
        /// </summary>
        LabelDataItem findByName(string pName)
        {
            foreach (var item in Items)
            {
                if (item.sText == pName)
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// Same first-match search as findByName, keyed on the slot position set by fromBytes.
        /// </summary>
        LabelDataItem findByIndex(int index)
        {
            foreach (var item in Items)
            {
                if (item.Index == index)
                {
                    return item;
                }
            }

            return null;
        }

        /// <summary>
        /// Like findByName1 but matched on sType. Only the first match is written, and other items
        /// with the same type are left out.
        /// </summary>
        byte[] findByType(string pType)
        {
            foreach (var item in Items)
            {
                if (item.sType == pType)
                {
                    return item.toBytes();
                }
            }

            return BitConverter.GetBytes(INVALID_FILL_DATA);
        }
    }
}
