namespace IWshRuntimeLibrary
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of the Windows Script Host shell: "new WshShell()" creates the class that
    /// CoClass names.
    /// </summary>
    [ComImport, Guid("41904400-BE18-11D3-A28B-00104BD35090"), CoClass(typeof(WshShellClass))]
    public interface WshShell : IWshShell3
    {
    }
}
