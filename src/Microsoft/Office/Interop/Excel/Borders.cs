/*
 * COM interface declaration for the Excel Borders collection, exposing only LineStyle and reached
 * through IDispatch late binding, so every call is routed by dispatch id, not slot order. The
 * GUID, together with the TypeIdentifier attribute, lets the runtime treat it as equivalent to any
 * other declaration of the same interface.
 */
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The type Borders.
    /// </summary>
    [global::System.Runtime.InteropServices.GuidAttribute("00020855-0000-0000-C000-000000000046")]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Reflection.DefaultMemberAttribute("_Default")]
    [global::System.Runtime.InteropServices.TypeIdentifierAttribute()]
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    public interface Borders : System.Collections.IEnumerable
    {
        /// <summary>
        /// Typed as object because the value travels as a COM VARIANT, which both accessors marshal
        /// as UnmanagedType.Struct.
        /// </summary>
        object LineStyle
        {
            // The getter is dispatched by DispId 119; it must stay equal to the setter's id for
            // the pair to act as one property.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            [global::System.Runtime.InteropServices.DispIdAttribute(119)]
            [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            get;
            // The value is marked In only, so nothing is marshalled back to the caller after the
            // set completes.
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
            [global::System.Runtime.InteropServices.DispIdAttribute(119)]
            [param: global::System.Runtime.InteropServices.InAttribute()]
            [param: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            set;
        }
    }
}
