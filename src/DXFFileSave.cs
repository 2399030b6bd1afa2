/*
 * Turns a table of surveyed points into a DXF drawing and saves it. For each row the X, Y and Z
 * cells are parsed. A point marker and four labels (code, locus, point name and coordinate text)
 * are placed at that position, then an elevation label and symbol chosen by the row's code with
 * its trailing digits removed. A single Item is reused for every row, so each helper gets the
 * row's coordinates through SetCoods just before it draws into the shared DxfDocument. The file is
 * written only after all rows are drawn, so an exception on any row leaves no file.
 */
namespace calsavan
{
    using System.Data;
    using DXFModels;
    using netDxf;
    using System;

    internal class DXFFileSave
    {
        public DXFFileSave()
        {
            
        }
        
        /// <summary>
        /// All the work happens in this constructor. The table must have the columns X (Easting), Y
        /// (Northing), Z (Elevation), code, locus and Point, because a missing column makes the
        /// DataRow indexer throw.
        /// </summary>
        public DXFFileSave(string filename, DataTable table)
        {
            DxfDocument d = new DxfDocument();          
            Item item = new Item();         

            double X, Y, Z;
            string element, locus, point, cood;
            foreach (DataRow r in table.Rows)
            {
                // A cell that does not parse leaves the coordinate at 0, and the row is still
                // drawn there; this includes an empty or DBNull cell, whose ToString is empty.
                // Parsing follows the current culture.
                double.TryParse(r["X (Easting)"].ToString(), out X);
                double.TryParse(r["Y (Northing)"].ToString(), out Y);
                double.TryParse(r["Z (Elevation)"].ToString(), out Z);
                item.TSPoint.SetCoods(X, Y, Z);
                item.TSPoint.AddPoint(d);
                
                element = r["code"].ToString();
                item.codeText.SetCoods(X, Y, Z);
                item.codeText.AddText(d, element);
                
                locus = r["locus"].ToString();
                item.locusText.SetCoods(X, Y, Z);
                item.locusText.AddText(d, locus);
                
                point = r["Point"].ToString();
                item.pointText.SetCoods(X, Y, Z);
                item.pointText.AddText(d, point);
                
                // Built from the raw cell values rather than the parsed doubles, so the label
                // shows the numbers as stored, e.g. (512.4, 887, 12.3), even where parsing failed
                // and the point was placed at 0.
                cood = "(" + r["X (Easting)"] + ", " + r["Y (Northing)"] + ", " + r["Z (Elevation)"] + ")";
                item.coodText.SetCoods(X, Y, Z);
                item.coodText.AddText(d, cood);
                
                char[] digits = new char[] {'0', '1', '2', '3', '4', '5', '6', '7', '8', '9'};
                // Only trailing digits are stripped, so BND12 becomes BND and PTTOP1 becomes
                // PTTOP. A leading or inner digit stays, which sends the row to the default case.
                // The matching below is case-sensitive.
                var baseCode = element.TrimEnd(digits);
                // The 0.00 pattern applies when the cell holds a number, e.g. 12.3 becomes 12.30.
                // A cell holding a string is not IFormattable, so it is written as it stands.
                var zText = string.Format("{0:0.00}", r["Z (Elevation)"]);

                // Each recognised base code has its own helper on Item. Anything else, including
                // an empty code, falls to the unknown helper.
                switch (baseCode)
                {
                    case "BND":
                        item.bndElevation.SetCoods(X, Y, Z);
                        item.bndElevation.AddText(d, zText);
                        item.bndElevation.AddShape(d);
                        break;
                    case "BOT":
                        item.botElevation.SetCoods(X, Y, Z);
                        item.botElevation.AddText(d, zText);
                        item.botElevation.AddShape(d);
                        break;
                    case "TOP":
                        item.topElevation.SetCoods(X, Y, Z);
                        item.topElevation.AddText(d, zText);
                        item.topElevation.AddShape(d);
                        break;
                    case "FLR":
                        item.flrElevation.SetCoods(X, Y, Z);
                        item.flrElevation.AddText(d, zText);
                        item.flrElevation.AddShape(d);
                        break;
                    case "PT":
                        item.ptElevation.SetCoods(X, Y, Z);
                        item.ptElevation.AddText(d, zText);
                        item.ptElevation.AddShape(d);
                        break;
                    case "PTTOP":
                        item.pttopElevation.SetCoods(X, Y, Z);
                        item.pttopElevation.AddText(d, zText);
                        item.pttopElevation.AddShape(d);
                        break;
                    case "PTBOT":
                        item.ptbotElevation.SetCoods(X, Y, Z);
                        item.ptbotElevation.AddText(d, zText);
                        item.ptbotElevation.AddShape(d);
                        break;
                    case "AR":
                        item.arElevation.SetCoods(X, Y, Z);
                        item.arElevation.AddText(d, zText);
                        item.arElevation.AddShape(d);
                        break;
                    case "FL":
                        item.flElevation.SetCoods(X, Y, Z);
                        item.flElevation.AddText(d, zText);
                        item.flElevation.AddShape(d);
                        break;
                    case "LB":
                        item.lbElevation.SetCoods(X, Y, Z);
                        item.lbElevation.AddText(d, zText);
                        item.lbElevation.AddShape(d);
                        break;
                    case "VS":
                        item.vsElevation.SetCoods(X, Y, Z);
                        item.vsElevation.AddText(d, zText);
                        item.vsElevation.AddShape(d);
                        break;
                    case "WL":
                        item.wlElevation.SetCoods(X, Y, Z);
                        item.wlElevation.AddText(d, zText);
                        item.wlElevation.AddShape(d);
                        break;
                    case "WLTOP":
                        item.wlTopElevation.SetCoods(X, Y, Z);
                        item.wlTopElevation.AddText(d, zText);
                        item.wlTopElevation.AddShape(d);
                        break;
                    case "WLBOT":
                        item.wlBotElevation.SetCoods(X, Y, Z);
                        item.wlBotElevation.AddText(d, zText);
                        item.wlBotElevation.AddShape(d);
                        break;
                    case "SCT":
                        item.sctElevation.SetCoods(X, Y, Z);
                        item.sctElevation.AddText(d, zText);
                        item.sctElevation.AddShape(d);
                        break;
                    case "MSC":
                        item.mscElevation.SetCoods(X, Y, Z);
                        item.mscElevation.AddText(d, zText);
                        item.mscElevation.AddShape(d);
                        break;
                    default:
                        item.unkElevation.SetCoods(X, Y, Z);
                        item.unkElevation.AddText(d, zText);
                        item.unkElevation.AddShape(d);
                        break;
                }                
            }
            // The false argument asks netDxf for a text DXF rather than a binary one.
            d.Save(filename, false);
        }
    }
}
