using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using System.Data;

namespace calsavan
{
    /// <summary>
    /// Turns instrument exports (CSV, TXT, LandXML, JXL, XLS) into one DataTable of points. Every
    /// parser returns rows as string arrays in a fixed slot order: 0 point, 1 easting, 2 northing,
    /// 3 elevation, 4 code, 5 details, 6 timestamp, and for XLS only, 7 locus.
    /// </summary>
    class FileFormatter
    {
        // Manages the editing and conversion of LandXML, JXL and CSV input files
        private enum FileType
        { csv, xml, jxl, txt, xls };


        /// <summary>
        /// Merges all files into one table and opens the edit screen with it. Only the first file
        /// creates the columns. The path passed on is the one returned by the last file, which may
        /// be a renamed path.
        /// </summary>
        public void editThenConvert(List<string> fileList, stringCallBackDel status_callback)
        { // fileList is a list of input files
            DataTable newTable = new DataTable();  // all file points to be placed in newTable
            string path = "";
            bool newFile = true;
            try
            {
                // If any file throws, the whole batch stops and nothing reaches the edit screen,
                // even points already read from earlier files.
                for (int i = 0; i < fileList.Count; i++)
                {
                    path = InputFileintoDataTable(fileList[i], newTable, newFile);  
                    // Cleared after the first file so that later files add rows to the same
                    // columns instead of trying to add the columns again.
                    newFile = false;
                }
            }
            catch (System.InvalidOperationException e)
            {
                status_callback(e.Message);
                return;
            }

            // Populate the EditScreen geometry gridView to start the editing process
            EditScreen editScreen = new EditScreen();
            // A null path is never passed here unless fileList is empty. An empty list leaves path
            // as "" and the table with no columns.
            editScreen.SetData(newTable, path, status_callback);
        }

        /// <summary>
        /// Reads a single file and writes an .xls with the same base name in the same folder. An
        /// input that is itself .xls is therefore written over its own path.
        /// </summary>
        public void convertToXLS(string path, stringCallBackDel status_callback)
        {// Convert from JXL, LXML or CSV into XLS format
            DataTable newTable = new DataTable();
            string message = "";
            SaveFileTypes fileTypes = new SaveFileTypes();
            try
            {
                // The path may come back renamed to the locus (slashes removed), so the output is
                // named after the locus and not after the input file.
                path = InputFileintoDataTable(path, newTable, true);
            }
            catch (System.InvalidOperationException e)
            {
                status_callback(e.Message);
                return;
            }
            string name = Path.GetFileNameWithoutExtension(path);
            string dir = Path.GetDirectoryName(path);
            string xlsPath = Path.Combine(dir, name + ".xls");
            fileTypes.excelFileSave(xlsPath, newTable);
            message = "Created .xls file " + xlsPath + Environment.NewLine;
            status_callback(message);

        }
        
        /// <summary>
        /// Parses one file into newTable and returns the path to use afterwards. That is the
        /// original path, or the same folder with the locus as the file name when the user asked
        /// for a rename. Throws InvalidOperationException for an unknown extension, for a file that
        /// gives no points, or when no locus is supplied.
        /// </summary>
        public string  InputFileintoDataTable(string path, DataTable newTable,  bool New)
        {
            // Parse the input file designated by path into a DataTable
            // First validate the input file type as (JXL  LXML or CSV ) and parse the relevant attributes 
            // into a list of string arrays List<string[]> points
            // If NEW is true create a new table_type DataTable. Otherwise add to the existing table_type
            string message = "";
            List<string[]> points = null;
            FileType input_file_type;
            // The extension match is case-sensitive and only all-lower or all-upper forms are
            // listed. A mixed-case name such as ".Csv" falls through to the unknown-type error.
            switch (Path.GetExtension(path))
            {
                case (".csv"):
                case (".CSV"):
                    points = parseCSV(path);
                    input_file_type = FileType.csv;
                    break;
                case (".txt"):
                case (".TXT"):
                    // TXT files go through the same comma splitter as CSV. Only the FileType
                    // differs, and that matters later for the Date column.
                    points = parseCSV(path);
                    input_file_type = FileType.txt;
                    break;
                case (".xml"):
                case (".XML"):
                    points = parseXML(path);
                    input_file_type = FileType.xml;
                    break;
                case (".jxl"):
                case (".JXL"):
                    points = parseJXL(path);
                    input_file_type = FileType.jxl;
                    break;
                case (".xls"):
                case (".XLS"):
                    points = parseXLS(path);
                    input_file_type = FileType.xls;
                    break;
                default:
                    MessageBox.Show("Unknown File Type, not csv, xml or jxl");
                    // message is still empty at this point, so the caller gets an exception with
                    // no text and the MessageBox is the only notice the user sees.
                    throw new System.InvalidOperationException(message);
            }

            // Each parser catches its own errors, shows them, and returns whatever it had read. An
            // empty list is the only failure signal that reaches this method.
            if (points.Count == 0)
            {
                message = "Error reading " + path + Environment.NewLine;
                throw new System.InvalidOperationException(message);
            }
            if (New)
            {
                newTable.Columns.Add("Locus");
                newTable.Columns.Add("Date", typeof(System.DateTime));
                // The type of the Point column is fixed when the table is created. If the option
                // changes between files, later rows are checked against the type chosen at
                // creation.
                if (ConfigurationClass.GetCustomSectionString("string_points").Equals("true"))
                {
                    // Must be accept_csv_nonnumeric_good maybe to handle :wp1, wp2 etc...
                    newTable.Columns.Add("Point");
                }
                else
                {
                    // With an int column, only rows whose point name parses as an int are added, so
                    // a non-integer such as "12.5" is listed as refused rather than thrown on.
                    newTable.Columns.Add("Point", typeof(int));
                }
                newTable.Columns.Add("X (Easting)", typeof(double));
                newTable.Columns.Add("Y (Northing)", typeof(double));
                newTable.Columns.Add("Z (Elevation)", typeof(double));
                newTable.Columns.Add("Code");
                newTable.Columns.Add("Details");
            }


            // From path, extract locus. If no locus can be extracted change the path filename and
            // and inform the user...
            bool change_filename = false;
            // This may show a dialog, and may throw before any row is added. It runs once per
            // file, and the same locus applies to every row unless Details or the XLS locus column
            // overrides it.
            string locus = GetLocusFromFileName(Path.GetFileName(path), ref change_filename);

            DataRow geometry_row;

            // CSV and TXT carry no time per point, so every row from such a file gets the file's
            // creation time.
            DateTime file_creation_time = File.GetCreationTime(path);

            int line_num = 0;  // used to report where error occurred
            string non_int_point_nums = null;


            foreach (string[] point in points)
            {
                line_num++;
                // The configuration file is read again on every row. Rows that are not integers are
                // only counted, not added, unless string points are enabled.
                if (ConfigurationClass.GetCustomSectionString("string_points").Equals("true") || int.TryParse(point[0], out _))  // Allow formatting string point Names
                {
                    geometry_row = newTable.NewRow();
                    // CSV and TXT rows need at least point, east, north and elevation, each of the
                    // three a number. JXL and XML rows are always 7 long, so the length check cannot
                    // fail for them. An XLS row is 8 long.
                    if (point.Count() < 4 || (point.Count() < 5 && (input_file_type == FileType.jxl || input_file_type == FileType.xml))
                        || !IsNumeric(point[1]) || !IsNumeric(point[2]) || !IsNumeric(point[3]))
                    {
                        MessageBox.Show("Malformed TS Record at line: " + line_num + " In file: " + Path.GetFileName(path));
                        continue;
                    }
                    geometry_row["Point"] = point[0];
                    geometry_row["Locus"] = locus;
                    if (input_file_type == FileType.xml || input_file_type == FileType.jxl
                        || input_file_type == FileType.xls)
                    {
                        // The date string from the parser is put into a DateTime column. If slot 6
                        // is null (an XML point with no timeStamp), the cell is left null.
                        geometry_row["Date"] = (object)point[6] ?? DBNull.Value; //dateTime;
                    }
                    else
                    {
                        geometry_row["Date"] = (file_creation_time.ToShortDateString() + " " +
                            file_creation_time.ToShortTimeString());
                    }

                    // CSV values are strings and are converted to double by the column. IsNumeric
                    // parses them as the column does, so a row that reaches here converts.
                    geometry_row["X (Easting)"] = point[1];
                    geometry_row["Y (Northing)"] = point[2];
                    geometry_row["Z (Elevation)"] = point[3];
                    // XLS rows carry their own locus, which replaces the one taken from the file
                    // name.
                    if (input_file_type == FileType.xls)
                        geometry_row["Locus"] = point[7];
                    if (point.Count() > 4)
                    {
                        geometry_row["Code"] = point[4];
                        if (point.Count() > 5)
                        {
                            // Only the first space-separated word of Details is tested. If it is a
                            // valid locus it replaces the file-name locus. In strict mode it is
                            // stored in the reformatted YYYY/X/n form.
                            if (point[5] != null && ConfigurationClass.GetCustomSectionString("details_to_locus").Equals("true"))
                            {
                                // see if locus is embedded in the Details. I.e. the Designer has put the locus
                                // name into the Details. If so put it in the locus component of the DataTable.

                                string temp = point[5].Trim();
                                string[] split_string = temp.Split(' ');
                                bool result;
                                if (ConfigurationClass.GetCustomSectionString("any_locus_name").Equals("true"))
                                {
                                    result = CheckLocusName(split_string[0]);
                                }
                                else
                                {
                                    // This passes split_string[0] as both input and output, so on
                                    // success it is overwritten with the formatted locus, e.g.
                                    // "12Q45" becomes "2012/Q/45".
                                    result = CheckLocusFileName(split_string[0], ref split_string[0]);
                                }
                                if (result)
                                {
                                    geometry_row["Locus"] = split_string[0];
                                }
                            }
                            geometry_row["Details"] = point[5];
                        }
                    }


                    newTable.Rows.Add(geometry_row);
                }
                else
                {   // Not valid row, Make a list of rows that are not valid
                    // And display them at the end of the Import with the Filename
                    non_int_point_nums += " " + line_num.ToString();
                }
            }
            // Stays null when every row was accepted. Otherwise it holds a list of rejected line
            // numbers, each with a leading space, e.g. " 3 7".
            if (non_int_point_nums != null)
            {
                MessageBox.Show("Non Integer Point Names at line/s:" + non_int_point_nums + Environment.NewLine +
                                "In input file: " + path + Environment.NewLine + Environment.NewLine +
                                "Set the \"Accept String Based Point Values\" checkbox on the Options Screen to accept these points");
            }

            // Now check if the file is to be re-named...because no locus name could be extracted or 
            // the locus name could not be accepted as either of the accepted locus format( 1 or 2)
            if (change_filename)
            {
                // Uses a hard-coded backslash separator. The locus has already had its slashes
                // removed when this flag is set.
                return Path.GetDirectoryName(path) + "\\" + locus + Path.GetExtension(path);
            }
            else
            {
                return path;
            }
        }
        
        /// <summary>
        /// Reads LandXML written by Leica. A CgPoint is kept only when its role is "measured" or
        /// "control point" and its name equals its oID. The Feature that follows fills the details
        /// of the last point added.
        /// </summary>
        public List<string[]> parseXML(string path)
        {   // Input an XML file with the format as defined in the LandXML schema
            // the Leica exports their XML files to conform to a subset of the schema, particularlly Leica's own schema
            // within the boundaries of the schema.
            // the resulting data is stored within an array of with a string representing each column of the input data.
            // the array is placed within a list according to the number of rows  - which is totally possible because 
            // we know the amount of storage required
            // 
            // NOTE: Other than alterations to the control plane/grid or preformatted geometries we expect the xml 
            // data to be in chronological order...NOT as in the CSV File and we don't re-format the code string to 
            // to maintain it's integrity. As in the CSV File, multiple geometries having the same point number don't 
            // carry the same code data.
            
            List<string[]> data = new List<string[]>();
            // Checked only after the whole file has been read. A file without the Leica
            // Application header gives no points, and the catch below shows why.
            bool validFile = false;  // used to validate that the file is in a correct LandXML format...readable at least
            bool validPoint = false;
            // The reader is closed in the finally below, so the file is not left open.
            XmlTextReader xmlReader = null;
            try
            {
                xmlReader = new XmlTextReader(path);
                // Setting the resolver to null stops external DTDs and entities from being
                // fetched.
                xmlReader.XmlResolver = null;
                while (xmlReader.Read())
                {
                    if (xmlReader.IsStartElement())
                    {
#region              // Validate the input file type
                        if (xmlReader.Name.Equals("Application"))
                        {   // We assume the xml file is written in LandXML but it's safer to check that the file
                            // has been written by the TS/GX software at least...
                            if (xmlReader.GetAttribute("name") == "LandXML Export" && xmlReader.GetAttribute("manufacturer") == "Leica Geosystems AG")
                            {
                                validFile = true;
                            }
                        }
#endregion

                        if (xmlReader.Name.Equals("CgPoint"))
                        {
                            string[] temp_row = new string[7];
                            if (xmlReader.HasAttributes)
                            {   // Here we are filtering out unwanted point geometry

                                if (xmlReader.GetAttribute("role") != "measured" &&
                                    xmlReader.GetAttribute("role") != "control point")
                                {   //We MAY HAVE a random collection of points within the input file, and 
                                    // levelpoints for levelling datum checks...
                                    // Do nothing...
                                    validPoint = false;
                                    // validPoint is cleared so that a Feature following a skipped
                                    // point does not write into the details of the previous
                                    // accepted point.
                                    continue;
                                }
                                if (xmlReader.GetAttribute("name") != xmlReader.GetAttribute("oID"))
                                {   // if oID != name:  it's an heightBenchmark check point...so skip it
                                    // These points can appear within some files as well...
                                    validPoint = false;
                                    continue;
                                }
                                while (xmlReader.MoveToNextAttribute())
                                {
                                    switch (xmlReader.Name)
                                    {
                                        case "name": // NOT the real changing point number...In gex xml..it's re-numbered
                                            // A name attribute with no oID still passes, because
                                            // both sides are null and compare equal.
                                            temp_row[0] = xmlReader.Value;
                                            break;

                                        case "timeStamp":
                                            // DateTime.Parse uses the current culture. A timestamp
                                            // it cannot read throws and ends the whole file
                                            // through the catch.
                                            DateTime dateTime = DateTime.Parse(xmlReader.Value);
                                            temp_row[6] = dateTime.ToShortDateString() + " " + dateTime.ToShortTimeString();
                                            break;

                                        case "code":
                                            temp_row[4] = xmlReader.Value;
                                            break;

                                        case "desc":
                                            temp_row[5] = xmlReader.Value;
                                            break;
                                    }
                                }
                                // The reader must go back from the attributes to the element
                                // before ReadElementString can read the coordinate text.
                                xmlReader.MoveToElement();
                                // We must have the Elevation included or it's an invalid geometry
                                string[] split_values = xmlReader.ReadElementString().Split(' ');
                                double value = Convert.ToDouble(split_values[1]);
                                temp_row[1] = value.ToString("0.000");  // Easting
                                value = Convert.ToDouble(split_values[0]);
                                temp_row[2] = value.ToString("0.000");  // Northing
                                if (split_values.Count() > 2)
                                {
                                    value = Convert.ToDouble(split_values[2]);
                                    temp_row[3] = value.ToString("0.000");  // Elevation
                                }
                                else
                                {
                                    // A point with only two coordinates gets elevation 0.0, so it
                                    // cannot be told apart from a measured zero.
                                    temp_row[3] = "0.0";  // Elevation
                                }
                                validPoint = true;
                            }
                            else
                            {   //We should have Attributes...a validPoint should have at least 
                                validPoint = false;
                                continue;
                            }
                            // Only points that reach here are added. The Feature block relies on
                            // data's last entry being this point.
                            data.Add(temp_row);
                        }
                        if (xmlReader.Name.Equals("Feature") && validPoint)
                        {
#region                  // Now associate point code with the geometry...
                            string combined_desc = "";
                            if (xmlReader.HasAttributes)
                            {
                                // GetAttribute returns null when the code attribute is absent, and
                                // Equals on null throws. That throw ends the file through the
                                // catch.
                                if(xmlReader.GetAttribute("code").Equals("pointCode"))
                                {   // If there are mulitiple Attribute Descriptions
                                    // We are only interested in Attributes that have been added to the
                                    // code in the field by the surveyor.
                                    xmlReader.ReadToDescendant("Property");
                                    // Only labels longer than 9 characters and starting with
                                    // "Attribute" are kept, e.g. "Attribute1", joined with a
                                    // trailing space. A label of exactly "Attribute" is ignored.
                                    while (xmlReader.Name.Equals("Property"))
                                    {
                                        string attribute = xmlReader.GetAttribute("label");
                                        if (attribute.Length > 9 && attribute.Substring(0, 9).Equals("Attribute"))
                                        {
                                            combined_desc += (xmlReader.GetAttribute("value") + " ");
                                        }
                                        xmlReader.ReadToNextSibling("Property");
                                    }
                                }
                            }
                            // Replaces any desc taken from the CgPoint. If no Property qualifies,
                            // details become "".
                            data[data.Count - 1][5] = combined_desc;
                            validPoint = false;  // We don't interested in reading additional attributes...
#endregion
                        }
                    }
                }
                if (!validFile)
                {  // Not an acceptable XML file format for the calsavan...
                   // LandXML...but not TS/GX...
                    data.Clear();
                    throw new System.Exception("XML file is not in Leica LandXML format");
                }
            }
            catch (System.Exception e)
            { // catching any errors from Xml
                MessageBox.Show(e.Message);
            }
            finally
            {
                if (xmlReader != null) xmlReader.Close();
            }
            return data;
        }

        /// <summary>
        /// Splits each line on commas with no quote handling, so a quoted field that contains a
        /// comma is split across slots. Blank lines become one-item rows, and the caller rejects
        /// them as malformed or non-numeric.
        /// </summary>
        public List<string[]> parseCSV(string path)
        {    //Input a CSV file with the format as defined according to LGS standard
             // the resulting parsed data is stored within an array with a string in each column of the input data.
            // the array is placed within a list according to the number of rows...which is totalPossible because 
            // we know the amount of storage required...
            
            List<string[]> data = new List<string[]>();

            // On a read error the lines read so far are still returned. Only an empty result
            // becomes an error upstream.
            try
            {
                // Read the file and display it line by line.
                using (StreamReader sr = new StreamReader(path))
                {
                    string line;
                    while ((line = sr.ReadLine()) != null)
                    {
                        string[] temp = line.Split(',');
                        data.Add(temp);
                    }
                }
            }
            catch (System.Exception e)
            {
                MessageBox.Show(e.Message);
            }
            return data;
        }

        /// <summary>
        /// Returns the job number (locus) for a file. With any_locus_name set, this is the bare
        /// file name. Otherwise the name must pass CheckLocusFileName, or the user is asked for
        /// one. Throws if the user gives an empty answer.
        /// </summary>
        private static String GetLocusFromFileName(string FileName, ref bool change_filename)
        {
            // The file Name can be NUMERIC-Alpha, NUMERIC-Alpha-NUMERIC, or
            // IN ADDITION CAN BE 2012Q (i.e. Leading 20 on the Year)
            // YYYY-Alpha-NUMERIC-NUMERIC  ===== E.G. 2012Q123
            // YY-Alpha-NUMERIC-NUMERIC    ===== E.G. 12Q123 
            // OR = ANY NAME 
            // if the ANY_LOCUS boolean is set to true (the original file name is used)

            // If no accceptable Locus can be extracted then alert the user.
            // Once user has accepted file Name may have to be changed to remove slashes 2012Q123 etc... on file save

            string locus = @"2012/Q/001";  // Default reassigned on file import
            bool accepted_locus = true;
            string original_filename = Path.GetFileNameWithoutExtension(FileName);

            if (ConfigurationClass.GetCustomSectionString("any_locus_name").Equals("true"))
            {
                return original_filename;
            }
            // The "M_" prefix is removed before checking, e.g. "M_12Q45.csv" is checked as
            // "12Q45".
            if (original_filename.StartsWith("M_", StringComparison.Ordinal))
            {   // If "M_" then remove as this is a multiple upload method and needs to be ignored 
                original_filename = original_filename.Remove(0, 2);
            }

            accepted_locus = CheckLocusFileName(original_filename, ref locus);

            // If the name passes, change_filename is left as the caller set it, which is always
            // false here.
            if (!accepted_locus)
            {   // Prompt for locus X- reset the file name and the extracted locus

                GetLocusForm getlocus = new GetLocusForm();

                locus = getlocus.GetLocus(FileName);
                if (locus == "")
                {
                    string message = "Unable to get locus from Filename " + FileName + Environment.NewLine;
                    throw new System.InvalidOperationException(message);
                }
                if (getlocus.IsChangeFilenameChecked)
                {
                    // Slashes are removed so the locus can be a file name, e.g. "2012/Q/45"
                    // becomes "2012Q45".
                    locus = MakeFileNameFromLocus(locus); // change the slashes out
                    change_filename = true;
                }
                else
                {
                    change_filename = false;
                }
            }
            return locus;
        }


        private static String MakeFileNameFromLocus(string locus)
        {
            string fname = "";
            string[] locus_split = locus.Split('/');
            fname = string.Join(null, locus_split);
            return fname;
        }

        /// <summary>
        /// Checks the name and builds the locus as YYYY/X/[WL]n, where X is one of the listed area
        /// letters. A two-digit year gets "20" put in front, e.g. "12Q045" becomes "2012/Q/045" and
        /// "2012QWL7" becomes "2012/Q/WL7". Any failure, including a name that is too short,
        /// returns false.
        /// </summary>
        public static bool CheckLocusFileName(string fname, ref string locus)
        {   // fname must be in the from YYYY[Q]xxx OR YY[Q]xxx
            // i.e. Qxxx
            bool result = true;

            int index = 0;

            try
            {
                locus = fname.Substring(index, 4);
                int numCheck;
                // TryParse also accepts a sign or surrounding spaces, e.g. "-201" counts as a
                // four-character year.
                bool success = int.TryParse(locus, out numCheck);
                if (!success)
                {   // locus was not a 4 char date YYYY so try 2
                    locus = fname.Substring(index, 2);
                    int.Parse(locus);  // check that it's numberic
                    locus = "20" + locus;
                    index += 2;
                }
                else
                {
                    index += 4;
                }
                locus = locus + "/";
                char q_char = fname[index];

                if (new char[] { 'Q', 'H', 'J', 'K', 'R', 'S', 'C', 'T', 'V', 'W' }.Contains(q_char))
                {
                    locus = locus + q_char.ToString() + "/";
                    index++;
                }
                else
                {
                    result = false;
                }
                // #WORKLINE
                if (result && string.Compare(fname, index, "WL", 0, 2) == 0)
                {
                    locus = locus + "WL";
                    index += 2;
                }
                if (result)
                {
                    string number = fname.Substring(index);
                    // The rest must parse as an int. An empty rest fails, and so does a number too
                    // large for an int.
                    int.Parse(number);  // check that it's numberic
                    locus = locus + number;
                }

            }
            catch
            {
                result = false;
            }
            return result;
        }
        /// <summary>
        /// The same format test as CheckLocusFileName, but it builds no output string. Used when
        /// any_locus_name is on.
        /// </summary>
        public static bool CheckLocusName(string lname)
        {   // fname must be in the from YYYY[Q]xxx OR YY[Q]xxx
            // i.e. Qxxx
            bool result = true;

            int index = 0;
            string temp = lname;
            try
            {
                temp = temp.Substring(index, 4);
                int numCheck;
                bool success = int.TryParse(temp, out numCheck);
                if (!success)
                {   // locus was not a 4 char date YYYY so try 2
                    // temp already holds the first four characters here, so this takes its first
                    // two, the same as the original first two.
                    temp = temp.Substring(index, 2);
                    int.Parse(temp);  // check that it's numberic
                    index += 2;
                }
                else
                {
                    index += 4;
                }
                char q_char = lname[index];
                if (new char[] { 'Q', 'H', 'J', 'K', 'R', 'S', 'C', 'T', 'V', 'W' }.Contains(q_char))
                {
                    index++;
                }
                else
                {
                    result = false;
                }
                // #WORKLINE
                if (result && string.Compare(lname, index, "WL", 0, 2) == 0)
                {
                    index += 2;
                }
                if (result)
                {
                    string number = lname.Substring(index);
                    int.Parse(number);  // check that it's numberic
                }

            }
            catch
            {
                result = false;
            }
            return result;
        }

        private static String ConverStringArrayToStringJoin(string[] array)
        {
            string output = string.Join(":", array);
            return output;
        }

        /// <summary>
        /// True for numeric and Boolean values, or when the text parses as a double in the current
        /// culture. Strings such as "1e3" and "NaN" count as numeric.
        /// </summary>
        public static bool IsNumeric(object Expression)
        {
            if (Expression == null || Expression is DateTime)
                return false;

            if (Expression is Int16 || Expression is Int32 || Expression is Int64 || Expression is Decimal || Expression is Single || Expression is Double || Expression is Boolean)
                return true;

            try
            {
                if (Expression is string)
                    Double.Parse(Expression as string);
                else
                    Double.Parse(Expression.ToString());

                return true;
            }
            catch { } // just dismiss errors but return false
            return false;
        }
        /// <summary>
        /// Reads a Trimble JXL file. Timestamps come from earlier PointRecord elements and are
        /// matched to Point elements by ID. Points with SurveyMethod "KeyedIn" are skipped.
        /// </summary>
        public List<string[]> parseJXL(string path)
        {   //Input the JXL XML file from Trimble Geomatic Office (TGO)
            // the resulting parsed data is stored within an array with a string in each column of the input data.
            // the array is placed within a list according to the number of rows...which is totalPossible because 
            // we know the amount of storage required...
            List<string[]> data = new List<string[]>();

            Dictionary<string, string> id_time_table = new Dictionary<string, string>();

            bool validFile = false;
            XmlTextReader xmlReader = null;
            try
            {
                xmlReader = new XmlTextReader(path);
                xmlReader.XmlResolver = null;
                while (xmlReader.Read())
                {
                    if (xmlReader.IsStartElement())
                    {
                        if (xmlReader.Name.Equals("JOBFile"))
                        {
                            if (xmlReader.GetAttribute("product") == "Trimble Digital Fieldbook")

                            {
                                validFile = true;

                            }
                        }
                        // The datetime is from the 'PointReacord' element but the Point Geom is given in the 'Point' element
                        // The associated PointRecord ID matches that within the Point
                        if (xmlReader.Name.Equals("PointRecord"))
                        {
                            // save both the ID and the datetime in a Dictionary
                            id_time_table.Add(xmlReader.GetAttribute("ID"), xmlReader.GetAttribute("TimeStamp"));
                        }
                        if (xmlReader.Name.Equals("Point"))
                        {
                            string[] temp_point = new string[7];
                            xmlReader.ReadToDescendant("ID");
                            string temp_id = xmlReader.ReadElementString();
                            string temp_time;
                            DateTime temp_date;
                            if (id_time_table.TryGetValue(temp_id, out temp_time))
                                temp_date = DateTime.Parse(temp_time);
                            else
                                temp_date = System.DateTime.Now;
                            temp_point[6] = temp_date.ToShortDateString() + " " + temp_date.ToShortTimeString();


                            // now read the actual point spatial geometry
                            xmlReader.ReadToNextSibling("Name");
                            temp_point[0] = xmlReader.ReadElementString();
                            xmlReader.ReadToNextSibling("Code");
                            string temp_code = xmlReader.ReadElementString();
                            // The first comma part is the code and the rest go into details
                            // separated by spaces, e.g. "TREE,OAK,5" gives code "TREE" and details
                            // "OAK 5 ". With no comma, details stays null.
                            string[] split_code = temp_code.Split(',');
                            temp_point[4] = split_code[0];
                            for (int i = 1; i < split_code.Count(); i++)
                            {   // Pull out the rest of the description
                                temp_point[5] += split_code[i] + " ";
                            }
                            xmlReader.ReadToNextSibling("SurveyMethod");
                            string temp_method = xmlReader.ReadElementString();

                            if (temp_method.Equals("KeyedIn"))
                            {   // Skip over 
                                continue;
                            }
                            xmlReader.ReadToNextSibling("Grid");
                            xmlReader.ReadToDescendant("North");
                            Double value = Convert.ToDouble(xmlReader.ReadElementString()); //North
                            // The "0.###" format drops trailing zeros, unlike the fixed "0.000"
                            // used for LandXML.
                            temp_point[2] = value.ToString("0.###");
                            xmlReader.ReadToNextSibling("East");
                            value = Convert.ToDouble(xmlReader.ReadElementString()); //East
                            temp_point[1] = value.ToString("0.###");
                            xmlReader.ReadToNextSibling("Elevation");
                            string temp_elev = xmlReader.ReadElementString();
                            if (temp_elev != "")
                            {
                                value = Convert.ToDouble(temp_elev); //Elevation
                                temp_point[3] = value.ToString("0.###");
                            }
                            else
                            {
                                temp_point[3] = "0.0";  // Elevation
                            }
                            data.Add(temp_point);
                        }
                    }
                }
                if (!validFile)
                {    // An invalid TGO XML File..
                    data.Clear();
                    throw new System.Exception("JXL file is not in Trimble JXL format");
                }
            }
            catch (System.Exception e)
            { // catching any errors from Xml Processing
                MessageBox.Show(e.Message);
            }
            finally
            {
                if (xmlReader != null) xmlReader.Close();
            }
            return data;
        }

        /// <summary>
        /// Opens the workbook read-only through Excel and reads its active sheet. Row 1 is headers.
        /// Columns are 1 locus, 2 OLE date, 3 point, 4 east, 5 north, 6 elevation, 7 code, 8
        /// details. Requires Excel to be installed.
        /// </summary>
        public List<string[]> parseXLS(string path)
        {
            // Open path excel.exe 
            // Find name_row of headers and index accordingly...

            List<string[]> data = new List<string[]>();

            Excel.Application excelApp = new Excel.Application();  // Need reference excel.dll
            Excel.Workbook wb = null;
            Excel.Worksheet ws = null;
            Excel.Range total_range = null;

            try
            {
                excelApp.Visible = false;
                excelApp.ScreenUpdating = false;
                excelApp.DisplayAlerts = false;
                wb = excelApp.Workbooks.Open(path, 0, true, 5, "", "", true,
                  Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);

                ws = (Excel.Worksheet)wb.ActiveSheet;
                total_range = ws.UsedRange;

                // Value2 gives a 1-based array. On a sheet with a single cell it is not an array,
                // so the cast throws.
                object[,] cells = (object[,])total_range.Value2;


                // An empty point, east, north or locus cell gives null and ToString throws. Rows
                // read before that are kept.
                for (int j = 2; j <= cells.GetLength(0); j++)
                {

                    string[] temp_point = new string[8];
                    temp_point[0] = cells[j, 3].ToString();  // point number
                    temp_point[1] = cells[j, 4].ToString(); // east
                    temp_point[2] = cells[j, 5].ToString(); // north
                    temp_point[3] = (cells[j, 6] ?? "").ToString();// elevation
                    temp_point[4] = (cells[j, 7] ?? "").ToString();// code
                    temp_point[5] = (cells[j, 8] ?? "").ToString();//details

                    // The date cell must hold an OLE Automation serial number. FromOADate throws
                    // when it is out of range.
                    double dt = System.Convert.ToDouble(cells[j, 2]);
                    DateTime date = DateTime.FromOADate(dt);
                    temp_point[6] = date.ToShortDateString() + " " + date.ToShortTimeString(); // TimeStamp			 
                    temp_point[7] = cells[j, 1].ToString();// Locus 
                    data.Add(temp_point);
                }
            }
            catch (System.Exception e)
            {
                // catching any errors from opening XLS File
                MessageBox.Show(e.Message);
            }
            finally
            {
                total_range = null;

                // Excel is closed without saving and then quit, so no hidden excel process is left
                // after a failure. COM objects are not released explicitly.
                if (wb != null)
                    wb.Close(false, System.Reflection.Missing.Value, System.Reflection.Missing.Value);
                wb = null;
                if (excelApp != null)
                    excelApp.Quit();
                excelApp = null;
            }
            return data;

        }
    }
}
