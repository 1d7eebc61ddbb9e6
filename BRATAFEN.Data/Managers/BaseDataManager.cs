/*
 * Reads whole rows of one table into new objects of T by reflection. GetAll and GetWhere only
 * build the SQL text. Query opens a new connection through Db for each call, runs the command and
 * maps each column to the public property whose name matches it exactly, case included. The
 * column-to-property lookup is done once per result set, before any row is read, and then reused
 * for every row.
 */
namespace BRATAFEN.Data.Managers
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;

    using Npgsql;

    /// <summary>
    /// Reads rows of the table named like T (schema.sql). Each column fills the property of the
    /// same name; columns without such a property and NULL values are skipped.
    /// </summary>
    public class BaseDataManager<T> where T : new()
    {
        /// <summary>
        /// The type name in double quotes, so PostgreSQL keeps its case; for example Site gives
        /// "Site".
        /// </summary>
        protected static readonly string TableName = "\"" + typeof(T).Name + "\"";

        public List<T> GetAll()
        {
            return Query("SELECT * FROM " + TableName);
        }

        /// <summary>
        /// Rows whose column (a property name of T) equals the value.
        /// </summary>
        protected List<T> GetWhere(string column, object value)
        {
            return Query(
                "SELECT * FROM " + TableName + " WHERE \"" + column + "\" = @value",
                new NpgsqlParameter("value", value));
        }

        protected static List<T> Query(string sql, params NpgsqlParameter[] parameters)
        {
            var rows = new List<T>();
            using (NpgsqlConnection connection = Db.Open())
            using (var command = new NpgsqlCommand(sql, connection))
            {
                command.Parameters.AddRange(parameters);
                using (NpgsqlDataReader reader = command.ExecuteReader())
                {
                    // Entry i matches column i of the reader and is null where T has no property
                    // of that name.
                    PropertyInfo[] properties = Enumerable.Range(0, reader.FieldCount)
                        .Select(i => typeof(T).GetProperty(reader.GetName(i)))
                        .ToArray();

                    while (reader.Read())
                    {
                        var row = new T();
                        for (int i = 0; i < properties.Length; i++)
                        {
                            if (properties[i] == null || reader.IsDBNull(i))
                            {
                                continue;
                            }

                            // A nullable property gets the value converted to its underlying type;
                            // for example a bool? property receives a converted bool.
                            Type type = Nullable.GetUnderlyingType(properties[i].PropertyType) ?? properties[i].PropertyType;
                            properties[i].SetValue(row, Convert.ChangeType(reader.GetValue(i), type));
                        }
                        rows.Add(row);
                    }
                }
            }
            return rows;
        }
    }
}
