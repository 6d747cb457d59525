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
    /// 식사시간 정보를 입력/수정/삭제하는 화면
    /// </summary>
    /// <remarks>
    /// DataSave, DataDelete
    /// </remarks>
    public partial class SetMealTime : SetRestTimeForm
    {
        protected override DataTable GetDataViewGridCombo(int cmpID)
        {
            return new MealTimeDAL().GetDataViewGridCombo(cmpID);
        }

        protected override DataTable GetRestTimeInfo(int id)
        {
            return new MealTimeDAL().GetMealTimeInfo(id);
        }

        protected override DataTable GetRestTimeFunc(int id)
        {
            return new MealTimeDAL().GetMealTimeFunc(id);
        }

        protected override bool IsExistName(BreakTimeDM dm)
        {
            return new MealTimeDAL().isExistMelName(ToMealTime(dm));
        }

        protected override ActionResult SaveRestTime(BreakTimeDM dm, BreakTimeFuncKeyDM[] fkDm)
        {
            MealTimeFuncKeyDM[] mealFkDm = new MealTimeFuncKeyDM[fkDm.Length];
            for (int i = 0; i < fkDm.Length; i++)
            {
                if (fkDm[i] != null)
                {
                    mealFkDm[i] = new MealTimeFuncKeyDM(fkDm[i].BrkID, fkDm[i].BrkNo, fkDm[i].StartTime, fkDm[i].EndTime, fkDm[i].RndID, fkDm[i].IsDeduction, fkDm[i].IsCompulsory, fkDm[i].CompDeductionTime);
                }
            }

            return new MealTimeDAL().Save(ToMealTime(dm), mealFkDm);
        }

        protected override ActionResult DeleteRestTime(int id, string name)
        {
            MealTimeDM deleteDM = new MealTimeDM();
            deleteDM.MelID = id;
            deleteDM.MelName = name;

            return new MealTimeDAL().Delete(deleteDM);
        }

        /// <summary>The form's values (in BreakTimeDM's shape) as a meal time.</summary>
        private static MealTimeDM ToMealTime(BreakTimeDM dm)
        {
            MealTimeDM meal = new MealTimeDM();
            meal.MelID = dm.BrkID;
            meal.CmpID = dm.CmpID;
            meal.MelType = dm.BrkType;
            meal.MelName = dm.BrkName;
            meal.MinWorkTime = dm.MinWorkTime;
            meal.CompulsoryTime = dm.CompulsoryTime;
            meal.Description = dm.Description;
            return meal;
        }
    }
}
