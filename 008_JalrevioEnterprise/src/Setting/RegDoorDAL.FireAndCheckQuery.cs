/*
 * Holds the SQL text that the door register data access uses for fire-input checks, fire-group
 * door lookups, door and reader ID existence checks and reader unlinking. Queries with ? markers
 * take positional OleDb parameters, so values must be supplied in marker order. The three reader
 * reset updates instead carry {0} and {1} placeholders, filled by string.Format with the device
 * index and door ID. These three share one subquery that picks the door's in and out readers, and
 * clear the door link, the INOUT config code and the InOut option.
 */
using System;
using System.Data.OleDb;

using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise.Common;
namespace Jalrevio.Enterprise.Setting
{
    /// <summary>
    /// Door register DataBase procedure class
    /// </summary>
    public partial class RegDoorDAL
    {
        #region Query
        /// <summary>
        /// Counts inputs of the given site, loop, device and input number whose input type is 4,
        /// with parameters bound in that order; the alias FIRE_FLAG carries the count, so any value
        /// above zero means a match.
        /// </summary>
        private static string _getFIRE_FLAG_CNT =   @"
            SELECT		COUNT(*) AS FIRE_FLAG
            FROM        T_SYS_DEVICE A
			INNER  JOIN T_SYS_DEVICE_IN C	ON A.DEVICEIDX = C.DEVICEIDX
            WHERE  A.SITEID     = ?
              AND  A.LOOPID	    = ?
			  AND  A.DEVICEID   = ?
			  AND  C.INPUTNO    = ?
			  AND  C.INPUTTYPE  = 4
            ";

        /// <summary>
        /// Counts door rows of fire groups tied to the given device input; the input number is
        /// bound twice, at positions four and five, the second filtering the inner result, so five
        /// values are needed.
        /// </summary>
        private static string _getFIREGROUP_CNT =   @"
            SELECT  COUNT(*) FIREGROUP_CNT
              FROM  AC_ACC_FIREGROUP_DOOR A
             WHERE  FIRID IN ( SELECT AA.FIRID
					            FROM
						            (  SELECT  D.FIRID, D.INPUTNO 
			                             FROM  T_SYS_DEVICE A			
			                            INNER  JOIN T_SYS_DEVICE_IN C	    ON A.DEVICEIDX = C.DEVICEIDX
			                            INNER  JOIN AC_ACC_FireGroup D      ON A.DEVICEIDX = D.DEVICEIDX
			                            WHERE  A.SITEID   = ?
			                              AND  A.LOOPID	  = ?
			                              AND  A.DEVICEID = ?
			                              AND  C.INPUTNO  = ?
                                    ) AA
                                WHERE AA.INPUTNO = ?)
            ";
        /// <summary>
        /// Lists the doors of every fire group reached from an active device input, with each
        /// door's type option and door number; doors are joined by their own device index, and the
        /// five parameters follow the same order as the fire group count query.
        /// </summary>
        private static string _getFIREGROUP_IN =    @"
            SELECT		 A.SITEID
			            ,A.DEVICETYPE
			            ,A.LOOPID
			            ,A.DEVICEID
			            ,(SELECT OptionValue     FROM STD_SYS_Device_Option  WHERE DEVICEIDX = A.DEVICEIDX AND OptionCode = 'Door Type') AS DoorType			
                        ,E.DOORID AS DOORID
						,(SELECT DOORNO FROM T_SYS_Device_DR WHERE DOORID = E.DOORID) AS DOORNO
            FROM        T_SYS_DEVICE A
            
            --2009.09.14 수정
			--INNER  JOIN AC_ACC_FIREGROUP D ON A.DEVICEIDX = D.DEVICEIDX
			--INNER  JOIN AC_ACC_FIREGROUP_door E ON D.FIRID = E.FIRID

            INNER  JOIN AC_ACC_FIREGROUP_door E ON A.DEVICEIDX = E.DEVICEIDX
			LEFT OUTER JOIN AC_ACC_FIREGROUP D ON E.FIRID = D.FIRID

            WHERE  D.FIRID
			IN
			(   SELECT AA.FIRID
	            FROM
		            (  
                    SELECT	   D.FIRID, D.INPUTNO 
		            FROM       T_SYS_DEVICE A
		            INNER JOIN T_SYS_DEVICE_IN C  ON A.DEVICEIDX = C.DEVICEIDX
		            INNER JOIN AC_ACC_FIREGROUP D ON A.DEVICEIDX = D.DEVICEIDX
		            WHERE  A.ACTIVE   = '1'
		              AND  A.SITEID   = ?
		              AND  A.LOOPID	  = ?
		              AND  A.DEVICEID = ?
		              AND  C.INPUTNO  = ?
                    ) AA
                WHERE AA.INPUTNO = ?)
            ";
        /// <summary>
        /// Lists active devices whose Door Type option text is longer than the bound length; a
        /// device without that option gets a null DoorType, LEN of null stays null, so such devices
        /// are never returned.
        /// </summary>
        private static string _getFIREGROUP_NOT =   @"
           SELECT        AA.SITEID
		                ,AA.DEVICETYPE
		                ,AA.LOOPID
		                ,AA.DEVICEID
		                ,AA.DoorType
                FROM
                (
	                SELECT		 A.SITEID
				                ,A.DEVICETYPE
				                ,A.LOOPID
				                ,A.DEVICEID
				                ,(SELECT OptionValue    FROM STD_SYS_Device_Option  WHERE DEVICEIDX = A.DEVICEIDX AND OptionCode = 'Door Type') AS DoorType
				      FROM  T_SYS_DEVICE A	
                      WHERE A.ACTIVE = '1'
                ) AA
                WHERE LEN(AA.DoorType) > ?
            ";
        /// <summary>
        /// Returns a row only when the door ID already exists on the device index, bound as device
        /// index, then door ID.
        /// </summary>
        private static string _chkDoorID_Exist =    @"
            SELECT DOORID 
            FROM   T_SYS_DEVICE_DR
            WHERE  DEVICEIDX = ? 
            AND    DOORID = ?
            ";
        /// <summary>
        /// The same check one level down, for a reader under a door, bound as device index, door
        /// ID, reader ID.
        /// </summary>
        private static string _chkReaderID_Exist =  @"
            SELECT READERID 
            FROM   T_SYS_DEVICE_DR_RD
            WHERE  DEVICEIDX = ? 
            AND    DOORID = ?
            AND    READERID = ?
            ";
        /// <summary>
        /// Unlinks the door from both its in and out readers; the UNION merges the two reader
        /// columns so one statement covers both, and the format placeholders must be filled before
        /// running because they are not OleDb markers.
        /// </summary>
        private static string _updReaderDoorNull =  @"
            UPDATE T_SYS_DEVICE_DR_RD
            SET    DOORID = NULL
            WHERE  READERIDX IN (SELECT INREADER
					             FROM   T_SYS_DEVICE_DR
                                 WHERE  DEVICEIDX = {0}
                                 AND    DOORID = {1}
                                 UNION 
                                 SELECT OUTREADER
					             FROM   T_SYS_DEVICE_DR
                                 WHERE  DEVICEIDX = {0}
                                 AND    DOORID = {1})
            ";
       /// <summary>
       /// Resets only the INOUT setting of the same two readers to '0', leaving their other config
       /// codes untouched.
       /// </summary>
       private static string _updReaderConfigNull = @"
            UPDATE T_SYS_DEVICE_DR_RD_CONFIG
            SET    CODEVALUE = '0'
            WHERE  READERIDX IN (SELECT INREADER
					             FROM   T_SYS_DEVICE_DR
                                 WHERE  DEVICEIDX = {0}
                                 AND    DOORID = {1}
                                 UNION 
                                 SELECT OUTREADER
					             FROM   T_SYS_DEVICE_DR
                                 WHERE  DEVICEIDX = {0}
                                 AND    DOORID = {1})
            AND    POCODE = 'INOUT'
            ";
       /// <summary>
       /// Clears only the InOut option value of those readers.
       /// </summary>
       private static string _updReaderOptionNull = @"
            UPDATE T_SYS_DEVICE_DR_RD_OPTION
            SET    OPTIONVALUE = NULL
            WHERE  READERIDX IN (SELECT INREADER
					             FROM   T_SYS_DEVICE_DR
                                 WHERE  DEVICEIDX = {0}
                                 AND    DOORID = {1}
                                 UNION 
                                 SELECT OUTREADER
					             FROM   T_SYS_DEVICE_DR
                                 WHERE  DEVICEIDX = {0}
                                 AND    DOORID = {1})
            AND    OPTIONCONFIG = 'InOut'
            ";

        /// <summary>
        /// Finds another door with the same name while excluding the door being edited, bound as
        /// current door ID, then name, so any row means the name is already taken.
        /// </summary>
        private static string _chkDoorId =          @"
            SELECT DOORID 
            FROM   T_SYS_DEVICE_DR
            WHERE  DOORID <> ? 
            AND    DOORNAME = ?
            ";
        /// <summary>
        /// Fetches image data, file length and group name for icons of type 'D' in the icon group
        /// flagged as default.
        /// </summary>
        private static string _getDefaultIcon = @"
            SELECT ICNIMAGE, 
                   ICNFILELENGTH, 
                   ICNGROUPNAME 
            FROM   SA_OPT_ICON_GROUP GRP, 
                   SA_OPT_ICON ICN, 
                   SA_OPT_ICON_IMAGE IMG
            WHERE  ICNTYPE LIKE 'D' 
            AND    GRP.ICNGROUPID = ICN.ICNGROUPID
            AND    ICN.ICNIMAGEID = IMG.ICNIMAGEID   
            AND    GRP.ICNDEFAULT = 'TRUE'              
            ";
        /// <summary>
        /// Returns reader rows still pointing at the door ID, so any row means the door is still
        /// referenced.
        /// </summary>
        private static string _isExistRef = @"
            SELECT * 
            FROM   T_SYS_DEVICE_DR_RD 
            WHERE  DOORID =?";
        #endregion
    }
}
