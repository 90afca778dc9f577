/*
 * Holds one public static string whose name marks it for message box titles.
 */
namespace RenbeBex
{
    class AppDetails
    {
        public static string MessageBoxTitle = "Evnolix Time Attendance.";
    }
}
