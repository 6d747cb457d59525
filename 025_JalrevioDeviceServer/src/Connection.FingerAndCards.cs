/*
 * Builds device command packets that write fingerprint templates, look up card numbers, register
 * cards on C35 units and write master cards, then runs each packet and wraps its result in a
 * ResponseData. Each public method converts loop and device to Int16 and selects one of the
 * RequestPacket sub-packets (PacketLX, PacketMAC, PacketFGR, PacketSTAR or PacketIMDC) by the
 * device-type string. It calls MakeInit on that sub-packet before the payload call, then runs the
 * execute method. RequestPacket and its sub-packets are members of the connection, so every call
 * prepares one of them and then runs it. Unknown device types and exceptions caught inside a
 * method both come back as a ResponseData built from null; only RegisterCard and
 * CardIdDataFileSaveToIMDC throw when the connection is inactive.
 */
using System;

using Jalrevio.Functions;

namespace Jalrevio.Device.Server
{
    public sealed partial class Connection
    {
        #region "지문 데이터 전송"

		/// <summary>
		/// This is the LX/MAC subset of SendFingerData, without any timeout setting. Device types
		/// outside CN4, C10, C11, CN5, BN2 and BN7 get an empty result without any packet being
		/// executed.
		/// </summary>
		public ResponseData SendFingerDataToLX(int loop, int device, string devicetype, string idDigit, string cardId, string masterflag, string fingerdata)
		{
			// The whole method sits in one try, so a failed conversion, a throwing packet call or
			// a failure in ExecutePacket all end in the same empty ResponseData, and the caller
			// cannot tell these cases apart.
			try
			{
				// Convert.ToInt16 throws OverflowException for values outside -32768..32767. For
				// example, a loop of 40000 never reaches the switch and goes straight to the
				// catch.
				Int16 loopId = Convert.ToInt16(loop);
				Int16 deviceId = Convert.ToInt16(device);

				// CN4, CN5, BN2 and BN7 are prepared on PacketLX, and C10 and C11 on PacketMAC.
				// Both packet kinds take idDigit in front of the card id, and in each branch
				// MakeInit is called before FingerDataWrite.
				switch (devicetype)
				{
                    default:
                        return new ResponseData(null);
                    case "CN4":
                        this.RequestPacket.PacketLX.MakeInit(loopId, deviceId, UsClient.enumDeviceType.CN4);
                        this.RequestPacket.PacketLX.FingerDataWrite(idDigit, cardId, masterflag, fingerdata);
                        break;
                    case "C10":
                        this.RequestPacket.PacketMAC.MakeInit(loopId, deviceId, UsClient.enumDeviceType.C10);
                        this.RequestPacket.PacketMAC.FingerDataWrite(idDigit, cardId, masterflag, fingerdata);
                        break;
                    case "C11":
                        this.RequestPacket.PacketMAC.MakeInit(loopId, deviceId, UsClient.enumDeviceType.C11);
                        this.RequestPacket.PacketMAC.FingerDataWrite(idDigit, cardId, masterflag, fingerdata);
                        break;
                    case "CN5":
                        this.RequestPacket.PacketLX.MakeInit(loopId, deviceId, UsClient.enumDeviceType.CN5);
                        this.RequestPacket.PacketLX.FingerDataWrite(idDigit, cardId, masterflag, fingerdata);
                        break;
                    case "BN2":
                        this.RequestPacket.PacketLX.MakeInit(loopId, deviceId, UsClient.enumDeviceType.BN2);
                        this.RequestPacket.PacketLX.FingerDataWrite(idDigit, cardId, masterflag, fingerdata);
                        break;
                    case "BN7":
                        this.RequestPacket.PacketLX.MakeInit(loopId, deviceId, UsClient.enumDeviceType.BN7);
                        this.RequestPacket.PacketLX.FingerDataWrite(idDigit, cardId, masterflag, fingerdata);
                        break;
                    
				}
				// The return value of ExecutePacket is passed to ResponseData unchanged, whatever
				// it is.
				return new ResponseData(ExecutePacket());
			}
			catch
			{
				// Catches every exception type, including overflow from the Int16 conversions
				// above.
				return new ResponseData(null);
			}
		}


        /// <summary>
        /// 디바이스에 카드 번호 보내고 받아오기
        /// </summary>
        /// <param name="loop"></param>
        /// <param name="device"></param>
        /// <param name="devicetype"></param>
        /// <param name="cardid"></param>
        /// <returns></returns>
        public ResponseData ReceiveCardData(int loop, int device, string devicetype, string cardid)
        {
            // Looks up a card number on the device. It supports the FGR models B30, B97, B45 and
            // B62, the LX models BN2 and BN7, and the IMDC model C35.
            try
            {
                Int16 loopId = Convert.ToInt16(loop);
                Int16 deviceId = Convert.ToInt16(device);

                // Only the BN2 and BN7 branches read carddigit, so it stays empty for every other
                // device type.
                string carddigit = string.Empty;
                
                // For BN2 and BN7, the digit is chosen from the length of the card id as given,
                // before padding. A 10-character id gets ":", and any other length gets "8".
                if (devicetype == "BN2" || devicetype == "BN7")
                {
                    // Example: "12345" has length 5, so carddigit becomes "8" and the id is then
                    // padded to "0000012345". A null cardid throws here, and the catch turns that
                    // into an empty result.
                    carddigit = ((cardid.Length == 10) ? ":" : "8");
                    // PadLeft only adds characters, so an id longer than 10 characters is sent as
                    // is, with carddigit "8".
                    cardid = cardid.PadLeft(10, '0');
                }

                // An unlisted device type gets an empty result without any packet being executed.
                switch (devicetype)
                {
                    default:
                        return new ResponseData(null);
                    // The FGR models need only the card id for a lookup. B30, B97, B45 and B62
                    // differ only in the device type given to MakeInit.
                    case "B30":
                        this.RequestPacket.PacketFGR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.B30);
                        this.RequestPacket.PacketFGR.CardIDRead(cardid);
                        break;
                    case "B97":
                        this.RequestPacket.PacketFGR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.B97);
                        this.RequestPacket.PacketFGR.CardIDRead(cardid);
                        break;
                    case "B45":
                        this.RequestPacket.PacketFGR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.B45);
                        this.RequestPacket.PacketFGR.CardIDRead(cardid);
                        break;
                    case "B62":
                        this.RequestPacket.PacketFGR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.B62);
                        this.RequestPacket.PacketFGR.CardIDRead(cardid);
                        break;
                    // The LX lookup needs the digit computed above as well as the padded id, so
                    // the padding step must stay before this switch.
                    case "BN2":
                        this.RequestPacket.PacketLX.MakeInit(loopId, deviceId, UsClient.enumDeviceType.BN2);
                        this.RequestPacket.PacketLX.CardIDRead(carddigit, cardid);
                        break;
                    case "BN7":
                        this.RequestPacket.PacketLX.MakeInit(loopId, deviceId, UsClient.enumDeviceType.BN7);
                        this.RequestPacket.PacketLX.CardIDRead(carddigit, cardid);
                        break;
                    case "C35":
                        this.RequestPacket.PacketIMDC.MakeInit(loopId, deviceId, UsClient.enumDeviceType.C35);
                        // The communication type comes from the loop number through
                        // ConvertCode.GetCommType, and its result is converted to Int16. It must
                        // be set after MakeInit and before CardIdSearch, in the same order
                        // RegisterCard uses.
                        this.RequestPacket.PacketIMDC.CommType = Convert.ToInt16(new ConvertCode().GetCommType(Convert.ToInt16(loop)));
                        this.RequestPacket.PacketIMDC.CardIdSearch(cardid);
                        break;
                }
                // The prepared packet is run through ExecutePakcet, and its return is wrapped as
                // the response.
                return new ResponseData(this.ExecutePakcet());
            }
            catch
            {
                // Any exception while preparing or executing the packet is reported as an empty
                // result.
                return new ResponseData(null);
            }
            
        }
        /// <summary>
        /// 지문 데이터 전송
        /// </summary>
        /// <param name="loop"></param>
        /// <param name="device"></param>
        /// <param name="devicetype"></param>
        /// <param name="cardId"></param>
        /// <param name="masterflag"></param>
        /// <param name="fingerdata"></param>
        public ResponseData SendFingerData(int loop, int device, string devicetype, string idDigit, string cardId, string masterflag, string fingerdata)
        {
            // This is the full fingerprint write, covering FGR, LX, STAR and MAC devices. Every
            // branch assigns a 5000 timeout on PacketFGR between MakeInit and FingerDataWrite.
            try
            {
                Int16 loopId = Convert.ToInt16(loop);
                Int16 deviceId = Convert.ToInt16(device);

                // The device types fall into four groups. B30, B97, B45 and B62 use PacketFGR;
                // BN2, BN7, CN4 and CN5 use PacketLX; C06, C54, CN1 and CN2 use PacketSTAR; and
                // C10 and C11 use PacketMAC.
                switch (devicetype)
                {
                    case "B30":
                        this.RequestPacket.PacketFGR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.B30);
                        // 5000 fits within Int16, whose largest value is 32767, so the cast cannot
                        // overflow.
                        this.RequestPacket.PacketFGR.Timeouts = (Int16)(5000); //1000은 1초
                        // FGR and STAR writes take no idDigit; only the LX and MAC writes pass it
                        // first.
                        this.RequestPacket.PacketFGR.FingerDataWrite(cardId, masterflag, fingerdata);
                        break;
                    case "B97":
                        this.RequestPacket.PacketFGR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.B97);
                        this.RequestPacket.PacketFGR.Timeouts = (Int16)(5000); //1000은 1초
                        this.RequestPacket.PacketFGR.FingerDataWrite(cardId, masterflag, fingerdata);
                        break;
                    case "B45":
                        this.RequestPacket.PacketFGR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.B45);
                        this.RequestPacket.PacketFGR.Timeouts = (Int16)(5000); //1000은 1초
                        this.RequestPacket.PacketFGR.FingerDataWrite(cardId, masterflag, fingerdata);
                        break;
                    case "B62":
                        this.RequestPacket.PacketFGR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.B62);
                        this.RequestPacket.PacketFGR.Timeouts = (Int16)(5000); //1000은 1초
                        this.RequestPacket.PacketFGR.FingerDataWrite(cardId, masterflag, fingerdata);
                        break;
                    case "BN2":
                        this.RequestPacket.PacketLX.MakeInit(loopId, deviceId, UsClient.enumDeviceType.BN2);
                        this.RequestPacket.PacketFGR.Timeouts = (Int16)(5000); //1000은 1초
                        this.RequestPacket.PacketLX.FingerDataWrite(idDigit, cardId, masterflag, fingerdata);
                        break;
                    case "BN7":
                        this.RequestPacket.PacketLX.MakeInit(loopId, deviceId, UsClient.enumDeviceType.BN7);
                        this.RequestPacket.PacketFGR.Timeouts = (Int16)(5000); //1000은 1초
                        this.RequestPacket.PacketLX.FingerDataWrite(idDigit, cardId, masterflag, fingerdata);
                        break;
                    // The STAR models take the same three arguments as the FGR models: card id,
                    // master flag and finger data.
                    case "C06":
                        this.RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.C06);
                        this.RequestPacket.PacketFGR.Timeouts = (Int16)(5000); //1000은 1초
                        this.RequestPacket.PacketSTAR.FingerDataWrite(cardId, masterflag, fingerdata);
                        break;
                    case "C54": 
                        this.RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.C54);
                        this.RequestPacket.PacketFGR.Timeouts = (Int16)(5000); //1000은 1초
                        this.RequestPacket.PacketSTAR.FingerDataWrite(cardId, masterflag, fingerdata);
                        break;
                    case "CN1":
                        this.RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.CN1);
                        this.RequestPacket.PacketFGR.Timeouts = (Int16)(5000); //1000은 1초
                        this.RequestPacket.PacketSTAR.FingerDataWrite(cardId, masterflag, fingerdata);
                        break;
                    case "CN2":
                        this.RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.CN2);
                        this.RequestPacket.PacketFGR.Timeouts = (Int16)(5000); //1000은 1초
                        this.RequestPacket.PacketSTAR.FingerDataWrite(cardId, masterflag, fingerdata);
                        break;
                    // CN4 and CN5 take the same LX path as BN2 and BN7, and C10 and C11 below use
                    // PacketMAC with the same four arguments.
                    case "CN4":
                        this.RequestPacket.PacketLX.MakeInit(loopId, deviceId, UsClient.enumDeviceType.CN4);
                        this.RequestPacket.PacketFGR.Timeouts = (Int16)(5000); //1000은 1초
                        this.RequestPacket.PacketLX.FingerDataWrite(idDigit, cardId, masterflag, fingerdata);
                        break;
                    case "C10":
                        this.RequestPacket.PacketMAC.MakeInit(loopId, deviceId, UsClient.enumDeviceType.C10);
                        this.RequestPacket.PacketFGR.Timeouts = (Int16)(5000); //1000은 1초
                        this.RequestPacket.PacketMAC.FingerDataWrite(idDigit, cardId, masterflag, fingerdata);
                        break;
                    case "C11":
                        this.RequestPacket.PacketMAC.MakeInit(loopId, deviceId, UsClient.enumDeviceType.C11);
                        this.RequestPacket.PacketFGR.Timeouts = (Int16)(5000); //1000은 1초
                        this.RequestPacket.PacketMAC.FingerDataWrite(idDigit, cardId, masterflag, fingerdata);
                        break;
                    case "CN5":
                        this.RequestPacket.PacketLX.MakeInit(loopId, deviceId, UsClient.enumDeviceType.CN5);
                        this.RequestPacket.PacketFGR.Timeouts = (Int16)(5000); //1000은 1초
                        this.RequestPacket.PacketLX.FingerDataWrite(idDigit, cardId, masterflag, fingerdata);
                        break;
                    default:
                        // An unlisted device type gets an empty result without any packet being executed.
                        return new ResponseData(null);
                }
                // Only reached after a branch has prepared a packet, because the default branch
                // returns before this line.
                return new ResponseData(this.ExecutePacket());
            }
            catch
            {
                // Catches every exception type, including overflow from the Int16 conversions, and
                // reports it as an empty result.
                return new ResponseData(null);
            }
        }
        #endregion

       

        #region "카드 정보 등록"

        /// <summary>
        /// 카드번호 임다이쎄 등록
        /// </summary>
        /// <param name="loop"></param>
        /// <param name="device"></param>
        /// <param name="deviceType"></param>
        /// <param name="cardNumber"></param>
        /// <param name="length"></param>
        /// <param name="password"></param>
        /// <param name="timeScheduleIndex"></param>
        /// <param name="holidayTimeScheduleIndex"></param>
        /// <param name="accessReader"></param>
        /// <param name="privilegeCode"></param>
        /// <param name="lostCard"></param>
        /// <param name="startTime"></param>
        /// <param name="endTime"></param>
        /// <param name="readerId"></param>
        /// <param name="readerNumber"></param>
        /// <returns></returns>
        public ResponseData RegisterCard(int loop, int device, string deviceType, string cardNumber, string length, string password, string timeScheduleIndex, string holidayTimeScheduleIndex, string accessReader, string privilegeCode, string lostCard, string startTime, string endTime, string readerId, string readerNumber)
        {
            // This check sits outside the try, so an inactive connection reaches the caller as an
            // exception instead of being turned into an empty ResponseData.
            if (this.IsConnect == false)
                throw new Exception("Connection is inactive");


            try
            {
                Int16 loopId = Convert.ToInt16(loop);
                Int16 deviceId = Convert.ToInt16(device);
                

                // Only C35 is handled here. Every other device type falls out of the switch to the
                // empty result below, without any packet being run.
                switch (deviceType)
                {
                    case "C35":
                        this.RequestPacket.PacketIMDC.MakeInit(loopId, deviceId, UsClient.enumDeviceType.C35);
                        // The loop number is converted to Int16 a second time here for
                        // GetCommType, and its result is set as the communication type before the
                        // card data is added.
                        this.RequestPacket.PacketIMDC.CommType = Convert.ToInt16(new ConvertCode().GetCommType(Convert.ToInt16(loop)));
                        // All twelve card fields are passed as strings in this fixed positional
                        // order, so swapping two arguments would not be caught at compile time.
                        this.RequestPacket.PacketIMDC.CardIdRegister(cardNumber,
                                                                    length,
                                                                    password,
                                                                    timeScheduleIndex,
                                                                    holidayTimeScheduleIndex,
                                                                    accessReader,
                                                                    privilegeCode,
                                                                    lostCard,
                                                                    startTime,
                                                                    endTime,
                                                                    readerId,
                                                                    readerNumber);
                        // This case ends with a return instead of a break, so the line after the
                        // switch is only reached by device types other than C35.
                        return new ResponseData(this.ExecutePakcet());
                }


                // Device types other than C35 reach this line and get an empty result.
                return new ResponseData(null);
            }
            catch
            {
                return new ResponseData(null);
            }
        }

        /// <summary>
        /// 카드번호 파일로 저장
        /// </summary>
        /// <param name="loop"></param>
        /// <param name="device"></param>
        public void CardIdDataFileSaveToIMDC(int loop, int device)
        {
            // As in RegisterCard, an inactive connection throws before the try, so this exception
            // reaches the caller.
            if (this.IsConnect == false)
                throw new Exception("Connection is inactive");

            try
            {
                Int16 loopId = Convert.ToInt16(loop);
                Int16 deviceId = Convert.ToInt16(device);

                // The device type is fixed to C35 here, whatever device the loop and device
                // numbers point to.
                this.RequestPacket.PacketIMDC.MakeInit(loopId, deviceId, UsClient.enumDeviceType.C35);
                this.RequestPacket.PacketIMDC.CommType = Convert.ToInt16(new ConvertCode().GetCommType(Convert.ToInt16(loop)));
                // The method returns nothing, and the empty catch discards any exception, so the
                // caller gets no sign of success or failure.
                this.RequestPacket.PacketIMDC.CardIdDataFileSave();
            }
            catch
            {
            }
        }


        /// <summary>
        /// 마스터카드를 Mac으로 등록
        /// </summary>
        /// <param name="loop"></param>
        /// <param name="device"></param>
        /// <param name="devicetype"></param>
        /// <param name="idDigit"></param>
        /// <param name="cardid"></param>
        /// <param name="password"></param>
        /// <param name="masterFlag"></param>
        /// <param name="useFinger"></param>
        /// <param name="masterIndex"></param>
        /// <returns></returns>
        public ResponseData SendMasterCardToMac(int loop, int device, string devicetype, string idDigit, string cardid, string password, string masterFlag, string useFinger, string masterIndex, string fingerCnt)
        {

            // Writes a master card to a C10 or C11 unit.
            try
            {
                Int16 loopId = Convert.ToInt16(loop);
                Int16 deviceId = Convert.ToInt16(device);

                // A device type other than C10 or C11 gets an empty result without any packet
                // being executed.
                switch (devicetype)
                {
                    default:
                        return new ResponseData(null);
                    case "C10":
                        //단말기 번호 주의해서 들어가기!
                        this.RequestPacket.PacketMAC.MakeInit(loopId, deviceId, UsClient.enumDeviceType.C10);
                        // Apart from idDigit, cardid, password, useFinger and fingerCnt, every
                        // argument is a fixed literal: ten zeros, three "1" values and five "0000"
                        // values. C10 and C11 use identical values.
                        this.RequestPacket.PacketMAC.MasterCardWrite(idDigit, cardid, password, useFinger, "0000000000", fingerCnt, "1", "1", "1", "0000", "0000", "0000", "0000", "0000");
                        break;
                    case "C11":
                        //단말기 번호 주의해서 들어가기!
                        this.RequestPacket.PacketMAC.MakeInit(loopId, deviceId, UsClient.enumDeviceType.C11);
                        this.RequestPacket.PacketMAC.MasterCardWrite(idDigit, cardid, password, useFinger, "0000000000", fingerCnt, "1", "1", "1", "0000", "0000", "0000", "0000", "0000");
                        break;
                }
                
                // The packet prepared in the C10 or C11 branch is run, and the result is wrapped.
                return new ResponseData(ExecutePacket());
            }
            catch
            {
                // Catches every exception type, including overflow from the Int16 conversions.
                return new ResponseData(null);
            }
        }

        /// <summary>
        /// 마스터 카드 정보 등록
        /// </summary>
        /// <param name="loop"></param>
        /// <param name="device"></param>
        /// <param name="devicetype"></param>
        /// <param name="idDigit"></param>
        /// <param name="cardid"></param>
        /// <param name="password"></param>
        /// <param name="masterFlag"></param>
        /// <param name="useFinger"></param>
        /// <param name="masterIndex"></param>
        public ResponseData SendMasterCardToBioDevice(int loop, int device, string devicetype, string idDigit, string cardid, string password, string masterFlag, string useFinger, string masterIndex)
        {
            // Writes a master card to a wide range of device types. How many fields are sent
            // depends on which packet the device type maps to.
            try
            {
                Int16 loopId = Convert.ToInt16(loop);
                Int16 deviceId = Convert.ToInt16(device);

                // Unlisted device types do not build a packet and get an empty result without any
                // packet being executed.
                switch (devicetype)
                {
                    default:
                        return new ResponseData(null);
                    // The STAR models C04, C29, C06, C54, CN1 and CN2 take only the card id and
                    // password.
                    case "C04":
                        this.RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.C04);
                        this.RequestPacket.PacketSTAR.MasterCardWrite(cardid, password);
                        break;
                    case "C29":
                        this.RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.C29);
                        this.RequestPacket.PacketSTAR.MasterCardWrite(cardid, password);
                        break;
                    case "C06":
                        this.RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.C06);
                        this.RequestPacket.PacketSTAR.MasterCardWrite(cardid, password);
                        break;
                    case "C54":
                        this.RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.C54);
                        this.RequestPacket.PacketSTAR.MasterCardWrite(cardid, password);
                        break;
                    case "CN1":
                        this.RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.CN1);
                        this.RequestPacket.PacketSTAR.MasterCardWrite(cardid, password);
                        break;
                    case "CN2":
                        this.RequestPacket.PacketSTAR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.CN2);
                        this.RequestPacket.PacketSTAR.MasterCardWrite(cardid, password);
                        break;
                    // CN3 and CN6 pass the literal "0" in the fifth position, where CN4, CN5, BN2
                    // and BN7 pass useFinger, so useFinger has no effect for these two models.
                    case "CN3":
                        this.RequestPacket.PacketLX.MakeInit(loopId, deviceId, UsClient.enumDeviceType.CN3);
                        this.RequestPacket.PacketLX.MasterCardWrite(idDigit, cardid, password, masterFlag, "0", masterIndex);
                        break;
                    case "CN6":
                        this.RequestPacket.PacketLX.MakeInit(loopId, deviceId, UsClient.enumDeviceType.CN6);
                        this.RequestPacket.PacketLX.MasterCardWrite(idDigit, cardid, password, masterFlag, "0", masterIndex);
                        break;
                    case "CN4":
                        this.RequestPacket.PacketLX.MakeInit(loopId, deviceId, UsClient.enumDeviceType.CN4);
                        this.RequestPacket.PacketLX.MasterCardWrite(idDigit, cardid, password, masterFlag, useFinger, masterIndex);
                        break;
                    case "C10":
                        this.RequestPacket.PacketMAC.MakeInit(loopId, deviceId, UsClient.enumDeviceType.C10);
                        // The 14-argument MAC call gets empty strings in positions 4 to 10 and 14,
                        // with masterFlag, useFinger and masterIndex in positions 11 to 13. This
                        // differs from SendMasterCardToMac, which puts useFinger in position 4 and
                        // fills the other positions with fixed values.
                        this.RequestPacket.PacketMAC.MasterCardWrite(idDigit, cardid, password, "", "", "", "", "", "", "", masterFlag, useFinger, masterIndex, "");
                        break;
                    case "C11":
                        this.RequestPacket.PacketMAC.MakeInit(loopId, deviceId, UsClient.enumDeviceType.C11);
                        this.RequestPacket.PacketMAC.MasterCardWrite(idDigit, cardid, password, "", "", "", "", "", "", "", masterFlag, useFinger, masterIndex,"");
                        break;
                    case "CN5":
                        this.RequestPacket.PacketLX.MakeInit(loopId, deviceId, UsClient.enumDeviceType.CN5);
                        this.RequestPacket.PacketLX.MasterCardWrite(idDigit, cardid, password, masterFlag, useFinger, masterIndex);
                        break;
                    case "BN2":
                        this.RequestPacket.PacketLX.MakeInit(loopId, deviceId, UsClient.enumDeviceType.BN2);
                        this.RequestPacket.PacketLX.MasterCardWrite(idDigit, cardid, password, masterFlag, useFinger, masterIndex);
                        break;
                    case "BN7":
                        this.RequestPacket.PacketLX.MakeInit(loopId, deviceId, UsClient.enumDeviceType.BN7);
                        this.RequestPacket.PacketLX.MasterCardWrite(idDigit, cardid, password, masterFlag, useFinger, masterIndex);
                    break;
                    // The FGR models B30, B97, B45 and B62 take only the card id and password,
                    // like the STAR models.
                    case "B30":
                        this.RequestPacket.PacketFGR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.B30);
                        this.RequestPacket.PacketFGR.MasterCardWrite(cardid, password);
                        break;
                    case "B97":
                        this.RequestPacket.PacketFGR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.B97);
                        this.RequestPacket.PacketFGR.MasterCardWrite(cardid, password);
                        break;
                    case "B45":
                        this.RequestPacket.PacketFGR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.B45);
                        this.RequestPacket.PacketFGR.MasterCardWrite(cardid, password);
                        break;
                    case "B62":
                        this.RequestPacket.PacketFGR.MakeInit(loopId, deviceId, UsClient.enumDeviceType.B62);
                        this.RequestPacket.PacketFGR.MasterCardWrite(cardid, password);
                        break;
                   
                }
                // Only reached after a branch has prepared a packet; unlisted types have already
                // returned an empty result.
                return new ResponseData(ExecutePacket());
            }
            catch
            {
                // Catches every exception type, including overflow from the Int16 conversions, and
                // reports it as an empty result.
                return new ResponseData(null);
            }
        }
        #endregion

    }
}
