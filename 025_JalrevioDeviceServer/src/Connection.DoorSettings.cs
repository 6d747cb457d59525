/*
 * Pushes door and reader settings to one controller on a loop: anti-passback, door-open alarm
 * time, language, voice, duress, arm/disarm codes and the arm/disarm input. Every public method
 * follows the same path. It narrows loopId and deviceId to Int16, picks a packet builder on the
 * shared _requestPacket field from controllerTypeCode, calls MakeInit with the matching device
 * type, adds one write call, then calls ExecutePacket and wraps its result in a ResponseData. All
 * methods write into the same _requestPacket of this connection. An unlisted code, or any
 * exception on the way, yields ResponseData(null) instead.
 */
using System;

namespace Jalrevio.Device.Server {

	public sealed partial class Connection {

		/// <summary>
		/// Accepts 16 controller codes over four builders. C34 and C51 use PacketITDC, CN3 to CN6
		/// use PacketLX, and C10 and C11 use PacketMAC. The remaining eight codes (C04, C29, C15,
		/// C37, C06, C54, CN1, CN2) use PacketSTAR. strStatus goes to AntiPassbackWrite unchanged,
		/// with no parsing or range check here.
		/// </summary>
		public ResponseData SetAntipassback(string controllerTypeCode, int loopId, int deviceId, string strStatus) {
			try {
				// Convert.ToInt16 throws OverflowException for a value outside -32768 to 32767,
				// for example loopId 40000 or deviceId -40000. The catch below turns that into
				// ResponseData(null) before any builder is touched.
				var loopIdInt16 = Convert.ToInt16(loopId);
				var deviceIdInt16 = Convert.ToInt16(deviceId);

				// The case label alone fixes both the builder family and the device type given to
				// MakeInit. A null controllerTypeCode matches no case label and lands in default.
				switch (controllerTypeCode) {
					case "C34":
						// Every case calls MakeInit first and the write method second on the same
						// builder; keep that order when adding a controller code.
						_requestPacket.PacketITDC.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtITDC);
						_requestPacket.PacketITDC.AntiPassbackWrite(strStatus);
						break;

					case "C51":
						// C51 reuses the PacketITDC builder of C34 and differs only in passing
						// dtIPRO2 as the device type.
						_requestPacket.PacketITDC.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtIPRO2);
						_requestPacket.PacketITDC.AntiPassbackWrite(strStatus);
						break;

					case "CN4":
						_requestPacket.PacketLX.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtLC4);
						_requestPacket.PacketLX.AntiPassbackWrite(strStatus);
						break;

					case "C10":
						// C10 and C11 share PacketMAC and are told apart only by dtM4XM versus
						// dtM8XM.
						_requestPacket.PacketMAC.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtM4XM);
						_requestPacket.PacketMAC.AntiPassbackWrite(strStatus);
						break;

					case "C11":
						_requestPacket.PacketMAC.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtM8XM);
						_requestPacket.PacketMAC.AntiPassbackWrite(strStatus);
						break;

					case "CN5":
						_requestPacket.PacketLX.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtLC48);
						_requestPacket.PacketLX.AntiPassbackWrite(strStatus);
						break;

					case "CN3":
						_requestPacket.PacketLX.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtLC8);
						_requestPacket.PacketLX.AntiPassbackWrite(strStatus);
						break;

					case "CN6":
						_requestPacket.PacketLX.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtLC88);
						_requestPacket.PacketLX.AntiPassbackWrite(strStatus);
						break;

					case "C04":
						// The eight STAR codes all share PacketSTAR and differ only in the
						// enumDeviceType value passed to MakeInit.
						_requestPacket.PacketSTAR.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtSTAR);
						_requestPacket.PacketSTAR.AntiPassbackWrite(strStatus);
						break;

					case "C29":
						_requestPacket.PacketSTAR.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtSTAR_XP);
						_requestPacket.PacketSTAR.AntiPassbackWrite(strStatus);
						break;

					case "C15":
						_requestPacket.PacketSTAR.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtSTAR_XP2);
						_requestPacket.PacketSTAR.AntiPassbackWrite(strStatus);
						break;

					case "C37":
						_requestPacket.PacketSTAR.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtSTAR_XPIP);
						_requestPacket.PacketSTAR.AntiPassbackWrite(strStatus);
						break;

					case "C06":
						_requestPacket.PacketSTAR.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtSTAR_IP);
						_requestPacket.PacketSTAR.AntiPassbackWrite(strStatus);
						break;

					case "C54":
						_requestPacket.PacketSTAR.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtSTAR_QIP);
						_requestPacket.PacketSTAR.AntiPassbackWrite(strStatus);
						break;

					case "CN1":
						_requestPacket.PacketSTAR.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtSTAR_Q);
						_requestPacket.PacketSTAR.AntiPassbackWrite(strStatus);
						break;

					case "CN2":
						_requestPacket.PacketSTAR.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtSTAR_Q_PRO); 
						_requestPacket.PacketSTAR.AntiPassbackWrite(strStatus);
						break;

					default:
						return new ResponseData(null);
				}

				// A controllerTypeCode that matches no case returns a response built from null
				// without calling ExecutePacket, so no packet left in _requestPacket from earlier
				// calls on this connection is sent.
				return new ResponseData(ExecutePacket());

			}
			catch  {
				// The bare catch takes every exception, including one thrown inside ExecutePacket.
				// A caller therefore gets the same ResponseData(null) for an out-of-range id, an
				// unknown code or a failed send, and cannot tell them apart.
				return new ResponseData(null);
			}
		}//end method

		/// <summary>
		/// Uses the same 16 codes and builder mapping as SetAntipassback; only the write call
		/// differs. strAlarmTime is handed to DoorOpenAlarmTimeWrite as a string with no parsing or
		/// range check here, so its format is whatever each builder accepts.
		/// </summary>
		public ResponseData SetDoorOpenAlarmTime(string controllerTypeCode, int loopId, int deviceId, string strAlarmTime) {
			try {
				var loopIdInt16 = Convert.ToInt16(loopId);
				var deviceIdInt16 = Convert.ToInt16(deviceId);

				switch (controllerTypeCode) {
					case "C34":
						_requestPacket.PacketITDC.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtITDC);
						_requestPacket.PacketITDC.DoorOpenAlarmTimeWrite(strAlarmTime);
						break;

					case "C51":
						_requestPacket.PacketITDC.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtIPRO2);
						_requestPacket.PacketITDC.DoorOpenAlarmTimeWrite(strAlarmTime);
						break;

					case "CN4":
						_requestPacket.PacketLX.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtLC4);
						_requestPacket.PacketLX.DoorOpenAlarmTimeWrite(strAlarmTime);
						break;

					case "C10":
						_requestPacket.PacketMAC.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtM4XM);
						_requestPacket.PacketMAC.DoorOpenAlarmTimeWrite(strAlarmTime);
						break;

					case "C11":
						_requestPacket.PacketMAC.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtM8XM);
						_requestPacket.PacketMAC.DoorOpenAlarmTimeWrite(strAlarmTime);
						break;

					case "CN5":
						_requestPacket.PacketLX.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtLC48);
						_requestPacket.PacketLX.DoorOpenAlarmTimeWrite(strAlarmTime);
						break;

					case "CN3":
						_requestPacket.PacketLX.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtLC8);
						_requestPacket.PacketLX.DoorOpenAlarmTimeWrite(strAlarmTime);
						break;

					case "CN6":
						_requestPacket.PacketLX.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtLC88);
						_requestPacket.PacketLX.DoorOpenAlarmTimeWrite(strAlarmTime);
						break;

					case "C04":
						_requestPacket.PacketSTAR.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtSTAR);
						_requestPacket.PacketSTAR.DoorOpenAlarmTimeWrite(strAlarmTime);
						break;

					case "C29":
						_requestPacket.PacketSTAR.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtSTAR_XP);
						_requestPacket.PacketSTAR.DoorOpenAlarmTimeWrite(strAlarmTime);
						break;

					case "C15":
						_requestPacket.PacketSTAR.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtSTAR_XP2);
						_requestPacket.PacketSTAR.DoorOpenAlarmTimeWrite(strAlarmTime);
						break;

					case "C37":
						_requestPacket.PacketSTAR.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtSTAR_XPIP);
						_requestPacket.PacketSTAR.DoorOpenAlarmTimeWrite(strAlarmTime);
						break;

					case "C06":
						_requestPacket.PacketSTAR.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtSTAR_IP);
						_requestPacket.PacketSTAR.DoorOpenAlarmTimeWrite(strAlarmTime);
						break;

					case "C54":
						_requestPacket.PacketSTAR.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtSTAR_QIP);
						_requestPacket.PacketSTAR.DoorOpenAlarmTimeWrite(strAlarmTime);
						break;

					case "CN1":
						_requestPacket.PacketSTAR.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtSTAR_Q);
						_requestPacket.PacketSTAR.DoorOpenAlarmTimeWrite(strAlarmTime);
						break;


					case "CN2":
						// CN2 is the last STAR code; its device type dtSTAR_Q_PRO differs from
						// CN1's dtSTAR_Q.
						_requestPacket.PacketSTAR.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtSTAR_Q_PRO);

						_requestPacket.PacketSTAR.DoorOpenAlarmTimeWrite(strAlarmTime);
						break;

					default:
						return new ResponseData(null);
				}

				return new ResponseData(ExecutePacket());

			}
			catch {
				// Any failure from the id conversion, the builder calls or ExecutePacket ends here
				// with the same null response.
				return new ResponseData(null);
			}
		}

		/// <summary>
		/// 사용언어 변경
		/// </summary>
		public ResponseData SetLanguageMode(string controllerTypeCode, int loopId, int deviceId, string strLanguageCode) {
			// Supports eight codes only: the LX family (CN3 to CN6), the MAC family (C10, C11),
			// and BN2 and BN7. ITDC and STAR codes such as C34 or C04 fall to default and return
			// ResponseData(null) without a send.
			try {
				var loopIdInt16 = Convert.ToInt16(loopId);
				var deviceIdInt16 = Convert.ToInt16(deviceId);

				switch (controllerTypeCode) {
					case "CN4":
						// LanguageWrite gets strLanguageCode unchanged for every accepted code,
						// whichever of the two builders handles it.
						_requestPacket.PacketLX.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtLC4);
						_requestPacket.PacketLX.LanguageWrite(strLanguageCode);
						break;

					case "C10":
						_requestPacket.PacketMAC.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtM4XM);
						_requestPacket.PacketMAC.LanguageWrite(strLanguageCode);
						break;

					case "C11":
						_requestPacket.PacketMAC.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtM8XM);
						_requestPacket.PacketMAC.LanguageWrite(strLanguageCode);
						break;

					case "CN5":
						_requestPacket.PacketLX.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtLC48);
						_requestPacket.PacketLX.LanguageWrite(strLanguageCode);
						break;

					case "CN3":
						_requestPacket.PacketLX.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtLC8);
						_requestPacket.PacketLX.LanguageWrite(strLanguageCode);
						break;

					case "CN6":
						_requestPacket.PacketLX.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtLC88);
						_requestPacket.PacketLX.LanguageWrite(strLanguageCode);
						break;

					// BN2 and BN7 appear only in the language and voice methods of this file. They
					// go through PacketLX with the BIOLITE device types, so the LX write methods
					// build their packets.
					case "BN2":
						_requestPacket.PacketLX.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtBIOLITE);
						_requestPacket.PacketLX.LanguageWrite(strLanguageCode);
						break;



					case "BN7":
						_requestPacket.PacketLX.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtBIOLITE_STAR_Q_PRO);
						_requestPacket.PacketLX.LanguageWrite(strLanguageCode);

						break;

					default:
						return new ResponseData(null);
				}

				// Reached by all eight accepted codes; the send step is the same whichever builder
				// was filled.
				return new ResponseData(ExecutePacket());

			}
			catch {
				return new ResponseData(null);
			}
		}

		/// <summary>
		/// Takes the same eight codes as SetLanguageMode. LX codes (CN3 to CN6, BN2, BN7) pass
		/// strStatus and strTS to VoiceVolumeWrite unchanged. C10 and C11 instead rewrite strStatus
		/// to one character and send it through FunctionSettingWrite, so strTS is ignored for them.
		/// </summary>
		public ResponseData SetVoiceMode(string controllerTypeCode, int loopId, int deviceId, string strStatus, string strTS) {
			try {
				var loopIdInt16 = Convert.ToInt16(loopId);
				var deviceIdInt16 = Convert.ToInt16(deviceId);

				switch (controllerTypeCode) {
					case "CN4":
						_requestPacket.PacketLX.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtLC4);
						_requestPacket.PacketLX.VoiceVolumeWrite(strStatus, strTS);
						break;

					case "C10":
						_requestPacket.PacketMAC.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtM4XM);

						// Shrinks the status to one character. "10" becomes "A", and any other
						// value keeps only its second character, so "05" becomes "5" and "07"
						// becomes "7". A status shorter than two characters, such as "5", makes
						// Substring throw ArgumentOutOfRangeException, and a null one throws on
						// the Substring call. The catch turns both into ResponseData(null).
						if (strStatus == "10") {
							strStatus = "A";
						} else
							strStatus = strStatus.Substring(1, 1);

						// The first argument is the fixed string "C" for both MAC codes; only the
						// rewritten strStatus varies.
						_requestPacket.PacketMAC.FunctionSettingWrite("C", strStatus);
						break;

					case "C11":
						// Same rewrite as the C10 case, but done before MakeInit. The order makes
						// no difference because reassigning strStatus only changes this method's
						// parameter and MakeInit does not take it.
						if (strStatus == "10") {
							strStatus = "A";
						} else
							strStatus = strStatus.Substring(1, 1);

						_requestPacket.PacketMAC.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtM8XM);
						_requestPacket.PacketMAC.FunctionSettingWrite("C", strStatus);
						break;

					case "CN5":
						_requestPacket.PacketLX.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtLC48);
						_requestPacket.PacketLX.VoiceVolumeWrite(strStatus, strTS);
						break;

					case "CN3":
						_requestPacket.PacketLX.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtLC8);
						_requestPacket.PacketLX.VoiceVolumeWrite(strStatus, strTS);
						break;

					case "CN6":
						_requestPacket.PacketLX.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtLC88);
						_requestPacket.PacketLX.VoiceVolumeWrite(strStatus, strTS);
						break;

					case "BN2":
						_requestPacket.PacketLX.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtBIOLITE);
						_requestPacket.PacketLX.VoiceVolumeWrite(strStatus, strTS);
						break;

					case "BN7":
						_requestPacket.PacketLX.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtBIOLITE_STAR_Q_PRO);
						_requestPacket.PacketLX.VoiceVolumeWrite(strStatus, strTS);
						break;

					default:
						return new ResponseData(null);
				}



				// Only a matched case gets here. The MAC paths differ from the LX paths in what
				// was written, not in how it is sent.
				return new ResponseData(ExecutePacket());
			}
			catch {
				return new ResponseData(null);
			}
		}

		/// <summary>
		/// Covers the same 16 codes as SetAntipassback. Only the ITDC cases (C34, C51) pass
		/// strReader. The LX, MAC and STAR DuressModeWrite calls take just strPin and strEnable, so
		/// strReader is ignored for those 14 codes. strEnable is a bool and is passed through
		/// unchanged.
		/// </summary>
		public ResponseData SetDuressMode(string controllerTypeCode, int loopId, int deviceId, string strReader, string strPin, bool strEnable) {
			try {
				var loopIdInt16 = Convert.ToInt16(loopId);
				var deviceIdInt16 = Convert.ToInt16(deviceId);

				switch (controllerTypeCode) {
					case "C34":
						_requestPacket.PacketITDC.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtITDC);
						// The ITDC overload is the only one here with three arguments, reader
						// first, then PIN and flag.
						_requestPacket.PacketITDC.DuressModeWrite(strReader, strPin, strEnable);
						break;

					case "C51":
						_requestPacket.PacketITDC.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtIPRO2);
						_requestPacket.PacketITDC.DuressModeWrite(strReader, strPin, strEnable);
						break;

					case "CN4":
						_requestPacket.PacketLX.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtLC4);
						// From here on each builder gets the two-argument form, PIN first and flag
						// second.
						_requestPacket.PacketLX.DuressModeWrite(strPin, strEnable);
						break;

					case "C10":
						_requestPacket.PacketMAC.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtM4XM);
						_requestPacket.PacketMAC.DuressModeWrite(strPin, strEnable);
						break;

					case "C11":
						_requestPacket.PacketMAC.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtM8XM);
						_requestPacket.PacketMAC.DuressModeWrite(strPin, strEnable);
						break;

					case "CN5":
						_requestPacket.PacketLX.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtLC48);
						_requestPacket.PacketLX.DuressModeWrite(strPin, strEnable);
						break;

					case "CN3":
						_requestPacket.PacketLX.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtLC8);
						_requestPacket.PacketLX.DuressModeWrite(strPin, strEnable);
						break;

					case "CN6":
						_requestPacket.PacketLX.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtLC88);
						_requestPacket.PacketLX.DuressModeWrite(strPin, strEnable);
						break;

					case "C04":
						_requestPacket.PacketSTAR.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtSTAR);
						_requestPacket.PacketSTAR.DuressModeWrite(strPin, strEnable);
						break;

					case "C29":
						_requestPacket.PacketSTAR.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtSTAR_XP);
						_requestPacket.PacketSTAR.DuressModeWrite(strPin, strEnable);
						break;

					case "C15":
						_requestPacket.PacketSTAR.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtSTAR_XP2);
						_requestPacket.PacketSTAR.DuressModeWrite(strPin, strEnable);
						break;

					case "C37":
						_requestPacket.PacketSTAR.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtSTAR_XPIP);
						_requestPacket.PacketSTAR.DuressModeWrite(strPin, strEnable);
						break;

					case "C06":
						_requestPacket.PacketSTAR.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtSTAR_IP);
						_requestPacket.PacketSTAR.DuressModeWrite(strPin, strEnable);
						break;

					case "C54":
						_requestPacket.PacketSTAR.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtSTAR_QIP);
						_requestPacket.PacketSTAR.DuressModeWrite(strPin, strEnable);
						break;

					case "CN1":
						_requestPacket.PacketSTAR.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtSTAR_Q);
						_requestPacket.PacketSTAR.DuressModeWrite(strPin, strEnable);
						break;

					case "CN2":
						_requestPacket.PacketSTAR.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtSTAR_Q_PRO);
						_requestPacket.PacketSTAR.DuressModeWrite(strPin, strEnable);
						break;

					default:
						return new ResponseData(null);
				}



				// Any exception from an overflowing id, a builder call or the send is caught below
				// and returned as ResponseData(null).
				return new ResponseData(ExecutePacket());
			}
			catch {
				return new ResponseData(null);
			}

		}

		/// <summary>
		/// Limited to eight codes: ITDC (C34, C51), LX (CN3 to CN6) and MAC (C10, C11). STAR codes
		/// such as C04 or CN2, and the BN codes, reach default and return ResponseData(null)
		/// without sending. Both codes go to ArmDisarmWrite in the same order, arm code first.
		/// </summary>
		public ResponseData SetArmDisarm(string controllerTypeCode, int loopId, int deviceId, string strArmCode, string strDisarmCode) {
			try {
				var loopIdInt16 = Convert.ToInt16(loopId);
				var deviceIdInt16 = Convert.ToInt16(deviceId);

				switch (controllerTypeCode) {
					case "C34":
						_requestPacket.PacketITDC.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtITDC);
						// The same ArmDisarmWrite argument order is used for all three builder
						// families.
						_requestPacket.PacketITDC.ArmDisarmWrite(strArmCode, strDisarmCode);
						break;

					case "C51":
						_requestPacket.PacketITDC.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtIPRO2);
						_requestPacket.PacketITDC.ArmDisarmWrite(strArmCode, strDisarmCode);
						break;

					case "CN4":
						_requestPacket.PacketLX.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtLC4);
						_requestPacket.PacketLX.ArmDisarmWrite(strArmCode, strDisarmCode);
						break;

					case "C10":
						_requestPacket.PacketMAC.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtM4XM);
						_requestPacket.PacketMAC.ArmDisarmWrite(strArmCode, strDisarmCode);
						break;

					case "C11":
						_requestPacket.PacketMAC.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtM8XM);
						_requestPacket.PacketMAC.ArmDisarmWrite(strArmCode, strDisarmCode);
						break;

					case "CN5":
						_requestPacket.PacketLX.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtLC48);
						_requestPacket.PacketLX.ArmDisarmWrite(strArmCode, strDisarmCode);
						break;

					case "CN3":
						_requestPacket.PacketLX.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtLC8);
						_requestPacket.PacketLX.ArmDisarmWrite(strArmCode, strDisarmCode);
						break;

					case "CN6":
						_requestPacket.PacketLX.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtLC88);
						_requestPacket.PacketLX.ArmDisarmWrite(strArmCode, strDisarmCode);
						break;

					default:
						return new ResponseData(null);
				}



				// The ExecutePacket result is wrapped as returned, with no check of its content
				// here.
				return new ResponseData(ExecutePacket());
			}
			catch {
				return new ResponseData(null);
			}


		}

		/// <summary>
		/// Accepts only C34 and C51, both on PacketITDC; every other code, including the LX and MAC
		/// ones that SetArmDisarm accepts, returns ResponseData(null).
		/// </summary>
		public ResponseData SetArmDisarmInput(string controllerTypeCode, int loopId, int deviceId, string strStatus) {
			try {
				var loopIdInt16 = Convert.ToInt16(loopId);
				var deviceIdInt16 = Convert.ToInt16(deviceId);

				switch (controllerTypeCode) {
					case "C34":
						_requestPacket.PacketITDC.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtITDC);
						// The first argument is the fixed string "1" for both codes; only
						// strStatus comes from the caller.
						_requestPacket.PacketITDC.ArmDisarmInputTwoMenWrite("1", strStatus);
						break;

					case "C51":
						_requestPacket.PacketITDC.MakeInit(loopIdInt16, deviceIdInt16, UsClient.enumDeviceType.dtIPRO2);
						_requestPacket.PacketITDC.ArmDisarmInputTwoMenWrite("1", strStatus);
						break;

					default:
						return new ResponseData(null);
				}



				// Same send-and-wrap step as the other methods; a failure inside ExecutePacket is
				// caught below.
				return new ResponseData(ExecutePacket());
			}
			catch {
				return new ResponseData(null);
			}
		}

	}//end class
}//end namespace
