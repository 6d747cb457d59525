using System;
using System.Collections.Generic;
using UsClient;
using Jalrevio.Device.Server;
using Jalrevio.Functions;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.AccessControl.Cardholder
{
	/// <summary>
	/// Reads the card record and finger template a reader answers to ReceiveCardData /
	/// ReceiveFingerData into the CardFingerRead the cardholder forms keep.
	/// </summary>
	internal static class CardholderReceive
	{
		/// <summary>Takes the items of a card answer (finger use, password, reader, schedule, finger count).</summary>
		public static void ReadCard(ResponseData response, ref CardHolderDM.CardFingerRead read)
		{
			read.usefinger = string.Empty;
			read.password = string.Empty;
			read.reader = string.Empty;
			read.timeschedule = string.Empty;
			read.fingerdata = string.Empty;
			read.fingercount = string.Empty;
			foreach (IPacketResult r in response.ReponsePacket.PacketResults)
			{
				switch (Func.ConvStr(r.Name).ToUpperInvariant())
				{
					case "FINGER":
					case "USEFINGER":
						read.usefinger = Func.ConvStr(r.Value);
						break;
					case "PASSWORD":
						read.password = Func.ConvStr(r.Value);
						break;
					case "READER":
						read.reader = Func.ConvStr(r.Value);
						break;
					case "TIMESCHEDULE":
					case "TS":
						read.timeschedule = Func.ConvStr(r.Value);
						break;
					case "FINGERCOUNT":
						read.fingercount = Func.ConvStr(r.Value);
						break;
					case "FINGERDATA":
						read.fingerdata = Func.ConvStr(r.Value);
						break;
				}
			}
		}

		/// <summary>Takes the template of a finger answer.</summary>
		public static void ReadFinger(ResponseData response, ref CardHolderDM.CardFingerRead read)
		{
			read.fingerdata = string.Empty;
			foreach (IPacketResult r in response.ReponsePacket.PacketResults)
			{
				string name = Func.ConvStr(r.Name).ToUpperInvariant();
				if (name == "FINGERDATA" || name == "DATA" || name == "FINGER")
					read.fingerdata = Func.ConvStr(r.Value);
			}
		}

		/// <summary>Whether a reader answered; a failed answer is counted and logged (errCode, device, card).</summary>
		public static bool Answered(List<LocalizableStarMessage> msgList, ResponseData response, string errCode, string deviceName, string cardId, ref int errCnt)
		{
			if (response != null && response.Succeed)
				return true;
			errCnt++;
			LocalizableStarMessage msg = SysVariable.Localizer.GetLocalizableMessage(errCode, response == null ? string.Empty : response.Reason);
			msg.AddMessagePiece("@@Value1", deviceName);
			msg.AddMessagePiece("@@Value2", cardId);
			msgList.Add(msg);
			return false;
		}
	}
}
