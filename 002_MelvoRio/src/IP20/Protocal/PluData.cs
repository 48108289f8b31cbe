using System;
using System.Text;

namespace MelvoRio.IP20
{
    /// <summary>
    /// One PLU record of the IP20 scale protocol, as PEL fills it. The layout of toBytes is this
    /// project's own: a 96-byte header of little-endian numbers, then the texts in gb2312, each
    /// followed by two zero bytes, so that the record is PluSize bytes long.
    /// Header: 0 PluNumber, 2 PluSize, 4 PluStatus(4), 8 TaxPercent, 10 UnitPrice(4),
    /// 14 LabFormatA, 15 LabFormatB, 16 PriceUnit, 17 PlaceNumber, 18 PluTare, 20 Quantity,
    /// 22 MGNumber, 24 SellByDateFormat (BCD 4), 28 UsedByTime, 30 PackedDateFormat (BCD 4),
    /// 34 SalesPrice(4), 38 CommodityLen, 40 IngredientLen, 42 SpecMessageLen, 44 CommodityLen1,
    /// 46 CommodityLen2, 48 ProducedDate, 50 SuggestDate, 52 TraceOfs, 54 BarCode(8), 62 Bar128(32).
    /// </summary>
    public class PluData
    {
        public const int HeaderSize = 96;

        public Int16 PluNumber;
        public Int16 PluSize;
        public byte[] PluStatus = new byte[4];
        public Int16 TaxPercent;
        public int UnitPrice;
        public byte LabFormatA;
        public byte LabFormatB;
        public byte PriceUnit;
        public byte PlaceNumber;
        public Int16 PluTare;
        public Int16 Quantity;
        public Int16 MGNumber;
        public int SellByDate;
        public string SellByDateFormat = "00000000";
        public Int16 UsedByTime;
        public int PackedDate;
        public string PackedDateFormat = "00000000";
        public int SalesPrice;
        public Int16 CommodityLen;
        public Int16 IngredientLen;
        public Int16 SpecMessageLen;
        public Int16 CommodityLen1;
        public Int16 CommodityLen2;
        public Int16 ProducedDate;
        public Int16 SuggestDate;
        public Int16 TraceOfs;
        public byte[] BarCode = new byte[8];
        public byte[] Bar128 = new byte[32];
        public string Commodity = "";
        public string Ingredient = "";
        public string SpecMessage = "";
        public string Commodity2 = "";
        public string Commodity3 = "";

        public byte[] toBytes()
        {
            Encoding gb2312 = Encoding.GetEncoding("gb2312");
            byte[] header = new byte[HeaderSize];
            Put(header, 0, BitConverter.GetBytes(PluNumber));
            Put(header, 2, BitConverter.GetBytes(PluSize));
            Put(header, 4, PluStatus, 4);
            Put(header, 8, BitConverter.GetBytes(TaxPercent));
            Put(header, 10, BitConverter.GetBytes(UnitPrice));
            header[14] = LabFormatA;
            header[15] = LabFormatB;
            header[16] = PriceUnit;
            header[17] = PlaceNumber;
            Put(header, 18, BitConverter.GetBytes(PluTare));
            Put(header, 20, BitConverter.GetBytes(Quantity));
            Put(header, 22, BitConverter.GetBytes(MGNumber));
            Put(header, 24, Bcd(SellByDateFormat));
            Put(header, 28, BitConverter.GetBytes(UsedByTime));
            Put(header, 30, Bcd(PackedDateFormat));
            Put(header, 34, BitConverter.GetBytes(SalesPrice));
            Put(header, 38, BitConverter.GetBytes(CommodityLen));
            Put(header, 40, BitConverter.GetBytes(IngredientLen));
            Put(header, 42, BitConverter.GetBytes(SpecMessageLen));
            Put(header, 44, BitConverter.GetBytes(CommodityLen1));
            Put(header, 46, BitConverter.GetBytes(CommodityLen2));
            Put(header, 48, BitConverter.GetBytes(ProducedDate));
            Put(header, 50, BitConverter.GetBytes(SuggestDate));
            Put(header, 52, BitConverter.GetBytes(TraceOfs));
            Put(header, 54, BarCode, 8);
            Put(header, 62, Bar128, 32);

            System.IO.MemoryStream ms = new System.IO.MemoryStream();
            ms.Write(header, 0, header.Length);
            // The same order as PEL sums the lengths: name, ingredient, message, name 2, name 3.
            foreach (string text in new string[] { Commodity, Ingredient, SpecMessage, Commodity2, Commodity3 })
            {
                if (String.IsNullOrEmpty(text)) continue;
                byte[] b = gb2312.GetBytes(text);
                ms.Write(b, 0, b.Length);
                ms.Write(new byte[2], 0, 2);
            }
            return ms.ToArray();
        }

        private static void Put(byte[] target, int offset, byte[] value, int max = int.MaxValue)
        {
            if (value == null) return;
            Array.Copy(value, 0, target, offset, Math.Min(value.Length, max));
        }

        // "20240131" gives 0x20 0x24 0x01 0x31.
        private static byte[] Bcd(string digits)
        {
            byte[] b = new byte[4];
            digits = (digits ?? "").PadRight(8, '0');
            for (int i = 0; i < 4; i++)
                b[i] = (byte)(((digits[2 * i] - '0') & 0x0F) << 4 | ((digits[2 * i + 1] - '0') & 0x0F));
            return b;
        }
    }
}
