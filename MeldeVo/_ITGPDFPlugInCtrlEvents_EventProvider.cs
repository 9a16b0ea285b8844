/*
 * Connects .NET handlers for the OnEventFinish event to a COM object's connection point. The
 * container comes from the object passed to the constructor. The connection point and sink list
 * are looked up lazily on the first add, and each added handler gets its own sink helper, advised
 * on that point and tagged with the returned cookie. Removing the last handler unadvises it,
 * releases the connection point and clears both fields, so a later add looks them up again.
 */
namespace MeldeVo
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    
    
    /// <summary>
    ///Wrapper class for sink helper _ITGPDFPlugInCtrlEvents
    ///</summary>
    [ClassInterface(ClassInterfaceType.None)]
    internal sealed partial class _ITGPDFPlugInCtrlEvents_EventProvider : _ITGPDFPlugInCtrlEvents_Event, IDisposable
    {
        
        /// <summary>
        /// Cast from the constructor argument; an object that is not a container makes the
        /// constructor throw InvalidCastException.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one sink helper per added handler, in add order; it is null until the first add
        /// and again after the last remove.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        
        private IConnectionPoint m_ConnectionPoint;
        
        private void Init()
        {
            IConnectionPoint pCP = null;
            // The connection point is located by the GUID of the events interface.
            Guid g = typeof(_ITGPDFPlugInCtrlEvents).GUID;
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out pCP);
            this.m_ConnectionPoint = pCP;
            this.m_aEventSinkHelpers = new ArrayList();
        }
        
        event _ITGPDFPlugInCtrlEvents_OnEventFinishEventHandler _ITGPDFPlugInCtrlEvents_Event.OnEventFinish
        {
            add
            {
                _ITGPDFPlugInCtrlEvents_SinkHelper iSinkHelper;
                int dwCookie;
                lock(this)
                {
                    // This is null before the first add, or after the last remove released the
                    // connection point.
                    if((this.m_ConnectionPoint == null))
                    {
                        this.Init();
                    }
                    iSinkHelper = new _ITGPDFPlugInCtrlEvents_SinkHelper();
                    dwCookie = 0;
                    // Advise hands the sink to the COM object, and the cookie it returns is the
                    // only key that Unadvise accepts later.
                    m_ConnectionPoint.Advise(iSinkHelper, out dwCookie);
                    iSinkHelper.m_dwCookie = dwCookie;
                    iSinkHelper.m_OnEventFinishDelegate = value;
                    this.m_aEventSinkHelpers.Add(iSinkHelper);
                }
            }
            remove
            {
                lock(this)
                {
                    if((this.m_aEventSinkHelpers != null))
                    {
                        int iEventCount;
                        int iIndex;
                        _ITGPDFPlugInCtrlEvents_SinkHelper iSink;
                        // Count is read before RemoveAt, so a value of 1 means the removed sink
                        // was the last one.
                        iEventCount = this.m_aEventSinkHelpers.Count;
                        for (iIndex = 0; (iIndex < iEventCount); iIndex = (iIndex + 1))
                        {
                            iSink = ((_ITGPDFPlugInCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[iIndex]));
                            // Only the first sink whose delegate equals the removed one is
                            // dropped, so a handler added twice needs two removes.
                            if ((iSink.m_OnEventFinishDelegate != null) && 
                                (iSink.m_OnEventFinishDelegate.Equals(value) == true))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(iIndex);
                                this.m_ConnectionPoint.Unadvise(iSink.m_dwCookie);
                                if ((iEventCount <= 1))
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                                // Leaving the loop right after RemoveAt keeps the shifted indices
                                // and the stale count from being used.
                                break;
                            }
                        }
                    }
                }
            }
        }
        
        public _ITGPDFPlugInCtrlEvents_EventProvider(object obj)
        {
            this.m_ConnectionPointContainer = ((IConnectionPointContainer)(obj));
        }
        
        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
