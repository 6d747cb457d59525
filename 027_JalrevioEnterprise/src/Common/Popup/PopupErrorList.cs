using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Functions.Data;
using Convert = System.Convert;
using Jalrevio.Forms;
using Jalrevio.Forms.StarControls;
using Jalrevio.Functions;
using Jalrevio.Functions.Form;
using Jalrevio.Functions.Form.DisplayLayout;
using Jalrevio.Localization;
using System.Collections.Generic;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise.Functions.Control;

namespace Jalrevio.Enterprise.Common.Popup
{
    using Func = Jalrevio.Functions.Func;

	public class PopupErrorList : BaseForm
	{
        

        #region Private Field
        /// <summary>
        /// Only the 'PICPSN' photo is read. The send code uses the first row.
        /// </summary>
        private const String _selPscPhoto = 
            " SELECT PSPPHOTO FROM C_PSN_CARDHOLDER_PHOTO WHERE PHOTOTYPE = 'PICPSN' AND PSNID = ? ";

        /// <summary>
        /// Returns the finger templates of every active card of the person, ordered by slot code.
        /// The GROUP BY removes duplicate rows when the person has several cards.
        /// </summary>
        private const String _selFingerPrintDataInSearch =
              "   SELECT  POCODE,CODE,CODEVALUE \r\n" +
              "                                                                FROM C_PSN_CARDHOLDER_CARD_CONFIG \r\n" +
              "                                                                WHERE PSCID IN \r\n" +
              "                                                                (SELECT A.PSCID\r\n" +
              "                                                                FROM C_PSN_CARDHOLDER_CARD A\r\n" +
              "                                                                JOIN AC_PSN_CARDHOLDER_CARD B ON A.PSCID = B.PSCID\r\n" +
              "                                                                WHERE A.PSNID = ? AND B.PSCUSE = 1 \r\n" +
              "                                                                AND POCODE IN ('FINGERDATA1','FINGERDATA2','FINGERDATA3','FINGERDATA4','FINGERDATA5'))\r\n" +
              "                                                                GROUP BY POCODE,CODE,CODEVALUE\r\n" +
              "                                                                ORDER BY POCODE\r\n" +
              "                                                            ";
        
        /// <summary>
        /// Finger rows with the slot code without a number, kept apart from FINGERDATA1 to
        /// FINGERDATA5.
        /// </summary>
        private const String _selExistFingerDataOld =
            " SELECT PSCID,POCODE,CODE,CODEVALUE\r\n" +
            "                                                         FROM C_PSN_CARDHOLDER_CARD_CONFIG\r\n" +
            "                                                         WHERE POCODE = 'FINGERDATA'\r\n" +
            "                                                       ";

        private const String _delExistFingerDataOld =
            " DELETE FROM C_PSN_CARDHOLDER_CARD_CONFIG WHERE PSCID = ? AND POCODE = ? ";
        
        /// <summary>
        /// The {0} slots take a language column name, so the values are formatted into the text
        /// rather than bound.
        /// </summary>
        private const string _selPsnCardInfo =
            @" 
            SELECT PSNNAME AS PSCNM, PSNNO AS PSCNO,
                   A.PSCCARDTYPE AS PSCCARDTYPECODE,C.{0} AS PSCCARDTYPE,
                   A.PSCCARDNO,B.PSCPASSWORD,B.PSCCARDMODE AS PSCCARDMODECODE,
                   D.{0} AS PSCCARDMODE,A.ACCESSGROUPID,G.ACGNAME AS ACCESSGROUPNAME,
                   A.PSCISSUEDATE, CONVERT(VARCHAR(5), A.PSCISSUEDATE, 114) AS PSCISSUETIME,
                   A.PSCRETURNDATE, CONVERT(VARCHAR(5), A.PSCRETURNDATE, 114) AS PSCRETURNTIME,
                   B.PSCAVAILABLE,
                   B.PSCSTARTDATE, CONVERT(VARCHAR(5), B.PSCSTARTDATE, 114) AS PSCSTARTTIME,
                   B.PSCENDDATE, CONVERT(VARCHAR(5), B.PSCENDDATE, 114) AS PSCENDTIME,
                   B.PSCLOSS,B.PSCLOSSDATE, CONVERT(VARCHAR(5), B.PSCLOSSDATE, 114) AS PSCLOSSTIME,
                   B.PSCUSE,(SELECT CMPNAME FROM C_PSN_COMPANY WHERE CMPID = H.CMPID) CMPNM,
                   A.PSCDESCRIPTION,A.PSCID,
                   (SELECT CODEVALUE FROM C_PSN_CARDHOLDER_CARD_CONFIG WHERE PSCID = A.PSCID AND POCODE = '{1}' AND CODE = 'B') BIOUSE,A.PSNID
              FROM C_PSN_CARDHOLDER_CARD A 
              LEFT OUTER JOIN AC_PSN_CARDHOLDER_CARD B 
                ON A.PSNID = B.PSNID AND A.PSCID = B.PSCID 
              LEFT OUTER JOIN C_SYS_OPTION_D_LIST C 
                ON C.OPTIONCODEM = 'CHOption' AND C.OPTIONCODED = 'CardType' 
               AND A.PSCCARDTYPE = C.OPTIONLISTCD
              LEFT OUTER JOIN C_SYS_OPTION_D_LIST D
                ON D.OPTIONCODEM = 'CHOption' AND D.OPTIONCODED = 'CardMode' 
               AND B.PSCCARDMODE = D.OPTIONLISTCD
              LEFT OUTER JOIN SA_ACC_ACCESSGROUP G 
                ON A.ACCESSGROUPID = G.ACGID
	          LEFT OUTER JOIN C_PSN_CARDHOLDER H
                ON A.PSNID = H.PSNID
             WHERE A.PSCID = ?
            ";

        /// <summary>
        /// MAX turns zero rows into a single null, and ConvInt then converts it.
        /// </summary>
        private const string _getSiteID =
            @" 
            SELECT MAX(SITEID) AS SITEID
            FROM   T_SYS_DEVICE
            WHERE  DEVICEIDX = ?
            ";

        private const string _getLoopID =
            @" 
            SELECT MAX(LOOPID) AS LOOPID
            FROM   T_SYS_DEVICE
            WHERE  DEVICEIDX = ?
            ";
        
        /// <summary>
        /// One row per distinct card with this number. Reader1..4 count how many of the card's
        /// access-group doors on this device belong to each reader, and TimeSchedule1..4 give the
        /// schedule for each.
        /// </summary>
        private const string _selPscCardInfoTransOne =
            @"   
                                             SELECT  DISTINCT
                                                     AA.PSCCARDNO
			                                        ,LEN(AA.PSCCARDNO) AS PSCCARDNO_LEN
                                                    ,AA.PSCPASSWORD		
                                                    ,AA.ACCESSGROUPID		
                                                    ,AA.PSCID		
                                                    ,AA.PSNID									
			                                        ,ISNULL((SELECT CODEVALUE FROM C_PSN_CARDHOLDER_CARD_CONFIG WHERE POCODE = 'RDMODE1' AND PSCID = AA.PSCID),'0') AS RDMODE1
			                                        ,ISNULL((SELECT CODEVALUE FROM C_PSN_CARDHOLDER_CARD_CONFIG WHERE POCODE = 'RDMODE2' AND PSCID = AA.PSCID),'0') AS RDMODE2
			                                        ,AA.PSCCARDMODE
			                                        ,AA.PSCOUTPUTLEVEL
			                                        ,(SELECT CODEVALUE FROM C_PSN_CARDHOLDER_CARD_CONFIG WHERE POCODE = 'BIOUSE' AND PSCID = AA.PSCID) AS FINGER_USE
                                                    ,(SELECT CODEVALUE FROM C_PSN_CARDHOLDER_CARD_CONFIG WHERE POCODE = 'FINGERDATA' AND PSCID = AA.PSCID) AS FINGERDATA
                                                    -- [V2.02.01][2013.07.25] MAC1000/MAC2000 추가 START
                                                    ,(SELECT COUNT(CODEVALUE) FROM C_PSN_CARDHOLDER_CARD_CONFIG WHERE POCODE IN ( 'FINGERDATA1','FINGERDATA2','FINGERDATA3','FINGERDATA4','FINGERDATA5') AND PSCID = AA.PSCID ) AS FINGERDATACOUNT
                                                    -- [V2.02.01][2013.07.25] MAC1000/MAC2000 추가 END
			                                        ,	(SELECT     COUNT(*)
			                                        FROM         SA_ACC_AccessGroupDoor 
			                                        INNER JOIN  T_SYS_Device_DR_RD ON (SA_ACC_AccessGroupDoor.DeviceIDX = T_SYS_Device_DR_RD.DeviceIDX AND SA_ACC_AccessGroupDoor.DoorID = T_SYS_Device_DR_RD.DoorID)
			                                        WHERE SA_ACC_AccessGroupDoor.ACGID = AA.ACCESSGROUPID AND SA_ACC_AccessGroupDoor.DeviceIDX = {0} AND T_SYS_Device_DR_RD.ReaderID = 1) AS Reader1						
			                                        ,	(SELECT     SA_ACC_AccessGroupDoor.TSCID
			                                        FROM         SA_ACC_AccessGroupDoor 
			                                        INNER JOIN  T_SYS_Device_DR_RD ON (SA_ACC_AccessGroupDoor.DeviceIDX = T_SYS_Device_DR_RD.DeviceIDX AND SA_ACC_AccessGroupDoor.DoorID = T_SYS_Device_DR_RD.DoorID)
			                                        WHERE SA_ACC_AccessGroupDoor.ACGID = AA.ACCESSGROUPID AND SA_ACC_AccessGroupDoor.DeviceIDX = {0} AND T_SYS_Device_DR_RD.ReaderID = 1) AS TimeSchedule1
                                                    ,	(SELECT OptionValue FROM STD_SYS_DR_RD_Option Where DeviceIDX = {0} AND ReaderID = 1 AND OptionCode = 'BioReader') as Reader1_Bio

                                                    ,	(SELECT     COUNT(*)
			                                        FROM         SA_ACC_AccessGroupDoor 
			                                        INNER JOIN  T_SYS_Device_DR_RD ON (SA_ACC_AccessGroupDoor.DeviceIDX = T_SYS_Device_DR_RD.DeviceIDX AND SA_ACC_AccessGroupDoor.DoorID = T_SYS_Device_DR_RD.DoorID)
			                                        WHERE SA_ACC_AccessGroupDoor.ACGID = AA.ACCESSGROUPID AND SA_ACC_AccessGroupDoor.DeviceIDX = {0} AND T_SYS_Device_DR_RD.ReaderID = 2) AS Reader2						
			                                        ,	(SELECT     SA_ACC_AccessGroupDoor.TSCID
			                                        FROM         SA_ACC_AccessGroupDoor 
			                                        INNER JOIN  T_SYS_Device_DR_RD ON (SA_ACC_AccessGroupDoor.DeviceIDX = T_SYS_Device_DR_RD.DeviceIDX AND SA_ACC_AccessGroupDoor.DoorID = T_SYS_Device_DR_RD.DoorID)
			                                        WHERE SA_ACC_AccessGroupDoor.ACGID = AA.ACCESSGROUPID AND SA_ACC_AccessGroupDoor.DeviceIDX = {0} AND T_SYS_Device_DR_RD.ReaderID = 2) AS TimeSchedule2
                                                    ,	(SELECT OptionValue FROM STD_SYS_DR_RD_Option Where DeviceIDX = {0} AND ReaderID = 2 AND OptionCode = 'BioReader') as Reader2_Bio

                                                    ,	(SELECT     COUNT(*)
			                                        FROM         SA_ACC_AccessGroupDoor 
			                                        INNER JOIN  T_SYS_Device_DR_RD ON (SA_ACC_AccessGroupDoor.DeviceIDX = T_SYS_Device_DR_RD.DeviceIDX AND SA_ACC_AccessGroupDoor.DoorID = T_SYS_Device_DR_RD.DoorID)
			                                        WHERE SA_ACC_AccessGroupDoor.ACGID = AA.ACCESSGROUPID AND SA_ACC_AccessGroupDoor.DeviceIDX = {0} AND T_SYS_Device_DR_RD.ReaderID = 3) AS Reader3						
			                                        ,	(SELECT     SA_ACC_AccessGroupDoor.TSCID
			                                        FROM         SA_ACC_AccessGroupDoor 
			                                        INNER JOIN  T_SYS_Device_DR_RD ON (SA_ACC_AccessGroupDoor.DeviceIDX = T_SYS_Device_DR_RD.DeviceIDX AND SA_ACC_AccessGroupDoor.DoorID = T_SYS_Device_DR_RD.DoorID)
			                                        WHERE SA_ACC_AccessGroupDoor.ACGID = AA.ACCESSGROUPID AND SA_ACC_AccessGroupDoor.DeviceIDX = {0} AND T_SYS_Device_DR_RD.ReaderID = 3) AS TimeSchedule3
                                                    ,	(SELECT OptionValue FROM STD_SYS_DR_RD_Option Where DeviceIDX = {0} AND ReaderID = 3 AND OptionCode = 'BioReader') as Reader3_Bio

                                                    ,	(SELECT     COUNT(*)
			                                        FROM         SA_ACC_AccessGroupDoor 
			                                        INNER JOIN  T_SYS_Device_DR_RD ON (SA_ACC_AccessGroupDoor.DeviceIDX = T_SYS_Device_DR_RD.DeviceIDX AND SA_ACC_AccessGroupDoor.DoorID = T_SYS_Device_DR_RD.DoorID)
			                                        WHERE SA_ACC_AccessGroupDoor.ACGID = AA.ACCESSGROUPID AND SA_ACC_AccessGroupDoor.DeviceIDX = {0} AND T_SYS_Device_DR_RD.ReaderID = 4) AS Reader4						
			                                        ,	ISNULL((SELECT     SA_ACC_AccessGroupDoor.TSCID
			                                        FROM         SA_ACC_AccessGroupDoor 
			                                        INNER JOIN  T_SYS_Device_DR_RD ON (SA_ACC_AccessGroupDoor.DeviceIDX = T_SYS_Device_DR_RD.DeviceIDX AND SA_ACC_AccessGroupDoor.DoorID = T_SYS_Device_DR_RD.DoorID)
			                                        WHERE SA_ACC_AccessGroupDoor.ACGID = AA.ACCESSGROUPID AND SA_ACC_AccessGroupDoor.DeviceIDX = {0} AND T_SYS_Device_DR_RD.ReaderID = 4),0) AS TimeSchedule4
                                                    ,	(SELECT OptionValue FROM STD_SYS_DR_RD_Option Where DeviceIDX = {0} AND ReaderID = 4 AND OptionCode = 'BioReader') as Reader4_Bio

                                                    ,   AA.PSNNAME_LX_YN
                                                    ,   AA.PSNNAME_LX_NM
                                                    ,   AA.PSCLOSS
                                                    ,   AA.PSCUSE
                                                    -- [V2.02.01][2013.07.25] MAC1000/MAC2000 추가 START
                                                    ,   (SELECT CODEVALUE FROM C_PSN_CARDHOLDER_FACE WHERE PSCID = AA.PSCID AND CODE = 'ISUSE') AS FACEISUSE
                                                    ,   (SELECT CODEVALUE FROM C_PSN_CARDHOLDER_FACE WHERE PSCID = AA.PSCID AND CODE = 'FACE') AS FACEDATA
                                                    ,   (SELECT COUNT(PSNID) FROM C_PSN_CARDHOLDER_PHOTO WHERE PSNID = AA.PSNID AND PHOTOTYPE = 'PICPSN') AS PHOTOIMAGEUSE
                                                    ,   (SELECT PSPPHOTOLENGTH FROM C_PSN_CARDHOLDER_PHOTO WHERE PSNID = AA.PSNID AND PHOTOTYPE = 'PICPSN') AS PHOTOSIZE
                                                    ,   (SELECT PSPEXTENTION FROM C_PSN_CARDHOLDER_PHOTO WHERE PSNID = AA.PSNID AND PHOTOTYPE = 'PICPSN') AS PHOTOEXTENTION
                                                    -- [V2.02.01][2013.07.25] MAC1000/MAC2000 추가 END
                                                    ,   AA.PSCAVAILABLE
                                                    ,   AA.PSCSTARTDATE
                                                    ,   AA.PSCENDDATE
                                                    -- [V2.02.01][2013.07.25] MAC1000/MAC2000 추가 START
                                                    ,   AA.PSNNAME
                                                    -- [V2.02.01][2013.07.25] MAC1000/MAC2000 추가 END
                                    /*********[V2.00.00][2011.07.12] 엘리베이터기능추가(카드정보 송신 장비에 ELEVATOR-384 추가)  START *****/
                                                    ,   AA.LIFTGROUPID
                                    /*********[V2.00.00][2011.07.12] 엘리베이터기능추가(카드정보 송신 장비에 ELEVATOR-384 추가)  END *****/
                                            FROM
                                            (
                                                            SELECT   A.PSCCARDNO
                                                                    ,B.PSCPASSWORD		
                                                                    ,A.ACCESSGROUPID		
                                                                    ,A.PSCID		
                                                                    ,A.PSNID
				                                                    ,B.PSCCARDMODE
			                                                        ,B.PSCOUTPUTLEVEL                                                            
                                                                    ,C.PSNNAME_LX_YN
                                                                    ,C.PSNNAME_LX_NM
                                                                    ,B.PSCLOSS
                                                                    ,B.PSCUSE
                                                                    ,B.PSCAVAILABLE
                                                                    ,B.PSCSTARTDATE
                                                                    ,B.PSCENDDATE
                                             /*********[V2.00.00][2011.07.12] 엘리베이터기능추가(카드정보 송신 장비에 ELEVATOR-384 추가)  START *****/
                                                                    ,B.LIFTGROUPID
                                             /*********[V2.00.00][2011.07.12] 엘리베이터기능추가(카드정보 송신 장비에 ELEVATOR-384 추가)  END *****/
                                                                    -- [V2.02.01][2013.07.25] MAC1000/MAC2000 추가 START
                                                                    ,C.PSNNAME
                                                                    -- [V2.02.01][2013.07.25] MAC1000/MAC2000 추가 END
                                                            FROM C_PSN_CARDHOLDER_CARD A 
                                                            LEFT OUTER JOIN AC_PSN_CARDHOLDER_CARD B ON (A.PSNID = B.PSNID AND A.PSCID = B.PSCID)
                                                            LEFT OUTER JOIN C_PSN_CARDHOLDER       C ON (A.PSNID = C.PSNID)

                                                            WHERE A.PSCCARDNO = ?
                                            ) AA
                            ";

        /// <summary>
        /// The lift group filter is on the joined group table. Devices with ACTIVE equal to 0 are
        /// excluded.
        /// </summary>
        private const string _selLiftDeviceCreate =
 @" SELECT SLD.LIFTID,TSCID,TSD.DEVICETYPE,TSD.DEVICENAME,TSD.SITEID,TSD.LOOPID,TSD.DEVICEID,SLD.DEVICEIDX
                                                    FROM SA_LIFT_DEVICE SLD
                                                    LEFT OUTER JOIN T_SYS_DEVICE TSD  ON SLD.DEVICEIDX = TSD.DEVICEIDX
                                                    LEFT OUTER JOIN SA_LIFT_GROUP_OUTPUT SLGO ON  SLD.LIFTID = SLGO.LIFTID
                                                    LEFT OUTER JOIN SA_LIFT_GROUP SLG ON SLGO.LIFTGROUPID = SLG.LIFTGROUPID
                                                    WHERE SLD.DEVICEIDX IN 
                                                    (SELECT DEVICEIDX FROM T_SYS_DEVICE WHERE SITEID = ? AND LOOPID = ? AND DEVICEID = ?
                                                    ) AND TSD.ACTIVE <> 0 AND SLG.LIFTGROUPID = ?
                                                    GROUP BY SLD.LIFTID,TSCID,TSD.DEVICETYPE,TSD.DEVICENAME,TSD.SITEID,TSD.LOOPID,TSD.DEVICEID,SLD.DEVICEIDX ";

        /// <summary>
        /// OPT is 1 for an output whose floor belongs to the lift group on this lift and device,
        /// and 0 otherwise. Rows come ordered by output number for Func.LiftOutputString.
        /// </summary>
        private const string _selLiftOutput =
 @" SELECT DISTINCT LO.OUTPUTNO,LO.BLFID,
                                                 CASE WHEN LO.BLFID in (SELECT BLFID
         FROM   SA_LIFT_GROUP_OUTPUT 
         WHERE  LIFTGROUPID = ?
         AND    LIFTID = ?
         AND    BLFID IN (SELECT BLFID
              FROM   SA_LIFT_OUTPUT
              WHERE  LIFTID = ? AND DEVICEIDX = ?)) THEN 1 ELSE 0 END OPT
                                                 FROM SA_LIFT_OUTPUT LO 
                                                 JOIN SA_LIFT_DEVICE_OUT LD ON LD.DEVICEIDX = LO.DEVICEIDX
                                                 WHERE LIFTID = ? AND LO.DEVICEIDX = ?
                                                 GROUP BY LO.OUTPUTNO,LO.BLFID,LO.BLFID
                                                 ORDER BY OUTPUTNO ";
        #endregion


        #region Vistual Objects
        
        private IContainer components;
        private TableLayoutPanel tableLayoutPanel1;
        private Infragistics.Win.Misc.UltraButton btnSend;
        private Infragistics.Win.Misc.UltraButton btnClose;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridDevice;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tab2;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabDevice;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabCardHolder;
        private UltraGrid gridCardHolder;
        private Titler ttlPopupErr;
        #endregion

        #region Private Field
        /// <summary>
        /// Static counters shared across instances. LogMessageSetting and the send handler update
        /// them.
        /// </summary>
        private static int iErrCnt;
        private static int iScsCnt;
        /// <summary>
        /// Rows with at least one failed send in the current run.
        /// </summary>
        private List<UltraGridRow> _failedRows = new List<UltraGridRow>();
        /// <summary>
        /// 1 means device mode and 2 means card mode. getSendMaxValue and ClearGrid return nothing
        /// for any other value, while the send handler treats it as card mode.
        /// </summary>
        private int _Gubun;
        /// <summary>
        /// Assigned nowhere in this class.
        /// </summary>
        private string[] arr_strFingerDataCodeValue;
        #endregion

        #region Dll Functions

        /// <summary>
        /// Native converter called for each template. The struct sizes below must match the fixed
        /// buffers it expects.
        /// </summary>
        [DllImport("NGNConvDll.dll")]
        extern static IntPtr NGN_ConvertToSDKTemplate(ref NGN_FDA_TEMPLATE pFDATemplate, ref NGN_TEMPLATE pTemplate);

        [DllImport("NGNConvDll.dll")]
        extern static IntPtr NGN_ConvertToFDATemplate(ref NGN_TEMPLATE pTemplate, ref NGN_FDA_TEMPLATE pFIMTemplate);

        public struct NGN_FDA_TEMPLATE
        {
            /// <summary>
            /// Marshalled as exactly 400 bytes. A shorter managed array fails marshalling, and a
            /// longer one is not accepted.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 400)]
            public byte[] FDATemplate;
        }

        public struct NGN_TEMPLATE
        {
            /// <summary>
            /// SDK template buffer marshalled as exactly 500 bytes.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 500)]
            public byte[] Template;
        }

        /// <summary>
        /// Parallel arrays: index k in every field describes the same lift device.
        /// </summary>
        public struct stLiftInfo
        {
            public int[] liftId;
            public string[] tscId;
            public string[] output;
            public string[] deviceName;
            public string[] siteId;
            public string[] loopId;
            public string[] deviceId;
        }

        /// <summary>
        /// Refilled by EncryptBioData2DeviceWithMac1000 for each person and read right after by the
        /// send loop.
        /// </summary>
        private Dictionary<string, string> dic2MacIndexFpData = new Dictionary<string, string>();
        #endregion

        #region Constructors and Destructor
        
        /// <summary>
        /// gubun 1 groups the failed rows by device, with card holders underneath. Any other value
        /// groups them by card, with devices underneath. The grids for both modes are built either
        /// way.
        /// </summary>
        public PopupErrorList(List<ErrorListDM> errList, int gubun)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            _Gubun = gubun;
            btnClose.Click += new System.EventHandler(this.btnClose_Click);
            btnSend.Click += new System.EventHandler(this.btnSend_Click);
            MenuId = "Cmn_ErrorList";
            // Both grid schemas must exist before either Fill method runs, because the Fill
            // methods cast DataSource to DataSet.
            InitializeForFirst();
            if (gubun == 1)
            {
                tab2.SelectedTab = tab2.Tabs[0];
                FillGridDevice(errList);
            }
            else
            {
                tab2.SelectedTab = tab2.Tabs[1];
                FillGridCardHolder(errList);
            }
		}

        /// <summary>
        /// Only designer components are disposed; the base form disposes the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabDevice = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridDevice = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraTabCardHolder = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.gridCardHolder = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tab2 = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.btnSend = new Infragistics.Win.Misc.UltraButton();
            this.btnClose = new Infragistics.Win.Misc.UltraButton();
            this.ttlPopupErr = new Jalrevio.Forms.StarControls.Titler();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            this.ultraTabDevice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDevice)).BeginInit();
            this.ultraTabCardHolder.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCardHolder)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tab2)).BeginInit();
            this.tab2.SuspendLayout();
            this.SuspendLayout();
            // 
            // _tbrManager
            // 
            this._tbrManager.MenuSettings.ForceSerialization = true;
            this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _pnlBase
            // 
            this._pnlBase.Controls.Add(this.tableLayoutPanel1);
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(928, 607);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 27);
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1,
            this.tableLayoutPanel1});
            this.tabctrlBase.Size = new System.Drawing.Size(928, 607);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // ultraTabDevice
            // 
            this.ultraTabDevice.Controls.Add(this.gridDevice);
            this.ultraTabDevice.Location = new System.Drawing.Point(0, 0);
            this.ultraTabDevice.Name = "ultraTabDevice";
            this.ultraTabDevice.Size = new System.Drawing.Size(912, 530);
            // 
            // gridDevice
            // 
            this.gridDevice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDevice.Location = new System.Drawing.Point(0, 0);
            this.gridDevice.Name = "gridDevice";
            this.gridDevice.Size = new System.Drawing.Size(912, 530);
            this.gridDevice.TabIndex = 1;
            this.gridDevice.Text = "gridDevice";
            // 
            // ultraTabCardHolder
            // 
            this.ultraTabCardHolder.Controls.Add(this.gridCardHolder);
            this.ultraTabCardHolder.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabCardHolder.Name = "ultraTabCardHolder";
            this.ultraTabCardHolder.Size = new System.Drawing.Size(896, 490);
            // 
            // gridCardHolder
            // 
            this.gridCardHolder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCardHolder.Location = new System.Drawing.Point(0, 0);
            this.gridCardHolder.Name = "gridCardHolder";
            this.gridCardHolder.Size = new System.Drawing.Size(896, 490);
            this.gridCardHolder.TabIndex = 2;
            this.gridCardHolder.Text = "gridCardHolder";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.Controls.Add(this.tab2, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.btnSend, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.btnClose, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.ttlPopupErr, 1, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 5;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 31F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(928, 607);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tab2
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.tab2, 3);
            this.tab2.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tab2.Controls.Add(this.ultraTabDevice);
            this.tab2.Controls.Add(this.ultraTabCardHolder);
            this.tab2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab2.Location = new System.Drawing.Point(8, 39);
            this.tab2.Name = "tab2";
            this.tab2.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tab2.Size = new System.Drawing.Size(912, 530);
            this.tab2.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VisualStudio2005;
            this.tab2.TabIndex = 2;
            ultraTab1.TabPage = this.ultraTabDevice;
            ultraTab1.Text = "tabDevice";
            ultraTab2.TabPage = this.ultraTabCardHolder;
            ultraTab2.Text = "tabCardHolder";
            this.tab2.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2});
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(912, 530);
            // 
            // btnSend
            // 
            this.btnSend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSend.Location = new System.Drawing.Point(686, 575);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(114, 24);
            this.btnSend.TabIndex = 0;
            this.btnSend.Text = "btnSend";
            // 
            // btnClose
            // 
            this.btnClose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClose.Location = new System.Drawing.Point(806, 575);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(114, 24);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "btnClose";
            // 
            // ttlPopupErr
            // 
            this.ttlPopupErr.AutoSize = true;
            this.tableLayoutPanel1.SetColumnSpan(this.ttlPopupErr, 3);
            this.ttlPopupErr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlPopupErr.Location = new System.Drawing.Point(8, 5);
            this.ttlPopupErr.Name = "ttlPopupErr";
            this.ttlPopupErr.Size = new System.Drawing.Size(912, 31);
            this.ttlPopupErr.TabIndex = 3;
            this.ttlPopupErr.Text = "ttlPopupErr";
            // 
            // PopupErrorList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(936, 638);
            this.MinimumSize = new System.Drawing.Size(920, 600);
            this.Name = "PopupErrorList";
            this.Text = "PopupErrorList";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            this.ultraTabDevice.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDevice)).EndInit();
            this.ultraTabCardHolder.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCardHolder)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tab2)).EndInit();
            this.tab2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region Methods
        private void InitializeForFirst()
        {
            InitGridDevice();
            InitGridCardHolder();
        }

        private void InitGridDevice()
        {
            DataSet dsError = new DataSet("DataSet_Err");
            DataTable dtError = new DataTable("DataTable_Device");
            DataTable dtError1 = new DataTable("DataTable_CardHolder");

            //DataTable
            dtError.Columns.Add("DEVICEIDX", typeof(int));
            dtError.Columns.Add("DEVICEID", typeof(int));
            dtError.Columns.Add("DEViCENAME", typeof(string));
            dtError.Columns.Add("DEVICETYPE", typeof(string));
            dtError.Columns.Add("PSCID", typeof(int));
            dtError.Columns.Add("SITEID", typeof(int));
            dtError.Columns.Add("LOOPID", typeof(int));

            dtError1.Columns.Add("PSNID", typeof(int));
            dtError1.Columns.Add("PSNNO", typeof(string));
            dtError1.Columns.Add("PSNNAME", typeof(string));
            dtError1.Columns.Add("CARDNO", typeof(string));
            dtError1.Columns.Add("CMPNAME", typeof(string));
            dtError1.Columns.Add("DEPNAME", typeof(string));
            dtError1.Columns.Add("POSNAME", typeof(string));
            dtError1.Columns.Add("DEVICEIDX", typeof(int));
            dtError1.Columns.Add("PSCID", typeof(int));
            dtError1.Columns.Add("MESSAGE", typeof(string));
            dtError1.Columns.Add("REASON", typeof(string));
            dtError1.Columns.Add("ISSUCCEED", typeof(bool));

            dsError.Tables.Add(dtError);
            dsError.Tables.Add(dtError1);

            //Make relation
            dsError.Relations.Add("DATASET_DEVICEIDX", dsError.Tables[0].Columns["DEVICEIDX"], dsError.Tables[1].Columns["DEVICEIDX"]);

            gridDevice.DataSource = dsError;
            // The Tag arrays give one caption key per column, in column order. They must stay
            // aligned with the Columns.Add calls above.
            gridDevice.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_HiddenObject","Cmn_DeviceAddress", "Cmn_DeviceName",
                "Cmn_DeviceType",
                "Cmn_HiddenObject","Cmn_HiddenObject","Cmn_HiddenObject"};

            gridDevice.DisplayLayout.Bands[1].Tag = new string[] {"Cmn_HiddenObject","Cmn_EmployeeNumber", "Cmn_EmployeeName", "Cmn_CardNo",
                "Cmn_CompanyName", "Cmn_DepartmentName", "Cmn_PositionName","Cmn_HiddenObject","Cmn_HiddenObject",
                "Cmn_Error_message", "Cmn_Reason","Cmn_HiddenObject"};

            // The indexes are column positions within the band. Here they hide DEVICEIDX, PSCID,
            // SITEID and LOOPID.
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(gridDevice, 0, new int[] { 0, 4, 5, 6});
            // These hide PSNID, DEVICEIDX, PSCID, MESSAGE and ISSUCCEED in the child band.
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(gridDevice, 1, new int[] { 0, 7, 8, 9, 11});

            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(gridDevice);

            SetGridComboList(gridDevice, 0);
        }

        private void InitGridCardHolder()
        {
            DataSet dsError = new DataSet("DataSet_Error");
            DataTable dtError1 = new DataTable("DataTable_Header");
            DataTable dtError2 = new DataTable("DataTable_Detail");

            //DataTable
            dtError1.Columns.Add("PSNID", typeof(int));
            dtError1.Columns.Add("PSNNO", typeof(string));
            dtError1.Columns.Add("PSNNAME", typeof(string));
            dtError1.Columns.Add("CARDNO", typeof(string));
            dtError1.Columns.Add("CMPNAME", typeof(string));
            dtError1.Columns.Add("DEPNAME", typeof(string));
            dtError1.Columns.Add("POSNAME", typeof(string));
            dtError1.Columns.Add("DEVICEIDX", typeof(int));
            dtError1.Columns.Add("PSCID", typeof(int));

            dtError2.Columns.Add("DEVICEIDX", typeof(int));
            dtError2.Columns.Add("DEVICEID", typeof(int));
            dtError2.Columns.Add("DEViCENAME", typeof(string));
            dtError2.Columns.Add("DEVICETYPE", typeof(string));
            dtError2.Columns.Add("PSCID", typeof(int));
            dtError2.Columns.Add("MESSAGE", typeof(string));
            dtError2.Columns.Add("REASON", typeof(string));
            dtError2.Columns.Add("SITEID", typeof(int));
            dtError2.Columns.Add("LOOPID", typeof(int));
            dtError2.Columns.Add("ISSUCCEED", typeof(bool));

            dsError.Tables.Add(dtError1);
            dsError.Tables.Add(dtError2);

            //Make relation
            dsError.Relations.Add("DATASET_DEVICEIDX", dsError.Tables[0].Columns["PSCID"], dsError.Tables[1].Columns["PSCID"]);

            gridCardHolder.DataSource = dsError;
            gridCardHolder.DisplayLayout.Bands[0].Tag = new string[] {"Cmn_HiddenObject", "Cmn_EmployeeNumber", "Cmn_EmployeeName", "Cmn_CardNo",
                "Cmn_CompanyName", "Cmn_DepartmentName", "Cmn_PositionName", "Cmn_HiddenObject"};

            gridCardHolder.DisplayLayout.Bands[1].Tag = new string[] {"Cmn_HiddenObject","Cmn_DeviceAddress", "Cmn_DeviceName",
                "Cmn_DeviceType",
                "Cmn_HiddenObject", "Cmn_Error_message", "Cmn_Reason","Cmn_HiddenObject","Cmn_HiddenObject","Cmn_HiddenObject"};

            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(gridCardHolder, 0, new int[] { 0, 7, 8});
            // These hide DEVICEIDX, PSCID, MESSAGE, SITEID, LOOPID and ISSUCCEED in the child
            // band.
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(gridCardHolder, 1, new int[] { 0, 4, 5, 7, 8, 9});

            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(gridCardHolder);

            SetGridComboList(gridCardHolder, 1);
        }

        /// <summary>
        /// gubun here is the band index whose DEVICETYPE column receives the device type combo:
        /// band 0 in device mode, band 1 in card mode.
        /// </summary>
        private void SetGridComboList(UltraGrid grid, int gubun)
        {
            Infragistics.Win.ValueListsCollection lists = grid.DisplayLayout.ValueLists;
            // The collection is cleared so repeated calls do not fail on a duplicate
            // "lstDeviceType" key.
            lists.Clear();

            //Combo - DevType
            Infragistics.Win.ValueList vlist = lists.Add("lstDeviceType");
            DeviceProtocol pro = new DeviceProtocol();

            DataTable dt = pro.GetCommonList("MDT", 0);
            
            for (int i = 0; i <= dt.Rows.Count - 1; i++)
            {
                // Column 0 becomes the stored value and column 1 the text shown in the grid.
                vlist.ValueListItems.Add(dt.Rows[i][0].ToString().Trim(), dt.Rows[i][1].ToString().Trim());
                // Assigning the list inside the loop has the same effect as assigning it once. If
                // GetCommonList returns no rows, the column gets no list.
                grid.DisplayLayout.Bands[gubun].Columns["DEVICETYPE"].ValueList = lists["lstDeviceType"];
            }

        }

        /// <summary>
        /// Turns one device response into a log message and a grid mark, and updates the static
        /// success and error counters.
        /// </summary>
        private List<LocalizableStarMessage> LogMessageSetting(ResponseData responseConfigData, List<LocalizableStarMessage> msgList, string strLangCode, string strPackName, string PackGB, Infragistics.Win.UltraWinGrid.UltraGridRow gridRow)
        {
            LocalizableStarMessage msg;

            // Responses with reason "Reason_NotUsed" are neither counted nor logged, and the row's
            // ISSUCCEED is left as it was.
            if (!(responseConfigData.Reason == "Reason_NotUsed"))
            {
                // An error code of "C" is treated the same as success: it increments the success
                // count and marks the row for removal.
                if (responseConfigData.Succeed || responseConfigData.ErrCode == "C")
                {
                    iScsCnt++;
                    // Setting ISSUCCEED to true is what makes ClearGrid delete this row after the
                    // run. A row that already failed in this run stays false.
                    gridRow.Cells["ISSUCCEED"].Value = !_failedRows.Contains(gridRow);

                    // PackGB "0" selects the unregistration message; any other value selects the
                    // registration message. Every caller here passes "1".
                    if (PackGB == "0")
                        msg = SysVariable.Localizer.GetLocalizableMessage("Info_UnregistrationInfo_Succeed");
                    else
                        msg = SysVariable.Localizer.GetLocalizableMessage("Info_RegistrationInfo_Succeed");

                    msg.AddMessagePiece("@@Value1", strLangCode);
                    msg.AddMessagePiece("@@Value2", strPackName, true);

                    msgList.Add(msg);
                }
                else
                {
                    iErrCnt++;
                    msg = SysVariable.Localizer.GetLocalizableMessage("Err_ConfigSend_Failed", responseConfigData.Reason);

                    msg.AddMessagePiece("@@Value1", strLangCode);
                    msg.AddMessagePiece("@@Value2", strPackName, true);
                    msg.AddMessagePiece("@@Value3", responseConfigData.Reason, true);

                    // The failure reason is shown localized on the row, and each later failure
                    // overwrites it.
                    gridRow.Cells["REASON"].Value = SysVariable.Localizer.GetLocalizedForm(responseConfigData.Reason);
                    gridRow.Cells["ISSUCCEED"].Value = false;
                    _failedRows.Add(gridRow);

                    msgList.Add(msg);
                }
            }
            // The list passed in is returned after appending. Callers assign it back to the same
            // variable.
            return msgList;
        }

        /// <summary>
        /// Rows are grouped by comparing with the previous item only, so errList must be sorted by
        /// DEVICEIDX. A device that appears again after another device gets a second parent row.
        /// </summary>
        private void FillGridDevice(List<ErrorListDM> errList)
        {
            DataSet ds = (DataSet)gridDevice.DataSource;
            // -1 cannot match a real DEVICEIDX, so the first item always creates a parent row.
            int iDevIdx = -1;
            DataRow dr, dr1;

            foreach (ErrorListDM item in errList)
            {
                if (iDevIdx != item.DEVICEIDX)
                {
                    dr = ds.Tables[0].NewRow();
                    dr["DEVICEIDX"] = item.DEVICEIDX;
                    dr["DEVICEID"] = item.DEVICEID;
                    dr["DEViCENAME"] = item.DEVICENAME;
                    dr["DEVICETYPE"] = item.DEVICETYPE;
                    dr["PSCID"] = item.PSCID;
                    // Every new parent runs two scalar queries against T_SYS_DEVICE. The MAX means
                    // a device index with several rows yields the largest site and loop ids.
                    dr["SITEID"] = GetSiteID(item.DEVICEIDX);
                    dr["LOOPID"] = GetLoopID(item.DEVICEIDX);
                    ds.Tables[0].Rows.Add(dr);
                }

                dr1 = ds.Tables[1].NewRow();

                dr1["PSNID"] = item.PSNID;
                dr1["PSNNO"] = item.PSNNO;
                dr1["PSNNAME"] = item.PSNNAME;
                dr1["CARDNO"] = item.CARDNO;
                dr1["CMPNAME"] = item.CMPNAME;
                dr1["DEPNAME"] = item.DEPNAME;
                dr1["POSNAME"] = item.POSNAME;
                dr1["DEVICEIDX"] = item.DEVICEIDX;
                dr1["PSCID"] = item.PSCID;
                dr1["MESSAGE"] = item.ERRMESSAGE;
                dr1["REASON"] = SysVariable.Localizer.GetLocalizedForm(item.REASON);
                // Every row starts as not succeeded. Only LogMessageSetting turns it true.
                dr1["ISSUCCEED"] = false;
                ds.Tables[1].Rows.Add(dr1);

                iDevIdx = item.DEVICEIDX;
            }

        }

        /// <summary>
        /// Same grouping rule as FillGridDevice but keyed on PSCID: errList must be sorted by card
        /// id to get one parent per card.
        /// </summary>
        private void FillGridCardHolder(List<ErrorListDM> errList)
        {
            DataSet ds = (DataSet)gridCardHolder.DataSource;
            int iDevIdx = -1;
            DataRow dr, dr1;

            foreach (ErrorListDM item in errList)
            {
                if (iDevIdx != item.PSCID)
                {
                    dr = ds.Tables[0].NewRow();

                    dr["PSNID"] = item.PSNID;
                    dr["PSNNO"] = item.PSNNO;
                    dr["PSNNAME"] = item.PSNNAME;
                    dr["CARDNO"] = item.CARDNO;
                    dr["CMPNAME"] = item.CMPNAME;
                    dr["DEPNAME"] = item.DEPNAME;
                    dr["POSNAME"] = item.POSNAME;
                    dr["DEVICEIDX"] = item.DEVICEIDX;
                    dr["PSCID"] = item.PSCID;

                    ds.Tables[0].Rows.Add(dr);
                }

                dr1 = ds.Tables[1].NewRow();

                dr1["DEVICEIDX"] = item.DEVICEIDX;
                dr1["DEVICEID"] = item.DEVICEID;
                dr1["DEViCENAME"] = item.DEVICENAME;
                dr1["DEVICETYPE"] = item.DEVICETYPE;
                dr1["PSCID"] = item.PSCID;
                dr1["MESSAGE"] = item.ERRMESSAGE;
                dr1["REASON"] = SysVariable.Localizer.GetLocalizedForm(item.REASON);
                // Here site and loop are stored on each device child row, because in this mode the
                // send loop reads them per device.
                dr1["SITEID"] = GetSiteID(item.DEVICEIDX);
                dr1["LOOPID"] = GetLoopID(item.DEVICEIDX);

                dr1["ISSUCCEED"] = false;
                ds.Tables[1].Rows.Add(dr1);

                iDevIdx = item.PSCID;
            }

        }

        public DataTable GetPsnPhoto(int psnid)
        {
            OleDbParamList p = new OleDbParamList();
            p.Add(new OleDbParameter("p_psnid", OleDbType.Integer)).Value = psnid;

            return SysVariable.QueryHelper.FillDataTable(_selPscPhoto, p);
        }

        public DataTable GetPsnFingerPrintInfoInSearch(int psnid)
        {
            OleDbParamList p = new OleDbParamList();
            p.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = psnid;

            return SysVariable.QueryHelper.FillDataTable(_selFingerPrintDataInSearch, p);
        }

        /// <summary>
        /// Builds one base64 string from the first two finger templates of a person. It takes 400
        /// bytes of each, so the decrypted data is 800 bytes before it is encrypted again.
        /// </summary>
        private String EncryptBioData2DeviceWithOutMac1000(int psnid)
        {
            // As the card-holder send step: a missing second finger or a short template is sent
            // as zero bytes, and no finger rows give an all-zero block.
            return FDATemplate.Join(FDATemplate.CodeValues(this.GetPsnFingerPrintInfoInSearch(psnid)));
        }


        #region [CONVERSION FINGER] BASE64와 FIS 변환 함수

        

        /// <summary>
        /// Fills dic2MacIndexFpData with the index prefix of each finger row mapped to the template
        /// after SDK conversion. The send loop reads the dictionary right after this call.
        /// </summary>
        private void EncryptBioData2DeviceWithMac1000(int psnid)
        {
                DataTable dtFingerInfo = this.GetPsnFingerPrintInfoInSearch(psnid);

            ICM.CTriDES tridesBlue = new ICM.CTriDES();
            string[] Index = new string[dtFingerInfo.Rows.Count];
            string[] fpBaseCode = new string[dtFingerInfo.Rows.Count];
            string strTotalFpData = string.Empty;

            // Every row gets an index and a base string.
            for (int i = 0; i < dtFingerInfo.Rows.Count; i++)
            {
                    strTotalFpData = Jalrevio.Functions.Func.ConvStr(dtFingerInfo.Rows[i]["CODEVALUE"]);
                    fpBaseCode[i] = strTotalFpData.Substring(2, strTotalFpData.Length - 2);  // 2바이트를 제거한 base 64 로 인코딩된 지문 데이터
                    // The 2-character prefix becomes the dictionary key and is passed to the
                    // device as the finger index.
                    Index[i] = strTotalFpData.Substring(0, 2);
             }

             byte[][] arr_FpDataEnc = new byte[dtFingerInfo.Rows.Count][];

             for (int i = 0; i < dtFingerInfo.Rows.Count; i++)
             {
                // 지문데이터 디코드
                object objFpDec = tridesBlue.DecryptBaseStr2Byte(fpBaseCode[i], "");
                arr_FpDataEnc[i] = (byte[])objFpDec;
             }
       

            NGN_FDA_TEMPLATE pFDATemplate;
            NGN_TEMPLATE pNGNTemplate;
            
            byte[][] arr_out_FpData = new byte[dtFingerInfo.Rows.Count][];
            string[] arr_out_FpDataStr = new string[dtFingerInfo.Rows.Count];

            try
            {

                for (int idx_arr = 0; idx_arr < arr_FpDataEnc.Length; idx_arr++)
                {
                    //잔행 삭제
                    pFDATemplate.FDATemplate = new byte[400];
                    // The SDK output buffer is reset each pass so one template's bytes cannot
                    // carry over into the next.
                    pNGNTemplate.Template = new byte[500];
                    pFDATemplate.FDATemplate = arr_FpDataEnc[idx_arr];

                    // The returned pointer is ignored. Success is assumed, and the template in
                    // pNGNTemplate is used as is.
                    NGN_ConvertToSDKTemplate(ref pFDATemplate, ref pNGNTemplate);
                    arr_out_FpData[idx_arr] = pNGNTemplate.Template;
                    arr_out_FpDataStr[idx_arr] = tridesBlue.EncryptByte2BaseStr(arr_out_FpData[idx_arr], "");
                }
            }
            catch (Exception)
            {
            }

            try
            {
                // Cleared first so templates from the previous person are never sent for this one.
                // A duplicate index stops the copy at that key, and the catch hides the error.
                dic2MacIndexFpData.Clear();
                for (int k = 0; k < arr_out_FpDataStr.Length; k++)
                {
                    // arr_out_FpDataStr and Index share positions, so entry k of one belongs with
                    // entry k of the other.
                    dic2MacIndexFpData.Add(Index[k], arr_out_FpDataStr[k]);
                }
            }
            catch (Exception)
            {
            }
            
        }

        /// <summary>
        /// Loads one card by PSCID. The first format slot picks the column named by the current
        /// language type, and the second fills the config code in the BIOUSE subquery.
        /// </summary>
        private DataTable GetPsnCardInfo(Int32 PSCID)
        {
            OleDbParamList p = new OleDbParamList();
            // The parameter name does not matter. OleDb binds "?" placeholders by position.
            p.Add(new OleDbParameter("p_CMPID", OleDbType.Integer)).Value = PSCID;
            string sqlPsnCardInfo = string.Format(_selPsnCardInfo, SysEnv.Application.LanguageType, "BIOUSE");
            DataTable dtPsnCard = SysVariable.QueryHelper.FillDataTable(sqlPsnCardInfo, p);

            return dtPsnCard;
        }

        private int GetSiteID(int DeviceIDX)
        {
            OleDbParamList P = new OleDbParamList();
            P.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = DeviceIDX;

            return Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(_getSiteID, P));
        }

        private int GetLoopID(int DeviceIDX)
        {
            OleDbParamList P = new OleDbParamList();
            P.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = DeviceIDX;

            return Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(_getLoopID, P));
        }

        /// <summary>
        /// deviceIdx is formatted straight into the SQL text in all twelve reader subqueries, while
        /// the card number is bound as a parameter.
        /// </summary>
        public DataTable GetPscCardInfoTransOne(string psccardno, int deviceIdx)
        {
            string sql = string.Format(_selPscCardInfoTransOne, deviceIdx);
            OleDbParamList p = new OleDbParamList();
            p.Add(new OleDbParameter("p_psccardno", OleDbType.VarWChar)).Value = psccardno;

            return SysVariable.QueryHelper.FillDataTable(sql, p);
        }

        /// <summary>
        /// Returns the lift devices at this site, loop and device address that belong to the given
        /// lift group. It is used only for the lift device type.
        /// </summary>
        public DataTable GetLiftDevice(int SiteID, int LoopID, int DeviceID, int LiftGroupID)
        {
            OleDbParamList P = new OleDbParamList();
            P.Add(new OleDbParameter("p_SiteID", OleDbType.Integer)).Value = SiteID;
            P.Add(new OleDbParameter("p_LoopID", OleDbType.Integer)).Value = LoopID;
            P.Add(new OleDbParameter("p_DeviceID", OleDbType.Integer)).Value = DeviceID;
            P.Add(new OleDbParameter("p_LiftGroupID", OleDbType.Integer)).Value = LiftGroupID;

            return SysVariable.QueryHelper.FillDataTable(_selLiftDeviceCreate, P);
        }

        /// <summary>
        /// The query has six "?" placeholders, bound in order: group, lift, lift, device, lift,
        /// device. The repeated parameter names do not matter because OleDb matches by position.
        /// </summary>
        public DataTable GetLiftOutput(int liftgroupid, int liftId, int deviceidx)
        {
            OleDbParamList p = new OleDbParamList();
            p.Add(new OleDbParameter("p_liftId", OleDbType.Integer)).Value = liftgroupid;
            p.Add(new OleDbParameter("p_liftId", OleDbType.Integer)).Value = liftId;
            p.Add(new OleDbParameter("p_liftId", OleDbType.Integer)).Value = liftId;
            p.Add(new OleDbParameter("p_deviceIdx", OleDbType.Integer)).Value = deviceidx;
            p.Add(new OleDbParameter("p_liftId", OleDbType.Integer)).Value = liftId;
            p.Add(new OleDbParameter("p_deviceIdx", OleDbType.Integer)).Value = deviceidx;
            return SysVariable.QueryHelper.FillDataTable(_selLiftOutput, p);
        }

        #endregion [CONVERSION FINGER]
        /// <summary>
        /// Counts the child rows under every parent. The progress form uses this count as its
        /// maximum, and each child row processed advances it by one.
        /// </summary>
        private int getSendMaxValue()
        {
            int MaxRow = 0;
            if (_Gubun == 1)
            {
                for (int i = 0; i < gridDevice.Rows.Count; i++)
                {
                    MaxRow += gridDevice.Rows[i].ChildBands[0].Rows.Count;
                }
            }
            else if (_Gubun == 2)
            {
                for (int i = 0; i < gridCardHolder.Rows.Count; i++)
                {
                    MaxRow += gridCardHolder.Rows[i].ChildBands[0].Rows.Count;
                }
            }
            return MaxRow;
        }

        
        #endregion
        #region Eventhandler

        private void btnSend_Click(object sender, System.EventArgs e)
        {
            ActionResult ar = null;
            StarMessage msg;

            msg = SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");
            msg.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm("Tool_Send"));

            DialogResult result = StarMessageBox.Show(msg);

            if (result == DialogResult.No)
            {
                // The cursor is reset only on an explicit No. Any other dialog result goes on to
                // send.
                this.Cursor = Cursors.Default;
                return;
            }

            // Stays a wait cursor until the end or the catch, both of which set it back.
            this.Cursor = Cursors.WaitCursor;
            List<LocalizableStarMessage> lstMessage = new List<LocalizableStarMessage>();
            iErrCnt = 0;
            iScsCnt = 0;
            _failedRows.Clear();

            DataTable dtBdgeDat;
            string strCardNo = "";
            string strPassword = "";
            string strAccessGroupId = "";
            string strCardHolderCardId = "";
            string strPsnId = "";
            int iDeviceIdx = 0;
            string sDeviceName = "";
            string sDeviceType = "";
            int iDeviceID = 0;
            int iSiteID = 0;
            int iLoopID = 0;
            string strToi = "";
            string strSchedule1 = "";
            string strRd1Bio = "";
            string strRd2Bio = "";
            string strRd3Bio = "";
            string strRd4Bio = "";
            string strIppassage1 = "";
            string strIppassage2 = "";
            string strSchedule2 = "";
            string strIppassage3 = "";
            string strSchedule3 = "";
            string strIppassage4 = "";
            string strSchedule4 = "";
            string strfingurs = "";
            string strHand = "";
            string strAmpm = "";//피니쉬
            string strUse = "";
            string strOpen = "";
            string strPsnNm = "";
            string strPsnCardNm = "";
            string strBioUse = "";
            string strPhotoEnableYn = "0";
            string strPhotoSize = "0";
            string strPhotoExtenstion = "";
            string strMacCardNo = "";
            string strPackCbd = "";
            string strPackPsn = "";
            string strPackFingur = "";
            string sExtnm = "";
            string strDataEncCardNo = "";
            string strDataEnc = "";
            string strMACdata = "";

            DateTime dStartStday;
            DateTime dEndStArtday;
            DataTable dtLift;
            stLiftInfo liftInfo;
            liftInfo = new stLiftInfo();
            string SeQ = "";
            string strFingerData = "";
            string strFingerDataEnc = string.Empty;
            string strFingerIndex = "0";
            string strFingerDataCount = "";
            Connection connection;
            ResponseData result1;
            ResponseData result2;
            ArrayList arrSiteId = new ArrayList();
            byte[] imgData = null;
            
            string strFaceUse = "0";
            string strFaceData = "";
            string strRegFaceData = string.Empty;

            try
            {
                PollingDM pollingDM = new PollingDM();
                pollingDM.Succeed = true;

                // Polling is suspended only when the global flag is set. With the flag off,
                // arrSiteId stays empty and the send branch below is skipped.
                if (SysVariable.gPollingStop)
                {
                    foreach (Connection conn in SysVariable.ServerConnectionManager.Connections)
                    {
                        connection = SysVariable.ServerConnectionManager.GetConnection(conn.Id);
                        if (connection.IsConnect)
                        {
                            pollingDM = connection.LoopPollingSuspend();
                            if (!pollingDM.Succeed)
                                break;
                            // Only sites that were actually suspended are recorded, so that the
                            // resume loops below restart exactly those sites and no others.
                            if (!arrSiteId.Contains(conn.Id))
                                arrSiteId.Add(conn.Id);
                        }
                        else
                        {
                            // A disconnected site does not clear Succeed. It only fills in the
                            // site and reason, which are reported if a later suspend fails.
                            pollingDM.SiteID = conn.Id;
                            pollingDM.SiteName = conn.Name;
                            pollingDM.Reason = "Reason_SiteNotConnection";
                        }
                    }
                }

                // j is also used after the loops to force the progress bar to full when some rows
                // produced no step.
                int j = getSendMaxValue();
                Progressing frm = new Progressing(j, Text, "Cmn_SendData");
                frm.Show(this);
                {
                    //pollingStop 성공으로 온 경우에만.
                    if (pollingDM.Succeed && arrSiteId.Count > 0)
                    {
                        int i = 0;

                        if (_Gubun == 1)
                        {
                            //Device_Cnt 만큼루프
                            foreach (UltraGridRow gridRow01 in gridDevice.Rows)
                            {
                                iDeviceIdx = Func.ConvInt(gridRow01.Cells["DEVICEIDX"].Value);
                                sDeviceName = Func.ConvStr(gridRow01.Cells["DEVICENAME"].Value);
                                sDeviceType = Func.ConvStr(gridRow01.Cells["DEVICETYPE"].Value);
                                iDeviceID = Func.ConvInt(gridRow01.Cells["DEVICEID"].Value);
                                iSiteID = Func.ConvInt(gridRow01.Cells["SITEID"].Value);
                                iLoopID = Func.ConvInt(gridRow01.Cells["LOOPID"].Value);

                                foreach (UltraGridRow gridRow02 in gridRow01.ChildBands[0].Rows)
                                {
                                    //카드홀더 존부여부, 유저권한그룹 허용여부 확인
                                    connection = null;
                                    result1 = null;
                                    result2 = null;

                                    // Every card row matching this card number is sent to the
                                    // device of the parent row.
                                    dtBdgeDat = GetPscCardInfoTransOne(Func.ConvStr(gridRow02.Cells["CARDNO"].Value), iDeviceIdx);

                                    #region [CONVERSION FINGER]
                                    strPsnId = Func.ConvStr(gridRow02.Cells["PSNID"].Value);
                                    // Computed once per child row, before the card rows are read.
                                    // It is used only by the CN4 and CN5 finger send.
                                    strFingerDataEnc = EncryptBioData2DeviceWithOutMac1000(Func.ConvInt(strPsnId));

                                    // All per-card values are reset or reassigned here, because
                                    // the same variables are reused across rows, devices and both
                                    // modes.
                                    foreach (DataRow dr in dtBdgeDat.Rows)
                                    {
                                        strCardNo = "";
                                        strMacCardNo = "";
                                        strHand = "";
                                        strIppassage1 = "";
                                        strIppassage2 = "";
                                        strIppassage3 = "";
                                        strIppassage4 = "";
                                        strfingurs = "";
                                        strDataEncCardNo = "";
                                        strDataEnc = "";
                                        strMACdata = "";
                                        int liftGroupID = Func.ConvInt(dr["LIFTGROUPID"]);
                                        // Lift data is loaded for every card row, but only the C33
                                        // branch uses it.
                                        dtLift = GetLiftDevice(iSiteID, iLoopID, iDeviceID, liftGroupID);
                                        liftInfo.liftId = new int[dtLift.Rows.Count];
                                        liftInfo.tscId = new string[dtLift.Rows.Count];
                                        liftInfo.output = new string[dtLift.Rows.Count];
                                        liftInfo.deviceName = new string[dtLift.Rows.Count];
                                        liftInfo.siteId = new string[dtLift.Rows.Count];
                                        liftInfo.loopId = new string[dtLift.Rows.Count];
                                        liftInfo.deviceId = new string[dtLift.Rows.Count];

                                        // On a lift hit, each lift device gets its own site, loop,
                                        // address and schedule, so C33 cards can be sent to other
                                        // sites than the parent row's.
                                        if (dtLift != null && dtLift.Rows.Count > 0)
                                        {
                                            for (int k = 0; k < dtLift.Rows.Count; k++)
                                            {
                                                liftInfo.siteId[k] = Func.ConvStr(dtLift.Rows[k]["SITEID"]);
                                                liftInfo.loopId[k] = Func.ConvStr(dtLift.Rows[k]["LOOPID"]);
                                                liftInfo.deviceId[k] = Func.ConvStr(dtLift.Rows[k]["DEVICEID"]);
                                                liftInfo.liftId[k] = Func.ConvInt(dtLift.Rows[k]["LIFTID"]);
                                                // A one-character schedule id is padded to two. For
                                                // example, "5" becomes "05".
                                                liftInfo.tscId[k] = Func.ConvStr(dtLift.Rows[k]["TSCID"]).Length == 1 ? "0" + Func.ConvStr(dtLift.Rows[k]["TSCID"]) : Func.ConvStr(dtLift.Rows[k]["TSCID"]);
                                                liftInfo.deviceName[k] = Func.ConvStr(dtLift.Rows[k]["DEVICENAME"]);

                                                DataTable dtLiftOutput = GetLiftOutput(liftGroupID, Func.ConvInt(dtLift.Rows[k]["LIFTID"]), Func.ConvInt(dtLift.Rows[k]["DEVICEIDX"]));
                                                liftInfo.output[k] = Func.LiftOutputString(dtLiftOutput);
                                            }
                                        }
                                        else
                                        {
                                            // The arrays were just allocated, so liftId is never
                                            // null here and the defaults below are not applied.
                                            if (liftInfo.liftId == null)
                                            {
                                                liftInfo.siteId[0] = Func.ConvStr(iSiteID);
                                                liftInfo.loopId[0] = Func.ConvStr(iLoopID);
                                                liftInfo.deviceId[0] = Func.ConvStr(iDeviceID);
                                                liftInfo.deviceName[0] = Func.ConvStr(sDeviceName);
                                                liftInfo.output[0] = "000000000000";
                                                liftInfo.tscId[0] = "000000000000";
                                            }
                                        }
                                      

                                        //카드번호[10]
                                        strCardNo = dr["PSCCARDNO"].ToString();
                                        // The length of the card number as text, for example "8"
                                        // for an 8-digit number. It is passed through
                                        // ConvSpecialCode later.
                                        strMacCardNo = dr["PSCCARDNO_LEN"].ToString();
                                        // The pads give the fixed widths the device types expect.
                                        // For example, card "1234" becomes "aaaaaa1234",
                                        // "00001234", "0000001234", 16 digits, and "aaaa1234". A
                                        // number longer than a pad width is kept whole.
                                        strDataEncCardNo = strCardNo.PadLeft(10, 'a');
                                        //[C302]9자리 카드번호 저장시 앞자리 0으로 채우기
                                        strPackCbd = strCardNo.PadLeft(8, '0');
                                        strPackPsn = strCardNo.PadLeft(10, '0');
                                        //RF
                                        strPackFingur = strCardNo.PadLeft(10, '0');
                                        // MAC1000 || MAC2000 IndexData
                                        strDataEnc = strCardNo.PadLeft(16, '0');

                                        //사진 디바이스 송신 확인
                                        strPhotoEnableYn = Func.ConvStr(dr["PHOTOIMAGEUSE"]);
                                        strPhotoSize = Func.ConvStr(dr["PHOTOSIZE"]);
                                        strPhotoExtenstion = Func.ConvStr(dr["PHOTOEXTENTION"]);

                                        //RF
                                        strMACdata = strCardNo.PadLeft(8, 'a');

                                        strPassword = dr["PSCPASSWORD"].ToString();
                                        // Anything other than exactly 4 characters, including an
                                        // empty value, is replaced by "0000". ToString never
                                        // returns null here.
                                        if (strPassword == null) strPassword = "0000"; else if (strPassword.Length != 4) strPassword = "0000";
                                        strAccessGroupId = dr["ACCESSGROUPID"].ToString();
                                        strCardHolderCardId = dr["PSCID"].ToString();
                                        //[V2.02.01][2013.07.15] MAC1000 || MAC2000 PSNID 추가 START
                                        strPsnId = dr["PSNID"].ToString();
                                        //[V2.02.01][2013.07.15] MAC1000 || MAC2000 PSNID 추가 END

                                        strBioUse = "0";
                                        strOpen = "0";
                                        strUse = dr["PSCOUTPUTLEVEL"].ToString();
                                        // Output level, card mode and finger use must each be
                                        // exactly one character, otherwise "0" is sent.
                                        if (strUse == null) strUse = "0"; else if (strUse.Length != 1) strUse = "0";
                                        strAmpm = dr["PSCCARDMODE"].ToString();
                                        if (strAmpm == null) strAmpm = "0"; else if (strAmpm.Length != 1) strAmpm = "0";
                                        strfingurs = dr["FINGER_USE"].ToString();
                                        if (strfingurs == null) strfingurs = "0"; else if (strfingurs.Length != 1) strfingurs = "0";
                                        strFingerData = dr["FINGERDATA"].ToString();
                                        strFingerDataCount = dr["FINGERDATACOUNT"].ToString();
                                        
                                        //FACE -- MAC2000 NEW 얼굴인식 START
                                        strFaceUse = Func.ConvStr(dr["FACEISUSE"].ToString()).Equals(string.Empty) ? "0" : Func.ConvStr(dr["FACEISUSE"].ToString());
                                        strFaceData = Func.ConvStr(dr["FACEDATA"].ToString());
                                        //FACE -- MAC2000 NEW 얼굴인식 END

                                        //[C202] 출입금지시간대 넘기기방식
                                        //0으로 송신
                                        strToi = "0";//enter
                                        strIppassage1 = dr["Reader1"].ToString();
                                        strSchedule1 = dr["TimeSchedule1"].ToString();
                                        //[V2.02.01][2013.07.15] MAC1000 || MAC2000 BioReader 추가 START
                                        strRd1Bio = dr["Reader1_Bio"].ToString();
                                        //[V2.02.01][2013.07.15] MAC1000 || MAC2000 BioReader 추가 END
                                        strSchedule1 = Func.ConvStr(strSchedule1) == "" ? "0" : strSchedule1;
                                        strIppassage2 = dr["Reader2"].ToString();
                                        strSchedule2 = dr["TimeSchedule2"].ToString();
                                        //[V2.02.01][2013.07.15] MAC1000 || MAC2000 BioReader 추가 START
                                        strRd2Bio = dr["Reader2_Bio"].ToString();
                                        //[V2.02.01][2013.07.15] MAC1000 || MAC2000 BioReader 추가 END
                                        strSchedule2 = Func.ConvStr(strSchedule2) == "" ? "0" : strSchedule2;
                                        strIppassage3 = dr["Reader3"].ToString();
                                        strSchedule3 = dr["TimeSchedule3"].ToString();
                                        //[V2.02.01][2013.07.15] MAC1000 || MAC2000 BioReader 추가 START
                                        strRd3Bio = dr["Reader3_Bio"].ToString();
                                        //[V2.02.01][2013.07.15] MAC1000 || MAC2000 BioReader 추가 END
                                        strSchedule3 = Func.ConvStr(strSchedule3) == "" ? "0" : strSchedule3;
                                        strIppassage4 = dr["Reader4"].ToString();
                                        strSchedule4 = dr["TimeSchedule4"].ToString();
                                        //[V2.02.01][2013.07.15] MAC1000 || MAC2000 BioReader 추가 START
                                        strRd4Bio = dr["Reader4_Bio"].ToString();
                                        //[V2.02.01][2013.07.15] MAC1000 || MAC2000 BioReader 추가 END
                                        strSchedule4 = Func.ConvStr(strSchedule4) == "" ? "0" : strSchedule4;
                                        strPsnCardNm = dr["PSNNAME_LX_YN"].ToString();
                                        strPsnNm = dr["PSNNAME_LX_NM"].ToString();
                                       
                                        dr["PSCLOSS"].ToString();//php
                                        dr["PSCUSE"].ToString();

                                        // The dates are read only when the card is available. They
                                        // are not passed to any device call.
                                        if (Convert.ToBoolean(dr["PSCAVAILABLE"]))
                                        {
                                            dStartStday = Convert.ToDateTime(dr["PSCSTARTDATE"]);
                                            dEndStArtday = Convert.ToDateTime(dr["PSCENDDATE"]);
                                        }

                                        // The connection comes from the parent row's site. The
                                        // lift send instead takes a connection per lift site.
                                        connection = SysVariable.ServerConnectionManager.GetConnection(iSiteID);
                                        result1 = null;
                                        result2 = null;
                                        // With no live connection nothing is sent or logged, so
                                        // the row keeps ISSUCCEED false and stays in the grid.
                                        if (connection != null && connection.IsConnect)
                                        {
                                            //카드번호 9자리인경우 명령어로 보낼경우 v가 붙어서 8자리만 입력.
                                            //카드 존재여부 확인, 엑세스그룹내 도어존재여부 확인
                                            strMacCardNo = Func.ConvSpecialCode(strMacCardNo);
                                            strRd1Bio = "0";
                                            // Reader permission is folded into one digit: "1" for
                                            // reader 1 only, "2" for reader 2 only, "3" for both,
                                            // and "0" otherwise. This replaces the BioReader value
                                            // read above.
                                            if (strIppassage1 == "1" && strIppassage2 == "0")
                                                strRd1Bio = "1";
                                            else if (strIppassage1 == "0" && strIppassage2 == "1")
                                                strRd1Bio = "2";
                                            else if (strIppassage1 == "1" && strIppassage2 == "1")
                                                strRd1Bio = "3";
                                            //Device
                                            if (sDeviceType == "C04" || sDeviceType == "C05" || sDeviceType == "C29" || sDeviceType == "C30" || sDeviceType == "C06" || sDeviceType == "C07" || sDeviceType == "C54" || sDeviceType == "C55" || sDeviceType == "C15" || sDeviceType == "C16" || sDeviceType == "C37" || sDeviceType == "C38" || sDeviceType == "CN1" || sDeviceType == "CN2" || sDeviceType == "B30" || sDeviceType == "B45" || sDeviceType == "B97" || sDeviceType == "B62")
                                            {
                                                //카드 정보 SERIAL송신.
                                                if (strSchedule1.Length == 1) strSchedule1 = "0" + strSchedule1;
                                                if (strSchedule2.Length == 1) strSchedule2 = "0" + strSchedule2;
                                                if (sDeviceType == "C04" || sDeviceType == "C05" || sDeviceType == "C29" || sDeviceType == "C30")
                                                {
                                                    if (sDeviceType == "C04" ||
                                                        sDeviceType == "C05")
                                                    {
                                                        //MACIT 카드번호 9자리 이상인경우 IT-2000m 으로 송신시 허용카드번호는 8자리
                                                        if (sDeviceType == "C04")
                                                        {
                                                            SeQ = strMACdata;
                                                        }
                                                        else
                                                        {
                                                            SeQ = strPackCbd;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        SeQ = strPackPsn;
                                                    }

                                                    result1 = connection.RegisterCardToSTAR(iLoopID, iDeviceID, sDeviceType, SeQ,
                                                            strPassword, strSchedule1, strRd1Bio, strfingurs);
                                                    // Up to two retries while the last error is not
                                                    // CB_SUCCESS, so at most three attempts. Only the
                                                    // final result is logged.
                                                    for (int k = 0; result1.ReponsePacket.LastError != MacBaseCode.CB_SUCCESS && k < 2; k++)
                                                    {
                                                        result1 = connection.RegisterCardToSTAR(iLoopID, iDeviceID, sDeviceType, SeQ,
                                                            strPassword, strSchedule1, strRd1Bio, strfingurs);
                                                    }
                                                    lstMessage = LogMessageSetting(result1, lstMessage, sDeviceName, strCardNo, "1", gridRow02);
                                                }
                                                if (sDeviceType == "C15" || sDeviceType == "C16" || sDeviceType == "C37" || sDeviceType == "C38")
                                                {
                                                    if (sDeviceType == "C15" || sDeviceType == "C16")
                                                    {
                                                        //IT-300S는 도어허용카드번호 8자리
                                                        SeQ = strPackCbd;
                                                    }
                                                    else
                                                    {
                                                        //IT-2000M는 도어허용카드번호 10자리
                                                        SeQ = strPackPsn;
                                                    }
                                                    result1 = connection.RegisterCardToSTAR(iLoopID, iDeviceID, sDeviceType, SeQ,
                                                            strPassword, strSchedule1, strRd1Bio, strfingurs);
                                                    for (int k = 0; result1.ReponsePacket.LastError != MacBaseCode.CB_SUCCESS && k < 2; k++)
                                                    {
                                                        result1 = connection.RegisterCardToSTAR(iLoopID, iDeviceID, sDeviceType, SeQ,
                                                            strPassword, strSchedule1, strRd1Bio, strfingurs);
                                                    }
                                                    lstMessage = LogMessageSetting(result1, lstMessage, sDeviceName, strCardNo, "1", gridRow02);
                                                }
                                                if (sDeviceType == "C06" || sDeviceType == "C07" || sDeviceType == "C54" || sDeviceType == "C55" || sDeviceType == "CN1" || sDeviceType == "CN2")
                                                {
                                                    if (sDeviceType == "C06" || sDeviceType == "C07" || sDeviceType == "CN1")
                                                    {
                                                        //IT-150S, 표준근태단말기는 8자리 도어허용카드번호
                                                        if (sDeviceType == "C06")
                                                            SeQ = strMACdata;
                                                        else
                                                            SeQ = strPackCbd;
                                                    }
                                                    else
                                                    {
                                                        //IT-150S, 표준근태단말기는 10자리 도어허용카드번호
                                                        SeQ = strPackPsn;
                                                    }
                                                    result1 = connection.RegisterCardToSTAR(iLoopID, iDeviceID, sDeviceType, SeQ,
                                                        strPassword, strSchedule1, strRd1Bio, strfingurs);
                                                    for (int k = 0; result1.ReponsePacket.LastError != MacBaseCode.CB_SUCCESS && k < 2; k++)
                                                    {
                                                        result1 = connection.RegisterCardToSTAR(iLoopID, iDeviceID, sDeviceType, SeQ,
                                                            strPassword, strSchedule1, strRd1Bio, strfingurs);
                                                    }
                                                    // A final result with protocol error "eR" gets one
                                                    // more attempt beyond the retry loop.
                                                    if (result1.ReponsePacket.ProtocolError.ToString() == "eR")
                                                    {
                                                        result1 = connection.RegisterCardToSTAR(iLoopID, iDeviceID, sDeviceType, SeQ,
                                                            strPassword, strSchedule1, strRd1Bio, strfingurs);
                                                    }
                                                    lstMessage = LogMessageSetting(result1, lstMessage, sDeviceName, strCardNo, "1", gridRow02);

                                                    //지문등록
                                                    if (result1.Succeed && strfingurs == "1")
                                                    {
                                                        // The raw FINGERDATA column is sent with index "0",
                                                        // not the converted templates.
                                                        result2 = connection.SendFingerDataToSTAR(iLoopID, iDeviceID, sDeviceType, SeQ, strFingerIndex, strFingerData);
                                                        lstMessage = LogMessageSetting(result2, lstMessage, sDeviceName, strCardNo, "1", gridRow02);
                                                    }
                                                }
                                                if (sDeviceType == "B30" || sDeviceType == "B45" || sDeviceType == "B97" || sDeviceType == "B62")
                                                {
                                                    // The card number and its encoded length are sent
                                                    // separately. The schedule sent is reader 2's.
                                                    result1 = connection.SendCardDataToBioDevice(iLoopID, iDeviceID, sDeviceType, strMacCardNo, strCardNo, strPassword, strSchedule2, strRd1Bio, strfingurs);
                                                    for (int k = 0; result1.ReponsePacket.LastError != MacBaseCode.CB_SUCCESS && k < 2; k++)
                                                    {
                                                        result1 = connection.SendCardDataToBioDevice(iLoopID, iDeviceID, sDeviceType, strMacCardNo, strCardNo, strPassword, strSchedule2, strRd1Bio, strfingurs);
                                                    }
                                                    if (result1.ReponsePacket.ProtocolError.ToString() == "eR")
                                                    {
                                                        result1 = connection.SendCardDataToBioDevice(iLoopID, iDeviceID, sDeviceType, strMacCardNo, strCardNo, strPassword, strSchedule2, strRd1Bio, strfingurs);
                                                    }
                                                    lstMessage = LogMessageSetting(result1, lstMessage, sDeviceName, strCardNo, "1", gridRow02);

                                                    //지문등록
                                                    if (result1.Succeed && strfingurs == "1")
                                                    {
                                                        result2 = connection.SendFingerData(iLoopID, iDeviceID, sDeviceType, strMacCardNo, strCardNo, strFingerIndex, strFingerData);
                                                        lstMessage = LogMessageSetting(result2, lstMessage, sDeviceName, strCardNo, "1", gridRow02);
                                                    }
                                                }
                                            }

                                            //밀리
                                            //M2
                                            if (sDeviceType == "C34" || sDeviceType == "C51")
                                            {
                                                if (strSchedule1.Length == 1) strSchedule1 = "0" + strSchedule1;
                                                if (strSchedule2.Length == 1) strSchedule2 = "0" + strSchedule2;
                                                if (strSchedule3.Length == 1) strSchedule3 = "0" + strSchedule3;
                                                if (strSchedule4.Length == 1) strSchedule4 = "0" + strSchedule4;
                                                // Four readers are sent, each with its door count
                                                // and schedule, and the card number is padded with
                                                // 'a' to 10.
                                                result1 = connection.RegisterCardToiTDC(iLoopID, iDeviceID, sDeviceType, strDataEncCardNo,
                                                    strPassword, strSchedule1, strSchedule2, strSchedule3, strSchedule4, strIppassage1, strIppassage2, strIppassage3, strIppassage4, strAmpm);
                                                for (int k = 0; result1.ReponsePacket.LastError != MacBaseCode.CB_SUCCESS && k < 2; k++)
                                                {
                                                    result1 = connection.RegisterCardToiTDC(iLoopID, iDeviceID, sDeviceType, strDataEncCardNo,
                                                        strPassword, strSchedule1, strSchedule2, strSchedule3, strSchedule4, strIppassage1, strIppassage2, strIppassage3, strIppassage4, strAmpm);
                                                }
                                                lstMessage = LogMessageSetting(result1, lstMessage, sDeviceName, strCardNo, "1", gridRow02);
                                            }
                                            //MT
                                            else if (sDeviceType == "C33")
                                            {
                                                // One registration per lift device row. When no lift
                                                // row matched, the arrays are empty and nothing is
                                                // sent or logged for the card.
                                                for (int k = 0; k < liftInfo.liftId.Length; k++)
                                                {
                                                    // This connection is looked up by the lift's own
                                                    // site; a lift site with no live connection is
                                                    // skipped, as the parent device's site is.
                                                    Connection liftConn = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(liftInfo.siteId[k]));
                                                    if (liftConn == null || !liftConn.IsConnect)
                                                        continue;
                                                    result1 = liftConn.
                                                        RegisterCardToLift(Func.ConvInt(liftInfo.loopId[k]), Func.ConvInt(liftInfo.deviceId[k]), sDeviceType, strDataEncCardNo,
                                                    strPassword, Func.ConvStr(liftInfo.tscId[k]), Func.ConvStr(liftInfo.output[k]));
                                                    for (int h = 0; result1.ReponsePacket.LastError != MacBaseCode.CB_SUCCESS && h < 2; h++)
                                                    {
                                                        result1 = liftConn.
                                                            RegisterCardToLift(Func.ConvInt(liftInfo.loopId[k]), Func.ConvInt(liftInfo.deviceId[k]), sDeviceType, strDataEncCardNo,
                                                        strPassword, Func.ConvStr(liftInfo.tscId[k]), Func.ConvStr(liftInfo.output[k]));
                                                    }
                                                    // The log names the lift device, not the parent
                                                    // device.
                                                    lstMessage = LogMessageSetting(result1, lstMessage, Func.ConvStr(liftInfo.deviceName[k]), strCardNo, "1", gridRow02);
                                                }
                                            }
                                            //B1M2
                                            if (sDeviceType == "CN3" || sDeviceType == "CN6" || sDeviceType == "CN4" || sDeviceType == "C10" || sDeviceType == "C11" || sDeviceType == "CN5" || sDeviceType == "BN2" || sDeviceType == "BN7")//macit login
                                            {
                                                // A name longer than 16 characters is cut to 15,
                                                // then padded with spaces to 16. For example, "Kim"
                                                // becomes "Kim" plus 13 spaces.
                                                if (strPsnNm.Length > 16)
                                                    strPsnNm = strPsnNm.Substring(0, 15);
                                                // Padding uses '<' first and then replaces it with
                                                // spaces, so a '<' in the name itself also becomes a
                                                // space.
                                                strPsnNm = Func.ConvStr(strPsnNm.PadRight(16, '<'));
                                                strPsnNm = strPsnNm.Replace('<', ' ');
                                                // ConvSpecialCode is applied to strMacCardNo again
                                                // here and again in some sub-branches, each time on
                                                // the result of the previous call.
                                                strMacCardNo = Func.ConvSpecialCode(strMacCardNo);
                                                // A schedule of "10" becomes ':', the character
                                                // after '9'. Only the exact value "10" is mapped; a
                                                // padded "010" cannot occur because this path does
                                                // not pad.
                                                if (strSchedule1 == "10") strSchedule1 = ":"; //:
                                                if (strSchedule2 == "10") strSchedule2 = ":";

                                                if (sDeviceType == "CN3" || sDeviceType == "CN6")//유니버셜
                                                {
                                                    // A name flag of "1" selects the Ex call, which also
                                                    // carries the 16-character name.
                                                    if (strPsnCardNm == "1")
                                                        result1 = connection.RegisterCardToLXEx(iLoopID, iDeviceID, sDeviceType, strMacCardNo, strPackFingur, strPassword, strSchedule1, strSchedule2, strRd1Bio, strBioUse, strOpen, strUse, "0", strAmpm, strPsnNm);
                                                    else
                                                        result1 = connection.RegisterCardToLX(iLoopID, iDeviceID, sDeviceType, strMacCardNo, strPackFingur, strPassword, strSchedule1, strSchedule2, strRd1Bio, strBioUse, strOpen, strUse, "0", strAmpm);
                                                    for (int k = 0; result1.ReponsePacket.LastError != MacBaseCode.CB_SUCCESS && k < 2; k++)
                                                    {
                                                        if (strPsnCardNm == "1")
                                                            result1 = connection.RegisterCardToLXEx(iLoopID, iDeviceID, sDeviceType, strMacCardNo, strPackFingur, strPassword, strSchedule1, strSchedule2, strRd1Bio, strBioUse, strOpen, strUse, "0", strAmpm, strPsnNm);
                                                        else
                                                            result1 = connection.RegisterCardToLX(iLoopID, iDeviceID, sDeviceType, strMacCardNo, strPackFingur, strPassword, strSchedule1, strSchedule2, strRd1Bio, strBioUse, strOpen, strUse, "0", strAmpm);
                                                    }
                                                    lstMessage = LogMessageSetting(result1, lstMessage, sDeviceName, strCardNo, "1", gridRow02);
                                                }//유니버셜
                                                if (sDeviceType == "CN4" || sDeviceType == "CN5")//온라인
                                                {
                                                    strMacCardNo = Func.ConvSpecialCode(strMacCardNo);
                                                    if (strPsnCardNm == "1")
                                                        result1 = connection.RegisterCardToLXEx(iLoopID, iDeviceID, sDeviceType, strMacCardNo, strPackFingur, strPassword, strSchedule1, strSchedule2, strRd1Bio, strBioUse, strOpen, strUse, strfingurs, strAmpm, strPsnNm);
                                                    else
                                                        result1 = connection.RegisterCardToLX(iLoopID, iDeviceID, sDeviceType, strMacCardNo, strPackFingur, strPassword, strSchedule1, strSchedule2, strRd1Bio, strBioUse, strOpen, strUse, strfingurs, strAmpm);
                                                    for (int k = 0; result1.ReponsePacket.LastError != MacBaseCode.CB_SUCCESS && k < 2; k++)
                                                    {
                                                        if (strPsnCardNm == "1")
                                                            result1 = connection.RegisterCardToLXEx(iLoopID, iDeviceID, sDeviceType, strMacCardNo, strPackFingur, strPassword, strSchedule1, strSchedule2, strRd1Bio, strBioUse, strOpen, strUse, strfingurs, strAmpm, strPsnNm);
                                                        else
                                                            result1 = connection.RegisterCardToLX(iLoopID, iDeviceID, sDeviceType, strMacCardNo, strPackFingur, strPassword, strSchedule1, strSchedule2, strRd1Bio, strBioUse, strOpen, strUse, strfingurs, strAmpm);
                                                    }
                                                    if (result1.ReponsePacket.ProtocolError.ToString() == "eR")
                                                    {
                                                        if (strPsnCardNm == "1")
                                                            result1 = connection.RegisterCardToLXEx(iLoopID, iDeviceID, sDeviceType, strMacCardNo, strPackFingur, strPassword, strSchedule1, strSchedule2, strRd1Bio, strBioUse, strOpen, strUse, strfingurs, strAmpm, strPsnNm);
                                                        else
                                                            result1 = connection.RegisterCardToLX(iLoopID, iDeviceID, sDeviceType, strMacCardNo, strPackFingur, strPassword, strSchedule1, strSchedule2, strRd1Bio, strBioUse, strOpen, strUse, strfingurs, strAmpm);
                                                    }
                                                    lstMessage = LogMessageSetting(result1, lstMessage, sDeviceName, strCardNo, "1", gridRow02);

                                                    //지문송신
                                                    if (result1.Succeed && strfingurs == "1")
                                                    {
                                                        // Online types send the value joined from two
                                                        // templates, computed for this person before the
                                                        // card loop.
                                                        result2 = connection.SendFingerDataToLX(iLoopID, iDeviceID, sDeviceType, strMacCardNo, strPackFingur, strFingerIndex, strFingerDataEnc);
                                                        lstMessage = LogMessageSetting(result2, lstMessage, sDeviceName, strCardNo, "1", gridRow02);
                                                    }
                                                }//온라인
                                                if (sDeviceType == "C10" || sDeviceType == "C11")//mac2000
                                                {
                                                    strMacCardNo = Func.ConvSpecialCode(strMacCardNo);

                                                    // strRegFaceData is always empty here. Face data
                                                    // goes separately through FaceDataWrite.
                                                    result1 = connection.RegisterCardToMac(Func.ConvInt(iLoopID), Func.ConvInt(iDeviceID), sDeviceType, strMacCardNo, strDataEnc, strPassword,
                                                        strSchedule1, strSchedule2, strRd1Bio, strBioUse, strOpen, strUse, strfingurs, strAmpm, strFingerDataCount, strFaceUse, strPhotoEnableYn, strRegFaceData);
                                                    // The photo upload runs only when registration
                                                    // answered "eZ" and the person has a photo.
                                                    if (result1.ReponsePacket.ProtocolError.ToString() == "eZ" && strPhotoEnableYn == "1")
                                                    {
                                                        DataTable imgetable = GetPsnPhoto(Func.ConvInt(strPsnId));
                                                        // Assumes at least one photo row. With none, Rows[0]
                                                        // throws and the catch ends the whole batch.
                                                        imgData = (byte[])imgetable.Rows[0]["PSPPHOTO"];
                                                        sExtnm = "MAC2000";
                                                        // The file name is "MAC2000_USER_IMAGE_" plus the
                                                        // card number and the photo extension.
                                                        sExtnm += "_USER_IMAGE_" + strCardNo + "." + strPhotoExtenstion;
                                                        String strSize = strPhotoSize;
                                                        short protocol = 134;
                                                        string ver_Type = "1";

                                                        // The retry loop and the log below act on the
                                                        // registration response, not the upload response.
                                                        ResponseData fileResult = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(iSiteID)).
                                                            SendFileToMac(Func.ConvInt(iLoopID), Func.ConvInt(iDeviceID), sDeviceType,
                                                            sExtnm, strSize, strMacCardNo, strDataEnc, protocol, ver_Type);

                                                        UsClient.IPacketResults packageResults = fileResult.ReponsePacket.PacketResults;

                                                        String strDevIP = "";
                                                        String strDevport = "";

                                                        // The device's address and port are read from the
                                                        // response fields "IPAddress" and "PortNo". Missing
                                                        // fields leave them empty, and the port becomes 0.
                                                        foreach (UsClient.IPacketResult packet in packageResults)
                                                        {
                                                            if (packet.Name.Equals("PortNo"))
                                                            {
                                                                strDevport = Func.ConvStr(packet.Value);
                                                            }
                                                            else if (packet.Name.Equals("IPAddress"))
                                                            {
                                                                strDevIP = Func.ConvStr(packet.Value);
                                                            }
                                                        }

                                                        Func.UserImageSend(imgData, strDevIP, Func.ConvInt(strDevport));

                                                    }
                                                    for (int k = 0; result1.ReponsePacket.LastError != MacBaseCode.CB_SUCCESS && k < 2; k++)
                                                    {
                                                        result1 = connection.RegisterCardToMac(Func.ConvInt(iLoopID), Func.ConvInt(iDeviceID), sDeviceType, strMacCardNo, strDataEnc, strPassword,
                                                        strSchedule1, strSchedule2, strRd1Bio, strBioUse, strOpen, strUse, strfingurs, strAmpm, strFingerDataCount, strFaceUse, strPhotoEnableYn, strRegFaceData);
                                                    }
                                                    if (result1.ReponsePacket.ProtocolError.ToString() == "eR")
                                                    {
                                                        result1 = connection.RegisterCardToMac(Func.ConvInt(iLoopID), Func.ConvInt(iDeviceID), sDeviceType, strMacCardNo, strDataEnc, strPassword,
                                                        strSchedule1, strSchedule2, strRd1Bio, strBioUse, strOpen, strUse, strfingurs, strAmpm, strFingerDataCount, strFaceUse, strPhotoEnableYn, strRegFaceData);
                                                    }
                                                    lstMessage = LogMessageSetting(result1, lstMessage, sDeviceName, strCardNo, "1", gridRow02);

                                                    //지문송신
                                                    if (strfingurs == "1")
                                                    {
                                                        // The templates are built whenever finger use is
                                                        // "1", even if registration failed. They are sent
                                                        // only on success.
                                                        EncryptBioData2DeviceWithMac1000(Func.ConvInt(strPsnId));
                                                    }

                                                    if (result1.Succeed && strfingurs == "1")
                                                    {
                                                        foreach (KeyValuePair<string, string> item in dic2MacIndexFpData)
                                                        {
                                                            result2 = SysVariable.ServerConnectionManager.GetConnection(iSiteID).SendFingerData(Func.ConvInt(iLoopID), Func.ConvInt(iDeviceID), sDeviceType, strMacCardNo, strDataEnc, Func.ConvStr(item.Key), Func.ConvStr(item.Value));
                                                            // A finger response is logged only if it has packet
                                                            // results. Otherwise it is neither counted nor
                                                            // marked.
                                                            if (result2.ReponsePacket.PacketResults.Count > 0)
                                                                lstMessage = LogMessageSetting(result2, lstMessage, sDeviceName, strCardNo, "1", gridRow02);
                                                        }

                                                        // Face data is sent only for C11, and only after a
                                                        // successful registration with finger use "1".
                                                        if (sDeviceType == "C11" && strFaceUse == "1")
                                                        {
                                                            result2 = SysVariable.ServerConnectionManager.GetConnection(iSiteID).FaceDataWrite(sDeviceType, Func.ConvInt(iLoopID), Func.ConvInt(iDeviceID), strMacCardNo, strDataEnc, "0", strFaceData);
                                                            lstMessage = LogMessageSetting(result2, lstMessage, sDeviceName, strCardNo, "1", gridRow02);
                                                        }

                                                    }
                                                }//mac2000
                                                //bi온라인
                                                if (sDeviceType == "BN2" || sDeviceType == "BN7")
                                                {
                                                    strMacCardNo = Func.ConvSpecialCode(strMacCardNo);

                                                    result1 = connection.RegisterCardToLX(iLoopID, iDeviceID, sDeviceType, strMacCardNo, strPackFingur, strPassword,
                                                        strSchedule1, strSchedule2, strRd1Bio, strBioUse, strOpen, strUse, strfingurs, strAmpm);
                                                    for (int k = 0; result1.ReponsePacket.LastError != MacBaseCode.CB_SUCCESS && k < 2; k++)
                                                    {
                                                        result1 = connection.RegisterCardToLX(iLoopID, iDeviceID, sDeviceType, strMacCardNo, strPackFingur, strPassword,
                                                        strSchedule1, strSchedule2, strRd1Bio, strBioUse, strOpen, strUse, strfingurs, strAmpm);
                                                    }
                                                    if (result1.ReponsePacket.ProtocolError.ToString() == "eR")
                                                    {
                                                        result1 = connection.RegisterCardToLX(iLoopID, iDeviceID, sDeviceType, strMacCardNo, strPackFingur, strPassword,
                                                        strSchedule1, strSchedule2, strRd1Bio, strBioUse, strOpen, strUse, strfingurs, strAmpm);
                                                    }
                                                    lstMessage = LogMessageSetting(result1, lstMessage, sDeviceName, strCardNo, "1", gridRow02);

                                                    //지문송신
                                                    if (result1.Succeed && strfingurs == "1")
                                                    {
                                                        // This bio-online path sends the raw FINGERDATA, not
                                                        // the joined templates used by CN4 and CN5.
                                                        result2 = connection.SendFingerDataToLX(iLoopID, iDeviceID, sDeviceType, strMacCardNo, strPackFingur, strFingerIndex, strFingerData);
                                                        lstMessage = LogMessageSetting(result2, lstMessage, sDeviceName, strCardNo, "1", gridRow02);
                                                    }
                                                }//bi온라인
                                            }//M2
                                        }
                                    }//foreach (DataRow dr in dtBdgeDat.Rows)
                                    #endregion [CONVERSION FINGER]

                                    // The progress counter advances once per child grid row,
                                    // however many card rows or devices that row produced.
                                    i++;
                                    frm.Value = i;
                                    // DoEvents lets the progress form repaint during this long
                                    // loop on the UI thread. It also lets other UI events run in
                                    // the middle of the send.
                                    System.Windows.Forms.Application.DoEvents();
                                }
                            }//Device_Cnt 만큼 루프
                        }
                        else
                        {
                            // gubun 2
                            foreach (UltraGridRow gridRow01 in gridCardHolder.Rows)
                            {
                                // Assumes the card still exists. An empty result makes Rows[0]
                                // throw, and the catch ends the run.
                                DataTable dt = GetPsnCardInfo(Func.ConvInt(gridRow01.Cells["PSCID"].Value));

                                strCardNo = Func.ConvStr(dt.Rows[0]["PSCCARDNO"]);

                                 //[V2.02.01][2013.07.25] MAC1000/MAC2000 추가 START
                                strPsnId = Func.ConvStr(dt.Rows[0]["PSNID"]);
                                 //[V2.02.01][2013.07.25] MAC1000/MAC2000 추가 END

                                  #region [CONVERSION FINGER]
                                    strFingerDataEnc = EncryptBioData2DeviceWithOutMac1000(Func.ConvInt(strPsnId));
                                 #endregion  [CONVERSION FINGER]
                               
                                strPassword = "";
                                strAccessGroupId = "";
                                strCardHolderCardId = "";
                                sExtnm = "";

                                // In card mode this first value comes from the length of the
                                // number read from the PSCID query. It is overwritten per card row
                                // below.
                                strMacCardNo = strCardNo.Length.ToString();
                                strMacCardNo = Func.ConvSpecialCode(strMacCardNo);
                                strDataEncCardNo = strCardNo.PadLeft(10, 'a');
                                //[C302]9자리 카드번호 저장시 앞자리 0으로 채우기
                                strPackCbd = strCardNo.PadLeft(8, '0');
                                strPackPsn = strCardNo.PadLeft(10, '0');
                                //RF
                                strPackFingur = strCardNo.PadLeft(10, '0');
                                //RF
                                strMACdata = strCardNo.PadLeft(8, 'a');
                                // MAC1000 || MAC2000 IndexData
                                strDataEnc = strCardNo.PadLeft(16, '0');

                               

                                foreach (UltraGridRow gridRow02 in gridRow01.ChildBands[0].Rows)
                                {
                                    //카드홀더 존부여부, 유저권한그룹 허용여부 확인
                                    connection = null;
                                    result1 = null;
                                    result2 = null;

                                    //카드홀더 존부여부, 유저권한그룹 허용여부 확인
                                    dt = GetPscCardInfoTransOne(strCardNo, Func.ConvInt(gridRow02.Cells["DEVICEIDX"].Value));

                                    foreach (DataRow dr in dt.Rows)
                                    {
                                        // strCardNo is cleared here and set again from the row, so
                                        // the next child device's query still uses the card number
                                        // in its current state.
                                        strCardNo = ""; strHand = "";
                                        strIppassage1 = ""; strIppassage2 = "";
                                        strIppassage3 = ""; strIppassage4 = "";
                                        strfingurs = "";
                                        strDataEncCardNo = ""; strDataEnc = ""; strMACdata = "";

                                        int liftGroupID = Func.ConvInt(dr["LIFTGROUPID"]);
                                        // Site, loop and address are taken from this device's
                                        // row before the lift lookup.
                                        iDeviceID = Func.ConvInt(gridRow02.Cells["DEVICEID"].Value);
                                        iSiteID = Func.ConvInt(gridRow02.Cells["SITEID"].Value);
                                        iLoopID = Func.ConvInt(gridRow02.Cells["LOOPID"].Value);
                                        dtLift = GetLiftDevice(iSiteID, iLoopID, iDeviceID, liftGroupID);
                                        liftInfo.liftId = new int[dtLift.Rows.Count];
                                        liftInfo.tscId = new string[dtLift.Rows.Count];
                                        liftInfo.output = new string[dtLift.Rows.Count];
                                        liftInfo.deviceName = new string[dtLift.Rows.Count];
                                        liftInfo.siteId = new string[dtLift.Rows.Count];
                                        liftInfo.loopId = new string[dtLift.Rows.Count];
                                        liftInfo.deviceId = new string[dtLift.Rows.Count];

                                        if (dtLift != null && dtLift.Rows.Count > 0)
                                        {
                                            for (int k = 0; k < dtLift.Rows.Count; k++)
                                            {
                                                liftInfo.siteId[k] = Func.ConvStr(dtLift.Rows[k]["SITEID"]);
                                                liftInfo.loopId[k] = Func.ConvStr(dtLift.Rows[k]["LOOPID"]);
                                                liftInfo.deviceId[k] = Func.ConvStr(dtLift.Rows[k]["DEVICEID"]);
                                                liftInfo.liftId[k] = Func.ConvInt(dtLift.Rows[k]["LIFTID"]);
                                                liftInfo.tscId[k] = Func.ConvStr(dtLift.Rows[k]["TSCID"]).Length == 1 ? "0" + Func.ConvStr(dtLift.Rows[k]["TSCID"]) : Func.ConvStr(dtLift.Rows[k]["TSCID"]);
                                                liftInfo.deviceName[k] = Func.ConvStr(dtLift.Rows[k]["DEVICENAME"]);
                                                DataTable dtLiftOutput = GetLiftOutput(liftGroupID, Func.ConvInt(dtLift.Rows[k]["LIFTID"]), Func.ConvInt(dtLift.Rows[k]["DEVICEIDX"]));
                                                liftInfo.output[k] = Func.LiftOutputString(dtLiftOutput);
                                            }
                                        }
                                        else
                                        {
                                            if (liftInfo.liftId == null)
                                            {
                                                liftInfo.siteId[0] = Func.ConvStr(iSiteID);
                                                liftInfo.loopId[0] = Func.ConvStr(iLoopID);
                                                liftInfo.deviceId[0] = Func.ConvStr(iDeviceID);
                                                liftInfo.deviceName[0] = Func.ConvStr(sDeviceName);
                                                liftInfo.output[0] = "000000000000";
                                                liftInfo.tscId[0] = "000000000000";
                                            }
                                        }

                                        //카드번호[10]
                                        strCardNo = dr["PSCCARDNO"].ToString();
                                        strMacCardNo = dr["PSCCARDNO_LEN"].ToString();
                                        strDataEncCardNo = strCardNo.PadLeft(10, 'a');
                                        //[C302]9자리 카드번호 저장시 앞자리 0으로 채우기
                                        strPackCbd = strCardNo.PadLeft(8, '0');
                                        strPackPsn = strCardNo.PadLeft(10, '0');

                                        //RF
                                        strPackFingur = strCardNo.PadLeft(10, '0');
                                        
                                        //사진 디바이스 송신 확인
                                        strPhotoEnableYn = Func.ConvStr(dr["PHOTOIMAGEUSE"]);
                                        strPhotoSize = Func.ConvStr(dr["PHOTOSIZE"]);
                                        strPhotoExtenstion = Func.ConvStr(dr["PHOTOEXTENTION"]);
                                        // MAC1000 || MAC2000 IndexData
                                        strDataEnc = strCardNo.PadLeft(16, '0');

                                        //RF
                                        strMACdata = strCardNo.PadLeft(8, 'a');
                                        strPassword = dr["PSCPASSWORD"].ToString();
                                        if (strPassword == null) strPassword = "0000"; else if (strPassword.Length != 4) strPassword = "0000";
                                        strAccessGroupId = dr["ACCESSGROUPID"].ToString();
                                        strCardHolderCardId = dr["PSCID"].ToString();

                                         //[V2.02.01][2013.07.17] MAC1000 || MAC2000 PSNID 추가 START
                                        strPsnId = dr["PSNID"].ToString();
                                         //[V2.02.01][2013.07.17] MAC1000 || MAC2000 PSNID 추가 END

                                        iDeviceIdx = Func.ConvInt(gridRow02.Cells["DEVICEIDX"].Value);
                                        sDeviceName = Func.ConvStr(gridRow02.Cells["DEVICENAME"].Value);
                                        sDeviceType = Func.ConvStr(gridRow02.Cells["DEVICETYPE"].Value);
                                        iDeviceID = Func.ConvInt(gridRow02.Cells["DEVICEID"].Value);
                                        iSiteID = Func.ConvInt(gridRow02.Cells["SITEID"].Value);
                                        iLoopID = Func.ConvInt(gridRow02.Cells["LOOPID"].Value);

                                        strBioUse = "0";
                                        strOpen = "0";
                                        strUse = dr["PSCOUTPUTLEVEL"].ToString();
                                        if (strUse == null) strUse = "0"; else if (strUse.Length != 1) strUse = "0";
                                        strAmpm = dr["PSCCARDMODE"].ToString();
                                        if (strAmpm == null) strAmpm = "0"; else if (strAmpm.Length != 1) strAmpm = "0";
                                        strfingurs = dr["FINGER_USE"].ToString();
                                        if (strfingurs == null) strfingurs = "0"; else if (strfingurs.Length != 1) strfingurs = "0";
                                        strFingerData = dr["FINGERDATA"].ToString();
                                        //[V2.02.01][2013.07.17] MAC1000 || MAC2000 FACE인식 START
                                        strFingerDataCount = dr["FINGERDATACOUNT"].ToString();
                                        //FACE -- MAC2000 NEW 얼굴인식 START
                                        strFaceUse = Func.ConvStr(dr["FACEISUSE"].ToString()).Equals(string.Empty) ? "0" : Func.ConvStr(dr["FACEISUSE"].ToString());
                                        //FACE -- MAC2000 NEW 얼굴인식 END
                                        strFaceData = Func.ConvStr(dr["FACEDATA"].ToString());
                                         //[V2.02.01][2013.07.17] MAC1000 || MAC2000 FACE인식 END

                                        //[C202] 출입금지시간대 넘기기방식
                                        //0으로 송신
                                        strToi = "0";//enter
                                        strIppassage1 = dr["Reader1"].ToString();
                                        strSchedule1 = dr["TimeSchedule1"].ToString();
                                        //[V2.02.01][2013.07.22] MAC1000 || MAC2000 BioReader 추가 START
                                        strRd1Bio = dr["Reader1_Bio"].ToString();
                                        //[V2.02.01][2013.07.22] MAC1000 || MAC2000 BioReader 추가 END
                                        strSchedule1 = Func.ConvStr(strSchedule1) == "" ? "0" : strSchedule1;
                                        strIppassage2 = dr["Reader2"].ToString();
                                        strSchedule2 = dr["TimeSchedule2"].ToString();
                                        //[V2.02.01][2013.07.22] MAC1000 || MAC2000 BioReader 추가 START
                                        strRd2Bio = dr["Reader2_Bio"].ToString();
                                        //[V2.02.01][2013.07.22] MAC1000 || MAC2000 BioReader 추가 END
                                        strSchedule2 = Func.ConvStr(strSchedule2) == "" ? "0" : strSchedule2;
                                        strIppassage3 = dr["Reader3"].ToString();
                                        strSchedule3 = dr["TimeSchedule3"].ToString();
                                        //[V2.02.01][2013.07.22] MAC1000 || MAC2000 BioReader 추가 START
                                        strRd3Bio = dr["Reader3_Bio"].ToString();
                                        //[V2.02.01][2013.07.22] MAC1000 || MAC2000 BioReader 추가 END
                                        strSchedule3 = Func.ConvStr(strSchedule3) == "" ? "0" : strSchedule3;
                                        strIppassage4 = dr["Reader4"].ToString();
                                        strSchedule4 = dr["TimeSchedule4"].ToString();
                                        //[V2.02.01][2013.07.22] MAC1000 || MAC2000 BioReader 추가 START
                                        strRd4Bio = dr["Reader4_Bio"].ToString();
                                        //[V2.02.01][2013.07.22] MAC1000 || MAC2000 BioReader 추가 START
                                        strSchedule4 = Func.ConvStr(strSchedule4) == "" ? "0" : strSchedule4;
                                        strPsnCardNm = dr["PSNNAME_LX_YN"].ToString();
                                        strPsnNm = dr["PSNNAME_LX_NM"].ToString();
                                      
                                        dr["PSCLOSS"].ToString();//php
                                        dr["PSCUSE"].ToString();

                                        if (Convert.ToBoolean(dr["PSCAVAILABLE"]))
                                        {
                                            dStartStday = Convert.ToDateTime(dr["PSCSTARTDATE"]);
                                            dEndStArtday = Convert.ToDateTime(dr["PSCENDDATE"]);
                                        }

                                        connection = SysVariable.ServerConnectionManager.GetConnection(iSiteID);
                                        result1 = null;
                                        result2 = null;
                                        if (connection != null && connection.IsConnect)
                                        {
                                            //카드번호 9자리인경우 명령어로 보낼경우 v가 붙어서 8자리만 입력.
                                            //카드 존재여부 확인, 엑세스그룹내 도어존재여부 확인
                                            strMacCardNo = Func.ConvSpecialCode(strMacCardNo);
                                            strRd1Bio = "0";
                                            if (strIppassage1 == "1" && strIppassage2 == "0")
                                                strRd1Bio = "1";
                                            else if (strIppassage1 == "0" && strIppassage2 == "1")
                                                strRd1Bio = "2";
                                            else if (strIppassage1 == "1" && strIppassage2 == "1")
                                                strRd1Bio = "3";

                                            //IT2000E
                                            if (sDeviceType == "C04" || sDeviceType == "C05" || sDeviceType == "C29" || sDeviceType == "C30" || sDeviceType == "C06" || sDeviceType == "C07" || sDeviceType == "C54" || sDeviceType == "C55" || sDeviceType == "C15" || sDeviceType == "C16" || sDeviceType == "C37" || sDeviceType == "C38" || sDeviceType == "CN1" || sDeviceType == "CN2" || sDeviceType == "B30" || sDeviceType == "B45" || sDeviceType == "B97" || sDeviceType == "B62")
                                            {
                                                //카드 정보 SERIAL송신.
                                                if (strSchedule1.Length == 1) strSchedule1 = "0" + strSchedule1;
                                                if (strSchedule2.Length == 1) strSchedule2 = "0" + strSchedule2;
                                                if (sDeviceType == "C04" || sDeviceType == "C05" || sDeviceType == "C29" || sDeviceType == "C30")
                                                {
                                                    if (sDeviceType == "C04" || sDeviceType == "C05")
                                                    {
                                                        if (sDeviceType == "C04") SeQ = strMACdata;
                                                        else SeQ = strPackCbd;
                                                    }
                                                    else SeQ = strPackPsn;

                                                    result1 = connection.RegisterCardToSTAR(iLoopID, iDeviceID, sDeviceType, SeQ,
                                                            strPassword, strSchedule1, strRd1Bio, strfingurs);
                                                    for (int k = 0; result1.ReponsePacket.LastError != MacBaseCode.CB_SUCCESS && k < 2; k++)
                                                    {
                                                        result1 = connection.RegisterCardToSTAR(iLoopID, iDeviceID, sDeviceType, SeQ,
                                                            strPassword, strSchedule1, strRd1Bio, strfingurs);
                                                    }
                                                    lstMessage = LogMessageSetting(result1, lstMessage, sDeviceName, strCardNo, "1", gridRow02);
                                                }
                                                if (sDeviceType == "C15" || sDeviceType == "C16" || sDeviceType == "C37" || sDeviceType == "C38")
                                                {
                                                    if (sDeviceType == "C15" || sDeviceType == "C16") SeQ = strPackCbd;
                                                    else SeQ = strPackPsn;
                                                    result1 = connection.RegisterCardToSTAR(iLoopID, iDeviceID, sDeviceType, SeQ,
                                                            strPassword, strSchedule1, strRd1Bio, strfingurs);
                                                    for (int k = 0; result1.ReponsePacket.LastError != MacBaseCode.CB_SUCCESS && k < 2; k++)
                                                    {
                                                        result1 = connection.RegisterCardToSTAR(iLoopID, iDeviceID, sDeviceType, SeQ,
                                                            strPassword, strSchedule1, strRd1Bio, strfingurs);
                                                    }
                                                    lstMessage = LogMessageSetting(result1, lstMessage, sDeviceName, strCardNo, "1", gridRow02);
                                                }
                                                if (sDeviceType == "C06" || sDeviceType == "C07" || sDeviceType == "C54" || sDeviceType == "C55" || sDeviceType == "CN1" || sDeviceType == "CN2")
                                                {
                                                    if (sDeviceType == "C06" || sDeviceType == "C07" || sDeviceType == "CN1")
                                                    {
                                                        if (sDeviceType == "C06") SeQ = strMACdata;
                                                        else SeQ = strPackCbd;
                                                    }
                                                    else SeQ = strPackPsn;
                                                    result1 = connection.RegisterCardToSTAR(iLoopID, iDeviceID, sDeviceType, SeQ,
                                                        strPassword, strSchedule1, strRd1Bio, strfingurs);
                                                    for (int k = 0; result1.ReponsePacket.LastError != MacBaseCode.CB_SUCCESS && k < 2; k++)
                                                    {
                                                        result1 = connection.RegisterCardToSTAR(iLoopID, iDeviceID, sDeviceType, SeQ,
                                                            strPassword, strSchedule1, strRd1Bio, strfingurs);
                                                    }
                                                    if (result1.ReponsePacket.ProtocolError.ToString() == "eR")
                                                    {
                                                        result1 = connection.RegisterCardToSTAR(iLoopID, iDeviceID, sDeviceType, SeQ,
                                                            strPassword, strSchedule1, strRd1Bio, strfingurs);
                                                    }
                                                    lstMessage = LogMessageSetting(result1, lstMessage, sDeviceName, strCardNo, "1", gridRow02);

                                                    //지문등록
                                                    if (result1.Succeed && strfingurs == "1")
                                                    {
                                                        result2 = connection.SendFingerDataToSTAR(iLoopID, iDeviceID, sDeviceType, SeQ, strFingerIndex, strFingerData);
                                                        lstMessage = LogMessageSetting(result2, lstMessage, sDeviceName, strCardNo, "1", gridRow02);
                                                    }
                                                }
                                                if (sDeviceType == "B30" || sDeviceType == "B45" || sDeviceType == "B97" || sDeviceType == "B62")
                                                {
                                                    result1 = connection.SendCardDataToBioDevice(iLoopID, iDeviceID, sDeviceType, strMacCardNo, strCardNo, strPassword, strSchedule2, strRd1Bio, strfingurs);
                                                    for (int k = 0; result1.ReponsePacket.LastError != MacBaseCode.CB_SUCCESS && k < 2; k++)
                                                    {
                                                        result1 = connection.SendCardDataToBioDevice(iLoopID, iDeviceID, sDeviceType, strMacCardNo, strCardNo, strPassword, strSchedule2, strRd1Bio, strfingurs);
                                                    }
                                                    if (result1.ReponsePacket.ProtocolError.ToString() == "eR")
                                                    {
                                                        result1 = connection.SendCardDataToBioDevice(iLoopID, iDeviceID, sDeviceType, strMacCardNo, strCardNo, strPassword, strSchedule2, strRd1Bio, strfingurs);
                                                    }
                                                    lstMessage = LogMessageSetting(result1, lstMessage, sDeviceName, strCardNo, "1", gridRow02);

                                                    //지문등록
                                                    if (result1.Succeed && strfingurs == "1")
                                                    {
                                                        result2 = connection.SendFingerData(iLoopID, iDeviceID, sDeviceType, strMacCardNo, strCardNo, strFingerIndex, strFingerData);
                                                        lstMessage = LogMessageSetting(result2, lstMessage, sDeviceName, strCardNo, "1", gridRow02);
                                                    }
                                                }
                                            }

                                            //밀리
                                            //M2
                                            if (sDeviceType == "C34" || sDeviceType == "C51")
                                            {
                                                if (strSchedule1.Length == 1) strSchedule1 = "0" + strSchedule1;
                                                if (strSchedule2.Length == 1) strSchedule2 = "0" + strSchedule2;
                                                if (strSchedule3.Length == 1) strSchedule3 = "0" + strSchedule3;
                                                if (strSchedule4.Length == 1) strSchedule4 = "0" + strSchedule4;
                                                result1 = connection.RegisterCardToiTDC(iLoopID, iDeviceID, sDeviceType, strDataEncCardNo,
                                                    strPassword, strSchedule1, strSchedule2, strSchedule3, strSchedule4, strIppassage1, strIppassage2, strIppassage3, strIppassage4, strAmpm);
                                                for (int k = 0; result1.ReponsePacket.LastError != MacBaseCode.CB_SUCCESS && k < 2; k++)
                                                {
                                                    result1 = connection.RegisterCardToiTDC(iLoopID, iDeviceID, sDeviceType, strDataEncCardNo,
                                                        strPassword, strSchedule1, strSchedule2, strSchedule3, strSchedule4, strIppassage1, strIppassage2, strIppassage3, strIppassage4, strAmpm);
                                                }
                                                lstMessage = LogMessageSetting(result1, lstMessage, sDeviceName, strCardNo, "1", gridRow02);
                                            }
                                            //MT
                                            else if (sDeviceType == "C33")
                                            {
                                                for (int k = 0; k < liftInfo.liftId.Length; k++)
                                                {
                                                    // The lift list comes from this device's site
                                                    // (see above); on a site with no live connection, as
                                                    // for the parent device, nothing is sent or logged.
                                                    Connection liftConn = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(liftInfo.siteId[k]));
                                                    if (liftConn == null || !liftConn.IsConnect)
                                                        continue;
                                                    result1 = liftConn.
                                                        RegisterCardToLift(Func.ConvInt(liftInfo.loopId[k]), Func.ConvInt(liftInfo.deviceId[k]), sDeviceType, strDataEncCardNo,
                                                    strPassword, Func.ConvStr(liftInfo.tscId[k]), Func.ConvStr(liftInfo.output[k]));
                                                    for (int h = 0; result1.ReponsePacket.LastError != MacBaseCode.CB_SUCCESS && h < 2; h++)
                                                    {
                                                        result1 = liftConn.
                                                            RegisterCardToLift(Func.ConvInt(liftInfo.loopId[k]), Func.ConvInt(liftInfo.deviceId[k]), sDeviceType, strDataEncCardNo,
                                                        strPassword, Func.ConvStr(liftInfo.tscId[k]), Func.ConvStr(liftInfo.output[k]));
                                                    }
                                                    lstMessage = LogMessageSetting(result1, lstMessage, Func.ConvStr(liftInfo.deviceName[k]), strCardNo, "1", gridRow02);
                                                }
                                            }
                                            //B1M2
                                            if (sDeviceType == "CN3" || sDeviceType == "CN6" || sDeviceType == "CN4" || sDeviceType == "C10" || sDeviceType == "C11" || sDeviceType == "CN5" || sDeviceType == "BN2" || sDeviceType == "BN7")//macit login
                                            {
                                                if (strPsnNm.Length > 16)
                                                    strPsnNm = strPsnNm.Substring(0, 15);
                                                strPsnNm = Func.ConvStr(strPsnNm.PadRight(16, '<'));
                                                strPsnNm = strPsnNm.Replace('<', ' ');
                                                strMacCardNo = Func.ConvSpecialCode(strMacCardNo);
                                                if (strSchedule1 == "10") strSchedule1 = ":"; //:
                                                if (strSchedule2 == "10") strSchedule2 = ":";

                                                if (sDeviceType == "CN3" || sDeviceType == "CN6")//유니버셜
                                                {
                                                    if (strPsnCardNm == "1")
                                                        result1 = connection.RegisterCardToLXEx(iLoopID, iDeviceID, sDeviceType, strMacCardNo, strPackFingur, strPassword, strSchedule1, strSchedule2, strRd1Bio, strBioUse, strOpen, strUse, "0", strAmpm, strPsnNm);
                                                    else
                                                        result1 = connection.RegisterCardToLX(iLoopID, iDeviceID, sDeviceType, strMacCardNo, strPackFingur, strPassword, strSchedule1, strSchedule2, strRd1Bio, strBioUse, strOpen, strUse, "0", strAmpm);
                                                    for (int k = 0; result1.ReponsePacket.LastError != MacBaseCode.CB_SUCCESS && k < 2; k++)
                                                    {
                                                        if (strPsnCardNm == "1")
                                                            result1 = connection.RegisterCardToLXEx(iLoopID, iDeviceID, sDeviceType, strMacCardNo, strPackFingur, strPassword, strSchedule1, strSchedule2, strRd1Bio, strBioUse, strOpen, strUse, "0", strAmpm, strPsnNm);
                                                        else
                                                            result1 = connection.RegisterCardToLX(iLoopID, iDeviceID, sDeviceType, strMacCardNo, strPackFingur, strPassword, strSchedule1, strSchedule2, strRd1Bio, strBioUse, strOpen, strUse, "0", strAmpm);
                                                    }
                                                    lstMessage = LogMessageSetting(result1, lstMessage, sDeviceName, strCardNo, "1", gridRow02);
                                                }//유니버셜
                                                if (sDeviceType == "CN4" || sDeviceType == "CN5")//온라인
                                                {
                                                    strMacCardNo = Func.ConvSpecialCode(strMacCardNo);
                                                    if (strPsnCardNm == "1")
                                                        result1 = connection.RegisterCardToLXEx(iLoopID, iDeviceID, sDeviceType, strMacCardNo, strPackFingur, strPassword, strSchedule1, strSchedule2, strRd1Bio, strBioUse, strOpen, strUse, strfingurs, strAmpm, strPsnNm);
                                                    else
                                                        result1 = connection.RegisterCardToLX(iLoopID, iDeviceID, sDeviceType, strMacCardNo, strPackFingur, strPassword, strSchedule1, strSchedule2, strRd1Bio, strBioUse, strOpen, strUse, strfingurs, strAmpm);
                                                    for (int k = 0; result1.ReponsePacket.LastError != MacBaseCode.CB_SUCCESS && k < 2; k++)
                                                    {
                                                        if (strPsnCardNm == "1")
                                                            result1 = connection.RegisterCardToLXEx(iLoopID, iDeviceID, sDeviceType, strMacCardNo, strPackFingur, strPassword, strSchedule1, strSchedule2, strRd1Bio, strBioUse, strOpen, strUse, strfingurs, strAmpm, strPsnNm);
                                                        else
                                                            result1 = connection.RegisterCardToLX(iLoopID, iDeviceID, sDeviceType, strMacCardNo, strPackFingur, strPassword, strSchedule1, strSchedule2, strRd1Bio, strBioUse, strOpen, strUse, strfingurs, strAmpm);
                                                    }
                                                    if (result1.ReponsePacket.ProtocolError.ToString() == "eR")
                                                    {
                                                        if (strPsnCardNm == "1")
                                                            result1 = connection.RegisterCardToLXEx(iLoopID, iDeviceID, sDeviceType, strMacCardNo, strPackFingur, strPassword, strSchedule1, strSchedule2, strRd1Bio, strBioUse, strOpen, strUse, strfingurs, strAmpm, strPsnNm);
                                                        else
                                                            result1 = connection.RegisterCardToLX(iLoopID, iDeviceID, sDeviceType, strMacCardNo, strPackFingur, strPassword, strSchedule1, strSchedule2, strRd1Bio, strBioUse, strOpen, strUse, strfingurs, strAmpm);
                                                    }
                                                    lstMessage = LogMessageSetting(result1, lstMessage, sDeviceName, strCardNo, "1", gridRow02);

                                                    //지문송신
                                                    if (result1.Succeed && strfingurs == "1")
                                                    {
                                                        result2 = connection.SendFingerDataToLX(iLoopID, iDeviceID, sDeviceType, strMacCardNo, strPackFingur, strFingerIndex, strFingerDataEnc);
                                                        lstMessage = LogMessageSetting(result2, lstMessage, sDeviceName, strCardNo, "1", gridRow02);
                                                    }
                                                }//온라인
                                                if (sDeviceType == "C10" || sDeviceType == "C11")//mac2000
                                                {
                                                    strMacCardNo = Func.ConvSpecialCode(strMacCardNo);

                                                    result1 = connection.RegisterCardToMac(Func.ConvInt(iLoopID), Func.ConvInt(iDeviceID), sDeviceType, strMacCardNo, strDataEnc, strPassword,
                                                        strSchedule1, strSchedule2, strRd1Bio, strBioUse, strOpen, strUse, strfingurs, strAmpm, strFingerDataCount, strFaceUse, strPhotoEnableYn, strRegFaceData);
                                                    if (result1.ReponsePacket.ProtocolError.ToString() == "eZ" && strPhotoEnableYn == "1")
                                                    {
                                                        DataTable imgetable = GetPsnPhoto(Func.ConvInt(strPsnId));
                                                        imgData = (byte[])imgetable.Rows[0]["PSPPHOTO"];
                                                        sExtnm = "MAC2000";
                                                        sExtnm += "_USER_IMAGE_" + strCardNo + "." + strPhotoExtenstion;
                                                        String strSize = strPhotoSize;
                                                        short protocol = 134;
                                                        string ver_Type = "1";

                                                        ResponseData fileResult = SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(iSiteID)).
                                                            SendFileToMac(Func.ConvInt(iLoopID), Func.ConvInt(iDeviceID), sDeviceType,
                                                            sExtnm, strSize, strMacCardNo, strDataEnc, protocol, ver_Type);

                                                        UsClient.IPacketResults packageResults = fileResult.ReponsePacket.PacketResults;

                                                        String strDevIP = "";
                                                        String strDevport = "";

                                                        foreach (UsClient.IPacketResult packet in packageResults)
                                                        {
                                                            if (packet.Name.Equals("PortNo"))
                                                            {
                                                                strDevport = Func.ConvStr(packet.Value);
                                                            }
                                                            else if (packet.Name.Equals("IPAddress"))
                                                            {
                                                                strDevIP = Func.ConvStr(packet.Value);
                                                            }
                                                        }

                                                        Func.UserImageSend(imgData, strDevIP, Func.ConvInt(strDevport));

                                                    }
                                                    for (int k = 0; result1.ReponsePacket.LastError != MacBaseCode.CB_SUCCESS && k < 2; k++)
                                                    {
                                                        result1 = connection.RegisterCardToMac(Func.ConvInt(iLoopID), Func.ConvInt(iDeviceID), sDeviceType, strMacCardNo, strDataEnc, strPassword,
                                                        strSchedule1, strSchedule2, strRd1Bio, strBioUse, strOpen, strUse, strfingurs, strAmpm, strFingerDataCount, strFaceUse, strPhotoEnableYn, strRegFaceData);
                                                    }
                                                    if (result1.ReponsePacket.ProtocolError.ToString() == "eR")
                                                    {
                                                        result1 = connection.RegisterCardToMac(Func.ConvInt(iLoopID), Func.ConvInt(iDeviceID), sDeviceType, strMacCardNo, strDataEnc, strPassword,
                                                        strSchedule1, strSchedule2, strRd1Bio, strBioUse, strOpen, strUse, strfingurs, strAmpm, strFingerDataCount, strFaceUse, strPhotoEnableYn, strRegFaceData);
                                                    }
                                                    lstMessage = LogMessageSetting(result1, lstMessage, sDeviceName, strCardNo, "1", gridRow02);

                                                    //지문송신
                                                    if (strfingurs == "1")
                                                    {
                                                        EncryptBioData2DeviceWithMac1000(Func.ConvInt(strPsnId));
                                                    }

                                                    if (result1.Succeed && strfingurs == "1")
                                                    {
                                                        foreach (KeyValuePair<string, string> item in dic2MacIndexFpData)
                                                        {
                                                            result2 = SysVariable.ServerConnectionManager.GetConnection(iSiteID).SendFingerData(Func.ConvInt(iLoopID), Func.ConvInt(iDeviceID), sDeviceType, strMacCardNo, strDataEnc, Func.ConvStr(item.Key), Func.ConvStr(item.Value));
                                                            if (result2.ReponsePacket.PacketResults.Count > 0)
                                                                lstMessage = LogMessageSetting(result2, lstMessage, sDeviceName, strCardNo, "1", gridRow02);
                                                        }

                                                        if (sDeviceType == "C11" && strFaceUse == "1")
                                                        {
                                                            result2 = SysVariable.ServerConnectionManager.GetConnection(iSiteID).FaceDataWrite(sDeviceType, Func.ConvInt(iLoopID), Func.ConvInt(iDeviceID), strMacCardNo, strDataEnc, "0", strFaceData);
                                                            lstMessage = LogMessageSetting(result2, lstMessage, sDeviceName, strCardNo, "1", gridRow02);
                                                        }

                                                    }
                                                }//mac2000
                                                //bi온라인
                                                if (sDeviceType == "BN2" || sDeviceType == "BN7")
                                                {
                                                    strMacCardNo = Func.ConvSpecialCode(strMacCardNo);

                                                    result1 = connection.RegisterCardToLX(iLoopID, iDeviceID, sDeviceType, strMacCardNo, strPackFingur, strPassword,
                                                        strSchedule1, strSchedule2, strRd1Bio, strBioUse, strOpen, strUse, strfingurs, strAmpm);
                                                    for (int k = 0; result1.ReponsePacket.LastError != MacBaseCode.CB_SUCCESS && k < 2; k++)
                                                    {
                                                        result1 = connection.RegisterCardToLX(iLoopID, iDeviceID, sDeviceType, strMacCardNo, strPackFingur, strPassword,
                                                        strSchedule1, strSchedule2, strRd1Bio, strBioUse, strOpen, strUse, strfingurs, strAmpm);
                                                    }
                                                    if (result1.ReponsePacket.ProtocolError.ToString() == "eR")
                                                    {
                                                        result1 = connection.RegisterCardToLX(iLoopID, iDeviceID, sDeviceType, strMacCardNo, strPackFingur, strPassword,
                                                        strSchedule1, strSchedule2, strRd1Bio, strBioUse, strOpen, strUse, strfingurs, strAmpm);
                                                    }
                                                    lstMessage = LogMessageSetting(result1, lstMessage, sDeviceName, strCardNo, "1", gridRow02);

                                                    //지문송신
                                                    if (result1.Succeed && strfingurs == "1")
                                                    {
                                                        result2 = connection.SendFingerDataToLX(iLoopID, iDeviceID, sDeviceType, strMacCardNo, strPackFingur, strFingerIndex, strFingerData);
                                                        lstMessage = LogMessageSetting(result2, lstMessage, sDeviceName, strCardNo, "1", gridRow02);
                                                    }
                                                }//bi온라인
                                            }//M2
                                        }
                                    }//foreach (DataRow dr in dt.Rows) 

                                    i++;
                                    frm.Value = i;
                                    System.Windows.Forms.Application.DoEvents();
                                }
                            }//Device_Cnt 만큼루프
                        }
                    }
                    else
                    {
                        // The failure message is added to lstMessage and counted as an error, so it
                        // reaches the summary log.
                        List<LocalizableStarMessage> lstmsg = new List<LocalizableStarMessage>();
                        LocalizableStarMessage msg1 = SysVariable.Localizer.GetLocalizableMessage("Err_Action_Failed", pollingDM.Reason);
                        msg1.AddMessagePiece("@@Value", pollingDM.SiteName);
                        lstmsg.Add(msg1);
                        lstMessage.Add(msg1);
                        iErrCnt++;
                    }

                    if (frm != null)
                    {
                        // The progress bar can fall short of j, for example when sending was
                        // skipped because polling was not suspended, so it is forced to full here.
                        if (frm.Value != j)
                        {
                            frm.Value = j;
                            System.Windows.Forms.Application.DoEvents();
                        }
                    }

                    // Resume every suspended site before clearing the grid. A site left suspended
                    // would stay out of polling after the pop-up closes.
                    foreach (var id in arrSiteId)
                    {
                        SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(id)).LoopPollingResume();
                    }
                    // ClearGrid reads ISSUCCEED, which LogMessageSetting sets, so this call must
                    // come after all sends.
                    ClearGrid();
                    this.Focus();
                    this.Cursor = Cursors.Default;
                }
            }
            catch
            {
                // Any exception ends the whole batch. Polling is still resumed for each suspended
                // site, and the failure counts as one more error in the summary.
                foreach (var id in arrSiteId)
                {
                    SysVariable.ServerConnectionManager.GetConnection(Func.ConvInt(id)).LoopPollingResume();
                }
                iErrCnt++;
                this.Cursor = Cursors.Default;
            }

            // The counters are static and shared by every instance of this pop-up. They are reset
            // before and after each send so one run's totals cannot leak into the next.
            if (iErrCnt > 0 && iScsCnt > 0)
            {
                // Mixed results show both counts: successes as Value1 and failures as Value2.
                ar = new ActionResult("Err_SendResult_Failed");
                ar.Message.AddMessagePiece("@@Value1", Func.ConvStr(iScsCnt));
                ar.Message.AddMessagePiece("@@Value2", Func.ConvStr(iErrCnt));
            }
            else if (iErrCnt > 0)
            {
                ar = new ActionResult("Err_Doing_Failed");
                ar.Message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm("Tool_Send"));
            }
            else if (iScsCnt > 0)
            {
                ar = new ActionResult("Info_Doing_Succeed");
                ar.Message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm("Tool_Send"));
            }
            else if (iScsCnt == 0 && iErrCnt == 0)
            {
                ar = new ActionResult("Info_Doing_Succeed");
                ar.Message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm("Tool_Send"));
            }
            else
            {
                ar = new ActionResult("Err_Doing_Failed");
                ar.Message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm("Tool_Send"));
            }

            // Every per-device message is copied into the result before the log is written, so the
            // log and the message box show the same detail.
            ar.CopyLogMessage(lstMessage);
            ar.MenuId = MenuId;
            ar.ActionCode = "Tool_Send";
            Logger.WriteLog(ar);

            StarMessageBox.Show(ar.Message);

            // Reset again after logging so a second press of Send starts from zero even if the
            // earlier reset is skipped.
            iErrCnt = 0;
            iScsCnt = 0;

        }

        

        /// <summary>
        /// Removes every child row marked ISSUCCEED, then every parent row left with no children,
        /// so only failures remain for another try.
        /// </summary>
        private void ClearGrid()
        {
            UltraGrid grid = null;

            if (_Gubun == 1)
            {
                grid = gridDevice;
            }
            else if (_Gubun == 2)
            {
                grid = gridCardHolder;
            }

            if (grid != null)
            {
                for (int i = 0; i < grid.Rows.Count; i++)
                {
                    // Child rows are walked from the end because Delete shifts the indexes of the
                    // rows after it.
                    for (int j = grid.Rows[i].ChildBands[0].Rows.Count - 1; j >= 0; j--)
                    {
                        // Delete(false) removes the row without asking the user to confirm.
                        if(Convert.ToBoolean(grid.Rows[i].ChildBands[0].Rows[j].Cells["ISSUCCEED"].Value))
                            grid.Rows[i].ChildBands[0].Rows[j].Delete(false);
                    }
                }

                // Parents are removed in a second pass, also from the end, so a parent whose
                // children all succeeded disappears as well.
                for (int i = grid.Rows.Count - 1; i >= 0; i--)
                {
                    if (grid.Rows[i].ChildBands[0].Rows.Count == 0)
                        grid.Rows[i].Delete(false);
                }
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// The grids are localized through their band Tags, so the Tags must be set before this
        /// runs.
        /// </summary>
        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            base.Localize(localizer);
            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, gridDevice);
            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, gridCardHolder);

            

            ttlPopupErr.Text = localizer.GetLocalizedForm("Cmn_ErrorList");

            btnClose.Text = localizer.GetLocalizedForm("Tool_Close");
            btnSend.Text = localizer.GetLocalizedForm("Tool_Send");

            // The close button has a tooltip; the send button does not.
            _tooltipMgr.SetUltraToolTip(gridCardHolder, ControlData.GetLocalizedToolTipInfo("Ctrl_ErrorListView"));
            _tooltipMgr.SetUltraToolTip(gridDevice, ControlData.GetLocalizedToolTipInfo("Ctrl_ErrorListView"));

            _tooltipMgr.SetUltraToolTip(btnClose, ControlData.GetLocalizedToolTipInfo("Ctrl_btnCloseErrorList"));
        }
        #endregion
    }
}
