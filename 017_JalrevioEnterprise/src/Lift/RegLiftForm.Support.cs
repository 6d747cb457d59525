namespace Jalrevio.Enterprise.Lift
{
    public partial class RegLiftForm : Jalrevio.Enterprise.BaseForms.BaseChildAuthActionExplorableForm
    {
        private bool ValidationDataAction(LiftDM liftData, System.Data.DataTable liftFloorTable, System.Data.DataTable liftDevcieTable)
        {
            bool ret = true;

            if (liftData.LiftName.Length == 0)
            {
                Jalrevio.Data.StarMessage msg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                string strPutValue = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm("Cmn_LiftName");
                msg.AddMessagePiece("@@Value", strPutValue);
                Jalrevio.Forms.StarMessageBox.Show(msg);
                tbxElevatorName.Focus();

                return false;
            }
            if (cmbReaderType.Text.ToString().Length == 0)
            {
                Jalrevio.Data.StarMessage msg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizableMessage("Wrn_Incorrect_Insert");
                string strPutValue = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm("Cmn_ReaderType");
                msg.AddMessagePiece("@@Value", strPutValue);
                Jalrevio.Forms.StarMessageBox.Show(msg);
                cmbReaderType.Focus();

                return false;
            }
            if (liftData.ReaderName1.Length > 50)
            {
                Jalrevio.Data.StarMessage msg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_Length_Insert");
                string strPutValue = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm("Cmn_ReaderName").ToString();
                msg.AddMessagePiece("@@Value", strPutValue);
                Jalrevio.Forms.StarMessageBox.Show(msg);
                tbxReaderName1.Focus();

                return false;
            }
            if (liftData.ReaderName2.Length > 50)
            {
                Jalrevio.Data.StarMessage msg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_Length_Insert");
                string strPutValue = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm("Cmn_ReaderName").ToString();
                msg.AddMessagePiece("@@Value", strPutValue);
                Jalrevio.Forms.StarMessageBox.Show(msg);
                tbxReaderName2.Focus();

                return false;
            }
            if (liftData.ReaderName3.Length > 50)
            {
                Jalrevio.Data.StarMessage msg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_Length_Insert");
                string strPutValue = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm("Cmn_ReaderName").ToString();
                msg.AddMessagePiece("@@Value", strPutValue);
                Jalrevio.Forms.StarMessageBox.Show(msg);
                tbxReaderName3.Focus();

                return false;
            }
            if (liftData.ReaderName4.Length > 50)
            {
                Jalrevio.Data.StarMessage msg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_Length_Insert");
                string strPutValue = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm("Cmn_ReaderName").ToString();
                msg.AddMessagePiece("@@Value", strPutValue);
                Jalrevio.Forms.StarMessageBox.Show(msg);
                tbxReaderName4.Focus();

                return false;
            }
            if (!Jalrevio.Functions.Func.SearchWordValidate(Jalrevio.Functions.Func.ConvStr(liftData.LiftName.Trim())))
            {
                Jalrevio.Data.StarMessage msg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizableMessage("Wrn_SearchWord_Format");
                Jalrevio.Forms.StarMessageBox.Show(msg);
                tbxElevatorName.Focus();

                return false;
            }

            if (liftData.BuildingId == 0)
            {
                Jalrevio.Data.StarMessage msg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                string strPutValue = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm("Cmn_Building");
                msg.AddMessagePiece("@@Value", strPutValue);
                Jalrevio.Forms.StarMessageBox.Show(msg);
                cmbBuilding.Focus();

                return false;
            }
            if (liftData.ReaderName1.Length == 0)
            {
                Jalrevio.Data.StarMessage msg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                string strPutValue = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm("Cmn_Reader");
                msg.AddMessagePiece("@@Value", strPutValue);
                Jalrevio.Forms.StarMessageBox.Show(msg);
                tbxReaderName1.Focus();

                return false;
            }

            /// 인증키패드 사용에 대한 데이터 유효성 검사 추가 : 2008.01.10
            if (liftData.ReaderType == "BIO" && liftData.ReaderUse1 == 1 && liftData.RefDeviceIdx1 == 0)
            {
                Jalrevio.Data.StarMessage msg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                string strPutValue = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm("Cmn_BioReader");
                msg.AddMessagePiece("@@Value", strPutValue);
                Jalrevio.Forms.StarMessageBox.Show(msg);
                cmbBioReader1.Focus();

                return false;
            }

            if (liftData.ReaderUse2 == 1)
            {
                if (liftData.ReaderName2.Length == 0)
                {
                    Jalrevio.Data.StarMessage msg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                    string strPutValue = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm("Cmn_Reader");
                    msg.AddMessagePiece("@@Value", strPutValue);
                    Jalrevio.Forms.StarMessageBox.Show(msg);
                    tbxReaderName2.Focus();

                    return false;
                }

                /// 인증키패드 사용에 대한 데이터 유효성 검사 추가 : 2008.01.10
                if (liftData.ReaderType == "BIO" && liftData.RefDeviceIdx2 == 0)
                {
                    Jalrevio.Data.StarMessage msg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                    string strPutValue = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm("Cmn_BioReader");
                    msg.AddMessagePiece("@@Value", strPutValue);
                    Jalrevio.Forms.StarMessageBox.Show(msg);
                    cmbBioReader2.Focus();

                    return false;
                }
            }
            if (liftData.ReaderUse3 == 1)
            {
                if (liftData.ReaderName3.Length == 0)
                {
                    Jalrevio.Data.StarMessage msg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                    string strPutValue = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm("Cmn_Reader");
                    msg.AddMessagePiece("@@Value", strPutValue);
                    Jalrevio.Forms.StarMessageBox.Show(msg);
                    tbxReaderName3.Focus();

                    return false;
                }

                /// 인증키패드 사용에 대한 데이터 유효성 검사 추가 : 2008.01.10
                if (liftData.ReaderType == "BIO" && liftData.RefDeviceIdx3 == 0)
                {
                    Jalrevio.Data.StarMessage msg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                    string strPutValue = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm("Cmn_BioReader");
                    msg.AddMessagePiece("@@Value", strPutValue);
                    Jalrevio.Forms.StarMessageBox.Show(msg);
                    cmbBioReader3.Focus();

                    return false;
                }
            }
            if (liftData.ReaderUse4 == 1)
            {
                if (liftData.ReaderName4.Length == 0)
                {
                    Jalrevio.Data.StarMessage msg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                    string strPutValue = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm("Cmn_Reader");
                    msg.AddMessagePiece("@@Value", strPutValue);
                    Jalrevio.Forms.StarMessageBox.Show(msg);
                    tbxReaderName4.Focus();

                    return false;
                }

                /// 인증키패드 사용에 대한 데이터 유효성 검사 추가 : 2008.01.10
                if (liftData.ReaderType == "BIO" && liftData.RefDeviceIdx4 == 0)
                {
                    Jalrevio.Data.StarMessage msg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                    string strPutValue = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm("Cmn_BioReader");
                    msg.AddMessagePiece("@@Value", strPutValue);
                    Jalrevio.Forms.StarMessageBox.Show(msg);
                    cmbBioReader4.Focus();

                    return false;
                }
            }

            ////////////////////////////////////////////////////////////////

            System.Collections.Generic.List<string> strChkUse = new System.Collections.Generic.List<string>();

            strChkUse.Add(Jalrevio.Functions.Func.ConvStr(tbxReaderName1.Value));
            strChkUse.Add(Jalrevio.Functions.Func.ConvStr(tbxReaderName2.Value));
            strChkUse.Add(Jalrevio.Functions.Func.ConvStr(tbxReaderName3.Value));
            strChkUse.Add(Jalrevio.Functions.Func.ConvStr(tbxReaderName4.Value));
          
            for (int idx = 0; idx < 4; idx++)
            {
                for (int jdx = idx + 1; jdx < 4; jdx++)
                {
                    if (strChkUse[idx] != string.Empty && strChkUse[jdx] != string.Empty && strChkUse[idx] == strChkUse[jdx])
                    {
                        Jalrevio.Data.StarMessage msg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_DuplicationData");
                        string strPutValue = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm("Cmn_Reader");
                        msg.AddMessagePiece("@@Value", strPutValue);
                        Jalrevio.Forms.StarMessageBox.Show(msg);

                        return false;
                    }
                }
                if ((strChkUse[idx] != string.Empty) &&
                    (new RegLiftDAL().cntLiftReader(this.m_liftID, strChkUse[idx]) > 0))
                {
                    Jalrevio.Data.StarMessage msg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_DuplicationData");
                    string strPutValue = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm("Cmn_Reader");
                    msg.AddMessagePiece("@@Value", strPutValue);
                    Jalrevio.Forms.StarMessageBox.Show(msg);

                    return false;
                }
            }

            ////////////////////////////////////////////////////////////////

            if (m_liftID == 0)
            {
                if (new RegLiftDAL().GetExistLiftName(liftData.LiftName).Length > 0)
                {
                    Jalrevio.Data.StarMessage msg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_Redundancy_Exist");
                    string strPutValue = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm("Cmn_LiftName");
                    msg.AddMessagePiece("@@Value", strPutValue);
                    Jalrevio.Forms.StarMessageBox.Show(msg);
                    tbxElevatorName.Focus();

                    return false;
                }
            }
            else
            {
                if (new RegLiftDAL().GetExistLiftNameUpdateMode(m_liftName, liftData.LiftName).Length > 0)
                {
                    Jalrevio.Data.StarMessage msg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_Redundancy_Exist");
                    string strPutValue = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedForm("Cmn_LiftName");
                    msg.AddMessagePiece("@@Value", strPutValue);
                    Jalrevio.Forms.StarMessageBox.Show(msg);
                    tbxElevatorName.Focus();

                    return false;
                }
            }
            if (lvElevatorFloorList.Items.Count == 0)
            {
                Jalrevio.Data.StarMessage msg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_NoLiftFloor");
                Jalrevio.Forms.StarMessageBox.Show(msg);
                lblElevatorFloorList.Focus();

                return false;
            }
            if (lvElevatorDeviceList.Items.Count == 0)
            {
                Jalrevio.Data.StarMessage msg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_NoLiftDevice");
                Jalrevio.Forms.StarMessageBox.Show(msg);
                ultraTabControl1.SelectedTab = tabPageSetElevatorDevice.Tab;
                lblElevatorDeviceList.Focus();

                return false;
            }
            if (liftData.ReaderType == "BIO")
            {
                RegLiftDAL liftDal = new RegLiftDAL();
                /// 인증키패드 사용에 대한 중복 데이터 유효성 검사 추가 : 2008.01.10.
                if (liftData.RefDeviceIdx1 != 0 && liftData.ReaderUse1 == 1)
                {
                    if (liftDal.IsExistRef(this.m_liftID, liftData.RefDeviceIdx1) || liftDal.IsExistDoorRef(liftData.RefDeviceIdx1)
                        || ((liftData.ReaderUse2 == 1 && liftData.RefDeviceIdx1 == liftData.RefDeviceIdx2)
                            || (liftData.ReaderUse3 == 1 && liftData.RefDeviceIdx1 == liftData.RefDeviceIdx3)
                            || (liftData.ReaderUse4 == 1 && liftData.RefDeviceIdx1 == liftData.RefDeviceIdx4)))
                    {
                        Jalrevio.Data.StarMessage msg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_BioErr");
                        Jalrevio.Forms.StarMessageBox.Show(msg);
                        cmbBioReader1.Focus();

                        return false;
                    }
                }

                if (liftData.RefDeviceIdx2 != 0 && liftData.ReaderUse2 == 1)
                {
                    if (liftDal.IsExistRef(this.m_liftID, liftData.RefDeviceIdx2) || liftDal.IsExistDoorRef(liftData.RefDeviceIdx2)
                        || ((liftData.ReaderUse3 == 1 && liftData.RefDeviceIdx2 == liftData.RefDeviceIdx3)
                            || (liftData.ReaderUse4 == 1 && liftData.RefDeviceIdx2 == liftData.RefDeviceIdx4)))
                    {
                        Jalrevio.Data.StarMessage msg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_BioErr");
                        Jalrevio.Forms.StarMessageBox.Show(msg);
                        cmbBioReader2.Focus();

                        return false;
                    }
                }

                if (liftData.RefDeviceIdx3 != 0 && liftData.ReaderUse3 == 1)
                {
                    if (liftDal.IsExistRef(this.m_liftID, liftData.RefDeviceIdx3) || liftDal.IsExistDoorRef(liftData.RefDeviceIdx3)
                        || (liftData.ReaderUse4 == 1 && liftData.RefDeviceIdx3 == liftData.RefDeviceIdx4))
                    {
                        Jalrevio.Data.StarMessage msg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_BioErr");
                        Jalrevio.Forms.StarMessageBox.Show(msg);
                        cmbBioReader3.Focus();

                        return false;
                    }
                }

                if (liftData.RefDeviceIdx4 != 0 && liftData.ReaderUse4 == 1)
                {
                    if (liftDal.IsExistRef(this.m_liftID, liftData.RefDeviceIdx4) || liftDal.IsExistDoorRef(liftData.RefDeviceIdx4))
                    {
                        Jalrevio.Data.StarMessage msg = Jalrevio.Enterprise.SysVariable.Localizer.GetLocalizedMessage("Wrn_BioErr");
                        Jalrevio.Forms.StarMessageBox.Show(msg);
                        cmbBioReader4.Focus();

                        return false;
                    }
                }
            }


            return ret;
        }

        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            base.Localize(localizer);

            //그리드 Combo Localize
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(Jalrevio.Enterprise.SysVariable.Localizer, this.DataViewGridCombo);

            //Tab부분 번역
            this.tabPageSetFloor.Tab.Text = localizer.GetLocalizedForm("Cmn_SetFloor");
            this.tabPageSetElevatorDevice.Tab.Text = localizer.GetLocalizedForm("Cmn_SetDevice");

            //엘리베이터 기본정보 영역
            this.ttlElevatorBasicInfo.Text = localizer.GetLocalizedForm("Cmn_LiftBasicInfo");
            this.lblElevatorName.Text = localizer.GetLocalizedForm("Cmn_LiftName");
            this.lblBuilding.Text = localizer.GetLocalizedForm("Cmn_Building");
            this.lblDescription.Text = localizer.GetLocalizedForm("Cmn_Description");
            this.lblFloorList.Text = localizer.GetLocalizedForm("Cmn_FloorList");
            this.lblElevatorFloorList.Text = localizer.GetLocalizedForm("Cmn_BuildingFloorList");
            this.lvFloorList.MainColumn.Text = localizer.GetLocalizedForm("Cmn_Floor");
            this.lvElevatorFloorList.MainColumn.Text = localizer.GetLocalizedForm("Cmn_Floor");

            //엘리베이터 모드설정정보
            this.ttlReaderInfo.Text = localizer.GetLocalizedForm("Cmn_ReaderInfo");

            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(localizer, this.cmbReaderModeTSC);

            this.lblReaderType.Text = localizer.GetLocalizedForm("Cmn_ReaderType");
            this.lblReaderMode.Text = localizer.GetLocalizedForm("Cmn_LiftReaderMode");
            this.lblReaderModeTSC.Text = localizer.GetLocalizedForm("Cmn_LiftReaderModeTSC");

            //리더기1,2,3,4
            this.ttlReader1.Text = localizer.GetLocalizedForm("Cmn_Reader1") + "1";
            this.ttlReader2.Text = localizer.GetLocalizedForm("Cmn_Reader1") + "2";
            this.ttlReader3.Text = localizer.GetLocalizedForm("Cmn_Reader1") + "3";
            this.ttlReader4.Text = localizer.GetLocalizedForm("Cmn_Reader1") + "4";
            this.lblUse1.Text = localizer.GetLocalizedForm("Cmn_UseEnable");
            this.lblUse2.Text = localizer.GetLocalizedForm("Cmn_UseEnable");
            this.lblUse3.Text = localizer.GetLocalizedForm("Cmn_UseEnable");
            this.lblUse4.Text = localizer.GetLocalizedForm("Cmn_UseEnable");
            this.lblReaderType1.Text = localizer.GetLocalizedForm("Cmn_ReaderType");
            this.lblReaderType2.Text = localizer.GetLocalizedForm("Cmn_ReaderType");
            this.lblReaderType3.Text = localizer.GetLocalizedForm("Cmn_ReaderType");
            this.lblReaderType4.Text = localizer.GetLocalizedForm("Cmn_ReaderType");
            this.lblReaderName1.Text = localizer.GetLocalizedForm("Cmn_Reader");
            this.lblReaderName2.Text = localizer.GetLocalizedForm("Cmn_Reader");
            this.lblReaderName3.Text = localizer.GetLocalizedForm("Cmn_Reader");
            this.lblReaderName4.Text = localizer.GetLocalizedForm("Cmn_Reader");

            /// 인증키패드 사용에 대한 추가 : 2008.01.10
            this.lblBioReader1.Text = localizer.GetLocalizedForm("Cmn_BioReader");
            this.lblBioReader2.Text = localizer.GetLocalizedForm("Cmn_BioReader");
            this.lblBioReader3.Text = localizer.GetLocalizedForm("Cmn_BioReader");
            this.lblBioReader4.Text = localizer.GetLocalizedForm("Cmn_BioReader");

            //엘리베이터장치정보 영역
            this.ttlElevatorDeviceList.Text = localizer.GetLocalizedForm("Cmn_LiftDeviceInfo");
            this.lblDeviceList.Text = localizer.GetLocalizedForm("Cmn_LiftDeviceList");
			this.lblElevatorDeviceList.Text = localizer.GetLocalizedForm("Cmn_RegLiftDeviceList");
			this.lvDeviceList.MainColumn.Text = localizer.GetLocalizedForm("Cmn_Controller");
			this.lvElevatorDeviceList.MainColumn.Text = localizer.GetLocalizedForm("Cmn_Controller");

            //////////////////////////////////////////////
            // Control Tooltip Set
            _tooltipMgr.SetUltraToolTip(this.tbxElevatorName, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_tbxElevatorName"));
            _tooltipMgr.SetUltraToolTip(this.cmbBuilding, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbBuilding"));
            _tooltipMgr.SetUltraToolTip(this.tbxDescription, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_tbxDescription"));
            _tooltipMgr.SetUltraToolTip(this.lvFloorList, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_lvFloorList"));
            _tooltipMgr.SetUltraToolTip(this.lvElevatorFloorList, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_lvElevatorFloorList"));
            _tooltipMgr.SetUltraToolTip(this.btnAdd, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_btnAddElevatorFloor"));
            _tooltipMgr.SetUltraToolTip(this.btnRemove, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_btnRemoveElevatorFloor"));
            _tooltipMgr.SetUltraToolTip(this.cmbUse1, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbReaderUse"));
            _tooltipMgr.SetUltraToolTip(this.cmbUse2, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbReaderUse"));
            _tooltipMgr.SetUltraToolTip(this.cmbUse3, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbReaderUse"));
            _tooltipMgr.SetUltraToolTip(this.cmbUse4, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbReaderUse"));
            _tooltipMgr.SetUltraToolTip(this.cmbReaderType, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbReaderType"));
            _tooltipMgr.SetUltraToolTip(this.cmbReaderMode, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbLiftReaderMode"));
            _tooltipMgr.SetUltraToolTip(this.cmbReaderModeTSC, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbLiftReaderModeTimeSchedule"));
            _tooltipMgr.SetUltraToolTip(this.cmbReaderType1, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbReaderType"));
            _tooltipMgr.SetUltraToolTip(this.cmbReaderType2, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbReaderType"));
            _tooltipMgr.SetUltraToolTip(this.cmbReaderType3, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbReaderType"));
            _tooltipMgr.SetUltraToolTip(this.cmbReaderType4, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbReaderType"));
            _tooltipMgr.SetUltraToolTip(this.tbxReaderName1, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_tbxReaderName"));
            _tooltipMgr.SetUltraToolTip(this.tbxReaderName2, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_tbxReaderName"));
            _tooltipMgr.SetUltraToolTip(this.tbxReaderName3, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_tbxReaderName"));
            _tooltipMgr.SetUltraToolTip(this.tbxReaderName4, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_tbxReaderName"));
            _tooltipMgr.SetUltraToolTip(this.cmbBioReader1, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbBioReader"));
            _tooltipMgr.SetUltraToolTip(this.cmbBioReader2, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbBioReader"));
            _tooltipMgr.SetUltraToolTip(this.cmbBioReader3, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbBioReader"));
            _tooltipMgr.SetUltraToolTip(this.cmbBioReader4, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_cmbBioReader"));
            _tooltipMgr.SetUltraToolTip(this.lvDeviceList, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_RegLift_lvDeviceList"));
            _tooltipMgr.SetUltraToolTip(this.lvElevatorDeviceList, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_RegLift_lvLiftDeviceList"));
            _tooltipMgr.SetUltraToolTip(this.btnAddElv, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_RegLift_btnAdd"));
            _tooltipMgr.SetUltraToolTip(this.btnRemoveElv, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_RegLift_btnRemove"));
        }

        /// <summary> 
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
