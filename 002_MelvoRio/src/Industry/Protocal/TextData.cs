using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using static MelvoRio.Industry.IndusCommon.ToolUtilities;

/**
 * @brief:label format中文本类型数据，文本包含了所有的打印文字
 */

namespace MelvoRio.Industry.Protocal
{
    /// <summary>
    /// One text item of a label format. Value is encoded as gb2312.
    /// </summary>
    public class TextData
    {
        public int DataIndex;
        public short Length;
        public short FontSize;
        public string Value = string.Empty;
        List<byte> _bytesArray = new List<byte>();
        byte[] commandSend = new byte[2] { 0xF1, 0x38 };
        byte[] commandRead = new byte[2] { 0xF0, 0x38 };

        /// <summary>
        /// Layout: the 0xF1 0x38 command, DataIndex (4), length (2), font size (2), then the text.
        /// The length field is the text byte count plus 4.
        /// </summary>
        public byte[] toBytes()
        {
            _bytesArray.Clear();
            
            byte[] tem = StringUtility.toBytes("gb2312", Value);
            _bytesArray.AddRange(commandSend);
            _bytesArray.AddRange(BitConverter.GetBytes(DataIndex));
            _bytesArray.AddRange(BitConverter.GetBytes((short)(tem.Length + 4))); //固定结构 + 数据长度
            _bytesArray.AddRange(BitConverter.GetBytes(FontSize));
            if (!string.IsNullOrEmpty(Value))
            {
                _bytesArray.AddRange(StringUtility.toBytes("gb2312", Value));
            }
            return _bytesArray.ToArray();
        }

        /// <summary>
        /// Expects the buffer to start at DataIndex, without the command bytes. The text starts at
        /// offset 8 and runs for Length - 4 bytes, as toBytes counts it. When that count is 0 or less, Value keeps its
        /// previous content.
        /// </summary>
        public void fromBytes(byte[] buffer)
        {
            DataIndex = BitConverter.ToInt32(buffer, 0);
            Length = BitConverter.ToInt16(buffer, 4);
            FontSize = BitConverter.ToInt16(buffer, 6);
            //skip Data Index
            //skip Length
            //skip Font Size
            int count = Length - 4;
            int offset = 8;
            if (count > 0)
            {
                byte[] tem = new byte[count];
                Array.Copy(buffer, offset, tem, 0, count);
                Value = StringUtility.fromBytes("gb2312", tem);
            }
        }
    }
}
