/*
 * Converts a directory of numbered JPEG images into one ICL file through the native jpg2icl
 * routine. All work happens in the constructor: it lists the images, parses each file name as an
 * integer, sorts the paths by that number, and passes the paths, numbers, count and an output file
 * name to the native call. Any exception is caught and discarded, so a failure ends the run
 * silently.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
 
namespace winicl
{
    public class ClassDo
    {
        /// <summary>
        /// 图片文件数量，文件名文件名必须从小到大，文件指针必须为绝对路径文件名
        /// </summary>
        /// <param name="filePath">文件指针（绝对路径+文件名）</param>
        /// <param name="fileNo">文件序号</param>
        /// <param name="fileNum">文件数量</param>
        /// <param name="fileSave">保存文件</param>
        /// <param name="ver">画新旧图标</param>
        /// <param name="icl">第一个图标的ICL文件编码</param>
        [DllImport("jpg2dwin.dll", CharSet = CharSet.Ansi, SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
        static extern void jpg2icl(String[] filePath, Int32[] fileNo, Int32 fileNum, String fileSave, Int32 ver, Int32 icl);
        public ClassDo(string path,string args,string ver,string icl)
        {
            try
            {
                if (Directory.Exists(path))
                {
                    // Only the ".jpeg" pattern is searched, and the returned order is not sorted,
                    // so the list is sorted by file number before it is passed along.
                    string[] files = Directory.GetFiles(path, "*.jpeg");
                    if (files.Length > 0)
                    {
                        int fileNum = files.Length; 
                        Int32[] fileint = new Int32[fileNum];
                        String[] filelist = new String[fileNum];
                        for (int i = 0; i < fileNum; ++i)
                        {
                            string strName = Path.GetFileNameWithoutExtension(files[i]);
                            // Every file name must be an integer; a name like "cover.jpeg" throws
                            // here and ends the whole run through the catch.
                            fileint[i] = int.Parse(strName);
                            filelist[i] = files[i];
                        }
                        // Reorders the paths together with their numbers, so names 10, 2, 1 become
                        // 1, 2, 10 rather than text order.
                        Array.Sort(fileint, filelist);

                        // The directory string is joined directly to icl, e.g. "C:\img\" and "5"
                        // give "C:\img\5.icl".
                        string savefile = path + icl + ".icl";
                        int first =Int32.Parse(icl);
                        jpg2icl(
                                filelist,
                                fileint,
                                fileNum,
                                savefile,
                                fileNum,
                                first
                                );
                    } 
                }
            }
            catch (Exception e)
            {
                 
            }
        }

    }
}
