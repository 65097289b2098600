namespace ZalvaNix.NET.Filters
{
	/// <summary>
	/// Filter strings specific to File Open and Save dialog methods using path filtering.
	/// </summary>
	public static class FilterStrings
	{
		/// <summary>
		/// A general filter that only specifes all files.
		/// </summary>
		public const string AllFiles = "All files (*.*)|*.*";
		/// <summary>
		/// A specific text filter that allows specifying text files or all the files.
		/// </summary>
		public const string TxtAllFiles = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
		/// <summary>
		/// A specific RTF filter that allows specifying rich text format files or all the files.
		/// </summary>
		public const string RTFAllFiles = "Rich Text Format files (*.rtf)|*.rtf|All files (*.*)|*.*";
		/// <summary>
		/// A specific text and RTF filter that allows specifying text files, rich text format files, or all the files.
		/// </summary>
		public const string RTFTextAllFiles = "Rich Text Format files (*.rtf)|*.rtf|Text files (*.txt)|*.txt|All files (*.*)|*.*";
	}
}
