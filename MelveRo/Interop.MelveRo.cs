/*
 * Connects a COM control's outgoing event interface to .NET delegates using connection points. The
 * event provider wraps the control's connection-point container. The first handler added looks up
 * the connection point for the event interface and creates the helper list. Each add creates a new
 * sink helper, registers it with Advise, and stores the returned cookie and one delegate in it.
 * The COM side calls the helper's methods, which forward to that delegate when it is set. Removing
 * a handler unadvises its helper, and removing the last one releases the connection point, so a
 * later add starts over.
 */
using System;
using System.Runtime.InteropServices;

namespace MelveRo
{

	// Event interface _IZJGGZYPDFPlugInCtrlEvents implementation
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _IZJGGZYPDFPlugInCtrlEvents_SinkHelper : _IZJGGZYPDFPlugInCtrlEvents
	{
		/// <summary>
		/// Each helper carries a single handler. The provider's add methods fill just one of these
		/// six delegate fields and leave the rest null, so the other callbacks on this helper do
		/// nothing.
		/// </summary>
		public _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterControlReadyEventHandler m_Ep_AfterControlReadyDelegate;

		public _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterDelSignatureEventHandler m_Ep_AfterDelSignatureDelegate;

		public _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterSignPDFEventHandler m_Ep_AfterSignPDFDelegate;

		public _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterAddCommentEventHandler m_Ep_AfterAddCommentDelegate;

		public _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterDelCommentEventHandler m_Ep_AfterDelCommentDelegate;

		public _IZJGGZYPDFPlugInCtrlEvents_Ep_AfterUploadEventHandler m_Ep_AfterUploadDelegate;

		/// <summary>
		/// Cookie returned by Advise for this helper. The remove methods pass it to Unadvise to
		/// detach this exact sink. It is zero until the provider sets it.
		/// </summary>
		public int m_dwCookie;

		// Event implementation Ep_AfterControlReady
		public void Ep_AfterControlReady()
		{
			// The null check matters because the COM side may call any event on any helper, but a
			// helper holds a delegate only for the event it was created for.
			if (m_Ep_AfterControlReadyDelegate != null)
			{
				m_Ep_AfterControlReadyDelegate();
			}
		}

		// Event implementation Ep_AfterDelSignature
		public void Ep_AfterDelSignature()
		{
			if (m_Ep_AfterDelSignatureDelegate != null)
			{
				m_Ep_AfterDelSignatureDelegate();
			}
		}

		// Event implementation Ep_AfterSignPDF
		public void Ep_AfterSignPDF()
		{
			if (m_Ep_AfterSignPDFDelegate != null)
			{
				m_Ep_AfterSignPDFDelegate();
			}
		}

		// Event implementation Ep_AfterAddComment
		public void Ep_AfterAddComment(string error)
		{
			// The string argument is handed to the handler unchanged.
			if (m_Ep_AfterAddCommentDelegate != null)
			{
				m_Ep_AfterAddCommentDelegate(error);
			}
		}

		// Event implementation Ep_AfterDelComment
		public void Ep_AfterDelComment(string error)
		{
			if (m_Ep_AfterDelCommentDelegate != null)
			{
				m_Ep_AfterDelCommentDelegate(error);
			}
		}

		// Event implementation Ep_AfterUpload
		public void Ep_AfterUpload()
		{
			if (m_Ep_AfterUploadDelegate != null)
			{
				m_Ep_AfterUploadDelegate();
			}
		}

		/// <summary>
		/// Internal, so helpers are created inside this assembly. The fields start empty and are
		/// filled by the provider once Advise has returned.
		/// </summary>
		internal _IZJGGZYPDFPlugInCtrlEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_Ep_AfterControlReadyDelegate = null;
			m_Ep_AfterDelSignatureDelegate = null;
			m_Ep_AfterSignPDFDelegate = null;
			m_Ep_AfterAddCommentDelegate = null;
			m_Ep_AfterDelCommentDelegate = null;
			m_Ep_AfterUploadDelegate = null;
		}
	}

	// Event interface _IZJGGZYPDFPlugInCtrlEvents event provider implementation
	internal sealed partial class _IZJGGZYPDFPlugInCtrlEvents_EventProvider : _IZJGGZYPDFPlugInCtrlEvents_Event, IDisposable
	{
		/// <summary>
		/// Set by the constructor from the control object and used by Init to find the connection
		/// point.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;

		/// <summary>
		/// Sinks registered through this provider, one per added handler. It is null before the
		/// first add and again after the last remove.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;

		/// <summary>
		/// Shared by all six events because they belong to one event interface. A null value means
		/// not yet initialised or fully released, and it triggers Init.
		/// </summary>
		private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		private void Init()
		{
			System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
			// The event interface's GUID tells the container which connection point to return.
			System.Guid riid = typeof(_IZJGGZYPDFPlugInCtrlEvents).GUID;
			m_ConnectionPointContainer.FindConnectionPoint(ref riid, out pCP);
			m_ConnectionPoint = pCP;
			// A new list replaces any previous one. The add methods call Init only while the
			// connection point is null, and the list is null at those times too.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}

		public void add_Ep_AfterControlReady(_IZJGGZYPDFPlugInCtrlEvents_Ep_AfterControlReadyEventHandler h)
		{
			// Locking on the provider serialises adds and removes across all six events, because
			// they share the connection point and the list.
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IZJGGZYPDFPlugInCtrlEvents_SinkHelper sinkHelper = new _IZJGGZYPDFPlugInCtrlEvents_SinkHelper();
				int pdwCookie = 0;
				// Advise hands the sink to the COM object and returns the cookie needed to
				// unadvise later. If Advise throws, the helper never reaches the list.
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				// The delegate is stored after Advise, so a callback arriving in between finds a
				// null field and is ignored.
				sinkHelper.m_Ep_AfterControlReadyDelegate = h;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		public void remove_Ep_AfterControlReady(_IZJGGZYPDFPlugInCtrlEvents_Ep_AfterControlReadyEventHandler h)
		{
			lock (this)
			{
				// A null list means nothing was added or everything was already removed, so the
				// call does nothing.
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_IZJGGZYPDFPlugInCtrlEvents_SinkHelper sinkHelper = (_IZJGGZYPDFPlugInCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
					// Delegate equality compares target and method, so the first helper holding an
					// equal handler for this event is chosen. Helpers of other events are skipped.
					// If nothing matches, nothing changes.
					if (sinkHelper.m_Ep_AfterControlReadyDelegate == null || !sinkHelper.m_Ep_AfterControlReadyDelegate.Equals(h))
					{
						continue;
					}
					// Removing at i does not disturb the scan, because the loop breaks straight
					// afterwards.
					m_aEventSinkHelpers.RemoveAt(i);
					m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					// count is the size before removal, so a value above 1 means other sinks
					// remain and the connection point must stay open. Example: with three
					// handlers, count is 3, one is removed and two stay advised.
					if (count > 1)
					{
						break;
					}
					// The last sink is gone, so the COM connection point is released and both
					// fields are cleared. The next add then runs Init again.
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
					break;
				}
			}
		}

		/// <summary>
		/// Same steps as the AfterControlReady add, but the handler goes into the AfterDelSignature
		/// field.
		/// </summary>
		public void add_Ep_AfterDelSignature(_IZJGGZYPDFPlugInCtrlEvents_Ep_AfterDelSignatureEventHandler h)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IZJGGZYPDFPlugInCtrlEvents_SinkHelper sinkHelper = new _IZJGGZYPDFPlugInCtrlEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_Ep_AfterDelSignatureDelegate = h;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// Mirrors the AfterControlReady remove, matching only helpers whose AfterDelSignature
		/// field is set.
		/// </summary>
		public void remove_Ep_AfterDelSignature(_IZJGGZYPDFPlugInCtrlEvents_Ep_AfterDelSignatureEventHandler h)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_IZJGGZYPDFPlugInCtrlEvents_SinkHelper sinkHelper = (_IZJGGZYPDFPlugInCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (sinkHelper.m_Ep_AfterDelSignatureDelegate == null || !sinkHelper.m_Ep_AfterDelSignatureDelegate.Equals(h))
					{
						continue;
					}
					m_aEventSinkHelpers.RemoveAt(i);
					m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					if (count > 1)
					{
						break;
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
					break;
				}
			}
		}

		/// <summary>
		/// Same steps as the other adds, but the handler goes into the AfterSignPDF field.
		/// </summary>
		public void add_Ep_AfterSignPDF(_IZJGGZYPDFPlugInCtrlEvents_Ep_AfterSignPDFEventHandler h)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IZJGGZYPDFPlugInCtrlEvents_SinkHelper sinkHelper = new _IZJGGZYPDFPlugInCtrlEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_Ep_AfterSignPDFDelegate = h;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		public void remove_Ep_AfterSignPDF(_IZJGGZYPDFPlugInCtrlEvents_Ep_AfterSignPDFEventHandler h)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_IZJGGZYPDFPlugInCtrlEvents_SinkHelper sinkHelper = (_IZJGGZYPDFPlugInCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (sinkHelper.m_Ep_AfterSignPDFDelegate == null || !sinkHelper.m_Ep_AfterSignPDFDelegate.Equals(h))
					{
						continue;
					}
					m_aEventSinkHelpers.RemoveAt(i);
					m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					if (count > 1)
					{
						break;
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
					break;
				}
			}
		}

		/// <summary>
		/// The handler for this event receives the string the COM side passes to the helper.
		/// </summary>
		public void add_Ep_AfterAddComment(_IZJGGZYPDFPlugInCtrlEvents_Ep_AfterAddCommentEventHandler h)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IZJGGZYPDFPlugInCtrlEvents_SinkHelper sinkHelper = new _IZJGGZYPDFPlugInCtrlEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_Ep_AfterAddCommentDelegate = h;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// Matches only helpers created by the AfterAddComment add. Removing the last sink of any
		/// event releases the shared connection point.
		/// </summary>
		public void remove_Ep_AfterAddComment(_IZJGGZYPDFPlugInCtrlEvents_Ep_AfterAddCommentEventHandler h)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_IZJGGZYPDFPlugInCtrlEvents_SinkHelper sinkHelper = (_IZJGGZYPDFPlugInCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (sinkHelper.m_Ep_AfterAddCommentDelegate == null || !sinkHelper.m_Ep_AfterAddCommentDelegate.Equals(h))
					{
						continue;
					}
					m_aEventSinkHelpers.RemoveAt(i);
					m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					if (count > 1)
					{
						break;
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
					break;
				}
			}
		}

		/// <summary>
		/// Same steps as the other adds, but the handler goes into the AfterDelComment field.
		/// </summary>
		public void add_Ep_AfterDelComment(_IZJGGZYPDFPlugInCtrlEvents_Ep_AfterDelCommentEventHandler h)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IZJGGZYPDFPlugInCtrlEvents_SinkHelper sinkHelper = new _IZJGGZYPDFPlugInCtrlEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_Ep_AfterDelCommentDelegate = h;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		public void remove_Ep_AfterDelComment(_IZJGGZYPDFPlugInCtrlEvents_Ep_AfterDelCommentEventHandler h)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_IZJGGZYPDFPlugInCtrlEvents_SinkHelper sinkHelper = (_IZJGGZYPDFPlugInCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (sinkHelper.m_Ep_AfterDelCommentDelegate == null || !sinkHelper.m_Ep_AfterDelCommentDelegate.Equals(h))
					{
						continue;
					}
					m_aEventSinkHelpers.RemoveAt(i);
					m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					if (count > 1)
					{
						break;
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
					break;
				}
			}
		}

		/// <summary>
		/// Same steps as the other adds, but the handler goes into the AfterUpload field.
		/// </summary>
		public void add_Ep_AfterUpload(_IZJGGZYPDFPlugInCtrlEvents_Ep_AfterUploadEventHandler h)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IZJGGZYPDFPlugInCtrlEvents_SinkHelper sinkHelper = new _IZJGGZYPDFPlugInCtrlEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_Ep_AfterUploadDelegate = h;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// Same removal steps as the other events. Handlers of other events keep the connection
		/// point open until they are removed too.
		/// </summary>
		public void remove_Ep_AfterUpload(_IZJGGZYPDFPlugInCtrlEvents_Ep_AfterUploadEventHandler h)
		{
			lock (this)
			{
				if (m_aEventSinkHelpers == null)
				{
					return;
				}
				int count = m_aEventSinkHelpers.Count;
				for (int i = 0; i < count; i++)
				{
					_IZJGGZYPDFPlugInCtrlEvents_SinkHelper sinkHelper = (_IZJGGZYPDFPlugInCtrlEvents_SinkHelper)m_aEventSinkHelpers[i];
					if (sinkHelper.m_Ep_AfterUploadDelegate == null || !sinkHelper.m_Ep_AfterUploadDelegate.Equals(h))
					{
						continue;
					}
					m_aEventSinkHelpers.RemoveAt(i);
					m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
					if (count > 1)
					{
						break;
					}
					Marshal.ReleaseComObject(m_ConnectionPoint);
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
					break;
				}
			}
		}

		public _IZJGGZYPDFPlugInCtrlEvents_EventProvider(object container)
		{
			// The cast throws InvalidCastException if the object is not an
			// IConnectionPointContainer. No connection point is looked up until the first add.
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
		}

		public void Dispose()
		{
			// Finalize is called directly here, and SuppressFinalize then keeps the garbage
			// collector from calling it a second time.
			Finalize();
			GC.SuppressFinalize(this);
		}
	}
}
