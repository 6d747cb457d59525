using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolTip;

using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Forms;
using Jalrevio.Forms.StarControls;
using Jalrevio.Functions;
using Jalrevio.Functions.Form.Data;
using Jalrevio.Localization;

using Jalrevio.Enterprise.Functions;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Enterprise.Functions.Data;
using ListControl = Jalrevio.Functions.Form.Data.ListControl;

namespace Jalrevio.Enterprise.Tool.Option
{
    public class SetLoginModeForm : BaseSettingForm
    {
        #region 컨트롤 초기화

        private System.ComponentModel.IContainer components;

        private UltraComboEditor cmbLoginMode;
        private UltraLabel lblLoginMode;
        private UltraGrid dgridLoginId;


        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Jalrevio.Forms.StarControls.Titler ttlTitle;

        public SetLoginModeForm()
        {
            // 폼 컴포넌트를 초기화합니다.
            InitializeComponent();

            // 툴팁 초기화
            _tooltipMgr = new UltraToolTipManager(this.components);
            _tooltipMgr.AutoPopDelay = SysEnv.Application.ToolTipDelayTime * 1000;
            SysEnv.Application.ToolTipDelayTimeChanged += new EventHandler(Application_ToolTipDelayTimeChanged);

            InitializeForFirst();
            cmbLoginMode.ValueChanged += new EventHandler(cmbLoginMode_ValueChanged);
        }

        private void InitializeForFirst()
        {
            cmbLoginMode.DropDownStyle = DropDownStyle.DropDownList;
            this.dgridLoginId.Visible = false;

            InitGridLoginIdList();
            FillLogInModeList();
            FillGridLoginIdList();
        }

        private void InitGridLoginIdList()
        {
            DataTable dtLoginIdList = new DataTable("LoginIdList");

            dtLoginIdList.Columns.Add("LOGINID", typeof(string));
            dtLoginIdList.Columns.Add("LOGINPASSWORD", typeof(string));
            dtLoginIdList.Columns.Add("ROLEID"       , typeof(string));

            this.dgridLoginId.DataSource = dtLoginIdList;
            this.dgridLoginId.DisplayLayout.Bands[0].Tag = new string[] {"Cmn_HiddenObject",  "Cmn_HiddenObject", "Cmn_HiddenObject"};
        }

        private void FillLogInModeList()
        {
            // 데이터베이스에서 데이터 조회
            DeviceProtocol device = new DeviceProtocol();
            DataTable data = device.GetOptionList("LoginOption", "LoginMode");

            // 데이터 설정
            ListControl.SetControlData(this.cmbLoginMode, data, false);
            cmbLoginMode.Value = new LoginModeDAL().GetLoginModeInfo();
        }

        private void Application_ToolTipDelayTimeChanged(object sender, EventArgs e)
        {
            _tooltipMgr.AutoPopDelay = SysVariable.ToolTipDelayTime * 1000;
        }

        private void FillGridLoginIdList()
        {
            int sysID   = 1;
            int cmpID = SysEnv.Application.CompanyId;
            DataTable dtLogin = new LoginModeDAL().GetAdminFingerUse(sysID, cmpID);

            // 생체정보를 사용하는 관리자 List 채우기
            GridControl.SetControlData(this.dgridLoginId, dtLogin);
        }
        #endregion

        #region 이벤트 핸들러
       
        void cmbLoginMode_ValueChanged(object sender, EventArgs e)
        {
            IsChanged = true;
        }

        #endregion

        #region 동작
        /// <summary>
        /// 설정된 로그인모드를 검증한 후 데이터베이스에 저장한다.
        /// </summary>
        public override void Apply()
        {   
            int setValue = Func.ConvInt(this.cmbLoginMode.Value);

            if (this.ValidateDataAction(setValue))
            {
                if (!new LoginModeDAL().Update(setValue))
                {
                    StarMessage message = SysVariable.Localizer.GetLocalizedMessage(@"Err_Action_Failed");
                    message.AddMessagePiece(@"@@Value", SysVariable.Localizer.GetLocalizedForm("Option_SetLoginMode"));
                    StarMessageBox.Show(message);
                }
            }
            else
            {
                cmbLoginMode.Value = new LoginModeDAL().GetLoginModeInfo();
            }
        }

        private bool ValidateDataAction(int setValue)
        {
            if (setValue == 0)
            {
                StarMessage message = SysVariable.Localizer.GetLocalizedMessage(@"Wrn_Incorrect_Insert");
                string sLoginMode = SysVariable.Localizer.GetLocalizedForm("Option_SetLoginMode");
                message.AddMessagePiece(@"@@Value", sLoginMode);
                StarMessageBox.Show(message);
                this.cmbLoginMode.Focus();
                return  false;
            }

            //관리자 지문정보 확인
            if (setValue == 2 || setValue == 3)
            {
                DataTable fingerData = new DataTable();
                fingerData = dgridLoginId.DataSource as DataTable;

                if (fingerData.Rows.Count == 0)
                {
                    StarMessage message = SysVariable.Localizer.GetLocalizedMessage(@"Wrn_Admin_NoFinger");
                    StarMessageBox.Show(message);
                    cmbLoginMode.Focus();
                    return false;
                }
            }
            return true;
        }
        #endregion

        #region 지역화
        public override void Localize(ILocalizer localizer)
        {
            base.Localize (localizer);

            this.ttlTitle.Text = localizer.GetLocalizedForm("Option_SetLoginMode");
            this.lblLoginMode.Text = localizer.GetLocalizedForm("Option_SetLoginMode");

            _tooltipMgr.SetUltraToolTip(cmbLoginMode, ControlData.GetLocalizedToolTipInfo("Ctrl_Option_cmbLoginMode"));
        }
        #endregion

        #region 데이터베이스

        private class LoginModeDAL
        {
            /// <summary>
            /// 로그인 모드 변경
            /// </summary>
            private const string _updLoginMode = @" UPDATE AC_AUTH_LOGINMODE SET LOGINMODE = ? ";

            //생체정보를 사용하는 전체 회사 관리자 조회
            private const string _selFingerUseAdmin =
@" SELECT LOGINID, LOGINPASSWORD, 
                                                        IsNull(A.ROLEID, ' ') AS ROLEID
                                                        FROM C_AUTH_LOGIN A 
                                                        LEFT OUTER JOIN C_AUTH_ROLE B ON A.ROLEID = B.ROLEID
                                                        WHERE A.SysID = {0} AND A.BIOUSE = '1'
                                                        AND B.ALLCOMPANYFG = 1 ";

            /// <summary>
            /// 로그인모드를 가져옵니다.
            /// </summary>
            private const string _selLoginMode =
@" SELECT LOGINMODE FROM AC_AUTH_LOGINMODE ";

            /// <summary>
            /// 로그인모드를 업데이트합니다.
            /// </summary>
            /// <param name="setloginValue">변경할 값</param>
            /// <returns>업데이트 성공여부</returns>
            public bool Update(int setloginValue)
            {
                OleDbConnection connection = null;
                OleDbTransaction transaction = null;
                bool result = false;

                try
                {
                    connection = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                    connection.Open();
                    transaction = connection.BeginTransaction();

                    OleDbParamList paramList = new OleDbParamList();
                    paramList.Add(new OleDbParameter("p_SetLoginValue", OleDbType.Integer)).Value = setloginValue;
                    SysVariable.QueryHelper.ExecuteNonQuery(transaction, _updLoginMode, paramList);

                    transaction.Commit();
                    result = true;
                }
                catch
                {
                    if (transaction != null && transaction.Connection != null)
                    {
                        transaction.Rollback();
                    }
                }
                finally
                {
                    if (transaction != null)
                    {
                        transaction.Dispose();
                    }
                    if (connection != null)
                    {
                        connection.Dispose();
                    }
                }
                return result;
            }

            public DataTable GetAdminFingerUse(int sysid, int cmpid)
            {
                DataTable table = null;
                
                StringBuilder queryString = new StringBuilder();

                queryString.AppendFormat(_selFingerUseAdmin, sysid);
                if (cmpid != 0)
                {
                    queryString.AppendFormat(@" AND A.CMPID = {0}", cmpid);
                }

                // 정렬
                queryString.AppendFormat(@" ORDER BY LOGINID");

                table = SysVariable.QueryHelper.FillDataTable(queryString.ToString());

                return table;
            }

            public int GetLoginModeInfo()
            {
                object scalar = SysVariable.QueryHelper.ExecuteScalar(_selLoginMode);
                return Func.ConvInt(scalar);
            }
        }

        #endregion
        #region 내부 초기화
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            this.cmbLoginMode = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblLoginMode = new Infragistics.Win.Misc.UltraLabel();
            this.dgridLoginId = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ttlTitle = new Jalrevio.Forms.StarControls.Titler();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLoginMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgridLoginId)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbLoginMode
            // 
            this.cmbLoginMode.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.ThemedClassic;
            this.cmbLoginMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbLoginMode.Location = new System.Drawing.Point(153, 35);
            this.cmbLoginMode.Name = "cmbLoginMode";
            this.cmbLoginMode.Size = new System.Drawing.Size(194, 21);
            this.cmbLoginMode.TabIndex = 22;
            // 
            // lblLoginMode
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.TextVAlignAsString = "Middle";
            this.lblLoginMode.Appearance = appearance1;
            this.lblLoginMode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblLoginMode.Location = new System.Drawing.Point(3, 35);
            this.lblLoginMode.Name = "lblLoginMode";
            this.lblLoginMode.Size = new System.Drawing.Size(144, 22);
            this.lblLoginMode.TabIndex = 23;
            this.lblLoginMode.Text = "lblLoginMode";
            // 
            // dgridLoginId
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.dgridLoginId, 3);
            this.dgridLoginId.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgridLoginId.Location = new System.Drawing.Point(3, 63);
            this.dgridLoginId.Name = "dgridLoginId";
            this.dgridLoginId.Size = new System.Drawing.Size(519, 407);
            this.dgridLoginId.TabIndex = 24;
            this.dgridLoginId.Text = "ultraGrid1";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 150F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.ttlTitle, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.dgridLoginId, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblLoginMode, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.cmbLoginMode, 1, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 4F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(525, 473);
            this.tableLayoutPanel1.TabIndex = 103;
            // 
            // ttlTitle
            // 
            this.ttlTitle.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.SetColumnSpan(this.ttlTitle, 3);
            this.ttlTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlTitle.Location = new System.Drawing.Point(3, 4);
            this.ttlTitle.Name = "ttlTitle";
            this.ttlTitle.Size = new System.Drawing.Size(519, 28);
            this.ttlTitle.TabIndex = 104;
            this.ttlTitle.Text = "ttlTitle";
            // 
            // SetLoginModeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "SetLoginModeForm";
            this.Size = new System.Drawing.Size(525, 473);
            ((System.ComponentModel.ISupportInitialize)(this.cmbLoginMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgridLoginId)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #region IDisposable Members

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                SysEnv.Application.ToolTipDelayTimeChanged -= new EventHandler(Application_ToolTipDelayTimeChanged);
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        #endregion
    }
}
