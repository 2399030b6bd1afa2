/*
 * Checks FileFormatter.InputFileintoDataTable on small files written into Start's folder. The
 * cases are CSV and TXT lines, LandXML and JXL survey exports, a locus taken from the file name,
 * the details or the user, configuration switches that loosen point and locus names, and refused
 * input. Read collects the messages Dialogs gathers while the file is read and returns the filled
 * table; its overload also returns the path the reader reports. Row drops the Date column, since
 * CSV rows carry the time of reading.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace calsavan.Tests
{
    public class ImportTests
    {
        /// <summary>
        /// Replaced by each Read, so it holds the messages from the latest file only.
        /// </summary>
        List<string> messages;

        /// <summary>
        /// Reads one file made for the test into a new table, answering the windows it opens.
        /// </summary>
        DataTable Read(string name, string[] lines, Action<Form> answer = null)
        {
            string path;
            return Read(name, lines, out path, answer);
        }

        DataTable Read(string name, string[] lines, out string path, Action<Form> answer = null)
        {
            DataTable table = new DataTable();
            string file = Start.WriteFile(Start.Folder(), name, lines);
            using (Dialogs dialogs = new Dialogs(answer))
            {
                messages = dialogs.Messages;
                // The returned path can differ from the file written when the reader renames it,
                // as FileNameWithNoLocusAsksForOne shows.
                path = new FileFormatter().InputFileintoDataTable(file, table, true);
            }
            return table;
        }

        static object[] Row(DataTable table, int index)
        {
            // The index of each value picks its column, keeping every column but Date, in order.
            return table.Rows[index].ItemArray.Where((v, i) => table.Columns[i].ColumnName != "Date").ToArray();
        }

        [Fact]
        public void CsvAndTxtGiveOneRowEachLine()
        {
            // An upper-case .TXT extension is read like .csv.
            foreach (string name in new[] { "2012Q045.csv", "2012Q045.TXT" })
            {
                DataTable table = Read(name, new[] { "101,1000.5,2000.25,10.75,BND,north wall", "102,1,2,3" });
                // The line maps in order to point, X, Y, Z, code and details, with the locus from
                // the file name in front.
                Assert.Equal(new object[] { "2012/Q/045", 101, 1000.5, 2000.25, 10.75, "BND", "north wall" }, Row(table, 0));
                // A line with only four fields leaves code and details as DBNull.
                Assert.Equal(new object[] { "2012/Q/045", 102, 1.0, 2.0, 3.0, DBNull.Value, DBNull.Value }, Row(table, 1));
                // CSV rows are stamped with the time of reading.
                Assert.InRange(DateTime.Now - (DateTime)table.Rows[0]["Date"], TimeSpan.Zero, TimeSpan.FromMinutes(2));
            }
        }

        [Fact]
        public void LeicaLandXmlKeepsMeasuredPointsWithTheirAttributes()
        {
            // 202 (role design) and 203 (oID 9, unlike its name) are dropped, so 201 and 204
            // remain.
            DataTable table = Read("2012Q045.xml", new[] {
                "<?xml version=\"1.0\"?>",
                "<LandXML>",
                "  <Application name=\"LandXML Export\" manufacturer=\"Leica Geosystems AG\"/>",
                "  <CgPoints>",
                "    <CgPoint name=\"201\" oID=\"201\" role=\"measured\" timeStamp=\"2012-06-01T10:20:00\" code=\"BND\" desc=\"old\">2000.25 1000.5 10.75</CgPoint>",
                "    <Feature code=\"pointCode\"><Property label=\"Attribute1\" value=\"north\"/><Property label=\"Attribute2\" value=\"wall\"/></Feature>",
                "    <CgPoint name=\"202\" oID=\"202\" role=\"design\" code=\"BND\">1 2 3</CgPoint>",
                "    <CgPoint name=\"203\" oID=\"9\" role=\"measured\" code=\"BND\">1 2 3</CgPoint>",
                "    <CgPoint name=\"204\" oID=\"204\" role=\"control point\" code=\"PT\">2 1</CgPoint>",
                "  </CgPoints>",
                "</LandXML>" });
            Assert.Equal(2, table.Rows.Count);
            // The point text lists northing before easting, so 2000.25 becomes Y. The details are
            // the Feature's attribute values, each followed by a space, and desc is not used.
            Assert.Equal(new object[] { "2012/Q/045", 201, 1000.5, 2000.25, 10.75, "BND", "north wall " }, Row(table, 0));
            Assert.Equal(new DateTime(2012, 6, 1, 10, 20, 0), table.Rows[0]["Date"]);
            // Point 204 has only two numbers, so Z is 0.0, and with no timeStamp its Date is
            // DBNull.
            Assert.Equal(new object[] { "2012/Q/045", 204, 1.0, 2.0, 0.0, "PT", DBNull.Value }, Row(table, 1));
            Assert.Equal(DBNull.Value, table.Rows[1]["Date"]);
        }

        [Fact]
        public void TrimbleJxlSkipsKeyedInPoints()
        {
            // The KeyedIn point 302 is left out. The Code "BND,north,wall" splits into code BND
            // and details "north wall ", and the date is the timeStamp of the FieldBook record
            // whose ID matches.
            DataTable table = Read("2012Q045.jxl", new[] {
                "<JOBFile product=\"Trimble Digital Fieldbook\">",
                "  <FieldBook>",
                "    <PointRecord ID=\"0011\" TimeStamp=\"2012-06-01T10:20:00\"/>",
                "  </FieldBook>",
                "  <Reductions>",
                "    <Point>", "      <ID>0011</ID>", "      <Name>301</Name>", "      <Code>BND,north,wall</Code>", "      <SurveyMethod>Direct</SurveyMethod>",
                "      <Grid>", "        <North>2000.25</North>", "        <East>1000.5</East>", "        <Elevation>10.75</Elevation>", "      </Grid>", "    </Point>",
                "    <Point>", "      <ID>0012</ID>", "      <Name>302</Name>", "      <Code>PT</Code>", "      <SurveyMethod>KeyedIn</SurveyMethod>",
                "      <Grid>", "        <North>1</North>", "        <East>2</East>", "        <Elevation>3</Elevation>", "      </Grid>", "    </Point>",
                "  </Reductions>",
                "</JOBFile>" });
            Assert.Equal(new object[] { "2012/Q/045", 301, 1000.5, 2000.25, 10.75, "BND", "north wall " }, Row(table, 0));
            Assert.Equal(new DateTime(2012, 6, 1, 10, 20, 0), table.Rows[0]["Date"]);
            Assert.Equal(1, table.Rows.Count);
        }

        /// <summary>
        /// Four name patterns: a two-digit year is read as 2012 ("12H17" gives 2012/H/17), a
        /// letter-and-number part stays whole ("WL7"), and the part before the underscore is
        /// dropped ("M_12Q45").
        /// </summary>
        [Theory]
        [InlineData("2012Q045.csv", "2012/Q/045")]
        [InlineData("12H17.csv", "2012/H/17")]
        [InlineData("2012QWL7.csv", "2012/Q/WL7")]
        [InlineData("M_12Q45.csv", "2012/Q/45")]
        public void LocusComesFromTheFileName(string name, string locus)
        {
            Assert.Equal(locus, Read(name, new[] { "1,1,2,3" }).Rows[0]["Locus"]);
        }

        [Fact]
        public void FileNameWithNoLocusAsksForOne()
        {
            string path;
            // survey.csv has no locus in its name, so the reader opens a window; the answer types
            // a locus and ticks the box to rename the file.
            DataTable table = Read("survey.csv", new[] { "1,1,2,3" }, out path, form =>
            {
                ((TextBox)Dialogs.Get(form, "LocusTextBox")).Text = "2013/K/9";
                ((CheckBox)Dialogs.Get(form, "ChangeFilenameCheckBox")).Checked = true;
                Dialogs.Click(form, "OKButton");
            });
            // The stored locus is the typed one without slashes, and the file is renamed to it.
            Assert.Equal("2013K9", table.Rows[0]["Locus"]);
            Assert.EndsWith("\\2013K9.csv", path);

            // Cancelling the window makes the read throw, with the file name in the message.
            Exception error = Assert.Throws<InvalidOperationException>(() => Read("survey.csv", new[] { "1,1,2,3" },
                form => Dialogs.Click(form, "CancelLocusButton")));
            Assert.StartsWith("Unable to get locus from Filename survey.csv", error.Message);
        }

        [Fact]
        public void OptionsForLocusAndPointNames()
        {
            // "A1" and "12.5" are not integer point names, and "12Q45" in the first details is a
            // locus.
            string[] lines = { "A1,1,2,3,BND,12Q45 wall", "7,1,2,3,BND,nothing", "12.5,1,2,3,BND," };
            DataTable strict = Read("2012Q045.csv", lines);
            // Kept before the next Read replaces messages.
            List<string> refused = messages;
            ConfigurationClass.SetCustomSectionString("any_locus_name", "true");
            ConfigurationClass.SetCustomSectionString("details_to_locus", "true");
            ConfigurationClass.SetCustomSectionString("string_points", "true");
            DataTable loose;
            // The finally resets the three switches even when Read throws, so later tests read
            // with them off.
            try { loose = Read("survey.csv", lines); }
            finally
            {
                ConfigurationClass.SetCustomSectionString("any_locus_name", "false");
                ConfigurationClass.SetCustomSectionString("details_to_locus", "false");
                ConfigurationClass.SetCustomSectionString("string_points", "false");
            }

            Assert.Equal(7, Assert.Single(strict.Rows.Cast<DataRow>())["Point"]);
            Assert.StartsWith("Non Integer Point Names at line/s: 1 3" + Environment.NewLine, Assert.Single(refused));
            // With string_points the points stay as text. With details_to_locus the first row's
            // locus is 12Q45 from its details, and with any_locus_name the other rows fall back to
            // the file name "survey".
            Assert.Equal(new object[] { "A1", "7", "12.5" }, loose.Rows.Cast<DataRow>().Select(r => r["Point"]));
            Assert.Equal(new object[] { "12Q45", "survey", "survey" }, loose.Rows.Cast<DataRow>().Select(r => r["Locus"]));
        }

        [Fact]
        public void DetailsToLocusReformatsAStrictLocus()
        {
            ConfigurationClass.SetCustomSectionString("details_to_locus", "true");
            // The locus from the details replaces the file-name locus and is put in the same form,
            // 2012/Q/45.
            try { Assert.Equal("2012/Q/45", Read("2012Q045.csv", new[] { "1,1,2,3,BND,12Q45 wall" }).Rows[0]["Locus"]); }
            finally { ConfigurationClass.SetCustomSectionString("details_to_locus", "false"); }
        }

        [Fact]
        public void RefusedFiles()
        {
            DataTable malformed = Read("2012Q045.csv", new[] { "1,1,2", "2,1,2,3", "3,1,north,3" });
            Assert.Equal(1, malformed.Rows.Count);
            Assert.Equal(new[] { "Malformed TS Record at line: 1 In file: 2012Q045.csv",
                "Malformed TS Record at line: 3 In file: 2012Q045.csv" }, messages);

            // An unknown extension throws after one message.
            Assert.Throws<InvalidOperationException>(() => Read("2012Q045.dat", new[] { "1,1,2,3" }));
            Assert.Equal("Unknown File Type, not csv, xml or jxl", Assert.Single(messages));

            // An empty CSV throws, and the message begins "Error reading ".
            Exception empty = Assert.Throws<InvalidOperationException>(() => Read("2012Q045.csv", new string[0]));
            Assert.StartsWith("Error reading ", empty.Message);

            // Unlike the earlier example, this file has no Application element or CgPoints
            // wrapper, and it is refused with a message.
            Assert.Throws<InvalidOperationException>(() =>
                Read("2012Q045.xml", new[] { "<LandXML><CgPoint name=\"1\" oID=\"1\" role=\"measured\">1 2 3</CgPoint></LandXML>" }));
            Assert.Equal("XML file is not in Leica LandXML format", Assert.Single(messages));
        }
    }
}
