/*
 * Drives the categories window on five seeded Categories rows, on SQLite and on MySQL, and
 * compares both list boxes as comma-joined text after each add, remove and unlink. The engine
 * action must run before Open seeds the rows and opens the window. The last test runs no engine,
 * so the table is missing.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

/// <summary>The categories editor (start argument "categories"), on both engines.</summary>
public class CategoriesTests
{
    private static MainForm3 Open(Action engine)
    {
        engine();
        // The expected lists below leave out empty strings and show each value once, in sorted
        // order, so these rows give four categories and four subcategories.
        Db.Exec("INSERT INTO Categories (Categories, subCategories) VALUES ('Hardware', 'Laptops'), ('Software', 'Hardware'), ('Network', ''), ('', 'Cables'), ('Cables', 'Patch leads')");
        return (MainForm3)Ui.Show(Program.CreateForm(new[] { "categories" }));
    }

    private static string Items(MainForm3 form, string list)
    {
        return string.Join(",", Ui.Get<ListBox>(form, list).Items.Cast<object>());
    }

    private static void Select(MainForm3 form, string list, string item)
    {
        ListBox box = Ui.Get<ListBox>(form, list);
        // An absent item gives IndexOf -1, which clears the selection instead of throwing.
        box.SelectedIndex = box.Items.IndexOf(item);
    }

    private static void AddAndRemove(Action engine)
    {
        MainForm3 form = Open(engine);
        Assert.Equal("Cables,Hardware,Network,Software", Items(form, "listCategories"));
        Assert.Equal("Cables,Hardware,Laptops,Patch leads", Items(form, "listSubCategories"));

        Ui.Get<TextBox>(form, "tbCategoryName").Text = "Printers";
        Ui.Click(form, "bAddCat");
        Assert.Equal("Cables,Hardware,Network,Printers,Software", Items(form, "listCategories"));
        Assert.Equal(string.Empty, Ui.Get<TextBox>(form, "tbCategoryName").Text);

        // The add cleared the box, so this click gets the empty-value message, and the row count
        // stays 5 + 1 = 6.
        Ui.Click(form, "bAddCat");
        Assert.Equal("Please enter a value to add", Ui.Shown.Single());
        Assert.Equal(6, Db.Query("SELECT * FROM Categories").Rows.Count);

        // Removing deletes the whole row, so a category and its subcategory leave together.
        Select(form, "listCategories", "Network");
        Ui.Click(form, "bRemoveCat");
        Select(form, "listSubCategories", "Laptops");
        Ui.Click(form, "bRemoveSubCat");
        // Hardware leaves the categories because its only row as a category was (Hardware,
        // Laptops), but it stays a subcategory through (Software, Hardware).
        Assert.Equal("Cables,Printers,Software", Items(form, "listCategories"));
        Assert.Equal("Cables,Hardware,Patch leads", Items(form, "listSubCategories"));
    }

    private static void Unlink(Action engine)
    {
        MainForm3 form = Open(engine);
        foreach (string button in new[] { "bRemoveCat", "bRemoveSubCat", "bUnlinkCat", "bUnlinkSubCat" })
        {
            Ui.Click(form, button);
        }
        // None of the four buttons has a selection yet, so each one shows the same prompt once.
        Assert.Equal(4, Ui.Shown.Count(text => text == "Please select an item to edit it"));

        // Unlinking blanks the subcategory of the rows whose column of that list holds the selection.
        Select(form, "listCategories", "Hardware");
        Ui.Click(form, "bUnlinkCat");
        // (Hardware, Laptops) became (Hardware, ''), so only Laptops leaves the subcategories.
        Assert.Equal("Cables,Hardware,Patch leads", Items(form, "listSubCategories"));
        Select(form, "listSubCategories", "Cables");
        Ui.Click(form, "bUnlinkSubCat");
        // ('', Cables) is blanked too; no row is deleted, so the count stays 5 and the categories
        // are unchanged.
        Assert.Equal("Hardware,Patch leads", Items(form, "listSubCategories"));
        Assert.Equal("Cables,Hardware,Network,Software", Items(form, "listCategories"));
        Assert.Equal(5, Db.Query("SELECT * FROM Categories").Rows.Count);
    }

    [Test]
    public void AddAndRemoveSqlite()
    {
        AddAndRemove(Db.Sqlite);
    }

    [Test]
    public void AddAndRemoveMySql()
    {
        AddAndRemove(Db.MySql);
    }

    [Test]
    public void UnlinkSqlite()
    {
        Unlink(Db.Sqlite);
    }

    [Test]
    public void UnlinkMySql()
    {
        Unlink(Db.MySql);
    }

    /// <summary>A database without the table: both loads end in the error box and a log line, the lists stay empty.</summary>
    [Test]
    public void MissingTableEndsInItsErrorBox()
    {
        // A fresh file name with no schema run leaves the table missing, and the runner reset the
        // settings before this test.
        trackIT.Properties.Settings.Default.dbLocation = Path.Combine(Path.GetTempPath(), "trackit-empty-" + Guid.NewGuid().ToString("N") + ".sqlite");
        string log = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SQLerrorLog.txt");
        // Deleting the log first means the checked text comes only from this test's two loads.
        File.Delete(log);
        MainForm3 form = (MainForm3)Ui.Show(Program.CreateForm(new[] { "categories" }));
        Assert.Equal("Load Categories/Type[SQlite-SQL Error]|Load Categories/Type[SQlite-SQL Error]", string.Join("|", Ui.Shown));
        Assert.Equal(string.Empty, Items(form, "listCategories") + Items(form, "listSubCategories"));
        Assert.Contains("no such table: Categories", File.ReadAllText(log));
    }
}
