namespace Jalrevio.Enterprise.Common.Popup {
    using Jalrevio.Enterprise.BaseForms;
    partial class PopPreset {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PopPreset));
            this.grdPresetList = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.picDelete = new System.Windows.Forms.PictureBox();
            this.picDeleteAll = new System.Windows.Forms.PictureBox();
            this.txtPresetName = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.btnSave = new Infragistics.Win.Misc.UltraButton();
            this.cmbIndex = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.imgDelete = new System.Windows.Forms.ImageList(this.components);
            this.imgDeleteAll = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdPresetList)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDeleteAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPresetName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIndex)).BeginInit();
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
            this._pnlBase.Size = new System.Drawing.Size(358, 741);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 29);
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
            this.tableLayoutPanel1});
            this.tabctrlBase.Size = new System.Drawing.Size(358, 741);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // grdPresetList
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.grdPresetList, 4);
            this.grdPresetList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdPresetList.Location = new System.Drawing.Point(3, 3);
            this.grdPresetList.Name = "grdPresetList";
            this.grdPresetList.Size = new System.Drawing.Size(352, 675);
            this.grdPresetList.TabIndex = 9;
            this.grdPresetList.Text = "ultraGrid1";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            this.tableLayoutPanel1.Controls.Add(this.grdPresetList, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.picDelete, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.picDeleteAll, 3, 2);
            this.tableLayoutPanel1.Controls.Add(this.txtPresetName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.btnSave, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.cmbIndex, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(358, 741);
            this.tableLayoutPanel1.TabIndex = 10;
            // 
            // picDelete
            // 
            this.picDelete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picDelete.Location = new System.Drawing.Point(235, 714);
            this.picDelete.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.picDelete.Name = "picDelete";
            this.picDelete.Size = new System.Drawing.Size(60, 24);
            this.picDelete.TabIndex = 10;
            this.picDelete.TabStop = false;
            // 
            // picDeleteAll
            // 
            this.picDeleteAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picDeleteAll.Location = new System.Drawing.Point(297, 714);
            this.picDeleteAll.Margin = new System.Windows.Forms.Padding(1, 3, 1, 3);
            this.picDeleteAll.Name = "picDeleteAll";
            this.picDeleteAll.Size = new System.Drawing.Size(60, 24);
            this.picDeleteAll.TabIndex = 10;
            this.picDeleteAll.TabStop = false;
            // 
            // txtPresetName
            // 
            this.txtPresetName.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPresetName.Location = new System.Drawing.Point(53, 684);
            this.txtPresetName.Name = "txtPresetName";
            this.txtPresetName.Size = new System.Drawing.Size(178, 23);
            this.txtPresetName.TabIndex = 12;
            // 
            // btnSave
            // 
            this.btnSave.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.SetColumnSpan(this.btnSave, 2);
            this.btnSave.Location = new System.Drawing.Point(237, 684);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(118, 24);
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "ultraButton1";
            // 
            // cmbIndex
            // 
            this.cmbIndex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cmbIndex.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.cmbIndex.Location = new System.Drawing.Point(3, 684);
            this.cmbIndex.Name = "cmbIndex";
            this.cmbIndex.Size = new System.Drawing.Size(44, 23);
            this.cmbIndex.TabIndex = 14;
            // 
            // imgDelete
            // 
            this.imgDelete.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgDelete.ImageStream")));
            this.imgDelete.TransparentColor = System.Drawing.Color.Transparent;
            this.imgDelete.Images.SetKeyName(0, "preset_delete1.png");
            this.imgDelete.Images.SetKeyName(1, "preset_delete2.png");
            this.imgDelete.Images.SetKeyName(2, "preset_delete3.png");
            // 
            // imgDeleteAll
            // 
            this.imgDeleteAll.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgDeleteAll.ImageStream")));
            this.imgDeleteAll.TransparentColor = System.Drawing.Color.Transparent;
            this.imgDeleteAll.Images.SetKeyName(0, "preset_deleteall1.png");
            this.imgDeleteAll.Images.SetKeyName(1, "preset_deleteall2.png");
            this.imgDeleteAll.Images.SetKeyName(2, "preset_deleteall3.png");
            // 
            // PopPreset
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(374, 806);
            this.Name = "PopPreset";
            this.Text = "PopPreset";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            this.tabctrlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdPresetList)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDeleteAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPresetName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIndex)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private Infragistics.Win.UltraWinGrid.UltraGrid grdPresetList;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.PictureBox picDelete;
        private System.Windows.Forms.PictureBox picDeleteAll;
        private System.Windows.Forms.ImageList imgDelete;
        private System.Windows.Forms.ImageList imgDeleteAll;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtPresetName;
        private Infragistics.Win.Misc.UltraButton btnSave;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbIndex;
    }
}
