/*
 * Looks up localized strings through a ResourceManager built on frm_Main's resources, falling back
 * to the key itself. It also defines two small key/value holders for list controls. The two
 * holders differ only in which half ToString returns, so a ListBox shows either the value or the
 * key while the other half travels with the item.
 */
using System.Resources;

namespace MelvoRio.Common
{
    internal class ComHelper
    {
       

        /// <summary>
        /// 多国对应资源.
        /// </summary>
        private static ResourceManager rm = new ResourceManager(typeof(frm_Main));

        /// <summary>
        /// 获取资源文件对应文字
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string rmGetstring(string str)
        {
            // GetString returns null when the name has no entry, so an untranslated key is shown
            // unchanged; on a hit the lookup runs a second time to return the text.
            if (rm.GetString(str) == null)
                return str;
            return rm.GetString(str);
        }

    }
    //WF中Listbox的列表项只能设置1个Value，不能设置1个Value和1个Text  
    /// <summary> 
    /// 格式化系统ListBoxItems中Items集合的显示方式  
    /// </summary> 
    /// <remarks>请把此类放在非窗体类中</remarks> 
    public class MyListItem
    {
        private string _key = string.Empty;

        private string _value = string.Empty;

        public MyListItem(string pKey, string pValue)
        {
            _key = pKey;
            _value = pValue;
        }

        /// <summary>
        /// A ListBox displays items through ToString, so this item shows its value and keeps the
        /// key for later lookup.
        /// </summary>
        public override string ToString()
        {
            return _value;
        }      

        /// <summary>  
        /// 获取或设置 Key  
        /// </summary>  
        public string Key
        {
            get { return _key; }
            set { _key = value; }
        }

        /// <summary>  
        /// 获取或设置 Value
        /// </summary>  
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }     
    } 
    public class MyListItemShowKey
    {
        private string _key = string.Empty;

        private string _value = string.Empty;

        public MyListItemShowKey(string pKey, string pValue)
        {
            _key = pKey;
            _value = pValue;
        }

        /// <summary>
        /// This holder shows the key instead of the value; otherwise it is the same as MyListItem.
        /// </summary>
        public override string ToString()
        {
            return _key;
        }

        /// <summary>  
        /// 获取或设置 Key  
        /// </summary>  
        public string Key
        {
            get { return _key; }
            set { _key = value; }
        }

        /// <summary>  
        /// 获取或设置 Value
        /// </summary>  
        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }
    } 
}
