/*
 * Declares the dispatch-only event interface that a native COM component calls back into, so
 * managed code receives connection changes, packet traffic and device events. The native side
 * invokes each callback through IDispatch by its DispId, so those numbers, not the method names or
 * their order, must match the component's type library. Most callbacks carry 16-bit LoopID and
 * DeviceID values plus a typed event object, while ServerEvent passes an enumEventType with the
 * raw packet. The delegate types alongside mirror the signatures of the first five callbacks for
 * managed subscription.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace UsClient
{
    /// <summary>
    /// Because the interface is IDispatch-only and marked dispatchable, calls arrive through Invoke
    /// rather than a vtable, and only the DispIds bind them.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [ComImport]
    [Guid("8227AFB6-B906-4420-BDDC-0CB4331A86D4")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IUsClientEvents
    {
        /// <summary>
        /// InternalCall with the Runtime code type means the runtime's COM interop supplies the
        /// call mechanics, so there is no managed body to edit.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(1)]
        void SendEvent([In, MarshalAs(UnmanagedType.Interface)] CUsPacket pIPacket);
        /// <summary>
        /// RecvEvent has the same shape as SendEvent, and only DispId 2 versus 1 tells the native
        /// side which one it is raising.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(2)]
        void RecvEvent([In, MarshalAs(UnmanagedType.Interface)] CUsPacket pIPacket);
        /// <summary>
        /// ServerEvent passes the event kind as an enumEventType argument alongside the packet,
        /// unlike the later callbacks, where the method itself identifies the kind.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(3)]
        void ServerEvent([In] short LoopID, [In] short DeviceID, [In] enumEventType EventType, [In, MarshalAs(UnmanagedType.Interface)] CUsPacket pIPacket);
        /// <summary>
        /// The disconnect cause arrives as enumDisconnectType, whose values start at 1000, not
        /// zero.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(4)]
        void OnDisconnected([In] enumDisconnectType disconnectType);
        /// <summary>
        /// Reports the connect outcome as a single bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(5)]
        void OnConnected([In] bool bConnect);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(6)]
        void CardEvent([In] short LoopID, [In] short DeviceID, [In, MarshalAs(UnmanagedType.Interface)] CCardEvent e);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(7)]
        void IOStatusEvent([In] short LoopID, [In] short DeviceID, [In, MarshalAs(UnmanagedType.Interface)] CIOEvent e);
        /// <summary>
        /// InputEvent and every callback after it except ExecuteReplyEvent take the same
        /// CInputEvent argument type, so a handler learns the event kind only from which method was
        /// invoked.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(8)]
        void InputEvent([In] short LoopID, [In] short DeviceID, [In, MarshalAs(UnmanagedType.Interface)] CInputEvent e);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(9)]
        void OverTimeDoorOpenEvent([In] short LoopID, [In] short DeviceID, [In, MarshalAs(UnmanagedType.Interface)] CInputEvent e);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(10)]
        void ForcedDoorOpenEvent([In] short LoopID, [In] short DeviceID, [In, MarshalAs(UnmanagedType.Interface)] CInputEvent e);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(11)]
        void DoorContactLowEvent([In] short LoopID, [In] short DeviceID, [In, MarshalAs(UnmanagedType.Interface)] CInputEvent e);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(12)]
        void ExitButtonLowEvent([In] short LoopID, [In] short DeviceID, [In, MarshalAs(UnmanagedType.Interface)] CInputEvent e);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(13)]
        void SensorLowEvent([In] short LoopID, [In] short DeviceID, [In, MarshalAs(UnmanagedType.Interface)] CInputEvent e);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(14)]
        void DoorContactHighEvent([In] short LoopID, [In] short DeviceID, [In, MarshalAs(UnmanagedType.Interface)] CInputEvent e);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(15)]
        void ExitButtonHighEvent([In] short LoopID, [In] short DeviceID, [In, MarshalAs(UnmanagedType.Interface)] CInputEvent e);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(16)]
        void SensorHighEvent([In] short LoopID, [In] short DeviceID, [In, MarshalAs(UnmanagedType.Interface)] CInputEvent e);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(17)]
        void InputLineCutEvent([In] short LoopID, [In] short DeviceID, [In, MarshalAs(UnmanagedType.Interface)] CInputEvent e);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(18)]
        void InputLineCutTwoEvent([In] short LoopID, [In] short DeviceID, [In, MarshalAs(UnmanagedType.Interface)] CInputEvent e);
        /// <summary>
        /// ExecuteReplyEvent is the only loop/device callback whose argument is a
        /// CExecuteReplyEvent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(19)]
        void ExecuteReplyEvent([In] short LoopID, [In] short DeviceID, [In, MarshalAs(UnmanagedType.Interface)] CExecuteReplyEvent e);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(20)]
        void SystemErrorEvent([In] short LoopID, [In] short DeviceID, [In, MarshalAs(UnmanagedType.Interface)] CInputEvent e);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(21)]
        void UimUomDisconnectEvent([In] short LoopID, [In] short DeviceID, [In, MarshalAs(UnmanagedType.Interface)] CInputEvent e);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(22)]
        void UimUomReconnectEvent([In] short LoopID, [In] short DeviceID, [In, MarshalAs(UnmanagedType.Interface)] CInputEvent e);
    }
}
