using System;

namespace ZalvaNix.NET.Format
{
	/// <summary>
	/// The size units here are binary, so 1 KB is 1024 bytes and 1 TB is 2^40 bytes.
	/// </summary>
	public static class Numbers
	{
		/// <summary>
		/// Given a long, figure out the amount of storage it will need and convert the number into a
		/// human readable string with proper byte sizing.
		/// </summary>
		/// <param name="byteCount">Bytes count to be converted</param>
		/// <returns>A string representing a human readable storage system of byte blocks</returns>
		public static string ConvertByteSizeToString(long byteCount)
		{
			// Zero and negative counts fall through every branch and return this default.
			string s = "0 Bytes";
			// The "##.##" format keeps up to two decimals and drops trailing zeros. For example,
			// 1536 becomes "1.5 KB" and 1048576 becomes "1 MB".
			if (byteCount >= 1099511627776L)
				s = String.Format("{0:##.##}", byteCount / 1099511627776D) + " TB";
			else if (byteCount >= 1073741824L)
				s = String.Format("{0:##.##}", byteCount / 1073741824D) + " GB";
			else if (byteCount >= 1048576L)
				s = String.Format("{0:##.##}", byteCount / 1048576D) + " MB";
			else if (byteCount >= 1024L)
				s = String.Format("{0:##.##}", byteCount / 1024D) + " KB";
			else if ((byteCount > 0L) && (byteCount < 1024L))
				s = byteCount.ToString() + " Bytes";

			return s;
		}
	}
}
