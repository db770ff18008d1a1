/*
 * Method attribute, one per method, holding a date built from numbers or parsed from text, and
 * telling whether it lies after today's local date.
 */
using System;

namespace CalreNix
{
    [AttributeUsage(
        AttributeTargets.Method,
        AllowMultiple = false)]
    public class DateTimeAttribute :
        Attribute
    {
        private DateTime _date;

        public DateTimeAttribute(
            int year,
            int month,
            int day)
        {
            _date = new DateTime(
                year,
                month,
                day);
        }

        public DateTimeAttribute(
            string date)
        {
            // An unparsable string leaves the date at DateTime.MinValue.
            DateTime.TryParse(
                date,
                out _date);
        }

        public DateTime Date =>
            _date;

        public bool IsAfterToday()
        {
            return Date > DateTime.Today;
        }
    }
}
