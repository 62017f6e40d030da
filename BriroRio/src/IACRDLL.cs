/*
 * Declares the interface callers use to drive the COM component, and the imported coclass that
 * implements it. No member of cACRDLLClass has a .NET body; the runtime forwards each extern
 * member to the COM object. The class also names __cACRDLL as its event source. Its eight events
 * use the delegate types from BriroRio.cs, and __cACRDLL_EventProvider has an add_ and remove_
 * pair for each of them.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.CompilerServices;

namespace BriroRio
{
	/// <summary>
	/// With no InterfaceType attribute, this ComImport interface is treated as dual. It can be
	/// called through its vtable or by dispatch ID.
	/// </summary>
	[
		ComImport,
		Guid("2236A2F2-118C-4F5F-AF00-19FFB2691E3F"),
		TypeLibType((short)4304)
	]
	public interface _cACRDLL
	{
		/// <summary>
		/// refErgebnis is passed in and out as a BSTR. The server can replace the caller's string,
		/// and the new value is visible after the call; the bool result comes back separately.
		/// </summary>
		[DispId(1610809361), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool CI([In, MarshalAs(UnmanagedType.BStr)] string Funktion, [In, MarshalAs(UnmanagedType.BStr)] string Parameter, [In, MarshalAs(UnmanagedType.BStr), Out] ref string refErgebnis);

		/// <summary>
		/// Value crosses to the server as a COM Currency, which has four decimal places.
		/// </summary>
		[DispId(1610809362), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool StartTransaction([In, MarshalAs(UnmanagedType.Currency)] decimal Value);

		[DispId(1610809363), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool StartTagesende();

		/// <summary>
		/// The default values are compiled into the caller. Start() sends an empty HostAddress and
		/// port 0, and the server decides what those mean.
		/// </summary>
		[DispId(1610809364), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool Start([In, MarshalAs(UnmanagedType.BStr)] string HostAddress = "", [In] int HostPort = 0);

		[DispId(1610809365), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool Stopp();

		bool IsConnected { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }
	}

	/// <summary>
	/// Creating this ComImport class with new asks COM for the object registered under this CLSID.
	/// ComSourceInterfaces takes a null-separated list ending in a double null, and here it names
	/// only __cACRDLL.
	/// </summary>
	[
		ComImport,
		Guid("8D087A3F-1BEE-464B-98A6-806EF801B327"),
		ClassInterface((short)0),
		ComSourceInterfaces("BriroRio.__cACRDLL\0\0"),
		TypeLibType((short)2)
	]
	public class cACRDLLClass : _cACRDLL, cACRDLL, __cACRDLL_Event
	{
		/// <summary>
		/// Each extern member repeats the interface's dispatch ID, so calls through the class and
		/// calls through _cACRDLL reach the same server method.
		/// </summary>
		[DispId(1610809361), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool CI([In, MarshalAs(UnmanagedType.BStr)] string Funktion, [In, MarshalAs(UnmanagedType.BStr)] string Parameter, [In, MarshalAs(UnmanagedType.BStr), Out] ref string refErgebnis);

		[DispId(1610809362), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool StartTransaction([In, MarshalAs(UnmanagedType.Currency)] decimal Value);

		[DispId(1610809363), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool StartTagesende();

		[DispId(1610809364), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool Start([In, MarshalAs(UnmanagedType.BStr)] string HostAddress = "", [In] int HostPort = 0);

		[DispId(1610809365), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		public virtual extern bool Stopp();

		public virtual extern bool IsConnected { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; }

		/// <summary>
		/// Each event uses the delegate type declared for it in BriroRio.cs.
		/// </summary>
		public virtual extern event __cACRDLL_HostConnectedEventHandler HostConnected;
		public virtual extern event __cACRDLL_HostDisconnectedEventHandler HostDisconnected;
		public virtual extern event __cACRDLL_CardAvailableEventHandler CardAvailable;
		public virtual extern event __cACRDLL_CardInvalidEventHandler CardInvalid;
		public virtual extern event __cACRDLL_CardRemovedEventHandler CardRemoved;
		public virtual extern event __cACRDLL_TransactionResultEventHandler TransactionResult;
		public virtual extern event __cACRDLL_TagesendeResultEventHandler TagesendeResult;
		public virtual extern event __cACRDLL_TagesendeTransmittedEventHandler TagesendeTransmitted;
	}
}
