/*
 * Loads monitoring data for the integrated monitoring form from the database. A nested loader runs
 * one large SQL statement that merges the newest unacknowledged alarm events with unacknowledged
 * IO events into one table shaped for a grid, after putting the display-language column name into
 * it. A second nested class keeps one open OLE DB connection and a parameterized command for
 * application events, and polls them on a thread-pool timer. It raises ExistsNewEvent only when
 * there are subscribers and the poll returns at least one result. The command and its parameters
 * are fully built before the timer starts, because the first tick fires at once.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Text;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Common;
using Jalrevio.Enterprise.Action;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGrid;
using System.Data;
using System.Data.OleDb;

namespace Jalrevio.Enterprise.Monitoring.IntegratedMonitoring
{
    public sealed partial class IntegratedMonitoringForm : BaseChildForm
    {
        #region 알람 이벤트 미승인 그리드 데이타
        /// <summary>
        /// Holds the query for the unacknowledged-event grid. The alarm side first takes the 100
        /// newest ACK = 0 alarms. It then joins cardholder details by card number, and door, reader
        /// and building-floor names by device and reader number; for device type C33 the reader
        /// name comes from SA_LIFT_READER instead. The IO side starts from the 20000 newest ACK = 0
        /// IO events and keeps a row only when its input type is not 1, 2 or 5, or is 1 or 2 with
        /// status code AFDO, AODO or AODC, or the status code is AIDC. An event with no input row
        /// has a null type, so only AIDC lets it through.
        /// </summary>
        private sealed class AlarmEventNoAckData
        {
            /// <summary>
            /// In the alarm branch, device types C15 and C37 report reader 5 as 1 and reader 6 as
            /// 2, and that remapped number drives the image and reader joins. In the IO branch the
            /// door comes from the device's 'Door Type' option and IONO. For AFDO, AODO and AODC,
            /// option '3' sends IONO 1 or 2 to door 1, 3 to door 2 and 4 to door 3, and any other
            /// option sends n to door n. For other codes, option '2', for example, sends '03' to
            /// door 2. That door's building and floor replace BLFNAME when EVENTTYPECODE is one of
            /// those three codes.
            /// </summary>
            private const string _selAlarmEventNoAck = @"
                SELECT TOP 100 EVENTTIME, DEVICEIDX, READERNO, CARDNO, EMA, EVENTTYPE, EVENTSTATUS, STATUSTEXT, ACK, FUNCTIONCD, DESCRIPTION, DATATYPE, SITEID, LOOPID, DEVICEID, DEVICETYPE, 
                       READERNAME,
                       BLFNAME, DOORNAME, PSNID, PSNNO, PSNNAME, PHOTO, CMPID, CMPNAME, DEPID, DEPNAME, POSID, POSNAME, TTLID,TTLNAME,
                       CARDTYPE, CARDMODE, JUMIN, NATIONALITY, PLATENUMBER, DRIVERLICENSE, VEHICLETYPE, SORTEVENTTIME, EVENTTYPESATUS, EVENTTYPECODE
                FROM   (SELECT ALAM.EVENTTIME,
			                   ALAM.DEVICEIDX,
			                   ALAM.READERNO,
			                   ALAM.CARDNO,
			                   ALAM.EMA,
			                   ALAM.EVENTTYPE,
			                   ALAM.EVENTSTATUS,
			                   (SELECT {0} FROM C_SYS_COMMON_D WHERE CODEM = 'ARM'  AND CODED = (SELECT MAX(DEVICETYPE) FROM T_SYS_DEVICE AS DEVICE WHERE DEVICE.DEVICEIDX = ALAM.DEVICEIDX) AND CODE = ALAM.EVENTTYPE + ALAM.EVENTSTATUS) STATUSTEXT,
			                   ALAM.ACK,
			                   ALAM.FUNCTIONCD,
			                   ALAM.DESCRIPTION,
			                   EVTIMAGE.DATATYPE,
			                   DEVICE.SITEID,
			                   DEVICE.LOOPID,
			                   DEVICE.DEVICEID,
			                   (SELECT MAX(DEVICETYPE) FROM T_SYS_DEVICE AS DEVICE WHERE DEVICE.DEVICEIDX = ALAM.DEVICEIDX) AS DEVICETYPE,			                   	                   
						CASE WHEN (SELECT MAX(DEVICETYPE) FROM T_SYS_DEVICE AS DEVICE WHERE DEVICE.DEVICEIDX = ALAM.DEVICEIDX) = 'C33'  
                            THEN (SELECT MAX(READERNAME) AS READERNAME
                                  FROM   SA_LIFT_READER READER
                                         LEFT OUTER JOIN SA_LIFT_DEVICE DEVICE
                                         ON READER.LIFTID = DEVICE.LIFTID
                                  WHERE  DEVICE.DEVICEIDX = ALAM.DEVICEIDX
                                  AND    READER.READERID = ALAM.READERNO) ELSE DEVICE.READERNAME END READERNAME,
			                   DEVICE.BLFNAME,
			                   DEVICE.DOORNAME,
			                   PSNS.PSNID,
 			                   PSNS.PSNNO,
 			                   PSNS.PSNNAME,
 			                   PSNS.PHOTO,
 			                   PSNS.CMPID,
 			                   PSNS.CMPNAME,
 			                   PSNS.DEPID,
 			                   PSNS.DEPNAME,
 			                   PSNS.POSID,
 			                   PSNS.POSNAME,
 			                   PSNS.TTLID,
 			                   PSNS.TTLNAME,
 			                   PSNS.CARDTYPE,
 			                   PSNS.CARDMODE,
 			                   PSNS.JUMIN,
 			                   PSNS.NATIONALITY,
 			                   PSNS.PLATENUMBER,
 			                   PSNS.DRIVERLICENSE,
 			                   PSNS.VEHICLETYPE,
			                   ALAM.SORTEVENTTIME,
			                   (CONVERT(VARCHAR,ALAM.EVENTTYPE) + CONVERT(VARCHAR, ALAM.EVENTSTATUS)) AS EVENTTYPESATUS,
   			                   (DBO.UF_CONVERTEVENTCODE(DEVICE.DEVICETYPE, ALAM.EVENTTYPE + ALAM.EVENTSTATUS)) AS EVENTTYPECODE
		                FROM   (SELECT TOP 100 EVENTTIME, A.DEVICEIDX, 
					                   CASE WHEN B.DEVICETYPE IN ('C15','C37') AND A.READERNO = 5 THEN 1 
						                    WHEN B.DEVICETYPE IN ('C15','C37') AND A.READERNO = 6 THEN 2
						                    ELSE A.READERNO END AS READERNO, 
					                   CARDNO, EMA, EVENTTYPE, EVENTSTATUS, ACK, FUNCTIONCD, PSNID, A.DESCRIPTION, SORTEVENTTIME
				                FROM   T_EVT_ALARM  a
					                   LEFT OUTER JOIN T_SYS_DEVICE B
					                   ON A.DEVICEIDX = B.DEVICEIDX
                                WHERE  A.ACK = 0 ORDER BY EVENTTIME DESC) ALAM
					                   LEFT OUTER JOIN T_EVT_IMAGE EVTIMAGE
				                       ON ALAM.EVENTTIME = EVTIMAGE.EVENTTIME 
					                   AND ALAM.DEVICEIDX = EVTIMAGE.DEVICEIDX
					                   AND ALAM.READERNO = EVTIMAGE.READERNO
					                   AND ALAM.CARDNO = EVTIMAGE.CARDNO
				                       /*  AND ALAM.EVENTTYPE = EVTIMAGE.EVENTTYPE
					                       AND ALAM.EVENTSTATUS = EVTIMAGE.EVENTSTATUS */
			                           LEFT JOIN (SELECT CARD.PSCCARDNO PSNCARDNO, ISNULL(PSN.PSNID, 0) PSNID, PSN.PSNNO PSNNO, PSN.PSNNAME PSNNAME, PHOTO.PSPPHOTO PHOTO,
						                                 ISNULL(CMP.CMPID, 0) CMPID, ISNULL(CMP.CMPNAME, '') CMPNAME,
						                                 ISNULL(DEP.DEPID, 0) DEPID, ISNULL(DEP.DEPNAME, '') DEPNAME,
						                                 ISNULL(POS.POSID, 0) POSID, ISNULL(POS.POSNAME, '') POSNAME,
						                                 ISNULL(TTL.TTLID, 0) TTLID, ISNULL(TTL.TTLNAME, '') TTLNAME,
						                                 ISNULL( (SELECT {0} FROM C_SYS_OPTION_D_LIST WHERE OPTIONCODED = 'CARDTYPE' AND OPTIONLISTCD = CARD.PSCCARDTYPE), '') CARDTYPE,
						                                 ISNULL( (SELECT {0} FROM C_SYS_OPTION_D_LIST WHERE OPTIONCODED = 'CARDMODE' AND OPTIONLISTCD = ACCARD.PSCCARDMODE), '') CARDMODE,
						                                 ISNULL(ACPSN.PSNJUMIN, '') JUMIN, ISNULL(ACPSN.PSNNATIONALITY, '') NATIONALITY,
						                                 ISNULL(ACPSN.PSNPLATENUMBER, '') PLATENUMBER, ISNULL(ACPSN.PSNDRIVERLICENSE, '') DRIVERLICENSE,
						                                 ISNULL(ACPSN.PSNVEHICLETYPE, '') VEHICLETYPE
				                                  FROM   C_PSN_CARDHOLDER PSN
						                                         INNER JOIN C_PSN_CARDHOLDER_CARD CARD
					                                  ON PSN.PSNID = CARD.PSNID
						                                         LEFT JOIN C_PSN_CARDHOLDER_PHOTO PHOTO
					                                ON PSN.PSNID = PHOTO.PSNID AND PHOTO.PHOTOTYPE = 'PICPSN'
				                                LEFT JOIN C_PSN_COMPANY CMP
					                                ON PSN.CMPID = CMP.CMPID
				                                LEFT JOIN C_PSN_DEPARTMENT DEP
					                                ON PSN.DEPID = DEP.DEPID
				                                LEFT JOIN C_PSN_POSITION POS
					                                ON PSN.POSID = POS.POSID
				                                LEFT JOIN C_PSN_TITLE TTL
					                                ON PSN.TTLID = TTL.TTLID
				                                LEFT JOIN AC_PSN_CARDHOLDER	ACPSN
					                                ON PSN.PSNID = ACPSN.PSNID
				                                LEFT JOIN AC_PSN_CARDHOLDER_CARD ACCARD
					                                ON PSN.PSNID = ACCARD.PSNID AND ACCARD.PSCID = CARD.PSCID) PSNS
			                ON ALAM.CARDNO = PSNS.PSNCARDNO
			                LEFT JOIN (SELECT DEV.SITEID SITEID,
					                  DEV.LOOPID LOOPID,
					                  DEV.DEVICEID DEVICEID,
					                  DEV.DEVICEIDX DEVICEIDX,
					                  DEV.DEVICETYPE DEVICETYPE,
					                  RDR.READERID READERID,
					                  RDR.READERNAME READERNAME,
					                  BLF.BLFID BLFID, BLD.BLDNAME + ' - ' + FLR.FLRNAME BLFNAME,
					                  DOR.DOORID DOORID,
					                  DOR.DOORNAME DOORNAME
					                   FROM   T_SYS_DEVICE DEV
					                          INNER JOIN T_SYS_DEVICE_DR DOR	  	ON DEV.DEVICEIDX = DOR.DEVICEIDX
					                          INNER JOIN T_SYS_DEVICE_DR_RD RDR		ON DOR.DEVICEIDX = RDR.DEVICEIDX AND DOR.DOORID = RDR.DOORID
					                          LEFT JOIN SA_SYS_BUILDING_FLOOR BLF	ON DOR.BLFID = BLF.BLFID 
			 				                  LEFT JOIN SA_SYS_BUILDING BLD  		ON BLF.BLDID = BLD.BLDID
					                          LEFT JOIN SA_SYS_FLOOR FLR		    ON BLF.FLRID = FLR.FLRID) DEVICE
			                ON ALAM.DEVICEIDX = DEVICE.DEVICEIDX
			                AND ALAM.READERNO = DEVICE.READERID
                UNION ALL
                    SELECT EVENTTIME,
       A.DEVICEIDX,
       IONO,
       CARDNO,
       EMA,
       EVENTTYPE,
       EVENTSTATUS,
       STATUSTEXT,
       ACK,
       FUNCTIONCD,
       A.DESCRIPTION,
       DATATYPE,
       SITEID,
       LOOPID,
       DEVICEID,
       DEVICETYPE,
       INPUTNAME,
       CASE WHEN EVENTTYPECODE IN ('AFDO','AODO','AODC') THEN BLD.BLDNAME + ' - ' + FLR.FLRNAME ELSE A.BLFNAME END BLFNAME,
       DOORNAME,
       PSNID,
       PSNNO,
       PSNNAME,
       PHOTO,
       CMPID,
       CMPNAME,
       DEPID,
       DEPNAME,
       POSID,
       POSNAME,
       TTLID,
       TTLNAME,
       CARDTYPE,
       CARDMODE,
       JUMIN,
       NATIONALITY,
       PLATENUMBER,
       DRIVERLICENSE,
       VEHICLETYPE,
       SORTEVENTTIME,
       EVENTTYPESATUS,
       EVENTTYPECODE
FROM (
                    SELECT EVT.EVENTTIME, 
                           EVT.DEVICEIDX,
                           EVT.IONO,
			                       '' CARDNO,
			                       EVT.EMA,
			                       EVT.EVENTTYPE,
			                       EVT.EVENTSTATUS,
			                       (SELECT {0} FROM C_SYS_COMMON_D WHERE CODEM = 'ARM'  AND CODED = EVT.DEVICETYPE AND CODE = EVT.EVENTTYPE + EVT.EVENTSTATUS) STATUSTEXT,
			                       EVT.ACK,
			                       '' FUNCTIONCD,
			                       EVT.DESCRIPTION,
			                       EVTIMAGE.DATATYPE,
			                       EVT.SITEID,
			                       EVT.LOOPID,
			                       EVT.DEVICEID,
			                       EVT.DEVICETYPE,
                           CASE WHEN EVT.STATUSCODE IN ('AFDO','AODO','AODC')
                                THEN '' ELSE ISNULL(INPUT.INPUTNAME, '') END INPUTNAME,
                           INPUT.BLFNAME,
                   CASE WHEN EVT.STATUSCODE IN ('AFDO','AODO','AODC')
                        THEN CASE WHEN DEVOPTION.OPTIONVALUE = '3'
                                  THEN CASE WHEN EVT.IONO IN ('01','02','1','2')
                                            THEN (SELECT MAX(DOORID) FROM T_SYS_DEVICE_DR WHERE DEVICEIDX = EVT.DEVICEIDX AND DOORNO = 1)
                                            WHEN EVT.IONO IN ('03','3')
                                            THEN (SELECT MAX(DOORID) FROM T_SYS_DEVICE_DR WHERE DEVICEIDX = EVT.DEVICEIDX AND DOORNO = 2)
                                            WHEN EVT.IONO IN ('04','4')
                                            THEN (SELECT MAX(DOORID) FROM T_SYS_DEVICE_DR WHERE DEVICEIDX = EVT.DEVICEIDX AND DOORNO = 3) END
                                  ELSE CASE WHEN EVT.IONO IN ('01','1')
                                            THEN (SELECT MAX(DOORID) FROM T_SYS_DEVICE_DR WHERE DEVICEIDX = EVT.DEVICEIDX AND DOORNO = 1)
                                            WHEN EVT.IONO IN ('02','2')
                                            THEN (SELECT MAX(DOORID) FROM T_SYS_DEVICE_DR WHERE DEVICEIDX = EVT.DEVICEIDX AND DOORNO = 2)
                                            WHEN EVT.IONO IN ('03','3')
                                            THEN (SELECT MAX(DOORID) FROM T_SYS_DEVICE_DR WHERE DEVICEIDX = EVT.DEVICEIDX AND DOORNO = 3)
                                            WHEN EVT.IONO IN ('04','4')
                                            THEN (SELECT MAX(DOORID) FROM T_SYS_DEVICE_DR WHERE DEVICEIDX = EVT.DEVICEIDX AND DOORNO = 4) END END
                        ELSE CASE WHEN DEVOPTION.OPTIONVALUE = '1'
		                     THEN CASE WHEN EVT.IONO IN ('01','02','1','2')
		 		                   THEN (SELECT MAX(DOORID) FROM T_SYS_DEVICE_DR WHERE DEVICEIDX = EVT.DEVICEIDX AND DOORNO = 1) END
		                     WHEN DEVOPTION.OPTIONVALUE = '2'
		                     THEN CASE WHEN EVT.IONO IN ('01','02','1','2')
			                   THEN (SELECT MAX(DOORID) FROM T_SYS_DEVICE_DR WHERE DEVICEIDX = EVT.DEVICEIDX AND DOORNO = 1)
			                   WHEN EVT.IONO IN ('03','04','3','4')
			                   THEN (SELECT MAX(DOORID) FROM T_SYS_DEVICE_DR WHERE DEVICEIDX = EVT.DEVICEIDX AND DOORNO = 2) END
		                     WHEN DEVOPTION.OPTIONVALUE = '3'
		                     THEN CASE WHEN EVT.IONO IN ('01','02','1','2')
			                   THEN (SELECT MAX(DOORID) FROM T_SYS_DEVICE_DR WHERE DEVICEIDX = EVT.DEVICEIDX AND DOORNO = 1)
			                   WHEN EVT.IONO IN ('08','09','8','9')
			                   THEN (SELECT MAX(DOORID) FROM T_SYS_DEVICE_DR WHERE DEVICEIDX = EVT.DEVICEIDX AND DOORNO = 2)
			                   WHEN EVT.IONO IN ('10','11')
			                   THEN (SELECT MAX(DOORID) FROM T_SYS_DEVICE_DR WHERE DEVICEIDX = EVT.DEVICEIDX AND DOORNO = 3) END
		                     WHEN DEVOPTION.OPTIONVALUE = '4'
		                     THEN CASE WHEN EVT.IONO IN ('01','02','1','2')
			                   THEN (SELECT MAX(DOORID) FROM T_SYS_DEVICE_DR WHERE DEVICEIDX = EVT.DEVICEIDX AND DOORNO = 1)
			                   WHEN EVT.IONO IN ('03','04','3','4')
			                   THEN (SELECT MAX(DOORID) FROM T_SYS_DEVICE_DR WHERE DEVICEIDX = EVT.DEVICEIDX AND DOORNO = 2)
			                   WHEN EVT.IONO IN ('08','09','8','9')
			                   THEN (SELECT MAX(DOORID) FROM T_SYS_DEVICE_DR WHERE DEVICEIDX = EVT.DEVICEIDX AND DOORNO = 3) 
			                   WHEN EVT.IONO IN ('10','11')
			                   THEN (SELECT MAX(DOORID) FROM T_SYS_DEVICE_DR WHERE DEVICEIDX = EVT.DEVICEIDX AND DOORNO = 4) END  END END DOORIDX,
	                       '' PSNID,
	                       '' PSNNO,
	                       '' PSNNAME,
	                       '' PHOTO,
	                       '' CMPID,
	                       '' CMPNAME,
	                       '' DEPID,
	                       '' DEPNAME,
	                       '' POSID,
	                       '' POSNAME,
	                       '' TTLID,
	                       '' TTLNAME,
	                       '' CARDTYPE,
	                       '' CARDMODE,
	                       '' JUMIN,
	                       '' NATIONALITY,
	                       '' PLATENUMBER,
	                       '' DRIVERLICENSE,
	                       '' VEHICLETYPE,
	                       EVT.SORTEVENTTIME,
	                       (CONVERT(VARCHAR,EVT.EVENTTYPE) + CONVERT(VARCHAR, EVT.EVENTSTATUS)) AS EVENTTYPESATUS,
	                       (dbo.UF_ConvertEventCode(EVT.DEVICETYPE, EVT.EVENTTYPE + EVT.EVENTSTATUS)) As EVENTTYPECODE
                    FROM   (SELECT EVENTTIME, EVT.SITEID, EVT.LOOPID, EVT.DEVICEID, EVT.DEVICEIDX, EVT.DEVICETYPE, IONO, EMA, EVENTTYPE, EVENTSTATUS, ACK, EVT.DESCRIPTION, SORTEVENTTIME, STATUSCODE
						                            FROM   (SELECT TOP 20000 EVENTTIME, DEV.SITEID, DEV.LOOPID, DEV.DEVICEID, EVT.DEVICEIDX, DEV.DEVICETYPE, EVT.IONO, EMA, EVT.EVENTTYPE, EVT.EVENTSTATUS, ACK, EVT.DESCRIPTION, SORTEVENTTIME, DEV.STATUSCODE
							                            FROM   T_EVT_IO  EVT
								                               LEFT JOIN (SELECT DEV.SITEID, DEV.LOOPID, DEV.DEVICEID, DEV.DEVICEIDX, DEV.DEVICETYPE, STATUSMAP.EVENTTYPE, STATUSMAP.EVENTSTATUS, STATUSMAP.STATUSCODE
										                              FROM   T_SYS_DEVICE DEV
											                                 LEFT JOIN STD_SYS_EVENTSTATUSMAP STATUSMAP 
											                                 ON DEV.DEVICETYPE = STATUSMAP.DEVICETYPE) DEV
								                               ON EVT.DEVICEIDX = DEV.DEVICEIDX AND EVT.EVENTTYPE = DEV.EVENTTYPE AND EVT.EVENTSTATUS = DEV.EVENTSTATUS
							                            WHERE  EVT.ACK = 0
							                            ORDER  BY EVENTTIME DESC) EVT
                                   LEFT OUTER JOIN T_SYS_DEVICE_IN INPUT
                                   ON INPUT.DEVICEIDX = EVT.DEVICEIDX AND INPUT.INPUTNO = EVT.IONO
                            WHERE  (INPUT.INPUTTYPE NOT IN ('1','2','5') 
                            OR INPUT.INPUTTYPE IN ('1', '2') AND 
                            EVT.STATUSCODE IN ('AFDO','AODO','AODC')  
                            OR EVT.STATUSCODE = 'AIDC')) EVT
	                       LEFT OUTER JOIN T_EVT_IMAGE EVTIMAGE 
                           ON EVT.EVENTTIME = EVTIMAGE.EVENTTIME AND EVT.DEVICEIDX = EVTIMAGE.DEVICEIDX AND EVT.iono = EVTIMAGE.READERNO
	                       LEFT JOIN (SELECT INPUT.INPUTNO,INPUT.INPUTNAME,INPUT.INPUTTYPE,BLF.BLFID BLFID, 
                                             BLD.BLDNAME + ' - ' + FLR.FLRNAME BLFNAME, INPUT.DEVICEIDX
				                          FROM   T_SYS_DEVICE_IN INPUT
						                         LEFT JOIN SA_SYS_BUILDING_FLOOR BLF ON INPUT.BLFID = BLF.BLFID
						                         LEFT JOIN SA_SYS_BUILDING BLD ON BLF.BLDID = BLD.BLDID
						                         LEFT JOIN SA_SYS_FLOOR FLR ON BLF.FLRID = FLR.FLRID) INPUT
	                       ON EVT.DEVICEIDX = INPUT.DEVICEIDX AND EVT.IONO = INPUT.INPUTNO
                           LEFT JOIN STD_SYS_DEVICE_OPTION DEVOPTION ON EVT.DEVICEIDX = DEVOPTION.DEVICEIDX AND DEVOPTION.OPTIONCODE = 'Door Type'
                           LEFT JOIN C_SYS_COMMON_D COM ON CODE = EVT.EVENTTYPE + EVT.EVENTSTATUS AND COM.CODEM = 'ARM' AND COM.CODED = EVT.DEVICETYPE) A
LEFT OUTER JOIN T_SYS_DEVICE_DR DR
ON A.DOORIDX = DR.DOORID
LEFT JOIN SA_SYS_BUILDING_FLOOR BLDF ON DR.BLFID = BLDF.BLFID
LEFT JOIN SA_SYS_BUILDING BLD ON BLDF.BLDID = BLD.BLDID
LEFT JOIN SA_SYS_FLOOR FLR ON BLDF.FLRID = FLR.FLRID) A
                WHERE  A.ACK = 0
                ORDER  BY A.EVENTTIME DESC, A.SORTEVENTTIME DESC
";
            /// <summary>
            /// The returned table uses the alarm branch's column names for both kinds of rows. IO
            /// events report their IO number under READERNO and their input name under READERNAME,
            /// and carry empty strings in every card and person column. At most 100 rows come back,
            /// newest EVENTTIME first, with ties ordered by SORTEVENTTIME descending.
            /// </summary>
            public DataTable GetNoAckData()
            {
                // string.Format replaces every {0} with the language type, which the query uses as
                // a column name when reading localized text from the code tables. The SQL must
                // contain no other braces, or string.Format would throw or alter it.
                return
                    SysVariable.QueryHelper.FillDataTable(string.Format(_selAlarmEventNoAck,
                                                                    SysVariable.Localizer.DefaultLanguageType));
            }
        }

        #endregion
																						
        #region 이벤트 수신 쓰레드
        private sealed partial class ApplicationEventManager : IDisposable
        {
            /// <summary>
            /// Fetches application events for one system id that are newer than a given time; the
            /// two ? markers bind by position to the first two command parameters. SRVTIME returns
            /// the database server's current time with each row, and CMPNAME is replaced by two
            /// spaces when CMPID is 0. The text ends with a newline after the commented-out line,
            /// so clauses appended later begin on a fresh line instead of inside the -- comment.
            /// </summary>
            private const string _selLastAppEvents = @"
SELECT GETDATE() SRVTIME
, APPEVT.EVENTTIME
, APPEVT.SEQUENCE
, APPEVT.LOGINID
, APPEVT.LOGINNAME
, APPEVT.CMPID
, CASE WHEN APPEVT.CMPID=0 THEN '  ' ELSE APPEVT.CMPNAME END CMPNAME
, APPEVT.MENUID
, APPEVT.ACTIONCODE
, APPEVT.MESSAGECODE
, APPEVT.MESSAGEPIECE
, APPEVT.REASONCODE
FROM SA_EVT_APPLICATION APPEVT
WHERE APPEVT.SYSID=? AND APPEVT.EVENTTIME > ?
--WHERE APPEVT.SYSID=? AND APPEVT.EVENTTIME <= getdate() AND APPEVT.EVENTTIME > ?
";

            /// <summary>
            /// Backing delegate for ExistsNewEvent; the timer callback reads it from a thread-pool
            /// thread.
            /// </summary>
            private EventHandler<ApplicationEventArgs> existsNewEventHandler;

            /// <summary>
            /// Raised from the timer's pool thread, not the UI thread, so subscribers that touch
            /// WinForms controls have to marshal back to the UI thread.
            /// </summary>
            public event EventHandler<ApplicationEventArgs> ExistsNewEvent
            {
                // Synchronized locks on this instance, so concurrent subscribe and unsubscribe
                // calls cannot overwrite each other's combined delegate.
                [MethodImpl(MethodImplOptions.Synchronized)]
                add
                {
                    existsNewEventHandler += value;
                }
                [MethodImpl(MethodImplOptions.Synchronized)]
                remove
                {
                    existsNewEventHandler -= value;
                }
            }

            /// <summary>
            /// Fires AppEventTimerCallback on the thread pool every refreshSpan milliseconds; set
            /// to null by Dispose.
            /// </summary>
            private System.Threading.Timer _refreshTimer;
            /// <summary>
            /// Taken from the local clock, while SRVTIME in the query comes from the database
            /// server's clock.
            /// </summary>
            private DateTime _lastGettingTime;

            /// <summary>
            /// Opened once in the constructor and held open for the object's lifetime; every poll
            /// shares it through _command.
            /// </summary>
            private OleDbConnection _connection;
            private OleDbCommand _command;

            /// <summary>
            /// refreshSpan is the poll period in milliseconds. Because the connection is opened
            /// before the timer is created, a database failure throws from the constructor before
            /// any polling starts.
            /// </summary>
            public ApplicationEventManager(int refreshSpan)
            {
                _lastGettingTime = DateTime.Now;

                _connection = new OleDbConnection(SysEnv.Database.ConnectString);
                _connection.Open();

                // Parameters are added in the order of the ? markers, because OLE DB binds them by
                // position and not by name: system id, then event time, then the optional company
                // id.
                _command = new OleDbCommand(null, _connection);
                _command.Parameters.Add(new OleDbParameter("P_SYSID", OleDbType.TinyInt));
                // The system id is fixed to 1; the event-time parameter gets no value here.
                _command.Parameters[0].Value = (byte) 1;
                _command.Parameters.Add(new OleDbParameter("P_EVTTIME", OleDbType.DBTimeStamp));

                StringBuilder commandText = new StringBuilder(_selLastAppEvents);
                // A nonzero CompanyId limits rows to that company. With 0 the filter is left off
                // and events from all companies are returned.
                if (SysEnv.Application.CompanyId != 0)
                {
                    commandText.Append(" AND APPEVT.CMPID=?");
                    // This third parameter binds to the appended CMPID marker by its position,
                    // whatever its name.
                    _command.Parameters.Add(new OleDbParameter("P_SYSID", OleDbType.Integer));
                    _command.Parameters[2].Value = SysEnv.Application.CompanyId;
                }
                // ORDER BY is appended last so that it follows the optional company filter; rows
                // come back oldest first.
                commandText.Append(" ORDER BY EVENTTIME, SERVERTIME");
                _command.CommandText = commandText.ToString();

                // A due time of 0 runs the first callback on a pool thread at once, possibly
                // before the constructor returns, so the command is completed beforehand. Later
                // runs follow every refreshSpan ms, and a query slower than the period can overlap
                // the next tick.
                _refreshTimer = new System.Threading.Timer(AppEventTimerCallback, null, 0, refreshSpan);
                _lastGettingTime = DateTime.Now;
            }

            /// <summary>
            /// Repeated calls do nothing, because each field is set to null after it is released.
            /// The timer is stopped first so that no new ticks are scheduled while the command and
            /// connection are released.
            /// </summary>
            public void Dispose()
            {
                if (_refreshTimer != null)
                {
                    _refreshTimer.Dispose();
                    _refreshTimer = null;
                }

                if (_command != null)
                {
                    _command.Dispose();
                    _command = null;
                }
                if (_connection != null)
                {
                    // Errors from Close are swallowed, so disposal always finishes with the
                    // connection field cleared.
                    try
                    {
                        _connection.Close();
                        _connection = null;
                    }
                    catch
                    {
                        _connection = null;
                    }
                }
            }

            /// <summary>
            /// Runs on a thread-pool thread at each tick. The delegate is copied to a local first,
            /// so an unsubscribe between the null check and the call cannot leave it null. With no
            /// subscribers, no query is made at all.
            /// </summary>
            private void AppEventTimerCallback(object state)
            {
                EventHandler<ApplicationEventArgs> existsNewEvent = existsNewEventHandler;
                if (existsNewEvent != null)
                {
                    List<ActionResult> result = GetLastApplicationEvents();
                    // An empty result raises nothing, so subscribers hear only about ticks that
                    // found events.
                    if (result.Count > 0)
                    {
                        existsNewEvent(this, new ApplicationEventArgs(result));
                    }
                }
            }
        }
        #endregion // of ApplicationEventManager

    }
}
