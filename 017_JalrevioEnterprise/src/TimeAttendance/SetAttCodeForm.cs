using System;
using System.Data;
using System.Windows.Forms;

using Jalrevio.Enterprise.Action;
using StarFunc = Jalrevio.Functions.Func;

namespace Jalrevio.Enterprise.TimeAttendance
{
    /// <summary>
    /// Attendance codes of a company (SetAttCodeDAL): the pay codes and the exception codes it uses, ticked in two
    /// lists, and the kind (work or leave; the absence form offers the leave codes) and unit (day or hour) of the chosen
    /// pay code; saving replaces the company's codes with the ticked ones.
    /// </summary>
    public class SetAttCodeForm : TARecordForm
    {
        private CheckedListBox clbPayCode;
        private CheckedListBox clbExpCode;
        private ComboBox cmbPcdType;
        private ComboBox cmbPcdDayHour;

        private DataTable _payCodes;
        private DataTable _expCodes;

        public SetAttCodeForm()
            : this(null)
        {
        }

        public SetAttCodeForm(object selectedData)
        {
            this.InitializeComponent();
            foreach (DataRow row in new SetAttCodeDAL().GetPCDTypeList().Rows)
                this.cmbPcdType.Items.Add(new Item(StarFunc.ConvInt(row["KEY"]), StarFunc.ConvStr(row["TEXT"])));
            foreach (DataRow row in new SetAttCodeDAL().GetPCDDayHourList().Rows)
                this.cmbPcdDayHour.Items.Add(new Item(StarFunc.ConvInt(row["KEY"]), StarFunc.ConvStr(row["TEXT"])));
            this.clbPayCode.SelectedIndexChanged += new EventHandler(clbPayCode_SelectedIndexChanged);
            this.cmbPcdType.SelectedIndexChanged += new EventHandler(delegate(object sender, EventArgs e) { this.SetPayCode("PCDTYPE", this.cmbPcdType); });
            this.cmbPcdDayHour.SelectedIndexChanged += new EventHandler(delegate(object sender, EventArgs e) { this.SetPayCode("PCDDAYHOUR", this.cmbPcdDayHour); });
            this.InitializeRecordForm(selectedData, "CMPID");
        }

        private void InitializeComponent()
        {
            this.clbPayCode = new CheckedListBox();
            this.clbExpCode = new CheckedListBox();
            this.cmbPcdType = new ComboBox();
            this.cmbPcdDayHour = new ComboBox();
            this.clbPayCode.CheckOnClick = true;
            this.clbExpCode.CheckOnClick = true;

            this.BeginRows();
            this.AddRow("Cmn_PayCode", this.clbPayCode, "clbPayCode", 160);
            this.AddRow("Cmn_Kind", this.cmbPcdType, "cmbPcdType", 22);
            this.AddRow("Cmn_DayHour", this.cmbPcdDayHour, "cmbPcdDayHour", 22);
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
            this.cmbPcdType.SelectedIndex = -1;
            this.cmbPcdDayHour.SelectedIndex = -1;
        }

        private static void Fill(CheckedListBox list, DataTable codes)
        {
            list.Items.Clear();
            foreach (DataRow row in codes.Rows)
                list.SetItemChecked(list.Items.Add(StarFunc.ConvStr(row["CODENAME"])), StarFunc.ConvInt(row["CHK"]) > 0);
        }

        /// <summary>The chosen pay code's kind and unit.</summary>
        private void clbPayCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = this.clbPayCode.SelectedIndex;
            if (i < 0) return;
            Select(this.cmbPcdType, StarFunc.ConvInt(this._payCodes.Rows[i]["PCDTYPE"]));
            Select(this.cmbPcdDayHour, StarFunc.ConvInt(this._payCodes.Rows[i]["PCDDAYHOUR"]));
        }

        /// <summary>The combo's choice into the chosen pay code's column.</summary>
        private void SetPayCode(string column, ComboBox combo)
        {
            int i = this.clbPayCode.SelectedIndex;
            if (i < 0 || SelectedId(combo) == 0) return;
            this._payCodes.Columns[column].ReadOnly = false;
            this._payCodes.Rows[i][column] = SelectedId(combo);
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
