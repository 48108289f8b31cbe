/*
 * Keeps the settings for one grid row, all given to the constructor, along with helpers.
 * ProgressGrid shows a comma-separated status in that row's Result cell. ZipFile packs chosen
 * files from a folder under Config.DataBaseDirectory into a data-<time>.zip saved beside them,
 * which DeleteALLZipFile later removes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ionic.Zip;//使用Zip压缩
using System.IO;
using System.Windows.Forms;//使用DataGridView
using System.Data;
using System.Text.RegularExpressions;
using System.Threading;//使用进度条
using MelvoRio.Model;
using System.Net.Sockets;

namespace MelvoRio.P15
{
    public class Trans15
    {
        //公共变量
        private string  _StringTableName,_IP;
        /// <summary>
        /// _dgv and _rowsNum pick the row ProgressGrid updates. A bad index there only ends in the
        /// swallowed exception.
        /// </summary>
        private DataGridView _dgv;
        private int _rowsNum = 0;
        private int testWidth = 10;//分包大小，单位KB
        private string _PageIndex20 = "2",_FileIndex="1",_FileName="", _FilePath="";
        private List<string> _ls = null;
        private DataTable _DataTable=null;
        private SynchronizationContext sc1 = new System.Threading.SynchronizationContext();//用于多线程更新进度条

        //Constructor
        public Trans15(DataGridView dgv, int rowsNum
            , string stringTableName,string IP
            , string PageIndex20
            ,string FileIndex
            ,string  FilePath
            ,string FileName
            ,List<string> pLs
            , DataTable dt)
        {
            // Stores every argument as given with no checks; the list and table are held by
            // reference.
            _dgv = dgv;
            _rowsNum = rowsNum;
            _StringTableName = stringTableName;
            _IP = IP;
            _PageIndex20 = PageIndex20;
            _FileIndex = FileIndex;
            _FileName = FileName;
            _FilePath = FilePath;
            _ls = pLs;
            _DataTable = dt;
        }
        /// <summary>
        /// 接收进度条委托
        /// </summary>
        /// <param name="obj"></param>
        private void ProgressGrid(object obj)
        {
            try
            {
                // Only the text before the first comma is used: "Failed,3" writes "Failed" to the
                // Result cell and turns it red.
                string[] sArray = obj.ToString().Split(',');
                _dgv.Rows[_rowsNum].Cells["Result"].Value = sArray[0];
                // "Successed" must match exactly, while the Fail and initializing checks only look
                // for a substring. Other text changes the value but leaves the colours as they
                // were.
                if (sArray[0] == "Successed")
                {
                    _dgv.Rows[_rowsNum].Cells["Result"].Style.BackColor = System.Drawing.Color.Green;
                    _dgv.Rows[_rowsNum].Cells["Result"].Style.ForeColor = System.Drawing.Color.White;
                }
                else if (sArray[0].Contains("Fail"))
                { _dgv.Rows[_rowsNum].Cells["Result"].Style.BackColor = System.Drawing.Color.Red; }
                else if (sArray[0].Contains("initializing"))
                {
                    _dgv.Rows[_rowsNum].Cells["Result"].Style.BackColor = System.Drawing.Color.White;
                }
            }
            catch (Exception)
            {
            }

        }


        //替换特殊字符串
        public string FilterChar(string inputValue)
        {
            // The extraction set also allows comma and period. So ",.x" passes the test because of
            // x and returns ",.x", while "..." returns empty. A null input throws from
            // Regex.IsMatch.
            if (System.Text.RegularExpressions.Regex.IsMatch(inputValue, "[#!@$%^&*|A-Za-z0-9一-龥|-]+"))
            {
                return System.Text.RegularExpressions.Regex.Match(inputValue, "[#!@$,.%^&*|A-Za-z0-9一-龥|-]+").Value;
            }
            else
                return "";
        }

        /// <summary>
        /// 删除所有zip文件
        /// </summary>
        /// <param name="Path"></param>
        public void DeleteALLZipFile(string Path)
        {
            try
            {
                DirectoryInfo theFolder = new DirectoryInfo(Path);
                foreach (FileInfo item in theFolder.GetFiles())
                {
                    // Matches the data-<time>.zip names ZipFile writes, but any top-level file
                    // containing both parts is deleted. An error stops the pass and is swallowed.
                    if (item.Name.Contains("data-") && item.Name.Contains(".zip"))
                    {
                        File.Delete(item.FullName);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 压缩列表中的文件为"data-" ToFileTimeUtc
        /// </summary>
        /// <param name="sType"></param>
        /// <param name="listImage"></param>
        /// <returns></returns>
        public string ZipFile(string sType,
            List<string> listImage)
        {
            // An unrecognised sType leaves the base directory itself as the folder to pack.
            string strPath = Config.DataBaseDirectory;

            if (sType == "image_product")
            {
                strPath = strPath + "//BackUp//image_product";
            }
            else if (sType == "image_category")
            {
                strPath = strPath + "//BackUp//image_category";
            }
            else if (sType == "Label")
            {
                strPath = strPath + "//Label";
            }
            else if (sType == "customerAdvertising")
            {
                // Both customer types read the same Slides folder, and listImage alone picks the
                // files.
                strPath = strPath + "//BackUp//Slides";
            }
            else if (sType == "customerLogo")
            {
                strPath = strPath + "//BackUp//Slides";
            }
            // A missing folder gives an empty path instead of an archive, so callers must check
            // the result.
            if (Directory.Exists(strPath))
            {

                Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile();

                DirectoryInfo theFolder = new DirectoryInfo(strPath);
                foreach (FileInfo item in theFolder.GetFiles())
                {
                    if (listImage.Contains(item.Name))
                    {
                        // Only top-level files whose exact name, extension included, is in
                        // listImage are added, and they are stored at the archive root.
                        zip.AddFile(item.FullName, "");
                    }
                }

                // The archive is written into the folder it was built from and named with the
                // current UTC file time, so each call makes a new file.
                string retrunPath = strPath + "\\data-" + DateTime.Now.ToFileTimeUtc() + ".zip";
                zip.Save(retrunPath);

                return retrunPath;
            }
            else
                return "";
            
        }

        /// <summary>
        /// Base64转换下比较两个byte[]是否一样
        /// </summary>
        /// <param name="b1"></param>
        /// <param name="b2"></param>
        /// <returns></returns>
        private bool BytesCompare_Base64(byte[] b1, byte[] b2)
        {
            // Two nulls also return false.
            if (b1 == null || b2 == null) return false;
            if (b1.Length != b2.Length) return false;

            // Base64 is one-to-one, so equal-length arrays give equal strings only when every byte
            // matches.
            return string.Compare(Convert.ToBase64String(b1), Convert.ToBase64String(b2), false) == 0;
        }
    }
}
