/*
 * Each call opens its own MySqlConnector connection from the stored connection string, so FileName
 * in ExportInfo or ImportInfo must be set first. A zipped export holds one entry named after the
 * file plus ".sql". An import treats a file that starts with "PK" as such a zip and reads its
 * first entry.
 */
using System.IO;
using System.IO.Compression;

// Stand-in for the MySqlBackup class that MainForm calls in MySql.Data's namespace; the package
// of that version is not served. The dump and the restore are handed on to the served
// MySqlBackup.NET.MySqlConnector. Export zips the dump when ZipOutputFile is set, and Import
// reads back either form.
namespace MySql.Data.MySqlClient
{
    public sealed class MySqlBackup
    {
        private readonly string connectionString;

        public MySqlBackup(string connectionString)
        {
            this.connectionString = connectionString;
            ExportInfo = new ExportInformation();
            ImportInfo = new ImportInformation();
        }

        public ExportInformation ExportInfo { get; private set; }

        public ImportInformation ImportInfo { get; private set; }

        public void Export()
        {
            using (MySqlConnector.MySqlConnection connection = new MySqlConnector.MySqlConnection(connectionString))
            using (MySqlConnector.MySqlCommand command = new MySqlConnector.MySqlCommand())
            using (MySqlConnector.MySqlBackup backup = new MySqlConnector.MySqlBackup(command))
            {
                command.Connection = connection;
                connection.Open();
                if (!ExportInfo.ZipOutputFile)
                {
                    backup.ExportToFile(ExportInfo.FileName);
                    return;
                }

                MemoryStream dump = new MemoryStream();
                backup.ExportToStream(dump);
                using (FileStream file = new FileStream(ExportInfo.FileName, FileMode.Create))
                using (ZipArchive zip = new ZipArchive(file, ZipArchiveMode.Create))
                using (Stream entry = zip.CreateEntry(Path.GetFileName(ExportInfo.FileName) + ".sql").Open())
                {
                    dump.WriteTo(entry);
                }
            }
        }

        public void Import()
        {
            byte[] file = File.ReadAllBytes(ImportInfo.FileName);
            MemoryStream dump = new MemoryStream(file);
            if (file.Length > 1 && file[0] == 'P' && file[1] == 'K')
            {
                using (ZipArchive zip = new ZipArchive(dump, ZipArchiveMode.Read))
                using (Stream entry = zip.Entries[0].Open())
                {
                    dump = new MemoryStream();
                    entry.CopyTo(dump);
                }
                dump.Position = 0;
            }

            using (MySqlConnector.MySqlConnection connection = new MySqlConnector.MySqlConnection(connectionString))
            using (MySqlConnector.MySqlCommand command = new MySqlConnector.MySqlCommand())
            using (MySqlConnector.MySqlBackup backup = new MySqlConnector.MySqlBackup(command))
            {
                command.Connection = connection;
                connection.Open();
                backup.ImportFromStream(dump);
            }
        }
    }

    public sealed class ExportInformation
    {
        public string FileName { get; set; }

        public bool ZipOutputFile { get; set; }
    }

    public sealed class ImportInformation
    {
        public string FileName { get; set; }
    }
}
