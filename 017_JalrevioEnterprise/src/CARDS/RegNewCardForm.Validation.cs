/*
 * Checks the card-design entry form before saving, deletes the selected design, and turns an image
 * into BMP bytes. Validation runs its checks in a fixed order and stops at the first failure; it
 * shows a localized message and moves focus to the control at fault. Deletion treats m_ntcID as
 * the selected design, with zero meaning nothing is selected, and after a successful delete it
 * resets the grid, undo history and save flags.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;


using Jalrevio.Functions;
using Jalrevio.Forms;
using Jalrevio.Data;
using Jalrevio.Enterprise.CARDS;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Action;



namespace Jalrevio.Enterprise.CARDS
{
	public partial class RegNewCardForm : BaseChildAuthActionExplorableForm
	{
#region 에러 확인

	
		private byte[] BmpToBytes(Image bmp)
		{		
			MemoryStream ms = null;
			byte[] by = null;

			ms = new MemoryStream();
			
			// Whatever the source format, the image is re-encoded as BMP, so the returned array is
			// BMP data.
			bmp.Save(ms,ImageFormat.Bmp);

			by = ms.ToArray();

			return by;
		}

		/// <summary>
		/// Returns true only when every check passes, and shows exactly one message on the first
		/// failure.
		/// </summary>
		private bool Validation()
		{
			//회사명 체크
			if(cmbCompanyName.Text == "" || cmbCompanyName.Text == null)
			{
				//..@@는(은) 반드시 입력하셔야 합니다.
				StarMessage starmessage = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
				string strValue = SysVariable.Localizer.GetLocalizedForm("Cmn_CompanyName");
				starmessage.AddMessagePiece("@@Value",strValue);
				StarMessageBox.Show(starmessage);
				
				cmbCompanyName.Focus();
				return false;
			}

			
			// No combo value is taken as a new design, so any existing row with this name is a
			// duplicate; otherwise the update query is also given m_ntcID.
			if(DataViewGridCombo.Value == null)
			{
				if(new RegCardFormDAL().getDesignName_Insert(tbxDesignName.Text) != string.Empty)
				{
					//-. 동일한 디자인명, 고유등록형식에 대해 중복된 데이터가 존재합니다.
					StarMessage starmessage = SysVariable.Localizer.GetLocalizedMessage("Card_DesignNameError");
					StarMessageBox.Show(starmessage);
				
					tbxDesignName.Focus();
					return false;
				}
			}
			else
			{
				if(new RegCardFormDAL().getDesignName_Update(tbxDesignName.Text,m_ntcID) != "")
				{
					//..@@에(는) 중복된 데이터가 있습니다.
					StarMessage starmessage = SysVariable.Localizer.GetLocalizedMessage("Wrn_DuplicationData");
					string strValue = SysVariable.Localizer.GetLocalizedForm(tbxDesignName.Text);
					starmessage.AddMessagePiece("@@Value",strValue);
					StarMessageBox.Show(starmessage);

					tbxDesignName.Focus();
					return false;
				}
			}
			// ConvStr is applied before the comparison, so the empty case is judged on its
			// converted text.
			if(Func.ConvStr(tbxDesignName.Text) == "" || tbxDesignName.Text == null)
			{
				//..@@는(은) 반드시 입력하셔야 합니다.
				StarMessage starmessage = SysVariable.Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
				string strValue = SysVariable.Localizer.GetLocalizedForm("Card_DesignName");
				starmessage.AddMessagePiece("@@Value",strValue);
				StarMessageBox.Show(starmessage);
				
				tbxDesignName.Focus();
				return false;
			}


			//욕설어필터 체크
			if(!Func.SearchWordValidate(Func.ConvStr(tbxDesignName.Text)))
			{
				StarMessage starmessage = SysVariable.Localizer.GetLocalizableMessage("Wrn_InsertWord_Format");
				StarMessageBox.Show(starmessage);
				
				tbxDesignName.Focus();
				return false;
			}
			if(!Func.SearchWordValidate(Func.ConvStr(tbxDescription.Text)))
			{
				StarMessage starmessage = SysVariable.Localizer.GetLocalizableMessage("Wrn_InsertWord_Format");
				StarMessageBox.Show(starmessage);
				
				tbxDescription.Focus();
				return false;
			}

			return true;
		}
		#endregion 직접 처리

		//*----------------------------------------
		//*	Delete
		//*----------------------------------------	
		private ActionResult RegNewCardForm_DataDelete(ActionArgs e)
		{
			SearchCardDesignDM searchCardDesignDM = new SearchCardDesignDM();
			StarMessage starmessage;
			ActionResult actionResult = null;

			// Zero means no design is selected, so the user gets a warning instead of a
			// confirmation prompt.
			if(m_ntcID != 0)
			{
				starmessage = SysVariable.Localizer.GetLocalizedMessage("Card_DeleteDesign");
				DialogResult result = StarMessageBox.Show(starmessage);
				// Any answer other than Yes leaves actionResult null, and that null is returned to
				// the caller.
				if(result == DialogResult.Yes)
				{
					searchCardDesignDM.DesignID = m_ntcID;
					actionResult = new RegCardFormDAL().Delete(searchCardDesignDM);

					if(actionResult.IsSucceed) 
					{
						// After a successful delete the form is cleared and reloaded, the undo and
						// redo stacks and their buttons are reset, and the modified and saved
						// flags are set to false.
						InitializeControl();
						FillGridFastSearch();
						Reset_Object();
						Undo.Clear();
						Redo.Clear();
						btnUndo.Enabled = false;
						btnRedo.Enabled = false;
						modify_state = false;
						SaveYN = false;
					}
				}
			}
			else
			{
				//..선택된 데이타가 없이 삭제하려 했습니다.
				starmessage = SysVariable.Localizer.GetLocalizedMessage("Wrn_DeleteItem_NotChoice");
				StarMessageBox.Show(starmessage);
			}

			// This is null when nothing was selected or the user declined, so callers must allow
			// for a null result.
			return actionResult;
		}		

	}
}
