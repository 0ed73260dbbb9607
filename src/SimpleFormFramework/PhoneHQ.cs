/*
 * Reports an error message and exception type through LMOInstrumentation when built with those two
 * arguments; the parameterless constructor sends nothing. Two helpers read values from the REGKEY
 * key under HKEY_LOCAL_MACHINE.
 */
using System;

namespace SimpleFormFramework
{
    public class PhoneHQ
    {
        private const string REGKEY = @"SOFTWARE\CALROREX\CITRUS";

        public PhoneHQ()
        {
        }

        public PhoneHQ(string msg, string excType)
        {
            this.sendMessageToHQ(msg, excType);
        }

        private string GetCitrusID()
        {
            return Microsoft.Win32.Registry.LocalMachine.OpenSubKey(REGKEY).GetValue("productID") as string;
        }

        private string GetCitrusVersion()
        {
            return Microsoft.Win32.Registry.LocalMachine.OpenSubKey(REGKEY).GetValue("Version") as string;
        }

        private void sendMessageToHQ(string errmsg, string excType)
        {
            try
            {
                LMOInstrumentation lmoi = new LMOInstrumentation();
                lmoi.SendTelbenoDTException(excType, errmsg);
            }
            catch
            {
                // Any exception while reporting is swallowed, so it never reaches the caller.
                return;
            }
        }

    }
}
