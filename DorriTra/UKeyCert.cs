/*
 * Declares COM interop types for the USB-key certificate component: UKeyCert joins IUKeyCert with
 * an empty event interface, so new UKeyCert() creates UKeyCertClass, and a USB-key API event
 * interface exposes OnDevEvent.
 */
namespace DorriTra
{
    using System;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Coclass interface of the USB-key certificate component.
    /// </summary>
    [ComImport, Guid("17B967D9-F283-45EA-83AE-ADA897347F14"), CoClass(typeof(UKeyCertClass))]
    public interface UKeyCert : IUKeyCert, _IUKeyCertEvents_Event
    {
    }

    /// <summary>
    /// The component's event interface declares no events.
    /// </summary>
    [ComImport, Guid("ECD7C21C-1BB8-43FF-9A0B-CEFCEA8897D7"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IUKeyCertEvents
    {
    }

    [ComEventInterface(typeof(_IUKeyCertEvents), typeof(_IUKeyCertEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface _IUKeyCertEvents_Event
    {
    }

    [ComEventInterface(typeof(_IUSBKeyApiEvents), typeof(_IUSBKeyApiEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface _IUSBKeyApiEvents_Event
    {
        /// <summary>
        /// Declared as a C# event, so handlers attach with += and -=, which the runtime hands to
        /// the event provider named above.
        /// </summary>
        event _IUSBKeyApiEvents_OnDevEventEventHandler OnDevEvent;
    }
}
