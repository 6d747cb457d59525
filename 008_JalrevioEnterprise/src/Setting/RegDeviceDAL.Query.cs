/*
 * Holds the SQL text that RegDeviceDAL uses to create, edit, delete and look up devices and their
 * per-device settings, kept as static strings in this part of the partial class. Values reach the
 * SQL in two ways: each '?' is a positional OleDb parameter, bound by order and not by name, while
 * {0}, {1} and {2} are composite-format slots that have to be filled, as with string.Format,
 * before the text is valid SQL. The config, option, input, reader, output and mapping texts all
 * key their rows by a DEVICEIDX placed in {0}, so they need the index of a T_SYS_DEVICE row, which
 * _insRegDevice leaves to the database to assign. Many strings batch dozens of statements into one
 * command, so the count and order of bound values must match the '?' markers exactly.
 */
using System;
using System.Data.OleDb;


namespace Jalrevio.Enterprise.Setting
{
    public sealed partial class RegDeviceDAL
    {
        #region private static readonly string SQL(Insert)

        /// <summary>
        /// Nine positional values in column order, SITEID first and PACKETENCRYPTION last.
        /// DEVICEIDX is not in the column list, so the database supplies it, and that value is what
        /// the dependent texts below expect in {0}.
        /// </summary>
        private static readonly string _insRegDevice =
            @"
            INSERT INTO 
            T_SYS_DEVICE (SITEID, 
                          LOOPID, 
                          DEVICESECTION, 
                          DEVICETYPE, 
                          DEVICEID, 
                          DEVICENAME, 
                          ACTIVE,                          
                          DESCRIPTION,
                          PACKETENCRYPTION)
            VALUES(?, ?, ?, ?, ?, ?, ?, ?, ?)
            ";

        /// <summary>
        /// One batch of 33 inserts for a single device, with {0} repeated in every statement and
        /// one '?' each, bound in order from CardMemory down to SingleModeUse. Nothing is deleted
        /// first, so running it twice for the same index adds a second set of rows unless the table
        /// itself rejects them. The POCODE literals must match those in _updRegDeviceConfig
        /// character for character, because the updates find rows only by that code.
        /// </summary>
        private static readonly string _insRegDeviceConfig =
            @"           
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE, CODEVALUE) VALUES({0}, 'CardMemory', ?)
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE, CODEVALUE) VALUES({0}, 'TransactionMemory', ?)
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE, CODEVALUE) VALUES({0}, 'CardFormat', ?)
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE, CODEVALUE) VALUES({0}, 'InputFormat', ?)
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE, CODEVALUE) VALUES({0}, 'OutputFormat', ?)
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE, CODEVALUE) VALUES({0}, 'DoorOpenDelayTime', ?)
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE, CODEVALUE) VALUES({0}, 'OutputGapTime', ?)
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE, CODEVALUE) VALUES({0}, 'TSOutputType', ?)
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE, CODEVALUE) VALUES({0}, 'VoiceUse', ?)
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE, CODEVALUE) VALUES({0}, 'VoiceVolume', ?)
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE, CODEVALUE) VALUES({0}, 'LCDDisplayType', ?)
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE, CODEVALUE) VALUES({0}, 'LCDUserDisplayUse', ?)
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE, CODEVALUE) VALUES({0}, 'FingerprintRegMethod', ?)
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE, CODEVALUE) VALUES({0}, 'FingerprintOnly', ?)
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE, CODEVALUE) VALUES({0}, 'AuthenticationStep', ?)
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE, CODEVALUE) VALUES({0}, 'RegOpMode', ?)
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE, CODEVALUE) VALUES({0}, 'FingerprintStatus', ?)
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE, CODEVALUE) VALUES({0}, 'KeyPadUse', ?)
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE, CODEVALUE) VALUES({0}, 'OutputRunMode', ?)
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE, CODEVALUE) VALUES({0}, 'Adative', ?)
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE, CODEVALUE) VALUES({0}, 'RegisterQuality', ?)
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE, CODEVALUE) VALUES({0}, 'VerifyQuality', ?)
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE, CODEVALUE) VALUES({0}, 'Exposure', ?)
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE, CODEVALUE) VALUES({0}, 'HighSecurity', ?)
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE, CODEVALUE) VALUES({0}, 'IdentifyLevel', ?)
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE, CODEVALUE) VALUES({0}, 'VerifyLevel', ?)
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE, CODEVALUE) VALUES({0}, 'ArmDisarmUse', ?)
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE, CODEVALUE) VALUES({0}, 'ArmCode', ?)
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE, CODEVALUE) VALUES({0}, 'DisarmCode', ?)
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE, CODEVALUE) VALUES({0}, 'SerialPrintConnUse', ?)
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE, CODEVALUE) VALUES({0}, 'TwoMenUse', ?)
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE, CODEVALUE) VALUES({0}, 'DupEventCheckUse', ?)
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE, CODEVALUE) VALUES({0}, 'SingleModeUse', ?)
            ";

        /// <summary>
        /// Starts with a DELETE of every option row for the device, so the batch replaces the whole
        /// option set and can be rerun without piling up rows. After that come 58 inserts, each
        /// taking one '?', in order from 'Door Type' to 'Lift Reader Mode TS'. The '--' lines are
        /// SQL comments with no markers in them, so they do not shift the binding order.
        /// </summary>
        private static readonly string _insRegDeviceOption =
            @"  

            DELETE FROM STD_SYS_Device_Option WHERE DEVICEIDX = {0}

            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Door Type', ?)
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Card Memory', ?)		
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Transaction Memory', ?)	
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Product Name', ?)		
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Product Version', ?)	
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Finger Module Version', ?)	
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Video Module Version', ?)
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Antipassback', ?)		
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Door Open Alarm Time', ?)	
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Voice Mode', ?)		
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Voice ModeTS', ?)		
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Duress Mode', ?)		
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Duress Password', ?)
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Arm Disarm Used', ?)	
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Arm Disarm Input', ?)	
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Arm Code', ?)		
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Disarm Code', ?)	
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Two Men Use', ?)	
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Output Extension', ?)	
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Stand Alone', ?)		
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'LCD Display', ?)		
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Output Time', ?)		
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Keypad Input Usage', ?)	
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Language Set', ?)	
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Keypad Input Usage Code', ?)
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Keypad Input Mode', ?)	
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Wiegand Output', ?)		
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Duplicated EventChecking', ?)
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'User Name Display', ?)	
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Tcpip Display', ?)		
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Output Timeschedule Mode', ?)
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Serial Printer', ?)		
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Data ByteType', ?)
		    --[V2.02.01][2013.07.25] MAC1000/MAC2000 추가 --장치 설정탭 Mac전용 화면밝기 설정 기능 추가 START
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Display Brightness', ?)	
            --[V2.02.01][2013.07.25] MAC1000/MAC2000 추가 --장치 설정탭 Mac전용 화면밝기 설정 기능 추가 END

            --[V2.02.01][2013.07.25] MAC1000/MAC2000 추가 --장치 설정탭 Mac전용 음성 설명 사용여부 설정 기능 추가 START
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Voice Description', ?)	
            --[V2.02.01][2013.07.25] MAC1000/MAC2000 추가 --장치 설정탭 Mac전용 음성 설명 사용여부 설정 기능 추가 END

            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Reg Op Mode', ?)		
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Fingerprint RegMethod', ?)	
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Adaptive', ?)		
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Auth Fingerprint', ?)	
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Output Format', ?)			
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Output Run Mode', ?)		
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'LCD Message Display Type', ?)
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Key Pad Use', ?)			
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Authentication Setp', ?)	
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'FingerprintOperationType', ?)
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Exposure', ?)			
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Register Quality', ?)		
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Verify Quality', ?)		
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Identify Level', ?)			
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Verify Level', ?)			
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Fingerprint Status', ?)		
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'High Security', ?)	

            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Lift Keypad Usage', ?)
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Lift Card Type', ?)
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Lift Byte Type', ?)
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Lift Floor TS', ?)
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Lift Reader Mode', ?)
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Lift Reader Mode TS', ?)
            ";

        /// <summary>
        /// Four values bound in order to the rows with InputNo 46, 47, 48 and 49 of one device.
        /// These are plain updates, so they change only reader-point rows that already exist, for
        /// example those copied by _insRegDeviceReader. If none exist, zero rows change and no
        /// error is raised.
        /// </summary>
        private static readonly string _uptArmDisarmUsed =
            @"  
            UPDATE STD_SYS_Device_ReaderPoint SET InputName = ? WHERE DeviceIDX = {0} and InputNo = 46
            UPDATE STD_SYS_Device_ReaderPoint SET InputName = ? WHERE DeviceIDX = {0} and InputNo = 47
            UPDATE STD_SYS_Device_ReaderPoint SET InputName = ? WHERE DeviceIDX = {0} and InputNo = 48
            UPDATE STD_SYS_Device_ReaderPoint SET InputName = ? WHERE DeviceIDX = {0} and InputNo = 49
            ";

        /// <summary>
        /// Copies template input rows into T_SYS_Device_In for a new device, replacing the template
        /// key with {0} as DeviceIdx. The two '?' values are DeviceType then DeviceDoorType. If the
        /// pair matches 8 template rows, 8 rows are inserted; if it matches none, nothing is
        /// inserted and no error is raised. The insert and select column lists line up position by
        /// position, so a column added to one has to be added to the other at the same place.
        /// </summary>
        private static readonly string _insRegDeviceIn =
        @"
        INSERT INTO  T_SYS_Device_In
                (DeviceIdx		        ,InputNo		,InputRealNo		,InputItem		,InputName		,InputType		,AlarmFG		,InputSignalType
		        ,IsUse		,SerialPort		,Ip		,Port		,UseTSC		,TSCID		,DRBFOption		,DOORID		,BLFID		,UsePlan		,ICNGroupID
		        ,Description)

        select   {0} as DeviceIdx		,InputNo		,InputRealNo		,InputItem		,InputName		,InputType		,AlarmFG		,InputSignalType
		        ,IsUse		,SerialPort		,Ip		,Port		,UseTSC		,TSCID		,DRBFOption		,DOORID		,BLFID		,UsePlan		,ICNGroupID
		        ,Description    
        FROM  STD_SYS_Device_IN_Default
        where DeviceType = ?
          and DeviceDoorType = ?
        ";

        /// <summary>
        /// Same template copy as _insRegDeviceIn, but into STD_SYS_Device_ReaderPoint from its own
        /// default table. These copied rows are the ones _uptArmDisarmUsed renames and
        /// _getReader_CNT counts.
        /// </summary>
        private static readonly string _insRegDeviceReader =
        @"
        INSERT INTO  STD_SYS_Device_ReaderPoint
                (DeviceIdx		        ,InputNo		,InputRealNo		,InputItem		,InputName		,InputType		,AlarmFG		,InputSignalType
		        ,IsUse		,SerialPort		,Ip		,Port		,UseTSC		,TSCID		,DRBFOption		,DOORID		,BLFID		,UsePlan		,ICNGroupID
		        ,Description)

        select   {0} as DeviceIdx		,InputNo		,InputRealNo		,InputItem		,InputName		,InputType		,AlarmFG		,InputSignalType
		        ,IsUse		,SerialPort		,Ip		,Port		,UseTSC		,TSCID		,DRBFOption		,DOORID		,BLFID		,UsePlan		,ICNGroupID
		        ,Description    
        FROM  STD_SYS_Device_ReaderPoint_Default
        where DeviceType = ?
          and DeviceDoorType = ?
        ";

        /// <summary>
        /// Copies template output rows for the DeviceType and DeviceDoorType pair, with {0} as the
        /// new DeviceIdx. No matching template rows means no rows inserted.
        /// </summary>
        private static readonly string _insRegDeviceOut =
        @"
        INSERT INTO  T_SYS_Device_Out
			        (DeviceIdx			,OutputNo			,OutputRealNo			,OutputItem			,OutputName			,OutputType			,DoorApply
			        ,IsUse			,SerialPort			,Ip			,Port			,UseTSC			,TSCID			,Manual			,DRBFOption			,DoorID
			        ,BLFID			,UsePlan			,ICNGroupID			,Description)	
        select   {0} as DeviceIdx		,OutputNo			,OutputRealNo			,OutputItem			,OutputName			,OutputType			,DoorApply
			        ,IsUse			,SerialPort			,Ip			,Port			,UseTSC			,TSCID			,Manual			,DRBFOption			,DoorID
			        ,BLFID			,UsePlan			,ICNGroupID			,Description
        FROM  STD_SYS_Device_Out_Default
        where DeviceType = ?
          and DeviceDoorType = ?
        ";

        /// <summary>
        /// Copies the template input-to-output pairs with their OutputTime for the given type pair.
        /// The InputNo and OutputNo values are taken as stored in the template, and nothing in this
        /// text checks them against the inputs and outputs copied for the device.
        /// </summary>
        private static readonly string _insRegDeviceInOutDef =
        @"
        INSERT INTO  T_SYS_Device_In_Out
			                (DeviceIdx			            ,InputNo			            ,OutputNo			            ,OutputTime)
	    select              {0} as DeviceIdx	            ,InputNo			            ,OutputNo			            ,OutputTime
	    from  STD_SYS_Device_IN_OUT_Default
        where DeviceType = ?
          and DeviceDoorType = ?
        ";

        /// <summary>
        /// Reader-point counterpart of _insRegDeviceInOutDef, filled from
        /// STD_SYS_Device_ReaderPoint_OUT_Default with the same two positional filters.
        /// </summary>
        private static readonly string _insRegDeviceReaderOutDef =
        @"
        INSERT INTO  STD_SYS_Device_ReaderPoint_OUT
			                (DeviceIdx			            ,InputNo			            ,OutputNo			            ,OutputTime)
	    select              {0} as DeviceIdx	            ,InputNo			            ,OutputNo			            ,OutputTime
	    from  STD_SYS_Device_ReaderPoint_OUT_Default
        where DeviceType = ?
          and DeviceDoorType = ?
        ";

        #endregion

        #region private static readonly string Sql(Update)

        /// <summary>
        /// Ten positional values: the nine columns in the same order as _insRegDevice, then
        /// DEVICEIDX last as the key. Every listed column is overwritten, so an unchanged field
        /// still has to be sent with its current value or it is replaced.
        /// </summary>
        private static readonly string _updRegDevice =
            @"
            UPDATE T_SYS_DEVICE
            SET    SITEID = ?,
                   LOOPID = ?,
                   DEVICESECTION = ?,
                   DEVICETYPE = ?,
                   DEVICEID = ?,
                   DEVICENAME = ?,
                   ACTIVE = ?,                   
                   DESCRIPTION = ?,
                   PACKETENCRYPTION = ?
            WHERE  DEVICEIDX = ?
            ";

        /// <summary>
        /// A non-empty result means the SiteID, LoopID and DeviceId combination is already taken.
        /// No DEVICEIDX is excluded, so when a device is edited its own row counts as a match. This
        /// field, like several below, is not readonly, so any member of the class can replace the
        /// text.
        /// </summary>
        private static string _chkDeviceAddr =
            @"
            SELECT DeviceId 
            FROM   T_SYS_DEVICE
            WHERE  SiteID = ? 
            AND    LoopID = ?
            AND    DeviceId = ?
            ";

        /// <summary>
        /// Exact-name match across all devices, the device's own row included. _getDeviceId runs
        /// the same name test while skipping one index.
        /// </summary>
        private static string _chkDeviceName =
            @"
            SELECT DeviceName 
            FROM   T_SYS_DEVICE
            WHERE  DeviceName = ?             
            ";

        /// <summary>
        /// Updates the 33 codes written by _insRegDeviceConfig, in the same order, one '?' each. A
        /// code with no existing row is left absent, because UPDATE does not create rows.
        /// </summary>
        private static readonly string _updRegDeviceConfig =
            @"
            UPDATE  T_SYS_DEVICE_CONFIG SET CODEVALUE = ? WHERE DEVICEIDX = {0} AND POCODE = 'CardMemory'
            UPDATE  T_SYS_DEVICE_CONFIG SET CODEVALUE = ? WHERE DEVICEIDX = {0} AND POCODE = 'TransactionMemory'
            UPDATE  T_SYS_DEVICE_CONFIG SET CODEVALUE = ? WHERE DEVICEIDX = {0} AND POCODE = 'CardFormat'
            UPDATE  T_SYS_DEVICE_CONFIG SET CODEVALUE = ? WHERE DEVICEIDX = {0} AND POCODE = 'InputFormat'
            UPDATE  T_SYS_DEVICE_CONFIG SET CODEVALUE = ? WHERE DEVICEIDX = {0} AND POCODE = 'OutputFormat'
            UPDATE  T_SYS_DEVICE_CONFIG SET CODEVALUE = ? WHERE DEVICEIDX = {0} AND POCODE = 'DoorOpenDelayTime'
            UPDATE  T_SYS_DEVICE_CONFIG SET CODEVALUE = ? WHERE DEVICEIDX = {0} AND POCODE = 'OutputGapTime'
            UPDATE  T_SYS_DEVICE_CONFIG SET CODEVALUE = ? WHERE DEVICEIDX = {0} AND POCODE = 'TSOutputType'
            UPDATE  T_SYS_DEVICE_CONFIG SET CODEVALUE = ? WHERE DEVICEIDX = {0} AND POCODE = 'VoiceUse'
            UPDATE  T_SYS_DEVICE_CONFIG SET CODEVALUE = ? WHERE DEVICEIDX = {0} AND POCODE = 'VoiceVolume'
            UPDATE  T_SYS_DEVICE_CONFIG SET CODEVALUE = ? WHERE DEVICEIDX = {0} AND POCODE = 'LCDDisplayType'
            UPDATE  T_SYS_DEVICE_CONFIG SET CODEVALUE = ? WHERE DEVICEIDX = {0} AND POCODE = 'LCDUserDisplayUse'
            UPDATE  T_SYS_DEVICE_CONFIG SET CODEVALUE = ? WHERE DEVICEIDX = {0} AND POCODE = 'FingerprintRegMethod'
            UPDATE  T_SYS_DEVICE_CONFIG SET CODEVALUE = ? WHERE DEVICEIDX = {0} AND POCODE = 'FingerprintOnly'
            UPDATE  T_SYS_DEVICE_CONFIG SET CODEVALUE = ? WHERE DEVICEIDX = {0} AND POCODE = 'AuthenticationStep'
            UPDATE  T_SYS_DEVICE_CONFIG SET CODEVALUE = ? WHERE DEVICEIDX = {0} AND POCODE = 'RegOpMode'
            UPDATE  T_SYS_DEVICE_CONFIG SET CODEVALUE = ? WHERE DEVICEIDX = {0} AND POCODE = 'FingerprintStatus'
            UPDATE  T_SYS_DEVICE_CONFIG SET CODEVALUE = ? WHERE DEVICEIDX = {0} AND POCODE = 'KeyPadUse'
            UPDATE  T_SYS_DEVICE_CONFIG SET CODEVALUE = ? WHERE DEVICEIDX = {0} AND POCODE = 'OutputRunMode'
            UPDATE  T_SYS_DEVICE_CONFIG SET CODEVALUE = ? WHERE DEVICEIDX = {0} AND POCODE = 'Adative'
            UPDATE  T_SYS_DEVICE_CONFIG SET CODEVALUE = ? WHERE DEVICEIDX = {0} AND POCODE = 'RegisterQuality'
            UPDATE  T_SYS_DEVICE_CONFIG SET CODEVALUE = ? WHERE DEVICEIDX = {0} AND POCODE = 'VerifyQuality'
            UPDATE  T_SYS_DEVICE_CONFIG SET CODEVALUE = ? WHERE DEVICEIDX = {0} AND POCODE = 'Exposure'
            UPDATE  T_SYS_DEVICE_CONFIG SET CODEVALUE = ? WHERE DEVICEIDX = {0} AND POCODE = 'HighSecurity'
            UPDATE  T_SYS_DEVICE_CONFIG SET CODEVALUE = ? WHERE DEVICEIDX = {0} AND POCODE = 'IdentifyLevel'
            UPDATE  T_SYS_DEVICE_CONFIG SET CODEVALUE = ? WHERE DEVICEIDX = {0} AND POCODE = 'VerifyLevel'
            UPDATE  T_SYS_DEVICE_CONFIG SET CODEVALUE = ? WHERE DEVICEIDX = {0} AND POCODE = 'ArmDisarmUse'
            UPDATE  T_SYS_DEVICE_CONFIG SET CODEVALUE = ? WHERE DEVICEIDX = {0} AND POCODE = 'ArmCode'
            UPDATE  T_SYS_DEVICE_CONFIG SET CODEVALUE = ? WHERE DEVICEIDX = {0} AND POCODE = 'DisarmCode'
            UPDATE  T_SYS_DEVICE_CONFIG SET CODEVALUE = ? WHERE DEVICEIDX = {0} AND POCODE = 'SerialPrintConnUse'
            UPDATE  T_SYS_DEVICE_CONFIG SET CODEVALUE = ? WHERE DEVICEIDX = {0} AND POCODE = 'TwoMenUse'
            UPDATE  T_SYS_DEVICE_CONFIG SET CODEVALUE = ? WHERE DEVICEIDX = {0} AND POCODE = 'DupEventCheckUse'
            UPDATE  T_SYS_DEVICE_CONFIG SET CODEVALUE = ? WHERE DEVICEIDX = {0} AND POCODE = 'SingleModeUse'

	

            ";

        /// <summary>
        /// Fifty positional values, in the same order as _insRegDeviceOption but without 'Display
        /// Brightness', 'Voice Description' and the six 'Lift' codes; rows for those keep the
        /// values from the last insert batch. There is no leading DELETE here, so a code whose row
        /// is missing is skipped rather than created.
        /// </summary>
        private static readonly string _updRegDeviceOption =
            @"
 

            UPDATE  STD_SYS_Device_Option SET OPTIONVALUE = ? WHERE DEVICEIDX = {0} AND OPTIONCODE = 'Door Type'
            UPDATE  STD_SYS_Device_Option SET OPTIONVALUE = ? WHERE DEVICEIDX = {0} AND OPTIONCODE = 'Card Memory'		
            UPDATE  STD_SYS_Device_Option SET OPTIONVALUE = ? WHERE DEVICEIDX = {0} AND OPTIONCODE = 'Transaction Memory'	
            UPDATE  STD_SYS_Device_Option SET OPTIONVALUE = ? WHERE DEVICEIDX = {0} AND OPTIONCODE = 'Product Name'		
            UPDATE  STD_SYS_Device_Option SET OPTIONVALUE = ? WHERE DEVICEIDX = {0} AND OPTIONCODE = 'Product Version'	
            UPDATE  STD_SYS_Device_Option SET OPTIONVALUE = ? WHERE DEVICEIDX = {0} AND OPTIONCODE = 'Finger Module Version'	
            UPDATE  STD_SYS_Device_Option SET OPTIONVALUE = ? WHERE DEVICEIDX = {0} AND OPTIONCODE = 'Video Module Version'	
            UPDATE  STD_SYS_Device_Option SET OPTIONVALUE = ? WHERE DEVICEIDX = {0} AND OPTIONCODE = 'Antipassback'		
            UPDATE  STD_SYS_Device_Option SET OPTIONVALUE = ? WHERE DEVICEIDX = {0} AND OPTIONCODE = 'Door Open Alarm Time'	
            UPDATE  STD_SYS_Device_Option SET OPTIONVALUE = ? WHERE DEVICEIDX = {0} AND OPTIONCODE = 'Voice Mode'		
            UPDATE  STD_SYS_Device_Option SET OPTIONVALUE = ? WHERE DEVICEIDX = {0} AND OPTIONCODE = 'Voice ModeTS'		
            UPDATE  STD_SYS_Device_Option SET OPTIONVALUE = ? WHERE DEVICEIDX = {0} AND OPTIONCODE = 'Duress Mode'		
            UPDATE  STD_SYS_Device_Option SET OPTIONVALUE = ? WHERE DEVICEIDX = {0} AND OPTIONCODE = 'Duress Password'
            UPDATE  STD_SYS_Device_Option SET OPTIONVALUE = ? WHERE DEVICEIDX = {0} AND OPTIONCODE = 'Arm Disarm Used'	
            UPDATE  STD_SYS_Device_Option SET OPTIONVALUE = ? WHERE DEVICEIDX = {0} AND OPTIONCODE = 'Arm Disarm Input'	
            UPDATE  STD_SYS_Device_Option SET OPTIONVALUE = ? WHERE DEVICEIDX = {0} AND OPTIONCODE = 'Arm Code'		
            UPDATE  STD_SYS_Device_Option SET OPTIONVALUE = ? WHERE DEVICEIDX = {0} AND OPTIONCODE = 'Disarm Code'	
            UPDATE  STD_SYS_Device_Option SET OPTIONVALUE = ? WHERE DEVICEIDX = {0} AND OPTIONCODE = 'Two Men Use'	
            UPDATE  STD_SYS_Device_Option SET OPTIONVALUE = ? WHERE DEVICEIDX = {0} AND OPTIONCODE = 'Output Extension'	
            UPDATE  STD_SYS_Device_Option SET OPTIONVALUE = ? WHERE DEVICEIDX = {0} AND OPTIONCODE = 'Stand Alone'		
            UPDATE  STD_SYS_Device_Option SET OPTIONVALUE = ? WHERE DEVICEIDX = {0} AND OPTIONCODE = 'LCD Display'		
            UPDATE  STD_SYS_Device_Option SET OPTIONVALUE = ? WHERE DEVICEIDX = {0} AND OPTIONCODE = 'Output Time'		
            UPDATE  STD_SYS_Device_Option SET OPTIONVALUE = ? WHERE DEVICEIDX = {0} AND OPTIONCODE = 'Keypad Input Usage'
	        UPDATE  STD_SYS_Device_Option SET OPTIONVALUE = ? WHERE DEVICEIDX = {0} AND OPTIONCODE = 'Language Set'
            UPDATE  STD_SYS_Device_Option SET OPTIONVALUE = ? WHERE DEVICEIDX = {0} AND OPTIONCODE = 'Keypad Input Usage Code'
            UPDATE  STD_SYS_Device_Option SET OPTIONVALUE = ? WHERE DEVICEIDX = {0} AND OPTIONCODE = 'Keypad Input Mode'	
            UPDATE  STD_SYS_Device_Option SET OPTIONVALUE = ? WHERE DEVICEIDX = {0} AND OPTIONCODE = 'Wiegand Output'		
            UPDATE  STD_SYS_Device_Option SET OPTIONVALUE = ? WHERE DEVICEIDX = {0} AND OPTIONCODE = 'Duplicated EventChecking'
            UPDATE  STD_SYS_Device_Option SET OPTIONVALUE = ? WHERE DEVICEIDX = {0} AND OPTIONCODE = 'User Name Display'	
            UPDATE  STD_SYS_Device_Option SET OPTIONVALUE = ? WHERE DEVICEIDX = {0} AND OPTIONCODE = 'Tcpip Display'		
            UPDATE  STD_SYS_Device_Option SET OPTIONVALUE = ? WHERE DEVICEIDX = {0} AND OPTIONCODE = 'Output Timeschedule Mode'
            UPDATE  STD_SYS_Device_Option SET OPTIONVALUE = ? WHERE DEVICEIDX = {0} AND OPTIONCODE = 'Serial Printer'		
            UPDATE  STD_SYS_Device_Option SET OPTIONVALUE = ? WHERE DEVICEIDX = {0} AND OPTIONCODE = 'Data ByteType'		
            UPDATE  STD_SYS_Device_Option SET OPTIONVALUE = ? WHERE DEVICEIDX = {0} AND OPTIONCODE = 'Reg Op Mode'		
            UPDATE  STD_SYS_Device_Option SET OPTIONVALUE = ? WHERE DEVICEIDX = {0} AND OPTIONCODE = 'Fingerprint RegMethod'	
            UPDATE  STD_SYS_Device_Option SET OPTIONVALUE = ? WHERE DEVICEIDX = {0} AND OPTIONCODE = 'Adaptive'		
            UPDATE  STD_SYS_Device_Option SET OPTIONVALUE = ? WHERE DEVICEIDX = {0} AND OPTIONCODE = 'Auth Fingerprint'	
            UPDATE  STD_SYS_Device_Option SET OPTIONVALUE = ? WHERE DEVICEIDX = {0} AND OPTIONCODE = 'Output Format'			
            UPDATE  STD_SYS_Device_Option SET OPTIONVALUE = ? WHERE DEVICEIDX = {0} AND OPTIONCODE = 'Output Run Mode'		
            UPDATE  STD_SYS_Device_Option SET OPTIONVALUE = ? WHERE DEVICEIDX = {0} AND OPTIONCODE = 'LCD Message Display Type'
            UPDATE  STD_SYS_Device_Option SET OPTIONVALUE = ? WHERE DEVICEIDX = {0} AND OPTIONCODE = 'Key Pad Use'			
            UPDATE  STD_SYS_Device_Option SET OPTIONVALUE = ? WHERE DEVICEIDX = {0} AND OPTIONCODE = 'Authentication Setp'	
            UPDATE  STD_SYS_Device_Option SET OPTIONVALUE = ? WHERE DEVICEIDX = {0} AND OPTIONCODE = 'FingerprintOperationType'
            UPDATE  STD_SYS_Device_Option SET OPTIONVALUE = ? WHERE DEVICEIDX = {0} AND OPTIONCODE = 'Exposure'			
            UPDATE  STD_SYS_Device_Option SET OPTIONVALUE = ? WHERE DEVICEIDX = {0} AND OPTIONCODE = 'Register Quality'		
            UPDATE  STD_SYS_Device_Option SET OPTIONVALUE = ? WHERE DEVICEIDX = {0} AND OPTIONCODE = 'Verify Quality'		
            UPDATE  STD_SYS_Device_Option SET OPTIONVALUE = ? WHERE DEVICEIDX = {0} AND OPTIONCODE = 'Identify Level'			
            UPDATE  STD_SYS_Device_Option SET OPTIONVALUE = ? WHERE DEVICEIDX = {0} AND OPTIONCODE = 'Verify Level'			
            UPDATE  STD_SYS_Device_Option SET OPTIONVALUE = ? WHERE DEVICEIDX = {0} AND OPTIONCODE = 'Fingerprint Status'		
            UPDATE  STD_SYS_Device_Option SET OPTIONVALUE = ? WHERE DEVICEIDX = {0} AND OPTIONCODE = 'High Security'			

            ";

        #endregion

        #region private static readonly string Sql(Delete)

        /// <summary>
        /// Each delete text takes the device index as its only '?' and removes every row for it.
        /// Zero matching rows is not an error, so a delete can be rerun on a device that has
        /// already been cleared.
        /// </summary>
        private static readonly string _delRegFireGroup =
            @"
            DELETE AC_ACC_FireGroup
            WHERE  DEVICEIDX = ?
            ";

        /// <summary>
        /// Removes the device row itself. The texts that follow clear the tables keyed by the same
        /// DEVICEIDX.
        /// </summary>
        private static readonly string _delRegDevice =
            @"
            DELETE T_SYS_DEVICE
            WHERE  DEVICEIDX = ?
            ";

        /// <summary>
        /// Clears the same rows that the DELETE at the head of _insRegDeviceOption removes.
        /// </summary>
        private static readonly string _delRegDevice_Option =
            @"
            DELETE STD_SYS_Device_Option
            WHERE  DEVICEIDX = ?
            ";

        /// <summary>
        /// This is the table _isExistRef checks, so after this delete that check finds nothing for
        /// the device.
        /// </summary>
        private static readonly string _delRegDoor =
            @"
            DELETE T_SYS_DEVICE_DR
            WHERE  DEVICEIDX = ?
            ";

        private static readonly string _delRegReader =
            @"
            DELETE T_SYS_DEVICE_DR_RD
            WHERE  DEVICEIDX = ?
            ";

        private static readonly string _delRegReader_Option =
            @"
            DELETE STD_SYS_DR_RD_Option
            WHERE  DEVICEIDX = ?
            ";

        private static readonly string _delRegIn =
            @"
            DELETE T_SYS_DEVICE_IN
            WHERE  DEVICEIDX = ?
            ";

        /// <summary>
        /// Clears the reader-point rows copied by _insRegDeviceReader; the mapping rows copied by
        /// _insRegDeviceReaderOutDef are cleared by _delRegReaderPointOut.
        /// </summary>
        private static readonly string _delRegReaderPoint =
            @"
            DELETE STD_SYS_Device_ReaderPoint
            WHERE  DEVICEIDX = ?
            ";

        private static readonly string _delRegOut =
            @"
            DELETE T_SYS_DEVICE_OUT
            WHERE  DEVICEIDX = ?
            ";

        private static readonly string _delRegInOut =
            @"
            DELETE T_SYS_DEVICE_IN_OUT
            WHERE  DEVICEIDX = ?
            ";
        private static readonly string _delRegReaderPointOut =
            @"
            DELETE STD_SYS_Device_ReaderPoint_OUT
            WHERE  DEVICEIDX = ?
            ";

        #endregion

        #region private static readonly string Sql(Select)

        /// <summary>
        /// Returns one row per device and setting code, with device, site and loop columns repeated
        /// on each. The first branch pairs devices with T_SYS_DEVICE_CONFIG; the second reads
        /// T_SYS_DEVICE_OPTION and its OPTIONCONFIG column, not the STD_SYS_Device_Option table the
        /// insert and update texts write. Because both joins are LEFT OUTER, a device with no
        /// setting rows still appears, with null CODE and VALUE; if it has neither kind, both
        /// branches yield the same null row and UNION keeps only one copy.
        /// </summary>
        private static readonly string _selGetAllRows = 
            @"
            SELECT DEV.DEVICEIDX, 
                   SIT.SITENAME, 
                   LOP.LOOPNAME, 
                   DEV.DEVICEID, 
                   DEV.DEVICESECTION, 
                   DEV.DEVICENAME, 
                   CONF.POCODE CODE, 
                   CONF.CODEVALUE VALUE, 
                   DEV.DESCRIPTION, 
                   DEV.SITEID, 
                   DEV.LOOPID
            FROM   T_SYS_DEVICE DEV
                   LEFT OUTER JOIN T_SYS_DEVICE_CONFIG CONF
                   ON DEV.DEVICEIDX = CONF.DEVICEIDX
                   LEFT OUTER JOIN T_SYS_SITE SIT
                   ON DEV.SITEID = SIT.SITEID
                   LEFT OUTER JOIN T_SYS_LOOP LOP
                   ON DEV.LOOPID = LOP.LOOPID
            UNION
            SELECT DEV.DEVICEIDX, 
                   SIT.SITENAME, 
                   LOP.LOOPNAME, 
                   DEV.DEVICEID, 
                   DEV.DEVICESECTION,
                   DEV.DEVICENAME, 
                   OPT.OPTIONCONFIG CODE, 
                   OPT.OPTIONVALUE VALUE, 
                   DEV.DESCRIPTION, 
                   DEV.SITEID, 
                   DEV.LOOPID
            FROM   T_SYS_DEVICE DEV
                   LEFT OUTER JOIN T_SYS_DEVICE_OPTION OPT
                   ON DEV.DEVICEIDX = OPT.DEVICEIDX    
                   LEFT OUTER JOIN T_SYS_SITE SIT
                   ON DEV.SITEID = SIT.SITEID
                   LEFT OUTER JOIN T_SYS_LOOP LOP
                   ON DEV.LOOPID = LOP.LOOPID    
            ";

        /// <summary>
        /// Both branches are identical, so the UNION returns the rows of one branch with duplicate
        /// rows removed. Site and loop names are null when no matching site or loop exists, because
        /// the joins are outer joins.
        /// </summary>
        private static readonly string _getDevice =
            @"
            SELECT DEV.DEVICEIDX, 
                   SIT.SITENAME, 
                   LOP.LOOPNAME, 
                   DEV.DEVICEID, 
                   DEV.DEVICESECTION, 
                   DEV.DEVICENAME, 
                   DEV.DESCRIPTION, 
                   DEV.SITEID, 
                   DEV.LOOPID
            FROM   T_SYS_DEVICE DEV
                   LEFT OUTER JOIN T_SYS_SITE SIT
                   ON DEV.SITEID = SIT.SITEID
                   LEFT OUTER JOIN T_SYS_LOOP LOP
                   ON DEV.LOOPID = LOP.LOOPID
            UNION
            SELECT DEV.DEVICEIDX, 
                   SIT.SITENAME, 
                   LOP.LOOPNAME, 
                   DEV.DEVICEID, 
                   DEV.DEVICESECTION, 
                   DEV.DEVICENAME, 
                   DEV.DESCRIPTION, 
                   DEV.SITEID, 
                   DEV.LOOPID
            FROM   T_SYS_DEVICE DEV  
                   LEFT OUTER JOIN T_SYS_SITE SIT
                   ON DEV.SITEID = SIT.SITEID
                   LEFT OUTER JOIN T_SYS_LOOP LOP
                   ON DEV.LOOPID = LOP.LOOPID
            ";

        /// <summary>
        /// Code and value pairs only, keyed by DEVICEIDX, meant to sit beside the device rows from
        /// _getDevice. The comma joins are inner joins, so a device with no config or option rows
        /// returns nothing here. UNION also folds a pair that appears in both tables into one row.
        /// </summary>
        private static readonly string _getSubDevice = 
            @"
            SELECT DEV.DEVICEIDX, 
                   CONF.POCODE CODE, 
                   CONF.CODEVALUE VALUE
            FROM   T_SYS_DEVICE DEV, 
                   T_SYS_DEVICE_CONFIG CONF
            WHERE  DEV.DEVICEIDX = CONF.DEVICEIDX
            UNION
            SELECT DEV.DEVICEIDX, 
                   OPT.OPTIONCONFIG CODE, 
                   OPT.OPTIONVALUE VALUE
            FROM   T_SYS_DEVICE DEV, 
                   T_SYS_DEVICE_OPTION OPT
            WHERE  DEV.DEVICEIDX = OPT.DEVICEIDX    
            ";

        /// <summary>
        /// First '?' is the index to skip, second is the name. A row back means another device
        /// already uses the name. Passing an index that no row has makes the check cover every
        /// device.
        /// </summary>
        private static string _getDeviceId =
            @" 
            SELECT DEVICEIDX 
            FROM   T_SYS_DEVICE 
            WHERE  DEVICEIDX <> ? 
            AND    DEVICENAME = ?";

        /// <summary>
        /// Returns one row with the highest index, or NULL when T_SYS_DEVICE is empty, since MAX
        /// over no rows yields NULL.
        /// </summary>
        private static string _getMaxDeviceId =
            @" 
            SELECT MAX(DEVICEIDX) 
            FROM   T_SYS_DEVICE ";

        /// <summary>
        /// Returns no rows when the index does not exist, and the caller then has no type to read.
        /// </summary>
        private static string _getDeviceType =
            @"
            SELECT DEVICETYPE
            FROM   T_SYS_DEVICE
            WHERE  DEVICEIDX = ?
            ";

        /// <summary>
        /// Always returns exactly one row with the count, 0 when no device matches. The '?' is
        /// compared with ACTIVE, and only the four listed DEVICETYPE codes are counted.
        /// </summary>
        private static string _getDevice_LX_CNT =
            @"
               SELECT COUNT(*) AS LX_CNT
                 FROM T_SYS_DEVICE 
                WHERE ACTIVE = ?
                  AND DEVICETYPE IN ('CN3','CN4','CN5','CN6')
            ";

        /// <summary>
        /// Looks the type up by LOOPID and DEVICEID, not by DEVICEIDX; SITEID is not part of the
        /// filter.
        /// </summary>
        private static string _getDeviceType_wiz =
            @"
            SELECT DEVICETYPE
            FROM   T_SYS_DEVICE
            WHERE  LOOPID = ?
              AND  DEVICEID = ?
            ";

        /// <summary>
        /// The '?' acts as a switch: binding 'A' returns every unlocked 'MDT' code, and any other
        /// value returns no rows. {0} chooses the column shown as TEXT, while the order stays
        /// KOR_LANG whatever {0} is.
        /// </summary>
        private static string _selectAllDeviceType =
            @"
            SELECT CODED AS VALUE,
                   {0} AS TEXT
            FROM   C_SYS_COMMON_D
            WHERE  CODEM = 'MDT'
            AND    'A' = ?
            AND    CODELOCKFG = 1
            ORDER BY KOR_LANG
            ";

        /// <summary>
        /// Same switch pattern as _selectAllDeviceType, with 'B' as the value that enables it. It
        /// lists devices, not type codes, with DeviceIDX as VALUE and DeviceName as TEXT, limited
        /// to types starting with 'B'.
        /// </summary>
        private static string _selectDeviceBio =
            @"
            SELECT DeviceIDX AS VALUE,
                   DeviceName AS TEXT
            FROM   T_SYS_Device
            WHERE  'B' = ?
            AND    DeviceType Like 'B%'
            
            ";

        /// <summary>
        /// The '?' is compared with the first character of CODED, so binding 'C' returns codes such
        /// as 'C12', where SUBSTRING('C12', 1, 1) is 'C'. The NOT IN list then removes five
        /// specific codes; because all of them start with 'C', it has no effect for other prefixes.
        /// The '--' lines are SQL comments and filter nothing.
        /// </summary>
        private static string _selectDeviceType =
            @"
            SELECT CODED AS VALUE,
                   {0} AS TEXT
            FROM   C_SYS_COMMON_D
            WHERE  CODEM = 'MDT'
            AND    SUBSTRING(CODED, 1, 1) = ?
            AND    CODELOCKFG = 1
--[V2.04.00][2014.03.03] MAC2000 생산계획 취소로 인해 관련 컨트롤 숨김처리 START
-- [V2.04.00][2014.03.06] XO 추가 -- 장치설정 장치리스트 XO1000 추가 START
            --AND CODED NOT IN ('C11')
            AND CODED NOT IN ('C11','C41','C42','C43','C44')
-- [V2.04.00][2014.03.06] XO 추가 -- 장치설정 장치리스트 XO1000 추가 END
--[V2.04.00][2014.03.03] MAC2000 생산계획 취소로 인해 관련 컨트롤 숨김처리 END
            ORDER BY KOR_LANG
           ";

        /// <summary>
        /// Same prefix filter as _selectDeviceType with a longer exclusion list of eleven codes.
        /// </summary>
        private static string _selectDeviceTypeTimepro =
            @"
            SELECT CODED AS VALUE,
                   {0} AS TEXT
            FROM   C_SYS_COMMON_D
            WHERE  CODEM = 'MDT'
            AND    SUBSTRING(CODED, 1, 1) = ?
            AND    CODELOCKFG = 1
            AND CODED NOT IN ('C11','C41','C42','C43','C44','C33','C15','C37','C34','C51','C10')
            ORDER BY KOR_LANG
           ";

        /// <summary>
        /// Applies exactly the same filter as _selectDeviceTypeTimepro; only the layout of the text
        /// differs.
        /// </summary>
        private static string _selectDeviceTypeSerialTimepro =
                                                      @" SELECT CODED AS VALUE,
                                                                   {0} AS TEXT
                                                                   FROM   C_SYS_COMMON_D
                                                                   WHERE  CODEM = 'MDT'
                                                                   AND    SUBSTRING(CODED, 1, 1) = ?
                                                                   AND    CODELOCKFG = 1
                                                                   AND CodeD NOT IN ('C11','C41','C42','C43','C44','C33','C15','C37','C34','C51','C10')
                                                                   ORDER BY KOR_LANG ";

        /// <summary>
        /// Prefix filter that excludes only two codes, so it returns more rows than the other
        /// filtered variants for the same prefix.
        /// </summary>
        private static string _selectDeviceTypeSerial =
                                    @" SELECT CODED AS VALUE,
                                                                   {0} AS TEXT
                                                           FROM   C_SYS_COMMON_D
                                                           WHERE  CODEM = 'MDT'
                                                           AND    SUBSTRING(CODED, 1, 1) = ?
                                                           AND    CODELOCKFG = 1
                                                           AND CodeD NOT IN ('C10','C11')
                                                           ORDER BY KOR_LANG ";

        /// <summary>
        /// All three slots are formatted in, not bound: {0} is the site, {1} the loop and {2} the
        /// device being edited. It returns the ids in use on that site and loop except the edited
        /// device's own. For example, with devices idx 5 (id 3) and idx 7 (id 4) and {2} = 5, it
        /// returns 4. If {2} matches no row, every id is returned; if the subquery's DEVICEID is
        /// NULL, NOT IN matches nothing and no rows come back.
        /// </summary>
        private static string _getAddressList =
            @" 
            SELECT DEVICEID
            FROM   T_SYS_DEVICE
            WHERE  SITEID = {0}
            AND    LOOPID = {1}
            AND    DEVICEID NOT IN (SELECT DEVICEID
                                    FROM   T_SYS_DEVICE
                                    WHERE  SITEID = {0}
                                    AND    LOOPID = {1}
                                    AND    DEVICEIDX = {2})
            ";

        /// <summary>
        /// Every DEVICEID in the table, across all sites and loops, duplicates included.
        /// </summary>
        private static string _getAddressList1 =
            @" 
            SELECT DEVICEID
            FROM   T_SYS_DEVICE 
            ";

        /// <summary>
        /// Lookup pattern shared with the option lists below: OPTIONLISTCD becomes VALUE, the
        /// column formatted into {0} becomes TEXT, the rows are filtered by OPTIONCODED and ordered
        /// by SORTORDER.
        /// </summary>
        private static string _getCardFormat = 
            @"
            SELECT OPTIONLISTCD VALUE, 
                   {0} TEXT
            FROM   C_SYS_OPTION_D_LIST
            WHERE  OPTIONCODED = 'CardFormat'
            ORDER  BY SORTORDER
            ";

        /// <summary>
        /// Same lookup as _getCardFormat, for the 'InputFormat' list.
        /// </summary>
        private static string _getInputFormat =
            @"
            SELECT OPTIONLISTCD VALUE, 
                   {0} TEXT
            FROM   C_SYS_OPTION_D_LIST
            WHERE  OPTIONCODED = 'InputFormat'
            ORDER  BY SORTORDER
            ";

        /// <summary>
        /// Same lookup as _getCardFormat, for the 'OutputFormat' list.
        /// </summary>
        private static string _getOutputFormat = 
            @"
            SELECT OPTIONLISTCD VALUE, 
                   {0} TEXT
            FROM   C_SYS_OPTION_D_LIST
            WHERE  OPTIONCODED = 'OutputFormat'
            ORDER  BY SORTORDER
            ";

        /// <summary>
        /// The index is formatted into {0}, not bound. The result is empty when no device has that
        /// index.
        /// </summary>
        private static string _getVoiceFile = 
            @"
            SELECT DEVICEIDX, 
                   VOICEFILE
            FROM   T_SYS_DEVICE 
            WHERE  DEVICEIDX = {0}
            ";

        /// <summary>
        /// Same lookup as _getCardFormat, for the 'LCDDisplayType' list.
        /// </summary>
        private static string _getLCDDisplayType = 
            @"
            SELECT OPTIONLISTCD VALUE, 
                   {0} TEXT
            FROM   C_SYS_OPTION_D_LIST
            WHERE  OPTIONCODED = 'LCDDisplayType'
            ORDER  BY SORTORDER
            ";

        /// <summary>
        /// Reads C_SYS_Common_D rather than the option list table, so rows are ordered by CODED and
        /// not by a sort column.
        /// </summary>
        private static string _getFingerprintRegMethod = 
            @"
            SELECT CODED VALUE, 
                   {0} TEXT
            FROM   C_SYS_Common_D 
            WHERE  CODEM = 'FRM'
            ORDER  BY CODED
            ";

        /// <summary>
        /// Same lookup as _getCardFormat, for the 'RegOpMode' list.
        /// </summary>
        private static string _getRegOpMode = 
            @"
            SELECT OPTIONLISTCD VALUE, 
                   {0} TEXT
            FROM   C_SYS_OPTION_D_LIST
            WHERE  OPTIONCODED = 'RegOpMode'
            ORDER  BY SORTORDER
            ";

        /// <summary>
        /// The OPTIONCODED literals here and below must match the stored values exactly, and they
        /// differ from the codes used in the device option rows.
        /// </summary>
        private static string _getFingerprintOperationType = 
            @"
            SELECT OPTIONLISTCD VALUE, {0} TEXT
            FROM   C_SYS_OPTION_D_LIST
            WHERE  OPTIONCODED = 'FingerprintOPType'
            ORDER  BY SORTORDER
            ";

        private static string _getFingerprintStatus = 
            @"
            SELECT OPTIONLISTCD VALUE, {0} TEXT
            FROM   C_SYS_OPTION_D_LIST
            WHERE  OPTIONCODED = 'FingerprintSatus'
            ORDER  BY SORTORDER
            ";

        private static string _getAuthenticationStep = 
            @"
            SELECT OPTIONLISTCD VALUE, {0} TEXT
            FROM   C_SYS_OPTION_D_LIST
            WHERE  OPTIONCODED = 'AuthenticationStep'
            ORDER  BY SORTORDER
            ";

        /// <summary>
        /// Common-code lookup like _getFingerprintRegMethod, for CODEM 'USE', ordered by CODED.
        /// </summary>
        private static string _getUse = 
            @"
            SELECT CODED VALUE, {0} TEXT
            FROM   C_SYS_Common_D 
            WHERE  CODEM = 'USE'
            ORDER  BY CODED
            ";

        /// <summary>
        /// A row back means T_SYS_DEVICE_DR still holds door rows for the device; no rows means
        /// none are left.
        /// </summary>
        private static string _isExistRef =
            " SELECT DEVICEIDX FROM T_SYS_DEVICE_DR WHERE DEVICEIDX = ? ";

        /// <summary>
        /// Always returns one row, with 0 when the device has no reader-point rows, for example
        /// before _insRegDeviceReader has run or when its template matched nothing.
        /// </summary>
        private static string _getReader_CNT =
            @"
            SELECT      COUNT(*) AS Reader_CNT
			FROM        STD_SYS_Device_ReaderPoint
            WHERE       DEVICEIDX = ?
            ";

        #endregion
    }

}
