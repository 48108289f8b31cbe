using System;
using System.Data;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace MelvoRio
{
    /// <summary>
    /// Reads and writes the first sheet of an Excel file (.xlsx or .xls) through NPOI. Every cell
    /// is handled as text, as the importers bind every value as text.
    /// </summary>
    public static class NPOIExcelHelper
    {
        /// <summary>
        /// Writes the table's column names as the first row and its rows below. filterIndex 2 is
        /// the save dialog's ".xls" entry; any other index writes .xlsx.
        /// </summary>
        public static void TableToExcelForXLSX(DataTable dt, string file, int filterIndex)
        {
            IWorkbook workbook = filterIndex == 2 ? (IWorkbook)new HSSFWorkbook() : new XSSFWorkbook();
            ISheet sheet = workbook.CreateSheet(string.IsNullOrEmpty(dt.TableName) ? "Sheet1" : dt.TableName);
            IRow header = sheet.CreateRow(0);
            for (int j = 0; j < dt.Columns.Count; j++)
            {
                header.CreateCell(j).SetCellValue(dt.Columns[j].ColumnName);
            }
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                IRow row = sheet.CreateRow(i + 1);
                for (int j = 0; j < dt.Columns.Count; j++)
                {
                    row.CreateCell(j).SetCellValue(dt.Rows[i][j].ToString());
                }
            }
            using (FileStream fs = new FileStream(file, FileMode.Create, FileAccess.Write))
            {
                workbook.Write(fs);
            }
        }

        /// <summary>
        /// Every row of the sheet, the first one included, becomes a row of the table; the
        /// columns are unnamed (Column1, Column2, ...).
        /// </summary>
        public static DataTable GetExcelTable(string file)
        {
            ISheet sheet = OpenFirstSheet(file);
            DataTable dt = new DataTable();
            if (sheet == null)
            {
                return dt;
            }
            int width = 0;
            for (int i = sheet.FirstRowNum; i <= sheet.LastRowNum; i++)
            {
                IRow row = sheet.GetRow(i);
                if (row != null && row.LastCellNum > width)
                {
                    width = row.LastCellNum;
                }
            }
            for (int j = 0; j < width; j++)
            {
                dt.Columns.Add();
            }
            for (int i = sheet.FirstRowNum; i <= sheet.LastRowNum; i++)
            {
                IRow row = sheet.GetRow(i);
                if (row == null)
                {
                    continue;
                }
                dt.Rows.Add(ReadRow(row, width));
            }
            return dt;
        }

        /// <summary>
        /// The first row gives the column names; the rows below become the table's rows.
        /// </summary>
        public static DataTable GetDataTableFromExcel(string file)
        {
            ISheet sheet = OpenFirstSheet(file);
            DataTable dt = new DataTable();
            if (sheet == null || sheet.GetRow(sheet.FirstRowNum) == null)
            {
                return dt;
            }
            IRow header = sheet.GetRow(sheet.FirstRowNum);
            int width = header.LastCellNum;
            foreach (object name in ReadRow(header, width))
            {
                dt.Columns.Add(name.ToString());
            }
            for (int i = sheet.FirstRowNum + 1; i <= sheet.LastRowNum; i++)
            {
                IRow row = sheet.GetRow(i);
                if (row == null)
                {
                    continue;
                }
                dt.Rows.Add(ReadRow(row, width));
            }
            return dt;
        }

        private static ISheet OpenFirstSheet(string file)
        {
            using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                IWorkbook workbook = WorkbookFactory.Create(fs);
                return workbook.NumberOfSheets > 0 ? workbook.GetSheetAt(0) : null;
            }
        }

        private static object[] ReadRow(IRow row, int width)
        {
            DataFormatter formatter = new DataFormatter();
            object[] values = new object[width];
            for (int j = 0; j < width; j++)
            {
                ICell cell = row.GetCell(j);
                values[j] = cell == null ? "" : formatter.FormatCellValue(cell);
            }
            return values;
        }
    }
}
