/*
 * Encodes scale records, then decodes or measures them again: a PLU built from a product DataRow,
 * a TextData packet, a LabelData packet that FormatDao builds from a layout file, and an IP20 PEL
 * product record. Each test checks the record's length against its own size field and reads fields
 * back from their slots.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using MelvoRio.Industry.IndusDao;
using MelvoRio.Industry.Protocal;
using Xunit;

namespace MelvoRio.Tests.Base
{
    /// <summary>The byte records that go to the scales and come back from them.</summary>
    public class ProtocolTests
    {
        [Fact]
        public void Plu_FromAProductRow_IsAsLongAsItsSizeField_AndReadsBack()
        {
            DataTable t = new DataTable();
            foreach (string c in new[] { "ip_PluNumber", "ip_ProductCode", "ip_ProductName", "ip_ProductType", "ip_High", "ip_Low", "ip_UnitWeight", "ip_LabelFormat", "ip_ShelfLife", "ip_PreTare", "ip_TraceCode", "ip_Remark1" })
                t.Columns.Add(c);
            // Text goes in and numbers come out. The asserts show the weight limits and tare
            // scaled by 10000 (1.5 → 15000, 0.25 → 2500, 0.1 → 1000), the unit weight scaled by
            // 1000 (12.345 → 12345) and the type Weight stored as 0.
            DataRow r = t.Rows.Add("12", "A-100", "苹果 Apple", "Weight", "1.5", "0.25", "12.345", "3", "999", "0.1", "TR9", "");

            PLU plu = new PLU();
            plu.initObj(r);
            byte[] bytes = plu.toBytes();

            Assert.Equal(plu._PluSize, bytes.Length);
            PLU back = new PLU();
            back.fromBytes(bytes);
            Assert.Equal(12, back._PluNumber);
            Assert.Equal(0, back._PluType);
            Assert.Equal(15000, back._Weight_hi);
            Assert.Equal(2500, back._Weight_lo);
            Assert.Equal(12345, back._Unit_weight);
            Assert.Equal(2, back._Plu_u_desc);
            Assert.Equal(3, back._LabFmtA);
            Assert.Equal(1000, back._PluTare);
            Assert.Equal("苹果 Apple", back._Commodity);
            Assert.Equal("A-100", back._PluCode);
            Assert.Equal("TR9", back._TraceCode);
            Assert.Equal("", back._MarkLen1);
        }

        [Fact]
        public void TextData_ReadsBackTheTextItSent()
        {
            TextData text = new TextData { DataIndex = 5, FontSize = 2, Value = "欢迎 Welcome" };
            byte[] packet = text.toBytes();
            // The packet starts with two command bytes, F1 38 for text, and fromBytes takes the
            // packet without them.
            Assert.Equal(new byte[] { 0xF1, 0x38 }, packet.Take(2).ToArray());

            TextData back = new TextData();
            back.fromBytes(packet.Skip(2).ToArray());
            Assert.Equal(5, back.DataIndex);
            Assert.Equal(2, back.FontSize);
            Assert.Equal("欢迎 Welcome", back.Value);
        }

        [Fact]
        public void LabelLayout_BecomesAFixedSizePacket_WithEachFieldInItsSlot()
        {
            string path = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".txt");
            File.WriteAllLines(path, new[]
            {
                "P,400,240",
                "TB,16,8,160,24,12,0,0,0,0,DATA,Product_num",
                "TB,16,40,320,24,8,0,0,0,0,DATA,Product_name",
                "TB,200,8,80,24,0,0,0,0,0,TEXT,Hello",
                "L,0,100,400,0,2",
            });
            // FormatDao reads the layout from a file, so the lines are written to a temporary file
            // that is deleted once read.
            LabelData label = new FormatDao().ReadFile(path);
            File.Delete(path);
            byte[] packet = label.toBytes();

            // The size field counts the packet after its two command bytes: header, 120 slots, padding.
            Assert.Equal(new byte[] { 0xF1, 0x34 }, packet.Take(2).ToArray());
            Assert.Equal(label.Size, packet.Length - 2);
            // 2 command bytes + 14 header + 120 slots of 8 bytes + 56 padding gives 1032 bytes, so
            // the size field must read 1030.
            Assert.Equal(2 + 14 + 120 * 8 + 56, packet.Length);

            LabelData back = new LabelData();
            back.fromBytes(packet.Skip(2).ToArray());
            // The layout's 400 by 240 comes back as 50 by 30, and the name's y of 40 comes back as
            // 5: each is divided by 8.
            Assert.Equal(50, back.Width);
            Assert.Equal(30, back.Height);
            // Slot 1 is the product number, slot 8 the product name (type 8); slot 2 (total weight) is empty.
            LabelDataItem num = back.Items.Single(i => i.Index == 1);
            Assert.Equal(new byte[] { 1, 2, 1, 20, 3, 0, 3, 7 }, num.toBytes());
            LabelDataItem name = back.Items.Single(i => i.Index == 8);
            Assert.Equal(8, name.Type);
            Assert.Equal(5, name.Y);
            Assert.DoesNotContain(back.Items, i => i.Index == 2);
            // The line and the fixed text sit in their own blocks after the 50 field slots.
            Assert.Equal(new byte[] { 5, 0, 12, 50, 0, 0, 2, 7 }, packet.Skip(2 + 14 + 50 * 8).Take(8).ToArray());
            // Slot 70 starts at byte 2 + 14 + 70 × 8 = 576, and its first byte must be 2.
            Assert.Equal(2, packet[2 + 14 + 70 * 8]);
        }

        [Fact]
        public void Pel_ProductRecord_IsAsLongAsItsSizeField()
        {
            MelvoRio.IP20.Model.IP20_Product p = new MelvoRio.IP20.Model.IP20_Product
            {
                ProductNumber = "21", ProductType = "0", TaxPercent = "", Price = "1250", LabFormatA = "1", LabFormatB = "",
                PriceUnit = "4", PlaceOfOrigin = "2", Tare = "1.6", Quantity = "", CategoryID = "3", SellByDate = "20240131",
                UsedByTime = "7", PackedByDate = "20240101", SalesPrice = "1100", ProductName = "牛奶 Milk", ProductName2 = "",
                ProductName3 = "", Ingredient = "milk", SpecMessage = "", ProducedDate = "", SuggestDate = "",
            };
            byte[] bytes = new MelvoRio.IP20.Protocal.PEL().BytesConvert(p);

            // The size is a short at offset 2. The product number is a short at 0, the price is an
            // int at 10 (1250), and the short at 18 must read 2.
            short size = BitConverter.ToInt16(bytes, 2);
            // The expected size is 96 + 11 + 6 = 113 bytes, and the whole array must be exactly
            // that long.
            Assert.Equal(96 + (9 + 2) + (4 + 2), size);
            Assert.Equal(size, bytes.Length);
            Assert.Equal(21, BitConverter.ToInt16(bytes, 0));
            Assert.Equal(1250, BitConverter.ToInt32(bytes, 10));
            Assert.Equal(2, BitConverter.ToInt16(bytes, 18));
        }
    }
}
