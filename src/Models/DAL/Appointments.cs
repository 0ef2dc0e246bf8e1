/*
 * Copies one DataRow of appointment columns onto a new Appointments model, one column at a time.
 * Numeric and date columns are parsed from their string form, and only when that string is
 * non-empty. Text columns are copied as strings, and flag columns become true for "1" or "true" in
 * any case. Each reminder timestamp is also split into a date-only part and a time-of-day part.
 */
using System;
using System.Data;
using System.Data.SqlClient;
namespace CustomClassLibrary.Models.DAL
{
	/// <summary>
	/// 数据访问类:Appointments
	/// </summary>
	public class Appointments
	{
		#region  BasicMethod

        /// <summary>
		/// 得到一个对象实体
		/// </summary>
		public CustomClassLibrary.Models.Model.Appointments DataRowToModel(DataRow row)
		{
			// The model is created before the null check, so a null row returns a model with
			// default values instead of null.
			CustomClassLibrary.Models.Model.Appointments model=new CustomClassLibrary.Models.Model.Appointments();
			if (row != null)
			{
				// A database null converts to an empty string through ToString, so the empty check
				// is what leaves such columns at their defaults. int.Parse throws on non-numeric
				// text, and the indexer throws if the column does not exist.
				if(row["UniqueID"]!=null && row["UniqueID"].ToString()!="")
				{
					model.UniqueID=int.Parse(row["UniqueID"].ToString());
				}
				if(row["AType"]!=null && row["AType"].ToString()!="")
				{
					// The AType column fills the Type property.
					model.Type=int.Parse(row["AType"].ToString());
				}
				if(row["StartDate"]!=null && row["StartDate"].ToString()!="")
				{
					// DateTime.Parse reads the string under the current culture.
					model.StartDate=DateTime.Parse(row["StartDate"].ToString());
				}
				if(row["EndDate"]!=null && row["EndDate"].ToString()!="")
				{
					model.EndDate=DateTime.Parse(row["EndDate"].ToString());
				}
				if(row["AllDay"]!=null && row["AllDay"].ToString()!="")
				{
					// For example, "1", "True" and "TRUE" give true, while "0" or "yes" give
					// false.
					if((row["AllDay"].ToString()=="1")||(row["AllDay"].ToString().ToLower()=="true"))
					{
						model.AllDay=true;
					}
					else
					{
						model.AllDay=false;
					}
				}
				if(row["Subject"]!=null)
				{
					// This column has no empty check, so a database null becomes an empty string
					// rather than leaving the default.
					model.Subject=row["Subject"].ToString();
				}
				if(row["Location"]!=null)
				{
					model.Location=row["Location"].ToString();
				}
				if(row["Description"]!=null)
				{
					model.Description=row["Description"].ToString();
				}
				if(row["Status"]!=null && row["Status"].ToString()!="")
				{
					// Status, Label and ResourceID follow the same rule as the other integer
					// columns.
					model.Status=int.Parse(row["Status"].ToString());
				}
				if(row["Label"]!=null && row["Label"].ToString()!="")
				{
					model.Label=int.Parse(row["Label"].ToString());
				}
				if(row["ResourceID"]!=null && row["ResourceID"].ToString()!="")
				{
					model.ResourceID=int.Parse(row["ResourceID"].ToString());
				}
				if(row["ResourceIDs"]!=null)
				{
					model.ResourceIDs=row["ResourceIDs"].ToString();
				}
				if(row["ReminderInfo"]!=null)
				{
					model.ReminderInfo=row["ReminderInfo"].ToString();
				}
				if(row["RecurrenceInfo"]!=null)
				{
					model.RecurrenceInfo=row["RecurrenceInfo"].ToString();
				}
				if(row["TimeZoneId"]!=null)
				{
					model.TimeZoneId=row["TimeZoneId"].ToString();
				}
				if(row["CustomField1"]!=null)
				{
					model.CustomField1=row["CustomField1"].ToString();
				}
                if (row["SMSReminder"] != null && row["SMSReminder"].ToString() != "")
                {
                    if ((row["SMSReminder"].ToString() == "1") || (row["SMSReminder"].ToString().ToLower() == "true"))
                    {
                        model.SMSReminder = true;
                    }
                    else
                    {
                        model.SMSReminder = false;
                    }
                }
                if (row["TerReminder"] != null && row["TerReminder"].ToString() != "")
                {
                    if ((row["TerReminder"].ToString() == "1") || (row["TerReminder"].ToString().ToLower() == "true"))
                    {
                        model.TerReminder = true;
                    }
                    else
                    {
                        model.TerReminder = false;
                    }
                }
                if (row["TerReminderDateTime"] != null && row["TerReminderDateTime"].ToString() != "")
                {
                    model.TerReminderDateTime = DateTime.Parse(row["TerReminderDateTime"].ToString());
                    // Formatting as "yyyy-MM-dd" and parsing it back keeps only the day, at
                    // midnight.
                    model.TerReminderDate = Convert.ToDateTime(Convert.ToDateTime(row["TerReminderDateTime"]).ToString("yyyy-MM-dd"));
                    // Parsing a time-only string such as "14:30:05" gives that time on the current
                    // day, not on the reminder's day.
                    model.TerReminderDateTimes = Convert.ToDateTime(Convert.ToDateTime(row["TerReminderDateTime"]).ToString("HH:mm:ss"));
                }
                if (row["SMSReminderDateTime"] != null && row["SMSReminderDateTime"].ToString() != "")
                {
                    model.SMSReminderDateTime = DateTime.Parse(row["SMSReminderDateTime"].ToString());
                    // This applies the same three-way split as the other reminder timestamp: the
                    // full value, the midnight of that day, and the time of day on today's date.
                    model.SMSReminderDate = Convert.ToDateTime(Convert.ToDateTime(row["SMSReminderDateTime"]).ToString("yyyy-MM-dd"));
                    model.SMSReminderDateTimes = Convert.ToDateTime(Convert.ToDateTime(row["SMSReminderDateTime"]).ToString("HH:mm:ss"));
                }
                if (row["DeleteScheduler"] != null && row["DeleteScheduler"].ToString() != "")
                {
                    // DeleteScheduler uses the same "1"/"true" flag rule as AllDay.
                    if ((row["DeleteScheduler"].ToString() == "1") || (row["DeleteScheduler"].ToString().ToLower() == "true"))
                    {
                        model.DeleteScheduler = true;
                    }
                    else
                    {
                        model.DeleteScheduler = false;
                    }
                }
                // Unlike the other text columns, this one is set only when non-empty, so a
                // database null leaves the default.
                if (row["NatificationTel"] != null && row["NatificationTel"].ToString() != "")
                {
                    model.NatificationTel = row["NatificationTel"].ToString();
                }
            }
			return model;
		}

		#endregion  BasicMethod
	}
}
