/*
 * Shows and edits the application's stored settings through ConfigurationClass. The constructor
 * fills the controls from the stored strings. Most handlers write their setting back at once and
 * raise isChanged. The directory and file handlers write only when their dialog returns OK, but
 * raise the flag either way. The DXF scale is held in dxf_scale_value and saved only by the Exit
 * and Save button. A caller polls Options_Have_Changed, which reports the flag and clears it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace calsavan
{
    public partial class OptionsForm : Form
    {
        /// <summary>
        /// Raised by every handler and read-and-cleared by Options_Have_Changed. The constructor
        /// resets it because loading the controls fires their change events.
        /// </summary>
        bool isChanged = false;
        /// <summary>
        /// Holds the pending DXF scale as text until exit_Click saves it.
        /// </summary>
        string dxf_scale_value = "";
        public OptionsForm()
        {
            InitializeComponent();
            working_directory_label.Text = ConfigurationClass.GetCustomSectionString("directory_name");
            backup_directory_label.Text = ConfigurationClass.GetCustomSectionString("backup_directory_name");
            filter_defaults_label.Text = ConfigurationClass.GetCustomSectionString("filter_defaults_file");
            // Only the exact lowercase text "true" ticks a box; any other stored value leaves it
            // unticked. Ticking a box fires its CheckedChanged handler, which writes the same
            // value back and raises isChanged.
            if (ConfigurationClass.GetCustomSectionString("string_points").Equals("true")) AcceptStringPoints.Checked = true;
            if (ConfigurationClass.GetCustomSectionString("any_locus_name").Equals("true")) AcceptAnyLocusName.Checked = true;
            if (ConfigurationClass.GetCustomSectionString("edit_mode_on").Equals("true")) EditModeOn.Checked = true;
            if (ConfigurationClass.GetCustomSectionString("details_to_locus").Equals("true")) DetailsToLocus.Checked = true;
            DXF_scale_numericUpDown.DecimalPlaces = 1;
            DXF_scale_numericUpDown.Increment = 0.1m;
            dxf_scale_value = ConfigurationClass.GetCustomSectionString("dxf_scale");
            // decimal.Parse throws if the stored text is not a number in the current culture. A
            // value below the 0.1 minimum set in the designer makes the Value assignment throw.
            // Setting Value also fires ValueChanged, which copies the number back into
            // dxf_scale_value.
            DXF_scale_numericUpDown.Value = decimal.Parse(dxf_scale_value);
            // Undoes the flag raised by the change events that the loading steps above fired.
            isChanged = false; 
        }

        private void change_working_directory_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog FBD = new FolderBrowserDialog();
            FBD.ShowNewFolderButton = true;
            FBD.SelectedPath = ConfigurationClass.GetCustomSectionString("directory_name");
            FBD.Description = "Set Start Folder";
            
            if (FBD.ShowDialog() == DialogResult.OK)
            {
                string fbd_chosen_folder = FBD.SelectedPath;
                ConfigurationClass.SetCustomSectionString("directory_name", fbd_chosen_folder);
                working_directory_label.Text = fbd_chosen_folder;
            }
            // Raised even when the dialog was cancelled and nothing was stored.
            isChanged = true;
        }

        private void change_backup_directory_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog BD = new FolderBrowserDialog();
            BD.ShowNewFolderButton = true;
            BD.SelectedPath = ConfigurationClass.GetCustomSectionString("backup_directory_name");
            BD.Description = "Set Backup Folder";

            if (BD.ShowDialog() == DialogResult.OK)
            {
                string fbd_chosen_folder = BD.SelectedPath;
                ConfigurationClass.SetCustomSectionString("backup_directory_name", fbd_chosen_folder);
                backup_directory_label.Text = fbd_chosen_folder;
            }
            isChanged = true;
        }

        private void change_filter_defaults_Button_Click(object sender, EventArgs e)
        {
            OpenFileDialog OFD = new OpenFileDialog();
            OFD.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
            OFD.FilterIndex = 0;
            OFD.RestoreDirectory = true;
            OFD.Multiselect = false;
            // Opens the dialog in the folder of the currently stored file.
            OFD.InitialDirectory = System.IO.Path.GetDirectoryName(ConfigurationClass.GetCustomSectionString("filter_defaults_file"));
            OFD.Title = "Select a filters default file";

            if (OFD.ShowDialog() == DialogResult.OK)
            {
                string chosen_file = OFD.FileName;
                ConfigurationClass.SetCustomSectionString("filter_defaults_file", chosen_file);
                filter_defaults_label.Text = chosen_file;
            }
            // As with the folder dialogs, this also marks a change on cancel.
            isChanged = true;
        }

        /// <summary>
        /// This is the only place dxf_scale is stored. Closing the form any other way drops a scale
        /// edit, although isChanged may already report it.
        /// </summary>
        private void exit_Click(object sender, EventArgs e)
        {
            ConfigurationClass.SetCustomSectionString("dxf_scale", dxf_scale_value);
            Close();
        }

        private void no_working_directory_Button_Click(object sender, EventArgs e)
        {
             // Stores the literal lowercase "none" in place of a folder path; the constructor
             // shows it as the label text next time.
             ConfigurationClass.SetCustomSectionString("directory_name", "none");
             working_directory_label.Text = "none"; 
             isChanged = true;
        }

        private void AcceptStringPoints_CheckedChanged(object sender, EventArgs e)
        {
            if (AcceptStringPoints.Checked) { ConfigurationClass.SetCustomSectionString("string_points", "true"); }
            else { ConfigurationClass.SetCustomSectionString("string_points", "false"); }
            isChanged = true;
        }

        private void AcceptAnyLocusName_CheckedChanged(object sender, EventArgs e)
        {
            if (AcceptAnyLocusName.Checked) { ConfigurationClass.SetCustomSectionString("any_locus_name", "true"); }
            else { ConfigurationClass.SetCustomSectionString("any_locus_name", "false"); }
            isChanged = true;
        }

        /// <summary>
        /// Clearing the flag means a second call returns false unless another edit happens in
        /// between.
        /// </summary>
        public bool Options_Have_Changed()
      {
        bool changed = isChanged;
        isChanged = false;
        return changed;
      }

        private void EditModeOn_CheckedChanged(object sender, EventArgs e)
        {
            if (EditModeOn.Checked) { ConfigurationClass.SetCustomSectionString("edit_mode_on", "true"); }
            else { ConfigurationClass.SetCustomSectionString("edit_mode_on", "false"); }
            isChanged = true;
        }

        private void DetailsToLocus_CheckedChanged(object sender, EventArgs e)
        {
            if (DetailsToLocus.Checked) { ConfigurationClass.SetCustomSectionString("details_to_locus", "true"); }
            else { ConfigurationClass.SetCustomSectionString("details_to_locus", "false"); }
            isChanged = true;
        }

        private void DXF_scale_numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Formats with the current culture, which matches the culture decimal.Parse uses when
            // the form loads.
            dxf_scale_value = DXF_scale_numericUpDown.Value.ToString();
            isChanged = true;
        }

        private void EditDXFOptionsButton_Click(object sender, EventArgs e)
        {
            // Opened modeless, so this form neither waits for it nor reads anything back from it.
            DXFOptionsForm OF = new DXFOptionsForm();
            OF.Show();
        }

    }
}
