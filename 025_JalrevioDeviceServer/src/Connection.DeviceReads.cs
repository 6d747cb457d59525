/*
 * Sends read-style requests to a target addressed by a loop number and a device number. Each
 * public method first narrows both numbers to short. It then maps the device-type string to one of
 * the RequestPacket builders (ITDC, LX, MAC, STAR or FGR) and its matching enumDeviceType. It
 * calls MakeInit and then one command method on that builder, and wraps the result of
 * ExecutePacket in a ResponseData. The builders are shared members of Connection, so MakeInit has
 * to run before the command method in every branch. Every method catches any exception and returns
 * a ResponseData built from null instead.
 */
using System;
namespace Jalrevio.Device.Server
{
	public sealed partial class Connection
	{
		/// <summary>
		/// Requests controller information for the target. Types map to builders in groups: C34 and
		/// C51 use ITDC. CN3, CN4, CN5, CN6, BN2 and BN7 use LX. C10 and C11 use MAC. C04, C29,
		/// C15, C37, C06, C54, CN1 and CN2 use STAR. B30, B97, B45 and B62 use FGR.
		/// </summary>
		public ResponseData DeviceVersion(int loop, int device, string devicetype)
		{
			try
			{
				// Convert.ToInt16 throws OverflowException outside -32768..32767. For example,
				// loop 40000 jumps straight to the catch, and the caller gets ResponseData(null)
				// without anything being sent.
				short loopId = Convert.ToInt16(loop);
				short deviceId = Convert.ToInt16(device);
				// Matching is exact and case-sensitive, so "c34" or " C34" match no case. This
				// switch has no default branch, so an unlisted string still reaches ExecutePacket
				// without any builder being initialized in this call.
				switch (devicetype)
				{
				case "C34":
					// Example: loop 3, device 7 and "C34" initialize PacketITDC with (3, 7,
					// adtC34), and the ControllerInfomationRead command is then built on that same
					// builder.
					RequestPacket.PacketITDC.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtC34);
					RequestPacket.PacketITDC.ControllerInfomationRead();
					break;
				case "C51":
					RequestPacket.PacketITDC.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtC51);
					RequestPacket.PacketITDC.ControllerInfomationRead();
					break;
				case "CN4":
					RequestPacket.PacketLX.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtCN4);
					RequestPacket.PacketLX.ControllerInfomationRead();
					break;
				case "C10":
					RequestPacket.PacketMAC.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtC10);
					RequestPacket.PacketMAC.ControllerInfomationRead();
					break;
				case "C11":
					RequestPacket.PacketMAC.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtC11);
					RequestPacket.PacketMAC.ControllerInfomationRead();
					break;
				case "CN5":
					RequestPacket.PacketLX.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtCN5);
					RequestPacket.PacketLX.ControllerInfomationRead();
					break;
				case "CN3":
					RequestPacket.PacketLX.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtCN3);
					RequestPacket.PacketLX.ControllerInfomationRead();
					break;
				case "CN6":
					RequestPacket.PacketLX.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtCN6);
					RequestPacket.PacketLX.ControllerInfomationRead();
					break;
				case "C04":
					RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtC04);
					RequestPacket.PacketSTAR.ControllerInfomationRead();
					break;
				case "C29":
					RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtC29);
					RequestPacket.PacketSTAR.ControllerInfomationRead();
					break;
				case "C15":
					RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtC15);
					RequestPacket.PacketSTAR.ControllerInfomationRead();
					break;
				case "C37":
					RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtC37);
					RequestPacket.PacketSTAR.ControllerInfomationRead();
					break;
				case "C06":
					RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtC06);
					RequestPacket.PacketSTAR.ControllerInfomationRead();
					break;
				case "C54":
					RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtC54);
					RequestPacket.PacketSTAR.ControllerInfomationRead();
					break;
				case "CN1":
					RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtCN1);
					RequestPacket.PacketSTAR.ControllerInfomationRead();
					break;
				case "CN2":
					RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtCN2);
					RequestPacket.PacketSTAR.ControllerInfomationRead();
					break;
				case "B30":
					RequestPacket.PacketFGR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtB30);
					RequestPacket.PacketFGR.ControllerInfomationRead();
					break;
				case "B97":
					RequestPacket.PacketFGR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtB97);
					RequestPacket.PacketFGR.ControllerInfomationRead();
					break;
				case "B45":
					RequestPacket.PacketFGR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtB45);
					RequestPacket.PacketFGR.ControllerInfomationRead();
					break;
				case "B62":
					RequestPacket.PacketFGR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtB62);
					RequestPacket.PacketFGR.ControllerInfomationRead();
					break;
				case "BN2":
					RequestPacket.PacketLX.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtBN2);
					RequestPacket.PacketLX.ControllerInfomationRead();
					break;
				case "BN7":
					RequestPacket.PacketLX.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtBN7);
					RequestPacket.PacketLX.ControllerInfomationRead();
					break;
				}
				// Every matched case ends here; the value returned by ExecutePacket is wrapped
				// unchanged.
				return new ResponseData(ExecutePacket());
			}
			catch
			{
				// Conversion, building and execution failures all end here. The exception is
				// discarded, so callers cannot tell one cause from another.
				return new ResponseData(null);
			}
		}

		/// <summary>
		/// Sends TempFingerInput, or TempFingerInputQuality when bUseQuality is true. B30, B97, B45
		/// and B62 are built on PacketFGR; BN2 and BN7 are built on PacketLX.
		/// </summary>
		public ResponseData TempFinger(int loop, int device, string devicetype, bool bUseQuality)
		{
			try
			{
				short loopId = Convert.ToInt16(loop);
				short deviceId = Convert.ToInt16(device);
				// Only these six types are initialized; any other string skips MakeInit but still
				// goes on to the command switch below.
				switch (devicetype)
				{
				case "B30":
					RequestPacket.PacketFGR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtB30);
					break;
				case "B97":
					RequestPacket.PacketFGR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtB97);
					break;
				case "B45":
					RequestPacket.PacketFGR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtB45);
					break;
				case "B62":
					RequestPacket.PacketFGR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtB62);
					break;
				case "BN2":
					RequestPacket.PacketLX.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtBN2);
					break;
				case "BN7":
					RequestPacket.PacketLX.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtBN7);
					break;
				}
				if (bUseQuality)
				{
					// Repeats the builder choice of the first switch. BN2 and BN7 go to PacketLX,
					// and every other string, including ones the first switch did not match, falls
					// to the PacketFGR default.
					switch (devicetype)
					{
					case "BN2":
					case "BN7":
						RequestPacket.PacketLX.TempFingerInputQuality();
						break;
					default:
						RequestPacket.PacketFGR.TempFingerInputQuality();
						break;
					}
				}
				else
				{
					switch (devicetype)
					{
					case "BN2":
					case "BN7":
						RequestPacket.PacketLX.TempFingerInput();
						break;
					default:
						RequestPacket.PacketFGR.TempFingerInput();
						break;
					}
				}
				// Runs for every devicetype, since neither switch in this method returns early.
				return new ResponseData(ExecutePacket());
			}
			catch
			{
				return new ResponseData(null);
			}
		}

		/// <summary>
		/// Follows the same two-step pattern as TempFinger but issues the read command:
		/// TempFingerReadQuality when bUseQuality is true, TempFingerRead otherwise.
		/// </summary>
		public ResponseData ReadTempFinger(int loop, int device, string devicetype, bool bUseQuality)
		{
			try
			{
				short loopId = Convert.ToInt16(loop);
				short deviceId = Convert.ToInt16(device);
				switch (devicetype)
				{
				case "B30":
					RequestPacket.PacketFGR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtB30);
					break;
				case "B97":
					RequestPacket.PacketFGR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtB97);
					break;
				case "B45":
					RequestPacket.PacketFGR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtB45);
					break;
				case "B62":
					RequestPacket.PacketFGR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtB62);
					break;
				case "BN2":
					RequestPacket.PacketLX.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtBN2);
					break;
				case "BN7":
					RequestPacket.PacketLX.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtBN7);
					break;
				}
				if (bUseQuality)
				{
					switch (devicetype)
					{
					case "BN2":
					case "BN7":
						RequestPacket.PacketLX.TempFingerReadQuality();
						break;
					default:
						RequestPacket.PacketFGR.TempFingerReadQuality();
						break;
					}
				}
				else
				{
					// Only the non-quality path sets this value. It is set on PacketFGR for every
					// type, including BN2 and BN7, whose read is built on PacketLX. This method
					// does not restore the earlier value afterwards.
					RequestPacket.PacketFGR.Timeouts = 5000;
					switch (devicetype)
					{
					case "BN2":
					case "BN7":
						RequestPacket.PacketLX.TempFingerRead();
						break;
					default:
						RequestPacket.PacketFGR.TempFingerRead();
						break;
					}
				}
				return new ResponseData(ExecutePacket());
			}
			catch
			{
				return new ResponseData(null);
			}
		}

		/// <summary>
		/// Issues TempFingerDelete, or TempFingerDeleteQuality when bUseQuality is true, with the
		/// same type-to-builder routing as TempFinger.
		/// </summary>
		public ResponseData DelTempFinger(int loop, int device, string devicetype, bool bUseQuality)
		{
			try
			{
				short loopId = Convert.ToInt16(loop);
				short deviceId = Convert.ToInt16(device);
				// The flush runs before MakeInit and regardless of device type, so it also happens
				// when the delete is built on PacketLX for BN2 or BN7.
				RequestPacket.PacketFGR.Flush();
				switch (devicetype)
				{
				case "B30":
					RequestPacket.PacketFGR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtB30);
					break;
				case "B97":
					RequestPacket.PacketFGR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtB97);
					break;
				case "B45":
					RequestPacket.PacketFGR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtB45);
					break;
				case "B62":
					RequestPacket.PacketFGR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtB62);
					break;
				case "BN2":
					RequestPacket.PacketLX.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtBN2);
					break;
				case "BN7":
					RequestPacket.PacketLX.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtBN7);
					break;
				}
				// As in the other TempFinger methods, BN2 and BN7 select PacketLX and all other
				// strings select PacketFGR for the command.
				if (bUseQuality)
				{
					switch (devicetype)
					{
					case "BN2":
					case "BN7":
						RequestPacket.PacketLX.TempFingerDeleteQuality();
						break;
					default:
						RequestPacket.PacketFGR.TempFingerDeleteQuality();
						break;
					}
				}
				else
				{
					switch (devicetype)
					{
					case "BN2":
					case "BN7":
						RequestPacket.PacketLX.TempFingerDelete();
						break;
					default:
						RequestPacket.PacketFGR.TempFingerDelete();
						break;
					}
				}
				return new ResponseData(ExecutePacket());
			}
			catch
			{
				return new ResponseData(null);
			}
		}

		/// <summary>
		/// Builds a card-ID read for the target. The ITDC, STAR and FGR builders take only cardid.
		/// The LX types (CN3 to CN6, BN2, BN7) and MAC types (C10, C11) also take idDigit, so
		/// idDigit is ignored for every other type.
		/// </summary>
		public ResponseData ReceiveCardData(int loop, int device, string devicetype, string idDigit, string cardid)
		{
			try
			{
				short loopId = Convert.ToInt16(loop);
				short deviceId = Convert.ToInt16(device);
				// The builder grouping here matches DeviceVersion's switch case for case. Adding a
				// type means updating both switches.
				switch (devicetype)
				{
				case "C34":
					RequestPacket.PacketITDC.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtC34);
					RequestPacket.PacketITDC.CardIDRead(cardid);
					break;
				case "C51":
					RequestPacket.PacketITDC.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtC51);
					RequestPacket.PacketITDC.CardIDRead(cardid);
					break;
				case "CN4":
					RequestPacket.PacketLX.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtCN4);
					RequestPacket.PacketLX.CardIDRead(idDigit, cardid);
					break;
				case "C10":
					RequestPacket.PacketMAC.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtC10);
					RequestPacket.PacketMAC.CardIDRead(idDigit, cardid);
					break;
				case "C11":
					RequestPacket.PacketMAC.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtC11);
					RequestPacket.PacketMAC.CardIDRead(idDigit, cardid);
					break;
				case "CN5":
					RequestPacket.PacketLX.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtCN5);
					RequestPacket.PacketLX.CardIDRead(idDigit, cardid);
					break;
				case "CN3":
					RequestPacket.PacketLX.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtCN3);
					RequestPacket.PacketLX.CardIDRead(idDigit, cardid);
					break;
				case "CN6":
					RequestPacket.PacketLX.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtCN6);
					RequestPacket.PacketLX.CardIDRead(idDigit, cardid);
					break;
				case "C04":
					RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtC04);
					RequestPacket.PacketSTAR.CardIDRead(cardid);
					break;
				case "C29":
					RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtC29);
					RequestPacket.PacketSTAR.CardIDRead(cardid);
					break;
				case "C15":
					RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtC15);
					RequestPacket.PacketSTAR.CardIDRead(cardid);
					break;
				case "C37":
					RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtC37);
					RequestPacket.PacketSTAR.CardIDRead(cardid);
					break;
				case "C06":
					RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtC06);
					RequestPacket.PacketSTAR.CardIDRead(cardid);
					break;
				case "C54":
					RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtC54);
					RequestPacket.PacketSTAR.CardIDRead(cardid);
					break;
				case "CN1":
					RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtCN1);
					RequestPacket.PacketSTAR.CardIDRead(cardid);
					break;
				case "CN2":
					RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtCN2);
					RequestPacket.PacketSTAR.CardIDRead(cardid);
					break;
				case "B30":
					RequestPacket.PacketFGR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtB30);
					RequestPacket.PacketFGR.CardIDRead(cardid);
					break;
				case "B97":
					RequestPacket.PacketFGR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtB97);
					RequestPacket.PacketFGR.CardIDRead(cardid);
					break;
				case "B45":
					RequestPacket.PacketFGR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtB45);
					RequestPacket.PacketFGR.CardIDRead(cardid);
					break;
				case "B62":
					RequestPacket.PacketFGR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtB62);
					RequestPacket.PacketFGR.CardIDRead(cardid);
					break;
				case "BN2":
					RequestPacket.PacketLX.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtBN2);
					RequestPacket.PacketLX.CardIDRead(idDigit, cardid);
					break;
				case "BN7":
					RequestPacket.PacketLX.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtBN7);
					RequestPacket.PacketLX.CardIDRead(idDigit, cardid);
					break;
				// Unlike DeviceVersion, an unknown type returns a null-backed ResponseData here
				// without calling ExecutePacket.
				default:
					return new ResponseData(null);
				}
				return new ResponseData(ExecutePacket());
			}
			catch
			{
				return new ResponseData(null);
			}
		}

		/// <summary>
		/// Supported only for C10 and C11 through PacketMAC; any other deviceType returns
		/// ResponseData(null) without sending. idDigit, cardID and fpIndex are passed to
		/// FingerDataRead as strings with no parsing or validation in this method.
		/// </summary>
		public ResponseData ReceiveFingerData(int loop, int device, string deviceType, string idDigit, string cardID, string fpIndex)
		{
			try
			{
				short loopId = Convert.ToInt16(loop);
				short deviceId = Convert.ToInt16(device);
				switch (deviceType)
				{
				case "C10":
					RequestPacket.PacketMAC.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtC10);
					// Set after MakeInit and before FingerDataRead in both branches. This method
					// does not restore the previous value, so the shared PacketMAC keeps 5000 for
					// later requests unless something else changes it.
					RequestPacket.PacketMAC.Timeouts = 5000;
					RequestPacket.PacketMAC.FingerDataRead(idDigit, cardID, fpIndex);
					break;
				case "C11":
					RequestPacket.PacketMAC.MakeInit(loopId, deviceId, UsClient.enumDeviceType.adtC11);
					RequestPacket.PacketMAC.Timeouts = 5000;
					RequestPacket.PacketMAC.FingerDataRead(idDigit, cardID, fpIndex);
					break;
				default:
					return new ResponseData(null);
				}
				// Reached only for C10 or C11, because the default branch has already returned.
				return new ResponseData(ExecutePacket());
			}
			catch
			{
				return new ResponseData(null);
			}
		}
	}
}
