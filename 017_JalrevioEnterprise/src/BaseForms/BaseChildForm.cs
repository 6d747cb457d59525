using System;
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;

using Jalrevio.Enterprise.Action;

namespace Jalrevio.Enterprise.BaseForms
{
    /// <summary>
    /// 메인 프레임에서 메뉴로 여는 자식 폼의 기본 폼. Two toolbars: the first holds the record picker
    /// (DataViewGridCombo), shown once a subclass binds it; the second holds the tools a subclass
    /// adds with AddToolInToolBar. A click on any tool raises CustomToolAction through
    /// ActionExcutor with the tool key as the action id.
    /// </summary>
    public class BaseChildForm : BaseForm, IActableControl
    {
        /// <summary>
        /// How a tool is shown. C_AUTH_TOOL.TOOLTYPE holds these values (1 for the role's action
        /// buttons). Button is a two-state button (StateButtonTool).
        /// </summary>
        public enum ToolType : byte
        {
            Tool = 0,
            ButtonTool = 1,
            Button = 2,
            Menu = 3,
            TextBoxTool = 4,
            TYPE_FORM = 5
        }

        private const string TOOLBAR_DATAVIEW = "tbrDataView";
        private const string TOOLBAR_FORM = "tbrForm";
        private const string TOOL_DATAVIEW = "Tool_DataView";

        private string _taskId;
        private readonly UltraCombo _dataViewGridCombo;

        public event ActionHandlerHavingResult CustomToolAction;

        public BaseChildForm()
        {
            _dataViewGridCombo = new UltraCombo();
            _dataViewGridCombo.Name = "DataViewGridCombo";
            _dataViewGridCombo.Size = new Size(250, 21);

            ControlContainerTool dataViewTool = new ControlContainerTool(TOOL_DATAVIEW);
            dataViewTool.Control = _dataViewGridCombo;
            dataViewTool.SharedProps.Visible = false;
            _tbrManager.Tools.AddRange(new ToolBase[] { dataViewTool });

            _tbrManager.Toolbars.AddToolbar(TOOLBAR_DATAVIEW).Tools.AddTool(TOOL_DATAVIEW);
            _tbrManager.Toolbars.AddToolbar(TOOLBAR_FORM);

            _tbrManager.ToolClick += new ToolClickEventHandler(BaseChildForm_ToolClick);
        }

        public string TaskId
        {
            get { return _taskId; }
            set { _taskId = value; }
        }

        /// <summary>
        /// 데이터 선택 콤보 (레코드 목록).
        /// </summary>
        public UltraCombo DataViewGridCombo
        {
            get { return _dataViewGridCombo; }
        }

        public void AddToolInToolBar(string key, ToolType toolType, Image image)
        {
            AddToolInToolBar(key, toolType, image, false);
        }

        public void AddToolInToolBar(string key, ToolType toolType, Image image, bool isFirstInGroup)
        {
            ToolBase tool = CreateTool(key, toolType, image);
            ToolBase instance = _tbrManager.Toolbars[TOOLBAR_FORM].Tools.AddTool(tool.Key);
            instance.InstanceProps.IsFirstInGroup = isFirstInGroup;
        }

        /// <summary>
        /// Adds the tool as an item of the menu tool parentMenuKey (added before with ToolType.Menu).
        /// </summary>
        public void AddToolInToolBar(string key, string parentMenuKey, ToolType toolType, Image image)
        {
            ToolBase tool = CreateTool(key, toolType, image);
            ((PopupMenuTool)_tbrManager.Tools[parentMenuKey]).Tools.AddTool(tool.Key);
        }

        private ToolBase CreateTool(string key, ToolType toolType, Image image)
        {
            ToolBase tool;
            switch (toolType)
            {
                case ToolType.Button:
                    StateButtonTool stateButton = new StateButtonTool(key);
                    stateButton.Checked = true;
                    tool = stateButton;
                    break;
                case ToolType.Menu:
                    tool = new PopupMenuTool(key);
                    break;
                case ToolType.TextBoxTool:
                    tool = new TextBoxTool(key);
                    break;
                default:
                    tool = new ButtonTool(key);
                    break;
            }

            tool.SharedProps.AppearancesSmall.Appearance.Image = image;
            if (SysVariable.Localizer != null)
            {
                tool.SharedProps.Caption = SysVariable.Localizer.GetLocalizedForm(key);
                tool.SharedProps.ToolTipText = SysVariable.Localizer.GetLocalizedTooltip(key);
            }
            _tbrManager.Tools.AddRange(new ToolBase[] { tool });
            return tool;
        }

        protected override void OnShown(EventArgs e)
        {
            // The record picker is shown only on forms that fill it.
            _tbrManager.Tools[TOOL_DATAVIEW].SharedProps.Visible = (_dataViewGridCombo.DataSource != null);

            base.OnShown(e);
        }

        private void BaseChildForm_ToolClick(object sender, ToolClickEventArgs e)
        {
            if (CustomToolAction != null)
            {
                ActionExcutor.ExecuteAction(CustomToolAction, e.Tool.Key, this.MenuId);
            }
        }
    }
}
