using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Collections.Generic;

using Infragistics.Win.UltraWinGrid;

using Jalrevio.Functions;
using Jalrevio.Data;
using Jalrevio.Forms;

using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.Application;


namespace Jalrevio.Enterprise.TimeAttendance
{
    /// <summary>
    /// 휴게시간/식사시간 정보를 입력/수정/삭제하는 화면
    /// </summary>
    /// <remarks>
    /// DataSave, DataDelete
    /// </remarks>
    public abstract partial class SetRestTimeForm : BaseChildAuthActionExplorableForm
    {
        #region "이벤트 처리"

        private void DataViewGridCombo_ValueChanged(object sender, EventArgs e)
        {
            // A null value comes from clearing the combo (company change, new entry). In that case
            // nothing is loaded.
            if (DataViewGridCombo.Value != null)
            {
                this.m_restCmpID = Func.ConvInt(DataViewGridCombo.SelectedRow.Cells["CMPID"].Value);
                this.m_restID = Func.ConvInt(DataViewGridCombo.SelectedRow.Cells[Prefix + "ID"].Value);

                // A rule picked from the list may have been deleted by another user since the list
                // was filled. Loading stops if its row is gone.
                if (m_restID != 0)
                {
                    CommonDAL dalCommon = new CommonDAL();
                    Dictionary<string, OleDbType> parameters = new Dictionary<string, OleDbType>();
                    parameters.Add(Prefix + "ID", OleDbType.Integer);
                    bool useCheck = dalCommon.IsDataCount(TableName, parameters, new string[] { this.m_restID.ToString() });

                    if (!useCheck)
                    {
                        StarMessageBox.Show(Localizer.GetLocalizedMessage("Err_AlreadyDelete"));
                        return;
                    }
                }
                        
                this.cmbCompany.Value = this.m_restCmpID;
                // The company of an existing rule cannot be changed from this screen. The combo is
                // locked while a rule is loaded.
                this.cmbCompany.Enabled = false;

                // BRKTYPE 1 opens the function-key tab, and any other value opens the
                // fixed-deduction tab. m_isFunckeyUse decides later which fields are saved.
                if (Func.ConvInt(DataViewGridCombo.SelectedRow.Cells[Prefix + "TYPE"].Value) == 1)
                {
                    this.tabRestTime.SelectedTab = this.tabPageFuncKeyYes.Tab;
                    this.m_isFunckeyUse = true;
                }
                else
                {
                    this.tabRestTime.SelectedTab = this.tabPageFuncKeyNo.Tab;
                    this.m_isFunckeyUse = false;
                }

                this.tbxRestTimeName.Text = Func.ConvStr(DataViewGridCombo.SelectedRow.Cells[Prefix + "NAME"].Value);
                this.tbxDescription.Text = Func.ConvStr(DataViewGridCombo.SelectedRow.Cells[Prefix + "DESCRIPTION"].Value);

                InitializeText();

                FillRestTimeSetting(this.m_restID);
            }
        }

        protected void Application_CompanyChanged(object sender, EventArgs e)
        {
            m_cmpID = SysEnv.Application.CompanyId;
            // The combo is cleared before the controls are reset, so no rule of the previous
            // company stays selected.
            DataViewGridCombo.Value = null;
            InitializeControl();
        }

        #region "보상시간"
        
        private void chkDeduction1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkDeduction1.Checked)
            {
                this.cmbCompDeduction1.Enabled = true;
            }
            else
            {
                // Setting index 0 also raises the combo's ValueChanged, which clears the matching
                // time field. The field is disabled here as well, so it stays off while the box is
                // unchecked.
                this.cmbCompDeduction1.SelectedIndex = 0;
                this.cmbCompDeduction1.Enabled = false;
                this.mktCDTime1.Enabled = false;
            }
        }

        private void chkDeduction2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkDeduction2.Checked)
            {
                this.cmbCompDeduction2.Enabled = true;
            }
            else
            {
                this.cmbCompDeduction2.SelectedIndex = 0;
                this.cmbCompDeduction2.Enabled = false;
                this.mktCDTime2.Enabled = false;
            }
        }

        private void chkDeduction3_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkDeduction3.Checked)
            {
                this.cmbCompDeduction3.Enabled = true;
            }
            else
            {
                this.cmbCompDeduction3.SelectedIndex = 0;
                this.cmbCompDeduction3.Enabled = false;
                this.mktCDTime3.Enabled = false;
            }
        }

        private void chkDeduction4_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkDeduction4.Checked)
            {
                this.cmbCompDeduction4.Enabled = true;
            }
            else
            {
                this.cmbCompDeduction4.SelectedIndex = 0;
                this.cmbCompDeduction4.Enabled = false;
                this.mktCDTime4.Enabled = false;
            }
        }

        private void chkDeduction5_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkDeduction5.Checked)
            {
                this.cmbCompDeduction5.Enabled = true;
            }
            else
            {
                this.cmbCompDeduction5.SelectedIndex = 0;
                this.cmbCompDeduction5.Enabled = false;
                this.mktCDTime5.Enabled = false;
            }
        }

        private void chkDeduction6_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkDeduction6.Checked)
            {
                this.cmbCompDeduction6.Enabled = true;
            }
            else
            {
                this.cmbCompDeduction6.SelectedIndex = 0;
                this.cmbCompDeduction6.Enabled = false;
                this.mktCDTime6.Enabled = false;
            }
        }

        private void chkDeduction7_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkDeduction7.Checked)
            {
                this.cmbCompDeduction7.Enabled = true;
            }
            else
            {
                this.cmbCompDeduction7.SelectedIndex = 0;
                this.cmbCompDeduction7.Enabled = false;
                this.mktCDTime7.Enabled = false;
            }
        }

        private void chkDeduction8_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkDeduction8.Checked)
            {
                this.cmbCompDeduction8.Enabled = true;
            }
            else
            {
                this.cmbCompDeduction8.SelectedIndex = 0;
                this.cmbCompDeduction8.Enabled = false;
                this.mktCDTime8.Enabled = false;
            }
        }

        private void chkDeduction9_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkDeduction9.Checked)
            {
                this.cmbCompDeduction9.Enabled = true;
            }
            else
            {
                this.cmbCompDeduction9.SelectedIndex = 0;
                this.cmbCompDeduction9.Enabled = false;
                this.mktCDTime9.Enabled = false;
            }
        }

        private void chkDeduction10_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkDeduction10.Checked)
            {
                this.mktCDTime10.Enabled = true;
            }
            else
            {
                // Slot 10 has no compulsory combo, so the checkbox controls its time field
                // directly. The text is cleared when it is switched off.
                this.mktCDTime10.Text = string.Empty;
                this.mktCDTime10.Enabled = false;
            }
        }

        private void cmbCompDeduction1_ValueChanged(object sender, EventArgs e)
        {
            // Index 0 means no compulsory deduction, so the time is cleared and locked. Any other
            // choice allows a time to be entered.
            if (this.cmbCompDeduction1.SelectedIndex == 0)
            {
                this.mktCDTime1.Text = string.Empty;
                this.mktCDTime1.Enabled = false;
            }
            else
            {
                this.mktCDTime1.Enabled = true;
            }
        }

        private void cmbCompDeduction2_ValueChanged(object sender, EventArgs e)
        {
            if (this.cmbCompDeduction2.SelectedIndex == 0)
            {
                this.mktCDTime2.Text = string.Empty;
                this.mktCDTime2.Enabled = false;
            }
            else
            {
                this.mktCDTime2.Enabled = true;
            }
        }

        private void cmbCompDeduction3_ValueChanged(object sender, EventArgs e)
        {
            if (this.cmbCompDeduction3.SelectedIndex == 0)
            {
                this.mktCDTime3.Text = string.Empty;
                this.mktCDTime3.Enabled = false;
            }
            else
            {
                this.mktCDTime3.Enabled = true;
            }
        }

        private void cmbCompDeduction4_ValueChanged(object sender, EventArgs e)
        {
            if (this.cmbCompDeduction4.SelectedIndex == 0)
            {
                this.mktCDTime4.Text = string.Empty;
                this.mktCDTime4.Enabled = false;
            }
            else
            {
                this.mktCDTime4.Enabled = true;
            }
        }

        private void cmbCompDeduction5_ValueChanged(object sender, EventArgs e)
        {
            if (this.cmbCompDeduction5.SelectedIndex == 0)
            {
                this.mktCDTime5.Text = string.Empty;
                this.mktCDTime5.Enabled = false;
            }
            else
            {
                this.mktCDTime5.Enabled = true;
            }
        }

        private void cmbCompDeduction6_ValueChanged(object sender, EventArgs e)
        {
            if (this.cmbCompDeduction6.SelectedIndex == 0)
            {
                this.mktCDTime6.Text = string.Empty;
                this.mktCDTime6.Enabled = false;
            }
            else
            {
                this.mktCDTime6.Enabled = true;
            }
        }

        private void cmbCompDeduction7_ValueChanged(object sender, EventArgs e)
        {
            if (this.cmbCompDeduction7.SelectedIndex == 0)
            {
                this.mktCDTime7.Text = string.Empty;
                this.mktCDTime7.Enabled = false;
            }
            else
            {
                this.mktCDTime7.Enabled = true;
            }
        }

        private void cmbCompDeduction8_ValueChanged(object sender, EventArgs e)
        {
            if (this.cmbCompDeduction8.SelectedIndex == 0)
            {
                this.mktCDTime8.Text = string.Empty;
                this.mktCDTime8.Enabled = false;
            }
            else
            {
                this.mktCDTime8.Enabled = true;
            }
        }

        private void cmbCompDeduction9_ValueChanged(object sender, EventArgs e)
        {
            if (this.cmbCompDeduction9.SelectedIndex == 0)
            {
                this.mktCDTime9.Text = string.Empty;
                this.mktCDTime9.Enabled = false;
            }
            else
            {
                this.mktCDTime9.Enabled = true;
            }
        }

        #endregion "보상시간"

        #endregion "이벤트 처리"
        
        #region "메서드"

        #region "자료입력/수정/삭제 처리 메서드"

        /// <summary>
        /// 자료를 삭제하는 메서드
        /// </summary>
        /// <param name="e">ActionArgs 데이터입니다.</param>
        /// <returns>ActionResult 데이터입니다.</returns>
        [Module(LogicalModule.IDTATA32), Feature(Feature.Standard, Feature.Extensibility)]
        private ActionResult SetRestTime_DataDelete(ActionArgs e)
        {
            ActionResult result = null;
            // Delete only applies to a loaded rule. With nothing selected, the user is sent back
            // to the rule list.
            if (this.m_restID != 0)
            {
                string delItemName = Func.ConvStr(this.tbxRestTimeName.Text);
                StarMessage message = Localizer.GetLocalizableMessage("Qst_Delete_Do");
                message.AddMessagePiece("@@ActionName", delItemName);

                DialogResult bChk = StarMessageBox.Show(message);
                if (bChk == DialogResult.Yes)
                {
                    result = this.DeleteRestTime(this.m_restID, delItemName);

                    if (result.IsSucceed)
                    {
                        // After a delete, the form is reset and the company and rule lists are
                        // refilled, so the deleted rule is no longer selectable.
                        InitializeControl();
                        FillCmbCompany(this.m_cmpID);
                        FillDataViewGridCombo(this.m_cmpID);
                    }
                }
            }
            else
            {
                StarMessage message = Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice");
                StarMessageBox.Show(message);
                DataViewGridCombo.Focus();
            }

            return result;
        }

        /// <summary>
        /// 자료를 저장하는(자료를 추가/수정) 메서드
        /// </summary>
        /// <param name="e">ActionArgs 데이터입니다.</param>
        /// <returns>ActionResult 데이터입니다.</returns>
        [Module(LogicalModule.IDTATA32), Feature(Feature.Standard, Feature.Extensibility)]
        private ActionResult SetRestTime_DataSave(ActionArgs e)
        {
            ActionResult result = null;

            // A zero ID means a new rule. An existing one is checked again against the table
            // first, so a rule deleted elsewhere is not written back.
            if (m_restID != 0)
            {
                //사용중인지 확인한다
                CommonDAL dalCommon = new CommonDAL();
                Dictionary<string, OleDbType> parameters = new Dictionary<string, OleDbType>();
                parameters.Add(Prefix + "ID", OleDbType.Integer);
                bool useCheck = dalCommon.IsDataCount(TableName, parameters, new string[] { this.m_restID.ToString() });

                if (!useCheck)
                {
                    StarMessageBox.Show(Localizer.GetLocalizedMessage("Err_AlreadyDelete"));
                    return result;
                }
            }

            BreakTimeDM dm = new BreakTimeDM();
            // The array holds ten entries, indexed 0 to 9 for slots 1 to 10. For a fixed rule
            // (type 0) it stays all null and is still passed to validation and save.
            BreakTimeFuncKeyDM[] fkDm = new BreakTimeFuncKeyDM[10];
           
            dm.CmpID = Func.ConvInt(cmbCompany.Value);
            dm.BrkID = m_restID;
            // The name is trimmed, so a name of only spaces fails the empty-name check.
            dm.BrkName = Func.ConvStr(tbxRestTimeName.Text.Trim());
            dm.Description = Func.ConvStr(tbxDescription.Text);

            // Type 1 is a function-key rule built from ten slots. Type 0 is a fixed deduction,
            // defined only by the minimum work time and the deduction time.
            if (m_isFunckeyUse)
            {
                dm.BrkType = 1;
                fkDm[0] = new BreakTimeFuncKeyDM(m_restID, 1, Func.TimeToString(mktStartTime1.Text), Func.TimeToString(mktEndTime1.Text), 0, chkDeduction1.Checked ? "1" : "0", Func.ConvStr(cmbCompDeduction1.Value), Func.TimeToString(mktCDTime1.Text));
                fkDm[1] = new BreakTimeFuncKeyDM(m_restID, 2, Func.TimeToString(mktStartTime2.Text), Func.TimeToString(mktEndTime2.Text), 0, chkDeduction2.Checked ? "1" : "0", Func.ConvStr(cmbCompDeduction2.Value), Func.TimeToString(mktCDTime2.Text));
                fkDm[2] = new BreakTimeFuncKeyDM(m_restID, 3, Func.TimeToString(mktStartTime3.Text), Func.TimeToString(mktEndTime3.Text), 0, chkDeduction3.Checked ? "1" : "0", Func.ConvStr(cmbCompDeduction3.Value), Func.TimeToString(mktCDTime3.Text));
                fkDm[3] = new BreakTimeFuncKeyDM(m_restID, 4, Func.TimeToString(mktStartTime4.Text), Func.TimeToString(mktEndTime4.Text), 0, chkDeduction4.Checked ? "1" : "0", Func.ConvStr(cmbCompDeduction4.Value), Func.TimeToString(mktCDTime4.Text));
                fkDm[4] = new BreakTimeFuncKeyDM(m_restID, 5, Func.TimeToString(mktStartTime5.Text), Func.TimeToString(mktEndTime5.Text), 0, chkDeduction5.Checked ? "1" : "0", Func.ConvStr(cmbCompDeduction5.Value), Func.TimeToString(mktCDTime5.Text));
                fkDm[5] = new BreakTimeFuncKeyDM(m_restID, 6, Func.TimeToString(mktStartTime6.Text), Func.TimeToString(mktEndTime6.Text), 0, chkDeduction6.Checked ? "1" : "0", Func.ConvStr(cmbCompDeduction6.Value), Func.TimeToString(mktCDTime6.Text));
                fkDm[6] = new BreakTimeFuncKeyDM(m_restID, 7, Func.TimeToString(mktStartTime7.Text), Func.TimeToString(mktEndTime7.Text), 0, chkDeduction7.Checked ? "1" : "0", Func.ConvStr(cmbCompDeduction7.Value), Func.TimeToString(mktCDTime7.Text));
                fkDm[7] = new BreakTimeFuncKeyDM(m_restID, 8, Func.TimeToString(mktStartTime8.Text), Func.TimeToString(mktEndTime8.Text), 0, chkDeduction8.Checked ? "1" : "0", Func.ConvStr(cmbCompDeduction8.Value), Func.TimeToString(mktCDTime8.Text));
                // Slots 9 and 10 carry no start/end time, so empty strings are stored. Slot 10
                // also has no compulsory-deduction combo, so its value is always empty.
                fkDm[8] = new BreakTimeFuncKeyDM(m_restID, 9, string.Empty, string.Empty, 0, chkDeduction9.Checked ? "1" : "0", Func.ConvStr(cmbCompDeduction9.Value), Func.TimeToString(mktCDTime9.Text));
                fkDm[9] = new BreakTimeFuncKeyDM(m_restID, 10, string.Empty, string.Empty, 0, chkDeduction10.Checked ? "1" : "0", string.Empty, Func.TimeToString(mktCDTime10.Text));
            }
            else
            {
                dm.BrkType = 0;
                dm.MinWorkTime = Func.TimeToString(mktMinimumWorkTime.Text);
                dm.CompulsoryTime = Func.TimeToString(mktDeductionTime.Text);
            }

            if (ValidateDataAction(dm, fkDm))
            {
                result = this.SaveRestTime(dm, fkDm);

                if (result.IsSucceed)
                {
                    FillDataViewGridCombo(this.m_cmpID);
                    // Selecting the saved ID after refilling the list raises ValueChanged. This
                    // reloads the form with the stored rule, and its new ID for an insert.
                    this.DataViewGridCombo.Value = Func.ConvInt(result.ResultValue);
                }
            }

            return result;
        }

        /// <summary>
        /// 화면을 초기화 하는 메서드
        /// </summary>
        /// <param name="e">ActionArgs 데이터입니다.</param>
        [Module(LogicalModule.IDTATA32), Feature(Feature.Standard, Feature.Extensibility)]
        private void SetRestTime_DataNew(ActionArgs e)
        {
            InitializeControl();
        }

        #endregion
                
        #region "검증 메서드"

        /// <summary>
        /// 입력항목에 대하여 유효성을 검사하다.
        /// </summary>
        /// <returns>정상이면 true, 아니면 false를 리턴</returns>
        private bool ValidateDataAction(BreakTimeDM Dm, BreakTimeFuncKeyDM[] FkDm)
        {
            StarMessage wrnMessage;
            string wrn;

            // The checks run in screen order and stop at the first failure. Each failure focuses
            // the field at fault.
            if (Dm.CmpID == 0)
            {
                wrnMessage = Localizer.GetLocalizableMessage("Wrn_Company_NotChoice");
                StarMessageBox.Show(wrnMessage);
                this.cmbCompany.Focus();
                return false;
            }
            else if (Dm.BrkName.Length == 0)
            {
                //휴게시간명을 입력하십시오.
                wrnMessage = Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                wrn = Localizer.GetLocalizedForm(NameKey);
                wrnMessage.AddMessagePiece("@@Value", wrn);
                StarMessageBox.Show(wrnMessage);

                this.tbxRestTimeName.Focus();
                return false;
            }
            else if (this.IsExistName(Dm))
            {
                //{은(는) 이미 존재하는 {입니다.
                wrnMessage = Localizer.GetLocalizableMessage("Wrn_Redundancy_Exist");
                wrn = Localizer.GetLocalizedForm(NameKey);
                wrnMessage.AddMessagePiece("@@Value", wrn);
                StarMessageBox.Show(wrnMessage);

                this.tbxRestTimeName.Focus();
                return false;
            }
            else
            {
                // The rule type must match the company's function-key setting. A function-key rule
                // can only be saved for a company that uses function keys, and a fixed rule only
                // for one that does not.
                bool bFunckeyUseCmpID = new MealTimeDAL().isFuncUse(m_restCmpID);
                bool bFunckeyUse = false;
            
                if (Dm.BrkType == 1)
                {
                    bFunckeyUse = true;
                }
                else
                {
                    bFunckeyUse = false;
                }

                if (bFunckeyUseCmpID != bFunckeyUse)
                {
                    if (bFunckeyUse)
                    {
                        //회사에서 휴게시간 일괄 변경으로 사용중이여서 선택하신 정보로 저장할수 없습니다.
                        wrnMessage = Localizer.GetLocalizableMessage("Wrn_UsingFuncKey_NotSave");
                        StarMessageBox.Show(wrnMessage);
                    }
                    else
                    {
                        //회사에서 휴게시간 일괄 변경으로 사용중이여서 선택하신 정보로 저장할수 없습니다.                
                        wrnMessage = Localizer.GetLocalizableMessage("Wrn_NotUsingFuncKey_NotSave");
                        StarMessageBox.Show(wrnMessage);
                    }

                    return false;
                }

                bool bTaskTimeChk = false;

                if (Dm.BrkType == 1)
                {
                    // Slot 10 has no start/end or compulsory combo. Once its deduction box is
                    // ticked, the deduction time itself becomes the required entry.
                    if (FkDm[9].IsDeduction.Equals("1") && FkDm[9].CompDeductionTime.Trim().Equals(string.Empty))
                    {
                        //10번을 입력하십시오.
                        wrnMessage = Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");

                        string sItem = Localizer.GetLocalizedForm("Cmn_CompulsoryDeductionTime");
                        wrnMessage.AddMessagePiece("@@Value", sItem + " : 10");
                        StarMessageBox.Show(wrnMessage);
                        this.mktCDTime10.Focus();
                        return false;
                    }
                    else
                    {
                        // A ticked deduction on slot 9 counts as entered time, because slot 9 has
                        // no start/end to fill.
                        if (FkDm[8].IsDeduction.Equals("1"))
                        {
                            bTaskTimeChk = true;
                        }
                        // The loop covers indexes 0 to 8 and leaves out slot 10. Slot 10 has no
                        // times and was checked on its own above.
                        for (int iPos = 0; iPos < FkDm.Length - 1; iPos++)
                        {
                            if (FkDm[iPos].StartTime.Trim().Length == 0 && FkDm[iPos].EndTime.Trim().Length > 0)
                            {
                                //시작시간을 입력하십시오.
                                wrnMessage = Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                                wrn = Localizer.GetLocalizedForm("Cmn_StartHour");
                                wrnMessage.AddMessagePiece("@@Value", wrn + " : " + Func.ConvStr(iPos + 1));
                                StarMessageBox.Show(wrnMessage);
                                this.mktStartTimeFocus(iPos);
                                return false;
                            }
                            else if (FkDm[iPos].StartTime.Trim().Length > 0 && FkDm[iPos].EndTime.Trim().Length == 0)
                            {
                                //종료시간을 입력하십시오.
                                wrnMessage = Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                                wrn = Localizer.GetLocalizedForm("Cmn_EndHour");
                                wrnMessage.AddMessagePiece("@@Value", wrn + " : " + Func.ConvStr(iPos + 1));
                                StarMessageBox.Show(wrnMessage);
                                this.mktEndTimeFocus(iPos);
                                return false;
                            }
                            else if (FkDm[iPos].StartTime.Trim().Length > 0 && FkDm[iPos].EndTime.Trim().Length > 0)
                            {
                                // Only slots 1 to 8 have start/end times, so only they get the
                                // order and overlap checks. The length guard keeps Substring(2, 2)
                                // from throwing on a short string.
                                if (FkDm[iPos].BrkNo < 9 && FkDm[iPos].StartTime.Length >= 4 && FkDm[iPos].EndTime.Length >= 4)
                                {
                                    // Times are HHmm strings, converted to minutes of the day
                                    // before comparing. For example, "0930" becomes 9*60+30 = 570
                                    // and "1000" becomes 600. An end equal to or earlier than the
                                    // start is rejected, so a slot cannot cross midnight.
                                    if (Func.ConvInt(FkDm[iPos].StartTime.Substring(0, 2)) * 60 + Func.ConvInt(FkDm[iPos].StartTime.Substring(2, 2)) >= Func.ConvInt(FkDm[iPos].EndTime.Substring(0, 2)) * 60 + Func.ConvInt(FkDm[iPos].EndTime.Substring(2, 2)))
                                    {
                                        //종료시간이 시작시간보다 같거나 빠를 수 없습니다.
                                        wrnMessage = Localizer.GetLocalizedMessage("Wrn_EndTime_Fast");
                                        StarMessageBox.Show(wrnMessage);
                                        this.mktStartTimeFocus(iPos);
                                        return false;
                                    }
                                    
                                    bTaskTimeChk = true;
                                    // The inner loop stops before the last two entries, so each
                                    // slot is compared only with later slots among 1 to 8. Each
                                    // pair is checked once.
                                    for (int jPos = iPos + 1; jPos < FkDm.Length - 2; jPos++)
                                    {
                                        if (FkDm[jPos].StartTime.Trim().Length > 0 && FkDm[jPos].EndTime.Trim().Length > 0)
                                        {
                                            // Here the raw HHmm strings are compared as integers
                                            // ("1230" as 1230). This preserves time order within a
                                            // day. The bounds are inclusive, so a slot ending at
                                            // "1200" and another starting at "1200" are reported
                                            // as overlapping.
                                            if ((Func.ConvInt(FkDm[iPos].StartTime.ToString()) >= Func.ConvInt(FkDm[jPos].StartTime.ToString()) && Func.ConvInt(FkDm[iPos].StartTime.ToString()) <= Func.ConvInt(FkDm[jPos].EndTime.ToString()))
                                                || (Func.ConvInt(FkDm[iPos].StartTime.ToString()) <= Func.ConvInt(FkDm[jPos].StartTime.ToString()) && Func.ConvInt(FkDm[iPos].EndTime.ToString()) >= Func.ConvInt(FkDm[jPos].EndTime.ToString()))
                                                || (Func.ConvInt(FkDm[iPos].EndTime.ToString()) >= Func.ConvInt(FkDm[jPos].StartTime.ToString()) && Func.ConvInt(FkDm[iPos].EndTime.ToString()) <= Func.ConvInt(FkDm[jPos].EndTime.ToString())))
                                            {
                                                wrnMessage = Localizer.GetLocalizedMessage("Wrn_Duplication_Time");
                                                StarMessageBox.Show(wrnMessage);
                                                this.mktStartTimeFocus(iPos);
                                                return false;
                                            }
                                        }
                                    }
                                }

                                // A slot with times needs a deduction time when both the deduction
                                // box and the compulsory option are set. Only then is it rejected.
                                if(FkDm[iPos].IsDeduction.Equals("1") && FkDm[iPos].IsCompulsory.Equals("1") && FkDm[iPos].CompDeductionTime.Trim().Equals(string.Empty))
                                {
                                    wrnMessage = Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                                    string sItem = Localizer.GetLocalizedForm("Cmn_CompulsoryDeductionTime");
                                    wrnMessage.AddMessagePiece("@@Value", sItem + " : " + Func.ConvStr(iPos + 1));
                                    StarMessageBox.Show(wrnMessage);
                                    this.mktCompDeductionTimeFocus(iPos);
                                    return false;
                                }
                            }
                        }    
                    }                
                }
                else
                {
                    if (Dm.MinWorkTime.Trim().Equals(string.Empty))
                    {
                        //최소근무시간을 입력하십시오.
                        wrnMessage = Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                        wrn = Localizer.GetLocalizedForm("Cmn_MinimumWorkTime");
                        wrnMessage.AddMessagePiece("@@Value", wrn);
                        StarMessageBox.Show(wrnMessage);
                        this.mktMinimumWorkTime.Focus();
                        return false;
                    }
                    else if (Dm.CompulsoryTime.Trim().Equals(string.Empty))
                    {
                        //공제시간을 입력하십시오.
                        wrnMessage = Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                        wrn = Localizer.GetLocalizedForm("Cmn_DeductionTime");
                        wrnMessage.AddMessagePiece("@@Value", wrn);
                        StarMessageBox.Show(wrnMessage);
                        this.mktDeductionTime.Focus();
                        return false;
                    }

                    bTaskTimeChk = true;
                }

                // A function-key rule needs at least one of these: a complete slot among 1 to 8,
                // or slot 9's deduction ticked. A fixed rule always passes here, since both of its
                // fields were required above.
                if (!bTaskTimeChk)
                {
                    //시간을 하나라도 입력하십시오.
                    wrnMessage = Localizer.GetLocalizedMessage("Wrn_Not_Input");
                    wrn = Localizer.GetLocalizedForm("Cmn_Time");
                    wrnMessage.AddMessagePiece("@@Value", wrn);
                    StarMessageBox.Show(wrnMessage);
                    this.mktStartTime1.Focus();
                    return false;
                }
            }
           
            return true;
        }
        #endregion "검증 메서드"

        /// <summary>
        /// Focus can be moved only for slots 1 to 8 (index 0 to 7). Any other index leaves focus
        /// where it is.
        /// </summary>
        private void mktStartTimeFocus(int num)
        {
            if (num == 0)
            {
                this.mktStartTime1.Focus();
            }
            else if (num == 1)
            {
                this.mktStartTime2.Focus();
            }
            else if (num == 2)
            {
                this.mktStartTime3.Focus();
            }
            else if (num == 3)
            {
                this.mktStartTime4.Focus();
            }
            else if (num == 4)
            {
                this.mktStartTime5.Focus();
            }
            else if (num == 5)
            {
                this.mktStartTime6.Focus();
            }
            else if (num == 6)
            {
                this.mktStartTime7.Focus();
            }
            else if (num == 7)
            {
                this.mktStartTime8.Focus();
            }
        }
        #endregion "메서드"
    }
}
