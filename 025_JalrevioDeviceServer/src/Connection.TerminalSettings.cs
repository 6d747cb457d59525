/*
 * Sends one function-setting write to a field device, choosing the packet family and device type
 * from a controller type code. All six methods follow the same path. First they narrow loopId and
 * deviceId to short. A switch then picks one of PacketSTAR, PacketFGR, PacketLX or PacketMAC on
 * the shared _requestPacket, calls MakeInit with the ids and a device type, often sets Timeouts to
 * 5000, and calls FunctionSettingWrite with a setting code and the caller's strStatus.
 * ExecutePacket then runs, and its result is wrapped in a ResponseData. Any exception on that path
 * becomes a ResponseData built from null.
 */
using System;
using System.Data.SqlTypes;
using UsClient;

namespace Jalrevio.Device.Server
{
	public sealed partial class Connection
	{
		/// <summary>
		/// Handles fourteen controller codes. It writes setting code "4" to STAR and FGR packets,
		/// "C" to LX packets and "6" to MAC packets, passing strStatus through unchanged as the
		/// value.
		/// </summary>
		public ResponseData SetAdaptiveMode(string controllerTypeCode, int loopId, int deviceId, string strStatus)
		{
			// The try also covers the id conversion, so an out-of-range id ends in the catch
			// before any packet is prepared or executed.
			try
			{
				// Convert.ToInt16 accepts only -32768 to 32767. For example, loopId 3 becomes
				// (short)3, while loopId 40000 throws OverflowException, which the catch turns
				// into ResponseData(null).
				var convertedLoopId = Convert.ToInt16(loopId);
				var convertedDeviceId = Convert.ToInt16(deviceId);

				// The code string is matched exactly and case-sensitively, so "c06" or "C06 "
				// matches no case.
				switch (controllerTypeCode)
				{
					case "C06":
						// In every branch, MakeInit runs before Timeouts and FunctionSettingWrite.
						// The device-type argument is the only thing that separates C06, C54, CN1
						// and CN2, which otherwise send identical writes through PacketSTAR.
						_requestPacket.PacketSTAR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.CL_STAR);
						_requestPacket.PacketSTAR.Timeouts = 5000;
						_requestPacket.PacketSTAR.FunctionSettingWrite("4", strStatus);
						break;
					case "C54":
						_requestPacket.PacketSTAR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.CL_STARL);
						_requestPacket.PacketSTAR.Timeouts = 5000;
						_requestPacket.PacketSTAR.FunctionSettingWrite("4", strStatus);
						break;
					case "CN1":
						_requestPacket.PacketSTAR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.CL_STAR_WATCH);
						_requestPacket.PacketSTAR.Timeouts = 5000;
						_requestPacket.PacketSTAR.FunctionSettingWrite("4", strStatus);
						break;
					case "CN2":
						_requestPacket.PacketSTAR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.CL_STARH);
						_requestPacket.PacketSTAR.Timeouts = 5000;
						_requestPacket.PacketSTAR.FunctionSettingWrite("4", strStatus);
						break;
					// B30, B97, B45 and B62 all use PacketFGR and differ only in the device type
					// handed to MakeInit.
					case "B30":
						_requestPacket.PacketFGR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.HR_CL_FG_FGR);
						_requestPacket.PacketFGR.Timeouts = 5000;
						_requestPacket.PacketFGR.FunctionSettingWrite("4", strStatus);
						break;
					case "B97":
						_requestPacket.PacketFGR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.HR_CN_FG_FGR);
						_requestPacket.PacketFGR.Timeouts = 5000;
						_requestPacket.PacketFGR.FunctionSettingWrite("4", strStatus);
						break;
					case "B45":
						_requestPacket.PacketFGR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.HC_CL_FG_FGR);
						_requestPacket.PacketFGR.Timeouts = 5000;
						_requestPacket.PacketFGR.FunctionSettingWrite("4", strStatus);
						break;
					case "B62":
						_requestPacket.PacketFGR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.HC_CN_FG_FGR);
						_requestPacket.PacketFGR.Timeouts = 5000;
						_requestPacket.PacketFGR.FunctionSettingWrite("4", strStatus);
						break;
					// LX packets take the letter "C" for this setting instead of "4". CN4 and BN2
					// both map to HR_CL_FG_LX, and CN5 and BN7 both map to HR_CN_FG_LX.
					case "CN4":
						_requestPacket.PacketLX.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.HR_CL_FG_LX);
						_requestPacket.PacketLX.Timeouts = 5000;
						_requestPacket.PacketLX.FunctionSettingWrite("C", strStatus);
						break;
					// C10 and C11 share PacketMAC with setting code "6" and differ only in
					// CL_MAC_WL versus CL_MAC_WN.
					case "C10":
						_requestPacket.PacketMAC.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.CL_MAC_WL);
						_requestPacket.PacketMAC.Timeouts = 5000;
						_requestPacket.PacketMAC.FunctionSettingWrite("6", strStatus);
						break;
					case "C11":
						_requestPacket.PacketMAC.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.CL_MAC_WN);
						_requestPacket.PacketMAC.Timeouts = 5000;
						_requestPacket.PacketMAC.FunctionSettingWrite("6", strStatus);
						break;
					case "CN5":
						_requestPacket.PacketLX.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.HR_CN_FG_LX);
						_requestPacket.PacketLX.Timeouts = 5000;
						_requestPacket.PacketLX.FunctionSettingWrite("C", strStatus);
						break;
					case "BN2":
						_requestPacket.PacketLX.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.HR_CL_FG_LX);
						_requestPacket.PacketLX.Timeouts = 5000;
						_requestPacket.PacketLX.FunctionSettingWrite("C", strStatus);
						break;
					case "BN7":
						_requestPacket.PacketLX.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.HR_CN_FG_LX);
						_requestPacket.PacketLX.Timeouts = 5000;
						_requestPacket.PacketLX.FunctionSettingWrite("C", strStatus);
						break;
				}
				// ExecutePacket takes no parameters, so in this method the only input prepared for
				// it is the state just written into _requestPacket by the chosen branch.
				return new ResponseData(ExecutePacket());
			}
			catch
			{
				// The bare catch treats every exception type alike, so the returned value does not
				// show whether the id conversion, the packet setup or ExecutePacket failed.
				return new ResponseData(null);
			}
		}

		/// <summary>
		/// Uses the same fourteen codes, packets and device types as SetAdaptiveMode, but the
		/// setting code is "5" for STAR and FGR, "D" for LX and "H" for MAC.
		/// </summary>
		public ResponseData SetIdentificationMode(string controllerTypeCode, int loopId, int deviceId, string strStatus)
		{
			try
			{
				// The same short range applies here: an id such as -40000 or 70000 throws and
				// yields ResponseData(null).
				var convertedLoopId = Convert.ToInt16(loopId);
				var convertedDeviceId = Convert.ToInt16(deviceId);

				switch (controllerTypeCode)
				{
					case "C06":
						_requestPacket.PacketSTAR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.CL_STAR);
						_requestPacket.PacketSTAR.Timeouts = 5000;
						_requestPacket.PacketSTAR.FunctionSettingWrite("5", strStatus);
						break;
					case "C54":
						_requestPacket.PacketSTAR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.CL_STARL);
						_requestPacket.PacketSTAR.Timeouts = 5000;
						_requestPacket.PacketSTAR.FunctionSettingWrite("5", strStatus);
						break;
					case "CN1":
						_requestPacket.PacketSTAR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.CL_STAR_WATCH);
						_requestPacket.PacketSTAR.Timeouts = 5000;
						_requestPacket.PacketSTAR.FunctionSettingWrite("5", strStatus);
						break;
					case "CN2":
						_requestPacket.PacketSTAR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.CL_STARH);
						_requestPacket.PacketSTAR.Timeouts = 5000;
						_requestPacket.PacketSTAR.FunctionSettingWrite("5", strStatus);
						break;
					case "B30":
						_requestPacket.PacketFGR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.HR_CL_FG_FGR);
						_requestPacket.PacketFGR.Timeouts = 5000;
						_requestPacket.PacketFGR.FunctionSettingWrite("5", strStatus);
						break;
					case "B97":
						_requestPacket.PacketFGR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.HR_CN_FG_FGR);
						_requestPacket.PacketFGR.Timeouts = 5000;
						_requestPacket.PacketFGR.FunctionSettingWrite("5", strStatus);
						break;
					case "B45":
						_requestPacket.PacketFGR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.HC_CL_FG_FGR);
						_requestPacket.PacketFGR.Timeouts = 5000;
						_requestPacket.PacketFGR.FunctionSettingWrite("5", strStatus);
						break;
					case "B62":
						_requestPacket.PacketFGR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.HC_CN_FG_FGR);
						_requestPacket.PacketFGR.Timeouts = 5000;
						_requestPacket.PacketFGR.FunctionSettingWrite("5", strStatus);
						break;
					case "CN4":
						_requestPacket.PacketLX.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.HR_CL_FG_LX);
						_requestPacket.PacketLX.Timeouts = 5000;
						// "D" on an LX packet is this identification setting, while
						// SetVoiceDescription sends "D" on a MAC packet. A setting letter only has
						// meaning together with the packet family it is written to.
						_requestPacket.PacketLX.FunctionSettingWrite("D", strStatus);
						break;
					case "C10":
						_requestPacket.PacketMAC.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.CL_MAC_WL);
						_requestPacket.PacketMAC.Timeouts = 5000;
						// MAC packets use "H" here, not the "D" used by LX packets for the same
						// method.
						_requestPacket.PacketMAC.FunctionSettingWrite("H", strStatus);
						break;
					case "C11":
						_requestPacket.PacketMAC.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.CL_MAC_WN);
						_requestPacket.PacketMAC.Timeouts = 5000;
						_requestPacket.PacketMAC.FunctionSettingWrite("H", strStatus);
						break;
					case "CN5":
						_requestPacket.PacketLX.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.HR_CN_FG_LX);
						_requestPacket.PacketLX.Timeouts = 5000;
						_requestPacket.PacketLX.FunctionSettingWrite("D", strStatus);
						break;
					case "BN2":
						_requestPacket.PacketLX.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.HR_CL_FG_LX);
						_requestPacket.PacketLX.Timeouts = 5000;
						_requestPacket.PacketLX.FunctionSettingWrite("D", strStatus);
						break;
					case "BN7":
						_requestPacket.PacketLX.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.HR_CN_FG_LX);
						_requestPacket.PacketLX.Timeouts = 5000;
						_requestPacket.PacketLX.FunctionSettingWrite("D", strStatus);
						break;
				}
				// The result of ExecutePacket is passed straight into ResponseData without further
				// checks in this method.
				return new ResponseData(ExecutePacket());
			}
			catch
			{
				return new ResponseData(null);
			}
		}

		/// <summary>
		/// 디스플레이 밝기 설정
		/// </summary>
		/// <param name="controllerTypeCode">제어기 기종 코드</param>
		/// <param name="loopId">루프 식별자</param>
		/// <param name="deviceId">디바이스 식별  </param>
		/// <param name="strStatus">on/off</param>
		public ResponseData SetDisplayBrightness(string controllerTypeCode, int loopId, int deviceId, string strStatus)
		{
			try
			{
				var convertedLoopId = Convert.ToInt16(loopId);
				var convertedDeviceId = Convert.ToInt16(deviceId);
				// Only the MAC codes C10 and C11 are handled. They differ only in the device type
				// given to MakeInit.
				switch (controllerTypeCode)
				{
					case "C10":
						_requestPacket.PacketMAC.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.CL_MAC_WL);
						_requestPacket.PacketMAC.Timeouts = 5000;
						// "B" on PacketMAC is brightness, whereas SetOutputExtentionMode writes
						// "B" on PacketFGR for a different setting, so the same letter must not be
						// copied across packet families.
						_requestPacket.PacketMAC.FunctionSettingWrite("B", strStatus);
						break;
					case "C11":
						_requestPacket.PacketMAC.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.CL_MAC_WN);
						_requestPacket.PacketMAC.Timeouts = 5000;
						_requestPacket.PacketMAC.FunctionSettingWrite("B", strStatus);
						break;
				}
				// Shares the ending of the other setters: the ExecutePacket result is wrapped on
				// success.
				return new ResponseData(ExecutePacket());
			}
			catch
			{
				return new ResponseData(null);
			}
		}

		/// <summary>
		/// 디스플레이청각음성기능설정
		/// </summary>
		/// <param name="controllerTypeCode">제어기 기종 코드</param>
		/// <param name="strStatus">on/off</param>
		/// <param name="loopId">루프 식별자</param>
		/// <param name="deviceId">디바이스 식별  </param>
		public ResponseData SetVoiceDescription(string controllerTypeCode, int loopId, int deviceId, string strStatus)
		{
			try
			{
				var convertedLoopId = Convert.ToInt16(loopId);
				var convertedDeviceId = Convert.ToInt16(deviceId);
				// As with brightness, only C10 and C11 are handled, both writing setting code "D"
				// on PacketMAC with a 5000 timeout.
				switch (controllerTypeCode)
				{
					case "C10":
						_requestPacket.PacketMAC.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.CL_MAC_WL);
						_requestPacket.PacketMAC.Timeouts = 5000;
						_requestPacket.PacketMAC.FunctionSettingWrite("D", strStatus);
						break;
					case "C11":
						_requestPacket.PacketMAC.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.CL_MAC_WN);
						_requestPacket.PacketMAC.Timeouts = 5000;
						_requestPacket.PacketMAC.FunctionSettingWrite("D", strStatus);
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
		/// 보행신호등 출력형식 설정
		/// </summary>
		/// <param name="controllerTypeCode">제어기기종코드</param>
		/// <param name="loopId">루프식별번호</param>
		/// <param name="deviceId">장치식별번호</param>
		/// <param name="strStatus">출력형식타입번호 [0.무지시 / 1.녹색 / 2.녹적 / 4.적색]</param>
		public ResponseData SetOutputFormatType(string controllerTypeCode, int loopId, int deviceId, string strStatus)
		{
			try
			{
				var convertedLoopId = Convert.ToInt16(loopId);
				var convertedDeviceId = Convert.ToInt16(deviceId);

				// Only the four FGR codes are handled, all writing setting code "A". These
				// branches do not assign PacketFGR.Timeouts, so the value stays as it already is
				// on that packet object.
				switch (controllerTypeCode)
				{
					case "B30": // FGR: 보행자신호등, 표준형
						_requestPacket.PacketFGR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.HR_CL_FG_FGR);
						// strStatus goes to the device as given; the type numbers listed in the
						// summary are not checked anywhere in this method.
						_requestPacket.PacketFGR.FunctionSettingWrite("A", strStatus);
						break;
					case "B97": // FGR: 보행자신호등, 돌출형
						_requestPacket.PacketFGR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.HR_CN_FG_FGR);
						_requestPacket.PacketFGR.FunctionSettingWrite("A", strStatus);
						break;
					case "B45": // FGR: 보행자신호등, 표준형, 양방향
						_requestPacket.PacketFGR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.HC_CL_FG_FGR);
						_requestPacket.PacketFGR.FunctionSettingWrite("A", strStatus);
						break;
					case "B62": // FGR: 보행자신호등, 돌출형, 양방향
						_requestPacket.PacketFGR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.HC_CN_FG_FGR);
						_requestPacket.PacketFGR.FunctionSettingWrite("A", strStatus);
						break;

				}
				// Reached after one of the four FGR branches or after no branch at all; in both
				// cases the ExecutePacket result is wrapped.
				return new ResponseData(ExecutePacket());
			}
			catch
			{
				return new ResponseData(null);
			}
		}

		/// <summary>
		/// 출력 확장 모드 설정
		/// </summary>
		public ResponseData SetOutputExtentionMode(string controllerTypeCode, int loopId, int deviceId, string strStatus)
		{
			try
			{
				var convertedLoopId = Convert.ToInt16(loopId);
				var convertedDeviceId = Convert.ToInt16(deviceId);

				// Handles the four FGR codes with setting code "B" and the two LX codes BN2 and
				// BN7 with setting code "G". The branches are in a different order than in the
				// other methods, but since the cases are distinct strings, order does not affect
				// which branch runs.
				switch (controllerTypeCode)
				{
					case "B45": // FGR: 보행자신호등, 표준형, 양방향
						_requestPacket.PacketFGR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.HC_CL_FG_FGR);
						_requestPacket.PacketFGR.FunctionSettingWrite("B", strStatus);
						break;
					case "B62": // FGR: 보행자신호등, 돌출형, 양방향
						_requestPacket.PacketFGR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.HC_CN_FG_FGR);
						_requestPacket.PacketFGR.FunctionSettingWrite("B", strStatus);
						break;
					case "B30": // FGR: 보행자신호등, 표준형
						_requestPacket.PacketFGR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.HR_CL_FG_FGR);
						// B30 is the only branch in this method that assigns Timeouts = 5000; the
						// other five leave the packet's Timeouts as it stands.
						_requestPacket.PacketFGR.Timeouts = 5000;
						_requestPacket.PacketFGR.FunctionSettingWrite("B", strStatus);
						break;
					case "B97": // FGR: 보행자신호등, 돌출형
						_requestPacket.PacketFGR.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.HR_CN_FG_FGR);
						_requestPacket.PacketFGR.FunctionSettingWrite("B", strStatus);
						break;
					// BN2 and BN7 use the _P device types HR_CL_FG_LX_P and HR_CN_FG_LX_P here.
					// SetAdaptiveMode and SetIdentificationMode pass HR_CL_FG_LX and HR_CN_FG_LX
					// for the same two codes, so the device type depends on the setting being
					// written, not only on the code.
					case "BN2": // LX: 보행자겸용 차량신호등, 표준형 
						_requestPacket.PacketLX.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.HR_CL_FG_LX_P);
						_requestPacket.PacketLX.FunctionSettingWrite("G", strStatus);
						break;
					case "BN7": // LX: 보행겸용 차량신호등, 돌출형
						_requestPacket.PacketLX.MakeInit(convertedLoopId, convertedDeviceId, enumDeviceType.HR_CN_FG_LX_P);
						_requestPacket.PacketLX.FunctionSettingWrite("G", strStatus);
						break;
				}
				// ExecutePacket runs with the PacketFGR or PacketLX state set above, and its
				// result is wrapped the same way as in the other setters.
				return new ResponseData(ExecutePacket());
			}
			catch
			{
				// An overflowing id, a failing packet call or a failing ExecutePacket all end here
				// with ResponseData(null).
				return new ResponseData(null);
			}
		}
	}
}
