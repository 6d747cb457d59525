/*
 * Edits the holiday for one clicked day in a dialog. The constructor stores the day and a holiday
 * table, and InitializeForm looks up the row whose HOLDATE equals that day. It fills the name and
 * description boxes from that row, copies them into the old* fields and sets chkSaveDelete. The
 * Save and Delete actions, wired to the two handlers below, close the dialog with DialogResult.OK.
 * Save first sets holidayName and description, and Delete sets chkSaveDelete to -1, so the results
 * are left in the public fields.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Jalrevio.Data;
using Jalrevio.Functions;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Localization;
using Jalrevio.Forms;
using Jalrevio.Enterprise;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.AccessControl;
using Jalrevio.Enterprise.AccessControl.TimeSchedule.Holiday;


using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win;


using Jalrevio.Enterprise.Action;

namespace Jalrevio.Enterprise.AccessControl.TimeSchedule.Holiday
{
    public partial class RegHolidaySubForm : BaseChildAuthActionForm
    {
        #region Form Member
        public string holidayName;
        public string oldholidayName;
        public string olddescription;
        public DateTime oldDate;
        public string description;
        /// <summary>
        /// Mode flag with three values: 1 when no stored name was found, so the entry is new; 0
        /// when an existing holiday was loaded; -1 after a confirmed delete.
        /// </summary>
        public int chkSaveDelete;

        #endregion
        #region Private Variable

 
        #endregion

        RegHolidayForm holidayForm = new RegHolidayForm();
          DateTime _currentDate;
          DataTable dtHolidayList;
          ImageList _imageList = new ImageList();
   
        #region Constructor
        // 신규
        public RegHolidaySubForm(DateTime clickday, DataTable dtHoliday)
        {
            InitializeComponent();

            // Centers the dialog over the form that shows it.
            StartPosition = FormStartPosition.CenterParent;
           
                // 아이콘
                _imageList.Images.Add("holidayicon", SysResource.GetBitmapByName("mn_holiday.png"));
                // Builds the window icon from the bitmap just stored in the image list under the
                // "holidayicon" key.
                Icon = SysResource.GetIconFromBitmap((Bitmap)_imageList.Images["holidayicon"]);
             
           
            this.DataSave += new ActionHandlerHavingResult(endWorkForm_DataSave);
            this.DataDelete += new ActionHandlerHavingResult(RegHolidaySubForm_DataDelete);
            // Both values must be assigned before InitializeForm, which reads them to find the
            // day's row.
            _currentDate = clickday;
            dtHolidayList = dtHoliday;
            // Form 초기화
            InitializeForm();
            // Color 초기화
            InitializeColor();

            // Caps typed input at 50 characters for the name and 200 for the description.
            tbxHolidayName.MaxLength = 50;
            tbxDescription.MaxLength = 200;

        
        }
        #endregion

        #region Initialize
       

        private void InitializeForm()
        {
            if (dtHolidayList.Rows.Count != 0)
            {
                foreach (DataRow r in dtHolidayList.Rows)
                {
                    // This is exact DateTime equality, so a time part counts. For example,
                    // 2024-01-01 00:00 does not match 2024-01-01 09:00. If several rows match, the
                    // last one fills the boxes.
                    if (_currentDate == Convert.ToDateTime(r["HOLDATE"])
                        )
                    {                      
                                                                            
                        tbxHolidayName.Text = Func.ConvStr(r["HOLNAME"]);
                        tbxDescription.Text = Func.ConvStr(r["HOLDESCRIPTION"]);

                        // These copies are set only when a row matches. Otherwise they stay null
                        // and oldDate stays default(DateTime).
                        oldholidayName = tbxHolidayName.Text;
                        olddescription = tbxDescription.Text;
                        oldDate = Convert.ToDateTime(r["HOLDATE"]);

                    }
                }
            }

            // Example: when no row matches, the name box stays empty and the mode becomes 1,
            // meaning new. A stored row with an empty name is also treated as new.
            if (Func.ConvStr (tbxHolidayName .Text) .Length==0 )
            {
                chkSaveDelete = 1;
            }else
            {
                chkSaveDelete = 0;
            }
        }

        #endregion

        #region Member Method

        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            base.Localize(localizer);

            // 기본 폼 변경
            lblHolidayName.Text = localizer.GetLocalizedForm("Cmn_HolidayName");
            lblDescription.Text = localizer.GetLocalizedForm("Cmn_Description");
            // The window title uses the holiday management menu text.
            Text = localizer.GetLocalizedForm("Menu_RegHolidayManagement");

            #region 툴바 변경
            // Save
            if (_tbrManager.Tools.Exists("Tool_Save") == true)
                _tbrManager.Tools["Tool_Save"].SharedProps.ToolTipText = localizer.GetLocalizedTooltip("Ctrl_ToolSave");

            // Delete
           if (_tbrManager.Tools.Exists("Tool_Delete") == true)
                _tbrManager.Tools["Tool_Delete"].SharedProps.ToolTipText = localizer.GetLocalizedTooltip("Ctrl_ToolDelete");
            #endregion

            #region 각 Control Tooltip 변경

            // Control tooltips come from ControlData rather than the localizer passed in.
            this._tooltipMgr.SetUltraToolTip(tbxHolidayName, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxHolidayName"));
            this._tooltipMgr.SetUltraToolTip(tbxDescription, ControlData.GetLocalizedToolTipInfo("Ctrl_tbxDescription"));
            
            #endregion
        }

        #endregion

        #region Events

        // 해당 Color 색으로 지정
        private void InitializeColor()
        {
            
            // Marks the name as the essential field, which is the one that Save checks.
            tbxHolidayName.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
        }

        #region Grid Save
        private ActionResult RegHolidaySubForm_DataDelete(ActionArgs e)
        {
            ActionResult returnValue = null;

            StarMessage msg = Localizer.GetLocalizedMessage("Qst_Action_Do");
            msg.AddMessagePiece("@@ActionName", Localizer.GetLocalizedForm(e.ActionId));

            DialogResult dialogResult = StarMessageBox.Show(msg);


            // Only No cancels. Any other answer from the message box goes on with the delete.
            if (dialogResult == DialogResult.No)
            {
                return returnValue;
            }



            if (dtHolidayList.Rows.Count != 0)
            {
                foreach (DataRow r in dtHolidayList.Rows)
                {
                    if (_currentDate == Convert.ToDateTime(r["HOLDATE"])
                        )
                    {


                        // Puts the stored row values back in the boxes, which drops any unsaved
                        // edits before the dialog closes.
                        tbxHolidayName.Text = Func.ConvStr(r["HOLNAME"]);
                        tbxDescription.Text = Func.ConvStr(r["HOLDESCRIPTION"]);

                      
                    }
                }
            }
            chkSaveDelete = -1;
            // Setting DialogResult closes the modal dialog. The mode value above tells the delete
            // apart from a save.
            DialogResult = DialogResult.OK;
           


            return returnValue;
        }

        private ActionResult endWorkForm_DataSave(ActionArgs e)
        {
           ActionResult returnValue = null;

           // The check ignores whitespace, so a name of only spaces does not pass here.
           if (Func.ConvStr(tbxHolidayName.Text).Trim().Length > 0)
           {

          
                    // The stored values go through the TrimEnd helper, while the check above uses
                    // a full Trim.
                    holidayName = Jalrevio.Functions.Text.TrimEnd(tbxHolidayName.Text);
                    description = Jalrevio.Functions.Text.TrimEnd(tbxDescription.Text);

           this.DialogResult = DialogResult.OK;
           }
           else
           {
               // The warning fills @@Value with the localized field label. DialogResult is not
               // set, so the dialog stays open and focus returns to the name box.
               StarMessage msg = Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
               string item = Localizer.GetLocalizedForm("Cmn_HolidayName").ToString();
               msg.AddMessagePiece("@@Value", item);
               StarMessageBox.Show(msg);
               tbxHolidayName.Focus();
           }
            // Every path returns null, and the outcome is carried by DialogResult and the public
            // fields.
            return returnValue;
        }
    }



}
        #endregion
        #endregion
