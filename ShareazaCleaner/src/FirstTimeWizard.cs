/*
 * Collects the patterns typed into the substring, starts-with and ends-with lists, together with
 * the settings-page choices, and on Finish turns each pattern into a regular expression and saves
 * everything to the application settings before closing with OK. The add buttons fill each list
 * through GetStringDlg, and the delete buttons remove the selected rows. Each delete button is
 * enabled only while its list has a selection. The substring page can also merge the search values
 * that ShareazaRegistry reads.
 */
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;

namespace ShareazaCleaner
{
    public partial class FirstTimeWizard : Form
    {
        public FirstTimeWizard()
        {
            InitializeComponent();
        }

        private void m_wpSettings_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each pattern is wrapped according to its list. For example, "foo" becomes ".*foo.*" as a
        /// substring, "^foo.*" as starts-with, and ".*foo$" as ends-with. The text is only trimmed,
        /// not escaped, so any regex metacharacters in it keep their regex meaning.
        /// </summary>
        private void wizard1_FinishButtonClick(object sender, CancelEventArgs e)
        {
            ShareazaCleaner.Properties.Settings s = ShareazaCleaner.Properties.Settings.Default;

            // 32 is only the starting capacity; the list grows as needed.
            List<string> list = new List<string>(32);

            foreach (ListViewItem lvi in m_lvxSubstrings.Items)
            {
                // Blank or whitespace-only rows are skipped, so they never produce an expression
                // such as ".*.*".
                if (!string.IsNullOrWhiteSpace(lvi.Text))
                {
                    list.Add(".*" + lvi.Text.Trim() + ".*");
                }
            }
            foreach (ListViewItem lvi in m_lvxStarts.Items)
            {
                if (!string.IsNullOrWhiteSpace(lvi.Text))
                {
                    list.Add("^" + lvi.Text.Trim() + ".*");
                }
            }
            foreach (ListViewItem lvi in m_lvxEnds.Items)
            {
                if (!string.IsNullOrWhiteSpace(lvi.Text))
                {
                    list.Add(".*" + lvi.Text.Trim() + "$");
                }
            }
            // The stored collection can be null, so one is created here; otherwise the Clear below
            // would throw.
            if (s.CleanExpressions == null)
            {
                s.CleanExpressions = new StringCollection();
            }
            // Clearing first makes the wizard replace any earlier expressions rather than append
            // to them. Distinct drops only exact duplicates. For example, "foo" entered twice as a
            // substring gives one ".*foo.*", but "foo" as both a substring and a starts-with entry
            // stays as two expressions.
            s.CleanExpressions.Clear();
            s.CleanExpressions.AddRange(list.Distinct().ToArray());

            s.CleanFilters = m_cbxCleanFilter.Checked;
            s.CleanSearch = m_cbxCleanSearch.Checked;
            s.CleanRFL = m_cbxCleanRFL.Checked;
            // Automatic cleaning is switched on whatever the user chose; only the interval comes
            // from the page, which the designer limits to 5–900 minutes.
            s.AutoClean = s.AutoClean = true;
            s.AutoCleanIntervalMinutes = m_iiAutoCleanMinutes.Value;

            s.AutoCleanMode = 3;

            s.DisableLog = false;
            s.LogPath = string.Empty;
            s.ShowAlerts = m_cbxShowAlerts.Checked;
            s.LogLevel = 4;
            // Settings are saved before DialogResult is set, so a caller that sees OK finds them
            // already stored.
            s.Save();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void m_btxAddSubstring_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog on every path. An empty result is ignored, but
            // repeated entries are allowed here and collapse only later, in Distinct on Finish.
            using (GetStringDlg dlg = new GetStringDlg())
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    if (dlg.Expression.Length > 0)
                    {
                        m_lvxSubstrings.Items.Add(new ListViewItem(dlg.Expression));
                    }
                }
            }
        }

        private void m_btxDelSubstring_Click(object sender, EventArgs e)
        {
            // Removing the first selected item shrinks SelectedItems. Looping until the count
            // reaches zero avoids enumerating a collection while it changes.
            while (m_lvxSubstrings.SelectedItems.Count > 0)
            {
                m_lvxSubstrings.Items.Remove(m_lvxSubstrings.SelectedItems[0]);
            }
        }

        private void m_btxAddStarts_Click(object sender, EventArgs e)
        {
            using (GetStringDlg dlg = new GetStringDlg())
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    if (dlg.Expression.Length > 0)
                    {
                        m_lvxStarts.Items.Add(new ListViewItem(dlg.Expression));
                    }
                }
            }
        }

        private void m_btxDelStarts_Click(object sender, EventArgs e)
        {
            while (m_lvxStarts.SelectedItems.Count > 0)
            {
                m_lvxStarts.Items.Remove(m_lvxStarts.SelectedItems[0]);
            }
        }

        private void m_btxAddEnds_Click(object sender, EventArgs e)
        {
            using (GetStringDlg dlg = new GetStringDlg())
            {
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    if (dlg.Expression.Length > 0)
                    {
                        m_lvxEnds.Items.Add(new ListViewItem(dlg.Expression));
                    }
                }
            }
        }

        private void m_btxDelEnds_Click(object sender, EventArgs e)
        {
            while (m_lvxEnds.SelectedItems.Count > 0)
            {
                m_lvxEnds.Items.Remove(m_lvxEnds.SelectedItems[0]);
            }
        }

        /// <summary>
        /// Asks for confirmation, then reads the registry search values. A read error arrives
        /// through the out parameter rather than as an exception, and it is shown to the user. An
        /// empty result is reported, and nothing is added.
        /// </summary>
        private void m_btxAddSubstringFromRegistry_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show(
                "Note - this will read the registry and load all of the currently saved Search values.\n" +
                "You should then edit the list to make sure you are cleaning exactly what you want to be cleaned.\n\n" +
                "Are you sure you want to do this?",
                "Shareaza Cleaner - Confirm Loading From Registry",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question);
            if (dr != DialogResult.Yes)
            {
                return;
            }
            Exception err;
            List<string> lst = ShareazaRegistry.GetValues(ShareazaRegistry.ValueType.Searches, out err);
            if (err != null)
            {
                MessageBox.Show(
                    "An error was encountered trying to load search values.  The error is: " + err.Message,
                    "Shareaza Cleaner - Error Reading Values",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }
            if (lst.Count == 0)
            {
                MessageBox.Show(
                    "No search values were found in the registry.",
                    "Shareaza Cleaner - Nothing To Load",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
                return;
            }
            try
            {
                bool found;
                foreach (string txt in lst)
                {
                    found = false;
                    foreach (ListViewItem lvi in m_lvxSubstrings.Items)
                    {
                        // This match ignores case, so "Foo" is not added when "foo" is already
                        // listed. The Distinct on Finish, by contrast, is case-sensitive.
                        found = lvi.Text.Equals(txt, StringComparison.InvariantCultureIgnoreCase);
                        if (found)
                        {
                            break;
                        }
                    }
                    if (!found)
                    {
                        m_lvxSubstrings.Items.Add(new ListViewItem(txt));
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(
                    "An error was encountered trying to load search values.  The error is: " + ex.Message,
                    "Shareaza Cleaner - Error Loading Values",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
            }
            // The sort runs even after a caught error, so entries added before the failure are
            // still ordered.
            m_lvxSubstrings.Sort();
        }

        private void m_lvxSubstrings_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The designer starts the delete button disabled, and this keeps it in step with the
            // selection. The same rule holds in the two handlers below.
            m_btxDelSubstring.Enabled = m_lvxSubstrings.SelectedItems.Count > 0;
        }

        private void m_lvxStarts_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_btxDelStarts.Enabled = m_lvxStarts.SelectedItems.Count > 0;
        }

        private void m_lvxEnds_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_btxDelEnds.Enabled = m_lvxEnds.SelectedItems.Count > 0;
        }
    }
}
