/*
 * Receives the COM events: an instance is advised on the server's connection point as a __cACRDLL
 * implementation, and each event method calls the stored delegate for that event when one is set.
 * __cACRDLL_EventProvider sets one delegate field and m_dwCookie per instance. Each helper
 * therefore forwards one event type and ignores the rest.
 */
using System.Runtime.InteropServices;

namespace BriroRio
{
	/// <summary>
	/// With no class interface, COM sees the helper only through the interfaces it implements, here
	/// __cACRDLL.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public sealed class __cACRDLL_SinkHelper : __cACRDLL
    {
        public __cACRDLL_HostConnectedEventHandler m_HostConnectedDelegate;

        public __cACRDLL_HostDisconnectedEventHandler m_HostDisconnectedDelegate;

        public __cACRDLL_CardAvailableEventHandler m_CardAvailableDelegate;

        public __cACRDLL_CardInvalidEventHandler m_CardInvalidDelegate;

        public __cACRDLL_CardRemovedEventHandler m_CardRemovedDelegate;

        public __cACRDLL_TransactionResultEventHandler m_TransactionResultDelegate;

        public __cACRDLL_TagesendeResultEventHandler m_TagesendeResultDelegate;

        public __cACRDLL_TagesendeTransmittedEventHandler m_TagesendeTransmittedDelegate;

        /// <summary>
        /// The cookie returned by Advise. The provider passes it to Unadvise to detach this one
        /// helper.
        /// </summary>
        public int m_dwCookie;

        public void HostConnected()
        {
            if (m_HostConnectedDelegate != null)
                m_HostConnectedDelegate();
        }

        public void HostDisconnected()
        {
            if (m_HostDisconnectedDelegate != null)
                m_HostDisconnectedDelegate();
        }

        /// <summary>
        /// Parameters bind by position to the interface's Saldo and Kartennummer, so the short
        /// names change nothing.
        /// </summary>
        public void CardAvailable(decimal a, string b)
        {
            if (m_CardAvailableDelegate != null)
                m_CardAvailableDelegate(a, b);
        }

        public void CardInvalid(string a)
        {
            if (m_CardInvalidDelegate != null)
                m_CardInvalidDelegate(a);
        }

        public void CardRemoved()
        {
            if (m_CardRemovedDelegate != null)
                m_CardRemovedDelegate();
        }

        public void TransactionResult(bool a, string b)
        {
            if (m_TransactionResultDelegate != null)
                m_TransactionResultDelegate(a, b);
        }

        public void TagesendeResult(bool a, decimal b)
        {
            if (m_TagesendeResultDelegate != null)
                m_TagesendeResultDelegate(a, b);
        }

        public void TagesendeTransmitted(bool a, decimal b)
        {
            if (m_TagesendeTransmittedDelegate != null)
                m_TagesendeTransmittedDelegate(a, b);
        }

        /// <summary>
        /// Internal, so only this assembly creates helpers. Every field starts null or 0 until the
        /// provider assigns one delegate and the cookie.
        /// </summary>
        internal __cACRDLL_SinkHelper()
        {
            m_dwCookie = 0;
            m_HostConnectedDelegate = null;
            m_HostDisconnectedDelegate = null;
            m_CardAvailableDelegate = null;
            m_CardInvalidDelegate = null;
            m_CardRemovedDelegate = null;
            m_TransactionResultDelegate = null;
            m_TagesendeResultDelegate = null;
            m_TagesendeTransmittedDelegate = null;
        }
	}
}
