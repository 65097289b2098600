/*
 * Entry point: when the command line contains /kill, it closes or kills every other process with
 * the same name and exits without any UI. Otherwise it names the main thread and stops if the
 * single-instance test fails. It then hooks both unhandled-exception paths, builds the shared Log
 * from settings and runs the main form. Log must exist before either handler runs, because both
 * write to it.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using ZalvaNix.Dialogs;
using ZalvaNix.NET.Application;
using ZalvaNix.NET.Logging;
using ShareazaCleaner.Properties;
using System.Threading;

namespace ShareazaCleaner
{
  static class Program
  {
    public static MsgLog Log { get; private set; }

    [STAThread]
    static void Main()
    {
      // Both sides are upper-cased, so this is a case-insensitive substring match over the whole
      // command line, including the executable path.
      string commLine = Environment.CommandLine.ToUpperInvariant();
      string killStr = "/kill".ToUpperInvariant();
      if (commLine.Contains(killStr)){
        //Managed to CTD-recover by killing off other instances of myself in a cavalier manner.
        Process[] otherInstances = Process.GetProcessesByName("ShareazaCleaner");
        Process currIns = Process.GetCurrentProcess();
        foreach (Process instance in otherInstances)
        {
          // Skips its own process so the instance doing the cleanup survives and returns normally.
          if (instance.Id != currIns.Id)
          {
            try
            {
              bool result = instance.CloseMainWindow(); //Shouldn't have a MW, but ok.
              bool killIt = false;
              // A polite close is tried first; Kill follows only if the close request failed or
              // the process is still alive after one second.
              if (result)
              {
                if (!instance.WaitForExit(1000))
                {
                  killIt = true;        
                }
              }
              else
              {
                killIt = true;
              }
              if (killIt)
              {
                instance.Kill();
                instance.WaitForExit(500);
              }
            }
            catch (Exception)
            {
              // Any failure on one process is ignored so the loop still reaches the remaining
              // ones.
              ;
            }
          }
        }
        return;
      } else {
        //Normal app execution path
        //Multithreading may be a certainty in this app, so name the thread.
        Thread curr = Thread.CurrentThread;
        curr.Name = "MainSC"; //Main Shareaza Cleaner
        using (SingleInstanceHelper single = new SingleInstanceHelper())
        {
          // If the test fails, the user is told and Main returns before handlers or the log are
          // set up.
          if (!single.TestSingleInstance(100))
          {
            MessageBox.Show("An instance of Shareaza Cleaner appears to be running already.", "Shareaza Cleaner - Already Running", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            return;
          }


          Settings config = Settings.Default; //Grab an instance so that the path gets read.

          //These two are instance specific (visually)
          Application.ThreadException +=
            new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);

          AppDomain.CurrentDomain.UnhandledException +=
            new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

          Log = new MsgLog { LogLevel = (LoggingLevel)config.LogLevel };
          Log.Initialize(config.LogPath, true);

          Log.LogInfo("LocalUserAppDataPath: {0}", Application.LocalUserAppDataPath);
          Log.LogInfo("UserAppDataPath: {0}", Application.UserAppDataPath);
          Application.EnableVisualStyles();
          Application.SetCompatibleTextRenderingDefault(false);
          // Blocks until the form closes; the using block then disposes the single-instance
          // helper.
          Application.Run(new Form1());
        }
      }
    }

    /// <summary>
    /// Shows the error dialog with web reporting off, logs its full text after the user closes it,
    /// then ends the current thread's message loop.
    /// </summary>
    static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
    {
      Exception exc = e.ExceptionObject as Exception;
      UnhandledExceptionDlg dlg = new UnhandledExceptionDlg();
      dlg.SupportWebReporting = false;
      dlg.Exception = exc;
      dlg.Text = "Shareaza Cleaner -" + dlg.Text;
      dlg.ShowDialog();
      Log.LogError(dlg.CompleteInfo);
      Application.ExitThread();
    }

    /// <summary>
    /// Same handling as above, for exceptions raised on the UI thread while Application.Run is
    /// active.
    /// </summary>
    static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
    {
      UnhandledExceptionDlg dlg = new UnhandledExceptionDlg();
      dlg.SupportWebReporting = false;
      dlg.Exception = e.Exception;
      dlg.Text = "Shareaza Cleaner -" + dlg.Text;
      dlg.ShowDialog();
      Log.LogError(dlg.CompleteInfo);
      Application.ExitThread();
    }
  }
}
