using System;
using System.Data;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace calsavan
{
    /// <summary>
    /// Writes a points table back out as .xls or .csv, in the layouts that parseXLS and parseCSV
    /// read.
    /// </summary>
    class SaveFileTypes
    {
        /// <summary>
        /// Writes an Excel 97-2003 workbook with one sheet: row 1 holds the column names, then one
        /// row per table row in column order. Dates are written as OLE Automation numbers and
        /// numbers as numbers; empty cells are left blank.
        /// </summary>
        public void excelFileSave(string path, DataTable table)
        {
            HSSFWorkbook workbook = new HSSFWorkbook();
            ISheet sheet = workbook.CreateSheet("Points");
            ICellStyle date_style = workbook.CreateCellStyle();
            date_style.DataFormat = workbook.CreateDataFormat().GetFormat("dd/mm/yyyy hh:mm");

            IRow row = sheet.CreateRow(0);
            for (int c = 0; c < table.Columns.Count; c++)
                row.CreateCell(c).SetCellValue(table.Columns[c].ColumnName);

            for (int r = 0; r < table.Rows.Count; r++)
            {
                row = sheet.CreateRow(r + 1);
                for (int c = 0; c < table.Columns.Count; c++)
                {
                    object value = table.Rows[r][c];
                    if (value == DBNull.Value)
                        continue;
                    ICell cell = row.CreateCell(c);
                    if (value is DateTime)
                    {
                        cell.SetCellValue(((DateTime)value).ToOADate());
                        cell.CellStyle = date_style;
                    }
                    else if (value is double || value is int)
                        cell.SetCellValue(Convert.ToDouble(value));
                    else
                        cell.SetCellValue(value.ToString());
                }
            }

            using (FileStream stream = new FileStream(path, FileMode.Create, FileAccess.Write))
            {
                workbook.Write(stream);
            }
            workbook.Close();
        }

        /// <summary>
        /// Writes one line per row: Point, Easting, Northing, Elevation, Code, Details, with no
        /// header and no quoting, so the file can be added back through parseCSV. Locus and Date
        /// are not written; on reading back they come from the file name and creation time.
        /// </summary>
        public void csvFileSave(string path, DataTable table)
        {
            using (StreamWriter writer = new StreamWriter(path))
            {
                foreach (DataRow r in table.Rows)
                {
                    writer.WriteLine(string.Join(",", r["Point"], r["X (Easting)"], r["Y (Northing)"],
                        r["Z (Elevation)"], r["Code"], r["Details"]));
                }
            }
        }
    }
}
