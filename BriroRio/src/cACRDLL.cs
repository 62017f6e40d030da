/*
 * Declares the COM interface cACRDLL, which joins the method interface _cACRDLL with the event
 * interface __cACRDLL_Event and names cACRDLLServer as its coclass. Event subscriptions on it are
 * routed to __cACRDLL_EventProvider. Its explicit event accessors hand each handler to the
 * matching add_ or remove_ method, and its finalizer unadvises every sink and releases the
 * connection point.
 */
using System;
using System.Runtime.InteropServices;

namespace BriroRio
{
	/// <summary>
	/// Die Schnittstelle der Komponente: Methoden von _cACRDLL, Ereignisse von __cACRDLL.
	/// </summary>
	[ComImport, Guid("2236A2F2-118C-4F5F-AF00-19FFB2691E3F"), CoClass(typeof(cACRDLLServer))]
	public interface cACRDLL : _cACRDLL, __cACRDLL_Event
	{
	}

	/// <summary>
	/// Die Ereignisse von __cACRDLL, wie sie __cACRDLL_EventProvider anmeldet und abmeldet.
	/// </summary>
	[ComVisible(false), ComEventInterface(typeof(__cACRDLL), typeof(__cACRDLL_EventProvider))]
	public interface __cACRDLL_Event
	{
		/// <summary>
		/// These eight events are all that a .NET caller can subscribe to; ComEventInterface maps
		/// them onto the provider type.
		/// </summary>
		event __cACRDLL_HostConnectedEventHandler HostConnected;
		event __cACRDLL_HostDisconnectedEventHandler HostDisconnected;
		event __cACRDLL_CardAvailableEventHandler CardAvailable;
		event __cACRDLL_CardInvalidEventHandler CardInvalid;
		event __cACRDLL_CardRemovedEventHandler CardRemoved;
		event __cACRDLL_TransactionResultEventHandler TransactionResult;
		event __cACRDLL_TagesendeResultEventHandler TagesendeResult;
		event __cACRDLL_TagesendeTransmittedEventHandler TagesendeTransmitted;
	}

	/// <summary>
	/// Die Ereignisse der Schnittstelle, angemeldet über die add_- und remove_-Methoden.
	/// </summary>
	internal sealed partial class __cACRDLL_EventProvider
	{
		/// <summary>
		/// Runs when the provider is collected, so the sinks are unadvised at the latest then.
		/// </summary>
		~__cACRDLL_EventProvider()
		{
			Freigeben();
		}

		/// <summary>
		/// Meldet alle Senken ab und gibt den Verbindungspunkt frei.
		/// </summary>
		private void Freigeben()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				// A null connection point means nothing is connected or it was already released;
				// the early return still passes through finally, so the monitor is exited.
				if (m_ConnectionPoint == null)
					return;
				// Each sink is unadvised with the cookie stored in it.
				foreach (__cACRDLL_SinkHelper sinkHelper in m_aEventSinkHelpers)
					m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
				Marshal.ReleaseComObject(m_ConnectionPoint);
				// Clearing both fields makes a second call return at the null check.
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
			catch (Exception)
			{
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}

		/// <summary>
		/// These explicit implementations are reachable only through __cACRDLL_Event, and each
		/// forwards the handler unchanged.
		/// </summary>
		event __cACRDLL_HostConnectedEventHandler __cACRDLL_Event.HostConnected { add { add_HostConnected(value); } remove { remove_HostConnected(value); } }
		event __cACRDLL_HostDisconnectedEventHandler __cACRDLL_Event.HostDisconnected { add { add_HostDisconnected(value); } remove { remove_HostDisconnected(value); } }
		event __cACRDLL_CardAvailableEventHandler __cACRDLL_Event.CardAvailable { add { add_CardAvailable(value); } remove { remove_CardAvailable(value); } }
		event __cACRDLL_CardInvalidEventHandler __cACRDLL_Event.CardInvalid { add { add_CardInvalid(value); } remove { remove_CardInvalid(value); } }
		event __cACRDLL_CardRemovedEventHandler __cACRDLL_Event.CardRemoved { add { add_CardRemoved(value); } remove { remove_CardRemoved(value); } }
		event __cACRDLL_TransactionResultEventHandler __cACRDLL_Event.TransactionResult { add { add_TransactionResult(value); } remove { remove_TransactionResult(value); } }
		event __cACRDLL_TagesendeResultEventHandler __cACRDLL_Event.TagesendeResult { add { add_TagesendeResult(value); } remove { remove_TagesendeResult(value); } }
		event __cACRDLL_TagesendeTransmittedEventHandler __cACRDLL_Event.TagesendeTransmitted { add { add_TagesendeTransmitted(value); } remove { remove_TagesendeTransmitted(value); } }
	}
}
