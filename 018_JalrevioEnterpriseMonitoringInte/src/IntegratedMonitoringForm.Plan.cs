using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Jalrevio.Forms.Plan;
using Jalrevio.Functions.Form.DisplayLayout;

namespace Jalrevio.Enterprise.Monitoring.IntegratedMonitoring
{
    /// <summary>Items of the alarm grid row menu (ctmArmEvtGridRow), in menu order.</summary>
    public enum AlarmContextMenuItems
    {
        AcknowledgeSelected = 0,
        ShowAlarmDetail = 1,
        RevokeAPB = 2
    }

    /// <summary>Items of the plan canvas menu (_ctmPlanCanvas), in menu order.</summary>
    public enum PlanContextMenuItems
    {
        PinToolBgColor = 0,
        PinBgColor = 1,
        PinShowLabel = 2,
        PinEqualSize = 3
    }

    /// <summary>
    /// The parts of the monitoring form that show plans (by device event or by choice), set up
    /// the application-event and plan-list grids, the camera tree and the grid column selectors,
    /// and lay out the cardholder item panels.
    /// </summary>
    public sealed partial class IntegratedMonitoringForm
    {
        /// <summary>Columns of the alarm event grid, in the order InitAlarmEventGrid creates them.</summary>
        public enum GridAlarmEventColumn
        {
            Icon = 0,
            DateTime = 1,
            Event = 2,
            EventText = 3,
            ViewType = 4,
            Photo = 5,
            BuildingFloor = 6,
            Door = 7,
            Device = 8,
            CardNo = 9,
            Name = 10,
            AckAlarm = 22,
            AckText = 23,
            SortDateTime = 24,
            EventTypeStatus = 25,
            DeviceIdx = 26,
            IoNo = 27,
            EventTypeCode = 28,
            /// <summary>An alarm is identified (and acknowledged) by its event time.</summary>
            QueueID = DateTime
        }

        /// <summary>The key of the plan now shown on the canvas.</summary>
        private string _shownPlanKey;

        /// <summary>Top of the first cardholder item panel, where the visible panels start.</summary>
        private int _cardholderItemsTop = -1;

        #region ShowPlan
        /// <summary>
        /// Shows the plan holding the device item (loop, controller, device index, type code,
        /// item index: the item key) and draws attention to the item; an alarm marks it.
        /// Safe to call from the event threads.
        /// </summary>
        private void ShowPlan(int loopId, int controllerId, int deviceIndex, char deviceType, int itemIndex, bool isAlarm)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new ShowPlanCallbackDelegate(this.ShowPlan), loopId, controllerId, deviceIndex, deviceType, itemIndex, isAlarm);
                return;
            }

            PlanData plan = _planAppData.GetValue(loopId, controllerId, deviceIndex, deviceType, itemIndex);
            if (plan.IsEmpty)
                return;

            ShowPlanData(plan);

            string itemKey = string.Format("{0}_{1}_{2}_{3}{4}", loopId, controllerId, deviceIndex, deviceType, itemIndex);
            ItemBase item;
            if (_planCanvas.Items.TryGetValue(itemKey, out item))
            {
                DeviceItemBase deviceItem = item as DeviceItemBase;
                if (deviceItem != null)
                {
                    deviceItem.isAlarm = isAlarm;
                    deviceItem.Attention();
                }
                _planCanvas.SelectedItems.Clear();
                _planCanvas.SelectedItems.Add(item);
                _planCanvas.Refresh();
            }
        }

        /// <summary>
        /// Shows the plan with the key (as in the plan list). ShowPlan(PLANKEY, 0) goes back to the
        /// plan shown before the current one.
        /// </summary>
        public void ShowPlan(string key, int planID)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new ShowPlanManualDelegate(this.ShowPlan), key, planID);
                return;
            }

            if (string.IsNullOrEmpty(key))
                return;
            PlanData plan = _planAppData.GetValue(key);
            if (!plan.IsEmpty)
                ShowPlanData(plan);
        }

        /// <summary>Puts the plan's image and items on the canvas unless it is already shown.</summary>
        private void ShowPlanData(PlanData plan)
        {
            if (plan.Key == _shownPlanKey)
                return;

            _planCanvas.New(plan.Image);
            if (plan.Items != null)
            {
                foreach (ItemBase item in plan.Items.Values)
                    _planCanvas.Items.Add(item);
            }

            PLANKEY = _shownPlanKey;
            _shownPlanKey = plan.Key;
        }
        #endregion

        #region Grids and tree
        /// <summary>The application (user action) event grid; the value order is the one the event handler fills.</summary>
        private void InitApplicationEventGrid(UltraGrid grid)
        {
            DataTable table = new DataTable();
            table.Columns.Add("ICON", typeof(Image));
            table.Columns.Add("DATETIME", typeof(object));
            table.Columns.Add("CMPNAME", typeof(string));
            table.Columns.Add("USERID", typeof(string));
            table.Columns.Add("USERNAME", typeof(string));
            table.Columns.Add("MENUNAME", typeof(string));
            table.Columns.Add("ACTIONNAME", typeof(string));
            table.Columns.Add("MESSAGE", typeof(object));
            table.Columns.Add("TAG", typeof(int));
            table.Columns.Add("REASON", typeof(string));
            table.Columns.Add("REASONCODE", typeof(string));
            table.Columns.Add("SORTDATETIME", typeof(DateTime));
            grid.DataSource = table;

            grid.DisplayLayout.Bands[0].Tag = new string[] {
                "Cmn_Blank", "Cmn_Datetime", "Cmn_Company", "Cmn_UserID", "Cmn_UserName", "Cmn_Menu",
                "Cmn_Action", "Cmn_Message", "Cmn_HiddenObject", "Cmn_Result", "Cmn_HiddenObject", "Cmn_HiddenObject" };
            GridControl.HideColumns(grid, 0, 8, 10, 11);
            GridControl.SetLayout(grid);
        }

        /// <summary>The plan list: every plan's key and id (hidden), building, floor and name.</summary>
        private void InitPlanListGrid(UltraGrid grid)
        {
            DataTable table = new DataTable();
            table.Columns.Add("KEY", typeof(string));
            table.Columns.Add("ID", typeof(int));
            table.Columns.Add("BLDNAME", typeof(string));
            table.Columns.Add("FLRNAME", typeof(string));
            table.Columns.Add("PLANNAME", typeof(string));
            grid.DataSource = table;

            grid.DisplayLayout.Bands[0].Tag = new string[] {
                "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_Building", "Cmn_Floor", "Cmn_PlanName" };
            GridControl.HideColumns(grid, 0, 0, 1);
            GridControl.SetLayout(grid);

            InsertPlanListGrid(_planAppData);
        }

        /// <summary>The DVR/camera tree: one selectable node at a time, filled with the DVRs and their cameras.</summary>
        private void initCameraListTree(UltraTree tree)
        {
            tree.Override.SelectionType = Infragistics.Win.UltraWinTree.SelectType.Single;
            FillDVRCameraInfoTree();
        }

        /// <summary>
        /// The column selector of a grid: one check box per column the user may show (not the
        /// first, icon column, nor those its band's caption Tag marks Cmn_HiddenObject), as wide as its
        /// text and checked while the column is visible; its Tag is the column index.
        /// Closing the menu applies the choices (GridColumnSelector_VisibleChanged).
        /// </summary>
        private void InitGridColumnSelector(ContextMenuStrip menu, ColumnsCollection columns)
        {
            menu.Items.Clear();
            for (int i = 1; i < columns.Count; i++)
            {
                string[] captions = columns[i].Band.Tag as string[];
                if (captions != null && i < captions.Length && captions[i] == "Cmn_HiddenObject")
                    continue;

                UltraCheckEditor check = new UltraCheckEditor();
                check.Text = columns[i].Header.Caption;
                check.Font = menu.Font;
                check.AutoSize = true;
                check.Tag = i;
                check.Checked = !columns[i].Hidden;
                check.BackColor = Color.Transparent;
                menu.Items.Add(new ToolStripControlHost(check) { ControlAlign = ContentAlignment.MiddleLeft });
            }
            // Mono's ContextMenuStrip(IContainer) does not join the container: joined here, the menu and its check
            // boxes are disposed with the form, not finalized off the UI thread (which ends the program).
            this.components.Add(menu);
            menu.VisibleChanged -= GridColumnSelector_VisibleChanged;
            menu.VisibleChanged += GridColumnSelector_VisibleChanged;
        }
        #endregion

        /// <summary>Stacks the visible cardholder item panels one under the other, closing the gaps of hidden ones.</summary>
        private void SetLayoutCardholderItems()
        {
            if (_cardholderItemsTop < 0)
            {
                _cardholderItemsTop = int.MaxValue;
                foreach (Panel panel in _pnlCardholderItemArray)
                    _cardholderItemsTop = Math.Min(_cardholderItemsTop, panel.Top);
            }

            int top = _cardholderItemsTop;
            foreach (Panel panel in _pnlCardholderItemArray)
            {
                if (!panel.Visible)
                    continue;
                panel.Top = top;
                top += panel.Height;
            }
        }
    }
}
