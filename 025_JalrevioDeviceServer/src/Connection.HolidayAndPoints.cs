using System;





namespace Jalrevio.Device.Server
{
	/// <summary>
	/// Device server 와 connection 하여 패킷을 통신하는 클래스.
	/// </summary>
	public sealed partial class Connection
	{
		/// <summary>
		/// 유무선 컨트롤러에 휴일패킷을 전송한다.
		/// </summary>
		/// <param name="loopId">루프아이디</param>
		/// <param name="deviceId">디바이스아이디</param>
		/// <param name="strIndexNo">홀리데이번호</param>
		/// <param name="strHolidayData">홀리데이정보</param>
		public ResponseData SendHolidayData(string controllerTypeCode, int loopId, int deviceId, string strIndexNo, string strHolidayData)
		{
			// Convert.ToInt16 throws an OverflowException for any id outside -32768..32767, so a
			// loop or device id of 40000 goes straight to the catch and yields an empty response
			// instead of reaching the device.
			try
			{
				short loopIDTransData = Convert.ToInt16(loopId); //루프아이디
				short deviceIDTransData = Convert.ToInt16(deviceId); //디바이스아이디
				// A type code not listed below reaches ExecutePacket without any packet being
				// prepared in this call, so each new controller model must get its own case here.
				switch(controllerTypeCode) //컨트롤러타입코드
				{
				case "C33": //외부출입기
					// MakeInit must run before the write call on the same packet object, because
					// it sets the loop id, device id and device type that the write builds on; the
					// EL, ITDC, MAC, LX and STAR builders all live on the one _requestPacket field
					// and are reused across calls.
					_requestPacket.PacketEL.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_EL_SIGN2007); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketEL.HolidayWrite(strIndexNo, strHolidayData); //Api홀리데이 라이트(구역번호,홀리데이정보)
					break;
				case "C34": //외부출입기(개방형)
					// C34 and C51 share the ITDC builder and differ only in the device type passed
					// here, so the type value is the only thing that tells the two models apart.
					_requestPacket.PacketITDC.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_ITDC); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketITDC.HolidayWrite(strIndexNo, strHolidayData); //Api홀리데이 라이트(구역번호,홀리데이정보)
					break;
				case "C51": //외부출입기(개방형)
					_requestPacket.PacketITDC.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_ITDC_KEY); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketITDC.HolidayWrite(strIndexNo, strHolidayData); //Api홀리데이 라이트(구역번호,홀리데이정보)
					break;
				// The LX builder serves both the 2-door and the 4-door models; the _C4 device type
				// passed to MakeInit is what separates CN3 and CN6 from CN4 and CN5.
				case "CN4": //2도어(개방형)
					_requestPacket.PacketLX.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_ITDC_LX); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketLX.HolidayWrite(strIndexNo, strHolidayData); //Api홀리데이 라이트(구역번호,홀리데이정보)
					break;
				case "C10": //MCard외부출입기
					_requestPacket.PacketMAC.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_MAC); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketMAC.HolidayWrite(strIndexNo, strHolidayData); //Api홀리데이 라이트(구역번호,홀리데이정보)
					break;
				case "C11": //MCard외부출입기
					_requestPacket.PacketMAC.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_MAC_KEY); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketMAC.HolidayWrite(strIndexNo, strHolidayData); //Api홀리데이 라이트(구역번호,홀리데이정보)
					break;
				case "CN5": //2도어(MCard)
					_requestPacket.PacketLX.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_MAC_LX); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketLX.HolidayWrite(strIndexNo, strHolidayData); //Api홀리데이 라이트(구역번호,홀리데이정보)
					break;
				case "CN3": //4도어(개방형)
					_requestPacket.PacketLX.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_ITDC_LX_C4); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketLX.HolidayWrite(strIndexNo, strHolidayData); //Api홀리데이 라이트(구역번호,홀리데이정보)
					break;
				case "CN6": //4도어(MCard)
					_requestPacket.PacketLX.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_MAC_LX_C4); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketLX.HolidayWrite(strIndexNo, strHolidayData); //Api홀리데이 라이트(구역번호,홀리데이정보)
					break;
				// Every STAR-family model from here down takes identical arguments and differs
				// only in its device type, so adding a model in this family means adding just a
				// case with its own enum value.
				case "C04": //2도어(자석)
					_requestPacket.PacketSTAR.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_STAR_STD); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketSTAR.HolidayWrite(strIndexNo, strHolidayData); //Api홀리데이 라이트(구역번호,홀리데이정보)
					break;
				case "C29": //2도어(MCard)
					_requestPacket.PacketSTAR.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_MSTAR_STD); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketSTAR.HolidayWrite(strIndexNo, strHolidayData); //Api홀리데이 라이트(구역번호,홀리데이정보)
					break;
				case "C15": //4도어(자석)
					_requestPacket.PacketSTAR.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_STAR_STD_C4); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketSTAR.HolidayWrite(strIndexNo, strHolidayData); //Api홀리데이 라이트(구역번호,홀리데이정보)
					break;
				case "C37": //4도어(MCard)
					_requestPacket.PacketSTAR.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_MSTAR_STD_C4); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketSTAR.HolidayWrite(strIndexNo, strHolidayData); //Api홀리데이 라이트(구역번호,홀리데이정보)
					break;
				case "C06": //2도어(LOCK)
					_requestPacket.PacketSTAR.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_SFR310RW_LOCK); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketSTAR.HolidayWrite(strIndexNo, strHolidayData); //Api홀리데이 라이트(구역번호,홀리데이정보)
					break;
				case "C54": //2도어(MCARD-LOCK)
					_requestPacket.PacketSTAR.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_M4ERT_LOCK); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketSTAR.HolidayWrite(strIndexNo, strHolidayData); //Api홀리데이 라이트(구역번호,홀리데이정보)
					break;
				case "CN1": //2도어(자석-방범)
					_requestPacket.PacketSTAR.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_STAR_200); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketSTAR.HolidayWrite(strIndexNo, strHolidayData); //Api홀리데이 라이트(구역번호,홀리데이정보)
					break;
				case "CN2": //2도어(MCard-방범)
					_requestPacket.PacketSTAR.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_MSTAR_STD_888); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketSTAR.HolidayWrite(strIndexNo, strHolidayData); //Api홀리데이 라이트(구역번호,홀리데이정보)
					break;
				}
				// ExecutePacket sends whatever the case above prepared on _requestPacket, and its
				// reply is wrapped as is; a failed send lands in the catch below rather than here.
				return new ResponseData(this.ExecutePacket());
			}
			catch
			{
				// The bare catch absorbs every failure, from the id conversion, the packet
				// builders or ExecutePacket alike, so callers only ever see a ResponseData built
				// from null and cannot tell which step failed.
				return new ResponseData(null);
			}
		}
		
		/// <summary>
		/// 유무선 컨트롤러에 입출력 테이블을 전송한다.
		/// </summary>
		/// <param name="loopId">루프아이디</param>
		/// <param name="deviceId">디바이스아이디</param>
		/// <param name="strIndexNo">구역번호</param>
		/// <param name="strTimescheduleCode">타임스케줄코드</param>
		/// <param name="strInputData">입출력테이블</param>
		public ResponseData SendInputPointData(string controllerTypeCode, int loopId, int deviceId, string strIndexNo, string strTimescheduleCode, string strInputData) //입출력테이블 설정
		{
			// Same flow as SendHolidayData: convert the ids, prepare the builder chosen by the
			// type code, then send, with any exception turned into an empty response.
			try
			{
				// An id that does not fit in a short throws here and ends in the empty response
				// below.
				short loopIDTransData = Convert.ToInt16(loopId); //루프아이디
				short deviceIDTransData = Convert.ToInt16(deviceId); //디바이스아이디
				switch(controllerTypeCode) //컨트롤러타입코드
				{
				// The EL, MAC, LX and STAR builders all take the index number, the time schedule
				// code and the table, in that order.
				case "C33": //외부출입기
					_requestPacket.PacketEL.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_EL_SIGN2007); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketEL.InoutTableWrite(strIndexNo, strTimescheduleCode, strInputData); //APi입출력테이블라이트(구역번호,타임스케줄코드,입출력테이블)
					break;
				// The ITDC builder's table write takes no time schedule code, so for C34 and C51
				// strTimescheduleCode is accepted by this method but never sent.
				case "C34": //외부출입기(개방형)
					_requestPacket.PacketITDC.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_ITDC); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketITDC.InoutTableWrite(strIndexNo, strInputData); //APi입출력테이블라이트(구역번호,입출력테이블)
					break;
				case "C51": //외부출입기(개방형)
					_requestPacket.PacketITDC.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_ITDC_KEY); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketITDC.InoutTableWrite(strIndexNo, strInputData); //APi입출력테이블라이트(구역번호,입출력테이블)
					break;
				case "CN4": //2도어(개방형)
					_requestPacket.PacketLX.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_ITDC_LX); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketLX.InoutTableWrite(strIndexNo, strTimescheduleCode, strInputData); //APi입출력테이블라이트(구역번호,타임스케줄코드,입출력테이블)
					break;
				case "C10": //MCard외부출입기
					_requestPacket.PacketMAC.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_MAC); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketMAC.InoutTableWrite(strIndexNo, strTimescheduleCode, strInputData); //APi입출력테이블라이트(구역번호,타임스케줄코드,입출력테이블)
					break;
				case "C11": //MCard외부출입기
					_requestPacket.PacketMAC.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_MAC_KEY); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketMAC.InoutTableWrite(strIndexNo, strTimescheduleCode, strInputData); //APi입출력테이블라이트(구역번호,타임스케줄코드,입출력테이블)
					break;
				case "CN5": //2도어(MCard)
					_requestPacket.PacketLX.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_MAC_LX); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketLX.InoutTableWrite(strIndexNo, strTimescheduleCode, strInputData); //APi입출력테이블라이트(구역번호,타임스케줄코드,입출력테이블)
					break;
				case "CN3": //4도어(개방형)
					_requestPacket.PacketLX.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_ITDC_LX_C4); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketLX.InoutTableWrite(strIndexNo, strTimescheduleCode, strInputData); //APi입출력테이블라이트(구역번호,타임스케줄코드,입출력테이블)
					break;
				case "CN6": //4도어(MCard)
					_requestPacket.PacketLX.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_MAC_LX_C4); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketLX.InoutTableWrite(strIndexNo, strTimescheduleCode, strInputData); //APi입출력테이블라이트(구역번호,타임스케줄코드,입출력테이블)
					break;
				case "C04": //2도어(자석)
					_requestPacket.PacketSTAR.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_STAR_STD); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketSTAR.InoutTableWrite(strIndexNo, strTimescheduleCode, strInputData); //APi입출력테이블라이트(구역번호,타임스케줄코드,입출력테이블)
					break;
				case "C29": //2도어(MCard)
					_requestPacket.PacketSTAR.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_MSTAR_STD); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketSTAR.InoutTableWrite(strIndexNo, strTimescheduleCode, strInputData); //APi입출력테이블라이트(구역번호,타임스케줄코드,입출력테이블)
					break;
				case "C15": //4도어(자석)
					_requestPacket.PacketSTAR.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_STAR_STD_C4); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketSTAR.InoutTableWrite(strIndexNo, strTimescheduleCode, strInputData); //APi입출력테이블라이트(구역번호,타임스케줄코드,입출력테이블)
					break;
				case "C37": //4도어(MCard)
					_requestPacket.PacketSTAR.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_MSTAR_STD_C4); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketSTAR.InoutTableWrite(strIndexNo, strTimescheduleCode, strInputData); //APi입출력테이블라이트(구역번호,타임스케줄코드,입출력테이블)
					break;
				case "C06": //2도어(LOCK)
					_requestPacket.PacketSTAR.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_SFR310RW_LOCK); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketSTAR.InoutTableWrite(strIndexNo, strTimescheduleCode, strInputData); //APi입출력테이블라이트(구역번호,타임스케줄코드,입출력테이블)
					break;
				case "C54": //2도어(MCARD-LOCK)
					_requestPacket.PacketSTAR.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_M4ERT_LOCK); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketSTAR.InoutTableWrite(strIndexNo, strTimescheduleCode, strInputData); //APi입출력테이블라이트(구역번호,타임스케줄코드,입출력테이블)
					break;
				case "CN1": //2도어(자석-방범)
					_requestPacket.PacketSTAR.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_STAR_200); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketSTAR.InoutTableWrite(strIndexNo, strTimescheduleCode, strInputData); //APi입출력테이블라이트(구역번호,타임스케줄코드,입출력테이블)
					break;
				case "CN2": //2도어(MCard-방범)
					_requestPacket.PacketSTAR.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_MSTAR_STD_888); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketSTAR.InoutTableWrite(strIndexNo, strTimescheduleCode, strInputData); //APi입출력테이블라이트(구역번호,타임스케줄코드,입출력테이블)
					break;
				}
				// The reply comes from the packet prepared in the matching case; an unlisted type
				// code prepares nothing in this call.
				return new ResponseData(this.ExecutePacket());
			}
			catch
			{
				// Any failure, including a bad id conversion, gives a ResponseData built from
				// null.
				return new ResponseData(null);
			}
		}
		
		/// <summary>
		/// 유무선 컨트롤러에 출력동작 패킷을 전송한다.
		/// </summary>
		/// <param name="loopId">루프아이디</param>
		/// <param name="deviceId">디바이스아이디</param>
		/// <param name="strOutputPortNo">출력포트 번호</param>
		/// <param name="strOutputStatus">출력포트 상태</param>
		/// <param name="strOutputTime">출력포트 시간</param>
		public ResponseData SendOutputPointOperation(string controllerTypeCode, int loopId, int deviceId, string strOutputPortNo, string strOutputStatus, string strOutputTime) //출력동작
		{
			// Only the ITDC, LX, MAC and STAR families get an output command here; C33 has a case
			// in the holiday and table methods but none in this switch.
			try
			{
				// An id outside the short range throws here and ends in the empty response below.
				short loopIDTransData = Convert.ToInt16(loopId); //루프아이디
				short deviceIDTransData = Convert.ToInt16(deviceId); //디바이스아이디
				switch(controllerTypeCode) //컨트롤러타입코드
				{
				case "C34": //외부출입기(개방형)
					_requestPacket.PacketITDC.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_ITDC); //루프아이디,디바이스아이디,공통타입 초기화
					// Port number, status and time are passed on as strings, in that order, with
					// no checks in this method; the builders receive them unchanged.
					_requestPacket.PacketITDC.OutputPortWrite(strOutputPortNo, strOutputStatus, strOutputTime); //APi출력동작라이트(출력구역번호,출력포트상태,출력시간)
					break;
				case "C51": //외부출입기(개방형)
					_requestPacket.PacketITDC.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_ITDC_KEY); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketITDC.OutputPortWrite(strOutputPortNo, strOutputStatus, strOutputTime); //APi출력동작라이트(출력구역번호,출력포트상태,출력시간)
					break;
				case "CN4": //2도어(개방형)
					_requestPacket.PacketLX.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_ITDC_LX); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketLX.OutputPortWrite(strOutputPortNo, strOutputStatus, strOutputTime); //APi출력동작라이트(출력구역번호,출력포트상태,출력시간)
					break;
				case "C10": //MCard외부출입기
					_requestPacket.PacketMAC.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_MAC); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketMAC.OutputPortWrite(strOutputPortNo, strOutputStatus, strOutputTime); //APi출력동작라이트(출력구역번호,출력포트상태,출력시간)
					break;
				case "C11": //MCard외부출입기
					_requestPacket.PacketMAC.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_MAC_KEY); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketMAC.OutputPortWrite(strOutputPortNo, strOutputStatus, strOutputTime); //APi출력동작라이트(출력구역번호,출력포트상태,출력시간)
					break;
				case "CN5": //2도어(MCard)
					_requestPacket.PacketLX.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_MAC_LX); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketLX.OutputPortWrite(strOutputPortNo, strOutputStatus, strOutputTime); //APi출력동작라이트(출력구역번호,출력포트상태,출력시간)
					break;
				case "CN3": //4도어(개방형)
					_requestPacket.PacketLX.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_ITDC_LX_C4); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketLX.OutputPortWrite(strOutputPortNo, strOutputStatus, strOutputTime); //APi출력동작라이트(출력구역번호,출력포트상태,출력시간)
					break;
				case "CN6": //4도어(MCard)
					_requestPacket.PacketLX.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_MAC_LX_C4); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketLX.OutputPortWrite(strOutputPortNo, strOutputStatus, strOutputTime); //APi출력동작라이트(출력구역번호,출력포트상태,출력시간)
					break;
				case "C04": //2도어(자석)
					_requestPacket.PacketSTAR.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_STAR_STD); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketSTAR.OutputPortWrite(strOutputPortNo, strOutputStatus, strOutputTime); //APi출력동작라이트(출력구역번호,출력포트상태,출력시간)
					break;
				case "C29": //2도어(MCard)
					_requestPacket.PacketSTAR.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_MSTAR_STD); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketSTAR.OutputPortWrite(strOutputPortNo, strOutputStatus, strOutputTime); //APi출력동작라이트(출력구역번호,출력포트상태,출력시간)
					break;
				case "C15": //4도어(자석)
					_requestPacket.PacketSTAR.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_STAR_STD_C4); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketSTAR.OutputPortWrite(strOutputPortNo, strOutputStatus, strOutputTime); //APi출력동작라이트(출력구역번호,출력포트상태,출력시간)
					break;
				case "C37": //4도어(MCard)
					_requestPacket.PacketSTAR.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_MSTAR_STD_C4); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketSTAR.OutputPortWrite(strOutputPortNo, strOutputStatus, strOutputTime); //APi출력동작라이트(출력구역번호,출력포트상태,출력시간)
					break;
				case "C06": //2도어(LOCK)
					_requestPacket.PacketSTAR.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_SFR310RW_LOCK); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketSTAR.OutputPortWrite(strOutputPortNo, strOutputStatus, strOutputTime); //APi출력동작라이트(출력구역번호,출력포트상태,출력시간)
					break;
				case "C54": //2도어(MCARD-LOCK)
					_requestPacket.PacketSTAR.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_M4ERT_LOCK); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketSTAR.OutputPortWrite(strOutputPortNo, strOutputStatus, strOutputTime); //APi출력동작라이트(출력구역번호,출력포트상태,출력시간)
					break;
				case "CN1": //2도어(자석-방범)
					_requestPacket.PacketSTAR.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_STAR_200); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketSTAR.OutputPortWrite(strOutputPortNo, strOutputStatus, strOutputTime); //APi출력동작라이트(출력구역번호,출력포트상태,출력시간)
					break;
				case "CN2": //2도어(MCard-방범)
					_requestPacket.PacketSTAR.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_MSTAR_STD_888); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketSTAR.OutputPortWrite(strOutputPortNo, strOutputStatus, strOutputTime); //APi출력동작라이트(출력구역번호,출력포트상태,출력시간)
					break;
				}
				// The reply reflects the command prepared in the matching case above.
				return new ResponseData(this.ExecutePacket());
			}
			catch
			{
				// Any exception while preparing or sending the output command gives a ResponseData
				// built from null.
				return new ResponseData(null);
			}
		} 
		/// <summary>
		/// 2WaySMC I/F PCB에 FirmWare Update 패킷을 전송한다.
		/// </summary>
		/// <param name="loopId">루프아이디</param>
		/// <param name="deviceId">디바이스아이디</param>
		/// <param name="strFIle">File의 경로</param>
		public ResponseData FirmWareUpdate(string controllerTypeCode, int loopId, int deviceId, string strFIle)
		{
			// Every case in this switch ends in break with no builder call, so ExecutePacket below
			// runs without MakeInit in this call, and strFIle is never read.
			try
			{
				// These conversions still throw for ids outside the short range, which is then the
				// only way this method can return the empty response before the send.
				short loopIDTransData = Convert.ToInt16(loopId); //루프아이디
				short deviceIDTransData = Convert.ToInt16(deviceId); //디바이스아이디
				switch(controllerTypeCode) //컨트롤러타입코드
				{
				case "B30": //Cyber다함께지문인식기
				case "B45":
				case "B97":
				case "B62":
					break;
				case "C35": //2Way SMC I/F PCB
					break;
				}
				return new ResponseData(this.ExecutePacket());
			}
			catch
			{
				// Any exception gives a ResponseData built from null.
				return new ResponseData(null);
			}
		}
		/// <summary>
		/// 유무선 컨트롤러에 Card ID Number를 전송요청한다.
		/// </summary>
		/// <param name="loopId">루프아이디</param>
		/// <param name="deviceId">디바이스아이디</param>
		public ResponseData CardIdNumber(string controllerTypeCode, int loopId, int deviceId)
		{
			// This switch covers the widest set of models in the file, including the B-series
			// fingerprint readers and the BN series, which appear in no other switch here.
			try
			{
				// An id outside the short range throws here and ends in the empty response below.
				short loopIDTransData = Convert.ToInt16(loopId); //루프아이디
				short deviceIDTransData = Convert.ToInt16(deviceId); //디바이스아이디
				switch(controllerTypeCode) //컨트롤러타입코드
				{
				// The ITDC and EL builders' card count read takes no argument, while the LX, MAC,
				// STAR and FGR builders are passed "0".
				case "C34": //외부출입기(개방형)
					_requestPacket.PacketITDC.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_ITDC); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketITDC.CardIDCountRead(); //카드ID 리드
					break;
				case "C51": //외부출입기(개방형)
					_requestPacket.PacketITDC.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_ITDC_KEY); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketITDC.CardIDCountRead(); //카드ID 리드
					break;
				case "CN4": //2도어(개방형)
					_requestPacket.PacketLX.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_ITDC_LX); //루프아이디,디바이스아이디,공통타입 초기화
					// Every builder that takes an argument gets the literal "0" in every case of
					// this switch, so this method never varies that argument by model.
					_requestPacket.PacketLX.CardIDCountRead("0"); //카드ID 리드
					break;
				case "C10": //MCard외부출입기
					_requestPacket.PacketMAC.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_MAC); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketMAC.CardIDCountRead("0"); //카드ID 리드
					break;
				case "C11": //MCard외부출입기
					_requestPacket.PacketMAC.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_MAC_KEY); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketMAC.CardIDCountRead("0"); //카드ID 리드
					break;
				case "CN5": //2도어(MCard)
					_requestPacket.PacketLX.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_MAC_LX); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketLX.CardIDCountRead("0"); //카드ID 리드
					break;
				case "CN3": //4도어(개방형)
					_requestPacket.PacketLX.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_ITDC_LX_C4); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketLX.CardIDCountRead("0"); //카드ID 리드
					break;
				case "CN6": //4도어(MCard)
					_requestPacket.PacketLX.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_MAC_LX_C4); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketLX.CardIDCountRead("0"); //카드ID 리드
					break;
				case "C04": //2도어(자석)
					_requestPacket.PacketSTAR.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_STAR_STD); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketSTAR.CardIDCountRead("0"); //카드ID 리드
					break;
				case "C29": //2도어(MCard)
					_requestPacket.PacketSTAR.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_MSTAR_STD); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketSTAR.CardIDCountRead("0"); //카드ID 리드
					break;
				case "C15": //4도어(자석)
					_requestPacket.PacketSTAR.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_STAR_STD_C4); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketSTAR.CardIDCountRead("0"); //카드ID 리드
					break;
				case "C37": //4도어(MCard)
					_requestPacket.PacketSTAR.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_MSTAR_STD_C4); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketSTAR.CardIDCountRead("0"); //카드ID 리드
					break;
				case "C06": //2도어(LOCK)
					_requestPacket.PacketSTAR.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_SFR310RW_LOCK); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketSTAR.CardIDCountRead("0"); //카드ID 리드
					break;
				case "C54": //2도어(MCARD-LOCK)
					_requestPacket.PacketSTAR.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_M4ERT_LOCK); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketSTAR.CardIDCountRead("0"); //카드ID 리드
					break;
				case "CN1": //2도어(자석-방범)
					_requestPacket.PacketSTAR.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_STAR_200); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketSTAR.CardIDCountRead("0"); //카드ID 리드
					break;
				case "CN2": //2도어(MCard-방범)
					_requestPacket.PacketSTAR.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_MSTAR_STD_888); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketSTAR.CardIDCountRead("0"); //카드ID 리드
					break;
				// The four fingerprint readers share the FGR builder and differ only in the device
				// type given to MakeInit.
				case "B30": //Cyber다함께지문인식기
					_requestPacket.PacketFGR.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_FGR_TOGETHER); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketFGR.CardIDCountRead("0"); //카드ID 리드
					break;
				case "B45": //FD-600
					_requestPacket.PacketFGR.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_FD600); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketFGR.CardIDCountRead("0"); //카드ID 리드
					break;
				case "B97": //Net광역지문인식기
					_requestPacket.PacketFGR.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_NETFGR); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketFGR.CardIDCountRead("0"); //카드ID 리드
					break;
				case "B62": //AWS단독지문인식기
					_requestPacket.PacketFGR.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_FGR_STANDALONE); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketFGR.CardIDCountRead("0"); //카드ID 리드
					break;
				// BN2 and BN7 use the LX builder, the same one as the CN door controllers, with
				// their own device types.
				case "BN2": //ECS-200
					_requestPacket.PacketLX.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_ECS); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketLX.CardIDCountRead("0"); //카드ID 리드
					break;
				case "BN7": //ECS-Net연계(NTFGR)
					_requestPacket.PacketLX.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_NTFGR); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketLX.CardIDCountRead("0"); //카드ID 리드
					break;
				// C33 is placed last in this switch; case order has no effect, since the type
				// codes are distinct string constants.
				case "C33": //외부출입기
					_requestPacket.PacketEL.MakeInit(loopIDTransData, deviceIDTransData, UsClient.enumDeviceType.TYPE_EL_SIGN2007); //루프아이디,디바이스아이디,공통타입 초기화
					_requestPacket.PacketEL.CardIDCountRead(); //카드ID 리드
					break;
				}
				// The reply is whatever the device returns for the count request prepared in the
				// matching case.
				return new ResponseData(this.ExecutePacket());
			}
			catch
			{
				// Any exception gives a ResponseData built from null, so callers must check for an
				// empty reply before reading a count.
				return new ResponseData(null);
			}
		}
	}
}
