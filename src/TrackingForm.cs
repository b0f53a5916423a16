/*
 * Shows one repair ticket in a modal dialog, lets staff edit and save it, change its status, print
 * a receipt report and open the related notification, payment, details and label dialogs. Every
 * database action is written twice: an embedded SQLite file when the dbType setting is true, and a
 * MySQL server otherwise. All query text and most UI text come from StringTable.Get. The caller
 * sets RecordKey before the form loads. TrackingForm_Load fills the lookup combo boxes, then reads
 * the ticket row into the controls, then reads payment data keyed by the CaseNumber taken from
 * that row. Database errors show a generic message box and are appended to a log file through
 * checkLog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using MySql.Data;
using MySql.Data.MySqlClient;
using System.Data.SQLite;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Text;
using System.Globalization;
using Microsoft.Reporting.WinForms;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Collections;
using System.ComponentModel;

/// <summary>
/// Ticket editing dialog. The ticket's status lives in two places: label17 shows the stored status
/// and drives colouring, closing rules and notifications, while comboBox4 holds the status the user
/// may apply next.
/// </summary>
public sealed class TrackingForm : Form
{
    /// <summary>
    /// Index into streams of the next page printPage will draw; printReport resets it to 0 before
    /// each print run.
    /// </summary>
    private int currentPageIndex;
    /// <summary>
    /// One in-memory stream per rendered report page, filled by createStream during export and read
    /// in order by printPage.
    /// </summary>
    private IList<Stream> streams;
    /// <summary>
    /// Key of the ticket row to show; the caller must set it before the form loads. It is formatted
    /// into the ticket queries, shown in label5 and passed on as the tracking number.
    /// </summary>
    public string RecordKey;
    /// <summary>
    /// Read from column 2 of the ticket row in getReceiptRecord; getPayments and sendNotification
    /// use it to key their queries, so it is empty until that row has been read.
    /// </summary>
    public string CaseNumber;
    /// <summary>
    /// Holds designer-created components so Dispose can release them; it stays null unless the
    /// designer adds any.
    /// </summary>
    private IContainer components = null;
    private Panel panel1;
    private Label label1;
    private GroupBox groupBox1;
    private Label label2;
    private Label label3;
    private Label label4;
    private TextBox textBox1;
    private TextBox textBox8;
    private TextBox textBox9;
    private GroupBox groupBox2;
    private GroupBox groupBox3;
    private TextBox textBox3;
    private CheckBox checkBox6;
    private CheckBox checkBox5;
    private CheckBox checkBox2;
    private CheckBox checkBox3;
    private CheckBox checkBox4;
    private Label label8;
    private RichTextBox richTextBox1;
    private CheckBox checkBox1;
    private ComboBox comboBox1;
    private Label label9;
    private TextBox textBox2;
    private ComboBox comboBox2;
    private Label label10;
    private Label label11;
    private Label label12;
    private ComboBox comboBox13;
    private GroupBox groupBox4;
    private Label label17;
    private Label label13;
    private ComboBox comboBox4;
    private Button button4;
    private Label label14;
    private GroupBox groupBox5;
    private RichTextBox richTextBox5;
    private Label label25;
    private Label label26;
    private TextBox textBox4;
    private Label label27;
    private Label label28;
    private Label label29;
    private Label label30;
    private ComboBox comboBox6;
    private ComboBox comboBox10;
    private ComboBox comboBox7;
    private TextBox textBox5;
    private Button button8;
    private Label label20;
    private Label label21;
    private Label label31;
    private Button button10;
    private Button button11;
    private Label label5;
    private Label label6;
    private Label label15;
    private Label label19;
    private Label label16;
    private Label label18;
    private Button button5;
    private DateTimePicker dateTimePicker1;
    private Button button3;
    private Button button1;
    private ComboBox comboBox3;
    private TextBox textBox7;
    private Label label23;
    private Label label24;
    private ComboBox comboBox11;
    private TextBox textBox6;
    private Label label7;
    private CheckBox checkBox7;
    private Label label22;
    private Button button2;
    private Button button6;
    private Button button7;
    private Button button9;

    /// <summary>
    /// SQLite connection string that points by default at a database file in the application's base
    /// directory; TrackingForm_Load replaces it when the dbLocation setting is not empty.
    /// </summary>
    public string DatabasePath = string.Format("Data Source={0};Version=3;", System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "statics.sqlite"));
    /// <summary>
    /// Third column of the payment row read by getPayments; processTicket offers to add a payment
    /// when it contains "No Payment History:". It stays empty when no payment row exists.
    /// </summary>
    public string PreviousNote = string.Empty;
    /// <summary>
    /// Set by changeCurrency from the currency setting, shown in label22 and passed to the printed
    /// report. It stays empty when no currency key matches.
    /// </summary>
    public string CurrencySymbol = string.Empty;

    /// <summary>
    /// Only builds the controls; all data loading happens in TrackingForm_Load.
    /// </summary>
    public TrackingForm()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Static, so it is read from the settings once, when the type is first used; later changes to
    /// that setting are not seen by forms opened after that point.
    /// </summary>
    public static string MySqlConnectionString = trackIT.Properties.Settings.Default.trackItDbString;

    /// <summary>
    /// Load order matters. Lookup combos are filled before getReceiptRecord so its FindStringExact
    /// calls can find the stored values, and getPayments and getCustomerGroupTable run after it
    /// because they depend on CaseNumber and on the status in label17.
    /// </summary>
    private void TrackingForm_Load(object sender, EventArgs e)
    {
        // The custom location is applied before any query runs, so every SQLite call in this form
        // uses it.
        if (trackIT.Properties.Settings.Default.dbLocation != string.Empty)
        {
            DatabasePath = string.Format("Data Source={0};Version=3;", trackIT.Properties.Settings.Default.dbLocation);
        }

        textBox1.Focus();
        // Fills comboBox2, which getReceiptRecord later matches against column 3 of the ticket
        // row.
        getItemsTable();
        getCategoryTable();
        // Despite its name, this fills comboBox13, which getReceiptRecord matches against column
        // 1.
        getStatusList();
        getTechniciansTable();
        getAssignedTech();
        getAssignedITOfficer();
        // Copies the ticket row into the controls and sets CaseNumber and label17, which the
        // following calls rely on.
        getReceiptRecord();
        setStatusColor();
        // Needs CaseNumber, so it must follow getReceiptRecord.
        getPayments();
        // Replaces comboBox4's data source with status choices that depend on the current status
        // in label17.
        getCustomerGroupTable();
        // getReceiptRecord selected comboBox4 before its list was loaded, so the current status is
        // selected again here now that the list exists; FindStringExact returns -1, meaning no
        // selection, if the status is not in the list.
        comboBox4.SelectedIndex = comboBox4.FindStringExact(label17.Text);
        // Fills the printer combo that print later reads; it does not touch the database.
        fillPrinterInstalled();
        // Must run before any report print, because printReport passes CurrencySymbol on to the
        // report.
        changeCurrency();
    }

    /// <summary>
    /// Applies the status chosen in comboBox4. addStatusHistory updates label17 only on success, so
    /// the colour refresh and notification prompt that follow use the new status after a save and
    /// the old one after a failure.
    /// </summary>
    private void button4_Click(object sender, EventArgs e)
    {
        addStatusHistory();
        setStatusColor();
        sendNotification(label17.Text, 0);
    }

    /// <summary>
    /// Opens the history dialog for the same ticket key; it is modal, so this form waits until it
    /// closes.
    /// </summary>
    private void button8_Click(object sender, EventArgs e)
    {
        RecordHistoryForm rhf = new RecordHistoryForm();
        rhf.RecordKey = RecordKey;
        rhf.ShowDialog();
    }

    /// <summary>
    /// Save-and-close handler wired to button10. The form stays open when validation or the save
    /// fails, so the user can correct the input.
    /// </summary>
    private void processTicket(object sender, EventArgs e)
    {
        // Upper-cases both free-text boxes before update reads them, so the stored text is always
        // upper case.
        toUpperCase();
        if (!update())
        {
            return;
        }
        // Recolours the status label from label17; update does not change label17 itself.
        setStatusColor();

        // PreviousNote is the third column of the last payment row read at load; the check is
        // case-sensitive and looks for a substring.
        if (PreviousNote.Contains("No Payment History:") == true)
        {
            DialogResult dialogResult = MessageBox.Show("Do you want to add payment?", "Add Payment?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
            {
                // Hands over the tracking number (the record key shown in label5) and the item
                // code so the payment dialog can attach to this ticket.
                SendReportForm phw = new SendReportForm();
                phw.TrackingNumber = label5.Text;
                phw.ItemCode = textBox1.Text;
                phw.ShowDialog();
            }
        }

        // Runs whether or not the payment dialog was shown or accepted.
        this.Close();
    }

    /// <summary>
    /// Writes the status chosen in comboBox4 to the ticket row with three parameters: the status,
    /// today's short date and a history line. On success it mirrors the status into label17; on a
    /// database error the label keeps its previous value.
    /// </summary>
    private void addStatusHistory()
    {
        // Reads the combo's visible text, so an empty string is written if nothing is selected.
        string status = comboBox4.Text;
        DateTime dt = DateTime.Now;
        // The history line has the form "[short date] short time: Status set to status", formatted
        // with the current culture.
        string time = string.Format("[{0}] {1}: Status set to {2}", dt.ToShortDateString(), dt.ToShortTimeString(), status);
        // True selects the SQLite file and false the MySQL server; the same switch is used by
        // every data method in this form.
        if (trackIT.Properties.Settings.Default.dbType == true)
        {
            try
            {
                // The record key is formatted into the command text, while status, date and
                // history line are sent as parameters.
                string sql = string.Format(StringTable.Get(-1386663907), RecordKey);
                SQLiteConnection cn = new SQLiteConnection(DatabasePath);
                cn.Open();
                SQLiteCommand cmd = new SQLiteCommand();
                cmd.Connection = cn;
                cmd.CommandText = sql;
                cmd.Parameters.AddWithValue(StringTable.Get(-1386672184), status);
                cmd.Parameters.AddWithValue(StringTable.Get(-1386672186), System.DateTime.Now.ToShortDateString());
                cmd.Parameters.AddWithValue(StringTable.Get(-1386672174), time);
                cmd.ExecuteNonQuery();
                cn.Close();
                // Updated only after ExecuteNonQuery succeeds, so label17 never shows a status
                // that failed to save.
                label17.Text = status;
                MessageBox.Show(StringTable.Get(-1386672347), "trackIT! v1.0", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (SQLiteException seq)
            {
                // Only SQLiteException is caught here; the full message goes to the log and the
                // user sees a generic prompt.
                MessageBox.Show("Error has Occured check log", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                checkLog(seq.Message);
            }
        }

        else
        {
            try
            {
                // The MySQL branch uses its own command text, taken from a different StringTable
                // entry than the SQLite branch.
                string sqlcb = string.Format(StringTable.Get(-1386672377), RecordKey);
                MySqlConnection cn = new MySqlConnection(MySqlConnectionString);
                cn.Open();
                MySqlCommand cmd = new MySqlCommand();
                cmd.Connection = cn;
                cmd.CommandText = sqlcb;
                cmd.Parameters.AddWithValue(StringTable.Get(-1386672184), status);
                cmd.Parameters.AddWithValue(StringTable.Get(-1386672186), System.DateTime.Now.ToShortDateString());
                cmd.Parameters.AddWithValue(StringTable.Get(-1386672174), time);
                cmd.ExecuteNonQuery();
                cn.Close();
                label17.Text = status;
                MessageBox.Show(StringTable.Get(-1386672347), "trackIT! v1.0", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (MySqlException mse)
            {
                MessageBox.Show("Error has Occured check log", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                checkLog(mse.Message);
            }
        }
    }

    /// <summary>
    /// Reads the ticket row for RecordKey and copies its columns into the controls by position;
    /// only the first row returned is used. If no row is found the controls keep their designer
    /// defaults, and checkStatus still runs.
    /// </summary>
    private void getReceiptRecord()
    {
        if (trackIT.Properties.Settings.Default.dbType == true)
        {
            try
            {
                SQLiteConnection cn = new SQLiteConnection(DatabasePath);
                cn.Open();
                string sql = string.Format(StringTable.Get(-1386672389), RecordKey);
                SQLiteCommand cmd = new SQLiteCommand(sql, cn);

                // The reader is disposed by the using statement and the connection is closed
                // explicitly after the if block.
                using (SQLiteDataReader read = cmd.ExecuteReader())
                    if (read.Read())
                    {
                        // label5 shows the record key itself, which the print, notification and
                        // label dialogs later read back as the tracking number.
                        label5.Text = RecordKey.ToString();
                        // Column 22 is the current status. It feeds label17 here and is also
                        // looked up in comboBox4 below, where the list is still empty at this
                        // point in the load sequence.
                        label17.Text = read[22].ToString();
                        textBox1.Text = read[2].ToString();
                        // Column 2 fills both the item code box and CaseNumber; the payment and
                        // notification queries depend on the latter.
                        CaseNumber = read[2].ToString();
                        textBox2.Text = read[4].ToString();
                        richTextBox1.Text = read[7].ToString();
                        textBox3.Text = read[13].ToString();
                        richTextBox5.Text = read[18].ToString();
                        textBox5.Text = read[19].ToString();
                        textBox4.Text = read[16].ToString();
                        label20.Text = read[23].ToString();
                        label15.Text = read[24].ToString();
                        label16.Text = read[25].ToString();
                        textBox7.Text = read[26].ToString();
                        textBox6.Text = read[29].ToString();

                        // Each combo is selected by the exact display text of a stored column; a
                        // value missing from the combo's list gives index -1, which clears the
                        // selection instead of raising an error.
                        int index = comboBox4.FindStringExact(read[22].ToString());
                        comboBox4.SelectedIndex = index;

                        // Column mapping for the combos: 3 to comboBox2, 1 to comboBox13, 5 to
                        // comboBox1, 15 to comboBox7, 17 to comboBox6, 20 to comboBox10 and 27 to
                        // comboBox11. update writes these back under the same meanings.
                        index = comboBox2.FindStringExact(read[3].ToString());
                        comboBox2.SelectedIndex = index;

                        index = comboBox13.FindStringExact(read[1].ToString());
                        comboBox13.SelectedIndex = index;

                        index = comboBox1.FindStringExact(read[5].ToString());
                        comboBox1.SelectedIndex = index;

                        index = comboBox7.FindStringExact(read[15].ToString());
                        comboBox7.SelectedIndex = index;

                        index = comboBox6.FindStringExact(read[17].ToString());
                        comboBox6.SelectedIndex = index;

                        index = comboBox10.FindStringExact(read[20].ToString());
                        comboBox10.SelectedIndex = index;

                        index = comboBox11.FindStringExact(read[27].ToString());
                        comboBox11.SelectedIndex = index;

                        // A flag counts as set only when its value prints as "True". Boxes are
                        // only ever checked here, never cleared, so a freshly built form with all
                        // boxes unchecked is assumed. The mapping is 6 to checkBox1, 8 to
                        // checkBox4, 9 to checkBox3, 10 to checkBox2, 11 to checkBox5, 12 to
                        // checkBox6 and 28 to checkBox7.
                        if (read[6].ToString() == "True")
                        {
                            checkBox1.CheckState = CheckState.Checked;
                        }

                        if (read[8].ToString() == "True")
                        {
                            checkBox4.CheckState = CheckState.Checked;
                        }

                        if (read[9].ToString() == "True")
                        {
                            checkBox3.CheckState = CheckState.Checked;
                        }

                        if (read[10].ToString() == "True")
                        {
                            checkBox2.CheckState = CheckState.Checked;
                        }

                        if (read[11].ToString() == "True")
                        {
                            checkBox5.CheckState = CheckState.Checked;
                        }

                        if (read[12].ToString() == "True")
                        {
                            checkBox6.CheckState = CheckState.Checked;
                        }

                        if (read[28].ToString() == "True")
                        {
                            checkBox7.CheckState = CheckState.Checked;
                        }
                    }
                // Reached only after a successful read; on an exception the catch returns before
                // checkStatus runs.
                cn.Close();
            }
            catch (SQLiteException seq)
            {
                MessageBox.Show("Error has Occured check log", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                checkLog(seq.Message);
                // Returning here skips checkStatus, so a ticket that failed to load keeps its
                // status controls enabled.
                return;
            }

        }

        else
        {
            // MySQL mirror of the SQLite branch above, with the same query entry and the same
            // column mapping.
            try
            {
                MySqlConnection cn = new MySqlConnection(MySqlConnectionString);
                cn.Open();
                string sql = string.Format(StringTable.Get(-1386672389), RecordKey);
                MySqlCommand cmd = new MySqlCommand(sql, cn);

                // Same column positions as the SQLite branch, so both databases must return the
                // ticket columns in the same order.
                using (MySqlDataReader read = cmd.ExecuteReader())
                    if (read.Read())
                    {
                        label5.Text = RecordKey.ToString();
                        label17.Text = read[22].ToString();
                        textBox1.Text = read[2].ToString();
                        CaseNumber = read[2].ToString();
                        textBox2.Text = read[4].ToString();
                        richTextBox1.Text = read[7].ToString();
                        textBox3.Text = read[13].ToString();
                        richTextBox5.Text = read[18].ToString();
                        textBox5.Text = read[19].ToString();
                        textBox4.Text = read[16].ToString();
                        label20.Text = read[23].ToString();
                        label15.Text = read[24].ToString();
                        label16.Text = read[25].ToString();
                        textBox7.Text = read[26].ToString();
                        textBox6.Text = read[29].ToString();

                        int index = comboBox4.FindStringExact(read[22].ToString());
                        comboBox4.SelectedIndex = index;

                        index = comboBox2.FindStringExact(read[3].ToString());
                        comboBox2.SelectedIndex = index;

                        index = comboBox13.FindStringExact(read[1].ToString());
                        comboBox13.SelectedIndex = index;

                        index = comboBox1.FindStringExact(read[5].ToString());
                        comboBox1.SelectedIndex = index;

                        index = comboBox7.FindStringExact(read[15].ToString());
                        comboBox7.SelectedIndex = index;

                        index = comboBox6.FindStringExact(read[17].ToString());
                        comboBox6.SelectedIndex = index;

                        index = comboBox10.FindStringExact(read[20].ToString());
                        comboBox10.SelectedIndex = index;

                        index = comboBox11.FindStringExact(read[27].ToString());
                        comboBox11.SelectedIndex = index;

                        if (read[6].ToString() == "True")
                        {
                            checkBox1.CheckState = CheckState.Checked;
                        }

                        if (read[8].ToString() == "True")
                        {
                            checkBox4.CheckState = CheckState.Checked;
                        }

                        if (read[9].ToString() == "True")
                        {
                            checkBox3.CheckState = CheckState.Checked;
                        }

                        if (read[10].ToString() == "True")
                        {
                            checkBox2.CheckState = CheckState.Checked;
                        }

                        if (read[11].ToString() == "True")
                        {
                            checkBox5.CheckState = CheckState.Checked;
                        }

                        if (read[12].ToString() == "True")
                        {
                            checkBox6.CheckState = CheckState.Checked;
                        }

                        if (read[28].ToString() == "True")
                        {
                            checkBox7.CheckState = CheckState.Checked;
                        }
                    }
                cn.Close();
            }
            catch (MySqlException mse)
            {
                MessageBox.Show("Error has Occured check log", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                checkLog(mse.Message);
                return;
            }
        }

        // Runs after either branch has filled label17, so closed tickets get their status controls
        // locked.
        checkStatus();
    }

    /// <summary>
    /// Validates the item code, collects every editable field and writes the whole ticket back in
    /// one command. It returns false and leaves the form open on a format error or a database
    /// error, and true once the row has been written.
    /// </summary>
    private bool update()
    {
        try
        {
            // The converted value is discarded; the call only checks that the item code is an
            // integer. An empty box throws FormatException and is rejected, while a number outside
            // the Int32 range throws OverflowException, which this catch does not handle.
            Convert.ToInt32(textBox1.Text);
        }
        catch (FormatException fe)
        {
            MessageBox.Show("Error has Occured check log", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            checkLog(fe.Message);
            return false;
        }
        // Combo values are taken from their visible text, so an unselected combo saves as an empty
        // string.
        string groupName = comboBox13.Text;
        string customerName = comboBox2.Text;
        string itemName = textBox2.Text;
        string category = comboBox1.Text;
        string receiveby = comboBox11.Text;
        // Flags are sent as 0 or 1; the read side in getReceiptRecord treats a value as set when
        // it prints as "True".
        int warranty = 0;
        string issue = richTextBox1.Text;
        int rma = 0;
        int unlocked = 0;
        int backup = 0;
        int cracked = 0;
        int touched = 0;
        int forDiagnostics = 0;
        string accessories = textBox3.Text;
        string technicianName = comboBox7.Text;
        string partExchange = textBox4.Text;
        string itemGroup = comboBox6.Text;
        string snlocked = richTextBox5.Text;
        string unlockDetails = textBox5.Text;
        string assignedTech = comboBox10.Text;

        // Sets the culture of the UI thread from the dateFormat setting, for example "en-GB" gives
        // day/month/year short dates. The change stays in force for the rest of the thread's life,
        // which affects later date formatting in this and other forms. An unknown culture name
        // throws CultureNotFoundException, which is not caught.
        Thread.CurrentThread.CurrentCulture = new CultureInfo(trackIT.Properties.Settings.Default.dateFormat);
        System.DateTime dt = System.DateTime.Now;
        // Today's short date, formatted with the culture just applied.
        string today = dt.ToShortDateString();
        // The expected return date is saved as the text shown in label15, in whatever format it
        // was written there, not as a DateTime.
        string expectedReturnDate = label15.Text;
        string extraDetails = textBox7.Text;
        string receiveMethod = textBox6.Text;

        // Each checkbox sets its flag to 1: checkBox1 warranty, checkBox4 RMA, checkBox3 unlocked,
        // checkBox2 backup, checkBox5 cracked, checkBox6 touched and checkBox7 for diagnostics.
        if (checkBox1.Checked)
        {
            warranty = 1;
        }

        if (checkBox4.Checked)
        {
            rma = 1;
        }

        if (checkBox3.Checked)
        {
            unlocked = 1;
        }

        if (checkBox2.Checked)
        {
            backup = 1;
        }

        if (checkBox5.Checked)
        {
            cracked = 1;
        }

        if (checkBox6.Checked)
        {
            touched = 1;
        }

        if (checkBox7.Checked)
        {
            forDiagnostics = 1;
        }

        // Both branches send the same 24 named parameters under the same StringTable names.
        if (trackIT.Properties.Settings.Default.dbType == true)
        {
            try
            {
                // The record key goes into the command text, and all field values are sent as
                // parameters.
                string sql = string.Format(StringTable.Get(-1386672603), RecordKey);
                using SQLiteConnection cn = new SQLiteConnection(DatabasePath);
                cn.Open();
                using SQLiteCommand cmd = new SQLiteCommand();
                cmd.Connection = cn;
                cmd.CommandText = sql;
                // Parameter names come from StringTable and must match the placeholders in the
                // command text; adding or removing a field means changing both.
                cmd.Parameters.AddWithValue(StringTable.Get(-1386672898), groupName);
                cmd.Parameters.AddWithValue(StringTable.Get(-1386672946), customerName);
                cmd.Parameters.AddWithValue(StringTable.Get(-1386672929), itemName);
                cmd.Parameters.AddWithValue(StringTable.Get(-1386673120), category);
                cmd.Parameters.AddWithValue(StringTable.Get(-1386673102), warranty);
                cmd.Parameters.AddWithValue(StringTable.Get(-1386673146), issue);
                cmd.Parameters.AddWithValue(StringTable.Get(-1386673046), rma);
                cmd.Parameters.AddWithValue(StringTable.Get(-1386673026), unlocked);
                cmd.Parameters.AddWithValue(StringTable.Get(-1386673074), backup);
                cmd.Parameters.AddWithValue(StringTable.Get(-1386673072), cracked);
                cmd.Parameters.AddWithValue(StringTable.Get(-1386673248), touched);
                cmd.Parameters.AddWithValue(StringTable.Get(-1386673230), accessories);
                cmd.Parameters.AddWithValue(StringTable.Get(-1386673254), technicianName);
                cmd.Parameters.AddWithValue(StringTable.Get(-1386673172), partExchange);
                cmd.Parameters.AddWithValue(StringTable.Get(-1386673153), itemGroup);
                cmd.Parameters.AddWithValue(StringTable.Get(-1386673216), snlocked);
                cmd.Parameters.AddWithValue(StringTable.Get(-1386673195), unlockDetails);
                cmd.Parameters.AddWithValue(StringTable.Get(-1386673350), assignedTech);
                cmd.Parameters.AddWithValue(StringTable.Get(-1386672186), today);
                cmd.Parameters.AddWithValue(StringTable.Get(-1386673395), expectedReturnDate);
                cmd.Parameters.AddWithValue(StringTable.Get(-1386673382), extraDetails);
                cmd.Parameters.AddWithValue(StringTable.Get(-1386673300), receiveby);
                cmd.Parameters.AddWithValue(StringTable.Get(-1386673282), forDiagnostics);
                cmd.Parameters.AddWithValue(StringTable.Get(-1386673334), receiveMethod);
                // The return value, the number of affected rows, is not checked, so a key that
                // matches no row still counts as a successful save.
                cmd.ExecuteNonQuery();
                MessageBox.Show("Ticket Updated", "trackIT! v1.0", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (SQLiteException seq)
            {
                MessageBox.Show("Error has Occured check log", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                checkLog(seq.Message);
                // A false return stops processTicket before the colour refresh, the payment prompt
                // and closing.
                return false;
            }
        }

        else
        {
            try
            {
                // The MySQL branch uses the same StringTable entry for its command text as the
                // SQLite branch.
                string sql = string.Format(StringTable.Get(-1386672603), RecordKey);
                using MySqlConnection cn = new MySqlConnection(MySqlConnectionString);
                cn.Open();
                MySqlCommand cmd = new MySqlCommand();
                cmd.Connection = cn;
                cmd.CommandText = sql;
                cmd.Parameters.AddWithValue(StringTable.Get(-1386672898), groupName);
                cmd.Parameters.AddWithValue(StringTable.Get(-1386672946), customerName);
                cmd.Parameters.AddWithValue(StringTable.Get(-1386672929), itemName);
                cmd.Parameters.AddWithValue(StringTable.Get(-1386673120), category);
                cmd.Parameters.AddWithValue(StringTable.Get(-1386673102), warranty);
                cmd.Parameters.AddWithValue(StringTable.Get(-1386673146), issue);
                cmd.Parameters.AddWithValue(StringTable.Get(-1386673046), rma);
                cmd.Parameters.AddWithValue(StringTable.Get(-1386673026), unlocked);
                cmd.Parameters.AddWithValue(StringTable.Get(-1386673074), backup);
                cmd.Parameters.AddWithValue(StringTable.Get(-1386673072), cracked);
                cmd.Parameters.AddWithValue(StringTable.Get(-1386673248), touched);
                cmd.Parameters.AddWithValue(StringTable.Get(-1386673230), accessories);
                cmd.Parameters.AddWithValue(StringTable.Get(-1386673254), technicianName);
                cmd.Parameters.AddWithValue(StringTable.Get(-1386673172), partExchange);
                cmd.Parameters.AddWithValue(StringTable.Get(-1386673153), itemGroup);
                cmd.Parameters.AddWithValue(StringTable.Get(-1386673216), snlocked);
                cmd.Parameters.AddWithValue(StringTable.Get(-1386673195), unlockDetails);
                cmd.Parameters.AddWithValue(StringTable.Get(-1386673350), assignedTech);
                cmd.Parameters.AddWithValue(StringTable.Get(-1386672186), today);
                cmd.Parameters.AddWithValue(StringTable.Get(-1386673395), expectedReturnDate);
                cmd.Parameters.AddWithValue(StringTable.Get(-1386673382), extraDetails);
                cmd.Parameters.AddWithValue(StringTable.Get(-1386673300), receiveby);
                cmd.Parameters.AddWithValue(StringTable.Get(-1386673282), forDiagnostics);
                cmd.Parameters.AddWithValue(StringTable.Get(-1386673334), receiveMethod);
                cmd.ExecuteNonQuery();
                MessageBox.Show("Ticket Updated", "trackIT! v1.0", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (MySqlException mse)
            {
                MessageBox.Show("Error has Occured check log", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                checkLog(mse.Message);
                return false;
            }
        }

        // Reached only after one of the two branches has run ExecuteNonQuery without an exception.
        return true;
    }

    /// <summary>
    /// Locks status changes for finished tickets. A closed ticket disables the status combo and the
    /// Set Status button and enables button5, which the designer creates disabled. It never
    /// re-enables anything, so these states only move one way while the form is open.
    /// </summary>
    private void checkStatus()
    {
        // Exact match on the two closed labels, plus a case-sensitive substring test, so any
        // status containing "Unrepaired" also counts as finished.
        if (label17.Text == "Repaired and Closed" || label17.Text == "Closed" || label17.Text.Contains("Unrepaired"))
        {
            button4.Enabled = false;
            comboBox4.Enabled = false;
            button5.Enabled = true;
        }
    }

    /// <summary>
    /// Colours label17 from its text by exact, case-sensitive comparison, stopping at the first
    /// match. A status that matches nothing keeps the previous background, which starts as red from
    /// the designer.
    /// </summary>
    private void setStatusColor()
    {
        string status = label17.Text;

        if (status == StringTable.Get(-1386660016))
        {
            label17.BackColor = Color.Yellow;
        }
        else if (status == StringTable.Get(-1386660018))
        {
            label17.BackColor = Color.LightGreen;
        }
        else if (status == "Repaired and Closed")
        {
            label17.BackColor = Color.Green;
        }
        else if (status == "Closed")
        {
            label17.BackColor = Color.Red;
        }
        else if (status == StringTable.Get(-1386660177))
        {
            label17.BackColor = Color.Orange;
        }
        else if (status == StringTable.Get(-1386611814))
        {
            label17.BackColor = Color.Green;
        }
        else if (status == StringTable.Get(-1386611734))
        {
            label17.BackColor = Color.Red;
        }
        else if (status == StringTable.Get(-1386660172))
        {
            label17.BackColor = Color.Orange;
        }
        else if (status == StringTable.Get(-1386660196))
        {
            label17.BackColor = Color.Orange;
        }
        else if (status == StringTable.Get(-1386611914))
        {
            label17.BackColor = Color.Red;
        }
        else if (status == StringTable.Get(-1386660122))
        {
            label17.BackColor = Color.Orange;
        }
    }

    /// <summary>
    /// Fills comboBox13 from a fixed query. The table is bound as the data source, and the
    /// designer's DisplayMember and ValueMember choose the column that is shown.
    /// </summary>
    private void getStatusList()
    {
        if (trackIT.Properties.Settings.Default.dbType == true)
        {
            try
            {
                DataTable dt = new DataTable();
                SQLiteConnection cnn = new SQLiteConnection(DatabasePath);
                cnn.Open();
                string sql = StringTable.Get(-1386614753);
                SQLiteDataAdapter sda = new SQLiteDataAdapter();
                sda.SelectCommand = new SQLiteCommand(sql, cnn);
                // Fill marks every loaded row Unchanged by default, so the following Update call
                // finds nothing to send to the database.
                sda.Fill(dt);
                sda.Update(dt);
                cnn.Close();
                // Binding happens after the connection is closed, because the DataTable keeps its
                // rows without the connection.
                comboBox13.DataSource = dt;
            }
            catch (SQLiteException seq)
            {
                MessageBox.Show("Error has Occured check log", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                checkLog(seq.Message);
            }
        }

        else
        {
            try
            {
                DataTable dt = new DataTable();
                MySqlConnection cnn = new MySqlConnection(MySqlConnectionString);
                cnn.Open();
                string sql = StringTable.Get(-1386614753);
                MySqlDataAdapter sda = new MySqlDataAdapter();
                sda.SelectCommand = new MySqlCommand(sql, cnn);
                sda.Fill(dt);
                sda.Update(dt);
                cnn.Close();
                comboBox13.DataSource = dt;
            }
            catch (MySqlException mse)
            {
                MessageBox.Show("Error has Occured check log", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                checkLog(mse.Message);
            }
        }
    }

    /// <summary>
    /// Fills comboBox2 for getReceiptRecord to match against. The SQLite and MySQL branches read
    /// their query text from different StringTable entries.
    /// </summary>
    private void getItemsTable()
    {
        if (trackIT.Properties.Settings.Default.dbType == true)
        {
            try
            {
                DataTable dt = new DataTable();
                SQLiteConnection cnn = new SQLiteConnection(DatabasePath);
                cnn.Open();
                string sql = StringTable.Get(-1386673475);
                SQLiteDataAdapter sda = new SQLiteDataAdapter();
                sda.SelectCommand = new SQLiteCommand(sql, cnn);
                sda.Fill(dt);
                sda.Update(dt);
                cnn.Close();
                comboBox2.DataSource = dt;
            }
            catch (SQLiteException seq)
            {
                MessageBox.Show("Error has Occured check log", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                checkLog(seq.Message);
            }
        }

        else
        {
            try
            {
                DataTable dt = new DataTable();
                MySqlConnection cnn = new MySqlConnection(MySqlConnectionString);
                cnn.Open();
                // MySQL query text from its own entry; it must return the same column the combo's
                // DisplayMember names.
                string sql = StringTable.Get(-1386673435);
                MySqlDataAdapter sda = new MySqlDataAdapter();
                sda.SelectCommand = new MySqlCommand(sql, cnn);
                sda.Fill(dt);
                sda.Update(dt);
                cnn.Close();
                comboBox2.DataSource = dt;
            }
            catch (MySqlException mse)
            {
                MessageBox.Show("Error has Occured check log", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                checkLog(mse.Message);
            }
        }
    }

    /// <summary>
    /// Fills comboBox1 with the choices matched against column 5 of the ticket. Each database reads
    /// its own query entry.
    /// </summary>
    private void getCategoryTable()
    {
        if (trackIT.Properties.Settings.Default.dbType == true)
        {
            try
            {
                DataTable dt = new DataTable();
                SQLiteConnection cnn = new SQLiteConnection(DatabasePath);
                cnn.Open();
                string sql = StringTable.Get(-1386673445);
                SQLiteDataAdapter sda = new SQLiteDataAdapter();
                sda.SelectCommand = new SQLiteCommand(sql, cnn);
                sda.Fill(dt);
                sda.Update(dt);
                cnn.Close();
                comboBox1.DataSource = dt;
            }
            catch (SQLiteException seq)
            {
                MessageBox.Show("Error has Occured check log", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                checkLog(seq.Message);
            }
        }

        else
        {
            try
            {
                DataTable dt = new DataTable();
                MySqlConnection cnn = new MySqlConnection(MySqlConnectionString);
                cnn.Open();
                string sql = StringTable.Get(-1386673660);
                MySqlDataAdapter sda = new MySqlDataAdapter();
                sda.SelectCommand = new MySqlCommand(sql, cnn);
                sda.Fill(dt);
                sda.Update(dt);
                cnn.Close();
                comboBox1.DataSource = dt;
            }
            catch (MySqlException mse)
            {
                MessageBox.Show("Error has Occured check log", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                checkLog(mse.Message);
            }
        }
    }

    /// <summary>
    /// Fills comboBox7 with the choices matched against column 15 of the ticket and later passed to
    /// the label dialog. Each database reads its own query entry.
    /// </summary>
    private void getTechniciansTable()
    {
        if (trackIT.Properties.Settings.Default.dbType == true)
        {
            try
            {
                DataTable dt = new DataTable();
                SQLiteConnection cnn = new SQLiteConnection(DatabasePath);
                cnn.Open();
                string sql = StringTable.Get(-1386673541);
                SQLiteDataAdapter sda = new SQLiteDataAdapter();
                sda.SelectCommand = new SQLiteCommand(sql, cnn);
                sda.Fill(dt);
                sda.Update(dt);
                cnn.Close();
                comboBox7.DataSource = dt;
            }
            catch (SQLiteException seq)
            {
                MessageBox.Show("Error has Occured check log", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                checkLog(seq.Message);
            }
        }

        else
        {
            try
            {
                DataTable dt = new DataTable();
                MySqlConnection cnn = new MySqlConnection(MySqlConnectionString);
                cnn.Open();
                string sql = StringTable.Get(-1386673758);
                MySqlDataAdapter sda = new MySqlDataAdapter();
                sda.SelectCommand = new MySqlCommand(sql, cnn);
                sda.Fill(dt);
                sda.Update(dt);
                cnn.Close();
                comboBox7.DataSource = dt;
            }
            catch (MySqlException mse)
            {
                MessageBox.Show("Error has Occured check log", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                checkLog(mse.Message);
            }
        }
    }

    /// <summary>
    /// Despite its name, this fills comboBox4, the list of statuses a user can apply, and the list
    /// depends on the status already stored. It must run after getReceiptRecord has set label17.
    /// </summary>
    private void getCustomerGroupTable()
    {
        if (trackIT.Properties.Settings.Default.dbType == true)
        {
            try
            {
                DataTable dt = new DataTable();
                SQLiteConnection cnn = new SQLiteConnection(DatabasePath);
                cnn.Open();

                // Reads the status loaded into label17; before getReceiptRecord has run it still
                // holds the designer text.
                string status = label17.Text;
                string sql;

                // When the current status contains a particular StringTable string, the query is
                // built with three status strings; otherwise with one. Two of those strings also
                // appear among the cases in setStatusColor.
                if (status.Contains(StringTable.Get(-1386667463)) == true)
                {
                    sql = string.Format(StringTable.Get(-1386673785), StringTable.Get(-1386667463), StringTable.Get(-1386611814), StringTable.Get(-1386611734));
                }

                else
                {
                    sql = string.Format(StringTable.Get(-1386673901), StringTable.Get(-1386667463));
                }

                SQLiteDataAdapter sda = new SQLiteDataAdapter();
                sda.SelectCommand = new SQLiteCommand(sql, cnn);
                // The SQLite branch fills the table without the Update call the MySQL branch
                // makes; after Fill, Update would have no changed rows to send in any case.
                sda.Fill(dt);
                cnn.Close();
                // Replacing the data source drops any earlier selection, which is why
                // TrackingForm_Load selects the current status again afterwards.
                comboBox4.DataSource = dt;
            }
            catch (SQLiteException seq)
            {
                MessageBox.Show("Error has Occured check log", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                checkLog(seq.Message);
            }
        }

        else
        {
            try
            {
                DataTable dt = new DataTable();
                MySqlConnection cnn = new MySqlConnection(MySqlConnectionString);
                cnn.Open();

                string status = label17.Text;
                string sql;

                if (status.Contains(StringTable.Get(-1386667463)) == true)
                {
                    // The MySQL branch builds the same two shapes of query from its own
                    // StringTable entries.
                    sql = string.Format(StringTable.Get(-1386673989), StringTable.Get(-1386667463), StringTable.Get(-1386611814), StringTable.Get(-1386611734));
                }

                else
                {
                    sql = string.Format(StringTable.Get(-1386674139), StringTable.Get(-1386667463));
                }

                MySqlDataAdapter sda = new MySqlDataAdapter();
                sda.SelectCommand = new MySqlCommand(sql, cnn);
                sda.Fill(dt);
                sda.Update(dt);
                cnn.Close();
                comboBox4.DataSource = dt;
            }
            catch (MySqlException mse)
            {
                MessageBox.Show("Error has Occured check log", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                checkLog(mse.Message);
            }
        }
    }

    /// <summary>
    /// Fills comboBox11, which is matched against column 27 of the ticket and saved back as the
    /// receiving person. The SQLite branch uses the same query entry as getAssignedTech.
    /// </summary>
    private void getAssignedITOfficer()
    {
        if (trackIT.Properties.Settings.Default.dbType == true)
        {
            try
            {
                DataTable dt = new DataTable();
                SQLiteConnection cnn = new SQLiteConnection(DatabasePath);
                cnn.Open();
                string sql = StringTable.Get(-1386674053);
                SQLiteDataAdapter sda = new SQLiteDataAdapter();
                sda.SelectCommand = new SQLiteCommand(sql, cnn);
                sda.Fill(dt);
                sda.Update(dt);
                cnn.Close();
                comboBox11.DataSource = dt;
                // Only the SQLite branch clears the selection that data binding makes on the first
                // row. getReceiptRecord runs later and selects the stored value, or leaves no
                // selection if it is not found.
                comboBox11.SelectedIndex = -1;
            }
            catch (SQLiteException seq)
            {
                MessageBox.Show("Error has Occured check log", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                checkLog(seq.Message);
            }
        }

        else
        {
            try
            {
                DataTable dt = new DataTable();
                MySqlConnection cnn = new MySqlConnection(MySqlConnectionString);
                cnn.Open();
                // The MySQL query entry is likewise shared with getAssignedTech.
                string sql = StringTable.Get(-1386618238);
                MySqlDataAdapter sda = new MySqlDataAdapter();
                sda.SelectCommand = new MySqlCommand(sql, cnn);
                sda.Fill(dt);
                sda.Update(dt);
                cnn.Close();
                comboBox11.DataSource = dt;
            }
            catch (MySqlException mse)
            {
                MessageBox.Show("Error has Occured check log", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                checkLog(mse.Message);
            }
        }
    }

    /// <summary>
    /// Fills comboBox10, matched against column 20 and saved back as the assigned technician, from
    /// the same query entries as getAssignedITOfficer.
    /// </summary>
    private void getAssignedTech()
    {
        if (trackIT.Properties.Settings.Default.dbType == true)
        {
            try
            {
                DataTable dt = new DataTable();
                SQLiteConnection cnn = new SQLiteConnection(DatabasePath);
                cnn.Open();
                string sql = StringTable.Get(-1386674053);
                SQLiteDataAdapter sda = new SQLiteDataAdapter();
                sda.SelectCommand = new SQLiteCommand(sql, cnn);
                sda.Fill(dt);
                sda.Update(dt);
                cnn.Close();
                comboBox10.DataSource = dt;
            }
            catch (SQLiteException seq)
            {
                MessageBox.Show("Error has Occured check log", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                checkLog(seq.Message);
            }
        }

        else
        {
            try
            {
                DataTable dt = new DataTable();
                MySqlConnection cnn = new MySqlConnection(MySqlConnectionString);
                cnn.Open();
                string sql = StringTable.Get(-1386618238);
                MySqlDataAdapter sda = new MySqlDataAdapter();
                sda.SelectCommand = new MySqlCommand(sql, cnn);
                sda.Fill(dt);
                sda.Update(dt);
                cnn.Close();
                comboBox10.DataSource = dt;
            }
            catch (MySqlException mse)
            {
                MessageBox.Show("Error has Occured check log", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                checkLog(mse.Message);
            }
        }
    }

    /// <summary>
    /// Reads the payment row for CaseNumber into the two read-only payment boxes and PreviousNote.
    /// If no row exists, the boxes stay empty and PreviousNote stays empty, so processTicket shows
    /// no payment prompt.
    /// </summary>
    private void getPayments()
    {
        if (trackIT.Properties.Settings.Default.dbType == true)
        {
            try
            {
                SQLiteConnection cn = new SQLiteConnection(DatabasePath);
                cn.Open();
                string sql = string.Format(StringTable.Get(-1386674269), CaseNumber);
                SQLiteCommand cmd = new SQLiteCommand(sql, cn);
                // This reader is not wrapped in a using statement; closing the connection below
                // ends it.
                SQLiteDataReader read = cmd.ExecuteReader();
                // The loop overwrites the values on each row, so with several payment rows the
                // last one wins. The MySQL branch keeps only the first.
                while (read.Read())
                {
                    textBox9.Text = read.GetString(0);
                    textBox8.Text = read.GetString(1);
                    // Column 0 goes to textBox9 (later passed to the label print form), column 1
                    // to textBox8, and column 2 to PreviousNote.
                    PreviousNote = read.GetString(2);
                }
                cn.Close();
            }
            catch (SQLiteException seq)
            {
                MessageBox.Show("Error has Occured check log", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                checkLog(seq.Message);
            }

        }

        else
        {
            try
            {
                MySqlConnection cn = new MySqlConnection(MySqlConnectionString);
                cn.Open();
                string sql = string.Format(StringTable.Get(-1386674269), CaseNumber);
                MySqlCommand cmd = new MySqlCommand(sql, cn);

                // The MySQL branch reads values with ToString, so a database NULL becomes an empty
                // string.
                using (MySqlDataReader read = cmd.ExecuteReader())
                    if (read.Read())
                    {
                        textBox9.Text = read[0].ToString();
                        textBox8.Text = read[1].ToString();
                        PreviousNote = read[2].ToString();
                    }

                cn.Close();
            }
            catch (MySqlException mse)
            {
                MessageBox.Show("Error has Occured check log", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                checkLog(mse.Message);
            }
        }
    }

    /// <summary>
    /// Only reveals the hidden date picker; the date is taken when its value changes.
    /// </summary>
    private void button3_Click(object sender, EventArgs e)
    {
        dateTimePicker1.Visible = true;
    }

    /// <summary>
    /// Takes the newly picked date as the expected return date, writes it into label15 in the
    /// current culture's short format, and hides the picker again.
    /// </summary>
    private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
    {
        // MinDate is set after the user has picked a value. When the picked date is before today,
        // WinForms raises Value to the new minimum, so label15 ends up showing today's date. Later
        // picks cannot go earlier than today.
        dateTimePicker1.MinDate = DateTime.Today;
        // Only the label is updated here; the new date reaches the database when update saves
        // label15 on the form's save button.
        label15.Text = dateTimePicker1.Value.ToShortDateString();
        dateTimePicker1.Visible = false;
    }

    /// <summary>
    /// Applies one fixed status taken from StringTable through the same three-parameter update as
    /// addStatusHistory. The button is enabled only by checkStatus, once the ticket counts as
    /// finished.
    /// </summary>
    private void button5_Click(object sender, EventArgs e)
    {
        // The status comes from StringTable rather than comboBox4, so it applies even though
        // checkStatus has disabled the combo.
        string status = StringTable.Get(-1386674234);
        DateTime dt = DateTime.Now;
        string time = string.Format("[{0}] {1}: Status set to {2}", dt.ToShortDateString(), dt.ToShortTimeString(), status);
        if (trackIT.Properties.Settings.Default.dbType == true)
        {
            try
            {
                string sql = string.Format(StringTable.Get(-1386663907), RecordKey);
                SQLiteConnection cn = new SQLiteConnection(DatabasePath);
                cn.Open();
                SQLiteCommand cmd = new SQLiteCommand();
                cmd.Connection = cn;
                cmd.CommandText = sql;
                cmd.Parameters.AddWithValue(StringTable.Get(-1386672184), status);
                cmd.Parameters.AddWithValue(StringTable.Get(-1386672186), System.DateTime.Now.ToShortDateString());
                cmd.Parameters.AddWithValue(StringTable.Get(-1386672174), time);
                cmd.ExecuteNonQuery();
                cn.Close();
                label17.Text = status;
                MessageBox.Show(StringTable.Get(-1386672347), "trackIT! v1.0", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (SQLiteException seq)
            {
                MessageBox.Show("Error has Occured check log", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                checkLog(seq.Message);
            }
        }

        else
        {
            try
            {
                // In the MySQL branch the command text comes from a different StringTable entry
                // than in addStatusHistory.
                string sql = string.Format(StringTable.Get(-1386674386), RecordKey);
                MySqlConnection cn = new MySqlConnection(MySqlConnectionString);
                cn.Open();
                MySqlCommand cmd = new MySqlCommand();
                cmd.Connection = cn;
                cmd.CommandText = sql;
                cmd.Parameters.AddWithValue(StringTable.Get(-1386672184), status);
                cmd.Parameters.AddWithValue(StringTable.Get(-1386672186), System.DateTime.Now.ToShortDateString());
                cmd.Parameters.AddWithValue(StringTable.Get(-1386672174), time);
                cmd.ExecuteNonQuery();
                cn.Close();
                label17.Text = status;
                MessageBox.Show(StringTable.Get(-1386672347), "trackIT! v1.0", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (MySqlException mse)
            {
                MessageBox.Show("Error has Occured check log", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                checkLog(mse.Message);
            }
        }
    }

    /// <summary>
    /// Prints the ticket report. Only a missing report definition is caught here; database errors
    /// are handled and logged inside printReport.
    /// </summary>
    private void button1_Click(object sender, EventArgs e)
    {
        try
        {
            printReport();
        }
        catch (MissingReportSourceException ex)
        {
            // The exception message goes to the log, and the user sees a prompt built from
            // StringTable entries.
            MessageBox.Show(StringTable.Get(-1386674557), StringTable.Get(-1386674496), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            checkLog(ex.Message);
        }
    }

    /// <summary>
    /// Builds a local report from a definition file in the base directory and fills its parameters
    /// from three queries. It then renders the pages to memory through export and sends them to the
    /// printer chosen in comboBox3. A database error in any query shows a message and returns
    /// before anything is printed.
    /// </summary>
    private void printReport()
    {
        LocalReport report = new LocalReport();
        // The path is the base directory combined with a file name from StringTable, then passed
        // through a format template, also from StringTable.
        string reportPath = string.Format(StringTable.Get(-1386674475), System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, StringTable.Get(-1386674641)));
        report.ReportPath = reportPath;
        report.Refresh();
        // Lets the report load images from outside the report definition, such as the file path
        // passed in the logo parameter below.
        report.EnableExternalImages = true;
        List<ReportParameter> parameters = new List<ReportParameter>();
        // These two StringTable strings are what every boolean parameter prints; the same pair is
        // loaded into comboBox6 by the designer.
        string yes = StringTable.Get(-1386675006);
        string no = StringTable.Get(-1386674980);

        // First query, with no argument: report header values read from columns 2 to 7 and 15 of
        // each row it returns.
        if (trackIT.Properties.Settings.Default.dbType == true)
        {
            try
            {
                SQLiteConnection cn = new SQLiteConnection(DatabasePath);
                cn.Open();
                // The query takes no ticket key, so every row it returns adds its full set of
                // parameters.
                string sql = StringTable.Get(-1386674635);
                SQLiteCommand cmd = new SQLiteCommand(sql, cn);

                using (SQLiteDataReader read = cmd.ExecuteReader())
                    while (read.Read())
                    {
                        // Every row read adds eight parameters, so more than one row adds the same
                        // names again.
                        parameters.Add(new ReportParameter(StringTable.Get(-1386674564), read[2].ToString()));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386674610), read[3].ToString()));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386674594), read[4].ToString()));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386674772), read[5].ToString()));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386674754), read[6].ToString()));
                        // Column 7 is placed into a StringTable template to make the logo path
                        // handed to the report.
                        string logo = read[7].ToString();
                        string logoPath = string.Format(StringTable.Get(-1386674802), logo.Replace('\\', '\\'));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386674800), logoPath));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386674717), read[15].ToString()));
                        // CurrencySymbol comes from changeCurrency at load and is empty when the
                        // currency setting matched no key.
                        parameters.Add(new ReportParameter(StringTable.Get(-1386674697), CurrencySymbol));
                    }
                cn.Close();
            }
            catch (SQLiteException seq)
            {
                MessageBox.Show(StringTable.Get(-1386674748), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                checkLog(seq.Message);
                // Returning here abandons the print run; the report object is not disposed on this
                // path.
                return;
            }
        }

        else
        {
            try
            {
                MySqlConnection cn = new MySqlConnection(MySqlConnectionString);
                cn.Open();
                string sql = StringTable.Get(-1386674635);
                MySqlCommand cmd = new MySqlCommand(sql, cn);

                using (MySqlDataReader read = cmd.ExecuteReader())
                    while (read.Read())
                    {
                        parameters.Add(new ReportParameter(StringTable.Get(-1386674564), read[2].ToString()));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386674610), read[3].ToString()));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386674594), read[4].ToString()));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386674772), read[5].ToString()));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386674754), read[6].ToString()));
                        string logo = read[7].ToString();
                        string logoPath = string.Format(StringTable.Get(-1386674802), logo.Replace('\\', '\\'));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386674800), logoPath));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386674717), read[15].ToString()));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386674697), CurrencySymbol));
                    }
                cn.Close();
            }
            catch (Exception ex)
            {
                // This MySQL branch catches every exception, not just MySqlException, so for
                // example a connection failure also ends the print run with the message box.
                MessageBox.Show(StringTable.Get(-1386674748), "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                checkLog(ex.Message);
                return;
            }
        }

        // Second query, keyed by the item code in textBox1, adds the item's text values and four
        // yes/no flags.
        if (trackIT.Properties.Settings.Default.dbType == true)
        {
            try
            {
                SQLiteConnection cn = new SQLiteConnection(DatabasePath);
                cn.Open();
                // The item code text is formatted straight into the query; update has already
                // checked that it parses as an integer.
                string sql = string.Format(StringTable.Get(-1386674927), textBox1.Text);
                SQLiteCommand cmd = new SQLiteCommand(sql, cn);

                using (SQLiteDataReader read = cmd.ExecuteReader())
                    while (read.Read())
                    {
                        parameters.Add(new ReportParameter(StringTable.Get(-1386674864), textBox1.Text));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675028), read[1].ToString()));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675014), read[4].ToString()));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675064), read[5].ToString()));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675067), read[6].ToString()));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675055), read[7].ToString()));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386674972), read[12].ToString()));
                        // Columns 8 to 11 of the item row print as the yes or no string depending
                        // on whether the value prints as "True".
                        parameters.Add(new ReportParameter(StringTable.Get(-1386674958), read[8].ToString() == "True" ? yes : no));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386674987), read[9].ToString() == "True" ? yes : no));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675164), read[10].ToString() == "True" ? yes : no));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675148), read[11].ToString() == "True" ? yes : no));
                    }
                cn.Close();
            }
            catch (SQLiteException seq)
            {
                MessageBox.Show("Error has Occured check log", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                checkLog(seq.Message);
                return;
            }
        }

        else
        {
            try
            {
                MySqlConnection cn = new MySqlConnection(MySqlConnectionString);
                cn.Open();
                string sql = string.Format(StringTable.Get(-1386674927), textBox1.Text);
                MySqlCommand cmd = new MySqlCommand(sql, cn);

                using (MySqlDataReader read = cmd.ExecuteReader())
                    while (read.Read())
                    {
                        parameters.Add(new ReportParameter(StringTable.Get(-1386674864), textBox1.Text));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675028), read[1].ToString()));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675014), read[4].ToString()));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675064), read[5].ToString()));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675067), read[6].ToString()));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675055), read[7].ToString()));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386674972), read[12].ToString()));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386674958), read[8].ToString() == "True" ? yes : no));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386674987), read[9].ToString() == "True" ? yes : no));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675164), read[10].ToString() == "True" ? yes : no));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675148), read[11].ToString() == "True" ? yes : no));
                    }
                cn.Close();
            }
            catch (MySqlException mse)
            {
                MessageBox.Show("Error has Occured check log", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                checkLog(mse.Message);
                return;
            }
        }

        // Third query: the ticket row itself, fetched with the same StringTable entry as
        // getReceiptRecord but keyed by label5, which holds RecordKey once the ticket has loaded.
        if (trackIT.Properties.Settings.Default.dbType == true)
        {
            try
            {
                SQLiteConnection cn = new SQLiteConnection(DatabasePath);
                cn.Open();
                // The database is read again rather than the controls, so unsaved edits on the
                // form do not appear in the printed report.
                string sql = string.Format(StringTable.Get(-1386672389), label5.Text);
                SQLiteCommand cmd = new SQLiteCommand(sql, cn);

                using (SQLiteDataReader read = cmd.ExecuteReader())
                    while (read.Read())
                    {
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675195), read[23].ToString()));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675180), label5.Text));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675104), read[24].ToString()));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675084), read[1].ToString()));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675133), read[5].ToString()));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675116), read[3].ToString()));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675292), read[4].ToString()));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675276), read[7].ToString()));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675322), read[15].ToString()));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675305), read[13].ToString()));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675202), read[16].ToString()));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675254), read[18].ToString()));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675233), read[20].ToString()));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675423), read[27].ToString()));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675406), read[26].ToString()));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675456), read[29].ToString()));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675434), read[19].ToString()));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675354), read[6].ToString() == "True" ? yes : no));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675339), read[8].ToString() == "True" ? yes : no));
                        // Column 17 is compared with the yes string instead of "True", because
                        // comboBox6, which holds yes or no, is saved into that column.
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675391), read[17].ToString() == yes ? yes : no));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675372), read[9].ToString() == "True" ? yes : no));
                        // One report flag merges two columns: it prints yes when either column 10
                        // or column 11 prints as "True".
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675538), read[10].ToString() == "True" || read[11].ToString() == "True" ? yes : no));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675526), read[12].ToString() == "True" ? yes : no));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675573), read[28].ToString() == "True" ? yes : no));
                    }
                cn.Close();
            }
            catch (SQLiteException seq)
            {
                MessageBox.Show("Error has Occured check log", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                checkLog(seq.Message);
                return;
            }
        }

        else
        {
            try
            {
                MySqlConnection cn = new MySqlConnection(MySqlConnectionString);
                cn.Open();
                string sql = string.Format(StringTable.Get(-1386672389), label5.Text);
                MySqlCommand cmd = new MySqlCommand(sql, cn);

                using (MySqlDataReader read = cmd.ExecuteReader())
                    while (read.Read())
                    {
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675195), read[23].ToString()));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675180), label5.Text));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675104), read[24].ToString()));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675084), read[1].ToString()));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675133), read[5].ToString()));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675116), read[3].ToString()));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675292), read[4].ToString()));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675276), read[7].ToString()));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675322), read[15].ToString()));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675305), read[13].ToString()));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675202), read[16].ToString()));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675254), read[18].ToString()));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675233), read[20].ToString()));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675423), read[27].ToString()));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675406), read[26].ToString()));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675456), read[29].ToString()));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675434), read[19].ToString()));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675354), read[6].ToString() == "True" ? yes : no));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675339), read[8].ToString() == "True" ? yes : no));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675391), read[17].ToString() == yes ? yes : no));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675372), read[9].ToString() == "True" ? yes : no));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675538), read[10].ToString() == "True" || read[11].ToString() == "True" ? yes : no));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675526), read[12].ToString() == "True" ? yes : no));
                        parameters.Add(new ReportParameter(StringTable.Get(-1386675573), read[28].ToString() == "True" ? yes : no));
                    }
                cn.Close();
            }
            catch (MySqlException mse)
            {
                MessageBox.Show("Error has Occured check log", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                checkLog(mse.Message);
                return;
            }
        }

        // SetParameters sends all parameters gathered from the three queries at once.
        report.SetParameters(parameters);
        report.Refresh();
        // Rendering fills streams with one stream per page; the print step below depends on that
        // list.
        export(report);
        // Resetting the page index before print makes each run start from the first rendered page.
        currentPageIndex = 0;
        // Printing is synchronous, so all page streams are consumed before the report is disposed.
        print();
        report.Dispose();
    }

    /// <summary>
    /// Render callback: it gives the report a new in-memory stream for each page and keeps it in
    /// streams in page order. The name, extension, encoding and MIME arguments are ignored.
    /// </summary>
    private Stream createStream(string name, string fileNameExtension, Encoding encoding, string mimeType, bool willSeek)
    {
        Stream stream = new MemoryStream();
        // Page order in streams is the order in which Render asks for streams, which is the order
        // printPage draws them.
        streams.Add(stream);
        return stream;
    }

    /// <summary>
    /// Renders the report into the page streams using a format name and device settings taken from
    /// StringTable.
    /// </summary>
    private void export(LocalReport report)
    {
        string deviceInfo = StringTable.Get(-1386675578);
        // A new list on each export, so pages from an earlier print run are not printed again.
        streams = new List<Stream>();
        Warning[] warnings;
        // The warnings Render returns are not inspected.
        report.Render(StringTable.Get(-1386675621), deviceInfo, new CreateStreamCallback(createStream), out warnings);
        // Rendering leaves each stream positioned at its end; rewinding to 0 lets the Metafile
        // constructor in printPage read each page from the start.
        foreach (Stream stream in streams)
        {
            stream.Position = 0;
        }
    }

    /// <summary>
    /// PrintPage handler: draws the current page stream as a metafile over the whole page and tells
    /// the print system whether another page follows. With 3 streams, calls draw indexes 0, 1 and
    /// 2; after the third call the index is 3, and 3 &lt; 3 is false, so printing stops.
    /// </summary>
    private void printPage(object sender, PrintPageEventArgs e)
    {
        using Metafile pageImage = new Metafile(streams[currentPageIndex]);
        // Scales the page image to PageBounds, the full physical page, not the margin area.
        e.Graphics.DrawImage(pageImage, e.PageBounds);
        currentPageIndex++;
        // This comparison alone drives repeated PrintPage events; the page count comes from the
        // number of rendered streams.
        e.HasMorePages = currentPageIndex < streams.Count;
    }

    /// <summary>
    /// Sends the rendered pages to the printer selected in comboBox3. Every exception inside is
    /// caught and only its message is shown, so a failure here never reaches button1_Click.
    /// </summary>
    private void print()
    {
        try
        {
            // Nothing is printed, and no message appears, when export produced no pages.
            if (streams == null || streams.Count == 0)
            {
                return;
            }

            PrintDocument printDoc = new PrintDocument();
            // If no printer is selected, SelectedItem is null and ToString throws; the catch below
            // shows that message.
            printDoc.PrinterSettings.PrinterName = comboBox3.SelectedItem.ToString();
            // A printer name that is not installed makes the settings invalid; a StringTable
            // message is shown and nothing is printed.
            if (!printDoc.PrinterSettings.IsValid)
            {
                string message = StringTable.Get(-1386675625);
                MessageBox.Show(message, StringTable.Get(-1386675719));
                return;
            }

            printDoc.PrintPage += new PrintPageEventHandler(printPage);
            // Print raises printPage once per page until HasMorePages is false.
            printDoc.Print();
            printDoc.Dispose();
        }
        catch (Exception ex)
        {
            // Only the exception text is shown; unlike the database paths, this error is not
            // written to the log.
            MessageBox.Show(ex.Message);
        }
    }

    /// <summary>
    /// Appends a timestamp line and the given message to a log file in the application's base
    /// directory, creating the file if needed. Exceptions while writing are not caught here and
    /// pass to the caller.
    /// </summary>
    private void checkLog(string input)
    {
        string logValue = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "trackIT.log");
        // The true argument opens the file for appending, so earlier entries are kept.
        StreamWriter sw = new StreamWriter(logValue, true);
        // In a custom format string, "/" and ":" are replaced by the current culture's date and
        // time separators, which can differ after update has changed the thread culture.
        sw.WriteLine("Error log created on the following date: {0}", System.DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss"));
        sw.WriteLine(input);
        sw.Close();
    }

    /// <summary>
    /// Lists every installed printer in comboBox3 and selects the system default, which is the
    /// printer a new PrintDocument starts with.
    /// </summary>
    void fillPrinterInstalled()
    {
        System.Drawing.Printing.PrintDocument pd = new System.Drawing.Printing.PrintDocument();
        // A new PrintDocument's PrinterSettings name the system's default printer.
        string defaultPrinter = pd.PrinterSettings.PrinterName;

        foreach (String printer in System.Drawing.Printing.PrinterSettings.InstalledPrinters)
        {
            comboBox3.Items.Add(printer);

            // Exact, case-sensitive match by ordinal comparison rules via CompareTo; if no
            // installed name matches, comboBox3 keeps no selection and print will fail.
            if (printer.CompareTo(defaultPrinter) == 0)
            {
                comboBox3.SelectedIndex = comboBox3.Items.IndexOf(printer);
            }
        }
    }

    /// <summary>
    /// Sets CurrencySymbol from the currency setting by checking, in order, whether the setting
    /// contains each key from StringTable; the first key found decides. With no match the symbol
    /// stays empty. Several keys map to the same symbol entry, and in the last case the key itself
    /// is used as the symbol.
    /// </summary>
    void changeCurrency()
    {
        string curr = trackIT.Properties.Settings.Default.currency;

        // The checks test for substrings in order, so when one key is contained in another the
        // earlier check wins.
        if (curr.Contains(StringTable.Get(-1386675765)))
        {
            CurrencySymbol = StringTable.Get(-1386675771);
        }

        else if (curr.Contains(StringTable.Get(-1386675747)))
        {
            CurrencySymbol = StringTable.Get(-1386633329);
        }

        else if (curr.Contains(StringTable.Get(-1386675753)))
        {
            CurrencySymbol = StringTable.Get(-1386675935);
        }

        else if (curr.Contains(StringTable.Get(-1386675910)))
        {
            CurrencySymbol = StringTable.Get(-1386675916);
        }

        else if (curr.Contains(StringTable.Get(-1386675956)))
        {
            CurrencySymbol = StringTable.Get(-1386633329);
        }

        else if (curr.Contains(StringTable.Get(-1386675962)))
        {
            CurrencySymbol = StringTable.Get(-1386675952);
        }

        else if (curr.Contains(StringTable.Get(-1386675863)))
        {
            CurrencySymbol = StringTable.Get(-1386633329);
        }

        else if (curr.Contains(StringTable.Get(-1386675869)))
        {
            CurrencySymbol = StringTable.Get(-1386675843);
        }

        else if (curr.Contains(StringTable.Get(-1386675850)))
        {
            CurrencySymbol = StringTable.Get(-1386633329);
        }

        else if (curr.Contains(StringTable.Get(-1386675904)))
        {
            CurrencySymbol = StringTable.Get(-1386675878);
        }

        else if (curr.Contains(StringTable.Get(-1386675885)))
        {
            CurrencySymbol = StringTable.Get(-1386675885);
        }

        // Shows the symbol through a StringTable template, replacing the designer's initial text
        // for label22 even when the symbol is empty.
        label22.Text = string.Format(StringTable.Get(-1386674475), CurrencySymbol);
    }

    /// <summary>
    /// Upper-cases the issue text and the text in richTextBox5 before saving; any formatting in the
    /// rich text boxes is lost because only Text is reassigned.
    /// </summary>
    private void toUpperCase()
    {
        richTextBox1.Text = richTextBox1.Text.ToUpper();
        richTextBox5.Text = richTextBox5.Text.ToUpper();
    }

    /// <summary>
    /// Reads the notification settings for CaseNumber and opens the notification form. With mode 1
    /// (the button2 handler) it always opens; with mode 0 (after a status change) it opens only
    /// when the stored flag prints as "True" and the user answers Yes.
    /// </summary>
    private void sendNotification(string status, int mode)
    {
        string currentStatus = status;
        string firstDetail = string.Empty;
        string secondDetail = string.Empty;
        string thirdDetail = string.Empty;
        // Default flag text from StringTable, used when no notification row is found for this
        // case.
        string notify = StringTable.Get(-1386676051);

        if (trackIT.Properties.Settings.Default.dbType == true)
        {
            try
            {
                SQLiteConnection cn = new SQLiteConnection(DatabasePath);
                cn.Open();
                // The row is keyed by CaseNumber, so sendNotification must not run before
                // getReceiptRecord has set it.
                string sql = string.Format(StringTable.Get(-1386676059), CaseNumber);
                SQLiteCommand cmd = new SQLiteCommand(sql, cn);
                SQLiteDataReader read = cmd.ExecuteReader();
                // As in getPayments, the SQLite loop keeps the last matching row and the MySQL
                // branch the first.
                while (read.Read())
                {
                    firstDetail = read[1].ToString();
                    secondDetail = read[2].ToString();
                    thirdDetail = read[3].ToString();
                    notify = read[4].ToString();
                }
                cn.Close();

                // In the SQLite branch the dialog logic sits inside the try block; the MySQL
                // branch runs it after the try and returns early on a database error.
                if (mode == 1)
                {
                    openNotificationForm(currentStatus, firstDetail, secondDetail, thirdDetail);
                }
                else if (notify == "True")
                {
                    DialogResult dialogResult = MessageBox.Show(StringTable.Get(-1386676176), StringTable.Get(-1386676130), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.Yes)
                    {
                        openNotificationForm(currentStatus, firstDetail, secondDetail, thirdDetail);
                    }
                }
            }
            catch (SQLiteException seq)
            {
                MessageBox.Show("Error has Occured check log", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                checkLog(seq.Message);
            }
        }

        else
        {
            try
            {
                MySqlConnection cn = new MySqlConnection(MySqlConnectionString);
                cn.Open();
                string sql = string.Format(StringTable.Get(-1386676059), CaseNumber);
                MySqlCommand cmd = new MySqlCommand(sql, cn);

                // Columns 1 to 3 hold the three details passed to the notification form; column 4
                // is the flag that controls the mode 0 prompt.
                using (MySqlDataReader read = cmd.ExecuteReader())
                    if (read.Read())
                    {
                        firstDetail = read[1].ToString();
                        secondDetail = read[2].ToString();
                        thirdDetail = read[3].ToString();
                        notify = read[4].ToString();
                    }
                cn.Close();
            }
            catch (MySqlException mse)
            {
                MessageBox.Show("Error has Occured check log", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                checkLog(mse.Message);
                // Returning here means a failed MySQL read never opens the notification form, even
                // in mode 1.
                return;
            }

            // Mode 1 skips both the flag and the prompt; any other mode value behaves like 0.
            if (mode == 1)
            {
                openNotificationForm(currentStatus, firstDetail, secondDetail, thirdDetail);
            }
            else if (notify == "True")
            {
                DialogResult dialogResult = MessageBox.Show(StringTable.Get(-1386676176), StringTable.Get(-1386676130), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (dialogResult == DialogResult.Yes)
                {
                    openNotificationForm(currentStatus, firstDetail, secondDetail, thirdDetail);
                }
            }
        }
    }

    /// <summary>
    /// Opens the notification form modally with the tracking number from label5, the item code from
    /// textBox1, the given status and the three details.
    /// </summary>
    private void openNotificationForm(string status, string firstDetail, string secondDetail, string thirdDetail)
    {
        NotificationForm nf = new NotificationForm();
        nf.TrackingNumber = label5.Text;
        nf.ItemCode = textBox1.Text;
        nf.Status = status;
        nf.FirstDetail = firstDetail;
        nf.SecondDetail = secondDetail;
        nf.ThirdDetail = thirdDetail;
        nf.ShowDialog();
    }

    /// <summary>
    /// Always opens the notification form for the status shown in label17, whatever the stored
    /// notification flag says.
    /// </summary>
    private void button2_Click(object sender, EventArgs e)
    {
        sendNotification(label17.Text, 1);
    }

    /// <summary>
    /// Opens the details dialog for the item code in textBox1; the form waits until it closes.
    /// </summary>
    private void button6_Click(object sender, EventArgs e)
    {
        string userId = string.Empty;
        userId = textBox1.Text;

        DetailsDialog allForm = new DetailsDialog();
        allForm.locId = userId;
        allForm.ShowDialog();
    }

    /// <summary>
    /// Opens the user details dialog for the ticket key shown in label5.
    /// </summary>
    private void button7_Click(object sender, EventArgs e)
    {
        userDetails users = new userDetails();
        users.id = label5.Text;
        users.ShowDialog();
    }

    /// <summary>
    /// Prints a label through LabelPrintForm, using values as they are on screen, including unsaved
    /// edits.
    /// </summary>
    private void button9_Click(object sender, EventArgs e)
    {
        printLabel();
    }

    /// <summary>
    /// Passes the tracking number, item code, technician, the text of textBox4 and the first
    /// payment value to the label print form's text slots. They are taken from the controls, so
    /// unsaved edits are included.
    /// </summary>
    private void printLabel()
    {
        LabelPrintForm lpf = new LabelPrintForm();
        lpf.ThirdText = textBox1.Text;
        lpf.FirstText = label5.Text;
        lpf.FourthText = comboBox7.Text;
        lpf.FifthText = textBox4.Text;
        lpf.SecondText = textBox9.Text;
        lpf.ShowDialog();
    }

    /// <summary>
    /// Releases designer components when disposing explicitly; the base Form then releases its
    /// controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer-generated layout: creates, places and labels every control, with fonts, names and
    /// texts from StringTable. It wires the click handlers; button10 runs processTicket to save,
    /// while button11's DialogResult of Cancel closes the modal dialog without saving. button5
    /// starts disabled until checkStatus enables it, the date picker starts hidden, label17 starts
    /// red, and comboBox6 is seeded with the yes and no strings that printReport compares against.
    /// </summary>
    private void InitializeComponent()
    {
        ComponentResourceManager resources = new ComponentResourceManager(typeof(TrackingForm));
        this.panel1 = new Panel();
        this.label5 = new Label();
        this.label1 = new Label();
        this.label6 = new Label();
        this.groupBox1 = new GroupBox();
        this.button6 = new Button();
        this.label2 = new Label();
        this.label3 = new Label();
        this.label4 = new Label();
        this.textBox1 = new TextBox();
        this.textBox8 = new TextBox();
        this.textBox9 = new TextBox();
        this.groupBox2 = new GroupBox();
        this.button7 = new Button();
        this.checkBox7 = new CheckBox();
        this.textBox6 = new TextBox();
        this.groupBox3 = new GroupBox();
        this.textBox3 = new TextBox();
        this.checkBox6 = new CheckBox();
        this.checkBox5 = new CheckBox();
        this.checkBox2 = new CheckBox();
        this.checkBox3 = new CheckBox();
        this.checkBox4 = new CheckBox();
        this.label7 = new Label();
        this.label8 = new Label();
        this.richTextBox1 = new RichTextBox();
        this.checkBox1 = new CheckBox();
        this.comboBox1 = new ComboBox();
        this.label9 = new Label();
        this.textBox2 = new TextBox();
        this.comboBox2 = new ComboBox();
        this.label10 = new Label();
        this.label11 = new Label();
        this.label12 = new Label();
        this.comboBox13 = new ComboBox();
        this.groupBox4 = new GroupBox();
        this.button2 = new Button();
        this.comboBox3 = new ComboBox();
        this.button1 = new Button();
        this.dateTimePicker1 = new DateTimePicker();
        this.button3 = new Button();
        this.button5 = new Button();
        this.label16 = new Label();
        this.label18 = new Label();
        this.label15 = new Label();
        this.label19 = new Label();
        this.button8 = new Button();
        this.label20 = new Label();
        this.label21 = new Label();
        this.label17 = new Label();
        this.label13 = new Label();
        this.comboBox4 = new ComboBox();
        this.button4 = new Button();
        this.label14 = new Label();
        this.groupBox5 = new GroupBox();
        this.label22 = new Label();
        this.textBox7 = new TextBox();
        this.label23 = new Label();
        this.label24 = new Label();
        this.comboBox11 = new ComboBox();
        this.textBox5 = new TextBox();
        this.richTextBox5 = new RichTextBox();
        this.label25 = new Label();
        this.label26 = new Label();
        this.textBox4 = new TextBox();
        this.label27 = new Label();
        this.label28 = new Label();
        this.label29 = new Label();
        this.label30 = new Label();
        this.comboBox6 = new ComboBox();
        this.comboBox10 = new ComboBox();
        this.comboBox7 = new ComboBox();
        this.label31 = new Label();
        this.button10 = new Button();
        this.button11 = new Button();
        this.button9 = new Button();
        this.panel1.SuspendLayout();
        this.groupBox1.SuspendLayout();
        this.groupBox2.SuspendLayout();
        this.groupBox3.SuspendLayout();
        this.groupBox4.SuspendLayout();
        this.groupBox5.SuspendLayout();
        this.SuspendLayout();
        // 
        // panel1
        // 
        this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.panel1.BackColor = Color.FromArgb(64, 64, 64);
        this.panel1.Controls.Add(this.label5);
        this.panel1.Controls.Add(this.label1);
        this.panel1.Controls.Add(this.label6);
        this.panel1.Location = new Point(0, 0);
        this.panel1.Name = StringTable.Get(-1386618285);
        this.panel1.Size = new Size(733, 49);
        this.panel1.TabIndex = 94;
        // 
        // label5
        // 
        this.label5.AutoSize = true;
        this.label5.Font = new Font(StringTable.Get(-1386618308), 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.label5.ForeColor = Color.White;
        this.label5.Location = new Point(632, 14);
        this.label5.Name = StringTable.Get(-1386668114);
        this.label5.Size = new Size(25, 24);
        this.label5.TabIndex = 104;
        this.label5.Text = StringTable.Get(-1386619482);
        // 
        // label1
        // 
        this.label1.AutoSize = true;
        this.label1.Font = new Font(StringTable.Get(-1386618258), 18F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.label1.ForeColor = Color.White;
        this.label1.Location = new Point(11, 9);
        this.label1.Name = StringTable.Get(-1386618245);
        this.label1.Size = new Size(181, 29);
        this.label1.TabIndex = 0;
        this.label1.Text = StringTable.Get(-1386668097);
        // 
        // label6
        // 
        this.label6.AutoSize = true;
        this.label6.Font = new Font(StringTable.Get(-1386618308), 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.label6.ForeColor = Color.White;
        this.label6.Location = new Point(561, 14);
        this.label6.Name = StringTable.Get(-1386622385);
        this.label6.Size = new Size(76, 24);
        this.label6.TabIndex = 103;
        this.label6.Text = StringTable.Get(-1386665925);
        // 
        // groupBox1
        // 
        this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.groupBox1.Controls.Add(this.button6);
        this.groupBox1.Controls.Add(this.label2);
        this.groupBox1.Controls.Add(this.label3);
        this.groupBox1.Controls.Add(this.label4);
        this.groupBox1.Controls.Add(this.textBox1);
        this.groupBox1.Controls.Add(this.textBox8);
        this.groupBox1.Controls.Add(this.textBox9);
        this.groupBox1.Font = new Font(StringTable.Get(-1386618258), 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.groupBox1.Location = new Point(12, 434);
        this.groupBox1.Name = StringTable.Get(-1386613064);
        this.groupBox1.Size = new Size(220, 127);
        this.groupBox1.TabIndex = 95;
        this.groupBox1.TabStop = false;
        this.groupBox1.Text = StringTable.Get(-1386668155);
        // 
        // button6
        // 
        this.button6.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.button6.Location = new Point(13, 98);
        this.button6.Name = StringTable.Get(-1386668064);
        this.button6.Size = new Size(195, 26);
        this.button6.TabIndex = 102;
        this.button6.Text = StringTable.Get(-1386612476);
        this.button6.UseVisualStyleBackColor = true;
        this.button6.Click += new EventHandler(this.button6_Click);
        // 
        // label2
        // 
        this.label2.Anchor = AnchorStyles.Left;
        this.label2.AutoSize = true;
        this.label2.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.label2.Location = new Point(7, 51);
        this.label2.Name = StringTable.Get(-1386618618);
        this.label2.Size = new Size(46, 16);
        this.label2.TabIndex = 1;
        this.label2.Text = StringTable.Get(-1386665824);
        // 
        // label3
        // 
        this.label3.Anchor = AnchorStyles.Left;
        this.label3.AutoSize = true;
        this.label3.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.label3.Location = new Point(7, 26);
        this.label3.Name = StringTable.Get(-1386618422);
        this.label3.Size = new Size(84, 16);
        this.label3.TabIndex = 0;
        this.label3.Text = StringTable.Get(-1386668046);
        // 
        // label4
        // 
        this.label4.Anchor = AnchorStyles.Left;
        this.label4.AutoSize = true;
        this.label4.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.label4.Location = new Point(7, 77);
        this.label4.Name = StringTable.Get(-1386612303);
        this.label4.Size = new Size(56, 16);
        this.label4.TabIndex = 2;
        this.label4.Text = StringTable.Get(-1386668091);
        // 
        // textBox1
        // 
        this.textBox1.Anchor = AnchorStyles.Left;
        this.textBox1.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.textBox1.Location = new Point(97, 23);
        this.textBox1.Name = StringTable.Get(-1386668076);
        this.textBox1.ReadOnly = true;
        this.textBox1.Size = new Size(111, 23);
        this.textBox1.TabIndex = 3;
        // 
        // textBox8
        // 
        this.textBox8.Anchor = AnchorStyles.Left;
        this.textBox8.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.textBox8.Location = new Point(97, 74);
        this.textBox8.Name = StringTable.Get(-1386668249);
        this.textBox8.ReadOnly = true;
        this.textBox8.Size = new Size(111, 23);
        this.textBox8.TabIndex = 5;
        // 
        // textBox9
        // 
        this.textBox9.Anchor = AnchorStyles.Left;
        this.textBox9.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.textBox9.Location = new Point(97, 48);
        this.textBox9.Name = StringTable.Get(-1386668276);
        this.textBox9.ReadOnly = true;
        this.textBox9.Size = new Size(111, 23);
        this.textBox9.TabIndex = 4;
        // 
        // groupBox2
        // 
        this.groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.groupBox2.Controls.Add(this.button7);
        this.groupBox2.Controls.Add(this.checkBox7);
        this.groupBox2.Controls.Add(this.textBox6);
        this.groupBox2.Controls.Add(this.groupBox3);
        this.groupBox2.Controls.Add(this.label7);
        this.groupBox2.Controls.Add(this.label8);
        this.groupBox2.Controls.Add(this.richTextBox1);
        this.groupBox2.Controls.Add(this.checkBox1);
        this.groupBox2.Controls.Add(this.comboBox1);
        this.groupBox2.Controls.Add(this.label9);
        this.groupBox2.Controls.Add(this.textBox2);
        this.groupBox2.Controls.Add(this.comboBox2);
        this.groupBox2.Controls.Add(this.label10);
        this.groupBox2.Controls.Add(this.label11);
        this.groupBox2.Controls.Add(this.label12);
        this.groupBox2.Controls.Add(this.comboBox13);
        this.groupBox2.FlatStyle = FlatStyle.Flat;
        this.groupBox2.Font = new Font(StringTable.Get(-1386618258), 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.groupBox2.Location = new Point(238, 53);
        this.groupBox2.Name = StringTable.Get(-1386612697);
        this.groupBox2.Size = new Size(484, 240);
        this.groupBox2.TabIndex = 96;
        this.groupBox2.TabStop = false;
        this.groupBox2.Text = StringTable.Get(-1386668271);
        // 
        // button7
        // 
        this.button7.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.button7.Location = new Point(257, 132);
        this.button7.Name = StringTable.Get(-1386668168);
        this.button7.Size = new Size(206, 26);
        this.button7.TabIndex = 103;
        this.button7.Text = StringTable.Get(-1386668215);
        this.button7.UseVisualStyleBackColor = true;
        this.button7.Click += new EventHandler(this.button7_Click);
        // 
        // checkBox7
        // 
        this.checkBox7.Anchor = AnchorStyles.Left;
        this.checkBox7.AutoSize = true;
        this.checkBox7.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.checkBox7.Location = new Point(408, 113);
        this.checkBox7.Name = StringTable.Get(-1386668193);
        this.checkBox7.Size = new Size(51, 20);
        this.checkBox7.TabIndex = 15;
        this.checkBox7.Text = StringTable.Get(-1386668384);
        this.checkBox7.UseVisualStyleBackColor = true;
        // 
        // textBox6
        // 
        this.textBox6.Anchor = AnchorStyles.Left;
        this.textBox6.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.textBox6.Location = new Point(91, 134);
        this.textBox6.Name = StringTable.Get(-1386668357);
        this.textBox6.Size = new Size(157, 23);
        this.textBox6.TabIndex = 14;
        // 
        // groupBox3
        // 
        this.groupBox3.Anchor = AnchorStyles.Left;
        this.groupBox3.Controls.Add(this.textBox3);
        this.groupBox3.Controls.Add(this.checkBox6);
        this.groupBox3.Controls.Add(this.checkBox5);
        this.groupBox3.Controls.Add(this.checkBox2);
        this.groupBox3.Controls.Add(this.checkBox3);
        this.groupBox3.Controls.Add(this.checkBox4);
        this.groupBox3.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.groupBox3.Location = new Point(15, 160);
        this.groupBox3.Name = StringTable.Get(-1386613198);
        this.groupBox3.Size = new Size(461, 76);
        this.groupBox3.TabIndex = 12;
        this.groupBox3.TabStop = false;
        this.groupBox3.Text = StringTable.Get(-1386668401);
        // 
        // textBox3
        // 
        this.textBox3.Location = new Point(172, 46);
        this.textBox3.Name = StringTable.Get(-1386668312);
        this.textBox3.Size = new Size(279, 23);
        this.textBox3.TabIndex = 17;
        // 
        // checkBox6
        // 
        this.checkBox6.AutoSize = true;
        this.checkBox6.Location = new Point(6, 48);
        this.checkBox6.Name = StringTable.Get(-1386668304);
        this.checkBox6.Size = new Size(158, 20);
        this.checkBox6.TabIndex = 16;
        this.checkBox6.Text = StringTable.Get(-1386668328);
        this.checkBox6.UseVisualStyleBackColor = true;
        // 
        // checkBox5
        // 
        this.checkBox5.AutoSize = true;
        this.checkBox5.Location = new Point(369, 22);
        this.checkBox5.Name = StringTable.Get(-1386668505);
        this.checkBox5.Size = new Size(75, 20);
        this.checkBox5.TabIndex = 15;
        this.checkBox5.Text = StringTable.Get(-1386668535);
        this.checkBox5.UseVisualStyleBackColor = true;
        // 
        // checkBox2
        // 
        this.checkBox2.AutoSize = true;
        this.checkBox2.Location = new Point(271, 22);
        this.checkBox2.Name = StringTable.Get(-1386668537);
        this.checkBox2.Size = new Size(56, 20);
        this.checkBox2.TabIndex = 14;
        this.checkBox2.Text = StringTable.Get(-1386668437);
        this.checkBox2.UseVisualStyleBackColor = true;
        // 
        // checkBox3
        // 
        this.checkBox3.AutoSize = true;
        this.checkBox3.Location = new Point(191, 22);
        this.checkBox3.Name = StringTable.Get(-1386668441);
        this.checkBox3.Size = new Size(48, 20);
        this.checkBox3.TabIndex = 13;
        this.checkBox3.Text = StringTable.Get(-1386668471);
        this.checkBox3.UseVisualStyleBackColor = true;
        // 
        // checkBox4
        // 
        this.checkBox4.AutoSize = true;
        this.checkBox4.Location = new Point(7, 22);
        this.checkBox4.Name = StringTable.Get(-1386668477);
        this.checkBox4.Size = new Size(150, 20);
        this.checkBox4.TabIndex = 12;
        this.checkBox4.Text = StringTable.Get(-1386668457);
        this.checkBox4.UseVisualStyleBackColor = true;
        // 
        // label7
        // 
        this.label7.Anchor = AnchorStyles.Left;
        this.label7.AutoSize = true;
        this.label7.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.label7.Location = new Point(12, 137);
        this.label7.Name = StringTable.Get(-1386620562);
        this.label7.Size = new Size(82, 16);
        this.label7.TabIndex = 13;
        this.label7.Text = StringTable.Get(-1386668623);
        // 
        // label8
        // 
        this.label8.Anchor = AnchorStyles.Left;
        this.label8.AutoSize = true;
        this.label8.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.label8.Location = new Point(254, 24);
        this.label8.Name = StringTable.Get(-1386612853);
        this.label8.Size = new Size(87, 16);
        this.label8.TabIndex = 11;
        this.label8.Text = StringTable.Get(-1386668668);
        // 
        // richTextBox1
        // 
        this.richTextBox1.Anchor = AnchorStyles.Left;
        this.richTextBox1.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.richTextBox1.Location = new Point(257, 43);
        this.richTextBox1.Name = StringTable.Get(-1386668567);
        this.richTextBox1.Size = new Size(206, 64);
        this.richTextBox1.TabIndex = 10;
        this.richTextBox1.Text = string.Empty;
        // 
        // checkBox1
        // 
        this.checkBox1.Anchor = AnchorStyles.Left;
        this.checkBox1.AutoSize = true;
        this.checkBox1.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.checkBox1.Location = new Point(257, 113);
        this.checkBox1.Name = StringTable.Get(-1386668553);
        this.checkBox1.Size = new Size(124, 20);
        this.checkBox1.TabIndex = 11;
        this.checkBox1.Text = StringTable.Get(-1386668578);
        this.checkBox1.UseVisualStyleBackColor = true;
        // 
        // comboBox1
        // 
        this.comboBox1.Anchor = AnchorStyles.Left;
        this.comboBox1.DisplayMember = StringTable.Get(-1386668764);
        this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBox1.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.comboBox1.FormattingEnabled = true;
        this.comboBox1.Location = new Point(91, 51);
        this.comboBox1.Name = StringTable.Get(-1386668749);
        this.comboBox1.Size = new Size(157, 24);
        this.comboBox1.TabIndex = 7;
        this.comboBox1.ValueMember = StringTable.Get(-1386668764);
        // 
        // label9
        // 
        this.label9.Anchor = AnchorStyles.Left;
        this.label9.AutoSize = true;
        this.label9.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.label9.Location = new Point(14, 54);
        this.label9.Name = StringTable.Get(-1386612559);
        this.label9.Size = new Size(50, 16);
        this.label9.TabIndex = 6;
        this.label9.Text = StringTable.Get(-1386668776);
        // 
        // textBox2
        // 
        this.textBox2.Anchor = AnchorStyles.Left;
        this.textBox2.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.textBox2.Location = new Point(91, 108);
        this.textBox2.Name = StringTable.Get(-1386668778);
        this.textBox2.Size = new Size(157, 23);
        this.textBox2.TabIndex = 9;
        // 
        // comboBox2
        // 
        this.comboBox2.Anchor = AnchorStyles.Left;
        this.comboBox2.DisplayMember = StringTable.Get(-1386668679);
        this.comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBox2.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.comboBox2.FormattingEnabled = true;
        this.comboBox2.Location = new Point(91, 79);
        this.comboBox2.Name = StringTable.Get(-1386668728);
        this.comboBox2.Size = new Size(157, 24);
        this.comboBox2.TabIndex = 8;
        this.comboBox2.ValueMember = StringTable.Get(-1386668679);
        // 
        // label10
        // 
        this.label10.Anchor = AnchorStyles.Left;
        this.label10.AutoSize = true;
        this.label10.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.label10.Location = new Point(14, 111);
        this.label10.Name = StringTable.Get(-1386612393);
        this.label10.Size = new Size(47, 16);
        this.label10.TabIndex = 3;
        this.label10.Text = StringTable.Get(-1386668708);
        // 
        // label11
        // 
        this.label11.Anchor = AnchorStyles.Left;
        this.label11.AutoSize = true;
        this.label11.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.label11.Location = new Point(14, 82);
        this.label11.Name = StringTable.Get(-1386612403);
        this.label11.Size = new Size(46, 16);
        this.label11.TabIndex = 2;
        this.label11.Text = StringTable.Get(-1386668887);
        // 
        // label12
        // 
        this.label12.Anchor = AnchorStyles.Left;
        this.label12.AutoSize = true;
        this.label12.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.label12.Location = new Point(14, 27);
        this.label12.Name = StringTable.Get(-1386612368);
        this.label12.Size = new Size(71, 16);
        this.label12.TabIndex = 1;
        this.label12.Text = StringTable.Get(-1386668890);
        // 
        // comboBox13
        // 
        this.comboBox13.Anchor = AnchorStyles.Left;
        this.comboBox13.DisplayMember = StringTable.Get(-1386668873);
        this.comboBox13.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBox13.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.comboBox13.FormattingEnabled = true;
        this.comboBox13.Location = new Point(91, 24);
        this.comboBox13.Name = StringTable.Get(-1386668900);
        this.comboBox13.Size = new Size(157, 24);
        this.comboBox13.TabIndex = 6;
        this.comboBox13.ValueMember = StringTable.Get(-1386668873);
        // 
        // groupBox4
        // 
        this.groupBox4.Controls.Add(this.button9);
        this.groupBox4.Controls.Add(this.button2);
        this.groupBox4.Controls.Add(this.comboBox3);
        this.groupBox4.Controls.Add(this.button1);
        this.groupBox4.Controls.Add(this.dateTimePicker1);
        this.groupBox4.Controls.Add(this.button3);
        this.groupBox4.Controls.Add(this.button5);
        this.groupBox4.Controls.Add(this.label16);
        this.groupBox4.Controls.Add(this.label18);
        this.groupBox4.Controls.Add(this.label15);
        this.groupBox4.Controls.Add(this.label19);
        this.groupBox4.Controls.Add(this.button8);
        this.groupBox4.Controls.Add(this.label20);
        this.groupBox4.Controls.Add(this.label21);
        this.groupBox4.Controls.Add(this.label17);
        this.groupBox4.Controls.Add(this.label13);
        this.groupBox4.Controls.Add(this.comboBox4);
        this.groupBox4.Controls.Add(this.button4);
        this.groupBox4.Controls.Add(this.label14);
        this.groupBox4.Font = new Font(StringTable.Get(-1386618258), 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.groupBox4.Location = new Point(12, 53);
        this.groupBox4.Name = StringTable.Get(-1386665428);
        this.groupBox4.Size = new Size(220, 375);
        this.groupBox4.TabIndex = 97;
        this.groupBox4.TabStop = false;
        this.groupBox4.Text = StringTable.Get(-1386668829);
        // 
        // button2
        // 
        this.button2.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.button2.Location = new Point(13, 132);
        this.button2.Name = StringTable.Get(-1386668816);
        this.button2.Size = new Size(195, 26);
        this.button2.TabIndex = 101;
        this.button2.Text = StringTable.Get(-1386668861);
        this.button2.UseVisualStyleBackColor = true;
        this.button2.Click += new EventHandler(this.button2_Click);
        // 
        // comboBox3
        // 
        this.comboBox3.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
        this.comboBox3.DisplayMember = StringTable.Get(-1386618580);
        this.comboBox3.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBox3.Font = new Font(StringTable.Get(-1386618308), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.comboBox3.FormattingEnabled = true;
        this.comboBox3.Location = new Point(13, 261);
        this.comboBox3.Name = StringTable.Get(-1386668844);
        this.comboBox3.Size = new Size(195, 24);
        this.comboBox3.TabIndex = 28;
        this.comboBox3.ValueMember = StringTable.Get(-1386618580);
        // 
        // button1
        // 
        this.button1.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.button1.Location = new Point(13, 289);
        this.button1.Name = StringTable.Get(-1386669000);
        this.button1.Size = new Size(195, 26);
        this.button1.TabIndex = 4;
        this.button1.Text = StringTable.Get(-1386669042);
        this.button1.UseVisualStyleBackColor = true;
        this.button1.Click += new EventHandler(this.button1_Click);
        // 
        // dateTimePicker1
        // 
        this.dateTimePicker1.Font = new Font(StringTable.Get(-1386618308), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.dateTimePicker1.Location = new Point(13, 202);
        this.dateTimePicker1.Name = StringTable.Get(-1386668949);
        this.dateTimePicker1.Size = new Size(195, 22);
        this.dateTimePicker1.TabIndex = 14;
        this.dateTimePicker1.Visible = false;
        this.dateTimePicker1.ValueChanged += new EventHandler(this.dateTimePicker1_ValueChanged);
        // 
        // button3
        // 
        this.button3.Font = new Font(StringTable.Get(-1386618308), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.button3.Location = new Point(64, 202);
        this.button3.Name = StringTable.Get(-1386668943);
        this.button3.Size = new Size(27, 23);
        this.button3.TabIndex = 2;
        this.button3.Text = StringTable.Get(-1386619482);
        this.button3.UseVisualStyleBackColor = true;
        this.button3.Click += new EventHandler(this.button3_Click);
        // 
        // button5
        // 
        this.button5.Enabled = false;
        this.button5.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.button5.Location = new Point(13, 343);
        this.button5.Name = StringTable.Get(-1386668965);
        this.button5.Size = new Size(195, 26);
        this.button5.TabIndex = 5;
        this.button5.Text = StringTable.Get(-1386669151);
        this.button5.UseVisualStyleBackColor = true;
        this.button5.Click += new EventHandler(this.button5_Click);
        // 
        // label16
        // 
        this.label16.AutoSize = true;
        this.label16.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.label16.Location = new Point(98, 182);
        this.label16.Name = StringTable.Get(-1386669134);
        this.label16.Size = new Size(92, 16);
        this.label16.TabIndex = 11;
        this.label16.Text = StringTable.Get(-1386669159);
        // 
        // label18
        // 
        this.label18.AutoSize = true;
        this.label18.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.label18.Location = new Point(13, 182);
        this.label18.Name = StringTable.Get(-1386620716);
        this.label18.Size = new Size(87, 16);
        this.label18.TabIndex = 10;
        this.label18.Text = StringTable.Get(-1386669075);
        // 
        // label15
        // 
        this.label15.AutoSize = true;
        this.label15.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.label15.Location = new Point(98, 205);
        this.label15.Name = StringTable.Get(-1386669071);
        this.label15.Size = new Size(92, 16);
        this.label15.TabIndex = 9;
        this.label15.Text = StringTable.Get(-1386669159);
        // 
        // label19
        // 
        this.label19.AutoSize = true;
        this.label19.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.label19.Location = new Point(13, 205);
        this.label19.Name = StringTable.Get(-1386621229);
        this.label19.Size = new Size(52, 16);
        this.label19.TabIndex = 8;
        this.label19.Text = StringTable.Get(-1386669118);
        // 
        // button8
        // 
        this.button8.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.button8.Location = new Point(13, 228);
        this.button8.Name = StringTable.Get(-1386669104);
        this.button8.Size = new Size(195, 26);
        this.button8.TabIndex = 3;
        this.button8.Text = StringTable.Get(-1386669255);
        this.button8.UseVisualStyleBackColor = true;
        this.button8.Click += new EventHandler(this.button8_Click);
        // 
        // label20
        // 
        this.label20.AutoSize = true;
        this.label20.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.label20.Location = new Point(98, 158);
        this.label20.Name = StringTable.Get(-1386669298);
        this.label20.Size = new Size(92, 16);
        this.label20.TabIndex = 6;
        this.label20.Text = StringTable.Get(-1386669159);
        // 
        // label21
        // 
        this.label21.AutoSize = true;
        this.label21.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.label21.Location = new Point(13, 158);
        this.label21.Name = StringTable.Get(-1386621313);
        this.label21.Size = new Size(69, 16);
        this.label21.TabIndex = 5;
        this.label21.Text = StringTable.Get(-1386669296);
        // 
        // label17
        // 
        this.label17.AutoSize = true;
        this.label17.BackColor = Color.Red;
        this.label17.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.label17.Location = new Point(13, 37);
        this.label17.Name = StringTable.Get(-1386669215);
        this.label17.Size = new Size(91, 16);
        this.label17.TabIndex = 4;
        this.label17.Text = StringTable.Get(-1386669197);
        // 
        // label13
        // 
        this.label13.AutoSize = true;
        this.label13.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.label13.Location = new Point(13, 57);
        this.label13.Name = StringTable.Get(-1386664964);
        this.label13.Size = new Size(91, 16);
        this.label13.TabIndex = 3;
        this.label13.Text = StringTable.Get(-1386669224);
        // 
        // comboBox4
        // 
        this.comboBox4.DisplayMember = StringTable.Get(-1386669396);
        this.comboBox4.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBox4.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.comboBox4.FormattingEnabled = true;
        this.comboBox4.Location = new Point(13, 76);
        this.comboBox4.Name = StringTable.Get(-1386669381);
        this.comboBox4.Size = new Size(195, 24);
        this.comboBox4.TabIndex = 0;
        this.comboBox4.ValueMember = StringTable.Get(-1386669396);
        // 
        // button4
        // 
        this.button4.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.button4.Location = new Point(13, 104);
        this.button4.Name = StringTable.Get(-1386669440);
        this.button4.Size = new Size(195, 26);
        this.button4.TabIndex = 1;
        this.button4.Text = StringTable.Get(-1386669335);
        this.button4.UseVisualStyleBackColor = true;
        this.button4.Click += new EventHandler(this.button4_Click);
        // 
        // label14
        // 
        this.label14.AutoSize = true;
        this.label14.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.label14.Location = new Point(13, 21);
        this.label14.Name = StringTable.Get(-1386613143);
        this.label14.Size = new Size(96, 16);
        this.label14.TabIndex = 0;
        this.label14.Text = StringTable.Get(-1386669315);
        // 
        // groupBox5
        // 
        this.groupBox5.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        this.groupBox5.Controls.Add(this.label22);
        this.groupBox5.Controls.Add(this.textBox7);
        this.groupBox5.Controls.Add(this.label23);
        this.groupBox5.Controls.Add(this.label24);
        this.groupBox5.Controls.Add(this.comboBox11);
        this.groupBox5.Controls.Add(this.textBox5);
        this.groupBox5.Controls.Add(this.richTextBox5);
        this.groupBox5.Controls.Add(this.label25);
        this.groupBox5.Controls.Add(this.label26);
        this.groupBox5.Controls.Add(this.textBox4);
        this.groupBox5.Controls.Add(this.label27);
        this.groupBox5.Controls.Add(this.label28);
        this.groupBox5.Controls.Add(this.label29);
        this.groupBox5.Controls.Add(this.label30);
        this.groupBox5.Controls.Add(this.comboBox6);
        this.groupBox5.Controls.Add(this.comboBox10);
        this.groupBox5.Controls.Add(this.comboBox7);
        this.groupBox5.Font = new Font(StringTable.Get(-1386618308), 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.groupBox5.Location = new Point(238, 322);
        this.groupBox5.Name = StringTable.Get(-1386669373);
        this.groupBox5.Size = new Size(484, 239);
        this.groupBox5.TabIndex = 98;
        this.groupBox5.TabStop = false;
        this.groupBox5.Text = StringTable.Get(-1386669357);
        // 
        // label22
        // 
        this.label22.Anchor = AnchorStyles.Left;
        this.label22.AutoSize = true;
        this.label22.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.label22.Location = new Point(86, 78);
        this.label22.Name = StringTable.Get(-1386669512);
        this.label22.Size = new Size(15, 16);
        this.label22.TabIndex = 30;
        this.label22.Text = StringTable.Get(-1386675771);
        // 
        // textBox7
        // 
        this.textBox7.Anchor = AnchorStyles.Left;
        this.textBox7.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.textBox7.Location = new Point(351, 43);
        this.textBox7.Name = StringTable.Get(-1386669558);
        this.textBox7.Size = new Size(122, 23);
        this.textBox7.TabIndex = 29;
        // 
        // label23
        // 
        this.label23.Anchor = AnchorStyles.Left;
        this.label23.AutoSize = true;
        this.label23.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.label23.Location = new Point(273, 46);
        this.label23.Name = StringTable.Get(-1386620938);
        this.label23.Size = new Size(80, 16);
        this.label23.TabIndex = 28;
        this.label23.Text = StringTable.Get(-1386669541);
        // 
        // label24
        // 
        this.label24.Anchor = AnchorStyles.Left;
        this.label24.AutoSize = true;
        this.label24.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.label24.Location = new Point(6, 163);
        this.label24.Name = StringTable.Get(-1386622353);
        this.label24.Size = new Size(83, 16);
        this.label24.TabIndex = 26;
        this.label24.Text = StringTable.Get(-1386669459);
        // 
        // comboBox11
        // 
        this.comboBox11.Anchor = AnchorStyles.Left;
        this.comboBox11.DisplayMember = StringTable.Get(-1386618580);
        this.comboBox11.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBox11.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.comboBox11.FormattingEnabled = true;
        this.comboBox11.Location = new Point(114, 160);
        this.comboBox11.Name = StringTable.Get(-1386669456);
        this.comboBox11.Size = new Size(153, 24);
        this.comboBox11.TabIndex = 27;
        this.comboBox11.ValueMember = StringTable.Get(-1386618580);
        // 
        // textBox5
        // 
        this.textBox5.Anchor = AnchorStyles.Left;
        this.textBox5.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.textBox5.Location = new Point(114, 187);
        this.textBox5.Name = StringTable.Get(-1386669498);
        this.textBox5.Size = new Size(362, 23);
        this.textBox5.TabIndex = 22;
        // 
        // richTextBox5
        // 
        this.richTextBox5.Anchor = AnchorStyles.Left;
        this.richTextBox5.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.richTextBox5.Location = new Point(276, 91);
        this.richTextBox5.Name = StringTable.Get(-1386669651);
        this.richTextBox5.Size = new Size(200, 93);
        this.richTextBox5.TabIndex = 23;
        this.richTextBox5.Text = string.Empty;
        // 
        // label25
        // 
        this.label25.Anchor = AnchorStyles.Left;
        this.label25.AutoSize = true;
        this.label25.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.label25.Location = new Point(6, 190);
        this.label25.Name = StringTable.Get(-1386622189);
        this.label25.Size = new Size(75, 16);
        this.label25.TabIndex = 10;
        this.label25.Text = StringTable.Get(-1386669686);
        // 
        // label26
        // 
        this.label26.Anchor = AnchorStyles.Left;
        this.label26.AutoSize = true;
        this.label26.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.label26.Location = new Point(273, 72);
        this.label26.Name = StringTable.Get(-1386622119);
        this.label26.Size = new Size(102, 16);
        this.label26.TabIndex = 9;
        this.label26.Text = StringTable.Get(-1386669669);
        // 
        // textBox4
        // 
        this.textBox4.Anchor = AnchorStyles.Left;
        this.textBox4.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.textBox4.Location = new Point(114, 75);
        this.textBox4.Name = StringTable.Get(-1386669598);
        this.textBox4.Size = new Size(153, 23);
        this.textBox4.TabIndex = 19;
        // 
        // label27
        // 
        this.label27.Anchor = AnchorStyles.Left;
        this.label27.AutoSize = true;
        this.label27.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.label27.Location = new Point(6, 106);
        this.label27.Name = StringTable.Get(-1386622305);
        this.label27.Size = new Size(102, 16);
        this.label27.TabIndex = 7;
        this.label27.Text = StringTable.Get(-1386669621);
        // 
        // label28
        // 
        this.label28.Anchor = AnchorStyles.Left;
        this.label28.AutoSize = true;
        this.label28.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.label28.Location = new Point(6, 78);
        this.label28.Name = StringTable.Get(-1386622164);
        this.label28.Size = new Size(82, 16);
        this.label28.TabIndex = 6;
        this.label28.Text = StringTable.Get(-1386669614);
        // 
        // label29
        // 
        this.label29.Anchor = AnchorStyles.Left;
        this.label29.AutoSize = true;
        this.label29.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.label29.Location = new Point(6, 136);
        this.label29.Name = StringTable.Get(-1386621198);
        this.label29.Size = new Size(93, 16);
        this.label29.TabIndex = 5;
        this.label29.Text = StringTable.Get(-1386669786);
        // 
        // label30
        // 
        this.label30.Anchor = AnchorStyles.Left;
        this.label30.AutoSize = true;
        this.label30.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.label30.Location = new Point(6, 47);
        this.label30.Name = StringTable.Get(-1386621302);
        this.label30.Size = new Size(82, 16);
        this.label30.TabIndex = 4;
        this.label30.Text = StringTable.Get(-1386665733);
        // 
        // comboBox6
        // 
        this.comboBox6.Anchor = AnchorStyles.Left;
        this.comboBox6.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBox6.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.comboBox6.FormattingEnabled = true;
        this.comboBox6.Items.AddRange(new object[] {
            StringTable.Get(-1386675006),
            StringTable.Get(-1386674980)});
        this.comboBox6.Location = new Point(114, 103);
        this.comboBox6.Name = StringTable.Get(-1386669813);
        this.comboBox6.Size = new Size(153, 24);
        this.comboBox6.TabIndex = 20;
        // 
        // comboBox10
        // 
        this.comboBox10.Anchor = AnchorStyles.Left;
        this.comboBox10.DisplayMember = StringTable.Get(-1386618580);
        this.comboBox10.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBox10.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.comboBox10.FormattingEnabled = true;
        this.comboBox10.Location = new Point(114, 133);
        this.comboBox10.Name = StringTable.Get(-1386618564);
        this.comboBox10.Size = new Size(153, 24);
        this.comboBox10.TabIndex = 21;
        this.comboBox10.ValueMember = StringTable.Get(-1386618580);
        // 
        // comboBox7
        // 
        this.comboBox7.Anchor = AnchorStyles.Left;
        this.comboBox7.DisplayMember = StringTable.Get(-1386669793);
        this.comboBox7.DropDownStyle = ComboBoxStyle.DropDownList;
        this.comboBox7.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.comboBox7.FormattingEnabled = true;
        this.comboBox7.Location = new Point(114, 44);
        this.comboBox7.Name = StringTable.Get(-1386669714);
        this.comboBox7.Size = new Size(153, 24);
        this.comboBox7.TabIndex = 18;
        this.comboBox7.ValueMember = StringTable.Get(-1386669793);
        // 
        // label31
        // 
        this.label31.ForeColor = Color.Black;
        this.label31.Location = new Point(326, 564);
        this.label31.Name = StringTable.Get(-1386621445);
        this.label31.Size = new Size(315, 30);
        this.label31.TabIndex = 100;
        this.label31.Text = StringTable.Get(-1386669705);
        this.label31.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // button10
        // 
        this.button10.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.button10.Location = new Point(647, 564);
        this.button10.Name = StringTable.Get(-1386669943);
        this.button10.Size = new Size(75, 30);
        this.button10.TabIndex = 23;
        this.button10.Text = StringTable.Get(-1386612692);
        this.button10.UseVisualStyleBackColor = true;
        this.button10.Click += new EventHandler(this.processTicket);
        // 
        // button11
        // 
        this.button11.DialogResult = DialogResult.Cancel;
        this.button11.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.button11.Location = new Point(12, 564);
        this.button11.Name = StringTable.Get(-1386661218);
        this.button11.Size = new Size(82, 30);
        this.button11.TabIndex = 24;
        this.button11.Text = StringTable.Get(-1386612536);
        this.button11.UseVisualStyleBackColor = true;
        // 
        // button9
        // 
        this.button9.Font = new Font(StringTable.Get(-1386618258), 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
        this.button9.Location = new Point(13, 316);
        this.button9.Name = StringTable.Get(-1386669926);
        this.button9.Size = new Size(195, 26);
        this.button9.TabIndex = 102;
        this.button9.Text = StringTable.Get(-1386669841);
        this.button9.UseVisualStyleBackColor = true;
        this.button9.Click += new EventHandler(this.button9_Click);
        // 
        // TrackingForm
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(734, 597);
        this.Controls.Add(this.label31);
        this.Controls.Add(this.button10);
        this.Controls.Add(this.button11);
        this.Controls.Add(this.groupBox5);
        this.Controls.Add(this.groupBox4);
        this.Controls.Add(this.groupBox2);
        this.Controls.Add(this.groupBox1);
        this.Controls.Add(this.panel1);
        this.FormBorderStyle = FormBorderStyle.FixedDialog;
        this.Icon = (Icon)resources.GetObject(StringTable.Get(-1386617630));
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = StringTable.Get(-1386669838);
        this.StartPosition = FormStartPosition.CenterParent;
        this.Text = StringTable.Get(-1386668097);
        this.Load += new EventHandler(this.TrackingForm_Load);
        this.panel1.ResumeLayout(false);
        this.panel1.PerformLayout();
        this.groupBox1.ResumeLayout(false);
        this.groupBox1.PerformLayout();
        this.groupBox2.ResumeLayout(false);
        this.groupBox2.PerformLayout();
        this.groupBox3.ResumeLayout(false);
        this.groupBox3.PerformLayout();
        this.groupBox4.ResumeLayout(false);
        this.groupBox4.PerformLayout();
        this.groupBox5.ResumeLayout(false);
        this.groupBox5.PerformLayout();
        this.ResumeLayout(false);
    }
}
