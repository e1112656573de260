/*
 * Slide master interface; it exposes only the master's Shapes collection.
 */
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface Master
    {
        Shapes Shapes { get; }
    }
}
