/*
 * Bridges COM connection-point events to .NET delegates. Each added handler gets its own sink
 * helper, advised on a connection point that is looked up lazily from the container given to the
 * constructor. Removing a handler unadvises the first helper whose delegate equals it. When that
 * helper was the last one, the connection point is released, so the next add looks it up again.
 * Both add and remove lock on the instance.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security.Permissions;

namespace TGOpenApiPlugInLib
{
  #pragma warning disable 0108
  #pragma warning disable 0067

  internal sealed partial class _ITGOpenApiCtrlEvents_EventProvider : _ITGOpenApiCtrlEvents_Event, IDisposable
  {
    private IConnectionPointContainer m_ConnectionPointContainer;

    private ArrayList m_aEventSinkHelpers;

    private IConnectionPoint m_ConnectionPoint;

    private void Init()
    {
      IConnectionPoint tmpConnectionPoint = null;
      Guid eventsGuid = typeof(_ITGOpenApiCtrlEvents).GUID;
      // Needs the container set by the constructor; the events interface GUID selects which
      // connection point to find.
      this.m_ConnectionPointContainer.FindConnectionPoint(ref eventsGuid, out tmpConnectionPoint);
      this.m_ConnectionPoint = tmpConnectionPoint;
      this.m_aEventSinkHelpers = new ArrayList();
    }

    public void add_TGOpenApiCallback(_ITGOpenApiCtrlEvents_TGOpenApiCallbackEventHandler handler)
    {
      lock (this)
	  {
        if ((this.m_ConnectionPoint == null))
        {
          this.Init();
        }
		_ITGOpenApiCtrlEvents_SinkHelper helper = new _ITGOpenApiCtrlEvents_SinkHelper();
        int cookie = 0;
        // The returned cookie identifies this sink and is kept so removal can unadvise exactly
        // this helper.
        this.m_ConnectionPoint.Advise(helper, out cookie);
        helper.m_dwCookie = cookie;
        helper.m_TGOpenApiCallbackDelegate = handler;
        this.m_aEventSinkHelpers.Add(helper);
      }
    }

    public void remove_TGOpenApiCallback(_ITGOpenApiCtrlEvents_TGOpenApiCallbackEventHandler handler)
    {
      lock (this)
      {
        if ((this.m_aEventSinkHelpers != null))
        {
          int cnt = this.m_aEventSinkHelpers.Count;
          // cnt is read before any removal; the break after the first match stops the loop before
          // it indexes past the shortened list.
          for (int i = 0; (i < cnt); i = (i + 1))
          {
            _ITGOpenApiCtrlEvents_SinkHelper helper = ((_ITGOpenApiCtrlEvents_SinkHelper)(this.m_aEventSinkHelpers[i]));
            if (((helper.m_TGOpenApiCallbackDelegate != null) 
                      && helper.m_TGOpenApiCallbackDelegate.Equals(handler)))
            {
              this.m_aEventSinkHelpers.RemoveAt(i);
              this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
              // A count of one means the list is now empty, so releasing and nulling the
              // connection point makes the next add call Init again.
              if ((cnt == 1))
              {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                this.m_ConnectionPoint = null;
                this.m_aEventSinkHelpers = null;
              }
              break;
            }
          }
        }
      }
    }

    public _ITGOpenApiCtrlEvents_EventProvider(Object container)
    {
      this.m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
    }

    public void Dispose()
    {
      this.Finalize();
      // Suppressing finalization after the explicit call keeps the finalizer from running a second
      // time.
      GC.SuppressFinalize(this);
    }
  }
}
