/*
 * COM view of PowerPoint's placeholder collection, matched to the Office type library by
 * TypeIdentifier, with only an indexer that returns Shape.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.PowerPoint
{
    [ComImport]
    [TypeIdentifier]
    [Guid("91493476-5A91-11CF-8700-00AA0060263B")]
    public interface Placeholders : Collection
    {
        /// <summary>
        /// DispId 0 makes this indexer the collection's default member.
        /// </summary>
        [DispId(0)]
        Shape this[[In] int Index] { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
