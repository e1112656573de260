/*
 * Save-format enum for SaveAs; it declares a single member.
 */
namespace Microsoft.Office.Interop.PowerPoint
{
    public enum PpSaveAsFileType
    {
        ppSaveAsDefault = 11
    }
}
