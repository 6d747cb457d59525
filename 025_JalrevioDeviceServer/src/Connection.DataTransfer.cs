/*
 * Builds device-specific request packets on this Connection for one controller at a time,
 * addressed by a loop number and a device number, and executes them. Most public methods follow
 * the same steps. They narrow the loop and device ids to 16-bit values, pick a packet builder
 * (ITDC, STAR, LX, MAC or IMDC) and a device-type enum from a controller type code, call MakeInit
 * on that builder, add one command, then call ExecutePacket and wrap its return value in a
 * ResponseData. The builders live on the Connection and are set up again by each call, so a
 * request is built and executed within one method call. Exceptions raised inside each method's try
 * come back as a ResponseData built from null. SendFileToMac is the exception: it throws when the
 * connection is inactive, because it checks before entering its try.
 */
using System;
using UsClient;
using System.Net.Sockets;

namespace Jalrevio.Device.Server
{
    /// <summary>
    /// 소켓 연결을 생성하고 데이터를 주고받는 클래스입니다.
    /// </summary>
    public sealed partial class Connection
    {
        #region 장치에서 카드메모리 
        /// <summary>
        /// 전체 삭제 Request 결과 반환
        /// </summary>
        /// <returns>전체 삭제 Request 결과</returns>
        public ResponseData RecvCardMemory(string controllerTypeCode, int loopId, int deviceId)
        {
            // Conversion, builder setup and ExecutePacket all sit inside this try. Any failure,
            // including an out-of-range id or an error during execution, reaches the caller as a
            // ResponseData built from null rather than as an exception.
            try
            {
                // Convert.ToInt16 narrows the ids to short for MakeInit and throws
                // OverflowException outside -32768..32767. For example, loopId 3 becomes 3, while
                // deviceId 40000 throws, and the catch returns ResponseData(null) without anything
                // being executed.
                var loop = Convert.ToInt16(loopId);
                var device = Convert.ToInt16(deviceId);

                // Twelve controller codes have a case here, which is fewer than the schedule,
                // holiday and input-point reads: C06, C54, CN1 and CN2 are not listed. The ITDC
                // and STAR builders take the value "9" through CardIDMemoryWrite, while the LX
                // builder takes it through IDEventMemoryWrite.
                switch (controllerTypeCode)
                {
                    //9번 카드 메모리  Clear
                    case "C34":
                        // Each case calls MakeInit on the chosen builder first, with the enum that
                        // matches the code, and only then adds the command. C34 and C51 share the
                        // ITDC builder and differ only in IB2 versus IB2P.
                        _requestPacket.PacketITDC.MakeInit(loop, device, enumDeviceType.IB2);
                        _requestPacket.PacketITDC.CardIDMemoryWrite("9");
                        break;
                    case "C51":
                        _requestPacket.PacketITDC.MakeInit(loop, device, enumDeviceType.IB2P);
                        _requestPacket.PacketITDC.CardIDMemoryWrite("9");
                        break;
                    case "C04":
                        // C04, C29, C15 and C37 all use the STAR builder. Only the enum passed to
                        // MakeInit (STAR1, STAR1_E, STARC or STARS1) tells them apart.
                        _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.STAR1);
                        _requestPacket.PacketSTAR.CardIDMemoryWrite("9");
                        break;
                    case "C29":
                        _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.STAR1_E);
                        _requestPacket.PacketSTAR.CardIDMemoryWrite("9");
                        break;
                    case "C15":
                        _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.STARC);
                        _requestPacket.PacketSTAR.CardIDMemoryWrite("9");
                        break;

                    case "C37":
                        _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.STARS1);
                        _requestPacket.PacketSTAR.CardIDMemoryWrite("9");
                        break;

                    case "CN4":
                        // CN3 to CN6 all use the LX builder. Its enum varies as LX2P, LX2, LX5 and
                        // LX5P for CN3, CN4, CN5 and CN6 respectively.
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.LX2);
                        _requestPacket.PacketLX.IDEventMemoryWrite("9");
                        break;

                    case "C10": // MAC
                        _requestPacket.PacketMAC.MakeInit(loop, device, enumDeviceType.MAC2000);
                        break;

                    case "C11":
                        _requestPacket.PacketMAC.MakeInit(loop, device, enumDeviceType.MAC3000);
                        break;

                    case "CN5":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.LX5);
                        _requestPacket.PacketLX.IDEventMemoryWrite("9");
                        break;

                    case "CN3":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.LX2P);
                        _requestPacket.PacketLX.IDEventMemoryWrite("9");
                        break;

                    case "CN6":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.LX5P);
                        _requestPacket.PacketLX.IDEventMemoryWrite("9");
                        break;
                }

                // There is no default branch. A code that matches no case reaches ExecutePacket
                // without any builder call from this method, and ExecutePacket takes no arguments.
                return new ResponseData(ExecutePacket());
            }
            catch (Exception ex)
            {
                // ResponseData(null) is the single failure shape. The caught exception is not
                // passed on, so a caller cannot tell an overflow from an execution error.
                return new ResponseData(null);
            }
        }
        #endregion

        #region 시간제어 데이터 제어

        /// <summary>
        /// 시간제어 데이터 Request 결과 반환
        /// </summary>
        /// <param name="controllerTypeCode">장치 구분</param>
        /// <param name="loopId">루프구분</param>
        /// <param name="deviceId">장치코드</param>
        /// <param name="strIndexNo">인덱스</param>
        /// <returns>시간제어 데이터 Request 결과 리턴</returns>
        public ResponseData RecvTimescheduleData(string controllerTypeCode, int loopId, int deviceId, string strIndexNo)
        {
            // Same shape as RecvCardMemory: narrow the ids, choose a builder by code, add a
            // timeschedule read for strIndexNo, then execute inside one try.
            try
            {
                // An id outside the short range throws here. The catch then returns
                // ResponseData(null) before any builder is touched.
                var loop = Convert.ToInt16(loopId);
                var device = Convert.ToInt16(deviceId);

                // Sixteen codes are mapped here, and the same code-to-builder table recurs in
                // RecvHolidayData and RecvInputPointData. CN1 (LS5) and CN2 (LCS5) go through the
                // STAR builder, and CN3 to CN6 go through the LX builder. Adding a controller
                // therefore means adding a case to each of these three switches.
                switch (controllerTypeCode)
                {
                    case "C34":
                        _requestPacket.PacketITDC.MakeInit(loop, device, enumDeviceType.IB2);
                        // strIndexNo is forwarded unchanged as a string. No parsing or range check
                        // happens in this method, so its accepted format is whatever
                        // TimscheduleRead on the builder accepts.
                        _requestPacket.PacketITDC.TimscheduleRead(strIndexNo);
                        break;
                    case "C51":
                        _requestPacket.PacketITDC.MakeInit(loop, device, enumDeviceType.IB2P);
                        _requestPacket.PacketITDC.TimscheduleRead(strIndexNo);
                        break;
                    case "CN4":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.LX2);
                        _requestPacket.PacketLX.TimscheduleRead(strIndexNo);
                        break;
                    case "C10": // MAC
                        _requestPacket.PacketMAC.MakeInit(loop, device, enumDeviceType.MAC2000);
                        // The MAC builder's method is named TimescheduleRead. The ITDC, LX and
                        // STAR builders use TimscheduleRead, so the name differs per builder when
                        // adding a case.
                        _requestPacket.PacketMAC.TimescheduleRead(strIndexNo);
                        break;

                    case "C11":
                        _requestPacket.PacketMAC.MakeInit(loop, device, enumDeviceType.MAC3000);
                        _requestPacket.PacketMAC.TimescheduleRead(strIndexNo);
                        break;

                    case "CN5":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.LX5);
                        _requestPacket.PacketLX.TimscheduleRead(strIndexNo);
                        break;

                    case "CN3":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.LX2P);
                        _requestPacket.PacketLX.TimscheduleRead(strIndexNo);
                        break;

                    case "CN6":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.LX5P);
                        _requestPacket.PacketLX.TimscheduleRead(strIndexNo);
                        break;
                    case "C04":
                        _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.STAR1);
                        _requestPacket.PacketSTAR.TimscheduleRead(strIndexNo);
                        break;
                    case "C29":
                        _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.STAR1_E);
                        _requestPacket.PacketSTAR.TimscheduleRead(strIndexNo);
                        break;
                    case "C15":
                        _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.STARC);
                        _requestPacket.PacketSTAR.TimscheduleRead(strIndexNo);
                        break;
                    case "C37":
                        _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.STARS1);
                        _requestPacket.PacketSTAR.TimscheduleRead(strIndexNo);
                        break;
                    // C06 and C54 appear in the read switches but not in RecvCardMemory. They use
                    // the STAR builder with STAR2 and STAR2_E.
                    case "C06":
                        _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.STAR2);
                        _requestPacket.PacketSTAR.TimscheduleRead(strIndexNo);
                        break;
                    case "C54":
                        _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.STAR2_E);
                        _requestPacket.PacketSTAR.TimscheduleRead(strIndexNo);
                        break;
                    case "CN1":
                        _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.LS5);
                        _requestPacket.PacketSTAR.TimscheduleRead(strIndexNo);
                        break;
                    case "CN2":
                        _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.LCS5);
                        _requestPacket.PacketSTAR.TimscheduleRead(strIndexNo);
                        break;
                }

                // Whatever ExecutePacket returns is wrapped unchanged. A code with no case reaches
                // this line without any builder call from this method.
                return new ResponseData(ExecutePacket());
            }
            catch (Exception ex)
            {
                return new ResponseData(null);
            }
        }

        #endregion

        #region 휴일제어 데이터 제어

        /// <summary>
        /// 휴일제어 데이터 Request 결과 반환
        /// </summary>
        /// <param name="controllerTypeCode">장치 구분</param>
        /// <param name="loopId">루프구분</param>
        /// <param name="deviceId">장치코드</param>
        /// <param name="strIndexNo">인덱스</param>
        /// <returns>휴일제어 데이터 Request 결과 리턴</returns>
        public ResponseData RecvHolidayData(string controllerTypeCode, int loopId, int deviceId, string strIndexNo)
        {
            // Same steps as RecvTimescheduleData, with HolidayRead as the command and strIndexNo
            // as its only argument.
            try
            {
                var loop = Convert.ToInt16(loopId);
                var device = Convert.ToInt16(deviceId);

                // Same sixteen-code table as RecvTimescheduleData. The ITDC, LX, MAC and STAR
                // builders each expose a HolidayRead that takes the index string.
                switch (controllerTypeCode)
                {
                    case "C34":
                        _requestPacket.PacketITDC.MakeInit(loop, device, enumDeviceType.IB2);
                        // MakeInit comes before HolidayRead in every case, so the builder is set
                        // to this loop, device and enum before the read command is added.
                        _requestPacket.PacketITDC.HolidayRead(strIndexNo);
                        break;
                    case "C51":
                        _requestPacket.PacketITDC.MakeInit(loop, device, enumDeviceType.IB2P);
                        _requestPacket.PacketITDC.HolidayRead(strIndexNo);
                        break;
                    case "CN4":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.LX2);
                        _requestPacket.PacketLX.HolidayRead(strIndexNo);
                        break;
                    case "C10": // MAC
                        _requestPacket.PacketMAC.MakeInit(loop, device, enumDeviceType.MAC2000);
                        _requestPacket.PacketMAC.HolidayRead(strIndexNo);
                        break;

                    case "C11":
                        _requestPacket.PacketMAC.MakeInit(loop, device, enumDeviceType.MAC3000);
                        _requestPacket.PacketMAC.HolidayRead(strIndexNo);
                        break;

                    case "CN5":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.LX5);
                        _requestPacket.PacketLX.HolidayRead(strIndexNo);
                        break;

                    case "CN3":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.LX2P);
                        _requestPacket.PacketLX.HolidayRead(strIndexNo);
                        break;

                    case "CN6":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.LX5P);
                        _requestPacket.PacketLX.HolidayRead(strIndexNo);
                        break;
                    case "C04":
                        _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.STAR1);
                        _requestPacket.PacketSTAR.HolidayRead(strIndexNo);
                        break;
                    case "C29":
                        _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.STAR1_E);
                        _requestPacket.PacketSTAR.HolidayRead(strIndexNo);
                        break;
                    case "C15":
                        _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.STARC);
                        _requestPacket.PacketSTAR.HolidayRead(strIndexNo);
                        break;
                    case "C37":
                        _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.STARS1);
                        _requestPacket.PacketSTAR.HolidayRead(strIndexNo);
                        break;
                    case "C06":
                        _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.STAR2);
                        _requestPacket.PacketSTAR.HolidayRead(strIndexNo);
                        break;
                    case "C54":
                        _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.STAR2_E);
                        _requestPacket.PacketSTAR.HolidayRead(strIndexNo);
                        break;
                    case "CN1":
                        // CN1 and CN2 pass LS5 and LCS5 to the STAR builder rather than to a
                        // builder of their own.
                        _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.LS5);
                        _requestPacket.PacketSTAR.HolidayRead(strIndexNo);
                        break;
                    case "CN2":
                        _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.LCS5);
                        _requestPacket.PacketSTAR.HolidayRead(strIndexNo);
                        break;
                }

                // The response is wrapped as is. A code with no case skips the switch and still
                // reaches ExecutePacket.
                return new ResponseData(ExecutePacket());
            }
            catch (Exception ex)
            {
                // Any exception in the try, including overflow of loopId or deviceId, ends here as
                // ResponseData(null).
                return new ResponseData(null);
            }
        }

        #endregion

        #region 입력포인트 데이터 제어

        /// <summary>
        /// 입력제어 데이터 Request 결과 반환
        /// </summary>
        /// <param name="controllerTypeCode">장치 구분</param>
        /// <param name="loopId">루프구분</param>
        /// <param name="deviceId">장치코드</param>
        /// <param name="strIndexNo">인덱스</param>
        /// <returns>입력제어 데이터 Request 결과 리턴</returns>
        public ResponseData RecvInputPointData(string controllerTypeCode, int loopId, int deviceId, string strIndexNo)
        {
            try
            {
                var loop = Convert.ToInt16(loopId);
                var device = Convert.ToInt16(deviceId);

                // InoutTableRead is the command for every builder in this switch. The
                // code-to-builder table matches the two read methods above, so all three should be
                // changed together.
                switch (controllerTypeCode)
                {
                    case "C34":
                        _requestPacket.PacketITDC.MakeInit(loop, device, enumDeviceType.IB2);
                        // strIndexNo is passed through without validation. What an index means is
                        // left to InoutTableRead on each builder.
                        _requestPacket.PacketITDC.InoutTableRead(strIndexNo);
                        break;
                    case "C51":
                        _requestPacket.PacketITDC.MakeInit(loop, device, enumDeviceType.IB2P);
                        _requestPacket.PacketITDC.InoutTableRead(strIndexNo);
                        break;
                    case "CN4":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.LX2);
                        _requestPacket.PacketLX.InoutTableRead(strIndexNo);
                        break;
                    case "C10": // MAC
                        _requestPacket.PacketMAC.MakeInit(loop, device, enumDeviceType.MAC2000);
                        _requestPacket.PacketMAC.InoutTableRead(strIndexNo);
                        break;

                    case "C11":
                        _requestPacket.PacketMAC.MakeInit(loop, device, enumDeviceType.MAC3000);
                        _requestPacket.PacketMAC.InoutTableRead(strIndexNo);
                        break;

                    case "CN5":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.LX5);
                        _requestPacket.PacketLX.InoutTableRead(strIndexNo);
                        break;

                    case "CN3":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.LX2P);
                        _requestPacket.PacketLX.InoutTableRead(strIndexNo);
                        break;

                    case "CN6":
                        _requestPacket.PacketLX.MakeInit(loop, device, enumDeviceType.LX5P);
                        _requestPacket.PacketLX.InoutTableRead(strIndexNo);
                        break;
                    case "C04":
                        _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.STAR1);
                        _requestPacket.PacketSTAR.InoutTableRead(strIndexNo);
                        break;
                    case "C29":
                        _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.STAR1_E);
                        _requestPacket.PacketSTAR.InoutTableRead(strIndexNo);
                        break;
                    case "C15":
                        _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.STARC);
                        _requestPacket.PacketSTAR.InoutTableRead(strIndexNo);
                        break;
                    case "C37":
                        _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.STARS1);
                        _requestPacket.PacketSTAR.InoutTableRead(strIndexNo);
                        break;
                    case "C06":
                        _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.STAR2);
                        _requestPacket.PacketSTAR.InoutTableRead(strIndexNo);
                        break;
                    case "C54":
                        _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.STAR2_E);
                        _requestPacket.PacketSTAR.InoutTableRead(strIndexNo);
                        break;
                    case "CN1":
                        _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.LS5);
                        _requestPacket.PacketSTAR.InoutTableRead(strIndexNo);
                        break;
                    case "CN2":
                        _requestPacket.PacketSTAR.MakeInit(loop, device, enumDeviceType.LCS5);
                        _requestPacket.PacketSTAR.InoutTableRead(strIndexNo);
                        break;
                }

                // Same failure model as the other methods: the result comes from ExecutePacket, or
                // ResponseData(null) comes from the catch.
                return new ResponseData(ExecutePacket());
            }
            catch (Exception ex)
            {
                return new ResponseData(null);
            }
        }

        #endregion

        #region 얼굴인식기 전용 얼굴인식 파일 제어
        /// <summary>
        /// 얼굴인식 데이터 요청
        /// </summary>
        /// <param name="controllerTypeCode">장치코드</param>
        /// <param name="loopId">루프아이디</param>
        /// <param name="deviceId">장치아이디</param>
        /// <param name="idDigit">ID 자릿수</param>
        /// <param name="cardNumber">카드번호</param>
        /// <param name="faceIndex">얼굴인덱스</param>
        /// <returns>얼굴인식데이터를 담고있는 ResponseData</returns>
        public ResponseData FaceDataRead(string controllerTypeCode, int loopId, int deviceId, string idDigit, string cardNumber, string faceIndex)
        {
            // Face data is handled only through the MAC builder. The try covers id narrowing as
            // well as execution.
            try
            {
                var loop = Convert.ToInt16(loopId);
                var device = Convert.ToInt16(deviceId);

                // Only C11 (MAC3000) has a case. C10 uses the MAC builder elsewhere but is not
                // listed here, and any other code falls through to ExecutePacket with no builder
                // call.
                switch (controllerTypeCode)
                {
                    case "C11":
                        _requestPacket.PacketMAC.MakeInit(loop, device, enumDeviceType.MAC3000);
                        // idDigit, cardNumber and faceIndex are forwarded as strings with no
                        // checks here. Their width and format rules belong to FaceDataRead on the
                        // MAC builder.
                        _requestPacket.PacketMAC.FaceDataRead(idDigit, cardNumber, faceIndex);
                        break;
                }

                // The ResponseData carries whatever ExecutePacket returned for the read just
                // built.
                return new ResponseData(ExecutePacket());
            }
            catch (Exception ex)
            {
                return new ResponseData(null);
            }
        }

        /// <summary>
        /// 얼굴인식 데이터 Write
        /// </summary>
        /// <param name="controllerTypeCode">장치코드</param>
        /// <param name="loopId">루프아이디</param>
        /// <param name="deviceId">장치아이디</param>
        /// <param name="idDigit">ID 자릿수</param>
        /// <param name="cardNumber">카드번호</param>
        /// <param name="faceIndex">얼굴인덱스</param>
        /// <param name="faceData">얼굴인식 데이터</param>
        /// <returns>얼굴인식 데이터를 Write하는데 제어역할을 하는 ResponseData</returns>
        public ResponseData FaceDataWrite(string controllerTypeCode, int loopId, int deviceId, string idDigit, string cardNumber, string faceIndex, string faceData)
        {
            // Mirrors FaceDataRead but adds faceData as the payload to write.
            try
            {
                var loop = Convert.ToInt16(loopId);
                var device = Convert.ToInt16(deviceId);

                // As with FaceDataRead, C11 (MAC3000) is the only handled code.
                switch (controllerTypeCode)
                {
                    case "C11":
                        _requestPacket.PacketMAC.MakeInit(loop, device, enumDeviceType.MAC3000);
                        // faceData travels as a string alongside the key fields idDigit,
                        // cardNumber and faceIndex. This method does no encoding or size check, so
                        // any limit comes from the builder or from ExecutePacket.
                        _requestPacket.PacketMAC.FaceDataWrite(idDigit, cardNumber, faceIndex, faceData);
                        break;
                }

                // A failure in building or executing the write is reported through the catch as
                // ResponseData(null).
                return new ResponseData(ExecutePacket());
            }
            catch (Exception ex)
            {
                return new ResponseData(null);
            }
        }

        #endregion

        #region 이벤트 우선순위 및 저장

        /// <summary>
        /// 이벤트 우선 순위 다운로드
        /// </summary>
        /// <param name="controllerTypeCode">장치 구분</param>
        /// <param name="loopId">루프구분</param>
        /// <param name="deviceId">장치코드</param>
        /// <param name="eventOrder">이벤트 우선순위 번호</param>
        /// <returns></returns>
        public ResponseData SetPriorityDownload(string controllerTypeCode, int loopId, int deviceId, string eventOrder)
        {
            try
            {
                var loop = Convert.ToInt16(loopId);
                var device = Convert.ToInt16(deviceId);

                // Only the MAC builder is used for event priority. C10 maps to MAC2000 and C11
                // maps to MAC3000, and both send eventOrder through PriorityEventDownload.
                switch (controllerTypeCode)
                {
                    case "C10":
                        _requestPacket.PacketMAC.MakeInit(loop, device, enumDeviceType.MAC2000);
                        // eventOrder is forwarded as a string without validation.
                        _requestPacket.PacketMAC.PriorityEventDownload(eventOrder);
                        break;
                    case "C11":
                        _requestPacket.PacketMAC.MakeInit(loop, device, enumDeviceType.MAC3000);
                        _requestPacket.PacketMAC.PriorityEventDownload(eventOrder);
                        break;
                }

                return new ResponseData(ExecutePacket());
            }
            catch (Exception ex)
            {
                return new ResponseData(null);
            }
        }

        /// <summary>
        /// 이벤트 우선 순위 업로드 
        /// </summary>
        /// <param name="controllerTypeCode">장치 구분</param>
        /// <param name="loopId">루프구분</param>
        /// <param name="deviceId">장치 코드</param>
        /// <param name="eventOrder"> 이벤트 우선순위 번호</param>
        /// <returns></returns>
        public ResponseData SetPriorityUpload(string controllerTypeCode, int loopId, int deviceId, string eventOrder)
        {
            try
            {
                var loop = Convert.ToInt16(loopId);
                var device = Convert.ToInt16(deviceId);

                // Same two MAC codes as the download. The command added after MakeInit is
                // PriorityEventUpload, which takes no arguments.
                switch (controllerTypeCode)
                {
                    case "C10":
                        _requestPacket.PacketMAC.MakeInit(loop, device, enumDeviceType.MAC2000);
                        _requestPacket.PacketMAC.PriorityEventUpload();
                        break;
                    case "C11":
                        _requestPacket.PacketMAC.MakeInit(loop, device, enumDeviceType.MAC3000);
                        _requestPacket.PacketMAC.PriorityEventUpload();
                        break;
                }

                // The ResponseData wraps ExecutePacket's result for the upload request.
                return new ResponseData(ExecutePacket());
            }
            catch (Exception ex)
            {
                return new ResponseData(null);
            }
        }

        /// <summary>
        /// 이벤트 저장다운로드 
        /// </summary>
        /// <param name="controllerTypeCode">장치 구분</param>
        /// <param name="loopId">루프구분</param>
        /// <param name="deviceId">장치 코드</param>
        /// <param name="eventOrder"> 이벤트 우선순위 번호</param>
        /// <returns></returns>
        public ResponseData SetSaveDownload(string controllerTypeCode, int loopId, int deviceId, string eventOrder)
        {
            try
            {
                var loop = Convert.ToInt16(loopId);
                var device = Convert.ToInt16(deviceId);

                // C10 and C11 send eventOrder through ImageEventDownload on the MAC builder, after
                // MakeInit with MAC2000 or MAC3000.
                switch (controllerTypeCode)
                {
                    case "C10":
                        _requestPacket.PacketMAC.MakeInit(loop, device, enumDeviceType.MAC2000);
                        _requestPacket.PacketMAC.ImageEventDownload(eventOrder);
                        break;
                    case "C11":
                        _requestPacket.PacketMAC.MakeInit(loop, device, enumDeviceType.MAC3000);
                        _requestPacket.PacketMAC.ImageEventDownload(eventOrder);
                        break;
                }

                return new ResponseData(ExecutePacket());
            }
            catch (Exception ex)
            {
                return new ResponseData(null);
            }
        }

        /// <summary>
        /// 이벤트 순위 업로드
        /// </summary>
        /// <param name="controllerTypeCode">장치 구분</param>
        /// <param name="loopId">루프구분</param>
        /// <param name="deviceId">장치코드</param>
        /// <param name="eventOrder"> 이벤트 우선 순위 번호</param>
        /// <returns></returns>
        public ResponseData SetSaveUpload(string controllerTypeCode, int loopId, int deviceId, string eventOrder)
        {
            try
            {
                var loop = Convert.ToInt16(loopId);
                var device = Convert.ToInt16(deviceId);

                // Uses the same two MAC codes. ImageEventUpload takes no arguments, so the request
                // consists of what MakeInit set plus this command.
                switch (controllerTypeCode)
                {
                    case "C10":
                        _requestPacket.PacketMAC.MakeInit(loop, device, enumDeviceType.MAC2000);
                        _requestPacket.PacketMAC.ImageEventUpload();
                        break;
                    case "C11":
                        _requestPacket.PacketMAC.MakeInit(loop, device, enumDeviceType.MAC3000);
                        _requestPacket.PacketMAC.ImageEventUpload();
                        break;
                }

                return new ResponseData(ExecutePacket());
            }
            catch (Exception ex)
            {
                return new ResponseData(null);
            }
        }

        #endregion

        #region 파일전송

        /// <summary>
        /// Builds a MAC file-write request from the file and card fields and executes it.
        /// deviceType plays the role that controllerTypeCode plays in the other methods, and loop
        /// and device are narrowed to short the same way.
        /// </summary>
        public ResponseData SendFileToMac(int loop, int device, string deviceType, string fileName, string fileSize, string idDigit, string cardNumber, short requestCmd, string code)
        {
            // This check runs before the try, so an inactive connection reaches the caller as an
            // exception. Every failure after this point becomes ResponseData(null).
            if (!IsConnect)
            {
                throw new Exception("Connection is inactive");
            }

            try
            {
                var loopId = Convert.ToInt16(loop);
                var deviceId = Convert.ToInt16(device);
                // Unlike the other switches, this one has a default. An unknown code returns
                // ResponseData(null) without calling ExecutePacket.
                switch (deviceType)
                {
                    case "C10":
                        // These cases use the RequestPacket property rather than the
                        // _requestPacket field used by the methods above.
                        RequestPacket.PacketMAC.MakeInit(loopId, deviceId, enumDeviceType.MAC2000);
                        // requestCmd is the only short parameter. It is passed to FileWrite
                        // together with the string fields fileName, fileSize, idDigit, cardNumber
                        // and code, and fileSize arrives as a string rather than a number.
                        RequestPacket.PacketMAC.FileWrite(fileName, fileSize, idDigit, cardNumber, requestCmd, code);
                        break;
                    case "C11":
                        RequestPacket.PacketMAC.MakeInit(loopId, deviceId, enumDeviceType.MAC3000);
                        RequestPacket.PacketMAC.FileWrite(fileName, fileSize, idDigit, cardNumber, requestCmd, code);
                        break;
                    default:
                        return new ResponseData(null);
                }

                // This line is reached only for C10 or C11, because the default case has already
                // returned.
                return new ResponseData(ExecutePacket());
            }
            catch (Exception ex)
            {
                return new ResponseData(null);
            }
        }

        private bool SendFileData(string ip, string port, byte[] byteSendData)
        {
            bool ret = true;

            try
            {
                Socket socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.IP);
            }
            catch (Exception ex)
            {
                ret = false;
            }

            return ret;
        }
        #endregion

        #region 루프간 통신

        /// <summary>
        /// 루프의 상태 요청
        /// </summary>
        /// <param name="loop"></param>
        /// <returns></returns>
        public ResponseData RequestLoopStatus(int loop)
        {
            // There is no controller code here. Every call targets the IMDC builder with device id
            // 0 and the IMDC enum, so only the loop number varies.
            try
            {
                // loop is narrowed to short. A value such as 70000 overflows, and the catch
                // returns ResponseData(null).
                var loopId = Convert.ToInt16(loop);

                RequestPacket.PacketIMDC.MakeInit(loopId, 0, enumDeviceType.IMDC);
                // MakeInit runs just before this, so the status read is added to a builder already
                // set to this loop, device 0 and IMDC.
                RequestPacket.PacketIMDC.DeviceStatusRead();
                return new ResponseData(ExecutePacket());
            }
            catch (Exception ex)
            {
                // Conversion or execution errors come back as ResponseData(null), the same shape
                // used by the device methods.
                return new ResponseData(null);
            }
        }

        #endregion
    }
}
