/*
 * Builds DataTables with the appointment columns and checks how the BLL GetModelList turns each
 * row into a model. String cells become ints, bools and dates, and reminder date-times are also
 * split into a separate date and time of day. DBNull cells give empty strings or nulls, an empty
 * table gives an empty list, and a non-numeric id throws FormatException. It also checks the DAL
 * DataRowToModel on a null row.
 */
using System;
using System.Data;
using Xunit;

namespace CustomClassLibrary.Tests
{
    public class AppointmentsTests
    {
        /// <summary>
        /// Rows are filled in this column order, so each row array must match its order and length;
        /// adding a column means widening every row in both tests.
        /// </summary>
        static readonly string[] Columns =
        {
            "UniqueID", "AType", "StartDate", "EndDate", "AllDay", "Subject", "Location", "Description",
            "Status", "Label", "ResourceID", "ResourceIDs", "ReminderInfo", "RecurrenceInfo", "TimeZoneId",
            "CustomField1", "SMSReminder", "TerReminder", "TerReminderDateTime", "SMSReminderDateTime",
            "DeleteScheduler", "NatificationTel"
        };

        /// <summary>
        /// Columns added by name alone are string-typed, so the cells hold the given strings or
        /// DBNull and the reader under test has to parse text.
        /// </summary>
        static DataTable Table(params object[][] rows)
        {
            DataTable table = new DataTable();
            foreach (string column in Columns)
            {
                table.Columns.Add(column);
            }
            foreach (object[] row in rows)
            {
                table.Rows.Add(row);
            }
            return table;
        }

        [Fact]
        public void GetModelListReadsEachRowInOrder()
        {
            // Row one has AllDay "1", SMSReminder "True", DeleteScheduler "true" and TerReminder
            // "0". Row two has AllDay "0", TerReminder "1", DeleteScheduler "False" and an empty
            // TerReminderDateTime. The assertions pin which spellings read as true.
            DataTable table = Table(
                new object[] { "7", "1", "2026-12-13 09:00:00", "2026-12-13 10:30:00", "1", "会议", "Room 1", "Plan",
                    "2", "3", "4", "<Resources />", "<Reminder />", "", "China Standard Time", "x",
                    "True", "0", "2026-12-12 14:05:07", "2026-12-11 08:15:30", "true", "13800138000" },
                new object[] { "8", "2", "2026-12-14 00:00:00", "2026-12-15 00:00:00", "0", "Trip", "", "",
                    "0", "0", "1", "", "", "", "", "",
                    "0", "1", "", "", "False", "" });

            var models = new CustomClassLibrary.Models.BLL.Appointments().GetModelList(table);

            Assert.Equal(2, models.Count);
            var first = models[0];
            Assert.Equal(7, first.UniqueID);
            // The AType column lands in the model's Type property.
            Assert.Equal(1, first.Type);
            Assert.Equal(new DateTime(2026, 12, 13, 10, 30, 0), first.EndDate);
            Assert.True(first.AllDay);
            Assert.Equal("会议", first.Subject);
            Assert.Equal(new int?[] { 2, 3, 4 }, new[] { first.Status, first.Label, first.ResourceID });
            Assert.Equal("China Standard Time", first.TimeZoneId);
            Assert.True(first.SMSReminder);
            Assert.False(first.TerReminder);
            Assert.True(first.DeleteScheduler);
            // "2026-12-12 14:05:07" is kept whole and also split: TerReminderDate is 2026-12-12 at
            // midnight and TerReminderDateTimes carries 14:05:07 as its time of day. The SMS
            // fields split "2026-12-11 08:15:30" the same way.
            Assert.Equal(new DateTime(2026, 12, 12, 14, 5, 7), first.TerReminderDateTime);
            Assert.Equal(new DateTime(2026, 12, 12), first.TerReminderDate);
            Assert.Equal(new TimeSpan(14, 5, 7), first.TerReminderDateTimes.Value.TimeOfDay);
            Assert.Equal(new DateTime(2026, 12, 11), first.SMSReminderDate);
            Assert.Equal(new TimeSpan(8, 15, 30), first.SMSReminderDateTimes.Value.TimeOfDay);
            Assert.Equal("13800138000", first.NatificationTel);

            var second = models[1];
            Assert.Equal(8, second.UniqueID);
            Assert.False(second.AllDay);
            Assert.True(second.TerReminder);
            Assert.False(second.DeleteScheduler);
            // An empty date cell reads as null rather than throwing.
            Assert.Null(second.TerReminderDateTime);
        }

        [Fact]
        public void NullsEmptyTablesNullRowsAndBadNumbersFollowTheReadRules()
        {
            // Every cell is DBNull except UniqueID, which is "9" so the id parse succeeds.
            object[] nulls = new object[Columns.Length];
            Array.Fill(nulls, DBNull.Value);
            nulls[0] = "9";
            var model = new CustomClassLibrary.Models.BLL.Appointments().GetModelList(Table(nulls))[0];

            Assert.Equal(9, model.UniqueID);
            // DBNull text columns differ: Subject and CustomField1 come back as empty strings,
            // while NatificationTel and StartDate stay null.
            Assert.Equal("", model.Subject);
            Assert.Equal("", model.CustomField1);
            Assert.Null(model.NatificationTel);
            Assert.Null(model.StartDate);
            Assert.Empty(new CustomClassLibrary.Models.BLL.Appointments().GetModelList(Table()));
            // Given a null row, the DAL reader returns a model with UniqueID left at 0 instead of
            // throwing.
            Assert.Equal(0, new CustomClassLibrary.Models.DAL.Appointments().DataRowToModel(null).UniqueID);

            // Reusing the array with a non-numeric id shows the id is parsed strictly and the
            // FormatException escapes GetModelList.
            nulls[0] = "A-1";
            Assert.Throws<FormatException>(() => new CustomClassLibrary.Models.BLL.Appointments().GetModelList(Table(nulls)));
        }
    }
}
