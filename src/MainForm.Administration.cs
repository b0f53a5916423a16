/*
 * Administrative actions for the main form: deleting and updating tag records, choosing and
 * storing the database connection, backing up and restoring the database, creating and dropping
 * tables, SMTP test and save, error logging, and license loading, activation and checking. Every
 * database action branches on the dbType setting: true means SQLite through DatabasePath, false
 * means MySQL through MySqlConnectionString. SaveDatabaseSettings writes that flag together with
 * either a file path or a full connection string, and LoadDatabaseSettings splits that stored
 * string back into the text boxes. Failures show a message box and are appended to a log file by
 * LogError. License state flows from settings into the licenseKey, activationKey and
 * activationHardId fields through LoadLicenseInfo; RefreshLicense then runs CheckLicense on a
 * worker thread, and that method writes the resulting licenseType text back to settings.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Threading;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

public sealed partial class MainForm : Form
{
    /// <summary>
    /// Deletes the tag selected in TagList and then reloads the list. The selected text is placed
    /// inside a SQL statement taken from StringTable, so it is quoted for each backend first:
    /// SQLite doubles each single quote (O'Brien becomes O''Brien), and MySQL uses
    /// MySqlHelper.EscapeString. When nothing is selected a message is shown, and the list is still
    /// reloaded.
    /// </summary>
    private void DeleteSelectedRecord()
    {
        // SelectedItem is null when no row is selected, and null here routes to the no-selection
        // message at the end.
        string selected = TagList.SelectedItem != null ? TagList.SelectedItem.ToString() : null;
        if (selected != null)
        {
            if (trackIT.Properties.Settings.Default.dbType)
            {
                try
                {
                    using var connection = new SQLiteConnection(DatabasePath);
                    connection.Open();
                    string query = string.Format(StringTable.Get(-1386623797), selected.Replace("'", "''"));
                    using var command = new SQLiteCommand();
                    command.Connection = connection;
                    command.CommandText = query;
                    command.ExecuteNonQuery();
                    connection.Close();
                }

                catch (SQLiteException ex)
                {
                    MessageBox.Show(StringTable.Get(-1386617868), StringTable.Get(-1386618104), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    LogError(ex.Message);
                    // Returning skips LoadTagList, so after a failed delete the list keeps showing
                    // the item.
                    return;
                }
            }
            else
            {
                try
                {
                    using MySqlConnection connection = new MySqlConnection(MySqlConnectionString);
                    connection.Open();
                    string query = string.Format(StringTable.Get(-1386623797), MySqlHelper.EscapeString(selected));
                    var command = new MySqlCommand();
                    command.Connection = connection;
                    command.CommandText = query;
                    command.ExecuteNonQuery();
                    connection.Close();
                }

                catch (MySqlException ex)
                {
                    MessageBox.Show(StringTable.Get(-1386617868), StringTable.Get(-1386618104), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    LogError(ex.Message);
                    return;
                }
            }
        }
        else
        {
            MessageBox.Show(StringTable.Get(-1386623947));
        }

        // Reached after a successful delete on either backend or after the no-selection message,
        // but not after a database error.
        LoadTagList();
    }
    /// <summary>
    /// Writes SecondaryInputBox.Text into the record named by the selected tag. Precondition: an
    /// item must be selected, because SelectedItem is dereferenced without a null check. The tag is
    /// quoted into the statement text the same way as in DeleteSelectedRecord, while the new value
    /// is bound as a parameter. Errors are shown and logged, and the tag list is not reloaded
    /// afterwards.
    /// </summary>
    private void UpdateSelectedRecord()
    {
        string selected = TagList.SelectedItem.ToString();
        if (trackIT.Properties.Settings.Default.dbType)
        {
            try
            {
                var connection = new SQLiteConnection(DatabasePath);
                connection.Open();
                string query = string.Format(StringTable.Get(-1386623978), selected.Replace("'", "''"));
                var command = new SQLiteCommand();
                command.Connection = connection;
                command.CommandText = query;
                // The value is bound as a command parameter instead of being formatted into the
                // text, so it needs no quoting. The same parameter name is bound to the SMTP
                // password in SaveEmailSettings.
                command.Parameters.AddWithValue(StringTable.Get(-1386623870), SecondaryInputBox.Text);
                command.ExecuteNonQuery();
                connection.Close();
            }

            catch (SQLiteException ex)
            {
                MessageBox.Show(StringTable.Get(-1386617868), StringTable.Get(-1386618104), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                LogError(ex.Message);
            }
        }
        else
        {
            try
            {
                MySqlConnection connection = new MySqlConnection(MySqlConnectionString);
                connection.Open();
                string query = string.Format(StringTable.Get(-1386623978), MySqlHelper.EscapeString(selected));
                var command = new MySqlCommand();
                command.Connection = connection;
                command.CommandText = query;
                command.Parameters.AddWithValue(StringTable.Get(-1386623870), SecondaryInputBox.Text);
                command.ExecuteNonQuery();
                connection.Close();
            }

            catch (MySqlException ex)
            {
                MessageBox.Show(StringTable.Get(-1386617868), StringTable.Get(-1386618104), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                LogError(ex.Message);
            }
        }
    }
    /// <summary>
    /// Validates and stores the database choice from the settings form. In local mode the file path
    /// is wrapped in a SQLite connection string, the connection is test-opened, and only the raw
    /// path is saved as dbLocation with dbType set to true. In server mode the four required boxes
    /// are checked, a MySQL connection string is built and tested, and the whole string is saved as
    /// trackItDbString with dbType set to false. Nothing is saved when a test fails.
    /// </summary>
    private void SaveDatabaseSettings()
    {
        if (localRadio.Checked)
        {
            // An empty path is rejected before any connection attempt, so no file is opened for a
            // blank location.
            if (dbLocationBox.Text == string.Empty)
            {
                MessageBox.Show(StringTable.Get(-1386624095), StringTable.Get(-1386618104), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            string connectionString = string.Format(StringTable.Get(-1386617821), dbLocationBox.Text);
            if (TestSqliteConnection(connectionString))
            {
                trackIT.Properties.Settings.Default.dbLocation = dbLocationBox.Text;
                trackIT.Properties.Settings.Default.dbType = true;
                trackIT.Properties.Settings.Default.Save();
                MessageBox.Show(StringTable.Get(-1386624005) + trackIT.Properties.Settings.Default.dbLocation + StringTable.Get(-1386624035), StringTable.Get(-1386614098), MessageBoxButtons.OK, MessageBoxIcon.None);
            }
            else if (TestSqliteConnection(connectionString) == false)
            {
                // Returning here leaves the server fields in their current enabled state.
                MessageBox.Show(StringTable.Get(-1386624228), StringTable.Get(-1386614245), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }

            // After a successful local save the server fields are disabled. OnSettingsShown
            // enables them again only when the license status box contains a particular text.
            licenseBoxD.Enabled = false;
            licenseBoxF.Enabled = false;
            licenseBoxE.Enabled = false;
            databaseNameBox.Enabled = false;
            licenseBoxH.Enabled = false;
            connectButton.Enabled = false;
        }
        else if (serverRadio.Checked)
        {
            // valid collects the result of all four checks, so every empty box is flagged in one
            // pass instead of the method stopping at the first one.
            bool valid = true;
            if (licenseBoxH.Text == string.Empty)
            {
                errorProvider.SetError(licenseBoxH, StringTable.Get(-1386624334));
                valid = false;
            }
            else
            {
                // Setting an empty error string removes an error icon left on this box by an
                // earlier failed attempt.
                errorProvider.SetError(licenseBoxH, string.Empty);
            }

            if (licenseBoxE.Text == string.Empty)
            {
                errorProvider.SetError(licenseBoxE, StringTable.Get(-1386624362));
                valid = false;
            }
            else
            {
                errorProvider.SetError(licenseBoxE, string.Empty);
            }

            if (licenseBoxD.Text == string.Empty)
            {
                errorProvider.SetError(licenseBoxD, StringTable.Get(-1386624265));
                valid = false;
            }
            else
            {
                errorProvider.SetError(licenseBoxD, string.Empty);
            }

            if (licenseBoxF.Text == string.Empty)
            {
                errorProvider.SetError(licenseBoxF, StringTable.Get(-1386624472));
                valid = false;
            }
            else
            {
                errorProvider.SetError(licenseBoxF, string.Empty);
            }

            if (valid == true)
            {
                string connectionString;
                // Two layouts are used: without a database name the format receives four values,
                // and with one it receives five, with the name in second place.
                // LoadDatabaseSettings reads the saved string back by token position, so these
                // layouts and its indices must change together.
                if (string.IsNullOrEmpty(databaseNameBox.Text))
                {
                    string format = StringTable.Get(-1386624498);
                    object[] values = new object[] { licenseBoxH.Text, licenseBoxE.Text, licenseBoxD.Text, licenseBoxF.Text };
                    connectionString = string.Format(format, values);
                    if (TestMySqlConnection(connectionString))
                    {
                        // Unlike the SQLite branch, which saves only a path, the full connection
                        // string is saved here and is later split apart again by
                        // LoadDatabaseSettings.
                        trackIT.Properties.Settings.Default.trackItDbString = connectionString;
                        trackIT.Properties.Settings.Default.dbType = false;
                        trackIT.Properties.Settings.Default.Save();
                        MessageBox.Show(StringTable.Get(-1386624395), StringTable.Get(-1386613457), MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show(StringTable.Get(-1386624609), StringTable.Get(-1386614245), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                }
                else
                {
                    string format = StringTable.Get(-1386624730);
                    object[] values = new object[] { licenseBoxH.Text, databaseNameBox.Text, licenseBoxE.Text, licenseBoxD.Text, licenseBoxF.Text };
                    connectionString = string.Format(format, values);
                    if (TestMySqlConnection(connectionString))
                    {
                        trackIT.Properties.Settings.Default.trackItDbString = connectionString;
                        trackIT.Properties.Settings.Default.dbType = false;
                        trackIT.Properties.Settings.Default.Save();
                        MessageBox.Show(StringTable.Get(-1386624395), StringTable.Get(-1386613457), MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show(StringTable.Get(-1386624609), StringTable.Get(-1386614245), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Backs up the active database into a folder the user picks. Cancelling the dialog does
    /// nothing. For SQLite the source is the saved dbLocation, or a default file in the application
    /// base directory when none is saved, and DatabaseScriptRunner writes the copy to a target
    /// built from the folder. For MySQL, MySqlBackup exports a zipped dump. The SQLite branch
    /// catches only BackupException, so other exceptions reach the caller; the MySQL branch catches
    /// every exception.
    /// </summary>
    private void BackupDatabase()
    {
        if (backupFolderDialog.ShowDialog() == DialogResult.OK)
        {
            if (trackIT.Properties.Settings.Default.dbType)
            {
                try
                {
                    string databaseFile = string.Empty;
                    if (trackIT.Properties.Settings.Default.dbLocation != string.Empty)
                    {
                        databaseFile = trackIT.Properties.Settings.Default.dbLocation.ToString();
                    }
                    else
                    {
                        // This fallback resolves to the same default file that RestoreDatabase and
                        // RestoreDefaultDatabase use as their target when dbLocation is empty.
                        databaseFile = string.Format(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, StringTable.Get(-1386617845)));
                    }

                    string folder = backupFolderDialog.SelectedPath.ToString();
                    string target = string.Format(StringTable.Get(-1386624666), folder);
                    DatabaseScriptRunner runner = new DatabaseScriptRunner();
                    // The second argument is passed as an empty string. Connect must run before
                    // Backup, because Backup uses the connection opened here.
                    runner.Connect(databaseFile, string.Empty);
                    runner.Backup(target);
                    MessageBox.Show(string.Format(StringTable.Get(-1386624698), folder));
                }

                catch (BackupException ex)
                {
                    MessageBox.Show(StringTable.Get(-1386624883), StringTable.Get(-1386611890), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    LogError(ex.Message);
                }
            }
            else
            {
                try
                {
                    string fileName = backupFolderDialog.SelectedPath.ToString();
                    // The StringTable text is appended directly to the folder path instead of
                    // going through Path.Combine, so any directory separator has to come from that
                    // text.
                    fileName += string.Format(StringTable.Get(-1386624874));
                    MySqlBackup backup = new MySqlBackup(MySqlConnectionString);
                    backup.ExportInfo.FileName = fileName;
                    // With ZipOutputFile set, the export file is written in compressed form.
                    backup.ExportInfo.ZipOutputFile = true;
                    backup.Export();
                    MessageBox.Show(StringTable.Get(-1386624784));
                }

                catch (Exception ex)
                {
                    MessageBox.Show(StringTable.Get(-1386617868), StringTable.Get(-1386618104), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    LogError(ex.Message);
                }
            }
        }
    }
    /// <summary>
    /// Replaces the active database from a file the user picks, after a Yes/No confirmation. For
    /// SQLite the chosen file is copied over the database file with overwrite enabled. For MySQL
    /// the file is imported through MySqlBackup. Answering No or cancelling the dialog leaves
    /// everything unchanged. The MySQL branch shows no message on success.
    /// </summary>
    private void RestoreDatabase()
    {
        DialogResult answer = MessageBox.Show(StringTable.Get(-1386624978), StringTable.Get(-1386624927), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        if (answer == DialogResult.Yes)
        {
            if (importFileDialog.ShowDialog() == DialogResult.OK)
            {
                if (trackIT.Properties.Settings.Default.dbType)
                {
                    string source = importFileDialog.FileName;
                    string target = string.Empty;
                    if (trackIT.Properties.Settings.Default.dbLocation != string.Empty)
                    {
                        target = trackIT.Properties.Settings.Default.dbLocation.ToString();
                    }
                    else
                    {
                        target = string.Format(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, StringTable.Get(-1386617845)));
                    }

                    // Only a path containing this StringTable text is copied; any other path is
                    // ignored silently, with no message shown. The same text names the default
                    // source file in RestoreDefaultDatabase.
                    if (source.Contains(StringTable.Get(-1386624907)))
                    {
                        try
                        {
                            // The third argument, true, lets the copy overwrite the existing
                            // database file. An open lock or a missing file raises an exception
                            // that is logged below.
                            File.Copy(source, target, true);
                            MessageBox.Show(StringTable.Get(-1386624955), StringTable.Get(-1386625102), MessageBoxButtons.OK);
                        }

                        catch (Exception ex)
                        {
                            MessageBox.Show(StringTable.Get(-1386624883), StringTable.Get(-1386618104), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            LogError(ex.Message);
                        }
                    }
                }
                else
                {
                    try
                    {
                        string source = importFileDialog.FileName;
                        MySqlBackup backup = new MySqlBackup(MySqlConnectionString);
                        backup.ImportInfo.FileName = source;
                        backup.Import();
                    }

                    catch (Exception ex)
                    {
                        MessageBox.Show(StringTable.Get(-1386624883), StringTable.Get(-1386618104), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        LogError(ex.Message);
                    }
                }
            }
        }
    }
    /// <summary>
    /// Reports whether a MySQL connection string can be opened. It returns true as soon as Open
    /// succeeds. Any exception, including a malformed string, is logged and turned into false, so
    /// callers only see the boolean result.
    /// </summary>
    private bool TestMySqlConnection(string connectionString)
    {
        try
        {
            MySqlConnection connection = new MySqlConnection(connectionString);
            connection.Open();
            return true;
        }

        catch (Exception ex)
        {
            LogError(ex.Message);
            return false;
        }
    }
    /// <summary>
    /// The SQLite counterpart of TestMySqlConnection: true when Open succeeds, and false after
    /// logging any exception.
    /// </summary>
    private bool TestSqliteConnection(string connectionString)
    {
        try
        {
            var connection = new SQLiteConnection(connectionString);
            connection.Open();
            return true;
        }

        catch (Exception ex)
        {
            LogError(ex.Message);
            return false;
        }
    }
    /// <summary>
    /// Fills the settings form from stored settings. For SQLite it shows the saved path. For MySQL
    /// it splits the saved connection string on spaces, '=' and ';', so "A=x;B=y" becomes A, x, B,
    /// y, with each value at an odd index after its key. The token after the first value decides
    /// which layout from SaveDatabaseSettings was used. A value containing a space, '=' or ';'
    /// splits into extra tokens and shifts every later index, and a string with too few tokens
    /// throws IndexOutOfRangeException.
    /// </summary>
    private void LoadDatabaseSettings()
    {
        if (trackIT.Properties.Settings.Default.dbType)
        {
            localRadio.Checked = true;
            dbLocationBox.Text = trackIT.Properties.Settings.Default.dbLocation;
        }
        else
        {
            serverRadio.Checked = true;
            char[] separators = new char[] { ' ', '=', ';' };
            string connectionString = trackIT.Properties.Settings.Default.trackItDbString;
            string[] parts = connectionString.Split(separators);
            licenseBoxH.Text = parts[1];
            // When this token matches, the database name is present, and the remaining values sit
            // two positions further along than in the four-value layout.
            if (parts[2] == StringTable.Get(-1386625152))
            {
                databaseNameBox.Text = parts[3];
                licenseBoxE.Text = parts[6];
                licenseBoxD.Text = parts[8];
                licenseBoxF.Text = parts[10];
            }
            else
            {
                licenseBoxE.Text = parts[4];
                licenseBoxD.Text = parts[6];
                licenseBoxF.Text = parts[8];
            }
        }
    }
    /// <summary>
    /// Resets the database to the default shipped with the application, after a Yes/No
    /// confirmation. For SQLite a file in the base directory is copied over the active database
    /// file, or over the default database path when no dbLocation is saved. For MySQL a dump file
    /// from the base directory is imported into the configured server. Both branches show the same
    /// success text and log any failure.
    /// </summary>
    private void RestoreDefaultDatabase()
    {
        DialogResult answer = MessageBox.Show(StringTable.Get(-1386625125), StringTable.Get(-1386624927), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        if (answer == DialogResult.Yes)
        {
            if (trackIT.Properties.Settings.Default.dbType)
            {
                string source = string.Format(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, StringTable.Get(-1386624907)));
                string target = string.Empty;
                if (trackIT.Properties.Settings.Default.dbLocation != string.Empty)
                {
                    target = trackIT.Properties.Settings.Default.dbLocation.ToString();
                }
                else
                {
                    target = string.Format(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, StringTable.Get(-1386617845)));
                }

                if (source.Contains(StringTable.Get(-1386624907)))
                {
                    try
                    {
                        File.Copy(source, target, true);
                        MessageBox.Show(StringTable.Get(-1386625224), StringTable.Get(-1386625102), MessageBoxButtons.OK);
                    }

                    catch (Exception ex)
                    {
                        MessageBox.Show(StringTable.Get(-1386624883), StringTable.Get(-1386618104), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        LogError(ex.Message);
                    }
                }
            }
            else
            {
                try
                {
                    string source = string.Format(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, StringTable.Get(-1386625262)));
                    MySqlBackup backup = new MySqlBackup(MySqlConnectionString);
                    backup.ImportInfo.FileName = source;
                    backup.Import();
                    MessageBox.Show(StringTable.Get(-1386625224), StringTable.Get(-1386625102), MessageBoxButtons.OK);
                }

                catch (Exception ex)
                {
                    MessageBox.Show(StringTable.Get(-1386624883), StringTable.Get(-1386618104), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    LogError(ex.Message);
                }
            }
        }
    }
    /// <summary>
    /// Creates a table whose name comes from createTableNameBox, using a statement text specific to
    /// each backend. The name is placed into the statement by string.Format without quoting. Only
    /// the backend's own exception type is caught, so any other exception reaches the caller.
    /// </summary>
    private void CreateTable()
    {
        if (trackIT.Properties.Settings.Default.dbType)
        {
            try
            {
                var connection = new SQLiteConnection(DatabasePath);
                connection.Open();
                string query = string.Format(StringTable.Get(-1386625182), this.createTableNameBox.Text);
                SQLiteCommand command = new SQLiteCommand(query, connection);
                command.ExecuteNonQuery();
                MessageBox.Show(StringTable.Get(-1386625371), StringTable.Get(-1386613457), MessageBoxButtons.OK);
            }

            catch (SQLiteException ex)
            {
                MessageBox.Show(StringTable.Get(-1386617868), StringTable.Get(-1386618104), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                LogError(ex.Message);
            }
        }
        else
        {
            try
            {
                MySqlConnection connection = new MySqlConnection(MySqlConnectionString);
                connection.Open();
                string query = string.Format(StringTable.Get(-1386625408), this.createTableNameBox.Text);
                MySqlCommand command = new MySqlCommand(query, connection);
                command.ExecuteNonQuery();
                connection.Close();
                MessageBox.Show(StringTable.Get(-1386625371), StringTable.Get(-1386613457), MessageBoxButtons.OK);
            }

            catch (MySqlException ex)
            {
                MessageBox.Show(StringTable.Get(-1386617868), StringTable.Get(-1386618104), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                LogError(ex.Message);
            }
        }
    }
    /// <summary>
    /// Drops the table named in dropTableNameBox, following the same pattern as CreateTable, with a
    /// separate statement text for each backend.
    /// </summary>
    private void DropTable()
    {
        if (trackIT.Properties.Settings.Default.dbType)
        {
            try
            {
                var connection = new SQLiteConnection(DatabasePath);
                connection.Open();
                string query = string.Format(StringTable.Get(-1386625295), this.dropTableNameBox.Text);
                SQLiteCommand command = new SQLiteCommand(query, connection);
                command.ExecuteNonQuery();
                MessageBox.Show(StringTable.Get(-1386625371), StringTable.Get(-1386613457), MessageBoxButtons.OK);
            }

            catch (SQLiteException ex)
            {
                MessageBox.Show(StringTable.Get(-1386617868), StringTable.Get(-1386618104), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                LogError(ex.Message);
            }
        }
        else
        {
            try
            {
                MySqlConnection connection = new MySqlConnection(MySqlConnectionString);
                connection.Open();
                string query = string.Format(StringTable.Get(-1386625527), this.dropTableNameBox.Text);
                MySqlCommand command = new MySqlCommand(query, connection);
                command.ExecuteNonQuery();
                connection.Close();
                MessageBox.Show(StringTable.Get(-1386625371), StringTable.Get(-1386613457), MessageBoxButtons.OK);
            }

            catch (MySqlException ex)
            {
                MessageBox.Show(StringTable.Get(-1386617868), StringTable.Get(-1386618104), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                LogError(ex.Message);
            }
        }
    }
    /// <summary>
    /// Sends a fixed test message through the SMTP settings currently entered in the form, using
    /// SSL and the entered user name and password. It returns true once Send completes without an
    /// exception. Only SmtpException and FormatException are handled: a non-numeric port or a
    /// malformed sender address gives FormatException and shows the full exception text. An empty
    /// sender address throws ArgumentException, a port too large for Int32 throws
    /// OverflowException, and a port outside 1–65535 makes the Port setter throw
    /// ArgumentOutOfRangeException; all of these reach the caller.
    /// </summary>
    private bool SendTestEmail()
    {
        try
        {
            System.Net.Mail.MailMessage message = new System.Net.Mail.MailMessage();
            message.To.Add(StringTable.Get(-1386625409));
            message.Subject = StringTable.Get(-1386625624);
            message.From = new System.Net.Mail.MailAddress(senderAddressBox.Text);
            message.Body = StringTable.Get(-1386625624);
            System.Net.Mail.SmtpClient client = new System.Net.Mail.SmtpClient();
            client.Host = smtpHostBox.Text;
            client.Port = Convert.ToInt32(smtpPortBox.Text);
            client.UseDefaultCredentials = false;
            client.DeliveryMethod = System.Net.Mail.SmtpDeliveryMethod.Network;
            client.EnableSsl = true;
            client.Credentials = new NetworkCredential(smtpUserBox.Text, smtpPasswordBox.Text);
            client.DeliveryMethod = SmtpDeliveryMethod.Network;
            client.Send(message);
            return true;
        }

        catch (Exception ex) when (ex is SmtpException || ex is FormatException)
        {
            MessageBox.Show(StringTable.Get(-1386625604) + ex.ToString(), StringTable.Get(-1386614245), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return false;
        }
    }
    /// <summary>
    /// Stores the five SMTP fields with one statement that both backends share, binding each box as
    /// a parameter. The port is stored as the text entered and is not checked here, so
    /// SendTestEmail is where a bad port shows up. Returns true on success, or false after showing
    /// and logging a database error.
    /// </summary>
    private bool SaveEmailSettings()
    {
        if (trackIT.Properties.Settings.Default.dbType)
        {
            try
            {
                using var connection = new SQLiteConnection(DatabasePath);
                connection.Open();
                string query = StringTable.Get(-1386625542);
                using var command = new SQLiteCommand();
                command.Connection = connection;
                command.CommandText = query;
                command.Parameters.AddWithValue(StringTable.Get(-1386614634), senderAddressBox.Text);
                command.Parameters.AddWithValue(StringTable.Get(-1386625859), smtpHostBox.Text);
                command.Parameters.AddWithValue(StringTable.Get(-1386625907), smtpPortBox.Text);
                command.Parameters.AddWithValue(StringTable.Get(-1386625891), smtpUserBox.Text);
                command.Parameters.AddWithValue(StringTable.Get(-1386623870), smtpPasswordBox.Text);
                command.ExecuteNonQuery();
                connection.Close();
                return true;
            }

            catch (SQLiteException ex)
            {
                MessageBox.Show(StringTable.Get(-1386617868), StringTable.Get(-1386618104), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                LogError(ex.Message);
                return false;
            }
        }
        else
        {
            try
            {
                using MySqlConnection connection = new MySqlConnection(MySqlConnectionString);
                connection.Open();
                string query = StringTable.Get(-1386625542);
                var command = new MySqlCommand();
                command.Connection = connection;
                command.CommandText = query;
                command.Parameters.AddWithValue(StringTable.Get(-1386614634), senderAddressBox.Text);
                command.Parameters.AddWithValue(StringTable.Get(-1386625859), smtpHostBox.Text);
                command.Parameters.AddWithValue(StringTable.Get(-1386625907), smtpPortBox.Text);
                command.Parameters.AddWithValue(StringTable.Get(-1386625891), smtpUserBox.Text);
                command.Parameters.AddWithValue(StringTable.Get(-1386623870), smtpPasswordBox.Text);
                command.ExecuteNonQuery();
                connection.Close();
                return true;
            }

            catch (MySqlException ex)
            {
                MessageBox.Show(StringTable.Get(-1386617868), StringTable.Get(-1386618104), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                LogError(ex.Message);
                return false;
            }
        }
    }
    /// <summary>
    /// Appends two lines to a log file in the application base directory: a header formatted with
    /// the current local time, then the message. Each call opens the file in append mode and closes
    /// it again. An I/O failure while writing is not caught, so it propagates out of whatever catch
    /// block called this method.
    /// </summary>
    private void LogError(string message)
    {
        string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, StringTable.Get(-1386618137));
        StreamWriter writer = new StreamWriter(path, true);
        writer.WriteLine(StringTable.Get(-1386618166), System.DateTime.Now.ToString(StringTable.Get(-1386618332)));
        writer.WriteLine(message);
        writer.Close();
    }
    /// <summary>
    /// Builds a new profile on each call from fixed values, so LoadLicenseInfo and CheckLicense
    /// always validate against the same settings.
    /// </summary>
    private LicenseProfile CreateLicenseProfile()
    {
        return new LicenseProfile(5, 5, StringTable.Get(-1386617260), null, 109, 16, StringTable.Get(-1386617413));
    }
    /// <summary>
    /// Copies the stored license key, activation key and hardware id into fields that CheckLicense
    /// later reads, and shows them. The status box is set in steps: first from a text contained in
    /// the license type, then overwritten when the validator result matches either of two texts. If
    /// neither matches, the box keeps the value from the first step or its earlier value.
    /// </summary>
    private void LoadLicenseInfo()
    {
        licenseKey = trackIT.Properties.Settings.Default.licenseKey;
        activationKey = trackIT.Properties.Settings.Default.activationKey;
        activationHardId = trackIT.Properties.Settings.Default.activationHardId;
        licenseKeyBox.Text = licenseKey;
        this.activationKeyBox.Text = activationKey;
        hardwareIdBox.Text = activationHardId;
        licenseTypeBox.Text = trackIT.Properties.Settings.Default.licenseType;
        LicenseValidator validator = new LicenseValidator(CreateLicenseProfile(), licenseKey);
        var result = validator.Validate(StringTable.Get(-1386617413));
        string resultText = result.ToString();
        if (licenseTypeBox.Text.Contains(StringTable.Get(-1386613960)))
        {
            licenseStatusBox.Text = StringTable.Get(-1386625811);
        }

        if (resultText == StringTable.Get(-1386625846))
        {
            licenseStatusBox.Text = StringTable.Get(-1386625851);
        }
        else if (resultText == StringTable.Get(-1386626005))
        {
            licenseStatusBox.Text = StringTable.Get(-1386626010);
        }
    }
    /// <summary>
    /// Asks for a license key and sends an activation request for it. On success the key,
    /// activation key and hardware id go into settings without an immediate Save; they are
    /// persisted when CheckLicense, started by RefreshLicense, calls Settings.Save. An invalid
    /// request changes nothing and shows no message.
    /// </summary>
    private void ActivateLicense()
    {
        LicenseKeyDialog dialog = new LicenseKeyDialog();
        if (dialog.ShowDialog() == DialogResult.OK)
        {
            ActivationRequest request = new ActivationRequest(StringTable.Get(-1386626035), dialog.GetInput());
            request.Send();
            if (request.IsValid())
            {
                trackIT.Properties.Settings.Default.licenseKey = dialog.GetInput();
                trackIT.Properties.Settings.Default.activationKey = request.GetActivationKey();
                trackIT.Properties.Settings.Default.activationHardId = request.GetHardwareId();
                RefreshLicense();
            }
        }
    }
    /// <summary>
    /// LoadLicenseInfo runs first so the fields are current before the worker thread reads them.
    /// Assigning worker under lock(this) pairs with CheckLicense clearing it under the same lock.
    /// Start passes no argument, so CheckLicense receives null as its state.
    /// </summary>
    private void RefreshLicense()
    {
        LoadLicenseInfo();
        lock (this)
        {
            worker = new Thread(CheckLicense);
        }

        worker.Start();
    }
    /// <summary>
    /// Runs on the worker thread and works out the license type text from the stored fields without
    /// touching any control. It starts from the same unlicensed text used by ResetLicense, and
    /// checks activation only when a hardware id or a license key is present. An activated license
    /// gets either a fixed text or a days-remaining text. A failed check gets a base text plus a
    /// suffix for the reported status.
    /// </summary>
    private void CheckLicense(object state)
    {
        string licenseType = StringTable.Get(-1386625943);
        bool activated = false;
        DateTime expiry;
        expiry = new System.DateTime();
        if (!string.IsNullOrEmpty(activationHardId) || !string.IsNullOrEmpty(licenseKey))
        {
            ActivationChecker checker = new ActivationChecker(CreateLicenseProfile(), licenseKey, null, activationHardId, activationKey);
            if (checker.IsActivated())
            {
                activated = true;
                expiry = checker.GetExpiryDate();
                string text;
                if (licenseKey != StringTable.Get(-1386625922))
                {
                    text = StringTable.Get(-1386625966);
                }
                else
                {
                    var prefix = StringTable.Get(-1386626141);
                    int extraDay = 1;
                    var remaining = expiry - System.DateTime.UtcNow;
                    // The days count is one more than the whole days left, since TimeSpan.Days
                    // truncates: an expiry 10 days and 5 hours away shows 11, and one 20 hours
                    // away shows 1.
                    text = string.Concat(prefix, extraDay + remaining.Days, StringTable.Get(-1386626127));
                }

                licenseType = text;
            }
            else
            {
                licenseType = StringTable.Get(-1386626152);
                var status = checker.GetStatus();
                switch (status)
                {
                    case ActivationStatus.Expired:
                        {
                            DateTime expiryDate = checker.GetExpiryDate();
                            // Month, day and year are concatenated in that order as plain
                            // integers, so there is no zero padding; a month of 3 appears as "3".
                            object[] parts = new object[] { licenseType, StringTable.Get(-1386626065), expiryDate.Month, StringTable.Get(-1386632589), expiryDate.Day, StringTable.Get(-1386632589), expiryDate.Year, StringTable.Get(-1386632826) };
                            licenseType = string.Concat(parts);
                            break;
                        }

                    case ActivationStatus.HardwareMismatch:
                        {
                            licenseType = licenseType + StringTable.Get(-1386626062);
                            break;
                        }

                    case ActivationStatus.InvalidActivation:
                        {
                            licenseType = licenseType + StringTable.Get(-1386626095);
                            break;
                        }

                    default:
                        {
                            licenseType += StringTable.Get(-1386626243);
                            break;
                        }
                }
            }
        }

        // This Save also persists any key fields that ActivateLicense placed in settings without
        // saving.
        trackIT.Properties.Settings.Default.licenseType = licenseType;
        trackIT.Properties.Settings.Default.Save();
        // expiry keeps its default value unless activation succeeded, so the near-expiry check
        // runs only for an activated license.
        if (activated == true && ExpiryChecker.IsNearExpiry(expiry))
        {
            defaultFileName = StringTable.Get(-1386626300);
        }

        // Clearing worker under the lock marks the check as finished for RefreshLicense.
        lock (this)
        {
            worker = null;
        }
    }
    private void OnActivateClick(object sender, System.EventArgs e)
    {
        ActivateLicense();
    }
    /// <summary>
    /// Clears the stored key fields and the three boxes, and shows the unlicensed type text that
    /// CheckLicense starts from. The licenseKey, activationKey and activationHardId fields and the
    /// status box keep their old values until LoadLicenseInfo runs again.
    /// </summary>
    private void OnClearLicenseClick(object sender, System.EventArgs e)
    {
        trackIT.Properties.Settings.Default.licenseKey = string.Empty;
        trackIT.Properties.Settings.Default.activationKey = string.Empty;
        trackIT.Properties.Settings.Default.activationHardId = string.Empty;
        trackIT.Properties.Settings.Default.Save();
        licenseKeyBox.Clear();
        activationKeyBox.Clear();
        hardwareIdBox.Clear();
        licenseTypeBox.Text = StringTable.Get(-1386625943);
    }
    /// <summary>
    /// Runs when the settings view is shown. If the status or type box contains either restricting
    /// text, a message is shown, local mode is forced and the method returns before anything is
    /// enabled. Otherwise, a status containing another text enables the six server fields that
    /// SaveDatabaseSettings disables.
    /// </summary>
    private void OnSettingsShown(object sender, System.EventArgs e)
    {
        if (licenseStatusBox.Text.Contains(StringTable.Get(-1386613972)) == true || licenseTypeBox.Text.Contains(StringTable.Get(-1386613960)) == true)
        {
            MessageBox.Show(StringTable.Get(-1386613964));
            serverRadio.Checked = false;
            localRadio.Checked = true;
            return;
        }

        if (licenseStatusBox.Text.Contains(StringTable.Get(-1386613935)))
        {
            licenseBoxD.Enabled = true;
            licenseBoxF.Enabled = true;
            licenseBoxE.Enabled = true;
            databaseNameBox.Enabled = true;
            licenseBoxH.Enabled = true;
            connectButton.Enabled = true;
        }
    }
    /// <summary>
    /// Puts the chosen file path into dbLocationBox; nothing is tested or saved until
    /// SaveDatabaseSettings runs. Only IOException is caught here.
    /// </summary>
    private void OnBrowseFileClick(object sender, System.EventArgs e)
    {
        try
        {
            if (importDialog.ShowDialog() == DialogResult.OK)
            {
                dbLocationBox.Clear();
                dbLocationBox.Text = importDialog.FileName;
            }
        }

        catch (System.IO.IOException ex)
        {
            MessageBox.Show(StringTable.Get(-1386626184), StringTable.Get(-1386613628), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            LogError(ex.Message);
        }
    }
    private void OnExitClick(object sender, System.EventArgs e)
    {
        Close();
    }
    private void OnAboutClick(object sender, System.EventArgs e)
    {
        AboutForm form = new AboutForm();
        form.ShowDialog();
    }
    /// <summary>
    /// Resets the stored license type and then confirms the reset with a message.
    /// </summary>
    private void OnResetLicenseClick(object sender, System.EventArgs e)
    {
        ResetLicense();
        MessageBox.Show(StringTable.Get(-1386613298), StringTable.Get(-1386613457), MessageBoxButtons.OK);
    }
    /// <summary>
    /// Only the type text is reset; the key fields stay as they are. LoadLicenseInfo then refills
    /// the boxes from settings and reruns validation, so the status box can change too.
    /// </summary>
    private void ResetLicense()
    {
        trackIT.Properties.Settings.Default.licenseType = StringTable.Get(-1386625943);
        trackIT.Properties.Settings.Default.Save();
        LoadLicenseInfo();
    }
}
