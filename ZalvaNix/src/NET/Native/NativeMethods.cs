using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace ZalvaNix.NET.Native {
  internal static class NativeMethods {
    private const int ERROR_FILE_NOT_FOUND = 2;
    private const int ERROR_BAD_FORMAT = 11;
    // Shell link header: size 0x4C, then the CLSID 00021401-0000-0000-C000-000000000046.
    private const int LINK_HEADER_SIZE = 0x4C;
    private static readonly Guid LinkClsid = new Guid("00021401-0000-0000-C000-000000000046");
    private const int HAS_LINK_TARGET_ID_LIST = 0x1;
    private const int HAS_LINK_INFO = 0x2;
    private const int VOLUME_ID_AND_LOCAL_BASE_PATH = 0x1;

    [DllImport("user32.dll")]
    internal static extern IntPtr SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

    /// <summary>
    /// Reads the target path of a shell link file from its link info: the local base path followed
    /// by the common path suffix. The .lnk extension may be omitted. Throws a Win32Exception when
    /// the file is missing or holds no local target.
    /// </summary>
    internal static string ResolveShortcut(string linkFilePath) {
      if (!File.Exists(linkFilePath) && File.Exists(linkFilePath + ".lnk"))
        linkFilePath += ".lnk";
      if (!File.Exists(linkFilePath))
        throw new Win32Exception(ERROR_FILE_NOT_FOUND);

      byte[] data = File.ReadAllBytes(linkFilePath);
      try {
        if (BitConverter.ToInt32(data, 0) != LINK_HEADER_SIZE || new Guid(SubArray(data, 4, 16)) != LinkClsid)
          throw new Win32Exception(ERROR_BAD_FORMAT);
        int flags = BitConverter.ToInt32(data, 20);
        int pos = LINK_HEADER_SIZE;
        if ((flags & HAS_LINK_TARGET_ID_LIST) != 0)
          pos += 2 + BitConverter.ToUInt16(data, pos);
        if ((flags & HAS_LINK_INFO) == 0)
          throw new Win32Exception(ERROR_BAD_FORMAT);
        int linkInfoFlags = BitConverter.ToInt32(data, pos + 8);
        if ((linkInfoFlags & VOLUME_ID_AND_LOCAL_BASE_PATH) == 0)
          throw new Win32Exception(ERROR_BAD_FORMAT);
        string basePath = ReadAnsiString(data, pos + BitConverter.ToInt32(data, pos + 16));
        string suffix = ReadAnsiString(data, pos + BitConverter.ToInt32(data, pos + 24));
        return basePath + suffix;
      } catch (ArgumentException) {
        // Offsets that point past the end of the file.
        throw new Win32Exception(ERROR_BAD_FORMAT);
      }
    }

    private static byte[] SubArray(byte[] data, int offset, int count) {
      byte[] part = new byte[count];
      Array.Copy(data, offset, part, 0, count);
      return part;
    }

    private static string ReadAnsiString(byte[] data, int offset) {
      int end = Array.IndexOf(data, (byte)0, offset);
      if (end < 0) throw new ArgumentException("Unterminated string");
      return Encoding.Default.GetString(data, offset, end - offset);
    }
  }
}
