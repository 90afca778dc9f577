/*
 * Turns a device's error code into a message, with one table for each family of controls. In
 * GetErrorInfo1 a 1 means success, 0 means no data and negative codes are failures. In
 * GetErrorInfo2 a 0 means success and positive codes are failures. A code with no case gives
 * "Unknown error" with the number, so neither method throws.
 */
namespace Sync_WebRequest
{
    /// <summary>
    /// A device's error code as text: GetErrorInfo1 for the ZK family's GetLastError, GetErrorInfo2
    /// for the SB100PC, CM Interface and SBXPC controls.
    /// </summary>
    public static class ErrorDetails
    {
        public static string GetErrorInfo1(int code)
        {
            switch (code)
            {
                case 1: return "Operation succeeded";
                case 0: return "No data returned";
                case -1: return "The device is not connected";
                case -2: return "Read or write error on the device";
                case -3: return "Data size is wrong";
                case -4: return "Not enough space on the device";
                case -5: return "The data already exists";
                case -10: return "Data length is wrong";
                case -100: return "Operation not supported or data not found";
                case -201: return "The device is busy";
                case -307: return "Cannot connect to the device";
                // The only positive failure code in this table.
                case 4: return "Wrong parameter";
                default: return "Unknown error (code " + code + ")";
            }
        }

        /// <summary>
        /// Codes 0 and 1 mean the opposite here from GetErrorInfo1, so a code must be sent to the
        /// method of the control family that returned it.
        /// </summary>
        public static string GetErrorInfo2(int code)
        {
            switch (code)
            {
                case 0: return "Operation succeeded";
                case 1: return "Cannot open the port of the device";
                case 2: return "Write to the device failed";
                case 3: return "Read from the device failed";
                case 4: return "Wrong parameter";
                case 5: return "Operation not carried out";
                case 6: return "No more log data";
                case 7: return "Memory error";
                case 8: return "Another user is using the device";
                default: return "Unknown error (code " + code + ")";
            }
        }
    }
}
