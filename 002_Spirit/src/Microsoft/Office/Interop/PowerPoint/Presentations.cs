/*
 * COM view of PowerPoint's presentations collection, cut down to Open, which loads a file and
 * returns it as a Presentation.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.PowerPoint
{
    [ComImport]
    [TypeIdentifier]
    [Guid("91493462-5A91-11CF-8700-00AA0060263B")]
    [DefaultMember("Item")]
    public interface Presentations : Collection
    {
        /// <summary>
        /// Omitted arguments pass msoFalse for ReadOnly and Untitled and msoTrue for WithWindow, so
        /// a call with only FileName opens the file editable, titled and in a window.
        /// </summary>
        [DispId(2005)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Presentation Open([In][MarshalAs(UnmanagedType.BStr)] string FileName, [In][Optional][DefaultParameterValue(Microsoft.Office.Core.MsoTriState.msoFalse)] Microsoft.Office.Core.MsoTriState ReadOnly, [In][Optional][DefaultParameterValue(Microsoft.Office.Core.MsoTriState.msoFalse)] Microsoft.Office.Core.MsoTriState Untitled, [Optional][In][DefaultParameterValue(Microsoft.Office.Core.MsoTriState.msoTrue)] Microsoft.Office.Core.MsoTriState WithWindow);
    }
}
