/*
 * Declares the COM shell interface, identified by its GUID, exposing SendKeys, which passes a key
 * string and an optional wait argument.
 */
namespace IWshRuntimeLibrary
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, Guid("41904400-BE18-11D3-A28B-00104BD35090"), TypeIdentifier]
    public interface IWshShell3 : IWshShell2
    {
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3011)]
        void SendKeys([In, MarshalAs(UnmanagedType.BStr)] string Keys, [Optional, In, MarshalAs(UnmanagedType.Struct)] ref object Wait);
    }
}
