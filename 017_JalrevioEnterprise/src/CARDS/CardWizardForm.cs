using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Jalrevio.Data;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Enterprise.Action;
using ListControl = Jalrevio.Functions.Form.Data.ListControl;

namespace Jalrevio.Enterprise.CARDS
{
    /// <summary>
    /// The card design wizard: the steps of CardWizardDAL's menu tree (basic settings, card size, card sides,
    /// background) lead to a new empty design, saved as the card design editor saves its header and canvas rows
    /// (RegCardFormDAL.Save); the editor (RegNewCardForm) then opens it.
    /// </summary>
    public partial class CardWizardForm : BaseForms.BaseChildAuthActionForm
    {
        private Color frontColor = Color.White;
        private Color backColor = Color.White;

        #region 생성자

        public CardWizardForm()
        {
            InitializeComponent();

            CardWizardDAL dal = new CardWizardDAL();
            foreach (DataRow step in dal.selWizMenuTree().Rows)
            {
                int number = Func.ConvInt(step["STEP"]);
                TreeNode node = new TreeNode(Func.ConvStr(step["NAME"])) { Tag = number };
                if (number == 0)
                    this.treeSteps.Nodes.Add(node);
                else
                    this.treeSteps.Nodes[0].Nodes.Add(node);
            }
            this.treeSteps.ExpandAll();

            ListControl.SetControlData(this.cmbCompany, new SearchCardFormDAL().getAllCompany(), false);
            if (SysEnv.Application.CompanyId == 0)
            {
                if (this.cmbCompany.Items.Count > 0)
                    this.cmbCompany.SelectedIndex = 0;
            }
            else
            {
                this.cmbCompany.Value = SysEnv.Application.CompanyId;
                this.cmbCompany.Enabled = false;
            }
            ListControl.SetControlData(this.cmbCard, dal.getCardType0(), false);
            ListControl.SetControlData(this.cmbLabel, dal.getCardType1(), false);
            this.tbxDesignName.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;

            this.treeSteps.AfterSelect += new TreeViewEventHandler(treeSteps_AfterSelect);
            this.btnPrev.Click += delegate { MoveStep(-1); };
            this.btnNext.Click += delegate { MoveStep(1); };
            this.cmbCard.ValueChanged += new EventHandler(cmbSize_ValueChanged);
            this.cmbLabel.ValueChanged += new EventHandler(cmbSize_ValueChanged);
            this.btnFrontColor.Click += delegate { PickColor(ref frontColor, this.lblFrontColor); };
            this.btnBackColor.Click += delegate { PickColor(ref backColor, this.lblBackColor); };
            this.DataSave += new ActionHandlerHavingResult(CardWizardForm_DataSave);

            if (this.treeSteps.Nodes.Count > 0 && this.treeSteps.Nodes[0].Nodes.Count > 0)
                this.treeSteps.SelectedNode = this.treeSteps.Nodes[0].Nodes[0];
        }

        #endregion

        #region 이벤트

        /// <summary>Shows the page of the step picked in the tree (the root shows the first step).</summary>
        private void treeSteps_AfterSelect(object sender, TreeViewEventArgs e)
        {
            int step = Math.Max(1, (int)e.Node.Tag);
            Panel[] pages = { this.pnlBasic, this.pnlSize, this.pnlSide, this.pnlBack };
            for (int i = 0; i < pages.Length; i++)
                pages[i].Visible = i == step - 1;
            this.btnPrev.Enabled = step > 1;
            this.btnNext.Enabled = step < pages.Length;
        }

        private void MoveStep(int by)
        {
            TreeNode current = this.treeSteps.SelectedNode;
            TreeNodeCollection steps = this.treeSteps.Nodes[0].Nodes;
            int index = current == null || current.Parent == null ? 0 : current.Index + by;
            if (index >= 0 && index < steps.Count)
                this.treeSteps.SelectedNode = steps[index];
        }

        /// <summary>A standard card or label size picked: its width and height (B_CVS_STD_INFO), as in the editor.</summary>
        private void cmbSize_ValueChanged(object sender, EventArgs e)
        {
            Infragistics.Win.UltraWinEditors.UltraComboEditor combo = (Infragistics.Win.UltraWinEditors.UltraComboEditor)sender;
            if (combo.Value == null)
                return;
            DataTable dt = new RegCardFormDAL().GetCVSInfo(Func.ConvInt(combo.Value));
            if (dt.Rows.Count == 0)
                return;
            this.tbxWidth.Text = Func.ConvStr(dt.Rows[0]["CVSSTDWIDTH"]);
            this.tbxHeight.Text = Func.ConvStr(dt.Rows[0]["CVSSTDHEIGHT"]);
        }

        private static void PickColor(ref Color color, Label sample)
        {
            using (ColorDialog dlg = new ColorDialog())
            {
                dlg.Color = color;
                if (dlg.ShowDialog() != DialogResult.OK)
                    return;
                color = dlg.Color;
                sample.BackColor = color;
            }
        }

        #endregion

        #region 부모 폼 상대경로

        public override void Localize(Jalrevio.Localization.ILocalizer localizer)
        {
            base.Localize(localizer);

            this.lblDesignName.Text = localizer.GetLocalizedForm("Card_DesignName");
            this.lblCompany.Text = localizer.GetLocalizedForm("Cmn_CompanyName");
            this.rdoEmployee.Text = localizer.GetLocalizedForm("Card_UseEmployee");
            this.rdoVisitor.Text = localizer.GetLocalizedForm("Card_UseVisitor");
            this.rdoCard.Text = localizer.GetLocalizedForm("Card_SizeCard");
            this.rdoLabel.Text = localizer.GetLocalizedForm("Card_SizeLabel");
            this.rdoUser.Text = localizer.GetLocalizedForm("Card_SizeUser");
            this.rdoSingle.Text = localizer.GetLocalizedForm("Card_SingleSpace");
            this.rdoDouble.Text = localizer.GetLocalizedForm("Card_DualSpace");
            this.btnFrontColor.Text = localizer.GetLocalizedForm("Card_Front");
            this.btnBackColor.Text = localizer.GetLocalizedForm("Card_Back");
            this.btnPrev.Text = localizer.GetLocalizedForm("Cmn_Prev");
            this.btnNext.Text = localizer.GetLocalizedForm("Cmn_Next");
        }

        #endregion

        #region 부모 폼 절대경로

        private bool Refused(string code, Control control)
        {
            StarMessage starMessage = SysVariable.Localizer.GetLocalizedMessage(code);
            starMessage.AddMessagePiece("@@Value", SysVariable.Localizer.GetLocalizedForm(control == this.tbxDesignName ? "Card_DesignName" : "Card_SizeUser"));
            StarMessageBox.Show(starMessage);
            Panel page = (Panel)control.Parent;
            this.treeSteps.SelectedNode = this.treeSteps.Nodes[0].Nodes[Array.IndexOf(new Panel[] { this.pnlBasic, this.pnlSize, this.pnlSide, this.pnlBack }, page)];
            control.Focus();
            return true;
        }

        /// <summary>Finish: the design is saved with the settings of the steps and opened in the card design editor.</summary>
        private ActionResult CardWizardForm_DataSave(ActionArgs e)
        {
            string name = this.tbxDesignName.Text.Trim();
            int width = Func.ConvInt(this.tbxWidth.Text);
            int height = Func.ConvInt(this.tbxHeight.Text);
            RegCardFormDAL dal = new RegCardFormDAL();
            if (name.Length == 0 && Refused("Wrn_Incorrect_Insert", this.tbxDesignName))
                return null;
            if (dal.getDesignName_Insert(name).Length > 0 && Refused("Wrn_Redundancy_Exist", this.tbxDesignName))
                return null;
            if ((width <= 0 || height <= 0) && Refused("Wrn_Incorrect_Insert", this.tbxWidth))
                return null;

            CardDesign_HeaderDM header = new CardDesign_HeaderDM();
            header.Designname = name;
            header.Cmpid = Func.ConvInt(this.cmbCompany.Value);
            header.Usertype = this.rdoEmployee.Checked ? "1" : "2";
            header.Cvsgridlinesize = 0.1f;
            header.Cvsrularsyn = true;
            header.Cvsrularsunit = "0";
            header.Cvstype = this.rdoSingle.Checked ? "1" : "2";
            header.Cvsid = this.rdoCard.Checked ? Func.ConvInt(this.cmbCard.Value) : this.rdoLabel.Checked ? Func.ConvInt(this.cmbLabel.Value) : 0;
            header.Cvswidth = width;
            header.Cvsheight = height;
            header.Cvsworkspace = "1";
            header.Prvfrontimg = Preview(width, height, frontColor);
            header.Prvfrontfilelen = header.Prvfrontimg.Length;
            header.Prvfrontext = ".png";
            if (!this.rdoSingle.Checked)
            {
                header.Prvbackimg = Preview(width, height, backColor);
                header.Prvbackfilelen = header.Prvbackimg.Length;
                header.Prvbackext = ".png";
            }
            header.Description = string.Empty;
            header.Regdate = header.Udtdate = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            List<CardDesign_CvsDM> cvsList = new List<CardDesign_CvsDM> { Canvas(0, frontColor) };
            if (!this.rdoSingle.Checked)
                cvsList.Add(Canvas(1, backColor));

            ActionResult ar = dal.Save(header, new CardDesign_CvsDM(), new CardDesign_DetailDM(), cvsList, new List<CardDesign_DetailDM>());
            if (ar.IsSucceed)
            {
                DataTable design = new DataTable();
                design.Columns.Add("CMPID", typeof(int));
                design.Columns.Add("DESIGNID", typeof(int));
                design.Rows.Add(header.Cmpid, header.Designid);
                BaseForms.MenuExecutionData menuData = new BaseForms.MenuExecutionData("Task_NewRegCardDesign", "Menu_NewRegCardDesign", "Jalrevio.Enterprise.CARDS.RegNewCardForm", BaseForms.FormDisplayType.Default, new object[] { design });
                this.BeginInvoke((MethodInvoker)delegate { Launcher.MainFrame.CreateForm(menuData); });
            }
            return ar;
        }

        /// <summary>One side's canvas row, in the colour text the editor reads back (A.R.G.B).</summary>
        private static CardDesign_CvsDM Canvas(int workspace, Color color)
        {
            CardDesign_CvsDM c = new CardDesign_CvsDM();
            c.Workspacetype = workspace;
            c.Cvscolor = string.Format("{0}.{1}.{2}.{3}", color.A, color.R, color.G, color.B);
            c.Cvsextention = string.Empty;
            return c;
        }

        private static byte[] Preview(int width, int height, Color color)
        {
            using (Bitmap side = new Bitmap(width, height))
            using (Graphics g = Graphics.FromImage(side))
            using (MemoryStream ms = new MemoryStream())
            {
                g.Clear(color);
                side.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
                return ms.ToArray();
            }
        }

        #endregion
    }
}
