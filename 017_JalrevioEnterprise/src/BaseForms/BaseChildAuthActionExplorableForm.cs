#region ----- Using ----------------------------------------------------------

using System;

using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid;

using Jalrevio.Enterprise;

#endregion

namespace Jalrevio.Enterprise.BaseForms
{
	/// <summary>
	/// BaseChildAuthActionExplorableForm에 대한 요약 설명입니다.
	/// </summary>
	public partial class BaseChildAuthActionExplorableForm : BaseChildAuthActionForm
	{
		#region ----- Visual Generated -----------------------------------------

		private System.ComponentModel.IContainer components = null;
	
		/// <summary>
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다.
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this._tbrManager)).BeginInit();
			this.SuspendLayout();
			// 
			// _pnlBase
			// 
			this._pnlBase.Location = new System.Drawing.Point(4, 44);
			this._pnlBase.Size = new System.Drawing.Size(792, 552);
			// 
			// BaseChildAuthActionExplorableForm
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.ClientSize = new System.Drawing.Size(800, 600);
			this.Name = "BaseChildAuthActionExplorableForm";
			((System.ComponentModel.ISupportInitialize)(this._tbrManager)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#endregion ----- Visual Generated -----------------------------------------

		#region ----- Constructors ---------------------------------------------

		/// <summary>
		/// BaseChildAuthActionExplorableForm의 새 인스턴스를 초기화합니다.
		/// </summary>
		public BaseChildAuthActionExplorableForm()
		{
			//
			// Windows Form 디자이너 지원에 필요합니다.
			//
			InitializeComponent();
		}

		#endregion ---------------------------------------------- Constructors ----

		#region ----- Methods --------------------------------------------------

		/// <summary>
		/// Explore Tool을 추가합니다.
		/// </summary>
		protected void InitializeAddToolBar()
		{
			//한개만 추가
			AddToolInToolBar( "Tool_Current", BaseChildForm.ToolType.TextBoxTool, null );
			//나머지는 등록
			AddToolInToolBar( "Tool_Prev", BaseChildForm.ToolType.ButtonTool, SysResource.GetBitmapByName( "tl_prev.png" ) );
			AddToolInToolBar( "Tool_Next", BaseChildForm.ToolType.ButtonTool, SysResource.GetBitmapByName( "tl_next.png" ) );
			// The record box shows both image and text, while Prev/Next use their default display
			// style.
			this._tbrManager.Tools[ "Tool_Current" ].SharedProps.DisplayStyle = ToolDisplayStyle.ImageAndText;
			// Call this once per form; each extra call adds the tools again and attaches one more
			// Shown handler.
			this.Shown += new EventHandler( BaseChildAuthActionExplorableForm_Shown );
		}


		/// <summary>
		/// PopUp Form Shown Event Handler
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void BaseChildAuthActionExplorableForm_Shown( object sender, EventArgs e )
		{
			//Explore Tool Button 활성화 처리
			SetEnableExploreTool();
			//Database Grid SelectRow Changed Event Handler 추가
			DataViewGridCombo.RowSelected += new RowSelectedEventHandler( DataViewGridCombo_RowSelected );
			// The handlers are attached on Shown, after the first enable pass, so the Prev/Next
			// state is set before any click or selection change is handled.
			_tbrManager.ToolClick += new ToolClickEventHandler( _tbrManager_ToolClick );
		}

		/// <summary>
		/// Explore Tool Button Enable 설정
		/// </summary>
		private void SetEnableExploreTool()
		{
			//Row가 존재할 때만 Explore 가능
			if( DataViewGridCombo.Rows.Count > 0 )
			{
				//Selected Row가 있는 지 검사
				if( DataViewGridCombo.SelectedRow != null )
				{
					_tbrManager.Tools[ "Tool_Prev" ].SharedProps.Enabled = ( DataViewGridCombo.SelectedRow.Index != 0 );
					// Next is enabled on every row except the last; with 5 rows, index 4 disables
					// it. Prev is handled the same way at index 0.
					_tbrManager.Tools[ "Tool_Next" ].SharedProps.Enabled = ( DataViewGridCombo.SelectedRow.Index != DataViewGridCombo.Rows.Count - 1 );
				}
				else
				{
					// With rows but no selection, Next stays enabled so OnNextData can select row
					// 0, and Prev is disabled because there is nothing before the start.
					_tbrManager.Tools[ "Tool_Prev" ].SharedProps.Enabled = false;
					_tbrManager.Tools[ "Tool_Next" ].SharedProps.Enabled = true;
				}
			}
			else
			{
				_tbrManager.Tools[ "Tool_Prev" ].SharedProps.Enabled = false;
				_tbrManager.Tools[ "Tool_Next" ].SharedProps.Enabled = false;
			}
		}

		/// <summary>
		/// ToolBar가 Click 되었을 때 발생하는 이벤트 처리.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void _tbrManager_ToolClick( object sender, ToolClickEventArgs e )
		{
			// Tool_Delete is also handled here, so that both buttons are turned off once a delete
			// leaves no rows.
			if( e.Tool.Key.Equals( "Tool_Prev" ) )
				OnPreviousData();
			else if( e.Tool.Key.Equals( "Tool_Next" ) )
				OnNextData();
			else if( e.Tool.Key.Equals( "Tool_Delete" ) )
			{
				// Any exception while checking the rows after a delete is swallowed, and the
				// button state is left as it was.
				try
				{
					//삭제 후 Row 없을시에 처리
					if( DataViewGridCombo.Rows.Count == 0 )
					{
						_tbrManager.Tools[ "Tool_Prev" ].SharedProps.Enabled = false;
						_tbrManager.Tools[ "Tool_Next" ].SharedProps.Enabled = false;
					}
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Database Data Combo Selected Row Changed Event Handler
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DataViewGridCombo_RowSelected( object sender, RowSelectedEventArgs e )
		{
			//Explore Tool Button 활성화 처리
			SetEnableExploreTool();
		}

		/// <summary>
		/// Previous Tool 클릭시 실행되는 이벤트 Handler.
		/// </summary>
		protected virtual void OnPreviousData()
		{
			// This only checks the row count, so it relies on Tool_Prev being disabled while there
			// is no selection or the first row is selected.
			if( DataViewGridCombo.Rows.Count > 0 )
				DataViewGridCombo.Rows[ DataViewGridCombo.SelectedRow.Index - 1 ].Selected = true;
		}

		/// <summary>
		/// Next Tool 클릭시 실행되는 이벤트 Handler.
		/// </summary>
		protected virtual void OnNextData()
		{
			if( DataViewGridCombo.Rows.Count > 0 )
			{
				// When nothing is selected, Next goes to the first row instead of moving by an
				// offset.
				if( DataViewGridCombo.SelectedRow != null )
					DataViewGridCombo.Rows[ DataViewGridCombo.SelectedRow.Index + 1 ].Selected = true;
				else
					DataViewGridCombo.Rows[ 0 ].Selected = true;
			}
		}

		#endregion ---------------------------------------------- Methods ---------

	}
}
