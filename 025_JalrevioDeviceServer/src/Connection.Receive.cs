/*
 * These methods read data and settings from access devices. Each one turns the loop and device
 * numbers into shorts, picks a packet builder and device-type enum from a model code string, and
 * queues one read request on that builder. It then runs the request and wraps the result in a
 * ResponseData. The packet builders are shared members of the partial Connection class, reached
 * through RequestPacket or _requestPacket. Each request is built in a fixed order: MakeInit, then
 * an optional Timeouts value, then the read call, then the execute call. Any exception along the
 * way gives back a ResponseData built from null.
 */
using System;
using UsClient;

namespace Jalrevio.Device.Server;

/// <summary>
/// ¼­¹ö ¼ö½Å
/// </summary>
public sealed partial class Connection
{
    /// <summary>
    /// Áö¹® µ¥ÀÌÅÍ ¼ö½Å
    /// </summary>
    public ResponseData ReceiveFingerData(int loop, int device, string deviceType, string idDigit, string cardID)
    {
        // The try also covers the two numeric conversions, so a bad loop or device number ends in
        // the same empty response as a failure during packet setup.
        try
        {
            // Convert.ToInt16 throws OverflowException for values outside -32768..32767. For
            // example, loop 40000 goes straight to the catch and returns ResponseData(null), and
            // no MakeInit runs.
            var loopId = Convert.ToInt16(loop);
            var deviceId = Convert.ToInt16(device);
            // A model code that matches no case builds no new request and returns an empty
            // response.
            switch (deviceType)
            {
                case "C06":
                    // Each case keeps the same order on one shared builder: MakeInit with the
                    // loop, device and enum first, then Timeouts = 5000, then the read call that
                    // queues the request.
                    RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, enumDeviceType.enumF3BST);
                    RequestPacket.PacketSTAR.Timeouts = 5000;
                    // The STAR builder's finger read takes only the card ID, so idDigit is ignored
                    // for C06, C54, CN1 and CN2.
                    RequestPacket.PacketSTAR.FingerDataRead(cardID);
                    break;
                case "C54":
                    RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, enumDeviceType.enumF430FWPXGBST);
                    RequestPacket.PacketSTAR.Timeouts = 5000;
                    RequestPacket.PacketSTAR.FingerDataRead(cardID);
                    break;
                case "CN1":
                    RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, enumDeviceType.enumF400A);
                    RequestPacket.PacketSTAR.Timeouts = 5000;
                    RequestPacket.PacketSTAR.FingerDataRead(cardID);
                    break;
                case "CN2":
                    RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, enumDeviceType.enumF430A);
                    RequestPacket.PacketSTAR.Timeouts = 5000;
                    RequestPacket.PacketSTAR.FingerDataRead(cardID);
                    break;
                case "CN4":
                    // The LX builder's finger read takes idDigit as well as the card ID. CN4, CN5,
                    // BN2 and BN7 pass the caller's idDigit through unchanged.
                    RequestPacket.PacketLX.MakeInit(loopId, deviceId, enumDeviceType.enumF500A);
                    RequestPacket.PacketLX.Timeouts = 5000;
                    RequestPacket.PacketLX.FingerDataRead(idDigit, cardID);
                    break;
                case "C10":
                    RequestPacket.PacketMAC.MakeInit(loopId, deviceId, enumDeviceType.enumWaveStep);
                    RequestPacket.PacketMAC.Timeouts = 5000;
                    // The MAC finger read takes a third argument, fixed at "0" for both C10 and
                    // C11.
                    RequestPacket.PacketMAC.FingerDataRead(idDigit, cardID, "0");
                    break;
                case "C11":
                    RequestPacket.PacketMAC.MakeInit(loopId, deviceId, enumDeviceType.enumWaveStepPlus);
                    RequestPacket.PacketMAC.Timeouts = 5000;
                    RequestPacket.PacketMAC.FingerDataRead(idDigit, cardID, "0");
                    break;
                case "CN5":
                    RequestPacket.PacketLX.MakeInit(loopId, deviceId, enumDeviceType.enumF350A);
                    RequestPacket.PacketLX.Timeouts = 5000;
                    RequestPacket.PacketLX.FingerDataRead(idDigit, cardID);
                    break;
                case "B30":
                    // B30, B97, B45 and B62 use the FGR builder, which, like STAR, takes only the
                    // card ID.
                    RequestPacket.PacketFGR.MakeInit(loopId, deviceId, enumDeviceType.enumIScan2);
                    RequestPacket.PacketFGR.Timeouts = 5000;
                    RequestPacket.PacketFGR.FingerDataRead(cardID);
                    break;
                case "B97":
                    RequestPacket.PacketFGR.MakeInit(loopId, deviceId, enumDeviceType.enumF450A);
                    RequestPacket.PacketFGR.Timeouts = 5000;
                    RequestPacket.PacketFGR.FingerDataRead(cardID);
                    break;
                case "B45":
                    RequestPacket.PacketFGR.MakeInit(loopId, deviceId, enumDeviceType.enumArray);
                    RequestPacket.PacketFGR.Timeouts = 5000;
                    RequestPacket.PacketFGR.FingerDataRead(cardID);
                    break;
                case "B62":
                    RequestPacket.PacketFGR.MakeInit(loopId, deviceId, enumDeviceType.enumFP08AA);
                    RequestPacket.PacketFGR.Timeouts = 5000;
                    RequestPacket.PacketFGR.FingerDataRead(cardID);
                    break;
                case "BN2":
                    // In this overload BN2 passes the caller's idDigit. The four-argument overload
                    // builds that first argument from the card ID length instead.
                    RequestPacket.PacketLX.MakeInit(loopId, deviceId, enumDeviceType.enumLA1);
                    RequestPacket.PacketLX.Timeouts = 5000;
                    RequestPacket.PacketLX.FingerDataRead(idDigit, cardID);
                    break;
                case "BN7":
                    RequestPacket.PacketLX.MakeInit(loopId, deviceId, enumDeviceType.enumFP08AA_LX);
                    RequestPacket.PacketLX.Timeouts = 5000;
                    RequestPacket.PacketLX.FingerDataRead(idDigit, cardID);
                    break;
                default:
                    return new ResponseData(null);
            }
            // The result of ExecutePacket is wrapped as is. Whatever it returns, including a
            // failed read, becomes the ResponseData content.
            return new ResponseData(ExecutePacket());
        }
        catch
        {
            // The catch returns an empty response instead of sending the packet, whose state may
            // be half-built or left by an earlier call. Any change to these catch blocks changes
            // what callers get when conversion or setup throws.
            return new ResponseData(null);
        }
    }

    /// <summary>
    /// Áö¹®ÀÎ½Ä±â ÀüÆÄÀÎ½Ä±â Áö¹® µ¥ÀÌÅÍ ¼ö½Å
    /// </summary>
    public ResponseData ReceiveFingerData(int loop, int device, string devicetype, string cardid)
    {
        // This overload has no idDigit parameter. It handles B30, B97, B45, B62, BN2 and BN7, and
        // for the two BN codes it derives the LX first argument itself.
        try
        {
            var loopId = Convert.ToInt16(loop);
            var deviceId = Convert.ToInt16(device);
            var param = string.Empty;
            // param must be set from the card ID's length before the padding below changes it.
            // Swapping these two lines would always give ":".
            if (devicetype is "BN2" or "BN7")
            {
                // For "12345" (length 5), param is "8" and the card becomes "0000012345". For
                // "1234567890", param is ":" and the card is unchanged. A null card ID throws here
                // and lands in the catch.
                param = cardid.Length == 10 ? ":" : "8";
                // PadLeft does not shorten the string, so a card ID longer than 10 characters
                // passes through as is, with param "8".
                cardid = cardid.PadLeft(10, '0');
            }

            switch (devicetype)
            {
                // The FGR cases in this overload set no Timeouts. Only the BN2 and BN7 cases set
                // 5000 before the read.
                case "B30":
                    RequestPacket.PacketFGR.MakeInit(loopId, deviceId, enumDeviceType.enumIScan2);
                    RequestPacket.PacketFGR.FingerDataRead(cardid);
                    break;
                case "B97":
                    RequestPacket.PacketFGR.MakeInit(loopId, deviceId, enumDeviceType.enumF450A);
                    RequestPacket.PacketFGR.FingerDataRead(cardid);
                    break;
                case "B45":
                    RequestPacket.PacketFGR.MakeInit(loopId, deviceId, enumDeviceType.enumArray);
                    RequestPacket.PacketFGR.FingerDataRead(cardid);
                    break;
                case "B62":
                    RequestPacket.PacketFGR.MakeInit(loopId, deviceId, enumDeviceType.enumFP08AA);
                    RequestPacket.PacketFGR.FingerDataRead(cardid);
                    break;
                case "BN2":
                    RequestPacket.PacketLX.MakeInit(loopId, deviceId, enumDeviceType.enumLA1);
                    RequestPacket.PacketLX.Timeouts = 5000;
                    // The derived param takes the place of idDigit here, and the padded
                    // 10-character card ID is sent.
                    RequestPacket.PacketLX.FingerDataRead(param, cardid);
                    break;
                case "BN7":
                    RequestPacket.PacketLX.MakeInit(loopId, deviceId, enumDeviceType.enumFP08AA_LX);
                    RequestPacket.PacketLX.Timeouts = 5000;
                    RequestPacket.PacketLX.FingerDataRead(param, cardid);
                    break;
            }

            // This overload runs the built request through ExecutePakcet rather than
            // ExecutePacket, and wraps whatever it returns.
            return new ResponseData(ExecutePakcet());
        }
        catch
        {
            // Overflow in the conversions and a null card ID in the BN branch both end here with
            // an empty response.
            return new ResponseData(null);
        }
    }

    /// <summary>
    /// ½ÅºÐ Á¤º¸ ¹öÆ÷º°·Î ¼ö½Å
    /// </summary>
    public ResponseData BatchReceiveUserData(int loop, int device, string devicetype, enumBatchFlag flag)
    {
        try
        {
            // Convert.ToInt16 has the same range rule here: out-of-range numbers skip all setup
            // and return ResponseData(null).
            var loopId = Convert.ToInt16(loop);
            var deviceId = Convert.ToInt16(device);
            switch (devicetype)
            {
                case "C34":
                    // C34 and C51 use the ITDC builder, whose batch read is IDBatchRead. Every
                    // other code here calls a finger batch read.
                    RequestPacket.PacketITDC.MakeInit(loopId, deviceId, enumDeviceType.enumF4DC);
                    RequestPacket.PacketITDC.Timeouts = 5000;
                    // The caller's flag is passed unchanged to the batch read in every case. This
                    // method does not check it.
                    RequestPacket.PacketITDC.IDBatchRead(flag);
                    break;
                case "C51":
                    RequestPacket.PacketITDC.MakeInit(loopId, deviceId, enumDeviceType.enumF30DC);
                    RequestPacket.PacketITDC.Timeouts = 5000;
                    RequestPacket.PacketITDC.IDBatchRead(flag);
                    break;
                case "B30":
                    RequestPacket.PacketFGR.MakeInit(loopId, deviceId, enumDeviceType.enumIScan2);
                    RequestPacket.PacketFGR.Timeouts = 5000;
                    // B30, B97, B45 and B62 use the FGR builder with FingerIDBatchRead and a 5000
                    // timeout.
                    RequestPacket.PacketFGR.FingerIDBatchRead(flag);
                    break;
                case "B97":
                    RequestPacket.PacketFGR.MakeInit(loopId, deviceId, enumDeviceType.enumF450A);
                    RequestPacket.PacketFGR.Timeouts = 5000;
                    RequestPacket.PacketFGR.FingerIDBatchRead(flag);
                    break;
                case "B45":
                    RequestPacket.PacketFGR.MakeInit(loopId, deviceId, enumDeviceType.enumArray);
                    RequestPacket.PacketFGR.Timeouts = 5000;
                    RequestPacket.PacketFGR.FingerIDBatchRead(flag);
                    break;
                case "B62":
                    RequestPacket.PacketFGR.MakeInit(loopId, deviceId, enumDeviceType.enumFP08AA);
                    RequestPacket.PacketFGR.Timeouts = 5000;
                    RequestPacket.PacketFGR.FingerIDBatchRead(flag);
                    break;
                case "BN2":
                    // BN2 and BN7 use the LX builder, as they do in the finger reads above, but
                    // the batch read needs no card ID or idDigit.
                    RequestPacket.PacketLX.MakeInit(loopId, deviceId, enumDeviceType.enumLA1);
                    RequestPacket.PacketLX.Timeouts = 5000;
                    RequestPacket.PacketLX.FingerIDBatchRead(flag);
                    break;
                case "BN7":
                    RequestPacket.PacketLX.MakeInit(loopId, deviceId, enumDeviceType.enumFP08AA_LX);
                    RequestPacket.PacketLX.Timeouts = 5000;
                    RequestPacket.PacketLX.FingerIDBatchRead(flag);
                    break;
                case "C06":
                    RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, enumDeviceType.enumF3BST);
                    RequestPacket.PacketSTAR.Timeouts = 5000;
                    // STAR codes are split between two batch calls. C06, CN1, C04 and C15 use
                    // FingerIDBatchRead, while C54, CN2, C29 and C37 use FingerIDBatchReadEx.
                    RequestPacket.PacketSTAR.FingerIDBatchRead(flag);
                    break;
                case "C54":
                    RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, enumDeviceType.enumF430FWPXGBST);
                    RequestPacket.PacketSTAR.Timeouts = 5000;
                    RequestPacket.PacketSTAR.FingerIDBatchReadEx(flag);
                    break;
                case "CN1":
                    RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, enumDeviceType.enumF400A);
                    RequestPacket.PacketSTAR.Timeouts = 5000;
                    RequestPacket.PacketSTAR.FingerIDBatchRead(flag);
                    break;
                case "CN2":
                    RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, enumDeviceType.enumF430A);
                    RequestPacket.PacketSTAR.Timeouts = 5000;
                    RequestPacket.PacketSTAR.FingerIDBatchReadEx(flag);
                    break;
                case "CN4":
                    RequestPacket.PacketLX.MakeInit(loopId, deviceId, enumDeviceType.enumF500A);
                    RequestPacket.PacketLX.Timeouts = 5000;
                    RequestPacket.PacketLX.FingerIDBatchRead(flag);
                    break;
                case "C10":
                    // C10 and C11 take the MAC builder with the plain FingerIDBatchRead and the
                    // flag only.
                    RequestPacket.PacketMAC.MakeInit(loopId, deviceId, enumDeviceType.enumWaveStep);
                    RequestPacket.PacketMAC.Timeouts = 5000;
                    RequestPacket.PacketMAC.FingerIDBatchRead(flag);
                    break;
                case "C11":
                    RequestPacket.PacketMAC.MakeInit(loopId, deviceId, enumDeviceType.enumWaveStepPlus);
                    RequestPacket.PacketMAC.Timeouts = 5000;
                    RequestPacket.PacketMAC.FingerIDBatchRead(flag);
                    break;
                case "CN5":
                    RequestPacket.PacketLX.MakeInit(loopId, deviceId, enumDeviceType.enumF350A);
                    RequestPacket.PacketLX.Timeouts = 5000;
                    RequestPacket.PacketLX.FingerIDBatchRead(flag);
                    break;
                case "CN3":
                    // enumF400S and enumF350S appear with both the LX builder (CN3, CN6) and the
                    // STAR builder (C04, C29). The model code, not the enum, decides which builder
                    // sends the request.
                    RequestPacket.PacketLX.MakeInit(loopId, deviceId, enumDeviceType.enumF400S);
                    RequestPacket.PacketLX.Timeouts = 5000;
                    RequestPacket.PacketLX.FingerIDBatchRead(flag);
                    break;
                case "CN6":
                    RequestPacket.PacketLX.MakeInit(loopId, deviceId, enumDeviceType.enumF350S);
                    RequestPacket.PacketLX.Timeouts = 5000;
                    RequestPacket.PacketLX.FingerIDBatchRead(flag);
                    break;
                case "C04":
                    // C04 uses the same enum as CN3 above, but on STAR it uses the plain batch
                    // read. C29, like CN6's enum, uses the Ex variant.
                    RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, enumDeviceType.enumF400S);
                    RequestPacket.PacketSTAR.Timeouts = 5000;
                    RequestPacket.PacketSTAR.FingerIDBatchRead(flag);
                    break;
                case "C29":
                    RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, enumDeviceType.enumF350S);
                    RequestPacket.PacketSTAR.Timeouts = 5000;
                    RequestPacket.PacketSTAR.FingerIDBatchReadEx(flag);
                    break;
                case "C15":
                    // C15 and C37 use the two MicroStep enums on STAR, and only C37 calls the Ex
                    // batch read.
                    RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, enumDeviceType.enumMicroStep);
                    RequestPacket.PacketSTAR.Timeouts = 5000;
                    RequestPacket.PacketSTAR.FingerIDBatchRead(flag);
                    break;
                case "C37":
                    RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, enumDeviceType.enumMicroStepPlus);
                    RequestPacket.PacketSTAR.Timeouts = 5000;
                    RequestPacket.PacketSTAR.FingerIDBatchReadEx(flag);
                    break;
            }

            // Like the Recv methods below, this catch returns an empty response instead of
            // sending the packet again.
            return new ResponseData(ExecutePacket());
        }
        catch
        {
            return new ResponseData(null);
        }
    }

    /// <summary>
    /// ¿Âµµ¾ÕÃàÀåÄ¡ ¿ÞÂÊ¹®È­ ¿À¸¥ÂÊ¹®È­ ¼³Á¤ÀÔ·Â ¼ö½Å(Áö¹®½ÅºÐÀÎ½Ä±â¿¡¸¸ ÇØ´çµÊ)
    /// </summary>
    public ResponseData RecvDoorType(string controllerTypeCode, int loopId, int deviceId)
    {
        // The Recv methods take the model code first and then loopId and deviceId, unlike the
        // receive methods above. Callers must keep that order. The converted shorts are named loop
        // and device here.
        try
        {
            // The conversion and its range limit are the same as above: 40000 throws
            // OverflowException, which the catch turns into ResponseData(null).
            var loop = Convert.ToInt16(loopId);
            var device = Convert.ToInt16(deviceId);

            // Only C34 and C51 build a door setting read, each on the ITDC builder with its own
            // enum. These Recv methods use _requestPacket and set no Timeouts.
            switch (controllerTypeCode)
            {
                case "C34":
                    _requestPacket.PacketITDC.MakeInit(loop, device, enumDeviceType.enumF4DC);
                    // DoorSettingRead takes no arguments, so the request depends only on the loop,
                    // device and enum given to MakeInit.
                    _requestPacket.PacketITDC.DoorSettingRead();
                    break;
                case "C51":
                    _requestPacket.PacketITDC.MakeInit(loop, device, enumDeviceType.enumF30DC);
                    _requestPacket.PacketITDC.DoorSettingRead();
                    break;
            }

            // The request built above is run and its result wrapped like every other method here.
            return new ResponseData(ExecutePacket());
        }
        catch
        {
            return new ResponseData(null);
        }
    }

    /// <summary>
    /// ±úÁ®¿¬¼ÓÀÔ·Â ¿É¼Ç¼ö½Å(Áö¹®½ÅºÐÀÎ½Ä±â£¬Áö¹®ÀÎ½Ä±â£¬IC Ä«µåÁ¤º¸·Î ÀÎ½ÄÇÏ´Â Ä«µå¸®´õ¹®È­¸¸ÇØ´çµÊ)
    /// </summary>
    public ResponseData RecvDuressMode(string controllerTypeCode, int loopId, int deviceId)
    {
        try
        {
            var loop = Convert.ToInt16(loopId);
            var device = Convert.ToInt16(deviceId);

            // Duress mode reads cover LX codes CN4, CN5, CN3 and CN6 and MAC codes C10 and C11.
            // C34 and C51 are not among them.
            switch (controllerTypeCode)
            {
                case "CN4":
                    _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.enumF500A);
                    // DuressModeRead takes no arguments and always follows MakeInit on the same
                    // builder.
                    _requestPacket.PacketLX.DuressModeRead();
                    break;
                case "C10":
                    _requestPacket.PacketMAC.MakeInit(loop, device, enumDeviceType.enumWaveStep);
                    _requestPacket.PacketMAC.DuressModeRead();
                    break;
                case "C11":
                    _requestPacket.PacketMAC.MakeInit(loop, device, enumDeviceType.enumWaveStepPlus);
                    _requestPacket.PacketMAC.DuressModeRead();
                    break;
                case "CN5":
                    _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.enumF350A);
                    _requestPacket.PacketLX.DuressModeRead();
                    break;
                case "CN3":
                    _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.enumF400S);
                    _requestPacket.PacketLX.DuressModeRead();
                    break;
                case "CN6":
                    _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.enumF350S);
                    _requestPacket.PacketLX.DuressModeRead();
                    break;
            }

            // The duress read result is wrapped without inspection, as in the other methods.
            return new ResponseData(ExecutePacket());
        }
        catch
        {
            // Conversion or setup failures return an empty response instead of sending the
            // request.
            return new ResponseData(null);
        }
    }

    /// <summary>
    /// ¹«ÀÎ°æºñ ¼³Á¤ ¼ö½Å(Áö¹®½ÅºÐÀÎ½Ä±â,Áö¹®ÀÎ½Ä±â,IC Ä«µåÁ¤º¸·Î ÀÎ½ÄÇÏ´Â Ä«µå¸®´õ¹®È­¸¸ÇØ´çµÊ)
    /// </summary>
    public ResponseData RecvArmDisarm(string controllerTypeCode, int loopId, int deviceId)
    {
        try
        {
            var loop = Convert.ToInt16(loopId);
            var device = Convert.ToInt16(deviceId);

            // Arm and disarm reads cover the widest set of codes in the Recv methods: ITDC (C34,
            // C51), LX (CN4, CN5, CN3, CN6) and MAC (C10, C11).
            switch (controllerTypeCode)
            {
                case "C34":
                    _requestPacket.PacketITDC.MakeInit(loop, device, enumDeviceType.enumF4DC);
                    // ArmDisarmRead is the same argument-free call on each builder. Only the
                    // builder and enum chosen by the case differ.
                    _requestPacket.PacketITDC.ArmDisarmRead();
                    break;
                case "C51":
                    _requestPacket.PacketITDC.MakeInit(loop, device, enumDeviceType.enumF30DC);
                    _requestPacket.PacketITDC.ArmDisarmRead();
                    break;
                case "CN4":
                    _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.enumF500A);
                    _requestPacket.PacketLX.ArmDisarmRead();
                    break;
                case "C10":
                    _requestPacket.PacketMAC.MakeInit(loop, device, enumDeviceType.enumWaveStep);
                    _requestPacket.PacketMAC.ArmDisarmRead();
                    break;
                case "C11":
                    _requestPacket.PacketMAC.MakeInit(loop, device, enumDeviceType.enumWaveStepPlus);
                    _requestPacket.PacketMAC.ArmDisarmRead();
                    break;
                case "CN5":
                    _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.enumF350A);
                    _requestPacket.PacketLX.ArmDisarmRead();
                    break;
                case "CN3":
                    _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.enumF400S);
                    _requestPacket.PacketLX.ArmDisarmRead();
                    break;
                case "CN6":
                    // CN6 pairs the LX builder with enumF350S, which BatchReceiveUserData also
                    // uses on the STAR builder for C29.
                    _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.enumF350S);
                    _requestPacket.PacketLX.ArmDisarmRead();
                    break;
            }

            // The arm and disarm result is wrapped as returned.
            return new ResponseData(ExecutePacket());
        }
        catch
        {
            // The catch turns any exception above into ResponseData(null).
            return new ResponseData(null);
        }
    }

    /// <summary>
    /// °³ÀÎÀÔ·Â½ÅÈ£±â ³»ºÎÀÔ·Â Æ÷Æ®( µÎ¸í µ¿½Ã ÀÎÁõ ±â´É ¿É¼Ç ) ¶È°°ÀÇ ´Ü³»±â·Î ³»ÀåµÇ¾î ÀÖ´Â
    /// »êÇÐ±â°ü¿ë ¸ÅÆ® 
    /// </summary>
    public ResponseData RecvArmDisarmInput(string controllerTypeCode, int loopId, int deviceId)
    {
        try
        {
            var loop = Convert.ToInt16(loopId);
            var device = Convert.ToInt16(deviceId);

            // Only C34 and C51 reach the ITDC two-men read.
            switch (controllerTypeCode)
            {
                case "C34":
                    _requestPacket.PacketITDC.MakeInit(loop, device, enumDeviceType.enumF4DC);
                    // ArmDisarmInputTwoMenRead serves both this method and RecvTwoMenFlagiTDC
                    // below.
                    _requestPacket.PacketITDC.ArmDisarmInputTwoMenRead();
                    break;
                case "C51":
                    _requestPacket.PacketITDC.MakeInit(loop, device, enumDeviceType.enumF30DC);
                    _requestPacket.PacketITDC.ArmDisarmInputTwoMenRead();
                    break;
            }

            // The two-men result is wrapped as returned.
            return new ResponseData(ExecutePacket());
        }
        catch
        {
            // Failures in the conversions or in packet setup give back an empty response here.
            return new ResponseData(null);
        }
    }

    /// <summary>
    /// ¼Ò¼¶ÀÎÁõ°Ë»ç¿É¼Ç¼ö½Å(Áö¹®½ÅºÐÀÎ½Ä±â£¬Áö¹®ÀÎ½Ä±â£¬IC Ä«µåÁ¤º¸·Î ÀÎ½ÄÇÏ´Â Ä«µå¸®´õ¹®È­¸¸ÇØ´çµÊ)
    /// </summary>
    public ResponseData RecvTwoMenFlagiTDC(string controllerTypeCode, int loopId, int deviceId)
    {
        try
        {
            var loop = Convert.ToInt16(loopId);
            var device = Convert.ToInt16(deviceId);

            // This switch has the same codes, enums and ArmDisarmInputTwoMenRead call as
            // RecvArmDisarmInput. Both methods send the same request, and each has its own copy of
            // the switch, so a change to one does not reach the other.
            switch (controllerTypeCode)
            {
                case "C34":
                    _requestPacket.PacketITDC.MakeInit(loop, device, enumDeviceType.enumF4DC);
                    // MakeInit comes first here too, so the two-men read carries this loop and
                    // device rather than values left from an earlier call.
                    _requestPacket.PacketITDC.ArmDisarmInputTwoMenRead();
                    break;
                case "C51":
                    _requestPacket.PacketITDC.MakeInit(loop, device, enumDeviceType.enumF30DC);
                    _requestPacket.PacketITDC.ArmDisarmInputTwoMenRead();
                    break;
            }

            // The result is wrapped as in RecvArmDisarmInput, so callers of either method get the
            // same kind of response.
            return new ResponseData(ExecutePacket());
        }
        catch
        {
            // Overflowing loop or device numbers land here with an empty response, as in every
            // method above.
            return new ResponseData(null);
        }
    }
}
