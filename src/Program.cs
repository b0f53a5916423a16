using System;
using System.Windows.Forms;

/// <summary>
/// The program's start: the first argument picks the window.
/// </summary>
public static class Program
{
    [STAThread]
    public static void Main(string[] args)
    {
        Application.EnableVisualStyles();
        Application.Run(CreateForm(args));
    }

    /// <summary>
    /// No argument opens MainForm; "tickets" the ticket list; "categories" the categories editor;
    /// "records [filter]" the record lookup, filtered when a filter is given.
    /// </summary>
    public static Form CreateForm(string[] args)
    {
        string window = args.Length > 0 ? args[0] : string.Empty;
        switch (window)
        {
            case "tickets":
                return new trackIT.TrackListForm();
            case "categories":
                return new MainForm3();
            case "records":
                RecordsForm records = new RecordsForm();
                if (args.Length > 1)
                {
                    records.FilterText = args[1];
                }
                return records;
            default:
                return new MainForm();
        }
    }
}
