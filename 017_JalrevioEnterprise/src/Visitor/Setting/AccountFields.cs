using System.Collections.Generic;
using System.Windows.Forms;

using Jalrevio.Data;
using Jalrevio.Forms;
using Jalrevio.Enterprise.Action;

namespace Jalrevio.Enterprise.Visitor.Setting
{
    /// <summary>
    /// What the visitor and staff account forms and their searches share: the check before a save, and the delete of
    /// the visitor records an account lives on (RegVisitorsDAL.SearchDelete, as the visitor search deletes visitors).
    /// </summary>
    internal static class AccountFields
    {
        /// <summary>Refuses a save with no account holder picked or no password, as the plain forms refuse an empty name.</summary>
        public static bool IsFilled(int holderId, string holderCode, Control holder, Control password)
        {
            Control missing = holderId == 0 ? holder : password.Text.Length == 0 ? password : null;
            if (missing == null)
                return true;

            StarMessage starMessage = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
            starMessage.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm(holderId == 0 ? holderCode : "Cmn_Password"));
            StarMessageBox.Show(starMessage);
            missing.Focus();
            return false;
        }

        /// <summary>Deletes one account's visitor records (id 0: nothing picked, refused).</summary>
        public static ActionResult RemoveVisitor(int vstID, string name, Control list)
        {
            List<VisitorsDM.stVisitor> accounts = new List<VisitorsDM.stVisitor>();
            if (vstID != 0)
                accounts.Add(new VisitorsDM.stVisitor { _VisitorId = vstID, _VisitorName = name });
            ActionResult rtn = RemoveVisitors(accounts);
            if (vstID == 0)
                list.Focus();
            return rtn;
        }

        /// <summary>Deletes the visitor records of the given accounts after the user agrees; none given is refused.</summary>
        public static ActionResult RemoveVisitors(List<VisitorsDM.stVisitor> accounts)
        {
            if (accounts.Count == 0)
            {
                StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice"));
                return null;
            }
            if (StarMessageBox.Show(SysVariable.Localizer.GetLocalizedMessage("Qst_Visitor_Delete_Relation")) != DialogResult.Yes)
                return null;

            bool deleted;
            List<Jalrevio.Localization.LocalizableStarMessage> messages = new RegVisitorsDAL().SearchDelete(new List<Jalrevio.Localization.LocalizableStarMessage>(), accounts, out deleted);
            ActionResult rtn = new ActionResult(deleted ? "Info_Doing_Succeed" : "Err_Doing_Failed");
            rtn.Message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm("Tool_Delete"));
            rtn.CopyLogMessage(messages);
            return rtn;
        }
    }
}
