using System.Collections;

namespace Microsoft.Office.Interop.PowerPoint
{
    /// <summary>
    /// Base of the PowerPoint collections.
    /// </summary>
    public interface Collection : IEnumerable
    {
        int Count { get; }
    }
}
