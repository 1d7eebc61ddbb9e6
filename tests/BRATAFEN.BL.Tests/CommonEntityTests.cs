/*
 * Checks the business-layer entities in memory, with no database. Users are read from a DataTable
 * whose columns carry the database's types. Orders are copied into Order and OrderParameters and
 * printed as text. Order state is derived from two flags. The two colour helpers and the report
 * settings turn System.Drawing colours into strings. UserTable and UserRow build the table that
 * each user test fills, and Samples fills an object and compares the members named by
 * OrderParameters.
 */
using System;
using System.Data;
using System.Linq;
using BRATAFEN.BL.Common.Classes;
using NodaTime;
using Xunit;
using EntityColor = BRATAFEN.BL.Reports.Entity.Color;
using ReportColor = BRATAFEN.BL.Common.Classes.Report.Color;

namespace BRATAFEN.BL.Tests
{
    public class CommonEntityTests
    {
        /// <summary>
        /// The user table as the database returns it: smallint columns arrive as short.
        /// </summary>
        private static DataTable UserTable()
        {
            // The column types matter: DBA, Login and Flag are short, so the reader must convert
            // from short rather than unbox as int.
            var table = new DataTable();
            table.Columns.Add("User_Id", typeof(int));
            table.Columns.Add("UserName", typeof(string));
            foreach (var c in new[] { "DBA", "Login", "Flag" })
                table.Columns.Add(c, typeof(short));
            foreach (var c in new[] { "LastDB", "EmployeeNumber" })
                table.Columns.Add(c, typeof(int));
            table.Columns.Add("Updated", typeof(DateTime));
            table.Columns.Add("AllOS", typeof(bool));
            table.Columns.Add("Deleted", typeof(bool));
            // Columns left unset in a row hold DBNull, their default value, and
            // NullColumnsGiveDefaults relies on that.
            foreach (var c in new[] { "Password", "Rights", "Settings", "Extra", "LastLoggedInOS", "LastLoggedInDepartments",
                         "LastLoggedInSites", "ScadaPPConfig", "StatusPPConfig", "CustomOSConfig", "FirstName", "LastName", "Email",
                         "PhoneNumber", "Language", "Culture", "Theme", "UserSystemType", "ExternalUserId", "UserSystemUnit" })
                table.Columns.Add(c, typeof(string));
            return table;
        }

        private static DataRow UserRow(DataTable table, int id, string name)
        {
            // The row is added to the table before it is returned, so FromDataTable sees it and
            // later writes to it still count.
            var row = table.NewRow();
            row["User_Id"] = id;
            row["UserName"] = name;
            table.Rows.Add(row);
            return row;
        }

        [Fact]
        public void UsersAreReadFromTableRows()
        {
            var table = UserTable();
            var row = UserRow(table, 4, "anna");
            row["DBA"] = (short)1;
            row["Login"] = (short)2;
            row["LastDB"] = 9;
            row["Updated"] = new DateTime(2024, 5, 6);
            row["AllOS"] = true;
            // Id lists are comma-separated text; "3,7,12" is expected back as the ints 3, 7 and
            // 12.
            row["LastLoggedInOS"] = "3,7,12";
            row["CustomOSConfig"] = "5";
            row["PhoneNumber"] = "123";
            row["UserSystemType"] = "AD";
            row["UserSystemUnit"] = "corp";
            // The second row stays all defaults, so the table read must return both users in row
            // order.
            UserRow(table, 5, "bo");

            var users = User.FromDataTable(table);

            // Login comes from the UserName column, while the short Login column ends up as
            // LoginFlag, which is 2 here.
            Assert.Equal(new[] { "anna", "bo" }, users.Select(u => u.Login));
            var anna = users[0];
            Assert.Equal(4, anna.Id);
            Assert.Equal(1, anna.DBA);
            Assert.Equal(2, anna.LoginFlag);
            Assert.Equal(9, anna.LastDb);
            Assert.Equal(new DateTime(2024, 5, 6), anna.Updated);
            Assert.True(anna.AllOses);
            Assert.Equal(new[] { 3, 7, 12 }, anna.LastLoggedInOs);
            Assert.Equal(new[] { 5 }, anna.CustomOsConfig);
            Assert.Equal("123", anna.Phone);
            Assert.Equal(UserSystemType.AD, anna.UserSystemType);
            Assert.Equal("corp", anna.SystemDomain);
        }

        [Fact]
        public void NullColumnsGiveDefaults()
        {
            // Updated defaults to the current time when null, so it is checked to fall between
            // this moment and the end of the read.
            var before = DateTime.Now;
            var user = User.FromDataRow(UserRow(UserTable(), 1, "x"));

            // Null string columns are expected as "", null numbers as 0, null bools as false, null
            // id lists as empty lists and a null system type as Manual.
            Assert.Equal("", user.PasswordHash);
            Assert.Equal("", user.Theme);
            Assert.Equal(0, user.DBA);
            Assert.Equal(0, user.Flag);
            Assert.Equal(0, user.EmployeeNumber);
            Assert.False(user.Deleted);
            Assert.InRange(user.Updated, before, DateTime.Now);
            Assert.Empty(user.LastLoggedInOs);
            Assert.Empty(user.LastLoggedInDepartents);
            Assert.Empty(user.LastLoggedInSites);
            Assert.Empty(user.CustomOsConfig);
            Assert.Equal(UserSystemType.Manual, user.UserSystemType);
        }

        [Theory]
        [InlineData("LastLoggedInOS")]
        [InlineData("LastLoggedInDepartments")]
        [InlineData("LastLoggedInSites")]
        [InlineData("CustomOSConfig")]
        public void EmptyIdListGivesEmptyList(string column)
        {
            var row = UserRow(UserTable(), 1, "x");
            // An empty string, unlike DBNull, must also give an empty list; the other three list
            // columns stay null, so all four lists together must be empty.
            row[column] = "";

            var user = User.FromDataRow(row);

            Assert.Empty(user.LastLoggedInOs.Concat(user.LastLoggedInDepartents).Concat(user.LastLoggedInSites).Concat(user.CustomOsConfig));
        }

        [Fact]
        public void BadIdListThrowsAndMissingInputGivesNull()
        {
            var row = UserRow(UserTable(), 1, "x");
            // The empty entry between the commas must make the read fail with FormatException
            // rather than be skipped.
            row["LastLoggedInSites"] = "1,,2";

            Assert.Throws<FormatException>(() => User.FromDataRow(row));
            Assert.Null(User.FromDataRow(null));
            Assert.Null(User.FromDataTable(null));
            // A table with no rows gives null, not an empty list.
            Assert.Null(User.FromDataTable(UserTable()));
        }

        [Fact]
        public void OrderCopiesCarryItsFieldsAndText()
        {
            var order = new Order { OrderId = 12, OrderNumber = "A-1", ProductId = 3, ProductNumber = "P7", ProductDescription = "Bolt", Active = true };
            order.CS[1] = "red";

            // Both copies are changed after they are made, and the original keeps "red", so each
            // copy must hold its own CS.
            var copy = order.Clone();
            var parameters = order.CloneToOrderParams();
            copy.CS[1] = "blue";
            parameters.CS[1] = "green";

            Assert.Equal("A-1", copy.OrderNumber);
            Assert.Equal("A-1", parameters.OrderNumber);
            Assert.Equal("red", order.CS[1]);
            // Null StartTime, EndTime and Notes print as nothing after the label; every line, the
            // last included, ends with "\n", and ProductId and ProductNumber print under
            // Article_Id and Product_No.
            var text = "OrderId: 12\nOrderNo: A-1\nStartTime: \nEndTime: \nNotes: \nActive: True\nCompleted: False\n" +
                       "Article_Id: 3\nProduct_No: P7\nProduct_Des: Bolt\n";
            Assert.Equal(text, order.ToString());
            Assert.Equal(text, parameters.ToString());
            Assert.Equal(text, copy.ToString());
        }

        [Fact]
        public void OrderCopiesCarryEveryListedField()
        {
            var order = Samples.Fill(new Order());
            // The names come from OrderParameters, so a member added there is checked on all three
            // copy paths.
            var names = Samples.Members(typeof(OrderParameters)).Select(m => m.Name).ToList();

            Samples.AssertCopied(order, order.Clone(), names);
            Samples.AssertCopied(order, order.CloneToOrderParams(), names);

            var parameters = Samples.Fill(new OrderParameters());
            var copy = OrderParameters.CloneFrom(parameters);
            Samples.AssertCopied(parameters, copy, names);
            // CloneFrom must give a new CS collection, not the same reference.
            Assert.NotSame(parameters.CS, copy.CS);
        }

        [Fact]
        public void OrderCopiesReplaceMissingNumbersWithDefaults()
        {
            var order = new Order();
            var copy = order.Clone();
            var parameters = order.CloneToOrderParams();

            // Null numbers become 0 in both copies, except Priority, which becomes
            // Order.DefaultPriority; Clone keeps the values as int? while OrderParameters holds
            // plain ints.
            Assert.Equal(new int?[] { 0, 0, 0, 0, 0, 0, Order.DefaultPriority }, new[] { copy.UserId, copy.Flag, copy.First, copy.Second, copy.ProductId, copy.UnitId, copy.Priority });
            Assert.Equal(new[] { 0, 0, 0, 0, 0, 0, Order.DefaultPriority }, new[] { parameters.UserId, parameters.Flag, parameters.First, parameters.Second, parameters.ProductId, parameters.UnitId, parameters.Priority });
            Assert.Null(parameters.MasterOrderId);
            Assert.Equal(Order.DefaultPriority, order.PriorityNoNull);
            // With no start time the start time text is empty.
            Assert.Equal("", order.StartTimeStr);
        }

        [Theory]
        [InlineData(false, false, OrderType.Planned)]
        [InlineData(true, false, OrderType.Active)]
        [InlineData(false, true, OrderType.Completed)]
        [InlineData(true, true, OrderType.Completed)]
        public void OrderStateCompletedWinsOverActive(bool active, bool completed, OrderType expected)
        {
            // Completed wins over Active, and an order with neither flag is Planned.
            Assert.Equal(expected, new Order { Active = active, Completed = completed }.OrderState);
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void ColoursGiveArgbHexAndTheGoalColourBothWays(bool entity)
        {
            // The entity and report Color helpers must agree, so each case picks one helper's
            // method groups and runs the same assertions.
            Func<System.Drawing.Color, string> hex = entity ? (Func<System.Drawing.Color, string>)EntityColor.ToHexString : ReportColor.ToHexString;
            Func<bool, string> goal = entity ? (Func<bool, string>)EntityColor.GetValueColorComparedToGoal : ReportColor.GetValueColorComparedToGoal;

            // The format is #AARRGGBB in upper-case hex: FromArgb(0x80, 0x12, 0xAB, 0xCD) gives
            // "#8012ABCD", with alpha first.
            Assert.Equal("#FFFF0000", hex(System.Drawing.Color.Red));
            Assert.Equal("#8012ABCD", hex(System.Drawing.Color.FromArgb(0x80, 0x12, 0xAB, 0xCD)));
            // The goal colours are six hex digits with no alpha, unlike ToHexString.
            Assert.Equal("#3AAA35", goal(true));
            Assert.Equal("#ED5056", goal(false));
        }

        [Fact]
        public void SettingsKeepAnUnsetColourAsNull()
        {
            var settings = new BRATAFEN.BL.Reports.Entity.Settings(true, 0, null, System.Drawing.Color.Empty, System.Drawing.Color.Green);

            // Color.Empty must come back as null rather than as a hex string, while Green gives
            // "#FF008000"; these arguments also give a time-unit coefficient of 1 and an empty
            // code.
            Assert.Equal((null, "#FF008000", 1, ""), (settings.UncodedDTOColor, settings.ExecutionTimeColor, settings.TimeUnitCoeff, settings.TimeUnitCode));
        }
    }
}
