using System;
using System.IO;
using Npgsql;
using Xunit;

namespace BRATAFEN.BL.Tests
{
    /// <summary>
    /// The template and machine store of the tests: the PostgreSQL database named by BRATAFEN_DB.
    /// Test classes that use it carry [Collection(Database.Collection)], so they never run at the
    /// same time.
    /// </summary>
    public static class Database
    {
        public const string Collection = "Database";

        /// <summary>
        /// Creates every table of BRATAFEN.Data/schema.sql again, empty.
        /// </summary>
        public static void Reset()
        {
            Execute(File.ReadAllText(Path.Combine(RepoRoot(), "BRATAFEN.Data", "schema.sql")));
        }

        /// <summary>
        /// Runs the SQL with the values as parameters @p0, @p1... (null as NULL); returns the rows affected.
        /// </summary>
        public static int Execute(string sql, params object[] values)
        {
            using (NpgsqlCommand command = Command(sql, values))
            using (command.Connection)
            {
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// The first column of the first row (null for NULL or no row).
        /// </summary>
        public static object Scalar(string sql, params object[] values)
        {
            using (NpgsqlCommand command = Command(sql, values))
            using (command.Connection)
            {
                object value = command.ExecuteScalar();
                return value is DBNull ? null : value;
            }
        }

        /// <summary>
        /// The nearest folder above the test assembly that holds BRATAFEN.Data/schema.sql. The code base
        /// is the built file, not the runner's shadow copy.
        /// </summary>
        public static string RepoRoot()
        {
            string assembly = new Uri(typeof(Database).Assembly.CodeBase).LocalPath;
            for (var dir = new DirectoryInfo(Path.GetDirectoryName(assembly)); dir != null; dir = dir.Parent)
            {
                if (File.Exists(Path.Combine(dir.FullName, "BRATAFEN.Data", "schema.sql")))
                {
                    return dir.FullName;
                }
            }
            throw new DirectoryNotFoundException("No BRATAFEN.Data/schema.sql above " + assembly);
        }

        private static NpgsqlCommand Command(string sql, object[] values)
        {
            var connection = new NpgsqlConnection(Environment.GetEnvironmentVariable("BRATAFEN_DB"));
            connection.Open();
            var command = new NpgsqlCommand(sql, connection);
            for (int i = 0; i < values.Length; i++)
            {
                command.Parameters.AddWithValue("p" + i, values[i] ?? DBNull.Value);
            }
            return command;
        }
    }

    [CollectionDefinition(Database.Collection)]
    public class DatabaseCollection
    {
    }
}
