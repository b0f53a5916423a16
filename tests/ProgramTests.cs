using System;
using System.Windows.Forms;

public class ProgramTests
{
    /// <summary>Each argument opens its own window; RecordsForm stops in its Load at a hidden
    /// connection string, MainForm in its constructor at a hidden file filter.</summary>
    [Test]
    public void EachStartArgumentOpensItsWindow()
    {
        // With no saved location each window opens its own default file, which the build made.
        Ui.Show(Program.CreateForm(new[] { "tickets" }));
        Ui.Show(Program.CreateForm(new[] { "categories" }));
        Assert.Equal(0, Ui.Shown.Count);

        Db.Sqlite();
        Assert.Equal(typeof(trackIT.TrackListForm), Ui.Show(Program.CreateForm(new[] { "tickets" })).GetType());
        Assert.Equal(typeof(MainForm3), Ui.Show(Program.CreateForm(new[] { "categories" })).GetType());

        // RecordsForm's Load opens a connection string that the code hides: SQLite refuses it.
        Ui.Show(Program.CreateForm(new[] { "records", "A12" }));
        Ui.Show(Program.CreateForm(new[] { "records" }));
        Assert.Equal(2, Ui.Errors.Count);
        Assert.Contains("RecordsForm.LoadFilteredRecords", Ui.Errors[0].StackTrace);
        Assert.Contains("RecordsForm.LoadAllRecords", Ui.Errors[1].StackTrace);
        Assert.Contains("no equal sign", Ui.Errors[1].Message);

        ArgumentException hidden = Assert.Throws<ArgumentException>(() => Program.CreateForm(new string[0]));
        Assert.Contains("MainForm..ctor", hidden.StackTrace);
        Assert.Contains("FileDialog.set_Filter", hidden.StackTrace);
    }
}
