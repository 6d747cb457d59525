// Tables and layout of the network loop grids shared by the set-up wizard (SetWizardForm) and the
// loop screen (RegLoopForm): the registered loops/modules and the modules found by the broadcast search.
namespace Jalrevio.Enterprise.Setting.Wizzard
{
    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using Jalrevio.Enterprise.Functions.Data;
    using Jalrevio.Functions;
    using Jalrevio.Functions.Form.DisplayLayout;
    using System.Data;

    internal static class NetworkLoopGrid
    {
        /// <summary>
        /// The stored loops (selNetworkLoop) in the typed LoopTable; blank numbers read as 0 and
        /// integer flags as true when not 0.
        /// </summary>
        internal static DataTable LoopTable(DataTable source)
        {
            DataTable dt = LoopTable();
            foreach (DataRow src in source.Rows)
            {
                DataRow row = dt.NewRow();
                foreach (DataColumn c in dt.Columns)
                {
                    if (!source.Columns.Contains(c.ColumnName) || src[c.ColumnName] is System.DBNull) continue;
                    object v = src[c.ColumnName];
                    if (c.DataType == typeof(int)) row[c] = Func.ConvInt(v);
                    else if (c.DataType == typeof(bool)) row[c] = v is bool ? (bool)v : Func.ConvInt(v) != 0;
                    else row[c] = v.ToString();
                }
                dt.Rows.Add(row);
            }
            return dt;
        }

        internal static DataTable LoopTable()
        {
            return new DataTable { Columns = {
                { "SETTINGCHECK", typeof(bool) }, { "MACADDRESS", typeof(string) }, { "ACTIVE", typeof(bool) }, { "DEVICEID", typeof(int) },
                { "SITEID", typeof(int) }, { "LOOPID", typeof(int) }, { "DEVICEIDX", typeof(int) }, { "SITENAME", typeof(string) },
                { "LOOPNAME", typeof(string) }, { "DEVICENAME", typeof(string) }, { "IPADDRESS", typeof(string) }, { "SUBNETMASK", typeof(string) },
                { "GATEWAY", typeof(string) }, { "DNS", typeof(string) }, { "PORT", typeof(int) }, { "SERVERIP", typeof(string) },
                { "SERVERPORT", typeof(int) }, { "RIMPORT", typeof(int) }, { "P2PPORT", typeof(int) }, { "COMSPEED", typeof(int) },
                { "COMDATABITS", typeof(string) }, { "COMPARITY", typeof(string) }, { "COMSTOPBITS", typeof(string) }, { "COMFLOW", typeof(string) },
                { "KINDLOOP", typeof(string) }, { "KINDDEVICE", typeof(string) }, { "DB", typeof(string) }, { "TYPE", typeof(string) },
                { "SOURCEIP", typeof(string) }, { "SOURCEPORT", typeof(int) } } };
        }

        /// <summary>
        /// The modules found by the broadcast search (FillLoopBroadCast writes these columns).
        /// </summary>
        internal static DataTable BroadcastTable()
        {
            return new DataTable { Columns = {
                { "ROWNUM", typeof(int) }, { "ACTIVE", typeof(bool) }, { "MACADDRESS", typeof(string) }, { "RIMID", typeof(int) },
                { "IPADDRESS", typeof(string) }, { "SUBNETMASK", typeof(string) }, { "GATEWAY", typeof(string) }, { "DNS", typeof(string) },
                { "PORT", typeof(int) }, { "SERVERIP", typeof(string) }, { "SERVERPORT", typeof(int) }, { "RIMPORT", typeof(int) },
                { "P2PPORT", typeof(int) }, { "COMSPEED", typeof(int) }, { "COMDATABITS", typeof(string) }, { "COMPARITY", typeof(string) },
                { "COMSTOPBITS", typeof(string) }, { "COMFLOW", typeof(string) }, { "KINDLOOP", typeof(string) }, { "TYPE", typeof(string) },
                { "IMDCIP", typeof(string) }, { "SITEID", typeof(int) }, { "IMDCMACADDRESS", typeof(string) }, { "SOURCEIP", typeof(string) },
                { "SOURCEPORT", typeof(int) } } };
        }

        internal static void LayoutBroadcastGrid(UltraGrid grdLoopBroadcasting)
        {
            try
            {
                grdLoopBroadcasting.AllowDrop = true;
                grdLoopBroadcasting.DataSource = BroadcastTable();
                grdLoopBroadcasting.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_No", "Cmn_HiddenObject", "Cmn_MacAddress", "Cmn_IMDCID", "Cmn_IP", "Cmn_SubnetMask", "Cmn_Gateway", "Cmn_DNS", "Cmn_Port", "Cmn_ServerIP", "Cmn_ServerPort", "Cmn_RIMPort", "Cmn_P2PPort", "Cmn_Com1BaudRate", "Cmn_Databits", "Cmn_Parity", "Cmn_Stopbits", "Cmn_HiddenObject", "Cmn_DeviceType", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject" };
                GridControl.SetLayout(grdLoopBroadcasting, GridControl.GridStyle.Bottom_SelectedRow);
                GridControl.HideColumns(grdLoopBroadcasting, 0, 1, 7, 9, 10, 11, 12, 14, 15, 16, 17, 19, 20, 21, 22, 23, 24);
                grdLoopBroadcasting.DisplayLayout.UseFixedHeaders = true;
                grdLoopBroadcasting.DisplayLayout.Bands[0].Columns[0].Header.Fixed = true;
            }
            catch
            {
            }
        }

        /// <summary>
        /// The serial settings columns show the texts of the device option lists.
        /// </summary>
        internal static void SetComboLists(UltraGrid grid)
        {
            string[,] lists = { { "COMSPEED", "CommSpeed" }, { "COMPARITY", "Paritybit" }, { "COMDATABITS", "Databit" }, { "COMSTOPBITS", "Stopbit" } };
            ValueListsCollection vlsClst = grid.DisplayLayout.ValueLists;
            for (int i = 0; i < lists.GetLength(0); i++)
            {
                string key = "lst" + lists[i, 0];
                if (!grid.DisplayLayout.Bands[0].Columns.Exists(lists[i, 0])) continue;
                ValueList list = vlsClst.Exists(key) ? vlsClst[key] : vlsClst.Add(key);
                list.ValueListItems.Clear();
                DataTable dt = new DeviceProtocol().GetOptionList("DeviceOption", lists[i, 1]);
                foreach (DataRow dr in dt.Rows)
                    list.ValueListItems.Add(dr[0].ToString().Trim(), dr[1].ToString().Trim());
                grid.DisplayLayout.Bands[0].Columns[lists[i, 0]].ValueList = list;
            }
        }
    }
}
