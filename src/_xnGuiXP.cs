/*
 * Declares a hidden dual COM interface, and the interop layer forwards every call on it to an
 * unmanaged implementation. Callers pass window and device-context handles as 32-bit ints and
 * forms or controls as IDispatch references. Results come back as strings, flags, integers and
 * doubles, or through ref parameters the callee can rewrite. The DispIds run in sequence from
 * 0x60030000 to 0x6003000d.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WelraVan
{
    /// <summary>
    /// With ComImport, members bind to vtable slots in declaration order, so adding, removing or
    /// reordering them breaks calls made through the dual vtable; the DispIds serve only late-bound
    /// calls.
    /// </summary>
    [Guid("b6027f6c-1af2-4342-a26e-1e53cafd727d"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), ComImport]
    public interface _xnGuiXP
    {
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime leaves every body to the runtime's COM interop;
        /// the BStr return is converted to a managed string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030000)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnWhoCreatedMe();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030001)]
        bool xnXPInterfaceActive();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030002)]
        bool xnInitCommonControls();
        /// <summary>
        /// Handles and colours are plain ints. Omitting bVertical passes false, so a seven-argument
        /// call still reaches the same method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030003)]
        void xnDrawGradient([In] int hDC, [In] int lLeft, [In] int lTop, [In] int lRight, [In] int lBottom, [In] int lEndColour, [In] int lStartColour, [In] bool bVertical = false);
        /// <summary>
        /// The IDispatch ref is marshaled both ways, so the callee can replace the caller's object
        /// reference.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030004)]
        void xnMakeTransparentControl([Out, MarshalAs(UnmanagedType.IDispatch), In] ref object fControls);
        /// <summary>
        /// If lBckColor and bResize are omitted, -1 and false are sent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030005)]
        void xnPreparaTabs([Out, In, MarshalAs(UnmanagedType.IDispatch)] ref object objForm, [In] int lBckColor = -1, [In] bool bResize = false);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030006)]
        void xnPreparaTabsDeprecated([Out, In, MarshalAs(UnmanagedType.IDispatch)] ref object objForm, [In] int lBckColor = -1, [In] bool bResize = false);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030007)]
        void xnApplyXpTheme([Out, In, MarshalAs(UnmanagedType.IDispatch)] ref object obj, [In, MarshalAs(UnmanagedType.BStr)] string sClassTheme, [In] int lPart);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030008)]
        int xnGetFontsDPI();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030009)]
        double xnGetAspectRatio();
        /// <summary>
        /// The enum argument travels as its underlying integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000a)]
        int xnGetSystemMetrics([In] xn_eSystemMetrics iMetric);
        /// <summary>
        /// dLeft and dTop are in/out: their incoming values reach the callee, and whatever it
        /// writes back overwrites them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000b)]
        void xnGetAbsolutePosition([In, MarshalAs(UnmanagedType.IDispatch)] object objControl, [Out, In] ref double dLeft, [Out, In] ref double dTop);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000c)]
        void xnLockWindow([In] int hWnd);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x6003000d)]
        void xnUnlockWindow();
    }
}
