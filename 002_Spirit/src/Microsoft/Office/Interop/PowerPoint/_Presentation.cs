/*
 * COM view of an open presentation that gives access to its slide master, its Slides collection
 * and SaveAs.
 */
using System;
using Microsoft.Office.Core;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.PowerPoint
{
    [ComImport]
    [Guid("9149349D-5A91-11CF-8700-00AA0060263B")]
    [TypeIdentifier]
    public interface _Presentation
    {
        [DispId(0x7d3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Master SlideMaster { get; }

        [DispId(0x7db)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Slides Slides { get; }

        /// <summary>
        /// Omitted arguments pass ppSaveAsDefault and msoTriStateMixed, so a call with only
        /// FileName saves in the default format.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x7e4)]
        void SaveAs([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In][Optional][DefaultParameterValue(PpSaveAsFileType.ppSaveAsDefault)] PpSaveAsFileType FileFormat, [In][Optional][DefaultParameterValue(MsoTriState.msoTriStateMixed)] MsoTriState EmbedTrueTypeFonts);
    }
}
