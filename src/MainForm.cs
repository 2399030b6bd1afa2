using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace calsavan
{
    public partial class MainForm : Form
    {
        // The folder of the last opened files, used when the start folder is "none".
        string last_directory = "";

        public MainForm()
        {
            InitializeComponent();
            EditModeCheckBox.Checked = ConfigurationClass.GetCustomSectionString("edit_mode_on").Equals("true");
        }

        /// <summary>
        /// The status log that FileFormatter and EditScreen report to.
        /// </summary>
        public void AddStatus(string status)
        {
            StatusTextBox.AppendText(status);
        }

        private void OpenFilesButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog OFD = new OpenFileDialog();
            OFD.Filter = "excel files (*.xls)|*.xls|csv files (*.csv)|*.csv|jxl files (*.jxl)|*.jxl|xml files (*.xml)|*.xml|All files (*.*)|*.*";
            OFD.FilterIndex = 5;
            OFD.Multiselect = true;
            OFD.Title = "Open input files";
            string directory_name = ConfigurationClass.GetCustomSectionString("directory_name");
            OFD.InitialDirectory = directory_name.Equals("none") ? last_directory : directory_name;

            if (OFD.ShowDialog() == DialogResult.OK)
            {
                last_directory = Path.GetDirectoryName(OFD.FileName);
                ConvertFiles(OFD.FileNames);
            }
        }

        /// <summary>
        /// Copies each file into the backup folder when that folder exists, then merges all of
        /// them into the Edit screen with Edit Mode on, or converts each to .xls with it off.
        /// </summary>
        public void ConvertFiles(string[] files)
        {
            FileFormatter formatter = new FileFormatter();
            string backup_directory_name = ConfigurationClass.GetCustomSectionString("backup_directory_name");
            foreach (string file in files)
            {
                if (Directory.Exists(backup_directory_name))
                    File.Copy(file, Path.Combine(backup_directory_name, Path.GetFileName(file)), true);
            }
            if (EditModeCheckBox.Checked)
            {
                formatter.editThenConvert(new List<string>(files), AddStatus);
            }
            else
            {
                foreach (string file in files)
                    formatter.convertToXLS(file, AddStatus);
            }
        }

        private void OptionsButton_Click(object sender, EventArgs e)
        {
            OptionsForm options = new OptionsForm();
            options.ShowDialog();
            if (options.Options_Have_Changed())
                EditModeCheckBox.Checked = ConfigurationClass.GetCustomSectionString("edit_mode_on").Equals("true");
        }
    }
}
