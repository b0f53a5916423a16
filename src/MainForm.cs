/*
 * Keeps a form of item details and settings in step with a database that is either a local SQLite
 * file or a MySQL server, chosen by Settings.Default.dbType (true selects SQLite). On load, the
 * form first settles the SQLite connection string and then fills its fields and lists from the
 * database through the Load methods. Click handlers mostly show or hide input controls and then
 * call the matching add, update, delete or save method. InsertRecord, LoadRecord and LoadItemList
 * each open their own connection per call and send the same query text to both providers. They
 * catch only that provider's exception, showing a message box and passing the message to LogError.
 * DatabasePath and MySqlConnectionString are the state these methods share, so both must hold
 * their final values before any loader runs.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Threading;
using MySql.Data.MySqlClient;
using trackIT.Properties;
using System.Data.SQLite;

public sealed partial class MainForm : Form
{
    /// <summary>
    /// SQLite connection string that points at a database file under the application's base
    /// directory; New=False asks the provider not to create a fresh database. MainFormLoad replaces
    /// it when a custom location is stored in settings.
    /// </summary>
    public String DatabasePath = string.Format(@"Data Source={0};Version=3;New=False;Compress=True", Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @".trackIT_DTB/assetsdb.c_track"));
    /// <summary>
    /// Static, so it is read from settings once when the type is first used; later changes to
    /// trackItDbString in settings do not reach this field until the application restarts.
    /// </summary>
    public static String MySqlConnectionString = Settings.Default.trackItDbString;
    private string defaultFileName = StringTable.Get(-1386613277);

    DYMO.Label.Framework.ILabel labelEngine;
    Thread worker;
    private string licenseKey;
    private string activationHardId;
    private string activationKey;

    #region Constructors

    /// <summary>
    /// CTOR - Creates a new instance of the MainForm class.
    /// </summary>
    public MainForm()
    {
        // Builds every control field declared below, so it must run before any handler or loader
        // touches them.
        InitializeComponent();
    }

    #endregion

    #region Private Variables


    IContainer components;
    private System.Windows.Forms.Panel headerPanel;
    private System.Windows.Forms.Label headerLabel;
    private System.Windows.Forms.OpenFileDialog importFileDialog;
    private System.Windows.Forms.FolderBrowserDialog backupFolderDialog;
    private ErrorProvider errorProvider;
    private OpenFileDialog imageDialog;
    private OpenFileDialog importDialog;
    private Button showAboutButton;
    private Button closeButton;
    private TabControl mainTabs;
    private TabPage itemsTab;
    private ComboBox dateFormatBox;
    private Label dateFormatLabel;
    private ComboBox currencyBox;
    private Label currencyLabel;
    private Label settingsLabelA;
    private Label settingsLabelB;
    private RichTextBox noteBox;
    private TextBox categoryBox;
    private TextBox priceBox;
    private TextBox codeBox;
    private RichTextBox descriptionBox;
    private TextBox imagePathBox;
    private TextBox nameBox;
    private TextBox sizeBox;
    private TextBox colorBox;
    private TextBox idBox;
    private Label itemLabel;
    private Button chooseImageButton;
    private Panel detailPanel;
    private Label detailLabelA;
    private Label detailLabelB;
    private Label detailLabelC;
    private Label detailLabelD;
    private PictureBox previewBox;
    private Label previewLabel;
    private Button browseImageButton;
    private Label infoLabelA;
    private Label infoLabelB;
    private Label infoLabelC;
    private Label infoLabelD;
    private Label infoLabelE;
    private Label infoLabelF;
    private TabPage emailTab;
    private GroupBox editGroup;
    private Label editLabel;
    private TextBox senderAddressBox;
    private TextBox smtpPasswordBox;
    private Label editLabelB;
    private Label editLabelC;
    private TextBox smtpPortBox;
    private TextBox smtpHostBox;
    private Label editLabelD;
    private Label editLabelE;
    private TextBox smtpUserBox;
    private Button saveEmailSettingsButton;
    private Panel editPanel;
    private Label editPanelLabel;
    private TabPage listTab;
    private DataGridView RecordsGrid;
    private Label listLabelA;
    private Label listLabelB;
    private Label listLabelC;
    private Label listLabelD;
    private Label newLabelA;
    private Label newLabelB;
    private Label newLabelC;
    private TextBox ThirdValueBox;
    private TextBox SecondValueBox;
    private TextBox FirstValueBox;
    private TextBox CategoryInputBox;
    private TextBox GroupInputBox;
    private TextBox EntryInputBox;
    private Button newSaveButton;
    private Button addCategoryButton;
    private Button addGroupButton;
    private Button addEntryButton;
    private Button deleteRecordButton;
    private Button newRecordButton;
    private Button deleteCategoryButton;
    private Button newCategoryButton;
    private Button deleteGroupButton;
    private Button newGroupButton;
    private Button deleteItemButton;
    private Button newEntryButton;
    private Label categoryLabel;
    private ListBox CategoryList;
    private Label typeLabel;
    private ListBox GroupList;
    private Label itemLabelB;
    private ListBox ItemList;
    private Panel itemPanel;
    private Label itemLabelC;
    private Label itemLabelD;
    private Label itemLabelE;
    private Label itemLabelF;
    private TabPage searchTab;
    private Button saveTagEditButton;
    private Button editTagButton;
    private Label searchLabelA;
    private Label searchLabelB;
    private TextBox SecondaryInputBox;
    private TextBox PrimaryInputBox;
    private Label searchLabelC;
    private Button saveNewTagButton;
    private Button deleteTagButton;
    private Button newTagButton;
    private Label searchLabelD;
    private ListBox TagList;
    private Panel searchPanel;
    private Label searchLabelE;
    private Label searchLabelF;
    private TabPage licenseTab;
    private TextBox licenseStatusBox;
    private TextBox licenseTypeBox;
    private Label reportLabel;
    private Button reportButtonA;
    private Button reportButtonB;
    private GroupBox reportGroup;
    private TextBox hardwareIdBox;
    private TextBox activationKeyBox;
    private TextBox licenseKeyBox;
    private Label reportLabelA;
    private Label reportLabelB;
    private Label reportLabelC;
    private Label reportLabelD;
    private Panel reportPanel;
    private Label reportLabelE;
    private TabPage databaseTab;
    private Button licenseButtonA;
    private Button licenseButtonB;
    private TextBox dropTableNameBox;
    private TextBox createTableNameBox;
    private TextBox licenseStatusBox2;
    private Label licenseLabelA;
    private Label licenseLabelB;
    private Button licenseButtonC;
    private Button licenseButtonD;
    private Button licenseButtonE;
    private Label licenseLabelC;
    private GroupBox connectionGroup;
    private Button licenseButtonF;
    private Label licenseLabelD;
    private TextBox dbLocationBox;
    private RadioButton serverRadio;
    private RadioButton localRadio;
    private Button connectButton;
    private TextBox licenseBoxD;
    private Button licenseButtonH;
    private Label licenseLabelE;
    private TextBox licenseBoxE;
    private Label licenseLabelF;
    private TextBox licenseBoxF;
    private TextBox databaseNameBox;
    private TextBox licenseBoxH;
    private Label licenseLabelG;
    private Label licenseLabelH;
    private Label licenseLabelI;
    private Label licenseLabelJ;
    private Panel licensePanel;
    private Label licenseLabelK;
    private TabPage aboutTab;
    private Button aboutButton;
    private GroupBox aboutGroup;
    private Label aboutLabelA;
    private TextBox versionBox;
    private Label aboutLabelB;
    private TextBox aboutBoxA;
    private TextBox aboutBoxB;
    private Label aboutLabelC;
    private Panel aboutPanel;
    private Label aboutLabelD;
    private TabPage optionsTab;
    private TabControl settingsTabs;
    private TabPage generalTab;
    private TabPage displayTab;
    private Label displayNoteLabel;
    private Panel displayPanel;
    private Label displayLabelA;
    private Label displayLabelB;
    private Button revertUseLabelButton;
    private Button saveUseLabelButton;
    private ComboBox languageBox;
    private Label languageLabel;
    private LinkLabel websiteLink;
    private Label displayLabelC;
    private Label displayLabelD;
    private ComboBox themeBox;
    private Label displayLabelE;
    private Label displayLabelF;
    private CheckBox useLabelCheck;
    private Label displayLabelG;
    private Panel footerPanel;
    private Label footerLabelA;
    private Label footerLabelB;
    private Label footerLabelC;
    private Label footerLabelD;
    private Panel statusPanel;
    private Label statusLabelA;
    private Label statusLabelB;
    private Label statusLabelC;
    private Label statusLabelD;
    private Label statusLabelE;
    private Label statusLabelF;
    private Button exitButton;

    #endregion

    #region Private Events
    //initialise application 
    private void MainFormLoad(object sender, EventArgs e)
    {
        #region Dbase Path
        // Must run before the loaders below, because they all connect through DatabasePath; an
        // empty setting keeps the default file beside the executable.
        if (Settings.Default.dbLocation != string.Empty)
        {
            DatabasePath = string.Format(@"Data Source={0};Version=3;New=False;Compress=True", Settings.Default.dbLocation);
        }

        #endregion


        // LoadRecord clears and refills the detail, e-mail and about boxes, so it runs first,
        // before the list and grid loaders.
        LoadRecord();
        LoadTagList();
        LoadItemList();
        LoadGroupList();
        LoadCategoryList();
        LoadRecordsGrid();
        LoadDatabaseSettings();
        LoadLicenseInfo();

        // Only ever sets the box to checked; when the setting is false, the box keeps whatever
        // state the designer gave it.
        if (Settings.Default.useLabel)
        {
            useLabelCheck.Checked = true;
        }

    }

    private void ValidateCode(object sender, EventArgs e)
    {
        // Blank or whitespace-only input does nothing at all, not even an error message.
        if (!string.IsNullOrWhiteSpace(codeBox.Text))
        {
            // Both marker substrings must appear in the code box text; only then are the record
            // and locale settings written, InsertRecord first.
            if (codeBox.Text.Contains("propp.1.0.0") && codeBox.Text.Contains("REGISTRATION_KEY_PLACEHOLDER"))
            {
                InsertRecord();
                SaveLocaleSettings();
                MessageBox.Show("Settings successfully saved!", "Settings", MessageBoxButtons.OK);
            }
            else
            {
                MessageBox.Show("Unknown API and PASSWORD \nOr non-registered trackIT product", "Error", MessageBoxButtons.OK);
            }
        }
    }

    private void BrowseImage(object sender, EventArgs e)
    {

        try
        {
            // Cancelling the dialog leaves the current path and preview untouched.
            if (imageDialog.ShowDialog() == DialogResult.OK)
            {
                imagePathBox.Clear();

                string fnamePath = imageDialog.FileName;

                // The chosen image is copied over one fixed file name, so each new pick replaces
                // the previous copy. The path box and preview still show the original file's
                // location, not the copy.
                string destinationPath = String.Format(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, @"Ressources\profilePic.jpg"), new object[] { });

                // The third argument true allows the copy to overwrite an existing file. Only an
                // IOException from this copy is caught below, so other failures propagate to the
                // caller.
                File.Copy(fnamePath, destinationPath, true);


                imagePathBox.Text = imageDialog.FileName;
                previewBox.ImageLocation = imagePathBox.Text;
            }
        }
        catch (IOException agr)
        {
            MessageBox.Show("The image provided is invalid or corrupted!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            LogError(agr.Message);
        }


    }

    private void OnDeleteTagClick(object sender, EventArgs e)
    {
        // SelectedIndex -1 means nothing is selected in the list.
        if (TagList.SelectedIndex == -1)
        {
            MessageBox.Show("You didn't select a user!", "Notification", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }
        else if (TagList.SelectedItem.ToString() == "admin")
        {
            MessageBox.Show("You can't change password of an admin!", "Notification", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        DeleteSelectedRecord();


    }

    private void ShowNewTagFields(object sender, EventArgs e)
    {
        // Shows the fields for a new entry and hides the edit-save button, so only one save path
        // is visible at a time.
        PrimaryInputBox.Visible = true;
        saveNewTagButton.Visible = true;
        searchLabelB.Visible = true;
        searchLabelA.Visible = true;
        SecondaryInputBox.Visible = true;
        saveTagEditButton.Visible = false;
    }

    private void BeginEditTag(object sender, EventArgs e)
    {
        if (TagList.SelectedIndex == -1)
        {
            MessageBox.Show(StringTable.Get(-1386613635), "Notification", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        // Edit mode shows only the secondary box and its save button; the primary box stays
        // hidden, because the entry being edited is the one selected in TagList.
        SecondaryInputBox.Visible = true;
        saveTagEditButton.Visible = true;
        PrimaryInputBox.Visible = false;
        saveNewTagButton.Visible = false;
        searchLabelA.Visible = false;
    }

    private void SaveTagEdit(object sender, EventArgs e)
    {
        // Checked again because the selection can change between starting and saving an edit.
        if (TagList.SelectedIndex == -1)
        {
            MessageBox.Show(StringTable.Get(-1386613635), "Notification", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        UpdateSelectedRecord();
        SecondaryInputBox.Visible = false;
        saveTagEditButton.Visible = false;
    }

    private void SaveNewTag(object sender, EventArgs e)
    {

        // Only the primary field is required; the secondary field may be empty.
        if (string.IsNullOrEmpty(PrimaryInputBox.Text))
        {
            MessageBox.Show("Username field couldn't empty!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        // AddTag runs before the boxes are cleared, so it still sees the typed values.
        AddTag();
        PrimaryInputBox.Visible = false;
        saveNewTagButton.Visible = false;
        searchLabelB.Visible = false;
        searchLabelA.Visible = false;
        SecondaryInputBox.Visible = false;

        PrimaryInputBox.Clear();
        SecondaryInputBox.Clear();

    }

    private void ShowEntryInput(object sender, EventArgs e)
    {
        EntryInputBox.Visible = true;
        addEntryButton.Visible = true;
    }

    /// <summary>
    /// The hide-add-clear steps that follow share one pattern: AddEntry must run before Clear,
    /// because it reads EntryInputBox. The add itself skips empty input.
    /// </summary>
    private void HideEntryInput(object sender, EventArgs e)
    {
        EntryInputBox.Visible = false;
        addEntryButton.Visible = false;
        AddEntry();
        EntryInputBox.Clear();
    }

    private void ShowGroupInput(object sender, EventArgs e)
    {
        GroupInputBox.Visible = true;
        addGroupButton.Visible = true;
    }

    /// <summary>
    /// Same hide, add, clear order as the entry input above.
    /// </summary>
    private void HideGroupInput(object sender, EventArgs e)
    {
        GroupInputBox.Visible = false;
        addGroupButton.Visible = false;
        AddGroup();
        GroupInputBox.Clear();
    }

    private void ShowCategoryInput(object sender, EventArgs e)
    {
        CategoryInputBox.Visible = true;
        addCategoryButton.Visible = true;
    }

    /// <summary>
    /// Same hide, add, clear order as the entry input above.
    /// </summary>
    private void HideCategoryInput(object sender, EventArgs e)
    {
        CategoryInputBox.Visible = false;
        addCategoryButton.Visible = false;
        AddCategory();
        CategoryInputBox.Clear();
    }

    private void ShowNewEntryFields(object sender, EventArgs e)
    {
        newLabelB.Visible = true;
        newLabelC.Visible = true;
        newLabelA.Visible = true;
        FirstValueBox.Visible = true;
        SecondValueBox.Visible = true;
        ThirdValueBox.Visible = true;
        newSaveButton.Visible = true;
    }

    private void SaveNewEntry(object sender, EventArgs e)
    {
        // All three fields must contain something other than whitespace; if any one is blank, the
        // fields stay visible so the user can complete them.
        if (string.IsNullOrWhiteSpace(ThirdValueBox.Text) || string.IsNullOrWhiteSpace(SecondValueBox.Text) || string.IsNullOrWhiteSpace(FirstValueBox.Text))
        {
            MessageBox.Show("All fields must be fill!", "Error", MessageBoxButtons.OK);
            return;
        }

        newLabelB.Visible = false;
        newLabelC.Visible = false;
        newLabelA.Visible = false;
        FirstValueBox.Visible = false;
        SecondValueBox.Visible = false;
        ThirdValueBox.Visible = false;
        newSaveButton.Visible = false;
        // Hiding the boxes does not clear their text, so AddRecord still reads the values before
        // the clears below.
        AddRecord();

        FirstValueBox.Clear();
        SecondValueBox.Clear();
        ThirdValueBox.Clear();

    }

    private void OnDeleteItemClick(object sender, EventArgs e)
    {
        DeleteItem();
    }

    private void OnDeleteGroupClick(object sender, EventArgs e)
    {
        DeleteGroup();
    }

    private void OnDeleteCategoryClick(object sender, EventArgs e)
    {
        DeleteCategory();
    }

    private void OnDeleteRecordClick(object sender, EventArgs e)
    {
        DeleteRecord();
    }

    private void CheckAccountFields(object sender, EventArgs e)
    {
        if (licenseStatusBox.Text.Contains("yourname") || licenseTypeBox.Text.Contains("address@mail.etc"))
        {
            MessageBox.Show("Please fill the fields!");
            return;
        }
        // Text containing "MyDocuments" unlocks the server connection inputs and switches the
        // radio choice from local to server.
        if (licenseStatusBox.Text.Contains("MyDocuments"))
        {
            licenseBoxD.Enabled = true;
            licenseBoxF.Enabled = true;
            licenseBoxE.Enabled = true;
            databaseNameBox.Enabled = true;
            licenseBoxH.Enabled = true;
            connectButton.Enabled = true;
            localRadio.Checked = false;
            serverRadio.Checked = true;
        }
    }

    private void OnSaveDatabaseSettingsClick(object sender, EventArgs e)
    {
        SaveDatabaseSettings();
    }

    private void OnRestoreDefaultDatabaseClick(object sender, EventArgs e)
    {
        RestoreDefaultDatabase();
    }

    private void OnCreateTableClick(object sender, EventArgs e)
    {
        // The name box is cleared after CreateTable has read it.
        CreateTable();
        createTableNameBox.Clear();
    }

    private void OnBackupDatabaseClick(object sender, EventArgs e)
    {
        BackupDatabase();
    }

    private void OnRestoreDatabaseClick(object sender, EventArgs e)
    {
        RestoreDatabase();
    }

    private void OnDropTableClick(object sender, EventArgs e)
    {
        DropTable();
        dropTableNameBox.Clear();
    }

    private void OnSaveEmailSettingsClick(object sender, EventArgs e)
    {
        // Saving is tried only after the test e-mail succeeds. When saving returns false, this
        // handler shows no further message.
        if (SendTestEmail())
        {
            MessageBox.Show(StringTable.Get(-1386614098), "Settings", MessageBoxButtons.OK);
            if (SaveEmailSettings())
            {
                MessageBox.Show(StringTable.Get(-1386614134), "Settings", MessageBoxButtons.OK);
                return;
            }
        }
        else
        {
            MessageBox.Show(StringTable.Get(-1386614047), StringTable.Get(-1386614245), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }

    private void OnWebsiteLinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
    {
        // Passes the link text to the shell, which opens it with whatever handler the system has
        // for it.
        Process.Start(websiteLink.Text);
    }

    private void OnThemeChanged(object sender, EventArgs e)
    {
        // Index 0 shows only the status panel and index 1 only the footer panel; any other index,
        // including -1 for no selection, hides both.
        statusPanel.Visible = themeBox.SelectedIndex == 0;
        footerPanel.Visible = themeBox.SelectedIndex == 1;
    }

    private void OnRevertUseLabelClick(object sender, EventArgs e)
    {
        // Discards the unsaved checkbox change by restoring the stored setting.
        useLabelCheck.Checked = Settings.Default.useLabel;
    }

    private void OnSaveUseLabelClick(object sender, EventArgs e)
    {
        // Save persists user-scoped settings so the choice is still there on the next start, when
        // MainFormLoad reads it.
        Settings.Default.useLabel = useLabelCheck.Checked;
        Settings.Default.Save();
    }

    private void OnExitButtonClick(object sender, EventArgs e)
    {
        Application.Exit();
    }

    private void OnAboutGroupEnter(object sender, EventArgs e)
    {
    }

    private void OnAboutPanelPaint(object sender, PaintEventArgs e)
    {
    }

    private void OnOptionsTabClick(object sender, EventArgs e)
    {
    }
    #endregion

    #region Private Method
    private void SaveLocaleSettings()
    {
        // GetItemText gives the text shown for the selected item; with nothing selected this is an
        // empty string, and that is what gets stored as the currency.
        string currency = currencyBox.GetItemText(currencyBox.SelectedItem);
        Settings.Default.currency = currency;
        Settings.Default.Save();

        string dateFormat = dateFormatBox.GetItemText(dateFormatBox.SelectedItem);
        // The shown date-format choice is mapped to a separate stored value. Only two choices are
        // recognised; any other text leaves the saved dateFormat as it was.
        if (dateFormat == StringTable.Get(-1386614174))
        {
            Settings.Default.dateFormat = StringTable.Get(-1386614157);
            Settings.Default.Save();
        }
        else
        if (dateFormat == StringTable.Get(-1386614193))
        {
            Settings.Default.dateFormat = StringTable.Get(-1386614192);
            Settings.Default.Save();
        }
    }

    private void InsertRecord()
    {
        // True selects the SQLite file at DatabasePath; false selects the MySQL server.
        if (Settings.Default.dbType)
        {
            try
            {
                using SQLiteConnection sqliteconn = new SQLiteConnection(DatabasePath);
                sqliteconn.Open();


                // The same query text and parameter names are used for both providers, so the
                // statement must be valid SQL for both.
                string query = StringTable.Get(-1386614356);
                using SQLiteCommand cmdstring = new SQLiteCommand();
                cmdstring.Connection = sqliteconn;
                cmdstring.CommandText = query;
                // Values are bound as parameters, not pasted into the query text; every value is
                // the raw text of its box, including price, with no conversion.
                cmdstring.Parameters.AddWithValue(StringTable.Get(-1386614458), idBox.Text);
                cmdstring.Parameters.AddWithValue(StringTable.Get(-1386614446), descriptionBox.Text);
                cmdstring.Parameters.AddWithValue(StringTable.Get(-1386614623), nameBox.Text);
                cmdstring.Parameters.AddWithValue(StringTable.Get(-1386614602), sizeBox.Text);
                cmdstring.Parameters.AddWithValue(StringTable.Get(-1386614649), colorBox.Text);
                cmdstring.Parameters.AddWithValue(StringTable.Get(-1386614634), codeBox.Text);
                cmdstring.Parameters.AddWithValue(StringTable.Get(-1386614557), imagePathBox.Text);
                cmdstring.Parameters.AddWithValue(StringTable.Get(-1386614529), priceBox.Text);
                cmdstring.Parameters.AddWithValue(StringTable.Get(-1386614579), categoryBox.Text);
                cmdstring.Parameters.AddWithValue(StringTable.Get(-1386614565), noteBox.Text);
                cmdstring.ExecuteNonQuery();

                // The using declarations also dispose the connection and command when the try
                // block ends, whether or not Close is reached.
                sqliteconn.Close();

            }
            catch (SQLiteException bdsqlite)
            {
                // The user sees only a generic message; the provider's own message goes to
                // LogError.
                MessageBox.Show("Database error, please contact your Administrator", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogError(bdsqlite.Message);
            }
        }
        else
        {
            try
            {
                using MySqlConnection mysqlconn = new MySqlConnection(MySqlConnectionString);
                mysqlconn.Open();


                string query = StringTable.Get(-1386614356);
                MySqlCommand cmdstring = new MySqlCommand();
                cmdstring.Connection = mysqlconn;
                cmdstring.CommandText = query;
                cmdstring.Parameters.AddWithValue(StringTable.Get(-1386614458), idBox.Text);
                cmdstring.Parameters.AddWithValue(StringTable.Get(-1386614446), descriptionBox.Text);
                cmdstring.Parameters.AddWithValue(StringTable.Get(-1386614623), nameBox.Text);
                cmdstring.Parameters.AddWithValue(StringTable.Get(-1386614602), sizeBox.Text);
                cmdstring.Parameters.AddWithValue(StringTable.Get(-1386614649), colorBox.Text);
                cmdstring.Parameters.AddWithValue(StringTable.Get(-1386614634), codeBox.Text);
                cmdstring.Parameters.AddWithValue(StringTable.Get(-1386614557), imagePathBox.Text);
                cmdstring.Parameters.AddWithValue(StringTable.Get(-1386614529), priceBox.Text);
                cmdstring.Parameters.AddWithValue(StringTable.Get(-1386614579), categoryBox.Text);
                cmdstring.Parameters.AddWithValue(StringTable.Get(-1386614565), noteBox.Text);
                cmdstring.ExecuteNonQuery();

                mysqlconn.Close();

            }
            catch (MySqlException bdSql)
            {
                MessageBox.Show("Database error, please contact your Administrator", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogError(bdSql.Message);
            }
        }
    }

    private void LoadRecord()
    {
        // Clearing first means the boxes stay empty if the table has no rows or the query fails.
        idBox.Clear();
        descriptionBox.Clear();
        codeBox.Clear();
        sizeBox.Clear();
        imagePathBox.Clear();
        nameBox.Clear();
        colorBox.Clear();
        priceBox.Clear();
        categoryBox.Clear();
        senderAddressBox.Clear();
        smtpHostBox.Clear();
        smtpPortBox.Clear();
        smtpUserBox.Clear();
        smtpPasswordBox.Clear();
        noteBox.Clear();
        versionBox.Clear();
        aboutBoxB.Clear();
        aboutBoxA.Clear();

        if (Settings.Default.dbType)
        {
            try
            {
                using SQLiteConnection sqliteconn = new SQLiteConnection(DatabasePath);
                sqliteconn.Open();


                // Reads every row of the account table. Each row overwrites the same boxes, so
                // with several rows the last one returned wins.
                string sql = "SELECT * FROM account";
                using SQLiteCommand sqlLoadqu = new SQLiteCommand(sql, sqliteconn);
                using (SQLiteDataReader readsqlupdt = sqlLoadqu.ExecuteReader())
                {
                    while (readsqlupdt.Read())
                    {
                        // Column 0 is skipped; columns 1 to 18 fill the boxes in a fixed order, so
                        // a change to the table's column order silently moves values into the
                        // wrong boxes.
                        idBox.Text = readsqlupdt[1].ToString();
                        descriptionBox.Text = readsqlupdt[2].ToString();
                        nameBox.Text = readsqlupdt[3].ToString();
                        sizeBox.Text = readsqlupdt[4].ToString();
                        colorBox.Text = readsqlupdt[5].ToString();
                        codeBox.Text = readsqlupdt[6].ToString();
                        imagePathBox.Text = readsqlupdt[7].ToString();
                        priceBox.Text = readsqlupdt[8].ToString();
                        categoryBox.Text = readsqlupdt[9].ToString();
                        senderAddressBox.Text = readsqlupdt[10].ToString();
                        smtpHostBox.Text = readsqlupdt[11].ToString();
                        smtpPortBox.Text = readsqlupdt[12].ToString();
                        smtpUserBox.Text = readsqlupdt[13].ToString();
                        smtpPasswordBox.Text = readsqlupdt[14].ToString();
                        noteBox.Text = readsqlupdt[15].ToString();
                        versionBox.Text = readsqlupdt[16].ToString();
                        aboutBoxB.Text = readsqlupdt[17].ToString();
                        aboutBoxA.Text = readsqlupdt[18].ToString();
                    }
                }

                // Set after the reader loop, so the preview shows the image path from the last row
                // read.
                previewBox.ImageLocation = imagePathBox.Text;
                sqliteconn.Close();

                // The status text is set only on success; when the database throws, this box keeps
                // its previous text.
                licenseStatusBox2.Text = StringTable.Get(-1386614778);

            }
            catch (SQLiteException bdsqlite)
            {
                MessageBox.Show("Database error, please contact your Administrator", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogError(bdsqlite.Message);
            }
        }
        else
        {
            try
            {
                using MySqlConnection mysqlconn = new MySqlConnection(MySqlConnectionString);
                mysqlconn.Open();


                // Same query and column layout as the SQLite branch, so both backends need the
                // same account table shape.
                string sql = "SELECT * FROM account";
                MySqlCommand sqlLoadqu = new MySqlCommand(sql, mysqlconn);
                using (MySqlDataReader readsqlupdt = sqlLoadqu.ExecuteReader())
                {
                    while (readsqlupdt.Read())
                    {
                        idBox.Text = readsqlupdt[1].ToString();
                        descriptionBox.Text = readsqlupdt[2].ToString();
                        nameBox.Text = readsqlupdt[3].ToString();
                        sizeBox.Text = readsqlupdt[4].ToString();
                        colorBox.Text = readsqlupdt[5].ToString();
                        codeBox.Text = readsqlupdt[6].ToString();
                        imagePathBox.Text = readsqlupdt[7].ToString();
                        priceBox.Text = readsqlupdt[8].ToString();
                        categoryBox.Text = readsqlupdt[9].ToString();
                        senderAddressBox.Text = readsqlupdt[10].ToString();
                        smtpHostBox.Text = readsqlupdt[11].ToString();
                        smtpPortBox.Text = readsqlupdt[12].ToString();
                        smtpUserBox.Text = readsqlupdt[13].ToString();
                        smtpPasswordBox.Text = readsqlupdt[14].ToString();
                        noteBox.Text = readsqlupdt[15].ToString();
                        versionBox.Text = readsqlupdt[16].ToString();
                        aboutBoxB.Text = readsqlupdt[17].ToString();
                        aboutBoxA.Text = readsqlupdt[18].ToString();
                    }
                }

                previewBox.ImageLocation = imagePathBox.Text;
                mysqlconn.Close();

                licenseStatusBox2.Text = StringTable.Get(-1386614778);

            }
            catch (MySqlException bdSql)
            {
                MessageBox.Show("Database error, please contact your Administrator", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogError(bdSql.Message);
            }
        }
    }

    private void LoadItemList()
    {
        // The list is cleared before the query, so a failure leaves it empty or holding only the
        // rows read before the error.
        ItemList.Items.Clear();

        if (Settings.Default.dbType)
        {
            try
            {
                using SQLiteConnection sqliteconn = new SQLiteConnection(DatabasePath);
                sqliteconn.Open();


                string query = StringTable.Get(-1386614753);
                using SQLiteCommand sqldataqu = new SQLiteCommand(query, sqliteconn);
                using (SQLiteDataReader sqldataqur = sqldataqu.ExecuteReader())
                {
                    while (sqldataqur.Read())
                    {
                        // Only the first column of each row is added, as the raw object from the
                        // reader, and the list displays it through ToString.
                        ItemList.Items.Add(sqldataqur[0]);
                    }
                }
                sqliteconn.Close();
            }
            catch (SQLiteException sqls)
            {
                MessageBox.Show("Database error, please contact your Administrator", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogError(sqls.Message);
            }
        }
        else
        {
            try
            {
                using MySqlConnection mysqlconn = new MySqlConnection(MySqlConnectionString);
                mysqlconn.Open();


                string query = StringTable.Get(-1386614753);
                MySqlCommand sqldataqu = new MySqlCommand(query, mysqlconn);
                using (MySqlDataReader sqldataqur = sqldataqu.ExecuteReader())
                {
                    while (sqldataqur.Read())
                    {
                        // Same column-0 rule as the SQLite branch, so both queries must return the
                        // item name first.
                        ItemList.Items.Add(sqldataqur[0]);
                    }
                }
                mysqlconn.Close();

            }
            catch (MySqlException mysqlq)
            {
                // Only a MySqlException is handled here; any other exception goes up to
                // MainFormLoad and stops the loaders that follow.
                MessageBox.Show("Database error, please contact your Administrator", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                LogError(mysqlq.Message);
            }
        }
    }

    #endregion

}
