/*
 * Exposes three COM coclasses to .NET so managed code can create them with new and call into a
 * native component: a packet-results collection, a client that connects to a server and exchanges
 * packets, and a packet object. None of the methods has a managed body; the runtime forwards each
 * call to the COM object through the interface that declares it. CUsPacket objects flow between
 * the classes, since several CUsClientClass operations take a packet in and hand a packet back,
 * and CPacketResultsClass.Add yields CPacketResult items. A failing HRESULT from any call surfaces
 * as an exception rather than as a return value.
 */
namespace UsClient
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Collections;
    using System.Runtime.InteropServices;
    /// <summary>
    /// The Guid is the CLSID used when new CPacketResultsClass() asks COM to create the object;
    /// ClassInterfaceType.None means no class interface is generated, so the object is used through
    /// IPacketResults, CPacketResults or IEnumerable.
    /// </summary>
    [Guid("E7EC8923-9364-452B-A9E7-4F814ED6DAB7"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class CPacketResultsClass : IPacketResults, CPacketResults, IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard enumerator dispatch id; the custom marshaler wraps the
        /// IEnumVARIANT the COM object returns in an IEnumerator, which is what lets foreach walk
        /// the collection.
        /// </summary>
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalCookie="", MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4)]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// Key is marshaled as a VARIANT, so any value convertible to one can be passed; the
        /// returned CPacketResult is the interface pointer the COM object hands back, wrapped in a
        /// runtime callable wrapper.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern CPacketResult Add([MarshalAs(UnmanagedType.Struct), In] object Key);
        /// <summary>
        /// Index is also passed as a VARIANT; how it is matched against the stored items is decided
        /// on the COM side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void Remove([MarshalAs(UnmanagedType.Struct), In] object Index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern void Clear();
    }

    /// <summary>
    /// ComSourceInterfaces names _IUsClientEvents as the outgoing interface, and the doubled null
    /// terminates the list of source interfaces. Implementing _IUsClientEvents_Event lets managed
    /// handlers be attached with +=, which the runtime turns into a connection point subscription
    /// on the COM object.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComSourceInterfaces("UsClient._IUsClientEvents\0\0"), Guid("B0BC4BDC-6F69-4C31-B462-7965056D9C7A"), ComImport]
    public class CUsClientClass : IUsClient, CUsClient, _IUsClientEvents_Event
    {
        /// <summary>
        /// Server and port both cross as BSTRs, so a numeric port must be formatted as a string
        /// first; SiteID is a 16-bit value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        public virtual extern bool ConnectServer([MarshalAs(UnmanagedType.BStr), In] string strServer, [MarshalAs(UnmanagedType.BStr), In] string strPort, [In] short SiteID);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        public virtual extern bool DisconnectServer();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        public virtual extern void ParsingDispatchEvent([In] PacketStruct pVal);
        /// <summary>
        /// The packet argument goes across as an interface pointer, and the result comes back as a
        /// CUsPacket interface wrapped in a runtime callable wrapper.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        public virtual extern CUsPacket ExecutePacket([MarshalAs(UnmanagedType.Interface), In] CUsPacket pIClientPacket);
        /// <summary>
        /// nBlockSize is the only parameter this method has that IMDCFileReceive lacks; the
        /// counters and selectors are 16-bit shorts, so int values need explicit casts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CUsPacket IMDCFileSend([MarshalAs(UnmanagedType.Interface), In] CUsPacket pIClientPacket, [In] short nCommType, [In] short nLoop, [In] short nDevice, [In] int nBlockSize, [MarshalAs(UnmanagedType.BStr), In] string sFileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CUsPacket IMDCFileReceive([MarshalAs(UnmanagedType.Interface), In] CUsPacket pIClientPacket, [In] short nCommType, [In] short nLoop, [In] short nDevice, [MarshalAs(UnmanagedType.BStr), In] string sFileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CUsPacket LanAutoDetect([MarshalAs(UnmanagedType.Interface), In] CUsPacket pIClientPacket, [MarshalAs(UnmanagedType.BStr), In] string IPAddress, [In] int nPortNo);
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(12)]
        public virtual extern CUsPacket ControllerIPSetting([MarshalAs(UnmanagedType.Interface), In] CUsPacket pIClientPacket, [MarshalAs(UnmanagedType.BStr), In] string MacAddress, [MarshalAs(UnmanagedType.BStr), In] string IPAddress, [In] int nPortNo, [MarshalAs(UnmanagedType.BStr), In] string SubnetMask, [MarshalAs(UnmanagedType.BStr), In] string GateWay, [MarshalAs(UnmanagedType.BStr), In] string DNS);
        /// <summary>
        /// sResultMessage is an out BSTR allocated on the COM side; the marshaler copies it into a
        /// managed string and frees the BSTR, so callers get a message alongside the bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(13)]
        public virtual extern bool MACFileSend([In] short nLoop, [In] short nDevice, [In] byte byCmd, [MarshalAs(UnmanagedType.BStr), In] string IPAddress, [In] int nPortNo, [MarshalAs(UnmanagedType.BStr), In] string sFileName, [MarshalAs(UnmanagedType.BStr)] out string sResultMessage);
        /// <summary>
        /// Unlike MACFileSend, the receive form also takes nFileSize, as a 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(14)]
        public virtual extern bool MACFileReceive([In] short nLoop, [In] short nDevice, [In] byte byCmd, [MarshalAs(UnmanagedType.BStr), In] string IPAddress, [In] int nPortNo, [MarshalAs(UnmanagedType.BStr), In] string sFileName, [In] int nFileSize, [MarshalAs(UnmanagedType.BStr)] out string sResultMessage);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(15)]
        public virtual extern void ApplicationProcessMessage([In] int DelayTime);
        /// <summary>
        /// The dispatch ids switch to hex here; 0x10 continues the decimal sequence after 15, so
        /// this method has dispatch id 16.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x10)]
        public virtual extern bool ConnectTest([MarshalAs(UnmanagedType.BStr), In] string IPAddress, [In] int nPortNo, [In] int DelayTime, [MarshalAs(UnmanagedType.BStr)] out string sResultMessage);
        /// <summary>
        /// nPacketEncryption is passed as a 16-bit value, and the result message comes back through
        /// the same out-BSTR pattern as MACFileSend.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x11)]
        public virtual extern bool RIMBoardFirmwareDownLoad([In] short nLoop, [In] short nDevice, [MarshalAs(UnmanagedType.BStr), In] string IPAddress, [In] int nPortNo, [MarshalAs(UnmanagedType.BStr), In] string sFileName, [In] short nPacketEncryption, [MarshalAs(UnmanagedType.BStr)] out string sResultMessage);
        /// <summary>
        /// filename goes in as a BSTR and the returned BSTR is converted into a managed string and
        /// freed by the marshaler.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x12)]
        public virtual extern string EncryptFingerData([MarshalAs(UnmanagedType.BStr), In] string filename);
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13)]
        public virtual extern string GetFingerDataFromFile([MarshalAs(UnmanagedType.BStr), In] string filename);
        /// <summary>
        /// These take only a loop number, unlike the CUsPacketClass methods of the same names,
        /// which also take StartBoard and EndBoard.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)]
        public virtual extern bool PollingStart([In] short nLoop);
        [DispId(0x15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern bool PollingStop([In] short nLoop);
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0x16), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern CUsPacket IEDCFileSend([MarshalAs(UnmanagedType.Interface), In] CUsPacket pIClientPacket, [In] short nCommType, [In] short nLoop, [In] short nDevice, [In] int nBlockSize, [MarshalAs(UnmanagedType.BStr), In] string sFileName);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x17)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CUsPacket IEDCFileReceive([MarshalAs(UnmanagedType.Interface), In] CUsPacket pIClientPacket, [In] short nCommType, [In] short nLoop, [In] short nDevice, [MarshalAs(UnmanagedType.BStr), In] string sFileName);
    }

    /// <summary>
    /// Created by CLSID like the other coclasses and reached through IUsPacket or CUsPacket; this
    /// is the object type passed into and returned from the packet-based CUsClientClass methods.
    /// </summary>
    [Guid("50AF0B86-C717-4F1E-B8AC-4BAB80A72E58"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), ComImport]
    public class CUsPacketClass : IUsPacket, CUsPacket
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x13)]
        public virtual extern void Flush();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(20)]
        public virtual extern bool IsValidPacket();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x15)]
        public virtual extern bool IsValidProtocol();
        [DispId(0x17), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MakeLoopUnloadAll();
        [DispId(0x18), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MakeLoopReloadAll();
        /// <summary>
        /// EncryptLevel is forwarded as a 32-bit int and the BSTR that comes back is converted into
        /// a managed string.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern string ProtocolToEncryptString([In] int EncryptLevel);
        [DispId(0x22), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MsgLoopDisconnected([In] short LoopID);
        /// <summary>
        /// StartBoard and EndBoard are passed alongside LoopID, all as 16-bit values.
        /// </summary>
        [DispId(0x23), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void PollingStart([In] short LoopID, [In] short StartBoard, [In] short EndBoard);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x24)]
        public virtual extern void PollingStop([In] short LoopID, [In] short StartBoard, [In] short EndBoard);
        [DispId(0x25), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GoodBye([MarshalAs(UnmanagedType.BStr), In] string strMsg);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(40)]
        public virtual extern void LoopUnload([In] short LoopID);
        [DispId(0x29), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoopReload([In] short LoopID);
        [DispId(0x2a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoopPollingTest([In] short LoopID, [In] short OnOff);
        [DispId(0x2d), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MakeLoopPollingSuspendAll();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x2e)]
        public virtual extern void MakeLoopPollingResumeAll();
        /// <summary>
        /// The single-loop suspend and resume methods take a LoopID, while
        /// MakeLoopPollingSuspendAll and MakeLoopPollingResumeAll take no arguments.
        /// </summary>
        [DispId(0x2f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MakeLoopPollingSuspend([In] short LoopID);
        [DispId(0x30), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void MakeLoopPollingResume([In] short LoopID);
    }
}
