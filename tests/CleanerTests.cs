/*
 * Drives the cleaner's forms against seeded registry values and the shared Settings.Default,
 * checking what a cleaning run removes, when automatic cleaning may run, how the expression dialog
 * filters input and what the first-run wizard saves or imports. Settings.Default is one shared
 * object, so values set by one test stay for the next.
 */
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Forms;
using ShareazaCleaner;
using ShareazaCleaner.Properties;
using Xunit;

namespace Tests
{
    public class CleanerTests : CleanerFixture
    {
        [Fact]
        public void CleanNowRemovesMatchingSearchesAndFiltersAndClearsTheRecentFileList()
        {
            // ".*bad.*" matches "some BAD stuff", "badger" and the filter "bad", so matching
            // ignores case; the survivors are renumbered, which is why "fine" comes back as
            // Filter.01.
            Seed(SearchKey, "Search.01", "keep me", "Search.02", "some BAD stuff", "Search.03", "badger",
                "Filter.01", "bad", "Filter.02", "fine");
            Seed(RflKey, "File1", "a.avi", "File2", "b.avi");
            Settings s = Settings.Default;
            s.CleanExpressions = new StringCollection { ".*bad.*" };
            s.CleanSearch = s.CleanFilters = s.CleanRFL = true;
            s.AutoClean = false;
            using (Form1 form = new Form1())
            {
                form.Show();
                Field<Button>(form, "m_btxCleanNow").PerformClick();
                ListViewItem row = Field<ListView>(form, "m_lvxHistory").Items[0];
                // The row shows 2 and 1 for the two searches and one filter removed, and "Yes" for
                // the cleared recent file list.
                Assert.Equal(new[] { "2", "1", "Yes" }, new[] { row.SubItems[1].Text, row.SubItems[2].Text, row.SubItems[3].Text });
            }
            Assert.Equal(new[] { "Filter.01=fine", "Search.01=keep me" }, Values(SearchKey));
            Assert.Empty(Values(RflKey));
        }

        [Theory]
        [InlineData(CleanMode.None, false, false)]
        [InlineData(CleanMode.OnlyWhenRunning, true, false)]
        [InlineData(CleanMode.OnlyWhenNotRunning, false, true)]
        [InlineData(CleanMode.Always, true, true)]
        public void AutoCleanRunsOnlyWhenTheModeAllowsTheClientState(CleanMode mode, bool whenRunning, bool whenNotRunning)
        {
            Assert.Equal(whenRunning, Form1.CanAutoClean(mode, true));
            Assert.Equal(whenNotRunning, Form1.CanAutoClean(mode, false));
        }

        [Fact]
        public void GetStringDlgKeepsOnlyLettersDigitsAndSpaces()
        {
            using (GetStringDlg dlg = new GetStringDlg())
            {
                // The input loses its dash, dot, punctuation and outer spaces, giving "abc 1"; the
                // inner space stays.
                Field<TextBox>(dlg, "textBoxX1").Text = "  a-b.c 1!?  ";
                Invoke(dlg, "buttonX1_Click");
                Assert.Equal("abc 1", dlg.Expression);
            }
        }

        [Fact]
        public void WizardFinishSavesPatternsCheckBoxesAndInterval()
        {
            using (FirstTimeWizard wizard = new FirstTimeWizard())
            {
                wizard.Show();
                Field<ListView>(wizard, "m_lvxSubstrings").Items.Add("foo");
                Field<ListView>(wizard, "m_lvxStarts").Items.Add(" bar ");
                Field<ListView>(wizard, "m_lvxEnds").Items.Add("baz");
                Field<CheckBox>(wizard, "m_cbxCleanRFL").Checked = false;
                Field<DevComponents.Editors.IntegerInput>(wizard, "m_iiAutoCleanMinutes").Value = 45;
                Button next = FindButton(wizard, "Next >");
                // Next is pressed five times before Finish because the stub wizard enables Finish
                // only on its last page.
                for (int i = 0; i < 5; i++) next.PerformClick();
                FindButton(wizard, "Finish").PerformClick();
                Assert.Equal(DialogResult.OK, wizard.DialogResult);
            }
            Settings s = Settings.Default;
            // Each list has its own pattern form: a substring becomes ".*foo.*", a start "^bar.*"
            // with its spaces trimmed, an end ".*baz$".
            Assert.Equal(new[] { ".*foo.*", "^bar.*", ".*baz$" }, s.CleanExpressions.Cast<string>());
            Assert.False(s.CleanRFL);
            Assert.True(s.CleanSearch && s.CleanFilters && s.AutoClean);
            Assert.Equal(45, s.AutoCleanIntervalMinutes);
        }

        [Fact]
        public void RegistryImportAddsEachSavedSearchOnce()
        {
            // "ALPHA" repeats "alpha" in another case and "gamma" is a filter, so only two
            // searches may be added, and the second import must add nothing.
            Seed(SearchKey, "Search.01", "alpha", "Search.02", "beta", "Search.03", "ALPHA", "Filter.01", "gamma");
            using (FirstTimeWizard wizard = new FirstTimeWizard())
            using (Timer confirm = new Timer { Interval = 100 })
            {
                // Answers the wizard's confirmation box with Yes.
                confirm.Tick += (sender, e) =>
                {
                    foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        // The Yes text is tried with and without its mnemonic ampersand.
                        Button yes = FindButton(open, "&Yes") ?? FindButton(open, "Yes");
                        if (yes != null) yes.PerformClick();
                    }
                };
                // The confirmation box blocks this thread in its own message loop, where this
                // WinForms timer still ticks.
                confirm.Start();
                wizard.Show();
                Invoke(wizard, "m_btxAddSubstringFromRegistry_Click");
                Invoke(wizard, "m_btxAddSubstringFromRegistry_Click");
                ListView list = Field<ListView>(wizard, "m_lvxSubstrings");
                // Texts are lowered because either spelling of alpha may be the one kept.
                Assert.Equal(new[] { "alpha", "beta" }, list.Items.Cast<ListViewItem>().Select(i => i.Text.ToLowerInvariant()).OrderBy(t => t));
            }
        }
    }
}
