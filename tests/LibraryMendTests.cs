/*
 * Checks helpers of the shared library: secure deletion, registration keys and stored registration
 * info, the unhandled-exception dialog's web report and a control's update pair.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;
using ZalvaNix.Dialogs;
using ZalvaNix.NET.Control;
using ZalvaNix.Registration;

namespace Tests
{
    public class LibraryMendTests
    {
        [Fact]
        public void SecureDeleteLeavesNoFileBehind()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".bin");
            File.WriteAllBytes(path, new byte[10000]);
            ZalvaNix.NET.Files.Files.SecureDelete(path, null);
            Assert.False(File.Exists(path));
            // The second call targets a path already gone and passes a seeded Random, so it must
            // neither throw nor recreate the file.
            ZalvaNix.NET.Files.Files.SecureDelete(path, new Random(1));
            Assert.False(File.Exists(path));
        }

        [Fact]
        public void GetKeyWithoutCompanyUsesTheNameReversed()
        {
            // With no company, the key equals the one built with the name written backwards as the
            // company.
            Assert.Equal(RegKey.GetKey(RegKey.RKAlgo.Algo1, "John Smith", "htimS nhoJ", 8, 8),
                         RegKey.GetKey(RegKey.RKAlgo.Algo1, "John Smith", null, 8, 8));
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void RegInfoReadsBackWhatWasSaved(bool encrypt)
        {
            // The product name carries the encrypt flag, so the encrypted and plain cases store
            // under different products and cannot read each other's data.
            RegInfo.SaveRegInfo("John Smith", "Acme", "ABCD-1234", "", "TestAuthor", "TestProduct" + encrypt, encrypt);
            string name, company, key, cookie;
            Assert.True(RegInfo.GetRegInfo(out name, out company, out key, out cookie, "TestAuthor", "TestProduct" + encrypt, encrypt));
            Assert.Equal(new[] { "John Smith", "Acme", "ABCD-1234", "" }, new[] { name, company, key, cookie });
        }

        [Fact]
        public void ExceptionDialogHandsTheSectionsToWebSubmitAction()
        {
            UnhandledExceptionDlg.WebReportEventArgs report = null;
            using (UnhandledExceptionDlg dlg = new UnhandledExceptionDlg
            {
                Exception = new InvalidOperationException("boom"),
                UserInfo = "clicked save",
                SupportWebReporting = true,
                WebReportingURL = new Uri("http://localhost/report"),
            })
            {
                dlg.WebSubmitAction += (s, e) => { report = e; e.CloseDialog = true; };
                // Clicking submit once the dialog is shown raises WebSubmitAction; setting
                // CloseDialog there lets ShowDialog return OK, which the next assert needs.
                dlg.Shown += (s, e) => CleanerFixture.Field<Button>(dlg, "m_btxSubmitBR").PerformClick();
                Assert.Equal(DialogResult.OK, dlg.ShowDialog());
            }
            Assert.Contains("Error: boom", report.ErrorInfo);
            Assert.Contains("InvalidOperationException", report.TechnicalInfo);
            Assert.Contains("EnvVars:", report.EnvironmentInfo);
            Assert.Equal("clicked save", report.AdditionalInfo);
            Assert.Equal("http://localhost/report", report.URI.ToString());
        }

        [Fact]
        public void BeginAndEndUpdateRunOnAControl()
        {
            using (Form form = new Form())
            {
                form.BeginUpdate();
                // Only checks that the pair runs on a form without throwing.
                form.EndUpdate();
            }
        }
    }
}
