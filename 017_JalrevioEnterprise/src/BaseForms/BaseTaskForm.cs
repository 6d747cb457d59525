/*
 * Shows a task page: a user control that stretches a background image over itself, draws a hover
 * description at its top left and launches screens from task buttons. When the control loads, each
 * task button among its direct child controls has its menu-id Tag looked up through the nested
 * query class. That Tag is replaced by launch data, with an embedded entry for the task's search
 * screen attached when one exists. RunTask later reads that Tag back and passes it to the main
 * frame to open the form. WriteDescription and CelarDescription set or clear the hover text and
 * repaint.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;

using Jalrevio.Forms.TaskFlow;
using Jalrevio.Localization;
using Jalrevio.Data.QueryHelper;

namespace Jalrevio.Enterprise.BaseForms
{
	/// <summary>
	/// BaseTaskForm에 대한 요약 설명입니다.
	/// </summary>
	public class BaseTaskForm : UserControl,  ITaskFlowParent, Jalrevio.Localization.ILocalizable
	{
		private System.ComponentModel.IContainer components;
		protected Jalrevio.Forms.TaskFlow.TaskFlowBoard pnlTaskFlow;
		protected Infragistics.Win.UltraWinToolTip.UltraToolTipManager _tooltipMgr;
		private Font _titleFont;
		protected Bitmap _backgroundImage;
		private string _title;
		private string _description;

		/// <summary>
		/// Besides the designer components, this releases the title font and background image
		/// created in the constructor.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				if(_titleFont != null)
				{
					_titleFont.Dispose();
				}
				if(_backgroundImage != null)
				{
					_backgroundImage.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region 컴포넌트 디자이너에서 생성한 코드
		/// <summary>
		/// 디자이너 지원에 필요한 메서드입니다.
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.pnlTaskFlow = new Jalrevio.Forms.TaskFlow.TaskFlowBoard();
			this._tooltipMgr = new Infragistics.Win.UltraWinToolTip.UltraToolTipManager(this.components);
			this.SuspendLayout();
			// 
			// pnlTaskFlow
			// 
			this.pnlTaskFlow.Location = new System.Drawing.Point(44, 48);
			this.pnlTaskFlow.Name = "pnlTaskFlow";
			this.pnlTaskFlow.Size = new System.Drawing.Size(600, 400);
			this.pnlTaskFlow.TabIndex = 0;
			// 
			// _tooltipMgr
			// 
			this._tooltipMgr.ContainingControl = this;
			// 
			// BaseTaskForm
			// 
			this.Controls.Add(this.pnlTaskFlow);
			this.Name = "BaseTaskForm";
			this.Size = new System.Drawing.Size(700, 500);
			this.ResumeLayout(false);

		}
		#endregion
		
		public BaseTaskForm()
		{
			this.SetStyle(ControlStyles.SupportsTransparentBackColor, false);
			// ResizeRedraw repaints the whole control on every resize, so the stretched background
			// is redrawn at the new size rather than only in the newly exposed strip.
			this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
			//
			// 필수 디자이너 지원입니다.
			//
			InitializeComponent();

			this._titleFont = new Font(this.Font.FontFamily, 24, System.Drawing.FontStyle.Bold);
			this._backgroundImage = Enterprise.Properties.Resources.img_main_background;
		}

		
		protected  override  void OnLoad(EventArgs e)
		{
			// Only direct children are scanned, so task buttons placed inside pnlTaskFlow or any
			// other container are not converted here.
			foreach(Control ctrl in base.Controls)
			{
				// The type is matched by its simple name and then cast, so a control of another
				// type that shares the name fails the cast and is skipped.
				if(ctrl.GetType().Name == "TaskButton")
				{
					TaskButton taskBtn = ctrl as TaskButton;
					if(taskBtn != null && taskBtn.Tag != null)
					{
						DataTable menuTable = BaseTaskDAL.GetMenuInfo(taskBtn.Tag.ToString());
						int taskIdIndex = menuTable.Columns.IndexOf("TASKID");
						int menuIdIndex = menuTable.Columns.IndexOf("MENUID");
						int menuTypeIndex = menuTable.Columns.IndexOf("MENUTYPE");
						int classNameIndex = menuTable.Columns.IndexOf("CLASSNAME");
						int iconFileNameIndex = menuTable.Columns.IndexOf("ICONFILENAME");
						int shortcutIndex = menuTable.Columns.IndexOf("SHORTCUT");
						int sortCodeIndex = menuTable.Columns.IndexOf("SORTCODE");
						int searchMenuIndex = menuTable.Columns.IndexOf("SRCH_MENUID"); // 검색화면 메뉴
						int searchClassIndex = menuTable.Columns.IndexOf("SRCH_CLASSNAME"); // 검색화면 클래스명

						// With zero rows, the Tag keeps its original string, so RunTask finds no
						// MenuExecutionData and does nothing for that button. This happens when
						// the menu id is unknown or is not of task type 0, 1 or 2.
						if(menuTable.Rows.Count > 0)
						{
							// Only the first row is used, and the query orders its rows by
							// SORTCODE.
							MenuExecutionData mEd = new MenuExecutionData(
								menuTable.Rows[0][taskIdIndex].ToString()
								, menuTable.Rows[0][menuIdIndex].ToString()
								, menuTable.Rows[0][classNameIndex].ToString()
								, FormDisplayType.Default);
							taskBtn.Tag = mEd;

							// SRCH_CLASSNAME is DBNull when the left join found no type-3 search
							// menu for the same task. Otherwise the search screen is attached as
							// an embedded entry on the main entry's Tag.
							if(!(menuTable.Rows[0][searchClassIndex] is DBNull))
							{
								mEd.Tag = new MenuExecutionData(
									menuTable.Rows[0][taskIdIndex].ToString() // task id
									, menuTable.Rows[0][searchMenuIndex].ToString() // 검색화면 메뉴
									, menuTable.Rows[0][searchClassIndex].ToString() // 검색화면 클래스명
									, FormDisplayType.Embedded);
							}
						}
					}
				}
			}

			// The handler is attached before base.OnLoad raises the Load event, so Localize runs
			// during this same load.
			this.Load += new EventHandler(BaseTaskForm_Load);
			base.OnLoad (e);
		}

		private void BaseTaskForm_Load(object sender, EventArgs e)
		{
			this.Localize(Jalrevio.Enterprise.SysVariable.Localizer);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			// Because OnPaintBackground is empty, nothing else fills the background when there is
			// no image.
			if(_backgroundImage != null) 
			{
				// The image is drawn first and stretched to the client area, so the description
				// text lands on top of it.
				e.Graphics.DrawImage(_backgroundImage, 0, 0, ClientSize.Width, ClientSize.Height);
			}

			// The description of the task button under the pointer, along the top of the page.
			if(!string.IsNullOrEmpty(_description))
			{
				TextRenderer.DrawText(e.Graphics, _description, this.Font, new Point(8, 4), this.ForeColor);
			}
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{

		}
		
		protected override void OnSizeChanged(EventArgs e)
		{
			base.OnSizeChanged(e);
		}

		protected override void OnFontChanged(EventArgs e)
		{
		}

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams cp = base.CreateParams;
				cp.ExStyle |= 0x00000020; // WS_EX_TRANSPARENT

				return cp;
			}
		}

		/// <summary>
		/// OnPaint reads this text on the next paint. CelarDescription stores null instead, which
		/// OnPaint treats as no text.
		/// </summary>
		public void WriteDescription(string description)
		{
			_description = description;
			this.Invalidate();
		}

		public void CelarDescription()
		{
			_description = null;
			this.Invalidate();
		}
		public void RunTask(TaskButton taskButton)
		{
			// The Tag holds MenuExecutionData only after OnLoad has converted it; a button whose
			// Tag is still a plain string is ignored.
			MenuExecutionData eD = taskButton.Tag as MenuExecutionData;

			if(eD != null)
			    Launcher.MainFrame.CreateForm( eD );
		}

		//============================================================================================
		// Localization
		//============================================================================================
		public virtual void Localize(ILocalizer localizer) 
		{
			foreach(Control ctrl in this.pnlTaskFlow.Controls)
			{
				Jalrevio.Forms.TaskFlow.TaskButton taskBtn = ctrl as Jalrevio.Forms.TaskFlow.TaskButton;
				if(taskBtn != null)
				{
					MenuExecutionData d = taskBtn.Tag as MenuExecutionData;
				}
			}
		}

		//============================================================================================
		// Property
		//============================================================================================
		public string Title
		{
			get { return _title;}
			set { _title = value;}
		}

		private class BaseTaskDAL
		{
			/// <summary>
			/// Each matching menu is left-joined to the type-3 menus of the same task, which supply
			/// the search-screen columns. Those columns are null when the task has none, and the
			/// join can return several rows when the task has more than one.
			/// </summary>
			private const string _selMenuInfo = @"
SELECT TASK.TASKID
, MENU.MENUID
, MENU.MENUTYPE
, MENU.CLASSNAME
, MENU.ICONFILENAME
, MENU.SHORTCUT
, TASK.SORTCODE 
, SEARCH.MENUID SRCH_MENUID
, SEARCH.CLASSNAME SRCH_CLASSNAME
FROM C_AUTH_MENU MENU
INNER JOIN C_AUTH_TASK TASK
ON MENU.TASKID = TASK.TASKID AND MENU.SYSID = TASK.SYSID
LEFT JOIN (SELECT TASKID, MENUID, CLASSNAME FROM C_AUTH_MENU WHERE TASKTYPE=3) SEARCH
ON SEARCH.TASKID=MENU.TASKID
WHERE (MENU.TASKTYPE=0 OR MENU.TASKTYPE=1 OR MENU.TASKTYPE=2) 
	AND MENU.SYSID = ?
	AND MENU.MENUID= ?
ORDER BY TASK.SORTCODE
";	// 화면메뉴/설정프로그램/이력화면            검색화면

			public static DataTable GetMenuInfo(string menuId)
			{
				OleDbParamList paramList = new OleDbParamList();
				// OLE DB placeholders are positional, so the system id must be added before the
				// menu id to match the two question marks in order. The system id is fixed at 1.
				paramList.Add(new OleDbParameter("p_SysId", OleDbType.UnsignedTinyInt)).Value = (byte)1; // sysId
				paramList.Add(new OleDbParameter("p_MenuId", OleDbType.VarChar)).Value = menuId;

				return SysVariable.QueryHelper.FillDataTable(_selMenuInfo, paramList);
			}
		}

	}
}
