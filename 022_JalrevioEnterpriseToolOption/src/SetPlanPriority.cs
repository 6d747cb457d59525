/*
 * Lets the user give each plan one of five priority levels and saves them to the client XML file.
 * The constructor loads saved id-to-priority pairs from the client file into _planPriority. It
 * then builds the grid's columns and drop-down lists, fills the grid from the database, and lays
 * the saved priorities over the query's default of 3. Editing a cell sets IsChanged, and Apply
 * rebuilds the whole saved element from the grid rows and sets SysVariable.PlanPriorityChange. The
 * tooltip manager's pop delay follows the application's tooltip delay through an event that the
 * designer Dispose unhooks.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.FormattedLinkLabel;
using Jalrevio.Functions;
using Jalrevio.Functions.Form.DisplayLayout;
using Jalrevio.Functions.Form.Data;
using Jalrevio.Forms.StarControls;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Data;
using Jalrevio.Enterprise.Functions;

namespace Jalrevio.Enterprise.Tool.Option
{
    /// <summary>
    /// Set Plan Priority
    /// </summary>
    public partial class SetPlanPriority : BaseSettingForm 
    {
        /// <summary>
        /// Saved priorities keyed by plan id, loaded once in the constructor and read only by
        /// FillPlanGrid; later edits live in the grid's DataTable, not here.
        /// </summary>
        private Dictionary<int, int> _planPriority = new Dictionary<int, int>();

        /// <summary>
        /// Set Plan Priority Form을 초기화합니다.
        /// </summary>
        public SetPlanPriority()
        {
            InitializeComponent();

            // The designer code declares components but never creates it, so it is made here to
            // own the tooltip manager and have it disposed with the form.
            if (this.components == null)
            {
                this.components = new System.ComponentModel.Container();
            }
            this._tooltipMgr = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(components);
            // The delay is kept in seconds and AutoPopDelay takes milliseconds, so a setting of 5
            // becomes 5000.
            this._tooltipMgr.AutoPopDelay = SysEnv.Application.ToolTipDelayTime * 1000;
            // The designer Dispose unhooks this; while it is hooked, the application object holds
            // a reference to this form.
            SysEnv.Application.ToolTipDelayTimeChanged += new EventHandler(Application_ToolTipDelayTimeChanged);

            Jalrevio.Data.XmlFileManager xmlFileManager = new Jalrevio.Data.XmlFileManager();
            this._elementName = CONST_XML_ELEMENTNAME;
            // When the element is absent the list is null, no saved priorities load, and every row
            // keeps the default.
            Jalrevio.Data.XmlFileManager.StarXmlElementList elementList = xmlFileManager.GetChildElementList(SysConstant.Path.ClientFile, this._elementName);
            if (elementList != null)
            {
                foreach (Jalrevio.Data.XmlFileManager.StarXmlElement element in elementList)
                {
                    try
                    {
                        // Dictionary.Add throws on a repeated id and Convert.ToInt32 throws on
                        // non-numeric text, so the empty catch skips that entry and the rest still
                        // load; for a repeated id the first occurrence wins.
                        this._planPriority.Add(Convert.ToInt32(element.AttributeList["id"]), Convert.ToInt32(element.AttributeList["priority"]));
                    }
                    catch 
                    { }
                }
            }

            // Must run before FillPlanGrid, because it sets up the typed columns and the TYPE and
            // PRIORITY value lists that the filled rows and Localize rely on.
            this.InitPlanGrid();
            this.FillPlanGrid();

            // Hooked last, once the grid already holds its loaded data.
            this.gridPlan.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(gridPlan_CellChange);
            this.gridPlan.KeyDown += new KeyEventHandler(grid_KeyDown);
        }

        private void grid_KeyDown(object sender, KeyEventArgs e)
        {
            Infragistics.Win.UltraWinGrid.UltraGrid grid = sender as Infragistics.Win.UltraWinGrid.UltraGrid;
            // Delete is swallowed only while no cell is in edit mode, so the grid does not act on
            // the key; inside an edit, Delete still works on the text.
            if (grid.ActiveCell == null || !grid.ActiveCell.IsInEditMode)
            {
                if (e.KeyCode == Keys.Delete)
                {
                    e.Handled = true;
                }
            }
        }
        /// <summary>
        /// 연결된 언어셋 인스턴스를 이용하여 폼의 모든 컨트롤 속성들을 지역화합니다.
        /// </summary>
        /// <param name="localizer"></param>
        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            base.Localize(localizer);

            this.ttlTitle.Text = localizer.GetLocalizedForm("Option_SetPlanPriority");

            // Grid Dropdown Localize
            #region grid localize
            foreach (ValueListItem item in (this.gridPlan.DisplayLayout.Bands[0].Columns["TYPE"].ValueList as ValueList).ValueListItems)
            {
                // Each Tag is the localization key set in InitPlanGrid, so the drop-down shows
                // translated names while the stored values stay "ALL", "BLF", 1, 2 and so on.
                item.DisplayText = localizer.GetLocalizedForm(item.Tag.ToString());
            }
            foreach (ValueListItem item in (this.gridPlan.DisplayLayout.Bands[0].Columns["PRIORITY"].ValueList as ValueList).ValueListItems)
            {
                item.DisplayText = localizer.GetLocalizedForm(item.Tag.ToString());
            }
            #endregion

            Jalrevio.Functions.Form.Localize.LocalizeGrid(localizer, this.gridPlan);

            this._tooltipMgr.SetUltraToolTip(this.gridPlan, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Ctrl_Option_gridPlan"));
        }

        #region Init/Fill Grid

        /// <summary>
        /// Positional OleDb placeholders: the first ? takes the system id and the second the
        /// company id, in the order FillPlanGrid adds them. Plans with no floor (TYPE 'ALL', sort
        /// 1) come before floor plans (TYPE 'BLF', sort 2), and each group is sorted by name. Every
        /// row gets priority 3, the Normal entry of the priority list.
        /// </summary>
        private const string _selAllPlanList = @"
            SELECT PLANID, TYPE, PLANNAME, LOCNAME, PLANIMAGE, 3 PRIORITY 
            FROM
                (SELECT   PLNBLF.SYSID
                        , PLNBLF.CMPID
                        , PLNBLF.PLANID
                        , CASE WHEN PLNBLF.BLFID IS NULL THEN 'ALL' ELSE 'BLF' END TYPE
                        , PLNBLF.PLANNAME
                        , BLD.BLDNAME + '-' + FLR.FLRNAME LOCNAME
                        , PLNBLF.PLANIMAGE
                        , 1 AS SORT
                FROM  SA_OPR_PLAN_BLF PLNBLF
                LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR BLF
                ON BLF.BLFID = PLNBLF.BLFID   
                LEFT OUTER JOIN SA_SYS_BUILDING BLD
                ON BLD.BLDID = BLF.BLDID
                LEFT OUTER JOIN SA_SYS_FLOOR FLR
                ON BLF.FLRID = FLR.FLRID 
                WHERE PLNBLF.BLFID IS NULL   
                UNION ALL
                SELECT    PLNBLF.SYSID
                        , PLNBLF.CMPID
                        , PLNBLF.PLANID
                        , CASE WHEN PLNBLF.BLFID IS NULL THEN 'ALL' ELSE 'BLF' END TYPE
                        , PLNBLF.PLANNAME
                        , BLD.BLDNAME + '-' + FLR.FLRNAME LOCNAME
                        , PLNBLF.PLANIMAGE
                        , 2 AS SORT
                FROM  SA_OPR_PLAN_BLF PLNBLF
                LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR BLF
                ON BLF.BLFID = PLNBLF.BLFID   
                LEFT OUTER JOIN SA_SYS_BUILDING BLD
                ON BLD.BLDID = BLF.BLDID
                LEFT OUTER JOIN SA_SYS_FLOOR FLR
                ON BLF.FLRID = FLR.FLRID 
                WHERE PLNBLF.BLFID IS NOT NULL  
            )ALLPLN
            WHERE ALLPLN.SYSID = ? AND ALLPLN.CMPID = ?
            ORDER BY SORT, PLANNAME
        ";
        
        private const string CONST_XML_ELEMENTNAME = "planpriority";
        private string _elementName; 

        private void FillPlanGrid()
        {
            OleDbParamList parameters = new OleDbParamList();
            // The system id is fixed at 1 and passed as a byte; OleDb ignores parameter names for
            // ? placeholders, so only the order of the adds matters.
            parameters.Add(new System.Data.OleDb.OleDbParameter("p_sysId", (byte)1));
            parameters.Add(new System.Data.OleDb.OleDbParameter("p_cmpId", SysEnv.Application.CompanyId));

            // The loop below casts the grid's DataSource to DataTable, so it depends on the grid
            // being bound to a DataTable after this call.
            Jalrevio.Functions.Form.Data.GridControl.SetControlData(this.gridPlan, SysVariable.QueryHelper.FillDataTable(_selAllPlanList, parameters));

            int priority;
            foreach (DataRow row in (this.gridPlan.DataSource as DataTable).Rows)
            {
                // Example: if the client file holds id 7 with priority 1, the row whose PLANID is
                // 7 shows Highest instead of Normal; a plan with no saved entry keeps 3.
                if (this._planPriority.TryGetValue(Func.ConvInt(row["PLANID"]), out priority))
                {
                    row["PRIORITY"] = priority;
                }
            }
        }

        private void InitPlanGrid()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("PLANID", typeof(int));
            dt.Columns.Add("TYPE", typeof(string));
            dt.Columns.Add("PLANNAME", typeof(string));
            dt.Columns.Add("LOCNAME", typeof(string));
            dt.Columns.Add("PLANIMAGE", typeof(Bitmap));
            dt.Columns.Add("PRIORITY", typeof(int));
            this.gridPlan.DataSource = dt;

            #region Hidden Tag
            UltraGridBand band = this.gridPlan.DisplayLayout.Bands[0];
            // One localization key per column, in table order; the PLANID and PLANIMAGE positions
            // are marked hidden.
            band.Tag = new string[] { "Cmn_HiddenObject", "Cmn_Type", "Cmn_PlanName", "Cmn_Location", "Cmn_HiddenObject", "Cmn_Priority" };
            #endregion

            ValueList typeValueList = new ValueList();
            typeValueList.ValueListItems.Add("ALL").Tag = "Cmn_All";
            typeValueList.ValueListItems.Add("BLF").Tag = "Cmn_BuildingFloor";
            typeValueList.ValueListItems.Add("ZON").Tag = "Cmn_Zone";
            // Column 1 is TYPE, and DropDownList limits entry to the listed values; "ZON" is never
            // produced by the query but can still be picked.
            this.gridPlan.DisplayLayout.Bands[0].Columns[1].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            this.gridPlan.DisplayLayout.Bands[0].Columns[1].ValueList = typeValueList;

            ValueList prioValueList = new ValueList();
            // A lower number means a higher priority: 1 is Highest and 5 is Lowest, and 3 matches
            // the query's default.
            prioValueList.ValueListItems.Add(1).Tag = "Form_PlanPriority_Highest";
            prioValueList.ValueListItems.Add(2).Tag = "Form_PlanPriority_High";
            prioValueList.ValueListItems.Add(3).Tag = "Form_PlanPriority_Normal";
            prioValueList.ValueListItems.Add(4).Tag = "Form_PlanPriority_Low";
            prioValueList.ValueListItems.Add(5).Tag = "Form_PlanPriority_Lowest";
            this.gridPlan.DisplayLayout.Bands[0].Columns["PRIORITY"].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
            this.gridPlan.DisplayLayout.Bands[0].Columns["PRIORITY"].ValueList = prioValueList;

            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout(this.gridPlan);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(this.gridPlan, 0, 0, 4);
            Jalrevio.Functions.Form.DisplayLayout.GridControl.SetColumnEditable(true, this.gridPlan, 0, 5);
        }
        #endregion

        /// <summary>
        /// 현재 설정 값을 Environment Properties에 반영합니다.
        /// </summary>
        public override void Apply()
        {
            Jalrevio.Data.XmlFileManager xmlFileManager = new Jalrevio.Data.XmlFileManager();
            // The element is removed and built again from the grid, so the file ends up with one
            // plan entry for each current row, changed or not, and entries for plans the query no
            // longer returns are dropped.
            xmlFileManager.RemoveElement(SysConstant.Path.ClientFile, this._elementName);

            Jalrevio.Data.XmlFileManager.StarXmlElementList elementList = new Jalrevio.Data.XmlFileManager.StarXmlElementList();
            Jalrevio.Data.XmlFileManager.StarXmlAttributeList attributeList;
            foreach (DataRow row in (this.gridPlan.DataSource as DataTable).Rows)
            {
                attributeList = new Jalrevio.Data.XmlFileManager.StarXmlAttributeList();
                attributeList.Add("id", Func.ConvStr(row["PLANID"]));
                // Priority is written as text, and the constructor reads it back with
                // Convert.ToInt32 on the next open.
                attributeList.Add("priority", Func.ConvStr(row["PRIORITY"]));
                elementList.Add(new Jalrevio.Data.XmlFileManager.StarXmlElement("plan", attributeList));
            }

            xmlFileManager.SetElement(SysConstant.Path.ClientFile, this._elementName, elementList);
            // Flags the change for other code that reads SysVariable.PlanPriorityChange.
            SysVariable.PlanPriorityChange = true;
        }

        #region Event

        private void Application_ToolTipDelayTimeChanged(object sender, EventArgs e)
        {
            // Uses the same seconds-to-milliseconds scaling as the constructor.
            this._tooltipMgr.AutoPopDelay = SysVariable.ToolTipDelayTime * 1000;
        }

        private void gridPlan_CellChange(object sender, CellEventArgs e)
        {
            // Any cell edit sets IsChanged on the base settings form.
            this.IsChanged = true;
        }
        #endregion
    }
}
