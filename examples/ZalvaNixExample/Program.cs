/*
 * Console driver for trying the ZalvaNix library. The first argument picks a command, and the
 * remaining arguments go to it in order through the array a. Each case calls one library feature
 * and prints what comes back; some cases open windows or dialogs. Main returns 0 after a command
 * that completes, and 1 when there are no arguments or the command is unknown. The arguments are
 * indexed directly, so a command given too few of them throws IndexOutOfRangeException.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ZalvaNix.Crypto;
using ZalvaNix.Dialogs;
using ZalvaNix.NET.Application;
using ZalvaNix.NET.Config;
using ZalvaNix.NET.Constants;
using ZalvaNix.NET.Control;
using ZalvaNix.NET.Dialogs;
using ZalvaNix.NET.Format;
using ZalvaNix.NET.Logging;
using ZalvaNix.NET.Shell;
using ZalvaNix.Registration;

// SingleInstanceHelper names its mutex after the entry assembly's GUID.
[assembly: Guid("3f1b6c2a-8d4e-4c7a-b5e9-0a2d7c4e6f81")]

namespace ZalvaNixExample
{
    /// <summary>
    /// Runs one library job: the first argument names it, the rest are its input.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// WinForms dialogs, message boxes and the splash window need a single-threaded apartment
        /// on the main thread.
        /// </summary>
        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.WriteLine("Commands: encrypt|decrypt aes|rijndael KEY IV TEXT; savereg NAME COMPANY KEY COOKIE AUTHOR PRODUCT; readreg AUTHOR PRODUCT;");
                Console.WriteLine("  key algo1|algo2|algo3 NAME [COMPANY]; bytes COUNT; invalidchars; securedelete FILE; shortcut FILE;");
                Console.WriteLine("  log FILE LEVEL MESSAGE; settings NAME=VALUE...; single; msgbox error|info|alert|question TEXT; splash SECONDS;");
                Console.WriteLine("  exception MESSAGE; update");
                return 1;
            }
            // Drops the command name, so a[0] is the command's first parameter.
            string[] a = args.Skip(1).ToArray();
            switch (args[0])
            {
                case "encrypt":
                    // The key and IV are the UTF-8 bytes of the text given, so a 16-character
                    // ASCII key becomes 16 bytes. "aes" selects AES, and any other word selects
                    // Rijndael.
                    byte[] cipher = a[0] == "aes"
                        ? EnDecrypt.EncryptStringToBytes_AES(a[3], Encoding.UTF8.GetBytes(a[1]), Encoding.UTF8.GetBytes(a[2]))
                        : EnDecrypt.EncryptStringToBytes_Rijndael(a[3], Encoding.UTF8.GetBytes(a[1]), Encoding.UTF8.GetBytes(a[2]));
                    // Printed as Base64 so the output can be passed straight back to the decrypt
                    // command.
                    Console.WriteLine(Convert.ToBase64String(cipher));
                    break;
                case "decrypt":
                    string plain = a[0] == "aes"
                        ? EnDecrypt.DecryptStringFromBytes_AES(Convert.FromBase64String(a[3]), Encoding.UTF8.GetBytes(a[1]), Encoding.UTF8.GetBytes(a[2]))
                        : EnDecrypt.DecryptStringFromBytes_Rijndael(Convert.FromBase64String(a[3]), Encoding.UTF8.GetBytes(a[1]), Encoding.UTF8.GetBytes(a[2]));
                    // Any trailing NUL characters in the decrypted text are removed before
                    // printing.
                    Console.WriteLine(plain.TrimEnd('\0'));
                    break;
                case "savereg":
                    // The arguments follow the order in the usage text: NAME, COMPANY, KEY,
                    // COOKIE, AUTHOR, PRODUCT.
                    RegInfo.SaveRegInfo(a[0], a[1], a[2], a[3], a[4], a[5]);
                    Console.WriteLine("Saved.");
                    break;
                case "readreg":
                    string name, company, regKey, cookie;
                    bool read = RegInfo.GetRegInfo(out name, out company, out regKey, out cookie, a[0], a[1], true);
                    Console.WriteLine("Read: {0}, Name: {1}, Company: {2}, Key: {3}, Cookie: {4}", read, name, company, regKey, cookie);
                    break;
                case "key":
                    // The algorithm name is matched ignoring case; a name that is not in RKAlgo
                    // throws ArgumentException.
                    RegKey.RKAlgo algo = (RegKey.RKAlgo)Enum.Parse(typeof(RegKey.RKAlgo), a[0], true);
                    // COMPANY is optional; with only NAME given, null is passed in its place.
                    string rawKey = RegKey.GetKey(algo, a[1], a.Length > 2 ? a[2] : null, 8, 8);
                    Console.WriteLine(RegKey.FormatKey(rawKey, '-', new[] { 8, 8, 8, 8 }));
                    break;
                case "bytes":
                    Console.WriteLine(Numbers.ConvertByteSizeToString(long.Parse(a[0])));
                    break;
                case "invalidchars":
                    // Each character prints as "0x" and at least two hex digits of its code, so
                    // '<' prints as 0x3C.
                    Console.WriteLine(string.Join(" ", FileSystem.InvalidFilesystemChars.Select(c => "0x" + ((int)c).ToString("X2"))));
                    break;
                case "securedelete":
                    ZalvaNix.NET.Files.Files.SecureDelete(a[0], null);
                    // Reports true once the file no longer exists at its path.
                    Console.WriteLine("Deleted: {0}", !File.Exists(a[0]));
                    break;
                case "shortcut":
                    Console.WriteLine(ShellFolder.ResolveShortcut(a[0]));
                    break;
                case "log":
                    MsgLog log = new MsgLog { LogLevel = (LoggingLevel)Enum.Parse(typeof(LoggingLevel), a[1], true) };
                    log.Initialize(a[0], true);
                    // Writes the message once at every LoggingLevel value; the LogLevel set above
                    // decides which of those lines reach the file.
                    foreach (LoggingLevel level in Enum.GetValues(typeof(LoggingLevel)))
                        log.Log(level, a[2]);
                    log.RecycleLog();
                    log.Writer.Close();
                    // Reads FILE.1 rather than FILE, which depends on RecycleLog having moved the
                    // written log under that name.
                    Console.Write(File.ReadAllText(a[0] + ".1"));
                    break;
                case "settings":
                    SettingsHashtable settings = new SettingsHashtable();
                    Property.Settings = settings;
                    PropertyContainer container = new PropertyContainer();
                    foreach (string pair in a)
                    {
                        // The pair is split at the first '=' only, so "A=b=c" gives the name A and
                        // the value "b=c". A pair without '=' has no nv[1] and throws.
                        string[] nv = pair.Split(new[] { '=' }, 2);
                        int number;
                        // "Count=5" is stored as the int 5, and "Name=x" as the string "x".
                        settings[nv[0]] = int.TryParse(nv[1], out number) ? (object)number : nv[1];
                        container[nv[0]] = settings[nv[0]];
                        // The property type is the stored value's runtime type, so it is either
                        // Int32 or String.
                        container.AddProperty(new Property(nv[0], settings[nv[0]].GetType(), false, null, "Example", null));
                    }
                    foreach (PropertyDescriptor pd in TypeDescriptor.GetProperties(container))
                        Console.WriteLine("{0} ({1}) = {2}", pd.Name, pd.PropertyType.Name, pd.GetValue(container));
                    break;
                case "single":
                    using (SingleInstanceHelper first = new SingleInstanceHelper())
                    {
                        // The second helper is created on another thread while the first is still
                        // undisposed. Join waits for that thread before the first helper is
                        // disposed.
                        Console.WriteLine("First holder: {0}", first.TestSingleInstance(100));
                        Thread other = new Thread(() =>
                        {
                            using (SingleInstanceHelper second = new SingleInstanceHelper())
                                Console.WriteLine("Second holder on another thread: {0}", second.TestSingleInstance(100));
                        });
                        other.Start();
                        other.Join();
                    }
                    break;
                case "msgbox":
                    if (a[0] == "error") ZalvaNix.NET.Control.MessageBox.ErrorMB(a[1]);
                    else if (a[0] == "info") ZalvaNix.NET.Control.MessageBox.InfoMB(a[1]);
                    else if (a[0] == "alert") ZalvaNix.NET.Control.MessageBox.AlertMB(a[1]);
                    else Console.WriteLine(ZalvaNix.NET.Control.MessageBox.QuestionMB(a[1]));
                    break;
                case "splash":
                    // The splash shows a blank 300×200 bitmap. SECONDS is parsed as a double, so
                    // "1.5" is accepted.
                    using (Splash splash = new Splash { SplashImage = new Bitmap(300, 200), CloseOnClick = true })
                    {
                        splash.ShowThreaded();
                        Thread.Sleep(TimeSpan.FromSeconds(double.Parse(a[0])));
                        splash.HideThreaded();
                    }
                    Console.WriteLine("Splash closed.");
                    break;
                case "exception":
                    using (UnhandledExceptionDlg dlg = new UnhandledExceptionDlg { Exception = new ApplicationException(a[0]) })
                    {
                        dlg.ShowDialog();
                        // Printed only after the dialog has been closed.
                        Console.WriteLine(dlg.CompleteInfo);
                    }
                    break;
                case "update":
                    using (Form form = new Form())
                    {
                        // Form has no BeginUpdate or EndUpdate of its own, so these are extension
                        // methods from one of the imported namespaces.
                        form.BeginUpdate();
                        form.EndUpdate();
                    }
                    Console.WriteLine("BeginUpdate/EndUpdate done.");
                    break;
                default:
                    Console.WriteLine("Unknown command: {0}", args[0]);
                    return 1;
            }
            return 0;
        }
    }
}
