using System;
using System.Data.SQLite;

/// <summary>
/// Backs up the local SQLite file with SQLite's online backup, so the copy is consistent even
/// while the file is open elsewhere.
/// </summary>
public sealed class DatabaseScriptRunner
{
    private string connectionString;

    public void Connect(string databaseFile, string password)
    {
        SQLiteConnectionStringBuilder builder = new SQLiteConnectionStringBuilder();
        builder.DataSource = databaseFile;
        builder.FailIfMissing = true;
        if (password != string.Empty)
        {
            builder.Password = password;
        }
        connectionString = builder.ToString();
    }

    /// <summary>Writes the whole database to the target file; BackupException when it can't be made.</summary>
    public void Backup(string target)
    {
        SQLiteConnectionStringBuilder builder = new SQLiteConnectionStringBuilder();
        builder.DataSource = target;
        try
        {
            using (SQLiteConnection source = new SQLiteConnection(connectionString))
            using (SQLiteConnection destination = new SQLiteConnection(builder.ToString()))
            {
                source.Open();
                destination.Open();
                source.BackupDatabase(destination, "main", "main", -1, null, 0);
            }
        }
        catch (SQLiteException ex)
        {
            throw new BackupException(ex.Message, ex);
        }
    }
}

public sealed class BackupException : Exception
{
    public BackupException(string message, Exception innerException) : base(message, innerException)
    {
    }
}
