/*
 * Declares a hidden dual COM interface with a single member that takes a string by reference and
 * returns a BStr string.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace WelraVan
{
    [Guid("d606b025-98ae-4223-889c-0c8229ac54a6"), ComImport, TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _xnMD5
    {
        /// <summary>
        /// Because sValue is ref with In and Out, the callee may overwrite the caller's string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60030010)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnMD5([Out, In, MarshalAs(UnmanagedType.BStr)] ref string sValue);
    }
}
