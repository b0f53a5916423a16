/*
 * Runs a borderless Windows Forms dialog for editing the Categories table, where each row holds a
 * Categories value and a subCategories value. The constructor picks the SQLite connection string,
 * builds the controls and fills both list boxes. The button handlers check the text box or the
 * list selection and then call a method that inserts, deletes or blanks rows. Each of these
 * methods branches on Settings.Default.dbType, running the same SQL through SQLite when it is true
 * and through MySQL otherwise, with a new connection opened for every call. After a successful
 * write the lists are reloaded from the database; provider errors are shown in a message box and
 * appended to a log file by debuger.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Data.Common;
using System.Data.SQLite;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using trackIT.Properties;

public sealed class MainForm3 : Form
{
    private IContainer components;
    private Label titleLabel;
    private Panel headerPanel;
    /// <summary>
    /// Filled by loadCategories with one entry per row. Its selected item's text is what
    /// removeFromCategory and unlinkCategory match on when called with "Categories".
    /// </summary>
    private ListBox listCategories;
    /// <summary>
    /// Filled by loadSubCategories. Its selection is read when those methods are called with
    /// "subCategories".
    /// </summary>
    private ListBox listSubCategories;
    private Button bUnlinkCat;
    private Button bUnlinkSubCat;
    private Button bAddCat;
    private Button bRemoveCat;
    private Button bRemoveSubCat;
    private Label lblCategories;
    private Label lblSubCategories;
    private Button bCancel;
    private TextBox tbCategoryName;

    /// <summary>
    /// This is the default SQLite file, database/database.s3db under the program's base directory.
    /// Field initializers run before the constructor body, so the constructor can still replace it.
    /// </summary>
    public string databaseConnectionString = string.Format(@"Data Source={0}", 
        Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"database/database.s3db"));
    public MainForm3()
    {
        // Any non-empty dbLocation setting replaces the default path, so a setting of
        // C:\data\t.s3db gives "Data Source=C:\data\t.s3db".
        if (Settings.Default.dbLocation != string.Empty)
        {
            databaseConnectionString = string.Format(@"Data Source={0}", Settings.Default.dbLocation);
        }
        // This must come before the two loads, because the list boxes they fill are only created
        // inside InitializeComponent.
        InitializeComponent();
        loadCategories();
        loadSubCategories();
    }
    /// <summary>
    /// The field is static, so the setting is read once for the type, not once per form. Every
    /// MySQL branch in this class uses it.
    /// </summary>
    public static string mySqlConnectionString = Settings.Default.trackItDbString;

    // EVENT HANDLERS
    private void MainForm3_Load(object sender, EventArgs e)
    {
        // tbCategoryName also has TabIndex 0, so the dialog opens ready for typing a new category.
        tbCategoryName.Focus();
    }

    private void bAddCat_Click(object sender, EventArgs e)
    {
        // Only an exactly empty box is rejected; a value made of spaces is still inserted.
        if (tbCategoryName.Text == string.Empty)
        {
            MessageBox.Show("Please enter a value to add", "Entry Error", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
        }
        else
        {
            addCategory();
            // addCategory returns nothing, so the box is cleared even when the insert failed and
            // only the error box was shown.
            tbCategoryName.Clear();
        }
    }
    private void bUnlinkCat_Click(object sender, EventArgs e)
    {

        // An index of -1 means nothing is selected. Checking it here keeps SelectedItem from being
        // null when unlinkCategory calls ToString on it.
        if (listCategories.SelectedIndex == -1)
        {
            MessageBox.Show("Please select an item to edit it", "No Selection Made", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
        }
        else
        {
            unlinkCategory("Categories");
        }
    }
    private void bUnlinkSubCat_Click(object sender, EventArgs e)
    {

        if (listSubCategories.SelectedIndex == -1)
        {
            MessageBox.Show("Please select an item to edit it", "No Selection Made", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
        }
        else
        {
            unlinkCategory("subCategories");
        }
    }
    private void bRemoveSubCat_Click(object sender, EventArgs e)
    {

        if (listSubCategories.SelectedIndex == -1)
        {
            MessageBox.Show("Please select an item to edit it", "No Selection Made", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
        }
        else
        {
            removeFromCategory("subCategories");
        }

    }
    private void bRemoveCat_Click(object sender, EventArgs e)
    {
        if (listCategories.SelectedIndex == -1)
        {
            MessageBox.Show("Please select an item to edit it", "No Selection Made", MessageBoxButtons.OK,
                MessageBoxIcon.Warning);
        }
        else
        {
            removeFromCategory("Categories");
        }

    }
    // METHODS
    private void loadCategories()
    {
        listCategories.Items.Clear();
        // The same query runs on either provider. Clearing the list first means a reload after a
        // write replaces the entries instead of adding to them.
        if (Settings.Default.dbType)
        {
            try
            {
                using SQLiteConnection connection = new SQLiteConnection(databaseConnectionString);
                connection.Open();
                // Rows whose Categories value is empty are left out, which hides rows that only
                // carry a subcategory. Under SQL comparison rules a NULL value also fails the !=
                // test. Without DISTINCT, a name stored on several rows is listed once per row.
                string selectCommand = @"SELECT Categories FROM Categories WHERE Categories != '' ORDER BY Categories";
                using SQLiteCommand command = new SQLiteCommand(selectCommand, connection);
                using (SQLiteDataReader dr = command.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        listCategories.Items.Add(dr[0]);
                    }
                }
            }
            catch (SQLiteException ex)
            {
                // Only the provider's own exception type is caught here. The box shows fixed text,
                // and the real message goes to the log file.
                MessageBox.Show("Load Categories/Type[SQlite-SQL Error]", "DataBase-Error-SQL[DataLink-SQlite]", MessageBoxButtons.OK, MessageBoxIcon.Error);
                debuger(ex.Message);
            }
        }
        else
        {
            try
            {
                using MySqlConnection connection = new MySqlConnection(mySqlConnectionString);
                connection.Open();
                string selectCommand = @"SELECT Categories FROM Categories WHERE Categories != '' ORDER BY Categories";
                MySqlCommand command = new MySqlCommand(selectCommand, connection);
                using (MySqlDataReader dr = command.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        listCategories.Items.Add(dr[0]);
                    }
                }
            }
            catch (MySqlException ex)
            {
                MessageBox.Show("Load Categories/Type[SQlite-SQL Error]", "DataBase-Error-SQL[DataLink-SQlite]", MessageBoxButtons.OK, MessageBoxIcon.Error);
                debuger(ex.Message);
            }
        }
    }
    private void loadSubCategories()
    {
        listSubCategories.Items.Clear();
        if (Settings.Default.dbType)
        {
            try
            {
                using SQLiteConnection connection = new SQLiteConnection(databaseConnectionString);
                connection.Open();
                // This mirrors loadCategories on the other column. A subcategory blanked by
                // unlinkCategory no longer passes the != '' filter and drops out of this list.
                string selectCommand = @"SELECT subCategories FROM Categories WHERE subCategories != '' ORDER BY subCategories";
                using SQLiteCommand command = new SQLiteCommand(selectCommand, connection);
                using (SQLiteDataReader dr = command.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        listSubCategories.Items.Add(dr[0]);
                    }
                }
            }
            catch (SQLiteException ex)
            {
                MessageBox.Show("Load Categories/Type[SQlite-SQL Error]", "DataBase-Error-SQL[DataLink-SQlite]", MessageBoxButtons.OK, MessageBoxIcon.Error);
                debuger(ex.Message);
            }
        }
        else
        {
            try
            {
                using MySqlConnection connection = new MySqlConnection(mySqlConnectionString);
                connection.Open();
                string selectCommand = @"SELECT subCategories FROM Categories WHERE subCategories != '' ORDER BY subCategories";
                MySqlCommand command = new MySqlCommand(selectCommand, connection);
                using (MySqlDataReader dr = command.ExecuteReader())
                {
                    while (dr.Read())
                    {
                        listSubCategories.Items.Add(dr[0]);
                    }
                }
            }
            catch (MySqlException ex)
            {
                MessageBox.Show("Load Categories/Type[SQlite-SQL Error]", "DataBase-Error-SQL[DataLink-SQlite]", MessageBoxButtons.OK, MessageBoxIcon.Error);
                debuger(ex.Message);
            }
        }
    }
    private void addCategory()
    {
        // Only the Categories column is filled, so a new row starts with no subcategory.
        string categoryName = tbCategoryName.Text;
        string column = @"Categories";
        if (Settings.Default.dbType)
        {
            try
            {
                using SQLiteConnection connection = new SQLiteConnection(databaseConnectionString);
                connection.Open();
                // With column set to "Categories" this builds INSERT INTO Categories (Categories)
                // VALUES ( @Categories ). The name is bound as a parameter, not pasted into the
                // text.
                string Query = "INSERT INTO " + column + " (" + column + ") VALUES ( @" + column + " )";
                using SQLiteCommand command = new SQLiteCommand();
                command.Connection = connection;
                command.CommandText = Query;
                command.Parameters.AddWithValue("@" + column, categoryName);
                command.Parameters.AddWithValue("@subCategories", column);

                command.ExecuteNonQuery();
                connection.Close();
            }
            catch (SQLiteException ex)
            {
                MessageBox.Show("Load Categories/Type[SQlite-SQL Error]", "DataBase-Error-SQL[DataLink-SQlite]", MessageBoxButtons.OK, MessageBoxIcon.Error);
                debuger(ex.Message);
                // Returning here skips the reload at the end, so the list keeps showing what it
                // showed before the failed insert.
                return;
            }
        }
        else
        {
            try
            {
                using MySqlConnection connection = new MySqlConnection(mySqlConnectionString);
                connection.Open();
                string Query = "INSERT INTO " + column + " (" + column + ") VALUES ( @" + column + " )";
                MySqlCommand command = new MySqlCommand();
                command.Connection = connection;
                command.CommandText = Query;
                command.Parameters.AddWithValue("@" + column, categoryName);
                command.Parameters.AddWithValue("@subCategories", column);

                command.ExecuteNonQuery();
                connection.Close();
            }
            catch (MySqlException ex)
            {
                MessageBox.Show("Load Categories/Type[SQlite-SQL Error]", "DataBase-Error-SQL[DataLink-SQlite]", MessageBoxButtons.OK, MessageBoxIcon.Error);
                debuger(ex.Message);
                return;
            }
        }
        // Only the category list is reloaded, since an insert here never sets a subcategory.
        loadCategories();
    }
    /// <summary>
    /// Deletes every row whose chosen column equals the selected text. For example, with rows
    /// (Food, Fruit) and (Food, Veg), removing Food deletes both rows, so Fruit and Veg also leave
    /// the subcategory list.
    /// </summary>
    private void removeFromCategory(string list)
    {
        string column = string.Empty;
        string selectedEntry = string.Empty;
        // The list argument must be exactly "Categories" or "subCategories". With any other value
        // column and selectedEntry stay empty.
        if (list == "Categories")
        {
            column = @"Categories";
            selectedEntry = listCategories.SelectedItem.ToString();
        }
        if (list == "subCategories")
        {
            column = @"subCategories";
            selectedEntry = listSubCategories.SelectedItem.ToString();
        }
        if (Settings.Default.dbType)
        {
            try
            {
                using SQLiteConnection connection = new SQLiteConnection(databaseConnectionString);
                connection.Open();
                // The column name is written into the SQL text and the value is bound as a
                // parameter. Column only ever comes from the two literals above, or stays empty.
                string Query = string.Format(@"DELETE FROM Categories WHERE {0} = @selectedEntry", column);
                using SQLiteCommand command = new SQLiteCommand();
                command.Connection = connection;
                command.CommandText = Query;
                command.Parameters.AddWithValue("@selectedEntry", selectedEntry);
                command.ExecuteNonQuery();
                connection.Close();
            }
            catch (SQLiteException ex)
            {
                MessageBox.Show("Load Categories/Type[SQlite-SQL Error]", "DataBase-Error-SQL[DataLink-SQlite]", MessageBoxButtons.OK, MessageBoxIcon.Error);
                debuger(ex.Message);
                return;
            }
        }
        else
        {
            try
            {
                using MySqlConnection connection = new MySqlConnection(mySqlConnectionString);
                connection.Open();
                string Query = string.Format(@"DELETE FROM Categories WHERE {0} = @selectedEntry", column);
                MySqlCommand command = new MySqlCommand();
                command.Connection = connection;
                command.CommandText = Query;
                command.Parameters.AddWithValue("@selectedEntry", selectedEntry);
                command.ExecuteNonQuery();
                connection.Close();
            }
            catch (MySqlException ex)
            {
                MessageBox.Show("Load Categories/Type[SQlite-SQL Error]", "DataBase-Error-SQL[DataLink-SQlite]", MessageBoxButtons.OK, MessageBoxIcon.Error);
                debuger(ex.Message);
                return;
            }
        }
        // Both lists are reloaded because a delete on either column can remove entries from both.
        loadCategories();
        loadSubCategories();
    }
    /// <summary>
    /// The list argument picks both the list whose selection is read and the column to match,
    /// as in removeFromCategory.
    /// </summary>
    private void unlinkCategory(string list)
    {
        // Both values start empty, so an unrecognised list argument reaches the UPDATE with no
        // column name.
        string column = string.Empty;
        string selectedEntry = string.Empty;
        if (list == "Categories")
        {
            column = @"Categories";
            selectedEntry = listCategories.SelectedItem.ToString();
        }
        if (list == "subCategories")
        {
            column = @"subCategories";
            selectedEntry = listSubCategories.SelectedItem.ToString();
        }
        if (Settings.Default.dbType)
        {
            try
            {
                using SQLiteConnection connection = new SQLiteConnection(databaseConnectionString);
                connection.Open();
                // Only subCategories is blanked, never Categories, so the row itself is kept. With
                // list "Categories", the match is on the rows of the selected category.
                string Query = string.Format(@"UPDATE Categories SET subCategories = '' WHERE {0} = @selectedEntry", column);
                using SQLiteCommand command = new SQLiteCommand();
                command.Connection = connection;
                command.CommandText = Query;
                command.Parameters.AddWithValue("@selectedEntry", selectedEntry);
                command.ExecuteNonQuery();
                connection.Close();
            }
            catch (SQLiteException ex)
            {
                MessageBox.Show("Load Categories/Type[SQlite-SQL Error]", "DataBase-Error-SQL[DataLink-SQlite]", MessageBoxButtons.OK, MessageBoxIcon.Error);
                debuger(ex.Message);
                return;
            }
        }
        else
        {
            try
            {

                using MySqlConnection connection = new MySqlConnection(mySqlConnectionString);
                connection.Open();
                string Query = string.Format(@"UPDATE Categories SET subCategories = '' WHERE {0} = @selectedEntry", column);
                MySqlCommand command = new MySqlCommand();
                command.Connection = connection;
                command.CommandText = Query;
                command.Parameters.AddWithValue("@selectedEntry", selectedEntry);
                command.ExecuteNonQuery();
                connection.Close();
            }
            catch (MySqlException ex)
            {
                MessageBox.Show("Load Categories/Type[SQlite-SQL Error]", "DataBase-Error-SQL[DataLink-SQlite]", MessageBoxButtons.OK, MessageBoxIcon.Error);
                debuger(ex.Message);
                return;
            }
        }
        // Both lists are reloaded: the blanked subcategories leave the right-hand list, while each
        // category stays on the left because its row is kept.
        loadCategories();
        loadSubCategories();
    }
    private void bCancel_Click(object sender, EventArgs e)
    {
        // The form has no border or title bar, so this button is the dialog's own way to close it.
        Close();
    }
    /// <summary>
    /// Opens SQLerrorLog.txt in the base directory in append mode, so earlier entries are kept.
    /// Each call writes two lines: a header with a 12-hour timestamp, then the message.
    /// </summary>
    private void debuger(string writeErrorMessage)
    {
        string debugerFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"SQLerrorLog.txt");
        StreamWriter myErrLog = new StreamWriter(debugerFile, true);
        // This WriteLine overload fills {0} with the formatted time. For example, 2:05:09 PM on a
        // given day becomes "yyyy-MM-dd 2:05:09 PM" with the date filled in.
        myErrLog.WriteLine("Exception caught in process editCats on {0} , Error Description: ", DateTime.Now.ToString("yyyy-MM-dd h:mm:ss tt"));
        myErrLog.WriteLine(writeErrorMessage);
        myErrLog.Close();
    }

    protected override void Dispose(bool disposing)
    {
        // Only the components container is disposed here. The base call then disposes the controls
        // added to the form's Controls collection.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Creates every control, sets its layout, wires the Click and Load handlers and adds the
    /// controls to the form. Layout is suspended during setup and resumed at the end, so the form
    /// is laid out once.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm3));
        titleLabel = new Label();
        headerPanel = new Panel();
        listCategories = new ListBox();
        listSubCategories = new ListBox();
        bUnlinkCat = new Button();
        bUnlinkSubCat = new Button();
        bAddCat = new Button();
        bRemoveCat = new Button();
        bRemoveSubCat = new Button();
        lblCategories = new Label();
        lblSubCategories = new Label();
        bCancel = new Button();
        tbCategoryName = new TextBox();
        headerPanel.SuspendLayout();
        SuspendLayout();
        // titleLabel
        titleLabel.AutoSize = true;
        titleLabel.Font = new Font(StringTable.cfj(-1386618258), 18f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        titleLabel.ForeColor = Color.White;
        titleLabel.Location = new Point(11, 9);
        titleLabel.Name = StringTable.cfj(-1386618245);
        titleLabel.Size = new Size(136, 29);
        titleLabel.TabIndex = 0;
        titleLabel.Text = StringTable.cfj(-1386648981);
        // headerPanel
        headerPanel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        headerPanel.BackColor = Color.FromArgb(64, 64, 64);
        headerPanel.Controls.Add(titleLabel);
        headerPanel.Location = new Point(0, 0);
        headerPanel.Name = StringTable.cfj(-1386618285);
        headerPanel.Size = new Size(788, 49);
        headerPanel.TabIndex = 7;
        // listCategories
        listCategories.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        listCategories.FormattingEnabled = true;
        listCategories.HorizontalScrollbar = true;
        listCategories.ItemHeight = 16;
        listCategories.Location = new Point(12, 100);
        listCategories.Name = StringTable.cfj(-1386647528);
        listCategories.Size = new Size(347, 340);
        listCategories.TabIndex = 3;
        // listSubCategories
        listSubCategories.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        listSubCategories.FormattingEnabled = true;
        listSubCategories.HorizontalScrollbar = true;
        listSubCategories.ItemHeight = 16;
        listSubCategories.Location = new Point(427, 100);
        listSubCategories.Name = StringTable.cfj(-1386647445);
        listSubCategories.Size = new Size(347, 340);
        listSubCategories.TabIndex = 6;
        // bUnlinkCat
        bUnlinkCat.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        bUnlinkCat.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        bUnlinkCat.Location = new Point(365, 205);
        bUnlinkCat.MaximumSize = new Size(100, 35);
        bUnlinkCat.MinimumSize = new Size(56, 35);
        bUnlinkCat.Name = StringTable.cfj(-1386647427);
        bUnlinkCat.Size = new Size(56, 35);
        bUnlinkCat.TabIndex = 4;
        bUnlinkCat.Text = StringTable.cfj(-1386647473);
        bUnlinkCat.UseVisualStyleBackColor = true;
        bUnlinkCat.Click += new EventHandler(bUnlinkCat_Click);
        // bUnlinkSubCat
        bUnlinkSubCat.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        bUnlinkSubCat.AutoSizeMode = AutoSizeMode.GrowAndShrink;
        bUnlinkSubCat.Location = new Point(365, 286);
        bUnlinkSubCat.MaximumSize = new Size(100, 35);
        bUnlinkSubCat.MinimumSize = new Size(56, 35);
        bUnlinkSubCat.Name = StringTable.cfj(-1386647464);
        bUnlinkSubCat.Size = new Size(56, 35);
        bUnlinkSubCat.TabIndex = 5;
        bUnlinkSubCat.Text = StringTable.cfj(-1386655825);
        bUnlinkSubCat.UseVisualStyleBackColor = true;
        bUnlinkSubCat.Click += new EventHandler(bUnlinkSubCat_Click);
        // bAddCat
        bAddCat.Anchor = AnchorStyles.Bottom;
        bAddCat.Location = new Point(283, 446);
        bAddCat.MaximumSize = new Size(76, 35);
        bAddCat.Name = StringTable.cfj(-1386655816);
        bAddCat.Size = new Size(76, 35);
        bAddCat.TabIndex = 1;
        bAddCat.Text = StringTable.cfj(-1386621019);
        bAddCat.UseVisualStyleBackColor = true;
        bAddCat.Click += new EventHandler(bAddCat_Click);
        // bRemoveCat
        bRemoveCat.Anchor = AnchorStyles.Bottom;
        bRemoveCat.Location = new Point(283, 487);
        bRemoveCat.MaximumSize = new Size(76, 35);
        bRemoveCat.Name = StringTable.cfj(-1386655864);
        bRemoveCat.Size = new Size(76, 35);
        bRemoveCat.TabIndex = 2;
        bRemoveCat.Text = StringTable.cfj(-1386655853);
        bRemoveCat.UseVisualStyleBackColor = true;
        bRemoveCat.Click += new EventHandler(bRemoveCat_Click);
        // bRemoveSubCat
        bRemoveSubCat.Anchor = AnchorStyles.Bottom;
        bRemoveSubCat.Location = new Point(698, 446);
        bRemoveSubCat.MaximumSize = new Size(76, 35);
        bRemoveSubCat.Name = StringTable.cfj(-1386655776);
        bRemoveSubCat.Size = new Size(76, 35);
        bRemoveSubCat.TabIndex = 7;
        bRemoveSubCat.Text = StringTable.cfj(-1386655853);
        bRemoveSubCat.UseVisualStyleBackColor = true;
        bRemoveSubCat.Click += new EventHandler(bRemoveSubCat_Click);
        // lblCategories
        lblCategories.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        lblCategories.AutoSize = true;
        lblCategories.Font = new Font(StringTable.cfj(-1386618308), 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        lblCategories.Location = new Point(13, 77);
        lblCategories.Name = StringTable.cfj(-1386618422);
        lblCategories.Size = new Size(119, 20);
        lblCategories.TabIndex = 15;
        lblCategories.Text = StringTable.cfj(-1386655798);
        // lblSubCategories
        lblSubCategories.Anchor = AnchorStyles.Top | AnchorStyles.Bottom;
        lblSubCategories.AutoSize = true;
        lblSubCategories.Font = new Font(StringTable.cfj(-1386618308), 12f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        lblSubCategories.Location = new Point(424, 77);
        lblSubCategories.Name = StringTable.cfj(-1386618618);
        lblSubCategories.Size = new Size(112, 20);
        lblSubCategories.TabIndex = 16;
        lblSubCategories.Text = StringTable.cfj(-1386655792);
        // bCancel
        bCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
        bCancel.Location = new Point(12, 523);
        bCancel.MaximumSize = new Size(76, 35);
        bCancel.Name = StringTable.cfj(-1386655963);
        bCancel.Size = new Size(76, 35);
        bCancel.TabIndex = 8;
        bCancel.Text = StringTable.cfj(-1386612536);
        bCancel.UseVisualStyleBackColor = true;
        bCancel.Click += new EventHandler(bCancel_Click);
        // tbCategoryName
        tbCategoryName.Anchor = AnchorStyles.Bottom;
        tbCategoryName.Location = new Point(17, 452);
        tbCategoryName.MaximumSize = new Size(261, 22);
        tbCategoryName.Name = StringTable.cfj(-1386655945);
        tbCategoryName.Size = new Size(261, 22);
        tbCategoryName.TabIndex = 0;
        // MainForm3
        AutoScaleDimensions = new SizeF(8f, 16f);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(786, 570);
        Controls.Add(tbCategoryName);
        Controls.Add(bCancel);
        Controls.Add(lblSubCategories);
        Controls.Add(lblCategories);
        Controls.Add(bRemoveSubCat);
        Controls.Add(bRemoveCat);
        Controls.Add(bAddCat);
        Controls.Add(bUnlinkSubCat);
        Controls.Add(bUnlinkCat);
        Controls.Add(listSubCategories);
        Controls.Add(listCategories);
        Controls.Add(headerPanel);
        Font = new Font(StringTable.cfj(-1386618308), 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
        FormBorderStyle = FormBorderStyle.None;
        Icon = (Icon)resources.GetObject(StringTable.cfj(-1386617630));
        Margin = new Padding(4);
        MaximizeBox = false;
        MinimizeBox = false;
        MinimumSize = new Size(786, 570);
        Name = StringTable.cfj(-1386670724);
        SizeGripStyle = SizeGripStyle.Hide;
        StartPosition = FormStartPosition.WindowsDefaultBounds;
        Text = StringTable.cfj(-1386670724);
        Load += new EventHandler(MainForm3_Load);
        headerPanel.ResumeLayout(false);
        headerPanel.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
}
