using System.Runtime.InteropServices;

namespace IWshRuntimeLibrary
{
    /// <summary>
    /// Base interface of IWshShell3, declared like it; nothing calls its members.
    /// </summary>
    [ComImport]
    [Guid("24BE5A30-EDFE-11D2-B933-00104B365C9F")]
    [TypeIdentifier]
    public interface IWshShell2 : IWshShell
    {
    }
}
