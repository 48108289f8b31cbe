/*
 * Quartz job that sends PLU files found in a work directory to the scales listed in a local SQLite
 * device table. Each run reads settings from an XML INI model and from Config.ini in the parent
 * directory, then calls ReadFilesSend. ReadFilesSend takes each file in turn: it parses the file
 * into a table, can import the rows into t_Product22, and can merge them into a running plu.csv.
 * It then starts one DeviceTask send per scale and waits for all of them. Progress between runs is
 * kept on disk: a file that every scale accepted is copied into the finish directory, and for a
 * file with failed sends a scale.txt under the schema directory lists those scales so the next run
 * retries only them. [DisallowConcurrentExecution] stops two runs from touching these files at the
 * same time.
 */
using Common;
using Common.XML;
using Model;
using Newtonsoft.Json;
using Quartz;
using ScaleLibrary;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace TorraVex
{
    /// <summary>
    /// PLU文件作业：检测工作目录文件，发送至电子称
    /// </summary>
    [DisallowConcurrentExecution]  //不允许并发执行
    public class PluLoadJob : IJob
    {
        /// <summary>
        /// 运行
        /// </summary>
        /// <param name="context"></param>
        public Task Execute(IJobExecutionContext context)
        {
            CommonHelper.AppLogger.InfoFormat("PluLoadJob Begin...");

            //20250805 获取数据目录
            try
            {

                // The service's current directory holds the XML INI settings. Its parent, BaseDir,
                // holds Config.ini and the config_files mapping JSON read below.
                string serviceDirectory = Environment.CurrentDirectory;  //当前服务目录
                string BaseDir = Directory.GetParent(serviceDirectory).FullName; //目录根目录 默认Tools目录
                CommonHelper.AppLogger.InfoFormat("Service Path:" + serviceDirectory);

                #region 电子秤同步相关INI文件操作
                XMLINIHelper ini = new XMLINIHelper(serviceDirectory);
                XMLINIPro INIModel = ini.GetModel();

                // A blank or nonexistent work directory throws here. The outer catch only logs the
                // message, so the run ends without processing any file.
                string workDirectory = INIModel.WorkDirectory;  //工作目录
                if (string.IsNullOrEmpty(workDirectory))
                    throw new Exception("Work Directory is null");

                if (!Directory.Exists(workDirectory))
                    throw new Exception("Work Directory not exists");
                CommonHelper.AppLogger.InfoFormat("Work Directory:" + workDirectory);

                //创建、导入，合并子目录
                string WorkDirectoryImport = INIModel.WorkDirectory_import;
                string WorkDirectoryMerge = INIModel.WorkDirectory_merge;
                string WorkDirectoryFinish = INIModel.WorkDirectory_finish;
                string WorkDirectorySchema = INIModel.WorkDirectory_schema;
                // A blank subdirectory setting defaults to a folder under the work directory
                // (import, mergelog, finish, schema), and each folder is created if missing. Later
                // steps write into them without checking.
                if (string.IsNullOrEmpty(WorkDirectoryImport))   //导入子目录
                    WorkDirectoryImport = Path.Combine(workDirectory, "import");
                if (string.IsNullOrEmpty(WorkDirectoryMerge))  //合并子目录
                    WorkDirectoryMerge = Path.Combine(workDirectory, "mergelog");
                if (string.IsNullOrEmpty(WorkDirectoryFinish))  //结束子目录
                    WorkDirectoryFinish = Path.Combine(workDirectory, "finish");
                if (string.IsNullOrEmpty(WorkDirectorySchema))   //Schedma子目录
                    WorkDirectorySchema = Path.Combine(workDirectory, "schema");
                if (!Directory.Exists(WorkDirectoryImport))  //导入子目录
                    Directory.CreateDirectory(WorkDirectoryImport);
                if (!Directory.Exists(WorkDirectoryMerge))  //合并子目录
                    Directory.CreateDirectory(WorkDirectoryMerge);
                if (!Directory.Exists(WorkDirectoryFinish))  //结束子目录
                    Directory.CreateDirectory(WorkDirectoryFinish);
                if (!Directory.Exists(WorkDirectorySchema))   //Schedma子目录
                    Directory.CreateDirectory(WorkDirectorySchema);
                #endregion

                #region 获取应用目录配置文件
                string iniFileName = BaseDir + "//Config.ini" ;
                Dictionary<string, Dictionary<string, string>> iniData = INIHelper.ReadIniFile(iniFileName);
                // The Dictionary indexer throws if the AppFlag section or the AppFlagPath key is
                // missing, which ends the run through the outer catch. The value is the folder
                // holding DATA.db.
                string AppPath = iniData["AppFlag"]["AppFlagPath"];



                string TareSet = "0";
                try
                {
                    // A missing USERS section or IMPORTTARE key is swallowed, so the default "0"
                    // stays.
                    TareSet = iniData["USERS"]["IMPORTTARE"];
                }
                catch (Exception ex) { ; }
                // The tare mode is normalised to exactly "0" or "1". Any value other than "1",
                // such as "2" or "yes", becomes "0" before it reaches the PLU parser.
                if (TareSet == null || TareSet != "1")
                    TareSet = "0";

                string encoding = "utf-8";
                try
                {
                    // As with the tare flag, a missing ENCODING entry keeps "utf-8". A present but
                    // empty value stays empty, and the merge file methods then fall back to
                    // Encoding.Default.
                    encoding = iniData["USERS"]["ENCODING"];
                }
                catch (Exception ex) { ; }
                if (encoding == null)
                    encoding = "utf-8";

                #endregion

                //--- 获取导入表头
                ProductMapping pm = GetProductMapping(INIModel, BaseDir);
                // The Config.ini encoding replaces whatever the mapping JSON set. It is also the
                // encoding used to read and write plu.csv.
                pm.import_file_encoding = encoding;

                #region 数据库
                //创建sqliteHelper
                string file = AppPath + "\\DATA.db";
                // The device list and the product import both go through this one helper for the
                // whole run.
                var sqliteHelper = new MySQLiteHelper(file, null);
                #endregion             

                #region 选项
                int retryCount = 0;
                // TryParse leaves 0 or false when the setting is blank or unparseable.
                // bool.TryParse accepts only "true"/"false" in any letter case, so "1" or "yes" in
                // the INI turns an option off.
                int.TryParse(INIModel.RetryCount, out retryCount);
                bool isPluFileName = false;
                bool.TryParse(INIModel.PLU_FileName, out isPluFileName);
                bool isPluDepartment = false;
                bool.TryParse(INIModel.PLU_Department, out isPluDepartment);
                bool isPluIsImportSystem = false;
                bool.TryParse(INIModel.PLUFile_IsImportSystem, out isPluIsImportSystem);
                bool isPluIsMerge = false;
                bool.TryParse(INIModel.PLUFile_ISMerge, out isPluIsMerge);
                #endregion

                #region 设备                
                DataTable dtScales;
                string commandTextDev = "SELECT * from tab_Devices";
                // All devices are loaded once per run. ReadFilesSend reads the columns ID,
                // IPAddress, GroupID, DepartmentID and ItemName1 from these rows.
                dtScales = sqliteHelper.ExecuteQuery(commandTextDev);
                #endregion

                #region 读取并发送PLU文件至电子秤
                //--- 发送处理
                ReadFilesSend(serviceDirectory, workDirectory, WorkDirectoryImport, WorkDirectoryMerge, WorkDirectoryFinish, WorkDirectorySchema, pm, sqliteHelper, isPluFileName, isPluDepartment, isPluIsImportSystem, isPluIsMerge, TareSet, dtScales);
                #endregion

            }
            catch (Exception ex)
            {
                // Any exception from setup or from ReadFilesSend is logged by message only. The
                // task still completes normally, so the scheduler fires the next trigger as usual
                // and unfinished files are picked up again.
                CommonHelper.AppLogger.Error(ex.Message);
            }

            CommonHelper.AppLogger.InfoFormat("PluLoadJob End");
            return Task.CompletedTask;
        }

        /// <summary>
        /// 读取并发送数据至电子秤
        /// </summary>
        private void ReadFilesSend(string serviceDirectory,string workDirectory, string WorkDirectoryImport, string WorkDirectoryMerge, string WorkDirectoryFinish, string WorkDirectorySchema, ProductMapping pm, MySQLiteHelper sqliteHelper, bool isPluFileName, bool isPluDepartment, bool isPluIsImportSystem, bool isPluIsMerge, string tareModel, DataTable scaleTable)
        {
            #region 文件查找
            // The import subdirectory is searched only when the work directory itself yields no
            // files.
            FileInfo[] files = FileHelper.GetFiles(workDirectory, true, null);
            if (files.Length == 0)
                files = FileHelper.GetFiles(WorkDirectoryImport, true, null);

            if (files.Length == 0)
            {
                CommonHelper.AppLogger.InfoFormat("Working directory has no plu file...");
                return;
            }

            // Each file goes through the same sequence: finished check, retry check, parse,
            // optional import, optional merge, send, then record the outcome. scaleStatus is new
            // for each file and collects one result per scale that was sent to.
            foreach (FileInfo file in files)
            {
                var scaleStatus = new ConcurrentDictionary<string, bool>();                                            //接收电子秤发送结果集

                string fullname = file.Name;                                                //文件名
                // The last-write time in UTC, formatted to 17 digits down to milliseconds, is
                // prefixed to the file name. Resaving a file with the same name therefore gives a
                // new flag and a full fresh send, while an unchanged file keeps its flag between
                // runs.
                string filepath = file.LastWriteTimeUtc.ToString("yyyyMMddHHmmssfff");      //最近操作
                string fileFlag = filepath + fullname;                                      //文件标识 = 最近操作+文件名

                #region 检测文件是否已经处理，已处理则删除文件
                try
                {
                    // A finish entry with this flag means this exact version was already sent to
                    // every scale, so the incoming copy is deleted without resending.
                    string tagetFileName = Path.Combine(WorkDirectoryFinish, fileFlag);
                    if (File.Exists(tagetFileName))
                    {
                        File.Delete(file.FullName);
                        continue;
                    }
                }
                catch (Exception ex)
                {
                    // If the check or the delete throws, the error is logged and the file falls
                    // through to be parsed and sent again.
                    CommonHelper.AppLogger.InfoFormat(">>> Delete File Error:" + fullname + ex.Message);
                }
                #endregion

                #region 检测文件是否在Schema目录，当文件再度下载时，通知电子秤重新下载。
                bool isSchema = false;
                List<string> scales = new List<string>();
                // A schema folder named by the flag exists only after a run in which some scales
                // failed for this version. Its scale.txt lines name those scales, and only they
                // are sent to in this run.
                string scaleSchemaDir = Path.Combine(WorkDirectorySchema, fileFlag);
                if (Directory.Exists(scaleSchemaDir))
                {
                    isSchema = true;
                    string filePath = Path.Combine(scaleSchemaDir, "scale.txt");
                    // If the folder exists without scale.txt, this throws outside any per-file
                    // catch. The exception leaves ReadFilesSend, so the remaining files wait for
                    // the next run.
                    using (StreamReader sr = new StreamReader(filePath))  // 读取文件
                    {
                        string line;
                        while ((line = sr.ReadLine()) != null)
                        {
                            scales.Add(line);
                        }
                    }
                }

                #endregion

                #region 获取PLU
                DataTable dtCurrent = null;
                PluFileOperate pluOper = new PluFileOperate();
                try
                {
                    // The code below treats the parsed table as column 0 holding a comma-separated
                    // record, column 1 the PLU number and column C02 the department. A parse error
                    // skips the file and leaves it in place to be retried.
                    dtCurrent = pluOper.ReadPluFileConvertData(file.FullName, pm, tareModel);
                }
                catch (Exception ex)
                {
                    CommonHelper.AppLogger.Error("ReadPluFileConvertData:" + ex.Message);
                    continue;
                }
                // A file that parses to no rows is also left where it is, so it is read and logged
                // again on every run.
                if (dtCurrent == null || dtCurrent.Rows.Count < 1)
                {
                    CommonHelper.AppLogger.Error("PLU File is Invalid");
                    continue;
                }
                #endregion

                #region 导入系统PLU
                if (isPluIsImportSystem)
                {
                    // The import uses only this file's rows, before any merge, and its true/false
                    // result is not checked.
                    ImportProduct(dtCurrent, pm, sqliteHelper);
                }
                #endregion

                #region 合并Merge
                if (isPluIsMerge)
                {
                    if (isSchema)  //1、已经有相应次数的文件已下载，则直接处理相应记录。
                    {
                        // On a retry the saved plu.csv is reread rather than merged again. It
                        // already contains this file's rows from the run that first merged them,
                        // and it is sorted by PLU.
                        dtCurrent = ReadMergeData(WorkDirectoryMerge, pm.import_file_encoding, "plu.csv");
                    }
                    else  //新文件
                    {
                        // On first sight the file's rows are merged into plu.csv by PLU number and
                        // the file is rewritten. What is sent is the whole merged set, not just
                        // this file.
                        dtCurrent = ConvertMergeData(dtCurrent, WorkDirectoryMerge, pm.import_file_encoding, "plu.csv");   //将内容与plu.csv文件相合并
                        SaveMergeFile(dtCurrent, WorkDirectoryMerge, pm.import_file_encoding, "plu.csv");
                    }
                }
                #endregion 

                CommonHelper.AppLogger.InfoFormat("Finished parsing PLU file. Prepare to download. ");

                #region  发送至电子秤
                string fileName = file.Name; //文件名
                string tmpName = file.Name + file.LastWriteTime.ToString("yyyyMMddhhmmss");  //临时文件名
                CommonHelper.AppLogger.InfoFormat(">>> File:{0},Use FileName: {1},Use Department: {2}, begin send...", fullname, isPluFileName, isPluDepartment);

                #region  发送至电子秤=增加config
                var tasks = new List<Task<bool>>();

                if (isSchema)
                {
                    foreach (string scale in scales)
                    {
                        string scaleID = "";
                        string IPAddress_Send = "";     //地址
                        string productGroupID = "";     //机型ID
                        string departmentId = "";       //分类ID
                        // scale.txt lines are written from scaleStatus keys, so they have four
                        // fields: ID|IP|group|department. A three-field line is also accepted and
                        // is matched by IP; any other field count is skipped.
                        string[] arr = scale.Split('|');
                        if (arr.Length == 3) // 分拆3段
                        {
                            IPAddress_Send = arr[0];
                            productGroupID = arr[1];
                            departmentId = arr[2];

                            if (scaleTable.Rows.Count == 0)
                            {
                                continue;
                            }
                            // The scale's ID is taken from the first device row whose IPAddress
                            // matches. An IP with no device row is skipped and is not written back
                            // to scale.txt.
                            DataRow[] rows = scaleTable.Select("IPAddress='" + IPAddress_Send + "'");
                            if (rows.Length == 0)
                            {
                                continue;
                            }
                            scaleID = rows[0]["ID"].ToString();
                        }
                        else if (arr.Length == 4) // 分拆4段
                        {
                            scaleID = arr[0];

                            if (scaleTable.Rows.Count == 0)
                            {
                                continue;
                            }

                            // For four-field lines only the ID is trusted. The IP, group and
                            // department are reread from the current device row, so edits made to
                            // a device between runs apply to the retry.
                            DataRow[] rows = scaleTable.Select("ID='" + scaleID + "'");
                            if (rows.Length == 0)
                            {
                                continue;
                            }

                            IPAddress_Send = rows[0]["IPAddress"].ToString();
                            productGroupID = rows[0]["GroupID"].ToString();
                            departmentId = rows[0]["DepartmentID"].ToString();
                        }
                        else
                        { continue; }

                        // The department filter applies only when the option is on and the
                        // department is set and not "-1". Otherwise the scale gets a full copy, so
                        // each task has its own table instead of sharing dtCurrent with other
                        // concurrent sends.
                        DataTable dtNew = (isPluDepartment && !string.IsNullOrEmpty(departmentId) && departmentId != "-1") ? FilterDataTableByDepartment(dtCurrent, departmentId) : dtCurrent.Copy();

                        DeviceTask task = new DeviceTask(IPAddress_Send, productGroupID, dtNew, fileFlag, workDirectory, serviceDirectory);
                        // The locals are declared inside the loop, so each lambda captures its own
                        // scale values. The status key uses the same four-field format that
                        // scale.txt stores and the four-field branch parses.
                        tasks.Add(TaskEx.Run(async () =>
                        {
                            try
                            {
                                bool flag = await task.SendAsync();
                                scaleStatus[scaleID + "|" + IPAddress_Send + "|" + productGroupID + "|" + departmentId] = flag;
                                return flag;
                            }
                            catch (Exception ex)
                            {
                                // A send that throws counts as a failure, so the scale lands in
                                // scale.txt and is retried next run.
                                scaleStatus[scaleID + "|" + IPAddress_Send + "|" + productGroupID + "|" + departmentId] = false;
                                CommonHelper.AppLogger.Error(" " + IPAddress_Send + " Error: " + ex.Message);
                                return false;
                            }

                        }));
                    }
                }
                else
                {
                    // First-time sends go to every device row. For example, with three devices and
                    // the file-name option off, three tasks are started.
                    foreach (DataRow row in scaleTable.Rows)
                    {
                        string scaleID = row["ID"].ToString();
                        string IPAddress_Send = row["IPAddress"].ToString();     //地址
                        string productGroupID = row["GroupID"].ToString();     //机型ID
                        string departmentId = row["DepartmentID"].ToString();       //分类ID    
                        string itemname = row["ItemName1"]?.ToString();
                        //--- New add Start 20240719
                        if (isPluFileName && !string.IsNullOrEmpty(itemname) && itemname != fullname) //新加文件判断
                        {
                            continue;                       //不进行远程连接
                        }

                        // Same department rule and copy as in the retry branch.
                        DataTable dtNew = (isPluDepartment && !string.IsNullOrEmpty(departmentId) && departmentId != "-1") ? FilterDataTableByDepartment(dtCurrent, departmentId) : dtCurrent.Copy();

                        DeviceTask task = new DeviceTask(IPAddress_Send, productGroupID, dtNew, fileFlag, workDirectory, serviceDirectory);
                        tasks.Add(TaskEx.Run(async () =>
                        {
                            try
                            {
                                bool flag = await task.SendAsync();
                                scaleStatus[scaleID + "|" + IPAddress_Send + "|" + productGroupID + "|" + departmentId] = flag;
                                return flag;
                            }
                            catch (Exception ex)
                            {
                                CommonHelper.AppLogger.Error(" " + IPAddress_Send + " Error: " + ex.Message);
                                // As in the retry branch, a thrown exception is recorded as false
                                // for this scale.
                                scaleStatus[scaleID + "|" + IPAddress_Send + "|" + productGroupID + "|" + departmentId] = false;
                                return false;
                            }

                        }));
                    }
                }

                #endregion

                //等待所有发送任务都已执行到末尾。
                if (tasks.Count > 0)
                {
                    try
                    {
                        // Blocking on Result keeps the job thread here until every send has
                        // finished. The next file and the next run both wait for it.
                        bool[] res = TaskEx.WhenAll(tasks).Result;
                        int sucessCnt = res.Count(r => r);
                        // Failures are taken from scaleStatus rather than from the bool array,
                        // because only the keys say which scale failed.
                        List<string> errScales = scaleStatus
                                                .Where(s => !s.Value)                  //未通过的电子秤清单
                                                .Select(s => s.Key)
                                                .ToList();
                        // When any scale failed, scale.txt is overwritten with just the failed
                        // keys. The file stays in the work directory with the same flag, so the
                        // next run retries only those scales. Example: with devices 1, 2 and 3
                        // where 2 fails, the next run sends only to 2, and if that succeeds the
                        // file is finished.
                        if (errScales.Any())
                        {
                            if (!Directory.Exists(scaleSchemaDir))
                                Directory.CreateDirectory(scaleSchemaDir);

                            // Keys are joined with CRLF, and WriteLine adds a final newline.
                            // ReadLine does not return an empty last line for this, so the retry
                            // reads back exactly the keys written.
                            var header = string.Join("\r\n", errScales);
                            string scalesFile = Path.Combine(scaleSchemaDir, "scale.txt");
                            using (StreamWriter writer = new StreamWriter(scalesFile, false))
                            {
                                writer.WriteLine(header);
                            }
                        }
                        else
                        {
                            //  将全部设备都发送成功，将文件转移到finish
                            //--- 清除临时文件
                            if (isSchema)
                            {
                                // After a fully successful retry the schema folder is removed. A
                                // first send has no folder, so nothing is deleted there.
                                Directory.Delete(scaleSchemaDir, true);
                            }

                            //--- 将工作文件转移至、Finish目录
                            try
                            {
                                string fileName1 = Path.Combine(WorkDirectoryFinish, fileFlag);
                                // Copy with overwrite and then delete acts as a move. The copy is
                                // named by the flag, which is what the finish check near the top
                                // of the loop looks for.
                                File.Copy(file.FullName, fileName1, true);
                                File.Delete(file.FullName);
                            }
                            catch (Exception ex)
                            {
                                CommonHelper.AppLogger.InfoFormat(">>> Move File Error:" + fullname + ex.Message);
                            }
                        }
                        #endregion
                    }
                    catch (Exception ex)
                    {
                        CommonHelper.AppLogger.Error("File: " + fullname + " Error: " + ex.Message);
                    }
                }
                else
                {
                    // No tasks means no devices, every device filtered out by ItemName1, or no
                    // resolvable scale.txt line. The file stays in place and is handled again next
                    // run.
                    CommonHelper.AppLogger.Info("File " + fullname + " No scales");
                }

            }  //end foreach          
            #endregion

        }

        /// <summary>
        /// 通过部门过滤数据表
        /// </summary>
        private DataTable FilterDataTableByDepartment(DataTable source, string departmentID)
        {
            // Clone copies only the column layout, and ImportRow copies each matching row into the
            // new table, so the source is not changed. A department with no matching rows yields
            // an empty table.
            DataTable dt = source.Clone();
            foreach (DataRow row in source.Select("C02='" + departmentID + "'")) dt.ImportRow(row);
            return dt;
        }

        /// <summary>
        /// 导入数据表头
        /// </summary>
        private static ProductMapping GetProductMapping(XMLINIPro iniModel, string parentDirectory)
        {
            //---1、获取数据文件头
            string mappingFilePath = parentDirectory + "//config_files//product_mapping_startindex.json";  //文件

            ProductMapping pm;
            // Rule "1" loads product_mapping_no.json and marks the import type "1". Any other
            // value, null included, loads product_mapping_startindex.json, marks type "0", and
            // also writes "0" back into the in-memory INI model. A missing JSON file throws out of
            // Execute's try and ends the run.
            if (iniModel.PLU_FileRule != null && iniModel.PLU_FileRule == "1")
            {
                mappingFilePath = parentDirectory + "//config_files//product_mapping_no.json";  //文件
                string textContent = File.ReadAllText(mappingFilePath);
                pm = JsonConvert.DeserializeObject<ProductMapping>(textContent);
                pm.import_file_type = "1";     //csv文件，只导入plu文件可读方式
            }
            else
            {
                iniModel.PLU_FileRule = "0";
                string textContent = File.ReadAllText(mappingFilePath);
                pm = JsonConvert.DeserializeObject<ProductMapping>(textContent);
                pm.import_file_type = "0";     //csv文件，固定列目录（兼容电视秤格式）
            }
            return pm;

        }

        /// <summary>
        /// Separator between the three fields of each plu.csv line. It is a multi-character string
        /// so that commas inside the record in column 0 don't split the line. Example:
        /// A,1,2###-###12###-###3 reads back as record "A,1,2", PLU 12 and department "3".
        /// </summary>
        private readonly string[] txtSplit = new string[] { "###-###" };

        /// <summary>
        /// 保存内存表内容
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        private bool SaveMergeFile(DataTable dt, string fileName, string encoding, string filename = "plu.csv")
        {
            FileStream fs = null;
            StreamWriter sw = null;
            try
            {
                fs = new FileStream(fileName + "//" + filename, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite);
                // An empty encoding name uses Encoding.Default. An unknown name makes GetEncoding
                // throw, which is caught and logged.
                if (string.IsNullOrEmpty(encoding))
                    sw = new StreamWriter(fs, System.Text.Encoding.Default);
                else
                    sw = new StreamWriter(fs, System.Text.Encoding.GetEncoding(encoding));
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    sw.WriteLine(dt.Rows[i][0].ToString() + txtSplit[0] + dt.Rows[i][1].ToString() + txtSplit[0] + dt.Rows[i][2].ToString());
                }
            }
            catch (Exception ex)
            {
                CommonHelper.AppLogger.Error("SaveMergeFile Error:" + ex.Message);
            }
            finally
            {
                if (sw != null)
                    sw.Close();
                if (fs != null)
                    fs.Close();
            }
            return true;
        }

        /// <summary>
        /// 获取目录下Merge文件内容
        /// </summary>
        /// <returns></returns>
        private DataTable ReadMergeData(string workDirectoryMerge, string encoding, string mergeFilename = "plu.csv")
        {
            FileStream fs = null;
            StreamReader sr = null;
            DataTable dtTest = new DataTable();
            string[] strCol = new string[] { "C00", "C01", "C02" };
            dtTest.Columns.Add(new DataColumn(strCol[0], Type.GetType("System.String")));
            dtTest.Columns.Add(new DataColumn(strCol[1], Type.GetType("System.Int32")));
            dtTest.Columns.Add(new DataColumn(strCol[2], Type.GetType("System.String")));
            try
            {
                if (!string.IsNullOrEmpty(workDirectoryMerge))
                {
                    if (!File.Exists(workDirectoryMerge + "//" + mergeFilename))
                        return dtTest;
                    fs = new FileStream(workDirectoryMerge + "//" + mergeFilename, FileMode.Open, FileAccess.Read, FileShare.Read);
                    if (string.IsNullOrEmpty(encoding))
                        sr = new StreamReader(fs, System.Text.Encoding.Default);
                    else
                        sr = new StreamReader(fs, System.Text.Encoding.GetEncoding(encoding));
                    string read = string.Empty;
                    while ((read = sr.ReadLine()) != null)
                    {
                        string[] arr = read.Split(txtSplit, StringSplitOptions.None);
                        // Lines that don't split into exactly three fields are dropped. A failed
                        // int parse leaves 0, so a PLU that is not numeric, zero or negative is
                        // also dropped.
                        if (arr.Length == 3)
                        {
                            DataRow row = dtTest.NewRow();
                            row[0] = arr[0];

                            int plu = -1;
                            int.TryParse(arr[1], out plu);
                            row[1] = plu;
                            row[2] = arr[2];
                            if (plu > 0)
                                dtTest.Rows.Add(row);
                        }
                    }
                    DataView dv = dtTest.DefaultView;
                    // C01 is Int32, so the sort is numeric. PLUs 10 and 2 come out as 2, 10, where
                    // string order would give 10, 2.
                    dv.Sort = strCol[1] + " ASC";
                    return dv.ToTable();
                }
            }
            catch (Exception ex)
            {
                CommonHelper.AppLogger.Error("MergeData:" + ex.Message);
            }
            finally
            {
                if (sr != null)
                    sr.Close();
                if (fs != null)
                    fs.Close();
            }
            return dtTest;
        }

        /// <summary>
        /// 获取目录下Merge文件内容
        /// </summary>
        /// <param name="dtCurrent"></param>
        /// <returns></returns>
        private DataTable ConvertMergeData(DataTable dtCurrent, string workDirectoryMerge, string encoding, string mergeFilename = "plu.csv")
        {
            FileStream fs = null;
            StreamReader sr = null;
            DataTable dtTest = new DataTable();
            try
            {
                if (!string.IsNullOrEmpty(workDirectoryMerge))
                {
                    if (!File.Exists(workDirectoryMerge + "//" + mergeFilename))
                        return dtCurrent;
                    fs = new FileStream(workDirectoryMerge + "//" + mergeFilename, FileMode.Open, FileAccess.Read, FileShare.Read);
                    if (string.IsNullOrEmpty(encoding))
                        sr = new StreamReader(fs, System.Text.Encoding.Default);
                    else
                        sr = new StreamReader(fs, System.Text.Encoding.GetEncoding(encoding));
                    string[] strCol = new string[] { "C00", "C01", "C02" };
                    dtTest.Columns.Add(new DataColumn(strCol[0], Type.GetType("System.String")));
                    dtTest.Columns.Add(new DataColumn(strCol[1], Type.GetType("System.Int32")));
                    dtTest.Columns.Add(new DataColumn(strCol[2], Type.GetType("System.String")));
                    string read = string.Empty;
                    while ((read = sr.ReadLine()) != null)
                    {
                        string[] arr = read.Split(txtSplit, StringSplitOptions.None);
                        if (arr.Length == 3)
                        {
                            DataRow row = dtTest.NewRow();
                            row[0] = arr[0];

                            int plu = -1;
                            int.TryParse(arr[1], out plu);
                            row[1] = plu;
                            row[2] = arr[2];
                            if (plu > 0)
                                dtTest.Rows.Add(row);
                        }
                    }
                    if (dtTest.Rows.Count < 1)
                        return dtCurrent;
                    // The search stops at the original stored count, so appended rows are never
                    // compared. A PLU listed twice in the current file is appended twice.
                    int testCnt = dtTest.Rows.Count;
                    if (dtCurrent != null)
                    {
                        for (int i = 0; i < dtCurrent.Rows.Count; i++)
                        {
                            bool bool1 = true;
                            for (int j = 0; j < testCnt; j++)
                            {
                                // Matching compares the string form of column 1 on both sides. The
                                // linear search costs current rows times stored rows.
                                if (dtCurrent.Rows[i][1].ToString().Equals(dtTest.Rows[j][1].ToString()))
                                {
                                    dtTest.Rows[j][0] = dtCurrent.Rows[i][0];
                                    dtTest.Rows[j][2] = dtCurrent.Rows[i][2];
                                    bool1 = true;
                                    break;
                                }
                                else
                                {
                                    bool1 = false;
                                }
                            }
                            if (!bool1)
                            {
                                DataRow dr2 = dtTest.NewRow();
                                dr2[0] = dtCurrent.Rows[i][0];
                                // Storing into the Int32 column converts the current value, and a
                                // non-numeric PLU throws here.
                                dr2[1] = dtCurrent.Rows[i][1];
                                dr2[2] = dtCurrent.Rows[i][2];
                                dtTest.Rows.Add(dr2);
                            }
                        }
                    }
                    DataView dv = dtTest.DefaultView;
                    dv.Sort = strCol[1] + " ASC";
                    return dv.ToTable();
                }
            }
            catch (Exception ex)
            {
                CommonHelper.AppLogger.Error("MergeData:" + ex.Message);
                // Unlike ReadMergeData, errors are rethrown. They leave ReadFilesSend before
                // SaveMergeFile runs, so plu.csv is unchanged and the remaining files wait for the
                // next run.
                throw;
            }
            finally
            {
                if (sr != null)
                    sr.Close();
                if (fs != null)
                    fs.Close();
            }
            return dtCurrent;
        }

        /// <summary>
        /// 导入PLU匹配表头
        /// </summary>
        private bool ImportProduct(DataTable dtCurrent, ProductMapping pm, MySQLiteHelper sqliteHelper)
        {
            bool hr = false;
            try
            {
                //当前PLU已经过滤了
                string TableName = "t_Product22";
                for (int i = 0; i < dtCurrent.Rows.Count; i++)
                {
                    DataRow rowCurrent = dtCurrent.Rows[i];
                    string rowValue = rowCurrent[0].ToString();
                    // The record is split on commas into positional fields. Single quotes are
                    // doubled so each field fits inside the quoted SQL literals built below.
                    string[] arr = rowValue.Split(',');
                    for (int k = 0; k < arr.Length; k++)
                        arr[k] = arr[k].Replace("'", "''");

                    //判断是否包含
                    string pluNumber = rowCurrent[1].ToString();
                    string filterWhere = "CAST(" + Model.ModelProducts.C_ProductNumber._name + " as INTEGER)='" + pluNumber.Replace("'", "''") + "'";
                    if (sqliteHelper.RecordExists(TableName, filterWhere))
                    {
                        string commandTextUpdate = "DELETE FROM " + TableName + " WHERE " + filterWhere;
                        sqliteHelper.ExecuteNonQuery(commandTextUpdate);
                    }
                    //取得sql
                    string sqlNew = createInsertProductSql(pm, TableName, arr);
                    // The builder always adds a weight-unit column, so the string is never empty.
                    if (!string.IsNullOrEmpty(sqlNew))
                        sqliteHelper.ExecuteNonQuery(sqlNew);
                }
                hr = true;
            }
            catch (Exception ex)
            {
                CommonHelper.AppLogger.Error("ImportProduct Error:" + ex.Message);
            }
            return hr;
        }

        /// <summary>
        /// 插入数据
        /// </summary>
        private static string createInsertProductSql(ProductMapping pm, string TableName, string[] arr)
        {
            string sql;
            string except = "";
            string value = "";
            string weghitUnit = "";
            for (int i = 0; i < pm.mapping.Length; i++)
            {
                FieldMapping Item = pm.mapping[i];
                if (i >= arr.Length)
                {
                    break;
                }
                if (Item.target_field_name == ImportProductField.ProductNumber)
                {
                    except = except + ModelProducts.C_ProductNumber._name + ",";
                    value = value + "'" + arr[i] + "',";
                }
                else if (Item.target_field_name == ImportProductField.ProductCode)
                {
                    except = except + ModelProducts.C_Code._name + ",";
                    value = value + "'" + arr[i] + "',";
                }
                else if (Item.target_field_name == ImportProductField.ProductName)
                {
                    except = except + ModelProducts.C_Name1._name + ",";
                    value = value + "'" + arr[i] + "',";
                }
                else if (Item.target_field_name == ImportProductField.ProductType)
                {
                    except = except + ModelProducts.C_Type._name + ",";
                    value = value + "'" + arr[i] + "',";
                }
                else if (Item.target_field_name == ImportProductField.PrintFormat)
                {
                    except = except + ModelProducts.C_PrintFormat._name + ",";
                    value = value + "'" + arr[i] + "',";
                }
                else if (Item.target_field_name == ImportProductField.Price)
                {
                    except = except + ModelProducts.C_Price._name + ",";
                    value = value + "'" + arr[i] + "',";
                }
                else if (Item.target_field_name == ImportProductField.PriceUnit)
                {
                    except = except + ModelProducts.C_PriceUnit._name + ",";
                    // The raw price unit field is passed through CommonHelper.GetPriceUnitName
                    // before it is stored.
                    value = value + "'" + CommonHelper.GetPriceUnitName(arr[i], 0) + "',";
                }                
                else if (Item.target_field_name == ImportProductField.Quantity)
                {
                    except = except + ModelProducts.C_Pcs._name + ",";
                    value = value + "'" + arr[i] + "',";
                }
                else if (Item.target_field_name == ImportProductField.Tare)
                {
                    except = except + ModelProducts.C_Tare._name + ",";
                    value = value + "'" + arr[i] + "',";
                }
                else if (Item.target_field_name == ImportProductField.Weight1)
                {
                    except = except + ModelProducts.C_Weight1._name + ",";
                    //去除单位
                    string tmpWeghitUnit = arr[i].ToLower();
                    if (tmpWeghitUnit.EndsWith("kg"))
                    {
                        tmpWeghitUnit = tmpWeghitUnit.Replace("kg", "").Trim();
                        if (weghitUnit == "") weghitUnit = "kg";
                    }
                    else if (tmpWeghitUnit.EndsWith("g"))
                    {
                        tmpWeghitUnit = tmpWeghitUnit.Replace("g", "").Trim();
                        if (weghitUnit == "") weghitUnit = "g";
                    }
                    else if (tmpWeghitUnit.EndsWith("lb"))
                    {
                        tmpWeghitUnit = tmpWeghitUnit.Replace("lb", "").Trim();
                        if (weghitUnit == "") weghitUnit = "lb";
                    }
                    else if (tmpWeghitUnit.EndsWith("oz"))
                    {
                        tmpWeghitUnit = tmpWeghitUnit.Replace("oz", "").Trim();
                        if (weghitUnit == "") weghitUnit = "oz";
                    }
                    value = value + "'" + tmpWeghitUnit + "',";
                }                    
                else if (Item.target_field_name == ImportProductField.Tolerance1)
                {
                    except = except + ModelProducts.C_Tolerance1._name + ",";
                    // Tolerance, graduated-price and second-weight fields go through
                    // StringHelper.WeightUnitValueConvert, while other fields are copied as they
                    // are.
                    value = value + "'" + StringHelper.WeightUnitValueConvert(arr[i]) + "',";
                }
                else if (Item.target_field_name == ImportProductField.GraduatedPrice1)
                {
                    except = except + ModelProducts.C_GradPrice1._name + ",";
                    value = value + "'" + StringHelper.WeightUnitValueConvert(arr[i]) + "',";
                }
                else if (Item.target_field_name == ImportProductField.Weight2)
                {
                    except = except + ModelProducts.C_Weight2._name + ",";
                    value = value + "'" + StringHelper.WeightUnitValueConvert(arr[i].ToLower()) + "',";
                }
                else if (Item.target_field_name == ImportProductField.Tolerance2)
                {
                    except = except + ModelProducts.C_Tolerance2._name + ",";
                    value = value + "'" + StringHelper.WeightUnitValueConvert(arr[i]) + "',";
                }
                else if (Item.target_field_name == ImportProductField.GraduatedPrice2)
                {
                    except = except + ModelProducts.C_GradPrice2._name + ",";
                    value = value + "'" + StringHelper.WeightUnitValueConvert(arr[i]) + "',";
                }
                else if (Item.target_field_name == ImportProductField.ProductionDaysID)
                {
                    except = except + ModelProducts.C_ProductionDaysID._name + ",";
                    value = value + "'" + arr[i] + "',";
                }
                else if (Item.target_field_name == ImportProductField.ProductionDate)
                {
                    except = except + ModelProducts.C_ProductionDate._name + ",";
                    value = value + "'" + arr[i] + "',";
                }
                else if (Item.target_field_name == ImportProductField.ProductionDaysCnt)
                {
                    except = except + ModelProducts.C_ProductionDays._name + ",";
                    value = value + "'" + arr[i] + "',";
                }
                else if (Item.target_field_name == ImportProductField.PackedDaysID)
                {
                    except = except + ModelProducts.C_PackedDaysID._name + ",";
                    value = value + "'" + arr[i] + "',";
                }
                else if (Item.target_field_name == ImportProductField.PackedDate)
                {
                    except = except + ModelProducts.C_PackedDate._name + ",";
                    value = value + "'" + arr[i] + "',";
                }
                else if (Item.target_field_name == ImportProductField.PackedDaysCnt)
                {
                    except = except + ModelProducts.C_PackedDays._name + ",";
                    value = value + "'" + arr[i] + "',";
                }
                else if (Item.target_field_name == ImportProductField.UseByDaysID)
                {
                    except = except + ModelProducts.C_UseByDaysID._name + ",";
                    value = value + "'" + arr[i] + "',";
                }
                else if (Item.target_field_name == ImportProductField.UseByDate)
                {
                    except = except + ModelProducts.C_UseByDate._name + ",";
                    value = value + "'" + arr[i] + "',";
                }
                else if (Item.target_field_name == ImportProductField.UseByDaysCnt)
                {
                    except = except + ModelProducts.C_UseByDays._name + ",";
                    value = value + "'" + arr[i] + "',";
                }
                else if (Item.target_field_name == ImportProductField.GroupID)
                {
                    except = except + ModelProducts.C_Group._name + ",";
                    value = value + "'" + arr[i] + "',";
                }
                else if (Item.target_field_name == ImportProductField.DepartmentID)
                {
                    except = except + ModelProducts.C_Category._name + ",";
                    value = value + "'" + arr[i] + "',";
                }
                else if (Item.target_field_name == ImportProductField.ExtraText1)
                {
                    except = except + ModelProducts.C_ExtraText1._name + ",";
                    value = value + "'" + arr[i] + "',";
                }
                else if (Item.target_field_name == ImportProductField.ExtraText2)
                {
                    except = except + ModelProducts.C_ExtraText2._name + ",";
                    value = value + "'" + arr[i] + "',";
                }
                else if (Item.target_field_name == ImportProductField.ExtraText3)
                {
                    except = except + ModelProducts.C_ExtraText3._name + ",";
                    value = value + "'" + arr[i] + "',";
                }
                else if (Item.target_field_name == ImportProductField.ExtraText4)
                {
                    except = except + ModelProducts.C_ExtraText4._name + ",";
                    value = value + "'" + arr[i] + "',";
                }
                else if (Item.target_field_name == ImportProductField.Name2)
                {
                    except = except + ModelProducts.C_Name2._name + ",";
                    value = value + "'" + arr[i] + "',";
                }
                else if (Item.target_field_name == ImportProductField.Name3)
                {
                    except = except + ModelProducts.C_Name3._name + ",";
                    value = value + "'" + arr[i] + "',";
                }
                else if (Item.target_field_name == ImportProductField.TaxCode)
                {
                    except = except + ModelProducts.C_TaxCode._name + ",";
                    value = value + "'" + arr[i] + "',";
                }
                else if (Item.target_field_name == ImportProductField.SalePrice)
                {
                    except = except + ModelProducts.C_SalePrice._name + ",";
                    value = value + "'" + arr[i] + "',";
                }
                else if (Item.target_field_name == ImportProductField.ExtraText5)
                {
                    except = except + ModelProducts.C_ExtraText5._name + ",";
                    value = value + "'" + arr[i] + "',";
                }
                else if (Item.target_field_name == ImportProductField.ExtraText6)
                {
                    except = except + ModelProducts.C_ExtraText6._name + ",";
                    value = value + "'" + arr[i] + "',";
                }
            }
            // When no Weight1 unit was found, the kg text from ToolProduct is stored, so every
            // inserted row has a weight unit.
            if (weghitUnit == "")
                weghitUnit = ToolProduct.C_PriceUnit1_kg._text;
            except = except + ModelProducts.C_WeightUnit._name + ",";
            value = value + "'" + weghitUnit + "',";

            // Trims the trailing comma left by the last appended column and value.
            if (except.Length > 0)
                except = except.Substring(0, except.Length - 1);
            if (value.Length > 0)
                value = value.Substring(0, value.Length - 1);
            sql = "INSERT INTO " + TableName + "(" + except + ") VALUES (" + value + ")";
            return sql;
        }
    }
}
