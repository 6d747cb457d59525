/*
 * Builds, for one controller and one configuration category, a table that sets what the device
 * holds beside what the database holds. For each category key it receives one or more files from
 * the controller into the Config folder under the startup folder. A receive form parses each file
 * into a source table, DataSyncDAL supplies the matching target rows, and both tables gain GUBUN,
 * DEVICENM and DIFF string columns. DataSyncComm then merges the two on the category's key
 * columns, stamps the device name, orders and marks the rows. Each result is stored in the shared
 * dsSync set under a name made from the device index and key, and the last one stored is also
 * returned.
 */
#region
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Jalrevio.Enterprise.AccessControl.TimeSchedule;
using Jalrevio.Enterprise.Functions.Data;
using Jalrevio.Enterprise.Management.DataSync;
using Jalrevio.Enterprise.Management.InitDevice;
using Jalrevio.Enterprise.Setting;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Functions;
using GridComboDAL = Jalrevio.Enterprise.Functions.Control.GridComboDAL;

#endregion

namespace Jalrevio.Enterprise.Management.SyncData
{
    public partial class SyncInfoDeviceForm
    {
        #region "함수"

        /// <summary>
        /// Takes the controller's connection data, a category key string ("0" to "8" or "10" have
        /// cases) and a table to fall back on. Each case receives device files, compares them with
        /// the database and replaces the matching tables in dsSync. The value returned is the copy
        /// added last. For key "5" that is the holiday table and for key "8" the output schedule
        /// table; the tables built before them stay reachable only through dsSync.
        /// </summary>
        private DataTable CreateDataTableC(DeviceCommDM deviceCommDM, String strKey, DataTable dtRtn)
        {
            // One DataSyncComm instance supplies the column, row, merge, sort and sync helpers
            // used by every case below.
            DataSyncComm dataSyncComm = new DataSyncComm();

            // Drops the marker columns from a copy of the caller's table: CompDataC passes the
            // table the previous controller kept in dsSync. In the default case this stripped
            // table is what gets returned.
            dtRtn = dataSyncComm.RemoveCol(dtRtn.Copy(), "GUBUN", "DEVICENM", "DIFF");

            ConfigFileManager configFileManager = new ConfigFileManager();

            // Every file is received into this Config folder, and the same folder is given to each
            // receive form so it reads the file just fetched; a startup folder of C:\App gives
            // C:\App\Config\system.ini for key "0".
            string filePath = string.Format(@"{0}\{1}", SysConstant.Path.StartupFolder, "Config");
            string fileName = "";

            // Working tables shared by the cases: source holds the device's side, target the
            // database's side, and merge the combined result whose copy goes into dsSync; cases
            // that receive several files overwrite them between steps.
            DataSet dsSource = new DataSet();
            DataSet dsTarget = new DataSet();
            DataTable dtSource = new DataTable();
            DataTable dtTarget = new DataTable();
            DataTable dtMerge = new DataTable();
            // Used only by key "0", to turn the UDP mode code into its display name.
            GridComboDAL comCom = new GridComboDAL();

            // Keys are matched as exact strings, so "9", "01" or a null key all fall to default;
            // the method then returns the stripped copy made above and leaves dsSync as it was.
            switch (strKey)
            {
                // System settings come from an INI file rather than a table file, so the source
                // rows are built by hand, one per option: OPTCD is the localized label, OPTLISTCD
                // the raw or mapped code, OPTLISTNM the display text and OPTORD the position from
                // 1 to 11.
                case "0": // 시스템설정
                    fileName = string.Format(@"{0}\{1}", filePath, "system.ini");
                    // Receives the device's system.ini, passing the loop and device IDs and the
                    // comm type looked up for the loop; everything below reads that local file, so
                    // this call has to come first.
                    SysVariable.ServerConnectionManager.GetConnection(deviceCommDM.SiteID).IMDCFileReceive(deviceCommDM.LoopID, deviceCommDM.DeviceID, new DeviceProtocol().GetCommType(deviceCommDM.LoopID), fileName);
                    // Keeps a parsed handle on the received INI in the form's field, replacing
                    // whatever an earlier controller left there.
                    _systemIniConfig = new IniConfig(fileName);
                    // A new receive form pointed at the same Config folder reads the settings
                    // object out of the received file; the form is built only to call this method.
                    ReceiveSystemInformationData = ((DeviceConfigRecieveForm)new DeviceConfigRecieveForm(Func.ConvStr(deviceCommDM.SiteID), Func.ConvStr(deviceCommDM.LoopID), deviceCommDM.DeviceIDX, filePath)).GetSystemIniInfo();

                    // When no settings come back, no option rows are added and dtSource stays the
                    // column-less table created at the top, which then gains only the three marker
                    // columns; the merge below still runs with the database rows as target.
                    if (ReceiveSystemInformationData != null)
                    {
                        // Takes the grid layout for key "0" and drops the three marker columns
                        // here, because they are added again after the rows are filled, the same
                        // way the target gets them.
                        dtSource = InitializeGridDataTable(strKey, "");
                        dtSource = dataSyncComm.RemoveCol(dtSource, "GUBUN", "DEVICENM", "DIFF");

                        DataRow drRow = dtSource.NewRow();

                        // OPTCD holds localized text, and it is both the merge key below and the
                        // value RemoveRow matches, so every label must come from the same
                        // localizer key used in those calls.
                        drRow["OPTCD"] = SysVariable.Localizer.GetLocalizedForm("Cmn_UDPMode");
                        drRow["OPTLISTCD"] = ReceiveSystemInformationData.UDPMode;
                        // The display name comes from the option code table under DeviceOption and
                        // CommMode, while the raw UDP mode is kept in OPTLISTCD.
                        drRow["OPTLISTNM"] = comCom.getOptionCodeConvert("DeviceOption", "CommMode", ReceiveSystemInformationData.UDPMode);
                        drRow["OPTORD"] = 1;
                        dtSource.Rows.Add(drRow);

                        drRow = dtSource.NewRow();
                        drRow["OPTCD"] = SysVariable.Localizer.GetLocalizedForm("Cmn_RunMode");
                        // The raw polling type is mapped to a letter code: "0" gives "E", and any
                        // other value, "1" included, gives "P"; the display name is looked up from
                        // the raw value under RUN.
                        drRow["OPTLISTCD"] = ReceiveSystemInformationData.PoolingType == "0" ? "E" : "P";
                        drRow["OPTLISTNM"] = new DeviceConfigSendDAL().getCommonLang("RUN", ReceiveSystemInformationData.PoolingType);
                        drRow["OPTORD"] = 2;
                        dtSource.Rows.Add(drRow);

                        drRow = dtSource.NewRow();
                        drRow["OPTCD"] = SysVariable.Localizer.GetLocalizedForm("Cmn_ConnectionMode");
                        // Same two-way mapping for the server mode: "0" gives "C" and anything
                        // else gives "S", with the name looked up under SER.
                        drRow["OPTLISTCD"] = ReceiveSystemInformationData.ServerMode == "0" ? "C" : "S";
                        drRow["OPTLISTNM"] = new DeviceConfigSendDAL().getCommonLang("SER", ReceiveSystemInformationData.ServerMode);
                        drRow["OPTORD"] = 3;
                        dtSource.Rows.Add(drRow);

                        drRow = dtSource.NewRow();
                        drRow["OPTCD"] = SysVariable.Localizer.GetLocalizedForm("Cmn_CommIpAddress");
                        // Free-form values such as the IP address, the port, the baud rates and
                        // the arm and disarm codes use the raw value as both code and name, so the
                        // OPTLISTNM column passed to SetDataSync carries the value itself.
                        drRow["OPTLISTCD"] = ReceiveSystemInformationData.ServerIP;
                        drRow["OPTLISTNM"] = ReceiveSystemInformationData.ServerIP;
                        drRow["OPTORD"] = 4;
                        dtSource.Rows.Add(drRow);

                        drRow = dtSource.NewRow();
                        drRow["OPTCD"] = SysVariable.Localizer.GetLocalizedForm("Cmn_CommConnPort");
                        drRow["OPTLISTCD"] = ReceiveSystemInformationData.ServerPort;
                        drRow["OPTLISTNM"] = ReceiveSystemInformationData.ServerPort;
                        drRow["OPTORD"] = 5;
                        dtSource.Rows.Add(drRow);

                        drRow = dtSource.NewRow();
                        drRow["OPTCD"] = SysVariable.Localizer.GetLocalizedForm("Cmn_Com1BaudRate");
                        drRow["OPTLISTCD"] = ReceiveSystemInformationData.Com1BaudRate;
                        drRow["OPTLISTNM"] = ReceiveSystemInformationData.Com1BaudRate;
                        drRow["OPTORD"] = 6;
                        dtSource.Rows.Add(drRow);

                        drRow = dtSource.NewRow();
                        drRow["OPTCD"] = SysVariable.Localizer.GetLocalizedForm("Cmn_Com2BaudRate");
                        drRow["OPTLISTCD"] = ReceiveSystemInformationData.Com2BaudRate;
                        drRow["OPTLISTNM"] = ReceiveSystemInformationData.Com2BaudRate;
                        drRow["OPTORD"] = 7;
                        dtSource.Rows.Add(drRow);

                        drRow = dtSource.NewRow();
                        drRow["OPTCD"] = SysVariable.Localizer.GetLocalizedForm("Cmn_ArmCode");
                        drRow["OPTLISTCD"] = ReceiveSystemInformationData.ArmCode;
                        drRow["OPTLISTNM"] = ReceiveSystemInformationData.ArmCode;
                        drRow["OPTORD"] = 8;
                        dtSource.Rows.Add(drRow);

                        drRow = dtSource.NewRow();
                        drRow["OPTCD"] = SysVariable.Localizer.GetLocalizedForm("Cmn_DisarmCode");
                        drRow["OPTLISTCD"] = ReceiveSystemInformationData.DisarmCode;
                        drRow["OPTLISTNM"] = ReceiveSystemInformationData.DisarmCode;
                        drRow["OPTORD"] = 9;
                        dtSource.Rows.Add(drRow);

                        drRow = dtSource.NewRow();
                        drRow["OPTCD"] = SysVariable.Localizer.GetLocalizedForm("Cmn_OutputTime");
                        // Output time is reduced to a flag: exactly "10" gives "1", and every
                        // other value, such as "5" or "20", gives "0"; the same flag drives the
                        // OutputGapTime name lookup.
                        drRow["OPTLISTCD"] = ReceiveSystemInformationData.OutputTime == "10" ? "1" : "0";
                        drRow["OPTLISTNM"] = new DeviceConfigSendDAL().getProtocolLang("OutputGapTime", ReceiveSystemInformationData.OutputTime == "10" ? "1" : "0");
                        drRow["OPTORD"] = 10;
                        dtSource.Rows.Add(drRow);

                        drRow = dtSource.NewRow();
                        drRow["OPTCD"] = SysVariable.Localizer.GetLocalizedForm("Cmn_DoorDelayTime");
                        // Force delay keeps its raw value as the code and takes its name from the
                        // OutputOperationTime protocol text.
                        drRow["OPTLISTCD"] = ReceiveSystemInformationData.ForceDelay;
                        drRow["OPTLISTNM"] = new DeviceConfigSendDAL().getProtocolLang("OutputOperationTime", ReceiveSystemInformationData.ForceDelay);
                        drRow["OPTORD"] = 11;
                        dtSource.Rows.Add(drRow);
                    }

                    // The marker columns are added to source and target in the same order and
                    // type, GUBUN, DEVICENM, DIFF, so both sides carry the same three string
                    // columns into the merge.
                    dtSource.Columns.Add(new DataColumn("GUBUN", typeof(string)));
                    dtSource.Columns.Add(new DataColumn("DEVICENM", typeof(string)));
                    dtSource.Columns.Add(new DataColumn("DIFF", typeof(string)));
                    
                    // The database side for system settings is read by device index.
                    dtTarget = new DataSyncDAL().getSystemInfo(deviceCommDM.DeviceIDX);
                    dtTarget.Columns.Add(new DataColumn("GUBUN", typeof(string)));
                    dtTarget.Columns.Add(new DataColumn("DEVICENM", typeof(string)));
                    dtTarget.Columns.Add(new DataColumn("DIFF", typeof(string)));
                    // Comm type "CMT1" keeps the baud rate rows and drops the IP address and port
                    // rows; any other type keeps IP address and port and drops both baud rates.
                    // Rows go from source and target alike, so neither side brings a dropped
                    // option into the merge.
                    if (new DataSyncDAL().getCOMMTYPE(deviceCommDM.SiteID, deviceCommDM.DeviceIDX) == "CMT1")
                    {
                        // RemoveRow matches OPTCD against the two localized labels, the same text
                        // used when the source rows were built.
                        dtSource = dataSyncComm.RemoveRow(dtSource, "OPTCD", SysVariable.Localizer.GetLocalizedForm("Cmn_CommIpAddress"), SysVariable.Localizer.GetLocalizedForm("Cmn_CommConnPort"));
                        dtTarget = dataSyncComm.RemoveRow(dtTarget, "OPTCD", SysVariable.Localizer.GetLocalizedForm("Cmn_CommIpAddress"), SysVariable.Localizer.GetLocalizedForm("Cmn_CommConnPort"));
                    }
                    else
                    {
                        dtSource = dataSyncComm.RemoveRow(dtSource, "OPTCD", SysVariable.Localizer.GetLocalizedForm("Cmn_Com1BaudRate"), SysVariable.Localizer.GetLocalizedForm("Cmn_Com2BaudRate"));
                        dtTarget = dataSyncComm.RemoveRow(dtTarget, "OPTCD", SysVariable.Localizer.GetLocalizedForm("Cmn_Com1BaudRate"), SysVariable.Localizer.GetLocalizedForm("Cmn_Com2BaudRate"));
                    }

                    // The merge key here is OPTCD. The steps after it follow the same order in
                    // every case: merge, stamp DEVICENM with the controller's name, call
                    // SortColumns with GUBUN and DEVICENM, sort the rows, then SetDataSync.
                    dtMerge = dataSyncComm.DataTableMerge(dtSource, dtTarget, "OPTCD");
                    dtMerge = dataSyncComm.SetColValue(dtMerge, "DEVICENM", deviceCommDM.DeviceNm);
                    dtMerge = dataSyncComm.SortColumns(dtMerge, "GUBUN", "DEVICENM");
                    // OPTORD ASC restores the hand-set order of the rows built above minus the two
                    // removed for the comm type; a CMT1 device lists 1, 2, 3, then 6 to 11.
                    dtMerge = dataSyncComm.DataTableSort(dtMerge, "OPTORD ASC");
                    // Only key "0" passes a column name, OPTLISTNM, to SetDataSync; every other
                    // case calls it with the table alone.
                    dtMerge = dataSyncComm.SetDataSync(dtMerge, "OPTLISTNM");
                    
                    // Table names follow DT_<device index>_<key>; device index 12 with key "0"
                    // gives DT_12_0, so dsSync holds one table per controller and category.
                    dtMerge.TableName = "DT_" + Func.ConvStr(deviceCommDM.DeviceIDX) + "_" + strKey;

                    // A copy is what goes into dsSync and back to the caller, so later changes to
                    // dtMerge reach neither.
                    dtRtn = dtMerge.Copy();

                    // DataSet.Tables.Add throws on a duplicate name, so an older table for the
                    // same device and key is removed first; running the comparison again replaces
                    // it.
                    if (dsSync.Tables.IndexOf(dtRtn.TableName) > -1)
                    {
                        dsSync.Tables.Remove(dtRtn.TableName);
                    }
                    dsSync.Tables.Add(dtRtn);

                    break;
                // Event priority rows come from event.db and are paired and ordered by ARMID.
                case "1": // 이벤트우선순위
                    fileName = string.Format(@"{0}\{1}", filePath, "event.db");
                    SysVariable.ServerConnectionManager.GetConnection(deviceCommDM.SiteID).IMDCFileReceive(deviceCommDM.LoopID, deviceCommDM.DeviceID, new DeviceProtocol().GetCommType(deviceCommDM.LoopID), fileName);
                    // Init gives the empty layout and Fill loads the received file into it. Each
                    // call builds a new form from the same site, loop, device index and Config
                    // folder, so only the table passes from one to the next.
                    dtSource = ((DeviceConfigRecieveForm)new DeviceConfigRecieveForm(Func.ConvStr(deviceCommDM.SiteID), Func.ConvStr(deviceCommDM.LoopID), deviceCommDM.DeviceIDX, filePath)).initialPriorityEventTableSchema();
                    dtSource = ((DeviceConfigRecieveForm)new DeviceConfigRecieveForm(Func.ConvStr(deviceCommDM.SiteID), Func.ConvStr(deviceCommDM.LoopID), deviceCommDM.DeviceIDX, filePath)).FillPriorityEvent(dtSource);

                    dtSource.Columns.Add(new DataColumn("GUBUN", typeof(string)));
                    dtSource.Columns.Add(new DataColumn("DEVICENM", typeof(string)));
                    dtSource.Columns.Add(new DataColumn("DIFF", typeof(string)));
                    
                    dtTarget = ((DeviceConfigRecieveForm)new DeviceConfigRecieveForm(Func.ConvStr(deviceCommDM.SiteID), Func.ConvStr(deviceCommDM.LoopID), deviceCommDM.DeviceIDX, filePath)).initialPriorityEventTableSchema();
                    // The database's priority events are read by device index.
                    dtTarget = new DataSyncDAL().GetPriorityEventDB(deviceCommDM.DeviceIDX);
                    dtTarget.Columns.Add(new DataColumn("GUBUN", typeof(string)));
                    dtTarget.Columns.Add(new DataColumn("DEVICENM", typeof(string)));
                    dtTarget.Columns.Add(new DataColumn("DIFF", typeof(string)));

                    // Rows are paired on ARMID alone, and the sort uses the same column.
                    dtMerge = dataSyncComm.DataTableMerge(dtSource, dtTarget, "ARMID");
                    dtMerge = dataSyncComm.SetColValue(dtMerge, "DEVICENM", deviceCommDM.DeviceNm);
                    dtMerge = dataSyncComm.SortColumns(dtMerge, "GUBUN", "DEVICENM");
                    dtMerge = dataSyncComm.DataTableSort(dtMerge, "ARMID ASC");
                    dtMerge = dataSyncComm.SetDataSync(dtMerge);

                    // Key "1" for device index 7 is stored as DT_7_1.
                    dtMerge.TableName = "DT_" + Func.ConvStr(deviceCommDM.DeviceIDX) + "_" + strKey;
                    
                    dtRtn = dtMerge.Copy();
                    if (dsSync.Tables.IndexOf(dtRtn.TableName) > -1)
                    {
                        dsSync.Tables.Remove(dtRtn.TableName);
                    }
                    dsSync.Tables.Add(dtRtn);

                    break;
                // Reader event times come from inout_event_time.db as a data set rather than a
                // single table.
                case "2": // 리더이벤트 시간
                    fileName = string.Format(@"{0}\{1}", filePath, "inout_event_time.db");
                    SysVariable.ServerConnectionManager.GetConnection(deviceCommDM.SiteID).IMDCFileReceive(deviceCommDM.LoopID, deviceCommDM.DeviceID, new DeviceProtocol().GetCommType(deviceCommDM.LoopID), fileName);
                    dsSource = ((ReaderConfigRecieveForm)new ReaderConfigRecieveForm(Func.ConvStr(deviceCommDM.SiteID), Func.ConvStr(deviceCommDM.LoopID), deviceCommDM.DeviceIDX, filePath)).InitReaderEventTimeConfigDataSet();
                    dsSource = ((ReaderConfigRecieveForm)new ReaderConfigRecieveForm(Func.ConvStr(deviceCommDM.SiteID), Func.ConvStr(deviceCommDM.LoopID), deviceCommDM.DeviceIDX, filePath)).FillReaderEventTimeData(dsSource);
                    // MergeMasterDetail, given DEVICEIDX and READERID, turns the data set into one
                    // flat table before the marker columns are added.
                    dtSource = dataSyncComm.MergeMasterDetail(dsSource, "DEVICEIDX", "READERID");

                    dtSource.Columns.Add(new DataColumn("GUBUN", typeof(string)));
                    dtSource.Columns.Add(new DataColumn("DEVICENM", typeof(string)));
                    dtSource.Columns.Add(new DataColumn("DIFF", typeof(string)));

                    dsTarget = ((ReaderConfigRecieveForm)new ReaderConfigRecieveForm(Func.ConvStr(deviceCommDM.SiteID), Func.ConvStr(deviceCommDM.LoopID), deviceCommDM.DeviceIDX, filePath)).InitReaderEventTimeConfigDataSet();
                    dsTarget = new DataSyncDAL().GetReaderEventTimeDB(deviceCommDM.DeviceIDX);
                    // The database's data set is flattened by the same call with the same columns,
                    // so both sides reach the merge in the same shape.
                    dtTarget = dataSyncComm.MergeMasterDetail(dsTarget, "DEVICEIDX", "READERID");
                    dtTarget.Columns.Add(new DataColumn("GUBUN", typeof(string)));
                    dtTarget.Columns.Add(new DataColumn("DEVICENM", typeof(string)));
                    dtTarget.Columns.Add(new DataColumn("DIFF", typeof(string)));

                    // A row is identified by READERID and OUTPUTNO together; the sort expression
                    // orders by the same pair, so reader 1 with outputs 2 and 1 lists as (1,1),
                    // (1,2) before any row of reader 2.
                    dtMerge = dataSyncComm.DataTableMerge(dtSource, dtTarget, "READERID", "OUTPUTNO");
                    dtMerge = dataSyncComm.SetColValue(dtMerge, "DEVICENM", deviceCommDM.DeviceNm);
                    dtMerge = dataSyncComm.SortColumns(dtMerge, "GUBUN", "DEVICENM");
                    dtMerge = dataSyncComm.DataTableSort(dtMerge, "READERID ASC, OUTPUTNO ASC");
                    dtMerge = dataSyncComm.SetDataSync(dtMerge);

                    dtMerge.TableName = "DT_" + Func.ConvStr(deviceCommDM.DeviceIDX) + "_" + strKey;

                    dtRtn = dtMerge.Copy();
                    if (dsSync.Tables.IndexOf(dtRtn.TableName) > -1)
                    {
                        dsSync.Tables.Remove(dtRtn.TableName);
                    }
                    dsSync.Tables.Add(dtRtn);

                    break;
                // Input event times take the same path as reader event times: the file is
                // inout_input_time.db, and the data set is flattened with DEVICEIDX and INPUTNO.
                case "3": // 입력이벤트 시간
                    fileName = string.Format(@"{0}\{1}", filePath, "inout_input_time.db");
                    SysVariable.ServerConnectionManager.GetConnection(deviceCommDM.SiteID).IMDCFileReceive(deviceCommDM.LoopID, deviceCommDM.DeviceID, new DeviceProtocol().GetCommType(deviceCommDM.LoopID), fileName);
                    dsSource = ((InputConfigRecieveForm)new InputConfigRecieveForm(Func.ConvStr(deviceCommDM.SiteID), Func.ConvStr(deviceCommDM.LoopID), deviceCommDM.DeviceIDX, filePath)).InitInputTimeConfigDataSet();
                    dsSource = ((InputConfigRecieveForm)new InputConfigRecieveForm(Func.ConvStr(deviceCommDM.SiteID), Func.ConvStr(deviceCommDM.LoopID), deviceCommDM.DeviceIDX, filePath)).FillInputTimeData(dsSource);
                    // The flat device table gets its marker columns directly after flattening, as
                    // the database table does below.
                    dtSource = dataSyncComm.MergeMasterDetail(dsSource, "DEVICEIDX", "INPUTNO");
                    dtSource.Columns.Add(new DataColumn("GUBUN", typeof(string)));
                    dtSource.Columns.Add(new DataColumn("DEVICENM", typeof(string)));
                    dtSource.Columns.Add(new DataColumn("DIFF", typeof(string)));

                    dsTarget = ((InputConfigRecieveForm)new InputConfigRecieveForm(Func.ConvStr(deviceCommDM.SiteID), Func.ConvStr(deviceCommDM.LoopID), deviceCommDM.DeviceIDX, filePath)).InitInputTimeConfigDataSet();
                    dsTarget = new DataSyncDAL().GetInputTimeDB(deviceCommDM.DeviceIDX);
                    dtTarget = dataSyncComm.MergeMasterDetail(dsTarget, "DEVICEIDX", "INPUTNO");
                    dtTarget.Columns.Add(new DataColumn("GUBUN", typeof(string)));
                    dtTarget.Columns.Add(new DataColumn("DEVICENM", typeof(string)));
                    dtTarget.Columns.Add(new DataColumn("DIFF", typeof(string)));
                    
                    // Input times are merged on INPUTNO and OUTPUTNO, and the result is sorted by
                    // INPUTNO and then OUTPUTNO.
                    dtMerge = dataSyncComm.DataTableMerge(dtSource, dtTarget, "INPUTNO", "OUTPUTNO");
                    dtMerge = dataSyncComm.SetColValue(dtMerge, "DEVICENM", deviceCommDM.DeviceNm);
                    dtMerge = dataSyncComm.SortColumns(dtMerge, "GUBUN", "DEVICENM");
                    dtMerge = dataSyncComm.DataTableSort(dtMerge, "INPUTNO ASC, OUTPUTNO ASC");
                    dtMerge = dataSyncComm.SetDataSync(dtMerge);

                    dtMerge.TableName = "DT_" + Func.ConvStr(deviceCommDM.DeviceIDX) + "_" + strKey;

                    dtRtn = dtMerge.Copy();
                    if (dsSync.Tables.IndexOf(dtRtn.TableName) > -1)
                    {
                        dsSync.Tables.Remove(dtRtn.TableName);
                    }
                    dsSync.Tables.Add(dtRtn);

                    break;
                // Reader settings come from reader.db as one table, paired and ordered by
                // READERID.
                case "4": // 리더설정
                    fileName = string.Format(@"{0}\{1}", filePath, "reader.db");
                    SysVariable.ServerConnectionManager.GetConnection(deviceCommDM.SiteID).IMDCFileReceive(deviceCommDM.LoopID, deviceCommDM.DeviceID, new DeviceProtocol().GetCommType(deviceCommDM.LoopID), fileName);
                    dtSource = ((ReaderConfigRecieveForm)new ReaderConfigRecieveForm(Func.ConvStr(deviceCommDM.SiteID), Func.ConvStr(deviceCommDM.LoopID), deviceCommDM.DeviceIDX, filePath)).InitReaderConfigDataTable();
                    dtSource = ((ReaderConfigRecieveForm)new ReaderConfigRecieveForm(Func.ConvStr(deviceCommDM.SiteID), Func.ConvStr(deviceCommDM.LoopID), deviceCommDM.DeviceIDX, filePath)).FillReaderConfigData(dtSource);

                    dtSource.Columns.Add(new DataColumn("GUBUN", typeof(string)));
                    dtSource.Columns.Add(new DataColumn("DEVICENM", typeof(string)));
                    dtSource.Columns.Add(new DataColumn("DIFF", typeof(string)));
                    
                    dtTarget = ((ReaderConfigRecieveForm)new ReaderConfigRecieveForm(Func.ConvStr(deviceCommDM.SiteID), Func.ConvStr(deviceCommDM.LoopID), deviceCommDM.DeviceIDX, filePath)).InitReaderConfigDataTable();
                    // The database's reader settings are read by device index.
                    dtTarget = new DataSyncDAL().GetReaderConfigDB(deviceCommDM.DeviceIDX);
                    dtTarget.Columns.Add(new DataColumn("GUBUN", typeof(string)));
                    dtTarget.Columns.Add(new DataColumn("DEVICENM", typeof(string)));
                    dtTarget.Columns.Add(new DataColumn("DIFF", typeof(string)));
                    
                    dtMerge = dataSyncComm.DataTableMerge(dtSource, dtTarget, "READERID");
                    dtMerge = dataSyncComm.SetColValue(dtMerge, "DEVICENM", deviceCommDM.DeviceNm);
                    dtMerge = dataSyncComm.SortColumns(dtMerge, "GUBUN", "DEVICENM");
                    dtMerge = dataSyncComm.DataTableSort(dtMerge, "READERID ASC");
                    dtMerge = dataSyncComm.SetDataSync(dtMerge);
                    
                    dtMerge.TableName = "DT_" + Func.ConvStr(deviceCommDM.DeviceIDX) + "_" + strKey;

                    dtRtn = dtMerge.Copy();
                    if (dsSync.Tables.IndexOf(dtRtn.TableName) > -1)
                    {
                        dsSync.Tables.Remove(dtRtn.TableName);
                    }
                    dsSync.Tables.Add(dtRtn);

                    break;
                // Time schedules span three files handled one after another: ts_day.db, ts.db and
                // ts_holiday.db. Each produces its own dsSync table with suffix _1, _2 or _3, and
                // dtSource, dtTarget and dtMerge are overwritten between them.
                case "5": // 시간스케쥴
                    fileName = string.Format(@"{0}\{1}", filePath, "ts_day.db");
                    SysVariable.ServerConnectionManager.GetConnection(deviceCommDM.SiteID).IMDCFileReceive(deviceCommDM.LoopID, deviceCommDM.DeviceID, new DeviceProtocol().GetCommType(deviceCommDM.LoopID), fileName);
                    // Unlike the other receive forms, this one is built from the raw SiteID and
                    // LoopID and the device name, not the device index.
                    dtSource = ((TimeScheduleConfigReceiveForm)new TimeScheduleConfigReceiveForm(deviceCommDM.SiteID, deviceCommDM.LoopID, deviceCommDM.DeviceNm, filePath)).InitTimeCodeConfigGridDataTable();
                    dtSource = ((TimeScheduleConfigReceiveForm)new TimeScheduleConfigReceiveForm(deviceCommDM.SiteID, deviceCommDM.LoopID, deviceCommDM.DeviceNm, filePath)).FillTimeCodeConfigGrid(dtSource);

                    dtSource.Columns.Add(new DataColumn("GUBUN", typeof(string)));
                    dtSource.Columns.Add(new DataColumn("DEVICENM", typeof(string)));
                    dtSource.Columns.Add(new DataColumn("DIFF", typeof(string)));

                    dtTarget = ((TimeScheduleConfigReceiveForm)new TimeScheduleConfigReceiveForm(deviceCommDM.SiteID, deviceCommDM.LoopID, deviceCommDM.DeviceNm, filePath)).InitTimeCodeConfigGridDataTable();
                    // The database's time codes are fetched with no device argument, while the
                    // device's come from this controller's file.
                    dtTarget = new DataSyncDAL().GetTimeCodeConfigDB();
                    dtTarget.Columns.Add(new DataColumn("GUBUN", typeof(string)));
                    dtTarget.Columns.Add(new DataColumn("DEVICENM", typeof(string)));
                    dtTarget.Columns.Add(new DataColumn("DIFF", typeof(string)));
                    
                    // Time codes are paired on TCDID and DIV and sorted by the same two columns.
                    dtMerge = dataSyncComm.DataTableMerge(dtSource, dtTarget, "TCDID", "DIV");
                    dtMerge = dataSyncComm.SetColValue(dtMerge, "DEVICENM", deviceCommDM.DeviceNm);
                    dtMerge = dataSyncComm.SortColumns(dtMerge, "GUBUN", "DEVICENM");
                    dtMerge = dataSyncComm.DataTableSort(dtMerge, "TCDID ASC, DIV ASC");
                    dtMerge = dataSyncComm.SetDataSync(dtMerge);
                    
                    // The _1 suffix keeps the time code table apart from the schedule and holiday
                    // tables under the same key, e.g. DT_12_5_1.
                    dtMerge.TableName = "DT_" + Func.ConvStr(deviceCommDM.DeviceIDX) + "_" + strKey + "_1";

                    dtRtn = dtMerge.Copy();
                    if (dsSync.Tables.IndexOf(dtRtn.TableName) > -1)
                    {
                        dsSync.Tables.Remove(dtRtn.TableName);
                    }
                    dsSync.Tables.Add(dtRtn);

                    // The second file is received only after the first table is stored; fileName
                    // is reused for ts.db.
                    fileName = string.Format(@"{0}\{1}", filePath, "ts.db");
                    SysVariable.ServerConnectionManager.GetConnection(deviceCommDM.SiteID).IMDCFileReceive(deviceCommDM.LoopID, deviceCommDM.DeviceID, new DeviceProtocol().GetCommType(deviceCommDM.LoopID), fileName);
                    dtSource = ((TimeScheduleConfigReceiveForm)new TimeScheduleConfigReceiveForm(deviceCommDM.SiteID, deviceCommDM.LoopID, deviceCommDM.DeviceNm, filePath)).InitTimeScheduleConfigDataTable();
                    dtSource = ((TimeScheduleConfigReceiveForm)new TimeScheduleConfigReceiveForm(deviceCommDM.SiteID, deviceCommDM.LoopID, deviceCommDM.DeviceNm, filePath)).FillTimeScheduleConfigGrid(dtSource);

                    dtSource.Columns.Add(new DataColumn("GUBUN", typeof(string)));
                    dtSource.Columns.Add(new DataColumn("DEVICENM", typeof(string)));
                    dtSource.Columns.Add(new DataColumn("DIFF", typeof(string)));

                    dtTarget = ((TimeScheduleConfigReceiveForm)new TimeScheduleConfigReceiveForm(deviceCommDM.SiteID, deviceCommDM.LoopID, deviceCommDM.DeviceNm, filePath)).InitTimeScheduleConfigDataTable();
                    // As with the time codes, the database's schedules are read without a device
                    // argument.
                    dtTarget = new DataSyncDAL().GetTimeScheduleConfigDB();
                    dtTarget.Columns.Add(new DataColumn("GUBUN", typeof(string)));
                    dtTarget.Columns.Add(new DataColumn("DEVICENM", typeof(string)));
                    dtTarget.Columns.Add(new DataColumn("DIFF", typeof(string)));
                    
                    // Schedule entries need TCDID, TSCID and DOW together to identify a row, and
                    // they are sorted in that column order.
                    dtMerge = dataSyncComm.DataTableMerge(dtSource, dtTarget, "TCDID", "TSCID", "DOW");
                    dtMerge = dataSyncComm.SetColValue(dtMerge, "DEVICENM", deviceCommDM.DeviceNm);
                    dtMerge = dataSyncComm.SortColumns(dtMerge, "GUBUN", "DEVICENM");
                    dtMerge = dataSyncComm.DataTableSort(dtMerge, "TCDID ASC, TSCID ASC, DOW ASC");
                    dtMerge = dataSyncComm.SetDataSync(dtMerge);
                    
                    // Stored as DT_<device index>_5_2.
                    dtMerge.TableName = "DT_" + Func.ConvStr(deviceCommDM.DeviceIDX) + "_" + strKey + "_2";

                    dtRtn = dtMerge.Copy();
                    if (dsSync.Tables.IndexOf(dtRtn.TableName) > -1)
                    {
                        dsSync.Tables.Remove(dtRtn.TableName);
                    }
                    dsSync.Tables.Add(dtRtn);

                    // Holiday entries come from ts_holiday.db, the third file for this key.
                    fileName = string.Format(@"{0}\{1}", filePath, "ts_holiday.db");
                    SysVariable.ServerConnectionManager.GetConnection(deviceCommDM.SiteID).IMDCFileReceive(deviceCommDM.LoopID, deviceCommDM.DeviceID, new DeviceProtocol().GetCommType(deviceCommDM.LoopID), fileName);
                    dtSource = ((TimeScheduleConfigReceiveForm)new TimeScheduleConfigReceiveForm(deviceCommDM.SiteID, deviceCommDM.LoopID, deviceCommDM.DeviceNm, filePath)).InitTSHolidayConfigGridDataTable();
                    dtSource = ((TimeScheduleConfigReceiveForm)new TimeScheduleConfigReceiveForm(deviceCommDM.SiteID, deviceCommDM.LoopID, deviceCommDM.DeviceNm, filePath)).FillTSHolidayConfigGrid(dtSource);

                    dtSource.Columns.Add(new DataColumn("GUBUN", typeof(string)));
                    dtSource.Columns.Add(new DataColumn("DEVICENM", typeof(string)));
                    dtSource.Columns.Add(new DataColumn("DIFF", typeof(string)));

                    dtTarget = ((TimeScheduleConfigReceiveForm)new TimeScheduleConfigReceiveForm(deviceCommDM.SiteID, deviceCommDM.LoopID, deviceCommDM.DeviceNm, filePath)).InitTSHolidayConfigGridDataTable();
                    dtTarget = new DataSyncDAL().GetTSHolidayConfigDB();

                    dtTarget.Columns.Add(new DataColumn("GUBUN", typeof(string)));
                    dtTarget.Columns.Add(new DataColumn("DEVICENM", typeof(string)));
                    dtTarget.Columns.Add(new DataColumn("DIFF", typeof(string)));
                    
                    // Holiday rows use four key columns, TCDID, TSCID, HOLGRPID and DATE, and are
                    // sorted by them in that order.
                    dtMerge = dataSyncComm.DataTableMerge(dtSource, dtTarget, "TCDID", "TSCID", "HOLGRPID", "DATE");
                    dtMerge = dataSyncComm.SetColValue(dtMerge, "DEVICENM", deviceCommDM.DeviceNm);
                    dtMerge = dataSyncComm.SortColumns(dtMerge, "GUBUN", "DEVICENM");
                    dtMerge = dataSyncComm.DataTableSort(dtMerge, "TCDID ASC, TSCID ASC, HOLGRPID ASC, DATE ASC");
                    dtMerge = dataSyncComm.SetDataSync(dtMerge);
                    
                    dtMerge.TableName = "DT_" + Func.ConvStr(deviceCommDM.DeviceIDX) + "_" + strKey + "_3";

                    dtRtn = dtMerge.Copy();
                    if (dsSync.Tables.IndexOf(dtRtn.TableName) > -1)
                    {
                        dsSync.Tables.Remove(dtRtn.TableName);
                    }
                    // This third copy is the table the method returns for key "5".
                    dsSync.Tables.Add(dtRtn);

                    break;
                // Input settings come from vdi_config.db and are paired and ordered by INPUTNO.
                case "6": // 입력설정
                    fileName = string.Format(@"{0}\{1}", filePath, "vdi_config.db");
                    SysVariable.ServerConnectionManager.GetConnection(deviceCommDM.SiteID).IMDCFileReceive(deviceCommDM.LoopID, deviceCommDM.DeviceID, new DeviceProtocol().GetCommType(deviceCommDM.LoopID), fileName);
                    // The input receive form supplies both the empty layout and the filled device
                    // rows.
                    dtSource = ((InputConfigRecieveForm)new InputConfigRecieveForm(Func.ConvStr(deviceCommDM.SiteID), Func.ConvStr(deviceCommDM.LoopID), deviceCommDM.DeviceIDX, filePath)).InitInputConfigDataTable();
                    dtSource = ((InputConfigRecieveForm)new InputConfigRecieveForm(Func.ConvStr(deviceCommDM.SiteID), Func.ConvStr(deviceCommDM.LoopID), deviceCommDM.DeviceIDX, filePath)).FillVDIConfigData(dtSource);

                    dtSource.Columns.Add(new DataColumn("GUBUN", typeof(string)));
                    dtSource.Columns.Add(new DataColumn("DEVICENM", typeof(string)));
                    dtSource.Columns.Add(new DataColumn("DIFF", typeof(string)));

                    dtTarget = ((InputConfigRecieveForm)new InputConfigRecieveForm(Func.ConvStr(deviceCommDM.SiteID), Func.ConvStr(deviceCommDM.LoopID), deviceCommDM.DeviceIDX, filePath)).InitInputConfigDataTable();
                    // The database's rows are taken into the file's layout and types, so that the two merge.
                    dtTarget.Load(new DataSyncDAL().GetInputConfigDB(deviceCommDM.DeviceIDX).CreateDataReader());
                    dtTarget.Columns.Add(new DataColumn("GUBUN", typeof(string)));
                    dtTarget.Columns.Add(new DataColumn("DEVICENM", typeof(string)));
                    dtTarget.Columns.Add(new DataColumn("DIFF", typeof(string)));
                    
                    dtMerge = dataSyncComm.DataTableMerge(dtSource, dtTarget, "INPUTNO");
                    dtMerge = dataSyncComm.SetColValue(dtMerge, "DEVICENM", deviceCommDM.DeviceNm);
                    dtMerge = dataSyncComm.SortColumns(dtMerge, "GUBUN", "DEVICENM");
                    dtMerge = dataSyncComm.DataTableSort(dtMerge, "INPUTNO ASC");
                    dtMerge = dataSyncComm.SetDataSync(dtMerge);
                    
                    dtMerge.TableName = "DT_" + Func.ConvStr(deviceCommDM.DeviceIDX) + "_" + strKey;

                    dtRtn = dtMerge.Copy();
                    if (dsSync.Tables.IndexOf(dtRtn.TableName) > -1)
                    {
                        dsSync.Tables.Remove(dtRtn.TableName);
                    }
                    dsSync.Tables.Add(dtRtn);

                    break;
                // Output settings come from vdo_config.db and are paired and ordered by OUTPUTNO.
                case "7": // 출력설정
                    fileName = string.Format(@"{0}\{1}", filePath, "vdo_config.db");
                    SysVariable.ServerConnectionManager.GetConnection(deviceCommDM.SiteID).IMDCFileReceive(deviceCommDM.LoopID, deviceCommDM.DeviceID, new DeviceProtocol().GetCommType(deviceCommDM.LoopID), fileName);
                    dtSource = ((OutputConfigRecieveForm)new OutputConfigRecieveForm(Func.ConvStr(deviceCommDM.SiteID), Func.ConvStr(deviceCommDM.LoopID), deviceCommDM.DeviceIDX, filePath)).InitOutputConfigDataTable();
                    dtSource = ((OutputConfigRecieveForm)new OutputConfigRecieveForm(Func.ConvStr(deviceCommDM.SiteID), Func.ConvStr(deviceCommDM.LoopID), deviceCommDM.DeviceIDX, filePath)).FillVDOConfigData(dtSource);

                    dtSource.Columns.Add(new DataColumn("GUBUN", typeof(string)));
                    dtSource.Columns.Add(new DataColumn("DEVICENM", typeof(string)));
                    dtSource.Columns.Add(new DataColumn("DIFF", typeof(string)));
                    
                    dtTarget = ((OutputConfigRecieveForm)new OutputConfigRecieveForm(Func.ConvStr(deviceCommDM.SiteID), Func.ConvStr(deviceCommDM.LoopID), deviceCommDM.DeviceIDX, filePath)).InitOutputConfigDataTable();
                    // As for input settings, the database's output rows are loaded into the layout
                    // from the receive form, not used in the shape DataSyncDAL returns.
                    dtTarget.Load(new DataSyncDAL().GetOutputConfigDB(deviceCommDM.DeviceIDX).CreateDataReader());
                    dtTarget.Columns.Add(new DataColumn("GUBUN", typeof(string)));
                    dtTarget.Columns.Add(new DataColumn("DEVICENM", typeof(string)));
                    dtTarget.Columns.Add(new DataColumn("DIFF", typeof(string)));
                    
                    dtMerge = dataSyncComm.DataTableMerge(dtSource, dtTarget, "OUTPUTNO");
                    dtMerge = dataSyncComm.SetColValue(dtMerge, "DEVICENM", deviceCommDM.DeviceNm);
                    dtMerge = dataSyncComm.SortColumns(dtMerge, "GUBUN", "DEVICENM");
                    dtMerge = dataSyncComm.DataTableSort(dtMerge, "OUTPUTNO ASC");
                    dtMerge = dataSyncComm.SetDataSync(dtMerge);
                    
                    // Stored as DT_<device index>_7.
                    dtMerge.TableName = "DT_" + Func.ConvStr(deviceCommDM.DeviceIDX) + "_" + strKey;

                    dtRtn = dtMerge.Copy();
                    if (dsSync.Tables.IndexOf(dtRtn.TableName) > -1)
                    {
                        dsSync.Tables.Remove(dtRtn.TableName);
                    }
                    dsSync.Tables.Add(dtRtn);

                    break;
                // Input and output schedules both come after the single file vdio_ts.db, received
                // once here. The input part is stored with suffix _1 and the output part with _2,
                // and only the _2 table is returned.
                case "8": // 입출력스케쥴
                    fileName = string.Format(@"{0}\{1}", filePath, "vdio_ts.db");
                    SysVariable.ServerConnectionManager.GetConnection(deviceCommDM.SiteID).IMDCFileReceive(deviceCommDM.LoopID, deviceCommDM.DeviceID, new DeviceProtocol().GetCommType(deviceCommDM.LoopID), fileName);
                    // Device schedule rows for inputs come from the input receive form; those for
                    // outputs below come from the output receive form, and both are given the same
                    // Config folder.
                    dtSource = ((InputConfigRecieveForm)new InputConfigRecieveForm(Func.ConvStr(deviceCommDM.SiteID), Func.ConvStr(deviceCommDM.LoopID), deviceCommDM.DeviceIDX, filePath)).InitInputTimeScheduleConfigDataTable();
                    dtSource = ((InputConfigRecieveForm)new InputConfigRecieveForm(Func.ConvStr(deviceCommDM.SiteID), Func.ConvStr(deviceCommDM.LoopID), deviceCommDM.DeviceIDX, filePath)).FillInputTimeScheduleData(dtSource);

                    dtSource.Columns.Add(new DataColumn("GUBUN", typeof(string)));
                    dtSource.Columns.Add(new DataColumn("DEVICENM", typeof(string)));
                    dtSource.Columns.Add(new DataColumn("DIFF", typeof(string)));

                    dtTarget = ((InputConfigRecieveForm)new InputConfigRecieveForm(Func.ConvStr(deviceCommDM.SiteID), Func.ConvStr(deviceCommDM.LoopID), deviceCommDM.DeviceIDX, filePath)).InitInputTimeScheduleConfigDataTable();
                    // The database's schedule rows are loaded into the form's layout, the same way
                    // as for input and output settings.
                    dtTarget.Load(new DataSyncDAL().GetInputTSConfigDB(deviceCommDM.DeviceIDX).CreateDataReader());
                    dtTarget.Columns.Add(new DataColumn("GUBUN", typeof(string)));
                    dtTarget.Columns.Add(new DataColumn("DEVICENM", typeof(string)));
                    dtTarget.Columns.Add(new DataColumn("DIFF", typeof(string)));

                    // Input schedules are paired and ordered by INPUTNO.
                    dtMerge = dataSyncComm.DataTableMerge(dtSource, dtTarget, "INPUTNO");
                    dtMerge = dataSyncComm.SetColValue(dtMerge, "DEVICENM", deviceCommDM.DeviceNm);
                    dtMerge = dataSyncComm.SortColumns(dtMerge, "GUBUN", "DEVICENM");
                    dtMerge = dataSyncComm.DataTableSort(dtMerge, "INPUTNO ASC");
                    dtMerge = dataSyncComm.SetDataSync(dtMerge);
                    
                    dtMerge.TableName = "DT_" + Func.ConvStr(deviceCommDM.DeviceIDX) + "_" + strKey + "_1";

                    dtRtn = dtMerge.Copy();
                    // Copy keeps TableName, so checking dtMerge's name finds the same dsSync entry
                    // that dtRtn's name would.
                    if (dsSync.Tables.IndexOf(dtMerge.TableName) > -1)
                    {
                        dsSync.Tables.Remove(dtRtn.TableName);
                    }
                    dsSync.Tables.Add(dtRtn);


                    // The output half runs with no second file receive, against the Config folder
                    // that vdio_ts.db was received into above.
                    dtSource = ((OutputConfigRecieveForm)new OutputConfigRecieveForm(Func.ConvStr(deviceCommDM.SiteID), Func.ConvStr(deviceCommDM.LoopID), deviceCommDM.DeviceIDX, filePath)).InitOutputTimeScheduleConfigDataTable();
                    dtSource = ((OutputConfigRecieveForm)new OutputConfigRecieveForm(Func.ConvStr(deviceCommDM.SiteID), Func.ConvStr(deviceCommDM.LoopID), deviceCommDM.DeviceIDX, filePath)).FillOutputTimeScheduleData(dtSource);

                    dtSource.Columns.Add(new DataColumn("GUBUN", typeof(string)));
                    dtSource.Columns.Add(new DataColumn("DEVICENM", typeof(string)));
                    dtSource.Columns.Add(new DataColumn("DIFF", typeof(string)));

                    dtTarget = ((OutputConfigRecieveForm)new OutputConfigRecieveForm(Func.ConvStr(deviceCommDM.SiteID), Func.ConvStr(deviceCommDM.LoopID), deviceCommDM.DeviceIDX, filePath)).InitOutputTimeScheduleConfigDataTable();
                    // The database's output schedules are read by device index into the output
                    // form's layout.
                    dtTarget.Load(new DataSyncDAL().GetOutputTSConfigDB(deviceCommDM.DeviceIDX).CreateDataReader());
                    dtTarget.Columns.Add(new DataColumn("GUBUN", typeof(string)));
                    dtTarget.Columns.Add(new DataColumn("DEVICENM", typeof(string)));
                    dtTarget.Columns.Add(new DataColumn("DIFF", typeof(string)));

                    // Output schedules are paired and ordered by OUTPUTNO and stored as, for
                    // example, DT_12_8_2.
                    dtMerge = dataSyncComm.DataTableMerge(dtSource, dtTarget, "OUTPUTNO");
                    dtMerge = dataSyncComm.SetColValue(dtMerge, "DEVICENM", deviceCommDM.DeviceNm);
                    dtMerge = dataSyncComm.SortColumns(dtMerge, "GUBUN", "DEVICENM");
                    dtMerge = dataSyncComm.DataTableSort(dtMerge, "OUTPUTNO ASC");
                    dtMerge = dataSyncComm.SetDataSync(dtMerge);
                    
                    dtMerge.TableName = "DT_" + Func.ConvStr(deviceCommDM.DeviceIDX) + "_" + strKey + "_2";

                    dtRtn = dtMerge.Copy();
                    if (dsSync.Tables.IndexOf(dtMerge.TableName) > -1)
                    {
                        dsSync.Tables.Remove(dtRtn.TableName);
                    }
                    dsSync.Tables.Add(dtRtn);

                    break;
                // Forced open and lock settings come from force_door_config.db.
                case "10": // 강제개방/봉쇄
                    fileName = string.Format(@"{0}\{1}", filePath, "force_door_config.db");
                    SysVariable.ServerConnectionManager.GetConnection(deviceCommDM.SiteID).IMDCFileReceive(deviceCommDM.LoopID, deviceCommDM.DeviceID, new DeviceProtocol().GetCommType(deviceCommDM.LoopID), fileName);
                    dtSource = ((DoorConfigRecieveForm)new DoorConfigRecieveForm(Func.ConvStr(deviceCommDM.SiteID), Func.ConvStr(deviceCommDM.LoopID), deviceCommDM.DeviceIDX, filePath)).InitForceDoorConfigDataTable();
                    dtSource = ((DoorConfigRecieveForm)new DoorConfigRecieveForm(Func.ConvStr(deviceCommDM.SiteID), Func.ConvStr(deviceCommDM.LoopID), deviceCommDM.DeviceIDX, filePath)).FillForceDoorConfigData(dtSource);

                    dtSource.Columns.Add(new DataColumn("GUBUN", typeof(string)));
                    dtSource.Columns.Add(new DataColumn("DEVICENM", typeof(string)));
                    dtSource.Columns.Add(new DataColumn("DIFF", typeof(string)));

                    dtTarget = ((DoorConfigRecieveForm)new DoorConfigRecieveForm(Func.ConvStr(deviceCommDM.SiteID), Func.ConvStr(deviceCommDM.LoopID), deviceCommDM.DeviceIDX, filePath)).InitForceDoorConfigDataTable();
                    // The database side is read by device index and used as DataSyncDAL returns
                    // it.
                    dtTarget = new DataSyncDAL().GetForceDoorConfigDB(deviceCommDM.DeviceIDX);
                    dtTarget.Columns.Add(new DataColumn("GUBUN", typeof(string)));
                    dtTarget.Columns.Add(new DataColumn("DEVICENM", typeof(string)));
                    dtTarget.Columns.Add(new DataColumn("DIFF", typeof(string)));
                    
                    // These rows are paired and ordered by INPUTNO.
                    dtMerge = dataSyncComm.DataTableMerge(dtSource, dtTarget, "INPUTNO");
                    dtMerge = dataSyncComm.SetColValue(dtMerge, "DEVICENM", deviceCommDM.DeviceNm);
                    dtMerge = dataSyncComm.SortColumns(dtMerge, "GUBUN", "DEVICENM");
                    dtMerge = dataSyncComm.DataTableSort(dtMerge, "INPUTNO ASC");
                    dtMerge = dataSyncComm.SetDataSync(dtMerge);
                    
                    dtMerge.TableName = "DT_" + Func.ConvStr(deviceCommDM.DeviceIDX) + "_" + strKey;

                    dtRtn = dtMerge.Copy();
                    if (dsSync.Tables.IndexOf(dtRtn.TableName) > -1)
                    {
                        dsSync.Tables.Remove(dtRtn.TableName);
                    }
                    dsSync.Tables.Add(dtRtn);

                    break;
                // Keys with no case receive nothing and leave every table in dsSync as it was.
                default:
                    break;
            }

            // Either the last table added to dsSync for this key, or, for a key with no case, the
            // caller's table copied without GUBUN, DEVICENM and DIFF.
            return dtRtn;
        }
        #endregion
    }
}
