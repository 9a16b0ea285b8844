/*
 * Exposes OnDevEvent from the COM _IUSBKeyApiEvents source interface as a .NET event. Adding a
 * handler finds the connection point if needed, advises a new sink helper, and stores the helper's
 * cookie and delegate. Removing a handler unadvises the first helper whose delegate is equal, and
 * releases the connection point once the last helper is gone. Every accessor and the cleanup
 * method lock this object while they touch the shared fields.
 */
using System;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
using System.Runtime.InteropServices;

namespace DorriTra
{
	[ClassInterface(ClassInterfaceType.None)]
	internal sealed class _IUSBKeyApiEvents_EventProvider : _IUSBKeyApiEvents_Event, IDisposable
	{
		private IConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds one sink helper per added handler; null before the first add and after the last
		/// remove.
		/// </summary>
		private ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Null tells the add accessor to run Init again, so handlers can be added again after
		/// cleanup.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;
		private void Init()
		{
			IConnectionPoint pCP = null;
			Guid riid = typeof(_IUSBKeyApiEvents).GUID;
			this.m_ConnectionPointContainer.FindConnectionPoint( ref riid, out pCP);
			this.m_ConnectionPoint = pCP;
			this.m_aEventSinkHelpers = new ArrayList();
		}

		public event _IUSBKeyApiEvents_OnDevEventEventHandler OnDevEvent
		{
			add
			{
				lock (this)
				{
					if (this.m_ConnectionPoint == null)
					{
						this.Init();
					}
					_IUSBKeyApiEvents_SinkHelper iUSBKeyApiEvents_SinkHelper = new _IUSBKeyApiEvents_SinkHelper();
					int dwCookie = 0;
					// If Advise throws, the helper is never put in the list.
					this.m_ConnectionPoint.Advise(iUSBKeyApiEvents_SinkHelper, out dwCookie);
					iUSBKeyApiEvents_SinkHelper.m_dwCookie = dwCookie;
					iUSBKeyApiEvents_SinkHelper.m_OnDevEventDelegate = value;
					this.m_aEventSinkHelpers.Add(iUSBKeyApiEvents_SinkHelper);
				}
			}
			remove
			{
				lock (this)
				{
					if (this.m_aEventSinkHelpers != null)
					{
						int count = this.m_aEventSinkHelpers.Count;
						// The count is read once; this is safe because the loop stops right after
						// RemoveAt.
						for (int i = 0; i < count; i++)
						{
							_IUSBKeyApiEvents_SinkHelper iUSBKeyApiEvents_SinkHelper = (_IUSBKeyApiEvents_SinkHelper)this.m_aEventSinkHelpers[i];
							// Only the first match is removed, so a handler added twice must be
							// removed twice.
							if (iUSBKeyApiEvents_SinkHelper.m_OnDevEventDelegate != null && iUSBKeyApiEvents_SinkHelper.m_OnDevEventDelegate.Equals(value))
							{
								this.m_aEventSinkHelpers.RemoveAt(i);
								this.m_ConnectionPoint.Unadvise(iUSBKeyApiEvents_SinkHelper.m_dwCookie);
								// The count is from before the removal, so a value of 1 means the
								// list is now empty.
								if (count <= 1)
								{
									Marshal.ReleaseComObject(this.m_ConnectionPoint);
									this.m_ConnectionPoint = null;
									this.m_aEventSinkHelpers = null;
								}
								break;
							}
						}
					}
				}
			}
		}

		public _IUSBKeyApiEvents_EventProvider(object container)
		{
			this.m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}

		/// <summary>
		/// Unadvises every sink still advised and releases the connection point.
		/// </summary>
		private void Finalize()
		{
			lock (this)
			{
				// Also makes a second call to Dispose return here.
				if (this.m_ConnectionPoint == null)
				{
					return;
				}
				foreach (_IUSBKeyApiEvents_SinkHelper iUSBKeyApiEvents_SinkHelper in this.m_aEventSinkHelpers)
				{
					this.m_ConnectionPoint.Unadvise(iUSBKeyApiEvents_SinkHelper.m_dwCookie);
				}
				Marshal.ReleaseComObject(this.m_ConnectionPoint);
				this.m_ConnectionPoint = null;
				this.m_aEventSinkHelpers = null;
			}
		}

		public void Dispose()
		{
			this.Finalize();
			GC.SuppressFinalize(this);
		}
	}

}
