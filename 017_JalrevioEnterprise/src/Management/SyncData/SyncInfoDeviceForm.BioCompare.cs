/*
 * Collects biometric data for the devices checked in a device tree, and loads the system settings
 * for one device. CompDataB walks the tree depth first, handling a node's children before the node
 * itself. For every checked node it builds a table with CreateDataTableB and merges its rows into
 * one shared result table. GetSystemIniInfo fills ReceiveSystemInformationData with the device's
 * identifiers and with values read from _systemIniConfig.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

using Infragistics.Win;
using Infragistics.Win.UltraWinTree;

using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Setting;
using Jalrevio.Enterprise.Management.InitDevice;
using Infragistics.Win.UltraWinListView;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Management.SyncData
{
    public partial class SyncInfoDeviceForm : BaseChildAuthActionForm
    {
        /// <summary>
        /// Returns the same dtRtn it was given. Recursive calls pass that table along, so rows from
        /// checked nodes at any depth build up in it; an empty collection returns it unchanged.
        /// </summary>
        private DataTable CompDataB(TreeNodesCollection trCol, UltraListView uLst, DataTable dtRtn)
        {
            DataTable dtTemp = dtRtn.Clone();

            foreach (UltraTreeNode un in trCol)
            {
                // Because children are merged before their parent, a checked child's rows land
                // ahead of its checked parent's rows.
                if (un.Nodes.Count > 0) { dtTemp = CompDataB(un.Nodes, uLst, dtRtn); }

                // This cast runs for every node, checked or not, and throws if a Tag holds some
                // other non-null type.
                DeviceCommDM pDeviceInfoModel = (DeviceCommDM)un.Tag;   

                if (un.CheckedState == CheckState.Checked)
                {
                    {
                        // Each checked node starts from a new table from
                        // InitializeGridBioDataTable, so no rows carry over from another device.
                        dtTemp = CreateDataTableB(pDeviceInfoModel, InitializeGridBioDataTable());
                        dtRtn.Merge(dtTemp);
                        // The result ends up with the name of the last table merged.
                        dtRtn.TableName = dtTemp.TableName;
                    }
                }
            }
            return dtRtn;
        }

        private void GetSystemIniInfo(DeviceCommDM deviceCommDM)
        {
            // The identifiers come from the device model; the other values are read from the INI
            // sections below.
            ReceiveSystemInformationData.SiteID = deviceCommDM.SiteID;
            ReceiveSystemInformationData.LoopID = deviceCommDM.LoopID;
            ReceiveSystemInformationData.DeviceIDX = deviceCommDM.DeviceIDX;

            ReceiveSystemInformationData.UDPMode = _systemIniConfig.Read("SYSTEM INFO", "P2P COMMUNICATION MODE");//동시통신방식
            ReceiveSystemInformationData.PoolingType = _systemIniConfig.Read("SYSTEM INFO", "COMMUNICATION TYPE");//기본통신방식
            ReceiveSystemInformationData.ServerMode = _systemIniConfig.Read("SYSTEM INFO", "CONNECTION MODE");//IP통신방식
            ReceiveSystemInformationData.Version = _systemIniConfig.Read("SYSTEM INFO", "VERSION");//소스버전
            ReceiveSystemInformationData.ControllName = _systemIniConfig.Read("SYSTEM INFO", "DEVICE NAME");//장치명
            ReceiveSystemInformationData.ArmCode = _systemIniConfig.Read("ARM", "ARM CODE");//경계코드
            ReceiveSystemInformationData.DisarmCode = _systemIniConfig.Read("ARM", "DISARM CODE");//경계해제코드
            ReceiveSystemInformationData.ForceDelay = _systemIniConfig.Read("OVERTIME DOOR OPEN DELAY", "DELAY TIME");//개문 지연 시간            
            ReceiveSystemInformationData.ServerIP = _systemIniConfig.Read("COMMUNICATION SERVER", "IP");//통신 Server IP
            ReceiveSystemInformationData.ServerPort = _systemIniConfig.Read("COMMUNICATION SERVER", "PORT");//통신 Server PORT
            ReceiveSystemInformationData.Com1BaudRate = _systemIniConfig.Read("COM1", "BAUD RATE");//COM1
            ReceiveSystemInformationData.Com2BaudRate = _systemIniConfig.Read("COM2", "BAUD RATE");//COM2
            ReceiveSystemInformationData.OutputTime = _systemIniConfig.Read("TIME UNIT", "OUTPUT TIME UNIT");//출력시간        
        }

    }
}
