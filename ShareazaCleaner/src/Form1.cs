/*
 * Form1 is the cleaner's main window. On first start, when no clean expressions are saved, it
 * shows the setup wizard before applying the settings. ApplySettings copies the settings into the
 * log level, the auto-clean timer and the status label. A manual click and each timer tick both go
 * through Clean. Clean turns the saved expressions into case-insensitive regexes and drops
 * matching searches and filters through ShareazaRegistry. It can also clear the recent file list,
 * and it records each run as a new top row of the history list. IsError logs any failure and
 * overwrites the status label, which keeps the error until ApplySettings runs again.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using ZalvaNix.NET.Logging;
using ShareazaCleaner.Properties;

namespace ShareazaCleaner
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Whether an automatic clean may run: AutoCleanMode is read as flags, OnlyWhenRunning
        /// allowing it while the client runs and OnlyWhenNotRunning while it does not.
        /// </summary>
        public static bool CanAutoClean(CleanMode mode, bool clientRunning)
        {
            // The check is a flag test: a mode holding both flags allows a clean in either case.
            // For example, a mode of OnlyWhenRunning alone with the client stopped gives needed =
            // OnlyWhenNotRunning, and mode & needed is then not equal to needed, so the result is
            // false.
            CleanMode needed = clientRunning ? CleanMode.OnlyWhenRunning : CleanMode.OnlyWhenNotRunning;
            return (mode & needed) == needed;
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // The settings were never saved, so this is the first start.
            if (Settings.Default.CleanExpressions == null)
            {
                using (FirstTimeWizard wizard = new FirstTimeWizard())
                {
                    wizard.ShowDialog(this);
                }
            }
            ApplySettings();
        }

        private void ApplySettings()
        {
            Settings s = Settings.Default;
            Program.Log.LogLevel = (LoggingLevel)s.LogLevel;
            // Stopping first means the countdown starts over at the new interval when Enabled
            // switches the timer back on.
            m_tmrAutoClean.Stop();
            // Minutes to milliseconds: 15 minutes gives 900000.
            m_tmrAutoClean.Interval = s.AutoCleanIntervalMinutes * 60000;
            m_tmrAutoClean.Enabled = s.AutoClean;
            m_lblStatus.Text = s.AutoClean
                ? string.Format("Automatic cleaning every {0} minutes.", s.AutoCleanIntervalMinutes)
                : "Automatic cleaning is off.";
        }

        private void m_btxCleanNow_Click(object sender, EventArgs e)
        {
            Clean();
        }

        private void m_btxWizard_Click(object sender, EventArgs e)
        {
            using (FirstTimeWizard wizard = new FirstTimeWizard())
            {
                wizard.ShowDialog(this);
            }
            // Runs after the dialog closes, so whatever the wizard saved takes effect at once.
            ApplySettings();
        }

        private void m_tmrAutoClean_Tick(object sender, EventArgs e)
        {
            // Matches on the process name without an extension; any number of matching processes
            // counts as running.
            bool running = Process.GetProcessesByName("Shareaza").Length > 0;
            if (!CanAutoClean((CleanMode)Settings.Default.AutoCleanMode, running))
            {
                // The argument fills the gap in the message: an empty string gives "is running",
                // and "not " gives "is not running".
                Program.Log.LogInfo("Automatic clean skipped: Shareaza is {0}running.", running ? string.Empty : "not ");
                return;
            }
            string outcome = Clean();
            if (Settings.Default.ShowAlerts)
            {
                ZalvaNix.NET.Control.MessageBox.InfoMB(outcome, "Shareaza Cleaner - Automatic Clean");
            }
        }

        /// <summary>
        /// Cleans what the settings ask for, shows the outcome in the history and returns it.
        /// </summary>
        private string Clean()
        {
            Settings s = Settings.Default;
            List<Regex> expressions = new List<Regex>();
            // With no saved expressions the list stays empty, so CleanValues matches nothing,
            // removes nothing and writes nothing back.
            if (s.CleanExpressions != null)
            {
                foreach (string expression in s.CleanExpressions)
                {
                    // A pattern that does not parse throws an ArgumentException here, before any
                    // value is removed.
                    expressions.Add(new Regex(expression, RegexOptions.IgnoreCase));
                }
            }

            // A value type whose setting is off counts as 0 removed and is never read.
            int searches = s.CleanSearch ? CleanValues(ShareazaRegistry.ValueType.Searches, expressions) : 0;
            int filters = s.CleanFilters ? CleanValues(ShareazaRegistry.ValueType.Filters, expressions) : 0;
            bool rflCleared = false;
            if (s.CleanRFL)
            {
                Exception ex;
                ShareazaRegistry.CleanRFL(null, out ex);
                // The recent file list counts as cleared only when no exception came back.
                rflCleared = !IsError(ex);
            }

            string when = DateTime.Now.ToString("G");
            // Inserting at index 0 keeps the newest run on top; the four strings follow the column
            // order set up in the designer.
            m_lvxHistory.Items.Insert(0, new ListViewItem(new string[] {
                when, searches.ToString(), filters.ToString(), rflCleared ? "Yes" : "No" }));
            string outcome = string.Format("Cleaned at {0}: {1} searches and {2} filters removed, recent file list {3}.",
                when, searches, filters, rflCleared ? "cleared" : "not cleared");
            Program.Log.LogInfo(outcome);
            return outcome;
        }

        /// <summary>
        /// Drops the values of one type that match any expression and writes the rest back; returns
        /// how many were dropped.
        /// </summary>
        private int CleanValues(ShareazaRegistry.ValueType valType, List<Regex> expressions)
        {
            Exception ex;
            List<string> values = ShareazaRegistry.GetValues(valType, out ex);
            if (IsError(ex))
                return 0;
            // A null value is tested as an empty string. For example, values ["mp3 song", "other"]
            // with the expression "MP3" keep only ["other"], and the method returns 1.
            List<string> kept = values.Where(v => !expressions.Any(r => r.IsMatch(v ?? string.Empty))).ToList();
            // When nothing matched, nothing is written back to the registry.
            if (kept.Count == values.Count)
                return 0;
            ShareazaRegistry.SetValues(kept, valType, out ex);
            // A failed write reports 0 removed, even though some values matched.
            return IsError(ex) ? 0 : values.Count - kept.Count;
        }

        /// <summary>
        /// Logs an error and shows it in the window.
        /// </summary>
        private bool IsError(Exception ex)
        {
            // A null exception means success; any other exception is logged and shown in the
            // status label.
            if (ex == null)
                return false;
            Program.Log.LogError(ex.Message);
            m_lblStatus.Text = "Error: " + ex.Message;
            return true;
        }
    }
}
