/*
 * Runs the Edit screen on small point tables built by Start.Table from comma-separated lines. Each
 * test's actions are performed from the screen's Shown handler, and the screen is then closed by
 * clicking Exit. Message boxes gathered by Dialogs go into messages, and the lines the screen logs
 * through the callback given to SetData go into log. Checks made after Edit returns can read both,
 * along with the closed screen's controls and private fields and the table it changed in place.
 * File and print dialogs the screen opens are handled by the optional answer callback.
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
    public class EditScreenTests
    {
        /// <summary>
        /// Fields are point, X, Y, Z, code and details; the last two rows are identical, so
        /// duplicate removal has exactly one row to drop.
        /// </summary>
        static readonly string[] Points = {
            "101,1000.5,2000.25,10.75,BND12,north wall",
            "102,1001,2001,11,PTTOP,pit",
            "103,1002,2002,12,BND,",
            "103,1002,2002,12,BND," };

        /// <summary>
        /// Replaced by each Edit call, so it holds the messages of the most recent one, while log
        /// keeps growing across calls within a test.
        /// </summary>
        List<string> messages;
        List<string> log = new List<string>();

        /// <summary>
        /// Opens the Edit screen on the table as the program does, acts on it once it is shown,
        /// then presses Exit.
        /// </summary>
        EditScreen Edit(DataTable table, Action<EditScreen> act, Action<Form> answer = null)
        {
            EditScreen screen = new EditScreen();
            // The Edit screen itself is kept from the callback, so answer only handles the dialogs
            // the screen opens.
            using (Dialogs dialogs = new Dialogs(form => { if (form != screen && answer != null) answer(form); }))
            {
                // Acting from Shown means the grid is bound and visible before the test touches
                // it; clicking Exit afterwards closes the screen so control comes back to the
                // test.
                screen.Shown += (s, e) => { act(screen); Dialogs.Click(screen, "Exit"); };
                // log.Add receives each line the screen logs, as AddFilesAppendsTheirRows checks.
                screen.SetData(table, Path.Combine(Start.Folder(), "2012Q045.csv"), log.Add);
                // Read while the Dialogs is still in scope, after SetData has returned.
                messages = dialogs.Messages;
            }
            // Returned after closing so tests can still read its text boxes and private fields.
            return screen;
        }

        static ComboBox Filter(EditScreen screen)
        {
            return (ComboBox)Dialogs.Get(screen, "FilterComboBox");
        }

        static string Records(EditScreen screen)
        {
            return ((TextBox)Dialogs.Get(screen, "NumberOfRecordsBox")).Text;
        }

        static DataGridView Grid(EditScreen screen)
        {
            return (DataGridView)Dialogs.Get(screen, "dataGridView1");
        }

        [Fact]
        public void FilterByButtonAndByEnter()
        {
            string by_button = null, by_enter = null;
            Edit(Start.Table(Points), screen =>
            {
                // In DataView filter syntax "Code = 'BND'" matches only the two rows coded exactly
                // BND, not BND12, so the count is "2".
                Filter(screen).Text = "Code = 'BND'";
                Dialogs.Click(screen, "FilterButton");
                by_button = Records(screen);
                // LIKE 'PT%' matches only PTTOP, giving "1".
                Filter(screen).Text = "Code LIKE 'PT%'";
                // The key-press handler is called directly with character 13, the Enter key.
                Dialogs.Call(screen, "FilterComboBox_KeyPress", Filter(screen), new KeyPressEventArgs((char)13));
                by_enter = Records(screen);
            });
            Assert.Equal("2", by_button);
            Assert.Equal("1", by_enter);
        }

        [Fact]
        public void BadFilterIsReportedAndKeepsTheRows()
        {
            string records = null;
            Edit(Start.Table(Points), screen =>
            {
                // The doubled '=' is not valid filter syntax.
                Filter(screen).Text = "Code = = 'BND'";
                Dialogs.Click(screen, "FilterButton");
                records = Records(screen);
            });
            // One message starting "Bad Filter Syntax" is expected, and all four rows are still
            // shown.
            Assert.StartsWith("Bad Filter Syntax", Assert.Single(messages));
            Assert.Equal("4", records);
        }

        [Fact]
        public void PresetsComeFromTheFilterDefaultsFile()
        {
            // A comment line and a blank line sit among the presets; only the two expressions must
            // come through.
            string presets = Start.WriteFile(Start.Folder(), "filters.txt", "# comment", "Code = 'PTTOP'", "", "Point > 101");
            string[] configured = null, bundled = null;
            ConfigurationClass.SetCustomSectionString("filter_defaults_file", presets);
            Edit(Start.Table(Points), screen => configured = Filter(screen).Items.Cast<string>().ToArray());
            // With "user" the presets no longer come from the test's file, and the list shown must
            // still be non-empty.
            ConfigurationClass.SetCustomSectionString("filter_defaults_file", "user");
            DataTable table = Start.Table(Points);
            Edit(table, screen => bundled = Filter(screen).Items.Cast<string>().ToArray());

            Assert.Equal(new[] { "Code = 'PTTOP'", "Point > 101" }, configured);
            Assert.NotEmpty(bundled);
            // Setting RowFilter throws for a bad expression or an unknown column, so each shipped
            // preset must be valid against this table.
            foreach (string preset in bundled)
                new DataView(table).RowFilter = preset;
        }

        [Fact]
        public void RemoveDupsKeepsTheFirstOfEachRow()
        {
            DataTable table = Start.Table(Points);
            // One of the two identical 103 rows goes, leaving 3 on screen.
            EditScreen edited = Edit(table, screen => Dialogs.Click(screen, "RemoveDupsButton"));
            Assert.Equal("3", Records(edited));
            // The row is removed from the DataTable itself, not only from the view.
            Assert.Equal(3, table.Rows.Count);

            // A blank inserted row is kept, though the grid's new-row line is blank too.
            table = Start.Table(Points);
            edited = Edit(table, screen =>
            {
                // Inserting with row 0 selected puts a blank row directly below it.
                Grid(screen).Rows[0].Selected = true;
                ((ToolStripMenuItem)Dialogs.Get(screen, "insertToolStripMenuItem")).PerformClick();
                Dialogs.Click(screen, "RemoveDupsButton");
            });
            Assert.Empty(messages);
            Assert.Equal("4", Records(edited));
            // Only the duplicate 103 is dropped and the blank row at index 1 stays, so 4 of the 5
            // rows remain.
            Assert.Equal(new object[] { 101, DBNull.Value, 102, 103 }, table.Rows.Cast<DataRow>().Select(r => r["Point"]));
        }

        [Fact]
        public void InsertAndDeleteRowsFromTheContextMenu()
        {
            DataTable table = Start.Table(Points);
            string after_insert = null;
            Edit(table, screen =>
            {
                DataGridView grid = Grid(screen);
                grid.ClearSelection();
                grid.Rows[0].Selected = true;
                ((ToolStripMenuItem)Dialogs.Get(screen, "insertToolStripMenuItem")).PerformClick();
                after_insert = Records(screen);
                // After the insert below row 0, the rows are 101, blank, 102, 103, 103, and the
                // count shown is 5.
                grid.ClearSelection();
                // An edit open on a deleted row, as Mono's right-click begins, goes with it.
                grid.CurrentCell = grid.Rows[2].Cells["Point"];
                // Row 2 holds 102 with an edit open and row 3 is one of the 103 rows; both go,
                // leaving 101, the blank row and the other 103.
                grid.BeginEdit(false);
                grid.Rows[3].Selected = true;
                ((ToolStripMenuItem)Dialogs.Get(screen, "deleteToolStripMenuItem")).PerformClick();
            });
            Assert.Equal("5", after_insert);
            Assert.Equal(new object[] { 101, DBNull.Value, 103 }, table.Rows.Cast<DataRow>().Select(r => r["Point"]));
        }

        [Fact]
        public void DeleteRowsFromTheNewRowLineDeletesEveryDataRow()
        {
            DataTable table = Start.Table(Points);
            string records = null;
            Edit(table, screen =>
            {
                DataGridView grid = Grid(screen);
                // As Mono's right-click on the new-row line does, an edit is open there.
                grid.CurrentCell = grid.Rows[grid.Rows.Count - 1].Cells["Point"];
                // The last grid row is the new-row line, which holds no data row.
                grid.BeginEdit(false);
                // With everything selected, delete removes all four data rows and raises no
                // message, even though the new-row line is part of the selection.
                grid.SelectAll();
                ((ToolStripMenuItem)Dialogs.Get(screen, "deleteToolStripMenuItem")).PerformClick();
                records = Records(screen);
            });
            Assert.Equal(0, table.Rows.Count);
            Assert.Equal("0", records);
            Assert.Empty(messages);
        }

        [Fact]
        public void RevertBringsBackTheOriginalTable()
        {
            string records = null;
            object first = null;
            Edit(Start.Table(Points), screen =>
            {
                Dialogs.Click(screen, "RemoveDupsButton");
                // Edited in the grid after duplicates were removed, so revert has two kinds of
                // change to undo.
                Grid(screen).Rows[0].Cells["Code"].Value = "TOP";
                Dialogs.Click(screen, "revert");
                records = Records(screen);
                first = Grid(screen).Rows[0].Cells["Code"].Value;
            });
            // Revert restores the four original rows and the first row's code BND12.
            Assert.Equal("4", records);
            Assert.Equal("BND12", first);
        }

        [Fact]
        public void AddFilesAppendsTheirRows()
        {
            // A second file whose name yields its own locus; the answer callback picks it in the
            // open dialog.
            string more = Start.WriteFile(Start.Folder(), "2012Q047.csv", "201,1,2,3,TOP,", "202,1,2,3,FLR,");
            DataTable table = Start.Table(Points);
            EditScreen edited = Edit(table, screen => Dialogs.Click(screen, "AddFileButton"), form => Dialogs.Choose(form, more));
            Assert.Equal("6", Records(edited));
            // Row 5 is the second appended row, and its locus comes from the added file's name,
            // not from 2012Q045.
            Assert.Equal("2012/Q/047", table.Rows[5]["Locus"]);
            Assert.Contains("Added file " + more + " to table for editing" + Environment.NewLine, log);
        }

        [Fact]
        public void SavesEachFormatFromTheFilteredView()
        {
            string folder = Start.Folder();
            Edit(Start.Table(Points), screen =>
            {
                // Only row 102 passes this filter, so every saved file must hold just that row.
                Filter(screen).Text = "Code = 'PTTOP'";
                Dialogs.Click(screen, "FilterButton");
                // Each save opens a file dialog, and the answer keeps the extension of the name
                // the dialog proposes, so the three saves write 2012Q048 with .xls, .csv and .dxf.
                Dialogs.Click(screen, "SaveExcelButton");
                Dialogs.Click(screen, "SaveCSVButton");
                Dialogs.Click(screen, "SaveDXFButton");
            }, form => Dialogs.Choose(form, Path.Combine(folder, "2012Q048" + Path.GetExtension(((FileDialog)Dialogs.Get(form, "owner")).FileName))));

            // The CSV has no header line and keeps the input field order.
            Assert.Equal(new[] { "102,1001,2001,11,PTTOP,pit" }, File.ReadAllLines(Path.Combine(folder, "2012Q048.csv")));
            DataTable saved = new DataTable();
            // The workbook is read back through the same importer used for input files.
            new FileFormatter().InputFileintoDataTable(Path.Combine(folder, "2012Q048.xls"), saved, true);
            Assert.Equal(102, Assert.Single(saved.Rows.Cast<DataRow>())["Point"]);
            string dxf = File.ReadAllText(Path.Combine(folder, "2012Q048.dxf"));
            Assert.Contains("PTTOP", dxf);
            // BND12 is absent, so the DXF was written from the filtered view only.
            Assert.DoesNotContain("BND12", dxf);
            Assert.Contains("Created new .dxf file " + Path.Combine(folder, "2012Q048.dxf") + Environment.NewLine, log);
        }

        [Fact]
        public void BadNumberInAGridCellIsReported()
        {
            Edit(Start.Table(Points), screen =>
            {
                DataGridView grid = Grid(screen);
                foreach (string column in new[] { "Point", "Z (Elevation)" })
                {
                    grid.CurrentCell = grid.Rows[0].Cells[column];
                    grid.BeginEdit(true);
                    // Typed into the editing control, so the grid receives non-numeric text as a
                    // user would enter it.
                    grid.EditingControl.Text = "abc";
                    // EndEdit commits "abc", which the screen reports; CancelEdit then drops the
                    // edit so the next column can be edited.
                    grid.EndEdit();
                    grid.CancelEdit();
                }
            });
            // One message per column, in the order edited: the integer point column, then the
            // elevation column.
            Assert.Equal(new[] { "Please input a number into the point field", "Please input a floating point number into the Coordinate field" }, messages);
        }

        [Fact]
        public void CoordinatesShowThreeDecimals()
        {
            object shown = null;
            Edit(Start.Table(Points), screen => shown = Grid(screen).Rows[0].Cells["X (Easting)"].FormattedValue);
            // X is shown with three decimals, so 1000.5 reads "1000.500".
            Assert.Equal("1000.500", shown);
        }

        [Fact]
        public void HelpShowsTheFilterHelp()
        {
            string help = null;
            Edit(Start.Table(Points), screen =>
            {
                Dialogs.Click(screen, "FilterHelp");
                // The help window is found among the open forms and closed after reading, so it is
                // not left open once the test ends.
                HelpForm form = Application.OpenForms.OfType<HelpForm>().Single();
                help = form.Controls.OfType<RichTextBox>().Single().Text;
                form.Close();
            });
            Assert.Contains("Locus LIKE '2012/Q/%'", help);
        }

        [Fact]
        public void PrintSendsEveryRowToThePrinter()
        {
            // The answer clicks the accept button of the print dialog shown, so printing runs
            // without a user.
            EditScreen edited = Edit(Start.Table(Points), screen => Dialogs.Click(screen, "PrintButton"),
                form => Dialogs.Click(Dialogs.Get(form, "owner"), "accept_button"));
            Assert.Empty(messages);
            // print_row and page_number are read from the closed screen: all four rows were
            // printed, on one page.
            Assert.Equal(4, Dialogs.Get(edited, "print_row"));
            Assert.Equal(1, Dialogs.Get(edited, "page_number"));
        }
    }
}
