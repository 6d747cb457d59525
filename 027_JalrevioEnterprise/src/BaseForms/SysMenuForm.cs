/*
 * Holds two small carriers used when handling menus. MenuNameTag pairs a menu name key with its
 * shortcut text. MenuExecutionData bundles what is needed to open a menu target: task id, menu id,
 * class name, display type, and optional arguments, tag and device type code. Both types take
 * their values through constructors, and only Arguments and Tag can be changed afterwards.
 */
using System.Windows.Forms;

using Jalrevio.Data.QueryHelper;

namespace Jalrevio.Enterprise.BaseForms
{
    /// <summary>
    /// As a struct, default(MenuNameTag) or a parameterless construction leaves both NameKey and
    /// ShortCut null, so readers must allow for null values.
    /// </summary>
    public struct MenuNameTag
    {
        private string _menuNameKey;
        private string _menuShortCut;

        public MenuNameTag(string nameKey, string shortCut)
        {
            _menuNameKey = nameKey;
            _menuShortCut = shortCut;
        }

        public string NameKey
        {
            get
            {
                return _menuNameKey;
            }
        }
        public string ShortCut
        {
            get
            {
                return _menuShortCut;
            }
        }
    }

    /// <summary>
    /// Each shorter constructor forwards to the seven-argument one and passes null for what it
    /// omits. Arguments, Tag and DeviceTypeCode are therefore null unless a caller supplies them.
    /// </summary>
    public class MenuExecutionData
    {
        private readonly string _taskId;
        private readonly string _menuId;
        private readonly string _className;
        private readonly string _deviceTypeCode;
        private readonly FormDisplayType _formDisplayType;
        /// <summary>
        /// _args and _tag are not readonly because the Arguments and Tag setters replace them after
        /// construction.
        /// </summary>
        private object[] _args;
        private object _tag;

        public MenuExecutionData(string taskId, string menuId, string className, FormDisplayType formDisplayType)
            : this(taskId, menuId, className, formDisplayType, null, null, null)
        {
        }

        public MenuExecutionData(string taskId, string menuId, string className, FormDisplayType formDisplayType,
            object[] args)
            : this(taskId, menuId, className, formDisplayType, args, null, null)
        {
        }

        public MenuExecutionData(string taskId, string menuId, string className, FormDisplayType formDisplayType,
            object[] args, object tag)
            : this(taskId, menuId, className, formDisplayType, args, tag, null)
        {
        }

        public MenuExecutionData(string taskId, string menuId, string className, FormDisplayType formDisplayType,
            object[] args, object tag, string deviceTypeCode)
        {
            _taskId = taskId;
            _menuId = menuId;
            _className = className;
            _deviceTypeCode = deviceTypeCode;
            _formDisplayType = formDisplayType;
            // The array reference is stored as passed, so later changes the caller makes to its
            // elements show through Arguments.
            _args = args;
            _tag = tag;
        }

        public string TaskId
        {
            get { return _taskId; }
        }

        public string MenuId
        {
            get { return _menuId; }
        }

        public string ClassName
        {
            get { return _className; }
        }



        public string DeviceTypeCode
        {
            get { return _deviceTypeCode; }
        }

        public FormDisplayType FormDisplayType
        {
            get { return _formDisplayType; }
        }

        /// <summary>
        /// Returns the stored array itself, and the setter swaps in a whole new array.
        /// </summary>
        public object[] Arguments
        {
            get { return _args; }
            set { _args = value; }
        }

        public object Tag
        {
            get { return _tag; }
            set { _tag = value; }
        }
    }
}
