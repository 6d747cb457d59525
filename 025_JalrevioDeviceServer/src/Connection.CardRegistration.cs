/*
 * Registers and removes access cards, and sends fingerprint data, on field devices addressed by a
 * loop number and a device number. Each public method converts both numbers to short and picks a
 * packet builder on the shared RequestPacket from a three-character device type code. It calls
 * MakeInit on that builder, then a card or finger write or delete call, then sends through
 * ExecutePacket or ExecutePakcet and wraps the reply in ResponseData. Because all methods fill the
 * same RequestPacket members, each one runs init, fill and execute in sequence without returning
 * in between. Any exception raised inside the try blocks, including a loop or device number
 * outside the short range, becomes ResponseData(null).
 */
using System;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using UsClient;
using Jalrevio.Functions;
using System.Net.NetworkInformation;

namespace Jalrevio.Device.Server
{
    public sealed partial class Connection
    {
        #region EL,LX Device

        /// <summary>
        /// Builds an EL card write for the C33 code only: tsLift and outPut go to
        /// PacketEL.CardIDWrite unchanged, along with the card number and password. Any other code
        /// returns ResponseData(null) without sending anything.
        /// </summary>
        public ResponseData RegisterCardToLift(int loop, int device, string deviceType, string cardNumber, string password, string tsLift, string outPut)
        {
            // The inactive-connection check sits outside the try block, so this exception reaches
            // the caller instead of becoming a null response.
            if (!(IsConnect))
            {
                throw new Exception("Connection is inactive");
            }
            try
            {
                // Convert.ToInt16 throws OverflowException for values outside -32768..32767, e.g.
                // loop 40000, and the catch below turns that into ResponseData(null) before any
                // packet is built.
                short loopId = Convert.ToInt16(loop);
                short deviceId = Convert.ToInt16(device);

                // deviceType is compared case-sensitively, so "c33" falls to the default branch.
                switch (deviceType)
                {
                    case "C33":
                        // Init comes first with the address and device type, then the card fields
                        // are added to the same PacketEL object.
                        this.RequestPacket.PacketEL.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_EL);
                        this.RequestPacket.PacketEL.CardIDWrite(cardNumber, password, tsLift, outPut);
                        break;
                    default:
                        return new ResponseData(null);
                }
                // ExecutePacket is reached only after a recognized code has filled PacketEL, and
                // its result is wrapped without inspection.
                return new ResponseData(ExecutePacket());
            }
            catch
            {
                // A conversion failure or a send failure yields the same ResponseData(null) as an
                // unknown device code, so callers cannot tell them apart.
                return new ResponseData(null);
            }
        }

        #endregion EL,LX Device

        #region ELP,ELP Lite Device

        /// <summary>
        /// Writes a card to STAR door devices, mapping eight codes to eight enumDeviceType values
        /// on PacketSTAR; tsDoor and reader pass through unchanged. Like the EL method, it throws
        /// when IsConnect is false.
        /// </summary>
        public ResponseData RegisterCardToSTAR(int loop, int device, string deviceType, string cardNumber, string password, string tsDoor, string reader, string useFinger)
        {
            if (!(IsConnect))
            {
                throw new Exception("Connection is inactive");
            }
            try
            {
                short loopId = Convert.ToInt16(loop);
                short deviceId = Convert.ToInt16(device);

                // C04, C29, C15, C37 and CN2 send "0" as the last CardIDWrite argument, so
                // useFinger is ignored for them; only C06, C54 and CN1 forward useFinger.
                switch (deviceType)
                {
                    case "C04":
                        this.RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_ELP);
                        this.RequestPacket.PacketSTAR.CardIDWrite(cardNumber, password, tsDoor, reader, "0");
                        break;
                    case "C29":
                        this.RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_ELD_M);
                        this.RequestPacket.PacketSTAR.CardIDWrite(cardNumber, password, tsDoor, reader, "0");
                        break;
                    case "C15":
                        this.RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_ELP_LITE);
                        this.RequestPacket.PacketSTAR.CardIDWrite(cardNumber, password, tsDoor, reader, "0");
                        break;
                    case "C37":
                        this.RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_ELD_LITE);
                        this.RequestPacket.PacketSTAR.CardIDWrite(cardNumber, password, tsDoor, reader, "0");
                        break;
                    case "C06":
                        this.RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_ELP_G2);
                        // Here the caller's useFinger reaches the device. For example, useFinger
                        // "1" is sent as-is, while the same call with code C04 would send "0".
                        this.RequestPacket.PacketSTAR.CardIDWrite(cardNumber, password, tsDoor, reader, useFinger);
                        break;
                    case "C54":
                        this.RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_ELD_G2);
                        this.RequestPacket.PacketSTAR.CardIDWrite(cardNumber, password, tsDoor, reader, useFinger);
                        break;
                    case "CN1":
                        this.RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_JELP_G2);
                        this.RequestPacket.PacketSTAR.CardIDWrite(cardNumber, password, tsDoor, reader, useFinger);
                        break;
                    case "CN2":
                        this.RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_JELD_G2);
                        // CN2 shares the STAR builder with CN1 but, like the non-G2 codes, sends
                        // "0" instead of useFinger.
                        this.RequestPacket.PacketSTAR.CardIDWrite(cardNumber, password, tsDoor, reader, "0");
                        break;
                    default:
                        // Unrecognized codes return before ExecutePacket, so nothing is sent for
                        // them.
                        return new ResponseData(null);
                }
                return new ResponseData(ExecutePacket());
            }
            catch
            {
                return new ResponseData(null);
            }
        }

        #endregion ELP,ELP Lite Device

        #region FGR Device

        /// <summary>
        /// Writes a card to fingerprint readers through PacketFGR, or to the BN2 and BN7 devices
        /// through PacketLX. Unlike the card methods above, it does not test IsConnect before
        /// building the packet.
        /// </summary>
        public ResponseData SendCardDataToBioDevice(int loop, int device, string deviceType, string idDigit, string cardNumber, string password, string tsDoor, string reader, string useFinger)
        {
            try
            {
                short loopId = Convert.ToInt16(loop);
                short deviceId = Convert.ToInt16(device);

                switch (deviceType)
                {
                    case "B30":
                        this.RequestPacket.PacketFGR.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_FGR);
                        // tsDoor is left-padded to two characters: "5" becomes "05", "12" stays
                        // "12", and "123" is not truncated. A null tsDoor throws and ends in
                        // ResponseData(null).
                        this.RequestPacket.PacketFGR.CardIDWrite(cardNumber, password, tsDoor.PadLeft(2, '0'), reader, useFinger);
                        break;
                    case "B97":
                        this.RequestPacket.PacketFGR.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_FGR_S);
                        this.RequestPacket.PacketFGR.CardIDWrite(cardNumber, password, tsDoor.PadLeft(2, '0'), reader, useFinger);
                        break;
                    case "B45":
                        this.RequestPacket.PacketFGR.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_FGRG2);
                        this.RequestPacket.PacketFGR.CardIDWrite(cardNumber, password, tsDoor.PadLeft(2, '0'), reader, useFinger);
                        break;
                    case "B62":
                        this.RequestPacket.PacketFGR.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_FGRG2_S);
                        this.RequestPacket.PacketFGR.CardIDWrite(cardNumber, password, tsDoor.PadLeft(2, '0'), reader, useFinger);
                        break;
                    case "BN2":
                        this.RequestPacket.PacketLX.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_LX);
                        // The LX builder gets idDigit as given, a fixed "0000" and seven "0"
                        // fields around useFinger. Only idDigit, cardNumber and useFinger come
                        // from the caller, so password, tsDoor and reader are unused on this path.
                        this.RequestPacket.PacketLX.CardIDWrite(idDigit, cardNumber, "0000", "0", "0", "0", "0", "0", "0", useFinger, "0");
                        break;
                    case "BN7":
                        this.RequestPacket.PacketLX.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_JALLOBYS);
                        this.RequestPacket.PacketLX.CardIDWrite(idDigit, cardNumber, "0000", "0", "0", "0", "0", "0", "0", useFinger, "0");
                        break;
                    default:
                        break;
                }
                return new ResponseData(ExecutePacket());
            }
            catch
            {
                return new ResponseData(null);
            }
        }

        /// <summary>
        /// Second overload, without idDigit: for BN2 and BN7 it derives the first LX argument from
        /// the card number length. Each matched code sets Timeouts to 10000 after MakeInit and
        /// before the card write, and the packet is sent with ExecutePakcet rather than
        /// ExecutePacket.
        /// </summary>
        public ResponseData SendCardDataToBioDevice(int loop, int device, string devicetype, string cardid, string password, string timeschedule, string reader, string usefinger)
        {
            try
            {
                short loopId = Convert.ToInt16(loop);
                short deviceId = Convert.ToInt16(device);

                string header = string.Empty;
                // The header is computed only for the LX codes; the FGR codes keep it empty and
                // never use it.
                if (devicetype == "BN2" || devicetype == "BN7")
                {
                    // Length is tested before padding, so "1234567890" gives ":" while "123456"
                    // gives "8". A null cardid throws here and yields ResponseData(null).
                    header = cardid.Length == 10 ? ":" : "8";
                    // PadLeft only lengthens: "123456" becomes "0000123456", but a 12-character id
                    // stays 12 characters and still gets header "8".
                    cardid = cardid.PadLeft(10, '0');
                }

                switch (devicetype)
                {
                    case "B30":
                        this.RequestPacket.PacketFGR.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_FGR);
                        this.RequestPacket.PacketFGR.Timeouts = 10000;
                        // timeschedule is passed exactly as received, without the two-character
                        // padding the first overload applies to tsDoor.
                        this.RequestPacket.PacketFGR.CardIDWrite(cardid, password, timeschedule, reader, usefinger);
                        break;
                    case "B97":
                        this.RequestPacket.PacketFGR.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_FGR_S);
                        this.RequestPacket.PacketFGR.Timeouts = 10000;
                        this.RequestPacket.PacketFGR.CardIDWrite(cardid, password, timeschedule, reader, usefinger);
                        break;
                    case "B45":
                        this.RequestPacket.PacketFGR.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_FGRG2);
                        this.RequestPacket.PacketFGR.Timeouts = 10000;
                        this.RequestPacket.PacketFGR.CardIDWrite(cardid, password, timeschedule, reader, usefinger);
                        break;
                    case "B62":
                        this.RequestPacket.PacketFGR.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_FGRG2_S);
                        this.RequestPacket.PacketFGR.Timeouts = 10000;
                        this.RequestPacket.PacketFGR.CardIDWrite(cardid, password, timeschedule, reader, usefinger);
                        break;
                    case "BN2":
                        this.RequestPacket.PacketLX.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_LX);
                        this.RequestPacket.PacketLX.Timeouts = 10000;
                        // header takes the place of idDigit as the first argument; the rest of the
                        // LX field layout matches the first overload.
                        this.RequestPacket.PacketLX.CardIDWrite(header, cardid, "0000", "0", "0", "0", "0", "0", "0", usefinger, "0");
                        break;
                    case "BN7":
                        this.RequestPacket.PacketLX.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_JALLOBYS);
                        this.RequestPacket.PacketLX.Timeouts = 10000;
                        this.RequestPacket.PacketLX.CardIDWrite(header, cardid, "0000", "0", "0", "0", "0", "0", "0", usefinger, "0");
                        break;
                }
                return new ResponseData(ExecutePakcet());
            }
            catch
            {
                return new ResponseData(null);
            }
        }

        #endregion FGR Device

        #region ITDC Device

        /// <summary>
        /// Deletes a card for every device code the registration methods above accept, plus the
        /// ITDC, MAC and further LX codes. Each case returns straight from inside the switch after
        /// ExecutePacket. LX and MAC deletes take idDigit plus the card number; the other builders
        /// take only the card number, so idDigit is ignored for them.
        /// </summary>
        public ResponseData UnregisterCard(int loop, int device, string deviceType, string idDigit, string cardNumber)
        {
            if (!(IsConnect))
            {
                throw new Exception("Connection is inactive");
            }
            try
            {
                short loopId = Convert.ToInt16(loop);
                short deviceId = Convert.ToInt16(device);

                switch (deviceType)
                {
                    case "C34":
                        this.RequestPacket.PacketITDC.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_ITDC);
                        this.RequestPacket.PacketITDC.CardIDDelete(cardNumber);
                        return new ResponseData(ExecutePacket());
                    case "C51":
                        this.RequestPacket.PacketITDC.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_ITDC_G2);
                        this.RequestPacket.PacketITDC.CardIDDelete(cardNumber);
                        return new ResponseData(ExecutePacket());
                    // CN4, CN5, CN3 and CN6 go through the LX builder with idDigit as the first
                    // delete argument, the same call shape as BN2 and BN7 below.
                    case "CN4":
                        this.RequestPacket.PacketLX.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_JALLOBYG);
                        this.RequestPacket.PacketLX.CardIDDelete(idDigit, cardNumber);
                        return new ResponseData(ExecutePacket());
                    case "C10":
                        // C10 and C11 use PacketMAC, which also takes idDigit before the card
                        // number.
                        this.RequestPacket.PacketMAC.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_MAC);
                        this.RequestPacket.PacketMAC.CardIDDelete(idDigit, cardNumber);
                        return new ResponseData(ExecutePacket());
                    case "C11":
                        this.RequestPacket.PacketMAC.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_MAC_BOX);
                        this.RequestPacket.PacketMAC.CardIDDelete(idDigit, cardNumber);
                        return new ResponseData(ExecutePacket());
                    case "CN5":
                        this.RequestPacket.PacketLX.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_DZP_1);
                        this.RequestPacket.PacketLX.CardIDDelete(idDigit, cardNumber);
                        return new ResponseData(ExecutePacket());
                    case "CN3":
                        this.RequestPacket.PacketLX.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_NEWSDR);
                        this.RequestPacket.PacketLX.CardIDDelete(idDigit, cardNumber);
                        return new ResponseData(ExecutePacket());
                    case "CN6":
                        this.RequestPacket.PacketLX.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_NEWSDR_S1);
                        this.RequestPacket.PacketLX.CardIDDelete(idDigit, cardNumber);
                        return new ResponseData(ExecutePacket());
                    case "C04":
                        this.RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_ELP);
                        this.RequestPacket.PacketSTAR.CardIDDelete(cardNumber);
                        return new ResponseData(ExecutePacket());
                    case "C29":
                        this.RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_ELD_M);
                        this.RequestPacket.PacketSTAR.CardIDDelete(cardNumber);
                        return new ResponseData(ExecutePacket());
                    case "C15":
                        this.RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_ELP_LITE);
                        this.RequestPacket.PacketSTAR.CardIDDelete(cardNumber);
                        return new ResponseData(ExecutePacket());
                    case "C37":
                        this.RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_ELD_LITE);
                        this.RequestPacket.PacketSTAR.CardIDDelete(cardNumber);
                        return new ResponseData(ExecutePacket());
                    case "C06":
                        this.RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_ELP_G2);
                        this.RequestPacket.PacketSTAR.CardIDDelete(cardNumber);
                        return new ResponseData(ExecutePacket());
                    case "C54":
                        this.RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_ELD_G2);
                        this.RequestPacket.PacketSTAR.CardIDDelete(cardNumber);
                        return new ResponseData(ExecutePacket());
                    case "CN1":
                        this.RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_JELP_G2);
                        this.RequestPacket.PacketSTAR.CardIDDelete(cardNumber);
                        return new ResponseData(ExecutePacket());
                    case "CN2":
                        this.RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_JELD_G2);
                        this.RequestPacket.PacketSTAR.CardIDDelete(cardNumber);
                        return new ResponseData(ExecutePacket());
                    case "B30":
                        this.RequestPacket.PacketFGR.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_FGR);
                        this.RequestPacket.PacketFGR.CardIDDelete(cardNumber);
                        return new ResponseData(ExecutePacket());
                    case "B97":
                        this.RequestPacket.PacketFGR.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_FGR_S);
                        this.RequestPacket.PacketFGR.CardIDDelete(cardNumber);
                        return new ResponseData(ExecutePacket());
                    case "B45":
                        this.RequestPacket.PacketFGR.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_FGRG2);
                        this.RequestPacket.PacketFGR.CardIDDelete(cardNumber);
                        return new ResponseData(ExecutePacket());
                    case "B62":
                        this.RequestPacket.PacketFGR.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_FGRG2_S);
                        this.RequestPacket.PacketFGR.CardIDDelete(cardNumber);
                        return new ResponseData(ExecutePacket());
                    // Here idDigit is passed through as given, whereas the four-argument overload
                    // derives this first argument from the card number length.
                    case "BN2":
                        this.RequestPacket.PacketLX.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_LX);
                        this.RequestPacket.PacketLX.CardIDDelete(idDigit, cardNumber);
                        return new ResponseData(ExecutePacket());
                    case "BN7":
                        this.RequestPacket.PacketLX.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_JALLOBYS);
                        this.RequestPacket.PacketLX.CardIDDelete(idDigit, cardNumber);
                        return new ResponseData(ExecutePacket());
                    case "C33":
                        this.RequestPacket.PacketEL.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_EL);
                        this.RequestPacket.PacketEL.CardIDDelete(cardNumber);
                        return new ResponseData(ExecutePacket());
                    // Unmatched codes return without building or sending a packet.
                    default:
                        return new ResponseData(null);
                }
            }
            catch
            {
                return new ResponseData(null);
            }
        }

        /// <summary>
        /// Four-argument delete covering only the four FGR codes, BN2, BN7 and C35; all matched
        /// cases send with ExecutePakcet. Codes such as C04 or C33 reach the default here and
        /// return ResponseData(null), unlike the five-argument overload.
        /// </summary>
        public ResponseData UnregisterCard(int loop, int device, string deviceType, string cardNumber)
        {
            if (!(IsConnect))
            {
                throw new Exception("Connection is inactive");
            }
            try
            {
                short loopId = Convert.ToInt16(loop);
                short deviceId = Convert.ToInt16(device);
                string header = string.Empty;

                if (deviceType == "BN2" || deviceType == "BN7")
                {
                    // Same rule as the bio write: length 10 gives ":" and any other length gives
                    // "8", then the number is padded to at least ten characters. For example,
                    // "98765" becomes "0000098765" with header "8".
                    header = cardNumber.Length == 10 ? ":" : "8";
                    cardNumber = cardNumber.PadLeft(10, '0');
                }

                switch (deviceType)
                {
                    // Every FGR and LX case sets Timeouts to 10000 between MakeInit and the delete
                    // call.
                    case "B30":
                        this.RequestPacket.PacketFGR.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_FGR);
                        this.RequestPacket.PacketFGR.Timeouts = 10000;
                        this.RequestPacket.PacketFGR.CardIDDelete(cardNumber);
                        return new ResponseData(ExecutePakcet());
                    case "B97":
                        this.RequestPacket.PacketFGR.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_FGR_S);
                        this.RequestPacket.PacketFGR.Timeouts = 10000;
                        this.RequestPacket.PacketFGR.CardIDDelete(cardNumber);
                        return new ResponseData(ExecutePakcet());
                    case "B45":
                        this.RequestPacket.PacketFGR.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_FGRG2);
                        this.RequestPacket.PacketFGR.Timeouts = 10000;
                        this.RequestPacket.PacketFGR.CardIDDelete(cardNumber);
                        return new ResponseData(ExecutePakcet());
                    case "B62":
                        this.RequestPacket.PacketFGR.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_FGRG2_S);
                        this.RequestPacket.PacketFGR.Timeouts = 10000;
                        this.RequestPacket.PacketFGR.CardIDDelete(cardNumber);
                        return new ResponseData(ExecutePakcet());
                    case "BN2":
                        this.RequestPacket.PacketLX.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_LX);
                        this.RequestPacket.PacketLX.Timeouts = 10000;
                        this.RequestPacket.PacketLX.CardIDDelete(header, cardNumber);
                        return new ResponseData(ExecutePakcet());
                    case "BN7":
                        this.RequestPacket.PacketLX.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_JALLOBYS);
                        this.RequestPacket.PacketLX.Timeouts = 10000;
                        this.RequestPacket.PacketLX.CardIDDelete(header, cardNumber);
                        return new ResponseData(ExecutePakcet());
                    case "C35":
                        this.RequestPacket.PacketIMDC.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_IMDC);
                        // C35 sets CommType from ConvertCode.GetCommType applied to the loop
                        // number. The result goes through Convert.ToInt16 again, so a value it
                        // cannot turn into a short throws and ends in ResponseData(null). This
                        // path sets no Timeouts value.
                        this.RequestPacket.PacketIMDC.CommType = Convert.ToInt16(new ConvertCode().GetCommType(Convert.ToInt16(loop)));
                        // IMDC uses CardIdUnregister rather than CardIDDelete. The padding above
                        // applies only to BN2 and BN7, so C35 receives the card number exactly as
                        // passed.
                        this.RequestPacket.PacketIMDC.CardIdUnregister(cardNumber);
                        return new ResponseData(ExecutePakcet());
                    default:
                        return new ResponseData(null);
                }
            }
            catch
            {
                return new ResponseData(null);
            }
        }

        #endregion ITDC Device

        #region FingerData Sender

        /// <summary>
        /// Sends a fingerprint template for a card, forwarding masterflag and fingerdata unchanged
        /// to FingerDataWrite and skipping the IsConnect check. C06 and C54 write through
        /// PacketSTAR, and B30, B97, B45 and B62 through PacketFGR.
        /// </summary>
        public ResponseData SendFingerDataToSTAR(int loop, int device, string devicetype, string cardId, string masterflag, string fingerdata)
        {
            try
            {
                short loopId = Convert.ToInt16(loop);
                short deviceId = Convert.ToInt16(device);
                switch (devicetype)
                {
                    case "C06":
                        this.RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_ELP_G2);
                        this.RequestPacket.PacketSTAR.FingerDataWrite(cardId, masterflag, fingerdata);
                        break;
                    case "C54":
                        this.RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_ELD_G2);
                        this.RequestPacket.PacketSTAR.FingerDataWrite(cardId, masterflag, fingerdata);
                        break;
                    case "CN1":
                        this.RequestPacket.PacketFGR.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_JELP_G2);
                        this.RequestPacket.PacketFGR.FingerDataWrite(cardId, masterflag, fingerdata);
                        break;
                    case "CN2":
                        this.RequestPacket.PacketFGR.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_JELD_G2);
                        this.RequestPacket.PacketFGR.FingerDataWrite(cardId, masterflag, fingerdata);
                        break;
                    case "B30":
                        this.RequestPacket.PacketFGR.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_FGR);
                        this.RequestPacket.PacketFGR.FingerDataWrite(cardId, masterflag, fingerdata);
                        break;
                    case "B97":
                        this.RequestPacket.PacketFGR.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_FGR_S);
                        this.RequestPacket.PacketFGR.FingerDataWrite(cardId, masterflag, fingerdata);
                        break;
                    case "B45":
                        this.RequestPacket.PacketFGR.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_FGRG2);
                        this.RequestPacket.PacketFGR.FingerDataWrite(cardId, masterflag, fingerdata);
                        break;
                    case "B62":
                        this.RequestPacket.PacketFGR.MakeInit(loopId, deviceId, enumDeviceType.OUS_USER_FGRG2_S);
                        this.RequestPacket.PacketFGR.FingerDataWrite(cardId, masterflag, fingerdata);
                        break;
                }
                // Uses ExecutePacket, not the ExecutePakcet used by the Timeouts-setting methods,
                // and sets no Timeouts on either builder.
                return new ResponseData(ExecutePacket());
            }
            catch
            {
                // Exceptions from conversion, the builders or the send all collapse into
                // ResponseData(null).
                return new ResponseData(null);
            }
        }

        #endregion FingerData Sender
    }
}
