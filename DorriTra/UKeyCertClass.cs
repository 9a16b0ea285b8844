/*
 * Declares a managed wrapper for a creatable COM class, found by its GUID, that exposes one method
 * and raises events through the named source interface; warning 1591 for missing XML comments is
 * turned off for these public members.
 */
#pragma warning disable 1591

namespace DorriTra
{
    [System.Runtime.InteropServices.ComImport()]
    [System.Runtime.InteropServices.Guid("3272E964-6F13-488F-BED7-30073836DE4C")]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfaces("DorriTra._IUKeyCertEvents\0\0")]
    public class UKeyCertClass : DorriTra.IUKeyCert, DorriTra.UKeyCert, DorriTra._IUKeyCertEvents_Event
    {
        /// <summary>
        /// The runtime forwards this bodiless extern call to the COM object, and DispId 10 gives it
        /// a dispatch identifier for late-bound calls.
        /// </summary>
        [System.Runtime.InteropServices.DispId(10)]
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern int VerifyCertificate();
    }
}
#pragma warning restore 1591
