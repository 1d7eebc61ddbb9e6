/*
 * Maps user rows from a DataTable into User objects. Because the constructor is private, instances
 * come only from FromDataRow. That method reads each column by name, substitutes defaults for
 * database nulls through CastAs, and splits comma-separated id columns into integer lists.
 * FromDataTable applies it to every row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace BRATAFEN.BL.Common.Classes
{
    public class User
    {
        /// <summary>
        /// Being private, this leaves FromDataRow as the only shown way to create a User.
        /// </summary>
        User()
        {
        }

        /// <summary>
        /// ID v C#. (v databazi nazvane jako User_Id) 
        /// </summary>
        public int Id { get; private set; }

        public string Login { get; private set; }

        public string PasswordHash { get; private set; }

        public int DBA { get; private set; }

        public int LastDb { get; private set; }

        public int LoginFlag { get; private set; }

        public string Rights { get; private set; }

        public string Settings { get; private set; }

        public DateTime Updated { get; private set; }

        public int Flag { get; private set; }

        public string Extra { get; private set; }

        /// <summary>
        /// Filled from the LastLoggedInOS column and never null after FromDataRow, though the
        /// public setter allows replacing it.
        /// </summary>
        public List<int> LastLoggedInOs { get; set; }

        public List<int> LastLoggedInDepartents { get; set; }

        public List<int> LastLoggedInSites { get; set; }

        public string ScadaPpConfig { get; set; }

        public string StatusPpConfig { get; set; }

        public List<int> CustomOsConfig { get; set; }

        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Email { get; set; }
        public string Phone { get; set; }
        public string Language { get; set; }
        public string Culture { get; set; }
        public bool AllOses { get; set; }
        public bool Deleted { get; private set; }
        public int EmployeeNumber { get; private set; }

        public string Theme { get; private set; }

        public UserSystemType UserSystemType { get; set; }
        public string ExternalUserId { get; set; }
        public string SystemDomain { get; set; }

        /// <summary>
        /// This is an unboxing cast, so the stored value must be exactly T; a short column read as
        /// int throws InvalidCastException. That is why DBA, Login and Flag are read as short and
        /// then widened to int. A database null returns defVal.
        /// </summary>
        private static T CastAs<T>(DataRow row, string colName, T defVal = default)
        {
            return !row.IsNull(colName)
                ? (T) row[colName]
                : defVal;
        }

        public static User FromDataRow(DataRow row)
        {
            if (row == null)
            {
                // A null row gives a null User rather than an exception.
                return null;
            }

            // Id goes through Convert.ToInt32, which accepts any numeric column type, while Login
            // uses ToString, so a database null login becomes an empty string. Updated falls back
            // to the current local time. Each id-list column yields an empty list for an empty
            // string or database null, and otherwise splits on commas: "3,7,12" gives [3, 7, 12].
            // int.Parse throws on any piece that is not an integer, such as the empty piece in
            // "3,,7". UserSystemType is AD only for the exact text AD; any other value or null
            // gives Manual.
            return new User
            {
                Id = Convert.ToInt32(row["User_Id"]),
                Login = row["UserName"].ToString(),
                PasswordHash = CastAs(row, "Password", string.Empty),
                DBA = CastAs<short>(row, "DBA", 0),
                LastDb = CastAs(row, "LastDB", 0),
                LoginFlag = CastAs<short>(row, "Login", 0),
                Rights = CastAs(row, "Rights", string.Empty),
                Settings = CastAs(row, "Settings", string.Empty),
                Updated = CastAs(row, "Updated", DateTime.Now),
                Flag = CastAs<short>(row, "Flag", 0),
                Extra = CastAs(row, "Extra", string.Empty),
                LastLoggedInOs = (Equals(row["LastLoggedInOS"], "")
                                     ? new List<int>()
                                     : CastAs<string>(row, "LastLoggedInOS")?.Split(',')
                                                     .Select(int.Parse)
                                                     .ToList()) ??
                                 new List<int>(),
                LastLoggedInDepartents =
                (Equals(row["LastLoggedInDepartments"], "")
                    ? new List<int>()
                    : CastAs<string>(row, "LastLoggedInDepartments")?.Split(',')
                        .Select(int.Parse)
                        .ToList()) ?? new List<int>(),
                LastLoggedInSites = (Equals(row["LastLoggedInSites"], "")
                                        ? new List<int>()
                                        : CastAs<string>(row, "LastLoggedInSites")?.Split(',')
                                                         .Select(int.Parse)
                                                         .ToList()) ??
                                    new List<int>(),
                ScadaPpConfig = CastAs<string>(row, "ScadaPPConfig", string.Empty),
                StatusPpConfig = CastAs<string>(row, "StatusPPConfig", string.Empty),
                CustomOsConfig = (Equals(row["CustomOSConfig"], "") ? new List<int>() : CastAs<string>(row, "CustomOSConfig")?.Split(',')
                                                .Select(int.Parse)
                                                .ToList()) ??
                                 new List<int>(),
                FirstName = CastAs<string>(row, "FirstName", string.Empty),
                LastName = CastAs<string>(row, "LastName", string.Empty),
                Email = CastAs<string>(row, "Email", string.Empty),
                Phone = CastAs<string>(row, "PhoneNumber", string.Empty),
                Language = CastAs<string>(row, "Language", string.Empty),
                Culture = CastAs<string>(row, "Culture", string.Empty),
                AllOses = CastAs(row, "AllOS", false),
                Deleted = CastAs(row, "Deleted", false),
                EmployeeNumber = CastAs(row, "EmployeeNumber", 0),
                Theme = CastAs(row, "Theme", string.Empty),
                UserSystemType = CastAs<string>(row, "UserSystemType", string.Empty) == "AD"
                    ? UserSystemType.AD
                    : UserSystemType.Manual,
                ExternalUserId = CastAs<string>(row, "ExternalUserId", string.Empty),
                SystemDomain = CastAs<string>(row, "UserSystemUnit", string.Empty)
            };
        }

        public static List<User> FromDataTable(DataTable dt)
        {
            // A null or empty table gives null, not an empty list.
            if (dt == null || dt.Rows.Count == 0)
            {
                return null;
            }

            // Select() with no filter expression returns all rows, and each is mapped through
            // FromDataRow.
            return dt.Select()
                .Select(row => FromDataRow(row))
                .ToList();
        }
    }
}
