/*
 * Lets the operator pick which alarm events are shown in map monitoring, with the choice saved in
 * the client settings file. Alarm rows from EventMonitoringDAL fill a checkbox list whose item
 * keys are the row IDs. The items whose keys match the id attributes of the children of the "map"
 * element are then checked. Reload re-reads that saved state, the two select buttons set every
 * check at once, and Apply rewrites the "map" element from the checked items. IsChanged from the
 * base page is set only for check changes after construction.
 */
using System;
using System.Data;
using System.Windows.Forms;

using Jalrevio.Data;
using Infragistics.Win.UltraWinListView;

namespace Jalrevio.Enterprise.Tool.Option
{
public class EventMapMonitoringUseForm : BaseSettingForm
{
    #region components

    private Infragistics.Win.UltraWinListView.UltraListView lvMapMornitoringAlarm;
    private Infragistics.Win.Misc.UltraButton btnReload;
    private Infragistics.Win.Misc.UltraButton btnSelectRemove;
    private Infragistics.Win.Misc.UltraButton btnSelectAll;
    private Infragistics.Win.Misc.UltraLabel ultraLabel1;
    private System.ComponentModel.IContainer components;

    /// <summary>
    /// Disposes the designer container only when disposing is true, then lets the base class
    /// dispose the controls.
    /// </summary>
    protected override void Dispose(bool disposing) {
		if (disposing)
		{
			if ( components != null )
			{
				components.Dispose();
			}
		}
		base.Dispose(disposing);
	}

    #region Designer

    private void InitializeComponent() 
    {
        this.lvMapMornitoringAlarm = new Infragistics.Win.UltraWinListView.UltraListView();
        this.btnReload = new Infragistics.Win.Misc.UltraButton();
        this.btnSelectRemove = new Infragistics.Win.Misc.UltraButton();
        this.btnSelectAll = new Infragistics.Win.Misc.UltraButton();
        this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
        ((System.ComponentModel.ISupportInitialize)(this.lvMapMornitoringAlarm)).BeginInit();
        this.SuspendLayout();
        // 
        // lvMapMornitoringAlarm
        // 
        this.lvMapMornitoringAlarm.Location = new System.Drawing.Point(4, 24);
        this.lvMapMornitoringAlarm.Name = "lvMapMornitoringAlarm";
        this.lvMapMornitoringAlarm.Size = new System.Drawing.Size(352, 376);
        this.lvMapMornitoringAlarm.TabIndex = 11;
        this.lvMapMornitoringAlarm.Text = "ultraListView1";
        this.lvMapMornitoringAlarm.ViewSettingsList.ImageSize = new System.Drawing.Size(0, 0);
        // 
        // btnReload
        // 
        this.btnReload.Location = new System.Drawing.Point(88, 406);
        this.btnReload.Name = "btnReload";
        this.btnReload.Size = new System.Drawing.Size(84, 31);
        this.btnReload.TabIndex = 10;
        this.btnReload.Text = "Reload";
        // 
        // btnSelectRemove
        // 
        this.btnSelectRemove.Location = new System.Drawing.Point(272, 406);
        this.btnSelectRemove.Name = "btnSelectRemove";
        this.btnSelectRemove.Size = new System.Drawing.Size(84, 31);
        this.btnSelectRemove.TabIndex = 9;
        this.btnSelectRemove.Text = "전체해제";
        // 
        // btnSelectAll
        // 
        this.btnSelectAll.Location = new System.Drawing.Point(180, 406);
        this.btnSelectAll.Name = "btnSelectAll";
        this.btnSelectAll.Size = new System.Drawing.Size(84, 31);
        this.btnSelectAll.TabIndex = 8;
        this.btnSelectAll.Text = "전체선택";
        // 
        // ultraLabel1
        // 
        this.ultraLabel1.Location = new System.Drawing.Point(4, 8);
        this.ultraLabel1.Name = "ultraLabel1";
        this.ultraLabel1.Size = new System.Drawing.Size(352, 13);
        this.ultraLabel1.TabIndex = 7;
        this.ultraLabel1.Text = "이벤트 현황 - 멥 모니터링 보여주기 선택";
        // 
        // EventMapMonitoringUseForm
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.Controls.Add(this.lvMapMornitoringAlarm);
        this.Controls.Add(this.btnReload);
        this.Controls.Add(this.btnSelectRemove);
        this.Controls.Add(this.btnSelectAll);
        this.Controls.Add(this.ultraLabel1);
        this.Name = "EventMapMonitoringUseForm";
        this.Size = new System.Drawing.Size(500, 483);
        ((System.ComponentModel.ISupportInitialize)(this.lvMapMornitoringAlarm)).EndInit();
        this.ResumeLayout(false);

    }
    #endregion 'Designer

    private static XmlFileManager _XmlManager = new XmlFileManager();

	/// <summary>
	/// CheckMonitoringAlarm and Apply both use these three names, so the file layout they read and
	/// write stays the same: a "map" parent, one "alram" child per checked item, and the item key
	/// in its "id" attribute.
	/// </summary>
	private string m_Map = "map";
    private string m_Alarm = "alram";
	private string m_Id    = "id";
	#endregion

        public EventMapMonitoringUseForm()
        {
            InitializeComponent();

            this.btnReload.Click += new System.EventHandler(this.btnReload_Click);
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            this.btnSelectRemove.Click += new System.EventHandler(this.btnSelectRemove_Click);
            // Runs before the check handler is attached, so the first load does not mark the
            // page as changed.
            InitializeForFirst();
            this.lvMapMornitoringAlarm.ItemCheckStateChanged +=new Infragistics.Win.UltraWinListView.ItemCheckStateChangedEventHandler( this.lvMornitoringAlarm_ItemCheckStateChanged );
        }

        private void InitializeForFirst() {
            
            InitialzeAlarmMonitoringList();
            FillListAlarmMonitoring();
            this.lvMapMornitoringAlarm.Focus();
        }

        /// <summary>
        /// Turns the list into a single-column checkbox list. Clearing SubItemColumns leaves only
        /// the main column, and setting its width to the list width lets the alarm text span the
        /// control.
        /// </summary>
        private void InitialzeAlarmMonitoringList() {
            lvMapMornitoringAlarm.ItemSettings.HideSelection = false;
            lvMapMornitoringAlarm.ItemSettings.HotTracking = true;
            lvMapMornitoringAlarm.ItemSettings.SelectionType = SelectionType.Single;
            lvMapMornitoringAlarm.View = UltraListViewStyle.List;
			lvMapMornitoringAlarm.ViewSettingsList.CheckBoxStyle = CheckBoxStyle.CheckBox;
			lvMapMornitoringAlarm.ViewSettingsList.MultiColumn = false;

            lvMapMornitoringAlarm.SubItemColumns.Clear();
            lvMapMornitoringAlarm.MainColumn.Text = "Alarm Event";
            lvMapMornitoringAlarm.MainColumn.Width = lvMapMornitoringAlarm.Width;
            lvMapMornitoringAlarm.MainColumn.HeaderAppearance.TextHAlign = Infragistics.Win.HAlign.Center;
        }

        private void FillListAlarmMonitoring() {
            DataTable dt = new EventMonitoringDAL().selectMonitoringAlarm();
            // Clearing first means a second call does not add the rows twice.
            this.lvMapMornitoringAlarm.Items.Clear();
            for(int i = 0; dt.Rows.Count > i; i++) 
            {
                // The ID column becomes the item key, which is the id that is saved and matched. The
                // TEXT column is what the operator sees.
                this.lvMapMornitoringAlarm.Items.Add(dt.Rows[i]["ID"].ToString(),dt.Rows[i]["TEXT"].ToString());
            }
            // Runs after the items are added, because it can only check items that already exist.
            CheckMonitoringAlarm();
        }

        private void CheckMonitoringAlarm() {
			int index = 0;
			// Reads the saved ids fresh from the file on each call, so Reload shows what is on
			// disk rather than what is on screen.
			XmlFileManager.StarXmlElementList _elementList = new XmlFileManager().GetChildElementList(SysConstant.Path.ClientFile, m_Map);
			// Every item is unchecked first, so unsaved checks are discarded. If there is no saved
			// list (null) or it is empty, every item stays unchecked.
			foreach(UltraListViewItem vItem in this.lvMapMornitoringAlarm.Items)
			{
				vItem.CheckState = CheckState.Unchecked;
			}

            if (null == _elementList)
            {
                return;
            }

            // Example: saved ids "3" and "7" with list keys "1", "3" and "5" check only "3". The
            // saved "7" matches no item and is ignored.
            if (_elementList.Count > 0)
			{
				foreach(UltraListViewItem vItem in this.lvMapMornitoringAlarm.Items)
				{
                    // Each item is compared with every saved id, so the saved order does not
                    // matter and ids missing from the list are skipped.
                    for (index = 0; index < _elementList.Count; index++)
					{
						if (vItem.Key.ToString() == _elementList[index].AttributeList[m_Id])
						{
							vItem.CheckState = CheckState.Checked;
							break;
						}
					}
				}
            }
           
		}

        private void btnReload_Click(object sender, System.EventArgs e)
        {
           // Only the check marks are reset from the file. The database is not queried again, so
           // the items stay the same.
           CheckMonitoringAlarm(); 
        }

        private void btnSelectAll_Click(object sender, System.EventArgs e)
        {
            foreach(UltraListViewItem vItem in this.lvMapMornitoringAlarm.Items)
            {
                vItem.CheckState = CheckState.Checked;
            }
        }

        private void btnSelectRemove_Click(object sender, System.EventArgs e)
        {
            foreach(UltraListViewItem vItem in this.lvMapMornitoringAlarm.Items)
            {
                vItem.CheckState = CheckState.Unchecked;
            }
        }

        /// <summary>
        /// The old "map" element is removed before the new one is written, so ids that were
        /// unchecked do not survive. Example: with "1" and "3" checked, two "alram" elements
        /// carrying id "1" and id "3" are saved. With nothing checked, SetElement gets an empty
        /// list.
        /// </summary>
        public override void Apply()
		{
	
			new XmlFileManager().RemoveElement(SysConstant.Path.ClientFile, m_Map);

			XmlFileManager.StarXmlElementList _elementList = new XmlFileManager.StarXmlElementList();

			foreach(UltraListViewItem vItem in this.lvMapMornitoringAlarm.CheckedItems)
			{
				XmlFileManager.StarXmlAttributeList _attributeList = new XmlFileManager.StarXmlAttributeList();

				_attributeList.Add(m_Id, vItem.Key.ToString());
				
				XmlFileManager.StarXmlElement _element = new XmlFileManager.StarXmlElement(m_Alarm, _attributeList);
				_elementList.Add(_element);
			}

			new XmlFileManager().SetElement(SysConstant.Path.ClientFile, m_Map,_elementList);
		}

        private void lvMornitoringAlarm_ItemCheckStateChanged(object sender, Infragistics.Win.UltraWinListView.ItemCheckStateChangedEventArgs e)
        {
            // Any check change after the initial fill marks the page as changed, including changes
            // from Reload and the select-all and clear-all buttons.
            base.IsChanged = true;
        }


}
}
