namespace Jalrevio.Enterprise.BaseForms
{
    partial class BaseChildAuthActionForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Designer generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
            this.SuspendLayout();
            // 
            // _pnlBase
            // 
            this._pnlBase.Location = new System.Drawing.Point(4, 44);
            this._pnlBase.Size = new System.Drawing.Size(784, 525);
            // 
            // _tbrManager
            // 
            this._tbrManager.MenuSettings.ForceSerialization = true;
            this._tbrManager.ToolbarSettings.ForceSerialization = true;
            // 
            // BaseChildAuthActionForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(792, 573);
            this.Name = "BaseChildAuthActionForm";
            ((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
