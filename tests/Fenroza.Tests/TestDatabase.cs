using System;
using System.Data;
using System.IO;
using Fenroza.Data;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Fenroza.Tests
{
    /// <summary>
    /// A fresh database made from the shipped script, and the shipped Config.xml, in a temporary
    /// folder that DatabaseHelper points at, as the program's start points it at its own folder.
    /// </summary>
    public abstract class TestDatabase : IDisposable
    {
        protected readonly string Folder;

        protected TestDatabase()
        {
            // A new folder for each test, so no database or config carries over from another test.
            Folder = Path.Combine(Path.GetTempPath(), "fenroza-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(Folder, "Database"));
            string here = AppDomain.CurrentDomain.BaseDirectory;
            File.Copy(Path.Combine(here, "Database", "Fenroza.sql"), Path.Combine(Folder, "Database", "Fenroza.sql"));
            File.Copy(Path.Combine(here, "Config.xml"), Path.Combine(Folder, "Config.xml"));

            // DatabaseHelper.DefaultDb is static and every test points it at its own folder. This
            // is why the assembly turns off parallel tests.
            Fenroza.Win.Program.Start(Folder);
        }

        /// <summary>One row of a table's schema, filled with column/value pairs.</summary>
        protected static DataTable Row(string table, params object[] pairs)
        {
            return Add(DatabaseHelper.GetSchema(table), pairs);
        }

        /// <summary>Adds a row, filled with column/value pairs, to the table.</summary>
        protected static DataTable Add(DataTable dt, params object[] pairs)
        {
            DataRow row = dt.NewRow();
            // Pairs alternate column name and value. An odd count throws IndexOutOfRangeException
            // on the last name.
            for (int i = 0; i < pairs.Length; i += 2)
                row[(string)pairs[i]] = pairs[i + 1];
            dt.Rows.Add(row);
            // Add returns the same table, so it can be called again to add more rows.
            return dt;
        }

        /// <summary>The values of a column, as text, row by row.</summary>
        protected static string[] Column(DataTable dt, string column)
        {
            string[] values = new string[dt.Rows.Count];
            for (int i = 0; i < values.Length; i++)
                values[i] = dt.Rows[i][column].ToString();
            return values;
        }

        protected static DataTable Query(string sql)
        {
            return DatabaseHelper.DefaultDb.GetDataTable(sql);
        }

        public virtual void Dispose()
        {
            // The connection is closed before the folder is deleted so that the database file is
            // no longer held open. An IOException on delete is ignored and leaves the folder in
            // the temp path.
            DatabaseHelper.DefaultDb.CloseConnection();
            DatabaseHelper.DefaultDb = null;
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }
}
