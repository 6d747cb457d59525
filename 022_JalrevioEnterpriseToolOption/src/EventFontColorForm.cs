/*
 * Shows each alarm event in a grid with a font colour the user can change, and saves the colours
 * as "R,G,B" color attributes on event elements of the client XML file. The constructor first
 * binds an empty five-column table to shape the grid, then FillFontColorGrid loads the rows
 * through the nested EventFontColorDAL, which queries the events and overlays colours already
 * stored in the file. Editing a cell sets IsChanged, and leaving edit mode repaints the event text
 * in its new colour. Apply writes every row back to the file and sets
 * SysVariable.SystemEventDisplayChange; Reload reads everything again.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Jalrevio;
using Jalrevio.Data;
using Jalrevio.Enterprise.Functions;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Functions.Form.DisplayLayout;
using System.Drawing;
using QueryHelper = Jalrevio.Data.QueryHelper;

namespace Jalrevio.Enterprise.Tool.Option
{
    public class EventFontColorForm : BaseSettingForm
    {
        #region Constructor
        /// <summary>
        /// InitializeComponent has to run first, because the tooltip manager is created on its
        /// components container and the handlers attach to the controls it creates.
        /// InitializeForFirst comes last, once the grid exists. The ToolTipDelayTimeChanged
        /// subscription is removed again in Dispose.
        /// </summary>
        public EventFontColorForm()
        {
            InitializeComponent();

            _tooltipMgr = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager( this.components );
            // AutoPopDelay is in milliseconds, so the delay setting is multiplied by 1000; a
            // setting of 5 gives 5000.
            _tooltipMgr.AutoPopDelay = SysEnv.Application.ToolTipDelayTime * 1000;
            SysEnv.Application.ToolTipDelayTimeChanged += new System.EventHandler( this.Application_ToolTipDelayTimeChanged );

            this.grdEventFontColor.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler( this.grdEventFontColor_CellChange );
            this.grdEventFontColor.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler( this.grdEventFontColor_AfterCellUpdate );
            this.grdEventFontColor.AfterExitEditMode += new System.EventHandler( this.grdEventFontColor_AfterExitEditMode );            
            this.btnReload.Click += new System.EventHandler( this.btnReload_Click );
            this.grdEventFontColor.KeyDown += new KeyEventHandler( this.grid_KeyDown );

            InitializeForFirst();
        }

        #endregion

        // Delete Event Setting
        private void grid_KeyDown( object sender, KeyEventArgs e )
        {
            // Delete is marked handled whenever no cell is active or the active cell is not being
            // edited, so the key reaches the grid only while a cell is in edit mode; other keys
            // pass through.
            UltraGrid grid = sender as UltraGrid;

            // 편집모드가 아니면 Delete로 셀의 값을 지울수 없다.
            if ((grid.ActiveCell == null) || (grid.ActiveCell.IsInEditMode == false))
            {
                if (e.KeyCode == System.Windows.Forms.Keys.Delete)
                {
                    e.Handled = true;
                }
            }
        }

        #region Localize

        public override void Localize( Localization.ILocalizer localizer )
        {
            // [V2.03.00][2014.02.04] Start
            base.Localize( localizer );
            Jalrevio.Functions.Form.Localize.LocalizeGrid( localizer, this.grdEventFontColor );
            this.ttlTitle.Text = localizer.GetLocalizedForm( "Option_SetEventFontColor" );
            this.btnReload.Text = SysVariable.Localizer.GetLocalizedForm( "Cmn_Reload" );

            #region Set Tooltip

            this._tooltipMgr.SetUltraToolTip( this.btnReload, ControlData.GetLocalizedToolTipInfo( "Ctrl_Option_btnReload" ) );
            this._tooltipMgr.SetUltraToolTip( this.grdEventFontColor, ControlData.GetLocalizedToolTipInfo( "Ctrl_Option_gridEventFontColor" ) );

            #endregion
        }
        // [V2.03.00][2014.02.04] End
        #endregion

        #region Set Font Color Grid

        /// <summary>
        /// Set Font Color Grid
        /// </summary>
        private void InitializeForFirst()
        {
            InitAlarmColorGrid();
            FillFontColorGrid();
        }

        /// <summary>
        /// Binds an empty table whose column names, types and order match the table
        /// FillFontColorGrid builds later (the four query columns, then COLOR), so the layout below
        /// can address columns by index.
        /// </summary>
        private void InitAlarmColorGrid()
        {
            UltraGrid grid = this.grdEventFontColor;

            DataTable dtSource = new DataTable();
            dtSource.Columns.Add("ID", typeof(string));
            dtSource.Columns.Add("TEXT", typeof(string));
            dtSource.Columns.Add("RGBCOLOR", typeof(string));
            dtSource.Columns.Add("CODE", typeof(string));
            dtSource.Columns.Add("COLOR", typeof(Color));

            grid.DataSource = dtSource;

            // set gridheader
            UltraGridBand band = grid.DisplayLayout.Bands[0];
            // One localization key per column, in the table's column order: ID, TEXT, RGBCOLOR,
            // CODE, COLOR.
            band.Tag = new string[] { "Cmn_HiddenObject", "Cmn_Event", "Cmn_HiddenObject", "Cmn_HiddenObject", "Cmn_FontColor" };
            // The index-based calls rely on that order: columns 0, 2 and 3 are hidden, column 1
            // shows the event text, and column 4 (COLOR) is made editable.
            GridControl.HideColumns(grid, 0, 0, 2, 3);
            GridControl.InitCols(grid, 0, 1, 230, HAlign.Left, HAlign.Center);
            GridControl.SetLayout(grid);
            GridControl.SetColumnEditable(true, grid, 0, 4);
            // Column index 4 gets the colour-picker style.
            grid.DisplayLayout.Bands[0].Columns[4].Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Color;
            // A click selects the row, but row selection is switched off and the row, selected-row
            // and row-selector backgrounds are transparent, so rows get no highlight colour of
            // their own.
            grid.DisplayLayout.Bands[0].Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            grid.DisplayLayout.Bands[0].Override.RowAppearance.BackColor = Color.Transparent;
            grid.DisplayLayout.Override.RowSelectorStyle = Infragistics.Win.HeaderStyle.Standard;
            grid.DisplayLayout.Override.SelectedRowAppearance.BackColor = Color.Transparent;
            grid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.None;
            grid.DisplayLayout.Override.RowSelectorAppearance.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Builds the rows from GetAllColorData, where RGBCOLOR holds either the stored "R,G,B"
        /// text or the default "0,0,0", turns that text into a Color in a new COLOR column and
        /// binds the table. It runs at start-up and again on Reload, reading from the query and the
        /// client file each time.
        /// </summary>
        private void FillFontColorGrid()
        {
            DataTable dtSource = new EventFontColorDAL().GetAllColorData();            

            dtSource.Columns.Add("COLOR", typeof(Color));

             string[] strRGB;
            byte r;
            byte g;
            byte b;
            foreach (DataRow drColor in dtSource.Rows)
            {
                // Example: "255,128,0" splits into three parts, giving r = 255, g = 128, b = 0, an
                // opaque orange. A part that is not a number from 0 to 255 makes Convert.ToByte
                // throw, and text with fewer than three parts makes the indexing throw, so the
                // stored value has to keep this form.
                string strRGBColor = drColor["RGBCOLOR"].ToString();
                strRGB = strRGBColor.Split(',');
                r = Convert.ToByte(strRGB[0]);
                g = Convert.ToByte(strRGB[1]);
                b = Convert.ToByte(strRGB[2]);
                drColor["COLOR"] = Color.FromArgb(255, Color.FromArgb(r, g, b));
            }            

            Jalrevio.Functions.Form.Data.GridControl.SetControlData(this.grdEventFontColor, dtSource);

            foreach (UltraGridRow row in this.grdEventFontColor.Rows)
            {
                // CODE is the first letter of the event code, taken by the query's SUBSTRING. "E"
                // gets the evt_normal.png icon and any other letter gets evt_alarm_noack.png.
                if (row.Cells["CODE"].Value.ToString() == "E")
                {
                    row.Cells["TEXT"].Appearance.Image = SysResource.GetBitmapByName("evt_normal.png");
                }
                else
                {
                    row.Cells["TEXT"].Appearance.Image = SysResource.GetBitmapByName("evt_alarm_noack.png");
                }

                // Each event name is drawn in its own stored colour, so the grid previews the
                // setting.
                row.Cells["TEXT"].Appearance.ForeColor = (Color)row.Cells["COLOR"].Value;

                // 이벤트 폰트컬러에서 ASMO는 빼달라는 요청이 있음
                if (row.Cells["ID"].Value.ToString() == "ASMO")
                {
                    row.Hidden = true;
                }
            }
        }

        #endregion

        public override void Apply()
        {
            XmlFileManager xmlFile = new XmlFileManager();
            XmlFileManager.StarXmlElement xElement;

            Color color;
            string strColor;


            foreach (UltraGridRow row in this.grdEventFontColor.Rows)
            {
                // Each row's ID selects the matching <event id="..."> element in the client file.
                // A row without a matching element gets a new one with the settings of an event
                // without one (not monitored, no alarm, no popup), so its colour is kept too.
                xElement = xmlFile.GetElement( SysConstant.Path.ClientFile, "event", "id", row.Cells["ID"].Value.ToString() );
                if (xElement == null)
                {
                    XmlFileManager.StarXmlAttributeList attList = new XmlFileManager.StarXmlAttributeList();
                    attList.Add("id", row.Cells["ID"].Value.ToString());
                    attList.Add("mon", "0");
                    attList.Add("alm", "0");
                    attList.Add("almfile", string.Empty);
                    attList.Add("popup", "0");
                    xElement = new XmlFileManager.StarXmlElement("event", attList);
                }

                color = (Color)row.Cells["COLOR"].Value;
                // Only red, green and blue are saved, as decimal numbers joined by commas, the
                // same form FillFontColorGrid parses. For example, Color(255, 128, 0) is stored as
                // "255,128,0".
                strColor = color.R + "," + color.G + "," + color.B;

                xElement.AttributeList["color"] = strColor;

                xmlFile.SetElement( SysConstant.Path.ClientFile, "events", xElement );
            }


            SysVariable.SystemEventDisplayChange = true;
        }

        #region Event Handler

        #region Tooltip delay changed

        /// <summary>
        /// Keeps the tooltip popup time in step with the application setting, again multiplied by
        /// 1000 into milliseconds.
        /// </summary>
        private void Application_ToolTipDelayTimeChanged(object sender, System.EventArgs e)
        {
            this._tooltipMgr.AutoPopDelay = SysVariable.ToolTipDelayTime * 1000;
        }

        #endregion

        #region  Button Click

        /// <summary>
        /// When a cell leaves edit mode, the active row's COLOR value is copied to its TEXT cell,
        /// so the preview shows the new choice before Apply.
        /// </summary>
        private void grdEventFontColor_AfterExitEditMode(object sender, System.EventArgs e)
        {
            this.grdEventFontColor.ActiveRow.Cells["TEXT"].Appearance.ForeColor = (Color)this.grdEventFontColor.ActiveRow.Cells["COLOR"].Value;
        }

        private void btnReload_Click(object sender, System.EventArgs e)
        {
            FillFontColorGrid();
        }

        /// <summary>
        /// Any cell change marks the page as changed through the inherited IsChanged property.
        /// </summary>
        private void grdEventFontColor_CellChange(object sender, CellEventArgs e)
        {                        
            IsChanged = true;
        }   

        private void grdEventFontColor_AfterCellUpdate(object sender, CellEventArgs e)
        {
        }

        #endregion

        #endregion        

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraButton btnReload;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdEventFontColor;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private Jalrevio.Forms.StarControls.Titler ttlTitle;

        protected override void Dispose( bool disposing )
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Removes the handler from the application-wide event, which would otherwise keep a
            // reference to this form and call into it after disposal. A new delegate removes the
            // earlier one, because delegates to the same method on the same instance are equal.
            SysEnv.Application.ToolTipDelayTimeChanged -= new System.EventHandler( this.Application_ToolTipDelayTimeChanged );
            base.Dispose( disposing );
        }

        private void InitializeComponent()
        {
            this.btnReload = new Infragistics.Win.Misc.UltraButton();
            this.grdEventFontColor = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.ttlTitle = new Jalrevio.Forms.StarControls.Titler();
            ((System.ComponentModel.ISupportInitialize)(this.grdEventFontColor)).BeginInit();
            this.tableLayoutPanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnReload
            // 
            this.btnReload.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnReload.Location = new System.Drawing.Point(436, 495);
            this.btnReload.Name = "btnReload";
            this.btnReload.Size = new System.Drawing.Size(94, 24);
            this.btnReload.TabIndex = 10;
            this.btnReload.Text = "Reload";
            // 
            // grdEventFontColor
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.grdEventFontColor, 3);
            this.grdEventFontColor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdEventFontColor.Location = new System.Drawing.Point(3, 31);
            this.grdEventFontColor.Name = "grdEventFontColor";
            this.grdEventFontColor.Size = new System.Drawing.Size(537, 458);
            this.grdEventFontColor.TabIndex = 14;
            this.grdEventFontColor.Text = "ultraGrid1";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel2.Controls.Add(this.ttlTitle, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnReload, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.grdEventFontColor, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(543, 522);
            this.tableLayoutPanel2.TabIndex = 102;
            // 
            // ttlTitle
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.ttlTitle, 3);
            this.ttlTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ttlTitle.Location = new System.Drawing.Point(3, 0);
            this.ttlTitle.Name = "ttlTitle";
            this.ttlTitle.Size = new System.Drawing.Size(537, 28);
            this.ttlTitle.TabIndex = 100;
            this.ttlTitle.Text = "ttlTitle";
            // 
            // EventFontColorForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.tableLayoutPanel2);
            this.Name = "EventFontColorForm";
            this.Size = new System.Drawing.Size(543, 522);
            ((System.ComponentModel.ISupportInitialize)(this.grdEventFontColor)).EndInit();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

    #region DAL

    /// <summary>
    /// Reads the alarm events from the database and combines them with the colours kept in the
    /// client XML file. Each public method runs its own query through SysVariable.QueryHelper.
    /// </summary>
    private class EventFontColorDAL
    {
        XmlFileManager _xmlFileManager = new XmlFileManager();
        /// <summary>
        /// save event font color of DataSet
        /// </summary>
        /// <param name="ds">setting information of event font color</param>
        public void ApplyOption(DataSet ds)
        {
            QueryHelper.OleDbParamList parameters = new QueryHelper.OleDbParamList();
            OleDbConnection conn = new OleDbConnection(SysEnv.Database.ConnectString);
            conn.Open();

            // The connection is opened before the try block, and the finally block closes it after
            // the rows have run, whether or not an update fails.
            try
            {
                foreach (DataTable dt in ds.Tables)
                {
                    foreach (DataRow dr in dt.Rows)
                    {
                        parameters.Clear();
                        // OleDb binds ? placeholders by position, not by name, so the colour must
                        // be added before the event ID to match SET ARMFONTCOLOR = ? WHERE ARMID =
                        // ?.
                        parameters.Add(new OleDbParameter("p_EventFontColor", OleDbType.Integer)).Value = dr["EVTFONTCOLOR"];
                        parameters.Add(new OleDbParameter("p_EventID", OleDbType.VarChar)).Value = dr["EVTID"];

                        SysVariable.QueryHelper.ExecuteNonQuery(conn, _updEventFontColor, parameters);
                    }
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Query all of the value
        /// </summary>
        /// <returns>result of search</returns>
        public DataTable SelectAll()
        {
            // {0} sits where the query reads the column aliased TEXT, so the default language type
            // decides which column supplies the text.
            string strSql = string.Format(_selGetAllRows, SysVariable.Localizer.DefaultLanguageType);

            DataTable dt = new DataTable();
            dt = SysVariable.QueryHelper.FillDataTable(strSql);

            return dt;
        }

        /// <summary>
        /// Search Event Data of event table
        /// </summary>
        /// <returns>result of search</returns>
        private DataTable GetAlarmEventData()
        {
            return SysVariable.QueryHelper.FillDataTable(string.Format(_selAlarmEvents, SysEnv.Application.LanguageType.ToString()));
        }

        /// <summary>
        /// Starts from the event rows, where every RGBCOLOR is "0,0,0". For each row, RGBCOLOR
        /// (column 2) is replaced with the color attribute of the event element whose id equals the
        /// row's ID (column 0). An event with no element in the file keeps "0,0,0" and is shown in
        /// black.
        /// </summary>
        public DataTable GetAllColorData()
        {
            DataTable dtResult = GetAlarmEventData();
            
            XmlFileManager.StarXmlElement xElement;
            foreach (DataRow dr in dtResult.Rows)
            {
                xElement = _xmlFileManager.GetElement( SysConstant.Path.ClientFile, "event", "id", dr[0].ToString() );

                if( xElement != null )
                {
                    dr[2] = xElement.AttributeList["color"];
                }
            }
            return dtResult;
        }

        #region Query Strings

        private static readonly string _updEventFontColor = @"
            UPDATE T_EVT_ALARMSTATUS
            SET    ARMFONTCOLOR = ?
            WHERE ARMID = ?
            ";

        private static readonly string _selGetAllRows = @"
            SELECT CODED VALUE, {0} TEXT
            FROM   C_SYS_COMMON_D CMN
            WHERE  CODEM = 'ARM'
            ";

        /// <summary>
        /// Returns ID, the localized TEXT, a constant '0,0,0' as the default colour, and the first
        /// character of the code as CODE, in that order, which the grid's column layout depends on.
        /// Rows are limited to one code group, leave out the listed codes and come back in SORT
        /// order.
        /// </summary>
        private readonly string _selAlarmEvents = @"
            SELECT CODE AS ID,
                   {0} TEXT,
                   '0,0,0' AS RGBCOLOR,
                   SUBSTRING(CODE, 1, 1) AS CODE
            FROM   C_SYS_COMMON_D
            WHERE  CODEM = 'ARM' AND CODED = 'OPT'
            -- [V2.03.00][2013.09.12] MAC1000/MAC2000 추가 -- 지문취득시간 초과 이벤트 제외 START
            -- [V2.03.00][2013.09.17] MAC1000/MAC2000 추가 -- 지문Identification,Verification 목록에서 제외 START
            -- AND CODE NOT IN ('AFTE')
            AND CODE NOT IN ('AFTE','AFVE','AFIE')
            -- [V2.03.00][2013.09.17] MAC1000/MAC2000 추가 -- 지문Identification,Verification 목록에서 제외 END
            -- [V2.03.00][2013.09.12] MAC1000/MAC2000 추가 -- 지문취득시간 초과 이벤트 제외 END
            ORDER  BY SORT
            ";

        #endregion
    }

    #endregion
    }
}
