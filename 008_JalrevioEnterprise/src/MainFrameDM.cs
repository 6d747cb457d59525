/*
 * Plain data holder with six values, each kept in a private field and exposed through a get/set
 * property that has no validation or derived logic.
 */
using System;
using System.Data.OleDb;

using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise.Action;
using Jalrevio.Functions;
using Jalrevio.Data;
using System.Security.Cryptography;
using System.Windows.Forms;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise
{
    /// <summary>
    /// Nothing is set at construction, so the string values start null, AllCompFG starts false and
    /// EventTime starts at DateTime.MinValue until a caller assigns them.
    /// </summary>
    public class MainFrameDM
    {
            private DateTime        _eventtime;
            private string          _loginid;
            private string          _loginname;
            private bool            _allcompfg; 
            private string          _roleid;
            private string          _inoutfg;

            public DateTime EventTime { get { return _eventtime; } set { _eventtime = value; } }
            public string LoginID { get { return _loginid; } set { _loginid = value; } }
            public string LoginName { get { return _loginname; } set { _loginname = value; } }
            public bool AllCompFG { get { return _allcompfg; } set { _allcompfg = value; } }
            public string RoleID { get { return _roleid; } set { _roleid = value; } }
            public string InOutFG { get { return _inoutfg; } set { _inoutfg = value; } }
    }
}
