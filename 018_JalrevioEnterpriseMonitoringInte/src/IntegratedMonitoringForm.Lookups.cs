/*
 * Nested helpers of the monitoring form keep SQL text and run it through the shared
 * SysVariable.QueryHelper, returning a raw scalar, a string or a DataTable. They look up a
 * cardholder photo by card number, device names, device and door types, cameras linked to a reader
 * or input, input counts, plan descriptions and the devices placed on a plan.
 * ApplicationEventManager reads event rows starting from the time it last saw, and the shared
 * SysVariable.isProcess flag keeps overlapping reads out. PlanData carries one plan's key, image,
 * items and labels in read-only fields, with Empty as its default value.
 */
using System;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Monitoring.IntegratedMonitoring
{
    public sealed partial class IntegratedMonitoringForm : BaseChildForm
    {
        /// <summary>
        /// Finds the photo of the person who owns a given card number.
        /// </summary>
        private sealed class CardHolderInfo
        {
            /// <summary>
            /// The inner query picks the PSNID whose card number matches, keeps it only when the
            /// AC_PSN_CARDHOLDER_CARD link has PSCUSE = 1, and drops persons whose retire row has
            /// RETTYPE 2. A person with no retire row gets RETTYPE 0 through ISNULL and is kept.
            /// Because the outer filter uses =, the inner query must yield at most one PSNID. Only
            /// photos of type PICPSN are read.
            /// </summary>
            private readonly string _getCardHolderPhoto = @"
            SELECT PSPPHOTO FROM DBO.C_PSN_CARDHOLDER_PHOTO 
            WHERE  PSNID = (SELECT A.PSNID 
                              FROM C_PSN_CARDHOLDER_CARD A 
                             INNER JOIN AC_PSN_CARDHOLDER_CARD B 
                                ON A.PSCID = B.PSCID AND A.PSNID = B.PSNID 
                              LEFT OUTER JOIN A_OM_RETIRE C 
                                ON A.PSNID = C.PSNID
                             WHERE B.PSCUSE = 1
                               AND ISNULL(C.RETTYPE, 0) != 2
                               AND A.PSCCARDNO = ?)
              AND PHOTOTYPE = 'PICPSN'
            ";

            /// <summary>
            /// The single ? marker is filled by position from the one parameter. A null card id is
            /// sent as an empty string so the parameter always has a value. The raw scalar is
            /// returned uncast, and the caller converts it to an image.
            /// </summary>
            public object GetCardHolderPhoto(string CardId)
            {
                var param = new Data.QueryHelper.OleDbParamList();
                param.Add(new System.Data.OleDb.OleDbParameter("p_CardId", System.Data.OleDb.OleDbType.VarChar)).Value = CardId ?? string.Empty;

                return SysVariable.QueryHelper.ExecuteScalar(_getCardHolderPhoto, param);
            }
        }

        private sealed class DeviceInfo
        {
            private readonly string _getDeviceName = @"
                SELECT DEVICENAME 
                FROM   T_SYS_DEVICE
                WHERE  SITEID = ?
                AND    LOOPID = ?
                AND    DEVICEID = ?
                ";

            /// <summary>
            /// OleDb fills ? markers by position, not by name, so the parameters must be added in
            /// the order SITEID, LOOPID, DEVICEID used in the query.
            /// </summary>
            public string GetDeviceName(int SiteID, int LoopID, int DeviceID)
            {
                var param = new Data.QueryHelper.OleDbParamList();
                param.Add(new System.Data.OleDb.OleDbParameter("p_SiteID", System.Data.OleDb.OleDbType.Integer)).Value = SiteID;
                param.Add(new System.Data.OleDb.OleDbParameter("p_LoopID", System.Data.OleDb.OleDbType.Integer)).Value = LoopID;
                param.Add(new System.Data.OleDb.OleDbParameter("p_DeviceID", System.Data.OleDb.OleDbType.Integer)).Value = DeviceID;
                return Func.ConvStr(SysVariable.QueryHelper.ExecuteScalar(_getDeviceName, param));
            }
        }

        private sealed class RecordView
        {
            /// <summary>
            /// Returns the cameras mapped to one reader. The reader is found from the device's
            /// site, loop and device numbers plus its reader id, and that inner query must return
            /// one READERIDX. The icon joins are LEFT joins limited to ICNSTATE = 1, so a camera
            /// without an active icon still appears, with ICON null.
            /// </summary>
            private readonly string _ReaderCameraList = @"
                SELECT A.DVRID,
                       A.CAMERAID,
                       B.CAMERANAME,
                       ICNIMG.ICNIMAGE ICON   
                FROM   SA_ACC_CAMERAREADER A
                       INNER JOIN SA_Video_DVR_Camera B
                       ON A.DVRID = B.DVRID AND A.CAMERAID = B.CAMERAID
	                   LEFT JOIN SA_OPT_ICON ICN
	                   ON B.ICNGROUPID=ICN.ICNGROUPID AND ICN.ICNSTATE=1
	                   LEFT JOIN SA_OPT_ICON_IMAGE ICNIMG
	                   ON ICN.ICNIMAGEID=ICNIMG.ICNIMAGEID AND ICN.ICNSTATE=1
                WHERE  READERIDX = (SELECT READERIDX
					                FROM   T_SYS_DEVICE_DR_RD A
							                   INNER JOIN T_SYS_DEVICE B
							                   ON A.DEVICEIDX = B.DEVICEIDX
						                WHERE  B.SITEID = ?
						                AND    B.LOOPID = ?
						                AND    B.DEVICEID = ?
						                AND    A.READERID = ?)
                ";

            /// <summary>
            /// Returns the cameras mapped to one input point of a device. MAX(DEVICEIDX) reduces
            /// several device rows with the same site, loop and device numbers to a single index.
            /// The input number is the fourth marker.
            /// </summary>
            private readonly string _InputCameraList = @"
                SELECT A.DVRID,
                       A.CAMERAID,
                       B.CAMERANAME,
                       ICNIMG.ICNIMAGE ICON   
                FROM   SA_ACC_CAMERAIN A
                       INNER JOIN SA_Video_DVR_Camera B
                       ON A.DVRID = B.DVRID AND A.CAMERAID = B.CAMERAID
					   LEFT JOIN SA_OPT_ICON ICN
					   ON B.ICNGROUPID=ICN.ICNGROUPID AND ICN.ICNSTATE=1
					   LEFT JOIN SA_OPT_ICON_IMAGE ICNIMG
					   ON ICN.ICNIMAGEID=ICNIMG.ICNIMAGEID AND ICN.ICNSTATE=1
                WHERE  DEVICEIDX = (SELECT MAX(DEVICEIDX)
                                    FROM   T_SYS_DEVICE
                                    WHERE  SITEID = ?
                                    AND    LOOPID = ?
                                    AND    DEVICEID = ?)
                AND    INPUTNO = ?
                ";

            /// <summary>
            /// Both queries take four markers in the same order: site, loop, device, then item. The
            /// item fills READERID for a reader and INPUTNO for an input. For example,
            /// CameraList('I', 1, 2, 3, 4) lists the cameras on input 4 of the device at site 1,
            /// loop 2, device 3.
            /// </summary>
            public System.Data.DataTable CameraList(char DeviceTypeCode, int SiteID, int LoopID, int DeviceID, int ItemID)
            {
                try
                {
                    string sql = string.Empty;

                    var param = new Data.QueryHelper.OleDbParamList();
                    param.Add(new System.Data.OleDb.OleDbParameter("P_SITEID", System.Data.OleDb.OleDbType.Integer)).Value = SiteID;
                    param.Add(new System.Data.OleDb.OleDbParameter("P_LOOPID", System.Data.OleDb.OleDbType.Integer)).Value = LoopID;
                    param.Add(new System.Data.OleDb.OleDbParameter("P_DEVICEID", System.Data.OleDb.OleDbType.Integer)).Value = DeviceID;
                    param.Add(new System.Data.OleDb.OleDbParameter("P_ITEMID", System.Data.OleDb.OleDbType.Integer)).Value = ItemID;

                    if (DeviceTypeCode == 'R')
                    {
                        sql = _ReaderCameraList;
                    }
                    else if (DeviceTypeCode == 'I')
                    {
                        sql = _InputCameraList;
                    }
                    else
                    {
                        // A device type other than 'R' or 'I' returns null without running a
                        // query.
                        return null;
                    }

                    return SysVariable.QueryHelper.FillDataTable(sql, param);
                }
                catch
                {
                    // Any failure also returns null, so callers cannot tell a query error from an
                    // unsupported type and must check for null.
                    return null;
                }
            }
        }

        private sealed class DoorInfo
        {
            /// <summary>
            /// The door id is written into the {0} placeholder with string.Format rather than bound
            /// to a ? marker. DoorType is the MAX 'Door Type' option value of the door's device.
            /// The LEFT OUTER JOIN keeps door rows that have no device row, and those rows get
            /// DEVICETYPE null.
            /// </summary>
            private readonly string _getOutputPointDoorInfo = @"
            SELECT  A.DeviceIDX 
                   ,A.DOORID
	               ,(SELECT Max(OptionValue)  FROM STD_SYS_Device_Option  WHERE DeviceIDX = A.DeviceIDX AND OptionCode = 'Door Type') AS DoorType
	               ,A.DOORNO
                   ,B.DEVICETYPE       
            FROM T_SYS_Device_DR A
            LEFT OUTER JOIN T_SYS_DEVICE B ON (A.DeviceIDX = B.DeviceIDX)
            WHERE A.DOORID = {0}
";

            /// <summary>
            /// Returns the same columns as the door query, selected by the device's site, loop and
            /// device numbers through placeholders. The filter is on columns of B, so door rows
            /// without a matching device row drop out.
            /// </summary>
            private readonly string _getOutputPointDeviceType = @"
            SELECT	A.DeviceIDX 
                   ,A.DOORID
	               ,(SELECT Max(OptionValue)  FROM STD_SYS_Device_Option  WHERE DeviceIDX = A.DeviceIDX AND OptionCode = 'Door Type') AS DoorType
	               ,A.DOORNO  
				   ,B.DEVICETYPE     
            FROM T_SYS_Device_DR A
            LEFT OUTER JOIN T_SYS_DEVICE B ON (A.DeviceIDX = B.DeviceIDX)
            WHERE B.SITEID = {0}
              AND B.LOOPID = {1}
              AND B.DEVICEID = {2}
";

            private readonly string _getDeviceType = @"
                SELECT DEVICETYPE
                FROM   T_SYS_DEVICE
                WHERE  SITEID = ?
                AND    LOOPID = ?
                AND    DEVICEID = ?
                ";

            /// <summary>
            /// MAX over every device row that matches the three numbers gives a single value, or
            /// NULL when no option is set.
            /// </summary>
            private readonly string _getDoorType = @"
                SELECT MAX(OPTIONVALUE) AS DOORTYPE
                FROM   STD_SYS_DEVICE_OPTION
                WHERE  DEVICEIDX IN (SELECT DEVICEIDX
                                     FROM   T_SYS_DEVICE
                                     WHERE  SITEID = ?
                                     AND    LOOPID = ?
                                     AND    DEVICEID = ?)
                AND     OPTIONCODE = 'Door Type'
                ";

            public System.Data.DataTable getOutputPointDoorInfo(int DoorId)
            {
                var param = new Data.QueryHelper.OleDbParamList();
                param.Add(new System.Data.OleDb.OleDbParameter("p_DoorId", System.Data.OleDb.OleDbType.Integer)).Value = DoorId;

                // An int formats as plain digits, so DoorId 12 gives WHERE A.DOORID = 12.
                string sql = string.Format(_getOutputPointDoorInfo, DoorId);


                return SysVariable.QueryHelper.FillDataTable(sql, param);
            }

            public System.Data.DataTable getOutputPointDeviceType(int STIEID, int LOOPID, int DEVICEID)
            {
                var param = new Data.QueryHelper.OleDbParamList();
				param.Add(new System.Data.OleDb.OleDbParameter("p_STIEID", System.Data.OleDb.OleDbType.Integer)).Value = STIEID;

				// For example, (1, 2, 3) gives SITEID = 1 AND LOOPID = 2 AND DEVICEID = 3 in the
				// query text.
				string sql = string.Format(_getOutputPointDeviceType, STIEID, LOOPID, DEVICEID);

                return SysVariable.QueryHelper.FillDataTable(sql, param);
            }

            public string getDeviceType(int SiteID, int LoopID, int DeviceID)
            {
                var param = new Data.QueryHelper.OleDbParamList();
                param.Add(new System.Data.OleDb.OleDbParameter("p_SiteID", System.Data.OleDb.OleDbType.Integer)).Value = SiteID;
                param.Add(new System.Data.OleDb.OleDbParameter("p_LoopID", System.Data.OleDb.OleDbType.Integer)).Value = LoopID;
                param.Add(new System.Data.OleDb.OleDbParameter("p_DeviceID", System.Data.OleDb.OleDbType.Integer)).Value = DeviceID;

                // Markers are filled in the order site, loop, device, and the scalar is turned
                // into a string by Func.ConvStr.
                return Func.ConvStr(SysVariable.QueryHelper.ExecuteScalar(_getDeviceType, param));
            }

            public string getDoorype(int SiteID, int LoopID, int DeviceID)
            {
                var param = new Data.QueryHelper.OleDbParamList();
                param.Add(new System.Data.OleDb.OleDbParameter("p_SiteID", System.Data.OleDb.OleDbType.Integer)).Value = SiteID;
                param.Add(new System.Data.OleDb.OleDbParameter("p_LoopID", System.Data.OleDb.OleDbType.Integer)).Value = LoopID;
                param.Add(new System.Data.OleDb.OleDbParameter("p_DeviceID", System.Data.OleDb.OleDbType.Integer)).Value = DeviceID;

                // Returns the door type text for the device. This is the same option value that
                // the two door-info queries return as DoorType.
                return Func.ConvStr(SysVariable.QueryHelper.ExecuteScalar(_getDoorType, param));
            }
        }

        private sealed class NormalEvent
        {
            /// <summary>
            /// Counts the input rows for one device and input number whose INPUTTYPE is 1, 2 or 5.
            /// The count always comes back as a single row, which is 0 when nothing matches. The
            /// field is static, so one copy is shared by every instance.
            /// </summary>
            private static string _getNORMALEVENT_CNT = @"
            SELECT		COUNT(*) AS NORMAL_EVENT
            FROM        T_SYS_DEVICE A
			INNER  JOIN T_SYS_DEVICE_IN C	ON A.DEVICEIDX = C.DEVICEIDX
            WHERE  A.SITEID     = ?
              AND  A.LOOPID	    = ?
			  AND  A.DEVICEID   = ?
			  AND  C.INPUTNO    = ?
			  AND  C.INPUTTYPE  IN (1,2,5)
            ";

            public System.Data.DataTable getNORMALEVENT_CNT(int SITEID, int LOOPID, int DEVICEID, int INPUTNO)
            {
                var param = new Data.QueryHelper.OleDbParamList();
                param.Add(new System.Data.OleDb.OleDbParameter("p_SITEID", System.Data.OleDb.OleDbType.Integer)).Value = SITEID;
                param.Add(new System.Data.OleDb.OleDbParameter("p_LOOPID", System.Data.OleDb.OleDbType.Integer)).Value = LOOPID;
                param.Add(new System.Data.OleDb.OleDbParameter("p_DEVICEID", System.Data.OleDb.OleDbType.Integer)).Value = DEVICEID;
                param.Add(new System.Data.OleDb.OleDbParameter("p_INPUTNO", System.Data.OleDb.OleDbType.Integer)).Value = INPUTNO;

                // The four parameters are added in the same order as the query's markers: site,
                // loop, device, input number.
                return SysVariable.QueryHelper.FillDataTable(_getNORMALEVENT_CNT, param);
            }
        }

        /// <summary>
        /// Carries a list of action results to event handlers. The constructor stores the list
        /// reference it is given, so the handler sees the caller's list itself.
        /// </summary>
        private class ApplicationEventArgs : System.EventArgs
        {
            private readonly System.Collections.Generic.List<Enterprise.Action.ActionResult> _appEvents;

            public ApplicationEventArgs(System.Collections.Generic.List<Enterprise.Action.ActionResult> appEvents)
            {
                _appEvents = appEvents;
            }

            public System.Collections.Generic.List<Enterprise.Action.ActionResult> ApplicationEvents
            {
                get { return _appEvents; }
            }
        }

        private sealed class PlanInfo
        {
            /// <summary>
            /// {0} is replaced by a column name of C_LANG_FORM. When a plan has no BLFID, BLDNAME
            /// shows that column's 'Cmn_All' text for SYSID 1 in place of a building name. The
            /// outer joins keep plans that have no building, floor or floor link.
            /// </summary>
            private readonly string _selPlanInfo = @"
                SELECT SYSID,
                       CMPID,
                       A.BLFID,
                       PLANID,
                       CASE WHEN A.BLFID IS NULL THEN 
                                 (SELECT {0} FROM C_LANG_FORM WHERE SYSID = 1 AND LANG_CODE = 'Cmn_All')
                            ELSE C.BLDNAME END BLDNAME,
                       D.FLRNAME,
                       PLANNAME,
                       DESCRIPTION
                FROM   SA_OPR_PLAN_BLF A
                       LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR B
                       ON A.BLFID = B.BLFID
                       LEFT OUTER JOIN SA_SYS_BUILDING C
                       ON B.BLDID = C.BLDID
                       LEFT OUTER JOIN SA_SYS_FLOOR D
                       ON B.FLRID = D.FLRID
                ";

            public System.Data.DataTable selPlanInfo()
            {
                // The current language type is written straight into the text as the selected
                // column, so it must match a column of C_LANG_FORM. No parameters are bound.
                string sql = string.Format(_selPlanInfo, SysEnv.Application.LanguageType);

                return SysVariable.QueryHelper.FillDataTable(sql);
            }
        }

        private sealed class PlanItemStatus
        {
            /// <summary>
            /// Collects the devices used on a plan as doors, outputs or inputs. UNION removes
            /// repeated DEVICEIDX values, so a device that appears in more than one of these lists
            /// is returned once.
            /// </summary>
            private readonly string _selPlanItem = @"
                SELECT SITEID,LOOPID,DEVICEID,DEVICETYPE
                FROM   T_SYS_DEVICE DEVICE
                WHERE  DEVICEIDX IN (SELECT DEVICEIDX FROM SA_OPR_PLAN_BLF_DOOR WHERE PLANID = ?
					                 UNION
					                 SELECT DEVICEIDX FROM SA_OPR_PLAN_BLF_OUTPUT WHERE PLANID = ?
					                 UNION
					                 SELECT DEVICEIDX FROM SA_OPR_PLAN_BLF_INPUT WHERE PLANID = ?)
                ";

            public System.Data.DataTable selselPlanItem(int PlanID)
            {
                var param = new Data.QueryHelper.OleDbParamList();
                // The plan id is added three times because each ? marker is filled by its own
                // positional parameter.
                param.Add(new System.Data.OleDb.OleDbParameter("p_PlanID1", System.Data.OleDb.OleDbType.Integer)).Value = PlanID;
                param.Add(new System.Data.OleDb.OleDbParameter("p_PlanID2", System.Data.OleDb.OleDbType.Integer)).Value = PlanID;
                param.Add(new System.Data.OleDb.OleDbParameter("p_PlanID3", System.Data.OleDb.OleDbType.Integer)).Value = PlanID;

                return SysVariable.QueryHelper.FillDataTable(_selPlanItem, param);
            }
        }

        private sealed partial class ApplicationEventManager : IDisposable
        {
            /// <summary>
            /// Builds action results from the rows read by _command. SysVariable.isProcess acts as
            /// a gate. When it is false, the method returns an empty list without touching the
            /// database. Otherwise it clears the flag for the duration of the read and restores it
            /// in finally.
            /// </summary>
            private System.Collections.Generic.List<Jalrevio.Enterprise.Action.ActionResult> GetLastApplicationEvents()
            {
                var events = new System.Collections.Generic.List<Jalrevio.Enterprise.Action.ActionResult>();
                System.Data.OleDb.OleDbDataReader reader = null;

                if (SysVariable.isProcess)
                {
                    SysVariable.isProcess = false;

                    try
                    {
                        Jalrevio.Enterprise.Action.ActionResult actionResult = null;

                        // Parameter 1 of _command gets the last read time, so each call starts
                        // from where the previous one stopped.
                        _command.Parameters[1].Value = _lastGettingTime;
                        // 이벤트 파라메타들을 가져온 후에 이벤트를 리턴
                        reader = _command.ExecuteReader();
                        while (reader.Read())
                        {
                            // Columns 1 and 3 to 9 and column 11 fill the constructor. Column 5 is
                            // converted to int and columns 6 and 11 to strings, and the GetString
                            // calls expect non-null text in those columns.
                            actionResult = new Jalrevio.Enterprise.Action.ActionResult
                                            (reader.GetDateTime(1),
                                             reader.GetString(3), reader.GetString(4),
                                             Convert.ToInt32(reader.GetValue(5)), Convert.ToString(reader.GetValue(6)),
                                            reader.GetString(7), reader.GetString(8), reader.GetString(9), Func.ConvStr(reader.GetValue(11)));

                            // Column 2 becomes the Tag, and column 10 is decoded into pieces of
                            // the result's message.
                            actionResult.Tag = Func.ConvInt(reader.GetValue(2));
                            Jalrevio.Enterprise.Action.Logger.DecodeMessagePiece
                                (actionResult.Message, Convert.ToString(reader.GetValue(10)));

                            events.Add(actionResult);

                            // Column 0 is saved after every row, so after the loop
                            // _lastGettingTime holds the value from the last row read. That value
                            // becomes the starting point of the next call.
                            _lastGettingTime = reader.GetDateTime(0);
                        }

                        return events;
                    }
                    catch
                    {
                        Console.WriteLine("ERROR!");
                        // On any error, the rows collected so far are returned rather than an
                        // exception being thrown. _lastGettingTime keeps the value from the last
                        // row that was read successfully.
                        return events;
                    }
                    finally
                    {
                        // The reader is closed whether the loop finished or failed, before the
                        // gate is reopened.
                        if (reader != null)
                        {
                            reader.Close();
                            reader = null;
                        }

                        // The flag is set back to true even after an error, so later calls can
                        // read again.
                        SysVariable.isProcess = true;
                    }
                }

                return events;
            }
        }


        /// <summary>
        /// Callback shape for showing a plan for a device item: site, loop, controller, device type
        /// code, item index, and whether it is an alarm.
        /// </summary>
        private delegate void ShowPlanCallbackDelegate(int siteId, int loopId, int controllerId, char deviceType, int itemIndex, bool isAlarm);

        /// <summary>
        /// Callback shape for showing a plan chosen by key and plan id.
        /// </summary>
        public delegate void ShowPlanManualDelegate(string key, int planID);

        /// <summary>
        /// Describes one plan. _isNotEmpty is set only by the constructors, so default(PlanData)
        /// reports IsEmpty while any constructed value does not, even one with a null image or null
        /// items.
        /// </summary>
        public struct PlanData
        {
            private readonly string _key;
            private readonly bool _isNotEmpty;
            private readonly System.Drawing.Image _image;
            private readonly Jalrevio.Forms.Plan.PlanItemsCollection _items;
            private readonly string _Building;
            private readonly string _Floor;
            private readonly string _Name;
            private readonly int _id;

            /// <summary>
            /// Builds a plan without an id by passing 0 to the full constructor.
            /// </summary>
            public PlanData(string planKey, System.Drawing.Image planImage, Jalrevio.Forms.Plan.PlanItemsCollection items, string Building, string Floor, string Name)
                : this(planKey, planImage, items, Building, Floor, Name, 0)
            {
            }

            public PlanData(string planKey, System.Drawing.Image planImage, Jalrevio.Forms.Plan.PlanItemsCollection items, string Building, string Floor, string Name, int Id)
            {
                _key = planKey;
                _image = planImage;
                _items = items;
                _isNotEmpty = true;
                _Building = Building;
                _Floor = Floor;
                _Name = Name;
                _id = Id;
            }

            public string Key
            {
                get
                {
                    return _key;
                }
            }

            public System.Drawing.Image Image
            {
                get
                {
                    return _image;
                }
            }

            public Jalrevio.Forms.Plan.PlanItemsCollection Items
            {
                get
                {
                    return _items;
                }
            }

            /// <summary>
            /// True only for the default value, such as Empty.
            /// </summary>
            public bool IsEmpty
            {
                get
                {
                    return !_isNotEmpty;
                }
            }

            public static PlanData Empty
            {
                get
                {
                    // All fields are default here: null references, 0 for the id and false for
                    // _isNotEmpty, which makes IsEmpty true.
                    return default(PlanData);
                }
            }

            public string Building
            {
                get
                {
                    return _Building;
                }
            }

            public string Floor
            {
                get
                {
                    return _Floor;
                }
            }

            public string Name
            {
                get
                {
                    return _Name;
                }
            }

            /// <summary>
            /// This is 0 for a plan built with the shorter constructor and for Empty.
            /// </summary>
            public int ID
            {
                get
                {
                    return _id;
                }
            }
        }
    }
}
