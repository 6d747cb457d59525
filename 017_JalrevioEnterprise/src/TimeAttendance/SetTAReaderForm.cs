using System;
using System.Data;
using System.Windows.Forms;

using Jalrevio.Enterprise.Action;
using StarFunc = Jalrevio.Functions.Func;

namespace Jalrevio.Enterprise.TimeAttendance
{
    /// <summary>
    /// Time-and-attendance readers of a company (TAReaderDAL): its readers ticked, the readers not yet given to it
    /// (door readers in use and readers with no door) unticked; saving replaces the company's readers with the ticked
    /// ones. The closings count only the events of these readers.
    /// </summary>
    public class SetTAReaderForm : TARecordForm
    {
        private CheckedListBox clbReader;

        /// <summary>One row a list item, in the shape Save takes (CMPID, DEVICEIDX, READERID, READERIDX, DOORID, READERNAME).</summary>
        private DataTable _readers;

        public SetTAReaderForm()
            : this(null)
        {
        }

        public SetTAReaderForm(object selectedData)
        {
            this.InitializeComponent();
            this.InitializeRecordForm(selectedData, "CMPID");
        }

        private void InitializeComponent()
        {
            this.clbReader = new CheckedListBox();
            this.clbReader.CheckOnClick = true;

            this.BeginRows();
            this.AddRow("Cmn_Reader", this.clbReader, "clbReader", 250);
            this.EndRows("SetTAReaderForm");
        }

        /// <summary>No records to pick: the readers are the company's.</summary>
        protected override void InitPicker()
        {
            this.InitPicker("TAReaderList", new string[] { "CMPID" }, new Type[] { typeof(int) }, new string[] { "Cmn_HiddenObject" });
        }

        protected override void FillRecords()
        {
            this.ClearRecord();
        }

        protected override void ClearRecord()
        {
            TAReaderDAL dal = new TAReaderDAL();
            this._readers = dal.GetTimeAttendanceReader(this._cmpId);
            this.clbReader.Items.Clear();
            foreach (DataRow row in this._readers.Rows)
                this.clbReader.SetItemChecked(this.clbReader.Items.Add(StarFunc.ConvStr(row["READERNAME"])), true);
            // the free readers: a door's readers (level 2, PID 'D|device|door') and the readers with no door (PID 'E')
            foreach (DataRow row in dal.GetDoorReaderTree(this._cmpId.ToString()).Rows)
            {
                string pid = StarFunc.ConvStr(row["PID"]);
                int level = StarFunc.ConvInt(row["LEV"]);
                if (!(level == 2 || (level == 1 && pid == "E"))) continue;
                DataRow reader = this._readers.NewRow();
                reader["CMPID"] = this._cmpId;
                reader["DEVICEIDX"] = StarFunc.ConvInt(row["DEVICEIDX"]);
                reader["READERID"] = StarFunc.ConvInt(row["ID"]);
                reader["READERIDX"] = StarFunc.ConvInt(row["READERINDEX"]);
                if (level == 2) reader["DOORID"] = StarFunc.ConvInt(pid.Split('|')[2]);
                reader["READERNAME"] = StarFunc.ConvStr(row["NAME"]);
                this._readers.Rows.Add(reader);
                this.clbReader.Items.Add(StarFunc.ConvStr(row["NAME"]));
            }
        }

        protected override void LoadRecord(Infragistics.Win.UltraWinGrid.CellsCollection cells)
        {
        }

        /// <summary>The ticked readers become the company's.</summary>
        protected override ActionResult SaveRecord()
        {
            DataTable ticked = this._readers.Clone();
            for (int i = 0; i < this._readers.Rows.Count; i++)
                if (this.clbReader.GetItemChecked(i)) ticked.ImportRow(this._readers.Rows[i]);
            ActionResult result = new TAReaderDAL().Save(ticked, this._cmpId);
            if (result.IsSucceed) this.ClearRecord();
            return result;
        }

        protected override ActionResult DeleteRecord()
        {
            return null;
        }
    }
}
