/*
 * COM view of one PowerPoint shape, giving its type, whether it has a text frame, the TextFrame
 * itself, and deletion.
 */
using System;
using Microsoft.Office.Core;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.PowerPoint
{
    [ComImport]
    [TypeIdentifier]
    [Guid("91493479-5A91-11CF-8700-00AA0060263B")]
    public interface Shape
    {
        [DispId(11)]
        void Delete();

        [DispId(0x79)]
        [return: MarshalAs(UnmanagedType.Interface)]
        TextFrame TextFrame { get; }

        [DispId(0x7c)]
        Microsoft.Office.Core.MsoShapeType Type { get; }

        /// <summary>
        /// This is an MsoTriState, not a bool, so test it against msoTrue (-1).
        /// </summary>
        [DispId(0x7de)]
        Microsoft.Office.Core.MsoTriState HasTextFrame { get; }
    }
}
