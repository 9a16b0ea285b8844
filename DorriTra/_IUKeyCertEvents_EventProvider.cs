/*
 * Lets handlers for the _IUKeyCertEvents source interface be attached through a COM object
 * supplied by the caller as an IConnectionPointContainer. Init finds the matching connection point
 * and resets the sink helper list.
 */
using System;
using System.Runtime.InteropServices.ComTypes;
using System.Collections;
using System.Runtime.InteropServices;

namespace DorriTra
{
	[ClassInterface(ClassInterfaceType.None)]
	internal sealed class _IUKeyCertEvents_EventProvider : _IUKeyCertEvents_Event, IDisposable
	{
		/// <summary>
		/// Set once by the constructor and used by Init to find the connection point.
		/// </summary>
		private IConnectionPointContainer m_ConnectionPointContainer;
		private ArrayList m_aEventSinkHelpers;
		private IConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Finds the connection point for the _IUKeyCertEvents interface and starts an
		/// empty sink helper list.
		/// </summary>
		private void Init()
		{
			IConnectionPoint pCP = null;
			Guid riid = typeof(_IUKeyCertEvents).GUID;
			// A failing HRESULT from FindConnectionPoint comes back as an exception, so the fields
			// below are then left unchanged.
			this.m_ConnectionPointContainer.FindConnectionPoint( ref riid, out pCP);
			this.m_ConnectionPoint = pCP;
			this.m_aEventSinkHelpers = new ArrayList();
		}

		public _IUKeyCertEvents_EventProvider(object container)
		{
			// The cast throws InvalidCastException if the container does not implement
			// IConnectionPointContainer.
			this.m_ConnectionPointContainer = (IConnectionPointContainer)container;
		}

		public void Dispose()
		{
			GC.SuppressFinalize(this);
		}
	}

}
