/*
 * Reads, rewrites and clears Shareaza values in the current user's registry under
 * Software\Shareaza\Shareaza. CleanRFL deletes entries from the Recent File List key. GetValues
 * and SetValues work on the Search subkey and use IsValidValue to pick value names that start with
 * "Search" or "Filter" and carry exactly one dot followed by an integer. SetValues deletes every
 * matching value before writing the new list as freshly numbered values. Failures come back
 * through an out Exception parameter, and progress and skipped items are written to Program.Log.
 */
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ShareazaCleaner
{
    public static class ShareazaRegistry
    {
        [Flags]
        public enum ValueType
        {
            None = 0x0,
            /// <summary>
            /// Pulls the Search.00 and Search.00.xx values
            /// </summary>
            Searches = 0x1,
            /// <summary>
            /// Pulls the Filter.00 and Filter.00.xx values
            /// </summary>
            Filters = 0x2
        }

        /// <summary>
        /// Held in upper case because IsValidValue upper-cases each name before comparing, which
        /// makes the prefix match ignore case.
        /// </summary>
        private static readonly string SEARCHBASE = "Search".ToUpperInvariant();
        private static readonly string FILTERBASE = "Filter".ToUpperInvariant();

        /// <summary>
        /// Deletes only the value whose name equals specificValue, ignoring case, or every value
        /// when specificValue is null or empty. If the key is absent nothing is deleted, nothing is
        /// logged and anyEx stays null.
        /// </summary>
        public static void CleanRFL(string specificValue, out Exception anyEx)
        {
            anyEx = null;
            try
            {
                using RegistryKey rkRFL = Registry.CurrentUser.OpenSubKey(@"Software\Shareaza\Shareaza\Recent File List", true);
                List<string> lstFilesToDelete = new List<string>(8);

                if (rkRFL != null)
                {
                    foreach (string s in rkRFL.GetValueNames())
                    {
                        if (!string.IsNullOrEmpty(specificValue))
                        {
                            if (specificValue.Equals(s, StringComparison.InvariantCultureIgnoreCase))
                                lstFilesToDelete.Add(s);
                        }
                        else
                        {
                            lstFilesToDelete.Add(s);
                        }
                    }

                    foreach (string s in lstFilesToDelete)
                    {
                        // Passing false means a value that is already gone is skipped rather than
                        // raising an exception.
                        rkRFL.DeleteValue(s, false);
                    }

                    // Logged whenever the key exists, even if no name matched.
                    Program.Log.LogInfo("RFL Cleaned.");
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as being unable to open the key for writing, is handed back
                // through anyEx instead of propagating.
                anyEx = ex;
            }
        }

        /// <summary>
        /// Examines the value to determine if it is valid.
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static bool IsValidValue(string value, ValueType valType, out string[] tokens)
        {
            // Set first so that every false return leaves tokens null.
            tokens = null;

            if (string.IsNullOrWhiteSpace(value))
                return (false);

            // Example: "search.05" becomes "SEARCH.05", matches the prefix and splits into
            // "SEARCH" and "05", and 05 parses, so it is valid. "Search.00.01" yields three tokens
            // and is rejected.
            value = value.ToUpperInvariant();
            bool isValid = false;

            // When both flags are set, the Search prefix is tried first and the Filter prefix only
            // if that fails.
            if ((valType & ValueType.Searches) == ValueType.Searches)
                isValid = value.StartsWith(SEARCHBASE);

            if (!isValid && ((valType & ValueType.Filters) == ValueType.Filters))
                isValid = value.StartsWith(FILTERBASE);

            if (!isValid)
            {
                Program.Log.LogDebug("Ignoring key {0} - not a desired key", value);
                return (false);
            }

            // Only the prefix is checked before this point, so a name such as "SearchX.3" also
            // passes.
            tokens = value.Split('.');

            if (tokens.Length != 2)
            {
                Program.Log.LogWarn("{0} could not be split or was an unexpected format.", value);
                return (false);
            }


            int t0;
            if (!int.TryParse(tokens[1], out t0))
            {
                Program.Log.LogWarn("{0} (T0) could not converted into a valid value.", value);
                return (false);
            }

            return (true);
        }


        /// <summary>
        /// Returns a list of Search key values from the Shareaza registry.
        /// </summary>
        /// <returns></returns>
        public static List<string> GetValues(ValueType valType, out Exception anyEx)
        {
            // Returns the data of each matching value in the order GetValueNames lists them. If
            // the key cannot be opened, the list comes back empty and anyEx is set.
            List<string> lstValues = new List<string>(64);

            anyEx = null;

            try
            {
                using RegistryKey rk = Registry.CurrentUser.OpenSubKey(@"Software\Shareaza\Shareaza\Search", false);
                // A missing key is turned into an exception so that the caller receives it through
                // anyEx.
                if (rk == null)
                {
                    string sMsg = "An error was encountered trying open the Search Registry.  "
                            + "Please make sure this application is running with the correct permissions and that "
                            + "Shareaza is installed correctly.\n\nPlease go to the Vendor Support Web Site at located "
                            + "at http://support.vendor.example for help or to report this error.";
                    throw (new Exception(sMsg));
                }

                foreach (string sKey in rk.GetValueNames())
                {
                    string[] sa;

                    // Each value is guarded on its own so that one failing value is logged and the
                    // rest are still read.
                    try
                    {
                        if (!IsValidValue(sKey, valType, out sa))
                            continue;

                        // Data that is not a string becomes null through the as cast and is still
                        // added to the list.
                        string s = rk.GetValue(sKey) as string;
                        lstValues.Add(s);
                    }
                    catch (Exception ex)
                    {
                        Program.Log.LogError("Exception examining item {0}: {1}", sKey, ex.Message);
                    }
                }
            }
            catch (Exception ex)
            {
                anyEx = ex;
            }

            return (lstValues);
        }


        /// <summary>
        /// Replaces all values of a single kind with newValues. None or both flags together throw
        /// ArgumentException before the registry is touched; every other failure is returned
        /// through anyEx.
        /// </summary>
        public static void SetValues(List<string> newValues, ValueType valType, out Exception anyEx)
        {
            if (valType != ValueType.Searches && valType != ValueType.Filters)
                throw (new ArgumentException("The value type must be a specific filter or search value.", "valType"));

            anyEx = null;

            try
            {
                using RegistryKey rk = Registry.CurrentUser.OpenSubKey(@"Software\Shareaza\Shareaza\Search", true);
                if (rk == null)
                {
                    string sMsg = "An error was encountered trying open the Search Registry.  "
                            + "Please make sure this application is running with the correct permissions and that "
                            + "Shareaza is installed correctly.\n\nPlease go to the Vendor Support Web Site at located "
                            + "at http://support.vendor.example for help or to report this error.";
                    throw (new Exception(sMsg));
                }

                List<string> keysToDelete = new List<string>(64);

                foreach (string sKey in rk.GetValueNames())
                {
                    string[] sa;

                    try
                    {
                        if (!IsValidValue(sKey, valType, out sa))
                            continue;

                        keysToDelete.Add(sKey);
                    }
                    catch (Exception ex)
                    {
                        Program.Log.LogError("Exception examining item {0}: {1}", sKey, ex.Message);
                    }
                }

                // Old values are removed first so that none are left behind when the new list is
                // shorter than the old one.
                foreach (string k in keysToDelete)
                {
                    rk.DeleteValue(k, false);
                }

                // Numbering starts at 1 with at least two digits: three filters become Filter.01,
                // Filter.02 and Filter.03, and a hundredth would be Filter.100.
                int sIndex = 1;

                if (valType == ValueType.Filters)
                {
                    foreach (string v in newValues)
                    {
                        rk.SetValue("Filter." + sIndex.ToString("D2"), v);
                        sIndex++;
                    }
                }
                else if (valType == ValueType.Searches)
                {
                    foreach (string v in newValues)
                    {
                        rk.SetValue("Search." + sIndex.ToString("D2"), v);
                        sIndex++;
                    }
                }
            }
            catch (Exception ex)
            {
                // If a write fails after the deletions, the removed values are not restored.
                anyEx = ex;
            }
        }
    }
}
