/*
 * Wraps a COM component for .NET: no method here has a managed body, and each call is forwarded
 * through the runtime's COM interop to the object registered under the class GUID. Arguments are
 * passed as shorts, an enum, or BSTR strings. Every method returns void, so these calls themselves
 * return nothing.
 */
namespace UsClient
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport makes `new CUsPacketRFL200CClass()` activate the COM object registered under this
    /// GUID, so the component must be registered on the machine. ClassInterfaceType.None generates
    /// no class interface, so calls go through the interfaces this class implements.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("043750FD-9D03-4325-BFB0-F92B1C5F17AA")]
    public class CUsPacketRFL200CClass : IUsPacketRFL200C, CUsPacketRFL200C
    {
        /// <summary>
        /// InternalCall with MethodCodeType.Runtime marks these as runtime-supplied stubs that
        /// marshal the arguments to the COM object. DispId is the dispatch number a late-bound
        /// IDispatch caller uses to reach the same member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern void MakeInit([In] short nLoop, [In] short nDevice, [In] enumDeviceType deviceType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern void Flush();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern void BoardIdSetting([In] short nNewId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(5)]
        public virtual extern void BoardIdDisplay([In] short bOnOff);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(6)]
        public virtual extern void CardIdRegistration([In, MarshalAs(UnmanagedType.BStr)] string strCardId, [In] short nDoorOpen);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(7)]
        public virtual extern void CardIDDelete([In, MarshalAs(UnmanagedType.BStr)] string strCardId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(8)]
        public virtual extern void CardIdVerify([In, MarshalAs(UnmanagedType.BStr)] string strCardId);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        public virtual extern void CheckStatus();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        public virtual extern void InitController();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        public virtual extern void OutputControl([In] short nLock);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        public virtual extern void LEDControl([In] short nDisplay);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        public virtual extern void Polling();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        public virtual extern void DoorSetting([In] short nOpenTm, [In] short nLock);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
        public virtual extern void ModeSetting([In] short nMode);
    }
}
