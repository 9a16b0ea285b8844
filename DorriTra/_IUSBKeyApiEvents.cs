/*
 * Declares a COM dispatch-only event interface with a single device-event callback carrying an
 * integer event type, plus a delegate with the same signature.
 */
namespace DorriTra
{
    using System;
    using System.Security;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    [Guid("C8E31AA6-7811-4952-8350-CD327B31242A")]
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IUSBKeyApiEvents
    {
        
        /// <summary>
        /// Callers invoking through IDispatch locate this method by dispatch id 1.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void OnDevEvent(
            [In()] int lEventType);
    }

    /// <summary>
    /// Matches the OnDevEvent signature, and it is hidden from COM.
    /// </summary>
    [ComVisible(false)]
    public delegate void _IUSBKeyApiEvents_OnDevEventEventHandler([In()] int lEventType);
}
