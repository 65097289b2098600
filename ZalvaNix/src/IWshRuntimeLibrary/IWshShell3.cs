/*
 * Declares a COM interop interface, matched by its GUID, that extends two shell interfaces with
 * one key-sending method.
 */
using System;
using System.Runtime.InteropServices;

namespace IWshRuntimeLibrary
{
    [ComImport]
    [Guid("41904400-BE18-11D3-A28B-00104BD35090")]
    [TypeIdentifier]
    public interface IWshShell3 : IWshShell2, IWshShell
    {
        /// <summary>
        /// Wait is an optional by-reference argument marshalled as a VARIANT.
        /// </summary>
        [DispId(3011)]
        void SendKeys([In, MarshalAs(UnmanagedType.BStr)] string Keys, [In, Optional, MarshalAs(UnmanagedType.Struct)] ref object Wait);
    }
}
