using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Forms;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise.Application
{
    /// <summary>
    /// 메인 프레임. Its menus, task tree and toolbar come from MainFrameDAL for the logged-in
    /// user's role. Picking a menu opens the form its CLASSNAME names as a child window, once per
    /// menu unless the display type is NoSingleInstance (Dialog opens modal). A menu with a search
    /// screen (TASKTYPE 3) opens the search screen first; the search screen opens the edit form
    /// through CreateForm with the same MenuExecutionData, and the toolbar clicks go to it.
    /// Closing the window logs the user out.
    /// </summary>
    public class MainFrame : Form, ILocalizable, IMessageFilter
    {
        private const string MENU_SYSTEMTASK = "Menu_SystemTask";
        private const string CLASS_SYSTEMTASK = "Jalrevio.Enterprise.TaskFlow.SystemTask";
        private const int SERVERLIVE_INTERVAL = 60000;
        private const int LOCKCHECK_INTERVAL = 10000;

        public List<Form> _childForms = new List<Form>();

        private readonly Dictionary<string, Form> _menuForms = new Dictionary<string, Form>();
        private Dictionary<string, string> _dicViewMenus = new Dictionary<string, string>();

        private readonly MenuStrip _mainMenu = new MenuStrip();
        private readonly ToolStrip _toolBar = new ToolStrip();
        private readonly StatusStrip _statusBar = new StatusStrip();
        private readonly TreeView _taskTree = new TreeView();
        private readonly Splitter _taskSplitter = new Splitter();
        private readonly System.Windows.Forms.Timer _lockTimer = new System.Windows.Forms.Timer();
        private readonly System.Windows.Forms.Timer _serverLiveTimer = new System.Windows.Forms.Timer();

        private DateTime _lastInputTime = DateTime.Now;
        private DateTime _retireLastRun = DateTime.MinValue;
        private string _deleteIdRunOn;
        private Process _milestoneProcess;

        public MainFrame()
        {
            this.IsMdiContainer = true;
            this.Text = "GALRIVEX STANDARD Client";
            this.Size = new Size(1024, 768);
            this.WindowState = FormWindowState.Maximized;

            _taskTree.Dock = DockStyle.Left;
            _taskTree.Width = 220;
            _taskTree.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(taskTree_NodeMouseDoubleClick);
            _taskSplitter.Dock = DockStyle.Left;
            _toolBar.Dock = DockStyle.Top;
            _toolBar.ItemClicked += new ToolStripItemClickedEventHandler(toolBar_ItemClicked);
            _mainMenu.Dock = DockStyle.Top;
            _statusBar.Dock = DockStyle.Bottom;

            // Docking runs from the last added control, so the menu ends on top of the toolbar
            // and the tree on the left of the splitter.
            this.Controls.Add(_taskSplitter);
            this.Controls.Add(_taskTree);
            this.Controls.Add(_toolBar);
            this.Controls.Add(_mainMenu);
            this.Controls.Add(_statusBar);
            this.MainMenuStrip = _mainMenu;

            _lockTimer.Interval = LOCKCHECK_INTERVAL;
            _lockTimer.Tick += new EventHandler(lockTimer_Tick);
            _serverLiveTimer.Interval = SERVERLIVE_INTERVAL;
            _serverLiveTimer.Tick += new EventHandler(serverLiveTimer_Tick);
        }

        #region 호출 메서드

        /// <summary>
        /// 보기 권한 (Tool_View) 이 있는 메뉴 아이디.
        /// </summary>
        public Dictionary<string, string> DicViewMenus
        {
            get { return _dicViewMenus; }
        }

        /// <summary>
        /// Builds the menus, the task tree, the toolbar and the status bar for the current user.
        /// </summary>
        public void InitMainFrame()
        {
            MainFrameDAL dal = new MainFrameDAL();

            _dicViewMenus = new Dictionary<string, string>();
            foreach (DataRow row in dal.GetViewMenus().Rows)
            {
                _dicViewMenus[Convert.ToString(row["MENUID"])] = Convert.ToString(row["MENUID"]);
            }

            BuildMenus(dal.GetAllMenuItems());
            BuildTasks(dal.GetAllTasks());
            BuildTools(dal.GetAllTools());

            SysVariable.ServerConnectionManager.ConnectionStatusChanged -= new Jalrevio.Device.Server.ConnectionStatusChangeEventHandler(ServerConnectionManager_ConnectionStatusChanged);
            SysVariable.ServerConnectionManager.ConnectionStatusChanged += new Jalrevio.Device.Server.ConnectionStatusChangeEventHandler(ServerConnectionManager_ConnectionStatusChanged);
            ReloadStatus();
            Localize(SysVariable.Localizer);
        }

        /// <summary>
        /// What follows a log-in: the log-in log, the function key option, the connection of the
        /// site servers added at the log-in, the start page, the timers and the Milestone bridge.
        /// </summary>
        public void OnloadFunc(EventArgs e)
        {
            MainFrameDAL dal = new MainFrameDAL();
            dal.SetLogInOutLog(CreateLogInOutData(SysConstant.LogInOutMode.SuccessLogIn));
            dal.SetIsFunctionKeyEnv();
            dal.SetServerLive();

            foreach (Jalrevio.Device.Server.Connection connection in SysVariable.ServerConnectionManager.InactiveConnections)
            {
                connection.Connect();
            }

            if (!SysVariable.SystemTaskNotView && ResolveFormType(CLASS_SYSTEMTASK) != null)
            {
                CreateForm(new MenuExecutionData(null, MENU_SYSTEMTASK, CLASS_SYSTEMTASK, FormDisplayType.Embedded));
            }

            // The running pop-up notices of the visitor module, until "don't show today" was ticked today.
            if (SysEnv.Application.IsLicenseVisitor && SysVariable.NoticePopupDate != DateTime.Now.Date.ToShortDateString()
                && new Visitor.SearchNoticeDAL().CntNotice(SysEnv.Application.CompanyId) > 0)
            {
                new Visitor.Setting.ViewNoticeForm().Show(this);
            }

            _lastInputTime = DateTime.Now;
            _lockTimer.Start();
            _serverLiveTimer.Start();
            StartMilestonCommServerModule();
        }

        public void RemoveStatusBar()
        {
            _statusBar.Items.Clear();
        }

        /// <summary>
        /// Shows the user, the company, the database and each site server's connection state, with the
        /// sites config.xml gained since (Launcher.ConnectSites).
        /// </summary>
        public void ReloadStatus()
        {
            Launcher.ConnectSites();
            _statusBar.Items.Clear();
            _statusBar.Items.Add(new ToolStripStatusLabel(string.Format("{0} ({1})", SysEnv.Application.UserName, SysEnv.Application.UserId)));
            if (!string.IsNullOrEmpty(SysEnv.Application.CompanyName))
            {
                _statusBar.Items.Add(new ToolStripStatusLabel(SysEnv.Application.CompanyName));
            }
            _statusBar.Items.Add(new ToolStripStatusLabel(string.Format("{0}@{1}", SysEnv.Database.DBName, SysEnv.Database.HostName)));

            foreach (Jalrevio.Device.Server.Connection connection in SysVariable.ServerConnectionManager.Connections)
            {
                ToolStripStatusLabel siteLabel = new ToolStripStatusLabel(connection.Name);
                siteLabel.ForeColor = connection.IsConnect ? Color.Green : Color.Red;
                _statusBar.Items.Add(siteLabel);
            }
        }

        /// <summary>
        /// Opens the form of the menu. A menu with an embedded search screen shows the search
        /// screen; the same data coming back from that search screen opens the edit form.
        /// </summary>
        public void CreateForm(MenuExecutionData menuData)
        {
            if (menuData == null) return;

            MenuExecutionData searchData = menuData.Tag as MenuExecutionData;
            if (searchData != null && searchData.FormDisplayType == FormDisplayType.Embedded)
            {
                Form searchHost;
                if (!_menuForms.TryGetValue(searchData.MenuId, out searchHost))
                {
                    OpenForm(searchData, menuData);
                    return;
                }

                BaseSearchForm searchForm = GetSearchForm(searchHost);
                if (searchForm == null || searchForm.TaskMenuExecutionData != menuData)
                {
                    searchHost.Activate();
                    return;
                }

                // The search screens reload their list once the edit form they opened is done
                // with (they reload after SendDataToTaskForm returns): here, when it closes.
                OpenForm(menuData, null);
                Form taskForm;
                if (_menuForms.TryGetValue(menuData.MenuId, out taskForm))
                {
                    taskForm.FormClosed += delegate { if (!searchForm.IsDisposed) searchForm.OnDoAction("Tool_Refresh"); };
                }
                return;
            }

            OpenForm(menuData, null);
        }

        /// <summary>
        /// Closes the form opened for the menu.
        /// </summary>
        public void CloseForm(MenuExecutionData menuData)
        {
            Form form;
            if (menuData != null && _menuForms.TryGetValue(menuData.MenuId, out form))
            {
                form.Close();
            }
        }

        public void EnableTool(bool enable, params string[] toolKeys)
        {
            foreach (string toolKey in toolKeys)
            {
                ToolStripItem item = _toolBar.Items[toolKey];
                if (item != null)
                {
                    item.Enabled = enable;
                }
            }
        }

        public void ReStartMilestonCommServerModule()
        {
            StopMilestonCommServerModule();
            StartMilestonCommServerModule();
        }

        /// <summary>
        /// The form class a menu's CLASSNAME names in this program: the full name, the name from
        /// the older product ("Starwatch." for "Jalrevio."), else the one form class with that
        /// simple name. Null when none is a control.
        /// </summary>
        public static Type ResolveFormType(string className)
        {
            if (string.IsNullOrEmpty(className)) return null;

            Assembly assembly = typeof(MainFrame).Assembly;
            string name = className.Trim();
            Type type = assembly.GetType(name);

            if (type == null && name.StartsWith("Starwatch."))
            {
                type = assembly.GetType("Jalrevio." + name.Substring("Starwatch.".Length));
            }

            if (type == null)
            {
                string simpleName = name.Substring(name.LastIndexOf('.') + 1);
                Type[] types;
                try
                {
                    types = assembly.GetTypes();
                }
                catch (ReflectionTypeLoadException ex)
                {
                    types = ex.Types;
                }
                foreach (Type candidate in types)
                {
                    if (candidate != null && candidate.Name == simpleName && typeof(Control).IsAssignableFrom(candidate) && !candidate.IsAbstract)
                    {
                        type = candidate;
                        break;
                    }
                }
            }

            return (type != null && typeof(Control).IsAssignableFrom(type) && !type.IsAbstract) ? type : null;
        }

        public void Localize(ILocalizer localizer)
        {
            LocalizeMenuItems(_mainMenu.Items, localizer);

            foreach (ToolStripItem item in _toolBar.Items)
            {
                item.Text = localizer.GetLocalizedForm(item.Name);
                item.ToolTipText = localizer.GetLocalizedTooltip(item.Name);
            }

            LocalizeTaskNodes(_taskTree.Nodes, localizer);
        }

        #endregion

        #region 메뉴, 작업, 툴 구성

        /// <summary>
        /// The rows come ordered by SORTCODE; a row goes under the nearest earlier row whose sort
        /// code begins its own, else on the menu bar. Rows of MENUTYPE 1 with a class name open a
        /// form; the others are menu groups, left out when nothing under them opens a form.
        /// </summary>
        private void BuildMenus(DataTable menuTable)
        {
            _mainMenu.Items.Clear();
            List<KeyValuePair<string, ToolStripMenuItem>> path = new List<KeyValuePair<string, ToolStripMenuItem>>();

            foreach (DataRow row in menuTable.Rows)
            {
                string sortCode = Convert.ToString(row["SORTCODE"]).Trim();
                ToolStripMenuItem item = new ToolStripMenuItem();
                item.Name = Convert.ToString(row["MENUID"]);
                item.Image = SysResource.GetBitmapByName(Convert.ToString(row["ICONFILENAME"]));
                item.ShortcutKeyDisplayString = Convert.ToString(row["SHORTCUT"]);

                if (Convert.ToInt32(row["MENUTYPE"]) == 1 && Convert.ToString(row["CLASSNAME"]).Trim().Length > 0)
                {
                    item.Tag = row;
                    item.Click += new EventHandler(menuItem_Click);
                }

                while (path.Count > 0 && !(sortCode.Length > path[path.Count - 1].Key.Length && sortCode.StartsWith(path[path.Count - 1].Key)))
                {
                    path.RemoveAt(path.Count - 1);
                }

                if (path.Count == 0)
                    _mainMenu.Items.Add(item);
                else
                    path[path.Count - 1].Value.DropDownItems.Add(item);

                path.Add(new KeyValuePair<string, ToolStripMenuItem>(sortCode, item));
            }

            RemoveEmptyMenus(_mainMenu.Items);
        }

        private static void RemoveEmptyMenus(ToolStripItemCollection items)
        {
            for (int i = items.Count - 1; i >= 0; i--)
            {
                ToolStripMenuItem item = (ToolStripMenuItem)items[i];
                RemoveEmptyMenus(item.DropDownItems);
                if (item.Tag == null && item.DropDownItems.Count == 0)
                {
                    items.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// A row without a class name is a task group, one with a class name a task; each goes
        /// under the group its PARENTTASKID names. A task is shown when the role may view its
        /// menu; the search screens (TASKTYPE 3) open through their task. Empty groups are dropped.
        /// </summary>
        private void BuildTasks(DataTable taskTable)
        {
            _taskTree.Nodes.Clear();
            Dictionary<string, TreeNode> groups = new Dictionary<string, TreeNode>();
            List<KeyValuePair<string, TreeNode>> nodes = new List<KeyValuePair<string, TreeNode>>();

            foreach (DataRow row in taskTable.Rows)
            {
                if (Convert.ToInt32(row["TASKTYPE"]) == 3) continue;

                TreeNode node = new TreeNode();
                node.Name = Convert.ToString(row["LANGCODE"]);
                if (Convert.ToString(row["CLASSNAME"]).Trim().Length == 0)
                {
                    groups[Convert.ToString(row["TASKID"])] = node;
                }
                else if (_dicViewMenus.ContainsKey(Convert.ToString(row["MENUID"])))
                {
                    node.Tag = row;
                }
                else
                {
                    continue;
                }
                nodes.Add(new KeyValuePair<string, TreeNode>(Convert.ToString(row["PARENTTASKID"]), node));
            }

            foreach (KeyValuePair<string, TreeNode> entry in nodes)
            {
                TreeNode parent;
                if (groups.TryGetValue(entry.Key, out parent) && parent != entry.Value)
                    parent.Nodes.Add(entry.Value);
                else
                    _taskTree.Nodes.Add(entry.Value);
            }

            RemoveEmptyGroups(_taskTree.Nodes);
            _taskTree.ExpandAll();
        }

        private static void RemoveEmptyGroups(TreeNodeCollection nodes)
        {
            for (int i = nodes.Count - 1; i >= 0; i--)
            {
                RemoveEmptyGroups(nodes[i].Nodes);
                if (nodes[i].Tag == null && nodes[i].Nodes.Count == 0)
                {
                    nodes.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// The tools the search screens use; they start disabled, the search screen enables them
        /// (EnableTool) and a click goes to the search screen of the active child window.
        /// </summary>
        private void BuildTools(DataTable toolTable)
        {
            _toolBar.Items.Clear();
            foreach (DataRow row in toolTable.Rows)
            {
                // Tools without an icon (Tool_View) are rights, not buttons.
                if (Convert.ToString(row["ICONFILENAME"]).Trim().Length == 0) continue;

                ToolStripButton button = new ToolStripButton();
                button.Name = Convert.ToString(row["ID"]);
                button.Image = SysResource.GetBitmapByName(Convert.ToString(row["ICONFILENAME"]));
                button.Enabled = false;
                _toolBar.Items.Add(button);
            }
        }

        private static MenuExecutionData CreateMenuExecutionData(DataRow row)
        {
            MenuExecutionData menuData = new MenuExecutionData(Convert.ToString(row["TASKID"]), Convert.ToString(row["MENUID"]),
                Convert.ToString(row["CLASSNAME"]), FormDisplayType.Default);

            if (!(row["SRCH_CLASSNAME"] is DBNull))
            {
                menuData.Tag = new MenuExecutionData(Convert.ToString(row["TASKID"]), Convert.ToString(row["SRCH_MENUID"]),
                    Convert.ToString(row["SRCH_CLASSNAME"]), FormDisplayType.Embedded);
            }
            return menuData;
        }

        private static void LocalizeMenuItems(ToolStripItemCollection items, ILocalizer localizer)
        {
            foreach (ToolStripItem item in items)
            {
                item.Text = localizer.GetLocalizedForm(item.Name);
                ToolStripMenuItem menuItem = item as ToolStripMenuItem;
                if (menuItem != null)
                {
                    LocalizeMenuItems(menuItem.DropDownItems, localizer);
                }
            }
        }

        private static void LocalizeTaskNodes(TreeNodeCollection nodes, ILocalizer localizer)
        {
            foreach (TreeNode node in nodes)
            {
                node.Text = localizer.GetLocalizedForm(node.Name);
                LocalizeTaskNodes(node.Nodes, localizer);
            }
        }

        #endregion

        #region 폼 열기

        /// <summary>
        /// Creates the form of the class (with the menu data's arguments) and shows it. A control
        /// that is not a form (a search screen, the start page) is shown in a child window of its
        /// own; a search screen gets the edit form's data to open it with.
        /// </summary>
        private void OpenForm(MenuExecutionData menuData, MenuExecutionData taskData)
        {
            bool singleInstance = (menuData.FormDisplayType != FormDisplayType.NoSingleInstance && menuData.FormDisplayType != FormDisplayType.Dialog);
            Form openForm;
            if (singleInstance && _menuForms.TryGetValue(menuData.MenuId, out openForm))
            {
                openForm.Activate();
                return;
            }

            Type formType = ResolveFormType(menuData.ClassName);
            if (formType == null)
            {
                StarMessageBox.Show(string.Format("{0}: {1}", menuData.MenuId, menuData.ClassName), "Error");
                return;
            }

            Form form;
            try
            {
                Control control = (Control)((menuData.Arguments != null) ? Activator.CreateInstance(formType, menuData.Arguments) : Activator.CreateInstance(formType));

                IActableControl actable = control as IActableControl;
                if (actable != null)
                {
                    actable.TaskId = menuData.TaskId;
                    if (string.IsNullOrEmpty(actable.MenuId)) actable.MenuId = menuData.MenuId;
                }

                // A search form that a menu row names as its task form is its own task form.
                BaseSearchForm searchForm = control as BaseSearchForm;
                if (searchForm != null)
                {
                    searchForm.TaskMenuExecutionData = taskData ?? menuData;
                }

                form = control as Form;
                if (form == null)
                {
                    form = new Form();
                    form.Text = SysVariable.Localizer.GetLocalizedForm(menuData.MenuId);
                    form.Size = new Size(900, 640);
                    control.Dock = DockStyle.Fill;
                    form.Controls.Add(control);
                }
            }
            catch (Exception ex)
            {
                Exception cause = (ex is TargetInvocationException && ex.InnerException != null) ? ex.InnerException : ex;
                StarMessageBox.Show(string.Format("{0}: {1}", menuData.ClassName, cause.Message), "Error");
                return;
            }

            if (menuData.FormDisplayType == FormDisplayType.Dialog)
            {
                form.ShowDialog(this);
                form.Dispose();
                return;
            }

            form.MdiParent = this;
            _childForms.Add(form);
            if (singleInstance)
            {
                _menuForms[menuData.MenuId] = form;
            }
            string menuId = menuData.MenuId;
            // Whether the form holds a search screen is read now: under Mono the closed form has
            // already given up its controls when FormClosed is raised.
            bool hostsSearch = GetSearchForm(form) != null;
            form.FormClosed += delegate(object sender, FormClosedEventArgs e)
            {
                _childForms.Remove(form);
                if (hostsSearch)
                {
                    foreach (ToolStripItem item in _toolBar.Items) item.Enabled = false;
                }
                Form tracked;
                if (_menuForms.TryGetValue(menuId, out tracked) && tracked == form)
                {
                    _menuForms.Remove(menuId);
                }
            };
            form.Show();
        }

        private static BaseSearchForm GetSearchForm(Form form)
        {
            if (form == null) return null;
            foreach (Control control in form.Controls)
            {
                BaseSearchForm searchForm = control as BaseSearchForm;
                if (searchForm != null) return searchForm;
            }
            return null;
        }

        #endregion

        #region 이벤트

        private void menuItem_Click(object sender, EventArgs e)
        {
            CreateForm(CreateMenuExecutionData((DataRow)((ToolStripItem)sender).Tag));
        }

        private void taskTree_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Node.Tag is DataRow)
            {
                CreateForm(CreateMenuExecutionData((DataRow)e.Node.Tag));
            }
        }

        private void toolBar_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            BaseSearchForm searchForm = GetSearchForm(this.ActiveMdiChild);
            if (searchForm != null)
            {
                searchForm.OnDoAction(e.ClickedItem.Name);
            }
        }

        private void ServerConnectionManager_ConnectionStatusChanged(Jalrevio.Device.Server.ConnectionStatusChangeEventArgs e)
        {
            if (this.IsHandleCreated)
            {
                this.BeginInvoke(new MethodInvoker(ReloadStatus));
            }
        }

        /// <summary>
        /// Idle for the lock time (config lockmode): the log-in form asks for a password again. The
        /// same user only unlocks; another user takes over (LoginFormOneEdition); Exit ends the
        /// program.
        /// </summary>
        private void lockTimer_Tick(object sender, EventArgs e)
        {
            RunScheduledJobs();
            if (!SysVariable.LockUse || Launcher.IsHook || (DateTime.Now - _lastInputTime).TotalMinutes < SysVariable.LockTime)
            {
                return;
            }

            Launcher.IsHook = true;
            using (LoginFormOneEdition loginForm = new LoginFormOneEdition())
            {
                if (loginForm.ShowDialog(this) != DialogResult.OK)
                {
                    Launcher.IsHook = false;
                    this.Close();
                    return;
                }
            }
            _lastInputTime = DateTime.Now;
        }

        /// <summary>
        /// The daily jobs of the Options retire page (config retire and delid), once a day each in
        /// their time: the due retirements are made (RetireScheduleManager), then the
        /// retired cardholders' card IDs are deleted from the controllers and marked in the database
        /// (DeleteRetireCardIdForm in its automatic mode).
        /// </summary>
        private void RunScheduledJobs()
        {
            DateTime now = DateTime.Now;
            string today = now.ToString("yyyy-MM-dd");
            string minute = now.ToString("HH:mm");
            if (RetireScheduleManager.RunDue(now, _retireLastRun)) _retireLastRun = now;
            if (SysEnv.Application.DeleteIDUse && _deleteIdRunOn != today && minute == SysEnv.Application.DeleteIDTime)
            {
                _deleteIdRunOn = today;
                Jalrevio.Enterprise.Tool.DelRetCardId.DeleteRetireCardIdForm form = new Jalrevio.Enterprise.Tool.DelRetCardId.DeleteRetireCardIdForm();
                form.MenuId = "Menu_DeleteRetireCardId";
                form.IsAutoDelete = true;
                form.MdiParent = this;
                form.Show();
                form.excuteDeviceDelete();
            }
        }

        private void serverLiveTimer_Tick(object sender, EventArgs e)
        {
            new MainFrameDAL().SetServerLive();
        }

        public bool PreFilterMessage(ref Message m)
        {
            // WM_KEYDOWN, WM_MOUSEMOVE and the mouse button messages count as use.
            if (m.Msg == 0x0100 || (m.Msg >= 0x0200 && m.Msg <= 0x020A))
            {
                _lastInputTime = DateTime.Now;
            }
            return false;
        }

        protected override void OnLoad(EventArgs e)
        {
            System.Windows.Forms.Application.AddMessageFilter(this);
            InitMainFrame();
            OnloadFunc(e);
            base.OnLoad(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            System.Windows.Forms.Application.RemoveMessageFilter(this);
            _lockTimer.Stop();
            _serverLiveTimer.Stop();
            StopMilestonCommServerModule();
            SysVariable.ServerConnectionManager.ConnectionStatusChanged -= new Jalrevio.Device.Server.ConnectionStatusChangeEventHandler(ServerConnectionManager_ConnectionStatusChanged);

            new MainFrameDAL().SetLogInOutLog(CreateLogInOutData(SysConstant.LogInOutMode.SuccessLogOut));

            base.OnFormClosed(e);
        }

        #endregion

        private static MainFrameDM CreateLogInOutData(string inOutMode)
        {
            MainFrameDM mainFrameDM = new MainFrameDM();
            mainFrameDM.EventTime = DateTime.Now;
            mainFrameDM.LoginID = SysEnv.Application.UserId;
            mainFrameDM.LoginName = SysEnv.Application.UserName;
            mainFrameDM.AllCompFG = (SysEnv.Application.CompanyId == 0);
            mainFrameDM.RoleID = SysEnv.Application.RoleId;
            mainFrameDM.InOutFG = inOutMode;
            return mainFrameDM;
        }

        private void StartMilestonCommServerModule()
        {
            if (_milestoneProcess == null && File.Exists(SysConstant.Path.MilestoneCommunicationModulePath_EXE))
            {
                ProcessStartInfo startInfo = new ProcessStartInfo(SysConstant.Path.MilestoneCommunicationModulePath_EXE);
                startInfo.WorkingDirectory = SysConstant.Path.MilestoneCommunicationModulePath;
                _milestoneProcess = Process.Start(startInfo);
            }
        }

        private void StopMilestonCommServerModule()
        {
            if (_milestoneProcess != null)
            {
                if (!_milestoneProcess.HasExited)
                {
                    _milestoneProcess.Kill();
                    _milestoneProcess.WaitForExit(5000);
                }
                _milestoneProcess.Dispose();
                _milestoneProcess = null;
            }
        }
    }
}
