/*
 * Declares the managed view of a COM collection of packet results, with each call forwarded by the
 * runtime to the COM object; members are matched by dispatch ID, so the IDs must agree with the
 * COM type library.
 */
namespace UsClient
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    [Guid("6039C458-A39F-4DBC-8A29-8E215522D254")]
    [ComImport]
    [TypeLibType(0x1040)]
    public partial interface IPacketResults : IEnumerable
    {
        /// <summary>
        /// Dispatch ID -4 is the standard COM enumerator slot; the custom marshaler wraps the
        /// returned IEnumVARIANT so that foreach works from C#.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// Key is marshaled as a VARIANT, so which key types are accepted depends on the COM side.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        CPacketResult Add([In] [MarshalAs(UnmanagedType.Struct)] object Key);
        /// <summary>
        /// Index is also passed as a VARIANT.
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In] [MarshalAs(UnmanagedType.Struct)] object Index);
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clear();
    }
}
