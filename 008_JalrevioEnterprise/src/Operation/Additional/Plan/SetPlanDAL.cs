/*
 * Loads plan data from an OLE DB database: the items already placed on a building/floor or zone
 * plan, and the devices and zones still listed for placement. GetPlanItemData runs six queries one
 * after another, one per item kind, against per-region tables whose names come from putting ZONE
 * or BLF into the query text. It turns each row into a typed plan item. The GetFree* methods pick
 * a building/floor or zone query, add an optional region filter and an ORDER BY, and return a
 * DataTable. Every placeholder is a positional ?, so parameters must be added in the order their
 * placeholders appear in the final text.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text;
using System.Drawing;

using Jalrevio.Data.QueryHelper;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Forms.Plan;

namespace Jalrevio.Enterprise.Operation.Additional.Plan
{
    /// <summary>
    /// Holds only constant query text and no instance fields, so nothing is shared between calls.
    /// </summary>
    public sealed class SetPlanDAL
    {
        #region ==========  Queries  ==========
        /* ----- Query Statments -----*/
        private const string _selFreeZoneList
            = @"
SELECT 'Z' DEVTYPE, ZONEID, ZONENAME, DESCRIPTION 
FROM SA_ACC_ZONE
";
        /// <summary>
        /// Doors whose USEPLAN flag is 1, joined to their device and building/floor so BLFNAME
        /// reads as building name, ' - ', then floor name. The {0} slot sits between the floor join
        /// and the icon joins, and the callers here fill it with an empty string. The icon joins
        /// are LEFT joins, so a door without a state-1 icon still appears, with a null ICON.
        /// Callers append further ' AND ...' conditions after the WHERE.
        /// </summary>
        private const string _selFreeDoorList_Blf
            = @"
SELECT 'D' DEVTYPE, DEV.SITEID SITID, DEV.LOOPID LOPID, DEV.DEVICEID DEVID, DEV.DEVICEIDX DEVIDX, DOR.DOORID ITEMIDX, DOR.DOORNAME NAME, DOR.DESCRIPTION DESCRIPTION, ICNIMG.ICNIMAGE ICON, BLD.BLDNAME+' - '+FLR.FLRNAME BLFNAME
FROM T_SYS_DEVICE_DR DOR
INNER JOIN T_SYS_DEVICE DEV
ON DOR.DEVICEIDX=DEV.DEVICEIDX
INNER JOIN SA_SYS_BUILDING_FLOOR BLF
ON DOR.BLFID=BLF.BLFID
INNER JOIN SA_SYS_BUILDING BLD
ON BLF.BLDID=BLD.BLDID
INNER JOIN SA_SYS_FLOOR FLR
ON BLF.FLRID=FLR.FLRID
{0}
LEFT JOIN SA_OPT_ICON ICN
ON DOR.ICNGROUPID=ICN.ICNGROUPID AND ICNSTATE=1
LEFT JOIN SA_OPT_ICON_IMAGE ICNIMG
ON ICN.ICNIMAGEID=ICNIMG.ICNIMAGEID
WHERE USEPLAN = 1 
";
        /// <summary>
        /// Zone variant. It starts from the zone's door links and needs the zone id as its one
        /// positional parameter. It has no {0} slot and is used without string.Format.
        /// </summary>
        private const string _selFreeDoorList_Zone
            = @"
SELECT 'D' DEVTYPE, DEV.SITEID SITID, DEV.LOOPID LOPID, DEV.DEVICEID DEVID, DEV.DEVICEIDX DEVIDX, DOR.DOORID ITEMIDX, DOR.DOORNAME NAME, DOR.DESCRIPTION DESCRIPTION, ICNIMG.ICNIMAGE ICON, BLD.BLDNAME+' - '+FLR.FLRNAME BLFNAME
FROM SA_ACC_ZONEDOOR ZON
INNER JOIN T_SYS_DEVICE_DR DOR
ON ZON.DEVICEIDX=DOR.DEVICEIDX AND ZON.DOORID=DOR.DOORID
INNER JOIN T_SYS_DEVICE DEV
ON DOR.DEVICEIDX=DEV.DEVICEIDX
INNER JOIN SA_SYS_BUILDING_FLOOR BLF
ON DOR.BLFID=BLF.BLFID
INNER JOIN SA_SYS_BUILDING BLD
ON BLF.BLDID=BLD.BLDID
INNER JOIN SA_SYS_FLOOR FLR
ON BLF.FLRID=FLR.FLRID
LEFT JOIN SA_OPT_ICON ICN
ON DOR.ICNGROUPID=ICN.ICNGROUPID AND ICNSTATE=1
LEFT JOIN SA_OPT_ICON_IMAGE ICNIMG
ON ICN.ICNIMAGEID=ICNIMG.ICNIMAGEID
WHERE DOR.USEPLAN=1 AND ZON.ZONEID=?
";
        /// <summary>
        /// Readers are placed on a floor through their parent door's BLFID, reached by joining on
        /// DEVICEIDX and DOORID. This query ends without a WHERE clause, so GetFreeReaderList must
        /// begin its filter with WHERE, and no USEPLAN condition applies in this building/floor
        /// form.
        /// </summary>
        private const string _selFreeReaderList_Blf
            = @"
SELECT 'R' DEVTYPE, DEV.SITEID SITID, DEV.LOOPID LOPID, DEV.DEVICEID DEVID, DEV.DEVICEIDX DEVIDX, RDR.READERID ITEMIDX, RDR.READERNAME NAME, RDR.DESCRIPTION DESCRIPTION, ICNIMG.ICNIMAGE ICON, BLD.BLDNAME+' - '+FLR.FLRNAME BLFNAME
FROM T_SYS_DEVICE_DR_RD RDR
INNER JOIN T_SYS_DEVICE DEV
ON RDR.DEVICEIDX=DEV.DEVICEIDX
INNER JOIN T_SYS_DEVICE_DR DOR
ON RDR.DEVICEIDX = DOR.DEVICEIDX AND RDR.DOORID = DOR.DOORID
INNER JOIN SA_SYS_BUILDING_FLOOR BLF
ON DOR.BLFID=BLF.BLFID
INNER JOIN SA_SYS_BUILDING BLD
ON BLF.BLDID=BLD.BLDID
INNER JOIN SA_SYS_FLOOR FLR
ON BLF.FLRID=FLR.FLRID
{0}
LEFT JOIN SA_OPT_ICON ICN
ON RDR.ICNGROUPID = ICN.ICNGROUPID AND ICN.ICNSTATE=1
LEFT JOIN SA_OPT_ICON_IMAGE ICNIMG
ON ICN.ICNIMAGEID = ICNIMG.ICNIMAGEID
";
        /// <summary>
        /// Zone variant for readers. It links through READERIDX and filters on the reader's USEPLAN
        /// flag and the zone id parameter.
        /// </summary>
        private const string _selFreeReaderList_Zone
            = @"
SELECT 'R' DEVTYPE, DEV.SITEID SITID, DEV.LOOPID LOPID, DEV.DEVICEID DEVID, DEV.DEVICEIDX DEVIDX, RDR.READERID ITEMIDX, RDR.READERNAME NAME, RDR.DESCRIPTION DESCRIPTION, ICNIMG.ICNIMAGE ICON, BLD.BLDNAME+' - '+FLR.FLRNAME BLFNAME
FROM SA_ACC_ZONEREADER ZON
INNER JOIN T_SYS_DEVICE_DR_RD RDR
ON ZON.DEVICEIDX=RDR.DEVICEIDX AND ZON.READERIDX=RDR.READERIDX
INNER JOIN T_SYS_DEVICE DEV
ON RDR.DEVICEIDX=DEV.DEVICEIDX
INNER JOIN T_SYS_DEVICE_DR DOR
ON RDR.DEVICEIDX = DOR.DEVICEIDX AND RDR.DOORID = DOR.DOORID
INNER JOIN SA_SYS_BUILDING_FLOOR BLF
ON DOR.BLFID=BLF.BLFID
INNER JOIN SA_SYS_BUILDING BLD
ON BLF.BLDID=BLD.BLDID
INNER JOIN SA_SYS_FLOOR FLR
ON BLF.FLRID=FLR.FLRID
LEFT JOIN SA_OPT_ICON ICN
ON RDR.ICNGROUPID = ICN.ICNGROUPID AND ICN.ICNSTATE=1
LEFT JOIN SA_OPT_ICON_IMAGE ICNIMG
ON ICN.ICNIMAGEID = ICNIMG.ICNIMAGEID
WHERE RDR.USEPLAN=1 AND ZON.ZONEID=?
";
        /// <summary>
        /// Inputs need both ISUSE and USEPLAN set to 1. In this building/floor form their icon
        /// comes from ICNSTATE 2 rather than 1.
        /// </summary>
        private const string _selFreeInputList_Blf
            = @"
SELECT 'I' DEVTYPE, DEV.SITEID SITID, DEV.LOOPID LOPID, DEV.DEVICEID DEVID, DEV.DEVICEIDX DEVIDX, INP.INPUTNO ITEMIDX, INP.INPUTNAME NAME, INP.DESCRIPTION DESCRIPTION, ICNIMG.ICNIMAGE ICON, BLD.BLDNAME+' - '+FLR.FLRNAME BLFNAME
FROM T_SYS_DEVICE_IN INP
INNER JOIN T_SYS_DEVICE DEV
ON INP.DEVICEIDX=DEV.DEVICEIDX
INNER JOIN SA_SYS_BUILDING_FLOOR BLF
ON INP.BLFID=BLF.BLFID
INNER JOIN SA_SYS_BUILDING BLD
ON BLF.BLDID=BLD.BLDID
INNER JOIN SA_SYS_FLOOR FLR
ON BLF.FLRID=FLR.FLRID
{0}
LEFT JOIN SA_OPT_ICON ICN
ON INP.ICNGROUPID = ICN.ICNGROUPID AND ICN.ICNSTATE=2
LEFT JOIN SA_OPT_ICON_IMAGE ICNIMG
ON ICN.ICNIMAGEID = ICNIMG.ICNIMAGEID
WHERE INP.ISUSE=1 AND INP.USEPLAN=1
";
        /// <summary>
        /// Zone variant for inputs, matched on DEVICEIDX and INPUTNO. This form joins icons with
        /// ICNSTATE 1.
        /// </summary>
        private const string _selFreeInputList_Zone
            = @"
SELECT 'I' DEVTYPE, DEV.SITEID SITID, DEV.LOOPID LOPID, DEV.DEVICEID DEVID, DEV.DEVICEIDX DEVIDX, INP.INPUTNO ITEMIDX, INP.INPUTNAME NAME, INP.DESCRIPTION DESCRIPTION, ICNIMG.ICNIMAGE ICON, BLD.BLDNAME+' - '+FLR.FLRNAME BLFNAME
FROM SA_ACC_ZONEIN ZON
INNER JOIN T_SYS_DEVICE_IN INP
ON ZON.DEVICEIDX=INP.DEVICEIDX AND ZON.INPUTNO=INP.INPUTNO
INNER JOIN T_SYS_DEVICE DEV
ON INP.DEVICEIDX=DEV.DEVICEIDX
INNER JOIN SA_SYS_BUILDING_FLOOR BLF
ON INP.BLFID=BLF.BLFID
INNER JOIN SA_SYS_BUILDING BLD
ON BLF.BLDID=BLD.BLDID
INNER JOIN SA_SYS_FLOOR FLR
ON BLF.FLRID=FLR.FLRID
LEFT JOIN SA_OPT_ICON ICN
ON INP.ICNGROUPID = ICN.ICNGROUPID AND ICN.ICNSTATE=1
LEFT JOIN SA_OPT_ICON_IMAGE ICNIMG
ON ICN.ICNIMAGEID = ICNIMG.ICNIMAGEID
WHERE INP.ISUSE=1 AND INP.USEPLAN=1 AND ZON.ZONEID=?
";
        /// <summary>
        /// Mirrors the input query for outputs: ISUSE and USEPLAN must be 1, and the icon uses
        /// ICNSTATE 2.
        /// </summary>
        private const string _selFreeOutputList_Blf
            = @"
SELECT 'O' DEVTYPE, DEV.SITEID SITID, DEV.LOOPID LOPID, DEV.DEVICEID DEVID, DEV.DEVICEIDX DEVIDX, OUT.OUTPUTNO ITEMIDX, OUT.OUTPUTNAME NAME, OUT.DESCRIPTION DESCRIPTION, ICNIMG.ICNIMAGE ICON, BLD.BLDNAME+' - '+FLR.FLRNAME BLFNAME
FROM T_SYS_DEVICE_OUT OUT
INNER JOIN T_SYS_DEVICE DEV
ON OUT.DEVICEIDX=DEV.DEVICEIDX
INNER JOIN SA_SYS_BUILDING_FLOOR BLF
ON OUT.BLFID=BLF.BLFID
INNER JOIN SA_SYS_BUILDING BLD
ON BLF.BLDID=BLD.BLDID
INNER JOIN SA_SYS_FLOOR FLR
ON BLF.FLRID=FLR.FLRID
{0}
LEFT JOIN SA_OPT_ICON ICN
ON OUT.ICNGROUPID = ICN.ICNGROUPID AND ICN.ICNSTATE=2
LEFT JOIN SA_OPT_ICON_IMAGE ICNIMG
ON ICN.ICNIMAGEID = ICNIMG.ICNIMAGEID
WHERE OUT.ISUSE=1 AND OUT.USEPLAN=1
";
        /// <summary>
        /// Zone variant for outputs, matched on DEVICEIDX and OUTPUTNO, with icons from ICNSTATE 1.
        /// </summary>
        private const string _selFreeOutputList_Zone
            = @"
SELECT 'O' DEVTYPE, DEV.SITEID SITID, DEV.LOOPID LOPID, DEV.DEVICEID DEVID, DEV.DEVICEIDX DEVIDX, OUT.OUTPUTNO ITEMIDX, OUT.OUTPUTNAME NAME, OUT.DESCRIPTION DESCRIPTION, ICNIMG.ICNIMAGE ICON, BLD.BLDNAME+' - '+FLR.FLRNAME BLFNAME
FROM SA_ACC_ZONEOUT ZON
INNER JOIN T_SYS_DEVICE_OUT OUT
ON ZON.DEVICEIDX=OUT.DEVICEIDX AND ZON.OUTPUTNO=OUT.OUTPUTNO
INNER JOIN T_SYS_DEVICE DEV
ON OUT.DEVICEIDX=DEV.DEVICEIDX
INNER JOIN SA_SYS_BUILDING_FLOOR BLF
ON OUT.BLFID=BLF.BLFID
INNER JOIN SA_SYS_BUILDING BLD
ON BLF.BLDID=BLD.BLDID
INNER JOIN SA_SYS_FLOOR FLR
ON BLF.FLRID=FLR.FLRID
LEFT JOIN SA_OPT_ICON ICN
ON OUT.ICNGROUPID = ICN.ICNGROUPID AND ICN.ICNSTATE=1
LEFT JOIN SA_OPT_ICON_IMAGE ICNIMG
ON ICN.ICNIMAGEID = ICNIMG.ICNIMAGEID
WHERE OUT.ISUSE=1 AND OUT.USEPLAN=1 AND ZON.ZONEID=?
";

        /// <summary>
        /// Doors already placed on a plan. {0} picks the table: GetPlanItemData passes ZONE or BLF,
        /// giving for example SA_OPR_PLAN_ZONE_DOOR. Column order matters because rows are read by
        /// index: 0-4 ids, 5 name, 7-8 location, 9 icon. The inner join to the icon image table
        /// means a placed door comes back only when its icon group has a state-1 image.
        /// </summary>
        private const string _selDoorPlanItem
            = @"
SELECT DEV.SITEID SITID, DEV.LOOPID LOPID, DEV.DEVICEID DEVID, DEV.DEVICEIDX DEVIDX, PLNDOR.ITEMIDX, DEVDOR.DOORNAME, DEVDOR.DESCRIPTION, PLNDOR.LOCATIONX, PLNDOR.LOCATIONY, ICNIMG.ICNIMAGE ICON, DEVDOR.ICNGROUPID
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
";
        /// <summary>
        /// Readers placed on a plan. It uses the same column layout as the door query, with the
        /// placed ITEMIDX matched against READERID.
        /// </summary>
        private const string _selReaderPlanItem
            = @"
SELECT DEV.SITEID SITID, DEV.LOOPID LOPID, DEV.DEVICEID DEVID, DEV.DEVICEIDX DEVIDX, PLNRDR.ITEMIDX, DEVRDR.READERNAME, DEVRDR.DESCRIPTION, PLNRDR.LOCATIONX, PLNRDR.LOCATIONY, ICNIMG.ICNIMAGE ICON, DEVRDR.ICNGROUPID
FROM SA_OPR_PLAN_{0}_READER PLNRDR
INNER JOIN T_SYS_DEVICE DEV
ON PLNRDR.DEVICEIDX=DEV.DEVICEIDX
INNER JOIN T_SYS_DEVICE_DR_RD DEVRDR
ON PLNRDR.DEVICEIDX=DEVRDR.DEVICEIDX AND PLNRDR.ITEMIDX=DEVRDR.READERID
LEFT JOIN SA_OPT_ICON ICN
ON DEVRDR.ICNGROUPID=ICN.ICNGROUPID
INNER JOIN SA_OPT_ICON_IMAGE ICNIMG
ON ICN.ICNIMAGEID=ICNIMG.ICNIMAGEID AND ICN.ICNSTATE=1
WHERE PLNRDR.PLANID=?
";
        /// <summary>
        /// Placed inputs, in the same column layout, matched on INPUTNO and using icons of ICNSTATE
        /// 2.
        /// </summary>
        private const string _selInputPlanItem
            = @"
SELECT DEV.SITEID SITID, DEV.LOOPID LOPID, DEV.DEVICEID DEVID, DEV.DEVICEIDX DEVIDX, PLNINP.ITEMIDX, DEVINP.INPUTNAME, DEVINP.DESCRIPTION, PLNINP.LOCATIONX, PLNINP.LOCATIONY, ICNIMG.ICNIMAGE ICON, DEVINP.ICNGROUPID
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
";
        /// <summary>
        /// Placed outputs, in the same column layout, matched on OUTPUTNO and using icons of
        /// ICNSTATE 2.
        /// </summary>
        private const string _selOutputPlanItem
            = @"
SELECT DEV.SITEID SITID, DEV.LOOPID LOPID, DEV.DEVICEID DEVID, DEV.DEVICEIDX DEVIDX, PLNOUT.ITEMIDX, DEVOUT.OUTPUTNAME, DEVOUT.DESCRIPTION, PLNOUT.LOCATIONX, PLNOUT.LOCATIONY, ICNIMG.ICNIMAGE ICON, DEVOUT.ICNGROUPID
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
";
        /// <summary>
        /// Shapes and pictures on a plan. ITEMNAME is replaced by the linked zone's name whenever
        /// ZONEID is set. Columns are read by index later: 0 type, 1 name, 2-3 location, 4-5 size,
        /// 6 border colour, 8 image, 9 zone id.
        /// </summary>
        private const string _selDrawingPlanItem
            = @"
SELECT PLNDRAW.ITEMTYPE, 
CASE WHEN (PLNDRAW.ZONEID IS NULL) THEN PLNDRAW.ITEMNAME ELSE ZONE.ZONENAME END ITEMNAME,
PLNDRAW.LOCATIONX, PLNDRAW.LOCATIONY, PLNDRAW.WIDTH, PLNDRAW.HEIGHT, PLNDRAW.BORDERCOLOR, PLNDRAW.FORECOLOR, PLNDRAW.IMAGE, PLNDRAW.ZONEID
FROM SA_OPR_PLAN_{0}_DRAWING PLNDRAW
LEFT JOIN SA_ACC_ZONE ZONE
ON PLNDRAW.ZONEID=ZONE.ZONEID
WHERE PLNDRAW.PLANID=?
";
        /// <summary>
        /// Placed cameras. SITID and LOPID are fixed at 0, and both DEVID and DEVIDX carry the
        /// DVRID, so the row fits the device queries' index layout. ROTATION is added at index 11.
        /// </summary>
        private const string _selCameraPlanItem =
        @"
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
        /// Cameras listed for placement, which need ISUSE and USEPLAN set to 1. The {0} slot
        /// follows the WHERE, so it takes an ' AND ...' condition or an empty string. Its type
        /// column is named DEVICETYPE with value 'M', unlike the DEVTYPE column of the other lists.
        /// </summary>
        private const string _selFreeCameraList_Blf =
@"
SELECT 'M' DEVICETYPE, 
       CAM.DVRID AS DEVIDX, 
       CAMERAID AS ITEMIDX, 
       DVR.DVRNAME DVRNAME,
       ICNIMG.ICNIMAGE ICON, 
       BLD.BLDNAME+' - '+FLR.FLRNAME AS BLFNAME,
       CAMERANAME AS NAME, 
       CAM.DESCRIPTION
FROM   SA_Video_DVR_Camera CAM
       INNER JOIN SA_Video_DVR DVR
       ON CAM.DVRID = DVR.DVRID
	   INNER JOIN SA_SYS_BUILDING_FLOOR BLF
	   ON CAM.BLFID=BLF.BLFID
	   INNER JOIN SA_SYS_BUILDING BLD
	   ON BLF.BLDID=BLD.BLDID
	   INNER JOIN SA_SYS_FLOOR FLR
	   ON BLF.FLRID=FLR.FLRID
       LEFT JOIN SA_OPT_ICON ICN
	   ON CAM.ICNGROUPID=ICN.ICNGROUPID AND ICNSTATE=1
	   LEFT JOIN SA_OPT_ICON_IMAGE ICNIMG
	   ON ICN.ICNIMAGEID=ICNIMG.ICNIMAGEID
WHERE  CAM.ISUSE = 1
AND    CAM.USEPLAN = 1
{0}
";
        #endregion
        /// <summary>
        /// Builds the item collection for one plan. Six queries run in turn with the same parameter
        /// list, and each reader is closed before the next one opens. regionType only chooses
        /// between the ZONE and BLF table sets: Zone maps to ZONE and every other value maps to
        /// BLF.
        /// </summary>
        public PlanItemsCollection GetPlanItemData(PlanRegionType regionType, int planId)
        {
            // A plan id of 0 skips the database entirely and returns an empty collection.
            if (planId != 0)
            {
                OleDbParamList paramList = new OleDbParamList();
                // This one planId parameter fills the single ? in each of the six queries, so the
                // same list is reused for all of them.
                paramList.Add(new OleDbParameter("p_planId", OleDbType.Integer)).Value = planId;

                // Declared outside the try so the finally block can close whichever reader is open
                // if a query or a conversion throws.
                OleDbDataReader reader = null;
                try
                {
                    PlanItemsCollection items = new PlanItemsCollection();
                    string subPlanName = (regionType == PlanRegionType.Zone) ? "ZONE" : "BLF";
                    // 1. Draw doors.
                    reader = QueryHelper.ExecuteReader(string.Format(_selDoorPlanItem, subPlanName), paramList);
                    while (reader.Read())
                    {
                        // Indices follow _selDoorPlanItem. Columns 0-2 go through Convert.ToInt32,
                        // while 3 and 4 use GetInt32, which does no conversion, so DEVIDX and
                        // ITEMIDX must already be 32-bit integers. DESCRIPTION (6) and ICNGROUPID
                        // (10) are fetched but not passed on.
                        items.Add(new DoorItem(Convert.ToInt32(reader.GetValue(0)), // site id
                                              Convert.ToInt32(reader.GetValue(1)), // loop id
                                              Convert.ToInt32(reader.GetValue(2)), // device id
                                              reader.GetInt32(3),         // idx
                                              reader.GetInt32(4),         // idx
                                              Convert.ToString(reader.GetValue(5)), // door name
                                              Jalrevio.Enterprise.Functions.Data.Convert.BytesToBitmap(reader.GetValue(9)), // icon
                                              // Point location.
                                              new PointF(Convert.ToSingle(reader.GetValue(7)), Convert.ToSingle(reader.GetValue(8)))));
                    }

                    // Closing before the variable is reassigned matters, since finally only
                    // reaches the last reader assigned.
                    reader.Close();
                    // 2. Draw readers.
                    reader = QueryHelper.ExecuteReader(string.Format(_selReaderPlanItem, subPlanName), paramList);
                    while (reader.Read())
                    {
                        // Same index layout as doors; the reader's own id comes from ITEMIDX at
                        // index 4.
                        items.Add(new ReaderItem(Convert.ToInt32(reader.GetValue(0)), // site id
                                                Convert.ToInt32(reader.GetValue(1)), // loop id
                                                Convert.ToInt32(reader.GetValue(2)), // device id
                                                reader.GetInt32(3),               // idx (device)
                                                reader.GetInt32(4),               // idx (item)
                                                Convert.ToString(reader.GetValue(5)), // reader name
                                                Jalrevio.Enterprise.Functions.Data.Convert.BytesToBitmap(reader.GetValue(9)), // icon
                                                // Point location.
                                                new PointF(Convert.ToSingle(reader.GetValue(7)), Convert.ToSingle(reader.GetValue(8)))));
                    }

                    reader.Close();
                    // 3. Draw inputs.
                    reader = QueryHelper.ExecuteReader(string.Format(_selInputPlanItem, subPlanName), paramList);
                    while (reader.Read())
                    {
                        items.Add(new InputItem(Convert.ToInt32(reader.GetValue(0)), // site id
                                                Convert.ToInt32(reader.GetValue(1)), // loop id
                                                Convert.ToInt32(reader.GetValue(2)), // device id
                                                reader.GetInt32(3),               // idx (device)
                                                reader.GetInt32(4),               // idx (item)
                                                Convert.ToString(reader.GetValue(5)), // input name
                                                Jalrevio.Enterprise.Functions.Data.Convert.BytesToBitmap(reader.GetValue(9)), // icon
                                                // Point location.
                                                new PointF(Convert.ToSingle(reader.GetValue(7)), Convert.ToSingle(reader.GetValue(8)))));
                    }

                    reader.Close();
                    // 4. Draw outputs.
                    reader = QueryHelper.ExecuteReader(string.Format(_selOutputPlanItem, subPlanName), paramList);
                    while (reader.Read())
                    {
                        items.Add(new OutputItem(Convert.ToInt32(reader.GetValue(0)), // site id
                                                Convert.ToInt32(reader.GetValue(1)), // loop id
                                                Convert.ToInt32(reader.GetValue(2)), // device id
                                                reader.GetInt32(3),               // idx (device)
                                                reader.GetInt32(4),               // idx (item)
                                                Convert.ToString(reader.GetValue(5)), // output name
                                                Jalrevio.Enterprise.Functions.Data.Convert.BytesToBitmap(reader.GetValue(9)), // icon
                                                // Point location.
                                                new PointF(Convert.ToSingle(reader.GetValue(7)), Convert.ToSingle(reader.GetValue(8)))));
                    }

                    reader.Close();
                    // 5. Draw cameras.
                    reader = QueryHelper.ExecuteReader(string.Format(_selCameraPlanItem, subPlanName), paramList);
                    while (reader.Read())
                    {
                        // Camera rows add ROTATION at index 11, read with GetInt32. Site and loop
                        // ids arrive as the constant 0 set in the query.
                        items.Add(new CameraItem(Convert.ToInt32(reader.GetValue(0)), // site id
                                                Convert.ToInt32(reader.GetValue(1)), // loop id
                                                Convert.ToInt32(reader.GetValue(2)), // device id 
                                                reader.GetInt32(3),               // idx (device)
                                                reader.GetInt32(4),               // idx (item)
                                                Convert.ToString(reader.GetValue(5)), // camera name
                                                Jalrevio.Enterprise.Functions.Data.Convert.BytesToBitmap(reader.GetValue(9)), // icon
                                                // Point location.
                                                new PointF(Convert.ToSingle(reader.GetValue(7)), Convert.ToSingle(reader.GetValue(8))),
                                                // Rotaion
                                                reader.GetInt32(11)
                                                ));
                    }

                    reader.Close();
                    // 6. Draw drawings.
                    reader = QueryHelper.ExecuteReader(string.Format(_selDrawingPlanItem, subPlanName), paramList);
                    while (reader.Read())
                    {
                        // Only the first character of ITEMTYPE picks the shape, so 'R' gives a
                        // rectangle. Any first letter other than R, E or P goes to default and the
                        // row is skipped.
                        switch ((reader.GetString(0))[0])
                        {
                            case 'R':
                                // Index 6 (BORDERCOLOR) is read as a packed ARGB integer through
                                // Color.FromArgb. FORECOLOR at index 7 is not read.
                                RectangleItem rectItem = new RectangleItem(
                                    new PointF(Convert.ToSingle(reader.GetValue(2)), Convert.ToSingle(reader.GetValue(3))),
                                    new SizeF(Convert.ToSingle(reader.GetValue(4)), Convert.ToSingle(reader.GetValue(5))),
                                    Color.FromArgb(reader.GetInt32(6)));
                                // A rectangle linked to a zone gets the zone's name as its text,
                                // taken from the query's CASE, and the zone id. A rectangle with
                                // no link gets neither.
                                if (!reader.IsDBNull(9))
                                {
                                    rectItem.Text = Convert.ToString(reader.GetValue(1));
                                    rectItem.ZoneId = Convert.ToInt32(reader.GetValue(9));
                                }
                                items.Add(rectItem);
                                break;
                            case 'E':
                                // Ellipses use the same position, size and colour columns, but
                                // take no text or zone link.
                                EllipseItem ellipseItem = new EllipseItem(
                                    new PointF(Convert.ToSingle(reader.GetValue(2)), Convert.ToSingle(reader.GetValue(3))),
                                    new SizeF(Convert.ToSingle(reader.GetValue(4)), Convert.ToSingle(reader.GetValue(5))),
                                    Color.FromArgb(reader.GetInt32(6)));
                                items.Add(ellipseItem);
                                break;
                            case 'P':
                                // Pictures take no colour. The image column goes through as a
                                // byte[], or as null when the cell holds anything else, such as
                                // DBNull.
                                PictureItem pictureItem = new PictureItem(
                                    new PointF(Convert.ToSingle(reader.GetValue(2)), Convert.ToSingle(reader.GetValue(3))),
                                    new SizeF(Convert.ToSingle(reader.GetValue(4)), Convert.ToSingle(reader.GetValue(5))),
                                    Jalrevio.Enterprise.Functions.Data.Convert.BytesToBitmap(reader.GetValue(8) as byte[]));
                                items.Add(pictureItem);
                                break;
                            default:
                                break;
                        }
                    }

                    // Items are in the order doors, readers, inputs, outputs, cameras, then
                    // drawings.
                    return items;
                }
                finally
                {
                    // Runs on every exit, including the normal return after the drawing loop.
                    if (reader != null)
                        reader.Close();
                }
            }
            else
                return new PlanItemsCollection();
        }

        /// <summary>
        /// Returns doors listed for placement, filtered by building/floor id or by zone membership.
        /// For Building or Floor, a regionId of 0 means no floor filter. For example, a regionId of
        /// 12 appends ' AND DOR.BLFID=?' bound to 12. queryCommand is set only for the Building,
        /// Floor and Zone cases.
        /// </summary>
        public DataTable GetFreeDoorList(PlanRegionType regionType, int regionId)
        {
            StringBuilder queryCommand = null;
            OleDbParamList paramList = new OleDbParamList();
            switch (regionType)
            {
                case PlanRegionType.Building:
                case PlanRegionType.Floor:
                    queryCommand = new StringBuilder(string.Format(_selFreeDoorList_Blf, string.Empty));

                    if (regionId != 0)
                    {
                        // Starts with AND because _selFreeDoorList_Blf already ends in a WHERE
                        // clause.
                        queryCommand.Append(" AND DOR.BLFID=?");
                        paramList.Add(new OleDbParameter("p_blfId", OleDbType.Integer)).Value = regionId;
                    }
                    break;
                case PlanRegionType.Zone:
                    queryCommand = new StringBuilder(_selFreeDoorList_Zone);
                    // The zone id is bound even when it is 0, because the Zone query always has
                    // one ? to fill.
                    paramList.Add(new OleDbParameter("p_zoneId", regionId));
                    break;
            }
            // Appended last so it follows any filter. Rows sort by building id, floor sequence,
            // device, then item.
            queryCommand.Append(" ORDER BY BLD.BLDID, FLR.FLRSEQ, DEVIDX, ITEMIDX");
            return Jalrevio.Enterprise.SysVariable.QueryHelper.FillDataTable(queryCommand.ToString(), paramList);
        }

        /// <summary>
        /// Same structure as GetFreeDoorList, for readers, using the reader queries.
        /// </summary>
        public DataTable GetFreeReaderList(PlanRegionType regionType, int regionId)
        {
            StringBuilder queryCommand = null;
            OleDbParamList paramList = new OleDbParamList();
            switch (regionType)
            {
                case PlanRegionType.Building:
                case PlanRegionType.Floor:
                    queryCommand = new StringBuilder(string.Format(_selFreeReaderList_Blf, string.Empty));

                    if (regionId != 0)
                    {
                        // Starts with WHERE rather than AND because the reader building/floor
                        // query has no WHERE clause of its own.
                        queryCommand.Append(" WHERE DOR.BLFID=?");
                        paramList.Add(new OleDbParameter("p_blfId", OleDbType.Integer)).Value = regionId;
                    }
                    break;
                case PlanRegionType.Zone:
                    queryCommand = new StringBuilder(_selFreeReaderList_Zone);
                    paramList.Add(new OleDbParameter("p_zoneId", regionId));
                    break;
            }
            queryCommand.Append(" ORDER BY BLD.BLDID, FLR.FLRSEQ, DEVIDX, ITEMIDX");
            return Jalrevio.Enterprise.SysVariable.QueryHelper.FillDataTable(queryCommand.ToString(), paramList);
        }

        /// <summary>
        /// Same structure as GetFreeDoorList, for inputs. The builder created at declaration is
        /// replaced in both handled branches.
        /// </summary>
        public DataTable GetFreeInputList(PlanRegionType regionType, int regionId)
        {
            StringBuilder queryCommand = new StringBuilder(_selFreeInputList_Blf);
            OleDbParamList paramList = new OleDbParamList();
            switch (regionType)
            {
                case PlanRegionType.Building:
                case PlanRegionType.Floor:
                    queryCommand = new StringBuilder(string.Format(_selFreeInputList_Blf, string.Empty));

                    if (regionId != 0)
                    {
                        // AND fits here because _selFreeInputList_Blf ends in a WHERE on ISUSE and
                        // USEPLAN.
                        queryCommand.Append(" AND INP.BLFID=?");
                        paramList.Add(new OleDbParameter("p_blfId", OleDbType.Integer)).Value = regionId;
                    }
                    break;
                case PlanRegionType.Zone:
                    queryCommand = new StringBuilder(_selFreeInputList_Zone);
                    paramList.Add(new OleDbParameter("p_zoneId", regionId));
                    break;
            }
            queryCommand.Append(" ORDER BY BLD.BLDID, FLR.FLRSEQ, DEVIDX, ITEMIDX");
            return Jalrevio.Enterprise.SysVariable.QueryHelper.FillDataTable(queryCommand.ToString(), paramList);
        }

        /// <summary>
        /// Same structure as GetFreeDoorList, for outputs, filtering on OUT.BLFID when a
        /// building/floor id is given.
        /// </summary>
        public DataTable GetFreeOutputList(PlanRegionType regionType, int regionId)
        {
            StringBuilder queryCommand = null;
            OleDbParamList paramList = new OleDbParamList();
            switch (regionType)
            {
                case PlanRegionType.Building:
                case PlanRegionType.Floor:
                    queryCommand = new StringBuilder(string.Format(_selFreeOutputList_Blf, string.Empty));

                    if (regionId != 0)
                    {
                        queryCommand.Append(" AND OUT.BLFID=?");
                        paramList.Add(new OleDbParameter("p_blfId", OleDbType.Integer)).Value = regionId;
                    }
                    break;
                case PlanRegionType.Zone:
                    queryCommand = new StringBuilder(_selFreeOutputList_Zone);
                    paramList.Add(new OleDbParameter("p_zoneId", regionId));
                    break;
            }
            queryCommand.Append(" ORDER BY BLD.BLDID, FLR.FLRSEQ, DEVIDX, ITEMIDX");
            return Jalrevio.Enterprise.SysVariable.QueryHelper.FillDataTable(queryCommand.ToString(), paramList);
        }

        /// <summary>
        /// Lists zones for placement. In a zone plan the zone being edited is left out, so a
        /// regionId of 5 returns every zone except 5. Other region types get every zone, with no
        /// parameters.
        /// </summary>
        public DataTable GetFreeZoneList(PlanRegionType regionType, int regionId)
        {
            StringBuilder queryCommand = new StringBuilder(_selFreeZoneList);
            OleDbParamList paramList = new OleDbParamList();
            if (regionType == PlanRegionType.Zone)
            {
                // No leading space is needed because the base query text ends with a newline.
                queryCommand.Append("WHERE ZONEID<>?");
                paramList.Add(new OleDbParameter("p_regionId", regionId));
            }

            return Jalrevio.Enterprise.SysVariable.QueryHelper.FillDataTable(queryCommand.ToString(), paramList);
        }

        /// <summary>
        /// Builds the camera query by filling its {0} slot rather than appending to the end, since
        /// the slot follows the WHERE clause. Zone plans get the unfiltered list, and regionId is
        /// not used for them.
        /// </summary>
        public DataTable GetFreeCameraList(PlanRegionType regionType, int regionId)
        {
            string queryCommand = string.Empty;
            OleDbParamList paramList = new OleDbParamList();
            switch (regionType)
            {
                case PlanRegionType.Building:
                case PlanRegionType.Floor:
                    // A regionId of 0 means all floors. A non-zero id inserts the BLFID condition
                    // and binds its one parameter.
                    if (regionId != 0)
                    {
                        queryCommand = string.Format(_selFreeCameraList_Blf, " AND CAM.BLFID = ? ");
                        paramList.Add(new OleDbParameter("p_blfId", OleDbType.Integer)).Value = regionId;
                    }
                    else
                    {
                        queryCommand = string.Format(_selFreeCameraList_Blf, string.Empty);
                    }
                    break;
                case PlanRegionType.Zone:
                    queryCommand = string.Format(_selFreeCameraList_Blf, string.Empty);
                    break;
            }

            // Sorted by CAM.DVRID and then ITEMIDX, not by building and floor as the other lists
            // are.
            queryCommand += " ORDER BY CAM.DVRID, ITEMIDX";
            return Jalrevio.Enterprise.SysVariable.QueryHelper.FillDataTable(queryCommand.ToString(), paramList);
        }
    }
}
