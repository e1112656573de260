/*
 * Slide interface; deleting the slide is its only operation.
 */
namespace Microsoft.Office.Interop.PowerPoint
{
    public interface Slide
    {
        void Delete();
    }
}
