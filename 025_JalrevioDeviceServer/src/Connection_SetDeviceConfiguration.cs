/*
 * Writes one device setting per call to a controller. Each public method narrows the loop and
 * device numbers to Int16 and picks a packet builder on the shared _requestPacket by controller
 * type code. It initialises that builder for the device and stores a setting key and value, then
 * sends it through ExecutePacket and wraps the outcome in a ResponseData. CN3 to CN6 (and, for
 * finger templates, BN2 and BN7) go through PacketLX and C10/C11 through PacketMAC; other codes
 * use PacketSTAR, PacketEL, PacketITDC or PacketFGR, depending on the method. Each call must run
 * MakeInit, then the write, then ExecutePacket on the same builder with no other use of
 * _requestPacket in between. Any exception is swallowed and reported as a ResponseData built from
 * null.
 */
using System;

using UsClient;

namespace Jalrevio.Device.Server {
    public sealed partial class Connection {
        /// <summary>
        /// Sends strStatus as the value of function setting key "9" on PacketLX controllers (CN3,
        /// CN4, CN5, CN6) or key "5" on PacketMAC controllers (C10, C11). It returns
        /// ResponseData(null) if any step throws, and otherwise wraps whatever ExecutePacket
        /// returns.
        /// </summary>
        public ResponseData SetWiegandOutput(String controllerTypeCode, Int32 loopId, Int32 deviceId, String strStatus) {
            try {
                // Convert.ToInt16 throws OverflowException for values outside -32768..32767. For
                // example, loopId 40000 jumps straight to the catch below, which returns
                // ResponseData(null) before any packet is touched.
                Int16 intLoopId = Convert.ToInt16(loopId);
                Int16 intDeviceId = Convert.ToInt16(deviceId);

                // The match is exact and case-sensitive, so "cn4" or " CN4" hits no case. With no
                // default, such a code gets no MakeInit from this call before ExecutePacket runs.
                switch (controllerTypeCode) {
                    case "CN4":
                        this._requestPacket.PacketLX.MakeInit(intLoopId, intDeviceId, enumDeviceType.CN4);
                        this._requestPacket.PacketLX.FunctionSettingWrite("9", strStatus);
                        break;
                    case "C10":
                        // Example: loopId 3, deviceId 12 and code "C10" give MakeInit(3, 12, C10)
                        // on PacketMAC followed by a write of key "5". The C11 case differs only
                        // in the device type passed.
                        this._requestPacket.PacketMAC.MakeInit(intLoopId, intDeviceId, enumDeviceType.C10);
                        this._requestPacket.PacketMAC.FunctionSettingWrite("5", strStatus);
                        break;
                    case "C11":
                        this._requestPacket.PacketMAC.MakeInit(intLoopId, intDeviceId, enumDeviceType.C11);
                        this._requestPacket.PacketMAC.FunctionSettingWrite("5", strStatus);
                        break;
                    case "CN5":
                        this._requestPacket.PacketLX.MakeInit(intLoopId, intDeviceId, enumDeviceType.CN5);
                        this._requestPacket.PacketLX.FunctionSettingWrite("9", strStatus);
                        break;
                    case "CN3":
                        this._requestPacket.PacketLX.MakeInit(intLoopId, intDeviceId, enumDeviceType.CN3);
                        this._requestPacket.PacketLX.FunctionSettingWrite("9", strStatus);
                        break;
                    case "CN6":
                        this._requestPacket.PacketLX.MakeInit(intLoopId, intDeviceId, enumDeviceType.CN6);
                        this._requestPacket.PacketLX.FunctionSettingWrite("9", strStatus);
                        break;
                }

                // ExecutePacket takes no arguments, so it depends on the builder that the chosen
                // case has just initialised and filled on _requestPacket; its result goes into the
                // ResponseData unchanged.
                return new ResponseData(this.ExecutePacket());
            }
            catch {
                // The bare catch covers failures in the Int16 conversion, MakeInit, the write and
                // ExecutePacket alike, so a null-backed ResponseData does not say which step
                // failed.
                return new ResponseData(null);
            }
        }

        /// <summary>
        /// Same flow as SetWiegandOutput, but it writes key "6" on PacketLX and key "4" on
        /// PacketMAC for the same six controller codes.
        /// </summary>
        public ResponseData SetDuplicatedEventChecking(String controllerTypeCode, Int32 loopId, Int32 deviceId, String strStatus) {
            try {
                Int16 intLoopId = Convert.ToInt16(loopId);
                Int16 intDeviceId = Convert.ToInt16(deviceId);

                switch (controllerTypeCode) {
                    case "CN4":
                        this._requestPacket.PacketLX.MakeInit(intLoopId, intDeviceId, enumDeviceType.CN4);
                        this._requestPacket.PacketLX.FunctionSettingWrite("6", strStatus);
                        break;
                    case "C10":
                        this._requestPacket.PacketMAC.MakeInit(intLoopId, intDeviceId, enumDeviceType.C10);
                        // Key "4" here is a different string from the "04" that SetTCPIPDisplay
                        // writes on this same builder. Keys are passed as strings, so their exact
                        // form must be kept.
                        this._requestPacket.PacketMAC.FunctionSettingWrite("4", strStatus);
                        break;
                    case "C11":
                        this._requestPacket.PacketMAC.MakeInit(intLoopId, intDeviceId, enumDeviceType.C11);
                        this._requestPacket.PacketMAC.FunctionSettingWrite("4", strStatus);
                        break;
                    case "CN5":
                        this._requestPacket.PacketLX.MakeInit(intLoopId, intDeviceId, enumDeviceType.CN5);
                        this._requestPacket.PacketLX.FunctionSettingWrite("6", strStatus);
                        break;
                    case "CN3":
                        this._requestPacket.PacketLX.MakeInit(intLoopId, intDeviceId, enumDeviceType.CN3);
                        this._requestPacket.PacketLX.FunctionSettingWrite("6", strStatus);
                        break;
                    case "CN6":
                        this._requestPacket.PacketLX.MakeInit(intLoopId, intDeviceId, enumDeviceType.CN6);
                        this._requestPacket.PacketLX.FunctionSettingWrite("6", strStatus);
                        break;
                }

                return new ResponseData(this.ExecutePacket());
            }
            catch {
                return new ResponseData(null);
            }
        }

        /// <summary>
        /// Same flow as SetWiegandOutput, but it writes key "7" on PacketLX and the letter key "G"
        /// on PacketMAC.
        /// </summary>
        public ResponseData SetUserNameDisplay(String controllerTypeCode, Int32 loopId, Int32 deviceId, String strStatus) {
            try {
                Int16 intLoopId = Convert.ToInt16(loopId);
                Int16 intDeviceId = Convert.ToInt16(deviceId);

                switch (controllerTypeCode) {
                    case "CN4":
                        this._requestPacket.PacketLX.MakeInit(intLoopId, intDeviceId, enumDeviceType.CN4);
                        this._requestPacket.PacketLX.FunctionSettingWrite("7", strStatus);
                        break;
                    case "C10":
                        this._requestPacket.PacketMAC.MakeInit(intLoopId, intDeviceId, enumDeviceType.C10);
                        // The MAC key for this setting is a letter while the LX key is a digit, so
                        // the two builders cannot share one key value here.
                        this._requestPacket.PacketMAC.FunctionSettingWrite("G", strStatus);
                        break;
                    case "C11":
                        this._requestPacket.PacketMAC.MakeInit(intLoopId, intDeviceId, enumDeviceType.C11);
                        this._requestPacket.PacketMAC.FunctionSettingWrite("G", strStatus);
                        break;
                    case "CN5":
                        this._requestPacket.PacketLX.MakeInit(intLoopId, intDeviceId, enumDeviceType.CN5);
                        this._requestPacket.PacketLX.FunctionSettingWrite("7", strStatus);
                        break;
                    case "CN3":
                        this._requestPacket.PacketLX.MakeInit(intLoopId, intDeviceId, enumDeviceType.CN3);
                        this._requestPacket.PacketLX.FunctionSettingWrite("7", strStatus);
                        break;
                    case "CN6":
                        this._requestPacket.PacketLX.MakeInit(intLoopId, intDeviceId, enumDeviceType.CN6);
                        this._requestPacket.PacketLX.FunctionSettingWrite("7", strStatus);
                        break;
                }

                return new ResponseData(this.ExecutePacket());
            }
            catch {
                return new ResponseData(null);
            }
        }

        /// <summary>
        /// Same flow as SetWiegandOutput, but it writes key "4" on PacketLX and the two-character
        /// key "04" on PacketMAC.
        /// </summary>
        public ResponseData SetTCPIPDisplay(String controllerTypeCode, Int32 loopId, Int32 deviceId, String strStatus) {
            try {
                Int16 intLoopId = Convert.ToInt16(loopId);
                Int16 intDeviceId = Convert.ToInt16(deviceId);

                switch (controllerTypeCode) {
                    case "CN4":
                        this._requestPacket.PacketLX.MakeInit(intLoopId, intDeviceId, enumDeviceType.CN4);
                        // "4" on PacketLX here is the same string PacketMAC takes for
                        // duplicated-event checking, so a key only has meaning together with the
                        // builder it is written to.
                        this._requestPacket.PacketLX.FunctionSettingWrite("4", strStatus);
                        break;
                    case "C10":
                        this._requestPacket.PacketMAC.MakeInit(intLoopId, intDeviceId, enumDeviceType.C10);
                        this._requestPacket.PacketMAC.FunctionSettingWrite("04", strStatus);
                        break;
                    case "C11":
                        this._requestPacket.PacketMAC.MakeInit(intLoopId, intDeviceId, enumDeviceType.C11);
                        this._requestPacket.PacketMAC.FunctionSettingWrite("04", strStatus);
                        break;
                    case "CN5":
                        this._requestPacket.PacketLX.MakeInit(intLoopId, intDeviceId, enumDeviceType.CN5);
                        this._requestPacket.PacketLX.FunctionSettingWrite("4", strStatus);
                        break;
                    case "CN3":
                        this._requestPacket.PacketLX.MakeInit(intLoopId, intDeviceId, enumDeviceType.CN3);
                        this._requestPacket.PacketLX.FunctionSettingWrite("4", strStatus);
                        break;
                    case "CN6":
                        this._requestPacket.PacketLX.MakeInit(intLoopId, intDeviceId, enumDeviceType.CN6);
                        this._requestPacket.PacketLX.FunctionSettingWrite("4", strStatus);
                        break;
                }

                return new ResponseData(this.ExecutePacket());
            }
            catch {
                return new ResponseData(null);
            }
        }

        /// <summary>
        /// Same flow as SetWiegandOutput. Among the six LX/MAC setters in this class, it is the
        /// only one that uses one key, "A", for both PacketLX and PacketMAC.
        /// </summary>
        public ResponseData SetOutputTSMode(String controllerTypeCode, Int32 loopId, Int32 deviceId, String strStatus) {
            try {
                Int16 intLoopId = Convert.ToInt16(loopId);
                Int16 intDeviceId = Convert.ToInt16(deviceId);

                switch (controllerTypeCode) {
                    case "CN4":
                        this._requestPacket.PacketLX.MakeInit(intLoopId, intDeviceId, enumDeviceType.CN4);
                        this._requestPacket.PacketLX.FunctionSettingWrite("A", strStatus);
                        break;
                    case "C10":
                        this._requestPacket.PacketMAC.MakeInit(intLoopId, intDeviceId, enumDeviceType.C10);
                        this._requestPacket.PacketMAC.FunctionSettingWrite("A", strStatus);
                        break;
                    case "C11":
                        this._requestPacket.PacketMAC.MakeInit(intLoopId, intDeviceId, enumDeviceType.C11);
                        this._requestPacket.PacketMAC.FunctionSettingWrite("A", strStatus);
                        break;
                    case "CN5":
                        this._requestPacket.PacketLX.MakeInit(intLoopId, intDeviceId, enumDeviceType.CN5);
                        this._requestPacket.PacketLX.FunctionSettingWrite("A", strStatus);
                        break;
                    case "CN3":
                        this._requestPacket.PacketLX.MakeInit(intLoopId, intDeviceId, enumDeviceType.CN3);
                        this._requestPacket.PacketLX.FunctionSettingWrite("A", strStatus);
                        break;
                    case "CN6":
                        this._requestPacket.PacketLX.MakeInit(intLoopId, intDeviceId, enumDeviceType.CN6);
                        this._requestPacket.PacketLX.FunctionSettingWrite("A", strStatus);
                        break;
                }

                return new ResponseData(this.ExecutePacket());
            }
            catch {
                return new ResponseData(null);
            }
        }

        /// <summary>
        /// Same flow as SetWiegandOutput, but it writes key "8" on PacketLX and "08" on PacketMAC.
        /// </summary>
        public ResponseData SetSerialPrinter(String controllerTypeCode, Int32 loopId, Int32 deviceId, String strStatus) {
            try {
                Int16 intLoopId = Convert.ToInt16(loopId);
                Int16 intDeviceId = Convert.ToInt16(deviceId);

                switch (controllerTypeCode) {
                    case "CN4":
                        this._requestPacket.PacketLX.MakeInit(intLoopId, intDeviceId, enumDeviceType.CN4);
                        this._requestPacket.PacketLX.FunctionSettingWrite("8", strStatus);
                        break;
                    case "C10":
                        this._requestPacket.PacketMAC.MakeInit(intLoopId, intDeviceId, enumDeviceType.C10);
                        // As in SetTCPIPDisplay, the MAC key is the LX key with a leading zero,
                        // "08" against "8".
                        this._requestPacket.PacketMAC.FunctionSettingWrite("08", strStatus);
                        break;
                    case "C11":
                        this._requestPacket.PacketMAC.MakeInit(intLoopId, intDeviceId, enumDeviceType.C11);
                        this._requestPacket.PacketMAC.FunctionSettingWrite("08", strStatus);
                        break;
                    case "CN5":
                        this._requestPacket.PacketLX.MakeInit(intLoopId, intDeviceId, enumDeviceType.CN5);
                        this._requestPacket.PacketLX.FunctionSettingWrite("8", strStatus);
                        break;
                    case "CN3":
                        this._requestPacket.PacketLX.MakeInit(intLoopId, intDeviceId, enumDeviceType.CN3);
                        this._requestPacket.PacketLX.FunctionSettingWrite("8", strStatus);
                        break;
                    case "CN6":
                        this._requestPacket.PacketLX.MakeInit(intLoopId, intDeviceId, enumDeviceType.CN6);
                        this._requestPacket.PacketLX.FunctionSettingWrite("8", strStatus);
                        break;
                }

                return new ResponseData(this.ExecutePacket());
            }
            catch {
                return new ResponseData(null);
            }
        }

        /// <summary>
        /// Uses DataByteTypeWrite with strStatus alone instead of a keyed FunctionSettingWrite, on
        /// a different set of controllers: C51 through PacketITDC, C33 through PacketEL, and C29,
        /// C54 and C37 through PacketSTAR. None of the CN, C10 or C11 codes are handled here.
        /// </summary>
        public ResponseData SetDataTypeType(String controllerTypeCode, Int32 loopId, Int32 deviceId, String strStatus) {
            try {
                Int16 intLoopId = Convert.ToInt16(loopId);
                Int16 intDeviceId = Convert.ToInt16(deviceId);

                switch (controllerTypeCode) {
                    case "C51":
                        this._requestPacket.PacketITDC.MakeInit(intLoopId, intDeviceId, enumDeviceType.C51);
                        // DataByteTypeWrite takes no key, so strStatus alone carries the setting
                        // for every builder in this switch.
                        this._requestPacket.PacketITDC.DataByteTypeWrite(strStatus);
                        break;
                    case "C33":
                        this._requestPacket.PacketEL.MakeInit(intLoopId, intDeviceId, enumDeviceType.C33);
                        this._requestPacket.PacketEL.DataByteTypeWrite(strStatus);
                        break;
                    case "C29":
                        this._requestPacket.PacketSTAR.MakeInit(intLoopId, intDeviceId, enumDeviceType.C29);
                        this._requestPacket.PacketSTAR.DataByteTypeWrite(strStatus);
                        break;
                    case "C54":
                        // C54 also appears in SetFingerTemplateMode, both times through PacketSTAR
                        // with enumDeviceType.C54.
                        this._requestPacket.PacketSTAR.MakeInit(intLoopId, intDeviceId, enumDeviceType.C54);
                        this._requestPacket.PacketSTAR.DataByteTypeWrite(strStatus);
                        break;
                    case "C37":
                        this._requestPacket.PacketSTAR.MakeInit(intLoopId, intDeviceId, enumDeviceType.C37);
                        this._requestPacket.PacketSTAR.DataByteTypeWrite(strStatus);
                        break;
                }

                // As in the other setters, this call also runs for codes the switch does not list,
                // such as "CN4", with no MakeInit from this method.
                return new ResponseData(this.ExecutePacket());
            }
            catch {
                return new ResponseData(null);
            }
        }

        /// <summary>
        /// Handles only "C33", writing strStatus through PacketEL.CardTypeWrite. Every other code
        /// skips the switch and goes straight to ExecutePacket.
        /// </summary>
        public ResponseData SetCardType(String controllerTypeCode, Int32 loopId, Int32 deviceId, String strStatus) {
            try {
                Int16 intLoopId = Convert.ToInt16(loopId);
                Int16 intDeviceId = Convert.ToInt16(deviceId);

                switch (controllerTypeCode) {
                    case "C33":
                        this._requestPacket.PacketEL.MakeInit(intLoopId, intDeviceId, enumDeviceType.C33);
                        // CardTypeWrite is called only here, so changing card type for any other
                        // controller code needs a new case.
                        this._requestPacket.PacketEL.CardTypeWrite(strStatus);
                        break;
                }

                return new ResponseData(this.ExecutePacket());
            }
            catch {
                return new ResponseData(null);
            }
        }

        /// <summary>
        /// Also handles only "C33", and passes strStatus to OutputTimescheduleWrite on PacketEL
        /// rather than to a keyed function setting.
        /// </summary>
        public ResponseData SetLiftFloorTS(String controllerTypeCode, Int32 loopId, Int32 deviceId, String strStatus) {
            try {
                Int16 intLoopId = Convert.ToInt16(loopId);
                Int16 intDeviceId = Convert.ToInt16(deviceId);

                switch (controllerTypeCode) {
                    case "C33":
                        this._requestPacket.PacketEL.MakeInit(intLoopId, intDeviceId, enumDeviceType.C33);
                        this._requestPacket.PacketEL.OutputTimescheduleWrite(strStatus);
                        break;
                }

                // For a code other than C33, this call runs without any MakeInit or write from
                // this method.
                return new ResponseData(this.ExecutePacket());
            }
            catch {
                return new ResponseData(null);
            }
        }

        /// <summary>
        /// Covers the widest code set. C06, C54, CN1 and CN2 go through PacketSTAR and B30, B97,
        /// B45 and B62 through PacketFGR, both with key "3". CN4, CN5, BN2 and BN7 go through
        /// PacketLX with key "B". Unlike the other setters here, each case sets Timeouts to 5000 on
        /// its builder before the write.
        /// </summary>
        public ResponseData SetFingerTemplateMode(String controllerTypeCode, Int32 loopId, Int32 deviceId, String strStatus) {
            try {
                Int16 intLoopId = Convert.ToInt16(loopId);
                Int16 intDeviceId = Convert.ToInt16(deviceId);

                switch (controllerTypeCode) {
                    case "C06":
                        this._requestPacket.PacketSTAR.MakeInit(intLoopId, intDeviceId, enumDeviceType.C06);
                        // In every case of this method, Timeouts is assigned between MakeInit and
                        // the write. No other method in this class changes it.
                        this._requestPacket.PacketSTAR.Timeouts = 5000;
                        this._requestPacket.PacketSTAR.FunctionSettingWrite("3", strStatus);
                        break;
                    case "C54":
                        this._requestPacket.PacketSTAR.MakeInit(intLoopId, intDeviceId, enumDeviceType.C54);
                        this._requestPacket.PacketSTAR.Timeouts = 5000;
                        this._requestPacket.PacketSTAR.FunctionSettingWrite("3", strStatus);
                        break;
                    case "CN1":
                        this._requestPacket.PacketSTAR.MakeInit(intLoopId, intDeviceId, enumDeviceType.CN1);
                        this._requestPacket.PacketSTAR.Timeouts = 5000;
                        this._requestPacket.PacketSTAR.FunctionSettingWrite("3", strStatus);
                        break;
                    case "CN2":
                        this._requestPacket.PacketSTAR.MakeInit(intLoopId, intDeviceId, enumDeviceType.CN2);
                        this._requestPacket.PacketSTAR.Timeouts = 5000;
                        this._requestPacket.PacketSTAR.FunctionSettingWrite("3", strStatus);
                        break;
                    case "B30":
                        // The FGR cases match the STAR cases line for line, differing only in the
                        // builder and the device type passed to MakeInit.
                        this._requestPacket.PacketFGR.MakeInit(intLoopId, intDeviceId, enumDeviceType.B30);
                        this._requestPacket.PacketFGR.Timeouts = 5000;
                        this._requestPacket.PacketFGR.FunctionSettingWrite("3", strStatus);
                        break;
                    case "B97":
                        this._requestPacket.PacketFGR.MakeInit(intLoopId, intDeviceId, enumDeviceType.B97);
                        this._requestPacket.PacketFGR.Timeouts = 5000;
                        this._requestPacket.PacketFGR.FunctionSettingWrite("3", strStatus);
                        break;
                    case "B45":
                        this._requestPacket.PacketFGR.MakeInit(intLoopId, intDeviceId, enumDeviceType.B45);
                        this._requestPacket.PacketFGR.Timeouts = 5000;
                        this._requestPacket.PacketFGR.FunctionSettingWrite("3", strStatus);
                        break;
                    case "B62":
                        this._requestPacket.PacketFGR.MakeInit(intLoopId, intDeviceId, enumDeviceType.B62);
                        this._requestPacket.PacketFGR.Timeouts = 5000;
                        this._requestPacket.PacketFGR.FunctionSettingWrite("3", strStatus);
                        break;
                    case "CN4":
                        this._requestPacket.PacketLX.MakeInit(intLoopId, intDeviceId, enumDeviceType.CN4);
                        this._requestPacket.PacketLX.Timeouts = 5000;
                        // On PacketLX this setting uses key "B", which is distinct from the "A"
                        // that SetOutputTSMode writes. CN3 and CN6 are not handled by this method.
                        this._requestPacket.PacketLX.FunctionSettingWrite("B", strStatus);
                        break;
                    case "CN5":
                        this._requestPacket.PacketLX.MakeInit(intLoopId, intDeviceId, enumDeviceType.CN5);
                        this._requestPacket.PacketLX.Timeouts = 5000;
                        this._requestPacket.PacketLX.FunctionSettingWrite("B", strStatus);
                        break;
                    case "BN2":
                        this._requestPacket.PacketLX.MakeInit(intLoopId, intDeviceId, enumDeviceType.BN2);
                        this._requestPacket.PacketLX.Timeouts = 5000;
                        this._requestPacket.PacketLX.FunctionSettingWrite("B", strStatus);
                        break;
                    case "BN7":
                        this._requestPacket.PacketLX.MakeInit(intLoopId, intDeviceId, enumDeviceType.BN7);
                        this._requestPacket.PacketLX.Timeouts = 5000;
                        this._requestPacket.PacketLX.FunctionSettingWrite("B", strStatus);
                        break;
                }

                // With no default case, an unlisted code such as "CN3" reaches this call with no
                // MakeInit or Timeouts change from this method.
                return new ResponseData(this.ExecutePacket());
            }
            catch {
                // As in the other setters, any failure, including an Int16 overflow of loopId or
                // deviceId, ends here with ResponseData(null).
                return new ResponseData(null);
            }
        }
    }
}
