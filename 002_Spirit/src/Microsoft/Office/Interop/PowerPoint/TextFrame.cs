/*
 * COM view of a shape's text frame that leads from Shape to its TextRange.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.PowerPoint
{
    [ComImport]
    [TypeIdentifier]
    [Guid("91493484-5A91-11CF-8700-00AA0060263B")]
    public interface TextFrame
    {
        [DispId(0x7d4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TextRange TextRange { get; }
    }
}
