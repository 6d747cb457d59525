using System;
using System.Data;
using System.Windows.Forms;

using Jalrevio.Enterprise.Action;
using StarFunc = Jalrevio.Functions.Func;

namespace Jalrevio.Enterprise.TimeAttendance
{
    /// <summary>
    /// Attendance codes of a company (SetAttCodeDAL): the pay codes and the exception codes it uses, ticked in two
    /// lists; saving replaces the company's codes with the ticked ones (a newly ticked code keeps its default kind and
    /// day/hour unit).
    /// </summary>
    public class SetAttCodeForm : TARecordForm
    {
        private CheckedListBox clbPayCode;
        private CheckedListBox clbExpCode;

        private DataTable _payCodes;
        private DataTable _expCodes;

        public SetAttCodeForm()
            : this(null)
        {
        }

        public SetAttCodeForm(object selectedData)
        {
            this.InitializeComponent();
            this.InitializeRecordForm(selectedData, "CMPID");
        }

        private void InitializeComponent()
        {
            this.clbPayCode = new CheckedListBox();
            this.clbExpCode = new CheckedListBox();
            this.clbPayCode.CheckOnClick = true;
            this.clbExpCode.CheckOnClick = true;

            this.BeginRows();
            this.AddRow("Cmn_PayCode", this.clbPayCode, "clbPayCode", 160);
            this.AddRow("Cmn_ExceptionCode", this.clbExpCode, "clbExpCode", 130);
            this.EndRows("SetAttCodeForm");
        }

        /// <summary>No records to pick: the codes are the company's.</summary>
        protected override void InitPicker()
        {
            this.InitPicker("AttCodeList", new string[] { "CMPID" }, new Type[] { typeof(int) }, new string[] { "Cmn_HiddenObject" });
        }

        protected override void FillRecords()
        {
            this.ClearRecord();
        }

        /// <summary>The company's codes, its used ones ticked.</summary>
        protected override void ClearRecord()
        {
            SetAttCodeDAL dal = new SetAttCodeDAL();
            this._payCodes = dal.GetPayCode(this._cmpId);
            this._expCodes = dal.GetExpCode(this._cmpId);
            Fill(this.clbPayCode, this._payCodes);
            Fill(this.clbExpCode, this._expCodes);
        }

        private static void Fill(CheckedListBox list, DataTable codes)
        {
            list.Items.Clear();
            foreach (DataRow row in codes.Rows)
                list.SetItemChecked(list.Items.Add(StarFunc.ConvStr(row["CODENAME"])), StarFunc.ConvInt(row["CHK"]) > 0);
        }

        protected override void LoadRecord(Infragistics.Win.UltraWinGrid.CellsCollection cells)
        {
        }

        /// <summary>The ticks into the codes' CHK, then the company's codes replaced.</summary>
        protected override ActionResult SaveRecord()
        {
            Tick(this.clbPayCode, this._payCodes);
            Tick(this.clbExpCode, this._expCodes);
            ActionResult result = new SetAttCodeDAL().Save(this._payCodes, this._expCodes, this._cmpId);
            if (result.IsSucceed) this.ClearRecord();
            return result;
        }

        private static void Tick(CheckedListBox list, DataTable codes)
        {
            codes.Columns["CHK"].ReadOnly = false;
            for (int i = 0; i < codes.Rows.Count; i++)
                codes.Rows[i]["CHK"] = list.GetItemChecked(i) ? 1 : 0;
        }

        protected override ActionResult DeleteRecord()
        {
            return null;
        }
    }
}
