/*
 * Loads monitoring plans and their placed items from the database into five priority buckets, and
 * finds which plan holds a given device item. Sync and ReSync run the plan query for system 1 and
 * the current company. For each row they look up the plan's priority and build a PlanData through
 * GetPlanItemData. They then attach the shared context menus to device items by type code and
 * replace _planDataListArray in one assignment. The GetValue overloads rerun Sync first when
 * SysVariable.PlanPriorityChange is set, then search the buckets from priority 1 upward. Small
 * scalar helpers resolve device and door indexes, and Localize retranslates the four shared item
 * menus.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Jalrevio.Device.Server;
using Jalrevio.Localization;
using Jalrevio.Forms.Plan;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Data;
using Jalrevio.Enterprise.ApplicationData;
using Jalrevio.Enterprise.Functions.Data;
using Jalrevio.Functions;
using Jalrevio.Functions.Form;
using Convert = Jalrevio.Enterprise.Functions.Data.Convert;
namespace Jalrevio.Enterprise.Monitoring.IntegratedMonitoring
{
    public sealed partial class IntegratedMonitoringForm
    {
        public sealed partial class PlanAppData : ILocalizable, IDbSynchronizable
        {
            #region Static Properties

            #region General Queries

            /// <summary>
            ///     Plan general query
            /// </summary>
            /// <remarks>
            ///     {0} : Language column name or alias
            ///     ? : [SYSTEM_ID], [COMPANY_ID]
            /// </remarks>
            private const string _selPlan = @"            
SELECT [KEY], TYPE, ID, REGIONID, IMAGE, BLDNAME, FLRNAME, PLANNAME FROM
(
SELECT SYSID, CMPID, CAST(CMPID AS VARCHAR)+'_ALL' [KEY], 'BLF' TYPE, PLN.PLANID ID, PLN.BLFID REGIONID, PLN.PLANIMAGE IMAGE,
       (SELECT {0} FROM C_LANG_FORM WHERE SYSID = 1 AND LANG_CODE = 'Cmn_All') AS BLDNAME, '' FLRNAME, PLN.PLANNAME 
FROM SA_OPR_PLAN_BLF PLN 
WHERE PLN.BLFID IS NULL
UNION ALL
SELECT SYSID, CMPID, CAST(CMPID AS VARCHAR)+'_BLF_'+CAST(PLN.BLFID AS VARCHAR) [KEY], 'BLF' TYPE, PLN.PLANID ID, PLN.BLFID REGIONID, PLN.PLANIMAGE IMAGE,
       C.BLDNAME, D.FLRNAME, PLN.PLANNAME
FROM SA_OPR_PLAN_BLF PLN
     LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR B 
     ON PLN.BLFID = B.BLFID
     LEFT OUTER JOIN SA_SYS_BUILDING C
     ON B.BLDID = C.BLDID
     LEFT OUTER JOIN SA_SYS_FLOOR D 
     ON B.FLRID = D.FLRID
WHERE PLN.BLFID IS NOT NULL
UNION ALL
SELECT SYSID, CMPID, CAST(CMPID AS VARCHAR)+'_ZON_'+CAST(ZONEID AS VARCHAR) [KEY], 'ZON' TYPE, PLN.PLANID ID, PLN.ZONEID REGIONID, PLN.PLANIMAGE IMAGE,
       '', '', PLN.PLANNAME
FROM SA_OPR_PLAN_ZONE PLN 
) ALLPLAN
WHERE ALLPLAN.SYSID=? AND ALLPLAN.CMPID=?
";

            #endregion

            #region Plan Item Queries

            /// <summary>
            ///     Plan item door query
            /// </summary>
            /// <remarks>
            ///     {0} : "BLF" or "ZON"
            ///     {1} : doorid='' query (refer to IntegratedMonitoringForm.cs AddPlanTreeNode*** method)
            ///     ? : [PLAN_ID]
            /// </remarks>
            private const string _selDoorPlanItem = @"
                SELECT DEV.SITEID SITID, DEV.LOOPID LOPID, DEV.DEVICEID DEVID, DEV.DEVICEIDX DEVIDX, PLNDOR.ITEMIDX, DEVDOR.DOORNAME, DEVDOR.DESCRIPTION, PLNDOR.LOCATIONX, 
                       PLNDOR.LOCATIONY, ICNIMG.ICNIMAGE ICON, DEVDOR.ICNGROUPID, DEVDOR.DOORNO DOORNO
                FROM SA_OPR_PLAN_{0}_DOOR PLNDOR
                INNER JOIN T_SYS_DEVICE DEV
                ON PLNDOR.DEVICEIDX=DEV.DEVICEIDX
                INNER JOIN T_SYS_DEVICE_DR DEVDOR
                ON PLNDOR.DEVICEIDX=DEVDOR.DEVICEIDX AND PLNDOR.ITEMIDX=DEVDOR.DOORID
                LEFT JOIN SA_OPT_ICON ICN
                ON DEVDOR.ICNGROUPID=ICN.ICNGROUPID
                INNER JOIN SA_OPT_ICON_IMAGE ICNIMG
                ON ICN.ICNIMAGEID=ICNIMG.ICNIMAGEID AND ICN.ICNSTATE=1
                WHERE PLNDOR.PLANID=?
                {1}
            ";

            /// <summary>
            ///     Plan item reader query
            /// </summary>
            /// <remarks>
            ///     {0} : "BLF" or "ZON"
            ///     {1} : doorid='' query (refer to IntegratedMonitoringForm.cs AddPlanTreeNode*** method)
            ///     ? : [PLAN_ID]
            /// </remarks>
            private const string _selReaderPlanItem = @"
                SELECT DEV.SITEID SITID, DEV.LOOPID LOPID, DEV.DEVICEID DEVID, DEV.DEVICEIDX DEVIDX, PLNRDR.ITEMIDX, DEVRDR.READERNAME, DEVRDR.DESCRIPTION, PLNRDR.LOCATIONX, 
                       PLNRDR.LOCATIONY, DEVRDR.ICNGROUPID
                FROM SA_OPR_PLAN_{0}_READER PLNRDR
                INNER JOIN T_SYS_DEVICE DEV
                ON PLNRDR.DEVICEIDX=DEV.DEVICEIDX
                INNER JOIN T_SYS_DEVICE_DR_RD DEVRDR
                ON PLNRDR.DEVICEIDX=DEVRDR.DEVICEIDX AND PLNRDR.ITEMIDX=DEVRDR.READERID
                WHERE PLNRDR.PLANID=?
                {1}
            ";

            /// <summary>
            ///     Plan item input query
            /// </summary>
            /// <remarks>
            ///     {0} : "BLF" or "ZON"
            ///     {1} : doorid='' query (refer to IntegratedMonitoringForm.cs AddPlanTreeNode*** method)
            ///     ? : [PLAN_ID]
            /// </remarks>
            private const string _selInputPlanItem = @"
                SELECT DEV.SITEID SITID, DEV.LOOPID LOPID, DEV.DEVICEID DEVID, DEV.DEVICEIDX DEVIDX, PLNINP.ITEMIDX, DEVINP.INPUTNAME, DEVINP.DESCRIPTION, PLNINP.LOCATIONX, 
                       PLNINP.LOCATIONY, ICNIMG.ICNIMAGE ICON, DEVINP.ICNGROUPID
                FROM SA_OPR_PLAN_{0}_INPUT PLNINP
                INNER JOIN T_SYS_DEVICE DEV
                ON PLNINP.DEVICEIDX=DEV.DEVICEIDX
                INNER JOIN T_SYS_DEVICE_IN DEVINP
                ON PLNINP.DEVICEIDX=DEVINP.DEVICEIDX AND PLNINP.ITEMIDX=DEVINP.INPUTNO
                LEFT JOIN SA_OPT_ICON ICN
                ON DEVINP.ICNGROUPID=ICN.ICNGROUPID
                INNER JOIN SA_OPT_ICON_IMAGE ICNIMG
                ON ICN.ICNIMAGEID=ICNIMG.ICNIMAGEID AND ICN.ICNSTATE=2
                WHERE PLNINP.PLANID=?
                {1}
            ";

            /// <summary>
            ///     Plan item output query
            /// </summary>
            /// <remarks>
            ///     {0} : "BLF" or "ZON"
            ///     {1} : doorid='' query (refer to IntegratedMonitoringForm.cs AddPlanTreeNode*** method)
            ///     ? : [PLAN_ID]
            /// </remarks>
            private const string _selOutputPlanItem = @"
                SELECT DEV.SITEID SITID, DEV.LOOPID LOPID, DEV.DEVICEID DEVID, DEV.DEVICEIDX DEVIDX, PLNOUT.ITEMIDX, DEVOUT.OUTPUTNAME, DEVOUT.DESCRIPTION, PLNOUT.LOCATIONX, 
                       PLNOUT.LOCATIONY, ICNIMG.ICNIMAGE ICON, DEVOUT.ICNGROUPID
                FROM SA_OPR_PLAN_{0}_OUTPUT PLNOUT
                INNER JOIN T_SYS_DEVICE DEV
                ON PLNOUT.DEVICEIDX=DEV.DEVICEIDX
                INNER JOIN T_SYS_DEVICE_OUT DEVOUT
                ON PLNOUT.DEVICEIDX=DEVOUT.DEVICEIDX AND PLNOUT.ITEMIDX=DEVOUT.OUTPUTNO
                LEFT JOIN SA_OPT_ICON ICN
                ON DEVOUT.ICNGROUPID=ICN.ICNGROUPID
                INNER JOIN SA_OPT_ICON_IMAGE ICNIMG
                ON ICN.ICNIMAGEID=ICNIMG.ICNIMAGEID AND ICN.ICNSTATE=2
                WHERE PLNOUT.PLANID=?
                {1}
           ";

            /// <summary>
            ///     Plan drawing item query
            /// </summary>
            /// <remarks>
            ///     {0} : "BLF" or "ZON"
            ///     ? : [PLAN_ID]
            /// </remarks>
            private const string _selDrawingPlanItem = @"
SELECT PLNDRAW.ITEMTYPE, 
CASE WHEN (PLNDRAW.ZONEID IS NULL) THEN PLNDRAW.ITEMNAME ELSE ZONE.ZONENAME END ITEMNAME,
PLNDRAW.LOCATIONX, PLNDRAW.LOCATIONY, PLNDRAW.WIDTH, PLNDRAW.HEIGHT, PLNDRAW.BORDERCOLOR, PLNDRAW.FORECOLOR, PLNDRAW.IMAGE, PLNDRAW.ZONEID
FROM SA_OPR_PLAN_{0}_DRAWING PLNDRAW
LEFT JOIN SA_ACC_ZONE ZONE
ON PLNDRAW.ZONEID=ZONE.ZONEID
WHERE PLNDRAW.PLANID=?
";

            /// <summary>
            ///     Plan item icon query
            /// </summary>
            /// <remarks>
            ///     ? : [ICON_GROUP_ID]
            /// </remarks>
            private const string _selPlanItemIcon = @"
SELECT ICN.ICNSTATE, ICNIMG.ICNIMAGE 
FROM SA_OPT_ICON ICN
INNER JOIN SA_OPT_ICON_IMAGE ICNIMG
ON ICN.ICNIMAGEID=ICNIMG.ICNIMAGEID
WHERE ICN.ICNGROUPID=?
";

            /// <summary>
            ///     Plan item camera query
            /// </summary>
            /// <remarks>
            ///     {0} : "BLF" or "ZON"
            ///     {1} : doorid='' query (refer to IntegratedMonitoringForm.cs AddPlanTreeNode*** method)
            ///     ? : [PLAN_ID]
            /// </remarks>
            private const string _selCameraPlanItem = @"
SELECT 0 SITID, 0 LOPID, CAMERA.DVRID DEVID, CAMERA.DVRID DEVIDX, PLNCAM.ITEMIDX, CAMERA.CAMERANAME, CAMERA.DESCRIPTION, PLNCAM.LOCATIONX, PLNCAM.LOCATIONY, ICNIMG.ICNIMAGE ICON, CAMERA.ICNGROUPID, ROTATION
FROM SA_OPR_PLAN_{0}_CAMERA PLNCAM
INNER JOIN SA_Video_DVR_Camera CAMERA
ON PLNCAM.DVRID=CAMERA.DVRID AND PLNCAM.ITEMIDX=CAMERA.CAMERAID
LEFT JOIN SA_OPT_ICON ICN
ON CAMERA.ICNGROUPID=ICN.ICNGROUPID
INNER JOIN SA_OPT_ICON_IMAGE ICNIMG
ON ICN.ICNIMAGEID=ICNIMG.ICNIMAGEID AND ICN.ICNSTATE=1
WHERE PLNCAM.PLANID=?
";

            /// <summary>
            /// Same row shape as _selCameraPlanItem plus two trailing columns: the camera object
            /// id, with NULL turned into an empty string by ISNULL, and ISPTZ. DVRID fills both
            /// DEVID and DEVIDX, and SITID and LOPID are constant 0, so camera rows line up column
            /// by column with the door, input and output item queries. Only cameras whose icon
            /// group has a state-1 image are returned, because the inner join on the image table
            /// needs a matching icon row.
            /// </summary>
            private const string _selCameraPlanItemMileStone = @"
SELECT 0 SITID, 0 LOPID, CAMERA.DVRID DEVID, CAMERA.DVRID DEVIDX, PLNCAM.ITEMIDX, CAMERA.CAMERANAME, CAMERA.DESCRIPTION, PLNCAM.LOCATIONX, PLNCAM.LOCATIONY, ICNIMG.ICNIMAGE ICON, CAMERA.ICNGROUPID, ROTATION,ISNULL(CAMERAOBJECTID,''),ISPTZ
FROM SA_OPR_PLAN_{0}_CAMERA PLNCAM
INNER JOIN SA_Video_DVR_Camera CAMERA
ON PLNCAM.DVRID=CAMERA.DVRID AND PLNCAM.ITEMIDX=CAMERA.CAMERAID
LEFT JOIN SA_OPT_ICON ICN
ON CAMERA.ICNGROUPID=ICN.ICNGROUPID
INNER JOIN SA_OPT_ICON_IMAGE ICNIMG
ON ICN.ICNIMAGEID=ICNIMG.ICNIMAGEID AND ICN.ICNSTATE=1
WHERE PLNCAM.PLANID=?
";

            #endregion

            #endregion

            #region Private Fields

            /// <summary>
            /// One menu per item kind, and SetContextMenuToItem gives the same instance to every
            /// matching item. A call to Localize on these four fields therefore retranslates all
            /// items at once. A field that is null when a sync runs gives its items a null menu.
            /// </summary>
            private ContextMenuStrip _ctmPlanItem_Door;
            private ContextMenuStrip _ctmPlanItem_Out;
            private ContextMenuStrip _ctmPlanItem_In;
            private ContextMenuStrip _ctmPlanItem_Camera;

            /// <summary>
            /// Set only by ReSync, to the time it is passed, after a full reload succeeds; Sync
            /// leaves it unchanged.
            /// </summary>
            private DateTime _modifiedTime;

            #endregion

            #region Item From DB

            /// <summary>
            /// SELECT DEVICEIDX FROM T_SYS_DEVICE WHERE SITEID=? AND LOOPID=? AND DEVICEID=?
            /// </summary>
            public int getDeviceIDX(int SiteID, int LoopID, int DeviceID)
            {
                // OLE DB binds parameters by position to the ? markers, so the names "1" to "3"
                // carry no meaning. The Add order must match the SITEID, LOOPID, DEVICEID order of
                // the query.
                OleDbParamList param = new OleDbParamList();
                param.Add(new OleDbParameter("1", OleDbType.Integer)).Value = SiteID;
                param.Add(new OleDbParameter("2", OleDbType.Integer)).Value = LoopID;
                param.Add(new OleDbParameter("3", OleDbType.Integer)).Value = DeviceID;

                // ExecuteScalar yields the first column of the first row, and Func.ConvInt turns
                // that object into the int result.
                return Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(_getDeviceIDX, param));

            }

            
            /// <summary>
            /// SELECT DOORID FROM T_SYS_DEVICE_DR WHERE DEVICEIDX=(SELECT DEVICEIDX FROM T_SYS_DEVICE WHERE SITEID=? AND LOOPID=? AND DEVICEID=?) AND READERID=?
            /// </summary>
            public int getDoorID(int SiteID, int LoopID, int DeviceID,int ReaderID)
            {
                // Same positional binding as getDeviceIDX, with a fourth value for READERID. The
                // nested subquery resolves the device index inside the same statement, so no
                // separate getDeviceIDX call is needed.
                OleDbParamList param = new OleDbParamList();
                param.Add(new OleDbParameter("1", OleDbType.Integer)).Value = SiteID;
                param.Add(new OleDbParameter("2", OleDbType.Integer)).Value = LoopID;
                param.Add(new OleDbParameter("3", OleDbType.Integer)).Value = DeviceID;
                param.Add(new OleDbParameter("4", OleDbType.Integer)).Value = ReaderID;

                return Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(_getDoorID, param));
            }

            /// <summary>
            /// SELECT DOORID FROM T_SYS_DEVICE_DR WHERE DEVICEIDX=(SELECT DEVICEIDX FROM T_SYS_DEVICE WHERE SITEID=? AND LOOPID=? AND DEVICEID=?) AND INPUTNO=?
            /// </summary>
            public int getDoorIDbyInput(int SiteID, int LoopID, int DeviceID, int InputNo)
            {
                // The fourth positional value is compared with INPUTNO, so this finds the door
                // tied to a given input of the addressed controller.
                OleDbParamList param = new OleDbParamList();
                param.Add(new OleDbParameter("1", OleDbType.Integer)).Value = SiteID;
                param.Add(new OleDbParameter("2", OleDbType.Integer)).Value = LoopID;
                param.Add(new OleDbParameter("3", OleDbType.Integer)).Value = DeviceID;
                param.Add(new OleDbParameter("4", OleDbType.Integer)).Value = InputNo;

                return Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(_getDoorIDbyInput, param));
            }

            /// <summary>
            /// Looks up a door id from a device index and a door name. The two values are bound in
            /// the order they are added, device index first, whatever their names.
            /// </summary>
            public int getEventDoorID(int DeviceIDX, string DoorName)
			{
                OleDbParamList param = new OleDbParamList();
                param.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = DeviceIDX;
                param.Add(new OleDbParameter("p_DoorName", OleDbType.VarWChar)).Value = DoorName;

                return Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(_getEventDoorID, param));
			}

            #endregion

            #region IDbSynchronizable Impl.

            public void ReSync(DateTime modifiedTime)
            {
                IDataReader reader = null;

                try
                {
                    OleDbParamList param = new OleDbParamList();
                    // These two values fill ALLPLAN.SYSID=? and ALLPLAN.CMPID=? in that order; the
                    // system id is fixed at 1.
                    param.Add(new OleDbParameter("p_systemId", (byte)1));
                    param.Add(new OleDbParameter("p_cmpId", SysEnv.Application.CompanyId));

                    // SysEnv.Application.LanguageType is formatted into {0}, which selects the
                    // C_LANG_FORM column used as the building name of the row whose BLFID is NULL.
                    // Row columns by index: 0 key, 1 'BLF' or 'ZON', 2 plan id, 3 region id, 4
                    // image bytes, 5 building name, 6 floor name, 7 plan name. For company 7, keys
                    // look like "7_ALL", "7_BLF_12" for building-floor 12, and "7_ZON_4" for zone
                    // 4.
                    reader = SysVariable.QueryHelper.ExecuteReader(String.Format(_selPlan, SysEnv.Application.LanguageType), param);

                    // Five buckets, one per priority 1 to 5, indexed by priority minus one.
                    // GetValue searches them in index order, so priority 1 plans win.
                    var tempPlanDataList = new[]
                                     {
                                         new Dictionary<String,PlanData>(), new Dictionary<String,PlanData>(),
                                         new Dictionary<String, PlanData>(),new Dictionary<String, PlanData>(),
                                         new Dictionary<String, PlanData>()
                                     };
                    // Maps plan id (column 2) to priority; plans missing from it get the default
                    // below.
                    Dictionary<int, int> _dicPlanPriority = GetPlanPriority();

                    while (reader.Read())
                    {
                        int iPriority;
                        // TryGetValue leaves iPriority at 0 when the plan id is absent, and a
                        // stored 0 reads the same way. Both become priority 3, the middle bucket.
                        // Priorities are taken to be 1 to 5, matching the five buckets.
                        _dicPlanPriority.TryGetValue(Func.ConvInt(reader.GetValue(2)), out iPriority);
                        if (iPriority == 0)
                        {
                            iPriority = 3;
                        }

                        // Each row becomes one PlanData keyed by its plan key. It carries the
                        // decoded plan image, the items GetPlanItemData returns for the plan's
                        // type and id, the building, floor and plan names, and the plan id.
                        // Dictionary.Add throws ArgumentException when two rows with the same key
                        // land in the same bucket, which aborts the whole reload. The same key in
                        // different buckets is kept in each.
                        tempPlanDataList[iPriority - 1].Add(Func.ConvStr(reader.GetValue(0)), new PlanData(
                                               Func.ConvStr(reader.GetValue(0)),
                                               (Image)Convert.BytesToBitmap(reader.GetValue(4)),
                                               GetPlanItemData(Func.ConvStr(reader.GetValue(1)), Func.ConvInt(reader.GetValue(2))),
                                               Func.ConvStr(reader.GetValue(5)),
                                               Func.ConvStr(reader.GetValue(6)),
                                               Func.ConvStr(reader.GetValue(7)),
                                               Func.ConvInt(reader.GetValue(2))
                                               ));
                    }

                    // Menus are attached after all rows are read and before the new buckets are
                    // published, so lookups never see items without their menus.
                    for (int iCnt = 0; iCnt < tempPlanDataList.Length; iCnt++)
                    {
                        foreach (PlanData data in tempPlanDataList[iCnt].Values)
                        {
                            foreach (ItemBase item in data.Items.Values)
                            {
                                SetContextMenuToItem(item);
                            }
                        }
                    }

                    // A single reference assignment replaces all five buckets at once, and only
                    // after every step above succeeded.
                    _planDataListArray = tempPlanDataList;
                    // Recorded after the swap, so it changes only when a reload has completed.
                    _modifiedTime = modifiedTime;
                }
                finally
                {
                    // Runs on success and on exception so the reader is always closed. The reader
                    // is still null if ExecuteReader itself threw.
                    if (reader != null) { reader.Close(); reader = null; }
                }
            }

            /// <summary>
            /// Performs the same reload as ReSync: same query, buckets, default priority 3, menu
            /// attachment and final swap. Unlike ReSync it leaves _modifiedTime untouched. GetValue
            /// calls it when SysVariable.PlanPriorityChange is set, so a priority change takes
            /// effect on the next lookup.
            /// </summary>
            public void Sync()
            {
                IDataReader reader = null;

                try
                {
                    OleDbParamList param = new OleDbParamList();
                    param.Add(new OleDbParameter("p_systemId", (byte)1));
                    param.Add(new OleDbParameter("p_cmpId", SysEnv.Application.CompanyId));

                    reader = SysVariable.QueryHelper.ExecuteReader(String.Format(_selPlan, SysEnv.Application.LanguageType), param);

                    var tempPlanDataList = new[]
                                     {
                                         new Dictionary<String,PlanData>(), new Dictionary<String,PlanData>(),
                                         new Dictionary<String, PlanData>(),new Dictionary<String, PlanData>(),
                                         new Dictionary<String, PlanData>()
                                     };

                    Dictionary<int, int> _dicPlanPriority = GetPlanPriority();

                    while (reader.Read())
                    {
                        int iPriority;
                        _dicPlanPriority.TryGetValue(Func.ConvInt(reader.GetValue(2)), out iPriority);
                        if (iPriority == 0)
                        {
                            iPriority = 3;
                        }

                        tempPlanDataList[iPriority - 1].Add(Func.ConvStr(reader.GetValue(0)), new PlanData(
                                               Func.ConvStr(reader.GetValue(0)),
                                               (Image)Convert.BytesToBitmap(reader.GetValue(4)),
                                               GetPlanItemData(Func.ConvStr(reader.GetValue(1)), Func.ConvInt(reader.GetValue(2))),
                                               Func.ConvStr(reader.GetValue(5)),
                                               Func.ConvStr(reader.GetValue(6)),
                                               Func.ConvStr(reader.GetValue(7)),
                                               Func.ConvInt(reader.GetValue(2))
                                               ));
                    }

                    for (int iCnt = 0; iCnt < tempPlanDataList.Length; iCnt++)
                    {
                        foreach (PlanData data in tempPlanDataList[iCnt].Values)
                        {
                            foreach (ItemBase item in data.Items.Values)
                            {
                                SetContextMenuToItem(item);
                            }
                        }
                    }

                    // If anything above throws, this line is skipped and the previous buckets stay
                    // in use.
                    _planDataListArray = tempPlanDataList;
                }
                finally
                {
                    if (reader != null) { reader.Close(); reader = null; }
                }
            }

            /// <summary>
            /// Returns the first plan whose Items contain the item key built from the device
            /// address, searching buckets from priority 1 to 5. Returns PlanData.Empty if no plan
            /// matches. Within one bucket the first match in Dictionary enumeration order wins, and
            /// that order is not defined, so a device placed on two plans of equal priority may
            /// resolve to either.
            /// </summary>
            public PlanData GetValue(int siteId, int loopId, int controllerId, char deviceTypeCode, int equipmentId)
            {
                // The flag is cleared only after Sync returns. If Sync throws, the flag stays set
                // and the next lookup retries the reload.
                if (SysVariable.PlanPriorityChange)
                {
                    Sync();
                    SysVariable.PlanPriorityChange = false;
                }
                // Site, loop and controller are joined by underscores, then the type code and
                // equipment id are appended with no separator. For example, site 1, loop 2,
                // controller 3, code 'D' and equipment 4 give "1_2_3_D4". A lookup succeeds only
                // if plan items are stored under this same format.
                string key = String.Format("{0}_{1}_{2}_{3}{4}", siteId.ToString(), loopId.ToString(), controllerId.ToString(), deviceTypeCode.ToString(), equipmentId.ToString());
                for (int i = 0; i < _planDataListArray.Length; i++)
                {
                    foreach (PlanData planData in _planDataListArray[i].Values)
                    {
                        if (planData.Items.ContainsKey(key))
                            return planData;
                    }
                }
                // Callers get PlanData.Empty rather than null when no plan holds the item.
                return PlanData.Empty;
            }

            /// <summary>
            /// Same flag check, key format and priority-ordered search as the overload above.
            /// </summary>
            public PlanData GetValue(int siteId, int loopId, int controllerId, char deviceTypeCode, int equipmentId, EventErrorLevel ErrorLevel)
            {
                if (SysVariable.PlanPriorityChange)
                {
                    Sync();
                    SysVariable.PlanPriorityChange = false;
                }
                string key = String.Format("{0}_{1}_{2}_{3}{4}", siteId.ToString(), loopId.ToString(), controllerId.ToString(), deviceTypeCode.ToString(), equipmentId.ToString());
                for (int i = 0; i < _planDataListArray.Length; i++)
                {
                    foreach (PlanData planData in _planDataListArray[i].Values)
                    {
                        if (planData.Items.ContainsKey(key))
                            return planData;
                    }
                }
                return PlanData.Empty;
            }


            /// <summary>
            /// Finds a plan by its plan key from the plan query, such as "7_BLF_12", rather than by
            /// item key. The lowest-numbered bucket holding the key wins.
            /// </summary>
            public PlanData GetValue(String key)
            {
                if (SysVariable.PlanPriorityChange)
                {
                    Sync();
                    SysVariable.PlanPriorityChange = false;
                }
                for (int i = 0; i < _planDataListArray.Length; i++)
                {
                    if (_planDataListArray[i].ContainsKey(key))
                        return _planDataListArray[i][key];
                }
                return PlanData.Empty;
            }

            #endregion

            #region ILocalizable Impl.

            /// <summary>
            /// Retranslates the four shared item menus and skips any that is null. Items reference
            /// these same menu instances, so no per-item work is needed.
            /// </summary>
            public void Localize(ILocalizer localizer)
            {
                if (_ctmPlanItem_Door != null) { Jalrevio.Functions.Form.Localize.LocalizeContextMenuStrip(localizer, _ctmPlanItem_Door); }
                if (_ctmPlanItem_Out != null) { Jalrevio.Functions.Form.Localize.LocalizeContextMenuStrip(localizer, _ctmPlanItem_Out); }
                if (_ctmPlanItem_In != null) { Jalrevio.Functions.Form.Localize.LocalizeContextMenuStrip(localizer, _ctmPlanItem_In); }
                if (_ctmPlanItem_Camera != null) { Jalrevio.Functions.Form.Localize.LocalizeContextMenuStrip(localizer, _ctmPlanItem_Camera); }
            }

            #endregion

            /// <summary>
            /// Only DeviceItemBase items get a menu; other ItemBase kinds pass through unchanged.
            /// </summary>
            private void SetContextMenuToItem(ItemBase item)
            {
                var deviceItem = item as DeviceItemBase;
                if (deviceItem != null)
                {
                    // 'D' gets the door menu, 'I' the input menu, 'O' the output menu and 'M' the
                    // camera menu. 'N' and any unlisted code leave the item's current menu as it
                    // is.
                    switch (deviceItem.DeviceTypeCode)
                    {
                        case 'N':
                            break;
                        case 'D':
                            deviceItem.ContextMenuStrip = _ctmPlanItem_Door;
                            break;
                        case 'I':
                            deviceItem.ContextMenuStrip = _ctmPlanItem_In;
                            break;
                        case 'O':
                            deviceItem.ContextMenuStrip = _ctmPlanItem_Out;
                            break;
                        case 'M':
                            deviceItem.ContextMenuStrip = _ctmPlanItem_Camera;
                            break;
                    }
                }
               
          
            }
        }
    }
}
