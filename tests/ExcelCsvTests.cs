/*
 * Each test writes a three-point CSV into its own random temporary folder and converts or saves it
 * with FileFormatter or SaveFileTypes. Both files are then read back with
 * FileFormatter.InputFileintoDataTable and compared row by row. xUnit builds a new instance per
 * test, so the constructor and Dispose give every test a fresh folder and remove it, with all its
 * files, afterwards.
 */
using System;
using System.Data;
using System.IO;
using Xunit;

namespace calsavan.Tests
{
    public class ExcelCsvTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        private readonly FileFormatter formatter = new FileFormatter();

        public ExcelCsvTests()
        {
            ConfigurationClass.CreateConfigurationFile();
            Directory.CreateDirectory(dir);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        private string WriteCsv(string name)
        {
            string path = Path.Combine(dir, name);
            // The file name matters: the locus read back is derived from it, so 2012Q045.csv gives
            // 2012/Q/045.
            File.WriteAllLines(path, new[] {
                "101,1000.5,2000.25,10.75,BND,some details",
                "102,1001.125,2001,9.5,TOP,",
                "103,999,1999.875,11,CL,edge of cut" });
            return path;
        }

        private DataTable Read(string path)
        {
            DataTable table = new DataTable();
            formatter.InputFileintoDataTable(path, table, true);
            return table;
        }

        /// <summary>
        /// Row counts must match first; cells are compared with object equality, so a type change
        /// such as int to string also fails.
        /// </summary>
        private static void AssertSameRows(DataTable expected, DataTable actual, params string[] columns)
        {
            Assert.Equal(expected.Rows.Count, actual.Rows.Count);
            for (int r = 0; r < expected.Rows.Count; r++)
                foreach (string column in columns)
                    Assert.Equal(expected.Rows[r][column], actual.Rows[r][column]);
        }

        [Fact]
        public void ConvertToXLSWritesWorkbookThatReadsBackTheSamePoints()
        {
            string csv = WriteCsv("2012Q045.csv");
            string message = null;

            formatter.convertToXLS(csv, s => message = s);

            // The workbook is written beside the CSV under the same base name, and the reported
            // message contains its path.
            string xls = Path.Combine(dir, "2012Q045.xls");
            Assert.True(File.Exists(xls));
            Assert.Contains(xls, message);
            DataTable expected = Read(csv);
            DataTable actual = Read(xls);
            Assert.Equal("2012/Q/045", actual.Rows[0]["Locus"]);
            AssertSameRows(expected, actual, "Locus", "Date", "Point", "X (Easting)", "Y (Northing)",
                "Z (Elevation)", "Code", "Details");
        }

        [Fact]
        public void CsvFileSaveWritesRowsThatReadBackTheSame()
        {
            DataTable expected = Read(WriteCsv("2012Q045.csv"));
            string saved = Path.Combine(dir, "2012Q046.csv");

            new SaveFileTypes().csvFileSave(saved, expected);

            // No header is written, and the first row's numbers come back exactly as in the
            // source.
            Assert.Equal("101,1000.5,2000.25,10.75,BND,some details", File.ReadAllLines(saved)[0]);
            DataTable actual = Read(saved);
            // The locus now comes from the new name 2012Q046, so Locus is left out of the row
            // comparison.
            Assert.Equal("2012/Q/046", actual.Rows[0]["Locus"]);
            AssertSameRows(expected, actual, "Point", "X (Easting)", "Y (Northing)", "Z (Elevation)",
                "Code", "Details");
        }
    }
}
