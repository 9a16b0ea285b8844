/*
 * Declares the plug-in's dispatch event interface with its single callback, the matching delegate,
 * and the sink the event provider advises on the control; when the control fires DispId 1, the
 * sink calls the delegate stored in it.
 */
using System;
using System.Runtime.InteropServices;

namespace TGOpenApiPlugInLib
{
  /// <summary>
  /// Event interface of the open-API plug-in: one callback.
  /// </summary>
  [ComImport, Guid("3DDB3BE1-34C5-42AB-8C85-F85918CF06ED"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
  public interface _ITGOpenApiCtrlEvents
  {
    [DispId(1)]
    void TGOpenApiCallback();
  }

  [ComVisible(false)]
  public delegate void _ITGOpenApiCtrlEvents_TGOpenApiCallbackEventHandler();

  [ComEventInterface(typeof(_ITGOpenApiCtrlEvents), typeof(_ITGOpenApiCtrlEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
  public interface _ITGOpenApiCtrlEvents_Event
  {
    /// <summary>
    /// Plain add_/remove_ methods rather than a C# event, so callers invoke them directly instead
    /// of using += and -=.
    /// </summary>
    void add_TGOpenApiCallback(_ITGOpenApiCtrlEvents_TGOpenApiCallbackEventHandler handler);
    void remove_TGOpenApiCallback(_ITGOpenApiCtrlEvents_TGOpenApiCallbackEventHandler handler);
  }

  [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
  public sealed class _ITGOpenApiCtrlEvents_SinkHelper : _ITGOpenApiCtrlEvents
  {
    public _ITGOpenApiCtrlEvents_TGOpenApiCallbackEventHandler m_TGOpenApiCallbackDelegate;
    /// <summary>
    /// Passed to Unadvise by the event provider to detach this sink; 0 until set.
    /// </summary>
    public int m_dwCookie;

    public void TGOpenApiCallback()
    {
      // With no delegate set, the callback does nothing.
      if (m_TGOpenApiCallbackDelegate != null)
      {
        m_TGOpenApiCallbackDelegate();
      }
    }

    internal _ITGOpenApiCtrlEvents_SinkHelper()
    {
      m_dwCookie = 0;
      m_TGOpenApiCallbackDelegate = null;
    }
  }

  internal sealed partial class _ITGOpenApiCtrlEvents_EventProvider
  {
    /// <summary>
    /// Unadvises every sink still advised and releases the connection point.
    /// </summary>
    private void Finalize()
    {
      lock (this)
      {
        // Null when nothing was advised or the connection point was already released, so a second
        // call returns here.
        if (this.m_ConnectionPoint == null)
        {
          return;
        }
        foreach (_ITGOpenApiCtrlEvents_SinkHelper helper in this.m_aEventSinkHelpers)
        {
          this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
        }
        Marshal.ReleaseComObject(this.m_ConnectionPoint);
        this.m_ConnectionPoint = null;
        this.m_aEventSinkHelpers = null;
      }
    }
  }
}
