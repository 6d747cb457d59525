/*
 * Declares the COM interface through which managed code drives a native controller component, and
 * a fixed-layout packet struct that is passed to native memory. Calls on the interface return
 * nothing, so any outcome must come back by some other path.
 */
namespace UsClient
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid binds the interface to an existing COM type. The runtime maps
    /// methods to native slots in declaration order, so reordering or inserting members misroutes
    /// calls.
    /// </summary>
    [ComImport, TypeLibType((short) 0x1040), Guid("FF46291E-531C-4CC3-83CE-AEC947F6CB35")]
    public interface IUsPacketRFL200C
    {
        /// <summary>
        /// InternalCall leaves the bodies to the runtime's COM interop. Each short crosses as a
        /// 16-bit integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        void MakeInit([In] short nLoop, [In] short nDevice, [In] enumDeviceType deviceType);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        void Flush();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        void BoardIdSetting([In] short nNewId);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(5)]
        void BoardIdDisplay([In] short bOnOff);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(6)]
        void CardIdRegistration([In, MarshalAs(UnmanagedType.BStr)] string strCardId, [In] short nDoorOpen);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(7)]
        void CardIDDelete([In, MarshalAs(UnmanagedType.BStr)] string strCardId);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(8)]
        void CardIdVerify([In, MarshalAs(UnmanagedType.BStr)] string strCardId);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        void CheckStatus();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        void InitController();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        void OutputControl([In] short nLock);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        void LEDControl([In] short nDisplay);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        void Polling();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        void DoorSetting([In] short nOpenTm, [In] short nLock);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        void ModeSetting([In] short nMode);
    }

    /// <summary>
    /// Sequential layout with Pack=4 keeps fields in declaration order with alignment capped at 4
    /// bytes. Changing any field's order or type shifts every later offset the native side reads.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct PacketStruct
    {
        public enumPacketVersion PacketVersion;
        public uint packetLen;
        public uint crc;
        public short targetLoop;
        public ushort deviceDigit;
        public short targetDevice;
        public enumDeviceType deviceType;
        public enumJob job;
        public enumProtocolCommand subJob;
        public enumEventType EventType;
        public enumLastError err;
        public uint timeout;
        public uint protocolLen;
        /// <summary>
        /// ByValArray with SizeConst 0x800 embeds 2048 bytes inline, so they count toward the
        /// struct's marshalled size.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=0x800, ArraySubType=(UnmanagedType) 80)]
        public byte[] Protocol;
    }
}
