/*
 * A Windows Forms dialog that lists the enabled scales from the SQLite scales table, lets the user
 * tick some of them, and moves files between this PC and each scale over TCP port 1000. SendFile
 * and SendFile1 run on worker threads with "file1,file2,address". They either open a client
 * connection to the scale or, in server mode, reuse the sockets that the scales opened and that
 * Accept collected. Each file goes as a text header "set:data:<name>:<length>" followed by its raw
 * bytes. DownFile and DownFile1 instead ask a scale for zip packages with "get:<name>" and unpack
 * them. Workers report through the UI context captured at load, and add one line per scale to
 * message and one to num1 until num1 reaches num2, when a summary is shown and the form closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Net.Sockets;
using System.Text;
using System.Web;
using Ionic.Zip;
using System.Threading;
using System.Data.SQLite;
namespace MelvoRio
{
    public partial class Frm_Scale_Select : Form
    {
        #region Fields, start and view
        // What to send or receive, as the callers pass it (see btn_Start_Click for the branches):
        // a table, its column list, the ids, the key column and the key values; for files the
        // 4th and 5th are the file paths (or "NULL"), for a download the 2nd is the target folder.
        string TableName, sqls, ids, col, row, rowImage;
        /// <summary>
        /// UI texts are looked up in frm_Main's resources; every lookup at load falls back to the
        /// designer text when the key is absent.
        /// </summary>
        ResourceManager rm = new ResourceManager(typeof(frm_Main));
        /// <summary>
        /// Settings come from Config.ini in the database folder; OPTIONS/ISSERVER chooses between
        /// the listening and the connecting transfer modes.
        /// </summary>
        INI Ini = new INI(Config.DataBaseDirectory + "\\Config.ini");
        string scale = string.Empty;
        /// <summary>
        /// Base folder for image_product, image_category and the temporary data-*.zip files.
        /// DownFiles overwrites it with its target folder, so any later send in the same window
        /// reads images from that folder.
        /// </summary>
        string path = Config.DataBaseDirectory;
        /// <summary>
        /// Summary text with one line per finished scale, shown and logged once num1 reaches num2.
        /// </summary>
        string message = "";
        /// <summary>
        /// Grid row indexes of the ticked scales, kept free of duplicates by dgv_CellValueChanged.
        /// </summary>
        List<int> rows = new List<int>();
        /// <summary>
        /// The grid is built in code and laid over pnl1 at load rather than placed by the designer.
        /// </summary>
        DataGridView dgv = new DataGridView();
        /// <summary>
        /// UI context captured in Load; worker threads post ProgressBar and CloseFrom through it
        /// because they may not touch controls directly.
        /// </summary>
        SynchronizationContext sc1;
        Thread t;
        /// <summary>
        /// A new archive is created for each "Image" or "Image1" send and saved once as
        /// data-&lt;time&gt;.zip.
        /// </summary>
        ZipFile zip;
        bool run = true;
        int p = 0, num1 = 0, num2 = 0;
        // The scales' own transfer port (the same 1000 that Frm_Scale sends the clock to).
        int portNum = 1000;
        // Server mode (OPTIONS/ISSERVER TRUE): the scales connect to this port and are kept by
        // their "address:port", as in Frm_Online.
        List<string> lst1 = new List<string>();
        /// <summary>
        /// Server-mode connections keyed by "address:port". A scale that reconnects from the same
        /// endpoint replaces its old socket here, while lst1 keeps the key only once.
        /// </summary>
        Dictionary<string, Socket> dictConn = new Dictionary<string, Socket>();
        /// <summary>
        /// Listening socket, created only in server mode; FormClosing closes it, which ends the
        /// Accept loop.
        /// </summary>
        Socket listener;
        List<string> paths = new List<string>();
        List<string> files = new List<string>();

        /// <summary>
        /// Stores the caller's arguments; rowImage keeps an untouched copy of row, because the send
        /// methods may later replace row with "NULL".
        /// </summary>
        public Frm_Scale_Select(string TableName, string sqls, string ids, string col, string row)
        {
            InitializeComponent();
            this.TableName = TableName;
            this.sqls = sqls;
            this.ids = ids;
            this.col = col;
            this.row = rowImage = row;
        }

        private void Frm_Scale_Select_Load(object sender, EventArgs e)
        {
            try
            {
                // Load runs on the UI thread, so this is the context that worker threads must post
                // to.
                sc1 = SynchronizationContext.Current;
                // The SCALE option is read into the scale field at load.
                scale = Ini.ReadValue("OPTIONS", "SCALE");
                Text = rm.GetString("Scale Select") ?? Text;
                btn_Start.Text = rm.GetString("Start") ?? btn_Start.Text;
                btn_Exit.Text = rm.GetString("Exit") ?? btn_Exit.Text;
                // The grid's look is set first, then Generategrid sizes and places it over pnl1.
                // The columns are added next, so the DataSource assigned later binds to columns
                // named pos_no, scalename, ipaddress and remark.
                DGV.Layouts(dgv, Color.White, Color.White, Color.White, false, Color.FromArgb(44, 129, 195), false, false, false, Color.White, 45, 45, "small");
                DGV.Generategrid(dgv, pnl1, pnl1.Width, pnl1.Height, pnl1.Top, pnl1.Left, false);
                DGV.Templatecolumn(dgv, ControlTypes.CheckBox, "Select", rm.GetString("Select"), "select", true, 80, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "pos_no", rm.GetString("Scale No"), "pos_no", true, 120, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "scalename", rm.GetString("Scale Name"), "scalename", true, 200, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "ipaddress", rm.GetString("IPAddress"), "ipaddress", true, 200, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                DGV.Templatecolumn(dgv, ControlTypes.TextBox, "remark", "remark", "remark", false, 50, DataGridViewTriState.True, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.MiddleCenter, Color.Transparent, null, "", "", Color.Black, "");
                // Starts at 1 so that only column 0, the Select checkbox, stays editable.
                for (int i = 1; i < dgv.ColumnCount; i++) dgv.Columns[i].ReadOnly = true;
                // A checkbox edit otherwise commits only when the cell loses focus; committing on
                // the dirty state makes CellValueChanged fire on the click itself, so rows follows
                // the ticks at once.
                dgv.CurrentCellDirtyStateChanged += (o, a) => { if (dgv.IsCurrentCellDirty) dgv.CommitEdit(DataGridViewDataErrorContexts.Commit); };
                dgv.CellValueChanged += dgv_CellValueChanged;
                using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
                {
                    using (SQLiteCommand cmd = new SQLiteCommand())
                    {
                        cmd.Connection = conn;
                        conn.Open();
                        // Only scales whose enable column is null or not '0' are listed, in id
                        // order. The send code later matches these rows by their ipaddress text.
                        dgv.DataSource = new SQLiteHelper(cmd).Select("select pos_no, scalename, ipaddress, remark from scales where enable is null or enable <> '0' order by id;");
                    }
                }
                // In server mode the scales connect to this PC. The listener binds port 1000 on
                // all IPv4 addresses with a backlog of 100, and a background thread accepts the
                // connections so the window stays responsive.
                if (Ini.ReadValue("OPTIONS", "ISSERVER") == "TRUE")
                {
                    listener = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                    listener.Bind(new System.Net.IPEndPoint(System.Net.IPAddress.Any, portNum));
                    listener.Listen(100);
                    new Thread(Accept) { IsBackground = true }.Start();
                }
            }
            catch (Exception ex)
            {
                // A failure here, for example when port 1000 is already bound, is shown and the
                // form stays open with whatever was built before the error.
                MessageBox.Show("Frm_Scale_Select Err1 " + ex.Message);
            }
        }

        // The scales of server mode: each connection is kept until the window closes.
        private void Accept()
        {
            // Closing the listener in FormClosing makes the blocking Accept throw; the empty catch
            // turns that into the normal end of this thread.
            try
            {
                while (true)
                {
                    Socket c = listener.Accept();
                    dictConn[c.RemoteEndPoint.ToString()] = c;
                    if (!lst1.Contains(c.RemoteEndPoint.ToString())) lst1.Add(c.RemoteEndPoint.ToString());
                }
            }
            catch (Exception) { }
        }

        // rows holds the indexes of the checked scales, as in the other scale grids.
        private void dgv_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have RowIndex -1, and changes in other columns are ignored.
            if (e.RowIndex < 0 || dgv.Columns[e.ColumnIndex].Name != "Select") return;
            // A cleared checkbox can hold null; Convert.ToBoolean turns null into false, so it
            // counts as unticked.
            bool on = Convert.ToBoolean(dgv.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            // The Contains check keeps an index from being added twice when the value is set to
            // true again.
            if (on && !rows.Contains(e.RowIndex)) rows.Add(e.RowIndex);
            if (!on) rows.Remove(e.RowIndex);
        }

        private void btn_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Frm_Scale_Select_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing the listener first stops Accept from adding new sockets while the stored
            // ones are being closed.
            if (listener != null) listener.Close();
            foreach (Socket c in dictConn.Values) c.Close();
        }

        // sc1 posts "maximum,value,title,k/n"; -1 leaves maximum or value as it is.
        private void ProgressBar(object obj)
        {
            try
            {
                // Example: "2048,-1,a.zip,1/2" sets Maximum to 2048 and keeps Value; a later
                // "-1,1024,a.zip,1/2" sets Value to 1024, and the label reads "1/2 a.zip : 50%".
                string[] args = ((string)obj).Split(',');
                if (args[0] != "-1") prg1.Maximum = int.Parse(args[0]);
                // Value is clamped to Maximum because assigning a larger value to a ProgressBar
                // throws.
                if (args[1] != "-1") prg1.Value = Math.Min(int.Parse(args[1]), prg1.Maximum);
                // Math.Max guards against dividing by zero when Maximum is 0. A malformed message
                // is dropped by the empty catch, leaving the bar as it was.
                lbl3.Text = args[3] + " " + args[2] + " : " + (prg1.Value * 100 / Math.Max(prg1.Maximum, 1)) + "%";
            }
            catch (Exception) { }
        }

        private void ProgressBar1(object obj)
        {
            ProgressBar(obj);
        }

        // Posted when a file transfer has ended: "True,<file1>,<file2>[exception:...]".
        private void CloseFrom(object obj)
        {
            // The status text in obj is not read; any post here simply closes the window on the UI
            // thread.
            Close();
        }

        private string DataTableToJson(DataTable dt)
        {
            // Newtonsoft serialises a DataTable as a JSON array with one object per row, keyed by
            // column name.
            return Newtonsoft.Json.JsonConvert.SerializeObject(dt);
        }

        private string Decompression(string strZipPath, string strUnZipPath, bool overWrite)
        {
            return Industry.Indus_Trans.Decompression(strZipPath, strUnZipPath, overWrite);
        }

        // Removes the data-*.zip archives that a transfer leaves in a folder.
        private void DeleteALLZipFile(string folder)
        {
            // Matches the data-<time>.zip names that SendFile and SendFile1 build; other zip files
            // in the folder are kept.
            foreach (FileInfo item in new DirectoryInfo(folder).GetFiles("data-*.zip")) item.Delete();
        }

        private byte[] imgToByteArray(Image img)
        {
            using (MemoryStream mStream = new MemoryStream())
            {
                // Saving in RawFormat keeps the image's own encoding, so a JPEG stays JPEG bytes
                // instead of being re-encoded.
                img.Save(mStream, img.RawFormat);
                return mStream.ToArray();
            }
        }

        // Copies the rows that a scale sent back into the project table of that name.
        private void Insert_pro_select_idinfo_tab(string table, DataTable dt, SQLiteCommand cmd)
        {
            // One insert is run per row. The column list and the parameter names both come from
            // the DataTable's columns, e.g. columns id and name give "insert into t (id,name)
            // values (@id,@name);". An empty table inserts nothing.
            foreach (DataRow r in dt.Rows)
            {
                List<string> names = new List<string>();
                // Parameters are cleared for every row so that no value from the previous row is
                // reused, and cleared again at the end so the shared command goes back to the
                // caller empty.
                cmd.Parameters.Clear();
                foreach (DataColumn c in dt.Columns)
                {
                    names.Add(c.ColumnName);
                    cmd.Parameters.AddWithValue("@" + c.ColumnName, r[c]);
                }
                cmd.CommandText = "insert into " + table + " (" + string.Join(",", names) + ") values (@" + string.Join(",@", names) + ");";
                cmd.ExecuteNonQuery();
            }
            cmd.Parameters.Clear();
        }

        // Asks the scale at ip for one package ("get:<name>"); it answers "<...>:<size>" and the
        // zip's bytes, which are unpacked into folder.
        private void GetPackage(string ip, string name, string folder)
        {
            // The temporary zip is written into path, which DownFiles has already set to the
            // target folder, and is deleted once it has been unpacked.
            string zipFile = Path.Combine(path, name + ".zip");
            using (TcpClient tc = new TcpClient(ip, portNum))
            {
                NetworkStream ns = tc.GetStream();
                // The request is one line ended by CRLF; the reply header is read byte by byte up
                // to the LF (10), so no byte of the zip is consumed with it.
                byte[] ask = Encoding.Default.GetBytes("get:" + name + "\r\n");
                ns.Write(ask, 0, ask.Length);
                List<byte> head = new List<byte>();
                int b;
                while ((b = ns.ReadByte()) != -1 && b != 10) head.Add((byte)b);
                // Only the last colon-separated field is used, as the byte count; e.g. "ok:4096"
                // gives size 4096. A header without a number makes Convert.ToInt64 throw, and
                // DownFiles reports that scale as failed.
                string[] pkg = Encoding.UTF8.GetString(head.ToArray()).Trim().Split(':');
                long size = Convert.ToInt64(pkg[pkg.Length - 1]), got = 0;
                using (FileStream fs = new FileStream(zipFile, FileMode.Create, FileAccess.Write))
                {
                    byte[] buf = new byte[1024];
                    int n;
                    // Each read asks for at most the bytes still owed, so nothing past the
                    // announced size is taken. The loop also stops early if the scale closes the
                    // stream, leaving a shorter file.
                    while (got < size && (n = ns.Read(buf, 0, (int)Math.Min(buf.Length, size - got))) > 0)
                    {
                        fs.Write(buf, 0, n);
                        got += n;
                        sc1.Post(ProgressBar, size + "," + got + "," + name + ",1/1");
                    }
                }
                // A size of 0 means no content: nothing is unpacked, but the empty zip file is
                // still removed.
                if (size > 0)
                {
                    Directory.CreateDirectory(folder);
                    Decompression(zipFile, folder, true);
                }
                File.Delete(zipFile);
            }
        }

        private void DownFile(object obj)
        {
            // Each entry is "package[:subfolder]"; e.g. "product_image:image_product" asks for
            // product_image and unpacks it into <folder>\image_product, while "media" unpacks into
            // <folder>\media.
            DownFiles(((string)obj).Split(','), new string[] { "format_label", "category_image:image_category", "product_image:image_product", "media", "translation", "format_receipt" });
        }

        private void DownFile1(object obj)
        {
            string[] strs = ((string)obj).Split(',');
            // strs[2] + ":" splits into the name and an empty string, so Path.Combine(path, "")
            // unpacks this single package straight into the target folder.
            DownFiles(strs, new string[] { strs[2] + ":" });
        }

        // strs: the scale's address and the folder to fill; each package is "name[:subfolder]".
        private void DownFiles(string[] strs, string[] packages)
        {
            string ip = strs[0];
            try
            {
                // Sets the shared path field before any package is fetched, because GetPackage
                // builds its temporary zip path from it.
                path = strs[1];
                foreach (string package in packages)
                {
                    string[] pk = package.Split(':');
                    // Packages are fetched one after another on new connections; the first failure
                    // skips the rest of this scale's packages and goes to the catch.
                    GetPackage(ip, pk[0], Path.Combine(path, pk.Length > 1 ? pk[1] : pk[0]));
                }
                // num1 grows by one per scale, whether it succeeded or failed, so the summary
                // depends only on how many scales have finished.
                num1++;
                message += ip + " | " + rm.GetString("content11") + "  " + Environment.NewLine;
            }
            catch (Exception ex)
            {
                num1++;
                message += ip + " | " + rm.GetString("content12") + ex.Message + "  " + Environment.NewLine;
            }
            // The thread that finishes last shows the combined message and then asks the UI thread
            // to close the form.
            if (num1 >= num2)
            {
                MessageBox.Show(message, rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                sc1.Post(new SendOrPostCallback(CloseFrom), "True," + strs[1] + ",NULL");
            }
        }
        #endregion

        /// <summary>
        /// obj is "first,second,address". The first is a file path, "Image" (product images),
        /// "Image1" (category images) or "NULL"; the second is a file path or "NULL"; the address
        /// is the scale's IP. The split is done before the try, so fewer than three fields throws
        /// out of this thread, and an empty address returns without sending, counting or closing.
        /// </summary>
        private void SendFile(object obj)
        {
        	string[] strs=((string)obj).Split(',');
        	string str1=strs[0];
        	string str2=strs[1];
        	string str3=strs[2];
        	
        	try
            {
            	if(!string.IsNullOrEmpty(str3))
                {
            		// Server mode sends over the sockets that the scales opened to this PC;
            		// otherwise a new client connection is made to the scale's port 1000.
            		if(Ini.ReadValue("OPTIONS","ISSERVER")=="TRUE")
            		{
            			if(row.Contains("M-Box"))
            			{
            				// row is a field, so after this replacement the image list for this
            				// and every later call is the single entry NULL.
            				row="NULL";
            			}
            			try
                    	{
                   			for(int i=0;i<lst1.Count;i++)
                   			{
                   				// Every stored connection whose "address:port" contains str3 gets
                   				// the files, and the result lines below are written once for each
                   				// such connection.
                   				if(lst1[i].Contains(str3))
                   				{
			            			if(str1!=string.Empty&&str1!="NULL")
    								{
    									if(str1=="Image"||str1=="Image1")
    									{
    										zip = new ZipFile();
    										if(str1=="Image")
    										{
					            				DirectoryInfo d = new DirectoryInfo(path +"\\image_product");
			            						// row holds the keys as a quoted list; e.g.
			            						// "'A1','B2'" becomes A1 and B2, and a file A1.jpg
			            						// is taken because its name without the extension is
			            						// A1.
			            						string[] file=row.Replace("'","").Split(',');
			            						List<string> file1=new List<string>(file);
					            				foreach (FileInfo fi in d.GetFiles())
					            				{
					            					if(file1.Contains(fi.Name.Replace(fi.Extension,"")))
					            					{
					            						// Files go under an image_product folder inside the
					            						// archive, so the scale's unpacking places them in
					            						// that folder.
					            						zip.AddFile(fi.FullName,"image_product");
					                				}
					            				}
					            			}else if(str1=="Image1")
    										{
					            				DirectoryInfo d = new DirectoryInfo(path +"\\image_category");
			            						string[] file=row.Replace("'","").Split(',');
			            						List<string> file1=new List<string>(file);
					            				foreach (FileInfo fi in d.GetFiles())
					            				{
					            					if(file1.Contains(fi.Name.Replace(fi.Extension,"")))
					            					{
					            						zip.AddFile(fi.FullName,"image_category");
					                				}
					            				}
					            			}
				            				// The archive takes a unique name from the current UTC
				            				// file time. str1 is then replaced by its full path,
				            				// so the path check below treats it like any other
				            				// file to send.
				            				string data=path + "\\data-" + DateTime.Now.ToFileTimeUtc() + ".zip";
					                        zip.Save(data);
					            			str1=data;
    									}
    									
    									// Only a value containing a directory separator is sent; a
    									// bare name without a folder is skipped without an error.
    									if(str1.Contains(Path.DirectorySeparatorChar.ToString()))
    									{
					            			string fileName = Path.GetFileName(str1);
					            			// 通過一個文件流讀取文件，然後將它存儲到字節數組中
					                        using (FileStream fileReader = new FileStream(str1, FileMode.Open, FileAccess.Read, FileShare.Read))
					                        {
					                            // The first post sets the bar's maximum to the file
					                            // length and leaves the value; the step label is 1/2
					                            // when a second file follows and 1/1 otherwise.
					                            if (str2 != string.Empty&&str2!="NULL")
					                            	sc1.Post(new SendOrPostCallback(ProgressBar), fileReader.Length.ToString() + "," + -1 + "," + fileName + ",1/2");
					                            else
					                            	sc1.Post(new SendOrPostCallback(ProgressBar), fileReader.Length.ToString() + "," + -1 + "," + fileName + ",1/1");
					                                
					                            // The header "set:data:<name>:<length>" with CRLF
					                            // tells the scale how many raw bytes follow. The
					                            // body is then sent unchanged in pieces of up to
					                            // 1024 bytes.
					                            dictConn[lst1[i]].Send(Encoding.Default.GetBytes("set:data:" + fileName + ":" + fileReader.Length.ToString() + "\r\n"));
					                            byte[] bytes = new byte[1024];
					                            int readLen; int length = 0;
					                            while ((readLen = fileReader.Read(bytes, 0, 1024)) != 0)
					                            {
					                                dictConn[lst1[i]].Send(bytes, readLen, SocketFlags.None);
					                                length += readLen;
					                                if (str2 != string.Empty&&str2!="NULL")
					                                	sc1.Post(new SendOrPostCallback(ProgressBar), -1 + "," + length + "," + fileName + ",1/2");
					                                else
					                                	sc1.Post(new SendOrPostCallback(ProgressBar), -1 + "," + length + "," + fileName + ",1/1");
					                            }
					                            fileReader.Close();
					                        }
    									}
    								}
    								// The second file uses the same header-and-bytes format on the
    								// same socket and is always shown as step 2/2.
    								if (str2!=string.Empty&&str2!="NULL")
    								{
    									if(str2.Contains(Path.DirectorySeparatorChar.ToString()))
    									{
					            			string fileName = Path.GetFileName(str2);
					            			// 通過一個文件流讀取文件，然後將它存儲到字節數組中
					                        using (FileStream fileReader = new FileStream(str2, FileMode.Open, FileAccess.Read, FileShare.Read))
					                        {
					                           	sc1.Post(new SendOrPostCallback(ProgressBar), fileReader.Length.ToString() + "," + -1 + "," + fileName + ",2/2");
					                            dictConn[lst1[i]].Send(Encoding.Default.GetBytes("set:data:" + fileName + ":" + fileReader.Length.ToString() + "\r\n"));
					                            byte[] bytes = new byte[1024];
					                            int readLen; int length = 0;
					                            while ((readLen = fileReader.Read(bytes, 0, 1024)) != 0)
					                            {
					                                dictConn[lst1[i]].Send(bytes, readLen, SocketFlags.None);
					                                length += readLen;
					                                sc1.Post(new SendOrPostCallback(ProgressBar), -1 + "," + length + "," + fileName + ",2/2");
					                            }
					                            fileReader.Close();
					                        }
					            		}
    								}
	                            for(int i2 = 0; i2<dgv.RowCount; i2++)
	                            {
	                            	// The grid row is matched by its ipaddress text containing
	                            	// str3, and each matching row adds one success line with the
	                            	// content11 text.
	                            	if(dgv.Rows[i2].Cells["ipaddress"].Value.ToString().Contains(str3))
	                            	{
	                            		num1++;
	                            		message += dgv.Rows[i2].Cells["pos_no"].Value.ToString()+" | "+dgv.Rows[i2].Cells["scalename"].Value.ToString()+" | "+dgv.Rows[i2].Cells["ipaddress"].Value.ToString()+" | "+rm.GetString("content11")+"  "+Environment.NewLine;
	                            	}
				            	}
                   				}
                   			}
                    	}
                    	catch (Exception ex)
                    	{
					        // A failure anywhere in the loop lands here once; each grid row
					        // matching str3 adds one line with the content12 text and the
					        // exception message.
					        for(int i2 = 0; i2<dgv.RowCount; i2++)
					        {
					        	if(dgv.Rows[i2].Cells["ipaddress"].Value.ToString().Contains(str3))
					        	{
					        		num1++;
					        		message += dgv.Rows[i2].Cells["pos_no"].Value.ToString()+" | "+dgv.Rows[i2].Cells["scalename"].Value.ToString()+" | "+dgv.Rows[i2].Cells["ipaddress"].Value.ToString()+" | "+rm.GetString("content12")+ex.Message+"  "+Environment.NewLine;
					        	}
					        }
                    	}
		            	// Runs after both success and failure, so the summary appears as soon as
		            	// the last expected scale has been counted. The log file in the program
		            	// folder gets the timestamp, the address and the whole message.
		            	for(int i2 = 0; i2<dgv.RowCount; i2++)
		            	{
		            		if(dgv.Rows[i2].Cells["ipaddress"].Value.ToString().Contains(str3))
		            		{
				            	// num1 and message are fields that build up across calls, and the
				            	// summary fires only once num1 reaches num2. A failed scale adds a
				            	// line in the catch and raises num1 too.
				            	if(num1>=num2)
				            	{
		                           	 MessageBox.Show(message, rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					                using (StreamWriter sw = new StreamWriter(Application.StartupPath+"\\log.txt", true))
									{
										sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ")+dgv.Rows[i2].Cells["ipaddress"].Value.ToString()+" "+message);
									}
				            		// The message passed to CloseFrom carries both file values;
				            		// for an image send, str1 is by now the path of the generated
				            		// archive.
				            		sc1.Post(new SendOrPostCallback(CloseFrom), "True,"+str1+","+str2);
				            	}
		            		}
		            	}
            		}else
            		{
            			if(row.Contains("M-Box"))
            			{
            				row="NULL";
            			}
            			try
                    	{
		            		// A new connection is made to the scale's transfer port on each call
		            		// and closed after the datetime line below.
		            		TcpClient tc = new TcpClient(str3, portNum);
		            		NetworkStream ns = tc.GetStream();
		            		if(str1!=string.Empty&&str1!="NULL")
		            		{
		            			if(str1=="Image"||str1=="Image1")
    							{
    								zip = new ZipFile();
    								if(str1=="Image")
    								{
					            		DirectoryInfo d = new DirectoryInfo(path +"\\image_product");
			            				// Here the list comes from rowImage with ".jpeg" and
			            				// quotes removed, and it is compared with the file's base
			            				// name, as in the other branches.
			            				string[] file=rowImage.Replace(".jpeg","").Replace("'","").Split(',');
			            				List<string> file1=new List<string>(file);
					            		foreach (FileInfo fi in d.GetFiles())
					            		{
					            			if(file1.Contains(fi.Name.Replace(fi.Extension,"")))
					            			{
					            				zip.AddFile(fi.FullName,"image_product");
					                		}
					            		}
					            	}else if(str1=="Image1")
    								{
					            		DirectoryInfo d = new DirectoryInfo(path +"\\image_category");
			            				string[] file=row.Replace("'","").Split(',');
			            				List<string> file1=new List<string>(file);
					            		foreach (FileInfo fi in d.GetFiles())
					            		{
					            			zip.AddFile(fi.FullName,"image_category");
					            		}
					            	}
				            		string data=path + "\\data-" + DateTime.Now.ToFileTimeUtc() + ".zip";
					                zip.Save(data);
					            	str1=data;
    							}
		            			
		            			if(str1.Contains(Path.DirectorySeparatorChar.ToString()))
		            			{
					            	string fileName = Path.GetFileName(str1);
					            	// 通過一個文件流讀取文件，然後將它存儲到字節數組中
					                using (FileStream fileReader = new FileStream(str1, FileMode.Open, FileAccess.Read, FileShare.Read))
					                {
					                    if (str2 != string.Empty&&str2!="NULL")
					                    	sc1.Post(new SendOrPostCallback(ProgressBar), fileReader.Length.ToString() + "," + -1 + "," + fileName + ",1/2");
					                    else
					                    	sc1.Post(new SendOrPostCallback(ProgressBar), fileReader.Length.ToString() + "," + -1 + "," + fileName + ",1/1");
					                    // The header is written first, then the thread waits 2
					                    // seconds before the first 1024-byte piece of the body.
					                    byte[] bytes = Encoding.Default.GetBytes("set:data:" + fileName + ":" + fileReader.Length.ToString() + "\r\n");
		            					ns.Write(bytes, 0, bytes.Length);
					                    // 分塊傳送該文件
					                    byte[] bytes1 = new byte[1024];
		            					int readLen;
					                    int length = 0;
					                    Thread.Sleep(2000);
					                    while ((readLen = fileReader.Read(bytes1, 0, 1024)) != 0)
					                    {
					                        ns.Write(bytes1, 0, readLen);
					                        length += readLen;
					                        if (str2 != string.Empty&&str2!="NULL")
					                        	sc1.Post(new SendOrPostCallback(ProgressBar), -1 + "," + length + "," + fileName + ",1/2");
					                        else
					                        	sc1.Post(new SendOrPostCallback(ProgressBar), -1 + "," + length + "," + fileName + ",1/1");
					                    }
					                    fileReader.Close();
					                }
		            			}
		            		}
					                // The second file follows on the same connection with its own
					                // header, a 1-second wait, and a 1 ms pause before every
					                // piece.
					                if (str2 != string.Empty&&str2!="NULL")
					                {
					                	if(str2.Contains(Path.DirectorySeparatorChar.ToString()))
									    {
					            		string fileName = Path.GetFileName(str2);
					            		// 通過一個文件流讀取文件，然後將它存儲到字節數組中
					                        using (FileStream fileReader = new FileStream(str2, FileMode.Open, FileAccess.Read, FileShare.Read))
					                        {
					                            sc1.Post(new SendOrPostCallback(ProgressBar), fileReader.Length.ToString() + "," + -1 + "," + fileName + ",2/2");
					                            byte[] bytes = Encoding.Default.GetBytes("set:data:" + fileName + ":" + fileReader.Length.ToString() + "\r\n");
          										ns.Write(bytes, 0, bytes.Length);
					                            // 分塊傳送該文件
					                            byte[] bytes1 = new byte[1024];
					                            int readLen;
					                            int length = 0;
					                            Thread.Sleep(1000);
					                            while ((readLen = fileReader.Read(bytes1, 0, 1024)) != 0)
					                            {
					                            	Thread.Sleep(1);
					                                ns.Write(bytes1, 0, readLen);
					                                length += readLen;
                                    				sc1.Post(new SendOrPostCallback(ProgressBar), -1 + "," + length + "," + fileName + ",2/2");
					                            }
					                            fileReader.Close();
					                        }
					                }
					                }
		            		Encoding enc = Encoding.Default;		
		            		byte[] bts;
		            		//动态时间
				            bts = enc.GetBytes("change: datetime:" + DateTime.Now.AddDays(0).ToString("yyyyMMddHHmmss")+ "\r\n");
		            		        ns.Write(bts, 0, bts.Length);
		            		//逻辑处理完成后关闭
			           		ns.Close();
			            	tc.Close();
	                        for(int i2 = 0; i2<dgv.RowCount; i2++)
	                        {
	                        	if(dgv.Rows[i2].Cells["ipaddress"].Value.ToString().Contains(str3))
	                        	{
	                        		num1++;
	                        		// This branch writes the fixed word Success instead of the
	                        		// content11 resource text.
	                        		message += dgv.Rows[i2].Cells["pos_no"].Value.ToString()+" | "+dgv.Rows[i2].Cells["scalename"].Value.ToString()+" | "+dgv.Rows[i2].Cells["ipaddress"].Value.ToString()+" |  Success  "+Environment.NewLine;
	                        	}
				            }
                    	}
                    	catch (Exception ex)
                    	{
					        // A failed connection or write is reported per matching grid row with
					        // the exception text and still counts toward num1.
					        for(int i2 = 0; i2<dgv.RowCount; i2++)
					        {
					        	if(dgv.Rows[i2].Cells["ipaddress"].Value.ToString().Contains(str3))
					        	{
					        		num1++;
					        		message += dgv.Rows[i2].Cells["pos_no"].Value.ToString()+" | "+dgv.Rows[i2].Cells["scalename"].Value.ToString()+" | "+dgv.Rows[i2].Cells["ipaddress"].Value.ToString()+" | "+rm.GetString("content12")+ex.Message+"  "+Environment.NewLine;
					        	}
					        }
                    	}
					        
					        
		            	// The break stops after the first grid row matching str3, so one call
		            	// shows and logs the summary at most once. The dialog title is the fixed
		            	// text Info here.
		            	for(int i2 = 0; i2<dgv.RowCount; i2++)
		            	{
		            		if(dgv.Rows[i2].Cells["ipaddress"].Value.ToString().Contains(str3))
		            		{
				            	if(num1>=num2)
				            	{
		                            MessageBox.Show(message, "Info", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					                using (StreamWriter sw = new StreamWriter(Application.StartupPath+"\\log.txt", true))
									{
										sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ")+dgv.Rows[i2].Cells["ipaddress"].Value.ToString()+" "+message);
									}
				            		sc1.Post(new SendOrPostCallback(CloseFrom), "True,"+str1+","+str2);
				            		break;
				            	}
		            		}
		            	}
            		}
                }
            }
            catch (Exception ex)
            {
				// Errors outside the inner try blocks, such as a failed Ini read, are written to
				// the log with their stack trace under the tag [SendFile960].
				using (StreamWriter sw = new StreamWriter(Application.StartupPath+"\\log.txt", true)) 
				{
					sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ")+" [SendFile960]"+ex.StackTrace);
				}
                // The window is closed anyway; "exception:" and the message are appended straight
                // after str2, without a comma.
                sc1.Post(new SendOrPostCallback(CloseFrom), "True,"+str1+","+str2+"exception:"+ex.Message);
                return;
            }
        }

        /// <summary>
        /// Uses the same argument format, modes and wire format as SendFile. In client mode,
        /// though, both image kinds read their list from row (so the M-Box replacement applies),
        /// category images are filtered by the list, only the first file is preceded by a 1-second
        /// wait, success lines use the content11 text, and the outer catch closes the form without
        /// writing the log.
        /// </summary>
        private void SendFile1(object obj)
        {
        	string[] strs=((string)obj).Split(',');
        	string str1=strs[0];
        	string str2=strs[1];
        	string str3=strs[2];
        	
        	try
            {
            	if(!string.IsNullOrEmpty(str3))
                {
            		if(Ini.ReadValue("OPTIONS","ISSERVER")=="TRUE")
            		{
            			if(row.Contains("M-Box"))
            			{
            				row="NULL";
            			}
            			try
                    	{
                   			// The same substring match of str3 against the "address:port" keys as
                   			// in SendFile; every matching connection receives both files.
                   			for(int i=0;i<lst1.Count;i++)
                   			{
                   				if(lst1[i].Contains(str3))
                   				{
			            			if(str1!=string.Empty&&str1!="NULL")
    								{
    									if(str1=="Image"||str1=="Image1")
    									{
    										zip = new ZipFile();
    										if(str1=="Image")
    										{
					            				DirectoryInfo d = new DirectoryInfo(path +"\\image_product");
			            						// Quotes are stripped and the list is split on
			            						// commas; a file is included when its name without
			            						// the extension is one of the entries.
			            						string[] file=row.Replace("'","").Split(',');
			            						List<string> file1=new List<string>(file);
					            				foreach (FileInfo fi in d.GetFiles())
					            				{
					            					if(file1.Contains(fi.Name.Replace(fi.Extension,"")))
					            					{
					            						zip.AddFile(fi.FullName,"image_product");
					                				}
					            				}
					            			}else if(str1=="Image1")
    										{
					            				DirectoryInfo d = new DirectoryInfo(path +"\\image_category");
			            						string[] file=row.Replace("'","").Split(',');
			            						List<string> file1=new List<string>(file);
					            				foreach (FileInfo fi in d.GetFiles())
					            				{
					            					if(file1.Contains(fi.Name.Replace(fi.Extension,"")))
					            					{
					            						zip.AddFile(fi.FullName,"image_category");
					                				}
					            				}
					            			}
				            				// The archive path replaces str1, so the
				            				// directory-separator check below lets it be sent like
				            				// an ordinary file.
				            				string data=path + "\\data-" + DateTime.Now.ToFileTimeUtc() + ".zip";
					                        zip.Save(data);
					            			str1=data;
    									}
    									
    									if(str1.Contains(Path.DirectorySeparatorChar.ToString()))
    									{
					            			string fileName = Path.GetFileName(str1);
					            			// 通過一個文件流讀取文件，然後將它存儲到字節數組中
					                        using (FileStream fileReader = new FileStream(str1, FileMode.Open, FileAccess.Read, FileShare.Read))
					                        {
					                            if (str2 != string.Empty&&str2!="NULL")
					                            	sc1.Post(new SendOrPostCallback(ProgressBar), fileReader.Length.ToString() + "," + -1 + "," + fileName + ",1/2");
					                            else
					                            	sc1.Post(new SendOrPostCallback(ProgressBar), fileReader.Length.ToString() + "," + -1 + "," + fileName + ",1/1");
					                                
					                            // Header line first, then the body in pieces of at
					                            // most 1024 bytes over the stored socket, with
					                            // progress posted after each piece.
					                            dictConn[lst1[i]].Send(Encoding.Default.GetBytes("set:data:" + fileName + ":" + fileReader.Length.ToString() + "\r\n"));
					                            byte[] bytes = new byte[1024];
					                            int readLen; int length = 0;
					                            while ((readLen = fileReader.Read(bytes, 0, 1024)) != 0)
					                            {
					                                dictConn[lst1[i]].Send(bytes, readLen, SocketFlags.None);
					                                length += readLen;
					                                if (str2 != string.Empty&&str2!="NULL")
					                                	sc1.Post(new SendOrPostCallback(ProgressBar), -1 + "," + length + "," + fileName + ",1/2");
					                                else
					                                	sc1.Post(new SendOrPostCallback(ProgressBar), -1 + "," + length + "," + fileName + ",1/1");
					                            }
					                            fileReader.Close();
					                        }
    									}
    								}
    								if (str2!=string.Empty&&str2!="NULL")
    								{
    									if(str2.Contains(Path.DirectorySeparatorChar.ToString()))
    									{
					            			string fileName = Path.GetFileName(str2);
					            			// 通過一個文件流讀取文件，然後將它存儲到字節數組中
					                        using (FileStream fileReader = new FileStream(str2, FileMode.Open, FileAccess.Read, FileShare.Read))
					                        {
					                           	sc1.Post(new SendOrPostCallback(ProgressBar), fileReader.Length.ToString() + "," + -1 + "," + fileName + ",2/2");
					                            // Second file on the same socket, same format, shown
					                            // as step 2/2.
					                            dictConn[lst1[i]].Send(Encoding.Default.GetBytes("set:data:" + fileName + ":" + fileReader.Length.ToString() + "\r\n"));
					                            byte[] bytes = new byte[1024];
					                            int readLen; int length = 0;
					                            while ((readLen = fileReader.Read(bytes, 0, 1024)) != 0)
					                            {
					                                dictConn[lst1[i]].Send(bytes, readLen, SocketFlags.None);
					                                length += readLen;
					                                sc1.Post(new SendOrPostCallback(ProgressBar), -1 + "," + length + "," + fileName + ",2/2");
					                            }
					                            fileReader.Close();
					                        }
					            		}
    								}
	                            for(int i2 = 0; i2<dgv.RowCount; i2++)
	                            {
	                            	// Each grid row whose ipaddress contains str3 raises num1 and
	                            	// adds a line with pos_no, scalename, ipaddress and the
	                            	// content11 text.
	                            	if(dgv.Rows[i2].Cells["ipaddress"].Value.ToString().Contains(str3))
	                            	{
	                            		num1++;
	                            		message += dgv.Rows[i2].Cells["pos_no"].Value.ToString()+" | "+dgv.Rows[i2].Cells["scalename"].Value.ToString()+" | "+dgv.Rows[i2].Cells["ipaddress"].Value.ToString()+" | "+rm.GetString("content11")+"  "+Environment.NewLine;
	                            	}
				            	}
                   				}
                   			}
                    	}
                    	catch (Exception ex)
                    	{
					        for(int i2 = 0; i2<dgv.RowCount; i2++)
					        {
					        	if(dgv.Rows[i2].Cells["ipaddress"].Value.ToString().Contains(str3))
					        	{
					        		num1++;
					        		message += dgv.Rows[i2].Cells["pos_no"].Value.ToString()+" | "+dgv.Rows[i2].Cells["scalename"].Value.ToString()+" | "+dgv.Rows[i2].Cells["ipaddress"].Value.ToString()+" | "+rm.GetString("content12")+ex.Message+"  "+Environment.NewLine;
					        	}
					        }
                    	}
		            	for(int i2 = 0; i2<dgv.RowCount; i2++)
		            	{
		            		if(dgv.Rows[i2].Cells["ipaddress"].Value.ToString().Contains(str3))
		            		{
				            	// No break here: the check runs for every grid row matching str3.
				            	if(num1>=num2)
				            	{
		                           	 MessageBox.Show(message, rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					                using (StreamWriter sw = new StreamWriter(Application.StartupPath+"\\log.txt", true))
									{
										sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ")+dgv.Rows[i2].Cells["ipaddress"].Value.ToString()+" "+message);
									}
				            		sc1.Post(new SendOrPostCallback(CloseFrom), "True,"+str1+","+str2);
				            	}
		            		}
		            	}
            		}else
            		{
            			if(row.Contains("M-Box"))
            			{
            				row="NULL";
            			}
            			try
                    	{
		            		// One new connection per call to the scale's port 1000, closed after
		            		// the datetime line.
		            		TcpClient tc = new TcpClient(str3, portNum);
		            		NetworkStream ns = tc.GetStream();
		            		if(str1!=string.Empty&&str1!="NULL")
		            		{
		            			if(str1=="Image"||str1=="Image1")
    							{
    								zip = new ZipFile();
    								if(str1=="Image")
    								{
					            		DirectoryInfo d = new DirectoryInfo(path +"\\image_product");
			            				// Unlike SendFile, the list comes from row, so after an
			            				// M-Box replacement it is the single entry NULL; ".jpeg"
			            				// and quotes are stripped before the comparison.
			            				string[] file=row.Replace(".jpeg","").Replace("'","").Split(',');
			            				List<string> file1=new List<string>(file);
					            		foreach (FileInfo fi in d.GetFiles())
					            		{
					            			if(file1.Contains(fi.Name.Replace(fi.Extension,"")))
					            			{
					            				zip.AddFile(fi.FullName,"image_product");
					                		}
					            		}
					            	}else if(str1=="Image1")
    								{
					            		DirectoryInfo d = new DirectoryInfo(path +"\\image_category");
			            				string[] file=row.Replace("'","").Split(',');
			            				List<string> file1=new List<string>(file);
					            		foreach (FileInfo fi in d.GetFiles())
					            		{
					            			// Category images are also filtered, by name without
					            			// the extension, against the list from row.
					            			if(file1.Contains(fi.Name.Replace(fi.Extension,"")))
					            			{
					            				zip.AddFile(fi.FullName,"image_category");
					                		}
					            		}
					            	}
				            		string data=path + "\\data-" + DateTime.Now.ToFileTimeUtc() + ".zip";
					                zip.Save(data);
					            	str1=data;
    							}
		            			
		            			if(str1.Contains(Path.DirectorySeparatorChar.ToString()))
		            			{
					            	string fileName = Path.GetFileName(str1);
					            	// 通過一個文件流讀取文件，然後將它存儲到字節數組中
					                using (FileStream fileReader = new FileStream(str1, FileMode.Open, FileAccess.Read, FileShare.Read))
					                {
					                    if (str2 != string.Empty&&str2!="NULL")
					                    	sc1.Post(new SendOrPostCallback(ProgressBar), fileReader.Length.ToString() + "," + -1 + "," + fileName + ",1/2");
					                    else
					                    	sc1.Post(new SendOrPostCallback(ProgressBar), fileReader.Length.ToString() + "," + -1 + "," + fileName + ",1/1");
					                    byte[] bytes = Encoding.Default.GetBytes("set:data:" + fileName + ":" + fileReader.Length.ToString() + "\r\n");
		            					ns.Write(bytes, 0, bytes.Length);
					                    // 分塊傳送該文件
					                    byte[] bytes1 = new byte[1024];
					                    int readLen;
					                    int length = 0;
					                    // A 1-second pause between the header and the first piece
					                    // of the first file.
					                    Thread.Sleep(1000);
					                    while ((readLen = fileReader.Read(bytes1, 0, 1024)) != 0)
					                    {
					                        ns.Write(bytes1, 0, readLen);
					                        length += readLen;
					                        if (str2 != string.Empty&&str2!="NULL")
					                        	sc1.Post(new SendOrPostCallback(ProgressBar), -1 + "," + length + "," + fileName + ",1/2");
					                        else
					                        	sc1.Post(new SendOrPostCallback(ProgressBar), -1 + "," + length + "," + fileName + ",1/1");
					                    }
					                    fileReader.Close();
					                }
		            			}
		            		}
					                if (str2 != string.Empty&&str2!="NULL")
					                {
					                	if(str2.Contains(Path.DirectorySeparatorChar.ToString()))
									    {
					            		string fileName = Path.GetFileName(str2);
					            		// 通過一個文件流讀取文件，然後將它存儲到字節數組中
					                        using (FileStream fileReader = new FileStream(str2, FileMode.Open, FileAccess.Read, FileShare.Read))
					                        {
					                            sc1.Post(new SendOrPostCallback(ProgressBar), fileReader.Length.ToString() + "," + -1 + "," + fileName + ",2/2");
					                            byte[] bytes = Encoding.Default.GetBytes("set:data:" + fileName + ":" + fileReader.Length.ToString() + "\r\n");
          										ns.Write(bytes, 0, bytes.Length);
					                            // 分塊傳送該文件
					                            byte[] bytes1 = new byte[1024];
					                            int readLen;
					                            int length = 0;
					                            // The second file follows right after its header,
					                            // with no pause before or between pieces.
					                            while ((readLen = fileReader.Read(bytes1, 0, 1024)) != 0)
					                            {
					                                ns.Write(bytes1, 0, readLen);
					                                length += readLen;
                                    				sc1.Post(new SendOrPostCallback(ProgressBar), -1 + "," + length + "," + fileName + ",2/2");
					                            }
					                            fileReader.Close();
					                        }
					                }
					                }
		            		Encoding enc = Encoding.Default;		
		            		byte[] bts;
		            		//动态时间
				            bts = enc.GetBytes("change: datetime:" + DateTime.Now.AddDays(0).ToString("yyyyMMddHHmmss")+ "\r\n");
		            		        ns.Write(bts, 0, bts.Length);
		            		//逻辑处理完成后关闭
			           		ns.Close();
			            	tc.Close();
	                        for(int i2 = 0; i2<dgv.RowCount; i2++)
	                        {
	                        	if(dgv.Rows[i2].Cells["ipaddress"].Value.ToString().Contains(str3))
	                        	{
	                        		num1++;
	                        		message += dgv.Rows[i2].Cells["pos_no"].Value.ToString()+" | "+dgv.Rows[i2].Cells["scalename"].Value.ToString()+" | "+dgv.Rows[i2].Cells["ipaddress"].Value.ToString()+" | "+rm.GetString("content11")+"  "+Environment.NewLine;
	                        	}
				            }
                    	}
                    	catch (Exception ex)
                    	{
					        // A failure adds a content12 line per grid row matching str3 and still
					        // counts that scale, so the summary is not held back.
					        for(int i2 = 0; i2<dgv.RowCount; i2++)
					        {
					        	if(dgv.Rows[i2].Cells["ipaddress"].Value.ToString().Contains(str3))
					        	{
					        		num1++;
					        		message += dgv.Rows[i2].Cells["pos_no"].Value.ToString()+" | "+dgv.Rows[i2].Cells["scalename"].Value.ToString()+" | "+dgv.Rows[i2].Cells["ipaddress"].Value.ToString()+" | "+rm.GetString("content12")+ex.Message+"  "+Environment.NewLine;
					        	}
					        }
                    	}
					        
					        
		            	for(int i2 = 0; i2<dgv.RowCount; i2++)
		            	{
		            		if(dgv.Rows[i2].Cells["ipaddress"].Value.ToString().Contains(str3))
		            		{
				            	// The summary appears once num1 has reached num2, and the log line
				            	// carries the matching row's address.
				            	if(num1>=num2)
				            	{
		                           	 MessageBox.Show(message, rm.GetString("title"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
					                using (StreamWriter sw = new StreamWriter(Application.StartupPath+"\\log.txt", true))
									{
										sw.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ")+dgv.Rows[i2].Cells["ipaddress"].Value.ToString()+" "+message);
									}
				            		sc1.Post(new SendOrPostCallback(CloseFrom), "True,"+str1+","+str2);
				            	}
		            		}
		            	}
            		}
                }
            }
            catch (Exception ex)
            {
                // Unlike SendFile, an error outside the inner try blocks is not logged; the window
                // is only closed, with the exception text appended to the second file value.
                sc1.Post(new SendOrPostCallback(CloseFrom), "True,"+str1+","+str2+"exception:"+ex.Message);
                return;
            }
        }
    }
}
