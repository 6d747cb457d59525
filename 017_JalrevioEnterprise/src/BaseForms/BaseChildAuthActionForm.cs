/*
 * Builds the toolbar of a child form from the tools that the current role may use on this form's
 * menu, and sends each toolbar click to the matching protected event that a derived form
 * subscribes to. On load, the nested data-access class queries the role's tools for the menu. A
 * few tool keys are filtered out, and the rest are added to the toolbar. The click handler is then
 * attached before the base load runs. On click, save, delete and send/receive first pass a size
 * check, and a tool whose event has no subscriber does nothing.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;

using Jalrevio.Data;
using Jalrevio.Enterprise.Action;
using Jalrevio.Forms;
using Jalrevio.Enterprise;
using QueryHelper = Jalrevio.Data.QueryHelper;

namespace Jalrevio.Enterprise.BaseForms
{
    public partial class BaseChildAuthActionForm : BaseChildForm
    {
        // [V2.00.00][2012.02.15] SearchMenuExecutionData 추가
        protected MenuExecutionData _searchMenuExecutionData = null;


        public BaseChildAuthActionForm()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            // If the query returns null, no tools are added, but the click handler below is still
            // attached.
            DataTable d = BaseChildAuthActionDAL.GetTools(this.MenuId);
            if (d != null)
            {
                foreach (DataRow r in d.Rows)
                {
                    // [V1.45.00][2011.02.10] INDOOR.V1.45.Standard.EnterpriseSolution.Write_IDSMENU_20110210.xls 에 의거하여 가져옴
                    string actionName = Convert.ToString(r[0]);
                    // Receive대신에 BatchReceive권한이 존재하지 않아서 생긴 문제입니다.
                    if (this.MenuId == "Menu_CardHolder" && actionName == "Tool_Receive")
                    {
                        // Skipped tools are never added to the toolbar, so the user cannot click
                        // them on this menu.
                        continue;
                    }
                    // CARDHOLDER이기 때문에 REGDOOR인 경우 Tool_Delete 권한을 사용하지 못하도록 처리
                    if (this.MenuId == "Menu_RegDoor" && actionName == "Tool_Delete")
                    {
                        continue;
                    }
                    // Batch tools are skipped on every menu, whatever the role allows.
                    if (actionName == "Tool_BatchReceive" || actionName == "Tool_BatchSend")
                    {
                        continue;
                    }

                    // Columns are read by position in the query's SELECT order: 0 is TOOLID, 2 is
                    // TOOLTYPE, 3 is ICONFILENAME and 5 is SORTCODE. The query keeps only TOOLTYPE
                    // 1 rows, so the type passed is (ToolType)1.
                    this.AddToolInToolBar(actionName, (ToolType)(Byte)Convert.ToInt32(r[2]), (System.Drawing.Image)SysResource.GetBitmapByName(Convert.ToString(r[3])), (Convert.ToInt32(r[5]) == 1));
                }
            }
            // [2012.03.08][OnLoadData 오류] 먼저 버튼 클릭이 일어나고 데이터 로드 시작
            // 폼이 MDI Child Window 형으로 만들어지는 경우에 한해서만 처리가 필요함
            // [V2.00.00][2012.02.24] 로딩시간 빠르게 하기 위해서 처리 순서 변경. UI를 우선 출력하고 서버에서 데이터를 로딩한다.
            this._tbrManager.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(MainTool_Click);
            // Base loading runs last, after the toolbar has been filled and wired.
            base.OnLoad(e);
        }
        
        #region [Auth Events]
        /// <summary>
        /// Derived forms subscribe to these events. A click runs its event through ActionExcutor,
        /// and only when the event has a subscriber.
        /// </summary>
        protected event ActionHandler DataNew;
        protected event ActionHandlerHavingResult DataSave;
        protected event ActionHandlerHavingResult DataDelete;
        protected event ActionHandler ReportView;
        protected event ActionHandlerHavingResult SendToDevice;
        protected event ActionHandlerHavingResult BatchSend;
        protected event ActionHandlerHavingResult Receive;
        protected event ActionHandlerHavingResult BatchReceive;
        #endregion

        // [V2.00.00][2012.02.15] ToolClickEventHandler에서 분류
        void MainTool_Click(object sender, ToolClickEventArgs e)
        {
            // [V1.45.00][2011.02.10] INDOOR.V1.45.Standard.EnterpriseSolution.Write_IDSMENU_20110210.xls 에 의거하여 가져옴
            switch (e.Tool.Key)
            {
                // New 클릭시 수정중인 내용을 잃을 수 있으니 컨펌 메시지를 띄워준다.
                case "Tool_New":
                    StarMessage msg = SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");
                    msg.AddMessagePiece("@@ActionName",SysVariable.Localizer.GetLocalizedForm("New_Write"));
                    DialogResult drmsg = StarMessageBox.Show(msg);
                    // Only an explicit No cancels. Any other dialog result goes on to the New
                    // action.
                    if (drmsg == DialogResult.No) return;

                    if (DataNew != null)
                    {
                        ActionExcutor.ExecuteAction(DataNew, e.Tool.Key);
                    }
                    break;
                case "Tool_Save":
                    // When the size check returns false, the click is dropped before any
                    // subscriber runs. Every data-changing or device action does this same check.
                    if (new MainFrameDAL().CheckOverSize() == false) return;
                    if (DataSave != null)
                    {
                        ActionExcutor.ExecuteAction(DataSave, e.Tool.Key, this.MenuId);
                    }
                    break;
                case "Tool_Delete":
                    // Overize 체크 메뉴 들어옴, sysvariable  에서 정보 읽어옴
                    if (new MainFrameDAL().CheckOverSize() == false) return;

                    if (DataDelete != null)
                    {
                        ActionExcutor.ExecuteAction(DataDelete, e.Tool.Key, this.MenuId);
                    }
                    break;
                case "Tool_Search":
                    // Opens the form described by SearchMenuExecutionData, which a derived form
                    // must set beforehand.
                    Launcher.MainFrame.CreateForm(this.SearchMenuExecutionData);
                    break;
                case "Tool_ReportView":
                    if (ReportView != null)
                    {
                        ActionExcutor.ExecuteAction(ReportView, e.Tool.Key);
                    }
                    break;
                // [V2.00.00][2012.03.10][Register]
                case "Tool_Send":
                    if (new MainFrameDAL().CheckOverSize() == false) return;
                    if (SendToDevice != null)
                    {
                        ActionExcutor.ExecuteAction(SendToDevice, e.Tool.Key, this.MenuId);
                    }
                    break;
                case "Tool_BatchSend":
                    if (new MainFrameDAL().CheckOverSize() == false) return;
                    if (BatchSend != null)
                    {
                        ActionExcutor.ExecuteAction(BatchSend, e.Tool.Key, this.MenuId);
                    }
                    break;
                case "Tool_Receive":
                    if (new MainFrameDAL().CheckOverSize() == false) return;
                    if (Receive != null)
                    {
                        ActionExcutor.ExecuteAction(Receive, e.Tool.Key, this.MenuId);
                    }
                    break;
                case "Tool_BatchReceive":
                    if (new MainFrameDAL().CheckOverSize() == false) return;
                    if (BatchReceive != null)
                    {
                        ActionExcutor.ExecuteAction(BatchReceive, e.Tool.Key, this.MenuId);
                    }
                    break;
                default:
                    // Keys not listed here, such as tools added by other code, are ignored.
                    return;
            }
        }

        /// <summary>
        /// Holds the menu data used to open the search form when Tool_Search is clicked. It stays
        /// null unless set.
        /// </summary>
        public MenuExecutionData SearchMenuExecutionData
        {
            get { return _searchMenuExecutionData; }
            set { _searchMenuExecutionData = value; }
        }

        public sealed class BaseChildAuthActionDAL
        {
            /// <summary>
            /// The ? markers are positional OLE DB parameters, filled in the order SYSID, MENUID,
            /// ROLEID, so GetTools must add its parameters in that order. {0} is replaced with
            /// extra filter text and the ORDER BY clause.
            /// </summary>
            private const string _selTools = @"
SELECT 
TOOL.TOOLID, TOOL.TOOLGROUP, TOOL.TOOLTYPE, TOOL.ICONFILENAME, TOOL.SHORTCUT, TOOL.SORTCODE
FROM C_AUTH_ROLE_MENU ROLTOOL
INNER JOIN C_AUTH_ROLE ROL
ON ROLTOOL.ROLEID=ROL.ROLEID AND ROLTOOL.SYSID=ROL.SYSID
INNER JOIN C_AUTH_TOOL TOOL
ON ROLTOOL.SYSID=TOOL.SYSID AND ROLTOOL.TOOLID=TOOL.TOOLID
WHERE ROLTOOL.SYSID=? AND ROLTOOL.MENUID=? AND ROLTOOL.ROLEID=?
-- [V2.01.00][2012.07.10] Tool_View 추가 START
AND TOOL.TOOLTYPE=1
-- [V2.01.00][2012.07.10] Tool_View 추가 END
{0}
";

            /// <summary>
            /// 메뉴 실행시 권한체크를 반드시 할 수 있도록 Tools를 조회한다.
            /// </summary>
            /// <param name="menuId">Menu_RegUser</param>
            /// <returns></returns>
            public static DataTable GetTools(string menuId)
            {
                // [V1.45.00][2011.02.10] INDOOR.V1.45.Standard.EnterpriseSolution.Write_IDSMENU_20110210.xls 에 의거하여 가져옴
                QueryHelper.OleDbParamList p = new QueryHelper.OleDbParamList();
                // The system id is fixed at 1. The role comes from the application's current role,
                // so the tools depend on who is logged in.
                p.Add(new System.Data.OleDb.OleDbParameter("p_SysId", System.Data.OleDb.OleDbType.TinyInt)).Value = (byte)1;
                p.Add(new System.Data.OleDb.OleDbParameter("p_MenuId", System.Data.OleDb.OleDbType.VarWChar)).Value = menuId;
                p.Add(new System.Data.OleDb.OleDbParameter("p_RoleId", System.Data.OleDb.OleDbType.VarWChar)).Value = SysEnv.Application.RoleId;

                // Site Server를 등록할경우 Delete 기능 제외
                // [V2.00.00][2012.03.05] Site Server는 중복이 되어도 상관이 없이만 Grouping기능이 있으면 된다. 즉 데이터 추가 삭제가 아니므로 새로만들기 버튼이 불필요하다.
                string additionalQry = "";
                // For Menu_RegSite the SQL gains " AND ROLTOOL.TOOLID not in
                // ('Tool_New','Tool_Delete') ORDER BY TOOL.TOOLGROUP, TOOL.SORTCODE". For any
                // other menu it gains only the ORDER BY.
                if (menuId == "Menu_RegSite")
                {
                    additionalQry += " AND ROLTOOL.TOOLID not in ('Tool_New','Tool_Delete')";
                }
                // The ordering sets the order in which OnLoad adds tools to the toolbar: by group,
                // then by sort code.
                additionalQry += " ORDER BY TOOL.TOOLGROUP, TOOL.SORTCODE";
                // Only the constant text above is formatted into the SQL. The menu id is passed as
                // a parameter and is not concatenated.
                string sql = String.Format(_selTools, additionalQry);
                return SysVariable.QueryHelper.FillDataTable(sql, p);
            }
        }
    }
}
