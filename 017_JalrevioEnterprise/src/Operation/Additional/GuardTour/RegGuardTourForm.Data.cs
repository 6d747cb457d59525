using System;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinListView;
using Jalrevio.Data;
using Jalrevio.Enterprise.Action;
using Jalrevio.Forms;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Operation.Additional.GuardTour
{
    /// <summary>
    /// Guard tour editing: the tour list, the company/department/access-group combos, the
    /// available and selected checkpoint lists (selected ones numbered in tour order), the
    /// cardholder and guard lists, and saving a tour (tab 0) or a company's guards (tab 1).
    /// </summary>
    public partial class RegGuardTourForm
    {
        /// <summary>Columns of the selected checkpoints after the tour index (as SelectGuardTourDetail returns them).</summary>
        private static readonly string[] SelectedCheckPointColumns =
        {
            "Cmn_Door", "Cmn_Reader", "Cmn_Building", "Cmn_Floor", "Cmn_Company", "CMPID", "BLDID", "FLRID", "DORID",
            "RDRID", "SITEID", "LOOPID", "DEVICEID", "Cmn_GuardTourTime", "Cmn_AllowedTimeForEarly", "Cmn_AllowedTimeForLate", "CHECKPOINTID"
        };

        /// <summary>Columns of the available checkpoints after the door name (as SelectNonCheckPoint returns them).</summary>
        private static readonly string[] AvailableCheckPointColumns =
        {
            "Cmn_Reader", "Cmn_Building", "Cmn_Floor", "Cmn_Company", "CMPID", "BLDID", "FLRID", "DOORID",
            "READERID", "SITEID", "LOOPID", "DEVICEID", "CHECKPOINTID"
        };

        /// <summary>Columns of the cardholder and guard lists after the cardholder number.</summary>
        private static readonly string[] CardHolderColumns =
        {
            "Cmn_Name", "Cmn_CardNo", "Cmn_AccessGroup", "Cmn_Company", "Cmn_Department", "Cmn_Position", "Cmn_Description", "PSNID"
        };

        /// <summary>Sub-item indexes: check time and checkpoint id of a selected checkpoint, card number of a person.</summary>
        private const int SUBITEM_CHECKTIME = 13;
        private const int SUBITEM_CHECKPOINTID = 16;
        private const int SUBITEM_CARDNO = 1;

        private void InitializeListView()
        {
            InitListView(lvwSelectedCheckPoint, "Cmn_Sequence", SelectedCheckPointColumns);
            InitListView(lvwAvailableCheckPoint, "Cmn_Door", AvailableCheckPointColumns);
            InitListView(lvwCardHolder, "Cmn_CardholderNo", CardHolderColumns);
            InitListView(lvwGuard, "Cmn_CardholderNo", CardHolderColumns);
        }

        /// <summary>Details view; columns whose key is no caption key (ids) stay hidden.</summary>
        private static void InitListView(UltraListView listView, string mainCaption, string[] columns)
        {
            listView.View = UltraListViewStyle.Details;
            listView.ItemSettings.SelectionType = Infragistics.Win.UltraWinListView.SelectionType.Extended;
            listView.MainColumn.Text = SysVariable.Localizer.GetLocalizedForm(mainCaption);
            listView.SubItemColumns.Clear();
            foreach (string column in columns)
            {
                UltraListViewSubItemColumn subColumn = listView.SubItemColumns.Add(column);
                bool shown = column.StartsWith("Cmn_");
                subColumn.Text = shown ? SysVariable.Localizer.GetLocalizedForm(column) : column;
                subColumn.VisibleInDetailsView = shown ? Infragistics.Win.DefaultableBoolean.True : Infragistics.Win.DefaultableBoolean.False;
            }
        }

        #region Combos
        private void FillGuardTourCombo()
        {
            DataTable tours = new RegGuardTourDAL().GuardTourCombo();
            if (SysEnv.Application.CompanyId != 0)
            {
                foreach (DataRow row in tours.Select("CMPID <> " + SysEnv.Application.CompanyId))
                    tours.Rows.Remove(row);
            }
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(DataViewGridCombo, tours, "GTID", "GTNAME");
        }

        private void FillCompany(UltraCombo combo)
        {
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(combo, new RegGuardTourDAL().SelectCompany(), "CMPID", "CMPNAME");
        }

        private void FillDepartment()
        {
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(cmbDepartment, new RegGuardTourDAL().SelectDepartment(), "DEPID", "DEPNAME");
        }

        /// <summary>The access groups of the company chosen for the guard search.</summary>
        private void FillAccessType()
        {
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(cmbAccessGroup, new RegGuardTourDAL().SelectAccessGroup(SelectedId(cmbCompany, "CMPID")), "ACGID", "ACGNAME");
        }

        private static int SelectedId(UltraCombo combo, string column)
        {
            return combo.SelectedRow == null ? 0 : Func.ConvInt(combo.SelectedRow.Cells[column].Value);
        }
        #endregion

        #region Checkpoints
        /// <summary>
        /// The company's checkpoints not in the saved tour nor already selected; nothing without a
        /// company.
        /// </summary>
        private void FillCheckPoint()
        {
            lvwAvailableCheckPoint.Items.Clear();
            if (_CompanyID == 0)
                return;

            DataTable dt = new RegGuardTourDAL().SelectNonCheckPoint(_CompanyID, _guardTourId);
            lvwAvailableCheckPoint.BeginUpdate();
            foreach (DataRow row in dt.Rows)
            {
                string key = Func.ConvStr(row["CHECKPOINTID"]);
                if (IsSelectedCheckPoint(key))
                    continue;
                UltraListViewItem item = new UltraListViewItem();
                item.Key = key;
                item.Value = Func.ConvStr(row[0]);
                item.Tag = Func.ConvStr(row["ICNGROUPID"]);
                item.Appearance.Image = DoorImageList.Images[Func.ConvStr(row["ICNGROUPID"])];
                lvwAvailableCheckPoint.Items.Add(item);
                for (int j = 1; j < dt.Columns.Count - 1; j++)
                    item.SubItems[j - 1].Value = Func.ConvStr(row[j]);
            }
            lvwAvailableCheckPoint.EndUpdate();
        }

        private bool IsSelectedCheckPoint(string checkPointId)
        {
            foreach (UltraListViewItem item in lvwSelectedCheckPoint.Items)
            {
                if (item.SubItems[SUBITEM_CHECKPOINTID].Text == checkPointId)
                    return true;
            }
            return false;
        }

        /// <summary>Numbers the selected checkpoints 1, 2, ... in list order (the tour order).</summary>
        private void SquenceSort()
        {
            for (int i = 0; i < lvwSelectedCheckPoint.Items.Count; i++)
                lvwSelectedCheckPoint.Items[i].Value = (i + 1).ToString();
        }
        #endregion

        #region Guards
        /// <summary>
        /// Cardholders matching the search (who are no guards yet) and the guards of the chosen
        /// company.
        /// </summary>
        private void FillCardHolderList()
        {
            SearchGuardDM search = new SearchGuardDM();
            search.GuardCmpId = SelectedId(cmbCompany, "CMPID");
            search.GuardDepId = SelectedId(cmbDepartment, "DEPID");
            search.GuardAgpId = SelectedId(cmbAccessGroup, "ACGID");
            search.GuardCardholderNo = tbxCardholderNo.Text.Trim();
            search.GuardName = tbxName.Text.Trim();
            search.GuardCardNumber = tbxCardNumber.Text.Trim();

            RegGuardTourDAL dal = new RegGuardTourDAL();
            FillPersonList(lvwCardHolder, dal.SearchOption(search));
            if (search.GuardCmpId != 0)
                FillPersonList(lvwGuard, dal.Guard(search.GuardCmpId));
        }

        /// <summary>One item per card (cardholder number, then the list's columns); the card number is the key.</summary>
        private static void FillPersonList(UltraListView listView, DataTable dt)
        {
            listView.BeginUpdate();
            foreach (DataRow row in dt.Rows)
            {
                string cardNo = Func.ConvStr(row["PSCCARDNO"]);
                if (cardNo.Length == 0 || listView.Items.Exists(cardNo))
                    continue;
                UltraListViewItem item = new UltraListViewItem();
                item.Key = cardNo;
                item.Value = Func.ConvStr(row[0]);
                listView.Items.Add(item);
                for (int j = 1; j <= CardHolderColumns.Length && j < dt.Columns.Count; j++)
                    item.SubItems[j - 1].Value = Func.ConvStr(row[j]);
            }
            listView.EndUpdate();
        }

        private void EnterGuard()
        {
            MoveItems(lvwCardHolder, lvwGuard);
        }

        private void RemoveGuard()
        {
            MoveItems(lvwGuard, lvwCardHolder);
        }

        /// <summary>Moves the selected items of one list to the end of the other.</summary>
        private static void MoveItems(UltraListView from, UltraListView to)
        {
            UltraListViewItem[] items = new UltraListViewItem[from.SelectedItems.Count];
            from.SelectedItems.CopyTo(items, 0);
            foreach (UltraListViewItem item in items)
            {
                from.Items.Remove(item);
                to.Items.Add(item);
            }
        }
        #endregion

        #region Actions
        private void Form_DataInitialize(ActionArgs e)
        {
            InitializeControl();
            FillCheckPoint();
        }

        /// <summary>
        /// Tab 0 saves the tour with its checkpoints in order; tab 1 saves the guards of the
        /// chosen company.
        /// </summary>
        private ActionResult GuardTourForm_DataSave(ActionArgs e)
        {
            DataTable dtCheckPoint = NewTable("GTDTOURINDEX", "CMPID", "BLDID", "FLRID", "DORID", "RDRID", "SITEID", "LOOPID", "DEVICEID",
                                              "GTDCHECKTIME", "EARLY", "LATE", "CHECKPOINTID");
            DataTable dtGuard = NewTable("CMPID", "CARDNO");
            GuardTourDM tour;

            if (ultraTabControl1.ActiveTab.Index == 0)
            {
                if (_CompanyID == 0)
                    return Warn("Wrn_Incorrect_Insert", "Cmn_Company", cmbCompanyT);
                if (TxtGuardName.Text.Trim().Length == 0)
                    return Warn("Wrn_Incorrect_Insert", "Cmn_GuardTourName", TxtGuardName);

                tour = new GuardTourDM(_guardTourId, _CompanyID, TxtGuardName.Text.Trim(), cbxGuardTourSequence.Checked);
                tour.saveCheckGT = true;
                foreach (UltraListViewItem item in lvwSelectedCheckPoint.Items)
                {
                    DataRow row = dtCheckPoint.NewRow();
                    row[0] = Func.ConvInt(item.Value);
                    for (int i = 1; i <= 8; i++)
                        row[i] = Func.ConvInt(item.SubItems[i + 4].Value);
                    row[9] = DateTime.Today.Add(TimeOfDay(item.SubItems[SUBITEM_CHECKTIME].Text));
                    row[10] = Func.ConvInt(item.SubItems[SUBITEM_CHECKTIME + 1].Value);
                    row[11] = Func.ConvInt(item.SubItems[SUBITEM_CHECKTIME + 2].Value);
                    row[12] = item.SubItems[SUBITEM_CHECKPOINTID].Text;
                    dtCheckPoint.Rows.Add(row);
                }
            }
            else
            {
                int cmpId = SelectedId(cmbCompany, "CMPID");
                if (cmpId == 0)
                    return Warn("Wrn_Incorrect_Insert", "Cmn_Company", cmbCompany);

                tour = new GuardTourDM(_guardTourId, TxtGuardName.Text.Trim());
                tour.saveCheckGTM = true;
                foreach (UltraListViewItem item in lvwGuard.Items)
                    dtGuard.Rows.Add(cmpId, item.SubItems[SUBITEM_CARDNO].Text);
            }

            ActionResult result = new RegGuardTourDAL().Save(tour, dtCheckPoint, dtGuard);
            if (result.IsSucceed && tour.saveCheckGT)
            {
                FillGuardTourCombo();
                DataViewGridCombo.Value = tour.GuardTourId;
            }
            return result;
        }

        private static DataTable NewTable(params string[] columns)
        {
            DataTable table = new DataTable();
            foreach (string column in columns)
                table.Columns.Add(column, typeof(object));
            return table;
        }

        /// <summary>" HH:mm" as a time of day; midnight when it is no time.</summary>
        private static TimeSpan TimeOfDay(string text)
        {
            TimeSpan time;
            return TimeSpan.TryParse(text.Trim(), out time) ? time : TimeSpan.Zero;
        }

        private static ActionResult Warn(string messageCode, string itemCode, System.Windows.Forms.Control control)
        {
            StarMessage message = SysVariable.Localizer.GetLocalizedMessage(messageCode);
            message.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm(itemCode));
            StarMessageBox.Show(message);
            control.Focus();
            return null;
        }
        #endregion
    }
}
