namespace IWshRuntimeLibrary
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// COM interface of the Windows Script Host shell that IWshShell3 extends; MainForm calls
    /// nothing of its own, so it declares no members.
    /// </summary>
    [ComImport, Guid("24BE5A30-EDFE-11D2-B933-00104B365C9F"), TypeIdentifier]
    public interface IWshShell2
    {
    }
}
