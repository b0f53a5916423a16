using System;
using System.Data;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;
using MySql.Data.MySqlClient;

/// <summary>
/// The ticket database that TrackListForm reads, for the ticket windows' dialogs: the SQLite file
/// (trackIT.sqlite beside the program, or Settings.dbLocation when set) or the MySQL server, as
/// Settings.dbType says. Values go in as the parameters @p0, @p1, ... in the order given.
/// </summary>
internal static class TicketDatabase
{
    public static DataTable Query(string sql, params object[] values)
    {
        using (DbConnection connection = Open())
        using (DbCommand command = CreateCommand(connection, sql, values))
        using (DbDataReader reader = command.ExecuteReader())
        {
            DataTable table = new DataTable();
            table.Load(reader);
            return table;
        }
    }

    public static void Execute(string sql, params object[] values)
    {
        using (DbConnection connection = Open())
        using (DbCommand command = CreateCommand(connection, sql, values))
        {
            command.ExecuteNonQuery();
        }
    }

    private static DbConnection Open()
    {
        DbConnection connection;
        if (trackIT.Properties.Settings.Default.dbType)
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "trackIT.sqlite");
            if (trackIT.Properties.Settings.Default.dbLocation != string.Empty)
            {
                file = trackIT.Properties.Settings.Default.dbLocation;
            }
            connection = new SQLiteConnection(string.Format("Data Source={0};Version=3;", file));
        }
        else
        {
            connection = new MySqlConnection(trackIT.TrackListForm.mysqlConnectionString);
        }
        connection.Open();
        return connection;
    }

    private static DbCommand CreateCommand(DbConnection connection, string sql, object[] values)
    {
        DbCommand command = connection.CreateCommand();
        command.CommandText = sql;
        for (int i = 0; i < values.Length; i++)
        {
            DbParameter parameter = command.CreateParameter();
            parameter.ParameterName = "@p" + i;
            parameter.Value = values[i];
            command.Parameters.Add(parameter);
        }
        return command;
    }
}
