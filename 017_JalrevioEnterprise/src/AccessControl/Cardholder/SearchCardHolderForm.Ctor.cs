// The constructor and the search of SearchCardHolderForm, which none of its pieces has: the
// toolbar actions and buttons its pieces handle are wired here, the search fills the grid with
// the cardholders (and their cards below) of the conditions on the form, and the delete removes
// the cardholders ticked in the grid; its Localize sets the captions of the conditions.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Jalrevio.Data;
using Jalrevio.Forms;
using Jalrevio.Localization;
using Jalrevio.Enterprise.Action;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.AccessControl.Cardholder
{
	public partial class SearchCardHolderForm
	{
		public SearchCardHolderForm()
		{
			InitializeComponent();
			btnSearch.Click += new EventHandler(btnSearch_Click);
			DataDelete += new ActionHandlerHavingResult(SearchCardHolderForm_DataDelete);
			DataSend += new ActionHandlerHavingResult(SearchCardHolderForm_DataSend);
			DataBatchSend += new ActionHandlerHavingResult(SearchCardHolderForm_DataBatchSend);
			DataBatchReceive += new ActionHandlerHavingResult(SearchCardHolderForm_DataBatchReceive);
			AcceptButton = btnSearch;
			SysEnv.Application.CompanyChanged += new EventHandler(Application_CompanyChanged);
			SysEnv.Application.CardNumberReceived += new EventHandler(Application_CardNumberReceived);

			int cmpid = SysEnv.Application.CompanyId;
			CardHolderDAL dal = new CardHolderDAL();
			// The DAL's lists keep their own column names (id, name); the search lists start blank (no condition).
			BindList(cmbCompany, dal.GetCompanyList(cmpid), "CMPID", "CMPNAME", false);
			BindList(cmbAccessGroup, dal.GetAccessGroupList(cmpid), "ACGID", "ACGNAME", false);
			BindList(cmbAccessGroupSearch, dal.GetAccessGroupListCHSearch(cmpid), "ACGID", "ACGNAME", true);
			BindList(cmbLiftAccessGroup, dal.GetElevatorGroupList(cmpid), "LIFTGROUPID", "LIFTGROUPNAME", false);
			BindList(cmbDepartment, dal.GetDepartmentList(cmpid), "DEPID", "DEPNAME", true);
			cmbCompany.ValueChanged += new EventHandler(cmbCompany_ValueChanged);
			if (cmpid != 0)
				cmbCompany.Value = cmpid;
			FillDeviceTree();
			// A device clicked in the tree is the device of the batch receive.
			treeDevice.MouseDown += delegate(object sender, MouseEventArgs me)
			{
				UltraTreeNode node = treeDevice.GetNodeFromPoint(me.Location);
				if (node == null)
					return;
				treeDevice.ActiveNode = node;
				treeDevice_Enter(sender, me);
			};
		}

		/// <summary>Captions of the search conditions and of the batch receive, and the condition kinds the search knows.</summary>
		public override void Localize(ILocalizer localizer)
		{
			base.Localize(localizer);
			btnSearch.Text = localizer.GetLocalizedForm("Cmn_Search");
			btnDeviceView.Text = localizer.GetLocalizedForm("Cmn_DeviceList");
			lblEmployeeNum.Text = localizer.GetLocalizedForm("Cmn_EmployeeNumber");
			lblEmployeeName.Text = localizer.GetLocalizedForm("Cmn_EmployeeName");
			lblIssueDate.Text = localizer.GetLocalizedForm("Cmn_IssueDate");
			lblAvailableDate.Text = localizer.GetLocalizedForm("Cmn_Available");
			lblCardNo.Text = localizer.GetLocalizedForm("Cmn_CardNo");
			lblAccessGroupSearch.Text = localizer.GetLocalizedForm("Cmn_AccessGroup");
			lblCompany.Text = localizer.GetLocalizedForm("Cmn_Company");
			lblDepartment.Text = localizer.GetLocalizedForm("Cmn_Department");
			lblAccessGroup.Text = localizer.GetLocalizedForm("Cmn_AccessGroup");
			lblLiftAccessGroup.Text = localizer.GetLocalizedForm("Cmn_ElevatorGroup");

			// The kinds CardHolderDAL.SearchPsnInfo reads from ConditionType.
			cmbConditionName.Items.Clear();
			cmbConditionName.Items.Add("01", localizer.GetLocalizedForm("Cmn_Department"));
			cmbConditionName.Items.Add("02", localizer.GetLocalizedForm("Cmn_Position"));
			cmbConditionName.Items.Add("03", localizer.GetLocalizedForm("Cmn_Title"));
		}

		/// <summary>The access groups and lift groups of the company chosen for the batch receive.</summary>
		private void cmbCompany_ValueChanged(object sender, EventArgs e)
		{
			int cmpid = Func.ConvInt(cmbCompany.Value);
			CardHolderDAL dal = new CardHolderDAL();
			BindList(cmbAccessGroup, dal.GetAccessGroupList(cmpid), "ACGID", "ACGNAME", false);
			BindList(cmbLiftAccessGroup, dal.GetElevatorGroupList(cmpid), "LIFTGROUPID", "LIFTGROUPNAME", false);
		}

		/// <summary>Sites, loops and the controllers and readers that hold cards; a controller's key is its DEVICEIDX.</summary>
		private void FillDeviceTree()
		{
			treeDevice.Nodes.Clear();
			foreach (DataRow row in new Jalrevio.Enterprise.Management.InitDevice.DeviceCommDAL().GetAllDeviceItems_Fgr().Rows)
			{
				int type = Func.ConvInt(row["TYPE"]);
				UltraTreeNode node = new UltraTreeNode(type == 3 ? Func.ConvStr(row["DEVICEIDX"]) : Func.ConvStr(row["MYKEY"]).Trim(), Func.ConvStr(row["NAME"]).Trim());
				node.Enabled = type != 3 || Func.ConvStr(row["ACTIVE"]).ToUpper() == "TRUE" || Func.ConvStr(row["ACTIVE"]) == "1";
				if (type == 1)
				{
					treeDevice.Nodes.Add(node);
					continue;
				}
				UltraTreeNode parent = treeDevice.GetNodeByKey(Func.ConvStr(row["PARENTKEY"]));
				if (parent != null)
					parent.Nodes.Add(node);
			}
			treeDevice.ExpandAll();
		}

		private static void BindList(Infragistics.Win.UltraWinEditors.UltraComboEditor combo, System.Data.DataTable table, string valueMember, string displayMember, bool blankFirst)
		{
			if (blankFirst) table.Rows.InsertAt(table.NewRow(), 0);
			combo.DataSource = table;
			combo.ValueMember = valueMember;
			combo.DisplayMember = displayMember;
		}

		private void btnSearch_Click(object sender, EventArgs e)
		{
			FillGridSearch();
		}

		/// <summary>The cardholders of the conditions on the form into the grid; the conditions are kept.</summary>
		private void FillGridSearch()
		{
			CardHolderDM condition = new CardHolderDM();
			condition.CmpId = SysEnv.Application.CompanyId;
			condition.AccessGroupId = cmbAccessGroupSearch.Value == null || Func.ConvStr(cmbAccessGroupSearch.Value).Length == 0 ? -1 : Func.ConvInt(cmbAccessGroupSearch.Value);
			condition.PsnNum = Func.ConvStr(tbxEmployeeNum.Text);
			condition.PsnName = Func.ConvStr(tbxEmployeeName.Text);
			condition.ConditionType = Func.ConvStr(cmbConditionName.Value);
			condition.ConditionValue = Func.ConvStr(tbxConditionValue.Text);
			condition.PscCardNumStart = Func.ConvStr(mkeStartCardNo.Text);
			condition.PscCardNumEnd = Func.ConvStr(mkeEndCardNo.Text);
			condition.ChkIssue = cbxIssue.Checked;
			if (condition.ChkIssue)
			{
				condition.PscIssueDateStart = Convert.ToDateTime(datePscIssueStDate.Value);
				condition.PscIssueDateEnd = Convert.ToDateTime(datePscIssueEndDate.Value);
			}
			condition.ChkAvailable = cbxAvailable.Checked;
			if (condition.ChkAvailable)
			{
				condition.PscStartDate = Convert.ToDateTime(dateAvailableStDate.Value);
				condition.PscEndDate = Convert.ToDateTime(dateAvailableEndDate.Value);
			}
			Jalrevio.Functions.Form.Data.GridControl.SetControlData(gridSearch, new CardHolderDAL().SearchPsnInfo(condition));
			// Captions in the column order of CardHolderDAL's search: the cardholders, and their cards below.
			gridSearch.DisplayLayout.Bands[0].Tag = new string[] { "Cmn_Select", "Cmn_HiddenObject", "Cmn_EmployeeNumber", "Cmn_EmployeeName", "Cmn_DepartmentName",
				"Cmn_StartDate", "Cmn_EndDate", "Cmn_PositionName", "Cmn_TitleName", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_PhoneHome", "Cmn_PhoneOffice",
				"Cmn_PhoneMobile", "Cmn_Email", "Cmn_HiddenObject", "Cmn_Description", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject",
				"Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject",
				"Cmn_Nationality", "Cmn_PlateNumber", "Cmn_DriverLicense", "Cmn_VehicleType", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_CompanyName",
				"Cmn_HiddenObject", "Cmn_HiddenObject" };
			gridSearch.DisplayLayout.Bands[1].Tag = new string[] { "Cmn_HiddenObject", "Cmn_CardUse", "Cmn_IssueDate", "Cmn_CardNo", "Cmn_HiddenObject", "Cmn_HiddenObject",
				"Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_Available", "Cmn_PscStartDate", "Cmn_PscEndDate", "Cmn_Loss", "Cmn_HiddenObject", "Cmn_AccessGroupName", "Cmn_HiddenObject" };
			Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(gridSearch, 0, 1, 9, 10, 15, 17, 18, 19, 20, 21, 22, 23, 24, 25, 26, 27, 28, 33, 34, 35, 37, 38);
			Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns(gridSearch, 1, 0, 4, 5, 6, 7, 12, 14);
			Jalrevio.Functions.Form.Localize.LocalizeGrid(SysVariable.Localizer, gridSearch);
			_lastCardHolderDM = condition;
		}

		/// <summary>Deletes the cardholders ticked in the grid, after asking.</summary>
		private ActionResult SearchCardHolderForm_DataDelete(ActionArgs e)
		{
			UltraGridRow[] rows = SelectedRows;
			if (rows.Length == 0)
			{
				StarMessageBox.Show(SysVariable.Localizer.GetLocalizableMessage("Wrn_DeleteItem_NotChoice"));
				return null;
			}
			StarMessage question = SysVariable.Localizer.GetLocalizedMessage("Qst_Action_Do");
			question.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
			if (StarMessageBox.Show(question) != DialogResult.Yes)
				return null;

			List<CardHolderDM.stCardHolder> cardholders = new List<CardHolderDM.stCardHolder>();
			foreach (UltraGridRow row in rows)
			{
				CardHolderDM.stCardHolder cardholder = new CardHolderDM.stCardHolder();
				cardholder._psnId = Func.ConvInt(row.Cells["PSNID"].Value);
				cardholder._psnName = Func.ConvStr(row.Cells["PSNNAME"].Value);
				cardholders.Add(cardholder);
			}
			bool deleted;
			List<LocalizableStarMessage> messages = new CardHolderDAL().SearchDelete(new List<LocalizableStarMessage>(), cardholders, out deleted);
			ActionResult result = new ActionResult(deleted ? "Info_Doing_Succeed" : "Err_Doing_Failed");
			result.Message.AddMessagePiece("@@ActionName", SysVariable.Localizer.GetLocalizedForm(e.ActionId));
			result.CopyLogMessage(messages);
			if (deleted)
				FillGridSearch();
			return result;
		}
	}
}
