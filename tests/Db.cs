using System;
using System.Data;
using System.IO;
using trackIT.Properties;

/// <summary>
/// A fresh database from database/schema.sql for each test, on either engine, chosen through the
/// settings that the program reads. The MySQL server is the one that TRACKIT_MYSQL names
/// (.ci/run starts it on this machine).
/// </summary>
internal static class Db
{
    private static readonly string Schema = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql"));

    public static void Sqlite()
    {
        string file = Path.Combine(Path.GetTempPath(), "trackit-test-" + Guid.NewGuid().ToString("N") + ".sqlite");
        Settings.Default.dbType = true;
        Settings.Default.dbLocation = file;
        Exec(Schema);
    }

    public static void MySql()
    {
        string server = Environment.GetEnvironmentVariable("TRACKIT_MYSQL");
        Settings.Default.dbType = false;
        Settings.Default.trackItDbString = server;
        // Each window reads the connection string once, when its type is first used.
        MainForm3.mySqlConnectionString = server;
        trackIT.TrackListForm.mysqlConnectionString = server;
        RecordsForm.MySqlConnectionString = server;
        TrackingForm.MySqlConnectionString = server;
        Exec("DROP TABLE IF EXISTS account, Categories, tbl_ticket, tbl_payment;" + Schema);
    }

    public static void Exec(string sql, params object[] values)
    {
        TicketDatabase.Execute(sql, values);
    }

    public static DataTable Query(string sql, params object[] values)
    {
        return TicketDatabase.Query(sql, values);
    }

    /// <summary>Adds an open ticket: id, number, POS, site name, the colour field, status, email, fault.</summary>
    public static void Ticket(int id, string number, string pos, string name, string colour, string status, string email, string fault, string history = "")
    {
        Exec("INSERT INTO tbl_ticket VALUES (@p0, @p1, @p2, @p3, @p4, '', '', '', @p5, @p6, @p7, @p0, @p8)",
            id, number, pos, name, colour, status, email, fault, history);
    }
}
