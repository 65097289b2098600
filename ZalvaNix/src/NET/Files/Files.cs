using System;
using System.IO;

namespace ZalvaNix.NET.Files {
  public static class Files {
    public const int EIGHTKB = 8192;

    /// <summary>
    /// The size is read when the FileInfo is first queried, before writing starts. Writing goes in
    /// 8192-byte chunks, the last one cut to the size, so the file never grows. The file is then
    /// deleted.
    /// </summary>
    public static void SecureDelete(string filePath, Random prng) {
      FileInfo fileToDelete = new FileInfo(filePath);

      byte[] buffer = new byte[EIGHTKB];
      long bytesWritten = 0;

      // use provided random if not null
      if (prng == null) prng = new Random();

      // OpenOrCreate creates an empty file when the path is missing; Length is then 0, nothing is
      // written and the empty file is deleted below.
      using (FileStream stream = new FileStream(filePath, FileMode.OpenOrCreate)) {
        while (bytesWritten < fileToDelete.Length) {
          prng.NextBytes(buffer);
          int count = (int)Math.Min(buffer.Length, fileToDelete.Length - bytesWritten);
          stream.Write(buffer, 0, count);
          bytesWritten += count;
        }
      }
      fileToDelete.Delete();
    }
  }
}
