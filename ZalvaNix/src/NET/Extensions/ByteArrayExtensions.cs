using System.Text;

namespace ZalvaNix.NET.Extensions {
  public static class ByteArrayExtensions {
    /// <summary>
    /// Two upper-case hex digits for each of count bytes from offset, e.g. { 0x0A, 0xFF } gives "0AFF".
    /// </summary>
    public static string ToHexString(this byte[] bytes, int offset, int count) {
      StringBuilder sb = new StringBuilder(count * 2);
      for (int i = offset; i < offset + count; i++) {
        sb.Append(bytes[i].ToString("X2"));
      }
      return sb.ToString();
    }
  }
}
