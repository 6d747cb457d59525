/*
 * Maintains notification receivers and the events each one is notified about. A combo lists the
 * stored receivers. Picking one fills the name, e-mail, phone and description boxes and reloads a
 * grid of events with mail, SMS, record and snapshot flags. Save sends the fields and every
 * flagged event row to the DAL, then selects the saved receiver again, and delete asks for
 * confirmation first. All steps share _receiverId, where 0 means a new receiver; combo selection
 * or a successful first save sets it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Data;
using Jalrevio.Enterprise;
using Jalrevio.Enterprise.Action;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Functions.Control;
using Jalrevio.Forms;
using Jalrevio.Forms.StarControls;
using Jalrevio.Functions.Form;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.Tool.Notification
{
	public sealed class SetNotificationReceiveForm : BaseChildAuthActionExplorableForm
	{
		/// <summary>
		/// Id of the receiver being edited, or 0 when none is selected. FillRcvrToEvtGrid passes it
		/// to GetReceiveSetting, and Save and Delete send it to the DAL.
		/// </summary>
		private int _receiverId;
		private string _receiverName;

		private System.ComponentModel.IContainer components;
		private UltraGrid gridRcvrToEvt;
		private Titler lblReceiverInfo;
		private Titler lblRcvrToEvt;
		private UltraTextEditor tbxDescription;
		private Label lblDescription;
		private UltraTextEditor tbxMobileNum;
		private Label lblMobileNum;
		private UltraTextEditor tbxMail;
		private Label lblMail;
		private UltraTextEditor tbxRcvrName;
		private Label lblRcvrName;

		public SetNotificationReceiveForm()
		{
			InitializeComponent();
			InitializeAddToolBar();

			DataSave += SetMailSmsReceive_DataSave;
			DataNew += SetMailSmsReceive_DataNew;
			DataDelete += SetMailSmsReceiveForm_DataDelete;
			DataViewGridCombo.ValueChanged += DataViewGridCombo_ValueChanged;
			gridRcvrToEvt.KeyDown += grid_KeyDown;
			InitRcvrGridCombo();

			InitRcvrToEvtGrid();

			// Must run after the two Init calls: it fills rows into the DataTables they create,
			// and FillRcvrToEvtGrid needs the grid's DataSource to be that table.
			InitializeControl();
			InitializeColor();
			InitializeTabControl();
		}

		/// <summary>
		/// Outside cell editing, a Delete key press is marked handled so the grid does not act on
		/// it. While a cell is being edited, the key reaches the editor as usual.
		/// </summary>
		private void grid_KeyDown( object sender, KeyEventArgs e )
		{
			UltraGrid currGrid = sender as UltraGrid;
			if( currGrid.ActiveCell == null || currGrid.ActiveCell.IsInEditMode == false )
			{
				if( e.KeyCode == Keys.Delete )
				{
					e.Handled = true;
				}
			}
		}

		/// <summary>
		/// Tab order runs name, mail, phone, description, grid; the text limits are 50, 50, 50 and
		/// 200 characters.
		/// </summary>
		private void InitializeTabControl()
		{
			tbxRcvrName.TabIndex = 1;
			tbxMail.TabIndex = 2;
			tbxMobileNum.TabIndex = 3;
			tbxDescription.TabIndex = 4;
			gridRcvrToEvt.TabIndex = 5;

			tbxRcvrName.MaxLength = 50;
			tbxMail.MaxLength = 50;
			tbxMobileNum.MaxLength = 50;
			tbxDescription.MaxLength = 200;
		}

		/// <summary>
		/// Returns the form to the new-receiver state; it is used by the constructor, by DataNew
		/// and after a successful delete.
		/// </summary>
		private void InitializeControl()
		{
			this.SuspendLayout();

			tbxRcvrName.Clear();
			tbxMail.Clear();
			tbxMobileNum.Clear();
			tbxDescription.Clear();

			FillRcvrGridCombo();

			// With no selection, setting the value to null would not change it, so the grid is
			// filled directly. Otherwise clearing the combo goes through
			// DataViewGridCombo_ValueChanged, which zeroes _receiverId and refills the grid.
			if( DataViewGridCombo.Value == null )
			{
				FillRcvrToEvtGrid();
			}
			else
			{
				DataViewGridCombo.Value = null;
			}

			tbxRcvrName.Focus();
			this.ResumeLayout();

		}

		#region InitGrid

		/// <summary>
		/// Gives the receiver combo an empty schema; FillRcvrGridCombo later supplies the rows.
		/// </summary>
		private void InitRcvrGridCombo()
		{
			DataTable dataSource = new DataTable( "RECEIVER_SCHEMA" );
			dataSource.Columns.Add( "RCVRID", typeof( int ) );
			dataSource.Columns.Add( "NAME", typeof( string ) );
			dataSource.Columns.Add( "EMAIL", typeof( string ) );
			dataSource.Columns.Add( "MOBILEPHONE", typeof( string ) );
			dataSource.Columns.Add( "DESCRIPTION", typeof( string ) );

			DataViewGridCombo.DataSource = dataSource;
			// One text key per column, in column order; the id column carries Cmn_HiddenObject.
			DataViewGridCombo.DisplayLayout.Bands[0].Tag = new string[]
			{ "Cmn_HiddenObject", "Cmn_Name", "Cmn_Email", "Cmn_PhoneMobile", "Cmn_Description" };
			Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns( DataViewGridCombo, 0, 0 );

			Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout( DataViewGridCombo );
		}

		/// <summary>
		/// Column indexes 0 to 6 here match the positional row[...] access in
		/// SetMailSmsReceive_DataSave, so the column order must not change.
		/// </summary>
		private void InitRcvrToEvtGrid()
		{
			DataTable dataSource = new DataTable( "EVENT_TO_RCVR" );
			dataSource.Columns.Add( "EVTCODE", typeof( string ) );
			dataSource.Columns.Add( "EVTTEXT", typeof( string ) );
			dataSource.Columns.Add( "CODE", typeof( string ) );
			dataSource.Columns.Add( "RECEIVEMAIL", typeof( bool ) );
			dataSource.Columns.Add( "RECEIVESMS", typeof( bool ) );
			dataSource.Columns.Add( "RECEIVERECORD", typeof( bool ) );
			dataSource.Columns.Add( "RECEIVESNAPSHOT", typeof( bool ) );

			gridRcvrToEvt.DataSource = dataSource;
			gridRcvrToEvt.DisplayLayout.Bands[0].Tag = new string[]
			{ "Cmn_HiddenObject", "Cmn_Event", "Cmn_HiddenObject", "Cmn_Email", "Cmn_SMS", "Option_View", "Cmn_IconImage" };
			Jalrevio.Functions.Form.DisplayLayout.GridControl.SetLayout( gridRcvrToEvt );

			// The event text column (1) gets 276 pixels, and the four flag columns (3 to 6) get a
			// fixed 60 each.
			gridRcvrToEvt.DisplayLayout.Bands[0].Columns[1].Width = 276;
			gridRcvrToEvt.DisplayLayout.Bands[0].Columns[3].Width = 60;
			gridRcvrToEvt.DisplayLayout.Bands[0].Columns[3].LockedWidth = true;
			gridRcvrToEvt.DisplayLayout.Bands[0].Columns[4].Width = 60;
			gridRcvrToEvt.DisplayLayout.Bands[0].Columns[4].LockedWidth = true;
			gridRcvrToEvt.DisplayLayout.Bands[0].Columns[5].Width = 60;
			gridRcvrToEvt.DisplayLayout.Bands[0].Columns[5].LockedWidth = true;
			gridRcvrToEvt.DisplayLayout.Bands[0].Columns[6].Width = 60;
			gridRcvrToEvt.DisplayLayout.Bands[0].Columns[6].LockedWidth = true;

			if( SysVariable.APP_VERSION == 'P' )
			{
				Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns( gridRcvrToEvt, 0, 0,2,5,6 );
			}
			else
			{
				Jalrevio.Functions.Form.DisplayLayout.GridControl.HideColumns( gridRcvrToEvt, 0, 0, 2, 5, 6 );
			}

			// The four flag columns are the ones passed as editable.
			Jalrevio.Functions.Form.DisplayLayout.GridControl.SetColumnEditable( true, gridRcvrToEvt, 0, 3, 4, 5, 6 );

		}

		#endregion

		/// <summary>
		/// The three required fields are shaded; description is left plain.
		/// </summary>
		private void InitializeColor()
		{
			tbxRcvrName.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
			tbxMail.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
			tbxMobileNum.Appearance.BackColor = SysConstant.Colors.EssentialItemColor;
		}

		#region FILL DATA

		/// <summary>
		/// Receiver list from the DAL, with RCVRID passed as the value column and NAME as the
		/// display column.
		/// </summary>
		private void FillRcvrGridCombo()
		{
			Jalrevio.Functions.Form.Data.GridControl.SetControlData( DataViewGridCombo, new SetNotificationReceiveDAL().GetReceiverList(), "RCVRID", "NAME" );
		}

		/// <summary>
		/// Copies the settings into the grid's existing table rather than replacing DataSource, so
		/// the column layout and keys set in InitRcvrToEvtGrid stay in place.
		/// </summary>
		private void FillRcvrToEvtGrid()
		{
			DataTable rcvrToEvtInfo = new SetNotificationReceiveDAL().GetReceiveSetting( _receiverId );

			DataTable rcvrToEvtSource = gridRcvrToEvt.DataSource as DataTable;

			if( rcvrToEvtSource != null )
			{
				rcvrToEvtSource.Clear();
			}

			// Copies by column name, so the DAL table must supply all seven columns.
			foreach( DataRow row in rcvrToEvtInfo.Rows )
			{
				DataRow newRow = rcvrToEvtSource.NewRow();

				newRow["EVTCODE"] = row["EVTCODE"];
				newRow["EVTTEXT"] = row["EVTTEXT"];
				newRow["CODE"] = row["CODE"];
				newRow["RECEIVEMAIL"] = row["RECEIVEMAIL"];
				newRow["RECEIVESMS"] = row["RECEIVESMS"];
				newRow["RECEIVERECORD"] = row["RECEIVERECORD"];
				newRow["RECEIVESNAPSHOT"] = row["RECEIVESNAPSHOT"];

				rcvrToEvtSource.Rows.Add( newRow );
			}

			//Record and snapshot cells are editable only when e-mail receipt is set
			{
				// count walks the table rows in step with gridRcvrToEvt.Rows, which assumes grid
				// row order equals table row order. For example, if the third row has RECEIVEMAIL
				// false, its record and snapshot cells become Disabled.
				int count = 0;

				foreach( DataRow row in rcvrToEvtSource.Rows )
				{
					if( Convert.ToBoolean( row["RECEIVEMAIL"] ) == true )
					{
						gridRcvrToEvt.Rows[count].Cells["RECEIVERECORD"].Activation = Activation.AllowEdit;
						gridRcvrToEvt.Rows[count].Cells["RECEIVESNAPSHOT"].Activation = Activation.AllowEdit;
					}
					else
					{
						gridRcvrToEvt.Rows[count].Cells["RECEIVERECORD"].Activation = Activation.Disabled;
						gridRcvrToEvt.Rows[count].Cells["RECEIVESNAPSHOT"].Activation = Activation.Disabled;
					}

					count++;
				}
			}

			//Image Setting
			foreach( UltraGridRow row in gridRcvrToEvt.Rows )
			{
				// An event whose CODE is "E" gets evt_normal.png; any other code gets
				// evt_alarm_noack.png.
				if( row.Cells["CODE"].Value.ToString() == "E" )
				{
					row.Cells["EVTTEXT"].Appearance.Image = SysResource.GetBitmapByName( "evt_normal.png" );
				}
				else
				{
					row.Cells["EVTTEXT"].Appearance.Image = SysResource.GetBitmapByName( "evt_alarm_noack.png" );
				}
			}
		}

		#endregion

		/// <summary>
		/// Sets the label texts, the grid and combo headers and the tooltips of the four text boxes
		/// from localized keys.
		/// </summary>
		public override void Localize( ILocalizer localizer )
		{
			base.Localize( localizer );
			lblReceiverInfo.Text = localizer.GetLocalizedForm( "Cmn_ReceiverInfo" );
			lblRcvrName.Text = localizer.GetLocalizedForm( "Cmn_Name" );
			lblMail.Text = localizer.GetLocalizedForm( "Cmn_Email" );
			lblMobileNum.Text = localizer.GetLocalizedForm( "Cmn_PhoneMobile" );
			lblDescription.Text = localizer.GetLocalizedForm( "Cmn_Description" );
			lblRcvrToEvt.Text = localizer.GetLocalizedForm( "Cmn_ReceiveEvent" );

			Jalrevio.Functions.Form.Localize.LocalizeGrid( localizer, gridRcvrToEvt );
			Jalrevio.Functions.Form.Localize.LocalizeGridCombo( localizer, DataViewGridCombo );

			_tooltipMgr.SetUltraToolTip( tbxRcvrName, ControlData.GetLocalizedToolTipInfo( "Ctrl_tbxRcvrName" ) );
			_tooltipMgr.SetUltraToolTip( tbxMail, ControlData.GetLocalizedToolTipInfo( "Ctrl_tbxRcvMail" ) );
			_tooltipMgr.SetUltraToolTip( tbxMobileNum, ControlData.GetLocalizedToolTipInfo( "Ctrl_tbxRcvMobileNum" ) );
			_tooltipMgr.SetUltraToolTip( tbxDescription, ControlData.GetLocalizedToolTipInfo( "Ctrl_tbxRcvDescription" ) );
		}

		#region EVENT HANDLER

		private void SetMailSmsReceive_DataNew( ActionArgs e )
		{
			InitializeControl();
		}

		private ActionResult SetMailSmsReceive_DataSave( ActionArgs e )
		{
			ActionResult result = null;

			// Commits any cell still in edit into the DataTable, so a checkbox just clicked is
			// counted.
			gridRcvrToEvt.UpdateData();
			DataTable rcvrToEvtInfo = gridRcvrToEvt.DataSource as DataTable;

			var rcvrToEvent = new System.Collections.Generic.List<ReceiveSettingDM>();

			foreach( DataRow row in rcvrToEvtInfo.Rows )
			{
				// Only rows with at least one of the four flags set are sent. A row with all four
				// false is left out, and if every row is like that, Invalidate rejects the save.
				if( ( Convert.ToBoolean( row[3] ) == true ) || ( Convert.ToBoolean( row[4] ) == true ) || ( Convert.ToBoolean( row[5] ) == true ) || ( Convert.ToBoolean( row[6] ) == true ) )
				{
					rcvrToEvent.Add( new ReceiveSettingDM( Convert.ToString( row[0] ), Convert.ToBoolean( row[3] ), Convert.ToBoolean( row[4] ), Convert.ToBoolean( row[5] ), Convert.ToBoolean( row[6] ) ) );
				}
			}

			// An id of 0 here tells the DAL to create a new receiver.
			var rcvrToEvtData = new ReceiverToEventDM( _receiverId, tbxRcvrName.Text, tbxMail.Text, tbxMobileNum.Text, tbxDescription.Text, rcvrToEvent );

			// When the DAL name check fails, only the name box is focused and null is returned.
			if( new SetNotificationReceiveDAL().IsValidationReceiverName( rcvrToEvtData ) )
			{
				if( Invalidate( rcvrToEvtData ) )
				{
					result = new SetNotificationReceiveDAL().Save( rcvrToEvtData );

					// For a new receiver, the DAL's ResultValue is taken as the new id.
					if( result.IsSucceed && _receiverId == 0 )
					{
						_receiverId = Convert.ToInt32( result.ResultValue );
						_receiverName = tbxRcvrName.Text;
					}

					// Refills the combo and selects result.ResultValue in it; through ValueChanged
					// this reloads the text boxes and grid from stored data.
					if( result.IsSucceed )
					{
						SysVariable.NotificationSender.RefreshReceiver();
						FillRcvrGridCombo();
						DataViewGridCombo.Value = result.ResultValue;
					}
				}
				else
				{
					return result;
				}
			}
			else
			{
				tbxRcvrName.Focus();
			}

			return result;
		}

		/// <summary>
		/// Returns null when the user answers No, and a warning result when no receiver is
		/// selected.
		/// </summary>
		private ActionResult SetMailSmsReceiveForm_DataDelete( ActionArgs e )
		{
			ActionResult result = null;

			// With nothing selected, a warning result is returned without showing the confirmation
			// dialog.
			if( _receiverId == 0 )
			{
				result = new ActionResult( "Wrn_DeleteItem_NotChoice" );
				DataViewGridCombo.Focus();
				return result;
			}

			StarMessage confirmMessage = SysVariable.Localizer.GetLocalizedMessage( "Qst_Action_Do" );
			confirmMessage.AddMessagePiece( "@@ActionName", SysVariable.Localizer.GetLocalizedForm( e.ActionId ) );

			DialogResult dialogResult = StarMessageBox.Show( confirmMessage );

			// Only an explicit No cancels; any other dialog result goes on to delete.
			if( dialogResult == DialogResult.No )
			{
				return result;
			}

			// The DAL's result message gets the receiver name as its @@Value piece.
			result = new SetNotificationReceiveDAL().Delete( _receiverId );
			( (StarMessage)result.Message ).AddMessagePiece( "@@Value", _receiverName );

			// After a delete, the sender's receiver list is refreshed and the form is cleared.
			if( result.IsSucceed )
			{
				SysVariable.NotificationSender.RefreshReceiver();
				InitializeControl();
			}

			return result;
		}

		#endregion

		#region Custom Method

		/// <summary>
		/// Returns true when the data passes. On a failure it shows one localized warning, focuses
		/// the matching control and returns false, checking e-mail, then phone, then the event
		/// list.
		/// </summary>
		private bool Invalidate( ReceiverToEventDM rcvrToEvtData )
		{
			if( rcvrToEvtData.Email == null )
			{
				StarMessage incorrect = SysVariable.Localizer.GetLocalizedMessage( "Wrn_Incorrect_Insert" );
				incorrect.AddMessagePiece( "@@Value", SysVariable.Localizer.GetLocalizedForm( "Cmn_Email" ) );
				StarMessageBox.Show( incorrect );
				tbxMail.Focus();
				return false;
			}

			if( rcvrToEvtData.MobilePhone == null )
			{
				StarMessage incorrect = SysVariable.Localizer.GetLocalizedMessage( "Wrn_Incorrect_Insert" );
				incorrect.AddMessagePiece( "@@Value", SysVariable.Localizer.GetLocalizedForm( "Cmn_PhoneMobile" ) );
				StarMessageBox.Show( incorrect );
				tbxMobileNum.Focus();
				return false;
			}

			// An empty collection means no event row had any flag set (see the filter in
			// SetMailSmsReceive_DataSave).
			if( rcvrToEvtData.ReceiveEventCollection.Count == 0 )
			{
				StarMessage nullMessage = SysVariable.Localizer.GetLocalizedMessage( "Wrn_Item_NotChoice" );
				nullMessage.AddMessagePiece( "@@Value", lblRcvrToEvt.Text );
				StarMessageBox.Show( nullMessage );
				gridRcvrToEvt.Focus();
				return false;
			}


			return true;
		}

		#endregion

		#region Control Event

		/// <summary>
		/// Copies the selected row's fields into the text boxes. When the value is null, only the
		/// id and name are reset; the text boxes keep their text, which InitializeControl clears
		/// beforehand. The event grid is reloaded in either case.
		/// </summary>
		private void DataViewGridCombo_ValueChanged( object sender, System.EventArgs e )
		{
			if( DataViewGridCombo.Value != null )
			{
				_receiverId = Convert.ToInt32( DataViewGridCombo.Value );
				_receiverName = DataViewGridCombo.SelectedRow.Cells["NAME"].Value.ToString();

				tbxRcvrName.Text = DataViewGridCombo.SelectedRow.Cells["NAME"].Value.ToString();
				tbxMail.Text = DataViewGridCombo.SelectedRow.Cells["EMAIL"].Value.ToString();
				tbxMobileNum.Text = DataViewGridCombo.SelectedRow.Cells["MOBILEPHONE"].Value.ToString();
				tbxDescription.Text = DataViewGridCombo.SelectedRow.Cells["DESCRIPTION"].Value.ToString();
			}
			else
			{
				_receiverId = 0;
				_receiverName = null;

			}

			FillRcvrToEvtGrid();

		}
		#endregion

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Designer

		/// <summary>
		/// Places the text boxes, labels and grid on _pnlBase and registers them as shared controls
		/// of tabctrlBase.
		/// </summary>
		private void InitializeComponent()
		{
			this.gridRcvrToEvt = new UltraGrid();
			this.lblReceiverInfo = new Titler();
			this.tbxDescription = new UltraTextEditor();
			this.lblDescription = new Label();
			this.tbxMobileNum = new UltraTextEditor();
			this.lblMobileNum = new Label();
			this.tbxMail = new UltraTextEditor();
			this.lblMail = new Label();
			this.tbxRcvrName = new UltraTextEditor();
			this.lblRcvrName = new Label();
			this.lblRcvrToEvt = new Titler();
			( (System.ComponentModel.ISupportInitialize)( this._tbrManager ) ).BeginInit();
			this._pnlBase.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.tabctrlBase ) ).BeginInit();
			this.tabctrlBase.SuspendLayout();
			( (System.ComponentModel.ISupportInitialize)( this.gridRcvrToEvt ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.tbxDescription ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.tbxMobileNum ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.tbxMail ) ).BeginInit();
			( (System.ComponentModel.ISupportInitialize)( this.tbxRcvrName ) ).BeginInit();
			this.SuspendLayout();
			// 
			// _tbrManager
			// 
			this._tbrManager.MenuSettings.ForceSerialization = true;
			this._tbrManager.ToolbarSettings.AllowCustomize = DefaultableBoolean.False;
			// 
			// _pnlBase
			// 
			this._pnlBase.Controls.Add( this.lblRcvrToEvt );
			this._pnlBase.Controls.Add( this.tbxDescription );
			this._pnlBase.Controls.Add( this.lblDescription );
			this._pnlBase.Controls.Add( this.tbxMobileNum );
			this._pnlBase.Controls.Add( this.lblMobileNum );
			this._pnlBase.Controls.Add( this.tbxMail );
			this._pnlBase.Controls.Add( this.lblMail );
			this._pnlBase.Controls.Add( this.tbxRcvrName );
			this._pnlBase.Controls.Add( this.lblRcvrName );
			this._pnlBase.Controls.Add( this.gridRcvrToEvt );
			this._pnlBase.Controls.Add( this.lblReceiverInfo );
			this._pnlBase.Location = new System.Drawing.Point( 0, 0 );
			this._pnlBase.Size = new System.Drawing.Size( 560, 431 );
			// 
			// tabctrlBase
			// 
			this.tabctrlBase.Location = new System.Drawing.Point( 4, 49 );
			this.tabctrlBase.SharedControls.AddRange( new Control[] {
				this.lblRcvrToEvt,
				this.lblRcvrToEvt,
				this.tbxDescription,
				this.tbxDescription,
				this.lblDescription,
				this.lblDescription,
				this.tbxMobileNum,
				this.tbxMobileNum,
				this.lblMobileNum,
				this.lblMobileNum,
				this.tbxMail,
				this.tbxMail,
				this.lblMail,
				this.lblMail,
				this.tbxRcvrName,
				this.tbxRcvrName,
				this.lblRcvrName,
				this.lblRcvrName,
				this.gridRcvrToEvt,
				this.gridRcvrToEvt,
				this.lblReceiverInfo,
				this.lblReceiverInfo} );
			this.tabctrlBase.Size = new System.Drawing.Size( 560, 431 );
			this.tabctrlBase.TabPageMargins.ForceSerialization = true;
			// 
			// gridRcvrToEvt
			// 
			this.gridRcvrToEvt.Anchor = ( (AnchorStyles)( ( ( ( AnchorStyles.Top | AnchorStyles.Bottom ) | AnchorStyles.Left ) | AnchorStyles.Right ) ) );
			this.gridRcvrToEvt.Location = new System.Drawing.Point( 8, 228 );
			this.gridRcvrToEvt.Name = "gridRcvrToEvt";
			this.gridRcvrToEvt.Size = new System.Drawing.Size( 544, 194 );
			this.gridRcvrToEvt.TabIndex = 43;
			// 
			// lblReceiverInfo
			// 
			this.lblReceiverInfo.Anchor = ( (AnchorStyles)( ( ( AnchorStyles.Top | AnchorStyles.Left ) | AnchorStyles.Right ) ) );
			this.lblReceiverInfo.BackColor = System.Drawing.Color.Transparent;
			this.lblReceiverInfo.Location = new System.Drawing.Point( 8, 8 );
			this.lblReceiverInfo.Name = "lblReceiverInfo";
			this.lblReceiverInfo.Size = new System.Drawing.Size( 544, 24 );
			this.lblReceiverInfo.TabIndex = 42;
			this.lblReceiverInfo.Text = "lblReceiverInfo";
			// 
			// tbxDescription
			// 
			this.tbxDescription.Anchor = ( (AnchorStyles)( ( ( AnchorStyles.Top | AnchorStyles.Left ) | AnchorStyles.Right ) ) );
			this.tbxDescription.AutoSize = false;
			this.tbxDescription.Location = new System.Drawing.Point( 132, 120 );
			this.tbxDescription.MaxLength = 200;
			this.tbxDescription.Multiline = true;
			this.tbxDescription.Name = "tbxDescription";
			this.tbxDescription.Size = new System.Drawing.Size( 420, 72 );
			this.tbxDescription.TabIndex = 69;
			// 
			// lblDescription
			// 
			this.lblDescription.BackColor = System.Drawing.Color.Transparent;
			this.lblDescription.Location = new System.Drawing.Point( 8, 120 );
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new System.Drawing.Size( 120, 24 );
			this.lblDescription.TabIndex = 68;
			this.lblDescription.Text = "lblDescription";
			this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbxMobileNum
			// 
			this.tbxMobileNum.Anchor = ( (AnchorStyles)( ( ( AnchorStyles.Top | AnchorStyles.Left ) | AnchorStyles.Right ) ) );
			this.tbxMobileNum.AutoSize = false;
			this.tbxMobileNum.Location = new System.Drawing.Point( 132, 92 );
			this.tbxMobileNum.Name = "tbxMobileNum";
			this.tbxMobileNum.Size = new System.Drawing.Size( 420, 24 );
			this.tbxMobileNum.TabIndex = 67;
			// 
			// lblMobileNum
			// 
			this.lblMobileNum.BackColor = System.Drawing.Color.Transparent;
			this.lblMobileNum.Location = new System.Drawing.Point( 8, 92 );
			this.lblMobileNum.Name = "lblMobileNum";
			this.lblMobileNum.Size = new System.Drawing.Size( 120, 24 );
			this.lblMobileNum.TabIndex = 66;
			this.lblMobileNum.Text = "lblMobileNum";
			this.lblMobileNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbxMail
			// 
			this.tbxMail.Anchor = ( (AnchorStyles)( ( ( AnchorStyles.Top | AnchorStyles.Left ) | AnchorStyles.Right ) ) );
			this.tbxMail.AutoSize = false;
			this.tbxMail.Location = new System.Drawing.Point( 132, 64 );
			this.tbxMail.Name = "tbxMail";
			this.tbxMail.Size = new System.Drawing.Size( 420, 24 );
			this.tbxMail.TabIndex = 65;
			// 
			// lblMail
			// 
			this.lblMail.BackColor = System.Drawing.Color.Transparent;
			this.lblMail.Location = new System.Drawing.Point( 8, 64 );
			this.lblMail.Name = "lblMail";
			this.lblMail.Size = new System.Drawing.Size( 120, 24 );
			this.lblMail.TabIndex = 64;
			this.lblMail.Text = "lblMail";
			this.lblMail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tbxRcvrName
			// 
			this.tbxRcvrName.Anchor = ( (AnchorStyles)( ( ( AnchorStyles.Top | AnchorStyles.Left ) | AnchorStyles.Right ) ) );
			this.tbxRcvrName.AutoSize = false;
			this.tbxRcvrName.Location = new System.Drawing.Point( 132, 36 );
			this.tbxRcvrName.Name = "tbxRcvrName";
			this.tbxRcvrName.Size = new System.Drawing.Size( 420, 24 );
			this.tbxRcvrName.TabIndex = 63;
			// 
			// lblRcvrName
			// 
			this.lblRcvrName.BackColor = System.Drawing.Color.Transparent;
			this.lblRcvrName.Location = new System.Drawing.Point( 8, 36 );
			this.lblRcvrName.Name = "lblRcvrName";
			this.lblRcvrName.Size = new System.Drawing.Size( 120, 24 );
			this.lblRcvrName.TabIndex = 62;
			this.lblRcvrName.Text = "lblRcvrName";
			this.lblRcvrName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblRcvrToEvt
			// 
			this.lblRcvrToEvt.Anchor = ( (AnchorStyles)( ( ( AnchorStyles.Top | AnchorStyles.Left ) | AnchorStyles.Right ) ) );
			this.lblRcvrToEvt.BackColor = System.Drawing.Color.Transparent;
			this.lblRcvrToEvt.Location = new System.Drawing.Point( 8, 200 );
			this.lblRcvrToEvt.Name = "lblRcvrToEvt";
			this.lblRcvrToEvt.Size = new System.Drawing.Size( 544, 24 );
			this.lblRcvrToEvt.TabIndex = 70;
			this.lblRcvrToEvt.Text = "lblRcvrToEvt";
			// 
			// SetNotificationReceiveForm
			// 
			this.AutoScaleMode = AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size( 568, 484 );
			this.MinimumSize = new System.Drawing.Size( 560, 450 );
			this.Name = "SetNotificationReceiveForm";
			this.Text = "SetMailSmsReceive";
			( (System.ComponentModel.ISupportInitialize)( this._tbrManager ) ).EndInit();
			this._pnlBase.ResumeLayout( false );
			( (System.ComponentModel.ISupportInitialize)( this.tabctrlBase ) ).EndInit();
			this.tabctrlBase.ResumeLayout( false );
			( (System.ComponentModel.ISupportInitialize)( this.gridRcvrToEvt ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.tbxDescription ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.tbxMobileNum ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.tbxMail ) ).EndInit();
			( (System.ComponentModel.ISupportInitialize)( this.tbxRcvrName ) ).EndInit();
			this.ResumeLayout( false );

		}

		#endregion

	}
}
