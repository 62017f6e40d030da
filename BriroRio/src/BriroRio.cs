/*
 * Declares the outgoing interface through which a COM component raises its events, plus one .NET
 * delegate type per event with the same parameters and marshalling. __cACRDLL_SinkHelper
 * implements the interface and passes each call to the matching delegate, and cACRDLLClass uses
 * these delegate types for its events. The server picks the method by dispatch ID, 1 to 8, so
 * these IDs must keep matching what it sends.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.CompilerServices;

namespace BriroRio
{
	/// <summary>
	/// ComImport with a fixed GUID means the interface identity comes from that GUID. The .NET type
	/// name plays no part in matching it to the server's interface.
	/// </summary>
	[
		ComImport,
		Guid("A1B7B782-9FCB-4AF9-9C0B-786987CC98B2"),
		InterfaceType((short)2),
		TypeLibType((short)4240)
	]
	public interface __cACRDLL
	{
		/// <summary>
		/// PreserveSig takes each signature literally, so these void methods are called exactly as
		/// declared.
		/// </summary>
		[DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void HostConnected();

		[DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void HostDisconnected();

		/// <summary>
		/// Currency arguments arrive as a COM CY, a 64-bit integer scaled by 10,000, so the decimal
		/// has at most four decimal places; a CY of 123450 becomes 12.345. Strings arrive as BSTRs.
		/// </summary>
		[DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void CardAvailable([In, MarshalAs(UnmanagedType.Currency)] decimal Saldo, [In, MarshalAs(UnmanagedType.BStr)] string Kartennummer);

		[DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void CardInvalid([In, MarshalAs(UnmanagedType.BStr)] string Display40);

		[DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void CardRemoved();

		[DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void TransactionResult([In] bool IsPositiv, [In, MarshalAs(UnmanagedType.BStr)] string Fehlermeldung);

		[DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void TagesendeResult([In] bool IsPositiv, [In, MarshalAs(UnmanagedType.Currency)] decimal Volume);

		/// <summary>
		/// This has the same parameters as TagesendeResult. Only dispatch ID 8 tells the two apart,
		/// so swapping the IDs would swap which handler runs.
		/// </summary>
		[DispId(8), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void TagesendeTransmitted([In] bool IsPositiv, [In, MarshalAs(UnmanagedType.Currency)] decimal Volume);
	}

	/// <summary>
	/// These delegates are hidden from COM. They only type the .NET events and the sink helper's
	/// fields, and each parameter list mirrors the interface method of the same name.
	/// </summary>
	[ComVisible(false)]
	public delegate void __cACRDLL_HostConnectedEventHandler();
	[ComVisible(false)]
	public delegate void __cACRDLL_HostDisconnectedEventHandler();
	[ComVisible(false)]
	public delegate void __cACRDLL_CardAvailableEventHandler([In, MarshalAs(UnmanagedType.Currency)] decimal Saldo, [In, MarshalAs(UnmanagedType.BStr)] string Kartennummer);
	[ComVisible(false)]
	public delegate void __cACRDLL_CardInvalidEventHandler([In, MarshalAs(UnmanagedType.BStr)] string Display40);
	[ComVisible(false)]
	public delegate void __cACRDLL_CardRemovedEventHandler();
	[ComVisible(false)]
	public delegate void __cACRDLL_TransactionResultEventHandler([In] bool IsPositiv, [In, MarshalAs(UnmanagedType.BStr)] string Fehlermeldung);
	[ComVisible(false)]
	public delegate void __cACRDLL_TagesendeResultEventHandler([In] bool IsPositiv, [In, MarshalAs(UnmanagedType.Currency)] decimal Volume);
	[ComVisible(false)]
	public delegate void __cACRDLL_TagesendeTransmittedEventHandler([In] bool IsPositiv, [In, MarshalAs(UnmanagedType.Currency)] decimal Volume);
}
