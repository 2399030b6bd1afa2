// Stand-in for Microsoft.Office.Interop.Excel (the Excel COM interop), since Excel cannot run
// here. Only what FileFormatter.parseXLS calls: the workbook is read through NPOI, and the active
// sheet's used range is handed back as Value2 the way Excel gives it, a 1-based object[,] of
// doubles, strings and nulls (a date cell is its OLE Automation number).
namespace Microsoft.Office.Interop.Excel
{
    using System;
    using System.IO;
    using NPOI.HSSF.UserModel;
    using NPOI.SS.UserModel;

    public enum XlPlatform
    {
        xlWindows = 2
    }

    public class Application
    {
        public bool Visible { get; set; }
        public bool ScreenUpdating { get; set; }
        public bool DisplayAlerts { get; set; }
        public Workbooks Workbooks { get; } = new Workbooks();

        public void Quit()
        {
        }
    }

    public class Workbooks
    {
        // Only Filename is used; the workbook is always opened read-only.
        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format,
            object Password, object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin,
            object Delimiter, object Editable, object Notify, object Converter, object AddToMru,
            object Local, object CorruptLoad)
        {
            using (FileStream stream = new FileStream(Filename, FileMode.Open, FileAccess.Read))
            {
                return new Workbook(new HSSFWorkbook(stream));
            }
        }
    }

    public class Workbook
    {
        private readonly HSSFWorkbook workbook;

        public Workbook(HSSFWorkbook workbook)
        {
            this.workbook = workbook;
        }

        public object ActiveSheet
        {
            get { return new Worksheet(workbook.GetSheetAt(workbook.ActiveSheetIndex)); }
        }

        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            workbook.Close();
        }
    }

    public class Worksheet
    {
        private readonly ISheet sheet;

        public Worksheet(ISheet sheet)
        {
            this.sheet = sheet;
        }

        /// <summary>
        /// The block from the first to the last used row and column. As in Excel, Value2 is null
        /// for an empty sheet and the bare value for a single cell.
        /// </summary>
        public Range UsedRange
        {
            get
            {
                int first_col = int.MaxValue, last_col = -1;
                for (int r = sheet.FirstRowNum; r <= sheet.LastRowNum; r++)
                {
                    IRow row = sheet.GetRow(r);
                    if (row == null || row.LastCellNum <= 0)
                        continue;
                    first_col = Math.Min(first_col, row.FirstCellNum);
                    last_col = Math.Max(last_col, row.LastCellNum - 1);  // LastCellNum is one past the end
                }
                if (last_col < 0)
                    return new Range(null);

                int rows = sheet.LastRowNum - sheet.FirstRowNum + 1, cols = last_col - first_col + 1;
                object[,] values = (object[,])Array.CreateInstance(typeof(object),
                    new int[] { rows, cols }, new int[] { 1, 1 });
                for (int r = 1; r <= rows; r++)
                {
                    IRow row = sheet.GetRow(sheet.FirstRowNum + r - 1);
                    for (int c = 1; row != null && c <= cols; c++)
                        values[r, c] = CellValue(row.GetCell(first_col + c - 1));
                }
                return new Range(rows == 1 && cols == 1 ? values[1, 1] : values);
            }
        }

        private static object CellValue(ICell cell)
        {
            if (cell == null)
                return null;
            CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
            switch (type)
            {
                case CellType.Numeric:
                    return cell.NumericCellValue;
                case CellType.String:
                    return cell.StringCellValue;
                case CellType.Boolean:
                    return cell.BooleanCellValue;
                default:
                    return null;
            }
        }
    }

    public class Range
    {
        public Range(object value2)
        {
            Value2 = value2;
        }

        public object Value2 { get; }
    }
}
