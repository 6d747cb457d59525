/*
 * Validates the cardholder registration form before a save and before a card is received from a
 * reader. ValidateDataAction runs its checks in a fixed order: licence or free-tier headcount,
 * then required fields, then duplicate lookups through one CardHolderDAL instance, then contact
 * formats and pay rule or schedule choices. _psnid equal to 0 selects new-person mode, and in that
 * mode the person being added counts toward the headcount. Each failing check shows a localized
 * StarMessage, usually focuses the offending control, and returns false, so the first failure ends
 * validation. ValidateCardReceive checks the reader settings needed to receive a card.
 */
namespace Jalrevio.Enterprise.AccessControl.Cardholder
{
    using Jalrevio.Data;
    using Jalrevio.Enterprise.BaseForms;
    using Jalrevio.Enterprise.Common;
    using Jalrevio.Enterprise.License;
    using Jalrevio.Forms;
    using Jalrevio.Functions;
    using Infragistics.Win.UltraWinEditors;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinTabControl;
    using System;
    using System.Data;
    using System.Windows.Forms;

    public partial class RegCardHolderForm : BaseChildAuthActionExplorableForm, IRegReaderOwner
    {
        /// <summary>
        /// Returns true only when every check below passes. One licence case ends the whole process
        /// instead of returning.
        /// </summary>
        private bool ValidateDataAction(CardHolderDM chDm)
        {
            // Each dongle singleton is asked to refresh its status before its message is read. The
            // message string is then compared to "ERR_SUCCESS".
            CP201Dongle.Instance().GetCP210Status();
            string cP201Msg = CP201Dongle.Instance().GetCP201Msg();
            bool flag = cP201Msg.Equals("ERR_SUCCESS");
            Rockey4.Instance().GetRockey4Status();
            string rockey4Msg = Rockey4.Instance().GetRockey4Msg();
            bool flag2 = rockey4Msg.Equals("ERR_SUCCESS");
            CardHolderDAL data = new CardHolderDAL();
            int countPerson = data.GetCountPerson();
            // A new person is counted ahead of the insert. For example, with 500 stored people,
            // adding one gives 501, which exceeds the free limit of 500. Editing an existing
            // person stays at 500 and passes.
            if (this._psnid == 0)
            {
                countPerson++;
            }

            string tabName;
            string bt;
            // If either dongle reports success, the licence branch applies. Otherwise the fixed
            // free-tier cap of 500 people applies.
            if (flag || flag2)
            {
                // Headcount is limited here only for a new server licence whose LicenseUsersCount
                // is not exactly "9999999". Any other licence state skips the count check
                // entirely.
                if (Jalrevio.Enterprise.SysEnv.Application.isNewLicense && Jalrevio.Enterprise.SysEnv.Application.isServerLicense && (Jalrevio.Enterprise.SysEnv.Application.LicenseUsersCount != "9999999"))
                {
                    // When MaxLicense is -1, the limit is LicenseUsersCount converted with
                    // Func.ConvInt. For example, a count of "100" with 101 people shows the
                    // warning and returns false.
                    if ((countPerson > Func.ConvInt(Jalrevio.Enterprise.SysEnv.Application.LicenseUsersCount)) && (Jalrevio.Enterprise.SysEnv.Application.MaxLicense == -1))
                    {
                        StarMessage localizedMessage = SysVariable.Localizer.GetLocalizedMessage("Wrn_OverUser_License_NoExit");
                        localizedMessage.AddMessagePiece("@@Value", Jalrevio.Enterprise.SysEnv.Application.LicenseUsersCount);
                        base.Focus();
                        StarMessageBox.Show(localizedMessage);
                        return false;
                    }
                    // When MaxLicense is not -1, it replaces LicenseUsersCount as the limit.
                    // Exceeding it shows the message and then calls Environment.Exit(0), which
                    // terminates the process, so the return after it is never reached.
                    if ((countPerson > Jalrevio.Enterprise.SysEnv.Application.MaxLicense) && (Jalrevio.Enterprise.SysEnv.Application.MaxLicense != -1))
                    {
                        StarMessage message2 = SysVariable.Localizer.GetLocalizedMessage("Info_Trial_License");
                        StarMessageBox.Show(message2);
                        Environment.Exit(0);
                        return false;
                    }
                }
            }
            else if (countPerson > 500)
            {
                StarMessage message4 = SysVariable.Localizer.GetLocalizedMessage("Wrn_OverUser_Free_NoExit");
                base.Focus();
                StarMessageBox.Show(message4);
                return false;
            }

            // Only null is rejected here; an empty string passes this check.
            if (chDm.PsnNum == null)
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                tabName = SysVariable.Localizer.GetLocalizedForm("Cmn_EmployeeNumber");
                message.AddMessagePiece("@@Value", tabName);
                StarMessageBox.Show(message);
                this.tbxEmployeeNum.Focus();
                return false;
            }
            if (chDm.PsnName == null)
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                bt = SysVariable.Localizer.GetLocalizedForm("Cmn_EmployeeName");
                message.AddMessagePiece("@@Value", bt);
                StarMessageBox.Show(message);
                this.tbxEmployeeName.Focus();
                return false;
            }
            // The LX device name is required only while its checkbox is ticked. The name is read
            // straight from the textbox, not from chDm.
            if (this.cbxLxNameYN.Checked && (this.tbxLX_NAME.Text.Length < 1))
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                bt = SysVariable.Localizer.GetLocalizedForm("Cmn_LXDeviceName");
                message.AddMessagePiece("@@Value", bt);
                StarMessageBox.Show(message);
                this.tbxLX_NAME.Focus();
                return false;
            }
            // A CmpId of -1 fails as an incorrect entry for the company field, and DepId is
            // treated the same way below.
            if (chDm.CmpId == -1)
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                bt = SysVariable.Localizer.GetLocalizedForm("Cmn_Company");
                message.AddMessagePiece("@@Value", bt);
                StarMessageBox.Show(message);
                this.cmbCompanyGrd.Focus();
                return false;
            }
            if (chDm.DepId == -1)
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                bt = SysVariable.Localizer.GetLocalizedForm("Cmn_Department");
                message.AddMessagePiece("@@Value", bt);
                StarMessageBox.Show(message);
                this.cmbDepartmentGrd.Focus();
                return false;
            }
            // Biometric use may be switched on only when finger data is present. A null code value
            // counts as empty through Func.ConvStr.
            if ((Func.ConvStr(chDm.ConfigFingerDataCodeValue).Length == 0) && this.cbxBioInfoUse.Checked)
            {
                StarMessage localizableMessage = SysVariable.Localizer.GetLocalizableMessage("Wrn_NoFingerData_Use");
                StarMessageBox.Show(localizableMessage);
                this.cbxBioInfoUse.Focus();
                return false;
            }
            // At least one card row is required. Tab 1 is selected first so that cmbCardType is
            // visible when it takes focus.
            if (chDm.PscCardInfo.Rows.Count == 0)
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Card_Non");
                bt = SysVariable.Localizer.GetLocalizedForm("Cmn_CardInfo");
                message.AddMessagePiece("@@Value", bt);
                StarMessageBox.Show(message);
                this.tabCardHolder.Tabs[1].Selected = true;
                this.cmbCardType.Focus();
                return false;
            }
            // A new person fails if GetExistPsnNo returns any text for the entered number. In edit
            // mode, the stored m_psnNo is passed together with the entered number to the
            // update-mode lookup.
            if (this._psnid == 0)
            {
                StarMessage message;
                if (data.GetExistPsnNo(chDm.PsnNum).Length > 0)
                {
                    message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Redundancy_Exist");
                    tabName = SysVariable.Localizer.GetLocalizedForm("Cmn_EmployeeNumber");
                    message.AddMessagePiece("@@Value", tabName);
                    StarMessageBox.Show(message);
                    this.tbxEmployeeNum.Focus();
                    return false;
                }
            }
            else
            {
                StarMessage message;
                if (data.GetExistPsnNoUpdateMode(m_psnNo, chDm.PsnNum).Length > 0)
                {
                    message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Redundancy_Exist");
                    tabName = SysVariable.Localizer.GetLocalizedForm("Cmn_EmployeeNumber");
                    message.AddMessagePiece("@@Value", tabName);
                    StarMessageBox.Show(message);
                    this.tbxEmployeeNum.Focus();
                    return false;
                }
            }

            // The card-number uniqueness rules depend on the mode. In new mode, every row is
            // checked with GetExistPscCardNo. In edit mode, rows flagged "U" are checked only when
            // their number changed, and all other rows are checked like new cards.
            foreach (DataRow ds in chDm.PscCardInfo.Rows)
            {
                StarMessage message;
                if (this._psnid == 0)
                {
                    if (data.GetExistPscCardNo(ds["PSCCARDNO"].ToString()).Length <= 0)
                    {
                        continue;
                    }
                    message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Redundancy_Exist");
                    tabName = SysVariable.Localizer.GetLocalizedForm("Cmn_CardNumber");
                    message.AddMessagePiece("@@Value", tabName);
                    StarMessageBox.Show(message);
                    return false;
                }
                if (Func.ConvStr(ds["IUFLAG"]) == "U")
                {
                    // The loop continues when the old and new numbers are equal, or when the
                    // update-mode lookup finds nothing. For example, OLDPSCCARDNO "123" and
                    // PSCCARDNO "123" skip the query altogether.
                    if (!(Func.ConvStr(ds["OLDPSCCARDNO"]) != Func.ConvStr(ds["PSCCARDNO"])) || (data.ExistPscCardNoUpdateMode(Func.ConvStr(ds["OLDPSCCARDNO"]), Func.ConvStr(ds["PSCCARDNO"])).Length <= 0))
                    {
                        continue;
                    }
                    message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Redundancy_Exist");
                    tabName = SysVariable.Localizer.GetLocalizedForm("Cmn_CardNumber");
                    message.AddMessagePiece("@@Value", tabName);
                    StarMessageBox.Show(message);
                    return false;
                }
                // Edit-mode rows not flagged "U" get the same lookup as in new mode.
                if (data.GetExistPscCardNo(ds["PSCCARDNO"].ToString()).Length > 0)
                {
                    message = SysVariable.Localizer.GetLocalizedMessage("Wrn_Redundancy_Exist");
                    tabName = SysVariable.Localizer.GetLocalizedForm("Cmn_CardNumber");
                    message.AddMessagePiece("@@Value", tabName);
                    StarMessageBox.Show(message);
                    return false;
                }
            }
            // A blank or whitespace-only Jumin skips the duplicate check. The lookup receives
            // "Update" or "New" together with _psnid.
            if ((chDm.PsnJumin != null) && (chDm.PsnJumin.Trim().Length > 0))
            {
                int juminDuplicates = 0;
                if (this._psnid > 0)
                {
                    juminDuplicates = data.getDuplicateJumin(chDm.PsnJumin, this._psnid, "Update");
                }
                else
                {
                    juminDuplicates = data.getDuplicateJumin(chDm.PsnJumin, this._psnid, "New");
                }
                if (juminDuplicates > 0)
                {
                    StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_HasJumin");
                    StarMessageBox.Show(message);
                    this.tbxJuminNumber.Focus();
                    return false;
                }
            }
            // The email format is checked before the duplicate query, so a malformed address never
            // reaches the database. A blank email skips both checks.
            if ((chDm.Email != null) && (chDm.Email.Trim().Length > 0))
            {
                if (!this.checkEmailFormat(chDm.Email))
                {
                    StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_NotEmailFormat");
                    StarMessageBox.Show(message);
                    this.tbxEmail.Focus();
                    return false;
                }
                int emailDuplicates = 0;
                if (this._psnid > 0)
                {
                    emailDuplicates = data.getDuplicateEmail(chDm.Email, this._psnid, "Update");
                }
                else
                {
                    emailDuplicates = data.getDuplicateEmail(chDm.Email, this._psnid, "New");
                }
                if (emailDuplicates > 0)
                {
                    StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_HasEmail");
                    StarMessageBox.Show(message);
                    this.tbxEmail.Focus();
                    return false;
                }
            }
            // The mobile lookup takes an int mode, 1 for edit and 0 for new, rather than the
            // strings used for Jumin and email. A null phone counts as empty through Func.ConvStr.
            int mobileDuplicates = 0;
            if (Func.ConvStr(chDm.MobilePhone).Length > 0)
            {
                if (this._psnid > 0)
                {
                    mobileDuplicates = data.getDuplicateMobilePhone(chDm.MobilePhone, this._psnid, 1);
                }
                else
                {
                    mobileDuplicates = data.getDuplicateMobilePhone(chDm.MobilePhone, this._psnid, 0);
                }
                if (mobileDuplicates > 0)
                {
                    StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_HasPhoneMobile");
                    StarMessageBox.Show(message);
                    this.tbxMobilePhone.Focus();
                    return false;
                }
            }
            // These checks apply only when PsnIsApply is set. With WrsType 0, both a pay rule
            // (ParId) and a work schedule (WrsId) must be non-zero. With any other WrsType, only
            // ParId is required.
            if (chDm.WrsType == 0)
            {
                if (chDm.PsnIsApply)
                {
                    if (chDm.ParId == 0)
                    {
                        StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_NotChoice_PayRuleWorkScheudle");
                        StarMessageBox.Show(message);
                        this.cmbPayRule.Focus();
                        return false;
                    }
                    if (chDm.WrsId == 0)
                    {
                        StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_NotChoice_PayRuleWorkScheudle");
                        StarMessageBox.Show(message);
                        this.cmbWorkSchedule.Focus();
                        return false;
                    }
                }
            }
            else if (chDm.PsnIsApply && (chDm.ParId == 0))
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage("Wrn_NotChoice_PayRule_Shift");
                StarMessageBox.Show(message);
                this.cmbPayRule.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Checks that a card can be received, in order: the card data is at least 3 characters
        /// long, the fingerprint receive option is selected, and an FP reader with a non-empty
        /// DataValue is chosen. The first failing check shows its message and returns false.
        /// </summary>
        private bool ValidateCardReceive(string carddata)
        {
            if (carddata.Length < 3)
            {
                StarMessage localizableMessage = SysVariable.Localizer.GetLocalizableMessage("Wrn_ReceiveCard_Select");
                StarMessageBox.Show(localizableMessage);
                return false;
            }
            if (!this.rbtnReceiveFingerPrinter.Checked)
            {
                StarMessage message = SysVariable.Localizer.GetLocalizableMessage("Wrn_ReceiveFp_Select");
                StarMessageBox.Show(message);
                return false;
            }
            // A null selection is tested first, so DataValue is never read from a missing item.
            if ((this.cmbFPReader.SelectedItem == null) || (Func.ConvStr(this.cmbFPReader.SelectedItem.DataValue).Length <= 0))
            {
                StarMessage message = SysVariable.Localizer.GetLocalizableMessage("Wrn_FpReader_Select");
                StarMessageBox.Show(message);
                this.cmbFPReader.Focus();
                return false;
            }
            return true;
        }
    }
}
