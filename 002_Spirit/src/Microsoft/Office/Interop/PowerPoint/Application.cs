using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// The PowerPoint program. new Application() creates the class named by CoClass (here the
    /// stand-in in stubs/PowerPoint, as there is no COM on this machine).
    /// </summary>
    [ComImport]
    [Guid("6A7D2B1E-0F3C-4C55-9E1A-5B2C8D4E7F10")]
    [CoClass(typeof(ApplicationClass))]
    public interface Application
    {
        Presentations Presentations { get; }

        void Quit();
    }
}
