/*
 * Bridges .NET event subscriptions to a COM connection point. The provider is built around the
 * component's IConnectionPointContainer, and the first add_ call runs Init to look up the
 * connection point and start a list of sink helpers. Every add_ creates a new __cACRDLL_SinkHelper
 * holding only that one delegate, advises it and keeps its cookie. Each remove_ unadvises and
 * drops the first helper holding an equal delegate; removing the last helper releases the
 * connection point, so a later add_ starts over. All adds and removes lock on the provider
 * instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Collections;
using System.Threading;

namespace BriroRio
{
	internal sealed partial class __cACRDLL_EventProvider : __cACRDLL_Event , IDisposable
	{
        /// <summary>
        /// Set once by the constructor and read only by Init. It is still needed after the last
        /// remove releases the connection point, because the next add_ looks the point up again.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer
            m_ConnectionPointContainer;
        /// <summary>
        /// Holds one __cACRDLL_SinkHelper per subscription. It is null before the first add_ and
        /// again after the last helper is removed, and the remove_ methods check for that.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Null until Init runs and again after the last remove. The add_ methods test it to decide
        /// whether to call Init.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Runs with the lock held and only when m_ConnectionPoint is null. If FindConnectionPoint
		/// fails it throws, m_ConnectionPoint stays null, and the calling add_ fails before
		/// anything is advised.
		/// </summary>
		private void Init()
		{
            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            // These bytes form the interface ID handed to FindConnectionPoint; Guid(byte[])
            // requires exactly 16 bytes.
            System.Guid tmp_guid = new System.Guid(new byte[] {
                                130, 183, 183, 161, 203, 159, 249, 74,
                                156, 11, 120, 105, 135, 204, 152, 178
                            });
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp_guid, out pCP);
            m_ConnectionPoint = ((System.Runtime.InteropServices.ComTypes.IConnectionPoint)pCP);
            // Starts an empty list, so helpers are counted from zero again after a full release.
            m_aEventSinkHelpers = new ArrayList();
		}

		/// <summary>
		/// Monitor on this makes the Init check, Advise and the list update one step with respect
		/// to other adds and removes. The finally releases the lock even when Init or Advise
		/// throws.
		/// </summary>
		public void add_HostConnected(__cACRDLL_HostConnectedEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();

                // Each subscription gets its own sink, so the server calls every advised helper
                // for every event. Example: after subscribing to CardAvailable and CardRemoved
                // there are two helpers with two cookies; a CardAvailable call reaches both but
                // runs only the first helper's delegate.
                __cACRDLL_SinkHelper pSinkHelper = new __cACRDLL_SinkHelper();
                int pdwCookie = 0; 
                // Advise returns the cookie that the matching remove_ needs for Unadvise. If
                // Advise throws, the helper is never added to the list.
                m_ConnectionPoint.Advise(pSinkHelper, out pdwCookie);
				pSinkHelper.m_dwCookie = pdwCookie;
				pSinkHelper.m_HostConnectedDelegate = value;
				m_aEventSinkHelpers.Add(pSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

        
		/// <summary>
		/// Uses only the list, never Init. With no subscriptions yet the list is null, and the call
		/// returns without effect.
		/// </summary>
		public void remove_HostConnected(__cACRDLL_HostConnectedEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null)
					return;
				// count is the size before removal. The loop breaks right after RemoveAt, so
				// shifted indexes are never read.
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; ++index)
				{
					__cACRDLL_SinkHelper sinkHelper = (__cACRDLL_SinkHelper) m_aEventSinkHelpers[index];
					// Delegate.Equals compares target and method. A handler added twice gives two
					// helpers, and each remove_ takes away one of them, the earliest.
					if (sinkHelper.m_HostConnectedDelegate != null && ((Delegate) sinkHelper.m_HostConnectedDelegate).Equals((object) value))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						// count of 1 means the list held only this helper. The connection point is
						// then released and both fields set to null, so the next add_ calls Init
						// again. With three helpers, removing one leaves two and keeps the
						// connection point.
						if (count != 1)
							break;
						Marshal.ReleaseComObject((object) m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit((object) this);
			}
		}

		/// <summary>
		/// Same steps as add_HostConnected, but the delegate goes into m_HostDisconnectedDelegate,
		/// so this helper forwards only HostDisconnected calls.
		/// </summary>
		public void add_HostDisconnected(__cACRDLL_HostDisconnectedEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();

                __cACRDLL_SinkHelper pSinkHelper = new __cACRDLL_SinkHelper();
                int pdwCookie = 0; 
                m_ConnectionPoint.Advise(pSinkHelper, out pdwCookie);
				pSinkHelper.m_dwCookie = pdwCookie;
				pSinkHelper.m_HostDisconnectedDelegate = value;
				m_aEventSinkHelpers.Add(pSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

        
		/// <summary>
		/// Only helpers created by add_HostDisconnected can match, since every other helper leaves
		/// this field null.
		/// </summary>
		public void remove_HostDisconnected(__cACRDLL_HostDisconnectedEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; ++index)
				{
					__cACRDLL_SinkHelper sinkHelper = (__cACRDLL_SinkHelper) m_aEventSinkHelpers[index];
					if (sinkHelper.m_HostDisconnectedDelegate != null && ((Delegate) sinkHelper.m_HostDisconnectedDelegate).Equals((object) value))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count != 1)
							break;
						Marshal.ReleaseComObject((object) m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// The helper made here passes CardAvailable's currency and string arguments to the
		/// delegate unchanged.
		/// </summary>
		public void add_CardAvailable(__cACRDLL_CardAvailableEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();

                __cACRDLL_SinkHelper pSinkHelper = new __cACRDLL_SinkHelper();
                int pdwCookie = 0; 
                m_ConnectionPoint.Advise(pSinkHelper, out pdwCookie);
				pSinkHelper.m_dwCookie = pdwCookie;
				pSinkHelper.m_CardAvailableDelegate = value;
				m_aEventSinkHelpers.Add(pSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

        
		public void remove_CardAvailable(__cACRDLL_CardAvailableEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; ++index)
				{
					__cACRDLL_SinkHelper sinkHelper = (__cACRDLL_SinkHelper) m_aEventSinkHelpers[index];
					if (sinkHelper.m_CardAvailableDelegate != null && ((Delegate) sinkHelper.m_CardAvailableDelegate).Equals((object) value))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count != 1)
							break;
						Marshal.ReleaseComObject((object) m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void add_CardInvalid(__cACRDLL_CardInvalidEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();

                __cACRDLL_SinkHelper pSinkHelper = new __cACRDLL_SinkHelper();
                int pdwCookie = 0; 
                m_ConnectionPoint.Advise(pSinkHelper, out pdwCookie);
				pSinkHelper.m_dwCookie = pdwCookie;
				pSinkHelper.m_CardInvalidDelegate = value;
				m_aEventSinkHelpers.Add(pSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

        
		/// <summary>
		/// If no helper matches, the loop runs to count and nothing is unadvised or released.
		/// </summary>
		public void remove_CardInvalid(__cACRDLL_CardInvalidEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; ++index)
				{
					__cACRDLL_SinkHelper sinkHelper = (__cACRDLL_SinkHelper) m_aEventSinkHelpers[index];
					if (sinkHelper.m_CardInvalidDelegate != null && ((Delegate) sinkHelper.m_CardInvalidDelegate).Equals((object) value))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count != 1)
							break;
						Marshal.ReleaseComObject((object) m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void add_CardRemoved(__cACRDLL_CardRemovedEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();

                __cACRDLL_SinkHelper pSinkHelper = new __cACRDLL_SinkHelper();
                int pdwCookie = 0; 
                m_ConnectionPoint.Advise(pSinkHelper, out pdwCookie);
				pSinkHelper.m_dwCookie = pdwCookie;
				pSinkHelper.m_CardRemovedDelegate = value;
				m_aEventSinkHelpers.Add(pSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

        
		public void remove_CardRemoved(__cACRDLL_CardRemovedEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; ++index)
				{
					__cACRDLL_SinkHelper sinkHelper = (__cACRDLL_SinkHelper) m_aEventSinkHelpers[index];
					if (sinkHelper.m_CardRemovedDelegate != null && ((Delegate) sinkHelper.m_CardRemovedDelegate).Equals((object) value))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count != 1)
							break;
						Marshal.ReleaseComObject((object) m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Every add, for this or any event, advises one more sink, so the server calls as many
		/// sinks as there are subscriptions.
		/// </summary>
		public void add_TransactionResult(__cACRDLL_TransactionResultEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();

                __cACRDLL_SinkHelper pSinkHelper = new __cACRDLL_SinkHelper();
                int pdwCookie = 0; 
                m_ConnectionPoint.Advise(pSinkHelper, out pdwCookie);
				pSinkHelper.m_dwCookie = pdwCookie;
				pSinkHelper.m_TransactionResultDelegate = value;
				m_aEventSinkHelpers.Add(pSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

        
		public void remove_TransactionResult(__cACRDLL_TransactionResultEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; ++index)
				{
					__cACRDLL_SinkHelper sinkHelper = (__cACRDLL_SinkHelper) m_aEventSinkHelpers[index];
					if (sinkHelper.m_TransactionResultDelegate != null && ((Delegate) sinkHelper.m_TransactionResultDelegate).Equals((object) value))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count != 1)
							break;
						Marshal.ReleaseComObject((object) m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void add_TagesendeResult(__cACRDLL_TagesendeResultEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();

                __cACRDLL_SinkHelper pSinkHelper = new __cACRDLL_SinkHelper();
                int pdwCookie = 0; 
                m_ConnectionPoint.Advise(pSinkHelper, out pdwCookie);
				pSinkHelper.m_dwCookie = pdwCookie;
				pSinkHelper.m_TagesendeResultDelegate = value;
				m_aEventSinkHelpers.Add(pSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

        
		/// <summary>
		/// TagesendeTransmitted helpers are untouched even with the same parameter list, because
		/// they hold their delegate in a different field.
		/// </summary>
		public void remove_TagesendeResult(__cACRDLL_TagesendeResultEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; ++index)
				{
					__cACRDLL_SinkHelper sinkHelper = (__cACRDLL_SinkHelper) m_aEventSinkHelpers[index];
					if (sinkHelper.m_TagesendeResultDelegate != null && ((Delegate) sinkHelper.m_TagesendeResultDelegate).Equals((object) value))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count != 1)
							break;
						Marshal.ReleaseComObject((object) m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		public void add_TagesendeTransmitted(__cACRDLL_TagesendeTransmittedEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (m_ConnectionPoint == null)
					Init();

                __cACRDLL_SinkHelper pSinkHelper = new __cACRDLL_SinkHelper();
                int pdwCookie = 0; 
                m_ConnectionPoint.Advise(pSinkHelper, out pdwCookie);
				pSinkHelper.m_dwCookie = pdwCookie;
				pSinkHelper.m_TagesendeTransmittedDelegate = value;
				m_aEventSinkHelpers.Add(pSinkHelper);
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

        
		public void remove_TagesendeTransmitted(__cACRDLL_TagesendeTransmittedEventHandler value)
		{
			Monitor.Enter(this);
			try
			{
				if (m_aEventSinkHelpers == null)
					return;
				int count = m_aEventSinkHelpers.Count;
				for (int index = 0; index < count; ++index)
				{
					__cACRDLL_SinkHelper sinkHelper = (__cACRDLL_SinkHelper) m_aEventSinkHelpers[index];
					if (sinkHelper.m_TagesendeTransmittedDelegate != null && ((Delegate) sinkHelper.m_TagesendeTransmittedDelegate).Equals((object) value))
					{
						m_aEventSinkHelpers.RemoveAt(index);
						m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
						if (count != 1)
							break;
						Marshal.ReleaseComObject((object) m_ConnectionPoint);
						m_ConnectionPoint = null;
						m_aEventSinkHelpers = null;
						break;
					}
				}
			}
			finally
			{
				Monitor.Exit(this);
			}
		}

		/// <summary>
		/// Only casts the container. The cast queries the COM object for IConnectionPointContainer
		/// and throws InvalidCastException if it lacks it. No connection point is looked up until
		/// the first add_.
		/// </summary>
		public __cACRDLL_EventProvider(object pContainer)
		{
			m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer) pContainer;
		}

        /// <summary>
        /// Freigeben runs before SuppressFinalize, so if Freigeben throws, finalization is not
        /// suppressed.
        /// </summary>
        public void Dispose()
        {
            Freigeben();
            System.GC.SuppressFinalize(this);
        }
	}
}
