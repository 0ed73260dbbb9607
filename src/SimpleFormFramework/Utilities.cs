using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Office = Microsoft.Office.Core;
using Microsoft.Office.Interop.Word;
using System.Text.RegularExpressions;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;


namespace SimpleFormFramework
{
    public class Utilities
    {
        public static Office.COMAddIn getAddInObject(Document oDoc)
        {
            try
            {
                // The COM Item call takes its index by ref as an object, hence the boxed name.
                object index = getAddInName();
                return oDoc.Application.COMAddIns.Item(ref index);
            }
            catch (Exception exc)
            {
                new PhoneHQ("CheckQuotes:Tried to get LMOApi handle failed", exc.Message);
                // Callers get null when the add-in cannot be found, after the error has been
                // reported.
                return null;
            }
        }

        public static string getAddInName()
        {
            // A missing key falls back to the add-in name used before the registry value existed.
            RegistryKey addinKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"Software\LMO");

            if (addinKey == null)
            {
                //if this key was not created when the addin was installed, use the previous name
                return "Telbeno";
            }
            try
            {
                string telbenoAddinName = (string)addinKey.GetValue("LMOAddInName");

                //if this key was created when the addin was installed, use thoseName
                return telbenoAddinName == null ? "Telbeno" : telbenoAddinName;
            }
            catch (Exception exc)
            {
                new PhoneHQ("Error reading registry for LMOAddInName", exc.GetType().ToString ());
                return "Telbeno";
            }
            finally
            {
                addinKey.Close();
            }

        }

        /// <summary>
        /// builds a regular expression string from a dictionary 
        /// sorted by size of the key
        /// example
        /// "TELBENO"=>5, "LX"=>2, "555-1212"=>8, "!@#$"=>4
        /// results in string:   555-1212|TELBENO|!@#$|LX
        /// builds a string for you to use in Regex.Match function
        /// </summary>
        /// <param name="tlkup">keys, sizes</param>
        /// <param name="max_len">the largest key size</param>
        /// <param name="optional_dots">replace dots with optional dots</param>
        public static String buildRegexString(Dictionary<string, int> tlkup, int max_len,bool optional_dots=false)
        {
            String regexStr = "";
            
            // Walking lengths from max_len down to 1 puts longer keys first, so in an alternation
            // the longer key wins over a shorter key it begins with. Keys whose size is 0 or above
            // max_len are never emitted.
            for (int i = max_len; i > 0; i--)
            {
                foreach (String s in tlkup.Keys)
                {
                    if (tlkup[s] == i)
                    {
                        // Keys are separated by "|", with none after the last: an empty
                        // alternative would match anywhere.
                        regexStr += (regexStr.Length > 0 ? "|" : "") + s;
                    }
                }
            }
            // Dots are escaped only after joining. With optional_dots, "L.X." becomes "L\.?X\.?"
            // so the match also accepts "LX".
            if (!optional_dots)
            {
                regexStr = regexStr.Replace(".", @"\.");
            }
            else
            {
                regexStr = regexStr.Replace(".", @"\.?");
            }
            return regexStr;
        }

        /// <summary>
        /// Removes duplicates from a string of keys separated by "|"
        /// and orders the keys by size
        /// example
        /// "LX|TELBENO|LX|..."
        /// results in string:   TELBENO|\.\.\.|LX
        /// builds a string for you to use in Regex.Match function
        /// </summary>
        /// <param name="str">repeated string</param>
        public static String cleanRegexStr(String str)
        {
            Dictionary<string, int> dict = new Dictionary<string, int>();
            // A trailing "|" yields an empty entry here. Its length is 0, so buildRegexString
            // drops it.
            string[] strArr = str.Split('|');
            int max_len = 0; // 1,2,3 ...

            //remove dups
            foreach (string s in strArr)
            {
                // The first occurrence of a key is kept; later duplicates are ignored. Sizes come
                // from the raw key length, before dots are escaped.
                if (!dict.ContainsKey(s))
                {
                    max_len = Math.Max(max_len, s.Length);
                    dict[s] = s.Length;
                }
            }
            // Dots are always escaped here, so "..." becomes "\.\.\.", as in the summary example.
            return Utilities.buildRegexString(dict, max_len, false);
        }


        // make phone numbers (512) 222-2222 into 5122222222
        public static string compact(string str)
        {
            // Null yields an empty string, so callers can compare the result without a null check.
            if (str == null) { return ""; }
            //
            // Remove "and " from string
            //
            str = str.Replace(" and ", "");

            //
            // Remove all whitespace (including new line)
            //
            str = Regex.Replace(str, @"\s", "");
            //
            // remove all "."
            // for "l.x."-->lx  "555.1212"->5551212
            str = Regex.Replace(str, @"\.", "");
            //
            // Remove all non word characters
            // "(555)#@!123-$%^4567"
            str = Regex.Replace(str, @"\W", "");
            return str;
        }


        public static String convertFromBin(String filePath)
        {
            String text_file_content, binary_file_content;
            String key = "XOR_KEY_PLACEHOLDER";
            // The whole file is read as text first, whether or not it is scrambled.
            using (TextReader reader = new StreamReader(filePath))
            {
                text_file_content = reader.ReadToEnd();
            }

            // Only files ending in ".bin" are unscrambled; any other path returns its text
            // unchanged.
            if (filePath.EndsWith(".bin"))
            {
                StringBuilder result = new StringBuilder();
                for (int i = 0; i < text_file_content.Length; i++)
                    result.Append((char)(text_file_content[i] ^ key[i % key.Length]));
                return result.ToString();
            }
            else
            {
                return text_file_content;
            }
            
        }



    }
}
