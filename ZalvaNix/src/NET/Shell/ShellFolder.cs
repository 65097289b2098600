using ZalvaNix.NET.Native;

/// <summary>
/// Contains classes that wrap shell actions that need a shell. A shell is
/// just another Win32 program. Please don't confuse shell with operating
/// system. They are totally different (e.g. Windows everything is not
/// shell), and can be even built without their shells.
/// </summary>
namespace ZalvaNix.NET.Shell
{
	
	/// <summary>
    /// Shell helpers.
    /// </summary>
    public static class ShellFolder
    {
        /// <summary>
		/// Resolve the path to a shortcut (usually a .lnk file).
		/// </summary>
		/// <param name="linkFilePath">The shortcut file name to resolve. The .lnk extension may be optionally omitted.</param>
		/// <returns>Resolved path if successful, exception if unsuccessful. Throws a Win32Exception if the targetPath can't be resolved.</returns>
		/// <remarks>See http://support.microsoft.com/kb/q195319/ for more info.</remarks>
        public static string ResolveShortcut(string linkFilePath) {
            return NativeMethods.ResolveShortcut(linkFilePath);
        }
    } // class ShellFolder
}
