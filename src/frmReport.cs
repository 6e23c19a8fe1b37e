/*
 * Loads a welding-job CSV into a DataTable, lets the user narrow it first by date and then by a
 * range of weld numbers, shows the matching rows in a grid and writes them to a PDF report.
 * Control runs from the Browse button through LoadCSVFile and LoadCsv to LoadDates, then from the
 * date list through LoadJobId into tblJobIds, then from the weld-number lists through ViewReport
 * into finalData, and last from the Export button into one of the PDF writers. Each step reads the
 * shared fields the step before it filled: dataValues, columnNames, csvformat, tblJobIds and the
 * static finalData. csvformat is reset to 1 for each file and can drop to 0 in LoadCsv or
 * LoadJobId, after which the later copies take 15 columns instead of 16. The PDF code takes
 * operator names from Data.xml and header values from JobDetails.ini, both opened by relative
 * path.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.pdf.draw;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.XPath;
using System.Text;




namespace ReadCsv_Report1
{
    public partial class frmReport : Form
    {
        /// <summary>
        /// Rows of dataValues for the date picked in cmbDATE, built by LoadJobId and read by
        /// ViewReport. It is replaced only once LoadJobId has finished building the new table, so
        /// ViewReport never sees a half-filled one.
        /// </summary>
        DataTable tblJobIds = new DataTable();
        /// <summary>
        /// Name of the last exported PDF, set by btnExport_Click. btnOpen_Click declares a local of
        /// the same name for the CSV path, so loading a file leaves this field as it was.
        /// </summary>
        private string fileName = "";
        /// <summary>
        /// Set to 1 by LoadCsv for each file read. A fallback path in LoadCsv or LoadJobId sets it
        /// to 0, so the rest of the work on that file copies 15 columns instead of 16.
        /// </summary>
        int csvformat = 1;
        /// <summary>
        /// Working copy of the file text after the NUL-tab and newline replacements, rebuilt on
        /// each pass through LoadCsv.
        /// </summary>
        string whole_file = "";
        /// <summary>
        /// Raw text as read by LoadCsv. It is a field so that LoadCsv's fallback catch can split
        /// the same text again without reading the file a second time; LoadCsv empties it before
        /// each read.
        /// </summary>
        string filereplaced = "";
        /// <summary>
        /// Every data row of the loaded file, with one string column per header field.
        /// btnOpen_Click gives it a new table before each load; LoadDates and LoadJobId query it.
        /// </summary>
        private DataTable dataValues;
        /// <summary>
        /// Intermediate text in LoadCsv holding the result of the first comma replacement.
        /// </summary>
        private string ReplaceCode;
        /// <summary>
        /// Rows of the chosen date and weld-number range, as bound to the grid. It is static
        /// because the static createJobDetails queries it; ViewReport replaces it whenever a range
        /// is picked, and both PDF exports look rows up in it by weld number.
        /// </summary>
        public static DataTable finalData;

        DataTable dateWiseIds = new DataTable();
        /// <summary>
        /// Header fields of the file's first line, in file order. Their count decides whether
        /// LoadJobId can copy 16 columns and whether ViewReport accepts the file, and they name the
        /// columns of tblJobIds and finalData.
        /// </summary>
        private string[] columnNames;
        /// <summary>
        /// Text of the radio button whose CheckedChanged handler ran last; createJobDetails starts
        /// from it.
        /// </summary>
        static string controltype = "Orbitron 3000/4000/5000";
        

        public frmReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The form takes the primary screen's working area, the screen minus the taskbar, and the
        /// grid and its group box are widened to match: a 1920-pixel-wide area gives a 1900-pixel
        /// group box and an 1890-pixel grid.
        /// </summary>
        private void frmReport_Load(object sender, EventArgs e)
        {
            Location = Screen.PrimaryScreen.WorkingArea.Location;
            Size = Screen.PrimaryScreen.WorkingArea.Size;
            int width = Screen.PrimaryScreen.WorkingArea.Width;
            dgvReport.Width = width - 30;
            grpReport.Width = width - 20;
            // Puts the lists into their starting state with placeholders and disables the buttons
            // that need a loaded report.
            ResetAllControls();
        }

        /// <summary>
        /// Reads the whole file into a rows-by-columns string array whose first row is the header.
        /// On any IOException, which includes a missing file, it shows the in-use message and
        /// returns null. On any other failure, for example a line with fewer fields than the
        /// header, the catch block splits the same text again in the 15-column layout and, if that
        /// also fails, lets the exception leave the method for LoadCSVFile to show.
        /// </summary>
        private string[,] LoadCsv(string filename)
        {
            string[,] strArray2 = new string[0, 0];
            try
            {
                bool checkFile = false;
                // Each read starts in the 16-column layout; only the catch below lowers it.
                csvformat = 1;
                filereplaced = "";
                //reads the file
                ReplaceCode = "";

                if (checkFile == false)
                {
                    // The file is read in one go; a lock held by another program surfaces here as
                    // an IOException and goes to the first catch.
                    filereplaced = System.IO.File.ReadAllText(filename);
                    // A NUL followed by a tab becomes one comma, so "A\0\tB" becomes "A,B". This
                    // runs before the plain tab replacement below; in the other order the pair
                    // would already be "\0," and the NUL would stay in the cell.
                    ReplaceCode = filereplaced.Replace("\0\t", ","); 
                    whole_file = ReplaceCode;
                    //replace any new line chars with return char
                    //since excel uses return not new line
                    whole_file = whole_file.Replace('\n', '\r');
                    // Turning LF into CR makes a CRLF line end two CRs; RemoveEmptyEntries drops
                    // the empty piece between them, so "a\r\nb\r\n" yields the two lines "a" and
                    // "b". Blank lines disappear the same way.
                    string[] lines = whole_file.Split(new char[] { '\r' }, StringSplitOptions.RemoveEmptyEntries);
                    // Tabs not preceded by a NUL become commas too, so tab-separated and
                    // comma-separated files split alike.
                    lines = lines.Select(x => x.Replace("\t", ",")).ToArray();
                    //find number of rows
                    int rows = lines.Length;
                    //find number of cols
                    string[] firstrowcolumns = lines[0].Split(new char[] { ',' });
                    // lines[0] throws IndexOutOfRangeException for an empty or all-blank file.
                    // That is not an IOException, so it goes to the fallback catch, which fails at
                    // the same point and passes the error up to LoadCSVFile.
                    int cols = firstrowcolumns.Length;
                    // The column count is the first line's field count minus one, so its last
                    // field is not kept: a header "WELD NO,DATE,TIME," splits into four fields and
                    // gives three columns, the fourth being the empty piece after the final comma.
                    cols--;
                    //create CSVit array
                    strArray2 = new string[rows, cols];
                    //load the array
                    for (int i = 0; i < rows; i++)
                    {
                        //row array data
                        string[] rowcoldata = lines[i].Split(new char[] { ',' });
                        //iterate over cols
                        for (int x = 0; x < cols; x++)
                        {
                            //assign cell data 
                            strArray2[i, x] = rowcoldata[x];
                        }
                    }
                }
                else
                {
                    throw new Exception("CSV file already in use. Please close the file and try again.");
                }
                // Every later line must have at least cols fields; a shorter one makes
                // rowcoldata[x] throw and sends the whole read to the fallback catch.
                return strArray2;
            }
            //could not get file
            catch (System.IO.IOException Ex)
            {
                // FileNotFoundException and the other IOExceptions also get this message.
                // Returning null tells LoadCSVFile to leave isLoaded false, so no dates are
                // loaded.
                MessageBox.Show("CSV file already in use. Please close the file and try again.", "CSV Read", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
            catch (Exception ex)
            {
                // Any non-IO failure switches this file to the 15-column layout. LoadJobId and
                // ViewReport read csvformat to pick how many columns to copy.
                csvformat = 0;

                // csvformat was just set to 0, so the else branch runs and every tab becomes a
                // comma; a NUL-tab pair is left as a NUL and a comma, so "A\0\tB" becomes "A\0,B".
                if (csvformat == 1)
                    ReplaceCode = filereplaced.Replace("\0\t", ",");
                else
                    ReplaceCode = filereplaced.Replace("\t", ",");
                whole_file = ReplaceCode;

                // Same line splitting as in the first pass: LF to CR, then empty pieces dropped.
                whole_file = whole_file.Replace('\n', '\r');
                string[] lines = whole_file.Split(new char[] { '\r' }, StringSplitOptions.RemoveEmptyEntries);
                lines = lines.Select(x => x.Replace("\t", ",")).ToArray();
                //find number of rows
                int rows = lines.Length;
                //find number of cols
                string[] firstrowcolumns = lines[0].Split(new char[] { ',' });
                // Unlike the first pass, this pass also drops the last line: with lines "H", "r1"
                // and "r2", rows becomes 2 and only "H" and "r1" are kept. The first line's last
                // field is again left out, and a line with fewer fields than that still throws,
                // this time out of LoadCsv.
                int cols = firstrowcolumns.Length;
                //rows-1 because there is a carriage return at the end that
                //that creates a new row need to remove last row
                rows--;
                cols--;

                //create CSVit array
                strArray2 = new string[rows, cols];

                //load the array
                for (int i = 0; i < rows; i++)
                {
                    //row array data
                    string[] rowcoldata = lines[i].Split(new char[] { ',' });
                    //iterate over cols
                    for (int x = 0; x < cols; x++)
                    {
                        //assign cell data 
                        strArray2[i, x] = rowcoldata[x];
                    }
                }
                // The array returned here is what LoadCSVFile turns into dataValues; csvformat
                // stays 0 for the rest of the work on this file.
                return strArray2;
            }
            finally
            {

            }
        }
        /// <summary>
        /// Asks for a file, shows its path and loads it only when the extension is exactly ".csv".
        /// The comparison is case-sensitive, so "JOBS.CSV" raises the FormatException and the catch
        /// shows its message. FilterIndex 2 selects the second filter, so the dialog opens listing
        /// all files rather than only CSV files.
        /// </summary>
        private void btnOpen_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog ofdDialog = new OpenFileDialog();

                //Define the wtite OpenFileDialog properties
                ofdDialog.InitialDirectory = @"C:\";
                ofdDialog.Title = "Browse Text Files";
                ofdDialog.CheckFileExists = true;
                ofdDialog.CheckPathExists = true;
                ofdDialog.DefaultExt = "csv";                
                ofdDialog.Filter = "CSV files (*.csv)|*.csv|All files (*.*)|*.*";
                ofdDialog.FilterIndex = 2;
                ofdDialog.RestoreDirectory = true;
                ofdDialog.ReadOnlyChecked = true;
                ofdDialog.ShowReadOnly = true;

                // Cancel leaves the form as it was, including any file already loaded.
                if (ofdDialog.ShowDialog() == DialogResult.OK)
                {
                    // The path is shown before the extension check, so a rejected name stays
                    // visible in the box.
                    txtFileName.Text = ofdDialog.FileName;
                    string fileName = ofdDialog.FileName;
                    string ext = Path.GetExtension(fileName);
                    if (ext != ".csv")
                    {
                        throw new FormatException("File format not supported. Please select '.csv' file.");
                    }
                    // Create new DataTable instance.
                    // LoadCSVFile adds one column per header field. A table reused from an earlier
                    // load would already hold those names, and Columns.Add would then throw
                    // DuplicateNameException.
                    dataValues = new DataTable();
                    // LoadDates runs only when LoadCSVFile returns true; otherwise cmbDATE keeps
                    // the dates of the previous file.
                    bool loaded = LoadCSVFile(fileName);
                    if (loaded)
                        LoadDates();
                }
            }
            catch (Exception ex)
            {
                
                MessageBox.Show(ex.Message);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Turns LoadCsv's array into dataValues: row 0 gives the column names, also kept in
        /// columnNames, and rows 1 onward give data rows, every cell stored as a string. A file
        /// with only a header gives columns and no rows, which LoadDates then reports as "Cannot
        /// load dates." Two equal header fields make Columns.Add throw DuplicateNameException,
        /// which the catch shows.
        /// </summary>
        private bool LoadCSVFile(string Filename)
        {
            bool isLoaded = false;
            try
            {
                // Add columns and rows to DataTable from file.
                string[,] actual = LoadCsv(Filename);
                if (actual != null)
                {
                    isLoaded = true;

                    // Get the, number of rows and columns.
                    int rows = actual.GetUpperBound(0) + 1;
                    int columns = actual.GetUpperBound(1) + 1;
                    columnNames = new string[columns];
                    // Create appropriate DataColumn objects.
                    string column;                    
                    for (int c = 0; c < columns; c++)
                    {
                        // Row 0 supplies the names that later queries look up, such as "DATE",
                        // "WELD NO", "TIME" and "OPERATOR CODE", so the file's header must carry
                        // them for dates, reports and exports to work.
                        column = actual[0, c];
                        columnNames[c] = column;
                        dataValues.Columns.Add(column, typeof(string));
                    }
                    // Add rows to the table.
                    for (int r = 1; r < rows; r++)
                    {
                        // Row 0 was the header, so data rows start at index 1 and the table holds
                        // one row fewer than the array.
                        DataRow dRow = dataValues.NewRow();
                        for (int c = 0; c < columns; c++)
                        {
                            dRow[c] = actual[r, c];
                        }
                        dataValues.Rows.Add(dRow);
                    }
                }
                return isLoaded;
            }
            catch (Exception Ex)
            {
                // Any other failure, such as a duplicate column name, is shown here as the
                // exception's own message.
                MessageBox.Show(Ex.Message);
                return isLoaded;
            }
            finally
            {

            }
        }


        /// <summary>
        /// Fills cmbDATE with a placeholder followed by each distinct DATE value, newest first.
        /// Convert.ToDateTime parses with the current culture, so the same text may parse
        /// differently on another machine. A value it cannot parse, or a file without a DATE
        /// column, throws once the query is enumerated; by then the list holds only the
        /// placeholder, and the catch shows the message.
        /// </summary>
        private void LoadDates()
        {
            try
            {
                if (dataValues.Rows.Count > 0)
                {
                    // Distinct compares the cell objects, which for these strings means equal
                    // text, so "01/02/2020" and "1/2/2020" stay two separate entries even though
                    // they sort as the same date.
                    var DISTINCTDates =
                 (from dRow in dataValues.Rows.Cast<DataRow>()
                  orderby Convert.ToDateTime(dRow["DATE"]) descending
                  select dRow["DATE"]).Distinct();
                    cmbDATE.Enabled = true;
                    cmbDATE.Items.Clear();
                    cmbDATE.Items.Add("--Select--");
                    foreach (var obj in DISTINCTDates)
                    {
                        // cmbDATE is not sorted, so the placeholder stays at index 0 and the dates
                        // follow in the descending order built above.
                        cmbDATE.Items.Add(obj);
                    }
                    // ResetControls empties the weld-number lists and unbinds the grid, so nothing
                    // from the previous file or date stays selectable.
                    ResetControls();
                    // Selecting the placeholder raises cmbDATE_SelectedIndexChanged, which ignores
                    // index 0, so no weld-number list is built until a real date is picked.
                    cmbDATE.SelectedIndex = 0;
                }
                else
                {
                    // Reached when the file had a header but no data rows.
                    MessageBox.Show("Cannot load dates.");
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds the weld-number lists for the picked date. The date is passed as the item's text,
        /// and LoadJobId matches it against the DATE cells by plain string equality. LoadJobId
        /// catches its own first failure; an exception that reaches this catch comes from its
        /// fallback pass, and only the fixed CSV-format message is shown.
        /// </summary>
        private void cmbDATE_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbDATE.SelectedIndex > 0)
                {
                    string date = cmbDATE.SelectedItem.ToString();
                    // The report of the previous date is withdrawn before the lists are rebuilt.
                    dgvReport.DataSource = null;

                    // Each pass removes item 0, and i-- cancels the loop's i++, so the loop runs
                    // until the list is empty; the Clear after it then finds nothing left.
                    for (int i = 0; i < cmbFromWeldNo.Items.Count; i++)
                    {
                        cmbFromWeldNo.Items.RemoveAt(i);
                        i--;
                    }
                    cmbFromWeldNo.Items.Clear();

                    // Same emptying loop for the end list.
                    for (int i = 0; i < cmbToWeldNo.Items.Count; i++)
                    {
                        cmbToWeldNo.Items.RemoveAt(i);
                        i--;
                    }
                    cmbToWeldNo.Items.Clear();
                    // LoadJobId rebuilds tblJobIds and refills both weld-number lists for this
                    // date.
                    LoadJobId(date);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("There is error in CSV Format. Kindly verify the format","CSV Read", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {

            }
        }
        /// <summary>
        /// Copies the dataValues rows whose DATE equals date into a new table of the first 16
        /// columns, or 15 when csvformat is 0, highest weld number first, and fills the four
        /// weld-number lists from it; only then is the table stored in tblJobIds. If anything in
        /// that first pass throws, such as a WELD NO that is not an integer or a header with fewer
        /// than 16 fields, the catch repeats the work with csvformat set to 0, 15 columns and weld
        /// numbers sorted as text. An empty date string does nothing.
        /// </summary>
        private void LoadJobId(string date)
        {
            DataTable tblJobId = new DataTable();
                  
            try
            {
                if (!string.IsNullOrEmpty(date))
                {
                    // The query is deferred: the Convert.ToInt32 sort key and the DATE test run
                    // only when the foreach below enumerates it, so a bad weld number surfaces
                    // there. The sort is numeric, so in this descending order 10 comes before 9.
                    var data =
                    from jobId in dataValues.Rows.Cast<DataRow>().OrderByDescending(jobId => Convert.ToInt32(jobId["WELD NO"]))
                    where jobId.Field<string>("DATE") == date
                    select jobId;
                    
                    // columnNames[i] throws IndexOutOfRangeException when the header has fewer
                    // than 16 fields, which hands the work to the 15-column catch.
                    if (csvformat == 1)
                    {
                        for (int i = 0; i < 16; i++)
                        {
                            tblJobId.Columns.Add(columnNames[i], typeof(string));
                        }
                    }
                    else
                    {
                        for (int i = 0; i < 15; i++)
                        {
                            tblJobId.Columns.Add(columnNames[i], typeof(string));
                        }
                    }

                    // d[i] copies cells by position, so the new table keeps the file's column
                    // order and names.
                    if (csvformat == 1)
                    {
                        foreach (var d in data)
                        {
                            DataRow dRow = tblJobId.NewRow();
                            for (int i = 0; i < 16; i++)
                            {
                                dRow[i] = d[i];
                            }
                            tblJobId.Rows.Add(dRow);
                        }
                    }
                    else
                    {
                        foreach (var d in data)
                        {
                            DataRow dRow = tblJobId.NewRow();
                            for (int i = 0; i < 15; i++)
                            {
                                dRow[i] = d[i];
                            }
                            tblJobId.Rows.Add(dRow);
                        }

                    }

                        // ResetControls clears cmbFromWeldNo and cmbToWeldNo, so the placeholders are
                        // added again below.
                        ResetControls();

                    // In the descending numeric order from the query. cmbFromWeldNo and cmbToWeldNo
                    // are not sorted in the designer, so they show that order. cmbFromJobId and
                    // cmbToJobId are Sorted and reorder the same values as strings.
                    var DISTINCTJobIds =
                        (from dRow in tblJobId.Rows.Cast<DataRow>()
                         select Convert.ToString(dRow["WELD NO"])).Distinct();
                    cmbFromWeldNo.Items.Clear();
                    // Both weld lists hold only their placeholder when the loop starts, so index 0
                    // is always "--Select--".
                    cmbFromWeldNo.Items.Add("--Select--");
                    cmbToWeldNo.Items.Add("--Select--");
                    foreach (string obj in DISTINCTJobIds)
                    {
                        // Each distinct weld number goes into all four lists. cmbFromJobId and
                        // cmbToJobId are not emptied by this method, by ResetControls or by
                        // cmbDATE_SelectedIndexChanged, so their items build up across dates.
                        cmbFromJobId.Items.Add(obj);
                        cmbToJobId.Items.Add(obj);
                        cmbFromWeldNo.Items.Add(obj);
                        cmbToWeldNo.Items.Add(obj);
                    }
                    // Only the start list is enabled here; cmbFromWeldNo_SelectedIndexChanged
                    // enables the end list once a start is picked.
                    cmbFromWeldNo.Enabled = true;
                    // Published last, so ViewReport only ever reads a fully built table.
                    tblJobIds = tblJobId;
                }
            }
            catch (Exception ex) 
            {
                // The first pass may have failed partway through filling its table, so a fresh one
                // is started.
                tblJobId = new DataTable();
                // From here on this file uses the 15-column layout, until the next file is read.
                csvformat = 0;
                if (!string.IsNullOrEmpty(date))
                {
                    // This ordering uses the cell objects, so weld numbers sort as text, e.g. "10"
                    // before "9", and non-numeric values no longer throw. The order is ascending,
                    // where the first pass was descending.
                    var data =
                    from jobId in dataValues.Rows.Cast<DataRow>().OrderBy(jobId => jobId["WELD NO"])
                    where jobId.Field<string>("DATE") == date
                    select jobId;

                    // csvformat is 0 at this point, so the 15-column branches run; a header with
                    // fewer than 15 fields still throws, and that exception leaves LoadJobId for
                    // cmbDATE_SelectedIndexChanged to report.
                    if (csvformat == 1)
                    {
                        for (int i = 0; i < 16; i++)
                        {
                            tblJobId.Columns.Add(columnNames[i], typeof(string));


                        }
                    }
                    else
                    {
                        for (int i = 0; i < 15; i++)
                        {
                            tblJobId.Columns.Add(columnNames[i], typeof(string));

                        }
                    }

                    if (csvformat == 1)
                    {
                        foreach (var d in data)
                        {
                            DataRow dRow = tblJobId.NewRow();
                            for (int i = 0; i < 16; i++)
                            {
                                dRow[i] = d[i];
                            }
                            tblJobId.Rows.Add(dRow);
                        }
                    }
                    else
                    {
                        foreach (var d in data)
                        {
                            DataRow dRow = tblJobId.NewRow();
                            for (int i = 0; i < 15; i++)
                            {
                                dRow[i] = d[i];
                            }
                            tblJobId.Rows.Add(dRow);
                        }

                    }



                        ResetControls();

                    // Sorted ascending as text, so weld numbers 1, 2 and 10 appear as 1, 10, 2.
                    var DISTINCTJobIds =
                        (from dRow in tblJobId.Rows.Cast<DataRow>().OrderBy(dRow => dRow["WELD NO"])
                         select dRow["WELD NO"]).Distinct();
                    cmbFromWeldNo.Items.Add("--Select--");
                    cmbToWeldNo.Items.Add("--Select--");
                    foreach (object obj in DISTINCTJobIds)
                    {
                        cmbFromJobId.Items.Add(obj.ToString());
                        cmbToJobId.Items.Add(obj.ToString());
                        cmbFromWeldNo.Items.Add(obj.ToString());
                        cmbToWeldNo.Items.Add(obj.ToString());
                    }
                    // Unlike the first pass, this pass also enables cmbFromJobId and selects the
                    // start list's placeholder, which raises cmbFromWeldNo_SelectedIndexChanged
                    // and so enables cmbToWeldNo.
                    cmbFromJobId.Enabled = true;
                    cmbFromWeldNo.Enabled = true;
                    cmbFromWeldNo.SelectedIndex = 0;
                    // As in the first pass, the finished table replaces tblJobIds only at the end.
                    tblJobIds = tblJobId;
                }
            }
            finally
            {

            }
        }

        /// <summary>
        /// Any pick after the first item resets the end list to its first item, enables it and
        /// withdraws the current report, so export waits for a new end pick. These Job-ID lists
        /// hold weld numbers without a placeholder, so index 0 is a real value that this handler
        /// ignores; the designer keeps both lists hidden.
        /// </summary>
        private void cmbFromJobId_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbFromJobId.SelectedIndex > 0)
            {
                cmbToJobId.SelectedIndex = 0;
                cmbToJobId.Enabled = true;
                btnExport.Enabled = false;
                cbxOpen.Enabled = false;
                dgvReport.DataSource = null;
            }
        }

        /// <summary>
        /// Compares the two picks as integers and shows the report when the end is not below the
        /// start, so 4 to 4 passes and 5 to 3 warns. ViewReport takes its range from cmbFromWeldNo
        /// and cmbToWeldNo, not from these two lists.
        /// </summary>
        private void cmbToJobId_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbFromJobId.SelectedIndex > 0 && cmbToJobId.SelectedIndex > 0)
                {
                    if (Convert.ToInt32(cmbToJobId.SelectedItem) >= Convert.ToInt32(cmbFromJobId.SelectedItem))
                    {                        
                        ViewReport();                       
                    }
                    else
                    {
                        MessageBox.Show("Please enter value greater than 'From ID'", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {
                
                MessageBox.Show(ex.Message);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Copies the rows of tblJobIds whose weld number lies between cmbFromWeldNo and cmbToWeldNo,
        /// both ends included, into finalData, binds it to the grid and enables export.
        /// </summary>
        private void ViewReport()
        {
            try
            {
                int numberOfColumns = columnNames.Count();
                // A header of 17 or more fields is refused with the "Columns does not match."
                // message; 16 or fewer fields pass.
                if (numberOfColumns < 17)
                {
                    // Convert.ToInt32 throws FormatException when "--Select--" is the selected
                    // item; the catch shows that message and the grid stays empty.
                    int indexFromId = Convert.ToInt32(cmbFromWeldNo.SelectedItem);
                    int indexToId = Convert.ToInt32(cmbToWeldNo.SelectedItem);

                    // WELD NO is converted per row and tested against both bounds, so the range 3
                    // to 5 keeps rows numbered 3, 4 and 5 and drops 2 and 6, whatever their order
                    // in tblJobIds.
                    var jobIdRows = from myRow in tblJobIds.AsEnumerable()
                               where Convert.ToInt32(myRow.Field<string>("WELD NO")) >= indexFromId && Convert.ToInt32(myRow.Field<string>("WELD NO")) <= indexToId
                               select myRow;

                    // finalData gets every header column. When csvformat is 0 and columnNames has
                    // 16 entries, the 16th column is created but left empty by the 15-cell copy
                    // below.
                    finalData = new DataTable();
                    for (int i = 0; i < columnNames.Count(); i++)
                    {                        
                        finalData.Columns.Add(columnNames[i], typeof(string));
                    }

                    // The copy width follows csvformat, matching the width LoadJobId used when it
                    // built tblJobIds.
                    if (csvformat == 1)
                    {
                        foreach (var r in jobIdRows)
                        {
                            DataRow dRow = finalData.NewRow();
                            for (int i = 0; i < 16; i++)
                            {
                                dRow[i] = r[i];
                            }
                            finalData.Rows.Add(dRow);
                        }
                    }
                    else
                    {
                        foreach (var r in jobIdRows)
                        {
                            DataRow dRow = finalData.NewRow();
                            for (int i = 0; i < 15; i++)
                            {
                                dRow[i] = r[i];
                            }
                            finalData.Rows.Add(dRow);
                        }
                    }
                    
                    // Binding finalData replaces whatever the grid showed; export and the
                    // open-after-export box become usable only from this point.
                    dgvReport.DataSource = finalData;
                    btnExport.Enabled = true;
                    cbxOpen.Enabled = true;

                }
                else
                {
                    MessageBox.Show("Columns does not match.","CSV Read", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                
                }
            
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Transforms sampleXML.xml from the program folder with sample-stylesheet.xsl, which is
        /// loaded relative to the current directory, passing the stylesheet one parameter named
        /// "name". The output is written in UTF-8 next to the XML file as sampleXML.xml.html,
        /// reported in a message box and opened with the associated program. The method has no
        /// catch, so any failure in these steps goes to its caller.
        /// </summary>
        private void AttachXSLT()
        {
            //Load the Xml Data Store into the memory
            String path = Application.StartupPath + @"\sampleXML.xml";
            String name = "";

            //Create a XsltArgumentList object.
            XsltArgumentList objXslArg = new XsltArgumentList();
            //Add the paramater name to the XsletArgumentList Object.
            objXslArg.AddParam("name", "", name);
            //Create a XslTransform Object to load an xsl file.
            XslTransform xsltFile = new XslTransform();
            //Load an xsl from current dirctory.
            xsltFile.Load("sample-stylesheet.xsl");

            //Laod the Xml datastore into DOMDocument
            XPathDocument xdoctt = new XPathDocument(path);
            //Create a textwriter to stream the formatted output to html file.
            XmlTextWriter xmlWriter = new XmlTextWriter(path + ".html", System.Text.Encoding.UTF8);
            //Convert the xml file to html using xsl file by applyting appropriate formattings
            xsltFile.Transform(xdoctt, objXslArg, xmlWriter, null);
            //Close the text writer object
            xmlWriter.Close();

            MessageBox.Show("HTML file created.", "Sample", MessageBoxButtons.OK, MessageBoxIcon.Information);
            Process.Start(path + ".html");
        }

        /// <summary>
        /// Builds a label/value table from a DataTable whose even columns hold labels and odd
        /// columns hold values. Every row but the last is added directly; then a blank row of two
        /// empty cells is inserted and the last row's first two cells follow. For the exports'
        /// eleven tag rows this prints WELD NO. through HIGH PLS, a gap, then LOW PLS. With no
        /// rows, data.Rows[-1] throws IndexOutOfRangeException.
        /// </summary>
        public static iTextSharp.text.pdf.PdfPTable createHeaderData(int numCol, DataTable data)
        {
            iTextSharp.text.pdf.PdfPTable table = new iTextSharp.text.pdf.PdfPTable(numCol);

            // 80 means 80 percent of the space between the page margins.
            table.WidthPercentage = 80;
            // Relative widths 30 and 50 split the table 3:5, so labels get 37.5 percent of its
            // width and values 62.5 percent; both callers ask for the matching two columns.
            int[] widths = new int[] { 30, 50 };
            table.SetWidths(widths);
            string cellText;
            iTextSharp.text.pdf.PdfPCell cell;
            
            BaseFont bf = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
            iTextSharp.text.pdf.BaseFont sData =
           iTextSharp.text.pdf.BaseFont.CreateFont(
           iTextSharp.text.pdf.BaseFont.TIMES_ROMAN,
           iTextSharp.text.pdf.BaseFont.CP1252,
           iTextSharp.text.pdf.BaseFont.NOT_EMBEDDED);
            Font FONTName = new Font(bf, 9, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(125, 0, 0));
            Font FONTDATA = new Font(sData, 9, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(0, 0, 128));

            // j % 2 picks the style: columns 0, 2, 4 are labels with " :" appended and columns 1,
            // 3, 5 are values. With a two-column source and a two-column table, each source row
            // fills exactly one table row.
            for (int i = 0; i < data.Rows.Count - 1; i++)
            {
                for (int j = 0; j < data.Columns.Count; j++)
                {
                    cellText = data.Rows[i][j].ToString();
                    if (j%2==0)
                    {
                        cell = new iTextSharp.text.pdf.PdfPCell(new Phrase(cellText + " :", FONTName));
                        cell.Border = 0;
                        table.AddCell(cell);
                    }
                    else
                    {
                        cell = new iTextSharp.text.pdf.PdfPCell(new Phrase(cellText, FONTDATA));
                        cell.Border = 0;
                        table.AddCell(cell);
                    }
                }
            }
            // Two empty cells make one blank row between the earlier pairs and the last pair.
            cell = new iTextSharp.text.pdf.PdfPCell(new Phrase(""));
            cell.Border = 0;
            table.AddCell(cell);

            cell = new iTextSharp.text.pdf.PdfPCell(new Phrase(""));
            cell.Border = 0;
            table.AddCell(cell);
            // The last row is added after the gap; only its first two cells are used.
            cellText = data.Rows[data.Rows.Count - 1][0].ToString();            
            cell = new iTextSharp.text.pdf.PdfPCell(new Phrase(cellText + " :", FONTName));
            cell.Border = 0;
            table.AddCell(cell);
            cellText = data.Rows[data.Rows.Count - 1][1].ToString();
            cell = new iTextSharp.text.pdf.PdfPCell(new Phrase(cellText, FONTDATA));
            cell.Border = 0;
            table.AddCell(cell);
            
            return table;
        }

        /// <summary>
        /// Builds the two-column block of customer, operator, head type, controller and machine
        /// values for weld number i. The operator comes from the OPERATOR CODE of the first
        /// matching finalData row, converted to int and passed to GetOperatorName; the other values
        /// come from JobDetails.ini. The match is by text, so i = 7 finds "7" but not "07". First()
        /// throws InvalidOperationException when no row matches; both callers check the same
        /// condition before calling.
        /// </summary>
        public static iTextSharp.text.pdf.PdfPTable createJobDetails(int numCol, DataTable data, int i)
        {
            IniFile infFile = new IniFile("JobDetails.ini");
            string CUSTOMER_NAME = infFile.Read("CUSTOMER_NAME", null);
            string ORBITAL_HEAD_TYPE = infFile.Read("ORBITAL_HEAD_TYPE", null);
            string POWER_SOURCE = infFile.Read("POWER_SOURCE", null);
            string MACHINE_CODE = infFile.Read("MACHINE_CODE", null);
            string controller_type = controltype;
            // The CONTROLLER TYPE cell shows the ini file's POWER_SOURCE value; the radio-button
            // text copied from controltype is replaced here before it is used.
            controller_type = POWER_SOURCE;

            iTextSharp.text.pdf.PdfPTable table = new iTextSharp.text.pdf.PdfPTable(numCol);

            table.WidthPercentage = 80;
            int[] widths = new int[] { 30, 50 };
            table.SetWidths(widths);
            // Distinct compares the anonymous objects by their OpCode value, so weld i's rows
            // collapse to one entry per operator code; OrderBy is stable, so the first is the code
            // of weld i's first row in finalData.
            var data1 = (from jobId
                                 in
                                 finalData.Rows.Cast<DataRow>().OrderBy(jobId => jobId["WELD NO"])
                         where jobId.Field<string>("WELD NO") == i.ToString()
                         select new { OpCode = jobId.Field<string>("OPERATOR CODE") }).Distinct();

            var opCode = data1.First();
            // A code that is not an integer throws FormatException here, which stops the whole
            // export in the caller's catch.
            int OperatorCode = Convert.ToInt32(opCode.OpCode);
            string operatorName = GetOperatorName(OperatorCode);

            iTextSharp.text.pdf.PdfPCell cell;

            BaseFont bf = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
            Font FONTName = new Font(bf, 9, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(125, 0, 0));
            iTextSharp.text.pdf.BaseFont sData =
           iTextSharp.text.pdf.BaseFont.CreateFont(
           iTextSharp.text.pdf.BaseFont.TIMES_ROMAN,
           iTextSharp.text.pdf.BaseFont.CP1252,
           iTextSharp.text.pdf.BaseFont.NOT_EMBEDDED);
            Font FONTDATA = new Font(sData, 9, iTextSharp.text.Font.BOLD, new iTextSharp.text.BaseColor(108, 0, 108));

            cell = new iTextSharp.text.pdf.PdfPCell(new Phrase("CUSTOMER NAME :", FONTName));
            cell.Border = 0;
            table.AddCell(cell);
            cell = new iTextSharp.text.pdf.PdfPCell(new Phrase(CUSTOMER_NAME, FONTDATA));
            cell.Border = 0;
            table.AddCell(cell);

            cell = new iTextSharp.text.pdf.PdfPCell(new Phrase("OPERATOR NAME :", FONTName));
            cell.Border = 0;
            table.AddCell(cell);
            // ?? turns a missing value into an empty cell instead of passing null to the phrase.
            cell = new iTextSharp.text.pdf.PdfPCell(new Phrase(operatorName ?? "", FONTDATA));
            cell.Border = 0;
            table.AddCell(cell);

            cell = new iTextSharp.text.pdf.PdfPCell(new Phrase("ORBITAL HEAD TYPE :", FONTName));
            cell.Border = 0;
            table.AddCell(cell);
            cell = new iTextSharp.text.pdf.PdfPCell(new Phrase(ORBITAL_HEAD_TYPE ?? "", FONTDATA));
            cell.Border = 0;
            table.AddCell(cell);

            cell = new iTextSharp.text.pdf.PdfPCell(new Phrase("CONTROLLER TYPE :", FONTName));
            cell.Border = 0;
            table.AddCell(cell);
            cell = new iTextSharp.text.pdf.PdfPCell(new Phrase(controller_type ?? "", FONTDATA));
            cell.Border = 0;
            table.AddCell(cell);

            cell = new iTextSharp.text.pdf.PdfPCell(new Phrase("MACHINE SERIAL NO :", FONTName));
            cell.Border = 0;
            table.AddCell(cell);
            cell = new iTextSharp.text.pdf.PdfPCell(new Phrase(MACHINE_CODE ?? "", FONTDATA));
            cell.Border = 0;
            table.AddCell(cell);

            return table;
        }

        /// <summary>
        /// Export used when rdBtnProcess1 is checked. Writes one report block per weld number from
        /// cmbFromWeldNo to cmbToWeldNo, two per A4 page. Weld numbers with no rows in finalData
        /// are skipped. dtblTable and strHeader are not read as passed; dtblTable is reassigned per
        /// weld. Returns false when the export fails; the error has then been shown.
        /// </summary>
        private bool ExportDataTableToPdf5Rows(DataTable dtblTable, string strPdfPath, string strHeader)
        {
            System.IO.FileStream fs = null;
            try
            {
                // Create truncates an existing file of the same name.
                fs = new System.IO.FileStream(strPdfPath, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite, System.IO.FileShare.None);
                iTextSharp.text.Document document = new iTextSharp.text.Document();
                document.SetPageSize(iTextSharp.text.PageSize.A4);
                document.SetMargins(5, 5, 50, 10);
                iTextSharp.text.pdf.PdfWriter writer = iTextSharp.text.pdf.PdfWriter.GetInstance(document, fs);
                // The PdfWriterEvents instance receives iTextSharp's page events for this
                // document.
                writer.PageEvent = new PdfWriterEvents(" ");
                // Content can be added only after Open; the page size and margins set above apply
                // from the first page.
                document.Open();

                int reportCount = 0;
                // A placeholder as the selected item makes Convert.ToInt32 throw FormatException;
                // the catch shows it and the method returns false.
                int start = Convert.ToInt32(cmbFromWeldNo.SelectedItem);
                int end = Convert.ToInt32(cmbToWeldNo.SelectedItem);

                // Every integer from start to end is tried, including numbers with no rows, so 3
                // to 6 makes four passes.
                for (int i = start; i <= end; i++)
                {
                    iTextSharp.text.pdf.BaseFont bFont =
   iTextSharp.text.pdf.BaseFont.CreateFont(
   iTextSharp.text.pdf.BaseFont.HELVETICA,
   iTextSharp.text.pdf.BaseFont.CP1252,
   iTextSharp.text.pdf.BaseFont.NOT_EMBEDDED);

                    Font FONTContent = new Font(bFont, 9, iTextSharp.text.Font.BOLD,
                    new iTextSharp.text.BaseColor(125, 0, 0));

                    PdfPTable table = new PdfPTable(2);
                    table.WidthPercentage = 80;

                    // First cell of the two-column header; the welder-name cell added below
                    // completes the row.
                    PdfPCell cell = new PdfPCell();
                    cell.AddElement(new Chunk("PROJECT DONE BY :", FONTContent));
                    cell.Border = 0;
                    table.AddCell(cell);

                    iTextSharp.text.pdf.BaseFont bfResumeHeadingCopyright =
iTextSharp.text.pdf.BaseFont.CreateFont(
iTextSharp.text.pdf.BaseFont.TIMES_ROMAN,
iTextSharp.text.pdf.BaseFont.CP1252,
iTextSharp.text.pdf.BaseFont.NOT_EMBEDDED);

                    Font FONTResumeHeadingCP = new Font(bfResumeHeadingCopyright, 9, iTextSharp.text.Font.BOLD,
                    new iTextSharp.text.BaseColor(108, 0, 108));

                    DataTable data = new DataTable();

                    // Used only to test whether weld i has any rows in finalData.
                    var data1 = (from jobId
                                 in
                                 finalData.Rows.Cast<DataRow>().OrderBy(jobId => jobId["WELD NO"])
                                 where jobId.Field<string>("WELD NO") == i.ToString()
                                 select new { OPERATOR_CODE = jobId.Field<string>("OPERATOR CODE") }).Distinct();

                    // Welds with no rows add nothing and do not advance reportCount, so the
                    // two-per-page pairing counts printed blocks only.
                    if (data1.Count() > 0)
                    {
                        // JobDetails.ini is opened again for each printed weld.
                        IniFile infFile = new IniFile("JobDetails.ini");
                        string WELDER_NAME = infFile.Read("WELDER_NAME", null);

                        cell = new PdfPCell();
                        cell.AddElement(new Chunk(WELDER_NAME, FONTResumeHeadingCP));
                        cell.Border = 0;
                        table.AddCell(cell);
                        table.HorizontalAlignment = Element.ALIGN_LEFT;

                        // createJobDetails queries weld i's rows from finalData itself; data is
                        // filled only afterwards, for createHeaderData.
                        PdfPTable table1 = createJobDetails(2, data, i);
                        table1.HorizontalAlignment = Element.ALIGN_LEFT;

                        data.Columns.Add("Tag");
                        data.Columns.Add("Value");
                        // Distinct over these eleven fields merges rows of weld i that agree on
                        // all of them; First() then takes the first, and since every row here has
                        // the same WELD NO, the stable OrderBy leaves them in their finalData
                        // order.
                        var data2 = (from jobId in finalData.Rows.Cast<DataRow>().OrderBy(jobId => jobId["WELD NO"])
                                     where jobId.Field<string>("WELD NO") == i.ToString()
                                     select new
                                     {
                                         TAG_NO = jobId.Field<string>("WELD NO"),
                                         TIME = jobId.Field<string>("TIME"),
                                         DATE = jobId.Field<string>("DATE"),
                                         TUBE_THICKNESS = jobId.Field<string>("TUBE THICKNESS"),
                                         TUBE_DIA_mm = jobId.Field<string>("TUBE DIA mm"),
                                         PREHEAT_TIME = jobId.Field<string>("PREHEAT TIME (S)"),
                                         BASE_CURRENT = jobId.Field<string>("BASE CURRENT (A)"),
                                         POSTFLOW = jobId.Field<string>("POSTFLOW"),
                                         PREFLOW = jobId.Field<string>("PREFLOW (S)"),
                                         HIGH_PULSE = jobId.Field<string>("HIGH PULSE (S)"),
                                         LOW_PULSE = jobId.Field<string>("LOW PULSE (S)"),
                                     }).Distinct();

                        var ww = data2.First();
                        DataRow dRow = data.NewRow();

                        // Each label/value pair becomes one row of data; createHeaderData prints
                        // them in this order, with the last one, LOW PLS, set apart by a blank
                        // row.
                        dRow[0] = "WELD NO.";
                        dRow[1] = ww.TAG_NO;

                        data.Rows.Add(dRow);
                        dRow = data.NewRow();
                        dRow[0] = "DATE";
                        dRow[1] = ww.DATE;

                        data.Rows.Add(dRow);
                        dRow = data.NewRow();

                        dRow[0] = "TIME";
                        string timeA = ww.TIME;

                        // "H:m" accepts one- or two-digit hours and minutes, e.g. "9:5" and
                        // "14:30", which print as "09:05 AM" and "02:30 PM". A value with seconds,
                        // such as "14:30:00", throws FormatException and ends the export in the
                        // catch.
                        DateTime timeB = DateTime.ParseExact(timeA, "H:m", null, DateTimeStyles.None);
                        string displayTime = timeB.ToString("hh:mm tt", CultureInfo.InvariantCulture);
                        dRow[1] = displayTime;

                        data.Rows.Add(dRow);
                        dRow = data.NewRow();

                        dRow[0] = "TUBE THICKNESS (mm)";
                        dRow[1] = ww.TUBE_THICKNESS;

                        data.Rows.Add(dRow);
                        dRow = data.NewRow();

                        dRow[0] = "TUBE DIA (mm)";
                        dRow[1] = ww.TUBE_DIA_mm;

                        data.Rows.Add(dRow);
                        dRow = data.NewRow();

                        dRow[0] = "PREHEAT X1 S";
                        dRow[1] = ww.PREHEAT_TIME;

                        data.Rows.Add(dRow);
                        dRow = data.NewRow();

                        dRow[0] = "BASE CURRENT (A)";
                        dRow[1] = ww.BASE_CURRENT;

                        data.Rows.Add(dRow);
                        dRow = data.NewRow();

                        dRow[0] = "POST FLOW (S)";
                        dRow[1] = ww.POSTFLOW;

                        data.Rows.Add(dRow);
                        dRow = data.NewRow();

                        dRow[0] = "PRE FLOW (S)";
                        dRow[1] = ww.PREFLOW;

                        data.Rows.Add(dRow);
                        dRow = data.NewRow();

                        dRow[0] = "HIGH PLS (S)";
                        dRow[1] = ww.HIGH_PULSE;

                        data.Rows.Add(dRow);
                        dRow = data.NewRow();

                        dRow[0] = "LOW PLS (S)";
                        dRow[1] = ww.LOW_PULSE;

                        data.Rows.Add(dRow);
                        PdfPTable table2 = createHeaderData(2, data);

                        table2.HorizontalAlignment = Element.ALIGN_LEFT;

                        // All of weld i's rows, one line each in file order; unlike data2 these
                        // are not de-duplicated.
                        var data3 = from jobId
                                       in
                                       finalData.Rows.Cast<DataRow>().OrderBy(jobId => jobId["WELD NO"])
                                    where jobId.Field<string>("WELD NO") == i.ToString()
                                    select new { DEGREE = jobId.Field<string>("DEGREE"), SPEED = jobId.Field<string>("SPEED (%)"), CURRENT = jobId.Field<string>("CURRENT (A)") };

                        dtblTable = new DataTable();
                        dtblTable.Columns.Add("Sr No.", typeof(string));
                        dtblTable.Columns.Add("DEGREE", typeof(string));
                        dtblTable.Columns.Add("SPEED (%)", typeof(string));
                        dtblTable.Columns.Add("CURRENT (A)", typeof(string));
                        // f counts rows so the first nine get the letters A to I; from the tenth
                        // row on no letter is set and the Sr No. cell prints empty.
                        int f = 0;

                        foreach (var r in data3)
                        {
                            f++;
                            DataRow dRow1 = dtblTable.NewRow();
                            if (f == 1)
                            {
                                dRow1["Sr No."] = "A";
                            }
                            else if (f == 2)
                            {
                                dRow1["Sr No."] = "B";
                            }
                            else if (f == 3)
                            {
                                dRow1["Sr No."] = "C";
                            }
                            else if (f == 4)
                            {
                                dRow1["Sr No."] = "D";
                            }
                            else if (f == 5)
                            {
                                dRow1["Sr No."] = "E";
                            }
                            else if (f == 6)
                            {
                                dRow1["Sr No."] = "F";
                            }
                            else if (f == 7)
                            {
                                dRow1["Sr No."] = "G";
                            }
                            else if (f == 8)
                            {
                                dRow1["Sr No."] = "H";
                            }
                            else if (f == 9)
                            {
                                dRow1["Sr No."] = "I";
                            }
                            dRow1["DEGREE"] = r.DEGREE;
                            dRow1["SPEED (%)"] = r.SPEED;
                            dRow1["CURRENT (A)"] = r.CURRENT;
                            dtblTable.Rows.Add(dRow1);

                        }

                        // Four columns, 20 percent of the margin width, placed at the right.
                        PdfPTable table4 = new PdfPTable(4);
                        table4.WidthPercentage = 20f;
                        table4.HorizontalAlignment = Element.ALIGN_RIGHT;
                        iTextSharp.text.pdf.BaseFont bfResumeHeading = iTextSharp.text.pdf.BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
                        Font FONTResumeHeading = new Font(bfResumeHeading, 9, iTextSharp.text.Font.BOLD,
                        new iTextSharp.text.BaseColor(128, 0, 0));
                        // Header row of the column names upper-cased, so "Sr No." prints as "SR
                        // NO.".
                        for (int j = 0; j < dtblTable.Columns.Count; j++)
                        {
                            cell = new PdfPCell();
                            cell.AddElement(new Chunk("  " + dtblTable.Columns[j].ColumnName.ToUpper(), FONTResumeHeading));
                            table4.AddCell(cell);
                        }

                        iTextSharp.text.pdf.BaseFont bfResumeBody =
                     iTextSharp.text.pdf.BaseFont.CreateFont(
                     iTextSharp.text.pdf.BaseFont.TIMES_ROMAN,
                     iTextSharp.text.pdf.BaseFont.CP1252,
                     iTextSharp.text.pdf.BaseFont.NOT_EMBEDDED);

                        Font FONTResumeBody = new Font(bfResumeBody, 9, iTextSharp.text.Font.BOLD,
                        new iTextSharp.text.BaseColor(17, 68, 17));

                        for (int j = 0; j < dtblTable.Rows.Count; j++)
                        {
                            for (int k = 0; k < dtblTable.Columns.Count; k++)
                            {
                                cell = new PdfPCell();

                                string contentData = dtblTable.Rows[j][k].ToString();
                                cell.AddElement(new Chunk("    " + contentData, FONTResumeBody));
                                cell.Padding = 5f;
                                // Cells in the last column and in the last row get their own
                                // Border values; the other body cells keep the default border of a
                                // new cell.
                                if (k == dtblTable.Columns.Count - 1)
                                {
                                    cell.Border = 14;
                                }

                                if (j == dtblTable.Rows.Count - 1)
                                {
                                    if (k == dtblTable.Columns.Count - 1)
                                    {
                                        cell.Border = 14;
                                    }
                                    else
                                    {
                                        cell.Border = 6;
                                    }
                                }

                                table4.AddCell(cell);
                            }
                        }

                        document.Add(new Chunk("\n\n"));

                        // table1Header is one blank borderless cell, added twice below as vertical
                        // spacing after the first block of a page.
                        PdfPTable table1Header = new PdfPTable(1);

                        cell = new PdfPCell();
                        cell.AddElement(new Chunk(" "));
                        cell.Border = 0;
                        table1Header.AddCell(cell);

                        // The left column stacks the header row, the job details and the tag/value
                        // block; table5 places that stack beside the DEGREE/SPEED/CURRENT table.
                        PdfPTable table2Header = new PdfPTable(1);

                        table2Header.AddCell(table);
                        table2Header.AddCell(table1);
                        table2Header.AddCell(table2);
                        PdfPTable table5 = new PdfPTable(2);
                        table5.WidthPercentage = 95f;
                        table5.AddCell(table2Header);

                        table5.AddCell(table4);

                        document.Add(new Chunk("\n\n"));
                        table5.SpacingAfter = 30f;
                        document.Add(table5);

                        // Each block ends with an APPROVED BY line and two separator lines, red
                        // then blue.
                        document.Add(new Chunk("     "));
                        document.Add(new Chunk("APPROVED BY :"));
                        document.Add(new Chunk("\n\n"));

                        document.Add(new Chunk(new LineSeparator(1.0F, 100.0F, iTextSharp.text.BaseColor.Red,
            Element.ALIGN_LEFT, -5)));

                        document.Add(new Chunk("\n\n"));

                        document.Add(new Chunk(new LineSeparator(1.0F, 100.0F, iTextSharp.text.BaseColor.Blue,
            Element.ALIGN_LEFT, -7)));

                        // reportCount 0, 2, 4 is the first block on a page and is followed by
                        // spacing; 1, 3, 5 is the second and starts a new page. With rows for
                        // welds 3, 4 and 6, welds 3 and 4 share page one and weld 6 begins page
                        // two.
                        if (reportCount % 2 == 0)
                        {
                            document.Add(table1Header);
                            document.Add(table1Header);
                        }
                        else
                        {
                            document.NewPage();
                        }
                        reportCount++;
                    }
                }
                // Closing the document completes the PDF; the writer and the stream are closed
                // after it.
                document.Close();
                writer.Close();
                fs.Close();
                MessageBox.Show("CSV file is successfully exported to PDF.", "CSV Read", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // btnExport_Click reads false as "do not open the file".
                return false;
            }
            finally
            {
                // Releases the file also when the export stops partway.
                if (fs != null) fs.Close();
            }
        }

        /// <summary>
        /// Export used when rdBtnProcess2 is checked. It takes the same steps as
        /// ExportDataTableToPdf5Rows, with the same weld range from cmbFromWeldNo and cmbToWeldNo,
        /// the same skip of welds without rows, the same two-per-page pairing and the same return
        /// value. It differs in two places: two further empty cells follow the welder name in the
        /// header table, and the body cells of the DEGREE/SPEED/CURRENT table get a different set
        /// of Border values.
        /// </summary>
        private bool ExportDataTableToPdf(DataTable dtblTable, string strPdfPath, string strHeader)
        {
            System.IO.FileStream fs = null;
            try
            {
                fs = new System.IO.FileStream(strPdfPath, System.IO.FileMode.Create, System.IO.FileAccess.ReadWrite, System.IO.FileShare.None);
                iTextSharp.text.Document document = new iTextSharp.text.Document();
                document.SetPageSize(iTextSharp.text.PageSize.A4);
                document.SetMargins(5, 5, 50, 10);
                iTextSharp.text.pdf.PdfWriter writer = iTextSharp.text.pdf.PdfWriter.GetInstance(document, fs);
                writer.PageEvent = new PdfWriterEvents(" ");
                document.Open();

                int reportCount = 0;
                // Both bounds come from the visible weld-number lists; a placeholder makes
                // Convert.ToInt32 throw and the catch returns false.
                int start = Convert.ToInt32(cmbFromWeldNo.SelectedItem);
                int end = Convert.ToInt32(cmbToWeldNo.SelectedItem);

                for (int i = start; i <= end; i++)
                {
                    iTextSharp.text.pdf.BaseFont bFont =
   iTextSharp.text.pdf.BaseFont.CreateFont(
   iTextSharp.text.pdf.BaseFont.HELVETICA,
   iTextSharp.text.pdf.BaseFont.CP1252,
   iTextSharp.text.pdf.BaseFont.NOT_EMBEDDED);

                    Font FONTContent = new Font(bFont, 9, iTextSharp.text.Font.BOLD,
                    new iTextSharp.text.BaseColor(125, 0, 0));

                    PdfPTable table = new PdfPTable(2);
                    table.WidthPercentage = 80;

                    PdfPCell cell = new PdfPCell();
                    cell.AddElement(new Chunk("PROJECT DONE BY :", FONTContent));
                    cell.Border = 0;
                    table.AddCell(cell);

                    iTextSharp.text.pdf.BaseFont bfResumeHeadingCopyright =
iTextSharp.text.pdf.BaseFont.CreateFont(
iTextSharp.text.pdf.BaseFont.TIMES_ROMAN,
iTextSharp.text.pdf.BaseFont.CP1252,
iTextSharp.text.pdf.BaseFont.NOT_EMBEDDED);

                    Font FONTResumeHeadingCP = new Font(bfResumeHeadingCopyright, 9, iTextSharp.text.Font.BOLD,
                    new iTextSharp.text.BaseColor(108, 0, 108));

                    DataTable data = new DataTable();

                    var data1 = (from jobId
                                 in
                                 finalData.Rows.Cast<DataRow>().OrderBy(jobId => jobId["WELD NO"])
                                 where jobId.Field<string>("WELD NO") == i.ToString()
                                 select new { OPERATOR_CODE = jobId.Field<string>("OPERATOR CODE") }).Distinct();

                    // As in the other export, a weld with no rows is skipped and does not count
                    // toward reportCount.
                    if (data1.Count() > 0)
                    {
                        IniFile infFile = new IniFile("JobDetails.ini");
                        string WELDER_NAME = infFile.Read("WELDER_NAME", null);

                        cell = new PdfPCell();
                        cell.AddElement(new Chunk(WELDER_NAME, FONTResumeHeadingCP));
                        cell.Border = 0;
                        table.AddCell(cell);

                        // In this variant two more borderless cells follow the welder name.
                        cell = new PdfPCell();
                        cell.AddElement(new Chunk("", FONTResumeHeadingCP));
                        cell.Border = 0;
                        table.AddCell(cell);

                        cell = new PdfPCell();
                        cell.Border = 0;
                        table.AddCell(cell);

                        table.HorizontalAlignment = Element.ALIGN_LEFT;

                        PdfPTable table1 = createJobDetails(2, data, i);
                        table1.HorizontalAlignment = Element.ALIGN_LEFT;

                        data.Columns.Add("Tag");
                        data.Columns.Add("Value");
                        var data2 = (from jobId in finalData.Rows.Cast<DataRow>().OrderBy(jobId => jobId["WELD NO"])
                                     where jobId.Field<string>("WELD NO") == i.ToString()
                                     select new
                                     {
                                         TAG_NO = jobId.Field<string>("WELD NO"),
                                         TIME = jobId.Field<string>("TIME"),
                                         DATE = jobId.Field<string>("DATE"),
                                         TUBE_THICKNESS = jobId.Field<string>("TUBE THICKNESS"),
                                         TUBE_DIA_mm = jobId.Field<string>("TUBE DIA mm"),
                                         PREHEAT_TIME = jobId.Field<string>("PREHEAT TIME (S)"),
                                         BASE_CURRENT = jobId.Field<string>("BASE CURRENT (A)"),
                                         POSTFLOW = jobId.Field<string>("POSTFLOW"),
                                         PREFLOW = jobId.Field<string>("PREFLOW (S)"),
                                         HIGH_PULSE = jobId.Field<string>("HIGH PULSE (S)"),
                                         LOW_PULSE = jobId.Field<string>("LOW PULSE (S)"),
                                     }).Distinct();

                        var ww = data2.First();
                        DataRow dRow = data.NewRow();

                        dRow[0] = "WELD NO.";
                        dRow[1] = ww.TAG_NO;

                        data.Rows.Add(dRow);
                        dRow = data.NewRow();
                        dRow[0] = "DATE";
                        dRow[1] = ww.DATE;

                        data.Rows.Add(dRow);
                        dRow = data.NewRow();

                        dRow[0] = "TIME";
                        string timeA = ww.TIME;

                        // Same "H:m" rule as the other export: "9:5" prints as "09:05 AM", and a
                        // value with seconds ends the export.
                        DateTime timeB = DateTime.ParseExact(timeA, "H:m", null, DateTimeStyles.None);
                        string displayTime = timeB.ToString("hh:mm tt", CultureInfo.InvariantCulture);
                        dRow[1] = displayTime;

                        data.Rows.Add(dRow);
                        dRow = data.NewRow();

                        dRow[0] = "TUBE THICKNESS (mm)";
                        dRow[1] = ww.TUBE_THICKNESS;

                        data.Rows.Add(dRow);
                        dRow = data.NewRow();

                        dRow[0] = "TUBE DIA (mm)";
                        dRow[1] = ww.TUBE_DIA_mm;

                        data.Rows.Add(dRow);
                        dRow = data.NewRow();

                        dRow[0] = "PREHEAT X1 S";
                        dRow[1] = ww.PREHEAT_TIME;

                        data.Rows.Add(dRow);
                        dRow = data.NewRow();

                        dRow[0] = "BASE CURRENT (A)";
                        dRow[1] = ww.BASE_CURRENT;

                        data.Rows.Add(dRow);
                        dRow = data.NewRow();

                        dRow[0] = "POST FLOW (S)";
                        dRow[1] = ww.POSTFLOW;

                        data.Rows.Add(dRow);
                        dRow = data.NewRow();

                        dRow[0] = "PRE FLOW (S)";
                        dRow[1] = ww.PREFLOW;

                        data.Rows.Add(dRow);
                        dRow = data.NewRow();

                        dRow[0] = "HIGH PLS (S)";
                        dRow[1] = ww.HIGH_PULSE;

                        data.Rows.Add(dRow);
                        dRow = data.NewRow();

                        dRow[0] = "LOW PLS (S)";
                        dRow[1] = ww.LOW_PULSE;

                        data.Rows.Add(dRow);
                        PdfPTable table2 = createHeaderData(2, data);

                        table2.HorizontalAlignment = Element.ALIGN_LEFT;

                        var data3 = from jobId
                                       in
                                       finalData.Rows.Cast<DataRow>().OrderBy(jobId => jobId["WELD NO"])
                                    where jobId.Field<string>("WELD NO") == i.ToString()
                                    select new { DEGREE = jobId.Field<string>("DEGREE"), SPEED = jobId.Field<string>("SPEED (%)"), CURRENT = jobId.Field<string>("CURRENT (A)") };

                        dtblTable = new DataTable();
                        dtblTable.Columns.Add("Sr No.", typeof(string));
                        dtblTable.Columns.Add("DEGREE", typeof(string));
                        dtblTable.Columns.Add("SPEED (%)", typeof(string));
                        dtblTable.Columns.Add("CURRENT (A)", typeof(string));
                        int f = 0;

                        foreach (var r in data3)
                        {
                            f++;
                            DataRow dRow1 = dtblTable.NewRow();
                            if (f == 1)
                            {
                                dRow1["Sr No."] = "A";
                            }
                            else if (f == 2)
                            {
                                dRow1["Sr No."] = "B";
                            }
                            else if (f == 3)
                            {
                                dRow1["Sr No."] = "C";
                            }
                            else if (f == 4)
                            {
                                dRow1["Sr No."] = "D";
                            }
                            else if (f == 5)
                            {
                                dRow1["Sr No."] = "E";
                            }
                            else if (f == 6)
                            {
                                dRow1["Sr No."] = "F";
                            }
                            else if (f == 7)
                            {
                                dRow1["Sr No."] = "G";
                            }
                            else if (f == 8)
                            {
                                dRow1["Sr No."] = "H";
                            }
                            else if (f == 9)
                            {
                                dRow1["Sr No."] = "I";
                            }
                            dRow1["DEGREE"] = r.DEGREE;
                            dRow1["SPEED (%)"] = r.SPEED;
                            dRow1["CURRENT (A)"] = r.CURRENT;
                            dtblTable.Rows.Add(dRow1);

                        }

                        PdfPTable table4 = new PdfPTable(4);
                        table4.WidthPercentage = 20f;
                        table4.HorizontalAlignment = Element.ALIGN_RIGHT;
                        iTextSharp.text.pdf.BaseFont bfResumeHeading = iTextSharp.text.pdf.BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
                        Font FONTResumeHeading = new Font(bfResumeHeading, 9, iTextSharp.text.Font.BOLD,
                        new iTextSharp.text.BaseColor(128, 0, 0));
                        for (int j = 0; j < dtblTable.Columns.Count; j++)
                        {
                            cell = new PdfPCell();
                            cell.AddElement(new Chunk("  " + dtblTable.Columns[j].ColumnName.ToUpper(), FONTResumeHeading));
                            table4.AddCell(cell);
                        }

                        iTextSharp.text.pdf.BaseFont bfResumeBody =
                     iTextSharp.text.pdf.BaseFont.CreateFont(
                     iTextSharp.text.pdf.BaseFont.TIMES_ROMAN,
                     iTextSharp.text.pdf.BaseFont.CP1252,
                     iTextSharp.text.pdf.BaseFont.NOT_EMBEDDED);

                        Font FONTResumeBody = new Font(bfResumeBody, 9, iTextSharp.text.Font.BOLD,
                        new iTextSharp.text.BaseColor(17, 68, 17));

                        for (int j = 0; j < dtblTable.Rows.Count; j++)
                        {
                            for (int k = 0; k < dtblTable.Columns.Count; k++)
                            {
                                cell = new PdfPCell();

                                string contentData = dtblTable.Rows[j][k].ToString();
                                cell.AddElement(new Chunk("    " + contentData, FONTResumeBody));
                                // Every body cell starts from Border 4 here; the last column and
                                // the last row then override it with the same values as the other
                                // variant.
                                cell.Border = 4;
                                cell.Padding = 5f;
                                if (k == dtblTable.Columns.Count - 1)
                                {
                                    cell.Border = 12;
                                }

                                if (j == dtblTable.Rows.Count - 1)
                                {
                                    if (k == dtblTable.Columns.Count - 1)
                                    {
                                        cell.Border = 14;
                                    }
                                    else
                                    {
                                        cell.Border = 6;
                                    }
                                }

                                table4.AddCell(cell);
                            }
                        }

                        document.Add(new Chunk("\n\n"));

                        PdfPTable table1Header = new PdfPTable(1);

                        cell = new PdfPCell();
                        cell.AddElement(new Chunk(" "));
                        cell.Border = 0;
                        table1Header.AddCell(cell);

                        PdfPTable table2Header = new PdfPTable(1);

                        table2Header.AddCell(table);
                        table2Header.AddCell(table1);
                        table2Header.AddCell(table2);
                        PdfPTable table5 = new PdfPTable(2);
                        table5.WidthPercentage = 95f;
                        table5.AddCell(table2Header);

                        table5.AddCell(table4);

                        document.Add(new Chunk("\n\n"));
                        table5.SpacingAfter = 30f;
                        document.Add(table5);

                        document.Add(new Chunk("     "));
                        document.Add(new Chunk("APPROVED BY :"));
                        document.Add(new Chunk("\n\n"));

                        document.Add(new Chunk(new LineSeparator(1.0F, 100.0F, iTextSharp.text.BaseColor.Red,
            Element.ALIGN_LEFT, -5)));

                        document.Add(new Chunk("\n\n"));

                        document.Add(new Chunk(new LineSeparator(1.0F, 100.0F, iTextSharp.text.BaseColor.Blue,
            Element.ALIGN_LEFT, -7)));

                        // Two printed blocks per page, as in ExportDataTableToPdf5Rows.
                        if (reportCount % 2 == 0)
                        {
                            document.Add(table1Header);
                            document.Add(table1Header);
                        }
                        else
                        {
                            document.NewPage();
                        }
                        reportCount++;
                    }
                }
                document.Close();
                writer.Close();
                fs.Close();
                MessageBox.Show("CSV file is successfully exported to PDF.", "CSV Read", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                // Releases the file also when the export stops partway.
                if (fs != null) fs.Close();
            }
        }

        /// <summary>
        /// Writes one plain block per weld number in the range of the hidden Job-ID lists: an empty
        /// paragraph, a table holding only the "PROJECT DONE BY :" cell, and a four-column table of
        /// weld i's rows with every Sr No. set to "Test". There is no skip for welds without rows,
        /// so each one still adds a header-only table. Failures are shown by the catch, and the
        /// method returns no result to its caller.
        /// </summary>
        private void ExportDataTableToPdf(DataTable dtblTable, string strPdfPath)
        {
            try
            {
                // FileMode.Create replaces a file of the same name; FileShare.None keeps other
                // programs from opening it while it is written.
                System.IO.FileStream fs = new System.IO.FileStream(strPdfPath, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.None);
                iTextSharp.text.Document document = new iTextSharp.text.Document();
                document.SetPageSize(iTextSharp.text.PageSize.A4);
                document.SetMargins(5, 5, 50, 10);
                iTextSharp.text.pdf.PdfWriter writer = iTextSharp.text.pdf.PdfWriter.GetInstance(document, fs);
                document.Open();

                // The range comes from the hidden cmbFromJobId and cmbToJobId lists, not from
                // cmbFromWeldNo and cmbToWeldNo.
                int start = Convert.ToInt32(cmbFromJobId.SelectedItem);
                int end = Convert.ToInt32(cmbToJobId.SelectedItem);

                for (int i = start; i <= end; i++)
                {                   
                    Paragraph p3 = new Paragraph();
                    p3.Alignment = Element.ALIGN_LEFT;

                    iTextSharp.text.pdf.BaseFont bFont =
iTextSharp.text.pdf.BaseFont.CreateFont(
iTextSharp.text.pdf.BaseFont.HELVETICA,
iTextSharp.text.pdf.BaseFont.CP1252,
iTextSharp.text.pdf.BaseFont.NOT_EMBEDDED);

                    Font FONTContent = new Font(bFont, 9, 1,
                    new iTextSharp.text.BaseColor(125, 0, 0));

                    Paragraph p6 = new Paragraph();
                    p6.Alignment = Element.ALIGN_LEFT;

                    iTextSharp.text.Paragraph pInformation =
               new iTextSharp.text.Paragraph(
               new iTextSharp.text.Chunk("", FONTContent));
                    document.Add(pInformation);

                    PdfPTable table = new PdfPTable(2);
                    table.WidthPercentage = 100f;
                    int[] headerwidths = new int[] { 25, 25 };

                    PdfPCell cell = new PdfPCell();
                    cell.AddElement(new Chunk("PROJECT DONE BY :", FONTContent));
                    cell.Border = 0;
                    table.AddCell(cell);

                    iTextSharp.text.pdf.BaseFont bfResumeHeadingCopyright =
iTextSharp.text.pdf.BaseFont.CreateFont(
iTextSharp.text.pdf.BaseFont.TIMES_ROMAN,
iTextSharp.text.pdf.BaseFont.CP1252,
iTextSharp.text.pdf.BaseFont.NOT_EMBEDDED);

                    Font FONTResumeHeadingCP = new Font(bfResumeHeadingCopyright, 9, 2,
                    new iTextSharp.text.BaseColor(108, 0, 108));

                    table.HorizontalAlignment = 0;
                    p6.Add(table);
                    document.Add(table);

                    iTextSharp.text.pdf.BaseFont orbitalData =
                     iTextSharp.text.pdf.BaseFont.CreateFont(
                     iTextSharp.text.pdf.BaseFont.TIMES_ROMAN,
                     iTextSharp.text.pdf.BaseFont.CP1252,
                     iTextSharp.text.pdf.BaseFont.NOT_EMBEDDED);

                    Font orbitalFONT = new Font(orbitalData, 16, 1,
                    iTextSharp.text.BaseColor.Gray);

                    PdfPTable table1 = new PdfPTable(4);
                    table1.WidthPercentage = 100f;
                    table1.SetWidths(headerwidths);

                    // The query also reads a "TIME (S)" column; a finalData without it throws
                    // ArgumentException once the foreach enumerates the rows.
                    var data =
                        from jobId in finalData.Rows.Cast<DataRow>().OrderBy(jobId => jobId["WELD NO"])
                        where jobId.Field<string>("WELD NO") == i.ToString()
                        select new { DEGREE = jobId.Field<string>("DEGREE"), SPEED = jobId.Field<string>("SPEED (%)"), CURRENT = jobId.Field<string>("CURRENT (A)"), WeldTime = jobId.Field<string>("TIME (S)"), };

                    dtblTable = new DataTable();
                    dtblTable.Columns.Add("Sr No.", typeof(string));
                    dtblTable.Columns.Add("DEGREE", typeof(string));
                    dtblTable.Columns.Add("SPEED (%)", typeof(string));
                    dtblTable.Columns.Add("CURRENT (A)", typeof(string));

                    foreach (var r in data)
                    {
                        DataRow dRow1 = dtblTable.NewRow();
                        dRow1["Sr No."] = "Test";
                        dRow1["DEGREE"] = r.DEGREE;
                        dRow1["SPEED (%)"] = r.SPEED;
                        dRow1["CURRENT (A)"] = r.CURRENT;
                        dtblTable.Rows.Add(dRow1);
                    }

                    PdfPTable table4 = new PdfPTable(4);
                    iTextSharp.text.pdf.BaseFont bfResumeHeading = iTextSharp.text.pdf.BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
                    Font FONTResumeHeading = new Font(bfResumeHeading, 9, 1,
                    new iTextSharp.text.BaseColor(128, 0, 0));

                    //for header lables
                    for (int j = 0; j < dtblTable.Columns.Count; j++)
                    {
                        cell = new PdfPCell();
                        // Header cells put blank lines above and below the upper-cased column
                        // name.
                        cell.AddElement(new Chunk("\n\n"+"  " + dtblTable.Columns[j].ColumnName.ToUpper() + "\n\n", FONTResumeHeading));
                        cell.VerticalAlignment = Element.ALIGN_TOP;
                        table4.AddCell(cell);
                    }

                    iTextSharp.text.pdf.BaseFont bfResumeBody =
                 iTextSharp.text.pdf.BaseFont.CreateFont(
                 iTextSharp.text.pdf.BaseFont.TIMES_ROMAN,
                 iTextSharp.text.pdf.BaseFont.CP1252,
                 iTextSharp.text.pdf.BaseFont.NOT_EMBEDDED);

                    Font FONTResumeBody = new Font(bfResumeBody, 9, 1,
                    new iTextSharp.text.BaseColor(17, 68, 17));

                    for (int j = 0; j < dtblTable.Rows.Count; j++)
                    {
                        for (int k = 0; k < dtblTable.Columns.Count; k++)
                        {
                            cell = new PdfPCell();

                            string contentData = dtblTable.Rows[j][k].ToString();
                            cell.AddElement(new Chunk("    " + contentData, FONTResumeBody));   
                            cell.Border = 4;

                            if (k == dtblTable.Columns.Count - 1)
                            {
                                cell.Border = 12;
                            }

                            if (j == dtblTable.Rows.Count - 1)
                            {
                                if (k == dtblTable.Columns.Count - 1)
                                {
                                    cell.Border = 14;
                                }
                                else
                                {
                                    cell.Border = 6;
                                }
                            }

                            table4.AddCell(cell);
                        }
                    }
                    
                    // A weld with no rows adds a table with the header row only.
                    document.Add(table4);
                }               
                // Close the PDF file & release the writer object instance
                document.Close();
                writer.Close();
                fs.Close();
            }
            catch (Exception ex)
            {
                
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Takes the same steps as the two-argument ExportDataTableToPdf, with the weld range from
        /// the hidden Job-ID lists and every Sr No. set to "Test". Only the HorizontalAlignment
        /// value of the "PROJECT DONE BY :" table and the style value of one font differ.
        /// </summary>
        private void ExportDataTableToPdf5Rows(DataTable dtblTable, string strPdfPath)
        {
            try
            {
                System.IO.FileStream fs = new System.IO.FileStream(strPdfPath, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.None);
                iTextSharp.text.Document document = new iTextSharp.text.Document();
                document.SetPageSize(iTextSharp.text.PageSize.A4);
                document.SetMargins(5, 5, 50, 10);
                iTextSharp.text.pdf.PdfWriter writer = iTextSharp.text.pdf.PdfWriter.GetInstance(document, fs);
                document.Open();

                // As in the two-argument ExportDataTableToPdf, the range comes from cmbFromJobId
                // and cmbToJobId.
                int start = Convert.ToInt32(cmbFromJobId.SelectedItem);
                int end = Convert.ToInt32(cmbToJobId.SelectedItem);

                for (int i = start; i <= end; i++)
                {
                    Paragraph p3 = new Paragraph();
                    p3.Alignment = Element.ALIGN_LEFT;

                    iTextSharp.text.pdf.BaseFont bFont =
   iTextSharp.text.pdf.BaseFont.CreateFont(
   iTextSharp.text.pdf.BaseFont.HELVETICA,
   iTextSharp.text.pdf.BaseFont.CP1252,
   iTextSharp.text.pdf.BaseFont.NOT_EMBEDDED);

                    Font FONTContent = new Font(bFont, 9, 1,
                    new iTextSharp.text.BaseColor(125, 0, 0));

                    Paragraph p6 = new Paragraph();
                    p6.Alignment = Element.ALIGN_LEFT;

                    iTextSharp.text.Paragraph pInformation =
               new iTextSharp.text.Paragraph(
               new iTextSharp.text.Chunk("", FONTContent));
                    document.Add(pInformation);

                    PdfPTable table = new PdfPTable(2);
                    table.WidthPercentage = 100f;
                    int[] headerwidths = new int[] { 25, 25 };

                    PdfPCell cell = new PdfPCell();
                    cell.AddElement(new Chunk("PROJECT DONE BY :", FONTContent));
                    cell.Border = 0;
                    table.AddCell(cell);

                    iTextSharp.text.pdf.BaseFont bfResumeHeadingCopyright =
iTextSharp.text.pdf.BaseFont.CreateFont(
iTextSharp.text.pdf.BaseFont.TIMES_ROMAN,
iTextSharp.text.pdf.BaseFont.CP1252,
iTextSharp.text.pdf.BaseFont.NOT_EMBEDDED);

                    Font FONTResumeHeadingCP = new Font(bfResumeHeadingCopyright, 9, 1,
                    new iTextSharp.text.BaseColor(108, 0, 108));

                    table.HorizontalAlignment = 2;
                    p6.Add(table);
                    document.Add(table);

                    iTextSharp.text.pdf.BaseFont orbitalData =
                     iTextSharp.text.pdf.BaseFont.CreateFont(
                     iTextSharp.text.pdf.BaseFont.TIMES_ROMAN,
                     iTextSharp.text.pdf.BaseFont.CP1252,
                     iTextSharp.text.pdf.BaseFont.NOT_EMBEDDED);

                    Font orbitalFONT = new Font(orbitalData, 16, 1,
                    iTextSharp.text.BaseColor.Gray);

                    PdfPTable table1 = new PdfPTable(4);
                    table1.WidthPercentage = 100f;
                    table1.SetWidths(headerwidths);

                    var data =
                        from jobId in finalData.Rows.Cast<DataRow>().OrderBy(jobId => jobId["WELD NO"])
                        where jobId.Field<string>("WELD NO") == i.ToString()
                        select new { DEGREE = jobId.Field<string>("DEGREE"), SPEED = jobId.Field<string>("SPEED (%)"), CURRENT = jobId.Field<string>("CURRENT (A)"), WeldTime = jobId.Field<string>("TIME (S)"), };

                    dtblTable = new DataTable();
                    dtblTable.Columns.Add("Sr No.", typeof(string));
                    dtblTable.Columns.Add("DEGREE", typeof(string));
                    dtblTable.Columns.Add("SPEED (%)", typeof(string));
                    dtblTable.Columns.Add("CURRENT (A)", typeof(string));

                    foreach (var r in data)
                    {
                        DataRow dRow1 = dtblTable.NewRow();
                        dRow1["Sr No."] = "Test";
                        dRow1["DEGREE"] = r.DEGREE;
                        dRow1["SPEED (%)"] = r.SPEED;
                        dRow1["CURRENT (A)"] = r.CURRENT;
                        dtblTable.Rows.Add(dRow1);
                    }

                    PdfPTable table4 = new PdfPTable(4);
                    iTextSharp.text.pdf.BaseFont bfResumeHeading = iTextSharp.text.pdf.BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
                    Font FONTResumeHeading = new Font(bfResumeHeading, 9, 1,
                    new iTextSharp.text.BaseColor(128, 0, 0));

                    //for header lables
                    for (int j = 0; j < dtblTable.Columns.Count; j++)
                    {
                        cell = new PdfPCell();
                        cell.AddElement(new Chunk("\n\n" + "  " + dtblTable.Columns[j].ColumnName.ToUpper() + "\n\n", FONTResumeHeading));
                        cell.VerticalAlignment = Element.ALIGN_TOP;
                        table4.AddCell(cell);
                    }

                    iTextSharp.text.pdf.BaseFont bfResumeBody =
                 iTextSharp.text.pdf.BaseFont.CreateFont(
                 iTextSharp.text.pdf.BaseFont.TIMES_ROMAN,
                 iTextSharp.text.pdf.BaseFont.CP1252,
                 iTextSharp.text.pdf.BaseFont.NOT_EMBEDDED);

                    Font FONTResumeBody = new Font(bfResumeBody, 9, 1,
                    new iTextSharp.text.BaseColor(17, 68, 17));

                    for (int j = 0; j < dtblTable.Rows.Count; j++)
                    {
                        for (int k = 0; k < dtblTable.Columns.Count; k++)
                        {
                            cell = new PdfPCell();

                            string contentData = dtblTable.Rows[j][k].ToString();
                            cell.AddElement(new Chunk("    " + contentData, FONTResumeBody));
                            cell.Border = 4;

                            if (k == dtblTable.Columns.Count - 1)
                            {
                                cell.Border = 12;
                            }

                            if (j == dtblTable.Rows.Count - 1)
                            {
                                if (k == dtblTable.Columns.Count - 1)
                                {
                                    cell.Border = 14;
                                }
                                else
                                {
                                    cell.Border = 6;
                                }
                            }

                            table4.AddCell(cell);
                        }
                    }

                    document.Add(table4);
                }
                document.Close();
                writer.Close();
                fs.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Chooses the export by radio button. The PDF is written to the current directory under a
        /// time-stamped name and, when it was written and cbxOpen is checked, opened with the
        /// program associated with .pdf.
        /// </summary>
        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                // When neither radio button is checked, neither branch runs and no file is
                // written.
                if (rdBtnProcess1.Checked)
                {
                    // "HH" is the 24-hour clock, so 09:05:03 and 21:05:03 on the same day give
                    // names ending "_090503" and "_210503".
                    fileName = "Report_"+ DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".pdf";
                    // The name is relative, so the file goes to the process's current directory;
                    // two exports within the same second get the same name, and the second
                    // replaces the first.
                    bool exported = ExportDataTableToPdf5Rows(finalData, fileName, "Job Details");
                    if (exported && cbxOpen.Checked)
                    {
                        OpenFile(fileName);
                        this.WindowState = FormWindowState.Minimized;
                    }
                }
                else if(rdBtnProcess2.Checked)
                {
                    fileName = "Report_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".pdf";
                    // Same naming and open rule as the first branch, with the rdBtnProcess2
                    // layout.
                    bool exported = ExportDataTableToPdf(finalData, fileName, "Job Details");
                    if (exported && cbxOpen.Checked)
                    {
                        OpenFile(fileName);
                        this.WindowState = FormWindowState.Minimized;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Opens the file with the program associated with its type. Mono's shell execute finds
        /// xdg-open but never runs it, so on Linux the file is handed to xdg-open directly.
        /// </summary>
        private static void OpenFile(string path)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
            {
                Process.Start("xdg-open", path);
            }
            else
            {
                Process.Start(path);
            }
        }

        /// <summary>
        /// Empties both weld-number lists, placeholders included, enables only the start list and
        /// unbinds the grid; callers add the placeholders back themselves. Any exception is caught
        /// and dropped, so a failure here does not reach the caller.
        /// </summary>
        private void ResetControls()
        {
            try
            {
                cmbFromWeldNo.Items.Clear();

                cmbToWeldNo.Items.Clear();

                cmbFromWeldNo.Enabled = true;
                cmbToWeldNo.Enabled = false;
                dgvReport.DataSource = null;
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Starting state at load: both weld lists hold only their placeholder and are disabled,
        /// export is off and cmbDATE shows its placeholder. cmbDATE is not emptied first, so each
        /// call adds another "--Select--"; in this form it is called once, from frmReport_Load.
        /// </summary>
        private void ResetAllControls()
        {
            cmbFromWeldNo.Items.Clear();
            cmbToWeldNo.Items.Clear();
            cmbFromWeldNo.Enabled = false;
            cmbToWeldNo.Enabled = false;
            btnExport.Enabled = false;
            cbxOpen.Enabled = false;
            dgvReport.DataSource = null;
            cmbDATE.Items.Add("--Select--");
            // Selecting the placeholder raises cmbDATE_SelectedIndexChanged, which ignores index
            // 0.
            cmbDATE.SelectedIndex = 0;
           
            cmbFromWeldNo.Items.Add("--Select--");
            cmbToWeldNo.Items.Add("--Select--");
        }

        /// <summary>
        /// Reads Data.xml from the current directory on every call and returns the NAME of the row
        /// in its first table whose ID text equals i, so i = 12 matches "12" but not "012". With
        /// several matches the last one wins; with none, or no table at all, the result is empty. A
        /// missing file, or a first table without ID or NAME columns, throws to the caller.
        /// </summary>
        private static string GetOperatorName(int i)
        {
            System.Data.DataSet ds = new DataSet();
            ds.ReadXml(@"Data.xml");

            string OperatorName = "";
            if (ds.Tables.Count > 0)
            {
                System.Data.DataTable dt = ds.Tables[0];
                var data =
                 from opName in dt.Rows.Cast<DataRow>()
                 where opName.Field<string>("ID") == (i.ToString())
                 select new { OPERATOR = opName.Field<string>("NAME") };

                foreach (var item in data)
                {
                    OperatorName = item.OPERATOR;
                }
            }
            return OperatorName;
        }
        /// <summary>
        /// Returns true when the file cannot be opened for exclusive read-write, or, after an
        /// access denial, for exclusive read; any handle it gets is closed in finally. A missing
        /// file also gives true, since FileNotFoundException falls to the general catch.
        /// </summary>
        private bool FileLocked(string FileName)
        {

            FileStream fs = null;

            try
            {

                // NOTE: This doesn't handle situations where the file is opened for writing by another

                // process but put into a sharing mode of FileShare.Read, cause then this code won't

                // see the file as locked.  For that sort of check, you have to P/Invoke to check

                // the sharing mode.        

           

                // Open the file and attempt to read it.

                fs = File.Open(FileName, FileMode.Open, FileAccess.ReadWrite, FileShare.None);

            }

            catch (UnauthorizedAccessException e)
            {

                // There is a chance that the catch on IOException below might not get

                // triggered in some situations (depending on what process has locked

                // the file and how it is behaving), and so we might get this exception

                // from File.Open.  Try to open with less rights and see what happens.

                try
                {

                    fs = File.Open(FileName, FileMode.Open, FileAccess.Read, FileShare.None);

                }

                catch (Exception ex)
                {

                    return true;

                }

            }

            catch (Exception ex)
            {

                // Something else is wrong

                return true;

            }

            finally
            {

                if (fs != null) fs.Close();

            }

            // If we've gotten to this point, then the file did not throw an exception according to

            // to one or both attempts, and so we don't think that someone else has locked it.

            return false;

        }

        private void frmReport_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Closing raises FormClosed, whose handler brings up a new frmMain.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Resets selections and enabled states but keeps dataValues, tblJobIds, finalData and all
        /// list items. Setting the indices to -1 raises the list handlers, which do nothing for a
        /// negative index. cmbDATE stays disabled until LoadDates runs for a newly opened file, and
        /// btnExport keeps its state, so an export still uses the finalData of the last report.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            txtFileName.Text = "";
            cmbDATE.SelectedIndex = -1;
            cmbFromWeldNo.SelectedIndex = -1;
            cmbToWeldNo.SelectedIndex = -1;
            dgvReport.DataSource = null;
            // Checking rdBtnProcess1 raises its CheckedChanged handler, which sets controltype to
            // its text.
            rdBtnProcess1.Checked = true;
            rdBtnProcess2.Checked = false;
            cbxOpen.Checked = false;
            cmbDATE.Enabled = false;
            cmbFromJobId.Enabled = false;
            cmbToJobId.Enabled = false;
        }

        /// <summary>
        /// Runs on every change of this button, checking or unchecking, and writes its own text
        /// into controltype either way.
        /// </summary>
        private void rdBtnProcess1_CheckedChanged(object sender, EventArgs e)
        {
            btnOpen.Enabled = true;
            txtFileName.Enabled = true;
            controltype = "Orbitron 3000/4000/5000";
        }

        /// <summary>
        /// Same as rdBtnProcess1_CheckedChanged, with this button's text.
        /// </summary>
        private void rdBtnProcess2_CheckedChanged(object sender, EventArgs e)
        {
            btnOpen.Enabled = true;
            txtFileName.Enabled = true;
            controltype = "Orbitron 6000/7000";
        }

        /// <summary>
        /// Each time this form closes, a new frmMain is created and shown.
        /// </summary>
        private void frmReport_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmMain objFrmMain = new frmMain();
            objFrmMain.Show();
        }

        /// <summary>
        /// Index 0, the placeholder, also passes the &gt;= 0 test, so picking it enables the end
        /// list too. Any change of the start unbinds the grid and disables export until an end is
        /// picked again.
        /// </summary>
        private void cmbFromWeldNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbFromWeldNo.SelectedIndex >=0)
            {
                cmbToWeldNo.Enabled = true;
                btnExport.Enabled = false;
                cbxOpen.Enabled = false;
                dgvReport.DataSource = null;
            }

        }

        /// <summary>
        /// Calls ViewReport when the end weld number is not below the start, compared as integers:
        /// 3 to 5 or 5 to 5 shows the report, 5 to 3 shows the warning. A placeholder in either
        /// list makes Convert.ToInt32 throw FormatException, and the catch shows its message.
        /// </summary>
        private void cmbToWeldNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (cmbFromWeldNo.SelectedIndex >=0 && cmbToWeldNo.SelectedIndex >=0)
                {
                    if (Convert.ToInt32(cmbToWeldNo.SelectedItem) >= Convert.ToInt32(cmbFromWeldNo.SelectedItem))
                    {
                        ViewReport();
                    }
                    else
                    {
                        MessageBox.Show("Please enter value greater than 'From ID'", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception ex)
            {

                MessageBox.Show(ex.Message);
            }
            finally
            {

            }
        }

        
    }
}
