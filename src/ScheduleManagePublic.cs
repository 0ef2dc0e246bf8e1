/*
 * ScheduleManage is one schedule entry with non-nullable fields and initializers, so a fresh
 * instance already has today's dates, empty strings and reminder times; ScheduleManageList wraps a
 * list of them. Field initializers run per instance, so every time-based default reflects the
 * moment of construction.
 */
using System;
using System.Collections.Generic;

namespace CustomClassLibrary
{
    public class ScheduleManage
    {
        /// <summary>
        /// 0 until set; nothing here assigns ids.
        /// </summary>
        private int uniqueid;

        public int Uniqueid
        {
            get { return uniqueid; }
            set { uniqueid = value; }
        }

        /// <summary>
        /// Named AType here and Type in Appointments.
        /// </summary>
        private int atype;

        public int AType
        {
            get { return atype; }
            set { atype = value; }
        }
        private DateTime startdate = System.DateTime.Now;

        public DateTime Startdate
        {
            get { return startdate; }
            set { startdate = value; }
        }
        /// <summary>
        /// Start and end each read DateTime.Now separately, so a fresh entry ends at its start or a
        /// few ticks after it.
        /// </summary>
        private DateTime enddate = System.DateTime.Now;

        public DateTime Enddate
        {
            get { return enddate; }
            set { enddate = value; }
        }

        private bool allday;

        public bool Allday
        {
            get { return allday; }
            set { allday = value; }
        }
        /// <summary>
        /// Text fields start as "" so callers can read them without null checks; UserGUID is the
        /// one string without this.
        /// </summary>
        private string subject = "";

        public string Subject
        {
            get { return subject; }
            set { subject = value; }
        }
        private string location = "";

        public string Location
        {
            get { return location; }
            set { location = value; }
        }
        private string description = "";

        public string Description
        {
            get { return description; }
            set { description = value; }
        }
        /// <summary>
        /// Status, Label and Resourceid are plain ints defaulting to 0, where Appointments allows
        /// null.
        /// </summary>
        private int status;

        public int Status
        {
            get { return status; }
            set { status = value; }
        }
        private int label;

        public int Label
        {
            get { return label; }
            set { label = value; }
        }
        private int resourceid;

        public int Resourceid
        {
            get { return resourceid; }
            set { resourceid = value; }
        }

        private string resourceids = "";

        public string Resourceids
        {
            get { return resourceids; }
            set { resourceids = value; }
        }
        private string reminderinfo = "";

        public string Reminderinfo
        {
            get { return reminderinfo; }
            set { reminderinfo = value; }
        }
        private string recurrenceinfo = "";

        public string Recurrenceinfo
        {
            get { return recurrenceinfo; }
            set { recurrenceinfo = value; }
        }
        private string timezoneid = "";

        public string Timezoneid
        {
            get { return timezoneid; }
            set { timezoneid = value; }
        }
        private string customfield1 = "";

        public string Customfield1
        {
            get { return customfield1; }
            set { customfield1 = value; }
        }
        /// <summary>
        /// The only string here without an initializer, so it stays null rather than "" or "noid"
        /// until set.
        /// </summary>
        private string userGUID;

        public string UserGUID
        {
            get { return userGUID; }
            set { userGUID = value; }
        }
        private bool sMSReminder = false;

        public bool SMSReminder
        {
            get { return sMSReminder; }
            set { sMSReminder = value; }
        }
        private bool terReminder = false;

        public bool TerReminder
        {
            get { return terReminder; }
            set { terReminder = value; }
        }
        /// <summary>
        /// Full reminder moments default to the construction time, including fractions of a second.
        /// </summary>
        private DateTime sMSReminderDateTime = System.DateTime.Now;

        public DateTime SMSReminderDateTime
        {
            get { return sMSReminderDateTime; }
            set { sMSReminderDateTime = value; }
        }
        private DateTime terReminderDateTime = System.DateTime.Now;

        public DateTime TerReminderDateTime
        {
            get { return terReminderDateTime; }
            set { terReminderDateTime = value; }
        }

        /// <summary>
        /// Formatting to yyyy-MM-dd and parsing back with Convert.ToDateTime drops the time: an
        /// object built at 14:05:33.7 gets that day at 00:00:00.
        /// </summary>
        private DateTime sMSReminderDate = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd"));

        public DateTime SMSReminderDate
        {
            get { return sMSReminderDate; }
            set { sMSReminderDate = value; }
        }
        /// <summary>
        /// Parsing a time-only string fills in today's date, so this becomes today at the current
        /// time truncated to whole seconds, for example 14:05:33 in the case above; both parses use
        /// the current culture.
        /// </summary>
        private DateTime sMSReminderDateTimes = Convert.ToDateTime(System.DateTime.Now.ToString("HH:mm:ss"));

        public DateTime SMSReminderDateTimes
        {
            get { return sMSReminderDateTimes; }
            set { sMSReminderDateTimes = value; }
        }

        /// <summary>
        /// The Ter reminder pair repeats the SMS defaults: the date at midnight here, and the time
        /// of day in TerReminderDateTimes.
        /// </summary>
        private DateTime terReminderDate = Convert.ToDateTime(System.DateTime.Now.ToString("yyyy-MM-dd"));

        public DateTime TerReminderDate
        {
            get { return terReminderDate; }
            set { terReminderDate = value; }
        }
        private DateTime terReminderDateTimes = Convert.ToDateTime(System.DateTime.Now.ToString("HH:mm:ss"));

        public DateTime TerReminderDateTimes
        {
            get { return terReminderDateTimes; }
            set { terReminderDateTimes = value; }
        }

        /// <summary>
        /// Defaults to true, unlike the false default in Appointments.
        /// </summary>
        private bool deleteScheduler = true;

        public bool DeleteScheduler
        {
            get { return deleteScheduler; }
            set { deleteScheduler = value; }
        }
        private string natificationTel = "";

        public string NatificationTel
        {
            get { return natificationTel; }
            set { natificationTel = value; }
        }

    }

    public class ScheduleManageList
    {
        /// <summary>
        /// Null until assigned; add entries only after setting a list.
        /// </summary>
        private List<ScheduleManage> schedules;
        /// <summary>
        /// 日程查询列表
        /// </summary>
        public List<ScheduleManage> Schedules
        {
            get { return schedules; }
            set { schedules = value; }
        }
    }

}
