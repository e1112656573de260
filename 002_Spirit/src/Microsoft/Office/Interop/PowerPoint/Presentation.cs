/*
 * Presentation interface; every member comes from the inherited _Presentation.
 */
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface Presentation : _Presentation
    {
    }
}
