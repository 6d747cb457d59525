/*
 * Applies translated captions, tooltips, keyboard tab order, button icons and a few fixed panel
 * styles to the card design form whenever the application localizes. The single override runs in a
 * fixed sequence. First the base form's localization runs, then captions for labels, groups, radio
 * buttons and the two dock panes are fetched by key from the supplied localizer. Next come
 * UltraToolTipManager tips looked up through ControlData, then tab order, icons and the grid
 * combo. Four strings are stored in fields instead of controls, and two of them feed the canvas
 * status label, which is chosen at the end from CpSet and SpaceSet. Every property touched here is
 * reassigned on each call, so running it again replaces the previous values rather than adding to
 * them.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Timers;

using System.Runtime.InteropServices;      //DLL import

using Infragistics;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinDock;
using WebCamLib;

using NITGEN.SDK.NBioBSP;
using Jalrevio.Enterprise;

namespace Jalrevio.Enterprise.CARDS
{
    /// <summary>
    /// Form to register new card or edit an existing one
    /// </summary>
    public partial class RegNewCardForm : Jalrevio.Enterprise.BaseForms.BaseChildAuthActionExplorableForm
    {
        /// <summary>
        /// This method executes when the application is localized
        /// </summary>
        /// <param name="localizer">The localizer instance which will process the localization tasks</param>
        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            // Runs the base form's localization before anything else here. If the base class
            // writes to any of the controls below, the assignments that follow are the ones left
            // visible.
            base.Localize(localizer);

            // Localization needed for separate controls
            this.ttlBasicInfo.Text = localizer.GetLocalizedForm("Cmn_Basic");
            // Captions for the basic information area (company, design name, use type, side
            // selection and description) are fetched by literal key, so renaming a resource key
            // means editing the matching string here as well.
            this.lblCompanyName.Text = localizer.GetLocalizedForm("Cmn_CompanyName");
            this.lblDesignName.Text = localizer.GetLocalizedForm("Card_DesignName");
            this.lblUserType.Text = localizer.GetLocalizedForm("Card_Usetype");
            this.lblSideType.Text = localizer.GetLocalizedForm("Card_SelectSide");
            this.rdoEmployee.Text = localizer.GetLocalizedForm("Card_UseEmployee");
            this.rdoVisitor.Text = localizer.GetLocalizedForm("Card_UseVisitor");
            this.rdoSingle.Text = localizer.GetLocalizedForm("Card_SingleSpace");
            this.rdoDouble.Text = localizer.GetLocalizedForm("Card_DualSpace");
            this.lblDescription.Text = localizer.GetLocalizedForm("Cmn_Description");


            // The dock manager's ControlPanes indexer returns the pane that hosts pnlCVSProperty.
            // Setting that pane's Text changes the pane caption, not the panel itself.
            this._dockManager.ControlPanes[this.pnlCVSProperty].Text = localizer.GetLocalizedForm("Card_CanvasProperty");
            this.grbCardSize.Text = localizer.GetLocalizedForm("Card_Size");
            // The card, label and user-defined size radios get their own keys. The width and
            // height labels use Card_SizeWidth and Card_SizeHeight, the same two keys reused later
            // for the object size labels and the text alignment labels.
            this.rdoCard.Text = localizer.GetLocalizedForm("Card_SizeCard");
            this.rdoLabel.Text = localizer.GetLocalizedForm("Card_SizeLabel");
            this.rdoUser.Text = localizer.GetLocalizedForm("Card_SizeUser");
            this.lblCardWidth.Text = localizer.GetLocalizedForm("Card_SizeWidth");
            this.lblCardHeight.Text = localizer.GetLocalizedForm("Card_SizeHeight");
            this.grbCardBackground.Text = localizer.GetLocalizedForm("Card_BackgroundSetting");
            this.rdoColor.Text = localizer.GetLocalizedForm("Card_CanvasColor");
            this.rdoImg.Text = localizer.GetLocalizedForm("Card_CanvasImage");
            // Only the captions of the four image adjustment rows are set here. Their trackbars
            // and text boxes get tooltips further down but no text from this method.
            this.lblBrightness.Text = localizer.GetLocalizedForm("Card_Brightness");
            this.lblContrast.Text = localizer.GetLocalizedForm("Card_Contrast");
            this.lblSaturat.Text = localizer.GetLocalizedForm("Card_Saturat");
            this.lblTransparent.Text = localizer.GetLocalizedForm("Card_transparent");
            this.btnImgReset.Text = localizer.GetLocalizedForm("Card_ImgPropertyReset");
            this.grbGridlineRuler.Text = localizer.GetLocalizedForm("Card_RulerGridline");
            this.lblGridline.Text = localizer.GetLocalizedForm("Card_Gridline");
            // Both yes/no pairs, grid line and ruler, use the generic Cmn_Use and Cmn_Unused keys.
            // One change to those translations therefore alters four radio captions at once.
            this.rdoGridLineYes.Text = localizer.GetLocalizedForm("Cmn_Use");
            this.rdoGridLineNo.Text = localizer.GetLocalizedForm("Cmn_Unused");
            this.lblRuler.Text = localizer.GetLocalizedForm("Card_Ruler");
            this.rdoRulerYes.Text = localizer.GetLocalizedForm("Cmn_Use");
            this.rdoRulerNo.Text = localizer.GetLocalizedForm("Cmn_Unused");
            this.lblUnit.Text = localizer.GetLocalizedForm("Card_Unit");
            // lblExUnit gets a separate remark key, shown alongside the unit label rather than
            // replacing it.
            this.lblExUnit.Text = localizer.GetLocalizedForm("Card_SizeUnitRemark");
            this.grbWorkSpace.Text = localizer.GetLocalizedForm("Card_Workspace");
            // The workspace group has three choices (front, back and dual), each with its own key.
            this.rdoFront.Text = localizer.GetLocalizedForm("Card_Front");
            this.rdoBack.Text = localizer.GetLocalizedForm("Card_Back");
            this.rdoDual.Text = localizer.GetLocalizedForm("Card_Dual");

            // The object property pane is captioned through the dock manager in the same way as
            // the canvas pane above.
            this._dockManager.ControlPanes[this.pnlOBJProperty].Text = localizer.GetLocalizedForm("Card_ObjectProperty");
            this.grbCardEntSize.Text = localizer.GetLocalizedForm("Cmn_Location");
            this.lblStartPoint.Text = localizer.GetLocalizedForm("Card_StartPoint");
            // The start and end point rows share Card_PointX and Card_PointY, so four labels
            // depend on just two keys.
            this.lblStartX.Text = localizer.GetLocalizedForm("Card_PointX");
            this.lblStartY.Text = localizer.GetLocalizedForm("Card_PointY");
            this.lblEndPoint.Text = localizer.GetLocalizedForm("Card_EndPoint");
            this.lblEndX.Text = localizer.GetLocalizedForm("Card_PointX");
            this.lblEndY.Text = localizer.GetLocalizedForm("Card_PointY");
            this.lblSizeWidth.Text = localizer.GetLocalizedForm("Card_SizeWidth");
            this.lblSizeHeight.Text = localizer.GetLocalizedForm("Card_SizeHeight");
            this.grbCardLine.Text = localizer.GetLocalizedForm("Card_Line");
            this.lblLineStyle.Text = localizer.GetLocalizedForm("Card_Style");
            this.lblLineSize.Text = localizer.GetLocalizedForm("Card_thickness");
            // Card_Color is reused for the line, fill, font and barcode color labels. Card_Style
            // is reused for the line, font and barcode style labels, and Card_Size covers both the
            // canvas size group and the font size label.
            this.lblLineColor.Text = localizer.GetLocalizedForm("Card_Color");
            this.grbCardEntFill.Text = localizer.GetLocalizedForm("Card_Fill");
            this.lblColor.Text = localizer.GetLocalizedForm("Card_Color");
            this.grbCardFont.Text = localizer.GetLocalizedForm("Card_FontStyle");
            this.lblFontType.Text = localizer.GetLocalizedForm("Card_FontType");
            this.lblFontSize.Text = localizer.GetLocalizedForm("Card_Size");
            this.lblFontColor.Text = localizer.GetLocalizedForm("Card_Color");
            this.lblFontStyle.Text = localizer.GetLocalizedForm("Card_Style");
            this.grbCardContents.Text = localizer.GetLocalizedForm("Card_Content");
            // The three content source radios choose between user-defined text, employee data and
            // visitor data. The image source radios further down reuse the Card_EmployeeData and
            // Card_VisitData keys.
            this.rbtnUser.Text = localizer.GetLocalizedForm("Card_Define");
            this.rbtnEmployee.Text = localizer.GetLocalizedForm("Card_EmployeeData");
            this.rbtnVisitor.Text = localizer.GetLocalizedForm("Card_VisitData");
            this.grbCardFontAlign.Text = localizer.GetLocalizedForm("Card_TextAlign");
            this.lblAlignWidth.Text = localizer.GetLocalizedForm("Card_SizeWidth");
            this.lblAlignHeight.Text = localizer.GetLocalizedForm("Card_SizeHeight");
            // The image group reuses Card_CanvasImage, the same key as the background image radio
            // rdoImg.
            this.grbCardImg.Text = localizer.GetLocalizedForm("Card_CanvasImage");
            this.rbtnFile.Text = localizer.GetLocalizedForm("Card_Local");
            this.btnWebCam.Text = localizer.GetLocalizedForm("Cmn_CamCapture");
            this.rbtnEmp_Img.Text = localizer.GetLocalizedForm("Card_EmployeeData");
            this.rbtnVisit_Img.Text = localizer.GetLocalizedForm("Card_VisitData");
            this.grbCardBarcode.Text = localizer.GetLocalizedForm("Card_Barcode");
            this.lblBarcodeType.Text = localizer.GetLocalizedForm("Card_Style");
            this.lblBarcodeColor.Text = localizer.GetLocalizedForm("Card_Color");
            this.grbDataSearch.Text = localizer.GetLocalizedForm("Card_SearchUser");
            this.btnSearchDB.Text = localizer.GetLocalizedForm("Card_Search");
            this.grbEdit.Text = localizer.GetLocalizedForm("Card_Edit");

            // These four strings are stored in fields rather than written to controls.
            // FrontSetting and BackSetting must be assigned here, before the status branch at the
            // end of the method. Otherwise that branch would show whatever the fields held before
            // this call.
            FrontSetting = localizer.GetLocalizedForm("Card_FrontSetting");
            BackSetting = localizer.GetLocalizedForm("Card_BackSetting");
            FrontPosition = localizer.GetLocalizedForm("Card_FrontPoint");
            BackPosition = localizer.GetLocalizedForm("Card_BackPoint");
            // The drawing tool buttons use their own ToolTipText property and are not registered
            // with _tooltipMgr. Their images are also set through Image rather than
            // Appearance.Image further down.
            btnArrow.ToolTipText = localizer.GetLocalizedForm("Card_ObjArrow");
            btnLine.ToolTipText = localizer.GetLocalizedForm("Card_ObjLine");
            btnRect.ToolTipText = localizer.GetLocalizedForm("Card_ObjRect");
            btnCircle.ToolTipText = localizer.GetLocalizedForm("Card_ObjCircle");
            btnText.ToolTipText = localizer.GetLocalizedForm("Card_ObjText");
            btnImg.ToolTipText = localizer.GetLocalizedForm("Card_ObjImage");
            btn1D.ToolTipText = localizer.GetLocalizedForm("Card_Obj1DBarcode");
            btn2D.ToolTipText = localizer.GetLocalizedForm("Card_Obj2DBarcode");

            //툴팁 다국어 지원
            _tooltipMgr.SetUltraToolTip(this.cmbCompanyName, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_cmbCompanyName"));
            // Starting with the company name combo just above, each SetUltraToolTip call attaches
            // a tip object fetched through ControlData.GetLocalizedToolTipInfo, not through the
            // localizer parameter. Most keys are Card_ followed by the control's field name.
            // Because the keys are literals, renaming a field does not rename its key.
            _tooltipMgr.SetUltraToolTip(this.tbxDesignName, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_tbxDesignName"));
            _tooltipMgr.SetUltraToolTip(this.rdoEmployee, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_rdoEmployee"));
            _tooltipMgr.SetUltraToolTip(this.rdoVisitor, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_rdoVisitor"));
            _tooltipMgr.SetUltraToolTip(this.rdoSingle, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_rdoSingle"));
            _tooltipMgr.SetUltraToolTip(this.rdoDouble, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_rdoDouble"));
            _tooltipMgr.SetUltraToolTip(this.tbxDescription, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_tbxDescription"));

            // These tips cover the canvas property pane: size choices and combos, canvas width and
            // height, background color or image, the four image adjustment trackbars and text
            // boxes, reset, grid line, ruler, units and workspace side.
            _tooltipMgr.SetUltraToolTip(this.rdoCard, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_rdoCard"));
            _tooltipMgr.SetUltraToolTip(this.rdoLabel, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_rdoLabel"));
            _tooltipMgr.SetUltraToolTip(this.rdoUser, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_rdoUser"));
            _tooltipMgr.SetUltraToolTip(this.cmbCard, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_cmbCard"));
            _tooltipMgr.SetUltraToolTip(this.cmbLabel, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_cmbLabel"));
            _tooltipMgr.SetUltraToolTip(this.tbxCVSWidth, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_tbxCVSWidth"));
            _tooltipMgr.SetUltraToolTip(this.tbxCVSHeight, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_tbxCVSHeight"));
            _tooltipMgr.SetUltraToolTip(this.rdoColor, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_rdoColor"));
            _tooltipMgr.SetUltraToolTip(this.rdoImg, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_rdoImg"));
            _tooltipMgr.SetUltraToolTip(this.btnCVSColor, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_btnCVSColor"));
            _tooltipMgr.SetUltraToolTip(this.btnPath, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_btnPath"));
            _tooltipMgr.SetUltraToolTip(this.traBrightness, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_traBrightness"));
            _tooltipMgr.SetUltraToolTip(this.traContrast, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_traContrast"));
            _tooltipMgr.SetUltraToolTip(this.traSaturat, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_traSaturat"));
            _tooltipMgr.SetUltraToolTip(this.traTransparency, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_traTransparency"));
            _tooltipMgr.SetUltraToolTip(this.tbxBrightness, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_tbxBrightness"));
            _tooltipMgr.SetUltraToolTip(this.tbxContrast, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_tbxContrast"));
            _tooltipMgr.SetUltraToolTip(this.tbxSaturat, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_tbxSaturat"));
            _tooltipMgr.SetUltraToolTip(this.tbxTransparency, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_tbxTransparency"));
            _tooltipMgr.SetUltraToolTip(this.btnImgReset, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_btnImgReset"));
            _tooltipMgr.SetUltraToolTip(this.rdoGridLineYes, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_rdoGridLineYes"));
            _tooltipMgr.SetUltraToolTip(this.rdoGridLineNo, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_rdoGridLineNo"));
            _tooltipMgr.SetUltraToolTip(this.rdoRulerYes, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_rdoRulerYes"));
            _tooltipMgr.SetUltraToolTip(this.rdoRulerNo, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_rdoRulerNo"));
            _tooltipMgr.SetUltraToolTip(this.ddlRulerUnits, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_ddlRulerUnits"));
            _tooltipMgr.SetUltraToolTip(this.rdoFront, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_rdoFront"));
            _tooltipMgr.SetUltraToolTip(this.rdoBack, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_rdoBack"));
            _tooltipMgr.SetUltraToolTip(this.rdoDual, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_rdoDual"));

            // These tips cover the object property pane, beginning with the position and size
            // boxes that also receive explicit tab indexes below.
            _tooltipMgr.SetUltraToolTip(this.txtCardStartX, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_txtCardStartX"));
            _tooltipMgr.SetUltraToolTip(this.txtCardStartY, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_txtCardStartY"));
            _tooltipMgr.SetUltraToolTip(this.txtCardEndX, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_txtCardEndX"));
            _tooltipMgr.SetUltraToolTip(this.txtCardEndY, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_txtCardEndY"));
            _tooltipMgr.SetUltraToolTip(this.txtCardWidth, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_txtCardWidth"));
            _tooltipMgr.SetUltraToolTip(this.txtCardHeight, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_txtCardHeight"));
            _tooltipMgr.SetUltraToolTip(this.btnColorSelect, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_btnColorSelect"));
            _tooltipMgr.SetUltraToolTip(this.rbtnUser, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_rbtnUser"));
            // rbtnEmployee and rbtnVisitor break the naming pattern: their keys end in EmployeeDB
            // and VisitorDB instead of repeating the field names.
            _tooltipMgr.SetUltraToolTip(this.rbtnEmployee, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_rbtnEmployeeDB"));
            _tooltipMgr.SetUltraToolTip(this.rbtnVisitor, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_rbtnVisitorDB"));
            _tooltipMgr.SetUltraToolTip(this.tbxCardTextUser, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_tbxCardTextUser"));

            // The employee and visitor field combos, font controls and barcode type each get their
            // own tip. Here the key spells cmbEmplyeeDB exactly as the field is spelled.
            _tooltipMgr.SetUltraToolTip(this.cmbEmplyeeDB, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_cmbEmplyeeDB"));
            _tooltipMgr.SetUltraToolTip(this.cmbVisitorDB, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_cmbVisitorDB"));
            _tooltipMgr.SetUltraToolTip(this.cmbCardFontName, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_cmbCardFontName"));
            _tooltipMgr.SetUltraToolTip(this.cmbCardFontSize, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_cmbCardFontSize"));
            _tooltipMgr.SetUltraToolTip(this.btnCardFontColor, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_btnCardFontColor"));
            _tooltipMgr.SetUltraToolTip(this.cmbBarcode, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_cmbBarcode"));

            _tooltipMgr.SetUltraToolTip(this.btnBarColor, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_btnBarColor"));
            // These tips cover the image source radios, then the file, webcam and data combos for
            // images, line style, thickness and color, and the search inputs.
            _tooltipMgr.SetUltraToolTip(this.rbtnFile, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_rbtnFile"));
            _tooltipMgr.SetUltraToolTip(this.rbtnEmp_Img, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_rbtnEmp_Img"));
            _tooltipMgr.SetUltraToolTip(this.rbtnVisit_Img, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_rbtnVisit_Img"));
            
            _tooltipMgr.SetUltraToolTip(this.btnImgFile, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_btnImgFile"));
            _tooltipMgr.SetUltraToolTip(this.btnWebCam, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_btnWebCam"));
            _tooltipMgr.SetUltraToolTip(this.cmbEmp_Img, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_cmbEmp_Img"));
            _tooltipMgr.SetUltraToolTip(this.cmbVisit_Img, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_cmbVisit_Img"));
            _tooltipMgr.SetUltraToolTip(this.cmbCardLineStyle, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_cmbCardLineStyle"));
            _tooltipMgr.SetUltraToolTip(this.udCardLineSize, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_udCardLineSize"));
            _tooltipMgr.SetUltraToolTip(this.btnLineColorSelect, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_btnLineColorSelect"));
            _tooltipMgr.SetUltraToolTip(this.cmbSearchType, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_cmbSearchType"));
            _tooltipMgr.SetUltraToolTip(this.tbxDBSearch, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_tbxDBSearch"));
            _tooltipMgr.SetUltraToolTip(this.btnSearchDB, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_btnSearchDB"));

            // These tips cover the toolbar buttons: previous and next selection, print, clipboard,
            // undo and redo, alignment, zoom and front/back ordering.
            _tooltipMgr.SetUltraToolTip(this.btnSelDown, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_btnSelDown"));
            _tooltipMgr.SetUltraToolTip(this.btnSelUp, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_btnSelUp"));
            _tooltipMgr.SetUltraToolTip(this.btnPrint, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_btnPrint"));
            _tooltipMgr.SetUltraToolTip(this.btnCut, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_btnCut"));
            _tooltipMgr.SetUltraToolTip(this.btnCopy, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_btnCopy"));
            _tooltipMgr.SetUltraToolTip(this.btnPaste, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_btnPaste"));
            _tooltipMgr.SetUltraToolTip(this.btnUndo, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_btnUndo"));
            _tooltipMgr.SetUltraToolTip(this.btnRedo, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_btnRedo"));
            _tooltipMgr.SetUltraToolTip(this.btnLeft_Align, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_btnLeft_Align"));
            _tooltipMgr.SetUltraToolTip(this.btnCenter_Align, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_btnCenter_Align"));
            _tooltipMgr.SetUltraToolTip(this.btnRight_Align, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_btnRight_Align"));
            _tooltipMgr.SetUltraToolTip(this.btnZoomOut, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_btnZoomOut"));
            _tooltipMgr.SetUltraToolTip(this.cmbZoom, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_cmbZoom"));
            _tooltipMgr.SetUltraToolTip(this.btnZoomIn, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_btnZoomIn"));
            _tooltipMgr.SetUltraToolTip(this.btnFront, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_btnFront"));
            _tooltipMgr.SetUltraToolTip(this.btnBack, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_btnBack"));
            // The bold, italic and underline checkboxes and the six text alignment radios get
            // their tips last.
            _tooltipMgr.SetUltraToolTip(this.chkFontB, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_chkFontB"));
            _tooltipMgr.SetUltraToolTip(this.chkFontI, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_chkFontI"));
            _tooltipMgr.SetUltraToolTip(this.chkFontU, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_chkFontU"));
            _tooltipMgr.SetUltraToolTip(this.rdoAlignLeft, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_rdoAlignLeft"));
            _tooltipMgr.SetUltraToolTip(this.rdoAlignCenter, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_rdoAlignCenter"));
            _tooltipMgr.SetUltraToolTip(this.rdoAlignRight, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_rdoAlignRight"));
            _tooltipMgr.SetUltraToolTip(this.rdoAlignTop, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_rdoAlignTop"));
            _tooltipMgr.SetUltraToolTip(this.rdoAlignMiddle, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_rdoAlignMiddle"));
            _tooltipMgr.SetUltraToolTip(this.rdoAlignBottom, Jalrevio.Enterprise.Functions.Control.ControlData.GetLocalizedToolTipInfo("Card_rdoAlignBottom"));

            //Index 설정
            this.cmbCompanyName.TabIndex = 1;
            // Thirteen fields get explicit tab indexes. The basic information inputs come first,
            // from 1 for the company combo to 7 for the description. Then follow start X and Y,
            // end X and Y, width and height, numbered 8 to 13, so Tab moves through the basic form
            // and then the object position box in that order.
            this.tbxDesignName.TabIndex = 2;
            this.rdoEmployee.TabIndex = 3;
            this.rdoVisitor.TabIndex = 4;
            this.rdoSingle.TabIndex = 5;
            this.rdoDouble.TabIndex = 6;
            this.tbxDescription.TabIndex = 7;
            this.txtCardStartX.TabIndex = 8;
            this.txtCardStartY.TabIndex = 9;
            this.txtCardEndX.TabIndex = 10;
            this.txtCardEndY.TabIndex = 11;
            this.txtCardWidth.TabIndex = 12;
            this.txtCardHeight.TabIndex = 13;

            // The canvas property controls are taken out of the Tab cycle but still respond to
            // mouse clicks. Deleting one of these lines returns that control to the cycle at
            // whatever TabIndex it already has.
            this.rdoCard.TabStop = false;
            this.rdoLabel.TabStop = false;
            this.rdoUser.TabStop = false;
            this.cmbCard.TabStop = false;
            this.cmbLabel.TabStop = false;
            this.tbxCVSWidth.TabStop = false;
            this.tbxCVSHeight.TabStop = false;
            this.rdoColor.TabStop = false;
            this.rdoImg.TabStop = false;
            this.btnCVSColor.TabStop = false;
            this.btnPath.TabStop = false;
            this.traBrightness.TabStop = false;
            this.traContrast.TabStop = false;
            this.traSaturat.TabStop = false;
            this.traTransparency.TabStop = false;
            this.tbxBrightness.TabStop = false;
            this.tbxContrast.TabStop = false;
            this.tbxSaturat.TabStop = false;
            this.tbxTransparency.TabStop = false;
            this.btnImgReset.TabStop = false;
            this.rdoGridLineYes.TabStop = false;
            this.rdoGridLineNo.TabStop = false;
            this.rdoRulerYes.TabStop = false;
            this.rdoRulerNo.TabStop = false;
            this.ddlRulerUnits.TabStop = false;
            this.rdoFront.TabStop = false;
            this.rdoBack.TabStop = false;
            this.rdoDual.TabStop = false;

            // The remaining object property inputs get the same treatment, so tabbing does not
            // wander into the property panes after the thirteen indexed fields.
            this.btnColorSelect.TabStop = false;
            this.rbtnUser.TabStop = false;
            this.rbtnEmployee.TabStop = false;
            this.rbtnVisitor.TabStop = false;
            this.tbxCardTextUser.TabStop = false;
            this.cmbEmplyeeDB.TabStop = false;
            this.cmbVisitorDB.TabStop = false;
            this.cmbCardFontName.TabStop = false;
            this.cmbCardFontSize.TabStop = false;
            this.btnCardFontColor.TabStop = false;
            this.cmbBarcode.TabStop = false;
            this.btnBarColor.TabStop = false;
            this.rbtnFile.TabStop = false;
            this.rbtnEmp_Img.TabStop = false;
            this.rbtnVisit_Img.TabStop = false;
            this.btnImgFile.TabStop = false;
            this.btnWebCam.TabStop = false;
            this.cmbEmp_Img.TabStop = false;
            this.cmbVisit_Img.TabStop = false;
            this.cmbCardLineStyle.TabStop = false;
            this.udCardLineSize.TabStop = false;
            this.btnLineColorSelect.TabStop = false;
            this.cmbSearchType.TabStop = false;
            this.tbxDBSearch.TabStop = false;
            this.btnSearchDB.TabStop = false;
            // The toolbar buttons, zoom combo, font style checkboxes and alignment radios are
            // excluded from Tab as well.
            this.btnSelDown.TabStop = false;
            this.btnSelUp.TabStop = false;
            this.btnPrint.TabStop = false;
            this.btnCut.TabStop = false;
            this.btnCopy.TabStop = false;
            this.btnPaste.TabStop = false;
            this.btnUndo.TabStop = false;
            this.btnRedo.TabStop = false;
            this.btnLeft_Align.TabStop = false;
            this.btnCenter_Align.TabStop = false;
            this.btnRight_Align.TabStop = false;
            this.btnZoomOut.TabStop = false;
            this.cmbZoom.TabStop = false;
            this.btnZoomIn.TabStop = false;
            this.btnFront.TabStop = false;
            this.btnBack.TabStop = false;
            this.chkFontB.TabStop = false;
            this.chkFontI.TabStop = false;
            this.chkFontU.TabStop = false;
            this.rdoAlignLeft.TabStop = false;
            this.rdoAlignCenter.TabStop = false;
            this.rdoAlignRight.TabStop = false;
            this.rdoAlignTop.TabStop = false;
            this.rdoAlignMiddle.TabStop = false;
            this.rdoAlignBottom.TabStop = false;

            // Icons are loaded by resource file name every time Localize runs. The names do not
            // mirror the field names: for example, btnSelDown takes Card_Preview.png and btnSelUp
            // takes Card_Next.png.
            btnSelDown.Appearance.Image = SysResource.GetBitmapByName("Card_Preview.png");
            btnSelUp.Appearance.Image = SysResource.GetBitmapByName("Card_Next.png");
            btnCut.Appearance.Image = SysResource.GetBitmapByName("Card_Cut.png");
            btnCopy.Appearance.Image = SysResource.GetBitmapByName("Card_Copy.png");
            btnPaste.Appearance.Image = SysResource.GetBitmapByName("Card_Paste.png");
            btnUndo.Appearance.Image = SysResource.GetBitmapByName("Card_Undo.png");
            btnRedo.Appearance.Image = SysResource.GetBitmapByName("Card_Redo.png");
            btnLeft_Align.Appearance.Image = SysResource.GetBitmapByName("Card_Left.png");
            btnCenter_Align.Appearance.Image = SysResource.GetBitmapByName("Card_Center.png");
            btnRight_Align.Appearance.Image = SysResource.GetBitmapByName("Card_Right.png");
            btnZoomOut.Appearance.Image = SysResource.GetBitmapByName("Card_ZoomOut.png");
            btnZoomIn.Appearance.Image = SysResource.GetBitmapByName("Card_ZoomIn.png");
            btnFront.Appearance.Image = SysResource.GetBitmapByName("Card_GoFront.png");
            btnBack.Appearance.Image = SysResource.GetBitmapByName("Card_GoBack.png");

            // The drawing tool buttons take their bitmap through Image directly, unlike the
            // Appearance.Image used for the toolbar buttons above.
            btnArrow.Image = SysResource.GetBitmapByName("Card_Arrow.png");
            btnLine.Image = SysResource.GetBitmapByName("Card_Line.png");
            btnRect.Image = SysResource.GetBitmapByName("Card_Rect.png");
            btnCircle.Image = SysResource.GetBitmapByName("Card_Circle.png");
            btnText.Image = SysResource.GetBitmapByName("Card_Text.png");
            btnImg.Image = SysResource.GetBitmapByName("Card_Image.png");
            btn1D.Image = SysResource.GetBitmapByName("Card_1DBar.png");
            btn2D.Image = SysResource.GetBitmapByName("Card_2DBar.png");
            // Each picker button pairs an icon with an explicit ImageSize of 32 by 13, except
            // btnBarColor and later btnPrint, which use 32 by 16. Fill pickers share
            // Card_ColorFillFind.png, line, barcode and font color pickers share
            // Card_ColorLineFind.png, and both file pickers share Card_ImgFind.png.
            btnColorSelect.Appearance.Image = SysResource.GetBitmapByName("Card_ColorFillFind.png");
            btnColorSelect.ImageSize = new Size(32, 13);
            btnBarColor.Appearance.Image = SysResource.GetBitmapByName("Card_ColorLineFind.png");
            btnBarColor.ImageSize = new Size(32, 16);
            btnLineColorSelect.Appearance.Image = SysResource.GetBitmapByName("Card_ColorLineFind.png");
            btnLineColorSelect.ImageSize = new Size(32, 13);
            btnCardFontColor.Appearance.Image = SysResource.GetBitmapByName("Card_ColorLineFind.png");
            btnCardFontColor.ImageSize = new Size(32, 13);
            btnCVSColor.Appearance.Image = SysResource.GetBitmapByName("Card_ColorFillFind.png");
            btnCVSColor.ImageSize = new Size(32, 13);
            btnImgFile.Appearance.Image = SysResource.GetBitmapByName("Card_ImgFind.png");
            btnImgFile.ImageSize = new Size(32, 13);
            btnPath.Appearance.Image = SysResource.GetBitmapByName("Card_ImgFind.png");
            btnPath.ImageSize = new Size(32, 13);

            // The six alignment radios show an icon each, matching the alignment named in their
            // field.
            this.rdoAlignLeft.Image = SysResource.GetBitmapByName("Card_AlignLeft.png");
            this.rdoAlignCenter.Image = SysResource.GetBitmapByName("Card_AlignCenter.png");
            this.rdoAlignRight.Image = SysResource.GetBitmapByName("Card_AlignRight.png");
            this.rdoAlignTop.Image = SysResource.GetBitmapByName("Card_AlignTop.png");
            this.rdoAlignMiddle.Image = SysResource.GetBitmapByName("Card_AlignMiddle.png");
            this.rdoAlignBottom.Image = SysResource.GetBitmapByName("Card_AlignBottom.png");
            // The print button gets a 32 by 16 image size, the same as the barcode color button.
            this.btnPrint.Appearance.Image = SysResource.GetBitmapByName("Card_DesignPrint.png");
            btnPrint.ImageSize = new Size(32, 16);
            
            // The grid combo is localized with SysVariable.Localizer rather than the localizer
            // argument. If the two ever differ, this combo follows the global one.
            Jalrevio.Functions.Form.Localize.LocalizeGridCombo(SysVariable.Localizer, this.DataViewGridCombo); //그리드 콤보

            // The front text is shown when either CpSet or SpaceSet equals 1, because the test is
            // an OR. For example, CpSet 2 with SpaceSet 1 still gives FrontSetting, while CpSet 2
            // with SpaceSet 2, or 0 with 0, gives BackSetting.
            if (CpSet == 1 || SpaceSet == 1) //카드 양면 설정 시 앞면일경우
            {
                this.lblCVSStatus.Text = FrontSetting;
            }
            else //앞면이 아닐경우 뒷면
            {
                this.lblCVSStatus.Text = BackSetting;
            }

            // Six panels get a SeaShell background. Whatever color they held before this call is
            // replaced, and it is replaced again on every later call.
            Color tmpColor = Color.SeaShell;
            panel10.BackColor = tmpColor;
            panel12.BackColor = tmpColor;
            panel13.BackColor = tmpColor;
            panel14.BackColor = tmpColor;
            panel15.BackColor = tmpColor;
            panel16.BackColor = tmpColor;

            // The same six panels get a single-line fixed border, assigned through one local value
            // so the style changes in one place.
            BorderStyle tmpBorderStyle = BorderStyle.FixedSingle;
            panel10.BorderStyle = tmpBorderStyle;
            panel12.BorderStyle = tmpBorderStyle;
            panel13.BorderStyle = tmpBorderStyle;
            panel14.BorderStyle = tmpBorderStyle;
            panel15.BorderStyle = tmpBorderStyle;
            panel16.BorderStyle = tmpBorderStyle;
        }
    }
}
