/*
 * COM view of a slide's shape collection, walked with foreach or with Count and the object-typed
 * indexer, and with a separate Placeholders view.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.PowerPoint
{
    [ComImport]
    [TypeIdentifier]
    [Guid("91493475-5A91-11CF-8700-00AA0060263B")]
    public interface Shapes : System.Collections.IEnumerable
    {
        /// <summary>
        /// DispId -4 is the COM enumerator member, and the custom marshaler turns IEnumVARIANT into
        /// an IEnumerator, so foreach yields the shapes.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();

        [DispId(0x7d7)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Placeholders Placeholders { get; }

        /// <summary>
        /// With the 1-based indexer, valid positions run from 1 to Count.
        /// </summary>
        [DispId(2)]
        int Count { get; }

        /// <summary>
        /// 1-based, as every PowerPoint collection.
        /// </summary>
        [DispId(0)]
        Shape this[[In][MarshalAs(UnmanagedType.Struct)] object Index] { [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
