/*
 * Sends single setup commands to access controllers through the shared _requestPacket and wraps
 * each reply in a ResponseData. Every method first narrows loopId and deviceId to short. It then
 * calls MakeInit on one packet object with a device-type tag, calls one command method on that
 * same object, and only then calls ExecutePacket, which takes no arguments and so works from what
 * those calls left in _requestPacket. The model-code methods choose among six packet objects
 * (ITDC, LX, MAC, STAR, FGR, EL), with the same code-to-object pairing wherever a code appears.
 * Restart and anti-passback ignore the model code and always use the IMDC object. An unmatched
 * code or any exception yields a ResponseData holding null.
 */
using System;
using UsClient;

namespace Jalrevio.Device.Server
{
    public sealed partial class Connection
    {
        /// <summary>
        /// Resets one controller and returns the device's reply. Each model code picks which packet
        /// object builds the request and which device type it is tagged with. The codes are matched
        /// exactly and are case-sensitive. A code that matches no branch prepares and sends nothing
        /// and gets a null reply.
        /// </summary>
        public ResponseData InitialzeController(string controllerTypeCode, int loopId, int deviceId, string strType)
        {
            try
            {
                // Convert.ToInt16 throws OverflowException outside -32768..32767 rather than
                // truncating. For example, a loopId of 40000 throws here, before any packet object
                // is touched, and the catch turns it into a null reply.
                var shortLoopId = Convert.ToInt16(loopId);
                var shortDeviceId = Convert.ToInt16(deviceId);

                // The codes map to packet objects as follows. C34 and C51 use PacketITDC. CN3,
                // CN4, CN5, CN6, BN2 and BN7 use PacketLX. C10 and C11 use PacketMAC. C04, C29,
                // C15, C37, C06, C54, CN1 and CN2 use PacketSTAR. B30, B97, B45 and B62 use
                // PacketFGR. C33 uses PacketEL. A code without its own branch in a method falls to
                // that method's final else.
                if (controllerTypeCode == "C34")
                {
                    // Each branch keeps the same order on one object: MakeInit with the converted
                    // ids and the device tag, then Timeouts, then SystemInitialize. strType is
                    // read only by that last call and is passed through unchanged.
                    _requestPacket.PacketITDC.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_C34);
                    // Timeouts is 30000 only for C34, C51, C04, C29, C15 and C37, and every other
                    // code in this method sets 60000. SyncTime and SendTimescheduleData do not set
                    // Timeouts themselves.
                    _requestPacket.PacketITDC.Timeouts = 30000;
                    _requestPacket.PacketITDC.SystemInitialize(strType);
                }

                else if (controllerTypeCode == "C51")
                {
                    _requestPacket.PacketITDC.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_C51);
                    _requestPacket.PacketITDC.Timeouts = 30000;
                    _requestPacket.PacketITDC.SystemInitialize(strType);
                }

                else if (controllerTypeCode == "CN4")
                {
                    _requestPacket.PacketLX.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_CN4);
                    _requestPacket.PacketLX.Timeouts = 60000;
                    _requestPacket.PacketLX.SystemInitialize(strType);
                }

                else if (controllerTypeCode == "C10")
                {
                    // C10 and C11 share PacketMAC and differ only in the enumDeviceType tag given
                    // to MakeInit.
                    _requestPacket.PacketMAC.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_C10);
                    _requestPacket.PacketMAC.Timeouts = 60000;
                    _requestPacket.PacketMAC.SystemInitialize(strType);
                }

                else if (controllerTypeCode == "C11")
                {
                    _requestPacket.PacketMAC.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_C11);
                    _requestPacket.PacketMAC.Timeouts = 60000;
                    _requestPacket.PacketMAC.SystemInitialize(strType);
                }

                else if (controllerTypeCode == "CN5")
                {
                    _requestPacket.PacketLX.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_CN5);
                    _requestPacket.PacketLX.Timeouts = 60000;
                    _requestPacket.PacketLX.SystemInitialize(strType);
                }

                else if (controllerTypeCode == "CN3")
                {
                    _requestPacket.PacketLX.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_CN3);
                    _requestPacket.PacketLX.Timeouts = 60000;
                    _requestPacket.PacketLX.SystemInitialize(strType);
                }

                else if (controllerTypeCode == "CN6")
                {
                    _requestPacket.PacketLX.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_CN6);
                    _requestPacket.PacketLX.Timeouts = 60000;
                    _requestPacket.PacketLX.SystemInitialize(strType);
                }

                else if (controllerTypeCode == "C04")
                {
                    // PacketSTAR serves eight codes, but the timeout is not fixed per object. C04,
                    // C29, C15 and C37 set 30000, while C06, C54, CN1 and CN2 below set 60000, so
                    // the timeout has to be chosen per code.
                    _requestPacket.PacketSTAR.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_C04);
                    _requestPacket.PacketSTAR.Timeouts = 30000;
                    _requestPacket.PacketSTAR.SystemInitialize(strType);
                }

                else if (controllerTypeCode == "C29")
                {
                    _requestPacket.PacketSTAR.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_C29);
                    _requestPacket.PacketSTAR.Timeouts = 30000;
                    _requestPacket.PacketSTAR.SystemInitialize(strType);
                }

                else if (controllerTypeCode == "C15")
                {
                    _requestPacket.PacketSTAR.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_C15);
                    _requestPacket.PacketSTAR.Timeouts = 30000;
                    _requestPacket.PacketSTAR.SystemInitialize(strType);
                }

                else if (controllerTypeCode == "C37")
                {
                    _requestPacket.PacketSTAR.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_C37);
                    _requestPacket.PacketSTAR.Timeouts = 30000;
                    _requestPacket.PacketSTAR.SystemInitialize(strType);
                }

                else if (controllerTypeCode == "C06")
                {
                    _requestPacket.PacketSTAR.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_C06);
                    _requestPacket.PacketSTAR.Timeouts = 60000;
                    _requestPacket.PacketSTAR.SystemInitialize(strType);
                }

                else if (controllerTypeCode == "C54")
                {
                    _requestPacket.PacketSTAR.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_C54);
                    _requestPacket.PacketSTAR.Timeouts = 60000;
                    _requestPacket.PacketSTAR.SystemInitialize(strType);
                }

                else if (controllerTypeCode == "CN1")
                {
                    _requestPacket.PacketSTAR.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_CN1);
                    _requestPacket.PacketSTAR.Timeouts = 60000;
                    _requestPacket.PacketSTAR.SystemInitialize(strType);
                }
                
                else if (controllerTypeCode == "CN2")
                {
                    _requestPacket.PacketSTAR.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_CN2);
                    _requestPacket.PacketSTAR.Timeouts = 60000;
                    _requestPacket.PacketSTAR.SystemInitialize(strType);
                }

                else if (controllerTypeCode == "B30")
                {
                    // B30, B97, B45 and B62 are the codes routed to PacketFGR, each with Timeouts
                    // 60000.
                    _requestPacket.PacketFGR.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_B30);
                    _requestPacket.PacketFGR.Timeouts = 60000;
                    _requestPacket.PacketFGR.SystemInitialize(strType);
                }

                else if (controllerTypeCode == "B97")
                {
                    _requestPacket.PacketFGR.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_B97);
                    _requestPacket.PacketFGR.Timeouts = 60000;
                    _requestPacket.PacketFGR.SystemInitialize(strType);
                }

                else if (controllerTypeCode == "B45")
                {
                    _requestPacket.PacketFGR.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_B45);
                    _requestPacket.PacketFGR.Timeouts = 60000;
                    _requestPacket.PacketFGR.SystemInitialize(strType);
                }

                else if (controllerTypeCode == "B62")
                {
                    _requestPacket.PacketFGR.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_B62);
                    _requestPacket.PacketFGR.Timeouts = 60000;
                    _requestPacket.PacketFGR.SystemInitialize(strType);
                }

                else if (controllerTypeCode == "BN2")
                {
                    // BN2 and BN7 go to PacketLX like the CN3 to CN6 codes, not to PacketFGR with
                    // the other B codes.
                    _requestPacket.PacketLX.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_BN2);
                    _requestPacket.PacketLX.Timeouts = 60000;
                    _requestPacket.PacketLX.SystemInitialize(strType);
                }

                else if (controllerTypeCode == "BN7")
                {
                    _requestPacket.PacketLX.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_BN7);
                    _requestPacket.PacketLX.Timeouts = 60000;
                    _requestPacket.PacketLX.SystemInitialize(strType);
                }

                else if (controllerTypeCode == "C33")
                {
                    // C33 is the only code on PacketEL.
                    _requestPacket.PacketEL.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_C33);
                    _requestPacket.PacketEL.Timeouts = 60000;
                    _requestPacket.PacketEL.SystemInitialize(strType);
                }

                else
                {
                    // Reached for an unknown code, for a code that differs in case or has
                    // surrounding spaces, and for a null controllerTypeCode, since == with null is
                    // false against every literal. No packet object is touched on this path and
                    // ExecutePacket is not called.
                    return new ResponseData(null);
                }

                // Runs only after a branch has prepared a packet. Whatever ExecutePacket returns,
                // null included, is wrapped as is, so a caller cannot tell such a result from the
                // failure paths.
                var responseData = ExecutePacket();
                return new ResponseData(responseData);
            }
            catch
            {
                // Every exception, whether from conversion, packet setup or execution, becomes a
                // null reply.
                return new ResponseData(null);
            }
        }

        /// <summary>
        /// Restarts the controller (the IMDC restart command), so that settings written to its
        /// configuration files take effect.
        /// </summary>
        public ResponseData RestartController(string controllerTypeCode, int loopId, int deviceId)
        {
            try
            {
                // controllerTypeCode is not read here. Every model gets the same IMDC packet
                // tagged enumDeviceType.IMDC, so even an unknown code sends a request. The id
                // conversion can still throw before MakeInit, as in the other methods.
                _requestPacket.PacketIMDC.MakeInit(Convert.ToInt16(loopId), Convert.ToInt16(deviceId), enumDeviceType.IMDC);
                _requestPacket.PacketIMDC.Restart();
                return new ResponseData(ExecutePacket());
            }
            catch
            {
                // Covers conversion overflow and anything thrown by MakeInit, Restart or
                // ExecutePacket, and the caller cannot tell which one failed.
                return new ResponseData(null);
            }
        }

        /// <summary>
        /// Clears the controller's anti-passback state (the IMDC anti-passback initialize command).
        /// </summary>
        public ResponseData InitialzeAPB(string controllerTypeCode, int loopId, int deviceId)
        {
            try
            {
                // Like RestartController, this ignores controllerTypeCode and uses the IMDC
                // packet. The two methods differ only in calling AntiPassbackInit instead of
                // Restart.
                _requestPacket.PacketIMDC.MakeInit(Convert.ToInt16(loopId), Convert.ToInt16(deviceId), enumDeviceType.IMDC);
                _requestPacket.PacketIMDC.AntiPassbackInit();
                return new ResponseData(ExecutePacket());
            }
            catch
            {
                return new ResponseData(null);
            }
        }

        /// <summary>
        /// Writes a date-time string to the controller, split into two parts by position. It
        /// accepts the same 23 codes with the same packet objects as InitialzeController, but it
        /// sets no Timeouts and does not call SystemInitialize.
        /// </summary>
        public ResponseData SyncTime(string controllerTypeCode, int loopId, int deviceId, string strDateTime)
        {
            try
            {
                // The ids are converted before the code is compared or strDateTime is looked at,
                // so an out-of-range id fails first regardless of the other arguments.
                var shortLoopId = Convert.ToInt16(loopId);
                var shortDeviceId = Convert.ToInt16(deviceId);

                if (controllerTypeCode == "C34")
                {
                    _requestPacket.PacketITDC.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_C34);
                    // strDateTime is cut by position only, into the first 9 characters and
                    // everything after them, with no parsing or format check. A 17-character
                    // string gives a 9-character first part and an 8-character second part. With
                    // fewer than 9 characters, Substring throws ArgumentOutOfRangeException, and a
                    // null string throws NullReferenceException. Both happen after MakeInit has
                    // already run on the packet, so the catch returns null and ExecutePacket is
                    // never reached.
                    _requestPacket.PacketITDC.DateTimeWrite(strDateTime.Substring(0, 9), strDateTime.Substring(9));
                }

                else if (controllerTypeCode == "C51")
                {
                    _requestPacket.PacketITDC.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_C51);
                    _requestPacket.PacketITDC.DateTimeWrite(strDateTime.Substring(0, 9), strDateTime.Substring(9));
                }

                else if (controllerTypeCode == "CN3")
                {
                    // CN3, CN6, CN4 and CN5 are tested in a different order than in
                    // InitialzeController. Each test is an exact match, so the order does not
                    // change which branch runs.
                    _requestPacket.PacketLX.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_CN3);
                    _requestPacket.PacketLX.DateTimeWrite(strDateTime.Substring(0, 9), strDateTime.Substring(9));
                }

                else if (controllerTypeCode == "CN6")
                {
                    _requestPacket.PacketLX.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_CN6);
                    _requestPacket.PacketLX.DateTimeWrite(strDateTime.Substring(0, 9), strDateTime.Substring(9));
                }

                else if (controllerTypeCode == "CN4")
                {
                    _requestPacket.PacketLX.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_CN4);
                    _requestPacket.PacketLX.DateTimeWrite(strDateTime.Substring(0, 9), strDateTime.Substring(9));
                }

                else if (controllerTypeCode == "C10")
                {
                    _requestPacket.PacketMAC.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_C10);
                    _requestPacket.PacketMAC.DateTimeWrite(strDateTime.Substring(0, 9), strDateTime.Substring(9));
                }

                else if (controllerTypeCode == "C11")
                {
                    _requestPacket.PacketMAC.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_C11);
                    _requestPacket.PacketMAC.DateTimeWrite(strDateTime.Substring(0, 9), strDateTime.Substring(9));
                }

                else if (controllerTypeCode == "CN5")
                {
                    _requestPacket.PacketLX.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_CN5);
                    _requestPacket.PacketLX.DateTimeWrite(strDateTime.Substring(0, 9), strDateTime.Substring(9));
                }

                else if (controllerTypeCode == "C04")
                {
                    _requestPacket.PacketSTAR.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_C04);
                    _requestPacket.PacketSTAR.DateTimeWrite(strDateTime.Substring(0, 9), strDateTime.Substring(9));
                }

                else if (controllerTypeCode == "C29")
                {
                    _requestPacket.PacketSTAR.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_C29);
                    _requestPacket.PacketSTAR.DateTimeWrite(strDateTime.Substring(0, 9), strDateTime.Substring(9));
                }

                else if (controllerTypeCode == "C15")
                {
                    _requestPacket.PacketSTAR.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_C15);
                    _requestPacket.PacketSTAR.DateTimeWrite(strDateTime.Substring(0, 9), strDateTime.Substring(9));
                }

                else if (controllerTypeCode == "C37")
                {
                    _requestPacket.PacketSTAR.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_C37);
                    _requestPacket.PacketSTAR.DateTimeWrite(strDateTime.Substring(0, 9), strDateTime.Substring(9));
                }

                else if (controllerTypeCode == "C06")
                {
                    _requestPacket.PacketSTAR.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_C06);
                    _requestPacket.PacketSTAR.DateTimeWrite(strDateTime.Substring(0, 9), strDateTime.Substring(9));
                }

                else if (controllerTypeCode == "C54")
                {
                    _requestPacket.PacketSTAR.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_C54);
                    _requestPacket.PacketSTAR.DateTimeWrite(strDateTime.Substring(0, 9), strDateTime.Substring(9));
                }

                else if (controllerTypeCode == "CN1")
                {
                    _requestPacket.PacketSTAR.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_CN1);
                    _requestPacket.PacketSTAR.DateTimeWrite(strDateTime.Substring(0, 9), strDateTime.Substring(9));
                }

                else if (controllerTypeCode == "CN2")
                {
                    _requestPacket.PacketSTAR.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_CN2);
                    _requestPacket.PacketSTAR.DateTimeWrite(strDateTime.Substring(0, 9), strDateTime.Substring(9));
                }

                else if (controllerTypeCode == "B30")
                {
                    _requestPacket.PacketFGR.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_B30);
                    _requestPacket.PacketFGR.DateTimeWrite(strDateTime.Substring(0, 9), strDateTime.Substring(9));
                }

                else if (controllerTypeCode == "B97")
                {
                    _requestPacket.PacketFGR.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_B97);
                    _requestPacket.PacketFGR.DateTimeWrite(strDateTime.Substring(0, 9), strDateTime.Substring(9));
                }

                else if (controllerTypeCode == "B45")
                {
                    _requestPacket.PacketFGR.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_B45);
                    _requestPacket.PacketFGR.DateTimeWrite(strDateTime.Substring(0, 9), strDateTime.Substring(9));
                }

                else if (controllerTypeCode == "B62")
                {
                    _requestPacket.PacketFGR.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_B62);
                    _requestPacket.PacketFGR.DateTimeWrite(strDateTime.Substring(0, 9), strDateTime.Substring(9));
                }

                else if (controllerTypeCode == "BN2")
                {
                    _requestPacket.PacketLX.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_BN2);
                    _requestPacket.PacketLX.DateTimeWrite(strDateTime.Substring(0, 9), strDateTime.Substring(9));
                }

                else if (controllerTypeCode == "BN7")
                {
                    _requestPacket.PacketLX.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_BN7);
                    _requestPacket.PacketLX.DateTimeWrite(strDateTime.Substring(0, 9), strDateTime.Substring(9));
                }

                else if (controllerTypeCode == "C33")
                {
                    _requestPacket.PacketEL.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_C33);
                    _requestPacket.PacketEL.DateTimeWrite(strDateTime.Substring(0, 9), strDateTime.Substring(9));
                }

                else
                {
                    // Same unmatched path as in InitialzeController: no packet is prepared and
                    // strDateTime is never read, so even a null string gives a null reply from
                    // here.
                    return new ResponseData(null);
                }

                var responseData = ExecutePacket();
                return new ResponseData(responseData);
            }
            catch
            {
                // Besides conversion overflow and errors from the packet calls, this also catches
                // the Substring failures caused by a short or null strDateTime.
                return new ResponseData(null);
            }
        }
        
        /// <summary>
        /// Uploads one time schedule together with its holiday set. This covers fewer models than
        /// the other methods. B30, B97, B45, B62, BN2 and BN7 have no branch here, so they get a
        /// null reply and nothing is sent. The three strings are passed
        /// through unchanged, and this method does not check them.
        /// </summary>
        public ResponseData SendTimescheduleData(string controllerTypeCode, int loopId, int deviceId, string strIndexNo, string strTimeschedultData, string strHolidayNo)
        {
            try
            {
                var shortLoopId = Convert.ToInt16(loopId);
                var shortDeviceId = Convert.ToInt16(deviceId);

                // C33 is tested first here, unlike in the other two model-code methods, but exact
                // matching makes the order irrelevant.
                if (controllerTypeCode == "C33")
                {
                    _requestPacket.PacketEL.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_C33);
                    // PacketEL and PacketMAC are called through TimescheduleWrite, while
                    // PacketITDC, PacketLX and PacketSTAR are called through TimscheduleWrite.
                    // Every branch passes the index, schedule and holiday strings in that same
                    // order.
                    _requestPacket.PacketEL.TimescheduleWrite(strIndexNo, strTimeschedultData, strHolidayNo);
                }

                else if (controllerTypeCode == "C34")
                {
                    _requestPacket.PacketITDC.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_C34);
                    _requestPacket.PacketITDC.TimscheduleWrite(strIndexNo, strTimeschedultData, strHolidayNo);
                }

                else if (controllerTypeCode == "C51")
                {
                    _requestPacket.PacketITDC.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_C51);
                    _requestPacket.PacketITDC.TimscheduleWrite(strIndexNo, strTimeschedultData, strHolidayNo);
                }

                else if (controllerTypeCode == "CN4")
                {
                    _requestPacket.PacketLX.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_CN4);
                    _requestPacket.PacketLX.TimscheduleWrite(strIndexNo, strTimeschedultData, strHolidayNo);
                }

                else if (controllerTypeCode == "C10")
                {
                    _requestPacket.PacketMAC.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_C10);
                    _requestPacket.PacketMAC.TimescheduleWrite(strIndexNo, strTimeschedultData, strHolidayNo);
                }

                else if (controllerTypeCode == "C11")
                {
                    _requestPacket.PacketMAC.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_C11);
                    _requestPacket.PacketMAC.TimescheduleWrite(strIndexNo, strTimeschedultData, strHolidayNo);
                }

                else if (controllerTypeCode == "CN5")
                {
                    _requestPacket.PacketLX.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_CN5);
                    _requestPacket.PacketLX.TimscheduleWrite(strIndexNo, strTimeschedultData, strHolidayNo);
                }

                else if (controllerTypeCode == "CN3")
                {
                    _requestPacket.PacketLX.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_CN3);
                    _requestPacket.PacketLX.TimscheduleWrite(strIndexNo, strTimeschedultData, strHolidayNo);
                }

                else if (controllerTypeCode == "CN6")
                {
                    _requestPacket.PacketLX.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_CN6);
                    _requestPacket.PacketLX.TimscheduleWrite(strIndexNo, strTimeschedultData, strHolidayNo);
                }

                else if (controllerTypeCode == "C04")
                {
                    // The STAR branches cover the same eight codes as in the other methods. These
                    // are the first seven codes' worth of object reuse that SendTimescheduleData
                    // shares with InitialzeController and SyncTime.
                    _requestPacket.PacketSTAR.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_C04);
                    _requestPacket.PacketSTAR.TimscheduleWrite(strIndexNo, strTimeschedultData, strHolidayNo);
                }

                else if (controllerTypeCode == "C29")
                {
                    _requestPacket.PacketSTAR.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_C29);
                    _requestPacket.PacketSTAR.TimscheduleWrite(strIndexNo, strTimeschedultData, strHolidayNo);
                }

                else if (controllerTypeCode == "C15")
                {
                    _requestPacket.PacketSTAR.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_C15);
                    _requestPacket.PacketSTAR.TimscheduleWrite(strIndexNo, strTimeschedultData, strHolidayNo);
                }

                else if (controllerTypeCode == "C37")
                {
                    _requestPacket.PacketSTAR.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_C37);
                    _requestPacket.PacketSTAR.TimscheduleWrite(strIndexNo, strTimeschedultData, strHolidayNo);
                }

                else if (controllerTypeCode == "C06")
                {
                    _requestPacket.PacketSTAR.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_C06);
                    _requestPacket.PacketSTAR.TimscheduleWrite(strIndexNo, strTimeschedultData, strHolidayNo);
                }

                else if (controllerTypeCode == "C54")
                {
                    _requestPacket.PacketSTAR.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_C54);
                    _requestPacket.PacketSTAR.TimscheduleWrite(strIndexNo, strTimeschedultData, strHolidayNo);
                }

                else if (controllerTypeCode == "CN1")
                {
                    _requestPacket.PacketSTAR.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_CN1);
                    _requestPacket.PacketSTAR.TimscheduleWrite(strIndexNo, strTimeschedultData, strHolidayNo);
                }

                else if (controllerTypeCode == "CN2")
                {
                    _requestPacket.PacketSTAR.MakeInit(shortLoopId, shortDeviceId, enumDeviceType.US_CN2);
                    _requestPacket.PacketSTAR.TimscheduleWrite(strIndexNo, strTimeschedultData, strHolidayNo);
                }

                else
                {
                    // As in the other model-code methods, this path touches no packet object and
                    // does not call ExecutePacket, so the three strings are ignored.
                    return new ResponseData(null);
                }

                var responseData = ExecutePacket();
                return new ResponseData(responseData);
            }
            catch
            {
                // A failed short conversion, or an exception from MakeInit, either write method or
                // ExecutePacket, ends here as the same null reply as an unmatched code.
                return new ResponseData(null);
            }
        }
    }
}
