using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;

namespace ZalvaNix.NET.Logging {
  /// <summary>
  /// Logging returned results
  /// </summary>
  public class MsgLog {
    #region Singleton w/Lazy<> shared instance
    /// <summary>
    /// Using Lazy<T> class to ensure single instance of log engine
    /// </summary>
    static Lazy<MsgLog> ms_sharedInstance = new Lazy<MsgLog>();

    /// <summary>
    /// One line facility text that allows status messages by Library where
    /// used and which thread logged it.
    /// </summary>
    protected string m_facility = null;
    /// <summary>
    /// Reading Facility while it is still null assigns it through the setter, so the name of the
    /// first thread to read it is kept from then on.
    /// </summary>
    public string Facility {
      get {
        // initialize facility name with thread name if not already
        if (m_facility == null) {
          Facility = null;
        }
        return m_facility;
      }
      set {
        lock (m_locker) {
          // Falls back from the given value to the current thread's name, and then to the fixed
          // text "UTN" when the thread has no name.
          m_facility = value ?? System.Threading.Thread.CurrentThread.Name ?? "UTN";
        }
      }
    }

    public LoggingLevel LogLevel { get; set; }

    public string LogFilePath { get; set; }

    /// <summary>
    /// This is only stored here; RecycleLog is never triggered by size in this class.
    /// </summary>
    public long AutoRecycleAtMB { get; set; }

    public bool Initialized { get; protected set; }

    /// <summary>
    /// The check and the setup run under one lock, so only the first caller runs Initialize.
    /// </summary>
    public static MsgLog Shared {
      get {
        lock (ms_sharedInstance) {
          if (!ms_sharedInstance.IsValueCreated) {
            //the first call creates the singleton
            ms_sharedInstance.Value.Facility = "Global";
            // Initialize needs the facility set first, because it can write a "Started" line
            // stamped with the facility.
            ms_sharedInstance.Value.Initialize(null, true);
          }
        }
        return ms_sharedInstance.Value;
      }
    }
    #endregion

    public TextWriter Writer { get; set; }
    protected object m_locker = new object();
    protected StringBuilder m_buffer = new StringBuilder(1024);


    #region Constructor(s)
    /// <summary>
    /// Default constructor
    /// </summary>
    public MsgLog() {
    }

    /// <summary>
    /// Initialize the core message log.
    /// </summary>
    /// <param name="logFilePath"></param>
    /// <returns></returns>
    public bool Initialize(string logFilePath = null, bool bNewFile = true) {
      bool bOk = false;
      try {
        // With no path given, the log is named after this library's assembly and placed next to
        // it, for example Lib.dll becomes Lib.log.
        if (string.IsNullOrWhiteSpace(logFilePath)) {
          Assembly rAssem = Assembly.GetExecutingAssembly();
          string directory = Path.GetDirectoryName(rAssem.Location);
          string exeFile = Path.GetFileNameWithoutExtension(rAssem.Location);
          logFilePath = Path.Combine(directory, exeFile + ".log");
        } else {
          logFilePath = Environment.ExpandEnvironmentVariables(logFilePath);
        }
        LogFilePath = logFilePath;
        // delete old reference
        if (bNewFile) {
          // Any failure to delete is ignored; CreateText truncates the file anyway.
          try { File.Delete(LogFilePath); } catch (Exception) { }
        }
        // open stream and create file if not already
        lock (m_locker) {
          if (Writer != null) Writer.Dispose();
          Writer = File.CreateText(LogFilePath);
        }
        // Must be set before logging, because Log returns early while Initialized is false.
        Initialized = true;
        Log(LoggingLevel.Info, "Started");
        bOk = true;
      } catch (Exception) {
        bOk = false;
      }

      // On any exception, Initialized ends up false, and every unformatted Log call becomes a
      // no-op.
      Initialized = bOk;
      return bOk;
    }

    #endregion

    #region Logging Method(s)
    /// <summary>
    /// Basic log method
    /// </summary>
    /// <param name="message"></param>
    public void LogVerbose(string message) {
      Log(LoggingLevel.Verbose, message);
    }
    public void LogDebug(string message) {
      Log(LoggingLevel.Debug, message);
    }
    public void LogInfo(string message) {
      Log(LoggingLevel.Info, message);
    }
    public void LogWarn(string message) {
      Log(LoggingLevel.Warn, message);
    }
    public void LogError(string message) {
      Log(LoggingLevel.Error, message);
    }
    public void LogFatal(string message) {
      Log(LoggingLevel.Fatal, message);
    }
    /// <summary>
    /// Basic log method
    /// </summary>
    /// <param name="message"></param>
    /// <param name="args"></param>
    public void LogVerbose(string message, params object[] args) {
      Log(LoggingLevel.Verbose, message, args);
    }
    public void LogDebug(string message, params object[] args) {
      Log(LoggingLevel.Debug, message, args);
    }
    public void LogInfo(string message, params object[] args) {
      Log(LoggingLevel.Info, message, args);
    }
    public void LogWarn(string message, params object[] args) {
      Log(LoggingLevel.Warn, message, args);
    }
    public void LogError(string message, params object[] args) {
      Log(LoggingLevel.Error, message, args);
    }
    public void LogFatal(string message, params object[] args) {
      Log(LoggingLevel.Fatal, message, args);
    }
    /// <summary>
    /// Log a message at the given level
    /// </summary>
    /// <param name="level"></param>
    /// <param name="message"></param>
    public void Log(LoggingLevel level, string message) {
      // if not active, exit
      if (!Initialized || LogLevel == LoggingLevel.None || level < LogLevel) { return; }

      // use internal buffer protected by lock
      lock (m_locker) {
        try {
          // logging should not stop app
          try {
            // Each line reads like "time-facility-level: message", with the time in the current
            // culture's general format.
            m_buffer.AppendFormat("{0}-{1}-{2}: {3}",
                DateTime.Now.ToString("G"), Facility, level, message);
            Writer.WriteLine(m_buffer.ToString());
            Writer.Flush();
          } catch (Exception) { 
          // ignore 
          } 
        } finally {
          // The buffer is cleared even on failure, so a half-built line never leaks into the next
          // entry.
          m_buffer.Length = 0;
        }
      }
    }
    /// <summary>
    /// Log a formatted message at the given level
    /// </summary>
    /// <param name="level"></param>
    /// <param name="message"></param>
    /// <param name="args"></param>
    public void Log(LoggingLevel level, string message, params object[] args) {
      // if below level or logging is off, exit
      if (LogLevel == LoggingLevel.None || level < LogLevel) { return; }

      // use internal buffer protected by lock
      lock (m_locker) {
        try {
          // logging should not stop app
          try {
            m_buffer.AppendFormat("{0}-{1}-{2}: ",
                DateTime.Now.ToString("G"), Facility, level);
            // A malformed format string or too few args throws FormatException, and that line is
            // silently lost.
            m_buffer.AppendFormat(message, args);
            Writer.WriteLine(m_buffer.ToString());
            Writer.Flush();
          } catch (Exception) {
            // ignore 
          } 
        } finally {
          m_buffer.Length = 0;
        }
      }
    }
    #endregion

    #region Recycle Log
    /// <summary>
    /// Recycle log file 
    /// </summary>
    public void RecycleLog() {
      lock (m_locker) {
        // close old file
        Writer.Close();
        Writer.Dispose();
        // find the next free sequential backup slot
        int logIndex = 1;
        string archiveLogFilePath = null;
        bool bFoundOpenSlot = false;
        // Probes path.1, path.2 and so on, up to path.255. If all are taken, the current log is
        // discarded instead of archived.
        do {
          archiveLogFilePath = String.Format("{0}.{1}", LogFilePath, logIndex);
          if (File.Exists(archiveLogFilePath)) {
            ++logIndex;
            bFoundOpenSlot = false;
          } else {
            bFoundOpenSlot = true;
          }
        } while (!bFoundOpenSlot && logIndex <= 255);

        // delete current log if we didn't find an open slot
        if (!bFoundOpenSlot) {
          try {
            File.Delete(LogFilePath);
          } catch (Exception) {
          }
        } else {
          // rename to archive file
          try {
            // After Move the source no longer exists, so the Delete that follows has nothing to
            // remove.
            File.Move(LogFilePath, archiveLogFilePath);
            File.Delete(LogFilePath);
            bFoundOpenSlot = false;
          } catch (Exception) {
          }
        }

        //now create the new log, or append to the current one if it could not be archived
        Writer = bFoundOpenSlot ? File.AppendText(LogFilePath) : File.CreateText(LogFilePath);
      }
    }
    #endregion

  }
}
