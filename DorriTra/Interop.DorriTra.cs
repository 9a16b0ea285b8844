/*
 * Declares COM interop types: two hidden sink classes that implement event interfaces, one of
 * which passes a device event code on to a delegate field, and a dual, dispatchable COM interface
 * with one method at dispatch id 10. Warning CS1591 about missing XML documentation is turned off
 * for these declarations and restored at the end.
 */
#pragma warning disable CS1591

namespace DorriTra
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IUKeyCertEvents_SinkHelper : _IUKeyCertEvents
    {
        public int m_dwCookie;

        internal _IUKeyCertEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _IUSBKeyApiEvents_SinkHelper : _IUSBKeyApiEvents
    {
        public _IUSBKeyApiEvents_OnDevEventEventHandler m_OnDevEventDelegate;
        public int m_dwCookie;

        public void OnDevEvent(int deviceEvent)
        {
            // If no delegate is assigned, the event code is ignored and nothing is raised.
            if ((m_OnDevEventDelegate != null))
            {
                m_OnDevEventDelegate(deviceEvent);
                return;
            }
        }

        internal _IUSBKeyApiEvents_SinkHelper()
        {
            m_dwCookie = 0;
            m_OnDevEventDelegate = null;
        }
    }

    [ComImport, Guid("17B967D9-F283-45EA-83AE-ADA897347F14"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface IUKeyCert
    {
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(10)]
        int VerifyCertificate();
    }
}
#pragma warning restore CS1591
