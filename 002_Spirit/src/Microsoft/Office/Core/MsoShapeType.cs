/*
 * Four Office shape kinds, each with the numeric code Office uses.
 */
namespace Microsoft.Office.Core
{
    public enum MsoShapeType
    {
        msoAutoShape = 1,
        msoGroup = 6,
        msoPicture = 13,
        msoPlaceholder = 14
    }
}
