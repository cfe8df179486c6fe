using System;
using System.Globalization;

namespace BLL.Workflow.Helper
{
    public static class DateUtilities
    {
        /// <summary>
        /// The Umm al-Qura date of the given day moved by adjustDays, as "yyyy/MM/dd".
        /// </summary>
        public static string ConvertDateToHijri(DateTime date, int adjustDays)
        {
            var calendar = new UmAlQuraCalendar();
            var day = date.AddDays(adjustDays);
            return $"{calendar.GetYear(day):0000}/{calendar.GetMonth(day):00}/{calendar.GetDayOfMonth(day):00}";
        }
    }
}
