namespace Jalrevio.Enterprise.ViewPro.Setting
{
    partial class SetCameraMappingForm
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblCamera;
        private Infragistics.Win.UltraWinGrid.UltraGrid gridCamera;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 폼 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            this.lblCamera = new System.Windows.Forms.Label();
            this.gridCamera = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this._pnlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).BeginInit();
            this.tabctrlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCamera)).BeginInit();
            this.SuspendLayout();
            // 
            // _tbrManager
            //
            this._tbrManager.MenuSettings.ForceSerialization = true;
            this._tbrManager.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            // 
            // _pnlBase
            // 
            this._pnlBase.Controls.Add(this.gridCamera);
            this._pnlBase.Controls.Add(this.lblCamera);
            this._pnlBase.Location = new System.Drawing.Point(0, 0);
            this._pnlBase.Size = new System.Drawing.Size(566, 400);
            // 
            // tabctrlBase
            // 
            this.tabctrlBase.Location = new System.Drawing.Point(4, 49);
            this.tabctrlBase.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.gridCamera,
            this.lblCamera});
            this.tabctrlBase.Size = new System.Drawing.Size(566, 400);
            this.tabctrlBase.TabPageMargins.ForceSerialization = true;
            // 
            // lblCamera
            // 
            this.lblCamera.BackColor = System.Drawing.Color.Transparent;
            this.lblCamera.Location = new System.Drawing.Point(8, 8);
            this.lblCamera.Name = "lblCamera";
            this.lblCamera.Size = new System.Drawing.Size(120, 24);
            this.lblCamera.TabIndex = 0;
            this.lblCamera.Text = "카메라";
            this.lblCamera.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gridCamera
            // 
            this.gridCamera.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCamera.Location = new System.Drawing.Point(136, 8);
            this.gridCamera.Name = "gridCamera";
            this.gridCamera.Size = new System.Drawing.Size(422, 384);
            this.gridCamera.TabIndex = 1;
            // 
            // SetCameraMappingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(574, 453);
            this.MinimumSize = new System.Drawing.Size(480, 400);
            this.Name = "SetCameraMappingForm";
            this.Text = "frmCameraMapping";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this._pnlBase.ResumeLayout(false);
            this.tabctrlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabctrlBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCamera)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
