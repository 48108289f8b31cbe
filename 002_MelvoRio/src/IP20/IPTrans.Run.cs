using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MelvoRio.IP20.Data;
using IndusCommon = MelvoRio.Industry.IndusCommon.IndusCommon;

namespace MelvoRio.IP20
{
    public partial class IPTrans : IPTransBase
    {
        /// <summary>
        /// The transfer of table stringTableName to or from the scale at ip, reporting into row
        /// rowsNum of dgv. dt holds the rows to send; fileName and fileIndex name the file and
        /// its slot for file sends (a receive of reports takes "start,end" dates in fileName);
        /// jsonDic maps the columns of a received product to the scale's field names.
        /// </summary>
        public IPTrans(DataGridView dgv, int rowsNum, string stringTableName, DataTable dt, string ip,
            string pageIndex, string fileIndex, string fileName, TDataSendCondition sendCondition, Dictionary<string, string> jsonDic)
            : base(dgv, rowsNum, stringTableName, dt, ip, pageIndex, fileIndex, fileName, sendCondition, jsonDic)
        {
        }

        /// <summary>
        /// Sends the table to the scale with the send that its name calls for.
        /// </summary>
        public void PcToScale()
        {
            string table = _StringTableName;
            if (table == CommonData.Table_Product100) SendProduct100();
            else if (table == CommonData.Table_Category) SendCategory();
            else if (table == CommonData.Table_Group) SendGroup();
            else if (table == CommonData.T_IP_Tare) SendTare();
            else if (table == CommonData.T_IP_Tare100) SendTare100();
            else if (table == CommonData.Table_Tax) SendTax();
            else if (table == CommonData.Table_DeviceInfo) SendDeviceInfo();
            else if (table == CommonData.Table_Ads_IP20) SendAds();
            else if (table == CommonData.Table_LanguageUpdate) SendLanguage();
            else if (table == CommonData.Table_PreKey) SendPreKey();
            else if (table == CommonData.Table_PresetTare) SendPreKeyTare();
            else if (table == CommonData.Table_PresetPrice) SendPreKeyPrice();
            else if (table == CommonData.Table_Print_Format || table == IndusCommon.Table_Print_Format_zebra) SendPrintFormat();
            else if (table == CommonData.Table_Print_Format_Receipt || table == IndusCommon.Table_Print_FormatReceipt) SendPrintFormatReceipt();
            else if (table == CommonData.Table_DeviceParams) SendDeviceParams();
            else if (table == CommonData.Table_PrintImage) SendPrintImage();
            else if (table == CommonData.Table_Settings) SendSettings();
            else if (table == CommonData.Table_ReceiptHeaderFooter) SendHeaderFooter();
            else if (table == CommonData.Table_SoftUpdate) SendSoftWare();
            else SendProduct();
        }
    }
}
