namespace BRATAFEN.Data.Managers
{
    using System;

    using Npgsql;

    /// <summary>
    /// Opens connections to the store named by the environment variable BRATAFEN_DB (an Npgsql
    /// connection string).
    /// </summary>
    internal static class Db
    {
        public const string ConnectionStringVariable = "BRATAFEN_DB";

        public static NpgsqlConnection Open()
        {
            string connectionString = Environment.GetEnvironmentVariable(ConnectionStringVariable);
            if (string.IsNullOrEmpty(connectionString))
            {
                throw new InvalidOperationException(
                    "The environment variable " + ConnectionStringVariable + " (Npgsql connection string) is not set.");
            }

            var connection = new NpgsqlConnection(connectionString);
            connection.Open();
            return connection;
        }
    }
}
