/*
 * Holds the SQL text that the RegDoorDAL partial class runs to register door readers and their
 * options, fill device and door lists, link doors to companies, and tidy area tables after reader
 * changes. Every member is a readonly string, and the class keeps no other state here. Positional
 * "?" markers are bound in the order they appear in the text. Markers such as {0} must be replaced
 * inside the text before the command runs, because SQL has no such syntax. Some texts use both
 * kinds of marker: the {n} values are filled into the string first, and the "?" values are bound
 * afterwards.
 */
#region Imports


#endregion

namespace Jalrevio.Enterprise.Setting
{
    public partial class RegDoorDAL
    {
        /// <summary>
        /// Adds one reader row. It takes five positional values in this order: DeviceIDX, DoorID,
        /// ReaderID, ReaderName, ReaderType. _selDeviceDoorReader looks readers up by DeviceIDX and
        /// ReaderID alone, using scalar subqueries. Those subqueries allow at most one row per
        /// device and reader number, whatever the DoorID, or that query fails.
        /// </summary>
        private readonly string _insRegReader 
            = @"  
            INSERT INTO T_SYS_Device_DR_RD (DeviceIDX, DoorID, ReaderID, ReaderName,  ReaderType)
					             values    (?, ?, ?, ?,  ?)
            ";
        /// <summary>
        /// Rewrites a reader row. The five "?" values set DeviceIDX, DoorID, ReaderID, ReaderName
        /// and ReaderType in that order. The {0}, {1} and {2} markers hold the current device, door
        /// and reader keys and are filled into the text first. Because the key columns are set as
        /// well as matched, one call can move a reader to new keys. If the new keys differ from the
        /// old, the old option rows in STD_SYS_DR_RD_Option stay under the old keys unless they are
        /// rewritten separately.
        /// </summary>
        private readonly string _uptRegReader
            = @"             
                UPDATE T_SYS_Device_DR_RD SET    DeviceIDX = ?
                                                ,DoorID = ?
                                                ,ReaderID = ?
                                                ,ReaderName = ?
                                                ,ReaderType = ?                                        
                                    WHERE DEVICEIDX = {0}
                                      AND DOORID    = {1}            
                                      AND ReaderID  = {2}
            ";
        /// <summary>
        /// Removes one reader row. It binds DeviceIDX, DoorID and ReaderID in that order. The
        /// reader's option rows in STD_SYS_DR_RD_Option are left alone; _delRegReaderOption clears
        /// those with the same three keys.
        /// </summary>
        private readonly string _delRegReader
            = @"             
            DELETE FROM T_SYS_Device_DR_RD WHERE DEVICEIDX = ? AND DOORID = ? AND ReaderID  = ?
            ";

        /// <summary>
        /// Replaces a reader's whole option set in one batch of seven statements. The {0}, {1} and
        /// {2} markers are device, door and reader; they are filled into the text first and reused
        /// by every statement. The delete comes first, so running the batch twice leaves one row
        /// per code rather than duplicates. The six "?" values are then bound in code order:
        /// UseEnable, BioReader, OptMode, OptModeTSUsage, OptModeTS and DisplayLocation. A caller
        /// that adds a code must add its INSERT and its value at the same position.
        /// </summary>
        private readonly string _insRegReaderOption
            = @"  
            
            DELETE FROM STD_SYS_DR_RD_Option WHERE DeviceIDX = {0} AND DoorID = {1} AND ReaderID = {2}

            INSERT INTO STD_SYS_DR_RD_Option (DeviceIDX, DoorID, ReaderID, OptionCode, OptionValue)
					             values    ({0}, {1}, {2}, 'UseEnable', ?)

            INSERT INTO STD_SYS_DR_RD_Option (DeviceIDX, DoorID, ReaderID, OptionCode, OptionValue)
					             values    ({0}, {1}, {2}, 'BioReader', ?)

            INSERT INTO STD_SYS_DR_RD_Option (DeviceIDX, DoorID, ReaderID, OptionCode, OptionValue)
					             values    ({0}, {1}, {2}, 'OptMode', ?)

            INSERT INTO STD_SYS_DR_RD_Option (DeviceIDX, DoorID, ReaderID, OptionCode, OptionValue)
					             values    ({0}, {1}, {2}, 'OptModeTSUsage', ?)

            INSERT INTO STD_SYS_DR_RD_Option (DeviceIDX, DoorID, ReaderID, OptionCode, OptionValue)
					             values    ({0}, {1}, {2}, 'OptModeTS', ?)         
   
            INSERT INTO STD_SYS_DR_RD_Option (DeviceIDX, DoorID, ReaderID, OptionCode, OptionValue)
					             values    ({0}, {1}, {2}, 'DisplayLocation', ?)   

            ";

        /// <summary>
        /// Clears every option row for one reader, whatever its OptionCode. It binds DeviceIDX,
        /// DoorID and ReaderID in that order. It differs from the first statement of
        /// _insRegReaderOption only in taking "?" values instead of text markers.
        /// </summary>
        private readonly string _delRegReaderOption
            = @"  
            
            DELETE FROM STD_SYS_DR_RD_Option WHERE DeviceIDX = ? AND DoorID = ? AND ReaderID = ?
            
            ";

        /// <summary>
        /// Lists devices whose DEVICESECTION is 'C' for a selection list. {0} must be replaced by a
        /// column name of C_SYS_COMMON_D; the row whose CODEM is 'CMT' and whose CODE equals the
        /// loop's COMMTYPE supplies the text. That lookup must find at most one row per device. The
        /// outer joins keep devices that lack a loop or site, and those rows get null names. STR
        /// pads the device number to three characters and REPLACE turns the padding into zeros, so
        /// DEVICEID 7 with name Gate becomes '007 - Gate'. There is no ORDER BY, so row order is
        /// not fixed.
        /// </summary>
        private readonly string _selDeviceCombo
            = @"
            SELECT A.SITEID,
                   A.LOOPID,
                   DEVICEIDX,
                   SITENAME,
                   (SELECT {0}
                    FROM   C_SYS_COMMON_D
                    WHERE  CODEM = 'CMT'
                    AND    CODE = B.COMMTYPE) AS COMMTYPE,
                   LOOPNAME,
                   REPLACE(STR(DEVICEID, 3), ' ', '0') + ' - ' + DEVICENAME AS DEVICENAME
            FROM   T_SYS_DEVICE A
                   LEFT OUTER JOIN T_SYS_LOOP B
                   ON A.LOOPID = B.LOOPID
                   LEFT OUTER JOIN T_SYS_SITE C
                   ON A.SITEID = C.SITEID
            WHERE  DEVICESECTION = 'C'
            ";

        /// <summary>
        /// Lists the doors of one device, bound by the single "?" as DEVICEIDX, ordered by DOORNO.
        /// DOORINFO pads the door number to two digits, so DOORNO 3 named Lobby gives '03 - Lobby'.
        /// A null DOORNO gives ' - Lobby'. In- and out-reader names are matched through READERIDX
        /// against INREADER and OUTREADER. Contact, exit-button and lock names are matched by
        /// device plus input or output number. Each of those lookups must return at most one row.
        /// Under default null handling, a missing building or floor makes BLFNAME null.
        /// </summary>
        private readonly string _selDeviceDoorList
            = @"
            SELECT CASE WHEN DOORNO IS NULL THEN '' 
                        ELSE REPLACE(STR(DOORNO,2), ' ', '0') END + ' - ' + DOORNAME AS DOORINFO,
                   DOORID,
                   DOORNO,
                   DOORNAME,
                   C.BLDNAME + ' - ' + D.FLRNAME AS BLFNAME,
                   (SELECT REPLACE(STR(READERID, 2), ' ', '0') + ' - ' + READERNAME
                   FROM   T_SYS_DEVICE_DR_RD B
                   WHERE  B.READERIDX = A.INREADER) AS INREADERNAME,
                   (SELECT REPLACE(STR(READERID, 2), ' ', '0') + ' - ' + READERNAME
                   FROM   T_SYS_DEVICE_DR_RD B
                   WHERE  B.READERIDX = A.OUTREADER) AS OUTREADERNAME,
                   (SELECT REPLACE(STR(INPUTREALNO, 3), ' ', '0') + ' - ' + INPUTNAME
                   FROM   T_SYS_DEVICE_IN B
                   WHERE  B.DEVICEIDX = A.DEVICEIDX AND B.INPUTNO = A.REFINPUTNO) AS DOORCONTACTNAME,
                   (SELECT REPLACE(STR(INPUTREALNO, 3), ' ', '0') + ' - ' + INPUTNAME
                   FROM   T_SYS_DEVICE_IN B
                   WHERE  B.DEVICEIDX = A.DEVICEIDX AND B.INPUTNO = A.REFEXITINPUTNO) AS EXITBUTTONNAME,
                   (SELECT REPLACE(STR(OUTPUTREALNO, 3), ' ', '0') + ' - ' + OUTPUTNAME
                   FROM   T_SYS_DEVICE_OUT B
                   WHERE  B.DEVICEIDX = A.DEVICEIDX AND B.OUTPUTNO = A.REFOUTPUTNO) AS DOORLOCKNAME,
                   OPERATIONTYPE,
                   SECONDS,
                   USEAPB,
                   USETIMESCHEDULE,    
                   (SELECT TSCNAME
                   FROM   SA_ACC_TIMESCHEDULEHEADER B
                   WHERE  TSCID = A.TIMESCHEDULEINDEX) TSCNAME,
                   USEPLAN,
                   ICNGROUPID,
                   DESCRIPTION
             FROM  T_SYS_DEVICE_DR A
                   LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR B
                   ON A.BLFID = B.BLFID
                   LEFT OUTER JOIN SA_SYS_BUILDING C
                   ON B.BLDID = C.BLDID
                   LEFT OUTER JOIN SA_SYS_FLOOR D
                   ON B.FLRID = D.FLRID
            WHERE  A.DEVICEIDX = ?
            ORDER  BY DOORNO
            ";

        /// <summary>
        /// Links a door to a company. It binds CMPID, DEVICEIDX and DOORID in that order. Nothing
        /// here stops a second identical link, so _chkCompanyDoor can be run first to see whether
        /// one already exists.
        /// </summary>
        private readonly string _insCompanyDoor
            = @"
            INSERT INTO SA_ACC_COMPANYDOOR(CMPID, DEVICEIDX, DOORID)
            VALUES(?,?,?)
            ";

        /// <summary>
        /// Removes the links between one door and every company, because CMPID is not in the
        /// filter. It binds DEVICEIDX then DOORID. A caller that wants to drop a single company's
        /// link cannot use this text.
        /// </summary>
        private readonly string _delCompanyDoor
            = @"
            DELETE SA_ACC_COMPANYDOOR
            WHERE  DEVICEIDX = ?
            AND    DOORID = ?
            ";

        /// <summary>
        /// Looks for one company-door link. It binds CMPID, DEVICEIDX and DOORID in that order. An
        /// empty result means that company has no link to the door. Any row returned carries only
        /// the DOORID that was passed in.
        /// </summary>
        private readonly string _chkCompanyDoor
            = @"
            SELECT DOORID
            FROM   SA_ACC_COMPANYDOOR
            WHERE  CMPID = ?
            AND    DEVICEIDX = ?
            AND    DOORID = ?
            ";

        /// <summary>
        /// Returns the doors of one device that have both a reference input and a reference output.
        /// DOORNO is renamed DOOR, REFINPUTNO is renamed VDI and REFOUTPUTNO is renamed VDO. A door
        /// with either reference null is left out.
        /// </summary>
        private readonly string _selForceDoor
            = @"
            SELECT DOORNO AS DOOR,
                   REFINPUTNO AS VDI,
                   REFOUTPUTNO AS VDO
            FROM   T_SYS_DEVICE_DR
            WHERE  DEVICEIDX = ?
            AND    REFINPUTNO IS NOT NULL
            AND    REFOUTPUTNO IS NOT NULL
            ";

        /// <summary>
        /// Returns one row for the device bound by the only "?", which sits at the very end. The
        /// inner query pivots doors 1 to 4 and readers 1 to 4 into numbered columns, using
        /// max(OptionValue) so that each option lookup yields one value or null. The outer query
        /// takes each door's seconds from STD_SYS_Device_ReaderPoint_OUT, chosen by DeviceType and
        /// the 'Door Type' option. For example, C34 with Door Type 4 reads door 2 from input 34 and
        /// output 3. For C34 or C51, a Door Type outside 2 to 4, or a null DeviceType, leaves some
        /// seconds null. Time-schedule columns come from T_SYS_Device_Out; Door Type 3 shifts doors
        /// 2 and 3 to outputs 8 and 10.
        /// </summary>
        private readonly string _selDeviceDoorReader
            = @"
            SELECT	
	             AA.DeviceIDX
	            ,AA.DeviceSection
	            ,AA.DeviceType
	            ,AA.DoorType            			
	            ,AA.DoorID1			            
	            ,AA.DoorNo1
	            ,AA.DoorName1
	            ,AA.AreaFloor1
	            ,AA.DoorOperationType1

	            , CASE WHEN AA.DeviceType IN     ('C34','C51') AND AA.DoorType = 2 THEN (select OutputTime from STD_SYS_Device_ReaderPoint_OUT where deviceidx = AA.DeviceIDX and InputNo = 30 and OutputNo = 1)
		               WHEN AA.DeviceType IN     ('C34','C51') AND AA.DoorType = 3 THEN (select OutputTime from STD_SYS_Device_ReaderPoint_OUT where deviceidx = AA.DeviceIDX and InputNo = 30 and OutputNo = 1)
	                   WHEN AA.DeviceType IN     ('C34','C51') AND AA.DoorType = 4 THEN (select OutputTime from STD_SYS_Device_ReaderPoint_OUT where deviceidx = AA.DeviceIDX and InputNo = 30 and OutputNo = 1)
		               WHEN AA.DeviceType IN     ('CN3','CN4','CN5','CN6')					   THEN (select OutputTime from STD_SYS_Device_ReaderPoint_OUT where deviceidx = AA.DeviceIDX and InputNo = 1  and OutputNo = 1)
                       WHEN AA.DeviceType NOT IN ('C34','C51','CN3','CN4','CN5','CN6')					   THEN (select OutputTime from STD_SYS_Device_ReaderPoint_OUT where deviceidx = AA.DeviceIDX and InputNo = 6  and OutputNo = 1)
	              END AS Seconds1	            						

	            --,AA.TimeSchduleUse1
                ,(SELECT UseTSC from T_SYS_Device_Out where deviceidx = AA.DeviceIDX and OutputNo = 1) AS TimeSchduleUse1                
	            --,AA.TimeSchedule1		
                ,(SELECT TSCID from  T_SYS_Device_Out where deviceidx = AA.DeviceIDX and OutputNo = 1) AS TimeSchedule1  

	            ,AA.UsePlan1
	            ,AA.UseIcon1
	            ,AA.ICNGroupID1
	            ,AA.Description1

	            ,AA.ReaderUse_1
	            ,AA.ReaderID_1
	            ,AA.ReaderName_1
	            ,AA.ReaderType_1
	            ,AA.BioReader_1	           
	            ,AA.OperationMode_1	           
	            ,AA.OperationModeTSUsage_1		           
	            ,AA.OperationModeTS_1		           
	            ,AA.DisplayLocation_1

	            ,AA.ReaderUse_2				
	            ,AA.ReaderID_2
	            ,AA.ReaderName_2
	            ,AA.ReaderType_2
	            ,AA.BioReader_2     
	            ,AA.OperationMode_2
	            ,AA.OperationModeTSUsage_2    
	            ,AA.OperationModeTS_2
	            ,AA.DisplayLocation_2

	            ,AA.DoorID2		            
	            ,AA.DoorNo2
	            ,AA.DoorName2
	            ,AA.AreaFloor2

	            ,AA.DoorOperationType2


	            , CASE WHEN AA.DeviceType IN     ('C34','C51') AND AA.DoorType = 2 THEN (select OutputTime from STD_SYS_Device_ReaderPoint_OUT where deviceidx = AA.DeviceIDX and InputNo = 38 and OutputNo = 3)
	                   WHEN AA.DeviceType IN     ('C34','C51') AND AA.DoorType = 3 THEN (select OutputTime from STD_SYS_Device_ReaderPoint_OUT where deviceidx = AA.DeviceIDX and InputNo = 38 and OutputNo = 8)
	                   WHEN AA.DeviceType IN     ('C34','C51') AND AA.DoorType = 4 THEN (select OutputTime from STD_SYS_Device_ReaderPoint_OUT where deviceidx = AA.DeviceIDX and InputNo = 34 and OutputNo = 3)
                       WHEN AA.DeviceType IN     ('CN3','CN4','CN5','CN6')					   THEN (select OutputTime from STD_SYS_Device_ReaderPoint_OUT where deviceidx = AA.DeviceIDX and InputNo = 6  and OutputNo = 1)
                       WHEN AA.DeviceType NOT IN ('C34','C51','CN3','CN4','CN5','CN6')		   THEN (select OutputTime from STD_SYS_Device_ReaderPoint_OUT where deviceidx = AA.DeviceIDX and InputNo = 10  and OutputNo = 1)
	              END AS Seconds2

	            --,AA.TimeSchduleUse2
                ,
case WHEN AA.DeviceType IN     ('C34','C51') AND AA.DoorType = 3 then (SELECT UseTSC from T_SYS_Device_Out where deviceidx = AA.DeviceIDX and OutputNo = 8)
else (SELECT UseTSC from T_SYS_Device_Out where deviceidx = AA.DeviceIDX and OutputNo = 3) end AS TimeSchduleUse2               
	            --,AA.TimeSchedule2
                ,
case WHEN AA.DeviceType IN     ('C34','C51') AND AA.DoorType = 3 then (SELECT TSCID from  T_SYS_Device_Out where deviceidx = AA.DeviceIDX and OutputNo = 8) 
else (SELECT TSCID from  T_SYS_Device_Out where deviceidx = AA.DeviceIDX and OutputNo = 3) end AS TimeSchedule2
	            
	            ,AA.UsePlan2
	            ,AA.UseIcon2
	            ,AA.ICNGroupID2
	            ,AA.Description2

	            ,AA.ReaderUse_3 
	            ,AA.ReaderID_3 
	            ,AA.ReaderName_3 
	            ,AA.ReaderType_3 
	            ,AA.BioReader_3
	            ,AA.OperationMode_3 
	            ,AA.OperationModeTSUsage_3 
	            ,AA.OperationModeTS_3          
	            ,AA.DisplayLocation_3           

	            ,AA.ReaderUse_4 			
	            ,AA.ReaderID_4 
	            ,AA.ReaderName_4 
	            ,AA.ReaderType_4 
	            ,AA.BioReader_4 
	            ,AA.OperationMode_4 
	            ,AA.OperationModeTSUsage_4 
	            ,AA.OperationModeTS_4            
	            ,AA.DisplayLocation_4           


	            ,AA.DoorID3            
	            ,AA.DoorNo3
	            ,AA.DoorName3
	            ,AA.AreaFloor3

	            ,AA.DoorOperationType3

	            , CASE  WHEN AA.DeviceType IN     ('C34','C51') AND AA.DoorType = 2 THEN (select OutputTime from STD_SYS_Device_ReaderPoint_OUT where deviceidx = AA.DeviceIDX and InputNo = 38 and OutputNo = 3)
			            WHEN AA.DeviceType IN     ('C34','C51') AND AA.DoorType = 3 THEN (select OutputTime from STD_SYS_Device_ReaderPoint_OUT where deviceidx = AA.DeviceIDX and InputNo = 42 and OutputNo = 10)
	                    WHEN AA.DeviceType IN     ('C34','C51') AND AA.DoorType = 4 THEN (select OutputTime from STD_SYS_Device_ReaderPoint_OUT where deviceidx = AA.DeviceIDX and InputNo = 38 and OutputNo = 8)
                        WHEN AA.DeviceType NOT IN ('C34','C51')					    THEN (select OutputTime from STD_SYS_Device_ReaderPoint_OUT where deviceidx = AA.DeviceIDX and InputNo = 10 and OutputNo = 1)
	              END AS Seconds3

                --,AA.TimeSchduleUse3
                ,
case WHEN AA.DeviceType IN     ('C34','C51') AND AA.DoorType = 3 then (SELECT UseTSC from T_SYS_Device_Out where deviceidx = AA.DeviceIDX and OutputNo = 10)  
else (SELECT UseTSC from T_SYS_Device_Out where deviceidx = AA.DeviceIDX and OutputNo = 8) end AS TimeSchduleUse3             
	            --,AA.TimeSchedule3
                ,
case WHEN AA.DeviceType IN     ('C34','C51') AND AA.DoorType = 3 then (SELECT TSCID from  T_SYS_Device_Out where deviceidx = AA.DeviceIDX and OutputNo = 10)
else (SELECT TSCID from  T_SYS_Device_Out where deviceidx = AA.DeviceIDX and OutputNo = 8) end  AS TimeSchedule3

	            ,AA.UsePlan3
	            ,AA.UseIcon3
	            ,AA.ICNGroupID3
	            ,AA.Description3


	            ,AA.DoorID4
	            ,AA.DoorNo4
	            ,AA.DoorName4
	            ,AA.AreaFloor4

	            ,AA.DoorOperationType4

	            , CASE WHEN AA.DeviceType IN     ('C34','C51') AND AA.DoorType = 2 THEN (select OutputTime from STD_SYS_Device_ReaderPoint_OUT where deviceidx = AA.DeviceIDX and InputNo = 42 and OutputNo = 3)
	                   WHEN AA.DeviceType IN     ('C34','C51') AND AA.DoorType = 3 THEN (select OutputTime from STD_SYS_Device_ReaderPoint_OUT where deviceidx = AA.DeviceIDX and InputNo = 42 and OutputNo = 10)
		               WHEN AA.DeviceType IN     ('C34','C51') AND AA.DoorType = 4 THEN (select OutputTime from STD_SYS_Device_ReaderPoint_OUT where deviceidx = AA.DeviceIDX and InputNo = 42 and OutputNo = 10)
		               WHEN AA.DeviceType NOT IN ('C34','C51')					    THEN (select OutputTime from STD_SYS_Device_ReaderPoint_OUT where deviceidx = AA.DeviceIDX and InputNo = 10 and OutputNo = 1)
	              END AS Seconds4

                --,AA.TimeSchduleUse4
                ,(SELECT UseTSC from T_SYS_Device_Out where deviceidx = AA.DeviceIDX and OutputNo = 10) AS TimeSchduleUse4          
	            --,AA.TimeSchedule4
                ,(SELECT TSCID from  T_SYS_Device_Out where deviceidx = AA.DeviceIDX and OutputNo = 10) AS TimeSchedule4

	            ,AA.UsePlan4
	            ,AA.UseIcon4
	            ,AA.ICNGroupID4
	            ,AA.Description4 

            FROM
            (
	                        SELECT   A.DeviceIDX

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
	                        WHERE A.DEVICEIDX = ?
            ) AA
";

        /// <summary>
        /// Deletes area-door rows for every device at once, because it takes no parameters. A door
        /// is kept only if the same device and door have two enabled readers (USEENABLE '1'): one
        /// whose DISPLAYLOCATION has '1' as its second character and one whose has '2'. For
        /// example, '01' and '02' qualify. The rows are matched through keys such as '5|2', built
        /// from DOORID and READERID. The upper-case codes match the mixed-case codes written by
        /// _insRegReaderOption only under a case-insensitive collation. If the kept list contains a
        /// null DOORID, NOT IN deletes nothing.
        /// </summary>
        private readonly string _delAreaDoor
            = @"
            DELETE FROM SA_ACC_AREA_DOOR
            WHERE  DOORID NOT IN (SELECT A.DOORID
					              FROM   (SELECT *
							              FROM   STD_SYS_DR_RD_OPTION 
							              WHERE  CAST(DOORID AS VARCHAR)+'|'+CAST(READERID AS VARCHAR) IN (
								                 SELECT CAST(DOORID AS VARCHAR)+'|'+CAST(READERID AS VARCHAR)
								                 FROM   STD_SYS_DR_RD_OPTION
								                 WHERE  OPTIONCODE = 'DISPLAYLOCATION'
								                 AND    SUBSTRING(OPTIONVALUE, 2, 1) = '1')
							              AND    OPTIONCODE = 'USEENABLE'
							              AND    OPTIONVALUE = '1') A,
						                 (SELECT *
							              FROM   STD_SYS_DR_RD_OPTION 
							              WHERE  CAST(DOORID AS VARCHAR)+'|'+CAST(READERID AS VARCHAR) IN (
								                 SELECT CAST(DOORID AS VARCHAR)+'|'+CAST(READERID AS VARCHAR)
								                 FROM   STD_SYS_DR_RD_OPTION
								                 WHERE  OPTIONCODE = 'DISPLAYLOCATION'
								                 AND    SUBSTRING(OPTIONVALUE, 2, 1) = '2')
							              AND    OPTIONCODE = 'USEENABLE'
							              AND    OPTIONVALUE = '1') B
					              WHERE   A.DEVICEIDX = B.DEVICEIDX AND A.DOORID = B.DOORID)
            ";

        /// <summary>
        /// Applies the same keep-rule as _delAreaDoor to TR_EVT_AREA, removing area event rows for
        /// doors that no longer have enabled readers on both display sides. It takes no parameters
        /// and touches every device. The two subqueries must be kept in step with _delAreaDoor so
        /// that both tables end up with the same set of doors.
        /// </summary>
        private readonly string _delAreaEvent
            = @"
            DELETE FROM TR_EVT_AREA
            WHERE  DOORID NOT IN (SELECT A.DOORID
					              FROM   (SELECT *
							              FROM   STD_SYS_DR_RD_OPTION 
							              WHERE  CAST(DOORID AS VARCHAR)+'|'+CAST(READERID AS VARCHAR) IN (
								                 SELECT CAST(DOORID AS VARCHAR)+'|'+CAST(READERID AS VARCHAR)
								                 FROM   STD_SYS_DR_RD_OPTION
								                 WHERE  OPTIONCODE = 'DISPLAYLOCATION'
								                 AND    SUBSTRING(OPTIONVALUE, 2, 1) = '1')
							              AND    OPTIONCODE = 'USEENABLE'
							              AND    OPTIONVALUE = '1') A,
						                 (SELECT *
							              FROM   STD_SYS_DR_RD_OPTION 
							              WHERE  CAST(DOORID AS VARCHAR)+'|'+CAST(READERID AS VARCHAR) IN (
								                 SELECT CAST(DOORID AS VARCHAR)+'|'+CAST(READERID AS VARCHAR)
								                 FROM   STD_SYS_DR_RD_OPTION
								                 WHERE  OPTIONCODE = 'DISPLAYLOCATION'
								                 AND    SUBSTRING(OPTIONVALUE, 2, 1) = '2')
							              AND    OPTIONCODE = 'USEENABLE'
							              AND    OPTIONVALUE = '1') B
					              WHERE   A.DEVICEIDX = B.DEVICEIDX AND A.DOORID = B.DOORID)
            ";

    }
}
