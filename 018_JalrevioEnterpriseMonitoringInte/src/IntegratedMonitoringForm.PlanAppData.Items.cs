using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Forms.Plan;
using Jalrevio.Functions;
using Convert = Jalrevio.Enterprise.Functions.Data.Convert;

namespace Jalrevio.Enterprise.Monitoring.IntegratedMonitoring
{
    public sealed partial class IntegratedMonitoringForm
    {
        /// <summary>
        /// The rest of the plan cache: the plans by priority bucket, their items read from the plan
        /// tables, the plan priorities set in client.xml, the item context menus and the door and
        /// device look-ups.
        /// </summary>
        public sealed partial class PlanAppData
        {
            private const string _getDeviceIDX = @"
                SELECT MAX(DEVICEIDX) FROM T_SYS_DEVICE WHERE SITEID = ? AND LOOPID = ? AND DEVICEID = ?";

            private const string _getDoorID = @"
                SELECT MAX(DOORID) FROM T_SYS_DEVICE_DR_RD
                WHERE  DEVICEIDX = (SELECT MAX(DEVICEIDX) FROM T_SYS_DEVICE WHERE SITEID = ? AND LOOPID = ? AND DEVICEID = ?)
                AND    READERID = ?";

            private const string _getDoorIDbyInput = @"
                SELECT MAX(DOORID) FROM T_SYS_DEVICE_IN
                WHERE  DEVICEIDX = (SELECT MAX(DEVICEIDX) FROM T_SYS_DEVICE WHERE SITEID = ? AND LOOPID = ? AND DEVICEID = ?)
                AND    INPUTNO = ?";

            private const string _getEventDoorID = @"
                SELECT MAX(DOORID) FROM T_SYS_DEVICE_DR WHERE DEVICEIDX = ? AND DOORNAME = ?";

            /// <summary>Name of the client.xml element holding the plan priorities (022 SetPlanPriority).</summary>
            private const string PLAN_PRIORITY_ELEMENT = "planpriority";

            /// <summary>Plans by priority 1..5 (index = priority - 1), each under its [KEY].</summary>
            private Dictionary<string, PlanData>[] _planDataListArray = new[]
            {
                new Dictionary<string, PlanData>(), new Dictionary<string, PlanData>(), new Dictionary<string, PlanData>(),
                new Dictionary<string, PlanData>(), new Dictionary<string, PlanData>()
            };

            public Dictionary<string, PlanData>[] PlanDataListArray
            {
                get { return _planDataListArray; }
            }

            #region IDbSynchronizable
            public string Key
            {
                get { return "PLAN"; }
            }

            public DateTime ModifiedTime
            {
                get { return _modifiedTime; }
            }
            #endregion

            #region Context menus
            public ContextMenuStrip DoorContextMenuStriup
            {
                get { return _ctmPlanItem_Door; }
                set { _ctmPlanItem_Door = value; }
            }

            public ContextMenuStrip OutputContextMenuStrip
            {
                get { return _ctmPlanItem_Out; }
                set { _ctmPlanItem_Out = value; }
            }

            public ContextMenuStrip InputContextMenuStrip
            {
                get { return _ctmPlanItem_In; }
                set { _ctmPlanItem_In = value; }
            }

            public ContextMenuStrip CameraContextMenuStrip
            {
                get { return _ctmPlanItem_Camera; }
                set { _ctmPlanItem_Camera = value; }
            }
            #endregion

            /// <summary>Plan id -> priority (1..5) as set in client.xml; plans not listed are absent.</summary>
            private Dictionary<int, int> GetPlanPriority()
            {
                Dictionary<int, int> priorities = new Dictionary<int, int>();
                XmlFileManager.StarXmlElementList elements = new XmlFileManager().GetChildElementList(SysConstant.Path.ClientFile, PLAN_PRIORITY_ELEMENT);
                if (elements == null)
                    return priorities;

                foreach (XmlFileManager.StarXmlElement element in elements)
                {
                    int planId = Func.ConvInt(AttributeOf(element, "id"));
                    int priority = Func.ConvInt(AttributeOf(element, "priority"));
                    if (priority >= 1 && priority <= 5 && !priorities.ContainsKey(planId))
                        priorities.Add(planId, priority);
                }
                return priorities;
            }

            /// <summary>
            /// The items of a plan: its doors, readers, inputs, outputs, cameras and drawings.
            /// planType is the plan query's TYPE column, "BLF" or "ZON".
            /// </summary>
            private PlanItemsCollection GetPlanItemData(string planType, int planId)
            {
                string table = planType == "ZON" ? "ZONE" : "BLF";
                PlanItemsCollection items = new PlanItemsCollection();

                ReadItems(string.Format(_selDoorPlanItem, table, string.Empty), planId, items, delegate(IDataRecord r, PointF pt)
                {
                    DoorItem door = new DoorItem(Func.ConvInt(r[0]), Func.ConvInt(r[1]), Func.ConvInt(r[2]), Func.ConvInt(r[3]), Func.ConvInt(r[4]),
                                                 Func.ConvStr(r[5]), Convert.BytesToBitmap(r[9]), pt);
                    Dictionary<int, Image> icons = GetItemIcons(Func.ConvInt(r[10]));
                    if (icons.ContainsKey((int)DoorState.LockOpen)) door.LockOpenIcon = icons[(int)DoorState.LockOpen];
                    if (icons.ContainsKey((int)DoorState.UnlockClose)) door.UnlockCloseIcon = icons[(int)DoorState.UnlockClose];
                    if (icons.ContainsKey((int)DoorState.UnlockOpen)) door.UnlockOpenIcon = icons[(int)DoorState.UnlockOpen];
                    return door;
                });

                ReadItems(string.Format(_selReaderPlanItem, table, string.Empty), planId, items, delegate(IDataRecord r, PointF pt)
                {
                    Dictionary<int, Image> icons = GetItemIcons(Func.ConvInt(r[9]));
                    Image icon = icons.ContainsKey(1) ? icons[1] : null;
                    return new ReaderItem(Func.ConvInt(r[0]), Func.ConvInt(r[1]), Func.ConvInt(r[2]), Func.ConvInt(r[3]), Func.ConvInt(r[4]),
                                          Func.ConvStr(r[5]), icon, pt);
                });

                ReadItems(string.Format(_selInputPlanItem, table, string.Empty), planId, items, delegate(IDataRecord r, PointF pt)
                {
                    InputItem input = new InputItem(Func.ConvInt(r[0]), Func.ConvInt(r[1]), Func.ConvInt(r[2]), Func.ConvInt(r[3]), Func.ConvInt(r[4]),
                                                    Func.ConvStr(r[5]), Convert.BytesToBitmap(r[9]), pt);
                    Dictionary<int, Image> icons = GetItemIcons(Func.ConvInt(r[10]));
                    if (icons.ContainsKey((int)IOState.Active)) input.ActiveIcon = icons[(int)IOState.Active];
                    return input;
                });

                ReadItems(string.Format(_selOutputPlanItem, table, string.Empty), planId, items, delegate(IDataRecord r, PointF pt)
                {
                    return new OutputItem(Func.ConvInt(r[0]), Func.ConvInt(r[1]), Func.ConvInt(r[2]), Func.ConvInt(r[3]), Func.ConvInt(r[4]),
                                          Func.ConvStr(r[5]), Convert.BytesToBitmap(r[9]), pt);
                });

                ReadItems(string.Format(_selCameraPlanItemMileStone, table), planId, items, delegate(IDataRecord r, PointF pt)
                {
                    return new CameraItem(Func.ConvInt(r[0]), Func.ConvInt(r[1]), Func.ConvInt(r[2]), Func.ConvInt(r[3]), Func.ConvInt(r[4]),
                                          Func.ConvStr(r[5]), Convert.BytesToBitmap(r[9]), pt, Func.ConvInt(r[11]),
                                          Func.ConvStr(r[12]), !(r[13] is DBNull) && System.Convert.ToBoolean(r[13]));
                });

                OleDbParamList param = new OleDbParamList();
                param.Add(new OleDbParameter("p_planId", OleDbType.Integer)).Value = planId;
                using (IDataReader reader = SysVariable.QueryHelper.ExecuteReader(string.Format(_selDrawingPlanItem, table), param))
                {
                    while (reader.Read())
                    {
                        PointF location = new PointF(Func.ConvFloat(reader[2]), Func.ConvFloat(reader[3]));
                        SizeF size = new SizeF(Func.ConvFloat(reader[4]), Func.ConvFloat(reader[5]));
                        Color lineColor = Color.FromArgb(Func.ConvInt(reader[6]));
                        DrawingItemBase drawing = null;
                        switch (Func.ConvStr(reader[0]).Length > 0 ? Func.ConvStr(reader[0])[0] : ' ')
                        {
                            case DrawingTypeCodes.Rectangle:
                                drawing = new RectangleItem(location, size, lineColor);
                                break;
                            case DrawingTypeCodes.Ellipse:
                                drawing = new EllipseItem(location, size, lineColor);
                                break;
                            case DrawingTypeCodes.Picture:
                                drawing = new PictureItem(location, size, Convert.BytesToBitmap(reader[8]));
                                break;
                        }
                        if (drawing == null)
                            continue;
                        if (!reader.IsDBNull(9))
                        {
                            drawing.Text = Func.ConvStr(reader[1]);
                            drawing.ZoneId = Func.ConvInt(reader[9]);
                        }
                        items.Add(drawing);
                    }
                }
                return items;
            }

            /// <summary>Runs a device-item query of the plan and adds the item made of each row (location in columns 7, 8).</summary>
            private static void ReadItems(string sql, int planId, PlanItemsCollection items, Func<IDataRecord, PointF, ItemBase> makeItem)
            {
                OleDbParamList param = new OleDbParamList();
                param.Add(new OleDbParameter("p_planId", OleDbType.Integer)).Value = planId;
                using (IDataReader reader = SysVariable.QueryHelper.ExecuteReader(sql, param))
                {
                    while (reader.Read())
                        items.Add(makeItem(reader, new PointF(Func.ConvFloat(reader[7]), Func.ConvFloat(reader[8]))));
                }
            }

            /// <summary>The images of an icon group by icon state.</summary>
            private static Dictionary<int, Image> GetItemIcons(int iconGroupId)
            {
                Dictionary<int, Image> icons = new Dictionary<int, Image>();
                OleDbParamList param = new OleDbParamList();
                param.Add(new OleDbParameter("p_icnGroupId", OleDbType.Integer)).Value = iconGroupId;
                using (IDataReader reader = SysVariable.QueryHelper.ExecuteReader(_selPlanItemIcon, param))
                {
                    while (reader.Read())
                    {
                        int state = Func.ConvInt(reader[0]);
                        if (!icons.ContainsKey(state))
                            icons.Add(state, Convert.BytesToBitmap(reader[1]));
                    }
                }
                return icons;
            }
        }
    }
}
