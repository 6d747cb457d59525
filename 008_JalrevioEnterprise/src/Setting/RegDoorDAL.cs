/*
 * Holds the SQL text, as private string constants of the partial RegDoorDAL class, for registering
 * doors on access-control devices and linking them to readers, inputs, outputs, icon groups and
 * biometric reader options. Statements with ? markers take positional parameters, so callers must
 * bind values in the exact order the markers appear. Statements with {0}, {1} or {2} need those
 * values substituted into the text before execution. Several constants are multi-statement batches
 * that change door rows and device output rows together. The DOORID links written by the update
 * statements decide which readers, inputs and relays the pick-list queries later hide for other
 * doors.
 */
using System;

namespace Jalrevio.Enterprise.Setting
{
    public partial class RegDoorDAL
    {
        #region 조작을 위한 쿼리문 #1

        //장비 생체인식 장치 운영방식 업데이트
        private const string _uptDeviceOPT = @"
            update STD_SYS_Device_Option
            set OptionValue = ?
            where OptionCode = 'Authentication Setp' and DeviceIDX = ?
            ";
        /// <summary>
        /// Reads the 'Door Type' option of one device, with the device index substituted into the
        /// text as {0} rather than bound. The same option row supplies the DoorType column of
        /// _selDoorReaderTransData. That query's outer CASE tests it against 2, 3 and 4 to choose
        /// the reader point that gives each door's output time. On a C34 or C51 device, a value
        /// outside 2–4 therefore leaves all four Seconds columns NULL. If the device has no such
        /// option row, this query returns no rows rather than a NULL row.
        /// </summary>
        private const string _getDoorType = @"
            SELECT OPTIONVALUE
            FROM STD_SYS_DEVICE_OPTION
            WHERE OPTIONCODE = 'Door Type' AND DEVICEIDX = {0}
            ";
        //도어 수 별 장비 수 조회
        private const string _selCountDoor = @" SELECT COUNT(DOORID) FROM T_SYS_Device_DR ";

        //장비에 속한 도어 수 조회
        private const string _selDeviceDoorCount = @"
            SELECT COUNT(DOORID) 
              FROM T_SYS_DEVICE_DR
             WHERE DEVICEIDX = ?
        ";

        //도어 콤보 리스트
        private const string _selDoorListCombo = @"
            SELECT D.SITEID,
                   C.LOOPID,
                   A.DEVICEIDX,
                   DOORID,
                   D.SITENAME,
                   C.LOOPNAME,
                   B.DEVICENAME,
                   DOORNAME,
                   INREADER,
                   OUTREADER,
                   A.DESCRIPTION        
            FROM   T_SYS_DEVICE_DR A
                   LEFT OUTER JOIN T_SYS_DEVICE B
                   ON A.DEVICEIDX = B.DEVICEIDX
                   LEFT OUTER JOIN T_SYS_LOOP C
                   ON B.LOOPID = C.LOOPID
                   LEFT OUTER JOIN T_SYS_SITE D
                   ON C.SITEID = D.SITEID
            ";

        //도어 등록
        private const string _insRegDoor = @"
            INSERT INTO  T_SYS_DEVICE_DR(DEVICEIDX, DOORNAME, BLFID, USEICON,           ICNGROUPID, INREADER,       OUTREADER, 
                                         USEPLAN,   USETIMESCHEDULE, TIMESCHEDULEINDEX, USEAPB,     OPERATIONTYPE,  SECONDS,   DESCRIPTION,DoorNo)
                                 VALUES (?,         ?,        ?,     ?,                 ?,          ?,              ?,         
                                         ?,         ?,               ?,                 ?,          ?,              ?,         ?,          ?)

             UPDATE T_SYS_Device_Out SET UseTSC = ?  WHERE Deviceidx = ? and OutputNo = ?
             UPDATE T_SYS_Device_Out SET TSCID  = ?  WHERE Deviceidx = ? and OutputNo = ?
            ";

        //도어 수정
        private const string _uptRegDoor_OutputTime = @"        
            UPDATE STD_SYS_Device_ReaderPoint_OUT  SET OutputTime = ?  WHERE deviceidx = ?  AND InputNo = ?     AND OutputNo = ?  ";

        /// <summary>
        /// Updates one door and two output settings in a single batch with 21 markers, bound in
        /// order. The first 15 are door columns from DEVICEIDX to DoorNo. They are followed by
        /// UseTSC, Deviceidx and OutputNo, then TSCID, Deviceidx and OutputNo. The door row is
        /// found by {0}, its current device, and {1}, its DOORID, both substituted into the text,
        /// so the first marker can move the door to another device. Deviceidx and OutputNo are
        /// bound twice; differing pairs would set UseTSC on one output and TSCID on another. The
        /// marker layout matches _insRegDoor.
        /// </summary>
        private const string _uptRegDoor = @"
            
                        UPDATE T_SYS_DEVICE_DR SET   DEVICEIDX = ?
                                                    ,DOORNAME = ?
                                                    ,BLFID = ?
                                                    ,USEICON = ?
                                                    ,ICNGROUPID = ?
                                                    ,INREADER = ?
                                                    ,OUTREADER = ?
                                                    ,USEPLAN = ?
                                                    ,USETIMESCHEDULE = ?
                                                    ,TIMESCHEDULEINDEX = ?
                                                    ,USEAPB = ?
                                                    ,OPERATIONTYPE = ?
                                                    ,SECONDS = ?
                                                    ,DESCRIPTION = ?
                                                    ,DoorNo = ?       
                        WHERE DEVICEIDX = {0}
                          AND DOORID    = {1}

                        UPDATE T_SYS_Device_Out SET UseTSC = ?  WHERE Deviceidx = ? and OutputNo = ?
                        UPDATE T_SYS_Device_Out SET TSCID  = ?  WHERE Deviceidx = ? and OutputNo = ?   

                        
            ";

        //도어 삭제
        private const string _del_STD_SYS_DR_RD_Option = @"
            DELETE FROM STD_SYS_DR_RD_Option    WHERE DEVICEIDX = {0}           
            ";
        /// <summary>
        /// Removes every door of device {0}, not just a single door, together with that device's
        /// reader rows and reader option rows. {0} appears in all three statements, so one
        /// substitution fills the whole batch. Option rows are deleted first, then reader rows,
        /// then door rows, so dependent rows go before the rows they describe. The first statement
        /// is the whole of _del_STD_SYS_DR_RD_Option, which clears only the option rows. A device
        /// with no doors runs all three deletes and changes nothing.
        /// </summary>
        private const string _delRegDoor = @"
            DELETE FROM STD_SYS_DR_RD_Option    WHERE DEVICEIDX = {0}
            DELETE FROM T_SYS_DEVICE_DR_RD      WHERE DEVICEIDX = {0}
            DELETE FROM T_SYS_DEVICE_DR         WHERE DEVICEIDX = {0}
            ";

        /// <summary>
        /// Returns one row for device {0}, or none if that device is absent, covering four door
        /// slots and four readers. The inner query fetches door fields by DoorNO 1–4 and reader
        /// fields by ReaderID 1–4; reader options use max(), so duplicate option rows still give
        /// one value. The outer CASE picks each door's output time by DeviceType and DoorType. For
        /// example, a C34 with DoorType 4 reads Seconds2 from InputNo 34, OutputNo 3, while a CN3
        /// reads it from InputNo 8, OutputNo 1. Schedules come from outputs 1, 3, 8 and 10, and
        /// TSCID falls back to '00' when missing.
        /// </summary>
        private const string _selDoorReaderTransData = @"
         SELECT  AA.DeviceIDX
                ,AA.DeviceID
                ,AA.SiteID
				,AA.LoopID
	            ,AA.DeviceSection
	            ,AA.DeviceType
	            ,AA.DoorType
	            
	            ,isnull(AA.DoorOperationType1,'0') as DoorOperationType1
	            , CASE WHEN AA.DeviceType IN     ('C34','C51') AND AA.DoorType = 2 THEN (select OutputTime from STD_SYS_Device_ReaderPoint_OUT where deviceidx = AA.DeviceIDX and InputNo = 30 and OutputNo = 1)
		               WHEN AA.DeviceType IN     ('C34','C51') AND AA.DoorType = 3 THEN (select OutputTime from STD_SYS_Device_ReaderPoint_OUT where deviceidx = AA.DeviceIDX and InputNo = 30 and OutputNo = 1)
	                   WHEN AA.DeviceType IN     ('C34','C51') AND AA.DoorType = 4 THEN (select OutputTime from STD_SYS_Device_ReaderPoint_OUT where deviceidx = AA.DeviceIDX and InputNo = 30 and OutputNo = 1)
		               WHEN AA.DeviceType IN	 ('CN3','CN4','CN5','CN6')		   THEN (select OutputTime from STD_SYS_Device_ReaderPoint_OUT where deviceidx = AA.DeviceIDX and InputNo = 1  and OutputNo = 1)
					   WHEN AA.DeviceType NOT IN ('C34','C51','CN3','CN4','CN5','CN6')	THEN (select OutputTime from STD_SYS_Device_ReaderPoint_OUT where deviceidx = AA.DeviceIDX and InputNo = 6  and OutputNo = 1)
	              END AS Seconds1	

				,isnull(AA.DoorOperationType2,'0') as DoorOperationType2
	            , CASE WHEN AA.DeviceType IN     ('C34','C51') AND AA.DoorType = 2 THEN (select OutputTime from STD_SYS_Device_ReaderPoint_OUT where deviceidx = AA.DeviceIDX and InputNo = 34 and OutputNo = 1)
	                   WHEN AA.DeviceType IN     ('C34','C51') AND AA.DoorType = 3 THEN (select OutputTime from STD_SYS_Device_ReaderPoint_OUT where deviceidx = AA.DeviceIDX and InputNo = 34 and OutputNo = 1)
	                   WHEN AA.DeviceType IN     ('C34','C51') AND AA.DoorType = 4 THEN (select OutputTime from STD_SYS_Device_ReaderPoint_OUT where deviceidx = AA.DeviceIDX and InputNo = 34 and OutputNo = 3)
                       WHEN AA.DeviceType IN	 ('CN3','CN4','CN5','CN6')		   THEN (select OutputTime from STD_SYS_Device_ReaderPoint_OUT where deviceidx = AA.DeviceIDX and InputNo = 8  and OutputNo = 1)
					   WHEN AA.DeviceType NOT IN ('C34','C51','CN3','CN4','CN5','CN6')	THEN (select OutputTime from STD_SYS_Device_ReaderPoint_OUT where deviceidx = AA.DeviceIDX and InputNo = 10  and OutputNo = 1)
	              END AS Seconds2

				,isnull(AA.DoorOperationType3,'0') as DoorOperationType3
	            , CASE  WHEN AA.DeviceType IN     ('C34','C51') AND AA.DoorType = 2 THEN (select OutputTime from STD_SYS_Device_ReaderPoint_OUT where deviceidx = AA.DeviceIDX and InputNo = 38 and OutputNo = 3)
			            WHEN AA.DeviceType IN     ('C34','C51') AND AA.DoorType = 3 THEN (select OutputTime from STD_SYS_Device_ReaderPoint_OUT where deviceidx = AA.DeviceIDX and InputNo = 38 and OutputNo = 8)
	                    WHEN AA.DeviceType IN     ('C34','C51') AND AA.DoorType = 4 THEN (select OutputTime from STD_SYS_Device_ReaderPoint_OUT where deviceidx = AA.DeviceIDX and InputNo = 38 and OutputNo = 8)
                        WHEN AA.DeviceType NOT IN ('C34','C51')					    THEN (select OutputTime from STD_SYS_Device_ReaderPoint_OUT where deviceidx = AA.DeviceIDX and InputNo = 1 and OutputNo = 1)
	              END AS Seconds3

	            ,isnull(AA.DoorOperationType4,'0') as DoorOperationType4
	            , CASE WHEN AA.DeviceType IN     ('C34','C51') AND AA.DoorType = 2 THEN (select OutputTime from STD_SYS_Device_ReaderPoint_OUT where deviceidx = AA.DeviceIDX and InputNo = 42 and OutputNo = 3)
	                   WHEN AA.DeviceType IN     ('C34','C51') AND AA.DoorType = 3 THEN (select OutputTime from STD_SYS_Device_ReaderPoint_OUT where deviceidx = AA.DeviceIDX and InputNo = 42 and OutputNo = 10)
		               WHEN AA.DeviceType IN     ('C34','C51') AND AA.DoorType = 4 THEN (select OutputTime from STD_SYS_Device_ReaderPoint_OUT where deviceidx = AA.DeviceIDX and InputNo = 42 and OutputNo = 10)
		               WHEN AA.DeviceType NOT IN ('C34','C51')					    THEN (select OutputTime from STD_SYS_Device_ReaderPoint_OUT where deviceidx = AA.DeviceIDX and InputNo = 8 and OutputNo = 1)
	              END AS Seconds4         
                                
                ,(SELECT UseTSC from T_SYS_Device_Out where deviceidx = AA.DeviceIDX and OutputNo = 1) AS TimeSchduleUse1                
                ,dbo.LPAD(isnull((SELECT TSCID from  T_SYS_Device_Out where deviceidx = AA.DeviceIDX and OutputNo = 1),'00'),2,'0') AS TimeSchedule1  

				,(SELECT UseTSC from T_SYS_Device_Out where deviceidx = AA.DeviceIDX and OutputNo = 3) AS TimeSchduleUse2               
                ,dbo.LPAD(isnull((SELECT TSCID from  T_SYS_Device_Out where deviceidx = AA.DeviceIDX and OutputNo = 3),'00'),2,'0') AS TimeSchedule2

				,(SELECT UseTSC from T_SYS_Device_Out where deviceidx = AA.DeviceIDX and OutputNo = 8) AS TimeSchduleUse3             
                ,dbo.LPAD(isnull((SELECT TSCID from  T_SYS_Device_Out where deviceidx = AA.DeviceIDX and OutputNo = 8),'00'),2,'0') AS TimeSchedule3

				,(SELECT UseTSC from T_SYS_Device_Out where deviceidx = AA.DeviceIDX and OutputNo = 10) AS TimeSchduleUse4          
                ,dbo.LPAD(isnull((SELECT TSCID from  T_SYS_Device_Out where deviceidx = AA.DeviceIDX and OutputNo = 10),'00'),2,'0') AS TimeSchedule4
          

                ,AA.BioReader_1
	            ,AA.OperationMode_1	           
	            ,AA.OperationModeTSUsage_1		           
	            ,AA.OperationModeTS_1
	            ,isnull(AA.DisplayLocation_1,'00') as DisplayLocation_1
	            
                ,AA.BioReader_2
	            ,AA.OperationMode_2
	            ,AA.OperationModeTSUsage_2    
	            ,AA.OperationModeTS_2
	            ,isnull(AA.DisplayLocation_2,'00') as DisplayLocation_2

                ,AA.BioReader_3
	            ,AA.OperationMode_3 
	            ,AA.OperationModeTSUsage_3 
	            ,AA.OperationModeTS_3          
	            ,isnull(AA.DisplayLocation_3,'00') as DisplayLocation_3

                ,AA.BioReader_4
	            ,AA.OperationMode_4 
	            ,AA.OperationModeTSUsage_4 
	            ,AA.OperationModeTS_4            
	            ,isnull(AA.DisplayLocation_4,'00') as DisplayLocation_4 

                ,isnull(AA.ReaderUse_1,0) as ReaderUse_1
                ,isnull(AA.ReaderUse_2,0) as ReaderUse_2
                ,isnull(AA.ReaderUse_3,0) as ReaderUse_3 
                ,isnull(AA.ReaderUse_4,0) as ReaderUse_4 

            FROM
            (
	                        SELECT   A.DeviceIDX
                                    ,A.DeviceID
                                    ,A.SiteID
				                    ,A.LoopID
                                    ,(SELECT DeviceSection   FROM T_SYS_Device           WHERE DeviceIDX = A.DeviceIDX) AS DeviceSection
                                    ,(SELECT DeviceType      FROM T_SYS_Device           WHERE DeviceIDX = A.DeviceIDX) AS DeviceType
                                    ,(SELECT OptionValue     FROM STD_SYS_Device_Option  WHERE DeviceIDX = A.DeviceIDX AND OptionCode = 'Door Type') AS DoorType
                        			
						            ,(SELECT DoorID   FROM T_SYS_Device_DR WHERE DeviceIDX = A.DeviceIDX AND DoorNO = 1) AS DoorID1			            
			                        ,1 AS DoorNo1
						            ,(SELECT DoorName FROM T_SYS_Device_DR WHERE DeviceIDX = A.DeviceIDX AND DoorNO = 1) AS DoorName1
						            ,(SELECT BLFID    FROM T_SYS_Device_DR WHERE DeviceIDX = A.DeviceIDX AND DoorNO = 1) AS AreaFloor1

						            ,(SELECT OperationType		FROM T_SYS_Device_DR WHERE DeviceIDX = A.DeviceIDX AND DoorNO = 1) AS DoorOperationType1
            			            
						            , CASE WHEN 4 = 2 THEN (select OutputTime from STD_SYS_Device_ReaderPoint_OUT where deviceidx = A.DeviceIDX and InputNo = 30 and OutputNo = 1)
							               WHEN 4 = 3 THEN (select OutputTime from STD_SYS_Device_ReaderPoint_OUT where deviceidx = A.DeviceIDX and InputNo = 30 and OutputNo = 1)
							               WHEN 4 = 4 THEN (select OutputTime from STD_SYS_Device_ReaderPoint_OUT where deviceidx = A.DeviceIDX and InputNo = 30 and OutputNo = 1)

						              END AS Seconds1	            						

						            ,(SELECT UseTimeSchedule	FROM T_SYS_Device_DR WHERE DeviceIDX = A.DeviceIDX AND DoorNO = 1) AS TimeSchduleUse1
						            ,(SELECT TimeScheduleIndex	FROM T_SYS_Device_DR WHERE DeviceIDX = A.DeviceIDX AND DoorNO = 1) AS TimeSchedule1			            

			                        ,(SELECT UsePlan			FROM T_SYS_Device_DR WHERE DeviceIDX = A.DeviceIDX AND DoorNO = 1) AS UsePlan1
						            ,(SELECT UseIcon			FROM T_SYS_Device_DR WHERE DeviceIDX = A.DeviceIDX AND DoorNO = 1) AS UseIcon1
                                    ,(SELECT ICNGroupID			FROM T_SYS_Device_DR WHERE DeviceIDX = A.DeviceIDX AND DoorNO = 1) AS ICNGroupID1
                                    ,(SELECT Description FROM T_SYS_Device_DR WHERE DeviceIDX = A.DeviceIDX AND DoorNO = 1) AS Description1

						            ,(SELECT   max(OptionValue)   FROM STD_SYS_DR_RD_Option  WHERE DeviceIDX = A.DeviceIDX AND ReaderID = 1 AND OptionCode = 'UseEnable') AS ReaderUse_1
						            ,(SELECT   ReaderID    FROM T_SYS_Device_DR_RD	  WHERE DeviceIDX = A.DeviceIDX AND ReaderID = 1) AS ReaderID_1
			                        ,(SELECT   ReaderName  FROM T_SYS_Device_DR_RD    WHERE DeviceIDX = A.DeviceIDX AND ReaderID = 1) AS ReaderName_1
			                        ,(SELECT   ReaderType  FROM T_SYS_Device_DR_RD    WHERE DeviceIDX = A.DeviceIDX AND ReaderID = 1) AS ReaderType_1
						            ,(SELECT   max(OptionValue) FROM STD_SYS_DR_RD_Option  WHERE DeviceIDX = A.DeviceIDX AND ReaderID = 1 AND OptionCode = 'BioReader')		 AS BioReader_1	           
						            ,(SELECT   max(OptionValue) FROM STD_SYS_DR_RD_Option  WHERE DeviceIDX = A.DeviceIDX AND ReaderID = 1 AND OptionCode = 'OptMode')		 AS OperationMode_1	           
						            ,(SELECT   max(OptionValue) FROM STD_SYS_DR_RD_Option  WHERE DeviceIDX = A.DeviceIDX AND ReaderID = 1 AND OptionCode = 'OptModeTSUsage')  AS OperationModeTSUsage_1		           
						            ,(SELECT   max(OptionValue) FROM STD_SYS_DR_RD_Option  WHERE DeviceIDX = A.DeviceIDX AND ReaderID = 1 AND OptionCode = 'OptModeTS')		 AS OperationModeTS_1		           
						            ,(SELECT   max(OptionValue) FROM STD_SYS_DR_RD_Option  WHERE DeviceIDX = A.DeviceIDX AND ReaderID = 1 AND OptionCode = 'DisplayLocation') AS DisplayLocation_1

						            ,(SELECT   max(OptionValue)   FROM STD_SYS_DR_RD_Option  WHERE DeviceIDX = A.DeviceIDX AND ReaderID = 2 AND OptionCode = 'UseEnable') AS ReaderUse_2				
						            ,(SELECT   ReaderID    FROM T_SYS_Device_DR_RD	  WHERE DeviceIDX = A.DeviceIDX AND ReaderID = 2) AS ReaderID_2
			                        ,(SELECT   ReaderName  FROM T_SYS_Device_DR_RD    WHERE DeviceIDX = A.DeviceIDX AND ReaderID = 2) AS ReaderName_2
			                        ,(SELECT   ReaderType  FROM T_SYS_Device_DR_RD    WHERE DeviceIDX = A.DeviceIDX AND ReaderID = 2) AS ReaderType_2
						            ,(SELECT   max(OptionValue) FROM STD_SYS_DR_RD_Option  WHERE DeviceIDX = A.DeviceIDX AND ReaderID = 2 AND OptionCode = 'BioReader')		 AS BioReader_2     
						            ,(SELECT   max(OptionValue) FROM STD_SYS_DR_RD_Option  WHERE DeviceIDX = A.DeviceIDX AND ReaderID = 2 AND OptionCode = 'OptMode')		 AS OperationMode_2
						            ,(SELECT   max(OptionValue) FROM STD_SYS_DR_RD_Option  WHERE DeviceIDX = A.DeviceIDX AND ReaderID = 2 AND OptionCode = 'OptModeTSUsage') AS OperationModeTSUsage_2    
						            ,(SELECT   max(OptionValue) FROM STD_SYS_DR_RD_Option  WHERE DeviceIDX = A.DeviceIDX AND ReaderID = 2 AND OptionCode = 'OptModeTS')		 AS OperationModeTS_2
						            ,(SELECT   max(OptionValue) FROM STD_SYS_DR_RD_Option  WHERE DeviceIDX = A.DeviceIDX AND ReaderID = 2 AND OptionCode = 'DisplayLocation') AS DisplayLocation_2

						            ,(SELECT DoorID   FROM T_SYS_Device_DR WHERE DeviceIDX = A.DeviceIDX AND DoorNO = 2) AS DoorID2		            
			                        ,2 AS DoorNo2
						            ,(SELECT DoorName FROM T_SYS_Device_DR WHERE DeviceIDX = A.DeviceIDX AND DoorNO = 2) AS DoorName2
						            ,(SELECT BLFID    FROM T_SYS_Device_DR WHERE DeviceIDX = A.DeviceIDX AND DoorNO = 2) AS AreaFloor2

						            ,(SELECT OperationType		FROM T_SYS_Device_DR WHERE DeviceIDX = A.DeviceIDX AND DoorNO = 2) AS DoorOperationType2

						            --,(SELECT Seconds			FROM T_SYS_Device_DR WHERE DeviceIDX = A.DeviceIDX AND DoorNO = 2) AS Seconds2     

						            , CASE WHEN 4 = 2 THEN (select OutputTime from STD_SYS_Device_ReaderPoint_OUT where deviceidx = A.DeviceIDX and InputNo = 34 and OutputNo = 1)
							               WHEN 4 = 3 THEN (select OutputTime from STD_SYS_Device_ReaderPoint_OUT where deviceidx = A.DeviceIDX and InputNo = 34 and OutputNo = 1)
							               WHEN 4 = 4 THEN (select OutputTime from STD_SYS_Device_ReaderPoint_OUT where deviceidx = A.DeviceIDX and InputNo = 34 and OutputNo = 3)
						              END AS Seconds2
                   						
						            ,(SELECT UseTimeSchedule	FROM T_SYS_Device_DR WHERE DeviceIDX = A.DeviceIDX AND DoorNO = 2) AS TimeSchduleUse2
						            ,(SELECT TimeScheduleIndex	FROM T_SYS_Device_DR WHERE DeviceIDX = A.DeviceIDX AND DoorNO = 2) AS TimeSchedule2		            
			                        ,(SELECT UsePlan			FROM T_SYS_Device_DR WHERE DeviceIDX = A.DeviceIDX AND DoorNO = 2) AS UsePlan2
						            ,(SELECT UseIcon			FROM T_SYS_Device_DR WHERE DeviceIDX = A.DeviceIDX AND DoorNO = 2) AS UseIcon2
                                    ,(SELECT ICNGroupID			FROM T_SYS_Device_DR WHERE DeviceIDX = A.DeviceIDX AND DoorNO = 2) AS ICNGroupID2
                                    ,(SELECT Description FROM T_SYS_Device_DR WHERE DeviceIDX = A.DeviceIDX AND DoorNO = 2) AS Description2

						            ,(SELECT   max(OptionValue)   FROM STD_SYS_DR_RD_Option  WHERE DeviceIDX = A.DeviceIDX AND ReaderID = 3 AND OptionCode = 'UseEnable') AS ReaderUse_3 
						            ,(SELECT   ReaderID    FROM T_SYS_Device_DR_RD	  WHERE DeviceIDX = A.DeviceIDX AND ReaderID = 3) AS ReaderID_3 
			                        ,(SELECT   ReaderName  FROM T_SYS_Device_DR_RD    WHERE DeviceIDX = A.DeviceIDX AND ReaderID = 3) AS ReaderName_3 
			                        ,(SELECT   ReaderType  FROM T_SYS_Device_DR_RD    WHERE DeviceIDX = A.DeviceIDX AND ReaderID = 3) AS ReaderType_3 
						            ,(SELECT   max(OptionValue) FROM STD_SYS_DR_RD_Option  WHERE DeviceIDX = A.DeviceIDX AND ReaderID = 3 AND OptionCode = 'BioReader')		 AS BioReader_3
						            ,(SELECT   max(OptionValue) FROM STD_SYS_DR_RD_Option  WHERE DeviceIDX = A.DeviceIDX AND ReaderID = 3 AND OptionCode = 'OptMode')		 AS OperationMode_3 
						            ,(SELECT   max(OptionValue) FROM STD_SYS_DR_RD_Option  WHERE DeviceIDX = A.DeviceIDX AND ReaderID = 3 AND OptionCode = 'OptModeTSUsage') AS OperationModeTSUsage_3 
						            ,(SELECT   max(OptionValue) FROM STD_SYS_DR_RD_Option  WHERE DeviceIDX = A.DeviceIDX AND ReaderID = 3 AND OptionCode = 'OptModeTS')		 AS OperationModeTS_3          
						            ,(SELECT   max(OptionValue) FROM STD_SYS_DR_RD_Option  WHERE DeviceIDX = A.DeviceIDX AND ReaderID = 3 AND OptionCode = 'DisplayLocation') AS DisplayLocation_3           

						            ,(SELECT   max(OptionValue)   FROM STD_SYS_DR_RD_Option  WHERE DeviceIDX = A.DeviceIDX AND ReaderID = 4 AND OptionCode = 'UseEnable') AS ReaderUse_4 			
						            ,(SELECT   ReaderID    FROM T_SYS_Device_DR_RD	  WHERE DeviceIDX = A.DeviceIDX AND ReaderID = 4) AS ReaderID_4 
			                        ,(SELECT   ReaderName  FROM T_SYS_Device_DR_RD    WHERE DeviceIDX = A.DeviceIDX AND ReaderID = 4) AS ReaderName_4 
			                        ,(SELECT   ReaderType  FROM T_SYS_Device_DR_RD    WHERE DeviceIDX = A.DeviceIDX AND ReaderID = 4) AS ReaderType_4 
						            ,(SELECT   max(OptionValue) FROM STD_SYS_DR_RD_Option  WHERE DeviceIDX = A.DeviceIDX AND ReaderID = 4 AND OptionCode = 'BioReader')		 AS BioReader_4 
						            ,(SELECT   max(OptionValue) FROM STD_SYS_DR_RD_Option  WHERE DeviceIDX = A.DeviceIDX AND ReaderID = 4 AND OptionCode = 'OptMode')		 AS OperationMode_4 
						            ,(SELECT   max(OptionValue) FROM STD_SYS_DR_RD_Option  WHERE DeviceIDX = A.DeviceIDX AND ReaderID = 4 AND OptionCode = 'OptModeTSUsage') AS OperationModeTSUsage_4 
						            ,(SELECT   max(OptionValue) FROM STD_SYS_DR_RD_Option  WHERE DeviceIDX = A.DeviceIDX AND ReaderID = 4 AND OptionCode = 'OptModeTS')		 AS OperationModeTS_4            
						            ,(SELECT   max(OptionValue) FROM STD_SYS_DR_RD_Option  WHERE DeviceIDX = A.DeviceIDX AND ReaderID = 4 AND OptionCode = 'DisplayLocation') AS DisplayLocation_4           


						            ,(SELECT DoorID   FROM T_SYS_Device_DR WHERE DeviceIDX = A.DeviceIDX AND DoorNO = 3) AS DoorID3            
			                        ,3 AS DoorNo3
						            ,(SELECT DoorName FROM T_SYS_Device_DR WHERE DeviceIDX = A.DeviceIDX AND DoorNO = 3) AS DoorName3
						            ,(SELECT BLFID    FROM T_SYS_Device_DR WHERE DeviceIDX = A.DeviceIDX AND DoorNO = 3) AS AreaFloor3

						            ,(SELECT OperationType		FROM T_SYS_Device_DR WHERE DeviceIDX = A.DeviceIDX AND DoorNO = 3) AS DoorOperationType3

						            --,(SELECT Seconds			FROM T_SYS_Device_DR WHERE DeviceIDX = A.DeviceIDX AND DoorNO = 3) AS Seconds3  

						            , CASE WHEN 4 = 2 THEN (select OutputTime from STD_SYS_Device_ReaderPoint_OUT where deviceidx = A.DeviceIDX and InputNo = 38 and OutputNo = 3)
							               WHEN 4 = 3 THEN (select OutputTime from STD_SYS_Device_ReaderPoint_OUT where deviceidx = A.DeviceIDX and InputNo = 38 and OutputNo = 8)
							               WHEN 4 = 4 THEN (select OutputTime from STD_SYS_Device_ReaderPoint_OUT where deviceidx = A.DeviceIDX and InputNo = 38 and OutputNo = 8)
						              END AS Seconds3
            						
						            ,(SELECT UseTimeSchedule	FROM T_SYS_Device_DR WHERE DeviceIDX = A.DeviceIDX AND DoorNO = 3) AS TimeSchduleUse3
						            ,(SELECT TimeScheduleIndex	FROM T_SYS_Device_DR WHERE DeviceIDX = A.DeviceIDX AND DoorNO = 3) AS TimeSchedule3	            
			                        ,(SELECT UsePlan			FROM T_SYS_Device_DR WHERE DeviceIDX = A.DeviceIDX AND DoorNO = 3) AS UsePlan3
						            ,(SELECT UseIcon			FROM T_SYS_Device_DR WHERE DeviceIDX = A.DeviceIDX AND DoorNO = 3) AS UseIcon3
                                    ,(SELECT ICNGroupID			FROM T_SYS_Device_DR WHERE DeviceIDX = A.DeviceIDX AND DoorNO = 3) AS ICNGroupID3
                                    ,(SELECT Description		FROM T_SYS_Device_DR WHERE DeviceIDX = A.DeviceIDX AND DoorNO = 3) AS Description3

            						
						            ,(SELECT DoorID   FROM T_SYS_Device_DR WHERE DeviceIDX = A.DeviceIDX AND DoorNO = 4) AS DoorID4
			                        ,4 AS DoorNo4
						            ,(SELECT DoorName FROM T_SYS_Device_DR WHERE DeviceIDX = A.DeviceIDX AND DoorNO = 4) AS DoorName4
						            ,(SELECT BLFID    FROM T_SYS_Device_DR WHERE DeviceIDX = A.DeviceIDX AND DoorNO = 4) AS AreaFloor4

						            ,(SELECT OperationType		FROM T_SYS_Device_DR WHERE DeviceIDX = A.DeviceIDX AND DoorNO = 4) AS DoorOperationType4

						            --,(SELECT Seconds			FROM T_SYS_Device_DR WHERE DeviceIDX = A.DeviceIDX AND DoorNO = 4) AS Seconds4  
						            , CASE WHEN 4 = 2 THEN (select OutputTime from STD_SYS_Device_ReaderPoint_OUT where deviceidx = A.DeviceIDX and InputNo = 42 and OutputNo = 3)
							               WHEN 4 = 3 THEN (select OutputTime from STD_SYS_Device_ReaderPoint_OUT where deviceidx = A.DeviceIDX and InputNo = 42 and OutputNo = 10)
							               WHEN 4 = 4 THEN (select OutputTime from STD_SYS_Device_ReaderPoint_OUT where deviceidx = A.DeviceIDX and InputNo = 42 and OutputNo = 10)
						              END AS Seconds4
            						
						            ,(SELECT UseTimeSchedule	FROM T_SYS_Device_DR WHERE DeviceIDX = A.DeviceIDX AND DoorNO = 4) AS TimeSchduleUse4
						            ,(SELECT TimeScheduleIndex	FROM T_SYS_Device_DR WHERE DeviceIDX = A.DeviceIDX AND DoorNO = 4) AS TimeSchedule4           
			                        ,(SELECT UsePlan			FROM T_SYS_Device_DR WHERE DeviceIDX = A.DeviceIDX AND DoorNO = 4) AS UsePlan4
						            ,(SELECT UseIcon			FROM T_SYS_Device_DR WHERE DeviceIDX = A.DeviceIDX AND DoorNO = 4) AS UseIcon4
                                    ,(SELECT ICNGroupID			FROM T_SYS_Device_DR WHERE DeviceIDX = A.DeviceIDX AND DoorNO = 4) AS ICNGroupID4
                                    ,(SELECT Description		FROM T_SYS_Device_DR WHERE DeviceIDX = A.DeviceIDX AND DoorNO = 4) AS Description4

	                        FROM   T_SYS_DEVICE A
	                        WHERE A.DEVICEIDX = {0}
            ) AA ";

        #endregion

        #region 조작을 위한 쿼리문 #2

        //#정보 설정
        private const string _updDoorUse = @"
            UPDATE T_SYS_DEVICE_OUT
            SET    DOORAPPLY = ?
            WHERE  DEVICEIDX = ?
            AND    OUTPUTNO = ?
            AND    OUTPUTITEM = 'LOCAL'
            ";
        /// <summary>
        /// Links a local output of a device to a door and its BLFID, binding four markers in order:
        /// DOORID, BLFID, DEVICEIDX, OUTPUTNO. The lines starting with -- inside the SET list are
        /// SQL comments and take no parameters. Restoring those columns would mean adding markers
        /// between BLFID and DEVICEIDX, which shifts every later binding. It filters on OUTPUTITEM
        /// 'LOCAL' like _updDoorUse, which sets DOORAPPLY on the same row. _selOutputList reads
        /// DOORAPPLY back as CHKBOX and turns NULL into 0.
        /// </summary>
        private const string _updRegOutput = @"
            UPDATE T_SYS_DEVICE_OUT
            SET    DOORID = ?,
                   BLFID = ?
--                   USEPLAN,
--                   USEICON,
--                   ICNGROUPID
            WHERE  DEVICEIDX = ?
            AND    OUTPUTNO = ?
            AND	   OUTPUTITEM LIKE 'LOCAL'
            ";
        //#도어 정보 설정
        private const string _updRegDoor = @"
            UPDATE T_SYS_DEVICE_DR
            SET    DEVICEIDX = ?,
                   DOORNAME = ?,
                   BLFID = ?,   
                   INREADER = ?,
                   OUTREADER = ?,
                   REFINPUTNO = ?,
                   REFEXITINPUTNO = ?,
                   REFOUTPUTNO = ?,
                   USEPLAN = ?,
                   ICNGROUPID = ?,
                   USETIMESCHEDULE = ?,
                   TIMESCHEDULEINDEX = ?,
                   USEAPB = ?,
                   OPERATIONTYPE = ?,
                   SECONDS  = ?,  
                   DESCRIPTION = ?                                   
            WHERE  DOORID = ?
            ";
        /// <summary>
        /// Assigns one reader, found by READERIDX, to the door given in the first marker; bind
        /// DOORID, then READERIDX. _selReaderList checks the DOORID written here: for door {2}, it
        /// hides every reader of the device whose DOORID differs from {2}. After this update, the
        /// reader therefore drops out of the list for every other door and stays listed for its own
        /// door. Because that filter compares DOORID &lt;&gt; {2}, a reader whose DOORID is NULL is
        /// not caught by it and stays offered to every door.
        /// </summary>
        private const string _updReaderDoor = @"
            UPDATE T_SYS_DEVICE_DR_RD
            SET    DOORID = ?
            WHERE  READERIDX = ?
            ";
        /// <summary>
        /// Sets a reader's INOUT code in its config row; bind CODEVALUE, then READERIDX. The value
        /// decides which pick list shows the reader. _selInReader keeps readers whose INOUT code is
        /// 1, and _selOutReader keeps those whose code is 2. Writing 1 therefore moves a reader
        /// into the entry list and out of the exit list, and any other value drops it from both. A
        /// reader with no INOUT config row is not changed by this update and appears in neither
        /// list, since the left join gives a NULL code.
        /// </summary>
        private const string _updReaderConfig = @"
            UPDATE T_SYS_DEVICE_DR_RD_CONFIG
            SET    CODEVALUE = ?
            WHERE  READERIDX = ?
            AND    POCODE = 'INOUT'
            ";
        /// <summary>
        /// Writes the InOut setting into T_SYS_DEVICE_DR_RD_OPTION, binding OPTIONVALUE, then
        /// READERIDX. This is a different table from T_SYS_DEVICE_DR_RD_CONFIG, which
        /// _updReaderConfig changes. The entry and exit reader lists filter only on that config
        /// value, so changing this option alone leaves those lists as they were. _selReaderList
        /// joins this option table without any filter on it. Its UNION, not UNION ALL, folds
        /// together the repeated reader rows that several option rows would otherwise produce.
        /// </summary>
        private const string _updReaderOption = @"
            UPDATE T_SYS_DEVICE_DR_RD_OPTION
            SET    OPTIONVALUE = ?
            WHERE  READERIDX = ?
            AND    OPTIONCONFIG = 'InOut'
            ";
        //	##연결 정보 설정
        private const string _updInputDoorNull = @"
            UPDATE T_SYS_DEVICE_IN
            SET    DOORID = NULL
            WHERE  DOORID = {0}
            ";
        /// <summary>
        /// Links one input of a device to a door; bind DOORID, BLFID, DEVICEIDX and INPUTNO in that
        /// order. Run _updInputDoorNull for the door first: it clears DOORID on every input
        /// pointing at door {0}, on any device. Running it afterwards would also clear the link
        /// just written. Once linked, the input disappears from the door-contact and exit-button
        /// lists for every other door of the device. Those lists skip inputs whose DOORID is set,
        /// non-zero and different from the door being edited.
        /// </summary>
        private const string _updInputDoor = @"
            UPDATE T_SYS_DEVICE_IN
            SET    DOORID = ?,
                   BLFID = ?
            WHERE  DEVICEIDX = ?
            AND    INPUTNO = ?
            ";
        /// <summary>
        /// Detaches every output currently bound to door {0}, on any device, by setting its DOORID
        /// to NULL. It must run before _updOutputDoor writes the door's new relay, because running
        /// it afterwards would clear that new link too. Outputs freed here appear again in
        /// _selRelay for other doors. Its exclusion subquery only skips outputs with a non-NULL,
        /// non-zero DOORID that differs from the edited door. Freed outputs also leave the set that
        /// _delCompanyReaderInOut builds from outputs with a non-NULL DOORID.
        /// </summary>
        private const string _updOutputDoorNull = @"
            UPDATE T_SYS_DEVICE_OUT
            SET    DOORID = NULL
            WHERE  DOORID = {0}
            ";
        /// <summary>
        /// Links one output of a device to a door; bind DOORID, BLFID, DEVICEIDX and OUTPUTNO in
        /// that order. For example, linking output 3 of device 12 to door 7 binds 7, the door's
        /// BLFID, 12 and 3. Unlike _updRegOutput, it has no OUTPUTITEM filter, so it matches the
        /// output by device and number whatever its OUTPUTITEM is. Binding 0 as DOORID leaves the
        /// output listed for other doors, because _selRelay treats DOORID 0 the same as NULL.
        /// </summary>
        private const string _updOutputDoor = @"
            UPDATE T_SYS_DEVICE_OUT
            SET    DOORID = ?,
                   BLFID = ?
            WHERE  DEVICEIDX = ?
            AND    OUTPUTNO = ?
            ";

        //	##출력부 리스트
        private const string _selOutputList = @"
            SELECT DEVICEIDX, 
                   DOORID, 
                   OUTPUTNO, 
                   OUTPUTNAME,
                   CASE WHEN DOORAPPLY IS NULL THEN 0 
                        ELSE CONVERT(BIT, DOORAPPLY) END AS CHKBOX
            FROM   T_SYS_DEVICE_OUT
            WHERE  DEVICEIDX = ?
            AND	   OUTPUTITEM LIKE 'LOCAL'
            ";
        //	##조회 리스트
        private const string _selDoorList = @"
            SELECT A.DOORID, 
                   A.DEVICEIDX, 
                   DOORNAME, 
                   A.BLFID, 
                   A.USEICON, 
                   A.ICNGROUPID, 
                   CASE WHEN INREADER IS NULL THEN 0 ELSE INREADER END AS INREADER, 
                   CASE WHEN OUTREADER IS NULL THEN 0 ELSE OUTREADER END AS OUTREADER,
                   CASE WHEN REFINPUTNO IS NULL THEN 0 ELSE REFINPUTNO END AS REFINPUTNO,
                   CASE WHEN REFEXITINPUTNO IS NULL THEN 0 ELSE REFEXITINPUTNO END AS REFEXITINPUTNO,
                   CASE WHEN REFOUTPUTNO IS NULL THEN 0 ELSE REFOUTPUTNO END AS REFOUTPUTNO,
                   A.USEPLAN, 
                   --USETIMESCHEDULE, 
                   --TIMESCHEDULEINDEX, 
                   ISNULL(USETIMESCHEDULE,0) AS USETIMESCHEDULE, 
                   ISNULL(TIMESCHEDULEINDEX,0) AS TIMESCHEDULEINDEX, 
                   USEAPB, 
                   OPERATIONTYPE,
                   SECONDS, 
                   A.DESCRIPTION
            FROM   T_SYS_DEVICE_DR A
            WHERE  A.DOORID = ?
            ";
        //	##리더기 리스트
        private const string _selReaderList = @"
			SELECT 0 AS READERIDX,
				   null AS READERID,
				   (SELECT {0}
                    FROM   C_LANG_FORM
                    WHERE  LANG_CODE = 'Cmn_NotUse') AS READERNAME,				   
				   (SELECT {0}
                    FROM   C_LANG_FORM
                    WHERE  LANG_CODe = 'Cmn_NotUse') AS READER
			UNION
            SELECT A.READERIDX,
                   replace(str(READERID,2), ' ', '0') AS READERID,
                   READERNAME,
                   replace(str(READERID,2), ' ', '0') + ' - ' + READERNAME AS READER
            FROM   T_SYS_DEVICE_DR_RD A
                   LEFT OUTER JOIN T_SYS_DEVICE_DR_RD_OPTION B
                   ON A.READERIDX = B.READERIDX
            WHERE  DEVICEIDX = {1}
            AND    A.READERIDX NOT IN (SELECT READERIDX
						               FROM   T_SYS_DEVICE_DR_RD
						               WHERE  DEVICEIDX = {1}
				    	               AND    DOORID <> {2})
            ";
        //	##입실 리더기 리스트        
        private const string _selInReader = @"
			SELECT 0 AS READERIDX,
				   null AS READERID,
				   (SELECT {0}
                    FROM   C_LANG_FORM
                    WHERE  LANG_CODE = 'Cmn_NotUse') AS READERNAME,				   
				   (SELECT {0}
                    FROM   C_LANG_FORM
                    WHERE  LANG_CODe = 'Cmn_NotUse') AS READER
			UNION
            SELECT A.READERIDX,
                   replace(str(READERID,2), ' ', '0') AS READERID,
                   READERNAME,
                   replace(str(READERID,2), ' ', '0') + ' - ' + READERNAME AS READER
            FROM   T_SYS_DEVICE_DR_RD A
                   LEFT OUTER JOIN T_SYS_DEVICE_DR_RD_CONFIG B
                   ON A.READERIDX = B.READERIDX
            WHERE  DEVICEIDX = {1}
            AND    (CASE WHEN B.POCODE = 'INOUT' THEN CODEVALUE END) = 1
            AND    A.READERIDX NOT IN (SELECT CASE WHEN INREADER IS NULL THEN 0 ELSE INREADER END
						               FROM   T_SYS_DEVICE_DR
						               WHERE  DEVICEIDX = {1}
				    	               AND    DOORID <> {2})
            ";
        //	##퇴실 리더기 리스트
        private const string _selOutReader = @"
			SELECT 0 AS READERIDX,
				   null AS READERID,
				   (SELECT {0}
                    FROM   C_LANG_FORM
                    WHERE  LANG_CODE = 'Cmn_NotUse') AS READERNAME,				   
				   (SELECT {0}
                    FROM   C_LANG_FORM
                    WHERE  LANG_CODe = 'Cmn_NotUse') AS READER
			UNION
            SELECT A.READERIDX,
                   replace(str(READERID,2), ' ', '0') AS READERID,
                   READERNAME,
                   replace(str(READERID,2), ' ', '0') + ' - ' + READERNAME AS READER
            FROM   T_SYS_DEVICE_DR_RD A
                   LEFT OUTER JOIN T_SYS_DEVICE_DR_RD_CONFIG B
                   ON A.READERIDX = B.READERIDX
            WHERE  DEVICEIDX = {1}
            AND    (CASE WHEN B.POCODE = 'INOUT' THEN CODEVALUE END) = 2
            AND    A.READERIDX NOT IN (SELECT CASE WHEN OUTREADER IS NULL THEN 0 ELSE OUTREADER END
						               FROM   T_SYS_DEVICE_DR
						               WHERE  DEVICEIDX = {1}
				    	               AND    DOORID <> {2})
            ";
        //	##출입 문 리스트
        private const string _selDoorContact = @"
            SELECT '' AS GUBUN,
                   null AS ISUSE,
                   0 AS INPUTNO,
	               (SELECT {0}
                    FROM   C_LANG_FORM
                    WHERE  LANG_CODE = 'Cmn_NotUse') AS INPUTNAME,
	               NULL AS INPUTSIGNALTYPE,
                   (SELECT {0}
                    FROM   C_LANG_FORM
                    WHERE  LANG_CODE = 'Cmn_NotUse') AS INPUTNM
            UNION
            SELECT '' AS GUBUN,
                   ISUSE,
                   INPUTNO,
                   INPUTNAME,
                   INPUTSIGNALTYPE,
                   replace(str(INPUTNO,3), ' ', '0') + ' - ' + INPUTNAME AS INPUTNM           
            FROM   T_SYS_DEVICE_IN
            WHERE  DEVICEIDX = {1}
            AND    INPUTITEM = 'LOCAL'
            AND    INPUTTYPE = '1'
            AND    INPUTNO NOT IN (SELECT INPUTNO
		                           FROM   T_SYS_DEVICE_IN
		                           WHERE  DEVICEIDX = {1}
    	                           AND    DOORID <> {2}
                                   AND    (DOORID IS NOT NULL AND DOORID != 0))
            ";
        //	##출구 버튼 리스트    
        private const string _selExitButton = @"
            SELECT '' AS GUBUN,
                   null AS ISUSE,
                   0 AS INPUTNO,
	               (SELECT {0}
                    FROM   C_LANG_FORM
                    WHERE  LANG_CODE = 'Cmn_NotUse') AS INPUTNAME,
	               NULL AS INPUTSIGNALTYPE,
                   (SELECT {0}
                    FROM   C_LANG_FORM
                    WHERE  LANG_CODE = 'Cmn_NotUse') AS INPUTNM
            UNION
            SELECT '' AS GUBUN,
                   ISUSE,
                   INPUTNO,
                   INPUTNAME,
                   INPUTSIGNALTYPE,
                   replace(str(INPUTNO,3), ' ', '0') + ' - ' + INPUTNAME AS INPUTNM           
            FROM   T_SYS_DEVICE_IN
            WHERE  DEVICEIDX = {1}
            AND    INPUTITEM = 'LOCAL'
            AND    INPUTTYPE = '2'
            AND    INPUTNO NOT IN (SELECT INPUTNO
		                           FROM   T_SYS_DEVICE_IN
		                           WHERE  DEVICEIDX = {1}
    	                           AND    DOORID <> {2}
                                   AND    (DOORID IS NOT NULL AND DOORID != 0))
            ";
        //	##출력릴레이 리스트
        private const string _selRelay = @"
            SELECT '' AS GUBUN,
                   null AS ISUSE,
                   0 AS OUTPUTNO,
	               (SELECT {0}
                    FROM   C_LANG_FORM
                    WHERE  LANG_CODE = 'Cmn_NotUse') AS OUTPUTNAME,
                   (SELECT {0}
                    FROM   C_LANG_FORM
                    WHERE  LANG_CODE = 'Cmn_NotUse') AS OUTPUTNM
            UNION
            SELECT '' AS GUBUN,
                   ISUSE,
                   OUTPUTNO,
                   OUTPUTNAME,
                   replace(str(OUTPUTNO,3), ' ', '0') + ' - ' + OUTPUTNAME AS OUTPUTNM  
            FROM   T_SYS_DEVICE_OUT
            WHERE  DEVICEIDX = {1}
            AND    OUTPUTITEM = 'LOCAL'
            AND    OUTPUTTYPE = '1'
            AND    OUTPUTNO NOT IN (SELECT OUTPUTNO
		                            FROM   T_SYS_DEVICE_OUT
		                            WHERE  DEVICEIDX = {1}
    	                            AND    DOORID <> {2}
                                    AND    (DOORID IS NOT NULL AND DOORID != 0))
            ";
        #endregion

        #region 조작을 위한 쿼리문 #3

        #region 도어 관리 상세 조작을 위한 쿼리문

        //#출입리더기 방식	
        private const string _selInOutReader = @"
            SELECT OPTIONLISTCD VALUE, {0} TEXT
            FROM   C_SYS_OPTION_D_LIST
            WHERE  OPTIONCODED LIKE 'InOutReader'
            ";

        //#도어잠금 시간	
        private const string _selDoorOperationType = @"
            SELECT OPTIONLISTCD VALUE, {0} TEXT
            FROM   C_SYS_OPTION_D_LIST
            WHERE  OPTIONCODED LIKE 'OperationTime'
            ";

        //도어 그리드 조회(전체)
        private const string _selDoorGridAll = @"
            SELECT SIT.SITENAME, 
                   LOP.LOOPNAME, 
                   DEV.DEVICENAME, 
                   DOR.DOORNAME, 
                   SIT.SITEID, 
                   LOP.LOOPID, 
                   DEV.DEVICEIDX, 
                   DOR.DOORID
            FROM   T_SYS_DEVICE_DR DOR, 
                   T_SYS_SITE SIT, 
                   T_SYS_LOOP LOP, 
                   T_SYS_DEVICE DEV
            WHERE  DOR.DEVICEIDX = DEV.DEVICEIDX
            AND	   DEV.SITEID = SIT.SITEID
            AND    DEV.LOOPID = LOP.LOOPID
            ";
        //도어 그리드 조회(변경시)
        private const string _selDoorGrid = @"
            SELECT SIT.SITENAME, 
                   LOP.LOOPNAME, 
                   DEV.DEVICENAME, 
                   DOR.DOORNAME, 
                   SIT.SITEID, 
                   LOP.LOOPID, 
                   DEV.DEVICEIDX, 
                   DOR.DOORID
            FROM   T_SYS_DEVICE_DR DOR, 
                   T_SYS_SITE SIT, 
                   T_SYS_LOOP LOP, 
                   T_SYS_DEVICE DEV
            WHERE  DOR.DEVICEIDX = DEV.DEVICEIDX
            AND	   DEV.SITEID = SIT.SITEID
            AND    DEV.LOOPID = LOP.LOOPID
            AND    SIT.SITEID = ?
            AND    LOP.LOOPID = ?
            AND    DEV.DEVICEIDX = ?
            ";
        //도어번호 조회
        private const string _getDoorID = @"
            SELECT MAX(DOORID)
            FROM   T_SYS_DEVICE_DR
            ";
        //아이콘 조회
        private const string _selIconList = @"

            SELECT null AS ICNGROUPNAME,
                   null AS ICNGROUPID,
                   null AS LOCKCLOSEIMAGE,
	               null AS LOCKCLOSEIMAGELENGTH,
                   null AS UNLOCKCLOSEIMAGE,
                   null AS UNLOCKCLOSEIMAGELENGTH,
                   null AS LOCKOPENIMAGE,
                   null AS LOCKOPENIMAGELENGTH,
                   null AS UNLOCKOPENIMAGE,
                   null AS UNLOCKOPENIMAGELENGTH   

            union all

            SELECT MAX(NM) AS ICNGROUPNAME,
                   ICNGROUPID,
                   (SELECT ICNIMAGE 
                    FROM   SA_OPT_ICON_IMAGE
                    WHERE  ICNIMAGEID = MAX(LOCKCLOSEID)) AS LOCKCLOSEIMAGE,
	               (SELECT ICNFILELENGTH
                                FROM   SA_OPT_ICON_IMAGE
                                WHERE  ICNIMAGEID = MAX(LOCKCLOSEID)) AS LOCKCLOSEIMAGELENGTH,
                   (SELECT ICNIMAGE 
                    FROM   SA_OPT_ICON_IMAGE
                    WHERE  ICNIMAGEID = MAX(UNLOCKCLOSEID)) AS UNLOCKCLOSEIMAGE,
	               (SELECT ICNFILELENGTH
                                FROM   SA_OPT_ICON_IMAGE
                                WHERE  ICNIMAGEID = MAX(UNLOCKCLOSEID)) AS UNLOCKCLOSEIMAGELENGTH,
                   (SELECT ICNIMAGE 
                    FROM   SA_OPT_ICON_IMAGE
                    WHERE  ICNIMAGEID = MAX(LOCKOPENID)) AS LOCKOPENIMAGE,
	               (SELECT ICNFILELENGTH
                                FROM   SA_OPT_ICON_IMAGE
                                WHERE  ICNIMAGEID = MAX(LOCKOPENID)) AS LOCKOPENIMAGELENGTH,
		            (SELECT ICNIMAGE 
                    FROM   SA_OPT_ICON_IMAGE
                    WHERE  ICNIMAGEID = MAX(UNLOCKOPENID)) AS UNLOCKOPENIMAGE,
	               (SELECT ICNFILELENGTH
                                FROM   SA_OPT_ICON_IMAGE
                                WHERE  ICNIMAGEID = MAX(UNLOCKOPENID)) AS UNLOCKOPENIMAGELENGTH
            FROM   (SELECT GRP.ICNGROUPID AS ICNGROUPID,
                           ICNGROUPNAME AS NM,
                           CASE WHEN ICNSTATE = 1 THEN ICNIMAGEID END AS LOCKCLOSEID,
                           CASE WHEN ICNSTATE = 2 THEN ICNIMAGEID END AS UNLOCKCLOSEID,
			               CASE WHEN ICNSTATE = 3 THEN ICNIMAGEID END AS LOCKOPENID,
                           CASE WHEN ICNSTATE = 4 THEN ICNIMAGEID END AS UNLOCKOPENID
                    FROM   SA_OPT_ICON_GROUP GRP
                           LEFT OUTER JOIN SA_OPT_ICON ICN
                           ON GRP.ICNGROUPID = ICN.ICNGROUPID
                    WHERE  ICNTYPE = 'D1') GRP
            GROUP   BY ICNGROUPID
            HAVING  MAX(LOCKCLOSEID) IS NOT NULL 
            AND     MAX(UNLOCKCLOSEID) IS NOT NULL
            AND     MAX(LOCKOPENID) IS NOT NULL
            AND     MAX(UNLOCKOPENID) IS NOT NULL   
            ";
        /// <summary>
        /// Returns at most one row: the icon group given by the single ICNGROUPID marker, with one
        /// image and file length for each door state. The inner query spreads each icon's ICNSTATE
        /// 1–4 into one of four id columns, and MAX over the group gathers them. When two icons
        /// share a state, the higher image id wins. HAVING drops the group unless all four states
        /// have an image, so a group with images only for states 1–3 returns no row. Unlike
        /// _selIconList, there is no leading all-NULL row. The LOCKOPEN columns come before the
        /// UNLOCKCLOSE columns, so read the columns by name.
        /// </summary>
        private const string _getIcon = @"
            SELECT MAX(NM) AS ICNGROUPNAME,
                   ICNGROUPID,
                   (SELECT ICNIMAGE 
                    FROM   SA_OPT_ICON_IMAGE
                    WHERE  ICNIMAGEID = MAX(LOCKCLOSEID)) AS LOCKCLOSEIMAGE,
	               (SELECT ICNFILELENGTH
                                FROM   SA_OPT_ICON_IMAGE
                                WHERE  ICNIMAGEID = MAX(LOCKCLOSEID)) AS LOCKCLOSEIMAGELENGTH,
                   (SELECT ICNIMAGE 
                    FROM   SA_OPT_ICON_IMAGE
                    WHERE  ICNIMAGEID = MAX(LOCKOPENID)) AS LOCKOPENIMAGE,
	               (SELECT ICNFILELENGTH
                                FROM   SA_OPT_ICON_IMAGE
                                WHERE  ICNIMAGEID = MAX(LOCKOPENID)) AS LOCKOPENIMAGELENGTH,
                   (SELECT ICNIMAGE 
                    FROM   SA_OPT_ICON_IMAGE
                    WHERE  ICNIMAGEID = MAX(UNLOCKCLOSEID)) AS UNLOCKCLOSEIMAGE,
	               (SELECT ICNFILELENGTH
                                FROM   SA_OPT_ICON_IMAGE
                                WHERE  ICNIMAGEID = MAX(UNLOCKCLOSEID)) AS UNLOCKCLOSEIMAGELENGTH,
		            (SELECT ICNIMAGE 
                    FROM   SA_OPT_ICON_IMAGE
                    WHERE  ICNIMAGEID = MAX(UNLOCKOPENID)) AS UNLOCKOPENIMAGE,
	               (SELECT ICNFILELENGTH
                                FROM   SA_OPT_ICON_IMAGE
                                WHERE  ICNIMAGEID = MAX(UNLOCKOPENID)) AS UNLOCKOPENIMAGELENGTH
            FROM   (SELECT GRP.ICNGROUPID AS ICNGROUPID,
                           ICNGROUPNAME AS NM,
                           CASE WHEN ICNSTATE = 1 THEN ICNIMAGEID END AS LOCKCLOSEID,
                           CASE WHEN ICNSTATE = 2 THEN ICNIMAGEID END AS UNLOCKCLOSEID,
			               CASE WHEN ICNSTATE = 3 THEN ICNIMAGEID END AS LOCKOPENID,
                           CASE WHEN ICNSTATE = 4 THEN ICNIMAGEID END AS UNLOCKOPENID
                    FROM   SA_OPT_ICON_GROUP GRP
                           LEFT OUTER JOIN SA_OPT_ICON ICN
                           ON GRP.ICNGROUPID = ICN.ICNGROUPID
                    WHERE  ICNTYPE = 'D1') GRP
            WHERE   ICNGROUPID = ?
            GROUP   BY ICNGROUPID
            HAVING  MAX(LOCKCLOSEID) IS NOT NULL 
            AND     MAX(UNLOCKCLOSEID) IS NOT NULL
            AND     MAX(LOCKOPENID) IS NOT NULL
            AND     MAX(UNLOCKOPENID) IS NOT NULL  
            ";
        //리더기 방식 설정 시 출입자 리더기 정보 삭제
        private const string _delCompanyReaderInOut = @"
            DELETE FROM SA_ACC_COMPANYIN
            WHERE  'D' + CONVERT(VARCHAR, DEVICEIDX) + 'I' + CONVERT(VARCHAR, INPUTNO) IN
	               (SELECT 'D' + CONVERT(VARCHAR, DEVICEIDX) + 'I' + CONVERT(VARCHAR, INPUTNO)
	                FROM   T_SYS_DEVICE_IN
	                WHERE  DOORID IS NOT NULL)

            DELETE FROM SA_ACC_COMPANYOUT
            WHERE  'D' + CONVERT(VARCHAR, DEVICEIDX) + 'O' + CONVERT(VARCHAR, OUTPUTNO) IN
	               (SELECT 'D' + CONVERT(VARCHAR, DEVICEIDX) + 'O' + CONVERT(VARCHAR, OUTPUTNO)
	                FROM   T_SYS_DEVICE_OUT
	                WHERE  DOORID IS NOT NULL)

            DELETE FROM SA_ACC_COMPANYREADER
            WHERE  READERIDX IN
	               (SELECT READERIDX
	                FROM   T_SYS_DEVICE_DR_RD
	                WHERE  DOORID IS NOT NULL)
            ";

        #endregion

        #region 생체인가방식 정책 쿼리문
        /// <summary>
        /// 생체인가방식 정책 저장 시 운영방식 수정
        /// </summary>
        private const string _saveBioOperation = @"
            UPDATE STD_SYS_DEVICE_OPTION
            SET OPTIONVALUE = ?
            WHERE OPTIONCODE = 'Authentication Setp' AND DEVICEIDX = ?
            ";
        /// <summary>
        /// 동일 장비코드에 door가 다른 장비의 bio리더기 개수 확인
        /// </summary>
        private const string _BioCount = @"
            SELECT COUNT(*)
            FROM (SELECT * FROM STD_SYS_DR_RD_OPTION
            WHERE OPTIONCODE = 'BioReader') A
            WHERE  OPTIONVALUE IN ({0}) AND DEVICEIDX != {1}
            ";
        /// <summary>
        /// 장비 운영방식 조회
        /// </summary>
        private const string _getBioOperation = @"
            SELECT OPTIONVALUE FROM STD_SYS_DEVICE_OPTION
            WHERE OPTIONCODE = 'Authentication Setp' AND DEVICEIDX = {0}
                ";
        /// <summary>
        /// 장비코드 조회
        /// </summary>
        private const string _getBioDeviceID = @"
            SELECT DEVICEID FROM T_SYS_DEVICE
            WHERE DEVICEIDX = {0}
            ";
        /// <summary>
        /// 장비명 조회
        /// </summary>
        private const string _getBioDeviceName = @"
            SELECT DEVICENAME FROM T_SYS_DEVICE
            WHERE DEVICEIDX = {0}
            ";
        /// <summary>
        /// 엘리베이터 생체인식 장치 사용여부 확인
        /// </summary>
        private const string _LiftBioCount = @"
            SELECT COUNT(*) FROM SA_LIFT_READER
            WHERE REFDEVICEIDX = {0}
            ";
        /// <summary>
        /// 장비의 장비유형, 운영방식, 장치명 가져오기
        /// </summary>
        private const string _BioTrans = @"
            SELECT B.SITEID, B.LOOPID, B.DEVICEID, B.DEVICETYPE, B.DEVICEIDX, B.DEVICENAME, C.OPTIONVALUE AS AUTHENTICATIONSETP
            FROM   (SELECT OPTIONVALUE AS DEVICEIDX
		            FROM   STD_SYS_DR_RD_OPTION
		            WHERE  DEVICEIDX = ?
		            AND    OPTIONCODE = 'BioReader'
		            AND    LEN(OPTIONVALUE) <> 0) A
                    LEFT OUTER JOIN T_SYS_DEVICE B
                    ON A.DEVICEIDX = B.DEVICEIDX
                    LEFT OUTER JOIN STD_SYS_DEVICE_OPTION C
                    ON A.DEVICEIDX = C.DEVICEIDX AND OPTIONCODE = 'Authentication Setp'
            ";
        #endregion
        #endregion

    }
}
