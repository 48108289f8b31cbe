/*
 * Imports product rows from a CSV into the local SQLite product table, attaches product images
 * from a backup folder, then moves or deletes the import files. It also collects sales report rows
 * from each reachable scale's MySQL database into the local tab_bar_report and exports them as
 * xlsx (Exec1) or csv (Exec2). Two timer handlers drive this: timer1_Tick calls Exec(paths) every
 * intervals ticks, and timer2_Tick calls Exec1 at a configured weekday, hour and minute. The
 * static MySqlHelper.ConnectionStringManager is reassigned for each scale. The local report table
 * is emptied at the start of every collection run.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Management;
using System.Drawing.Printing;
using System.Data.SQLite;
namespace MelvoRio
{
    public partial class frm_Main : Form
    {
         #region 导入商品
         /// <summary>
         /// Runs inside one try block. It builds a string-typed schema, fills it from the CSV named
         /// by obj, inserts the rows into TableName in one transaction and applies audio padding,
         /// unit fixups and de-duplication. It then loads images and rearranges the source files.
         /// An exception at any step is shown in a message box and later steps are skipped; work
         /// already committed stays.
         /// </summary>
         private void ImportProduct1(object obj)
         {
               try
               {
                    // Every column is System.String, so numbers and flags from the CSV arrive as
                    // text and are bound as text parameters. The column order here sets both the
                    // INSERT column list and the order of @p0, @p1 and so on. Adding, removing or
                    // moving a column changes which value is written to which column.
                    DataTable ProductTable = new DataTable("TAB_PRODUCT");
                    ProductTable.Columns.Add("shop_id", System.Type.GetType("System.String"));
                    ProductTable.Columns.Add("branch_id", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("pos_no", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("product_num", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("taste", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("barcode", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("barcode_format", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("product_name", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("name_spell", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("abbr", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("abbr_spell", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("category", System.Type.GetType("System.String"));           
                    ProductTable.Columns.Add("department", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("pcs_flag", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("default_pcs", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("unit_text", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("tare_num", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("tare", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("p_tare_unit", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("stock", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("stock_low", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("stock_top", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("FCL_ratio", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("score_type", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("score_ratio", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("exchange_score", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("price_lowest", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("price", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("price_vip1", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("price_vip2", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("price_vip3", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("group_qty", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("group_price", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("priceUnit", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("changePrice", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("discount", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("ingredient", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("period", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("recommend", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("labelFormat", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("trace", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("image", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("area", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("temp_index", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("temp_text", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("remark1", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("remark2", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("audio", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("disabled", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("mark_num", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("etag_id", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("nutritional", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("produced", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("remark3", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("remark4", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("remark5", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("remark6", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("remark7", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("remark8", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("kill_data", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("packing_data", System.Type.GetType("System.String"));            
                    ProductTable.Columns.Add("used_data", System.Type.GetType("System.String"));            
                    

                    // Only for scale type "P Series" is freeimage appended, as the last column;
                    // for other types the INSERT names one column fewer.
                    if (scale == "P Series")
                    {
                         ProductTable.Columns.Add("freeimage", System.Type.GetType("System.String"));            
                    
                    }
                    // The rows this call leaves in ProductTable are the rows inserted below. With
                    // no rows, the insert loop does nothing, but the fixup statements still run.
                    ConvertCSVtoDataTable(obj.ToString(), ProductTable);
                    using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
                    {
                         using (SQLiteCommand cmd = new SQLiteCommand())
                         {
                              cmd.Connection = conn;
                              conn.Open();
                              // One transaction covers all inserts and fixup statements, so they
                              // become visible together at Commit. If an exception is thrown
                              // first, Commit is never reached and none of this work is committed.
                              DbTransaction dbTran = conn.BeginTransaction();
                              string ProductSql = string.Empty;
                              // sh wraps the same cmd, so its Execute and Update calls run on the
                              // same connection as the inserts.
                              SQLiteHelper sh = new SQLiteHelper(cmd);
                              for (int i = 0; i < ProductTable.Rows.Count; i++)
                              {
                                   // The statement is rebuilt for every row even though only the
                                   // bound values differ.
                                   ProductSql = "INSERT INTO " + TableName + "(";
                                   for (int j = 0; j < ProductTable.Columns.Count; j++)
                                   {
                                        ProductSql += ProductTable.Columns[j].ColumnName;
                                        // The separator test uses the row's ItemArray length,
                                        // which equals the column count for rows of this table, so
                                        // no comma follows the last column name.
                                        if (j < ProductTable.Rows[i].ItemArray.Length - 1)
                                             ProductSql += ",";
                                   }

                                   ProductSql += ")  values(";
                                   // The shared command would otherwise keep the previous row's
                                   // @pK parameters alongside the new ones.
                                   cmd.Parameters.Clear();
                                   for (int k = 0; k < ProductTable.Rows[i].ItemArray.Length; k++)
                                   {
                                        string value = ProductTable.Rows[i].ItemArray[k].ToString();
                                        // Boolean text in upper or title case becomes 1 or 0, e.g.
                                        // TRUE gives 1 and False gives 0; other spellings such as
                                        // true pass through unchanged.
                                        if (value == "True" || value == "TRUE") value = "1";
                                        else if (value == "False" || value == "FALSE") value = "0";
                                        ProductSql += "@p" + k;
                                        cmd.Parameters.AddWithValue("@p" + k, value);
                                        if (k < ProductTable.Rows[i].ItemArray.Length - 1)
                                             ProductSql += ",";
                                   }
                                   ProductSql += ");";
                                   cmd.CommandText = ProductSql;
                                   cmd.ExecuteNonQuery();
                              }
                              // Removes the last row's parameters before the helper reuses cmd for
                              // the fixup statements.
                              cmd.Parameters.Clear();
                              // These four updates left-pad AUDIO with zeros to nine characters
                              // when it has five to eight: 12345 becomes 000012345 and 1234567
                              // becomes 001234567. Values of any other length are left unchanged.
                              // The statements name TAB_PRODUCT directly rather than TableName.
                              sh.Execute("UPDATE TAB_PRODUCT SET AUDIO ='0000'||AUDIO WHERE length(AUDIO)=5;");
                              sh.Execute("UPDATE TAB_PRODUCT SET AUDIO ='000'||AUDIO WHERE length(AUDIO)=6;");
                              sh.Execute("UPDATE TAB_PRODUCT SET AUDIO ='00'||AUDIO WHERE length(AUDIO)=7;");
                              sh.Execute("UPDATE TAB_PRODUCT SET AUDIO ='0'||AUDIO WHERE length(AUDIO)=8;");

                              // Passes pcs_flag 1 and unit_text pcs as the values to set and
                              // priceUnit -1 as the match, so per-piece units apply to those
                              // products.
                              var d1 = new Dictionary<string, object>();
                              d1.Add("pcs_flag", 1);
                              d1.Add("unit_text", "pcs");
                              var where1 = new Dictionary<string, object>();
                              where1.Add("priceUnit", -1);
                              sh.Update(TableName, d1, where1);


                              // Removes duplicates by PRODUCT_NUM, keeping only the row with the
                              // largest _id for each repeated number. Example: rows with _id 3 and
                              // 10 that share number 501 leave only _id 10. Numbers that occur
                              // once are untouched.
                              sh.Execute("DELETE FROM TAB_PRODUCT WHERE PRODUCT_NUM IN(SELECT PRODUCT_NUM FROM TAB_PRODUCT GROUP BY PRODUCT_NUM HAVING count(PRODUCT_NUM) > 1) AND _id NOT IN(SELECT max(_id) FROM TAB_PRODUCT GROUP BY PRODUCT_NUM HAVING count(PRODUCT_NUM) > 1); ");
                              dbTran.Commit();
                              conn.Close();
                         }
                    }
                 
                    // path and file are parallel lists: file[n] is the .png-style name for the
                    // image at path[n]. Both are cleared and filled together so their indexes stay
                    // aligned.
                    path.Clear();
                    file.Clear();
                    // Image loading runs only when this backup folder exists, whether or not any
                    // product rows were inserted.
                    if (Directory.Exists(Config.DataBaseDirectory + "\\BackUp\\image_product"))
                    {
                         DirectoryInfo dir = new DirectoryInfo(Config.DataBaseDirectory + "\\BackUp\\image_product");
                         foreach (FileInfo imageFile in dir.GetFiles())
                         {
                              // The == comparison is case-sensitive, so files ending in .JPG or
                              // .PNG are not picked up.
                              if (imageFile.Extension == ".jpeg" || imageFile.Extension == ".jpg" || imageFile.Extension == ".bmp" || imageFile.Extension == ".png"
                                   || imageFile.Extension == ".gif"||imageFile.Extension == ".tfi")
                              {
                                   path.Add(imageFile.FullName);
                                   // The extension is swapped for .png, e.g. 1001.jpg becomes
                                   // 1001.png. Replace acts on every occurrence of the extension
                                   // text in the name.
                                   this.file.Add(imageFile.Name.Replace(imageFile.Extension,".png"));
                              }
                         }
                         using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
                         {
                              using (SQLiteCommand cmd = new SQLiteCommand())
                              {
                                   cmd.Connection = conn;
                                   conn.Open();
                                   // A second transaction wraps all image updates and is committed
                                   // once after the loop.
                                   DbTransaction dbTran1 = conn.BeginTransaction();

                                   for (int num = 0; num < this.file.Count; num++)
                                   {
                                        SQLiteHelper sh = new SQLiteHelper(cmd);
                                        var updateData = new Dictionary<string, object>();

                                        // Zero-length files are skipped, so their products receive
                                        // no image update.
                                        using (FileStream fs = new System.IO.FileStream(path[num], FileMode.Open, FileAccess.Read))
                                        {
                                             if (fs.Length > 0)
                                             {
                                                  // Image.FromStream throws for data that is not a
                                                  // decodable image, which ends the whole import in
                                                  // the catch below.
                                                  using (Image originalImage = Image.FromStream(fs))
                                                  {
                                                       MemoryStream stream = new MemoryStream();
                                                       // Re-encoding as PNG and decoding again makes
                                                       // imgPhoto's RawFormat PNG, so imgToByteArray writes
                                                       // PNG bytes whatever the source format was.
                                                       originalImage.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                                                       originalImage.Dispose();
                                                       using (Image imgPhoto = Image.FromStream(stream))
                                                       {
                                                            stream = null;
                                                            byte[] binaryImg = imgToByteArray(imgPhoto);
                                                              imgPhoto.Dispose();
                                                            // 释放对象的资源包括内存
                                                            if (binaryImg != null)
                                                            {
                                                                 updateData.Add("images", binaryImg);
                                                            }
                                                            else
                                                            {
                                                                 updateData.Add("images", DBNull.Value);
                                                            }
                                                            // The first update targets the product whose number
                                                            // is the file name without .png and whose image
                                                            // column is still empty.
                                                            var where = new Dictionary<string, object>();
                                                            where.Add("product_num", this.file[num].Replace(".png", ""));
                                                            where.Add("image", "");
                                                            sh.Update(TableName, updateData, where);

                                                            // The second call passes the same image bytes, with
                                                            // updateData1 (image set to the file name) as its
                                                            // third argument.
                                                            var updateData1 = new Dictionary<string, object>();
                                                            updateData1.Add("image", this.file[num]);
                                                            sh.Update(TableName, updateData, updateData1);
                                                       }
                                                  }
                                             }
                                        }
                                   }

                                   dbTran1.Commit();
                                   conn.Close();
                              }
                         }
                    }
                 
                 // ip1, paths and OffLine are form-level state. When ip1 has rows, the source
                 // product.csv is moved into a BackUp folder and the address list is saved beside
                 // it.
                 if (ip1.Rows.Count>0)                   
                 {
                     // paths is joined without a separator, so it must end with one: with paths
                     // C:\data\ the folder is C:\data\BackUp.
                     if (!Directory.Exists(paths + "BackUp"))
                     {
                         Directory.CreateDirectory(paths + "BackUp");
                     }
                     if (File.Exists(paths+"product.csv"))
                     {
                         // File.Move throws when the target exists, so any older backup copy is
                         // deleted first.
                         if (File.Exists(paths + "BackUp\\product.csv")) File.Delete(paths + "BackUp\\product.csv");
                         File.Move(paths+"product.csv", paths + "BackUp\\product.csv");
                     }

                     // Writes one ipaddress per line as UTF-8, replacing any previous ip.txt.
                     StringBuilder sb = new StringBuilder();
                     foreach (DataRow dr in ip1.Rows)
                     {
                         sb.Append(dr["ipaddress"].ToString() + Environment.NewLine);
                     }
                     byte[] data = Encoding.UTF8.GetBytes(sb.ToString());
                     FileStream fs = new FileStream(paths + "BackUp\\ip.txt", FileMode.Create, FileAccess.Write);

                     fs.Write(data, 0, data.Length);
                     fs.Close();
                 }
                 else
                 {
                     // With no rows in ip1, the source CSV is deleted when not OffLine. When
                     // OffLine, the backup copy, ip.txt and the BackUp folder are removed instead.
                     // Directory.Delete without recursion throws if the folder still holds other
                     // entries.
                     if (!OffLine)
                     {
                         File.Delete(paths+"product.csv");
                     }
                     else
                     {
                         File.Delete(paths + "BackUp\\product.csv");
                         File.Delete(paths + "BackUp\\ip.txt");
                         Directory.Delete(paths + "BackUp");
                     }
                 }
               }
               catch (Exception e)
               {
                    // Failures anywhere in the import are only reported here; nothing is retried
                    // and the remaining steps do not run.
                    MessageBox.Show(e.Message);
               } 
         }
         #endregion   
  
         #region timer 商品导入
         /// <summary>
         /// minutes counts ticks while p1 is set. When the count reaches intervals it resets and
         /// Exec(paths) runs, so with intervals 30, Exec runs on every 30th tick.
         /// </summary>
         private void timer1_Tick(object sender, EventArgs e)
         {
              
               if (p1)
               {
                    minutes = minutes + 1;

                    if (minutes >= intervals)
                    {
                         // The next-run time uses hh, a 12-hour clock with no AM/PM marker, so
                         // 14:05 is shown as 02:05.
                         toolStripStatusLabel2.Text = "    " + rm.GetString("Product") + "  Every " + intervals + " minutes  auto import product  path \"" + paths + "\" the next execution time " + (DateTime.Now.AddMinutes(intervals)).ToString("yyyy-MM-dd hh:mm");
                         minutes = 0;
                         Exec(paths);
                    }
               }
               else
               {
                    // Turning p1 off only clears the status text; minutes keeps its count for when
                    // p1 is set again.
                    toolStripStatusLabel2.Text = "";

               }
          }
         #endregion  
  

         #region 从秤收集销售记录并导出
         /// <summary>
         /// Collects sales rows dated from a start day onward from each reachable scale into the
         /// local tab_bar_report. It then exports the whole local table to an xlsx named after the
         /// date range. Path is the output folder and days sets how far back rows are read.
         /// </summary>
         private void Exec1(String Path, int days)
         {


              // The start date is today minus days-1, formatted yyyyMMdd: days 1 gives today, days
              // 7 gives six days ago, and days 0 gives tomorrow.
              String date = DateTime.Now.AddDays(-days + 1).ToString("yyyyMMdd");

              DataTable dtIP = new DataTable();
              DataTable dtRPT = new DataTable();
              DataTable error = new DataTable();
              DataColumn ip = new DataColumn("error ip");
              error.Columns.Add(ip);
              // The base name is Loop_<start>_<today> inside Path; .xlsx and _Error.xlsx are
              // appended when the workbooks are written.
              String filename = Path + "\\" + "Loop_" + date + "_" + DateTime.Now.ToString("yyyyMMdd");
              using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
              {
                   using (SQLiteCommand cmd = new SQLiteCommand())
                   {
                        cmd.Connection = conn;
                        conn.Open();
                        SQLiteHelper helper = new SQLiteHelper(cmd);
                        // The local report table is emptied before collection, so the export holds
                        // only rows gathered in this run.
                        helper.Select("delete from tab_bar_report; --\n");
                        DataTable ip2 = helper.Select("select ipaddress from scales");
                        // Every configured scale is pinged first. After that, only scales whose
                        // ENABLE, connectedstate and result are all TRUE are read.
                        for (int i = 0; i < ip2.Rows.Count; i++)
                        {
                             Frm_Scale.PingTest(ip2.Rows[i][0].ToString());
                        }
                        dtIP = helper.Select("select ipaddress from scales where ENABLE='TRUE' and connectedstate='TRUE' and result='TRUE';");
                        conn.Close();
                   }
              }

              // exportField is the column list read from each scale and exported at the end;
              // exportField1 is the column list for the local insert. Values are matched by
              // position, so both must name the same number of columns in the same order.
              String exportField = Ini.ReadValue("OPTIONS", "AutoExportField");
              String exportField1 = Ini.ReadValue("OPTIONS", "AutoExportField1");
              if (dtIP.Rows.Count > 0)
              {
                   for (int i = 0; i < dtIP.Rows.Count; i++)
                   {
                        // The shared static connection string is overwritten for each scale, so
                        // the delete step later in this iteration reaches the same scale as the
                        // read.
                        MySqlHelper.ConnectionStringManager = string.Format("Server=" + dtIP.Rows[i]["ipaddress"].ToString() + "; UserId=root;" +
                        "Password=YOUR_DB_PASSWORD;Database={0};Allow Zero Datetime=true", Config.DataBaseName);
                        // add_time is compared with the yyyyMMdd start text as a string literal,
                        // not through a date parameter.
                        String Sql = "select " + exportField + "  from tab_bar_report where add_time>='" + date + "'";
                        StringBuilder sb = new StringBuilder();
                        sb.Append(Sql + " --\n");
                        // Clear removes the previous scale's rows but keeps the columns, so rows
                        // from an earlier scale are not inserted again.
                        dtRPT.Clear();
                        bool fetched = false;
                        using (MySql.Data.MySqlClient.MySqlConnection myConnection = new MySql.Data.MySqlClient.MySqlConnection(MySqlHelper.ConnectionStringManager))
                        {
                             try
                             {
                                  myConnection.Open();
                             }
                             catch
                             {
                                  DataRow dr = error.NewRow();
                                  dr[0] = dtIP.Rows[i]["ipaddress"].ToString();
                                  error.Rows.Add(dr);
                                  // A scale that cannot be opened is recorded in error and skipped
                                  // for the rest of this iteration, including the error workbook
                                  // write, the delete and the local insert.
                                  continue;
                             }
                             using (MySql.Data.MySqlClient.MySqlCommand myCommand = new MySql.Data.MySqlClient.MySqlCommand())
                             {
                                  try
                                  {
                                       myCommand.Connection = myConnection;
                                       myCommand.CommandText = sb.ToString();
                                       MySql.Data.MySqlClient.MySqlDataAdapter mda = new MySql.Data.MySqlClient.MySqlDataAdapter(myCommand);
                                       mda.Fill(dtRPT);
                                       // fetched is set only after Fill succeeds. It gates the
                                       // remote delete, so a scale's rows are not removed after a
                                       // failed read.
                                       fetched = true;
                                  }
                                  catch (Exception)
                                  {

                                       // A failed query is recorded with the scale's address;
                                       // fetched stays false, so that scale's remote rows are
                                       // kept.
                                       DataRow dr = error.NewRow();
                                       dr[0] = dtIP.Rows[i]["ipaddress"].ToString();
                                       error.Rows.Add(dr);

                                  }
                                  finally
                                  {
                                       myConnection.Close();
                                  }
                             }
                        }

                        // The error workbook is rewritten with all errors so far each time a scale
                        // reaches this point. Errors from a scale skipped by continue are written
                        // only when a later scale gets here.
                        if (error.Rows.Count > 0)
                        {
                             NPOIExcelHelper.TableToExcelForXLSX(error, filename + "_Error.xlsx", 1);
                        }
                        // When IsDelete is TRUE, the scale's whole tab_bar_report is deleted, not
                        // only the rows on or after the start date.
                        if (fetched && Ini.ReadValue("OPTIONS", "IsDelete") == "TRUE")
                        {
                             StringBuilder sb1 = new StringBuilder();
                             sb1.Append("delete from tab_bar_report;--\n");
                             using (MySql.Data.MySqlClient.MySqlConnection myConnection = new MySql.Data.MySqlClient.MySqlConnection(MySqlHelper.ConnectionStringManager))
                             {
                                  // This Open is outside any try, so a connection failure here
                                  // ends Exec1 with an exception.
                                  myConnection.Open();
                                  using (MySql.Data.MySqlClient.MySqlCommand myCommand = new MySql.Data.MySqlClient.MySqlCommand())
                                  {
                                       MySql.Data.MySqlClient.MySqlTransaction myTrans = myConnection.BeginTransaction();
                                       myCommand.Connection = myConnection;
                                       myCommand.CommandText = sb1.ToString();
                                       myCommand.Transaction = myTrans;
                                       try
                                       {
                                            myCommand.ExecuteNonQuery();
                                            myTrans.Commit();
                                       }
                                       catch (Exception e)
                                       {
                                            try
                                            {
                                                 myTrans.Rollback();
                                            }
                                            catch (MySql.Data.MySqlClient.MySqlException ex)
                                            {
                                                 // The rollback failure is shown only while the
                                                 // transaction still has a connection; the second
                                                 // message appears either way.
                                                 if (myTrans.Connection != null)
                                                 {
                                                      MessageBox.Show("An exception of type " + ex.GetType() + " was encountered while attempting to roll back the transaction." + ex.Message);
                                                 }
                                            }
                                            MessageBox.Show("An exception of type " + e.GetType() + " was encountered while inserting the data." + e.Message);
                                       }
                                       finally
                                       {
                                            myConnection.Close();
                                       }
                                  }
                             }
                        }



                        // Each scale's rows are inserted in their own local transaction, committed
                        // before the next scale is read.
                        using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
                        {
                             using (SQLiteCommand cmd = new SQLiteCommand())
                             {
                                  cmd.Connection = conn;
                                  conn.Open();
                                  DbTransaction dbTran = conn.BeginTransaction();
                                  SQLiteHelper sh = new SQLiteHelper(cmd);
                                  String SalesTxt = "";
                                  for (int j = 0; j < dtRPT.Rows.Count; j++)
                                  {
                                       SalesTxt = "INSERT INTO tab_bar_report (" + exportField1;
                                       SalesTxt += ")  values(";
                                       cmd.Parameters.Clear();
                                       for (int k = 0; k < dtRPT.Rows[j].ItemArray.Length; k++)
                                       {
                                            string value;
                                            // DateTime values become yyyy-MM-dd HH:mm:ss text.
                                            // Everything else uses ToString, so DBNull becomes an
                                            // empty string.
                                            if (dtRPT.Rows[j].ItemArray[k].GetType().ToString() == "System.DateTime")
                                            {
                                                 DateTime dt = DateTime.Parse(dtRPT.Rows[j].ItemArray[k].ToString());
                                                 value = dt.ToString("yyyy-MM-dd HH:mm:ss");
                                            }
                                            else
                                            {
                                                 value = dtRPT.Rows[j].ItemArray[k].ToString();
                                            }
                                            SalesTxt += "@p" + k;
                                            cmd.Parameters.AddWithValue("@p" + k, value);
                                            if (k < dtRPT.Rows[j].ItemArray.Length - 1)
                                                 SalesTxt += ",";
                                       }

                                       SalesTxt += ");";
                                       cmd.CommandText = SalesTxt;
                                       cmd.ExecuteNonQuery();
                                  }
                                  dbTran.Commit();
                                  conn.Close();
                             }
                        }
                   }
              }
              // Exports exportField from the local table ordered by report_num, covering every
              // scale collected in this run. The xlsx is written even when no scale was reachable.
              DataTable tab = new DataTable();
              using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
              {
                   using (SQLiteCommand cmd = new SQLiteCommand())
                   {
                        cmd.Connection = conn;
                        conn.Open();
                        SQLiteHelper helper = new SQLiteHelper(cmd);
                        tab = helper.Select("select " + exportField + "  FROM TAB_BAR_REPORT  order by report_num;");
                        conn.Close();
                   }
              }

              NPOIExcelHelper.TableToExcelForXLSX(tab, filename + ".xlsx", 1);

         }




         /// <summary>
         /// Reads a fixed column list covering all rows from each reachable scale and copies them
         /// into the local tab_bar_report under the remote column names. It then writes a CSV sales
         /// report with localized headers into Path.
         /// </summary>
         private void Exec2(String Path)
         {
              DataTable dtIP = new DataTable();
              DataTable dtRPT = new DataTable();
              using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
              {
                   using (SQLiteCommand cmd = new SQLiteCommand())
                   {
                        cmd.Connection = conn;
                        conn.Open();
                        SQLiteHelper helper = new SQLiteHelper(cmd);
                        helper.Select("delete from tab_bar_report; --\n");
                        DataTable ip1 = helper.Select("select ipaddress from scales");
                        for (int i = 0; i < ip1.Rows.Count; i++)
                        {
                             Frm_Scale.PingTest(ip1.Rows[i][0].ToString());
                        }

                        dtIP = helper.Select("select ipaddress from scales where ENABLE='TRUE' and connectedstate='TRUE' and result='TRUE';");

                        conn.Close();
                   }
              }


              if (dtIP.Rows.Count > 0)
              {
                   for (int i = 0; i < dtIP.Rows.Count; i++)
                   {
                        MySqlHelper.ConnectionStringManager = string.Format("Server=" + dtIP.Rows[i]["ipaddress"].ToString() + "; UserId=root;" +
                        "Password=YOUR_DB_PASSWORD;Database={0};Allow Zero Datetime=true", Config.DataBaseName);
                        // There is no add_time filter here: every row of each scale's report table
                        // is read.
                        String Sql = "select add_time,shop_id,branch_id,pos_no,report_product,product_name,report_price,report_total,report_net,report_tare,pcs_flag,w_unit,p_unit,tax,user_name,free_id ";

                        StringBuilder sb = new StringBuilder();
                        sb.Append(Sql + " from tab_bar_report;--\n");
                        dtRPT.Clear();
                        bool fetched = false;
                        using (MySql.Data.MySqlClient.MySqlConnection myConnection = new MySql.Data.MySqlClient.MySqlConnection(MySqlHelper.ConnectionStringManager))
                        {
                             // Open is not wrapped in a try, so an unreachable scale ends Exec2
                             // with an exception instead of being skipped.
                             myConnection.Open();
                             using (MySql.Data.MySqlClient.MySqlCommand myCommand = new MySql.Data.MySqlClient.MySqlCommand())
                             {
                                  // The read runs in a transaction that is committed after Fill.
                                  // On failure it is rolled back and fetched stays false.
                                  MySql.Data.MySqlClient.MySqlTransaction myTrans = myConnection.BeginTransaction();
                                  myCommand.Connection = myConnection;
                                  myCommand.CommandText = sb.ToString();
                                  myCommand.Transaction = myTrans;
                                  try
                                  {
                                       MySql.Data.MySqlClient.MySqlDataAdapter mda = new MySql.Data.MySqlClient.MySqlDataAdapter(myCommand);
                                       mda.Fill(dtRPT);
                                       myTrans.Commit();
                                       fetched = true;
                                  }
                                  catch (Exception e)
                                  {
                                       try
                                       {
                                            myTrans.Rollback();
                                       }
                                       catch (MySql.Data.MySqlClient.MySqlException ex)
                                       {
                                            if (myTrans.Connection != null)
                                            {
                                                 MessageBox.Show("An exception of type " + ex.GetType() + " was encountered while attempting to roll back the transaction." + ex.Message);
                                            }
                                       }
                                       MessageBox.Show("An exception of type " + e.GetType() + " was encountered while inserting the data." + e.Message);
                                  }
                                  finally
                                  {
                                       myConnection.Close();
                                  }
                             }
                        }

                        // As in Exec1, the remote table is cleared only after a successful read
                        // and only when IsDelete is TRUE.
                        if (fetched && Ini.ReadValue("OPTIONS", "IsDelete") == "TRUE")
                        {
                             StringBuilder sb1 = new StringBuilder();
                             sb1.Append("delete from tab_bar_report;--\n");
                             using (MySql.Data.MySqlClient.MySqlConnection myConnection = new MySql.Data.MySqlClient.MySqlConnection(MySqlHelper.ConnectionStringManager))
                             {
                                  myConnection.Open();
                                  using (MySql.Data.MySqlClient.MySqlCommand myCommand = new MySql.Data.MySqlClient.MySqlCommand())
                                  {
                                       MySql.Data.MySqlClient.MySqlTransaction myTrans = myConnection.BeginTransaction();
                                       myCommand.Connection = myConnection;
                                       myCommand.CommandText = sb1.ToString();
                                       myCommand.Transaction = myTrans;
                                       try
                                       {
                                            myCommand.ExecuteNonQuery();
                                            myTrans.Commit();
                                       }
                                       catch (Exception e)
                                       {
                                            try
                                            {
                                                 myTrans.Rollback();
                                            }
                                            catch (MySql.Data.MySqlClient.MySqlException ex)
                                            {
                                                 if (myTrans.Connection != null)
                                                 {
                                                      MessageBox.Show("An exception of type " + ex.GetType() + " was encountered while attempting to roll back the transaction." + ex.Message);
                                                 }
                                            }
                                            MessageBox.Show("An exception of type " + e.GetType() + " was encountered while inserting the data." + e.Message);
                                       }
                                       finally
                                       {
                                            myConnection.Close();
                                       }
                                  }
                             }
                        }
                        using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
                        {
                             using (SQLiteCommand cmd = new SQLiteCommand())
                             {
                                  cmd.Connection = conn;
                                  conn.Open();
                                  DbTransaction dbTran = conn.BeginTransaction();
                                  SQLiteHelper sh = new SQLiteHelper(cmd);
                                  String SalesTxt = "";
                                  for (int j = 0; j < dtRPT.Rows.Count; j++)
                                  {
                                       SalesTxt = "INSERT INTO tab_bar_report (";
                                       // Column names come from dtRPT, so the local insert uses
                                       // the same names the remote select returned.
                                       for (int k = 0; k < dtRPT.Columns.Count; k++)
                                       {
                                            SalesTxt += dtRPT.Columns[k].ColumnName;
                                            if (k < dtRPT.Rows[j].ItemArray.Length - 1)
                                                 SalesTxt += ",";
                                       }
                                       SalesTxt += ")  values(";
                                       cmd.Parameters.Clear();
                                       for (int k = 0; k < dtRPT.Rows[j].ItemArray.Length; k++)
                                       {
                                            string value;
                                            // Dates are normalized to yyyy-MM-dd HH:mm:ss before
                                            // binding; other values are bound as their ToString
                                            // text.
                                            if (dtRPT.Rows[j].ItemArray[k].GetType().ToString() == "System.DateTime")
                                            {
                                                 DateTime dt = DateTime.Parse(dtRPT.Rows[j].ItemArray[k].ToString());
                                                 value = dt.ToString("yyyy-MM-dd HH:mm:ss");
                                            }
                                            else
                                            {
                                                 value = dtRPT.Rows[j].ItemArray[k].ToString();
                                            }
                                            SalesTxt += "@p" + k;
                                            cmd.Parameters.AddWithValue("@p" + k, value);
                                            if (k < dtRPT.Rows[j].ItemArray.Length - 1)
                                                 SalesTxt += ",";
                                       }

                                       SalesTxt += ");";
                                       cmd.CommandText = SalesTxt;
                                       cmd.ExecuteNonQuery();
                                  }
                                  dbTran.Commit();
                                  conn.Close();
                             }
                        }
                   }
              }
              DataTable tab = new DataTable();
              using (SQLiteConnection conn = new SQLiteConnection(Config.DataSource))
              {
                   using (SQLiteCommand cmd = new SQLiteCommand())
                   {
                        cmd.Connection = conn;
                        conn.Open();
                        SQLiteHelper helper = new SQLiteHelper(cmd);
                        // pcs_flag text True or False becomes 1 or 0. A CASE without ELSE yields
                        // NULL for any other value, which is written as an empty field.
                        tab = helper.Select("SELECT add_time, shop_id, branch_id, pos_no, report_product, product_name, report_price, report_total, report_net, report_tare, CASE pcs_flag WHEN 'True' THEN '1' WHEN 'False' THEN '0' END AS 'pcs_flag', w_unit, p_unit, tax, user_name, free_id FROM TAB_BAR_REPORT  order by report_num;");
                        conn.Close();
                   }
              }

              // Path is joined without a separator, so it must end with one. The time stamp uses
              // hh, a 12-hour clock, and the text is written in the platform's default encoding.
              System.IO.FileStream fs = new System.IO.FileStream(Path + rm.GetString("Sales Report") + "(" + DateTime.Now.ToString("yyyyMMddhhmm") + ").csv", System.IO.FileMode.Create, System.IO.FileAccess.Write);
              System.IO.StreamWriter sw = new StreamWriter(fs, System.Text.Encoding.Default);
              string data = "";
              //写出列名称
              for (int i = 0; i < tab.Columns.Count; i++)
              {
                   // Header labels are chosen by column position, not by name, so reordering the
                   // SELECT above shifts which label heads which column. Positions without a case
                   // fall back to using the column name as the resource key.
                   switch (i)
                   {
                        case 0:
                             data += rm.GetString("Date");
                             break;
                        case 1:
                             data += rm.GetString("Shop No");
                             break;
                        case 2:
                             data += rm.GetString("Department");
                             break;
                        case 3:
                             data += rm.GetString("Scale No");
                             break;
                        case 4:
                             data += rm.GetString("Username");
                             break;
                        case 5:
                             data += rm.GetString("ProductNumber");
                             break;
                        case 6:
                             data += rm.GetString("ProductName");
                             break;
                        case 7:
                             data += rm.GetString("Unit price");
                             break;
                        case 8:
                             data += rm.GetString("Subtotal");
                             break;
                        case 9:

                             data += rm.GetString("Weight");
                             break;
                        case 10:

                             data += rm.GetString("Tare");
                             break;
                        case 11:
                             data += rm.GetString("Pcs");
                             break;
                        case 12:
                             data += rm.GetString("Weight unit");
                             break;
                        case 13:
                             data += rm.GetString("Price Unit");
                             break;
                        case 14:
                             data += rm.GetString("Tax");
                             break;
                        case 15:
                             data += rm.GetString("User Name");
                             break;
                        case 16:
                             data += rm.GetString("Free id");
                             break;


                        default:
                             data += rm.GetString(tab.Columns[i].ColumnName);
                             break;

                   }
                   // A comma is appended after every header except the last.
                   if (i < tab.Columns.Count - 1)
                   {
                        data += ",";
                   }
              }
              sw.WriteLine(data);
              //写出各行数据
              for (int i = 0; i < tab.Rows.Count; i++)
              {
                   data = "";
                   for (int j = 0; j < tab.Columns.Count; j++)
                   {
                        // Commas become fullwidth commas and newlines become the two characters
                        // \n, so each record stays on one line and fields need no quoting.
                        data += tab.Rows[i][j].ToString().Replace(",", "，").Replace(Environment.NewLine, "\\n");
                        if (j < tab.Columns.Count - 1)
                        {
                             data += ",";
                        }
                   }
                   sw.WriteLine(data);
              }
              // The writer is closed before the stream so its buffered text is flushed to the
              // file.
              sw.Close();
              fs.Close();
         }
         #endregion  
  

         /// <summary>
         /// Runs Exec1 when today appears in AutoExportWeekDay and the current hour and minute
         /// equal AutoExportHour and AutoExportMiniutes. Exec1 runs on every tick that falls within
         /// that minute.
         /// </summary>
         private void timer2_Tick(object sender, EventArgs e)
         {
              if (p2)
              {
                   int hour = DateTime.Now.Hour;
                   int minute = DateTime.Now.Minute;

                   // The first two characters of the setting are dropped, and the rest is searched
                   // for the English day name such as Monday. A value shorter than two characters
                   // makes Substring throw.
                   string weekdays = Ini.ReadValue("OPTIONS", "AutoExportWeekDay").Substring(2);
                   String currDay = DateTime.Now.DayOfWeek.ToString();
                   if (weekdays.Contains(currDay))
                   {

                        // int.Parse throws on empty or non-numeric settings, and the exception
                        // propagates out of the tick handler.
                        int AutoExportHour = int.Parse(Ini.ReadValue("OPTIONS", "AutoExportHour"));
                        if (hour == AutoExportHour)
                        {
                             int AutoExportMiniutes = int.Parse(Ini.ReadValue("OPTIONS", "AutoExportMiniutes"));
                             if (minute == AutoExportMiniutes)
                             {
                                  // AutoExportDays becomes the days argument of Exec1, so 1
                                  // exports only today's rows.
                                  int AutoExportDays = int.Parse(Ini.ReadValue("OPTIONS", "AutoExportDays"));
                                  String ReportSavePath = Ini.ReadValue("OPTIONS", "ReportSavePath");
                                  Exec1(ReportSavePath, AutoExportDays);
                             }


                        }
                   }
              }
         }

         #region Image to byte[]
         /// <summary>
         /// Saves the image in its own RawFormat into memory and returns the bytes. The import
         /// passes images decoded from PNG data, so it receives PNG bytes.
         /// </summary>
         private byte[] imgToByteArray(Image img)
         {
              using (MemoryStream mStream = new MemoryStream())
              {
                   img.Save(mStream, img.RawFormat);
                   return mStream.ToArray();
              }
         }
         #endregion Image to byte[]
    }
}
