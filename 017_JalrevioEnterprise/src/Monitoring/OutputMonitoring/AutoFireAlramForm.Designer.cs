namespace Jalrevio.Enterprise.Monitoring.OutputMonitoring
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using System.Threading;    
    using System.Drawing;    
    using Jalrevio.Device.Server;
    using Jalrevio.Enterprise.BaseForms;
    using Jalrevio.Enterprise.Setting;
    using System.Data;
    using Jalrevio.Localization;
	using Jalrevio.Enterprise.Action;

    public class AutoFireAlramForm : BaseChildForm
	{
        private struct inputSatatus
        {
            private readonly string _statusCode;
            private readonly int _site;
            private readonly int _loop;
            private readonly int _device;
            private readonly int _readerNo;

            public inputSatatus(int site, int loop, int device, int readerno, string statuscode)
            {
                _statusCode = statuscode;
                _site = site;
                _loop = loop;
                _device = device;
                _readerNo = readerno;
                
            }

            public string StatusCode
            {
                get { return _statusCode; }
            }

            public int Site
            {
                get { return _site; }
            }


            public int Loop
            {
                get { return _loop; }

            }


            public int Device
            {
                get { return _device; }

            }

            public int Equipment
            {
                get { return _readerNo; }
            }
        }


        private delegate void SetStatusDelegate(int siteId, int loopId, int controllerId, string status);
        
        #region 폼 전역 변수 선언		
        private int iSite = 0;
        private int iLoop = 0;
        private int iDevice = 0;
        private int iEquipment = 0;
        private int iErrCnt = 0;
        private int iScsCnt = 0;

        public AutoFireAlramForm(int Site, int Loop, int Device, int Equipment)
			:base()
		{
            base.StartPosition = FormStartPosition.CenterScreen;
            iSite = Site;
            iLoop = Loop;
            iDevice = Device;
            iEquipment = Equipment;
			
			this.InitializeComponent();
            this.Text = "AutoFireAlramForm";

            this.Load += new EventHandler(AutoFireAlramForm_Load);
            label1.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_FireBreakOut");
		}
		#endregion				
        /// <summary>
        /// 폼 로드
        /// </summary>        
        private void AutoFireAlramForm_Load(object sender, EventArgs e)
        {   
           
            ThreadPool.QueueUserWorkItem(new WaitCallback(DoorAutoOpen), new inputSatatus(iSite,iLoop,iDevice,iEquipment,"AISO"));                     
        }
		
        /// <summary>
        /// 화재 Status Alarm Open
        /// </summary>
        private void DoorAutoOpen(object e)
        {
            inputSatatus eventStatus = (inputSatatus)e;
            DataTable FIRE_FLAG;
            DataTable INOUTGRP_CNT;
            DataTable FIREGROUP_IN;
            DataTable FIREGROUP_NOT;
            int iSuspend = 0;
            string strFireFlag = "0";
            string strFireGCnt = "0";
            string strSiteId = "";
            string strDevType = "";
            string strLoopId = "";
            string strDevId = "";
            string strDoorType = "";
            string strDoorNo = "";
            string strOperation = "1";
            string strType = "1";
            string strChange = "99";
            ResponseData response = null;
            Connection obj;
            List<LocalizableStarMessage> msgList = new List<LocalizableStarMessage>();
            //--로그생성 : iErrCnt(처리실패개수), iScsCnt(처리성공개수)
            iErrCnt = 0;
            iScsCnt = 0;

            ArrayList arrConn = new ArrayList();
            PollingDM result = new PollingDM();
            result.Succeed = true;

            try
            {
            if (SysVariable.gPollingStop)
            {
                foreach (Connection item in Jalrevio.Enterprise.SysVariable.ServerConnectionManager.Connections)
                {
                    obj = Jalrevio.Enterprise.SysVariable.ServerConnectionManager.GetConnection(item.Id);

                    if (obj.IsConnect)
                    {
                        result = obj.LoopPollingSuspend();
                        if (result.Succeed == false)
                        {
                            break;
                        }
                        if (!arrConn.Contains(item.Id))
                        {
                            arrConn.Add(item.Id);
                        }
                    }
                    else
                    {
                        result.SiteID = item.Id;
                        result.SiteName = item.Name;
                        result.Reason = "Reason_SiteNotConnection";
                    }
                }
            }
            
            if (result.Succeed && (!SysVariable.gPollingStop || arrConn.Count > 0))
            {
                string strLangCode = "Cmn_Output";

                #region  1. 장치관리 화재할당 > 2. 장치관리 화재그룹 할당 체크 > 3. Operation Device 선택 > 4. 단말제어 > 5. 단말 타입 체크 > 6. 단말제어
                
                //FIRE_FLAG 체크
                FIRE_FLAG = new RegDoorDAL().getFIRE_FLAG_CNT(eventStatus.Site, eventStatus.Loop, eventStatus.Device, eventStatus.Equipment);
                foreach (DataRow dr in FIRE_FLAG.Rows)
                {
                    strFireFlag = dr["FIRE_FLAG"].ToString();
                }

                //FIRE_FLAG 1번 체크 
                if (strFireFlag != "0")
                {
                    //FIREGROUP_CNT
                    INOUTGRP_CNT = new RegDoorDAL().getFIREGROUP_CNT(eventStatus.Site, eventStatus.Loop, eventStatus.Device, eventStatus.Equipment);
                    foreach (DataRow dr in INOUTGRP_CNT.Rows)
                    {
                        strFireGCnt = dr["FIREGROUP_CNT"].ToString();
                    }

                    //각 명령값 선언
                    strOperation = "1";
                    strType = "1";
                    strChange = "99";

                    int i;
                    int j;

                    //FIREGROUP_CNT 여부 체크
                    if (strFireGCnt != "0") //화재그룹이 1개 이상일때
                    {
                        FIREGROUP_IN = new RegDoorDAL().getFIREGROUP_IN(eventStatus.Site, eventStatus.Loop, eventStatus.Device, eventStatus.Equipment);

                        SetProgress(0, 0);

                        i = 0;
                        foreach (DataRow dr in FIREGROUP_IN.Rows)
                        {
                            i++;
                        }
                        SetProgress(i, 0);

                        j = 0;
                        foreach (DataRow dr in FIREGROUP_IN.Rows) //화재입력기가 여러개가 될 수 있기 때문에
                        {
                            strSiteId = dr["SITEID"].ToString();
                            strDevType = dr["DEVICETYPE"].ToString();
                            strLoopId = dr["LOOPID"].ToString();
                            strDevId = dr["DEVICEID"].ToString();
                            strDoorType = dr["DoorType"].ToString();
                            strDoorNo = dr["DOORNO"].ToString();

                            //----------------출력기 제어 ON------------
                            #region Send OutputPoint Operation

                            obj = Jalrevio.Enterprise.SysVariable.ServerConnectionManager.GetConnection(Convert.ToInt32(strSiteId));

                            if (obj != null && obj.IsConnect)
                            {
                                if (strDoorType == "1") //릴레이 1개 일때
                                {
                                    strOperation = "1";
                                    response = obj.SendOutputPointOperation(strDevType, Convert.ToInt32(strLoopId), Convert.ToInt32(strDevId), strOperation, strType, strChange);

                                    if (response.Succeed == true)
                                    { msgList = LogMessageSetting(response.Succeed, strDevId, msgList, strLangCode, response.Reason, ""); }
                                    else
                                    { msgList = LogMessageSetting(false, strDevId, msgList, strLangCode, response.Reason, ""); }
                                }
                                else if (strDoorType == "2") //릴레이 2개 일때
                                {
                                    if (strDoorNo == "1")
                                    {
                                        strOperation = "01";
                                        response = obj.SendOutputPointOperation(strDevType, Convert.ToInt32(strLoopId), Convert.ToInt32(strDevId), strOperation, strType, strChange);

                                        if (response.Succeed == true)
                                        { msgList = LogMessageSetting(response.Succeed, strDevId, msgList, strLangCode, response.Reason, ""); }
                                        else
                                        { msgList = LogMessageSetting(false, strDevId, msgList, strLangCode, response.Reason, ""); }
                                    }
                                    if (strDoorNo == "2")
                                    {
                                        strOperation = "03";
                                        response = obj.SendOutputPointOperation(strDevType, Convert.ToInt32(strLoopId), Convert.ToInt32(strDevId), strOperation, strType, strChange);

                                        if (response.Succeed == true)
                                        { msgList = LogMessageSetting(response.Succeed, strDevId, msgList, strLangCode, response.Reason, ""); }
                                        else
                                        { msgList = LogMessageSetting(false, strDevId, msgList, strLangCode, response.Reason, ""); }
                                    }
                                }
                                else if (strDoorType == "3") //릴레이 3개 일때
                                {
                                    if (strDoorNo == "1")
                                    {
                                        strOperation = "01";
                                        response = obj.SendOutputPointOperation(strDevType, Convert.ToInt32(strLoopId), Convert.ToInt32(strDevId), strOperation, strType, strChange);

                                        if (response.Succeed == true)
                                        { msgList = LogMessageSetting(response.Succeed, strDevId, msgList, strLangCode, response.Reason, ""); }
                                        else
                                        { msgList = LogMessageSetting(false, strDevId, msgList, strLangCode, response.Reason, ""); }
                                    }
                                    if (strDoorNo == "2")
                                    {
                                        strOperation = "08";
                                        response = obj.SendOutputPointOperation(strDevType, Convert.ToInt32(strLoopId), Convert.ToInt32(strDevId), strOperation, strType, strChange);

                                        if (response.Succeed == true)
                                        { msgList = LogMessageSetting(response.Succeed, strDevId, msgList, strLangCode, response.Reason, ""); }
                                        else
                                        { msgList = LogMessageSetting(false, strDevId, msgList, strLangCode, response.Reason, ""); }
                                    }
                                    if (strDoorNo == "3")
                                    {
                                        strOperation = "10";
                                        response = obj.SendOutputPointOperation(strDevType, Convert.ToInt32(strLoopId), Convert.ToInt32(strDevId), strOperation, strType, strChange);

                                        if (response.Succeed == true)
                                        { msgList = LogMessageSetting(response.Succeed, strDevId, msgList, strLangCode, response.Reason, ""); }
                                        else
                                        { msgList = LogMessageSetting(false, strDevId, msgList, strLangCode, response.Reason, ""); }
                                    }
                                }
                                else if (strDoorType == "4") //릴레이 4개 일때
                                {
                                    if (strDoorNo == "1")
                                    {
                                        strOperation = "01";
                                        response = obj.SendOutputPointOperation(strDevType, Convert.ToInt32(strLoopId), Convert.ToInt32(strDevId), strOperation, strType, strChange);

                                        if (response.Succeed == true)
                                        { msgList = LogMessageSetting(response.Succeed, strDevId, msgList, strLangCode, response.Reason, ""); }
                                        else
                                        { msgList = LogMessageSetting(false, strDevId, msgList, strLangCode, response.Reason, ""); }
                                    }
                                    if (strDoorNo == "2")
                                    {
                                        strOperation = "03";
                                        response = obj.SendOutputPointOperation(strDevType, Convert.ToInt32(strLoopId), Convert.ToInt32(strDevId), strOperation, strType, strChange);

                                        if (response.Succeed == true)
                                        { msgList = LogMessageSetting(response.Succeed, strDevId, msgList, strLangCode, response.Reason, ""); }
                                        else
                                        { msgList = LogMessageSetting(false, strDevId, msgList, strLangCode, response.Reason, ""); }
                                    }
                                    if (strDoorNo == "3")
                                    {
                                        strOperation = "08";
                                        response = obj.SendOutputPointOperation(strDevType, Convert.ToInt32(strLoopId), Convert.ToInt32(strDevId), strOperation, strType, strChange);

                                        if (response.Succeed == true)
                                        { msgList = LogMessageSetting(response.Succeed, strDevId, msgList, strLangCode, response.Reason, ""); }
                                        else
                                        { msgList = LogMessageSetting(false, strDevId, msgList, strLangCode, response.Reason, ""); }
                                    }
                                    if (strDoorNo == "4")
                                    {
                                        strOperation = "10";
                                        response = obj.SendOutputPointOperation(strDevType, Convert.ToInt32(strLoopId), Convert.ToInt32(strDevId), strOperation, strType, strChange);

                                        if (response.Succeed == true)
                                        { msgList = LogMessageSetting(response.Succeed, strDevId, msgList, strLangCode, response.Reason, ""); }
                                        else
                                        { msgList = LogMessageSetting(false, strDevId, msgList, strLangCode, response.Reason, ""); }
                                    }
                                }
                            }
                            else
                            {
                                msgList = LogMessageSetting(false, strDevId, msgList, strLangCode, "Reason_SiteNotConnection", "");
                            }
                            #endregion
                            j++;
                            SetProgress(i, j);
                        }
                    }
                    else //화재그룹이 0개일때 출력제어를 전체로 실행 --------
                    {
                        FIREGROUP_NOT = new RegDoorDAL().getFIREGROUP_NOT();

                        i = 0;
                        SetProgress(0, 0);

                        foreach (DataRow dr in FIREGROUP_NOT.Rows)
                        {
                            i++;
                        }
                        SetProgress(i, 0);

                        j = 0;
                        foreach (DataRow dr in FIREGROUP_NOT.Rows) //화재입력기가 여러개가 될 수 있기 때문에
                        {
                            strSiteId = dr["SITEID"].ToString();
                            strDevType = dr["DEVICETYPE"].ToString();
                            strLoopId = dr["LOOPID"].ToString();
                            strDevId = dr["DEVICEID"].ToString();
                            strDoorType = dr["DoorType"].ToString();

                            //----------------출력기 제어 ON------------
                            #region Send OutputPoint Operation

                            obj = Jalrevio.Enterprise.SysVariable.ServerConnectionManager.GetConnection(Convert.ToInt32(strSiteId));

                            if (obj != null && obj.IsConnect)
                            {
                                if (strDoorType == "1") //릴레이 1개 일때
                                {
                                    strOperation = "1";
                                    response = obj.SendOutputPointOperation(strDevType, Convert.ToInt32(strLoopId), Convert.ToInt32(strDevId), strOperation, strType, strChange);

                                    if (response.Succeed == true)
                                    { msgList = LogMessageSetting(response.Succeed, strDevId, msgList, strLangCode, response.Reason, ""); }
                                    else
                                    { msgList = LogMessageSetting(false, strDevId, msgList, strLangCode, response.Reason, ""); }
                                }
                                else if (strDoorType == "2") //릴레이 2개 일때
                                {
                                    strOperation = "01";
                                    response = obj.SendOutputPointOperation(strDevType, Convert.ToInt32(strLoopId), Convert.ToInt32(strDevId), strOperation, strType, strChange);

                                    if (response.Succeed == true)
                                    { msgList = LogMessageSetting(response.Succeed, strDevId, msgList, strLangCode, response.Reason, ""); }
                                    else
                                    { msgList = LogMessageSetting(false, strDevId, msgList, strLangCode, response.Reason, ""); }

                                    strOperation = "03";
                                    response = obj.SendOutputPointOperation(strDevType, Convert.ToInt32(strLoopId), Convert.ToInt32(strDevId), strOperation, strType, strChange);

                                    if (response.Succeed == true)
                                    { msgList = LogMessageSetting(response.Succeed, strDevId, msgList, strLangCode, response.Reason, ""); }
                                    else
                                    { msgList = LogMessageSetting(false, strDevId, msgList, strLangCode, response.Reason, ""); }
                                }
                                else if (strDoorType == "3") //릴레이 3개 일때
                                {
                                    strOperation = "01";
                                    response = obj.SendOutputPointOperation(strDevType, Convert.ToInt32(strLoopId), Convert.ToInt32(strDevId), strOperation, strType, strChange);

                                    if (response.Succeed == true)
                                    { msgList = LogMessageSetting(response.Succeed, strDevId, msgList, strLangCode, response.Reason, ""); }
                                    else
                                    { msgList = LogMessageSetting(false, strDevId, msgList, strLangCode, response.Reason, ""); }

                                    strOperation = "08";
                                    response = obj.SendOutputPointOperation(strDevType, Convert.ToInt32(strLoopId), Convert.ToInt32(strDevId), strOperation, strType, strChange);

                                    if (response.Succeed == true)
                                    { msgList = LogMessageSetting(response.Succeed, strDevId, msgList, strLangCode, response.Reason, ""); }
                                    else
                                    { msgList = LogMessageSetting(false, strDevId, msgList, strLangCode, response.Reason, ""); }

                                    strOperation = "10";
                                    response = obj.SendOutputPointOperation(strDevType, Convert.ToInt32(strLoopId), Convert.ToInt32(strDevId), strOperation, strType, strChange);

                                    if (response.Succeed == true)
                                    { msgList = LogMessageSetting(response.Succeed, strDevId, msgList, strLangCode, response.Reason, ""); }
                                    else
                                    { msgList = LogMessageSetting(false, strDevId, msgList, strLangCode, response.Reason, ""); }
                                }
                                else if (strDoorType == "4") //릴레이 4개 일때
                                {
                                    strOperation = "01";
                                    response = obj.SendOutputPointOperation(strDevType, Convert.ToInt32(strLoopId), Convert.ToInt32(strDevId), strOperation, strType, strChange);

                                    if (response.Succeed == true)
                                    { msgList = LogMessageSetting(response.Succeed, strDevId, msgList, strLangCode, response.Reason, ""); }
                                    else
                                    { msgList = LogMessageSetting(false, strDevId, msgList, strLangCode, response.Reason, ""); }

                                    strOperation = "03";
                                    response = obj.SendOutputPointOperation(strDevType, Convert.ToInt32(strLoopId), Convert.ToInt32(strDevId), strOperation, strType, strChange);

                                    if (response.Succeed == true)
                                    { msgList = LogMessageSetting(response.Succeed, strDevId, msgList, strLangCode, response.Reason, ""); }
                                    else
                                    { msgList = LogMessageSetting(false, strDevId, msgList, strLangCode, response.Reason, ""); }

                                    strOperation = "08";
                                    response = obj.SendOutputPointOperation(strDevType, Convert.ToInt32(strLoopId), Convert.ToInt32(strDevId), strOperation, strType, strChange);

                                    if (response.Succeed == true)
                                    { msgList = LogMessageSetting(response.Succeed, strDevId, msgList, strLangCode, response.Reason, ""); }
                                    else
                                    { msgList = LogMessageSetting(false, strDevId, msgList, strLangCode, response.Reason, ""); }

                                    strOperation = "10";
                                    response = obj.SendOutputPointOperation(strDevType, Convert.ToInt32(strLoopId), Convert.ToInt32(strDevId), strOperation, strType, strChange);

                                    if (response.Succeed == true)
                                    { msgList = LogMessageSetting(response.Succeed, strDevId, msgList, strLangCode, response.Reason, ""); }
                                    else
                                    { msgList = LogMessageSetting(false, strDevId, msgList, strLangCode, response.Reason, ""); }

                                }
                            }
                            else
                            {
                                msgList = LogMessageSetting(false, strDevId, msgList, strLangCode, "Reason_SiteNotConnection", "");
                            }
                            #endregion
                            j++;
                            SetProgress(i, j);
                        }
                    }
                }                
                #endregion
            }
            else
            {
                #region Action Log 남기기
                // 로그 남기기 용
                ActionResult logResult = new ActionResult("NoAction");

                List<LocalizableStarMessage> data = new List<LocalizableStarMessage>();
                LocalizableStarMessage message = SysVariable.Localizer.GetLocalizableMessage("Err_Action_Failed", result.Reason);
                message.AddMessagePiece("@@Value", result.SiteName);

                data.Add(message);

                logResult.CopyLogMessage(data);
                logResult.MenuId = "Cmn_MainFrame";
                logResult.ActionCode = ((iSuspend == 0) ? "Cmn_InActivation" : "Cmn_Activation");

                Logger.WriteLog(logResult);
                #endregion
            }

            }
            finally
            {
                foreach (int id in arrConn)
                {
                    Jalrevio.Enterprise.SysVariable.ServerConnectionManager.GetConnection(id).LoopPollingResume();
                }
            }
        }        

        /// <summary>
        /// 로그 메시지
        /// </summary>
        private List<LocalizableStarMessage> LogMessageSetting(bool result, string devName, List<LocalizableStarMessage> msgList, string strLangCode, string strReason, string strGubun)
        {            
            if (result == false)
            {
                SysVariable.SendResult += 1;
                iErrCnt += 1;
                LocalizableStarMessage message = SysVariable.Localizer.GetLocalizableMessage("Err_ControlOutPut_Failed", strReason);
                message.AddMessagePiece("@@Value1", devName);
                message.AddMessagePiece("@@Value2", strLangCode, true);
                msgList.Add(message);                
            }
            else
            {
                iScsCnt += 1;
                LocalizableStarMessage message1 = SysVariable.Localizer.GetLocalizableMessage("Info_ControlOutPut_Succeed");
                message1.AddMessagePiece("@@Value1", devName);
                message1.AddMessagePiece("@@Value2", strLangCode, true);
                msgList.Add(message1);
            }

            return msgList;
        }

        private void SetProgress(int maximum, int value)
        {
            if (DoorOpenProgress.InvokeRequired)
            {
                DoorOpenProgress.Invoke(new MethodInvoker(delegate { SetProgress(maximum, value); }));
                return;
            }
            DoorOpenProgress.Minimum = 0;
            DoorOpenProgress.Maximum = maximum;
            DoorOpenProgress.Value = value;
        }
		
        #region Windows Form Designer generated code

		#region 리소스 해제
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.label1 = new System.Windows.Forms.Label();
            this.DoorOpenProgress = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            this.SuspendLayout();
            // 
            // _tbrManager
            // 
            this._tbrManager.MenuSettings.ForceSerialization = true;
            this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _pnlBase
            // 
            this._pnlBase.Controls.Add(this.DoorOpenProgress);
            this._pnlBase.Controls.Add(this.label1);
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(725, 163);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 49);
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.DoorOpenProgress,
            this.DoorOpenProgress,
            this.DoorOpenProgress,
            this.label1,
            this.label1,
            this.label1,
            this.label1,
            this.label1,
            this.label1});
            this.tabctrlBase.Size = new System.Drawing.Size(725, 163);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Times New Roman", 24F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(220, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(281, 36);
            this.label1.TabIndex = 0;
            this.label1.Text = "a fire breaks out !!!";
            // 
            // DoorOpenProgress
            // 
            this.DoorOpenProgress.Location = new System.Drawing.Point(9, 78);
            this.DoorOpenProgress.Name = "DoorOpenProgress";
            this.DoorOpenProgress.Size = new System.Drawing.Size(694, 21);
            this.DoorOpenProgress.TabIndex = 1;
            this.DoorOpenProgress.Value = 50;
            // 
            // AutoFireAlramForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(733, 216);
            this.Name = "AutoFireAlramForm";
            this.Text = "AutoFireAlramForm";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            this._pnlBase.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            this.ResumeLayout(false);

		}
        #endregion
        #region Class Member Declarations
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ProgressBar DoorOpenProgress;
        #endregion
    }
}
