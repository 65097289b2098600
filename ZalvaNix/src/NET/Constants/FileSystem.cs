/*
 * Builds once, under a lock, the characters Path reports as invalid in file names or paths,
 * without '?' and '*', and caches them as a list and a string.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ZalvaNix.NET.Constants {
  public static class FileSystem {
    private static object m_syncLock = new object();
    private static string ms_invalidFilesystemChars;
    private static List<char> ms_invalidCharsUnique;

    public static string InvalidFilesystemCharsString {
      get {
        lock (m_syncLock) {
          if (ms_invalidFilesystemChars == null) {
            ms_invalidFilesystemChars = new string(InvalidFilesystemChars.ToArray());
          }
          return ms_invalidFilesystemChars;
        }
      }
    }

    public static IList<char> InvalidFilesystemChars {
      get {
        lock (m_syncLock) {
          if (ms_invalidCharsUnique == null) {
            List<char> invalidChars = new List<char>(32);
            invalidChars.AddRange(Path.GetInvalidFileNameChars());
            invalidChars.AddRange(Path.GetInvalidPathChars());
            // remove the bad formatting chars
            do { } while (invalidChars.Remove('?'));
            do { } while (invalidChars.Remove('*'));
            // make unique
            ms_invalidCharsUnique = new List<char>(invalidChars.Distinct());
          }
          return ms_invalidCharsUnique;
        }
      }
    }
  }
}
