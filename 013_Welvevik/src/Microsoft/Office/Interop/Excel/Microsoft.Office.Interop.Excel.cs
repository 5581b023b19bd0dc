/*
 * Declares just enough of Excel's COM object model to open a workbook, reach its sheets, read or
 * write cells through a range and close the workbook. Each interface carries ComImport, a GUID and
 * TypeIdentifier, so the runtime matches it to Excel's own interface by identity and forwards
 * calls to the live Excel object. Arguments travel as VARIANTs or BSTRs, and results return as COM
 * interface pointers, except the sheet indexer, which yields IDispatch. Warnings CS0108 and
 * CS0114, about members hiding inherited ones, are off for the whole file and restored at its end.
 */
#pragma warning disable 108
#pragma warning disable 114

namespace Microsoft.Office.Interop.Excel
{
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("000208DA-0000-0000-C000-000000000046")]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public partial interface _Workbook
    {
        /// <summary>
        /// Close takes three optional VARIANT arguments, so C# callers may omit any of them;
        /// Type.Missing is then passed and Excel's defaults apply. LCIDConversion(3) means the
        /// unmanaged method has a fourth slot, at zero-based index 3 after RouteWorkbook, which the
        /// runtime fills with the calling thread's locale ID, so callers never pass it.
        /// InternalCall marks the body as supplied by the runtime rather than by managed code.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(277)]
        [global::System.Runtime.InteropServices.LCIDConversion(3)]
        void Close([global::System.Runtime.InteropServices.OptionalAttribute][global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object SaveChanges, [global::System.Runtime.InteropServices.OptionalAttribute][global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Filename, [global::System.Runtime.InteropServices.OptionalAttribute][global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object RouteWorkbook);

        /// <summary>
        /// Read-only: only a getter is declared, and it returns the workbook's sheet collection as
        /// a COM interface pointer wrapped for managed use.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(485)]
        Sheets Sheets
        {
            // UnmanagedType.Interface on the return means the pointer arrives as the declared
            // Sheets interface rather than as a VARIANT.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(485)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }
    }

    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("000208DB-0000-0000-C000-000000000046")]
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute()]
    [global::System.Reflection.DefaultMemberAttribute("_Default")]

    public partial interface Workbooks : global::System.Collections.IEnumerable
    {
        /// <summary>
        /// Only Filename is required, and it is marshalled as a BSTR. The other fourteen parameters
        /// are optional VARIANTs, so a call such as Open(path) passes Type.Missing for each and
        /// Excel applies its defaults. With fifteen managed parameters, LCIDConversion(15) places
        /// the locale ID in an extra sixteenth slot at zero-based index 15, after CorruptLoad, and
        /// the runtime fills it from the current thread's culture. The returned workbook arrives as
        /// a COM interface pointer.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1923)]
        [global::System.Runtime.InteropServices.LCIDConversion(15)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
        Workbook Open([global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Filename, [global::System.Runtime.InteropServices.OptionalAttribute][global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object UpdateLinks, [global::System.Runtime.InteropServices.OptionalAttribute][global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object ReadOnly, [global::System.Runtime.InteropServices.OptionalAttribute][global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Format, [global::System.Runtime.InteropServices.OptionalAttribute][global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Password, [global::System.Runtime.InteropServices.OptionalAttribute][global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object WriteResPassword, [global::System.Runtime.InteropServices.OptionalAttribute][global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object IgnoreReadOnlyRecommended, [global::System.Runtime.InteropServices.OptionalAttribute][global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Origin, [global::System.Runtime.InteropServices.OptionalAttribute][global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Delimiter, [global::System.Runtime.InteropServices.OptionalAttribute][global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Editable, [global::System.Runtime.InteropServices.OptionalAttribute][global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Notify, [global::System.Runtime.InteropServices.OptionalAttribute][global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Converter, [global::System.Runtime.InteropServices.OptionalAttribute][global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object AddToMru, [global::System.Runtime.InteropServices.OptionalAttribute][global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Local, [global::System.Runtime.InteropServices.OptionalAttribute][global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object CorruptLoad);
    }

    [global::System.Runtime.InteropServices.TypeIdentifierAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("000208D7-0000-0000-C000-000000000046")]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public partial interface Sheets : global::System.Collections.IEnumerable
    {
        /// <summary>
        /// The sheet indexer takes a 1-based number or a sheet name and returns the sheet as a
        /// dynamic dispatch object (as embedded interop types give it), so it converts on assignment.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        [global::System.Runtime.CompilerServices.IndexerNameAttribute("_Default")]
        dynamic this[[global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object Index]
        {
            // Because the return is IDispatch, member access on the result is resolved by name at
            // run time, so a misspelt member fails only when that line runs, not at build.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
            [global::System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.IDispatch)]
            get;
        }
    }



    [global::System.Runtime.InteropServices.TypeIdentifierAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("00020846-0000-0000-C000-000000000046")]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(((short)(2)))]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public partial interface Range : global::System.Collections.IEnumerable
    {
        /// <summary>
        /// Range has InterfaceType 2, which is ComInterfaceType.InterfaceIsIDispatch, so every
        /// member here is invoked late through IDispatch by its DispId rather than through a vtable
        /// slot. Cells returns a Range again, which is what makes chained access such as Cells[row,
        /// col] possible.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(238)]
        Range Cells
        {
            // The flags are cast to int, OR-ed and cast back because the attribute takes one
            // MethodImplOptions value; here InternalCall is combined with PreserveSig.
            [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions)((int)(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall) | (int)(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)))]
            [global::System.Runtime.InteropServices.DispIdAttribute(238)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Interface)]
            get;
        }

        /// <summary>
        /// DispId 0 is the COM default member, and IndexerName gives it the name _Default, so
        /// indexing a Range goes to that default member. Both indices are optional VARIANTs:
        /// range.Cells[2, 3] sends RowIndex 2 and ColumnIndex 3 boxed as integers.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(0)]
        [global::System.Runtime.CompilerServices.IndexerNameAttribute("_Default")]
        object this[[global::System.Runtime.InteropServices.OptionalAttribute][global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object RowIndex, [global::System.Runtime.InteropServices.OptionalAttribute][global::System.Runtime.InteropServices.InAttribute()][global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object ColumnIndex]
        {
            // Reading returns an object whose runtime type follows the VARIANT Excel sends, so
            // callers convert it before use.
            [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions)((int)(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall) | (int)(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)))]
            [global::System.Runtime.InteropServices.DispIdAttribute(0)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;

            // The setter marshals the assigned value as a VARIANT too, so range.Cells[2, 3] = 5
            // sends an integer and = "x" sends a BSTR-backed string. These param attributes apply
            // to the assigned value, while the index attributes above apply to RowIndex and
            // ColumnIndex.
            [global::System.Runtime.CompilerServices.MethodImplAttribute((global::System.Runtime.CompilerServices.MethodImplOptions)((int)(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall) | (int)(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)))]
            [global::System.Runtime.InteropServices.DispIdAttribute(0)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.OptionalAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
    }
}
#pragma warning restore 114
#pragma warning restore 108
