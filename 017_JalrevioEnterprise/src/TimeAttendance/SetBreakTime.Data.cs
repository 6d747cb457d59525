/*
 * Supplies the break-time data access behind the shared rest-time form's hooks. Each override
 * creates a new BreakTimeDAL and passes its arguments through, returning the DAL's result
 * unchanged.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Data;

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
    /// 휴게시간 정보를 입력/수정/삭제하는 화면
    /// </summary>
    /// <remarks>
    /// DataSave, DataDelete
    /// </remarks>
    public partial class SetBreakTime : SetRestTimeForm
    {
        /// <summary>
        /// The company ID goes to the DAL unchanged, and the combo rows for the grid come straight
        /// back from it.
        /// </summary>
        protected override DataTable GetDataViewGridCombo(int cmpID)
        {
            return new BreakTimeDAL().GetDataViewGridCombo(cmpID);
        }

        protected override DataTable GetRestTimeInfo(int id)
        {
            return new BreakTimeDAL().GetBreakTimeInfo(id);
        }

        protected override DataTable GetRestTimeFunc(int id)
        {
            return new BreakTimeDAL().GetBreakTimeFunc(id);
        }

        /// <summary>
        /// The DAL's name check on the given model is returned as is.
        /// </summary>
        protected override bool IsExistName(BreakTimeDM dm)
        {
            return new BreakTimeDAL().isExistBrkName(dm);
        }

        /// <summary>
        /// The break-time record and its function-key rows go to one Save call, and its
        /// ActionResult is handed back unchanged.
        /// </summary>
        protected override ActionResult SaveRestTime(BreakTimeDM dm, BreakTimeFuncKeyDM[] fkDm)
        {
            return new BreakTimeDAL().Save(dm, fkDm);
        }

        protected override ActionResult DeleteRestTime(int id, string name)
        {
            // Only the ID and name are set on the delete model; its other members keep their
            // defaults.
            BreakTimeDM deleteDM = new BreakTimeDM();
            deleteDM.BrkID = id;
            deleteDM.BrkName = name;

            return new BreakTimeDAL().Delete(deleteDM);
        }
    }
}
