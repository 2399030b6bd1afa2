/*
 * Writes a three-row point table to a DXF file with DXFFileSave, at a dxf_scale set through the
 * configuration, and reads the file back as plain text. Lines are taken in code/value pairs and
 * grouped into a record at each group code 0, tagged with the section it lies in. Expected layers,
 * styles, colours and block names are worked out from DXFutils node settings, with colour names
 * turned into ACI indices by netDxf's AciColor. The checks therefore follow whatever the defaults
 * file holds.
 */
namespace calsavan.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using calsavan.DXFModels;
    using netDxf;
    using Xunit;

    /// <summary>
    /// Saves small point tables as DXF and reads the written file back as text, checking it against
    /// the shipped Resources/DXFDefaults.xml.
    /// </summary>
    public class DxfExportTests
    {
        /// <summary>
        /// One entry of the file: its section, its type (the value of group 0) and the first value
        /// of each group code.
        /// </summary>
        private class Record
        {
            public string Section;
            public string Type;
            /// <summary>
            /// Only the first value of each group code is kept; a later repeat in the same record
            /// is ignored, so Codes[8] is the first layer value.
            /// </summary>
            public Dictionary<int, string> Codes = new Dictionary<int, string>();
        }

        /// <summary>
        /// Text columns default to string and the three coordinate columns are typed double; the
        /// rows use three codes, BND12, PTTOP and XYZ7.
        /// </summary>
        private static DataTable MakeTable()
        {
            DataTable table = new DataTable();
            foreach (string name in new[] { "Locus", "Date", "Point" })
                table.Columns.Add(name);
            foreach (string name in new[] { "X (Easting)", "Y (Northing)", "Z (Elevation)" })
                table.Columns.Add(name, typeof(double));
            table.Columns.Add("Code");
            table.Columns.Add("Details");
            table.Rows.Add("L100", "2020-01-01", "P1", 1000.5, 2000.25, 10.5, "BND12", "");
            table.Rows.Add("L100", "2020-01-01", "P2", 1003.0, 2001.0, 9.25, "PTTOP", "");
            table.Rows.Add("L101", "2020-01-02", "P3", 1001.0, 2004.5, 8.0, "XYZ7", "");
            return table;
        }

        private static List<Record> SaveAndRead(string scale)
        {
            ConfigurationClass.CreateConfigurationFile();
            // Set before the save so DXFFileSave writes at this scale; the finally puts it back to
            // "1" for later tests.
            ConfigurationClass.SetCustomSectionString("dxf_scale", scale);
            new DXFutils();
            // A GUID name keeps runs from overwriting each other's files.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dxf");
            try
            {
                new DXFFileSave(file, MakeTable());
                string[] lines = File.ReadAllLines(file);
                List<Record> records = new List<Record>();
                string section = null;
                // A DXF text file alternates a group code line with its value line; the i + 1
                // bound drops a trailing unpaired line.
                for (int i = 0; i + 1 < lines.Length; i += 2)
                {
                    // Trim is needed because group codes can be written padded with spaces.
                    int code = int.Parse(lines[i].Trim());
                    // Group 0 opens a record and every other pair belongs to the last one, so the
                    // file must start with a group 0 line.
                    if (code == 0)
                        records.Add(new Record { Section = section, Type = lines[i + 1] });
                    else if (!records.Last().Codes.ContainsKey(code))
                        records.Last().Codes[code] = lines[i + 1];
                    // The name of a SECTION record (its group 2) becomes the section of the
                    // records that follow, such as ENTITIES for the drawn text. The SECTION record
                    // itself keeps the previous name.
                    if (code == 2 && records.Last().Type == "SECTION")
                        section = lines[i + 1];
                }
                return records;
            }
            finally
            {
                ConfigurationClass.SetCustomSectionString("dxf_scale", "1");
                File.Delete(file);
            }
        }

        private static short Aci(string colorName)
        {
            // Maps a colour name, such as a node's textLayerColor, to the ACI index written in
            // group 62.
            return new AciColor(Color.FromName(colorName)).Index;
        }

        private static Record TextOn(List<Record> records, string node, string value)
        {
            DXFutils.NodeStruct settings = DXFutils.GetNode(node);
            // Single requires exactly one TEXT entity in ENTITIES with that string in group 1.
            // Groups 8, 62 and 7 must then hold the node's layer, colour index and text style.
            Record text = records.Single(r => r.Section == "ENTITIES" && r.Type == "TEXT" && r.Codes[1] == value);
            Assert.Equal(settings.textLayerName, text.Codes[8]);
            Assert.Equal(Aci(settings.textLayerColor).ToString(), text.Codes[62]);
            Assert.Equal(settings.textStyle, text.Codes[7]);
            return text;
        }

        /// <summary>
        /// The block name that the settings' shape gives at the given scale; it carries the size.
        /// </summary>
        private static string BlockName(string shapeNode, float scale)
        {
            DXFutils.NodeStruct settings = DXFutils.GetNode(shapeNode);
            // The block comes from calling the node's shape delegate with a size of scale times
            // shapeSize, truncated to int. For example, with shapeSize 1.5, scale 6 gives size 9
            // and scale 12 gives 18, and the size shows in the block name.
            return settings.shapeType((int)(scale * settings.shapeSize), new AciColor(Color.FromName(settings.shapeColor))).Name;
        }

        [Fact]
        public void SavedTableFollowsTheSettings()
        {
            List<Record> records = SaveAndRead("1");

            // Each layer that the settings name appears once in the layer table.
            string[] layers = records.Where(r => r.Type == "LAYER").Select(r => r.Codes[2]).ToArray();
            // No layer name is written twice in the layer table.
            Assert.Equal(layers.Length, layers.Distinct().Count());
            foreach (string node in new[] { "TSPoint", "CodeText", "LocusText", "PointText", "CoodText", "BNDElevationText" })
                Assert.Contains(DXFutils.GetNode(node).textLayerName, layers);
            foreach (string node in new[] { "BNDShape", "PTTOPShape", "UNKShape" })
                Assert.Contains(DXFutils.GetNode(node).shapeLayerName, layers);

            // One POINT per table row, each on the TSPoint layer.
            Assert.Equal(3, records.Count(r => r.Type == "POINT" && r.Codes[8] == DXFutils.GetNode("TSPoint").textLayerName));
            TextOn(records, "CodeText", "BND12");
            TextOn(records, "LocusText", "L101");
            TextOn(records, "PointText", "P2");
            // The coordinate label is "(x, y, z)" built from the doubles' default text, e.g.
            // "(1000.5, 2000.25, 10.5)".
            TextOn(records, "CoodText", "(" + 1000.5 + ", " + 2000.25 + ", " + 10.5 + ")");
            // Elevations use two decimals, so 10.5 is expected as "10.50" on the BND elevation
            // layer.
            TextOn(records, "BNDElevationText", 10.5.ToString("0.00"));
            TextOn(records, "PTTOPElevationText", 9.25.ToString("0.00"));
            TextOn(records, "UNKElevationText", 8.0.ToString("0.00"));

            // BND12 is drawn with the BND symbol and XYZ7, whose base is unknown, with the UNK one.
            foreach (string node in new[] { "BNDShape", "PTTOPShape", "UNKShape" })
            {
                // At dxf_scale 1 the symbols are expected at six times shapeSize; the test at
                // scale 2 expects twelve times.
                string block = BlockName(node, 6);
                // Exactly one INSERT of each block, on the shape layer, and one BLOCK definition,
                // since each code occurs once in the table.
                Assert.Single(records, r => r.Type == "INSERT" && r.Codes[2] == block && r.Codes[8] == DXFutils.GetNode(node).shapeLayerName);
                Assert.Single(records, r => r.Type == "BLOCK" && r.Codes[2] == block);
            }
        }

        [Fact]
        public void LargerDxfScaleGivesLargerTextAndSymbols()
        {
            Func<List<Record>, double> codeHeight = records =>
                double.Parse(records.Single(r => r.Type == "TEXT" && r.Codes[1] == "BND12").Codes[40], System.Globalization.CultureInfo.InvariantCulture);

            double normal = codeHeight(SaveAndRead("1"));
            List<Record> doubled = SaveAndRead("2");

            // Equal to five decimal places.
            Assert.Equal(2 * normal, codeHeight(doubled), 5);
            Assert.Single(doubled, r => r.Type == "INSERT" && r.Codes[2] == BlockName("BNDShape", 12));
        }
    }
}
