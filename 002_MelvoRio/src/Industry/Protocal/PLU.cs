/*
 * Converts one PLU record between its fields, the byte stream exchanged with the scale, and a
 * database row. toBytes writes a 96-byte header in BitConverter's machine byte order, then each
 * non-empty text field as a 0x04 0x00 marker followed by its gb2312 bytes. fromBytes reads the
 * same header offsets; when _PluSize exceeds the header, it walks the text fields in the same
 * order using the stored length fields. initObj fills the fields from a DataRow, scaling
 * tolerances and tare by 10000, then computes the length fields and _PluSize. It must therefore
 * run before toBytes for the header lengths to match the text that follows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using static MelvoRio.Industry.IndusCommon.ToolUtilities;
/**
 * @brief : PLU料号数据结构，改结构存储一个PLU资料，备份PLU料号的时候将所有的料号资料保存为上述结构，
 * 在上传料号的时候将所有PLU组合成byte流传输。同样在回读料号的时候，也是回读byte流，通过fromBytes函数将byte流转化成PLU的结构
 */
namespace MelvoRio.Industry.Protocal
{
    [Serializable]
    public class PLU
    {
        // PLU的头包
        public byte[] _Fixed1 = new byte[4];
        public int _PluNumber;            //料号(4BYTE)
        /// <summary>
        /// Counts the header plus the body. fromBytes looks for text fields only when this is
        /// larger than PLU_HEADER_SIZE.
        /// </summary>
        public short _PluSize;            //文件大小(包含文件头长度)
        public int _Weight_hi = 0;        //重量高(4BYTE)
        public int _Weight_lo = 0;        //重量低(4BYTE)
        public int _Pcs_hi = 0;           //个数高(4BYTE)
        public int _Pcs_lo = 0;           //个数低(4BYTE)
        public int _Percent_hi = 0;        //百分率高(4BYTE)
        public int _Percent_lo = 0;        //百分率低(4BYTE)
        public int _PluTare = 0;           //皮重(4BYTE)
        /// <summary>
        /// 34 bytes that pad the header out to 96. toBytes writes their current contents as they
        /// are, and fromBytes does not read them back.
        /// </summary>
        public byte[] _Null1 = new byte[34];
        public byte _PluType;            //PLU类型(0:重量，1：个数，2：百分率)
        /// <summary>
        /// toBytes writes this value twice, at byte 11 and again at byte 60.
        /// </summary>
        public byte _LabFmt;            //标签模板(高,低BYTE)
        public int _Unit_weight;        //单个重量
        public short _UsedByDate;       //保鲜期(默认为999)
        /// <summary>
        /// Only fromBytes sets this, reading it from byte 60, which toBytes fills from _LabFmt.
        /// </summary>
        public byte _LabFmtA;         //标签格式号（字符）
        public byte _Plu_u_desc;         //系统单位
        // PLU详细数据
        public byte[] _Fixed2 = new byte[] { 0x01, 0x00 };
        public string _Commodity = string.Empty;    //商品名称
        public string _TraceCode = string.Empty;    //跟踪码
        public string _MarkLen1 = string.Empty;     //备注1
        public string _MarkLen2 = string.Empty;     //备注2
        public string _MarkLen3 = string.Empty;     //备注3
        public string _PluCode = string.Empty;     //商品编号
        /// <summary>
        /// As fromBytes reads them, each length is the field's encoded byte count plus ETX_SIZE.
        /// initObj sets them through StringUtility.getLength.
        /// </summary>
        public short _CommodityLen;     //商品名称长度
        public short _PluCodeLen;       //商品名称编号长度
        public short _TraceCodeLen;     //跟踪码长度
        public short _MarkLen1Len;      //备注1长度
        public short _MarkLen2Len;      //备注2长度
        public short _MarkLen3Len;      //备注3长度
        public short _MarkLen4Len;      //备注4长度

        /// <summary>
        /// Cleared at the start of each toBytes call so earlier output is not mixed in. ToArray
        /// hands the caller a separate copy.
        /// </summary>
        List<byte> _bytesArray = new List<byte>();
        /// <summary>
        /// Size of the fixed header that toBytes writes, and the offset where fromBytes starts
        /// reading text.
        /// </summary>
        static int PLU_HEADER_SIZE = 96;
        /// <summary>
        /// Length of the 0x04 0x00 marker that precedes each text field in the body.
        /// </summary>
        static int SKIP_SIZE = 2;
        /// <summary>
        /// Amount subtracted from each stored length to get the number of text bytes to copy.
        /// </summary>
        static int ETX_SIZE = 4;
        /// <summary>
        /// Header layout, which must match fromBytes: bytes 0-3 number, 4-5 size, 6-9 _Fixed1, 10
        /// type, 11 label format, then eight ints at 12-43 (weight limits, piece limits, unit
        /// weight, percent limits, tare). Byte 44 holds shelf life, 46-59 the seven length fields,
        /// 60 the label format again, 61 _Plu_u_desc and 62-95 padding.
        /// </summary>
        public byte[] toBytes()
        {
            _bytesArray.Clear();
            //Add PLU Header Data (96bytes)
            _bytesArray.AddRange(BitConverter.GetBytes(_PluNumber));
            _bytesArray.AddRange(BitConverter.GetBytes(_PluSize));
            _bytesArray.AddRange(_Fixed1);
            _bytesArray.Add(_PluType);
            _bytesArray.Add(_LabFmt);
            _bytesArray.AddRange(BitConverter.GetBytes(_Weight_hi));
            _bytesArray.AddRange(BitConverter.GetBytes(_Weight_lo));
            _bytesArray.AddRange(BitConverter.GetBytes(_Pcs_hi));
            _bytesArray.AddRange(BitConverter.GetBytes(_Pcs_lo));
            _bytesArray.AddRange(BitConverter.GetBytes(_Unit_weight));
            _bytesArray.AddRange(BitConverter.GetBytes(_Percent_hi));
            _bytesArray.AddRange(BitConverter.GetBytes(_Percent_lo));
            _bytesArray.AddRange(BitConverter.GetBytes(_PluTare));
            _bytesArray.AddRange(BitConverter.GetBytes(_UsedByDate));
            _bytesArray.AddRange(BitConverter.GetBytes(_CommodityLen));
            _bytesArray.AddRange(BitConverter.GetBytes(_PluCodeLen));
            _bytesArray.AddRange(BitConverter.GetBytes(_TraceCodeLen));
            _bytesArray.AddRange(BitConverter.GetBytes(_MarkLen1Len));
            _bytesArray.AddRange(BitConverter.GetBytes(_MarkLen2Len));
            _bytesArray.AddRange(BitConverter.GetBytes(_MarkLen3Len));
            _bytesArray.AddRange(BitConverter.GetBytes(_MarkLen4Len));
            _bytesArray.Add(_LabFmt);
            _bytesArray.Add(_Plu_u_desc);
            // The 62 bytes written above plus these 34 give the 96-byte header.
            _bytesArray.AddRange(_Null1);
            //Add PLU Body
            if (_Commodity.Length > 0)
            {
                _bytesArray.Add(0x04);
                _bytesArray.Add(0x00);
                byte[] tem = StringUtility.toBytes("gb2312", _Commodity);
                _bytesArray.AddRange(tem);
            }
            if (_PluCode.Length > 0)
            {
                _bytesArray.Add(0x04);
                _bytesArray.Add(0x00);
                _bytesArray.AddRange(StringUtility.toBytes("gb2312", _PluCode));
            }
            if (_TraceCode.Length > 0)
            {
                _bytesArray.Add(0x04);
                _bytesArray.Add(0x00);
                _bytesArray.AddRange(StringUtility.toBytes("gb2312", _TraceCode));
            }
            if (_MarkLen1.Length > 0)
            {
                _bytesArray.Add(0x04);
                _bytesArray.Add(0x00);
                _bytesArray.AddRange(StringUtility.toBytes("gb2312", _MarkLen1));
            }
            if (_MarkLen2.Length > 0)
            {
                _bytesArray.Add(0x04);
                _bytesArray.Add(0x00);
                _bytesArray.AddRange(StringUtility.toBytes("gb2312", _MarkLen2));
            }
            if (_MarkLen3.Length > 0)
            {
                _bytesArray.Add(0x04);
                _bytesArray.Add(0x00);
                _bytesArray.AddRange(StringUtility.toBytes("gb2312", _MarkLen3));
            }
            return _bytesArray.ToArray();
        }
        /// <summary>
        /// Needs at least the full header. BitConverter throws if the buffer is shorter than an
        /// offset it reads. The offsets mirror toBytes, and bytes 6-9 are not read back into
        /// _Fixed1.
        /// </summary>
        public void fromBytes(byte[] buffer)
        {
            _PluNumber = BitConverter.ToInt32(buffer, 0);
            _PluSize = BitConverter.ToInt16(buffer, 4);
            _PluType = buffer[10];
            _LabFmt = buffer[11];
            _Weight_hi = BitConverter.ToInt32(buffer, 12);
            _Weight_lo = BitConverter.ToInt32(buffer, 16);
            _Pcs_hi = BitConverter.ToInt32(buffer, 20);
            _Pcs_lo = BitConverter.ToInt32(buffer, 24);
            _Unit_weight = BitConverter.ToInt32(buffer, 28);
            _Percent_hi = BitConverter.ToInt32(buffer, 32);
            _Percent_lo = BitConverter.ToInt32(buffer, 36);
            _PluTare = BitConverter.ToInt32(buffer, 40);
            _UsedByDate = BitConverter.ToInt16(buffer, 44);
            // Text fields are reset first, so a field whose length is 0 ends up empty instead of
            // keeping an earlier value.
            _Commodity = string.Empty;
            _TraceCode = string.Empty;
            _MarkLen1 = string.Empty;
            _MarkLen2 = string.Empty;
            _MarkLen3 = string.Empty;
            _PluCode = string.Empty;
            _CommodityLen = BitConverter.ToInt16(buffer, 46);
            _PluCodeLen = BitConverter.ToInt16(buffer, 48);
            _TraceCodeLen = BitConverter.ToInt16(buffer, 50);
            _MarkLen1Len = BitConverter.ToInt16(buffer, 52);
            _MarkLen2Len = BitConverter.ToInt16(buffer, 54);
            _MarkLen3Len = BitConverter.ToInt16(buffer, 56);
            _MarkLen4Len = BitConverter.ToInt16(buffer, 58);
            _LabFmtA = buffer[60];
            _Plu_u_desc = buffer[61];
            // Example: name length 10 and code length 7 give name bytes 98 to 103 (count 6) and
            // code bytes 106 to 108 (count 3). Each field starts after the previous text and
            // another 2-byte marker.
            if (_PluSize > PLU_HEADER_SIZE)	//包含详细数据
            {
                int offset = PLU_HEADER_SIZE;
                int count = 0;
                if (_CommodityLen > 0)
                {
                    //+2跳过分隔0符 0x04 0x00
                    offset += SKIP_SIZE;
                    count = _CommodityLen - ETX_SIZE;
                    byte[] tem = new byte[count];
                    Array.Copy(buffer, offset, tem, 0, count);
                    _Commodity = StringUtility.fromBytes("gb2312", tem);
                }
                // offset moves past the marker and the previous field's text. count still holds
                // the last field actually read, so a skipped zero-length field does not shift the
                // position.
                if (_PluCodeLen > 0)
                {
                    offset += SKIP_SIZE;
                    offset += count;
                    count = _PluCodeLen - ETX_SIZE;
                    byte[] tem = new byte[count];
                    Array.Copy(buffer, offset, tem, 0, count);
                    _PluCode = StringUtility.fromBytes("gb2312", tem);
                }
                if (_TraceCodeLen > 0)
                {
                    offset += SKIP_SIZE;
                    offset += count;
                    count = _TraceCodeLen - ETX_SIZE;
                    byte[] tem = new byte[count];
                    Array.Copy(buffer, offset, tem, 0, count);
                    _TraceCode = StringUtility.fromBytes("gb2312", tem);
                }
                if (_MarkLen1Len > 0)
                {
                    offset += SKIP_SIZE;
                    offset += count;
                    count = _MarkLen1Len - ETX_SIZE;
                    byte[] tem = new byte[count];
                    Array.Copy(buffer, offset, tem, 0, count);
                    _MarkLen1 = StringUtility.fromBytes("gb2312", tem);
                }
                if (_MarkLen2Len > 0)
                {
                    offset += SKIP_SIZE;
                    offset += count;
                    count = _MarkLen2Len - ETX_SIZE;
                    byte[] tem = new byte[count];
                    Array.Copy(buffer, offset, tem, 0, count);
                    _MarkLen2 = StringUtility.fromBytes("gb2312", tem);
                }
                if (_MarkLen3Len > 0)
                {
                    offset += SKIP_SIZE;
                    offset += count;
                    count = _MarkLen3Len - ETX_SIZE;
                    byte[] tem = new byte[count];
                    Array.Copy(buffer, offset, tem, 0, count);
                    _MarkLen3 = StringUtility.fromBytes("gb2312", tem);
                }
            }
        }

        /// <summary>
        /// 料号列表文本转料号对象
        /// </summary>
        /// <param name="dr">料号列表文本</param>
        public void initObj(System.Data.DataRow dr)
        {
            //料号
            if (dr["ip_PluNumber"] != null)
            {
                // An empty cell is read as 0. short.Parse limits the value to -32768..32767 and
                // throws on non-numeric text, before the value is widened into the int field.
                _PluNumber = short.Parse(dr["ip_PluNumber"].ToString() == "" ? "0" : dr["ip_PluNumber"].ToString());
            }
            //商品编号
            if (dr["ip_ProductCode"] != null)
            {
                // An empty product code or name becomes the text '0', so toBytes still writes it
                // as a body field.
                _PluCode = dr["ip_ProductCode"].ToString() == "" ? "0" : dr["ip_ProductCode"].ToString();
            }
            //商品名称
            if (dr["ip_ProductName"] != null)
            {
                _Commodity = dr["ip_ProductName"].ToString() == "" ? "0" : dr["ip_ProductName"].ToString();
            }
            //卷标类型
            if (dr["ip_ProductType"] != null)
            {
                //个数
                if (dr["ip_ProductType"].ToString() == "Pcs")
                {
                    // Piece limits are rounded to whole numbers by Convert.ToInt32, which rounds
                    // halves to even, so '2.5' gives 2. Text that IsValidDecimal rejects sets the
                    // limit to 0.
                    _PluType = Convert.ToByte(1);
                     //上公差
                    if (dr["ip_High"] != null)
                    {
                        if (Common.ValidateData.IsValidDecimal(dr["ip_High"].ToString()))
                        {
                            _Pcs_hi = Convert.ToInt32(decimal.Parse(dr["ip_High"].ToString()));
                        }
                        else
                        {
                            _Pcs_hi = 0;
                        }                        
                    }
                    //下公差
                    if (dr["ip_Low"] != null)
                    {
                        if (Common.ValidateData.IsValidDecimal(dr["ip_Low"].ToString()))
                        {
                            _Pcs_lo = Convert.ToInt32(decimal.Parse(dr["ip_Low"].ToString()));
                        }
                        else
                        {
                            _Pcs_lo = 0;
                        }                        
                    }
                }
                //百分率
                else if (dr["ip_ProductType"].ToString() == "Percentage")
                {
                    // Percentage limits are stored times 10000, so '1.5' becomes 15000. Only the
                    // limits of the chosen type are set; the other types' limits keep whatever
                    // they held before.
                    _PluType = Convert.ToByte(2);
                    if (dr["ip_High"] != null)
                    {
                        _Percent_hi = Convert.ToInt32(float.Parse(dr["ip_High"].ToString() == "" ? "0" : dr["ip_High"].ToString()) * 1 * 10000);
                    }
                    if (dr["ip_Low"] != null)
                    {
                        _Percent_lo = Convert.ToInt32(float.Parse(dr["ip_Low"].ToString() == "" ? "0" : dr["ip_Low"].ToString()) * 1 * 10000);
                    }
                }
                else //重量
                {
                    // Any type other than 'Pcs' or 'Percentage', including an empty cell, is
                    // treated as weight, with its limits also scaled by 10000.
                    _PluType = Convert.ToByte(0);
                    if (dr["ip_High"] != null)
                    {
                        _Weight_hi = Convert.ToInt32(float.Parse(dr["ip_High"].ToString() == "" ? "0" : dr["ip_High"].ToString()) * 1 * 10000);
                    }
                    if (dr["ip_Low"] != null)
                    {
                        _Weight_lo = Convert.ToInt32(float.Parse(dr["ip_Low"].ToString() == "" ? "0" : dr["ip_Low"].ToString()) * 1 * 10000);
                    }
                }
            }
            //每件产品的重量
            if (dr["ip_UnitWeight"] != null)
            {
                if (Common.ValidateData.IsValidDigit(dr["ip_UnitWeight"].ToString()))
                {
                    string unitWeigth = dr["ip_UnitWeight"].ToString();
                    // For '12.345' the last dot is at index 2, so _Plu_u_desc becomes 2. Removing
                    // the dot then gives _Unit_weight 12345.
                    _Plu_u_desc = (byte)unitWeigth.LastIndexOf('.');
                    // Only the first dot is removed; a value with no dot is converted as it
                    // stands.
                    if (unitWeigth.LastIndexOf('.') > 0)
                        _Unit_weight = Convert.ToInt32(dr["ip_UnitWeight"].ToString().Remove(unitWeigth.IndexOf('.'),1));
                    else
                        _Unit_weight = Convert.ToInt32(dr["ip_UnitWeight"].ToString());
                }
                else
                { 
                    _Unit_weight = 0;
                }
            }
            //标签格式
            if (dr["ip_LabelFormat"] != null)
            {
                // Convert.ToByte limits the label format to 0..255 and throws outside that range.
                _LabFmt = Convert.ToByte(dr["ip_LabelFormat"].ToString() == "" ? "0" : dr["ip_LabelFormat"].ToString());
            }
            //可售时间
            if (dr["ip_ShelfLife"] != null)
            {
                _UsedByDate = short.Parse(dr["ip_ShelfLife"].ToString() == "" ? "0" : dr["ip_ShelfLife"].ToString());
            }
            //皮重
            if (dr["ip_PreTare"] != null)
            {
                // Tare uses the same scale of 10000, so '0.25' becomes 2500.
                _PluTare = Convert.ToInt32(float.Parse(dr["ip_PreTare"].ToString() == "" ? "0" : dr["ip_PreTare"].ToString()) * 1 * 10000);
            }
            //跟踪码
            if (dr["ip_TraceCode"] != null)
            {
                _TraceCode = dr["ip_TraceCode"].ToString();
            }
            //备注1
            if (dr["ip_Remark1"] != null)
            {
                _MarkLen1 = dr["ip_Remark1"].ToString();
            }
            //商品名称长度
            _CommodityLen = (short)StringUtility.getLength("gb2312", _Commodity, 4);
            _PluCodeLen = (short)StringUtility.getLength("gb2312", _PluCode, 4);
            _TraceCodeLen = (short)StringUtility.getLength("gb2312", _TraceCode, 4);
            _MarkLen1Len = (short)StringUtility.getLength("gb2312", _MarkLen1, 4);
            // Remarks 2 and 3 are not taken from the row, so their lengths are cleared.
            // _MarkLen4Len is left unchanged.
            _MarkLen2Len = 0;
            _MarkLen3Len = 0;

            // Adds each length minus 2, which equals the 2-byte marker plus the text when the
            // length is byte count plus 4. Example: a 6-byte name (length 10) and a 3-byte code
            // (length 7) add 8 + 5 = 13, giving _PluSize 109. Lengths of 4 or less add nothing.
            UInt32 headerLength = 0;
            if (_CommodityLen > 4)
            {
                headerLength = headerLength + Convert.ToUInt32(_CommodityLen) - 2;
            }
            if (_PluCodeLen > 4)
            {
                headerLength = headerLength + Convert.ToUInt32(_PluCodeLen) - 2;
            }
            if (_TraceCodeLen > 4)
            {
                headerLength = headerLength + Convert.ToUInt32(_TraceCodeLen) - 2;
            }
            if (_MarkLen1Len > 4)
            {
                headerLength = headerLength + Convert.ToUInt32(_MarkLen1Len) - 2;
            }
            // Convert.ToInt16 throws if the total exceeds 32767.
            _PluSize = Convert.ToInt16(PLU_HEADER_SIZE + headerLength);
        }
    }

}
