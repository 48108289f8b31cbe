/*
 * toBytes copies a private byte list that the class never adds to, giving an empty array.
 * ToJsonsring returns an empty string.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MelvoRio.Industry.Protocal
{
    /// <summary>
    /// @brief : PLU料号数据结构
    /// </summary>
    [Serializable]
    public class PLU_TW20
    {   
        List<byte> _bytesArray = new List<byte>();

        public byte[] toBytes()
        {
            return _bytesArray.ToArray();
        }

        public string ToJsonsring()
        {
            return "";
        }
    }
    
}
