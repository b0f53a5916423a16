/*
 * Shows every ticket whose status is not Closed in a read-only grid, and lets the user filter,
 * view and edit them. The dbType setting chooses the source: true reads a local SQLite file, false
 * reads a MySQL server. LoadTracks runs on form Load, after Clear, and after each editor dialog
 * closes. FormFill runs a search using the same query plus a LIKE filter on one chosen column.
 * Both fill a fresh DataTable, rename its eleven columns to display headers, rebind the grid, then
 * hide and sort columns using the customColumns, orderBy and orderDirection settings, which the
 * settings panel reads and writes. Database failures show a message box and are appended to
 * error.txt by SearchLoadLog.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Data.SQLite;
using System.ComponentModel;
using MySql.Data.MySqlClient;
using System.Drawing;

namespace trackIT {
    public sealed partial class TrackListForm : Form {
        /// <summary>
        /// Static, so it is read from user settings once, when the type is first used; a later
        /// change to trackItDbString does not reach this field.
        /// </summary>
        public static string mysqlConnectionString = Properties.Settings.Default.trackItDbString;
        /// <summary>
        /// Default SQLite connection string for trackIT.sqlite in the executable's folder.
        /// TrackListForm_Load may replace it, so it must not be used before Load.
        /// </summary>
        public string sqliteDbPath = string.Format("Data Source={0};Version=3;new=True;Compress=True", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"trackIT.sqlite"));

        public TrackListForm() {
            // Only builds the controls; no data is read until the Load event reaches
            // TrackListForm_Load.
            InitializeComponent();
        }

        /// <summary>
        /// Reloads the full open list and empties the search box.
        /// </summary>
        private void Button_Clear_Click(object sender, EventArgs e) {
            LoadTracks();
            textBox_Search.Clear();
            // Focus goes back to the search box, and since button_Search is the form's
            // AcceptButton, Enter there starts the next search.
            textBox_Search.Focus();
        }

        /// <summary>
        /// A non-empty dbLocation replaces the default SQLite file beside the executable, and this
        /// must happen before the first LoadTracks.
        /// </summary>
        private void TrackListForm_Load(object sender, EventArgs e) {
            if (Properties.Settings.Default.dbLocation != string.Empty) {
                sqliteDbPath = string.Format("Data Source={0};Version=3;new=True;Compress=True", Properties.Settings.Default.dbLocation);
            }
            LoadTracks();
        }

        /// <summary>
        /// Also reached by pressing Enter anywhere on the form, because this button is the
        /// AcceptButton.
        /// </summary>
        private void Button_Search_Click(object sender, EventArgs e) {
            FormFill();
        }

        private void Button_View_Click(object sender, EventArgs e) {
            string Ticket_Number = string.Empty;

            // Only an empty grid is caught here. With MultiSelect off and full-row selection,
            // SelectedRows[0] is the one highlighted row.
            if (dataGridView_Search.Rows.Count == 0) {
                MessageBox.Show("Please select ticket to edit", "Note", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Cells[1] is "Ticket Number" after the renames, so the viewer gets the ticket number,
            // while the editor gets the Ticket ID. Cells are indexed by column index, so dragging
            // columns into a new display order does not change which value is read.
            Ticket_Number = dataGridView_Search.SelectedRows[0].Cells[1].Value.ToString();

            DetailsDialog DisplayForm = new DetailsDialog();
            DisplayForm.cdo = Ticket_Number;
            // Modal, and unlike the edit path the list is not reloaded afterwards, since viewing
            // changes nothing here.
            DisplayForm.ShowDialog();
        }

        private void Button_Edit_Click(object sender, EventArgs e) {
            string Ticket_ID = string.Empty;

            if (dataGridView_Search.Rows.Count == 0) {
                MessageBox.Show("Please select ticket to delete", "Note", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Cells[0] is "Ticket ID" after the renames. It is passed to the editor as RecordKey.
            Ticket_ID = dataGridView_Search.SelectedRows[0].Cells[0].Value.ToString();

            TrackingForm editor = new TrackingForm();
            editor.RecordKey = Ticket_ID;
            editor.ShowDialog();

            // Reloads after the modal editor closes so that edits appear, and a ticket whose
            // status became Closed drops out of the list. Any active search filter is replaced by
            // the full open list.
            LoadTracks();
        }

        /// <summary>
        /// Public so other code can refresh the list. The two branches differ only in the provider
        /// classes and exception type; any change to columns, hiding or sorting has to be made in
        /// both, and in FormFill too.
        /// </summary>
        public void LoadTracks() {
            // true selects the SQLite file at sqliteDbPath; false selects the MySQL server in
            // mysqlConnectionString.
            if (Properties.Settings.Default.dbType == true) {
                try {
                    // The grid is bound to the empty table before Fill, so a failed query leaves
                    // it empty. Mono's grid takes its columns only when it is bound, so it is bound
                    // again once the columns are renamed, before the hiding code runs.
                    BindingSource tableData = new BindingSource();
                    DataTable sqlData = new DataTable();
                    tableData.DataSource = sqlData;
                    dataGridView_Search.DataSource = tableData;

                    using SQLiteConnection sqlConnect = new SQLiteConnection(sqliteDbPath);
                    // The using declaration above disposes the connection when the try block
                    // exits, including when Fill throws.
                    sqlConnect.Open();
                    // Returns at most 10000 rows, highest Ticket_hNumber first. That order stays
                    // unless a stored sort direction re-sorts the grid below.
                    string selectQuery = string.Format("SELECT * FROM tbl_ticket WHERE Ticket_CurrentStatus != '{0}' ORDER BY Ticket_hNumber DESC LIMIT 10000;", "Closed");
                    using SQLiteDataAdapter sqlAdapter = new SQLiteDataAdapter();
                    sqlAdapter.SelectCommand = new SQLiteCommand(selectQuery, sqlConnect);
                    sqlAdapter.Fill(sqlData);
                    sqlAdapter.Update(sqlData);
                    sqlConnect.Close();

                    // Columns are renamed by position, so the table must return at least eleven
                    // columns in exactly this order. These header texts are the keys used by the
                    // hiding tests, the orderBy lookup, CellFormatting and the settings combo
                    // items.
                    sqlData.Columns[0].ColumnName = "Ticket ID";
                    sqlData.Columns[1].ColumnName = "Ticket Number";
                    sqlData.Columns[2].ColumnName = "Site POS";
                    sqlData.Columns[3].ColumnName = "Site Name";
                    sqlData.Columns[4].ColumnName = "Site Telephone";
                    sqlData.Columns[5].ColumnName = "Ticket Closed";
                    sqlData.Columns[6].ColumnName = "1st Line Escalation";
                    sqlData.Columns[7].ColumnName = "2nd Line Escalation";
                    sqlData.Columns[8].ColumnName = "Ticket Status";
                    sqlData.Columns[9].ColumnName = "Site Email";
                    sqlData.Columns[10].ColumnName = "Fault";
                    dataGridView_Search.DataSource = null;
                    dataGridView_Search.DataSource = tableData;

                    // customColumns is column names run together with no separator, so each test
                    // is a substring match. For example, "Site NameFault" hides columns 3 and 10.
                    // Ticket ID and Ticket Number, columns 0 and 1, are never hidden here.
                    string columnsToHides = Properties.Settings.Default.customColumns;
                    if (columnsToHides.Contains("Site POS")) {
                        dataGridView_Search.Columns[2].Visible = false;
                    }
                    if (columnsToHides.Contains("Site Name")) {
                        dataGridView_Search.Columns[3].Visible = false;
                    }
                    if (columnsToHides.Contains("Site Telephone")) {
                        dataGridView_Search.Columns[4].Visible = false;
                    }
                    if (columnsToHides.Contains("Ticket Closed")) {
                        dataGridView_Search.Columns[5].Visible = false;
                    }
                    if (columnsToHides.Contains("1st Line Escalation")) {
                        dataGridView_Search.Columns[6].Visible = false;
                    }
                    if (columnsToHides.Contains("2nd Line Escalation")) {
                        dataGridView_Search.Columns[7].Visible = false;
                    }
                    if (columnsToHides.Contains("Ticket Status")) {
                        dataGridView_Search.Columns[8].Visible = false;
                    }
                    if (columnsToHides.Contains("Site Email")) {
                        dataGridView_Search.Columns[9].Visible = false;
                    }
                    if (columnsToHides.Contains("Fault")) {
                        dataGridView_Search.Columns[10].Visible = false;
                    }

                    // orderBy holds a header text such as "Site Name", which Columns[...] looks up
                    // by column name, so it must match one of the renamed headers above.
                    string orderByField = Properties.Settings.Default.orderBy;
                    string orderByDirection = Properties.Settings.Default.orderDirection;

                    // Any other direction value, including an empty one, skips sorting and leaves
                    // the query's Ticket_hNumber descending order.
                    if (orderByDirection == "Ascending") {
                        dataGridView_Search.Sort(dataGridView_Search.Columns[orderByField], ListSortDirection.Ascending);
                    } else if (orderByDirection == "Descending") {
                        dataGridView_Search.Sort(dataGridView_Search.Columns[orderByField], ListSortDirection.Descending);
                    }
                } catch (SQLiteException ex) {
                    // Only SQLiteException is handled. The grid stays bound to whatever the table
                    // held when the failure occurred.
                    MessageBox.Show("Unable to complete operation - see Log File", "Operation Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    SearchLoadLog(ex.Message);
                }
            } else {
                try {
                    BindingSource tableData = new BindingSource();
                    DataTable sqlData = new DataTable();
                    tableData.DataSource = sqlData;
                    dataGridView_Search.DataSource = tableData;

                    using MySqlConnection sqlConnect = new MySqlConnection(mysqlConnectionString);
                    sqlConnect.Open();
                    // Same query text as the SQLite branch; LIMIT is valid in both SQL dialects.
                    string selectQuery = string.Format("SELECT * FROM tbl_ticket WHERE Ticket_CurrentStatus != '{0}' ORDER BY Ticket_hNumber DESC LIMIT 10000;", "Closed");
                    MySqlDataAdapter sqlAdapter = new MySqlDataAdapter();
                    sqlAdapter.SelectCommand = new MySqlCommand(selectQuery, sqlConnect);
                    sqlAdapter.Fill(sqlData);
                    sqlAdapter.Update(sqlData);
                    sqlConnect.Close();

                    // Same positional renames as the SQLite branch, so the MySQL table must keep
                    // the same column order.
                    sqlData.Columns[0].ColumnName = "Ticket ID";
                    sqlData.Columns[1].ColumnName = "Ticket Number";
                    sqlData.Columns[2].ColumnName = "Site POS";
                    sqlData.Columns[3].ColumnName = "Site Name";
                    sqlData.Columns[4].ColumnName = "Site Telephone";
                    sqlData.Columns[5].ColumnName = "Ticket Closed";
                    sqlData.Columns[6].ColumnName = "1st Line Escalation";
                    sqlData.Columns[7].ColumnName = "2nd Line Escalation";
                    sqlData.Columns[8].ColumnName = "Ticket Status";
                    sqlData.Columns[9].ColumnName = "Site Email";
                    sqlData.Columns[10].ColumnName = "Fault";
                    dataGridView_Search.DataSource = null;
                    dataGridView_Search.DataSource = tableData;

                    string columnsToHides = Properties.Settings.Default.customColumns;
                    if (columnsToHides.Contains("Site POS")) { dataGridView_Search.Columns[2].Visible = false; }
                    if (columnsToHides.Contains("Site Name")) { dataGridView_Search.Columns[3].Visible = false; }
                    if (columnsToHides.Contains("Site Telephone")) { dataGridView_Search.Columns[4].Visible = false; }
                    if (columnsToHides.Contains("Ticket Closed")) { dataGridView_Search.Columns[5].Visible = false; }
                    if (columnsToHides.Contains("1st Line Escalation")) { dataGridView_Search.Columns[6].Visible = false; }
                    if (columnsToHides.Contains("2nd Line Escalation")) { dataGridView_Search.Columns[7].Visible = false; }
                    if (columnsToHides.Contains("Ticket Status")) { dataGridView_Search.Columns[8].Visible = false; }
                    if (columnsToHides.Contains("Site Email")) { dataGridView_Search.Columns[9].Visible = false; }
                    if (columnsToHides.Contains("Fault")) { dataGridView_Search.Columns[10].Visible = false; }

                    string orderByField = Properties.Settings.Default.orderBy;
                    string orderByDirection = Properties.Settings.Default.orderDirection;

                    if (orderByDirection == "Ascending") {
                        dataGridView_Search.Sort(dataGridView_Search.Columns[orderByField], ListSortDirection.Ascending);
                    } else if (orderByDirection == "Descending") {
                        dataGridView_Search.Sort(dataGridView_Search.Columns[orderByField], ListSortDirection.Descending);
                    }
                } catch (MySqlException ex) {
                    // Only MySqlException is handled here, with the same message box and log entry
                    // as the SQLite branch.
                    MessageBox.Show("Unable to complete operation - see Log File", "Operation Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    SearchLoadLog(ex.Message);
                }
            }
        }

        /// <summary>
        /// Replaces the grid with the filtered result. The list only returns to all open tickets
        /// through Clear, or a reload after editing.
        /// </summary>
        private void FormFill() {
            string Search_For = textBox_Search.Text;
            string Search_Criteria = string.Empty;

            // The combo item text maps to a database column name. "Fault" maps to the column
            // Faults. Text is empty when no item is selected (Mono's GetItemText(null) throws).
            if (comboBox_Field.Text == "Ticket Number") {
                Search_Criteria = "Ticket_Number";
            } else if (comboBox_Field.Text == "Site POS") {
                Search_Criteria = "Site_POS";
            } else if (comboBox_Field.Text == "Fault") {
                Search_Criteria = "Faults";
            } else if (comboBox_Field.Text == "Ticket ID") {
                Search_Criteria = "Ticket_ID";
            } else if (comboBox_Field.Text == "Site Email") {
                Search_Criteria = "Site_Email";
            } else {
                // Reached when no field is selected. If the search box is also blank, the user is
                // asked for text first; otherwise the user is asked to choose a field.
                if (string.IsNullOrWhiteSpace(textBox_Search.Text)) {
                    MessageBox.Show("Please enter search critera text", "Note", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                } else {
                    MessageBox.Show("Please select search critera text", "Note", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }

            if (Properties.Settings.Default.dbType == true) {
                try {
                    BindingSource tableData = new BindingSource();
                    DataTable sqlData = new DataTable();
                    tableData.DataSource = sqlData;
                    dataGridView_Search.DataSource = tableData;

                    using SQLiteConnection sqlConnect = new SQLiteConnection(sqliteDbPath);
                    sqlConnect.Open();
                    // The column name is placed directly in the SQL text, but it can only be one
                    // of the five fixed names mapped above. The user's text goes in separately
                    // through the @search parameter.
                    string selectQuery = string.Format("SELECT * FROM tbl_ticket WHERE {0} LIKE @search AND Ticket_CurrentStatus != '{1}' ORDER BY Ticket_hNumber DESC LIMIT 10000;", Search_Criteria, "Closed");
                    using SQLiteDataAdapter sqlAdapter = new SQLiteDataAdapter();
                    sqlAdapter.SelectCommand = new SQLiteCommand(selectQuery, sqlConnect);
                    // Wrapping in % makes this a contains match. For example, Site POS with text
                    // 12 matches 12, 412 or 1203. Blank text gives "%%", which matches every
                    // non-null value in that column.
                    sqlAdapter.SelectCommand.Parameters.AddWithValue("@search", "%" + Search_For + "%");
                    sqlAdapter.Fill(sqlData);
                    sqlAdapter.Update(sqlData);
                    sqlConnect.Close();

                    sqlData.Columns[0].ColumnName = "Ticket ID";
                    sqlData.Columns[1].ColumnName = "Ticket Number";
                    sqlData.Columns[2].ColumnName = "Site POS";
                    sqlData.Columns[3].ColumnName = "Site Name";
                    sqlData.Columns[4].ColumnName = "Site Telephone";
                    sqlData.Columns[5].ColumnName = "Ticket Closed";
                    sqlData.Columns[6].ColumnName = "1st Line Escalation";
                    sqlData.Columns[7].ColumnName = "2nd Line Escalation";
                    sqlData.Columns[8].ColumnName = "Ticket Status";
                    sqlData.Columns[9].ColumnName = "Site Email";
                    sqlData.Columns[10].ColumnName = "Fault";
                    dataGridView_Search.DataSource = null;
                    dataGridView_Search.DataSource = tableData;

                    string columnsToHides = Properties.Settings.Default.customColumns;
                    if (columnsToHides.Contains("Site POS")) {
                        dataGridView_Search.Columns[2].Visible = false;
                    }
                    if (columnsToHides.Contains("Site Name")) {
                        dataGridView_Search.Columns[3].Visible = false;
                    }
                    if (columnsToHides.Contains("Site Telephone")) {
                        dataGridView_Search.Columns[4].Visible = false;
                    }
                    if (columnsToHides.Contains("Ticket Closed")) {
                        dataGridView_Search.Columns[5].Visible = false;
                    }
                    if (columnsToHides.Contains("1st Line Escalation")) {
                        dataGridView_Search.Columns[6].Visible = false;
                    }
                    if (columnsToHides.Contains("2nd Line Escalation")) {
                        dataGridView_Search.Columns[7].Visible = false;
                    }
                    if (columnsToHides.Contains("Ticket Status")) {
                        dataGridView_Search.Columns[8].Visible = false;
                    }
                    if (columnsToHides.Contains("Site Email")) {
                        dataGridView_Search.Columns[9].Visible = false;
                    }
                    if (columnsToHides.Contains("Fault")) {
                        dataGridView_Search.Columns[10].Visible = false;
                    }

                    string orderByField = Properties.Settings.Default.orderBy;
                    string orderByDirection = Properties.Settings.Default.orderDirection;

                    if (orderByDirection == "Ascending") {
                        dataGridView_Search.Sort(dataGridView_Search.Columns[orderByField], ListSortDirection.Ascending);
                    } else if (orderByDirection == "Descending") {
                        dataGridView_Search.Sort(dataGridView_Search.Columns[orderByField], ListSortDirection.Descending);
                    }

                } catch (SQLiteException ex) {
                    MessageBox.Show("Unable to complete operation - see Log File", "Operation Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    SearchLoadLog(ex.Message);
                }
            } else {
                try {
                    BindingSource tableData = new BindingSource();
                    DataTable sqlData = new DataTable();
                    tableData.DataSource = sqlData;
                    dataGridView_Search.DataSource = tableData;

                    using MySqlConnection sqlConnect = new MySqlConnection(mysqlConnectionString);
                    sqlConnect.Open();
                    // The Closed status is written inline here instead of being formatted in;
                    // otherwise this is the same query as the SQLite branch.
                    string sqlSelect = string.Format("SELECT * FROM tbl_ticket WHERE {0} LIKE @search AND Ticket_CurrentStatus != 'Closed' ORDER BY Ticket_hNumber DESC LIMIT 10000;", Search_Criteria);
                    MySqlDataAdapter sqlAdapter = new MySqlDataAdapter();
                    sqlAdapter.SelectCommand = new MySqlCommand(sqlSelect, sqlConnect);
                    // Same contains-style pattern as the SQLite branch, passed as a parameter
                    // rather than placed in the SQL text.
                    sqlAdapter.SelectCommand.Parameters.AddWithValue("@search", "%" + Search_For + "%");
                    sqlAdapter.Fill(sqlData);
                    sqlAdapter.Update(sqlData);
                    sqlConnect.Close();

                    sqlData.Columns[0].ColumnName = "Ticket ID";
                    sqlData.Columns[1].ColumnName = "Ticket Number";
                    sqlData.Columns[2].ColumnName = "Site POS";
                    sqlData.Columns[3].ColumnName = "Site Name";
                    sqlData.Columns[4].ColumnName = "Site Telephone";
                    sqlData.Columns[5].ColumnName = "Ticket Closed";
                    sqlData.Columns[6].ColumnName = "1st Line Escalation";
                    sqlData.Columns[7].ColumnName = "2nd Line Escalation";
                    sqlData.Columns[8].ColumnName = "Ticket Status";
                    sqlData.Columns[9].ColumnName = "Site Email";
                    sqlData.Columns[10].ColumnName = "Fault";
                    dataGridView_Search.DataSource = null;
                    dataGridView_Search.DataSource = tableData;

                    string columnsToHides = Properties.Settings.Default.customColumns;
                    if (columnsToHides.Contains("Site POS")) {
                        dataGridView_Search.Columns[2].Visible = false;
                    }
                    if (columnsToHides.Contains("Site Name")) {
                        dataGridView_Search.Columns[3].Visible = false;
                    }
                    if (columnsToHides.Contains("Site Telephone")) {
                        dataGridView_Search.Columns[4].Visible = false;
                    }
                    if (columnsToHides.Contains("Ticket Closed")) {
                        dataGridView_Search.Columns[5].Visible = false;
                    }
                    if (columnsToHides.Contains("1st Line Escalation")) {
                        dataGridView_Search.Columns[6].Visible = false;
                    }
                    if (columnsToHides.Contains("2nd Line Escalation")) {
                        dataGridView_Search.Columns[7].Visible = false;
                    }
                    if (columnsToHides.Contains("Ticket Status")) {
                        dataGridView_Search.Columns[8].Visible = false;
                    }
                    if (columnsToHides.Contains("Site Email")) {
                        dataGridView_Search.Columns[9].Visible = false;
                    }
                    if (columnsToHides.Contains("Fault")) {
                        dataGridView_Search.Columns[10].Visible = false;
                    }

                    string orderByField = Properties.Settings.Default.orderBy;
                    string orderByDirection = Properties.Settings.Default.orderDirection;

                    if (orderByDirection == "Ascending") {
                        dataGridView_Search.Sort(dataGridView_Search.Columns[orderByField], ListSortDirection.Ascending);
                    } else if (orderByDirection == "Descending") {
                        dataGridView_Search.Sort(dataGridView_Search.Columns[orderByField], ListSortDirection.Descending);
                    }
                } catch (MySqlException ex) {
                    MessageBox.Show("Unable to complete operation - see Log File", "Operation Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    SearchLoadLog(ex.Message);
                }
            }
        }

        private void DataGridView_Search_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            // A double-click opens the same editor as Edit Ticket, keyed by Ticket ID, and then
            // reloads the list. A header double-click on an empty list has no row to open.
            if (dataGridView_Search.SelectedRows.Count == 0) {
                return;
            }
            // Reads Ticket ID from Cells[0], the same key the Edit button passes.
            string Ticket_ID = dataGridView_Search.SelectedRows[0].Cells[0].Value.ToString();

            TrackingForm editor = new TrackingForm();
            editor.RecordKey = Ticket_ID;
            editor.ShowDialog();

            LoadTracks();
        }

        /// <summary>
        /// Runs for every cell as it is painted. Only cells in the column headed "Site Telephone"
        /// are examined, and their text sets the background colour of the whole row.
        /// </summary>
        private void DataGridView_Search_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e) {
            try {
                if (e.ColumnIndex == dataGridView_Search.Columns["Site Telephone"].Index) {
                    string value = e.Value.ToString();

                    // Green gives ForestGreen and Yellow gives Gold. Orange, Amber, Magenta and
                    // Maroon all give DarkOrange, and any text containing Closed gives Firebrick.
                    // These match the key swatches at the foot of the form. Any other text leaves
                    // the row colour unchanged.
                    if (value == "Green") {
                        dataGridView_Search.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.ForestGreen;
                    }
                    if (value == "Yellow") {
                        dataGridView_Search.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Gold;
                    }
                    if (value == "Orange") {
                        dataGridView_Search.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.DarkOrange;
                    }
                    if (value == "Amber") {
                        dataGridView_Search.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.DarkOrange;
                    }
                    // This is a substring test rather than an exact match, so any text that
                    // includes Closed turns the row Firebrick.
                    if (value.Contains("Closed")) {
                        dataGridView_Search.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Firebrick;
                    }
                    if (value == "Magenta") {
                        dataGridView_Search.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.DarkOrange;
                    }
                    if (value == "Maroon") {
                        dataGridView_Search.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.DarkOrange;
                    }
                }
            }
            catch (Exception ex) {
                // Catches any exception. For example, a null cell value reaching ToString is
                // reported with a message box and a log entry instead of stopping the paint.
                MessageBox.Show("Unable to complete operation - see Log File", "Operation Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SearchLoadLog(ex.Message);
            }
        }

        /// <summary>
        /// Opens error.txt in the executable's folder in append mode, which creates the file if it
        /// is absent. It writes a local timestamp in dd-MM-yyyy HH:mm:ss form, then the message,
        /// each on its own line.
        /// </summary>
        private void SearchLoadLog(string message) {
            string logpath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"error.txt");

            StreamWriter f = new StreamWriter(logpath, true);
            f.WriteLine(@"{0}", DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss"));
            f.WriteLine(message);
            f.Close();
        }

        private void Button_SettingsClick(object sender, EventArgs e) {
            // The panel's controls are refreshed from the stored settings before it is shown, so
            // it opens showing the saved choices.
            ReadSearchSettings();
            SearchSettings.Visible = true;
        }

        private void Button_Cancel_Click(object sender, EventArgs e) {
            // Only hides the panel. Nothing is saved, and the controls keep any unsaved changes
            // until ReadSearchSettings runs again.
            SearchSettings.Visible = false;
        }

        /// <summary>
        /// Sets Checked to false for each column name found in customColumns and never sets any box
        /// to true. Boxes not named keep whatever state they already had, which starts as ticked
        /// from the designer.
        /// </summary>
        private void ReadSearchSettings() {
            string myColumns = Properties.Settings.Default.customColumns;
            string orderby = Properties.Settings.Default.orderBy;
            string direction = Properties.Settings.Default.orderDirection;

            if (myColumns.Contains("Site POS")) {
                checkBox_POS.Checked = false;
            }

            if (myColumns.Contains("Site Name")) {
                checkBox_Name.Checked = false;
            }

            if (myColumns.Contains("Site Telephone")) {
                checkBox_Telephone.Checked = false;
            }

            if (myColumns.Contains("Site Email")) {
                checkBox_Email.Checked = false;
            }

            if (myColumns.Contains("Ticket Closed")) {
                checkBox_TicketClosed.Checked = false;
            }

            if (myColumns.Contains("Ticket Status")) {
                checkBox_TicketStatus.Checked = false;
            }

            if (myColumns.Contains("1st Line Escalation")) {
                checkBox_1stEsc.Checked = false;
            }

            if (myColumns.Contains("2nd Line Escalation")) {
                checkBox_2ndEsc.Checked = false;
            }

            if (myColumns.Contains("Fault")) {
                checkBox_Fault.Checked = false;
            }

            // FindStringExact returns -1 when the stored value is not an exact item, for example
            // when it is empty. Setting SelectedIndex to -1 clears the selection, and SaveOrderBy
            // then leaves the stored order untouched.
            int orderByItemIndex = comboBox_orderBy.FindStringExact(orderby);
            comboBox_orderBy.SelectedIndex = orderByItemIndex;

            // Any stored value other than "Ascending", including an empty one, shows Descending as
            // selected.
            if (direction == "Ascending") {
                radioButton_Ascending.Checked = true;
            } else {
                radioButton_Descending.Checked = true;
            }
        }

        /// <summary>
        /// Builds the hide list in the format LoadTracks and FormFill test with Contains: the names
        /// of unticked boxes joined with no separator. For example, unticking Site Name and Fault
        /// gives "Site NameFault". If every box is ticked, an empty string is saved and nothing is
        /// hidden.
        /// </summary>
        private void SaveSearchColumns() {
            string columnsToHides = string.Empty;

            // The designer creates checkBox_ID and checkBox_Number ticked and disabled, so these
            // two names are only added if their Checked state is changed in code.
            if (checkBox_ID.Checked == false) {
                columnsToHides = columnsToHides + "Ticket ID";
            }

            if (checkBox_Number.Checked == false) {
                columnsToHides = columnsToHides + "Ticket Number";
            }

            if (checkBox_Telephone.Checked == false) {
                columnsToHides = columnsToHides + "Site Telephone";
            }

            if (checkBox_Name.Checked == false) {
                columnsToHides = columnsToHides + "Site Name";
            }

            if (checkBox_POS.Checked == false) {
                columnsToHides = columnsToHides + "Site POS";
            }

            if (checkBox_Fault.Checked == false) {
                columnsToHides = columnsToHides + "Fault";
            }

            if (checkBox_2ndEsc.Checked == false) {
                columnsToHides = columnsToHides + "2nd Line Escalation";
            }

            if (checkBox_1stEsc.Checked == false) {
                columnsToHides = columnsToHides + "1st Line Escalation";
            }

            if (checkBox_Email.Checked == false) {
                columnsToHides = columnsToHides + "Site Email";
            }

            if (checkBox_TicketClosed.Checked == false) {
                columnsToHides = columnsToHides + "Ticket Closed";
            }

            if (checkBox_TicketStatus.Checked == false) {
                columnsToHides = columnsToHides + "Ticket Status";
            }

            Properties.Settings.Default.customColumns = columnsToHides;
            // Persists the user settings, so LoadTracks, FormFill and the next run all read the
            // new list.
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// If neither radio button is checked, the stored direction is kept. When no field is
        /// selected, the stored field and direction are both kept.
        /// </summary>
        private void SaveOrderBy() {
            // The combo is a DropDownList, so Text is empty only when no item is selected.
            string orderBy_Field = comboBox_orderBy.Text;

            if (orderBy_Field == string.Empty) {
                return;
            }
            
            if (radioButton_Ascending.Checked == true) {
                Properties.Settings.Default.orderDirection = "Ascending";
            } else if (radioButton_Descending.Checked == true) {
                Properties.Settings.Default.orderDirection = "Descending";
            }

            Properties.Settings.Default.orderBy = orderBy_Field;
            Properties.Settings.Default.Save();
        }

        private void Button_Save_Click(object sender, EventArgs e) {
            // The sort order is saved before the hidden columns, and each method calls
            // Settings.Save itself. The grid is not refreshed here, so the new settings take
            // effect on the next load, search or Clear.
            SaveOrderBy();
            SaveSearchColumns();
            SearchSettings.Visible = false;
        }
    }
}
