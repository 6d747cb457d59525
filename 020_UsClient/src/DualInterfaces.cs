/*
 * Declares two COM dual interfaces so that .NET code can call into an unmanaged client component
 * and its packet objects through runtime-generated wrappers. Each interface is bound to its COM
 * server by the Guid attribute. The FDual and FDispatchable flags let callers reach the members
 * either through the vtable or through IDispatch by DispId. For early-bound calls the runtime maps
 * members to vtable slots in declaration order, so reordering, inserting or removing members
 * breaks binding to the server. Strings cross the boundary as BSTRs and packets as interface
 * pointers.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UsClient
{
    [ComImport, Guid("C8865116-1F6F-4F81-A6DE-CC5810DE92E9"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public partial interface IUsClient
    {
        /// <summary>
        /// Neither interface sets PreserveSig, so a failing HRESULT surfaces as a managed exception
        /// and the bool return is the method's retval, marshalled as a VARIANT_BOOL in COM interop.
        /// SiteID is a 16-bit short and must fit that range.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        bool ConnectServer([In, MarshalAs(UnmanagedType.BStr)] string strServer, [In, MarshalAs(UnmanagedType.BStr)] string strPort, [In] short SiteID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        bool DisconnectServer();
        /// <summary>
        /// The packet structure is passed by value as an input only, so changes made by the callee
        /// are not copied back to the caller's struct.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        void ParsingDispatchEvent([In] PacketStruct pVal);
        /// <summary>
        /// The caller's packet goes in as an interface pointer, and a packet interface comes back.
        /// The returned object is a runtime callable wrapper around whatever COM object the server
        /// hands back.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CUsPacket ExecutePacket([In, MarshalAs(UnmanagedType.Interface)] CUsPacket pIClientPacket);
        /// <summary>
        /// The DispIds jump here from 4 to 9. Late-bound callers address members by these numbers,
        /// so each one must keep matching the server's type library and must not be renumbered to
        /// close the gaps.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(9)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CUsPacket IMDCFileSend([In, MarshalAs(UnmanagedType.Interface)] CUsPacket pIClientPacket, [In] short nCommType, [In] short nLoop, [In] short nDevice, [In] int nBlockSize, [In, MarshalAs(UnmanagedType.BStr)] string sFileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(10)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CUsPacket IMDCFileReceive([In, MarshalAs(UnmanagedType.Interface)] CUsPacket pIClientPacket, [In] short nCommType, [In] short nLoop, [In] short nDevice, [In, MarshalAs(UnmanagedType.BStr)] string sFileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(11)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CUsPacket LanAutoDetect([In, MarshalAs(UnmanagedType.Interface)] CUsPacket pIClientPacket, [In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int nPortNo);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(12)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CUsPacket ControllerIPSetting([In, MarshalAs(UnmanagedType.Interface)] CUsPacket pIClientPacket, [In, MarshalAs(UnmanagedType.BStr)] string MacAddress, [In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int nPortNo, [In, MarshalAs(UnmanagedType.BStr)] string SubnetMask, [In, MarshalAs(UnmanagedType.BStr)] string GateWay, [In, MarshalAs(UnmanagedType.BStr)] string DNS);
        /// <summary>
        /// sResultMessage is an out BSTR. The callee allocates it, and the marshaller converts it
        /// to a managed string and frees the native copy after the call returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(13)]
        bool MACFileSend([In] short nLoop, [In] short nDevice, [In] byte byCmd, [In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int nPortNo, [In, MarshalAs(UnmanagedType.BStr)] string sFileName, [MarshalAs(UnmanagedType.BStr)] out string sResultMessage);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(14)]
        bool MACFileReceive([In] short nLoop, [In] short nDevice, [In] byte byCmd, [In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int nPortNo, [In, MarshalAs(UnmanagedType.BStr)] string sFileName, [In] int nFileSize, [MarshalAs(UnmanagedType.BStr)] out string sResultMessage);
        /// <summary>
        /// DelayTime is passed as a 32-bit int, and the method returns nothing, so any failure can
        /// only show up as an exception from the HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(15)]
        void ApplicationProcessMessage([In] int DelayTime);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(16)]
        bool ConnectTest([In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int nPortNo, [In] int DelayTime, [MarshalAs(UnmanagedType.BStr)] out string sResultMessage);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(17)]
        bool RIMBoardFirmwareDownLoad([In] short nLoop, [In] short nDevice, [In, MarshalAs(UnmanagedType.BStr)] string IPAddress, [In] int nPortNo, [In, MarshalAs(UnmanagedType.BStr)] string sFileName, [In] short nPacketEncryption, [MarshalAs(UnmanagedType.BStr)] out string sResultMessage);
        /// <summary>
        /// The BSTR return value is converted to a managed string, and the marshaller frees the
        /// native BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(18)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string EncryptFingerData([In, MarshalAs(UnmanagedType.BStr)] string filename);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(19)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetFingerDataFromFile([In, MarshalAs(UnmanagedType.BStr)] string filename);
        /// <summary>
        /// This PollingStart and the one on IUsPacket are separate members with their own DispIds.
        /// The client version takes only a loop and reports a bool, while the packet version takes
        /// a loop plus a start and end board and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        bool PollingStart([In] short nLoop);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(21)]
        bool PollingStop([In] short nLoop);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(22)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CUsPacket IEDCFileSend([In, MarshalAs(UnmanagedType.Interface)] CUsPacket pIClientPacket, [In] short nCommType, [In] short nLoop, [In] short nDevice, [In] int nBlockSize, [In, MarshalAs(UnmanagedType.BStr)] string sFileName);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(23)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CUsPacket IEDCFileReceive([In, MarshalAs(UnmanagedType.Interface)] CUsPacket pIClientPacket, [In] short nCommType, [In] short nLoop, [In] short nDevice, [In, MarshalAs(UnmanagedType.BStr)] string sFileName);
    }

    [ComImport, Guid("E5CDE0A2-06EB-49C3-AC1A-3E5DBE9C4476"), TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public partial interface IUsPacket
    {
        /// <summary>
        /// The DispIds on this interface form their own numbering, independent of IUsClient's, so
        /// the same value can appear in both without conflict.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(19)]
        void Flush();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(20)]
        bool IsValidPacket();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(21)]
        bool IsValidProtocol();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(23)]
        void MakeLoopUnloadAll();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(24)]
        void MakeLoopReloadAll();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(28)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ProtocolToEncryptString([In] int EncryptLevel);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(34)]
        void MsgLoopDisconnected([In] short LoopID);
        /// <summary>
        /// StartBoard and EndBoard are 16-bit shorts passed as inputs, and LoopID uses the same
        /// short type as the other loop-level members of this interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(35)]
        void PollingStart([In] short LoopID, [In] short StartBoard, [In] short EndBoard);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(36)]
        void PollingStop([In] short LoopID, [In] short StartBoard, [In] short EndBoard);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(37)]
        void GoodBye([In, MarshalAs(UnmanagedType.BStr)] string strMsg);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(40)]
        void LoopUnload([In] short LoopID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(41)]
        void LoopReload([In] short LoopID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(42)]
        void LoopPollingTest([In] short LoopID, [In] short OnOff);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(45)]
        void MakeLoopPollingSuspendAll();
        /// <summary>
        /// The suspend and resume members come in pairs: the -All variants take no arguments, while
        /// the per-loop variants that follow take a single LoopID.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(46)]
        void MakeLoopPollingResumeAll();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(47)]
        void MakeLoopPollingSuspend([In] short LoopID);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(48)]
        void MakeLoopPollingResume([In] short LoopID);
    }
}
