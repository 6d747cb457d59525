// The constructor of RegVisitorForm, which none of its pieces has: the toolbar actions and the
// controls' handlers its pieces define are wired here, the desk card reader is opened and the
// lists of the company are filled; the badge and history grids are bound as New binds them, so a Save before New works
// and the history is captioned.
using System;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.Common;

namespace Jalrevio.Enterprise.AccessControl.Visitor
{
	public partial class RegVisitorForm
	{
		public RegVisitorForm()
		{
			InitializeComponent();
			DataNew += new ActionHandler(Form_DataInitialize);
			DataSave += new ActionHandlerHavingResult(VisitorForm_DataSave);
			DataDelete += new ActionHandlerHavingResult(VisitorForm_DataDelete);
			SendToDevice += new ActionHandlerHavingResult(RegVisitorForm_SendToDevice);
			Receive += new ActionHandlerHavingResult(RegVisitorForm_Receive);

			DataViewGridCombo.ValueChanged += DataViewGridCombo_ValueChanged;
			btnAddJuminCard.Click += btnAddJuminCard_Click;
			btnAddPhoto.Click += btnAddPhoto_Click;
			btnAddVisitingCard.Click += btnAddVisitingCard_Click;
			btnBEtc.Click += btnBEtc_Click;
			btnBLogo.Click += btnBLogo_Click;
			btnRemoveJuminCard.Click += btnRemoveJuminCard_Click;
			btnRemovePhoto.Click += btnRemovePhoto_Click;
			btnRemoveVisitingCard.Click += btnRemoveVisitingCard_Click;
			btnScanJuminCard.Click += btnScanJuminCard_Click;
			btnScanVisitingCard.Click += btnScanVisitingCard_Click;
			btnScannerSetting.Click += btnScannerSetting_Click;
			cmbBFont.ValueChanged += cbxFont_ValueChanged;
			chkModifyInfo.CheckedChanged += chkBasicInfo_CheckedChanged;
			cmbAccessGroup.ValueChanged += cmbAccessGroup_ValueChanged;
			cmbBCardType.ValueChanged += cmbBCardType_ValueChanged;
			pbxBadge.Paint += pbxBadge_Paint;
			pbxFace.ImageChanged += pbx_ImageChanged;
			pbxLogo.ImageChanged += pbx_ImageChanged;
			pbxEtc.ImageChanged += pbx_ImageChanged;
			tbx10.TextChanged += tbx_TextChanged;
			tbx11.TextChanged += tbx_TextChanged;
			tbx12.TextChanged += tbx_TextChanged;
			tbx13.TextChanged += tbx_TextChanged;
			tbx14.TextChanged += tbx_TextChanged;
			ultraTabControl1.ActiveTabChanged += ultraTabControl1_ActiveTabChanged;

			_regReader = new RegReader(this);

			int cmpid = SysEnv.Application.CompanyId;
			RegVisitorDAL dal = new RegVisitorDAL();
			Jalrevio.Functions.Form.Data.ListControl.SetControlData(cmbCompanyToVisit, dal.SelectCompany(cmpid), false);
			Jalrevio.Functions.Form.Data.ListControl.SetControlData(cmbDepartmentToVisit, dal.SelectDept(cmpid), true);
			Jalrevio.Functions.Form.Data.ListControl.SetControlData(cmbAccessGroup, dal.SelectAccessGroup(cmpid), true);
			FillCmbCardTypeList();
			FillCmbCardModeList();
			InitializeControl();
			InitVistorCardGrid();
			InitVisitorHistoryGrid();
			Jalrevio.Functions.Form.Localize.LocalizeGrid(SysVariable.Localizer, dgridVisitorHistory);
		}
	}
}
