using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;

using Jalrevio.Localization;
using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Forms;
using Jalrevio.Forms.StarControls;
using Jalrevio.Functions.Form.Data;

using Jalrevio.Enterprise.Functions;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Enterprise.Functions.Data;

namespace Jalrevio.Enterprise.Tool.Option.Language
{
    public class ConvertLanguage
        : BaseSettingForm
    {
        private System.ComponentModel.IContainer components;
        private UltraComboEditor cmbLanguage;
        private Label lblLanguage;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.cmbLanguage = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.lblLanguage = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLanguage)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbLanguage
            // 
            this.cmbLanguage.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmbLanguage.AutoSize = false;
            this.cmbLanguage.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.cmbLanguage.Location = new System.Drawing.Point(132, 8);
            this.cmbLanguage.Name = "cmbLanguage";
            this.cmbLanguage.Size = new System.Drawing.Size(320, 24);
            this.cmbLanguage.TabIndex = 4;
            // 
            // lblLanguage
            // 
            this.lblLanguage.Location = new System.Drawing.Point(8, 8);
            this.lblLanguage.Name = "lblLanguage";
            this.lblLanguage.Size = new System.Drawing.Size(120, 24);
            this.lblLanguage.TabIndex = 5;
            this.lblLanguage.Text = "lblLanguage";
            this.lblLanguage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ConvertLanguage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lblLanguage);
            this.Controls.Add(this.cmbLanguage);
            this.Name = "ConvertLanguage";
            this.Size = new System.Drawing.Size(456, 276);
            ((System.ComponentModel.ISupportInitialize)(this.cmbLanguage)).EndInit();
            this.ResumeLayout(false);

        }

        #region 초기화

        public ConvertLanguage()
        {
            // 폼 컴포넌트를 초기화합니다.
            InitializeComponent();

            // 콤보박스에 언어 리스트를 설정합니다.
            this.InitLanguageListCombo();

            // 이벤트를 초기화합니다.
            this.cmbLanguage.ValueChanged += new EventHandler(cmbLanguage_ValueChanged);
        }

        private void InitLanguageListCombo()
        {
            cmbLanguage.Items.Clear();

            // 언어 리스트를 데이터베이스로 부터 가져옵니다.
            ConvertLanguageDal dal = new ConvertLanguageDal();
            DataTable languageData = dal.GetLanguageList();

            cmbLanguage.BeginUpdate();

            this.cmbLanguage.Items.AddRange(
                new Infragistics.Win.ValueListItem[] {
                    new Infragistics.Win.ValueListItem(LanguageType.KOR_LANG, languageData.Rows[0][1].ToString()),
                    new Infragistics.Win.ValueListItem(LanguageType.ENG_LANG, languageData.Rows[1][1].ToString()),
                    new Infragistics.Win.ValueListItem(LanguageType.USER_LANG1,languageData.Rows[2][1].ToString()),
                    new Infragistics.Win.ValueListItem(LanguageType.USER_LANG2 ,languageData.Rows[3][1].ToString()),
                    new Infragistics.Win.ValueListItem(LanguageType.USER_LANG3 ,languageData.Rows[4][1].ToString()),
                    new Infragistics.Win.ValueListItem(LanguageType.USER_LANG4 ,languageData.Rows[5][1].ToString()),
                    new Infragistics.Win.ValueListItem(LanguageType.USER_LANG5 ,languageData.Rows[6][1].ToString()),
                    new Infragistics.Win.ValueListItem(LanguageType.USER_LANG6 ,languageData.Rows[7][1].ToString()),
                    new Infragistics.Win.ValueListItem(LanguageType.USER_LANG7 ,languageData.Rows[8][1].ToString()),
                    new Infragistics.Win.ValueListItem(LanguageType.USER_LANG8 ,languageData.Rows[9][1].ToString()),
                    new Infragistics.Win.ValueListItem(LanguageType.USER_LANG9 ,languageData.Rows[10][1].ToString()),
                    new Infragistics.Win.ValueListItem(LanguageType.USER_LANG10 ,languageData.Rows[11][1].ToString())
                }
            );

            cmbLanguage.EndUpdate();
        }

        #endregion

        #region 데이터베이스

        private sealed class ConvertLanguageDal
        {
            /// <summary>
            /// 언어리스트를 가져오는 쿼리
            /// </summary>
            private const string _selLangName =
@"
SELECT CODE, {0} 
FROM C_SYS_COMMON_D 
WHERE CODEM='LNG' 
ORDER BY SORT
";

            /// <summary>
            /// 언어리스트를 가져옵니다.
            /// </summary>
            /// <returns>언어리스트 테이블</returns>
            public DataTable GetLanguageList()
            {
                return SysVariable.QueryHelper.FillDataTable(string.Format(_selLangName, SysEnv.Application.LanguageType.ToString()));
            }
        }

        #endregion

        #region 지역화
        public override void Localize(ILocalizer localizer)
        {
            this.lblLanguage.Text = SysVariable.Localizer.GetLocalizedForm("Cmn_SelLanguage");

            // 재로그인시 바뀐 언어가 바로 적용되도록 콤보박스를 재설정해주어야 함
            InitLanguageListCombo();

            base.Localize(localizer);
        }
        #endregion

        #region 설정

        public override void Apply()
        {
            // 텍스트에 바뀐 언어 적용
            SysEnv.Application.LanguageType = (LanguageType)cmbLanguage.Value;

            // 설정 파일에 선택한 언어를 저장합니다.
            XmlFileManager manager = new XmlFileManager();
            manager.SetAttribute(
               SysConstant.Path.ConfigFile, "application", "language", SysEnv.Application.LanguageType.ToString());
        }
        #endregion

        #region 이벤트 처리

        private void cmbLanguage_ValueChanged(object sender, EventArgs e)
        {
            if ((LanguageType)cmbLanguage.Value == SysEnv.Application.LanguageType)
            {
                IsChanged = false;
            }
            else
            {
                IsChanged = true;
            }
        }
        #endregion
    }
}
