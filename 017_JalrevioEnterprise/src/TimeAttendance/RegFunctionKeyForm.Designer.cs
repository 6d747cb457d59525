namespace Jalrevio.Enterprise.TimeAttendance
{
  using Infragistics.Win;
  using Infragistics.Win.UltraWinEditors;
  using Jalrevio.Enterprise.BaseForms;
  using System.Windows.Forms;
  using System.ComponentModel;
  using Infragistics.Win.UltraWinTree;
  using Jalrevio.Forms.StarControls;

  public partial class RegFunctionKeyForm : BaseChildAuthActionExplorableForm
  {
    #region Controls

    /// <summary>
    /// Windows Form Designer 지원에 필요한 메서드입니다.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( RegFunctionKeyForm ) );
      Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
      Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.titSetFunctionKey = new Jalrevio.Forms.StarControls.Titler();
      this.pbxLxImage = new System.Windows.Forms.PictureBox();
      this.btnSelectAll = new Infragistics.Win.Misc.UltraButton();
      this.btnCancelAll = new Infragistics.Win.Misc.UltraButton();
      this.lblAttType = new Infragistics.Win.Misc.UltraLabel();
      this.cmbFuncKeyF6E = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.cmbFuncKeyF5S = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.cmbFuncKeyF4E = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.cmbFuncKeyF3S = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.cmbFuncKeyF2E = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.cmbFuncKeyF1S = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.lblFuncKey = new Infragistics.Win.Misc.UltraLabel();
      this.tbxDispCharF6 = new Jalrevio.Enterprise.TimeAttendance.RegFunctionKeyForm.TextEditorNonUnicode();
      this.tbxDispCharF5 = new Jalrevio.Enterprise.TimeAttendance.RegFunctionKeyForm.TextEditorNonUnicode();
      this.tbxDispCharF4 = new Jalrevio.Enterprise.TimeAttendance.RegFunctionKeyForm.TextEditorNonUnicode();
      this.tbxDispCharF3 = new Jalrevio.Enterprise.TimeAttendance.RegFunctionKeyForm.TextEditorNonUnicode();
      this.tbxDispCharF2 = new Jalrevio.Enterprise.TimeAttendance.RegFunctionKeyForm.TextEditorNonUnicode();
      this.tbxDispCharF1 = new Jalrevio.Enterprise.TimeAttendance.RegFunctionKeyForm.TextEditorNonUnicode();
      this.ultraLabel8 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel7 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel6 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel5 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
      this.chkDispCharF6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkDispCharF5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkDispCharF4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkDispCharF3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkDispCharF2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkDispCharF1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.lblDispChar = new Infragistics.Win.Misc.UltraLabel();
      this.lblDispImage = new Infragistics.Win.Misc.UltraLabel();
      this.titDeviceFunctionKey = new Jalrevio.Forms.StarControls.Titler();
      this.titDispCharImage = new Jalrevio.Forms.StarControls.Titler();
      this.lblCompany = new Infragistics.Win.Misc.UltraLabel();
      this.cmbCompany = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.cmbAttTypeF1 = new Infragistics.Win.UltraWinGrid.UltraCombo();
      this.cmbAttTypeF2 = new Infragistics.Win.UltraWinGrid.UltraCombo();
      this.cmbAttTypeF3 = new Infragistics.Win.UltraWinGrid.UltraCombo();
      this.cmbAttTypeF4 = new Infragistics.Win.UltraWinGrid.UltraCombo();
      this.cmbAttTypeF5 = new Infragistics.Win.UltraWinGrid.UltraCombo();
      this.cmbAttTypeF6 = new Infragistics.Win.UltraWinGrid.UltraCombo();
      this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel9 = new Infragistics.Win.Misc.UltraLabel();
      this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
      this.cmbAttTypeF7 = new Infragistics.Win.UltraWinGrid.UltraCombo();
      this.cmbAttTypeF8 = new Infragistics.Win.UltraWinGrid.UltraCombo();
      this.cmbAttTypeF9 = new Infragistics.Win.UltraWinGrid.UltraCombo();
      this.cmbAttTypeF10 = new Infragistics.Win.UltraWinGrid.UltraCombo();
      this.cmbFuncKeyF7S = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.cmbFuncKeyF8E = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.cmbFuncKeyF9S = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.cmbFuncKeyF10E = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
      this.chkDispCharF7 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkDispCharF8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkDispCharF9 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkDispCharF10 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.tbxDispCharF7 = new Jalrevio.Enterprise.TimeAttendance.RegFunctionKeyForm.TextEditorNonUnicode();
      this.tbxDispCharF8 = new Jalrevio.Enterprise.TimeAttendance.RegFunctionKeyForm.TextEditorNonUnicode();
      this.tbxDispCharF9 = new Jalrevio.Enterprise.TimeAttendance.RegFunctionKeyForm.TextEditorNonUnicode();
      this.tbxDispCharF10 = new Jalrevio.Enterprise.TimeAttendance.RegFunctionKeyForm.TextEditorNonUnicode();
      this.treeDeviceList = new Infragistics.Win.UltraWinTree.UltraTree();
      this.btnImgF1 = new Infragistics.Win.Misc.UltraButton();
      this.btnImgF2 = new Infragistics.Win.Misc.UltraButton();
      this.btnImgF3 = new Infragistics.Win.Misc.UltraButton();
      this.btnImgF4 = new Infragistics.Win.Misc.UltraButton();
      this.btnImgF5 = new Infragistics.Win.Misc.UltraButton();
      this.btnImgF6 = new Infragistics.Win.Misc.UltraButton();
      this.btnImgF7 = new Infragistics.Win.Misc.UltraButton();
      this.btnImgF8 = new Infragistics.Win.Misc.UltraButton();
      this.btnImgF9 = new Infragistics.Win.Misc.UltraButton();
      this.btnImgF10 = new Infragistics.Win.Misc.UltraButton();
      this.chkDispImgF1 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkDispImgF2 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkDispImgF3 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkDispImgF4 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkDispImgF5 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkDispImgF6 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkDispImgF7 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkDispImgF8 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkDispImgF9 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.chkDispImgF10 = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
      this.tbxDispImageF1 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.tbxDispImageF2 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.tbxDispImageF3 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.tbxDispImageF4 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.tbxDispImageF5 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.tbxDispImageF6 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.tbxDispImageF7 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.tbxDispImageF8 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.tbxDispImageF9 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      this.tbxDispImageF10 = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
      ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
      this._pnlBase.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
      this.tabctrlBase.SuspendLayout();
      this.tableLayoutPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbxLxImage)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbFuncKeyF6E)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbFuncKeyF5S)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbFuncKeyF4E)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbFuncKeyF3S)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbFuncKeyF2E)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbFuncKeyF1S)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxDispCharF6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxDispCharF5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxDispCharF4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxDispCharF3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxDispCharF2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxDispCharF1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbCompany)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbAttTypeF1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbAttTypeF2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbAttTypeF3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbAttTypeF4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbAttTypeF5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbAttTypeF6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbAttTypeF7)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbAttTypeF8)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbAttTypeF9)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbAttTypeF10)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbFuncKeyF7S)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbFuncKeyF8E)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbFuncKeyF9S)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbFuncKeyF10E)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxDispCharF7)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxDispCharF8)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxDispCharF9)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxDispCharF10)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.treeDeviceList)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxDispImageF1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxDispImageF2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxDispImageF3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxDispImageF4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxDispImageF5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxDispImageF6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxDispImageF7)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxDispImageF8)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxDispImageF9)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxDispImageF10)).BeginInit();
      this.SuspendLayout();
      // 
      // _tbrManager
      // 
      this._tbrManager.MenuSettings.ForceSerialization = true;
      this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
      // 
      // _pnlBase
      // 
      this._pnlBase.Controls.Add(this.tableLayoutPanel1);
      this._pnlBase.Location = new System.Drawing.Point(0, 0);
      this._pnlBase.Size = new System.Drawing.Size(742, 631);
      // 
      // tabctrlBase
      // 
      this.tabctrlBase.Location = new System.Drawing.Point(4, 45);
      this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
        this.tableLayoutPanel1,
        this.tableLayoutPanel1,
        this.tableLayoutPanel1,
        this.tableLayoutPanel1,
        this.tableLayoutPanel1,
        this.tableLayoutPanel1,
        this.tableLayoutPanel1,
        this.tableLayoutPanel1,
        this.tableLayoutPanel1,
        this.tableLayoutPanel1,
        this.tableLayoutPanel1,
        this.tableLayoutPanel1,
        this.tableLayoutPanel1,
        this.tableLayoutPanel1,
        this.tableLayoutPanel1,
        this.tableLayoutPanel1,
        this.tableLayoutPanel1,
        this.tableLayoutPanel1,
        this.tableLayoutPanel1,
        this.tableLayoutPanel1,
        this.tableLayoutPanel1,
        this.tableLayoutPanel1,
        this.tableLayoutPanel1,
        this.tableLayoutPanel1,
        this.tableLayoutPanel1,
        this.tableLayoutPanel1,
        this.tableLayoutPanel1,
        this.tableLayoutPanel1,
        this.tableLayoutPanel1,
        this.tableLayoutPanel1,
        this.tableLayoutPanel1,
        this.tableLayoutPanel1,
        this.tableLayoutPanel1,
        this.tableLayoutPanel1,
        this.tableLayoutPanel1,
        this.tableLayoutPanel1,
        this.tableLayoutPanel1});
      this.tabctrlBase.Size = new System.Drawing.Size(742, 631);
      // 
      // tabctrlBase.TabPageMargins
      // 
      this.tabctrlBase.TabPageMargins.ForceSerialization = true;
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.ColumnCount = 18;
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 35F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 2F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 2F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 2F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 2F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 19F));
      this.tableLayoutPanel1.Controls.Add(this.titSetFunctionKey, 0, 0);
      this.tableLayoutPanel1.Controls.Add(this.pbxLxImage, 0, 16);
      this.tableLayoutPanel1.Controls.Add(this.btnSelectAll, 0, 20);
      this.tableLayoutPanel1.Controls.Add(this.btnCancelAll, 2, 20);
      this.tableLayoutPanel1.Controls.Add(this.lblAttType, 5, 3);
      this.tableLayoutPanel1.Controls.Add(this.cmbFuncKeyF6E, 7, 9);
      this.tableLayoutPanel1.Controls.Add(this.cmbFuncKeyF5S, 7, 8);
      this.tableLayoutPanel1.Controls.Add(this.cmbFuncKeyF4E, 7, 7);
      this.tableLayoutPanel1.Controls.Add(this.cmbFuncKeyF3S, 7, 6);
      this.tableLayoutPanel1.Controls.Add(this.cmbFuncKeyF2E, 7, 5);
      this.tableLayoutPanel1.Controls.Add(this.cmbFuncKeyF1S, 7, 4);
      this.tableLayoutPanel1.Controls.Add(this.lblFuncKey, 7, 3);
      this.tableLayoutPanel1.Controls.Add(this.tbxDispCharF6, 11, 9);
      this.tableLayoutPanel1.Controls.Add(this.tbxDispCharF5, 11, 8);
      this.tableLayoutPanel1.Controls.Add(this.tbxDispCharF4, 11, 7);
      this.tableLayoutPanel1.Controls.Add(this.tbxDispCharF3, 11, 6);
      this.tableLayoutPanel1.Controls.Add(this.tbxDispCharF2, 11, 5);
      this.tableLayoutPanel1.Controls.Add(this.tbxDispCharF1, 11, 4);
      this.tableLayoutPanel1.Controls.Add(this.ultraLabel8, 4, 9);
      this.tableLayoutPanel1.Controls.Add(this.ultraLabel7, 4, 8);
      this.tableLayoutPanel1.Controls.Add(this.ultraLabel6, 4, 7);
      this.tableLayoutPanel1.Controls.Add(this.ultraLabel5, 4, 6);
      this.tableLayoutPanel1.Controls.Add(this.ultraLabel4, 4, 5);
      this.tableLayoutPanel1.Controls.Add(this.ultraLabel3, 4, 4);
      this.tableLayoutPanel1.Controls.Add(this.chkDispCharF6, 10, 9);
      this.tableLayoutPanel1.Controls.Add(this.chkDispCharF5, 10, 8);
      this.tableLayoutPanel1.Controls.Add(this.chkDispCharF4, 10, 7);
      this.tableLayoutPanel1.Controls.Add(this.chkDispCharF3, 10, 6);
      this.tableLayoutPanel1.Controls.Add(this.chkDispCharF2, 10, 5);
      this.tableLayoutPanel1.Controls.Add(this.chkDispCharF1, 10, 4);
      this.tableLayoutPanel1.Controls.Add(this.lblDispChar, 10, 3);
      this.tableLayoutPanel1.Controls.Add(this.lblDispImage, 13, 3);
      this.tableLayoutPanel1.Controls.Add(this.titDeviceFunctionKey, 4, 2);
      this.tableLayoutPanel1.Controls.Add(this.titDispCharImage, 10, 2);
      this.tableLayoutPanel1.Controls.Add(this.lblCompany, 0, 1);
      this.tableLayoutPanel1.Controls.Add(this.cmbCompany, 1, 1);
      this.tableLayoutPanel1.Controls.Add(this.cmbAttTypeF1, 5, 4);
      this.tableLayoutPanel1.Controls.Add(this.cmbAttTypeF2, 5, 5);
      this.tableLayoutPanel1.Controls.Add(this.cmbAttTypeF3, 5, 6);
      this.tableLayoutPanel1.Controls.Add(this.cmbAttTypeF4, 5, 7);
      this.tableLayoutPanel1.Controls.Add(this.cmbAttTypeF5, 5, 8);
      this.tableLayoutPanel1.Controls.Add(this.cmbAttTypeF6, 5, 9);
      this.tableLayoutPanel1.Controls.Add(this.ultraLabel1, 4, 10);
      this.tableLayoutPanel1.Controls.Add(this.ultraLabel2, 4, 11);
      this.tableLayoutPanel1.Controls.Add(this.ultraLabel9, 4, 12);
      this.tableLayoutPanel1.Controls.Add(this.ultraLabel10, 4, 13);
      this.tableLayoutPanel1.Controls.Add(this.cmbAttTypeF7, 5, 10);
      this.tableLayoutPanel1.Controls.Add(this.cmbAttTypeF8, 5, 11);
      this.tableLayoutPanel1.Controls.Add(this.cmbAttTypeF9, 5, 12);
      this.tableLayoutPanel1.Controls.Add(this.cmbAttTypeF10, 5, 13);
      this.tableLayoutPanel1.Controls.Add(this.cmbFuncKeyF7S, 7, 10);
      this.tableLayoutPanel1.Controls.Add(this.cmbFuncKeyF8E, 7, 11);
      this.tableLayoutPanel1.Controls.Add(this.cmbFuncKeyF9S, 7, 12);
      this.tableLayoutPanel1.Controls.Add(this.cmbFuncKeyF10E, 7, 13);
      this.tableLayoutPanel1.Controls.Add(this.chkDispCharF7, 10, 10);
      this.tableLayoutPanel1.Controls.Add(this.chkDispCharF8, 10, 11);
      this.tableLayoutPanel1.Controls.Add(this.chkDispCharF9, 10, 12);
      this.tableLayoutPanel1.Controls.Add(this.chkDispCharF10, 10, 13);
      this.tableLayoutPanel1.Controls.Add(this.tbxDispCharF7, 11, 10);
      this.tableLayoutPanel1.Controls.Add(this.tbxDispCharF8, 11, 11);
      this.tableLayoutPanel1.Controls.Add(this.tbxDispCharF9, 11, 12);
      this.tableLayoutPanel1.Controls.Add(this.tbxDispCharF10, 11, 13);
      this.tableLayoutPanel1.Controls.Add(this.treeDeviceList, 0, 2);
      this.tableLayoutPanel1.Controls.Add(this.btnImgF1, 16, 4);
      this.tableLayoutPanel1.Controls.Add(this.btnImgF2, 16, 5);
      this.tableLayoutPanel1.Controls.Add(this.btnImgF3, 16, 6);
      this.tableLayoutPanel1.Controls.Add(this.btnImgF4, 16, 7);
      this.tableLayoutPanel1.Controls.Add(this.btnImgF5, 16, 8);
      this.tableLayoutPanel1.Controls.Add(this.btnImgF6, 16, 9);
      this.tableLayoutPanel1.Controls.Add(this.btnImgF7, 16, 10);
      this.tableLayoutPanel1.Controls.Add(this.btnImgF8, 16, 11);
      this.tableLayoutPanel1.Controls.Add(this.btnImgF9, 16, 12);
      this.tableLayoutPanel1.Controls.Add(this.btnImgF10, 16, 13);
      this.tableLayoutPanel1.Controls.Add(this.chkDispImgF1, 13, 4);
      this.tableLayoutPanel1.Controls.Add(this.chkDispImgF2, 13, 5);
      this.tableLayoutPanel1.Controls.Add(this.chkDispImgF3, 13, 6);
      this.tableLayoutPanel1.Controls.Add(this.chkDispImgF4, 13, 7);
      this.tableLayoutPanel1.Controls.Add(this.chkDispImgF5, 13, 8);
      this.tableLayoutPanel1.Controls.Add(this.chkDispImgF6, 13, 9);
      this.tableLayoutPanel1.Controls.Add(this.chkDispImgF7, 13, 10);
      this.tableLayoutPanel1.Controls.Add(this.chkDispImgF8, 13, 11);
      this.tableLayoutPanel1.Controls.Add(this.chkDispImgF9, 13, 12);
      this.tableLayoutPanel1.Controls.Add(this.chkDispImgF10, 13, 13);
      this.tableLayoutPanel1.Controls.Add(this.tbxDispImageF1, 14, 4);
      this.tableLayoutPanel1.Controls.Add(this.tbxDispImageF2, 14, 5);
      this.tableLayoutPanel1.Controls.Add(this.tbxDispImageF3, 14, 6);
      this.tableLayoutPanel1.Controls.Add(this.tbxDispImageF4, 14, 7);
      this.tableLayoutPanel1.Controls.Add(this.tbxDispImageF5, 14, 8);
      this.tableLayoutPanel1.Controls.Add(this.tbxDispImageF6, 14, 9);
      this.tableLayoutPanel1.Controls.Add(this.tbxDispImageF7, 14, 10);
      this.tableLayoutPanel1.Controls.Add(this.tbxDispImageF8, 14, 11);
      this.tableLayoutPanel1.Controls.Add(this.tbxDispImageF9, 14, 12);
      this.tableLayoutPanel1.Controls.Add(this.tbxDispImageF10, 14, 13);
      this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 22;
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
      this.tableLayoutPanel1.Size = new System.Drawing.Size(742, 631);
      this.tableLayoutPanel1.TabIndex = 0;
      // 
      // titSetFunctionKey
      // 
      this.titSetFunctionKey.AutoSize = true;
      this.tableLayoutPanel1.SetColumnSpan(this.titSetFunctionKey, 18);
      this.titSetFunctionKey.Dock = System.Windows.Forms.DockStyle.Fill;
      this.titSetFunctionKey.Location = new System.Drawing.Point(3, 0);
      this.titSetFunctionKey.Name = "titSetFunctionKey";
      this.titSetFunctionKey.Size = new System.Drawing.Size(736, 30);
      this.titSetFunctionKey.Text = "titSetFunctionKey";
      this.titSetFunctionKey.TabIndex = 0;
      // 
      // pbxLxImage
      //
      this.pbxLxImage.BackColor = System.Drawing.Color.White;
      this.tableLayoutPanel1.SetColumnSpan(this.pbxLxImage, 3);
      this.pbxLxImage.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pbxLxImage.Image = ((System.Drawing.Image)(resources.GetObject("pbxLxImage.Image")));
      this.pbxLxImage.Location = new System.Drawing.Point(3, 438);
      this.pbxLxImage.Name = "pbxLxImage";
      this.tableLayoutPanel1.SetRowSpan(this.pbxLxImage, 4);
      this.pbxLxImage.Size = new System.Drawing.Size(196, 114);
      this.pbxLxImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.pbxLxImage.TabIndex = 2;
      this.pbxLxImage.TabStop = false;
      // 
      // btnSelectAll
      // 
      this.btnSelectAll.Location = new System.Drawing.Point(3, 558);
      this.btnSelectAll.Name = "btnSelectAll";
      this.btnSelectAll.Size = new System.Drawing.Size(74, 23);
      this.btnSelectAll.TabIndex = 15;
      this.btnSelectAll.Text = "btnSelectAll";
      // 
      // btnCancelAll
      // 
      this.btnCancelAll.Location = new System.Drawing.Point(125, 558);
      this.btnCancelAll.Name = "btnCancelAll";
      this.btnCancelAll.Size = new System.Drawing.Size(74, 23);
      this.btnCancelAll.TabIndex = 16;
      this.btnCancelAll.Text = "btnCancelAll";
      // 
      // lblAttType
      // 
      appearance1.TextVAlignAsString = "Middle";
      this.lblAttType.Appearance = appearance1;
      this.tableLayoutPanel1.SetColumnSpan(this.lblAttType, 2);
      this.lblAttType.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblAttType.Location = new System.Drawing.Point(260, 93);
      this.lblAttType.Name = "lblAttType";
      this.lblAttType.Size = new System.Drawing.Size(196, 24);
      this.lblAttType.TabIndex = 4;
      this.lblAttType.Text = "lblAttType";
      // 
      // cmbFuncKeyF6E
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.cmbFuncKeyF6E, 2);
      this.cmbFuncKeyF6E.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.cmbFuncKeyF6E.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cmbFuncKeyF6E.Location = new System.Drawing.Point(462, 273);
      this.cmbFuncKeyF6E.Name = "cmbFuncKeyF6E";
      this.cmbFuncKeyF6E.Size = new System.Drawing.Size(196, 23);
      this.cmbFuncKeyF6E.TabIndex = 28;
      // 
      // cmbFuncKeyF5S
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.cmbFuncKeyF5S, 2);
      this.cmbFuncKeyF5S.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.cmbFuncKeyF5S.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cmbFuncKeyF5S.Location = new System.Drawing.Point(462, 243);
      this.cmbFuncKeyF5S.Name = "cmbFuncKeyF5S";
      this.cmbFuncKeyF5S.Size = new System.Drawing.Size(196, 23);
      this.cmbFuncKeyF5S.TabIndex = 27;
      // 
      // cmbFuncKeyF4E
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.cmbFuncKeyF4E, 2);
      this.cmbFuncKeyF4E.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.cmbFuncKeyF4E.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cmbFuncKeyF4E.Location = new System.Drawing.Point(462, 213);
      this.cmbFuncKeyF4E.Name = "cmbFuncKeyF4E";
      this.cmbFuncKeyF4E.Size = new System.Drawing.Size(196, 23);
      this.cmbFuncKeyF4E.TabIndex = 26;
      // 
      // cmbFuncKeyF3S
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.cmbFuncKeyF3S, 2);
      this.cmbFuncKeyF3S.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.cmbFuncKeyF3S.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cmbFuncKeyF3S.Location = new System.Drawing.Point(462, 183);
      this.cmbFuncKeyF3S.Name = "cmbFuncKeyF3S";
      this.cmbFuncKeyF3S.Size = new System.Drawing.Size(196, 23);
      this.cmbFuncKeyF3S.TabIndex = 22;
      // 
      // cmbFuncKeyF2E
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.cmbFuncKeyF2E, 2);
      this.cmbFuncKeyF2E.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.cmbFuncKeyF2E.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cmbFuncKeyF2E.Location = new System.Drawing.Point(462, 153);
      this.cmbFuncKeyF2E.Name = "cmbFuncKeyF2E";
      this.cmbFuncKeyF2E.Size = new System.Drawing.Size(196, 23);
      this.cmbFuncKeyF2E.TabIndex = 20;
      // 
      // cmbFuncKeyF1S
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.cmbFuncKeyF1S, 2);
      this.cmbFuncKeyF1S.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.cmbFuncKeyF1S.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cmbFuncKeyF1S.Location = new System.Drawing.Point(462, 123);
      this.cmbFuncKeyF1S.Name = "cmbFuncKeyF1S";
      this.cmbFuncKeyF1S.Size = new System.Drawing.Size(196, 23);
      this.cmbFuncKeyF1S.TabIndex = 18;
      // 
      // lblFuncKey
      // 
      appearance2.TextVAlignAsString = "Middle";
      this.lblFuncKey.Appearance = appearance2;
      this.tableLayoutPanel1.SetColumnSpan(this.lblFuncKey, 2);
      this.lblFuncKey.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblFuncKey.Location = new System.Drawing.Point(462, 93);
      this.lblFuncKey.Name = "lblFuncKey";
      this.lblFuncKey.Size = new System.Drawing.Size(196, 24);
      this.lblFuncKey.TabIndex = 5;
      this.lblFuncKey.Text = "lblFuncKey";
      // 
      // tbxDispCharF6
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.tbxDispCharF6, 2);
      this.tbxDispCharF6.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tbxDispCharF6.ImeMode = System.Windows.Forms.ImeMode.Disable;
      this.tbxDispCharF6.Location = new System.Drawing.Point(704, 273);
      this.tbxDispCharF6.Name = "tbxDispCharF6";
      this.tbxDispCharF6.Size = new System.Drawing.Size(3, 23);
      this.tbxDispCharF6.TabIndex = 46;
      // 
      // tbxDispCharF5
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.tbxDispCharF5, 2);
      this.tbxDispCharF5.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tbxDispCharF5.ImeMode = System.Windows.Forms.ImeMode.Disable;
      this.tbxDispCharF5.Location = new System.Drawing.Point(704, 243);
      this.tbxDispCharF5.Name = "tbxDispCharF5";
      this.tbxDispCharF5.Size = new System.Drawing.Size(3, 23);
      this.tbxDispCharF5.TabIndex = 45;
      // 
      // tbxDispCharF4
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.tbxDispCharF4, 2);
      this.tbxDispCharF4.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tbxDispCharF4.ImeMode = System.Windows.Forms.ImeMode.Disable;
      this.tbxDispCharF4.Location = new System.Drawing.Point(704, 213);
      this.tbxDispCharF4.Name = "tbxDispCharF4";
      this.tbxDispCharF4.Size = new System.Drawing.Size(3, 23);
      this.tbxDispCharF4.TabIndex = 44;
      // 
      // tbxDispCharF3
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.tbxDispCharF3, 2);
      this.tbxDispCharF3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tbxDispCharF3.ImeMode = System.Windows.Forms.ImeMode.Disable;
      this.tbxDispCharF3.Location = new System.Drawing.Point(704, 183);
      this.tbxDispCharF3.Name = "tbxDispCharF3";
      this.tbxDispCharF3.Size = new System.Drawing.Size(3, 23);
      this.tbxDispCharF3.TabIndex = 43;
      // 
      // tbxDispCharF2
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.tbxDispCharF2, 2);
      this.tbxDispCharF2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tbxDispCharF2.ImeMode = System.Windows.Forms.ImeMode.Disable;
      this.tbxDispCharF2.Location = new System.Drawing.Point(704, 153);
      this.tbxDispCharF2.Name = "tbxDispCharF2";
      this.tbxDispCharF2.Size = new System.Drawing.Size(3, 23);
      this.tbxDispCharF2.TabIndex = 42;
      // 
      // tbxDispCharF1
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.tbxDispCharF1, 2);
      this.tbxDispCharF1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tbxDispCharF1.ImeMode = System.Windows.Forms.ImeMode.Disable;
      this.tbxDispCharF1.Location = new System.Drawing.Point(704, 123);
      this.tbxDispCharF1.Name = "tbxDispCharF1";
      this.tbxDispCharF1.Size = new System.Drawing.Size(3, 23);
      this.tbxDispCharF1.TabIndex = 41;
      // 
      // ultraLabel8
      // 
      appearance3.TextVAlignAsString = "Middle";
      this.ultraLabel8.Appearance = appearance3;
      this.ultraLabel8.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ultraLabel8.Location = new System.Drawing.Point(225, 273);
      this.ultraLabel8.Name = "ultraLabel8";
      this.ultraLabel8.Size = new System.Drawing.Size(29, 24);
      this.ultraLabel8.TabIndex = 11;
      this.ultraLabel8.Text = "F6";
      // 
      // ultraLabel7
      // 
      appearance4.TextVAlignAsString = "Middle";
      this.ultraLabel7.Appearance = appearance4;
      this.ultraLabel7.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ultraLabel7.Location = new System.Drawing.Point(225, 243);
      this.ultraLabel7.Name = "ultraLabel7";
      this.ultraLabel7.Size = new System.Drawing.Size(29, 24);
      this.ultraLabel7.TabIndex = 10;
      this.ultraLabel7.Text = "F5";
      // 
      // ultraLabel6
      // 
      appearance5.TextVAlignAsString = "Middle";
      this.ultraLabel6.Appearance = appearance5;
      this.ultraLabel6.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ultraLabel6.Location = new System.Drawing.Point(225, 213);
      this.ultraLabel6.Name = "ultraLabel6";
      this.ultraLabel6.Size = new System.Drawing.Size(29, 24);
      this.ultraLabel6.TabIndex = 9;
      this.ultraLabel6.Text = "F4";
      // 
      // ultraLabel5
      // 
      appearance6.TextVAlignAsString = "Middle";
      this.ultraLabel5.Appearance = appearance6;
      this.ultraLabel5.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ultraLabel5.Location = new System.Drawing.Point(225, 183);
      this.ultraLabel5.Name = "ultraLabel5";
      this.ultraLabel5.Size = new System.Drawing.Size(29, 24);
      this.ultraLabel5.TabIndex = 8;
      this.ultraLabel5.Text = "F3";
      // 
      // ultraLabel4
      // 
      appearance7.TextVAlignAsString = "Middle";
      this.ultraLabel4.Appearance = appearance7;
      this.ultraLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ultraLabel4.Location = new System.Drawing.Point(225, 153);
      this.ultraLabel4.Name = "ultraLabel4";
      this.ultraLabel4.Size = new System.Drawing.Size(29, 24);
      this.ultraLabel4.TabIndex = 7;
      this.ultraLabel4.Text = "F2";
      // 
      // ultraLabel3
      // 
      appearance8.TextVAlignAsString = "Middle";
      this.ultraLabel3.Appearance = appearance8;
      this.ultraLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ultraLabel3.Location = new System.Drawing.Point(225, 123);
      this.ultraLabel3.Name = "ultraLabel3";
      this.ultraLabel3.Size = new System.Drawing.Size(29, 24);
      this.ultraLabel3.TabIndex = 6;
      this.ultraLabel3.Text = "F1";
      // 
      // chkDispCharF6
      // 
      this.chkDispCharF6.Dock = System.Windows.Forms.DockStyle.Fill;
      this.chkDispCharF6.Location = new System.Drawing.Point(684, 273);
      this.chkDispCharF6.Name = "chkDispCharF6";
      this.chkDispCharF6.Size = new System.Drawing.Size(14, 24);
      this.chkDispCharF6.TabIndex = 34;
      // 
      // chkDispCharF5
      // 
      this.chkDispCharF5.Dock = System.Windows.Forms.DockStyle.Fill;
      this.chkDispCharF5.Location = new System.Drawing.Point(684, 243);
      this.chkDispCharF5.Name = "chkDispCharF5";
      this.chkDispCharF5.Size = new System.Drawing.Size(14, 24);
      this.chkDispCharF5.TabIndex = 33;
      // 
      // chkDispCharF4
      // 
      this.chkDispCharF4.Dock = System.Windows.Forms.DockStyle.Fill;
      this.chkDispCharF4.Location = new System.Drawing.Point(684, 213);
      this.chkDispCharF4.Name = "chkDispCharF4";
      this.chkDispCharF4.Size = new System.Drawing.Size(14, 24);
      this.chkDispCharF4.TabIndex = 32;
      // 
      // chkDispCharF3
      // 
      this.chkDispCharF3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.chkDispCharF3.Location = new System.Drawing.Point(684, 183);
      this.chkDispCharF3.Name = "chkDispCharF3";
      this.chkDispCharF3.Size = new System.Drawing.Size(14, 24);
      this.chkDispCharF3.TabIndex = 31;
      // 
      // chkDispCharF2
      // 
      this.chkDispCharF2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.chkDispCharF2.Location = new System.Drawing.Point(684, 153);
      this.chkDispCharF2.Name = "chkDispCharF2";
      this.chkDispCharF2.Size = new System.Drawing.Size(14, 24);
      this.chkDispCharF2.TabIndex = 30;
      // 
      // chkDispCharF1
      // 
      this.chkDispCharF1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.chkDispCharF1.Location = new System.Drawing.Point(684, 123);
      this.chkDispCharF1.Name = "chkDispCharF1";
      this.chkDispCharF1.Size = new System.Drawing.Size(14, 24);
      this.chkDispCharF1.TabIndex = 29;
      // 
      // lblDispChar
      // 
      appearance9.TextVAlignAsString = "Middle";
      this.lblDispChar.Appearance = appearance9;
      this.tableLayoutPanel1.SetColumnSpan(this.lblDispChar, 3);
      this.lblDispChar.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblDispChar.Location = new System.Drawing.Point(684, 93);
      this.lblDispChar.Name = "lblDispChar";
      this.lblDispChar.Size = new System.Drawing.Size(23, 24);
      this.lblDispChar.TabIndex = 13;
      this.lblDispChar.Text = "lblDispChar";
      // 
      // lblDispImage
      // 
      appearance10.TextVAlignAsString = "Middle";
      this.lblDispImage.Appearance = appearance10;
      this.tableLayoutPanel1.SetColumnSpan(this.lblDispImage, 3);
      this.lblDispImage.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblDispImage.Location = new System.Drawing.Point(713, 93);
      this.lblDispImage.Name = "lblDispImage";
      this.lblDispImage.Size = new System.Drawing.Size(5, 24);
      this.lblDispImage.TabIndex = 14;
      this.lblDispImage.Text = "lblDispImage";
      // 
      // titDeviceFunctionKey
      // 
      this.titDeviceFunctionKey.AutoSize = true;
      this.tableLayoutPanel1.SetColumnSpan(this.titDeviceFunctionKey, 5);
      this.titDeviceFunctionKey.Dock = System.Windows.Forms.DockStyle.Fill;
      this.titDeviceFunctionKey.Location = new System.Drawing.Point(225, 60);
      this.titDeviceFunctionKey.Name = "titDeviceFunctionKey";
      this.titDeviceFunctionKey.Size = new System.Drawing.Size(433, 30);
      this.titDeviceFunctionKey.Text = "titDeviceFunctionKey";
      this.titDeviceFunctionKey.TabIndex = 3;
      // 
      // titDispCharImage
      // 
      this.titDispCharImage.AutoSize = true;
      this.tableLayoutPanel1.SetColumnSpan(this.titDispCharImage, 4);
      this.titDispCharImage.Dock = System.Windows.Forms.DockStyle.Fill;
      this.titDispCharImage.Location = new System.Drawing.Point(684, 60);
      this.titDispCharImage.Name = "titDispCharImage";
      this.titDispCharImage.Size = new System.Drawing.Size(25, 30);
      this.titDispCharImage.Text = "titDispCharImage";
      this.titDispCharImage.TabIndex = 12;
      // 
      // lblCompany
      // 
      appearance11.TextVAlignAsString = "Middle";
      this.lblCompany.Appearance = appearance11;
      this.lblCompany.Dock = System.Windows.Forms.DockStyle.Fill;
      this.lblCompany.Location = new System.Drawing.Point(3, 33);
      this.lblCompany.Name = "lblCompany";
      this.lblCompany.Size = new System.Drawing.Size(74, 24);
      this.lblCompany.TabIndex = 59;
      this.lblCompany.Text = "lblCompany";
      // 
      // cmbCompany
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.cmbCompany, 3);
      this.cmbCompany.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.cmbCompany.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cmbCompany.Location = new System.Drawing.Point(83, 33);
      this.cmbCompany.Name = "cmbCompany";
      this.cmbCompany.Size = new System.Drawing.Size(136, 23);
      this.cmbCompany.TabIndex = 60;
      // 
      // cmbAttTypeF1
      // 
      this.cmbAttTypeF1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
      this.tableLayoutPanel1.SetColumnSpan(this.cmbAttTypeF1, 2);
      this.cmbAttTypeF1.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.cmbAttTypeF1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cmbAttTypeF1.Location = new System.Drawing.Point(260, 123);
      this.cmbAttTypeF1.Name = "cmbAttTypeF1";
      this.cmbAttTypeF1.Size = new System.Drawing.Size(196, 24);
      this.cmbAttTypeF1.TabIndex = 61;
      // 
      // cmbAttTypeF2
      // 
      this.cmbAttTypeF2.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
      this.tableLayoutPanel1.SetColumnSpan(this.cmbAttTypeF2, 2);
      this.cmbAttTypeF2.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.cmbAttTypeF2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cmbAttTypeF2.Location = new System.Drawing.Point(260, 153);
      this.cmbAttTypeF2.Name = "cmbAttTypeF2";
      this.cmbAttTypeF2.Size = new System.Drawing.Size(196, 24);
      this.cmbAttTypeF2.TabIndex = 62;
      // 
      // cmbAttTypeF3
      // 
      this.cmbAttTypeF3.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
      this.tableLayoutPanel1.SetColumnSpan(this.cmbAttTypeF3, 2);
      this.cmbAttTypeF3.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.cmbAttTypeF3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cmbAttTypeF3.Location = new System.Drawing.Point(260, 183);
      this.cmbAttTypeF3.Name = "cmbAttTypeF3";
      this.cmbAttTypeF3.Size = new System.Drawing.Size(196, 24);
      this.cmbAttTypeF3.TabIndex = 63;
      // 
      // cmbAttTypeF4
      // 
      this.cmbAttTypeF4.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
      this.tableLayoutPanel1.SetColumnSpan(this.cmbAttTypeF4, 2);
      this.cmbAttTypeF4.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.cmbAttTypeF4.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cmbAttTypeF4.Location = new System.Drawing.Point(260, 213);
      this.cmbAttTypeF4.Name = "cmbAttTypeF4";
      this.cmbAttTypeF4.Size = new System.Drawing.Size(196, 24);
      this.cmbAttTypeF4.TabIndex = 64;
      // 
      // cmbAttTypeF5
      // 
      this.cmbAttTypeF5.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
      this.tableLayoutPanel1.SetColumnSpan(this.cmbAttTypeF5, 2);
      this.cmbAttTypeF5.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.cmbAttTypeF5.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cmbAttTypeF5.Location = new System.Drawing.Point(260, 243);
      this.cmbAttTypeF5.Name = "cmbAttTypeF5";
      this.cmbAttTypeF5.Size = new System.Drawing.Size(196, 24);
      this.cmbAttTypeF5.TabIndex = 65;
      // 
      // cmbAttTypeF6
      // 
      this.cmbAttTypeF6.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
      this.tableLayoutPanel1.SetColumnSpan(this.cmbAttTypeF6, 2);
      this.cmbAttTypeF6.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.cmbAttTypeF6.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cmbAttTypeF6.Location = new System.Drawing.Point(260, 273);
      this.cmbAttTypeF6.Name = "cmbAttTypeF6";
      this.cmbAttTypeF6.Size = new System.Drawing.Size(196, 24);
      this.cmbAttTypeF6.TabIndex = 66;
      // 
      // ultraLabel1
      // 
      appearance12.TextVAlignAsString = "Middle";
      this.ultraLabel1.Appearance = appearance12;
      this.ultraLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ultraLabel1.Location = new System.Drawing.Point(225, 303);
      this.ultraLabel1.Name = "ultraLabel1";
      this.ultraLabel1.Size = new System.Drawing.Size(29, 24);
      this.ultraLabel1.TabIndex = 67;
      this.ultraLabel1.Text = "F7";
      // 
      // ultraLabel2
      // 
      appearance13.TextVAlignAsString = "Middle";
      this.ultraLabel2.Appearance = appearance13;
      this.ultraLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ultraLabel2.Location = new System.Drawing.Point(225, 333);
      this.ultraLabel2.Name = "ultraLabel2";
      this.ultraLabel2.Size = new System.Drawing.Size(29, 24);
      this.ultraLabel2.TabIndex = 68;
      this.ultraLabel2.Text = "F8";
      // 
      // ultraLabel9
      // 
      appearance14.TextVAlignAsString = "Middle";
      this.ultraLabel9.Appearance = appearance14;
      this.ultraLabel9.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ultraLabel9.Location = new System.Drawing.Point(225, 363);
      this.ultraLabel9.Name = "ultraLabel9";
      this.ultraLabel9.Size = new System.Drawing.Size(29, 24);
      this.ultraLabel9.TabIndex = 69;
      this.ultraLabel9.Text = "F9";
      // 
      // ultraLabel10
      // 
      appearance15.TextVAlignAsString = "Middle";
      this.ultraLabel10.Appearance = appearance15;
      this.ultraLabel10.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ultraLabel10.Location = new System.Drawing.Point(225, 393);
      this.ultraLabel10.Name = "ultraLabel10";
      this.ultraLabel10.Size = new System.Drawing.Size(29, 24);
      this.ultraLabel10.TabIndex = 70;
      this.ultraLabel10.Text = "F10";
      // 
      // cmbAttTypeF7
      // 
      this.cmbAttTypeF7.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
      this.tableLayoutPanel1.SetColumnSpan(this.cmbAttTypeF7, 2);
      appearance16.BackColor = System.Drawing.SystemColors.Window;
      appearance16.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.cmbAttTypeF7.DisplayLayout.Appearance = appearance16;
      this.cmbAttTypeF7.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.cmbAttTypeF7.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance17.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance17.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance17.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance17.BorderColor = System.Drawing.SystemColors.Window;
      this.cmbAttTypeF7.DisplayLayout.GroupByBox.Appearance = appearance17;
      appearance18.ForeColor = System.Drawing.SystemColors.GrayText;
      this.cmbAttTypeF7.DisplayLayout.GroupByBox.BandLabelAppearance = appearance18;
      this.cmbAttTypeF7.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance19.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance19.BackColor2 = System.Drawing.SystemColors.Control;
      appearance19.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance19.ForeColor = System.Drawing.SystemColors.GrayText;
      this.cmbAttTypeF7.DisplayLayout.GroupByBox.PromptAppearance = appearance19;
      this.cmbAttTypeF7.DisplayLayout.MaxColScrollRegions = 1;
      this.cmbAttTypeF7.DisplayLayout.MaxRowScrollRegions = 1;
      appearance20.BackColor = System.Drawing.SystemColors.Window;
      appearance20.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cmbAttTypeF7.DisplayLayout.Override.ActiveCellAppearance = appearance20;
      appearance21.BackColor = System.Drawing.SystemColors.Highlight;
      appearance21.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.cmbAttTypeF7.DisplayLayout.Override.ActiveRowAppearance = appearance21;
      this.cmbAttTypeF7.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.cmbAttTypeF7.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance22.BackColor = System.Drawing.SystemColors.Window;
      this.cmbAttTypeF7.DisplayLayout.Override.CardAreaAppearance = appearance22;
      appearance23.BorderColor = System.Drawing.Color.Silver;
      appearance23.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.cmbAttTypeF7.DisplayLayout.Override.CellAppearance = appearance23;
      this.cmbAttTypeF7.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.cmbAttTypeF7.DisplayLayout.Override.CellPadding = 0;
      appearance24.BackColor = System.Drawing.SystemColors.Control;
      appearance24.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance24.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance24.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance24.BorderColor = System.Drawing.SystemColors.Window;
      this.cmbAttTypeF7.DisplayLayout.Override.GroupByRowAppearance = appearance24;
      appearance25.TextHAlignAsString = "Left";
      this.cmbAttTypeF7.DisplayLayout.Override.HeaderAppearance = appearance25;
      this.cmbAttTypeF7.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.cmbAttTypeF7.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance26.BackColor = System.Drawing.SystemColors.Window;
      appearance26.BorderColor = System.Drawing.Color.Silver;
      this.cmbAttTypeF7.DisplayLayout.Override.RowAppearance = appearance26;
      this.cmbAttTypeF7.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      appearance27.BackColor = System.Drawing.SystemColors.ControlLight;
      this.cmbAttTypeF7.DisplayLayout.Override.TemplateAddRowAppearance = appearance27;
      this.cmbAttTypeF7.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.cmbAttTypeF7.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.cmbAttTypeF7.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
      this.cmbAttTypeF7.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.cmbAttTypeF7.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cmbAttTypeF7.Location = new System.Drawing.Point(260, 303);
      this.cmbAttTypeF7.Name = "cmbAttTypeF7";
      this.cmbAttTypeF7.Size = new System.Drawing.Size(196, 24);
      this.cmbAttTypeF7.TabIndex = 71;
      // 
      // cmbAttTypeF8
      // 
      this.cmbAttTypeF8.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
      this.tableLayoutPanel1.SetColumnSpan(this.cmbAttTypeF8, 2);
      appearance28.BackColor = System.Drawing.SystemColors.Window;
      appearance28.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.cmbAttTypeF8.DisplayLayout.Appearance = appearance28;
      this.cmbAttTypeF8.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.cmbAttTypeF8.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance29.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance29.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance29.BorderColor = System.Drawing.SystemColors.Window;
      this.cmbAttTypeF8.DisplayLayout.GroupByBox.Appearance = appearance29;
      appearance30.ForeColor = System.Drawing.SystemColors.GrayText;
      this.cmbAttTypeF8.DisplayLayout.GroupByBox.BandLabelAppearance = appearance30;
      this.cmbAttTypeF8.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance31.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance31.BackColor2 = System.Drawing.SystemColors.Control;
      appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance31.ForeColor = System.Drawing.SystemColors.GrayText;
      this.cmbAttTypeF8.DisplayLayout.GroupByBox.PromptAppearance = appearance31;
      this.cmbAttTypeF8.DisplayLayout.MaxColScrollRegions = 1;
      this.cmbAttTypeF8.DisplayLayout.MaxRowScrollRegions = 1;
      appearance32.BackColor = System.Drawing.SystemColors.Window;
      appearance32.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cmbAttTypeF8.DisplayLayout.Override.ActiveCellAppearance = appearance32;
      appearance33.BackColor = System.Drawing.SystemColors.Highlight;
      appearance33.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.cmbAttTypeF8.DisplayLayout.Override.ActiveRowAppearance = appearance33;
      this.cmbAttTypeF8.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.cmbAttTypeF8.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance34.BackColor = System.Drawing.SystemColors.Window;
      this.cmbAttTypeF8.DisplayLayout.Override.CardAreaAppearance = appearance34;
      appearance35.BorderColor = System.Drawing.Color.Silver;
      appearance35.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.cmbAttTypeF8.DisplayLayout.Override.CellAppearance = appearance35;
      this.cmbAttTypeF8.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.cmbAttTypeF8.DisplayLayout.Override.CellPadding = 0;
      appearance36.BackColor = System.Drawing.SystemColors.Control;
      appearance36.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance36.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance36.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance36.BorderColor = System.Drawing.SystemColors.Window;
      this.cmbAttTypeF8.DisplayLayout.Override.GroupByRowAppearance = appearance36;
      appearance37.TextHAlignAsString = "Left";
      this.cmbAttTypeF8.DisplayLayout.Override.HeaderAppearance = appearance37;
      this.cmbAttTypeF8.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.cmbAttTypeF8.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance38.BackColor = System.Drawing.SystemColors.Window;
      appearance38.BorderColor = System.Drawing.Color.Silver;
      this.cmbAttTypeF8.DisplayLayout.Override.RowAppearance = appearance38;
      this.cmbAttTypeF8.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      appearance39.BackColor = System.Drawing.SystemColors.ControlLight;
      this.cmbAttTypeF8.DisplayLayout.Override.TemplateAddRowAppearance = appearance39;
      this.cmbAttTypeF8.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.cmbAttTypeF8.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.cmbAttTypeF8.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
      this.cmbAttTypeF8.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.cmbAttTypeF8.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cmbAttTypeF8.Location = new System.Drawing.Point(260, 333);
      this.cmbAttTypeF8.Name = "cmbAttTypeF8";
      this.cmbAttTypeF8.Size = new System.Drawing.Size(196, 24);
      this.cmbAttTypeF8.TabIndex = 72;
      // 
      // cmbAttTypeF9
      // 
      this.cmbAttTypeF9.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
      this.tableLayoutPanel1.SetColumnSpan(this.cmbAttTypeF9, 2);
      appearance40.BackColor = System.Drawing.SystemColors.Window;
      appearance40.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.cmbAttTypeF9.DisplayLayout.Appearance = appearance40;
      this.cmbAttTypeF9.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.cmbAttTypeF9.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance41.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance41.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance41.BorderColor = System.Drawing.SystemColors.Window;
      this.cmbAttTypeF9.DisplayLayout.GroupByBox.Appearance = appearance41;
      appearance42.ForeColor = System.Drawing.SystemColors.GrayText;
      this.cmbAttTypeF9.DisplayLayout.GroupByBox.BandLabelAppearance = appearance42;
      this.cmbAttTypeF9.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance43.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance43.BackColor2 = System.Drawing.SystemColors.Control;
      appearance43.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance43.ForeColor = System.Drawing.SystemColors.GrayText;
      this.cmbAttTypeF9.DisplayLayout.GroupByBox.PromptAppearance = appearance43;
      this.cmbAttTypeF9.DisplayLayout.MaxColScrollRegions = 1;
      this.cmbAttTypeF9.DisplayLayout.MaxRowScrollRegions = 1;
      appearance44.BackColor = System.Drawing.SystemColors.Window;
      appearance44.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cmbAttTypeF9.DisplayLayout.Override.ActiveCellAppearance = appearance44;
      appearance45.BackColor = System.Drawing.SystemColors.Highlight;
      appearance45.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.cmbAttTypeF9.DisplayLayout.Override.ActiveRowAppearance = appearance45;
      this.cmbAttTypeF9.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.cmbAttTypeF9.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance46.BackColor = System.Drawing.SystemColors.Window;
      this.cmbAttTypeF9.DisplayLayout.Override.CardAreaAppearance = appearance46;
      appearance47.BorderColor = System.Drawing.Color.Silver;
      appearance47.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.cmbAttTypeF9.DisplayLayout.Override.CellAppearance = appearance47;
      this.cmbAttTypeF9.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.cmbAttTypeF9.DisplayLayout.Override.CellPadding = 0;
      appearance48.BackColor = System.Drawing.SystemColors.Control;
      appearance48.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance48.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance48.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance48.BorderColor = System.Drawing.SystemColors.Window;
      this.cmbAttTypeF9.DisplayLayout.Override.GroupByRowAppearance = appearance48;
      appearance49.TextHAlignAsString = "Left";
      this.cmbAttTypeF9.DisplayLayout.Override.HeaderAppearance = appearance49;
      this.cmbAttTypeF9.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.cmbAttTypeF9.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance50.BackColor = System.Drawing.SystemColors.Window;
      appearance50.BorderColor = System.Drawing.Color.Silver;
      this.cmbAttTypeF9.DisplayLayout.Override.RowAppearance = appearance50;
      this.cmbAttTypeF9.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      appearance51.BackColor = System.Drawing.SystemColors.ControlLight;
      this.cmbAttTypeF9.DisplayLayout.Override.TemplateAddRowAppearance = appearance51;
      this.cmbAttTypeF9.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.cmbAttTypeF9.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.cmbAttTypeF9.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
      this.cmbAttTypeF9.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.cmbAttTypeF9.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cmbAttTypeF9.Location = new System.Drawing.Point(260, 363);
      this.cmbAttTypeF9.Name = "cmbAttTypeF9";
      this.cmbAttTypeF9.Size = new System.Drawing.Size(196, 24);
      this.cmbAttTypeF9.TabIndex = 73;
      // 
      // cmbAttTypeF10
      // 
      this.cmbAttTypeF10.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
      this.tableLayoutPanel1.SetColumnSpan(this.cmbAttTypeF10, 2);
      appearance52.BackColor = System.Drawing.SystemColors.Window;
      appearance52.BorderColor = System.Drawing.SystemColors.InactiveCaption;
      this.cmbAttTypeF10.DisplayLayout.Appearance = appearance52;
      this.cmbAttTypeF10.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      this.cmbAttTypeF10.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
      appearance53.BackColor = System.Drawing.SystemColors.ActiveBorder;
      appearance53.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance53.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
      appearance53.BorderColor = System.Drawing.SystemColors.Window;
      this.cmbAttTypeF10.DisplayLayout.GroupByBox.Appearance = appearance53;
      appearance54.ForeColor = System.Drawing.SystemColors.GrayText;
      this.cmbAttTypeF10.DisplayLayout.GroupByBox.BandLabelAppearance = appearance54;
      this.cmbAttTypeF10.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
      appearance55.BackColor = System.Drawing.SystemColors.ControlLightLight;
      appearance55.BackColor2 = System.Drawing.SystemColors.Control;
      appearance55.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance55.ForeColor = System.Drawing.SystemColors.GrayText;
      this.cmbAttTypeF10.DisplayLayout.GroupByBox.PromptAppearance = appearance55;
      this.cmbAttTypeF10.DisplayLayout.MaxColScrollRegions = 1;
      this.cmbAttTypeF10.DisplayLayout.MaxRowScrollRegions = 1;
      appearance56.BackColor = System.Drawing.SystemColors.Window;
      appearance56.ForeColor = System.Drawing.SystemColors.ControlText;
      this.cmbAttTypeF10.DisplayLayout.Override.ActiveCellAppearance = appearance56;
      appearance57.BackColor = System.Drawing.SystemColors.Highlight;
      appearance57.ForeColor = System.Drawing.SystemColors.HighlightText;
      this.cmbAttTypeF10.DisplayLayout.Override.ActiveRowAppearance = appearance57;
      this.cmbAttTypeF10.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
      this.cmbAttTypeF10.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
      appearance58.BackColor = System.Drawing.SystemColors.Window;
      this.cmbAttTypeF10.DisplayLayout.Override.CardAreaAppearance = appearance58;
      appearance59.BorderColor = System.Drawing.Color.Silver;
      appearance59.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
      this.cmbAttTypeF10.DisplayLayout.Override.CellAppearance = appearance59;
      this.cmbAttTypeF10.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
      this.cmbAttTypeF10.DisplayLayout.Override.CellPadding = 0;
      appearance60.BackColor = System.Drawing.SystemColors.Control;
      appearance60.BackColor2 = System.Drawing.SystemColors.ControlDark;
      appearance60.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
      appearance60.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
      appearance60.BorderColor = System.Drawing.SystemColors.Window;
      this.cmbAttTypeF10.DisplayLayout.Override.GroupByRowAppearance = appearance60;
      appearance61.TextHAlignAsString = "Left";
      this.cmbAttTypeF10.DisplayLayout.Override.HeaderAppearance = appearance61;
      this.cmbAttTypeF10.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
      this.cmbAttTypeF10.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
      appearance62.BackColor = System.Drawing.SystemColors.Window;
      appearance62.BorderColor = System.Drawing.Color.Silver;
      this.cmbAttTypeF10.DisplayLayout.Override.RowAppearance = appearance62;
      this.cmbAttTypeF10.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
      appearance63.BackColor = System.Drawing.SystemColors.ControlLight;
      this.cmbAttTypeF10.DisplayLayout.Override.TemplateAddRowAppearance = appearance63;
      this.cmbAttTypeF10.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
      this.cmbAttTypeF10.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
      this.cmbAttTypeF10.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
      this.cmbAttTypeF10.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.cmbAttTypeF10.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cmbAttTypeF10.Location = new System.Drawing.Point(260, 393);
      this.cmbAttTypeF10.Name = "cmbAttTypeF10";
      this.cmbAttTypeF10.Size = new System.Drawing.Size(196, 24);
      this.cmbAttTypeF10.TabIndex = 74;
      // 
      // cmbFuncKeyF7S
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.cmbFuncKeyF7S, 2);
      this.cmbFuncKeyF7S.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.cmbFuncKeyF7S.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cmbFuncKeyF7S.Location = new System.Drawing.Point(462, 303);
      this.cmbFuncKeyF7S.Name = "cmbFuncKeyF7S";
      this.cmbFuncKeyF7S.Size = new System.Drawing.Size(196, 23);
      this.cmbFuncKeyF7S.TabIndex = 75;
      // 
      // cmbFuncKeyF8E
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.cmbFuncKeyF8E, 2);
      this.cmbFuncKeyF8E.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.cmbFuncKeyF8E.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cmbFuncKeyF8E.Location = new System.Drawing.Point(462, 333);
      this.cmbFuncKeyF8E.Name = "cmbFuncKeyF8E";
      this.cmbFuncKeyF8E.Size = new System.Drawing.Size(196, 23);
      this.cmbFuncKeyF8E.TabIndex = 76;
      // 
      // cmbFuncKeyF9S
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.cmbFuncKeyF9S, 2);
      this.cmbFuncKeyF9S.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.cmbFuncKeyF9S.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cmbFuncKeyF9S.Location = new System.Drawing.Point(462, 363);
      this.cmbFuncKeyF9S.Name = "cmbFuncKeyF9S";
      this.cmbFuncKeyF9S.Size = new System.Drawing.Size(196, 23);
      this.cmbFuncKeyF9S.TabIndex = 77;
      // 
      // cmbFuncKeyF10E
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.cmbFuncKeyF10E, 2);
      this.cmbFuncKeyF10E.DisplayStyle = Infragistics.Win.EmbeddableElementDisplayStyle.Office2007;
      this.cmbFuncKeyF10E.Dock = System.Windows.Forms.DockStyle.Fill;
      this.cmbFuncKeyF10E.Location = new System.Drawing.Point(462, 393);
      this.cmbFuncKeyF10E.Name = "cmbFuncKeyF10E";
      this.cmbFuncKeyF10E.Size = new System.Drawing.Size(196, 23);
      this.cmbFuncKeyF10E.TabIndex = 78;
      // 
      // chkDispCharF7
      // 
      this.chkDispCharF7.Dock = System.Windows.Forms.DockStyle.Fill;
      this.chkDispCharF7.Location = new System.Drawing.Point(684, 303);
      this.chkDispCharF7.Name = "chkDispCharF7";
      this.chkDispCharF7.Size = new System.Drawing.Size(14, 24);
      this.chkDispCharF7.TabIndex = 79;
      this.chkDispCharF7.Text = "ultraCheckEditor1";
      // 
      // chkDispCharF8
      // 
      this.chkDispCharF8.Dock = System.Windows.Forms.DockStyle.Fill;
      this.chkDispCharF8.Location = new System.Drawing.Point(684, 333);
      this.chkDispCharF8.Name = "chkDispCharF8";
      this.chkDispCharF8.Size = new System.Drawing.Size(14, 24);
      this.chkDispCharF8.TabIndex = 80;
      this.chkDispCharF8.Text = "ultraCheckEditor2";
      // 
      // chkDispCharF9
      // 
      this.chkDispCharF9.Dock = System.Windows.Forms.DockStyle.Fill;
      this.chkDispCharF9.Location = new System.Drawing.Point(684, 363);
      this.chkDispCharF9.Name = "chkDispCharF9";
      this.chkDispCharF9.Size = new System.Drawing.Size(14, 24);
      this.chkDispCharF9.TabIndex = 81;
      this.chkDispCharF9.Text = "ultraCheckEditor3";
      // 
      // chkDispCharF10
      // 
      this.chkDispCharF10.Dock = System.Windows.Forms.DockStyle.Fill;
      this.chkDispCharF10.Location = new System.Drawing.Point(684, 393);
      this.chkDispCharF10.Name = "chkDispCharF10";
      this.chkDispCharF10.Size = new System.Drawing.Size(14, 24);
      this.chkDispCharF10.TabIndex = 82;
      this.chkDispCharF10.Text = "ultraCheckEditor4";
      // 
      // tbxDispCharF7
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.tbxDispCharF7, 2);
      this.tbxDispCharF7.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tbxDispCharF7.ImeMode = System.Windows.Forms.ImeMode.Disable;
      this.tbxDispCharF7.Location = new System.Drawing.Point(704, 303);
      this.tbxDispCharF7.Name = "tbxDispCharF7";
      this.tbxDispCharF7.Size = new System.Drawing.Size(3, 23);
      this.tbxDispCharF7.TabIndex = 83;
      // 
      // tbxDispCharF8
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.tbxDispCharF8, 2);
      this.tbxDispCharF8.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tbxDispCharF8.ImeMode = System.Windows.Forms.ImeMode.Disable;
      this.tbxDispCharF8.Location = new System.Drawing.Point(704, 333);
      this.tbxDispCharF8.Name = "tbxDispCharF8";
      this.tbxDispCharF8.Size = new System.Drawing.Size(3, 23);
      this.tbxDispCharF8.TabIndex = 84;
      // 
      // tbxDispCharF9
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.tbxDispCharF9, 2);
      this.tbxDispCharF9.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tbxDispCharF9.ImeMode = System.Windows.Forms.ImeMode.Disable;
      this.tbxDispCharF9.Location = new System.Drawing.Point(704, 363);
      this.tbxDispCharF9.Name = "tbxDispCharF9";
      this.tbxDispCharF9.Size = new System.Drawing.Size(3, 23);
      this.tbxDispCharF9.TabIndex = 85;
      // 
      // tbxDispCharF10
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.tbxDispCharF10, 2);
      this.tbxDispCharF10.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tbxDispCharF10.ImeMode = System.Windows.Forms.ImeMode.Disable;
      this.tbxDispCharF10.Location = new System.Drawing.Point(704, 393);
      this.tbxDispCharF10.Name = "tbxDispCharF10";
      this.tbxDispCharF10.Size = new System.Drawing.Size(3, 23);
      this.tbxDispCharF10.TabIndex = 86;
      // 
      // treeDeviceList
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.treeDeviceList, 4);
      this.treeDeviceList.Dock = System.Windows.Forms.DockStyle.Fill;
      this.treeDeviceList.Location = new System.Drawing.Point(3, 63);
      this.treeDeviceList.Name = "treeDeviceList";
      this.tableLayoutPanel1.SetRowSpan(this.treeDeviceList, 12);
      this.treeDeviceList.Size = new System.Drawing.Size(216, 354);
      this.treeDeviceList.TabIndex = 99;
      // 
      // btnImgF1
      // 
      this.btnImgF1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.btnImgF1.Location = new System.Drawing.Point(724, 123);
      this.btnImgF1.Name = "btnImgF1";
      this.btnImgF1.Size = new System.Drawing.Size(1, 24);
      this.btnImgF1.TabIndex = 53;
      this.btnImgF1.Text = "...";
      // 
      // btnImgF2
      // 
      this.btnImgF2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.btnImgF2.Location = new System.Drawing.Point(724, 153);
      this.btnImgF2.Name = "btnImgF2";
      this.btnImgF2.Size = new System.Drawing.Size(1, 24);
      this.btnImgF2.TabIndex = 54;
      this.btnImgF2.Text = "...";
      // 
      // btnImgF3
      // 
      this.btnImgF3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.btnImgF3.Location = new System.Drawing.Point(724, 183);
      this.btnImgF3.Name = "btnImgF3";
      this.btnImgF3.Size = new System.Drawing.Size(1, 24);
      this.btnImgF3.TabIndex = 55;
      this.btnImgF3.Text = "...";
      // 
      // btnImgF4
      // 
      this.btnImgF4.Dock = System.Windows.Forms.DockStyle.Fill;
      this.btnImgF4.Location = new System.Drawing.Point(724, 213);
      this.btnImgF4.Name = "btnImgF4";
      this.btnImgF4.Size = new System.Drawing.Size(1, 24);
      this.btnImgF4.TabIndex = 56;
      this.btnImgF4.Text = "...";
      // 
      // btnImgF5
      // 
      this.btnImgF5.Dock = System.Windows.Forms.DockStyle.Fill;
      this.btnImgF5.Location = new System.Drawing.Point(724, 243);
      this.btnImgF5.Name = "btnImgF5";
      this.btnImgF5.Size = new System.Drawing.Size(1, 24);
      this.btnImgF5.TabIndex = 57;
      this.btnImgF5.Text = "...";
      // 
      // btnImgF6
      // 
      this.btnImgF6.Dock = System.Windows.Forms.DockStyle.Fill;
      this.btnImgF6.Location = new System.Drawing.Point(724, 273);
      this.btnImgF6.Name = "btnImgF6";
      this.btnImgF6.Size = new System.Drawing.Size(1, 24);
      this.btnImgF6.TabIndex = 58;
      this.btnImgF6.Text = "...";
      // 
      // btnImgF7
      // 
      this.btnImgF7.Dock = System.Windows.Forms.DockStyle.Fill;
      this.btnImgF7.Location = new System.Drawing.Point(724, 303);
      this.btnImgF7.Name = "btnImgF7";
      this.btnImgF7.Size = new System.Drawing.Size(1, 24);
      this.btnImgF7.TabIndex = 95;
      this.btnImgF7.Text = "...";
      // 
      // btnImgF8
      // 
      this.btnImgF8.Dock = System.Windows.Forms.DockStyle.Fill;
      this.btnImgF8.Location = new System.Drawing.Point(724, 333);
      this.btnImgF8.Name = "btnImgF8";
      this.btnImgF8.Size = new System.Drawing.Size(1, 24);
      this.btnImgF8.TabIndex = 96;
      this.btnImgF8.Text = "...";
      // 
      // btnImgF9
      // 
      this.btnImgF9.Dock = System.Windows.Forms.DockStyle.Fill;
      this.btnImgF9.Location = new System.Drawing.Point(724, 363);
      this.btnImgF9.Name = "btnImgF9";
      this.btnImgF9.Size = new System.Drawing.Size(1, 24);
      this.btnImgF9.TabIndex = 97;
      this.btnImgF9.Text = "...";
      // 
      // btnImgF10
      // 
      this.btnImgF10.Dock = System.Windows.Forms.DockStyle.Fill;
      this.btnImgF10.Location = new System.Drawing.Point(724, 393);
      this.btnImgF10.Name = "btnImgF10";
      this.btnImgF10.Size = new System.Drawing.Size(1, 24);
      this.btnImgF10.TabIndex = 98;
      this.btnImgF10.Text = "...";
      // 
      // chkDispImgF1
      // 
      this.chkDispImgF1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.chkDispImgF1.Location = new System.Drawing.Point(713, 123);
      this.chkDispImgF1.Name = "chkDispImgF1";
      this.chkDispImgF1.Size = new System.Drawing.Size(1, 24);
      this.chkDispImgF1.TabIndex = 35;
      // 
      // chkDispImgF2
      // 
      this.chkDispImgF2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.chkDispImgF2.Location = new System.Drawing.Point(713, 153);
      this.chkDispImgF2.Name = "chkDispImgF2";
      this.chkDispImgF2.Size = new System.Drawing.Size(1, 24);
      this.chkDispImgF2.TabIndex = 36;
      // 
      // chkDispImgF3
      // 
      this.chkDispImgF3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.chkDispImgF3.Location = new System.Drawing.Point(713, 183);
      this.chkDispImgF3.Name = "chkDispImgF3";
      this.chkDispImgF3.Size = new System.Drawing.Size(1, 24);
      this.chkDispImgF3.TabIndex = 37;
      // 
      // chkDispImgF4
      // 
      this.chkDispImgF4.Dock = System.Windows.Forms.DockStyle.Fill;
      this.chkDispImgF4.Location = new System.Drawing.Point(713, 213);
      this.chkDispImgF4.Name = "chkDispImgF4";
      this.chkDispImgF4.Size = new System.Drawing.Size(1, 24);
      this.chkDispImgF4.TabIndex = 38;
      // 
      // chkDispImgF5
      // 
      this.chkDispImgF5.Dock = System.Windows.Forms.DockStyle.Fill;
      this.chkDispImgF5.Location = new System.Drawing.Point(713, 243);
      this.chkDispImgF5.Name = "chkDispImgF5";
      this.chkDispImgF5.Size = new System.Drawing.Size(1, 24);
      this.chkDispImgF5.TabIndex = 39;
      // 
      // chkDispImgF6
      // 
      this.chkDispImgF6.Dock = System.Windows.Forms.DockStyle.Fill;
      this.chkDispImgF6.Location = new System.Drawing.Point(713, 273);
      this.chkDispImgF6.Name = "chkDispImgF6";
      this.chkDispImgF6.Size = new System.Drawing.Size(1, 24);
      this.chkDispImgF6.TabIndex = 40;
      // 
      // chkDispImgF7
      // 
      this.chkDispImgF7.Dock = System.Windows.Forms.DockStyle.Fill;
      this.chkDispImgF7.Location = new System.Drawing.Point(713, 303);
      this.chkDispImgF7.Name = "chkDispImgF7";
      this.chkDispImgF7.Size = new System.Drawing.Size(1, 24);
      this.chkDispImgF7.TabIndex = 87;
      this.chkDispImgF7.Text = "ultraCheckEditor5";
      // 
      // chkDispImgF8
      // 
      this.chkDispImgF8.Dock = System.Windows.Forms.DockStyle.Fill;
      this.chkDispImgF8.Location = new System.Drawing.Point(713, 333);
      this.chkDispImgF8.Name = "chkDispImgF8";
      this.chkDispImgF8.Size = new System.Drawing.Size(1, 24);
      this.chkDispImgF8.TabIndex = 88;
      this.chkDispImgF8.Text = "ultraCheckEditor6";
      // 
      // chkDispImgF9
      // 
      this.chkDispImgF9.Dock = System.Windows.Forms.DockStyle.Fill;
      this.chkDispImgF9.Location = new System.Drawing.Point(713, 363);
      this.chkDispImgF9.Name = "chkDispImgF9";
      this.chkDispImgF9.Size = new System.Drawing.Size(1, 24);
      this.chkDispImgF9.TabIndex = 89;
      this.chkDispImgF9.Text = "ultraCheckEditor7";
      // 
      // chkDispImgF10
      // 
      this.chkDispImgF10.Dock = System.Windows.Forms.DockStyle.Fill;
      this.chkDispImgF10.Location = new System.Drawing.Point(713, 393);
      this.chkDispImgF10.Name = "chkDispImgF10";
      this.chkDispImgF10.Size = new System.Drawing.Size(1, 24);
      this.chkDispImgF10.TabIndex = 90;
      this.chkDispImgF10.Text = "ultraCheckEditor8";
      // 
      // tbxDispImageF1
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.tbxDispImageF1, 2);
      this.tbxDispImageF1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tbxDispImageF1.Location = new System.Drawing.Point(715, 123);
      this.tbxDispImageF1.Name = "tbxDispImageF1";
      this.tbxDispImageF1.Size = new System.Drawing.Size(3, 23);
      this.tbxDispImageF1.TabIndex = 47;
      // 
      // tbxDispImageF2
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.tbxDispImageF2, 2);
      this.tbxDispImageF2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tbxDispImageF2.Location = new System.Drawing.Point(715, 153);
      this.tbxDispImageF2.Name = "tbxDispImageF2";
      this.tbxDispImageF2.Size = new System.Drawing.Size(3, 23);
      this.tbxDispImageF2.TabIndex = 49;
      // 
      // tbxDispImageF3
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.tbxDispImageF3, 2);
      this.tbxDispImageF3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tbxDispImageF3.Location = new System.Drawing.Point(715, 183);
      this.tbxDispImageF3.Name = "tbxDispImageF3";
      this.tbxDispImageF3.Size = new System.Drawing.Size(3, 23);
      this.tbxDispImageF3.TabIndex = 48;
      // 
      // tbxDispImageF4
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.tbxDispImageF4, 2);
      this.tbxDispImageF4.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tbxDispImageF4.Location = new System.Drawing.Point(715, 213);
      this.tbxDispImageF4.Name = "tbxDispImageF4";
      this.tbxDispImageF4.Size = new System.Drawing.Size(3, 23);
      this.tbxDispImageF4.TabIndex = 50;
      // 
      // tbxDispImageF5
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.tbxDispImageF5, 2);
      this.tbxDispImageF5.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tbxDispImageF5.Location = new System.Drawing.Point(715, 243);
      this.tbxDispImageF5.Name = "tbxDispImageF5";
      this.tbxDispImageF5.Size = new System.Drawing.Size(3, 23);
      this.tbxDispImageF5.TabIndex = 51;
      // 
      // tbxDispImageF6
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.tbxDispImageF6, 2);
      this.tbxDispImageF6.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tbxDispImageF6.Location = new System.Drawing.Point(715, 273);
      this.tbxDispImageF6.Name = "tbxDispImageF6";
      this.tbxDispImageF6.Size = new System.Drawing.Size(3, 23);
      this.tbxDispImageF6.TabIndex = 52;
      // 
      // tbxDispImageF7
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.tbxDispImageF7, 2);
      this.tbxDispImageF7.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tbxDispImageF7.Location = new System.Drawing.Point(715, 303);
      this.tbxDispImageF7.Name = "tbxDispImageF7";
      this.tbxDispImageF7.Size = new System.Drawing.Size(3, 23);
      this.tbxDispImageF7.TabIndex = 91;
      // 
      // tbxDispImageF8
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.tbxDispImageF8, 2);
      this.tbxDispImageF8.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tbxDispImageF8.Location = new System.Drawing.Point(715, 333);
      this.tbxDispImageF8.Name = "tbxDispImageF8";
      this.tbxDispImageF8.Size = new System.Drawing.Size(3, 23);
      this.tbxDispImageF8.TabIndex = 92;
      // 
      // tbxDispImageF9
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.tbxDispImageF9, 2);
      this.tbxDispImageF9.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tbxDispImageF9.Location = new System.Drawing.Point(715, 363);
      this.tbxDispImageF9.Name = "tbxDispImageF9";
      this.tbxDispImageF9.Size = new System.Drawing.Size(3, 23);
      this.tbxDispImageF9.TabIndex = 93;
      // 
      // tbxDispImageF10
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.tbxDispImageF10, 2);
      this.tbxDispImageF10.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tbxDispImageF10.Location = new System.Drawing.Point(715, 393);
      this.tbxDispImageF10.Name = "tbxDispImageF10";
      this.tbxDispImageF10.Size = new System.Drawing.Size(3, 23);
      this.tbxDispImageF10.TabIndex = 94;
      // 
      // RegFunctionKeyForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(750, 680);
      this.Name = "RegFunctionKeyForm";
      this.Text = "RegFunctionKeyForm";
      this.MinimumSize = new System.Drawing.Size(680, 642);
      ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
      this._pnlBase.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
      this.tabctrlBase.ResumeLayout(false);
      this.tableLayoutPanel1.ResumeLayout(false);
      this.tableLayoutPanel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pbxLxImage)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbFuncKeyF6E)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbFuncKeyF5S)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbFuncKeyF4E)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbFuncKeyF3S)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbFuncKeyF2E)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbFuncKeyF1S)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxDispCharF6)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxDispCharF5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxDispCharF4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxDispCharF3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxDispCharF2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxDispCharF1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbCompany)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbAttTypeF1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbAttTypeF2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbAttTypeF3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbAttTypeF4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbAttTypeF5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbAttTypeF6)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbAttTypeF7)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbAttTypeF8)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbAttTypeF9)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbAttTypeF10)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbFuncKeyF7S)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbFuncKeyF8E)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbFuncKeyF9S)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbFuncKeyF10E)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxDispCharF7)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxDispCharF8)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxDispCharF9)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxDispCharF10)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.treeDeviceList)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxDispImageF1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxDispImageF2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxDispImageF3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxDispImageF4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxDispImageF5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxDispImageF6)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxDispImageF7)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxDispImageF8)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxDispImageF9)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxDispImageF10)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion
  }
}
