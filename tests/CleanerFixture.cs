/*
 * Prepares each test with an empty client registry subtree under the current user and a program
 * log, and gives tests reflection helpers to reach private fields, private handlers and nested
 * buttons of forms. xUnit makes one instance per test, so the constructor clears leftovers before
 * each test and Dispose clears them again after it. Parallel runs are turned off because the tests
 * share these keys and the program's settings.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using ShareazaCleaner;
using ZalvaNix.NET.Logging;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Seeds the client's registry keys under the current user (Mono keeps them under the home
    /// folder) and removes them again; gives the program the log its Main would create.
    /// </summary>
    public abstract class CleanerFixture : IDisposable
    {
        protected const string SearchKey = @"Software\Shareaza\Shareaza\Search";
        protected const string RflKey = @"Software\Shareaza\Shareaza\Recent File List";

        protected CleanerFixture()
        {
            if (Program.Log == null)
                typeof(Program).GetProperty("Log").SetValue(null, new MsgLog());
            Dispose();
        }

        public void Dispose()
        {
            Registry.CurrentUser.DeleteSubKeyTree(@"Software\Shareaza", false);
        }

        protected static void Seed(string key, params string[] nameValues)
        {
            using (RegistryKey rk = Registry.CurrentUser.CreateSubKey(key))
            {
                // nameValues alternates name and value, so ("Filter.01", "bad", "Filter.02",
                // "fine") writes two values; an odd count throws IndexOutOfRangeException after
                // the earlier pairs are written.
                for (int i = 0; i < nameValues.Length; i += 2)
                    rk.SetValue(nameValues[i], nameValues[i + 1]);
            }
        }

        /// <summary>The key's values as sorted "name=value" strings.</summary>
        protected static string[] Values(string key)
        {
            using (RegistryKey rk = Registry.CurrentUser.OpenSubKey(key))
            {
                // ToArray runs the query before rk is disposed, and sorting gives a fixed order,
                // so "Filter.01=fine" comes before "Search.01=keep me".
                return rk.GetValueNames().Select(n => n + "=" + rk.GetValue(n)).OrderBy(s => s).ToArray();
            }
        }

        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        protected static void Invoke(object owner, string method)
        {
            owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, new object[] { null, EventArgs.Empty });
        }

        protected static Button FindButton(Control parent, string text)
        {
            foreach (Control c in parent.Controls)
            {
                // Depth-first: a Button whose Text matches exactly, ampersands included, is
                // returned, otherwise its children are searched; the first match in Controls order
                // wins.
                Button found = c as Button != null && c.Text == text ? (Button)c : FindButton(c, text);
                if (found != null) return found;
            }
            return null;
        }
    }
}
