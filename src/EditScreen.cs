/*
 * Shows a table of point records in an editable grid inside a modal form. The user can filter,
 * insert, delete, remove duplicates, revert, append more files, export to xls, dxf or csv, and
 * print. SetData must run first: it binds the caller's DataTable through a DataView, keeps a copy
 * for revert, sets the status callback the handlers report to, and opens the form. Edits go
 * straight into the bound table, while exports and printing read the filtered view or the grid, so
 * what is saved or printed is what the grid currently shows. Printing spans several PrintPage
 * calls that share print_row and page_number, which BeginPrint resets.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using System.Reflection;

namespace calsavan
{
	/// <summary>
	/// Only SetData and revert_Click rebuild the table, view and grid binding; every other handler
	/// works on whatever table_point and view_data hold at that moment.
	/// </summary>
	public class EditScreen : System.Windows.Forms.Form
	{
		/// <summary>
		/// Receives progress text for the caller. It is set in SetData and called by most handlers,
		/// so it must be assigned before any button is used.
		/// </summary>
		private stringCallBackDel status_callback;
		/// <summary>
		/// The table being edited. SetData points it at the caller's own table, so edits change
		/// that table in place; revert_Click swaps in a fresh copy.
		/// </summary>
		private System.Data.DataTable table_point = null;
		/// <summary>
		/// Snapshot taken in SetData before any edit. Revert copies it again rather than binding
		/// it, so the snapshot is never edited and can be restored any number of times.
		/// </summary>
		private System.Data.DataTable orig_table = null;
		/// <summary>
		/// View over table_point that the grid is bound to; its RowFilter decides which rows are
		/// shown, exported and printed.
		/// </summary>
		private System.Data.DataView view_data;
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.TextBox NumberOfRecordsBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button SaveExcelButton;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem insertToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem deleteToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem otherToolStripMenuItem;
		private System.Windows.Forms.Button Exit;
		private System.Windows.Forms.Button revert;

		private System.Windows.Forms.Button SaveDXFButton;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.Button AddFileButton;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.Button SaveCSVButton;
		private System.Windows.Forms.Button FilterButton;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.ComboBox FilterComboBox;
		private System.Windows.Forms.Button FilterHelp;

		private PrintDialog printDialog1;
		private PrintPreviewDialog printPreviewDialog1;
		private PrintDocument printDocument1;
		private System.Windows.Forms.Button PrintButton;
		private System.Windows.Forms.Button RemoveDupsButton;

		/// <summary>
		/// Full path of the opened file; the save dialogs take their default folder and base name
		/// from it.
		/// </summary>
		private string path = "";
		/// <summary>
		/// Index of the next grid row to print. It is kept between PrintPage calls so each page
		/// continues where the previous one stopped.
		/// </summary>
		private int print_row = 0;
		/// <summary>
		/// Page counter drawn in each page header; drawRows raises it whenever it asks for another
		/// page.
		/// </summary>
		private int page_number = 1;
		/// <summary>
		/// Left edge, in print units, where the page header text and the first printed column
		/// start.
		/// </summary>
		private int x_l_margin = 30;
		/// <summary>
		/// Space kept free at the right page edge; the last printed column is narrowed so it ends
		/// inside it.
		/// </summary>
		private int x_r_margin = 45;

		private System.ComponentModel.IContainer components = null;

		public EditScreen ()
		{
			InitializeComponent ();
		}

		/// <summary>
		/// Binds data to the grid, loads the filter presets, styles the columns and opens the form
		/// modally, so the call returns only when the form closes.
		/// </summary>
		public void SetData (DataTable data, string pathname, stringCallBackDel s_callback)
		{
			path = pathname;
			// The count is read from the table itself, before the grid is bound, so no new-row
			// line has to be subtracted here.
			NumberOfRecordsBox.Text = data.Rows.Count.ToString ();
			// The copy is taken before the table is bound or edited, so it holds the rows exactly
			// as passed in.
			orig_table = data.Copy ();
			status_callback = s_callback;

			table_point = data;
			view_data = new DataView (table_point);
			dataGridView1.DataSource = view_data;

			string filter_file = "";
			try {
				// The preset file path comes from configuration. If it names no existing file, the
				// default under Resources is read instead, resolved against the current working
				// directory.
				filter_file = ConfigurationClass.GetCustomSectionString ("filter_defaults_file");
				FileInfo f = new FileInfo (filter_file);
				if (!f.Exists) {
					filter_file = "Resources/Filter_defaults.txt";
				}

				string[] lines = System.IO.File.ReadAllLines (@filter_file);
			 
				// Display the file contents by using a foreach loop.
				foreach (string line in lines) {
					// Blank lines and lines starting with '#' are skipped; every other line
					// becomes one preset filter expression offered in the combo box.
					if (line.Length > 0 && line [0] != '#') {
						FilterComboBox.Items.Add (line);
					}
				}
			} catch (Exception err) {
				// A missing or unreadable preset file only costs the presets; the form still
				// opens.
				MessageBox.Show (" Cannot Read Filter Defaults file: " + err.Message);
			}

			// Header text is centred, bold and black on a light background;
			// EnableHeadersVisualStyles is off in InitializeComponent so these colours take
			// effect.
			dataGridView1.ColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle style = dataGridView1.ColumnHeadersDefaultCellStyle;
			style.BackColor = Color.WhiteSmoke;
			style.ForeColor = Color.Black;
			style.Font = new Font (style.Font, FontStyle.Bold);

			// These lines address grid columns by name, so the bound table is expected to carry
			// Point, X (Easting), Y (Northing), Z (Elevation), Locus, Date, Code and Details.
			// Details fills the width left over, and numbers are right aligned.
			dataGridView1.Columns ["Details"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			dataGridView1.Columns ["Date"].Width += 15;
			dataGridView1.Columns ["Point"].Width -= 40;
			dataGridView1.Columns ["Point"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridView1.Columns ["X (Easting)"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridView1.Columns ["Y (Northing)"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridView1.Columns ["Z (Elevation)"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			dataGridView1.Columns ["Locus"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridView1.Columns ["Date"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridView1.Columns ["Code"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			dataGridView1.Columns ["Details"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

			// It is hooked here rather than in InitializeComponent. It shows coordinates with
			// three decimals, and because printing draws FormattedValue the printout uses the same
			// format.
			dataGridView1.CellFormatting += new DataGridViewCellFormattingEventHandler (dataGridView1_CellFormatting);


			// The status callback gets its first message here, after everything it depends on is
			// set.
			status_callback (("Editing File: " + pathname + Environment.NewLine));

			// Must stay the last step: ShowDialog blocks until the form closes, so any setup
			// placed after it would run only once editing is over.
			ShowDialog ();

		}

		/// <summary>
		/// Setting DialogResult on a modal form closes it, which lets the ShowDialog call in
		/// SetData return.
		/// </summary>
		private void Exit_Click (object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// Replaces the bound table with a new copy of the snapshot and rebinds the grid; the
		/// RowFilter on the old view goes with it, so all rows show again.
		/// </summary>
		private void revert_Click (object sender, System.EventArgs e)
		{
			// From here on edits go to this copy and no longer reach the table the caller passed
			// to SetData.
			table_point = orig_table.Copy ();
			view_data = new DataView (table_point);
			dataGridView1.DataSource = view_data;

			status_callback ("Reverting to Original File and discarding any changes" + Environment.NewLine);
			// The grid's row count includes the blank new-row line at the bottom, hence the minus
			// one; every handler that refreshes the box uses the same count.
			NumberOfRecordsBox.Text = (dataGridView1.Rows.Count-1).ToString();	
		}

		private void deleteToolStripMenuItem_Click (object sender, System.EventArgs e)
		{
			// Removing a bound grid row deletes the matching row from the underlying table; the
			// new-row line holds no table row, so it stays. The selected rows are listed first,
			// because the steps below can change the selection.
			// An edit open on a deleted row is dropped first, so that it lands in no other row.
			// Under Mono the new-row line holds an uncommitted row while the current cell is on
			// it, and CancelEdit there commits that row as a blank one and opens another. So the
			// uncommitted rows are cancelled, and the rows added to the table meanwhile deleted.
			List<DataRowView> items = dataGridView1.SelectedRows.Cast<DataGridViewRow> ().Where (r => !r.IsNewRow).Select (r => (DataRowView)r.DataBoundItem).ToList ();
			int count = table_point.Rows.Count;
			dataGridView1.CancelEdit ();
			foreach (DataRowView row in view_data.Cast<DataRowView> ().Where (v => v.IsNew).ToList ()) row.CancelEdit ();
			while (table_point.Rows.Count > count) table_point.Rows [count].Delete ();
			// Deleting through the DataRowView marks the table row deleted, which takes it out of
			// the view and so out of the grid.
			foreach (DataRowView item in items) item.Delete ();
			NumberOfRecordsBox.Text = (dataGridView1.Rows.Count-1).ToString();
		}

		/// <summary>
		/// Inserts one blank row into the table right after the row at SelectedRows[0]; for
		/// example, with that row at grid index 4, the new row goes to table position 5.
		/// </summary>
		private void insertToolStripMenuItem_Click (object sender, System.EventArgs e)
		{
			int count = dataGridView1.Rows.GetRowCount (DataGridViewElementStates.Selected);
			// Clearing the sort puts the view back in table order, so the grid index used below
			// points at the same place in the table.
			view_data.Sort = string.Empty;

			// NewRow only creates a row with the table's columns; InsertAt both adds it and fixes
			// its position, where Rows.Add would put it at the end.
			DataRow dr = view_data.Table.NewRow ();
			view_data.Table.Rows.InsertAt (dr, (dataGridView1.SelectedRows [0].Index + 1));
			NumberOfRecordsBox.Text = (dataGridView1.Rows.Count-1).ToString();
		}

		/// <summary>
		/// Exports the rows the view shows, in view order, to an Excel file chosen in a dialog.
		/// </summary>
		private void SaveExcelButtonClick (object sender, System.EventArgs e)
		{
			string msg = "";
			SaveFileTypes sfiles = new SaveFileTypes ();
			System.Windows.Forms.SaveFileDialog MySave = new SaveFileDialog ();

			// The suggested name keeps the source file's folder and base name; for example,
			// C:\data\site.csv becomes site.xls in C:\data.
			string c = System.IO.Path.GetFileNameWithoutExtension (path);
			string d = System.IO.Path.GetDirectoryName (path);

			MySave.InitialDirectory = d;
			MySave.FileName = c + ".xls";
			MySave.Filter = "xls files (*.xls)|*.xls|All files (*.*)|*.*";
			MySave.FilterIndex = 1;
			MySave.Title = "Save a .xls file";
			if (MySave.ShowDialog () == DialogResult.OK) {
				try {
					// ToTable copies only the rows that pass the current RowFilter, so a filtered
					// grid exports just the visible subset.
					DataTable dt = view_data.ToTable ();
					sfiles.excelFileSave (MySave.FileName, dt);
					msg = msg + "Created new .xls file " + MySave.FileName + Environment.NewLine;
				} catch (Exception savex) {
					MessageBox.Show ("Could Not Save Excel file: " + savex.Message);
				}
			}

			// Runs on every path; after a cancelled dialog or a failed save, msg is still empty
			// and an empty string is sent.
			status_callback (msg);
		}

		/// <summary>
		/// Writes the view's rows to a dxf file, with the same dialog defaults and error handling
		/// as the Excel export.
		/// </summary>
		private void SaveDXFButtonClick (object sender, System.EventArgs e)
		{

			string msg = "";
			System.Windows.Forms.SaveFileDialog MySave = new SaveFileDialog ();

			string c = System.IO.Path.GetFileNameWithoutExtension (path);
			string d = System.IO.Path.GetDirectoryName (path);


			MySave.InitialDirectory = d;
			MySave.FileName = c + ".dxf";
			MySave.Filter = "dxf files (*.dxf)|*.dxf|All files (*.*)|*.*";
			MySave.FilterIndex = 1;
			MySave.Title = "Save a .dxf file";
			if (MySave.ShowDialog () == DialogResult.OK) {
				try {
					DataTable dt = view_data.ToTable ();
					// The DXFFileSave constructor performs the write; the object itself is not
					// kept.
					new DXFFileSave (MySave.FileName, dt);
					msg = msg + "Created new .dxf file " + MySave.FileName + Environment.NewLine;
				} catch (Exception savex) {
					MessageBox.Show ("Could Not Save DXF file: " + savex.Message);
				}
			}

			status_callback (msg);
		}

		/// <summary>
		/// Appends the rows of one or more chosen files to the bound table, one file at a time,
		/// reporting each file and refreshing the count after it.
		/// </summary>
		private void AddFilesButtonClick (object sender, System.EventArgs e)
		{
			System.Windows.Forms.OpenFileDialog MyOpen = new OpenFileDialog ();	
			FileFormatter formatter = new FileFormatter ();

			MyOpen.Filter = "excel files (*.xls)|*.xls|csv files (*.csv)|*.csv|jxl files (*.jxl)|*.jxl|xml files (*.xml)|*.xml|All files (*.*)|*.*";
			// FilterIndex is 1-based, so 5 preselects the fifth entry, All files.
			MyOpen.FilterIndex = 5;
			MyOpen.RestoreDirectory = true;
			MyOpen.Multiselect = true;
			MyOpen.Title = "Open an additional file";
			if (MyOpen.ShowDialog () == DialogResult.OK) {
				try {
					foreach (string fullfilename in MyOpen.FileNames) {
						// Rows go into table_point, which the view and grid follow, so they appear
						// without rebinding and are subject to the current RowFilter.
						formatter.InputFileintoDataTable (fullfilename, table_point, false);

						status_callback ("Added file " + fullfilename + " to table for editing" + Environment.NewLine);
						NumberOfRecordsBox.Text = (dataGridView1.Rows.Count-1).ToString();
					}
				} catch (Exception inex) {
					// An error stops the loop at that file; rows from files read before it stay in
					// the table.
					MessageBox.Show ("Error: File Error " + inex.Message);
				}
			}
		}

		/// <summary>
		/// Handles values the grid cannot push into the table. Commit errors of type
		/// FormatException or ArgumentException get a hint for the Point and coordinate columns;
		/// any other error is handed back to the grid to throw.
		/// </summary>
		private void dataGridView1_DataError (object sender,
		                                      System.Windows.Forms.DataGridViewDataErrorEventArgs e)
		{
			// With no exception attached there is nothing to report.
			if (e.Exception == null)
				return;

			if ((e.Context & DataGridViewDataErrorContexts.Commit) != 0
			    && (typeof(FormatException).IsAssignableFrom (e.Exception.GetType ())
			    || typeof(ArgumentException).IsAssignableFrom (e.Exception.GetType ()))) {
                
				// Setting Cancel keeps the cell from committing the bad value, so the user can
				// correct it in place.
				if (e.ColumnIndex == dataGridView1.Columns ["Point"].Index) {
					MessageBox.Show ("Please input a number into the point field");
					e.Cancel = true;
				}
				// A format error in a column other than these four gets no message and is not
				// rethrown.
				if ((dataGridView1.Columns [e.ColumnIndex].Name.Equals ("X (Easting)")) ||
				   (dataGridView1.Columns [e.ColumnIndex].Name.Equals ("Y (Northing)")) ||
				   (dataGridView1.Columns [e.ColumnIndex].Name.Equals ("Z (Elevation)"))) {
					MessageBox.Show ("Please input a floating point number into the Coordinate field");
					e.Cancel = true;
				}
			} else {

				// If the error is from some other, unexpected source, 
				// then let the grid raise it
				e.ThrowException = true;
			}
		}

		/// <summary>
		/// Writes the view's rows to a csv file, with the same dialog defaults and error handling
		/// as the Excel export.
		/// </summary>
		private void SaveCSVButton_Click (object sender, EventArgs e)
		{
			string msg = "";
			SaveFileTypes sfiles = new SaveFileTypes ();
			System.Windows.Forms.SaveFileDialog MySave = new SaveFileDialog ();

			string c = System.IO.Path.GetFileNameWithoutExtension (path);
			string d = System.IO.Path.GetDirectoryName (path);

			MySave.InitialDirectory = d;
			MySave.FileName = c + ".csv";
			MySave.Filter = "csv files (*.csv)|*.csv|All files (*.*)|*.*";
			MySave.FilterIndex = 1;
			MySave.Title = "Save a .csv file";
			if (MySave.ShowDialog () == DialogResult.OK) {
				try {
					DataTable dt = view_data.ToTable ();
					sfiles.csvFileSave (MySave.FileName, dt);
					msg = msg + "Created new .csv file " + MySave.FileName + Environment.NewLine;
				} catch (Exception savex) {
					MessageBox.Show ("Could Not Save CSV file: " + savex.Message);
				}
			}

			status_callback (msg);

		}

		/// <summary>
		/// Applies the combo box text as the view's RowFilter in DataColumn expression syntax, for
		/// example Code = 'A' AND [Z (Elevation)] &gt; 100; names with spaces need brackets. Empty
		/// text clears the filter and all rows show again.
		/// </summary>
		private void FilterButton_Click(object sender, EventArgs e)
		{

			try {

				// The grid follows the view at once, so the count read next already reflects the
				// filter.
				view_data.RowFilter=FilterComboBox.Text;
				NumberOfRecordsBox.Text = (dataGridView1.Rows.Count-1).ToString();	

			} catch(Exception filty) {
				// A malformed expression throws on assignment and is reported here instead of
				// closing the form.
				MessageBox.Show("Bad Filter Syntax: " +filty.Message);
			}
		}

		private void FilterComboBox_KeyPress(object sender, KeyPressEventArgs e){
			// Pressing Enter applies the filter exactly as the Filter button does.
			if (e.KeyChar == (char)Keys.Enter) {
				try {

					view_data.RowFilter=FilterComboBox.Text;
					NumberOfRecordsBox.Text = (dataGridView1.Rows.Count-1).ToString();	

				} catch(Exception filty) {
					MessageBox.Show("Bad Filter Syntax: " +filty.Message);
				}
			}
		}
		/// <summary>
		/// Opens the filter syntax help document in a separate HelpForm.
		/// </summary>
		private void FilterHelp_Click(object sender, EventArgs e)
		{
			HelpForm helper = new HelpForm ();
			helper.ShowHelp ("Resources/FilterHelp.rtf");
		}
		/// <summary>
		/// Sends every row of dtable to the status callback, one line per row, each value followed
		/// by a space.
		/// </summary>
		private void showTable(DataTable dtable)
		{
			string msg="";
			foreach(DataRow row in dtable.Rows){
				foreach (DataColumn column in dtable.Columns)
				{
					msg = msg + row[column.ColumnName].ToString() + " ";
				}
				msg+= Environment.NewLine;
			}
			status_callback(msg);
		}
		/// <summary>
		/// printDialog1 shares printDocument1, so the printer picked in the dialog is the one Print
		/// uses. Print raises BeginPrint once, then PrintPage until a page leaves HasMorePages
		/// false.
		/// </summary>
		private void PrintButton_Click(object sender, EventArgs e)
		{
			try {
				if (printDialog1.ShowDialog () == DialogResult.OK) {
					printDocument1.Print();	
				}
			} catch (Exception printerr) {
				MessageBox.Show ("Printing Error: " + printerr.Message);
			}
		}

		/// <summary>
		/// Draws one page: a time stamp at y 10 and the page number at y 25, then the header row
		/// and as many data rows as fit.
		/// </summary>
		private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
		{
			Graphics g = e.Graphics;
			g.DrawString(DateTime.Now.ToString(), dataGridView1.Font, Brushes.Black, x_l_margin, 10);
			g.DrawString("Page Number: " + page_number.ToString(), dataGridView1.Font, Brushes.Black, x_l_margin, 25);

			// One StringFormat serves headers and cells: text centred both ways, and text too long
			// for its box is cut and ended with an ellipsis.
			StringFormat stf = new StringFormat();
			stf.Alignment=StringAlignment.Center;
			stf.LineAlignment=StringAlignment.Center;
			stf.Trimming=StringTrimming.EllipsisCharacter;

			drawHeaders(stf,e);
			drawRows(stf,e);

		}

		/// <summary>
		/// Draws the eight header boxes left to right at y 70, each a grey fill with a black border
		/// and the header text centred. Each box starts where the previous one ended, and its width
		/// is the grid column width with a fixed change, which drawRows repeats so the cells line
		/// up under the headers.
		/// </summary>
		private void drawHeaders(StringFormat str, PrintPageEventArgs e){
			int x = 0; int y = 0; int width =0; int height = 0;
			Graphics g = e.Graphics;

			y=70;
			x=x_l_margin;
			width = dataGridView1.Columns[0].Width-10;
			// All header boxes take the height of the first grid row.
			height = dataGridView1.Rows[0].Height;
			g.FillRectangle (Brushes.LightGray, new  Rectangle( x,y,width,height));
			g.DrawRectangle (Pens.Black, x, y, width, height);
			g.DrawString (dataGridView1.Columns[0].HeaderText, dataGridView1.Font,
			             Brushes.Black,new RectangleF(x,y,width,height),str);

			x = x + width;
			width = dataGridView1.Columns[1].Width+10;
			g.FillRectangle (Brushes.LightGray, new  Rectangle( x,y,width,height));
			g.DrawRectangle (Pens.Black, x, y, width, height);
			g.DrawString (dataGridView1.Columns[1].HeaderText, dataGridView1.Font,
			             Brushes.Black,new RectangleF(x,y,width,height),str);

			x = x + width;
			width = dataGridView1.Columns[2].Width-10;
			g.FillRectangle (Brushes.LightGray, new  Rectangle( x,y,width,height));
			g.DrawRectangle (Pens.Black, x, y, width, height);
			g.DrawString (dataGridView1.Columns[2].HeaderText, dataGridView1.Font,
			             Brushes.Black,new RectangleF(x,y,width,height),str);

			x = x + width;
			width = dataGridView1.Columns[3].Width-10;
			g.FillRectangle (Brushes.LightGray, new  Rectangle( x,y,width,height));
			g.DrawRectangle (Pens.Black, x, y, width, height);
			g.DrawString (dataGridView1.Columns[3].HeaderText, dataGridView1.Font,
			             Brushes.Black,new RectangleF(x,y,width,height),str);

			x = x + width;
			width = dataGridView1.Columns[4].Width-10;
			g.FillRectangle (Brushes.LightGray, new  Rectangle( x,y,width,height));
			g.DrawRectangle (Pens.Black, x, y, width, height);
			g.DrawString (dataGridView1.Columns[4].HeaderText, dataGridView1.Font,
			             Brushes.Black,new RectangleF(x,y,width,height),str);

			x = x + width;
			width = dataGridView1.Columns[5].Width-10;
			g.FillRectangle (Brushes.LightGray, new  Rectangle( x,y,width,height));
			g.DrawRectangle (Pens.Black, x, y, width, height);
			g.DrawString (dataGridView1.Columns[5].HeaderText, dataGridView1.Font,
			             Brushes.Black,new RectangleF(x,y,width,height),str);

			x = x + width;
			width = dataGridView1.Columns[6].Width-35;
			g.FillRectangle (Brushes.LightGray, new  Rectangle( x,y,width,height));
			g.DrawRectangle (Pens.Black, x, y, width, height);
			g.DrawString (dataGridView1.Columns[6].HeaderText, dataGridView1.Font,
			             Brushes.Black,new RectangleF(x,y,width,height),str);

			x = x + width;
			// The last column may run past the page, so it is cut back to end at the right margin.
			// For example, with a page width of 850, x_r_margin 45 and x at 700, a width of 200
			// would end at 900, beyond 805, so the width becomes 105.
			width = dataGridView1.Columns[7].Width-100;
			if( (x+width) > (e.PageBounds.Size.Width-x_r_margin)){
				width = e.PageBounds.Size.Width-x_r_margin-x;
			}
			g.FillRectangle (Brushes.LightGray, new  Rectangle( x,y,width,height));
			g.DrawRectangle (Pens.Black, x, y, width, height);
			g.DrawString (dataGridView1.Columns[7].HeaderText, dataGridView1.Font,
			              Brushes.Black,new RectangleF(x,y,width,height),str);
		}

		/// <summary>
		/// Draws grid rows from print_row on until the rows or the page run out. Each row uses the
		/// x positions and widths of drawHeaders, and the cell text is the grid's FormattedValue,
		/// so values print as the grid displays them.
		/// </summary>
		private void drawRows(StringFormat str, PrintPageEventArgs e)
		{
			int x= 0;
			int y= 0;
			int width =0;
			int height;
			Graphics g = e.Graphics;
			height=dataGridView1.Rows[0].Height;
			// h starts at the header's top and grows by a row height before each row is drawn, so
			// the first row sits right below the header.
			int h = 70;
			// The last grid row is the blank new-row line, so the loop stops before it.
			while(print_row < dataGridView1.Rows.Count-1) {

				// When the page is full, HasMorePages asks for another PrintPage call. The
				// function returns without advancing print_row, so that row starts the next page.
				if (h>e.MarginBounds.Height+70) {
					// The limit is the margin height shifted by the 70 units above the header;
					// with a margin height of 900, a page stops once h passes 970.
					page_number++;
					e.HasMorePages=true;
					return;
				}
				x = x_l_margin;
				h=h+dataGridView1.Rows[print_row].Height;
				width = dataGridView1.Columns[0].Width-10;
				g.DrawRectangle (Pens.Black, x, h, width, height);
				g.DrawString (dataGridView1.Rows[print_row].Cells[0].FormattedValue.ToString(),
				              dataGridView1.Font, Brushes.Black,
				              new RectangleF(x, h, width, height), str);
				x = x + width;
				width = dataGridView1.Columns[1].Width+10;
				g.DrawRectangle (Pens.Black, x, h, width, height);
				g.DrawString (dataGridView1.Rows[print_row].Cells[1].FormattedValue.ToString(),
				              dataGridView1.Font, Brushes.Black,
				              new RectangleF(x, h, width, height), str);
				x = x + width;
				width = dataGridView1.Columns[2].Width-10;
				g.DrawRectangle (Pens.Black, x, h, width, height);
				g.DrawString (dataGridView1.Rows[print_row].Cells[2].FormattedValue.ToString(), dataGridView1.Font, Brushes.Black,
				              new RectangleF(x, h, width, height), str);
				x = x + width;
				width = dataGridView1.Columns[3].Width-10;
				g.DrawRectangle (Pens.Black, x, h, width, height);
				g.DrawString (dataGridView1.Rows[print_row].Cells[3].FormattedValue.ToString(), dataGridView1.Font, Brushes.Black,
				              new RectangleF(x, h, width, height), str);
				x = x + width;
				width = dataGridView1.Columns[4].Width-10;
				g.DrawRectangle (Pens.Black, x, h, width, height);
				g.DrawString (dataGridView1.Rows[print_row].Cells[4].FormattedValue.ToString(), dataGridView1.Font, Brushes.Black,
				              new RectangleF(x, h, width, height), str);
				x = x + width;
				width = dataGridView1.Columns[5].Width-10;
				g.DrawRectangle (Pens.Black, x, h, width, height);
				g.DrawString (dataGridView1.Rows[print_row].Cells[5].FormattedValue.ToString(), dataGridView1.Font, Brushes.Black,
				              new RectangleF(x, h, width, height), str);
				x = x + width;
				width = dataGridView1.Columns[6].Width-35;
				g.DrawRectangle (Pens.Black, x, h, width, height);
				g.DrawString (dataGridView1.Rows[print_row].Cells[6].FormattedValue.ToString(), dataGridView1.Font, Brushes.Black,
				              new RectangleF(x, h, width, height), str);
				x = x + width;
				// The last column prints left aligned, 2 units in from its border. Alignment is
				// set back to centre afterwards because the same StringFormat is reused for the
				// next row and later pages.
				str.Alignment=StringAlignment.Near;
				width = dataGridView1.Columns[7].Width-100;
				if( (x+width) > (e.PageBounds.Size.Width-x_r_margin)){
					width = e.PageBounds.Size.Width-x_r_margin-x;
				}
				g.DrawRectangle (Pens.Black, x, h, width, height);
				g.DrawString (dataGridView1.Rows[print_row].Cells[7].FormattedValue.ToString(), dataGridView1.Font, Brushes.Black,
				              new RectangleF(x+2, h, width, height), str);
				str.Alignment=StringAlignment.Center;
				// Only a fully drawn row advances the index, so a page break never skips or
				// repeats a row.
				print_row++;
			}
		}
		/// <summary>
		/// Resets the print position, so each print job starts at the first row and page 1, even
		/// after an earlier job ran to the end.
		/// </summary>
		private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
		{
			print_row = 0;
			page_number = 1;
		}

		/// <summary>
		/// For the three coordinate columns, sets format F3, three decimals with rounding: 12.5
		/// shows as 12.500 and 3.14159 as 3.142. Only the display changes; the stored value keeps
		/// its full precision.
		/// </summary>
		private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e){
			if( (dataGridView1.Columns[e.ColumnIndex].Name.Equals ("X (Easting)")) ||
			   (dataGridView1.Columns[e.ColumnIndex].Name.Equals ("Y (Northing)")) ||
			   (dataGridView1.Columns[e.ColumnIndex].Name.Equals ("Z (Elevation)"))) {
				e.CellStyle.Format = "F3";
			}
		}

		/// <summary>
		/// Deletes each grid row whose cell values equal those of an earlier row, keeping the first
		/// of each group. Rows hidden by the filter are not in the grid, so they are neither
		/// compared nor removed.
		/// </summary>
		private void RemoveDupsButton_Click (object sender, EventArgs e)
		{
            // The keys in hash are the rows seen so far; remove collects the later copies.
            var hash = new Hashtable();
            var remove = new ArrayList();
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                var value = string.Empty;
                // The key joins every cell value, each followed by "|", for example
                // 12|100.5|200.25|; the separator keeps 1 and 23 apart from 12 and 3. Empty cells
                // add only their separator.
                for (int i = 0; i < table_point.Columns.Count; i++)
                {
                    value += row.Cells[i].Value + "|";
                }

                if (hash.Contains(value)) remove.Add(row);
                else hash.Add(value, string.Empty);
            }

            // Removal happens after the scan, because removing rows while enumerating
            // dataGridView1.Rows would change the collection being iterated. The new-row line
            // matches a blank row but holds no table row, so it stays.
            foreach (DataGridViewRow row in remove) if (!row.IsNewRow) ((DataRowView)row.DataBoundItem).Delete();

			// Counted after the deletions, minus the new-row line.
			NumberOfRecordsBox.Text = (dataGridView1.Rows.Count-1).ToString ();	
		}

		/// <summary>
		/// Releases the components container, which owns the context menu, before the base form
		/// cleanup.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (disposing && (components != null)) {
				components.Dispose ();
			}
			base.Dispose (disposing);
		}

		/// <summary>
		/// Creates and lays out every control and wires most events; layout is suspended while
		/// properties are set and resumed at the end.
		/// </summary>
		private void InitializeComponent ()
		{
			this.components = new System.ComponentModel.Container ();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle ();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle ();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle ();
			// Supplies the form icon and the preview dialog icon read further down.
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager (typeof(EditScreen));
			this.dataGridView1 = new System.Windows.Forms.DataGridView ();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip (this.components);
			this.insertToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
			this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
			this.otherToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ();
			this.NumberOfRecordsBox = new System.Windows.Forms.TextBox ();
			this.label1 = new System.Windows.Forms.Label ();
			this.SaveExcelButton = new System.Windows.Forms.Button ();
			this.Exit = new System.Windows.Forms.Button ();
			this.revert = new System.Windows.Forms.Button ();
			this.SaveDXFButton = new System.Windows.Forms.Button ();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog ();
			this.AddFileButton = new System.Windows.Forms.Button ();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog ();
			this.SaveCSVButton = new System.Windows.Forms.Button ();
			this.FilterButton = new System.Windows.Forms.Button ();
			this.label3 = new System.Windows.Forms.Label ();
			this.FilterComboBox = new System.Windows.Forms.ComboBox ();
			this.FilterHelp = new System.Windows.Forms.Button ();
			this.printDialog1 = new System.Windows.Forms.PrintDialog ();
			this.printDocument1 = new System.Drawing.Printing.PrintDocument ();
			this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog ();
			this.PrintButton = new System.Windows.Forms.Button ();
			this.RemoveDupsButton = new System.Windows.Forms.Button ();
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit ();
			this.contextMenuStrip1.SuspendLayout ();
			this.SuspendLayout ();
			// 
			// dataGridView1
			// 
			this.dataGridView1.BackgroundColor = System.Drawing.Color.WhiteSmoke;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			// Right-clicking in the grid opens the menu with Insert Row and Delete Rows.
			this.dataGridView1.ContextMenuStrip = this.contextMenuStrip1;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
			// Typing in a cell starts editing it without a double click.
			this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
			this.dataGridView1.EnableHeadersVisualStyles = false;
			this.dataGridView1.Location = new System.Drawing.Point (1, 71);
			this.dataGridView1.Name = "dataGridView1";
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.dataGridView1.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this.dataGridView1.RowHeadersVisible = false;
			this.dataGridView1.RowHeadersWidth = 20;
			// Whole-row selection is what fills SelectedRows, which the insert and delete handlers
			// read.
			this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.dataGridView1.Size = new System.Drawing.Size (1010, 590);
			this.dataGridView1.TabIndex = 0;
			// DataError is hooked here; CellFormatting is hooked later, in SetData.
			this.dataGridView1.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler (this.dataGridView1_DataError);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Items.AddRange (new System.Windows.Forms.ToolStripItem[] {
				this.insertToolStripMenuItem,
				this.deleteToolStripMenuItem,
				this.otherToolStripMenuItem
			});
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size (139, 70);
			// 
			// insertToolStripMenuItem
			// 
			this.insertToolStripMenuItem.Name = "insertToolStripMenuItem";
			this.insertToolStripMenuItem.Size = new System.Drawing.Size (138, 22);
			this.insertToolStripMenuItem.Text = "Insert Row";
			this.insertToolStripMenuItem.Click += new System.EventHandler (this.insertToolStripMenuItem_Click);
			// 
			// deleteToolStripMenuItem
			// 
			this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
			this.deleteToolStripMenuItem.Size = new System.Drawing.Size (138, 22);
			this.deleteToolStripMenuItem.Text = "Delete Rows";
			this.deleteToolStripMenuItem.Click += new System.EventHandler (this.deleteToolStripMenuItem_Click);
			// 
			// otherToolStripMenuItem
			// 
			this.otherToolStripMenuItem.Name = "otherToolStripMenuItem";
			this.otherToolStripMenuItem.Size = new System.Drawing.Size (138, 22);
			this.otherToolStripMenuItem.Text = "other";
			// 
			// NumberOfRecordsBox
			// 
			this.NumberOfRecordsBox.Location = new System.Drawing.Point (909, 8);
			this.NumberOfRecordsBox.Name = "NumberOfRecordsBox";
			this.NumberOfRecordsBox.Size = new System.Drawing.Size (91, 20);
			this.NumberOfRecordsBox.TabIndex = 1;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label1.Location = new System.Drawing.Point (802, 11);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size (101, 13);
			this.label1.TabIndex = 2;
			this.label1.Text = "Number Of Records";
			// 
			// SaveExcelButton
			// 
			this.SaveExcelButton.Location = new System.Drawing.Point (10, 3);
			this.SaveExcelButton.Name = "SaveExcelButton";
			this.SaveExcelButton.Size = new System.Drawing.Size (91, 25);
			this.SaveExcelButton.TabIndex = 3;
			this.SaveExcelButton.Text = "Save as Excel";
			this.SaveExcelButton.UseVisualStyleBackColor = true;
			this.SaveExcelButton.Click += new System.EventHandler (this.SaveExcelButtonClick);
			// 
			// Exit
			// 
			this.Exit.Location = new System.Drawing.Point (667, 3);
			this.Exit.Name = "Exit";
			this.Exit.Size = new System.Drawing.Size (99, 25);
			this.Exit.TabIndex = 4;
			this.Exit.Text = "Exit";
			this.Exit.UseVisualStyleBackColor = true;
			this.Exit.Click += new System.EventHandler (this.Exit_Click);
			// 
			// revert
			// 
			this.revert.Location = new System.Drawing.Point (563, 3);
			this.revert.Name = "revert";
			this.revert.Size = new System.Drawing.Size (98, 25);
			this.revert.TabIndex = 5;
			this.revert.Text = "Revert to Original";
			this.revert.UseVisualStyleBackColor = true;
			this.revert.Click += new System.EventHandler (this.revert_Click);
			// 
			// SaveDXFButton
			// 
			this.SaveDXFButton.Location = new System.Drawing.Point (107, 3);
			this.SaveDXFButton.Name = "SaveDXFButton";
			this.SaveDXFButton.Size = new System.Drawing.Size (96, 25);
			this.SaveDXFButton.TabIndex = 6;
			this.SaveDXFButton.Text = "Save as DXF";
			this.SaveDXFButton.UseVisualStyleBackColor = true;
			this.SaveDXFButton.Click += new System.EventHandler (this.SaveDXFButtonClick);
			// 
			// AddFileButton
			// 
			this.AddFileButton.Location = new System.Drawing.Point (452, 3);
			this.AddFileButton.Name = "AddFileButton";
			this.AddFileButton.Size = new System.Drawing.Size (105, 25);
			this.AddFileButton.TabIndex = 7;
			this.AddFileButton.Text = "Add Files";
			this.AddFileButton.UseVisualStyleBackColor = true;
			this.AddFileButton.Click += new System.EventHandler (this.AddFilesButtonClick);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			// 
			// SaveCSVButton
			// 
			this.SaveCSVButton.Location = new System.Drawing.Point (209, 3);
			this.SaveCSVButton.Name = "SaveCSVButton";
			this.SaveCSVButton.Size = new System.Drawing.Size (91, 25);
			this.SaveCSVButton.TabIndex = 8;
			this.SaveCSVButton.Text = "Save as CSV";
			this.SaveCSVButton.UseVisualStyleBackColor = true;
			this.SaveCSVButton.Click += new System.EventHandler (this.SaveCSVButton_Click);
			// 
			// FilterButton
			// 
			this.FilterButton.Location = new System.Drawing.Point (909, 40);
			this.FilterButton.Name = "FilterButton";
			this.FilterButton.Size = new System.Drawing.Size (91, 25);
			this.FilterButton.TabIndex = 9;
			this.FilterButton.Text = "Filter";
			this.FilterButton.UseVisualStyleBackColor = true;
			this.FilterButton.Click += new System.EventHandler (this.FilterButton_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label3.Location = new System.Drawing.Point (406, 45);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size (53, 13);
			this.label3.TabIndex = 12;
			this.label3.Text = "Filter Text";
			// 
			// FilterComboBox
			// 
			this.FilterComboBox.Font = new System.Drawing.Font ("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FilterComboBox.FormattingEnabled = true;
			this.FilterComboBox.Location = new System.Drawing.Point (465, 40);
			this.FilterComboBox.Name = "FilterComboBox";
			this.FilterComboBox.Size = new System.Drawing.Size (404, 24);
			this.FilterComboBox.TabIndex = 13;
			// Pressing Enter in the combo box applies the filter the same way the Filter button
			// does.
			this.FilterComboBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler (this.FilterComboBox_KeyPress);
			// 
			// FilterHelp
			// 
			this.FilterHelp.Font = new System.Drawing.Font ("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FilterHelp.Location = new System.Drawing.Point (875, 40);
			this.FilterHelp.Name = "FilterHelp";
			this.FilterHelp.Size = new System.Drawing.Size (28, 25);
			this.FilterHelp.TabIndex = 14;
			this.FilterHelp.Text = "?";
			this.FilterHelp.UseVisualStyleBackColor = true;
			this.FilterHelp.Click += new System.EventHandler (this.FilterHelp_Click);
			// 
			// printDialog1
			// 
			this.printDialog1.Document = this.printDocument1;
			this.printDialog1.UseEXDialog = true;
			// 
			// printDocument1
			// 
			this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler (this.printDocument1_BeginPrint);
			this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler (this.printDocument1_PrintPage);
			// 
			// printPreviewDialog1
			// 
			this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size (0, 0);
			this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size (0, 0);
			this.printPreviewDialog1.ClientSize = new System.Drawing.Size (400, 300);
			this.printPreviewDialog1.Document = this.printDocument1;
			this.printPreviewDialog1.Enabled = true;
			this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject ("printPreviewDialog1.Icon")));
			this.printPreviewDialog1.Name = "printPreviewDialog1";
			this.printPreviewDialog1.Visible = false;
			// 
			// PrintButton
			// 
			this.PrintButton.Location = new System.Drawing.Point (107, 39);
			this.PrintButton.Name = "PrintButton";
			this.PrintButton.Size = new System.Drawing.Size (91, 25);
			this.PrintButton.TabIndex = 15;
			this.PrintButton.Text = "Print";
			this.PrintButton.UseVisualStyleBackColor = true;
			this.PrintButton.Click += new System.EventHandler (this.PrintButton_Click);
			// 
			// RemoveDupsButton
			// 
			this.RemoveDupsButton.Location = new System.Drawing.Point (355, 3);
			this.RemoveDupsButton.Name = "RemoveDupsButton";
			this.RemoveDupsButton.Size = new System.Drawing.Size (91, 25);
			this.RemoveDupsButton.TabIndex = 16;
			this.RemoveDupsButton.Text = "Remove Dups";
			this.RemoveDupsButton.UseVisualStyleBackColor = true;
			this.RemoveDupsButton.Click += new System.EventHandler (this.RemoveDupsButton_Click);
			// 
			// EditScreen
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF (6F, 13F);
			// Font scaling resizes the controls when the system font differs from the 6 by 13 base
			// set just above.
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSize = true;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size (1012, 662);
			this.Controls.Add (this.RemoveDupsButton);
			this.Controls.Add (this.PrintButton);
			this.Controls.Add (this.FilterHelp);
			this.Controls.Add (this.FilterComboBox);
			this.Controls.Add (this.label3);
			this.Controls.Add (this.SaveCSVButton);
			this.Controls.Add (this.AddFileButton);
			this.Controls.Add (this.FilterButton);
			this.Controls.Add (this.Exit);
			this.Controls.Add (this.SaveDXFButton);
			this.Controls.Add (this.SaveExcelButton);
			this.Controls.Add (this.revert);
			this.Controls.Add (this.NumberOfRecordsBox);
			this.Controls.Add (this.dataGridView1);
			this.Controls.Add (this.label1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject ("$this.Icon")));
			this.Name = "EditScreen";
			this.Text = "EditScreen";
			((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit ();
			this.contextMenuStrip1.ResumeLayout (false);
			this.ResumeLayout (false);
			this.PerformLayout ();
		}
	}

}
