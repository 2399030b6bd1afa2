/*
 * Keeps the program's settings in a custom section of the executable's configuration file and
 * reads or writes them one at a time by name. CustomSection declares each setting as an attribute
 * with a default value. ConfigurationClass opens the file fresh on every call, so nothing is
 * cached between reads and writes. CreateConfigurationFile adds the section when it is absent.
 * GetCustomSectionString and SetCustomSectionString expect the section to exist already, then pick
 * the property through a switch on the same attribute names.
 */
using System;
using System.Configuration;
using System.Windows.Forms;


namespace calsavan
{
    /// <WARNING>
    /// Whenever the structure of any of these classes (i.e. values) change you 
    /// MUST delete the applications user.config file
    /// e.g. C:\Users\XXXX\AppData\Local\TS-Formatter
    /// </WARNING>
    public class CustomSection : ConfigurationSection
    {
        /// <summary>
        /// A new instance holds only the DefaultValue of each property until it is loaded from or
        /// saved to a file, so CreateConfigurationFile writes these defaults.
        /// </summary>
        public CustomSection()
        { }

        /// <summary>
        /// Each property reads and writes the base indexer under its attribute name, and that
        /// string must match the attribute here and the case labels in both switches, or the value
        /// is never reached by name.
        /// </summary>
        [ConfigurationProperty("directory_name", DefaultValue = "user", IsRequired = true, IsKey = true)]
        public string Directory_Name
        {
            get
            {
                return (string)base["directory_name"];
            }
            set { base["directory_name"] = value; }
        }

        [ConfigurationProperty("backup_directory_name", DefaultValue = "user", IsRequired = true, IsKey = true)]
        public string Backup_Directory_Name
        {
            get
            {
                return (string)base["backup_directory_name"];
            }
            set { base["backup_directory_name"] = value; }
        }

        [ConfigurationProperty("area_name", DefaultValue = "Q", IsRequired = true)]
        public string Area_Name
        {
            get
            {
                return (string)base["area_name"];
            }
            set { base["area_name"] = value; }
        }
        [ConfigurationProperty("filter_defaults_file", DefaultValue = "user", IsRequired = true, IsKey = true)]
        public string Filter_Defaults_File
        {
            get
            {
                return (string)base["filter_defaults_file"];
            }
            set { base["filter_defaults_file"] = value; }
        }

        /// <summary>
        /// Flags are kept as strings, and callers test them with a case-sensitive Equals("true"),
        /// so "True" or "yes" counts as off.
        /// </summary>
        [ConfigurationProperty("string_points", DefaultValue = "false", IsRequired = false, IsKey = true)]
        public string String_Points
        {
            get
            {
                return (string)base["string_points"];
            }
            set { base["string_points"] = value; }
        }

        [ConfigurationProperty("any_locus_name", DefaultValue = "false", IsRequired = false, IsKey = true)]
        public string Any_Locus_Name
        {
            get
            {
                return (string)base["any_locus_name"];
            }
            set { base["any_locus_name"] = value; }
        }

        [ConfigurationProperty("edit_mode_on", DefaultValue = "false", IsRequired = false, IsKey = true)]
        public string Edit_Mode_On
        {
            get
            {
                return (string)base["edit_mode_on"];
            }
            set { base["edit_mode_on"] = value; }
        }

        [ConfigurationProperty("details_to_locus", DefaultValue = "false", IsRequired = false, IsKey = true)]
        public string Details_To_Locus
        {
            get
            {
                return (string)base["details_to_locus"];
            }
            set { base["details_to_locus"] = value; }
        }

        /// <summary>
        /// Stored as a float, so the getter's cast depends on the attribute's value staying a
        /// float; the default 1.0f keeps that type.
        /// </summary>
        [ConfigurationProperty("dxf_scale", DefaultValue = 1.0f, IsRequired = false, IsKey = true)]
        public float DXF_Scale
        {
            get
            {
                return (float)base["dxf_scale"];
            }
            set { base["dxf_scale"] = value; }
        }

        /// <summary>
        /// The validator accepts 0 through 8080 inclusive, and the default sits at the top of that
        /// range.
        /// </summary>
        [IntegerValidator(ExcludeRange = false, MaxValue = 8080, MinValue = 0)]
        [ConfigurationProperty("port", DefaultValue = 8080, IsRequired = false)]
        public int Port
        {
            get { return (int)this["port"]; }
            set { this["port"] = value; }
        }
    }



    public class ConfigurationClass
    {

        /// <summary>
        /// Adds the section only when the file lacks it, so existing values are kept. It also
        /// appends one timestamped app setting per call, keyed by the current count, e.g. "NewKey2"
        /// when two settings exist.
        /// </summary>
        public static void CreateConfigurationFile()
        {
            try
            {
                CustomSection configFile = new CustomSection();

                // Get the current configuration file.
                System.Configuration.Configuration config =
                        ConfigurationManager.OpenExeConfiguration(
                        ConfigurationUserLevel.None);
                // If the named section is not found in the config, add the defined section with its values from customSection and save
                if (config.Sections["CustomSection"] == null)
                {
                    config.Sections.Add("CustomSection", configFile);
                }
                // Add an Application Setting.
                int num = ConfigurationManager.AppSettings.Count;
                // The count comes from ConfigurationManager.AppSettings, the settings already
                // loaded, not from the config object opened above.
                string key = "NewKey" + num.ToString();
                string value = DateTime.Now.ToLongDateString()
                  + " " + DateTime.Now.ToLongTimeString();

                config.AppSettings.Settings.Add(key, value);
                // forces section to be saved
                configFile.SectionInformation.ForceSave = true;
                // Save the configuration file.
                config.Save(ConfigurationSaveMode.Full);
            }
            catch (ConfigurationErrorsException err)
            {
                // Only configuration errors are caught, and they are shown and then swallowed, so
                // the caller cannot tell whether the save happened.
                MessageBox.Show("CreateConfigurationFile:" + err.Message);
            }
        }



            

        /// <summary>
        /// Returns the named value as text, read from disk on each call. It returns "" for a name
        /// with no case and also after an error has been shown.
        /// </summary>
        public static string GetCustomSectionString(string value_name)
        {
            string value = "";

            try
            {
                // Get the current configuration file.
                System.Configuration.Configuration configFile =
                        ConfigurationManager.OpenExeConfiguration(
                        ConfigurationUserLevel.None);
                // Get the section.
                CustomSection section = configFile.GetSection("CustomSection") as
                  CustomSection;

                // "port" has no case here, so it reads as "".
                switch (value_name)
                {
                    case "directory_name":
                        value = section.Directory_Name;
                        break;
                    case "area_name":
                        value = section.Area_Name;
                        break;
                    case "backup_directory_name":
                        value = section.Backup_Directory_Name;
                        break;
                    case "filter_defaults_file":
                        value = section.Filter_Defaults_File;
                        break;
                    case "string_points":
                        value = section.String_Points;
                        break;
                    case "any_locus_name":
                        value = section.Any_Locus_Name;
                        break;
                    case "edit_mode_on":
                        value = section.Edit_Mode_On;
                        break;
                    case "details_to_locus":
                        value = section.Details_To_Locus;
                        break;
                    case "dxf_scale":
                        // The float is formatted with the current culture, e.g. 1.5 may come back
                        // as "1,5", which float.Parse in the setter reads back under that same
                        // culture.
                        value = section.DXF_Scale.ToString();
                        break;
                    default:
                        value = "";
                        break;
                }
            }
            catch (ConfigurationErrorsException err)
            {
                MessageBox.Show("Using GetSection(string): " + err.Message);
            }
            return value;
        }

        /// <summary>
        /// Writes one value by name and then saves the whole file. A name with no case still
        /// triggers the save, with nothing changed.
        /// </summary>
        public static void SetCustomSectionString(string value_name, string new_value)
        {
            try
            {
                // Get the current configuration file.
                System.Configuration.Configuration configFile =
                        ConfigurationManager.OpenExeConfiguration(
                        ConfigurationUserLevel.None);
                // Get the section.
                CustomSection section = configFile.GetSection("CustomSection") as
                  CustomSection;
                // Set the named value. 
                switch (value_name)
                {
                    case "directory_name":
                        section.Directory_Name = new_value;
                        break;
                    case "area_name":
                        section.Area_Name = new_value;
                        break;
                    case "backup_directory_name":
                        section.Backup_Directory_Name = new_value;
                        break;
                    case "filter_defaults_file":
                        section.Filter_Defaults_File = new_value;
                        break;
                    case "string_points":
                        section.String_Points = new_value;
                        break;
                    case "any_locus_name":
                        section.Any_Locus_Name = new_value;
                        break;
                    case "edit_mode_on":
                        section.Edit_Mode_On = new_value;
                        break;
                    case "details_to_locus":
                        section.Details_To_Locus = new_value;
                        break;
                    case "dxf_scale":
                        // A non-numeric new_value makes float.Parse throw a FormatException, which
                        // the catch below does not handle, so it reaches the caller and nothing is
                        // saved.
                        section.DXF_Scale = float.Parse(new_value);
                        break;
                    default:
                        break;
                }
                // Save the configuration file.
                section.SectionInformation.ForceSave = true;
                // Full mode writes every property, defaults included, so all keys appear in the
                // file after the first save.
                configFile.Save(ConfigurationSaveMode.Full);
            }
            catch (ConfigurationErrorsException err)
            {
                MessageBox.Show("Using GetSection(string): " + err.Message);
            }
        }
    }




}
