/*
 * COM view of a presentation's slide collection, walked with foreach or with Count and the
 * indexer.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.PowerPoint
{
    [ComImport]
    [TypeIdentifier]
    [Guid("91493469-5A91-11CF-8700-00AA0060263B")]
    public interface Slides : Collection
    {
        /// <summary>
        /// The marshaler converts the COM enumerator so foreach works over slides.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator() ;

        [DispId(11)]
        int Count { get; }

        /// <summary>
        /// Index travels as a VARIANT, so a boxed int position from 1 to Count can be passed.
        /// </summary>
        [DispId(0)]
        Slide this[[In][MarshalAs(UnmanagedType.Struct)] object Index] { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
