/*
 * COM view of a text range, where Text is both the default member and a read-write BSTR string.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.PowerPoint
{
    [ComImport]
    [TypeIdentifier]
    [Guid("9149348F-5A91-11CF-8700-00AA0060263B")]
    [DefaultMember("Text")]
    public interface TextRange : Collection
    {
        [DispId(0)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Text { get; [param: MarshalAs(UnmanagedType.BStr)] [param: In] set; }
    }
}
