/*
 * Pins the behaviour of the shared library one helper at a time: registration key formatting and
 * hashing, typed settings items and property descriptors, the log file, byte-size text, invalid
 * file name characters, shortcut resolution, the threaded splash window and the
 * unhandled-exception dialog. Files are made under the temp folder with GUID names and removed at
 * the end, and dialogs close themselves from their Shown handlers so ShowDialog returns without a
 * user.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using ZalvaNix.Dialogs;
using ZalvaNix.NET.Config;
using ZalvaNix.NET.Constants;
using ZalvaNix.NET.Dialogs;
using ZalvaNix.NET.Format;
using ZalvaNix.NET.Logging;
using ZalvaNix.NET.Shell;
using ZalvaNix.Registration;

namespace Tests
{
    public class LibraryTests
    {
        [Fact]
        public void FormatKeySplitsIntoBlocks()
        {
            // With blocks 4, 2 and 2 the text gives ABCD, EF and GH joined by the separator; the
            // leftover IJ is dropped.
            Assert.Equal("ABCD-EF-GH", RegKey.FormatKey("ABCDEFGHIJ", '-', new[] { 4, 2, 2 }));
            Assert.Throws<ArgumentNullException>(() => RegKey.FormatKey("ABCD", '-', null));
        }

        [Theory]
        [InlineData(RegKey.RKAlgo.Algo1, "DB902BC6261E3717549CFC48BEFB1611")]
        [InlineData(RegKey.RKAlgo.Algo2, "2C18E4589CBE633165381E9EF373E663")]
        [InlineData(RegKey.RKAlgo.Algo3, "C9C5F7993932A33AA9E48F316C82D4FC")]
        public void GetKeyHashesCompanyThenName(RegKey.RKAlgo algo, string expected)
        {
            // The hex strings pin each algorithm's output for the same inputs, so any change to
            // the hashing shows here.
            Assert.Equal(expected, RegKey.GetKey(algo, "John Smith", "Acme", 8, 8));
        }

        [Fact]
        public void GetKeyRejectsBadInput()
        {
            Assert.Throws<ArgumentException>(() => RegKey.GetKey(RegKey.RKAlgo.None, "John", "Acme", 8, 8));
            Assert.Throws<ArgumentException>(() => RegKey.GetKey(RegKey.RKAlgo.Algo1, "", "Acme", 8, 8));
        }

        [Fact]
        public void SettingsItemsKeepRangeReadOnlyNullAndFirstType()
        {
            SettingsHashtable h = new SettingsHashtable();
            h.Add("n", new Item<int?>("n", 10, null, null, 5, 20, 10, null));
            // 3 lies below the range 5 to 20, so the item keeps 10; 20, the upper bound, is
            // accepted.
            h["n"] = 3;
            Assert.Equal(10, h["n"]);
            h["n"] = 20;
            Assert.Equal(20, h["n"]);
            h.Add("ro", new Item<string>("ro", "fixed", null, true, null, null, null, null));
            // The ro item was built read-only, so the write is ignored and "fixed" stays.
            h["ro"] = "changed";
            Assert.Equal("fixed", h["ro"]);
            // A key not added yet is created by its first assignment; assigning null to it later
            // is ignored and "text" stays.
            h["s"] = "text";
            h["s"] = null;
            Assert.Equal("text", h["s"]);
            h["b"] = true;
            // b became a bool item when first set, so an int is refused with InvalidCastException.
            Assert.Throws<InvalidCastException>(() => h["b"] = 5);
        }

        [Fact]
        public void PropertyEditedThroughTypeDescriptorWritesContainerAndSettings()
        {
            // Property.Settings is static, so a fresh table is installed first; the descriptor
            // write later shows up both in the container and in this table.
            Property.Settings = new SettingsHashtable();
            PropertyContainer container = new PropertyContainer();
            container["Volume"] = 1;
            container.AddProperty(new Property("Volume", typeof(int), false, "Sound volume", "Audio", null));
            container.AddProperty(new Property("Unset", typeof(int), false, null, null, false));
            PropertyDescriptorCollection props = TypeDescriptor.GetProperties(container);
            // Unset is added but not listed by TypeDescriptor; only Volume is exposed.
            Assert.Equal(new[] { "Volume" }, props.Cast<PropertyDescriptor>().Select(p => p.Name));
            props["Volume"].SetValue(container, 7);
            Assert.Equal(7, container["Volume"]);
            Assert.Equal(7, Property.Settings["Volume"]);
            // A property built read-only throws on SetValue instead of ignoring the write.
            Assert.Throws<InvalidOperationException>(() => new Property("RO", typeof(int), true, null, null, null).SetValue(container, 1));
        }

        private static string ReadShared(string path)
        {
            // The log keeps its writer open, so the file is opened with FileShare.ReadWrite; a
            // read that denies writers would fail while the log holds it.
            using (StreamReader reader = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                return reader.ReadToEnd();
        }

        [Fact]
        public void LogWritesAtOrAboveItsLevelAndRecycles()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".log");
            // With level Warn, Info lines are dropped while Warn and Error lines are written with
            // "-Level: " before the formatted message.
            MsgLog log = new MsgLog { LogLevel = LoggingLevel.Warn };
            Assert.True(log.Initialize(path));
            log.LogInfo("hidden");
            log.LogWarn("warned {0}", 42);
            log.LogError("failed");
            string text = ReadShared(path);
            Assert.DoesNotContain("hidden", text);
            Assert.Contains("-Warn: warned 42", text);
            Assert.Contains("-Error: failed", text);
            // Recycling moves the current log to path plus ".1" and starts an empty file, which
            // only the next entry fills.
            log.RecycleLog();
            log.LogError("after");
            Assert.Contains("failed", File.ReadAllText(path + ".1"));
            Assert.DoesNotContain("failed", ReadShared(path));
            Assert.Contains("after", ReadShared(path));
            log.Writer.Dispose();
            File.Delete(path);
            File.Delete(path + ".1");
            // Level None writes nothing, not even Fatal in either overload, so the file stays
            // empty.
            MsgLog off = new MsgLog { LogLevel = LoggingLevel.None };
            Assert.True(off.Initialize(path));
            off.LogFatal("failed");
            off.LogFatal("failed {0}", 1);
            Assert.Equal("", ReadShared(path));
            off.Writer.Dispose();
            File.Delete(path);
        }

        /// <summary>
        /// Units step by 1024: 1536 is 1.5 times 1024 giving 1.5 KB, 3221225472 is 3 times 1024
        /// cubed giving 3 GB, 1023 stays in bytes and a negative size shows as 0 Bytes.
        /// </summary>
        [Theory]
        [InlineData(-5L, "0 Bytes")]
        [InlineData(1023L, "1023 Bytes")]
        [InlineData(1536L, "1.5 KB")]
        [InlineData(1048576L, "1 MB")]
        [InlineData(3221225472L, "3 GB")]
        [InlineData(2199023255552L, "2 TB")]
        public void ByteSizesUseBinaryUnits(long bytes, string expected)
        {
            Assert.Equal(expected, Numbers.ConvertByteSizeToString(bytes));
        }

        [Fact]
        public void InvalidFilesystemCharsAreUniqueWithoutWildcards()
        {
            // NUL is in the set but the wildcards ? and * are not; the list has no duplicates and
            // its string form keeps the same order.
            var chars = FileSystem.InvalidFilesystemChars;
            Assert.Contains('\0', chars);
            Assert.DoesNotContain('?', chars);
            Assert.DoesNotContain('*', chars);
            Assert.Equal(chars.Count, chars.Distinct().Count());
            Assert.Equal(new string(chars.ToArray()), FileSystem.InvalidFilesystemCharsString);
        }

        /// <summary>A shell link with an ID list and link info whose target is C:\Tools\app.exe.</summary>
        private static byte[] ShortcutBytes()
        {
            MemoryStream ms = new MemoryStream();
            BinaryWriter w = new BinaryWriter(ms);
            // The header starts with its size 0x4C (76) and the link CLSID; BinaryWriter writes an
            // int as four little-endian bytes.
            w.Write(0x4C);
            w.Write(new Guid("00021401-0000-0000-C000-000000000046").ToByteArray());
            w.Write(0x3); // HasLinkTargetIDList | HasLinkInfo
            // Size, CLSID and flags take 24 bytes, so zeros fill the rest of the 76-byte header.
            w.Write(new byte[76 - 24]);
            w.Write((ushort)4);
            w.Write(new byte[4]);
            byte[] basePath = Encoding.ASCII.GetBytes("C:\\Tools\\\0");
            byte[] suffix = Encoding.ASCII.GetBytes("app.exe\0");
            int volumeIdSize = 17;
            // LinkInfoSize covers the 0x1C header, the 17-byte volume ID, the 10-byte base path
            // and the 8-byte suffix: 28 + 17 + 10 + 8 = 63.
            w.Write(0x1C + volumeIdSize + basePath.Length + suffix.Length);
            w.Write(0x1C);
            w.Write(1); // VolumeIDAndLocalBasePath
            w.Write(0x1C);
            // Offsets count from the start of LinkInfo: volume ID at 28, base path at 45, no
            // network link (0), suffix at 55; the target is base path plus suffix.
            w.Write(0x1C + volumeIdSize);
            w.Write(0);
            w.Write(0x1C + volumeIdSize + basePath.Length);
            w.Write(volumeIdSize);
            // The volume ID's size field is 4 of its 17 bytes; the other 13 stay zero.
            w.Write(new byte[volumeIdSize - 4]);
            w.Write(basePath);
            w.Write(suffix);
            return ms.ToArray();
        }

        [Fact]
        public void ResolveShortcutReadsTheLinkInfo()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(dir);
            string link = Path.Combine(dir, "app");
            File.WriteAllBytes(link + ".lnk", ShortcutBytes());
            File.WriteAllText(Path.Combine(dir, "plain.txt"), "not a shortcut");
            // The target resolves with or without the .lnk extension, while a plain text file or a
            // missing path raises Win32Exception.
            Assert.Equal("C:\\Tools\\app.exe", ShellFolder.ResolveShortcut(link + ".lnk"));
            Assert.Equal("C:\\Tools\\app.exe", ShellFolder.ResolveShortcut(link));
            Assert.Throws<Win32Exception>(() => ShellFolder.ResolveShortcut(Path.Combine(dir, "plain.txt")));
            Assert.Throws<Win32Exception>(() => ShellFolder.ResolveShortcut(Path.Combine(dir, "missing")));
            Directory.Delete(dir, true);
        }

        [Fact]
        public void SplashThreadHandlesItsWindowMessages()
        {
            using (Splash splash = new Splash { SplashImage = new Bitmap(30, 20) })
            {
                ManualResetEvent closed = new ManualResetEvent(false);
                splash.SplashWindowClosed += (s, e) => closed.Set();
                splash.ShowThreaded();
                // ShowThreaded builds the window on another thread, so the test waits up to five
                // seconds for its handle before posting to it.
                Assert.True(SpinWait.SpinUntil(() => splash.IsHandleCreated, 5000));
                // BeginInvoke runs the setter on the splash's own thread; the closed event then
                // signals the wait below.
                splash.BeginInvoke((MethodInvoker)(() => splash.Done = true));
                Assert.True(closed.WaitOne(5000));
                splash.HideThreaded();
            }
        }

        private static string ShowAndClose(bool omitEnvironment)
        {
            using (UnhandledExceptionDlg dlg = new UnhandledExceptionDlg { Exception = new InvalidOperationException("boom") })
            {
                dlg.Shown += (s, e) =>
                {
                    // The box is set before closing so CompleteInfo, read after ShowDialog returns
                    // and before disposal, reflects the choice.
                    CleanerFixture.Field<CheckBox>(dlg, "m_cbxOmitEnv").Checked = omitEnvironment;
                    dlg.Close();
                };
                dlg.ShowDialog();
                return dlg.CompleteInfo;
            }
        }

        [Fact]
        public void EnterInTheExceptionDialogNotesStartsANewLine()
        {
            using (UnhandledExceptionDlg dlg = new UnhandledExceptionDlg { Exception = new InvalidOperationException("boom") })
            {
                DialogResult afterEnter = DialogResult.None;
                dlg.Shown += (s, e) =>
                {
                    TextBox notes = CleanerFixture.Field<TextBox>(dlg, "m_tbxUserInfo");
                    // 0x100 is WM_KEYDOWN; PreProcessMessage gives the dialog its key handling
                    // before the box sees the key, and a DialogResult still None shows Enter did
                    // not close the dialog.
                    Message enter = Message.Create(notes.Handle, 0x100, (IntPtr)Keys.Enter, IntPtr.Zero);
                    notes.PreProcessMessage(ref enter);
                    afterEnter = dlg.DialogResult;
                    dlg.Close();
                };
                dlg.ShowDialog();
                Assert.Equal(DialogResult.None, afterEnter);
            }
        }

        [Fact]
        public void ExceptionDialogReportsTheErrorAndOmitsTheEnvironmentOnRequest()
        {
            string full = ShowAndClose(false);
            Assert.Contains("Error: boom", full);
            // "EnvVars:" marks the environment section, present by default and gone when the omit
            // box is checked.
            Assert.Contains("EnvVars:", full);
            string omitted = ShowAndClose(true);
            Assert.Contains("Error: boom", omitted);
            Assert.DoesNotContain("EnvVars:", omitted);
        }
    }
}
