/*
 * Declares the control's coclass interface and its OnEventFinish event interface, and gives the
 * event provider the step that detaches its sinks: under a lock it unadvises each stored sink by
 * its cookie, releases the connection point and clears both fields.
 */
using System;
using System.Runtime.InteropServices;

namespace MeldeVo {
    /// <summary>
    /// Coclass interface of the control: ITGPDFPlugInCtrl with its OnEventFinish event.
    /// </summary>
    [ComImport]
    [Guid("9A597ED9-CA7A-44E3-9A92-B869CE2E7077")]
    [CoClass(typeof(GARREZAPlugInCtrlClass))]
    public interface GARREZAPlugInCtrl : ITGPDFPlugInCtrl, _ITGPDFPlugInCtrlEvents_Event {
    }

    [ComEventInterface(typeof(_ITGPDFPlugInCtrlEvents), typeof(_ITGPDFPlugInCtrlEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _ITGPDFPlugInCtrlEvents_Event {
        event _ITGPDFPlugInCtrlEvents_OnEventFinishEventHandler OnEventFinish;
    }

    internal sealed partial class _ITGPDFPlugInCtrlEvents_EventProvider {
        /// <summary>
        /// Unadvises every sink still advised and releases the connection point.
        /// </summary>
        private void Finalize() {
            lock (this) {
                // Null when nothing was advised or this already ran, so a repeat call does
                // nothing.
                if (this.m_ConnectionPoint == null) {
                    return;
                }
                foreach (_ITGPDFPlugInCtrlEvents_SinkHelper iSink in this.m_aEventSinkHelpers) {
                    this.m_ConnectionPoint.Unadvise(iSink.m_dwCookie);
                }
                // Reached only after every Unadvise returned; an exception from one leaves the
                // lock with both fields unchanged.
                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
            }
        }
    }
}
