/*
 * Declares two Excel COM interfaces, Range and Sheets, each with a small set of members. The Guid
 * and TypeIdentifier attributes mark them as embedded interop types, so the CLR treats each one as
 * equivalent to any other interface with the same GUID. Every member is a runtime-implemented
 * InternalCall stub, so calls go through COM interop. Each call is dispatched by the number in its
 * DispId and not by its position in the interface. Range is declared IDispatch-only. Sheets has no
 * InterfaceType attribute, so it takes the default dual interface kind.
 */
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    [TypeIdentifier]
    [Guid("00020846-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport]
    public interface Range : IEnumerable
    {
        /// <summary>
        /// DispId 0 makes this the default member, so range[row, col] reaches Excel's default
        /// property; both indices are optional and marshalled as VARIANTs.
        /// </summary>
        [DispId(0)]
        [IndexerName("_Default")]
        object this[[In, Optional, MarshalAs(UnmanagedType.Struct)] object RowIndex, [In, Optional, MarshalAs(UnmanagedType.Struct)] object ColumnIndex] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0)] set; }
        
        /// <summary>
        /// Value2 is read and written as a VARIANT, so a single cell and a multi-cell range can
        /// both pass through this object-typed property.
        /// </summary>
        [DispId(1388)]
        object Value2 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1388)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1388)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
        
        [DispId(235)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Select();

        /// <summary>
        /// Count and the Sheets Count share DispId 118, because each interface dispatches on its
        /// own.
        /// </summary>
        [DispId(118)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(118)] get; }
        
        /// <summary>
        /// Rows and Columns return Range again, so calls can chain, for example range.Rows.Count.
        /// </summary>
        [DispId(258)]
        Range Rows { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(258)] [return: MarshalAs(UnmanagedType.Interface)] get; }
        [DispId(241)]
        Range Columns { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(241)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }

    [ComImport]
    [Guid("000208D7-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    public interface Sheets : IEnumerable
    {
        [DispId(118)]
        int Count { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(118)] get; }
        
        /// <summary>
        /// This DispId 0 accessor and the indexer below both look up a sheet by index, through
        /// different dispatch IDs.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object get__Default([In, MarshalAs(UnmanagedType.Struct)] object Index);
        
        /// <summary>
        /// LCIDConversion(4) makes interop pass the caller's locale ID as an extra argument at
        /// position 4, after the four optional parameters.
        /// </summary>
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(181)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [LCIDConversion(4)]
        object Add([In, Optional, MarshalAs(UnmanagedType.Struct)] object Before, [In, Optional, MarshalAs(UnmanagedType.Struct)] object After, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Count, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Type);
        [DispId(170)]
        object this[[In, MarshalAs(UnmanagedType.Struct)] object Index] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(170)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        /// <summary>
        /// LCIDConversion(0) on both accessors puts the locale ID first; the value is an object, so
        /// it is marshalled as a VARIANT.
        /// </summary>
        [DispId(558)]
        object Visible { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), LCIDConversion(0), DispId(558)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), LCIDConversion(0), DispId(558)] [param: In, MarshalAs(UnmanagedType.Struct)] set; }
    }
}
