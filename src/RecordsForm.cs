using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SQLite;
using System.IO;
using System.ComponentModel;
    
    public sealed class RecordsForm : Form
    {
        private string selectedCode;
        private string selectedDescription;
        private string selectedId;
        
        private IContainer components;
        private DataGridView recordsGridView;
        private Panel headerPanel;
        private Label titleLabel;
        private Label typeLabel;
        private ComboBox typeComboBox;
        private Label searchLabel;
        private TextBox searchTextBox;
        private Button searchButton;
        private Button okButton;
        private Button cancelButton;
        private Button detailsButton;
        
        /// <summary>
        /// This defaults to a file beside the executable. Load replaces it when dbLocation is set,
        /// so a value assigned before showing is kept only while dbLocation is empty.
        /// </summary>
        public string ConnectionString = string.Format(StringTable.cfj(-1386617821), Path.Combine(AppDomain.CurrentDomain.BaseDirectory, StringTable.cfj(-1386617845)));
        /// <summary>
        /// This initial value is the marker Load compares against. Left unchanged, every record
        /// loads; any other value, including one set from the command line, runs the filtered
        /// query.
        /// </summary>
        public string FilterText = StringTable.cfj(-1386632074);
        
        public RecordsForm()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// This is read once, when the type is first used, so a later change to trackItDbString
        /// does not reach it during this run.
        /// </summary>
        public static string MySqlConnectionString = trackIT.Properties.Settings.Default.trackItDbString;

        // on form load event, configure database connection, execute SQL select and fill data grid view
        void RecordsFormLoad(object sender, EventArgs e)
        {
            if (trackIT.Properties.Settings.Default.dbLocation != string.Empty)
            {
                ConnectionString = string.Format(StringTable.cfj(-1386617821), trackIT.Properties.Settings.Default.dbLocation);
            }
            
            searchTextBox.Focus();
            
            if(FilterText == StringTable.cfj(-1386632074))
            {
                LoadAllRecords();
                return;
            }
            
            LoadFilteredRecords();
        }
        
        public string GetSelectedCode()
        {
            return selectedCode;
        }
        
        public void SetSelectedCode(string value)
        {
            selectedCode = value;
        }
        
        public string GetSelectedDescription()
        {
            return selectedDescription;
        }
        
        public void SetSelectedDescription(string value)
        {
            selectedDescription = value;
        }
        
        public string GetSelectedId()
        {
            return selectedId;
        }
        
        public void SetSelectedId(string value)
        {
            selectedId = value;
        }
        
        // search button click event, the selected type controls which column the search text is matched against
        void SearchButtonClick(object sender, EventArgs e)
        {
            string lookupsSearchString = searchTextBox.Text;
            
            string lookupsType = string.Empty;
            // Each combo-box text maps to one column name. Any other selection, including none,
            // shows the message and runs no query.
            if (typeComboBox.GetItemText(typeComboBox.SelectedItem) == StringTable.cfj(-1386610923))
            {
                lookupsType = StringTable.cfj(-1386660456);
            }
            else if (typeComboBox.GetItemText(typeComboBox.SelectedItem) == StringTable.cfj(-1386610841))
            {
                lookupsType = StringTable.cfj(-1386660371);
            }
            else if (typeComboBox.GetItemText(typeComboBox.SelectedItem) == StringTable.cfj(-1386611292))
            {
                lookupsType = StringTable.cfj(-1386660356);
            }
            else
            {
                MessageBox.Show(StringTable.cfj(-1386611430), StringTable.cfj(-1386611329), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            
            if(trackIT.Properties.Settings.Default.dbType)
            {
                try
                {
                    // The grid is bound to a new empty table before connecting, so a failed query
                    // leaves an empty grid rather than the previous results.
                    BindingSource lookupsBS = new BindingSource();
                    DataTable lookupsDataTable = new DataTable();
                    lookupsBS.DataSource = lookupsDataTable;
                    recordsGridView.DataSource = lookupsBS;
                    using SQLiteConnection lookupsConnection = new SQLiteConnection(ConnectionString);
                    lookupsConnection.Open();
                    // The column name comes only from the fixed choices above. Only the user's
                    // search text is escaped before it goes into the SQL.
                    string lookupsSql = string.Format(StringTable.cfj(-1386660763), lookupsType, EscapeSqlite(lookupsSearchString));
                    using SQLiteDataAdapter lookupsDataAdapter = new SQLiteDataAdapter();
                    lookupsDataAdapter.SelectCommand = new SQLiteCommand(lookupsSql, lookupsConnection);
                    lookupsDataAdapter.Fill(lookupsDataTable);
                    lookupsDataAdapter.Update(lookupsDataTable);
                    lookupsConnection.Close();
                    // The headers are renamed to the combo-box texts after Fill. The query must
                    // return at least three columns, or this line throws.
                    lookupsDataTable.Columns[0].ColumnName = StringTable.cfj(-1386610923);
                    lookupsDataTable.Columns[1].ColumnName = StringTable.cfj(-1386610841);
                    lookupsDataTable.Columns[2].ColumnName = StringTable.cfj(-1386611292);
                }
                catch(System.Data.SQLite.SQLiteException ex)
                {
                    // Only the provider's own exception is caught here. The user sees a general
                    // message, and the detail goes to the error log.
                    MessageBox.Show(StringTable.cfj(-1386617868), StringTable.cfj(-1386618104), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    WriteToErrorLog(ex.Message);
                }
            }
            else
            {
                try
                {
                    BindingSource lookupsBS = new BindingSource();
                    DataTable lookupsDataTable = new DataTable();
                    lookupsBS.DataSource = lookupsDataTable;
                    recordsGridView.DataSource = lookupsBS;
                    using MySql.Data.MySqlClient.MySqlConnection lookupsConnection = new MySql.Data.MySqlClient.MySqlConnection(MySqlConnectionString);
                    lookupsConnection.Open();
                    // This uses the same query format as the SQLite branch; only the escaping
                    // differs.
                    string lookupsSql = string.Format(StringTable.cfj(-1386660763), lookupsType, EscapeMySql(lookupsSearchString));
                    MySql.Data.MySqlClient.MySqlDataAdapter lookupsDataAdapter = new MySql.Data.MySqlClient.MySqlDataAdapter();
                    lookupsDataAdapter.SelectCommand = new MySql.Data.MySqlClient.MySqlCommand(lookupsSql, lookupsConnection);
                    lookupsDataAdapter.Fill(lookupsDataTable);
                    lookupsDataAdapter.Update(lookupsDataTable);
                    lookupsConnection.Close();
                    lookupsDataTable.Columns[0].ColumnName = StringTable.cfj(-1386610923);
                    lookupsDataTable.Columns[1].ColumnName = StringTable.cfj(-1386610841);
                    lookupsDataTable.Columns[2].ColumnName = StringTable.cfj(-1386611292);
                }
                catch(MySql.Data.MySqlClient.MySqlException ex)
                {
                    MessageBox.Show(StringTable.cfj(-1386617868), StringTable.cfj(-1386618104), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    WriteToErrorLog(ex.Message);
                }
            }
        }
        
        // on OK button click event, store the selected row's values for the calling form
        void OkButtonClick(object sender, EventArgs e)
        {
            string selectedRowName = string.Empty;
            string selectedRowDescription = string.Empty;
            string selectedRowCategory = string.Empty;
            
            // Without a selected row the getters keep their earlier values, which are null until
            // OK has been used with a row selected.
            if(recordsGridView.SelectedRows.Count == 0)
            {
                MessageBox.Show(StringTable.cfj(-1386618697), StringTable.cfj(-1386618729), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Database nulls arrive as DBNull and read as empty strings.
            selectedRowName = recordsGridView.SelectedRows[0].Cells[0].Value.ToString();
            selectedRowDescription = recordsGridView.SelectedRows[0].Cells[1].Value.ToString();
            selectedRowCategory = recordsGridView.SelectedRows[0].Cells[2].Value.ToString();
            selectedId = recordsGridView.SelectedRows[0].Cells[0].Value.ToString();
            // The id takes column 0, the code column 1 and the description column 2. The caller
            // reads them through the getters after the dialog closes.
            SetSelectedId(selectedRowName);
            SetSelectedCode(selectedRowDescription);
            SetSelectedDescription(selectedRowCategory);
        }
        
        public void LoadAllRecords()
        {
            if(trackIT.Properties.Settings.Default.dbType)
            {
                try
                {
                    BindingSource lookupsBS = new BindingSource();
                    DataTable lookupsDataTable = new DataTable();
                    lookupsBS.DataSource = lookupsDataTable;
                    recordsGridView.DataSource = lookupsBS;
                    using SQLiteConnection lookupsConnection = new SQLiteConnection(ConnectionString);
                    lookupsConnection.Open();
                    string lookupsSql = StringTable.cfj(-1386660985);
                    using SQLiteDataAdapter lookupsDataAdapter = new SQLiteDataAdapter();
                    lookupsDataAdapter.SelectCommand = new SQLiteCommand(lookupsSql, lookupsConnection);
                    lookupsDataAdapter.Fill(lookupsDataTable);
                    lookupsDataAdapter.Update(lookupsDataTable);
                    lookupsConnection.Close();
                    lookupsDataTable.Columns[0].ColumnName = StringTable.cfj(-1386610923);
                    lookupsDataTable.Columns[1].ColumnName = StringTable.cfj(-1386610841);
                    lookupsDataTable.Columns[2].ColumnName = StringTable.cfj(-1386611292);
                    // This must follow the renaming, because the column is looked up by its new
                    // name. Only the full list is sorted on load.
                    recordsGridView.Sort(recordsGridView.Columns[StringTable.cfj(-1386610923)], ListSortDirection.Ascending);
                }
                catch(System.Data.SQLite.SQLiteException ex)
                {
                    MessageBox.Show(StringTable.cfj(-1386617868), StringTable.cfj(-1386618104), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    WriteToErrorLog(ex.Message);
                }
            }
            else
            {
                try
                {
                    BindingSource lookupsBS = new BindingSource();
                    DataTable lookupsDataTable = new DataTable();
                    lookupsBS.DataSource = lookupsDataTable;
                    recordsGridView.DataSource = lookupsBS;
                    using MySql.Data.MySqlClient.MySqlConnection lookupsConnection = new MySql.Data.MySqlClient.MySqlConnection(MySqlConnectionString);
                    lookupsConnection.Open();
                    string lookupsSql = StringTable.cfj(-1386660985);
                    MySql.Data.MySqlClient.MySqlDataAdapter lookupsDataAdapter = new MySql.Data.MySqlClient.MySqlDataAdapter();
                    lookupsDataAdapter.SelectCommand = new MySql.Data.MySqlClient.MySqlCommand(lookupsSql, lookupsConnection);
                    lookupsDataAdapter.Fill(lookupsDataTable);
                    lookupsDataAdapter.Update(lookupsDataTable);
                    lookupsConnection.Close();
                    lookupsDataTable.Columns[0].ColumnName = StringTable.cfj(-1386610923);
                    lookupsDataTable.Columns[1].ColumnName = StringTable.cfj(-1386610841);
                    lookupsDataTable.Columns[2].ColumnName = StringTable.cfj(-1386611292);
                    recordsGridView.Sort(recordsGridView.Columns[StringTable.cfj(-1386610923)], ListSortDirection.Ascending);
                }
                catch(MySql.Data.MySqlClient.MySqlException ex)
                {
                    MessageBox.Show(StringTable.cfj(-1386617868), StringTable.cfj(-1386618104), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    WriteToErrorLog(ex.Message);
                }
            }
        }
        
        private void LoadFilteredRecords() 
        {
            if(trackIT.Properties.Settings.Default.dbType)
            {
                try
                {
                    BindingSource lookupsBS = new BindingSource();
                    DataTable lookupsDataTable = new DataTable();
                    lookupsBS.DataSource = lookupsDataTable;
                    recordsGridView.DataSource = lookupsBS;
                    using SQLiteConnection lookupsConnection = new SQLiteConnection(ConnectionString);
                    lookupsConnection.Open();
                    // A null FilterText escapes to null, and string.Format inserts it as empty
                    // text.
                    string lookupsSql = string.Format(StringTable.cfj(-1386660909), EscapeSqlite(FilterText));
                    using SQLiteDataAdapter lookupsDataAdapter = new SQLiteDataAdapter();
                    lookupsDataAdapter.SelectCommand = new SQLiteCommand(lookupsSql, lookupsConnection);
                    lookupsDataAdapter.Fill(lookupsDataTable);
                    lookupsDataAdapter.Update(lookupsDataTable);
                    lookupsConnection.Close();
                    lookupsDataTable.Columns[0].ColumnName = StringTable.cfj(-1386610923);
                    lookupsDataTable.Columns[1].ColumnName = StringTable.cfj(-1386610841);
                    lookupsDataTable.Columns[2].ColumnName = StringTable.cfj(-1386611292);
                }
                catch(System.Data.SQLite.SQLiteException ex)
                {
                    MessageBox.Show(StringTable.cfj(-1386617868), StringTable.cfj(-1386618104), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    WriteToErrorLog(ex.Message);
                }
            }
            else
            {
                try
                {
                    BindingSource lookupsBS = new BindingSource();
                    DataTable lookupsDataTable = new DataTable();
                    lookupsBS.DataSource = lookupsDataTable;
                    recordsGridView.DataSource = lookupsBS;
                    using MySql.Data.MySqlClient.MySqlConnection lookupsConnection = new MySql.Data.MySqlClient.MySqlConnection(MySqlConnectionString);
                    lookupsConnection.Open();
                    string lookupsSql = string.Format(StringTable.cfj(-1386660909), EscapeMySql(FilterText));
                    MySql.Data.MySqlClient.MySqlDataAdapter lookupsDataAdapter = new MySql.Data.MySqlClient.MySqlDataAdapter();
                    lookupsDataAdapter.SelectCommand = new MySql.Data.MySqlClient.MySqlCommand(lookupsSql, lookupsConnection);
                    lookupsDataAdapter.Fill(lookupsDataTable);
                    lookupsDataAdapter.Update(lookupsDataTable);
                    lookupsConnection.Close();
                    lookupsDataTable.Columns[0].ColumnName = StringTable.cfj(-1386610923);
                    lookupsDataTable.Columns[1].ColumnName = StringTable.cfj(-1386610841);
                    lookupsDataTable.Columns[2].ColumnName = StringTable.cfj(-1386611292);
                }
                catch(MySql.Data.MySqlClient.MySqlException ex)
                {
                    MessageBox.Show(StringTable.cfj(-1386617868), StringTable.cfj(-1386618104), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    WriteToErrorLog(ex.Message);
                }
            }
        }
        
        // on details button click, open the details dialog for the selected row
        void DetailsButtonClick(object sender, EventArgs e)
        {
            string selectedRowName = string.Empty;
            
            if(recordsGridView.SelectedRows.Count == 0)
            {
                MessageBox.Show(StringTable.cfj(-1386618697), StringTable.cfj(-1386618729), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            
            selectedRowName = recordsGridView.SelectedRows[0].Cells[0].Value.ToString();
            DetailsDialog detailsDialog = new DetailsDialog();
            // Both the Details button and a double click hand column 0 of the selected row to cdo.
            detailsDialog.cdo = selectedRowName;
            detailsDialog.ShowDialog();
        }
        
        // on double click, open the details dialog for the selected row
        void RecordsGridViewCellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // This acts on the selected row, not on e.RowIndex. With no selection a double click
            // does nothing, while the Details button shows a message.
            if(recordsGridView.SelectedRows.Count == 0)
            {
                return;
            }
            
            string selectedRowName = recordsGridView.SelectedRows[0].Cells[0].Value.ToString();
            DetailsDialog detailsDialog = new DetailsDialog();
            detailsDialog.cdo = selectedRowName;
            detailsDialog.ShowDialog();
        }

        // write exception error to log file, for debugging purposes in case of sql connection problems etc
        private void WriteToErrorLog(string stringMessage)
        {
            // The log sits beside the executable and is opened for append, so entries collect
            // across runs: a timestamp line, then the message.
            string errorFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, StringTable.cfj(-1386618137));
            StreamWriter sw = new StreamWriter(errorFile, true);
            // The first argument is a composite format string, and the formatted time fills its
            // {0}.
            sw.WriteLine(StringTable.cfj(-1386618166), DateTime.Now.ToString(StringTable.cfj(-1386618332)));
            sw.WriteLine(stringMessage);
            sw.Close();
        }
        
        private static string EscapeSqlite(string value)
        {
            // Doubling single quotes is SQLite's escape inside a single-quoted literal, where
            // backslash has no special meaning; for example, O'Brien becomes O''Brien. Null passes
            // through unchanged.
            return value == null ? null : value.Replace("'", "''");
        }
        
        private static string EscapeMySql(string value)
        {
            // MySqlHelper.EscapeString backslash-escapes quotes and backslashes, because MySQL
            // reads backslash as an escape in string literals by default.
            return value == null ? null : MySql.Data.MySqlClient.MySqlHelper.EscapeString(value);
        }
        
        protected override void Dispose(bool disposing)
        {
            // This disposes the designer container when one exists, then the form itself.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent()
        {
            DataGridViewCellStyle alternatingRowsStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle columnHeadersStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(RecordsForm));
            this.recordsGridView = new DataGridView();
            this.headerPanel = new Panel();
            this.titleLabel = new Label();
            this.typeLabel = new Label();
            this.typeComboBox = new ComboBox();
            this.searchLabel = new Label();
            this.searchTextBox = new TextBox();
            this.searchButton = new Button();
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.detailsButton = new Button();
            ((ISupportInitialize)this.recordsGridView).BeginInit();
            this.headerPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // recordsGridView
            // 
            this.recordsGridView.AllowUserToAddRows = false;
            this.recordsGridView.AllowUserToDeleteRows = false;
            this.recordsGridView.AllowUserToOrderColumns = true;
            this.recordsGridView.AllowUserToResizeColumns = false;
            this.recordsGridView.AllowUserToResizeRows = false;
            alternatingRowsStyle.BackColor = Color.FromArgb(224, 224, 224);
            this.recordsGridView.AlternatingRowsDefaultCellStyle = alternatingRowsStyle;
            this.recordsGridView.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            columnHeadersStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            columnHeadersStyle.BackColor = SystemColors.Control;
            columnHeadersStyle.Font = new Font(StringTable.cfj(-1386618308), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            columnHeadersStyle.ForeColor = SystemColors.WindowText;
            columnHeadersStyle.SelectionBackColor = SystemColors.Highlight;
            columnHeadersStyle.SelectionForeColor = SystemColors.HighlightText;
            columnHeadersStyle.WrapMode = DataGridViewTriState.True;
            this.recordsGridView.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            this.recordsGridView.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font(StringTable.cfj(-1386618308), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            defaultCellStyle.ForeColor = SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            defaultCellStyle.WrapMode = DataGridViewTriState.False;
            this.recordsGridView.DefaultCellStyle = defaultCellStyle;
            this.recordsGridView.Location = new Point(16, 90);
            this.recordsGridView.Name = StringTable.cfj(-1386612280);
            this.recordsGridView.ReadOnly = true;
            this.recordsGridView.RowHeadersVisible = false;
            this.recordsGridView.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.recordsGridView.Size = new Size(603, 469);
            this.recordsGridView.TabIndex = 0;
            this.recordsGridView.CellDoubleClick += new DataGridViewCellEventHandler(this.RecordsGridViewCellDoubleClick);
            // 
            // headerPanel
            // 
            this.headerPanel.BackColor = Color.FromArgb(64, 64, 64);
            this.headerPanel.BorderStyle = BorderStyle.Fixed3D;
            this.headerPanel.Controls.Add(this.titleLabel);
            this.headerPanel.Location = new Point(-2, -2);
            this.headerPanel.Name = StringTable.cfj(-1386618285);
            this.headerPanel.Size = new Size(636, 49);
            this.headerPanel.TabIndex = 1;
            // 
            // titleLabel
            // 
            this.titleLabel.AutoSize = true;
            this.titleLabel.Font = new Font(StringTable.cfj(-1386618258), 18f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.titleLabel.ForeColor = Color.White;
            this.titleLabel.Location = new Point(11, 8);
            this.titleLabel.Name = StringTable.cfj(-1386618422);
            this.titleLabel.Size = new Size(208, 29);
            this.titleLabel.TabIndex = 2;
            this.titleLabel.Text = StringTable.cfj(-1386661210);
            // 
            // typeLabel
            // 
            this.typeLabel.AutoSize = true;
            this.typeLabel.Font = new Font(StringTable.cfj(-1386618308), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.typeLabel.Location = new Point(13, 62);
            this.typeLabel.Name = StringTable.cfj(-1386618618);
            this.typeLabel.Size = new Size(73, 16);
            this.typeLabel.TabIndex = 2;
            this.typeLabel.Text = StringTable.cfj(-1386612249);
            // 
            // typeComboBox
            // 
            this.typeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.typeComboBox.Font = new Font(StringTable.cfj(-1386618308), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.typeComboBox.FormattingEnabled = true;
            this.typeComboBox.Items.AddRange(new object[] {
                StringTable.cfj(-1386610923),
                StringTable.cfj(-1386610841),
                StringTable.cfj(-1386611292)});
            this.typeComboBox.Location = new Point(92, 59);
            this.typeComboBox.Name = StringTable.cfj(-1386612336);
            this.typeComboBox.Size = new Size(148, 24);
            this.typeComboBox.TabIndex = 0;
            // 
            // searchLabel
            // 
            this.searchLabel.AutoSize = true;
            this.searchLabel.Font = new Font(StringTable.cfj(-1386618308), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.searchLabel.Location = new Point(258, 62);
            this.searchLabel.Name = StringTable.cfj(-1386612303);
            this.searchLabel.Size = new Size(77, 16);
            this.searchLabel.TabIndex = 4;
            this.searchLabel.Text = StringTable.cfj(-1386612338);
            // 
            // searchTextBox
            // 
            this.searchTextBox.Font = new Font(StringTable.cfj(-1386618308), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.searchTextBox.Location = new Point(341, 59);
            this.searchTextBox.Name = StringTable.cfj(-1386612310);
            this.searchTextBox.Size = new Size(163, 22);
            this.searchTextBox.TabIndex = 1;
            // 
            // searchButton
            // 
            this.searchButton.Font = new Font(StringTable.cfj(-1386618308), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.searchButton.Location = new Point(526, 53);
            this.searchButton.Name = StringTable.cfj(-1386612150);
            this.searchButton.Size = new Size(75, 35);
            this.searchButton.TabIndex = 2;
            this.searchButton.Text = StringTable.cfj(-1386612131);
            this.searchButton.UseVisualStyleBackColor = true;
            this.searchButton.Click += new EventHandler(this.SearchButtonClick);
            // 
            // okButton
            // 
            this.okButton.DialogResult = DialogResult.OK;
            this.okButton.Font = new Font(StringTable.cfj(-1386618308), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.okButton.Location = new Point(544, 565);
            this.okButton.Name = StringTable.cfj(-1386661233);
            this.okButton.Size = new Size(75, 35);
            this.okButton.TabIndex = 4;
            this.okButton.Text = StringTable.cfj(-1386614778);
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new EventHandler(this.OkButtonClick);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Font = new Font(StringTable.cfj(-1386618308), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.cancelButton.Location = new Point(16, 565);
            this.cancelButton.Name = StringTable.cfj(-1386661218);
            this.cancelButton.Size = new Size(75, 35);
            this.cancelButton.TabIndex = 5;
            this.cancelButton.Text = StringTable.cfj(-1386618371);
            this.cancelButton.UseVisualStyleBackColor = true;
            // 
            // detailsButton
            // 
            this.detailsButton.Font = new Font(StringTable.cfj(-1386618308), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.detailsButton.Location = new Point(418, 565);
            this.detailsButton.Name = StringTable.cfj(-1386661151);
            this.detailsButton.Size = new Size(120, 35);
            this.detailsButton.TabIndex = 3;
            this.detailsButton.Text = StringTable.cfj(-1386612476);
            this.detailsButton.UseVisualStyleBackColor = true;
            this.detailsButton.Click += new EventHandler(this.DetailsButtonClick);
            // 
            // RecordsForm
            // 
            this.AcceptButton = this.searchButton;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(634, 612);
            this.Controls.Add(this.detailsButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.searchButton);
            this.Controls.Add(this.searchTextBox);
            this.Controls.Add(this.searchLabel);
            this.Controls.Add(this.typeComboBox);
            this.Controls.Add(this.typeLabel);
            this.Controls.Add(this.headerPanel);
            this.Controls.Add(this.recordsGridView);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = (Icon)resources.GetObject(StringTable.cfj(-1386617630));
            this.MaximizeBox = false;
            this.MaximumSize = new Size(650, 650);
            this.MinimizeBox = false;
            this.MinimumSize = new Size(650, 625);
            this.Name = StringTable.cfj(-1386661174);
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = StringTable.cfj(-1386661153);
            this.Load += new EventHandler(this.RecordsFormLoad);
            ((ISupportInitialize)this.recordsGridView).EndInit();
            this.headerPanel.ResumeLayout(false);
            this.headerPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
