/*
 * Exercises the ticket list form end to end on SQLite and MySQL: each test seeds four tickets
 * through Db, opens the form as the program's start does, and drives its private controls through
 * Ui by reflection. Grid contents are read back as comma-joined ticket IDs in displayed order, so
 * one string checks both filtering and sorting. The settings test saves, then calls Reload, so the
 * next Reopen sees what Save stored.
 */
using System;
using System.IO;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using trackIT;

/// <summary>The ticket list (start argument "tickets"), on both engines.</summary>
public class TicketListTests
{
    /// <summary>
    /// The engine action must run first so the tickets are seeded into the chosen database before
    /// the form loads them.
    /// </summary>
    private static TrackListForm Open(Action engine)
    {
        engine();
        Db.Ticket(1, "T-100", "POS-7", "Acme", "Green", "Open", "desk@acme.test", "Screen");
        Db.Ticket(2, "T-200", "POS-8", "Bolt", "Yellow", "Open", "it@bolt.test", "Keyboard");
        Db.Ticket(3, "T-300", "POS-9", "Cog", "Amber", "Closed", "cog@cog.test", "Screen");
        Db.Ticket(4, "T-400", "POS-10", "Dale", "Closed on site", "Escalated", "dale@dale.test", "Printer");
        return Reopen();
    }

    private static TrackListForm Reopen()
    {
        // Ui.Show shows the form and pumps messages so its Load runs; the cast relies on the
        // "tickets" argument making CreateForm return the list form.
        return (TrackListForm)Ui.Show(Program.CreateForm(new[] { "tickets" }));
    }

    private static string Ids(TrackListForm form)
    {
        // Joins the first cell of every grid row in display order, for example "4,2,1"; an empty
        // grid gives an empty string.
        return string.Join(",", Ui.Get<DataGridView>(form, "dataGridView_Search").Rows.Cast<DataGridViewRow>().Select(row => row.Cells[0].Value));
    }

    private static void Search(TrackListForm form, string field, string text)
    {
        ComboBox fields = Ui.Get<ComboBox>(form, "comboBox_Field");
        // IndexOf returns -1 for a name that is not listed, which leaves no field selected.
        fields.SelectedIndex = fields.Items.IndexOf(field);
        Ui.Get<TextBox>(form, "textBox_Search").Text = text;
        Ui.Click(form, "button_Search");
    }

    private static void OpenTicketsAndSearch(Action engine)
    {
        TrackListForm form = Open(engine);
        // The default order is descending by ticket ID, and ticket 3 is left out of this and every
        // later expected list.
        Assert.Equal("4,2,1", Ids(form));
        DataGridView grid = Ui.Get<DataGridView>(form, "dataGridView_Search");
        Assert.Equal("Ticket Number", grid.Columns[1].HeaderText);
        Assert.Equal("Fault", grid.Columns[10].HeaderText);

        Search(form, "Ticket Number", "T-2");
        Assert.Equal("2", Ids(form));
        // Matching is partial: "POS-1" finds POS-10 but neither POS-7 nor POS-8.
        Search(form, "Site POS", "POS-1");
        Assert.Equal("4", Ids(form));
        Search(form, "Fault", "Screen");
        Assert.Equal("1", Ids(form));
        // Ticket ID matches exactly, so "2" finds ticket 2 only.
        Search(form, "Ticket ID", "2");
        Assert.Equal("2", Ids(form));
        Search(form, "Site Email", "acme");
        Assert.Equal("1", Ids(form));

        Ui.Click(form, "button_Clear");
        Assert.Equal("4,2,1", Ids(form));
        Assert.Equal(string.Empty, Ui.Get<TextBox>(form, "textBox_Search").Text);
        // No modal window was answered during any search or the clear.
        Assert.Equal(0, Ui.Shown.Count);
    }

    private static void SettingsSavedAndApplied(Action engine)
    {
        TrackListForm form = Open(engine);
        Ui.Click(form, "button_Settings");
        Assert.True(Ui.Get<Panel>(form, "SearchSettings").Visible, "the settings panel is shown");
        Assert.True(Ui.Get<RadioButton>(form, "radioButton_Descending").Checked, "no saved direction reads as Descending");
        Ui.Get<CheckBox>(form, "checkBox_Name").Checked = false;
        Ui.Get<CheckBox>(form, "checkBox_Fault").Checked = false;
        ComboBox orderBy = Ui.Get<ComboBox>(form, "comboBox_orderBy");
        orderBy.SelectedIndex = orderBy.Items.IndexOf("Site POS");
        Ui.Get<RadioButton>(form, "radioButton_Ascending").Checked = true;
        Ui.Click(form, "button_Save");

        // The unticked columns are stored as their captions joined with no separator.
        Assert.Equal("Site NameFault", trackIT.Properties.Settings.Default.customColumns);
        Assert.Equal("Site POS", trackIT.Properties.Settings.Default.orderBy);
        Assert.Equal("Ascending", trackIT.Properties.Settings.Default.orderDirection);
        Assert.True(!Ui.Get<Panel>(form, "SearchSettings").Visible, "the panel closes on Save");
        // Saving does not re-sort the open grid; the new order shows only after a reopen.
        Assert.Equal("4,2,1", Ids(form));

        // The next start reads them back and applies them.
        trackIT.Properties.Settings.Default.Reload();
        form = Reopen();
        DataGridView grid = Ui.Get<DataGridView>(form, "dataGridView_Search");
        // Only the first eleven columns are compared, and Site Name and Fault are missing because
        // they were unticked.
        Assert.Equal("Ticket ID,Ticket Number,Site POS,Site Telephone,Ticket Closed,1st Line Escalation,2nd Line Escalation,Ticket Status,Site Email",
            string.Join(",", grid.Columns.Cast<DataGridViewColumn>().Take(11).Where(column => column.Visible).Select(column => column.HeaderText)));
        // Ascending by Site POS compares the values as text: "POS-10" sorts before "POS-7" and
        // "POS-8", giving 4,1,2.
        Assert.Equal("4,1,2", Ids(form));
        Ui.Click(form, "button_Settings");
        Assert.True(!Ui.Get<CheckBox>(form, "checkBox_Name").Checked && Ui.Get<CheckBox>(form, "checkBox_POS").Checked, "only the saved columns are unticked");
        Assert.Equal("Site POS", Ui.Get<ComboBox>(form, "comboBox_orderBy").Text);
        Assert.True(Ui.Get<RadioButton>(form, "radioButton_Ascending").Checked, "Ascending is read back");
        Ui.Click(form, "button_Cancel");
        Assert.True(!Ui.Get<Panel>(form, "SearchSettings").Visible, "Cancel closes the panel");

        // Saved with no order field: the stored order stays, and the next start opens with it.
        Ui.Click(form, "button_Settings");
        // Clearing the order field makes Save keep the stored field, and the stored direction also
        // stays Ascending although Descending is ticked.
        Ui.Get<ComboBox>(form, "comboBox_orderBy").SelectedIndex = -1;
        Ui.Get<RadioButton>(form, "radioButton_Descending").Checked = true;
        Ui.Click(form, "button_Save");
        trackIT.Properties.Settings.Default.Reload();
        Assert.Equal("Site POS", trackIT.Properties.Settings.Default.orderBy);
        Assert.Equal("Ascending", trackIT.Properties.Settings.Default.orderDirection);
        form = Reopen();
        Assert.Equal("4,1,2", Ids(form));
        Assert.True(!Ui.Get<DataGridView>(form, "dataGridView_Search").Columns[10].Visible, "Fault stays hidden");
    }

    /// <summary>
    /// Each scenario runs once per engine through a thin test that passes Db.Sqlite or Db.MySql.
    /// </summary>
    [Test]
    public void OpenTicketsAndSearchSqlite()
    {
        OpenTicketsAndSearch(Db.Sqlite);
    }

    [Test]
    public void OpenTicketsAndSearchMySql()
    {
        OpenTicketsAndSearch(Db.MySql);
    }

    [Test]
    public void SettingsSavedAndAppliedSqlite()
    {
        SettingsSavedAndApplied(Db.Sqlite);
    }

    [Test]
    public void SettingsSavedAndAppliedMySql()
    {
        SettingsSavedAndApplied(Db.MySql);
    }

    /// <summary>No search text or no search field asks for it.</summary>
    [Test]
    public void NothingChosen()
    {
        TrackListForm form = Open(Db.Sqlite);
        Ui.Click(form, "button_Search");
        Ui.Get<TextBox>(form, "textBox_Search").Text = "T-1";
        Ui.Click(form, "button_Search");
        // The first click has no text and the second has no field, so each shows its own message
        // and the grid keeps its full list.
        Assert.Equal("Please enter search critera text|Please select search critera text", string.Join("|", Ui.Shown));
        Assert.Equal("4,2,1", Ids(form));
    }

    /// <summary>Each row takes its colour from the "Site Telephone" column; any value holding "Closed" is Firebrick.</summary>
    [Test]
    public void RowColoursFollowTheKey()
    {
        TrackListForm form = Open(Db.Sqlite);
        // Refresh and DoEvents let the grid handle pending paint messages before the row colours
        // are read.
        form.Refresh();
        Application.DoEvents();
        DataGridView grid = Ui.Get<DataGridView>(form, "dataGridView_Search");
        // Expected values: Ticket 4's "Closed on site" gives Firebrick, Yellow gives Gold and
        // Green gives ForestGreen.
        Assert.Equal("Firebrick,Gold,ForestGreen", string.Join(",", grid.Rows.Cast<DataGridViewRow>().Select(row => row.DefaultCellStyle.BackColor.Name)));
    }

    /// <summary>A database without the table: the load ends in the error box and a line in error.txt.</summary>
    [Test]
    public void MissingTableEndsInItsErrorBox()
    {
        // A new unique file path means the database holds no ticket table.
        trackIT.Properties.Settings.Default.dbLocation = Path.Combine(Path.GetTempPath(), "trackit-empty-" + Guid.NewGuid().ToString("N") + ".sqlite");
        string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "error.txt");
        // The old log is deleted first, so the final check reads only this load's error.
        File.Delete(log);
        TrackListForm form = Reopen();
        Assert.Equal("Unable to complete operation - see Log File", string.Join("|", Ui.Shown));
        // The failed load leaves the grid with no rows.
        Assert.Equal(string.Empty, Ids(form));
        Assert.Contains("no such table: tbl_ticket", File.ReadAllText(log));
    }
}
