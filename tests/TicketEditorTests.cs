using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using trackIT;

/// <summary>
/// The ticket windows' dialogs: View from the ticket list, and the editor (Edit) with its buttons.
/// The editor's own SQL is hidden, so each of its loads ends in an error box that is answered OK.
/// </summary>
public class TicketEditorTests
{
    private static TrackListForm OpenList(Action engine)
    {
        engine();
        Db.Ticket(1, "T-100", "POS-7", "Acme", "Green", "Open", "desk@acme.test", "Screen",
            "[12/12/2026] 09:00: Status set to Open\n[13/12/2026] 10:30: Status set to Escalated");
        Db.Ticket(2, "T-200", "POS-8", "Bolt", "Yellow", "Open", "it@bolt.test", "Keyboard");
        return (TrackListForm)Ui.Show(Program.CreateForm(new[] { "tickets" }));
    }

    /// <summary>Selects the row of that ticket and clicks the button, answering the editor with drive.</summary>
    private static void Edit(TrackListForm list, string id, Action<TrackingForm> drive)
    {
        DataGridView grid = Ui.Get<DataGridView>(list, "dataGridView_Search");
        grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(row => row.Cells[0].Value.ToString() == id).Cells[0];
        Ui.Answer(drive);
        Ui.Click(list, "button_Edit");
    }

    private static void View(Action engine)
    {
        TrackListForm list = OpenList(engine);
        DataGridView grid = Ui.Get<DataGridView>(list, "dataGridView_Search");
        grid.CurrentCell = grid.Rows[0].Cells[0];
        string shown = null;
        Ui.Answer<DetailsDialog>(details => shown = string.Join("|", Ui.Get<DataGridView>(details, "detailsGridView").Rows
            .Cast<DataGridViewRow>().Select(row => row.Cells[0].Value + "=" + row.Cells[1].Value)));
        Ui.Click(list, "button_View");
        Assert.Equal("Ticket_ID=2|Ticket_Number=T-200|Site_POS=POS-8|Site_Name=Bolt|Site_Telephone=Yellow|Ticket_Closed=|Ticket_1stLineEscalation=|Ticket_2ndLineEscalation=|Ticket_CurrentStatus=Open|Site_Email=it@bolt.test|Faults=Keyboard|Ticket_hNumber=2|Ticket_History=", shown);
    }

    [Test]
    public void ViewShowsTheTicketSqlite()
    {
        View(Db.Sqlite);
    }

    [Test]
    public void ViewShowsTheTicketMySql()
    {
        View(Db.MySql);
    }

    [Test]
    public void EmptyListAsksForATicket()
    {
        Db.Sqlite();
        TrackListForm list = (TrackListForm)Ui.Show(Program.CreateForm(new[] { "tickets" }));
        Ui.Click(list, "button_View");
        Ui.Click(list, "button_Edit");
        // A double-click on a column header (row -1) finds no row to open. Mono's grid raises no
        // event for a header, so the handler gets the one that Windows raises.
        typeof(TrackListForm).GetMethod("DataGridView_Search_CellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic)
            .Invoke(list, new object[] { Ui.Get<DataGridView>(list, "dataGridView_Search"), new DataGridViewCellEventArgs(2, -1) });
        Assert.Equal("Please select ticket to edit|Please select ticket to delete", string.Join("|", Ui.Shown));
    }

    /// <summary>
    /// Save refuses an item code that is not a number, then stops at the editor's hidden SQL: both
    /// end in the error box and the log, and the failed save leaves no handle on the database file.
    /// </summary>
    [Test]
    public void FailedSaveEndsInItsErrorBox()
    {
        TrackListForm list = OpenList(Db.Sqlite);
        string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "trackIT.log");
        File.Delete(log);
        int before = -1, after = -1;
        Edit(list, "2", editor =>
        {
            Ui.Click(editor, "button10");
            // The item code box is read-only and the hidden load leaves it empty: a loaded code.
            Ui.Get<TextBox>(editor, "textBox1").Text = "5";
            before = OpenHandles(trackIT.Properties.Settings.Default.dbLocation);
            Ui.Click(editor, "button10");
            after = OpenHandles(trackIT.Properties.Settings.Default.dbLocation);
        });
        Assert.Equal(string.Empty, string.Join("|", Ui.Errors));
        Assert.Contains("Input string was not in a correct format", File.ReadAllText(log));
        Assert.Equal(before, after);
    }

    private static int OpenHandles(string file)
    {
        Process find = Process.Start(new ProcessStartInfo("find", "/proc/" + Process.GetCurrentProcess().Id + "/fd -lname \"" + file + "\"") { RedirectStandardOutput = true, UseShellExecute = false });
        return find.StandardOutput.ReadToEnd().Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Length;
    }

    /// <summary>
    /// History lists the ticket's status lines; site contact and details get what the editor hands
    /// on, which its hidden SQL left as the designer's text and empty.
    /// </summary>
    [Test]
    public void EditorButtonsOpenTheirDialogs()
    {
        TrackListForm list = OpenList(Db.Sqlite);
        string history = null, contactId = null, contact = null, detailsId = null, label5 = null;
        int detailsRows = -1;
        Edit(list, "1", editor =>
        {
            label5 = Ui.Get<Label>(editor, "label5").Text;
            Ui.Answer<RecordHistoryForm>(form => history = string.Join("|", Ui.Get<ListBox>(form, "historyListBox").Items.Cast<object>()));
            Ui.Click(editor, "button8");
            Ui.Answer<userDetails>(form =>
            {
                contactId = form.id;
                contact = Ui.Get<TextBox>(form, "contactTextBox").Text;
            });
            Ui.Click(editor, "button7");
            Ui.Answer<DetailsDialog>(form =>
            {
                detailsId = form.locId;
                detailsRows = Ui.Get<DataGridView>(form, "detailsGridView").Rows.Count;
            });
            Ui.Click(editor, "button6");
            // The status and notify buttons stop at the editor's hidden SQL, before any dialog.
            Ui.Click(editor, "button4");
            Ui.Click(editor, "button2");
        });
        Assert.Equal(0, Ui.Errors.Count);
        Assert.True(!Ui.Shown.Contains("Notify Customer"), "no notification window is reached");
        Assert.Equal("[12/12/2026] 09:00: Status set to Open|[13/12/2026] 10:30: Status set to Escalated", history);
        Assert.Equal(label5, contactId);
        Assert.Equal(string.Empty, contact);
        Assert.Equal(string.Empty, detailsId);
        Assert.Equal(0, detailsRows);
        Assert.True(Ui.Shown.Contains("Error has Occured check log"), "the editor's hidden SQL ends in its error box");
    }

    /// <summary>The report definition's path is hidden, so the renderer finds no report: the print ends in its message and log line.</summary>
    [Test]
    public void PrintReportMissesItsDefinition()
    {
        TrackListForm list = OpenList(Db.Sqlite);
        string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "trackIT.log");
        File.Delete(log);
        Edit(list, "2", editor => Ui.Click(editor, "button1"));
        Assert.Equal(StringTable.Get(-1386674557), Ui.Shown.Last(text => text != "Error has Occured check log" && text != StringTable.Get(-1386668097)));
        Assert.Contains("The report definition was not found: " + StringTable.Get(-1386674475), File.ReadAllText(log));
    }

    /// <summary>The label goes to the default printer, here CUPS-PDF, which writes it to ~/PDF.</summary>
    [Test]
    public void LabelPrintsOnTheDefaultPrinter()
    {
        TrackListForm list = OpenList(Db.Sqlite);
        string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
        DateTime start = DateTime.Now.AddSeconds(-1);
        string[] lines = null;
        Edit(list, "2", editor =>
        {
            Ui.Answer<LabelPrintForm>(form =>
            {
                lines = Ui.Get<TextBox>(form, "labelTextBox").Lines;
                Ui.Click(form, "printButton");
            });
            Ui.Click(editor, "button9");
        });
        Assert.Equal(StringTable.Get(-1386619482), lines[0]);

        string pdf = null;
        for (int i = 0; i < 100 && pdf == null; i++)
        {
            Thread.Sleep(200);
            pdf = Directory.Exists(folder) ? Directory.GetFiles(folder, "*.pdf").FirstOrDefault(file => File.GetLastWriteTime(file) >= start) : null;
        }
        Assert.True(pdf != null, "a PDF came out of the default printer");
        Process text = Process.Start(new ProcessStartInfo("pdftotext", "\"" + pdf + "\" -") { RedirectStandardOutput = true, UseShellExecute = false });
        Assert.Contains(StringTable.Get(-1386619482), text.StandardOutput.ReadToEnd());
    }
}
