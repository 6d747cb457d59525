/*
 * Sends read requests for device settings to controllers, where a three-character controller type
 * code picks both the packet builder and the device type. Each public method first narrows the
 * loop and device numbers to Int16. It then initializes one builder inside the shared
 * _requestPacket with MakeInit and calls a read method on that same builder. Last, it calls the
 * parameterless ExecutePacket and wraps its result in a ResponseData. All methods reuse the same
 * builders held by _requestPacket, so the setup for one request is the state left in them when
 * ExecutePacket runs. Any exception thrown by the conversion, by a builder or by ExecutePacket is
 * caught and turned into a ResponseData built from null.
 */
using System;
using System.Runtime.CompilerServices;
using UsClient;

namespace Jalrevio.Device.Server
{
    public sealed partial class Connection
    {
        /// <summary>
        /// Reads a function setting through PacketFGR, passing the literal "A", for the codes B30,
        /// B97, B45 and B62. B30 and B97 select the FGR_ device types and B45 and B62 the ESYNC_
        /// types. All four still go through the same PacketFGR builder, so the enum given to
        /// MakeInit is the only difference between them.
        /// </summary>
        public ResponseData RecvOutputFormatType(string controllerTypeCode, Int32 loopId, Int32 deviceId)
        {
            try
            {
                // Convert.ToInt16 accepts -32768 through 32767. A loopId of 5 becomes the short 5,
                // while 40000 throws OverflowException, and the catch below returns a null-backed
                // response before ExecutePacket is reached.
                var converLoopId = Convert.ToInt16(loopId);
                // Both ids are converted before the switch, so an out-of-range deviceId fails the
                // same way whatever controller code was passed.
                var converDeviceId = Convert.ToInt16(deviceId);

                // Matching is exact and case sensitive, so "b30" matches no case. A null or
                // unlisted code also matches nothing. There is no default branch, so no builder is
                // initialized here and control still goes on to ExecutePacket.
                switch (controllerTypeCode)
                {
                    case "B30":
                        // Each case calls MakeInit and then a read method on the same builder, in
                        // that order, passing the narrowed ids and the device type the code
                        // selects.
                        _requestPacket.PacketFGR.MakeInit(converLoopId, converDeviceId, enumDeviceType.FGR_B30);
                        _requestPacket.PacketFGR.FunctionSettingRead("A");
                        break;
                    case "B97":
                        _requestPacket.PacketFGR.MakeInit(converLoopId, converDeviceId, enumDeviceType.FGR_B97);
                        _requestPacket.PacketFGR.FunctionSettingRead("A");
                        break;
                    case "B45":
                        _requestPacket.PacketFGR.MakeInit(converLoopId, converDeviceId, enumDeviceType.ESYNC_B45);
                        _requestPacket.PacketFGR.FunctionSettingRead("A");
                        break;
                    case "B62":
                        _requestPacket.PacketFGR.MakeInit(converLoopId, converDeviceId, enumDeviceType.ESYNC_B62);
                        _requestPacket.PacketFGR.FunctionSettingRead("A");
                        break;
                }

                // ExecutePacket takes no arguments, so the only request setup done by this method
                // is the builder state written in the switch above. Its return value goes straight
                // into ResponseData.
                return new ResponseData(ExecutePacket());
            }
            catch
            {
                // The bare catch takes every exception type. A caller gets the same
                // ResponseData(null) for an overflowing id as for a failure inside a builder or
                // ExecutePacket, and cannot tell them apart from the result alone.
                return new ResponseData(null);
            }
        }

        /// <summary>
        /// Follows the same flow as RecvOutputFormatType but passes "B" to FunctionSettingRead, and
        /// only for B45 and B62. B30 and B97 are not listed here, so they take the no-match path
        /// through the switch.
        /// </summary>
        public ResponseData RecvOutputExtentionMode(string controllerTypeCode, Int32 loopId, Int32 deviceId)
        {
            try
            {
                var converLoopId = Convert.ToInt16(loopId);
                var converDeviceId = Convert.ToInt16(deviceId);

                switch (controllerTypeCode)
                {
                    case "B45":
                        _requestPacket.PacketFGR.MakeInit(converLoopId, converDeviceId, enumDeviceType.ESYNC_B45);
                        _requestPacket.PacketFGR.FunctionSettingRead("B");
                        break;
                    case "B62":
                        _requestPacket.PacketFGR.MakeInit(converLoopId, converDeviceId, enumDeviceType.ESYNC_B62);
                        _requestPacket.PacketFGR.FunctionSettingRead("B");
                        break;
                }

                // Reached for both matched and unmatched codes; only an exception skips it.
                return new ResponseData(ExecutePacket());
            }
            catch
            {
                return new ResponseData(null);
            }
        }

        /// <summary>
        /// Reads the language setting. The codes CN3, CN4, CN5, CN6, BN2 and BN7 use PacketLX, and
        /// C10 and C11 use PacketMAC. The FGR, ESYNC, ITDC and STAR codes are absent here, so they
        /// reach ExecutePacket with no builder initialized.
        /// </summary>
        public ResponseData RecvLanguageMode(string controllerTypeCode, Int32 loopId, Int32 deviceId)
        {
            try
            {
                var converLoopId = Convert.ToInt16(loopId);
                var converDeviceId = Convert.ToInt16(deviceId);

                switch (controllerTypeCode)
                {
                    // The order of string cases has no effect on matching; CN4 is listed before
                    // CN3, but each code still maps only to its own device type.
                    case "CN4":
                        _requestPacket.PacketLX.MakeInit(converLoopId, converDeviceId, enumDeviceType.LX3000_CN4);
                        _requestPacket.PacketLX.LanguageRead();
                        break;
                    case "C10":
                        _requestPacket.PacketMAC.MakeInit(converLoopId, converDeviceId, enumDeviceType.MAC_1000_2_C10);
                        _requestPacket.PacketMAC.LanguageRead();
                        break;
                    case "C11":
                        _requestPacket.PacketMAC.MakeInit(converLoopId, converDeviceId, enumDeviceType.MAC_1000_4_C11);
                        _requestPacket.PacketMAC.LanguageRead();
                        break;
                    case "CN5":
                        _requestPacket.PacketLX.MakeInit(converLoopId, converDeviceId, enumDeviceType.LX3000_CN5);
                        _requestPacket.PacketLX.LanguageRead();
                        break;
                    case "CN3":
                        _requestPacket.PacketLX.MakeInit(converLoopId, converDeviceId, enumDeviceType.LX3000_CN3);
                        _requestPacket.PacketLX.LanguageRead();
                        break;
                    case "CN6":
                        _requestPacket.PacketLX.MakeInit(converLoopId, converDeviceId, enumDeviceType.LX3000_CN6);
                        _requestPacket.PacketLX.LanguageRead();
                        break;
                    // BN2 and BN7 carry SEP_SCR_ device types yet are built with PacketLX, the
                    // same builder used for the LX3000 codes.
                    case "BN2":
                        _requestPacket.PacketLX.MakeInit(converLoopId, converDeviceId, enumDeviceType.SEP_SCR_BN2);
                        _requestPacket.PacketLX.LanguageRead();
                        break;
                    case "BN7":
                        _requestPacket.PacketLX.MakeInit(converLoopId, converDeviceId, enumDeviceType.SEP_SCR_BN7);
                        _requestPacket.PacketLX.LanguageRead();
                        break;
                }

                // The result of whichever builder the switch initialized is wrapped here, with the
                // same no-match behaviour as the methods above.
                return new ResponseData(ExecutePacket());
            }
            catch
            {
                return new ResponseData(null);
            }
        }

        /// <summary>
        /// Reads the voice volume setting with the same code-to-builder mapping as
        /// RecvLanguageMode, calling VoiceVolumeRead in place of LanguageRead. The two switches are
        /// separate, so adding a code to one does not add it to the other.
        /// </summary>
        public ResponseData RecvVoiceMode(string controllerTypeCode, Int32 loopId, Int32 deviceId)
        {
            try
            {
                var converLoopId = Convert.ToInt16(loopId);
                var converDeviceId = Convert.ToInt16(deviceId);

                switch (controllerTypeCode)
                {
                    case "CN4":
                        _requestPacket.PacketLX.MakeInit(converLoopId, converDeviceId, enumDeviceType.LX3000_CN4);
                        _requestPacket.PacketLX.VoiceVolumeRead();
                        break;
                    // C10 and C11 share PacketMAC and differ only in the device type passed to
                    // MakeInit: MAC_1000_2_C10 versus MAC_1000_4_C11.
                    case "C10":
                        _requestPacket.PacketMAC.MakeInit(converLoopId, converDeviceId, enumDeviceType.MAC_1000_2_C10);
                        _requestPacket.PacketMAC.VoiceVolumeRead();
                        break;
                    case "C11":
                        _requestPacket.PacketMAC.MakeInit(converLoopId, converDeviceId, enumDeviceType.MAC_1000_4_C11);
                        _requestPacket.PacketMAC.VoiceVolumeRead();
                        break;
                    case "CN5":
                        _requestPacket.PacketLX.MakeInit(converLoopId, converDeviceId, enumDeviceType.LX3000_CN5);
                        _requestPacket.PacketLX.VoiceVolumeRead();
                        break;
                    case "CN3":
                        _requestPacket.PacketLX.MakeInit(converLoopId, converDeviceId, enumDeviceType.LX3000_CN3);
                        _requestPacket.PacketLX.VoiceVolumeRead();
                        break;
                    case "CN6":
                        _requestPacket.PacketLX.MakeInit(converLoopId, converDeviceId, enumDeviceType.LX3000_CN6);
                        _requestPacket.PacketLX.VoiceVolumeRead();
                        break;
                    case "BN2":
                        _requestPacket.PacketLX.MakeInit(converLoopId, converDeviceId, enumDeviceType.SEP_SCR_BN2);
                        _requestPacket.PacketLX.VoiceVolumeRead();
                        break;
                    case "BN7":
                        _requestPacket.PacketLX.MakeInit(converLoopId, converDeviceId, enumDeviceType.SEP_SCR_BN7);
                        _requestPacket.PacketLX.VoiceVolumeRead();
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
        /// Reads the door-open alarm time for sixteen codes: the ITDC codes C34 and C51, the LX and
        /// MAC codes, and eight STAR variants. FGR, ESYNC and SEP_SCR codes are not listed, so BN2
        /// and BN7 take the no-match path here even though they are handled by the language and
        /// voice methods.
        /// </summary>
        public ResponseData RecvDoorOpenAlarmTime(string controllerTypeCode, Int32 loopId, Int32 deviceId)
        {
            try
            {
                var converLoopId = Convert.ToInt16(loopId);
                var converDeviceId = Convert.ToInt16(deviceId);

                switch (controllerTypeCode)
                {
                    // C34 and C51 share PacketITDC and differ only in the device type, ITDC versus
                    // ITDC_2Door.
                    case "C34":
                        _requestPacket.PacketITDC.MakeInit(converLoopId, converDeviceId, enumDeviceType.ITDC);
                        _requestPacket.PacketITDC.DoorOpenAlarmTimeRead();
                        break;
                    case "C51":
                        _requestPacket.PacketITDC.MakeInit(converLoopId, converDeviceId, enumDeviceType.ITDC_2Door);
                        _requestPacket.PacketITDC.DoorOpenAlarmTimeRead();
                        break;
                    case "CN4":
                        _requestPacket.PacketLX.MakeInit(converLoopId, converDeviceId, enumDeviceType.LX3000_CN4);
                        _requestPacket.PacketLX.DoorOpenAlarmTimeRead();
                        break;
                    case "C10":
                        _requestPacket.PacketMAC.MakeInit(converLoopId, converDeviceId, enumDeviceType.MAC_1000_2_C10);
                        _requestPacket.PacketMAC.DoorOpenAlarmTimeRead();
                        break;
                    case "C11":
                        _requestPacket.PacketMAC.MakeInit(converLoopId, converDeviceId, enumDeviceType.MAC_1000_4_C11);
                        _requestPacket.PacketMAC.DoorOpenAlarmTimeRead();
                        break;
                    case "CN5":
                        _requestPacket.PacketLX.MakeInit(converLoopId, converDeviceId, enumDeviceType.LX3000_CN5);
                        _requestPacket.PacketLX.DoorOpenAlarmTimeRead();
                        break;
                    case "CN3":
                        _requestPacket.PacketLX.MakeInit(converLoopId, converDeviceId, enumDeviceType.LX3000_CN3);
                        _requestPacket.PacketLX.DoorOpenAlarmTimeRead();
                        break;
                    case "CN6":
                        _requestPacket.PacketLX.MakeInit(converLoopId, converDeviceId, enumDeviceType.LX3000_CN6);
                        _requestPacket.PacketLX.DoorOpenAlarmTimeRead();
                        break;
                    // C04, C29, C15, C37, C06, C54, CN1 and CN2 all use PacketSTAR. Across these
                    // eight cases, only the enum passed to MakeInit changes, from STAR through
                    // STAR_SRP_SPEED_GATE.
                    case "C04":
                        _requestPacket.PacketSTAR.MakeInit(converLoopId, converDeviceId, enumDeviceType.STAR);
                        _requestPacket.PacketSTAR.DoorOpenAlarmTimeRead();
                        break;
                    case "C29":
                        _requestPacket.PacketSTAR.MakeInit(converLoopId, converDeviceId, enumDeviceType.STAR_BLE);
                        _requestPacket.PacketSTAR.DoorOpenAlarmTimeRead();
                        break;
                    case "C15":
                        _requestPacket.PacketSTAR.MakeInit(converLoopId, converDeviceId, enumDeviceType.STAR_NFC);
                        _requestPacket.PacketSTAR.DoorOpenAlarmTimeRead();
                        break;
                    case "C37":
                        _requestPacket.PacketSTAR.MakeInit(converLoopId, converDeviceId, enumDeviceType.STAR_PVM);
                        _requestPacket.PacketSTAR.DoorOpenAlarmTimeRead();
                        break;
                    case "C06":
                        _requestPacket.PacketSTAR.MakeInit(converLoopId, converDeviceId, enumDeviceType.STAR_INTEGRATED);
                        _requestPacket.PacketSTAR.DoorOpenAlarmTimeRead();
                        break;
                    case "C54":
                        _requestPacket.PacketSTAR.MakeInit(converLoopId, converDeviceId, enumDeviceType.STAR_INTEGRATED_BLE);
                        _requestPacket.PacketSTAR.DoorOpenAlarmTimeRead();
                        break;
                    case "CN1":
                        _requestPacket.PacketSTAR.MakeInit(converLoopId, converDeviceId, enumDeviceType.STAR_PRO);
                        _requestPacket.PacketSTAR.DoorOpenAlarmTimeRead();
                        break;
                    case "CN2":
                        _requestPacket.PacketSTAR.MakeInit(converLoopId, converDeviceId, enumDeviceType.STAR_SRP_SPEED_GATE);
                        _requestPacket.PacketSTAR.DoorOpenAlarmTimeRead();
                        break;
                }

                // Any exception from ExecutePacket here falls to the catch like a conversion
                // failure would.
                return new ResponseData(ExecutePacket());
            }
            catch
            {
                return new ResponseData(null);
            }
        }

        /// <summary>
        /// Reads the anti-passback setting using the same sixteen codes and builders as
        /// RecvDoorOpenAlarmTime, calling AntiPassbackRead in place of DoorOpenAlarmTimeRead.
        /// </summary>
        public ResponseData RecvAntipassback(string controllerTypeCode, Int32 loopId, Int32 deviceId)
        {
            try
            {
                var converLoopId = Convert.ToInt16(loopId);
                var converDeviceId = Convert.ToInt16(deviceId);

                // Matching works the same way as in the other switches: exact and case sensitive,
                // with no default branch, so an unlisted code leaves the builders untouched.
                switch (controllerTypeCode)
                {
                    case "C34":
                        _requestPacket.PacketITDC.MakeInit(converLoopId, converDeviceId, enumDeviceType.ITDC);
                        _requestPacket.PacketITDC.AntiPassbackRead();
                        break;
                    case "C51":
                        _requestPacket.PacketITDC.MakeInit(converLoopId, converDeviceId, enumDeviceType.ITDC_2Door);
                        _requestPacket.PacketITDC.AntiPassbackRead();
                        break;
                    case "CN4":
                        _requestPacket.PacketLX.MakeInit(converLoopId, converDeviceId, enumDeviceType.LX3000_CN4);
                        _requestPacket.PacketLX.AntiPassbackRead();
                        break;
                    case "C10":
                        _requestPacket.PacketMAC.MakeInit(converLoopId, converDeviceId, enumDeviceType.MAC_1000_2_C10);
                        _requestPacket.PacketMAC.AntiPassbackRead();
                        break;
                    case "C11":
                        _requestPacket.PacketMAC.MakeInit(converLoopId, converDeviceId, enumDeviceType.MAC_1000_4_C11);
                        _requestPacket.PacketMAC.AntiPassbackRead();
                        break;
                    case "CN5":
                        _requestPacket.PacketLX.MakeInit(converLoopId, converDeviceId, enumDeviceType.LX3000_CN5);
                        _requestPacket.PacketLX.AntiPassbackRead();
                        break;
                    case "CN3":
                        _requestPacket.PacketLX.MakeInit(converLoopId, converDeviceId, enumDeviceType.LX3000_CN3);
                        _requestPacket.PacketLX.AntiPassbackRead();
                        break;
                    case "CN6":
                        _requestPacket.PacketLX.MakeInit(converLoopId, converDeviceId, enumDeviceType.LX3000_CN6);
                        _requestPacket.PacketLX.AntiPassbackRead();
                        break;
                    case "C04":
                        _requestPacket.PacketSTAR.MakeInit(converLoopId, converDeviceId, enumDeviceType.STAR);
                        _requestPacket.PacketSTAR.AntiPassbackRead();
                        break;
                    case "C29":
                        _requestPacket.PacketSTAR.MakeInit(converLoopId, converDeviceId, enumDeviceType.STAR_BLE);
                        _requestPacket.PacketSTAR.AntiPassbackRead();
                        break;
                    case "C15":
                        _requestPacket.PacketSTAR.MakeInit(converLoopId, converDeviceId, enumDeviceType.STAR_NFC);
                        _requestPacket.PacketSTAR.AntiPassbackRead();
                        break;
                    case "C37":
                        _requestPacket.PacketSTAR.MakeInit(converLoopId, converDeviceId, enumDeviceType.STAR_PVM);
                        _requestPacket.PacketSTAR.AntiPassbackRead();
                        break;
                    case "C06":
                        _requestPacket.PacketSTAR.MakeInit(converLoopId, converDeviceId, enumDeviceType.STAR_INTEGRATED);
                        _requestPacket.PacketSTAR.AntiPassbackRead();
                        break;
                    case "C54":
                        _requestPacket.PacketSTAR.MakeInit(converLoopId, converDeviceId, enumDeviceType.STAR_INTEGRATED_BLE);
                        _requestPacket.PacketSTAR.AntiPassbackRead();
                        break;
                    case "CN1":
                        _requestPacket.PacketSTAR.MakeInit(converLoopId, converDeviceId, enumDeviceType.STAR_PRO);
                        _requestPacket.PacketSTAR.AntiPassbackRead();
                        break;
                    case "CN2":
                        _requestPacket.PacketSTAR.MakeInit(converLoopId, converDeviceId, enumDeviceType.STAR_SRP_SPEED_GATE);
                        _requestPacket.PacketSTAR.AntiPassbackRead();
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
        /// Reads the operation mode. It is the only method here with a fourth argument and the only
        /// one that lists all twenty-two codes used in this file, covering ITDC, LX, MAC, STAR,
        /// FGR, ESYNC and SEP_SCR device types.
        /// </summary>
        public ResponseData RecvOperationMode(string controllerTypeCode, Int32 loopId, Int32 deviceId, string strReader)
        {
            try
            {
                var converLoopId = Convert.ToInt16(loopId);
                var converDeviceId = Convert.ToInt16(deviceId);

                switch (controllerTypeCode)
                {
                    case "C34":
                        _requestPacket.PacketITDC.MakeInit(converLoopId, converDeviceId, enumDeviceType.ITDC);
                        // strReader is passed unchanged, including a null, to ModeChangeRead on
                        // the ITDC, LX and MAC builders.
                        _requestPacket.PacketITDC.ModeChangeRead(strReader);
                        break;
                    case "C51":
                        _requestPacket.PacketITDC.MakeInit(converLoopId, converDeviceId, enumDeviceType.ITDC_2Door);
                        _requestPacket.PacketITDC.ModeChangeRead(strReader);
                        break;
                    case "CN4":
                        _requestPacket.PacketLX.MakeInit(converLoopId, converDeviceId, enumDeviceType.LX3000_CN4);
                        _requestPacket.PacketLX.ModeChangeRead(strReader);
                        break;
                    case "C10":
                        _requestPacket.PacketMAC.MakeInit(converLoopId, converDeviceId, enumDeviceType.MAC_1000_2_C10);
                        _requestPacket.PacketMAC.ModeChangeRead(strReader);
                        break;
                    case "C11":
                        _requestPacket.PacketMAC.MakeInit(converLoopId, converDeviceId, enumDeviceType.MAC_1000_4_C11);
                        _requestPacket.PacketMAC.ModeChangeRead(strReader);
                        break;
                    case "CN5":
                        _requestPacket.PacketLX.MakeInit(converLoopId, converDeviceId, enumDeviceType.LX3000_CN5);
                        _requestPacket.PacketLX.ModeChangeRead(strReader);
                        break;
                    case "CN3":
                        _requestPacket.PacketLX.MakeInit(converLoopId, converDeviceId, enumDeviceType.LX3000_CN3);
                        _requestPacket.PacketLX.ModeChangeRead(strReader);
                        break;
                    case "CN6":
                        _requestPacket.PacketLX.MakeInit(converLoopId, converDeviceId, enumDeviceType.LX3000_CN6);
                        _requestPacket.PacketLX.ModeChangeRead(strReader);
                        break;
                    case "C04":
                        _requestPacket.PacketSTAR.MakeInit(converLoopId, converDeviceId, enumDeviceType.STAR);
                        // The STAR builder's ModeChangeRead takes no argument. For the eight STAR
                        // codes, the strReader value has no effect on the request.
                        _requestPacket.PacketSTAR.ModeChangeRead();
                        break;
                    case "C29":
                        _requestPacket.PacketSTAR.MakeInit(converLoopId, converDeviceId, enumDeviceType.STAR_BLE);
                        _requestPacket.PacketSTAR.ModeChangeRead();
                        break;
                    case "C15":
                        _requestPacket.PacketSTAR.MakeInit(converLoopId, converDeviceId, enumDeviceType.STAR_NFC);
                        _requestPacket.PacketSTAR.ModeChangeRead();
                        break;
                    case "C37":
                        _requestPacket.PacketSTAR.MakeInit(converLoopId, converDeviceId, enumDeviceType.STAR_PVM);
                        _requestPacket.PacketSTAR.ModeChangeRead();
                        break;
                    case "C06":
                        _requestPacket.PacketSTAR.MakeInit(converLoopId, converDeviceId, enumDeviceType.STAR_INTEGRATED);
                        _requestPacket.PacketSTAR.ModeChangeRead();
                        break;
                    case "C54":
                        _requestPacket.PacketSTAR.MakeInit(converLoopId, converDeviceId, enumDeviceType.STAR_INTEGRATED_BLE);
                        _requestPacket.PacketSTAR.ModeChangeRead();
                        break;
                    case "CN1":
                        _requestPacket.PacketSTAR.MakeInit(converLoopId, converDeviceId, enumDeviceType.STAR_PRO);
                        _requestPacket.PacketSTAR.ModeChangeRead();
                        break;
                    case "CN2":
                        _requestPacket.PacketSTAR.MakeInit(converLoopId, converDeviceId, enumDeviceType.STAR_SRP_SPEED_GATE);
                        _requestPacket.PacketSTAR.ModeChangeRead();
                        break;
                    // The FGR and ESYNC codes B30, B97, B45 and B62 also call a parameterless
                    // ModeChangeRead, so strReader is ignored for them as well.
                    case "B30":
                        _requestPacket.PacketFGR.MakeInit(converLoopId, converDeviceId, enumDeviceType.FGR_B30);
                        _requestPacket.PacketFGR.ModeChangeRead();
                        break;
                    case "B97":
                        _requestPacket.PacketFGR.MakeInit(converLoopId, converDeviceId, enumDeviceType.FGR_B97);
                        _requestPacket.PacketFGR.ModeChangeRead();
                        break;
                    case "B45":
                        _requestPacket.PacketFGR.MakeInit(converLoopId, converDeviceId, enumDeviceType.ESYNC_B45);
                        _requestPacket.PacketFGR.ModeChangeRead();
                        break;
                    case "B62":
                        _requestPacket.PacketFGR.MakeInit(converLoopId, converDeviceId, enumDeviceType.ESYNC_B62);
                        _requestPacket.PacketFGR.ModeChangeRead();
                        break;
                    // BN2 and BN7 come after the FGR cases, but like the other PacketLX codes they
                    // pass strReader through to ModeChangeRead.
                    case "BN2":
                        _requestPacket.PacketLX.MakeInit(converLoopId, converDeviceId, enumDeviceType.SEP_SCR_BN2);
                        _requestPacket.PacketLX.ModeChangeRead(strReader);
                        break;
                    case "BN7":
                        _requestPacket.PacketLX.MakeInit(converLoopId, converDeviceId, enumDeviceType.SEP_SCR_BN7);
                        _requestPacket.PacketLX.ModeChangeRead(strReader);
                        break;
                }

                // Callers get the same ResponseData shape from this method whether strReader was
                // used or ignored for the matched code.
                return new ResponseData(ExecutePacket());
            }
            catch
            {
                // Like every method in this file, failure is reported only as a ResponseData
                // wrapping null, with no exception reaching the caller.
                return new ResponseData(null);
            }
        }
    }
}
