/*
 * Drives the program's start, its main window and its options window through xUnit facts, and
 * checks the stored settings, the files written and the status log. Each modal dialog is answered
 * through the Dialogs helper. Each fact that changes shared settings puts them back to "user",
 * "false" or "1" before it asserts, so a failing assertion cannot leave altered settings for the
 * next fact.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using calsavan.DXFModels;
using Xunit;

namespace calsavan.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartCreatesTheSettingsAndLoadsTheDxfDefaults()
        {
            ConfigurationClass.CreateConfigurationFile();
            // Building DXFutils loads the DXF node defaults that the static GetNode calls read
            // below; the instance itself is discarded.
            new DXFutils();
            ConfigurationClass.SetCustomSectionString("area_name", "H");
            Assert.Equal("H", ConfigurationClass.GetCustomSectionString("area_name"));
            ConfigurationClass.SetCustomSectionString("area_name", "Q");
            Assert.Equal("Arial", DXFutils.GetNode("BNDElevationText").textStyle);
            Assert.NotNull(DXFutils.GetNode("UNKShape").shapeType);
        }

        [Fact]
        public void OpenFilesConvertsEachFileToXlsAndBacksItUp()
        {
            string folder = Start.Folder();
            // The backup folder sits inside a fresh GUID-named test folder, so every run starts
            // with it empty.
            string backup = Directory.CreateDirectory(Path.Combine(folder, "backup")).FullName;
            string csv = Start.WriteFile(folder, "2012Q045.csv", "101,1000.5,2000.25,10.75,BND,north wall");
            ConfigurationClass.SetCustomSectionString("backup_directory_name", backup);
            ConfigurationClass.SetCustomSectionString("directory_name", folder);
            ConfigurationClass.SetCustomSectionString("edit_mode_on", "false");
            MainForm main = new MainForm();
            main.Show();
            // The answer types the CSV path into the file dialog that the click opens. Disposing
            // stops the timer once the click has returned.
            using (new Dialogs(form => Dialogs.Choose(form, csv)))
                Dialogs.Click(main, "OpenFilesButton");
            // The status text is read before Close, because the log lives only in the form's
            // TextBox.
            string log = ((TextBox)Dialogs.Get(main, "StatusTextBox")).Text;
            main.Close();
            ConfigurationClass.SetCustomSectionString("backup_directory_name", "user");
            ConfigurationClass.SetCustomSectionString("directory_name", "user");

            // The log is passed as the failure message, so the status output shows when no .xls
            // appears.
            Assert.True(File.Exists(Path.Combine(folder, "2012Q045.xls")), log);
            Assert.True(File.Exists(Path.Combine(backup, "2012Q045.csv")));
            Assert.Contains("Created .xls file", log);
        }

        [Fact]
        public void OpenFilesWithEditModeOpensTheEditScreen()
        {
            string folder = Start.Folder();
            string csv = Start.WriteFile(folder, "2012Q046.csv", "101,1000.5,2000.25,10.75,BND,north wall");
            ConfigurationClass.SetCustomSectionString("directory_name", folder);
            ConfigurationClass.SetCustomSectionString("edit_mode_on", "true");
            // The form is built while edit_mode_on is "true" and the setting is reset right after,
            // so this fact relies on MainForm reading the setting during construction.
            MainForm main = new MainForm();
            ConfigurationClass.SetCustomSectionString("edit_mode_on", "false");
            main.Show();
            // The value -1 stays only if the edit screen never opened.
            int rows = -1;
            using (new Dialogs(form =>
            {
                EditScreen screen = form as EditScreen;
                // Any window other than the edit screen is taken to be the file dialog.
                if (screen == null) { Dialogs.Choose(form, csv); return; }
                // Subtracting one skips the grid's empty row for new entries, so the one CSV line
                // gives 1.
                rows = ((DataGridView)Dialogs.Get(screen, "dataGridView1")).Rows.Count - 1;
                Dialogs.Click(screen, "Exit");
            }))
                Dialogs.Click(main, "OpenFilesButton");
            string log = ((TextBox)Dialogs.Get(main, "StatusTextBox")).Text;
            main.Close();
            ConfigurationClass.SetCustomSectionString("directory_name", "user");

            Assert.Equal(1, rows);
            Assert.Contains("Editing File: " + csv, log);
        }

        [Fact]
        public void OptionsWindowStoresTheSwitchesAndTheScale()
        {
            Start.Program();
            MainForm main = new MainForm();
            main.Show();
            DXFOptionsForm dxf_options = null;
            using (new Dialogs(form =>
            {
                // Other windows reach this answer too; returning leaves them open for the code
                // below to handle.
                if (!(form is OptionsForm)) return;
                ((CheckBox)Dialogs.Get(form, "EditModeOn")).Checked = true;
                ((NumericUpDown)Dialogs.Get(form, "DXF_scale_numericUpDown")).Value = 2.5m;
                // This click is what the final assert expects to store "none" as directory_name.
                Dialogs.Click(form, "no_working_directory_Button");
                Dialogs.Click(form, "EditDXFOptionsButton");
                // Single throws unless exactly one DXFOptionsForm is open, which proves the button
                // opened it.
                dxf_options = Application.OpenForms.OfType<DXFOptionsForm>().Single();
                dxf_options.Close();
                Dialogs.Click(form, "exit");
            }))
                Dialogs.Click(main, "OptionsButton");
            bool edit_mode = ((CheckBox)Dialogs.Get(main, "EditModeCheckBox")).Checked;
            main.Close();
            string stored = ConfigurationClass.GetCustomSectionString("edit_mode_on");
            string scale = ConfigurationClass.GetCustomSectionString("dxf_scale");
            string directory_name = ConfigurationClass.GetCustomSectionString("directory_name");
            ConfigurationClass.SetCustomSectionString("directory_name", "user");
            ConfigurationClass.SetCustomSectionString("edit_mode_on", "false");
            ConfigurationClass.SetCustomSectionString("dxf_scale", "1");

            Assert.Equal("true", stored);
            Assert.True(edit_mode);
            // The stored text is parsed, so any text form of 2.5 passes.
            Assert.Equal(2.5f, float.Parse(scale));
            Assert.Equal("none", directory_name);
            Assert.NotNull(dxf_options);
        }
    }
}
