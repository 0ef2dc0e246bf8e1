/*
 * One calendar appointment as a flat serializable record. It has the same 27 fields as
 * ScheduleManage, but with nullable numbers and dates and no initializers. Moving values into a
 * ScheduleManage needs a value for each null, because ScheduleManage uses plain int and DateTime.
 */
using System;

namespace CustomClassLibrary.Models.Model
{
    /// <summary>
    /// [Serializable] lets formatters that work on fields persist this object, so renaming a
    /// private field changes the stored form.
    /// </summary>
    [Serializable]
    public class Appointments
    {
        /// <summary>
        /// UniqueID is a plain int, so an unset id is 0; ScheduleManage names the same value
        /// Uniqueid.
        /// </summary>
        private int _uniqueid;
        /// <summary>
        /// Exposed as Type here and as AType in ScheduleManage.
        /// </summary>
        private int? _type;
        private DateTime? _startdate;
        private DateTime? _enddate;
        /// <summary>
        /// Non-nullable bools such as AllDay default to false when unset.
        /// </summary>
        private bool _allday;
        /// <summary>
        /// String fields start null here, whereas ScheduleManage initializes the matching fields to
        /// empty strings.
        /// </summary>
        private string _subject;
        private string _location;
        private string _description;
        private int? _status;
        private int? _label;
        private int? _resourceid;
        private string _resourceids;
        private string _reminderinfo;
        private string _recurrenceinfo;
        private string _timezoneid;
        private string _customfield1;
        private string _userGUID;
        private bool _sMSReminder;
        private bool _terReminder;
        /// <summary>
        /// SMS and Ter reminders each carry three moments: a full date-time, a Date value and a
        /// DateTimes value. ScheduleManage fills Date with today's midnight and DateTimes with the
        /// current time of day, and nothing here keeps the three consistent.
        /// </summary>
        private DateTime? _sMSReminderDateTime;
        private DateTime? _terReminderDateTime;
        private DateTime? _sMSReminderDate;
        private DateTime? _terReminderDate;
        private DateTime? _sMSReminderDateTimes;
        private DateTime? _terReminderDateTimes;
        /// <summary>
        /// Defaults to false here but to true in ScheduleManage, so an object built without setting
        /// it differs between the two classes.
        /// </summary>
        private bool _deleteScheduler;
        private string _natificationTel;

        /// <summary>
        /// Leaves every field at its type default: null for strings and nullable values, 0 or false
        /// otherwise.
        /// </summary>
        public Appointments()
        { }

        public int UniqueID
        {
            get { return _uniqueid; }
            set { _uniqueid = value; }
        }

        public int? Type
        {
            get { return _type; }
            set { _type = value; }
        }

        public DateTime? StartDate
        {
            get { return _startdate; }
            set { _startdate = value; }
        }

        public DateTime? EndDate
        {
            get { return _enddate; }
            set { _enddate = value; }
        }

        public bool AllDay
        {
            get { return _allday; }
            set { _allday = value; }
        }

        public string Subject
        {
            get { return _subject; }
            set { _subject = value; }
        }

        public string Location
        {
            get { return _location; }
            set { _location = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public int? Status
        {
            get { return _status; }
            set { _status = value; }
        }

        public int? Label
        {
            get { return _label; }
            set { _label = value; }
        }

        public int? ResourceID
        {
            get { return _resourceid; }
            set { _resourceid = value; }
        }

        public string ResourceIDs
        {
            get { return _resourceids; }
            set { _resourceids = value; }
        }

        public string ReminderInfo
        {
            get { return _reminderinfo; }
            set { _reminderinfo = value; }
        }

        public string RecurrenceInfo
        {
            get { return _recurrenceinfo; }
            set { _recurrenceinfo = value; }
        }

        public string TimeZoneId
        {
            get { return _timezoneid; }
            set { _timezoneid = value; }
        }

        public string CustomField1
        {
            get { return _customfield1; }
            set { _customfield1 = value; }
        }

        public string UserGUID
        {
            get { return _userGUID; }
            set { _userGUID = value; }
        }

        public bool SMSReminder
        {
            get { return _sMSReminder; }
            set { _sMSReminder = value; }
        }

        public bool TerReminder
        {
            get { return _terReminder; }
            set { _terReminder = value; }
        }

        public DateTime? SMSReminderDateTime
        {
            get { return _sMSReminderDateTime; }
            set { _sMSReminderDateTime = value; }
        }

        public DateTime? TerReminderDateTime
        {
            get { return _terReminderDateTime; }
            set { _terReminderDateTime = value; }
        }

        public DateTime? SMSReminderDateTimes
        {
            get { return _sMSReminderDateTimes; }
            set { _sMSReminderDateTimes = value; }
        }

        public DateTime? TerReminderDateTimes
        {
            get { return _terReminderDateTimes; }
            set { _terReminderDateTimes = value; }
        }

        public DateTime? SMSReminderDate
        {
            get { return _sMSReminderDate; }
            set { _sMSReminderDate = value; }
        }

        public DateTime? TerReminderDate
        {
            get { return _terReminderDate; }
            set { _terReminderDate = value; }
        }

        public bool DeleteScheduler
        {
            get { return _deleteScheduler; }
            set { _deleteScheduler = value; }
        }

        /// <summary>
        /// Held as text with no format check.
        /// </summary>
        public string NatificationTel
        {
            get { return _natificationTel; }
            set { _natificationTel = value; }
        }
    }
}
