using System;
using System.Globalization;
using System.Runtime.InteropServices;

namespace QuaviNex.Common
{
    /// <summary>
    /// Sets the machine's clock, as DataServerHelper does to follow the local service's time.
    /// </summary>
    public class SystemTimeHelper
    {
        [StructLayout(LayoutKind.Sequential)]
        private struct SYSTEMTIME
        {
            public ushort wYear;
            public ushort wMonth;
            public ushort wDayOfWeek;
            public ushort wDay;
            public ushort wHour;
            public ushort wMinute;
            public ushort wSecond;
            public ushort wMilliseconds;
        }

        [DllImport("kernel32.dll", SetLastError = true)]
        private static extern bool SetLocalTime(ref SYSTEMTIME time);

        /// <summary>
        /// Sets the local time to a "yyyy-MM-dd HH:mm:ss" text; true when the system took it.
        /// </summary>
        public static bool SetLocalTimeByStr(string text)
        {
            DateTime time = DateTime.ParseExact(text, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            SYSTEMTIME systemTime = new SYSTEMTIME
            {
                wYear = (ushort)time.Year,
                wMonth = (ushort)time.Month,
                wDayOfWeek = (ushort)time.DayOfWeek,
                wDay = (ushort)time.Day,
                wHour = (ushort)time.Hour,
                wMinute = (ushort)time.Minute,
                wSecond = (ushort)time.Second
            };
            return SetLocalTime(ref systemTime);
        }
    }
}
