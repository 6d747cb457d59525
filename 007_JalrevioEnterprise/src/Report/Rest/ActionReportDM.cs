/*
 * Collects search criteria for an action report in a struct. These are a required time range,
 * optional user and menu id lists with flags saying whether each was given, optional search and
 * order text, and a result value. The constructor sets every field, and the Set methods then
 * overwrite the optional parts, ignoring null or empty input.
 */
using System;

namespace Jalrevio.Enterprise.Report.Rest
{
    /// <summary>
    /// Being a struct, calling a Set method on a copy, such as one returned from a property,
    /// changes only that copy.
    /// </summary>
    public struct ActionReportDM
    {
        #region Private member

        private DateTime _eventStartTime;

        private DateTime _eventEndTime;

        private bool _hasUserId;

        private string[] _userId;

        private bool _hasMenuId;

        private string[] _menuId;

        private string _searchOption;

        private string _orderOption;

        private int _result;

        #endregion

        /// <summary>
        /// Result starts at 2 here. A value made with default or new ActionReportDM() skips this
        /// constructor and has Result 0, DateTime.MinValue times and null lists.
        /// </summary>
        public ActionReportDM(DateTime eventStartTime,
                              DateTime eventEndTime)
        {
            _eventStartTime = eventStartTime;

            _eventEndTime = eventEndTime;

            _hasUserId = false;

            _userId = null;

            _hasMenuId = false;

            _menuId = null;

            _searchOption = null;

            _orderOption = null;

            _result = 2;
        }

        /// <summary>
        /// A null or empty array is ignored, so HasUserId stays false or an earlier list is kept.
        /// The caller's array reference itself is stored, so later changes to it show through
        /// UserId.
        /// </summary>
        public void SetUserId(string[] userId)
        {
            if (userId != null && userId.Length > 0)
            {
                _userId = userId;

                _hasUserId = true;
            }
        }

        public void SetMenuId(string[] menuId)
        {
            if (menuId != null && menuId.Length > 0)
            {
                _menuId = menuId;

                _hasMenuId = true;
            }
        }

        /// <summary>
        /// Null or empty text leaves the previous option in place, which is null unless set before.
        /// </summary>
        public void SetSearchOption(string searchOption)
        {
            if (searchOption != null && searchOption.Length > 0)
            {
                _searchOption = searchOption;
            }
        }

        public void SetOrderOption(string orderOption)
        {
            if (orderOption != null && orderOption.Length > 0)
            {
                _orderOption = orderOption;
            }
        }

        /// <summary>
        /// Unlike the other setters, this takes any value, including 0 or negatives.
        /// </summary>
        public void SetResult(int result)
        {
            _result = result;
        }

        public DateTime EventStartTime
        {
            get
            {
                return _eventStartTime;
            }
        }

        public DateTime EventEndTime
        {
            get
            {
                return _eventEndTime;
            }
        }

        public bool HasUserId
        {
            get
            {
                return _hasUserId;
            }
        }

        public string[] UserId
        {
            get
            {
                return _userId;
            }
        }

        public bool HasMenuId
        {
            get
            {
                return _hasMenuId;
            }
        }

        public string[] MenuId
        {
            get
            {
                return _menuId;
            }
        }

        public string SearchOption
        {
            get
            {
                return _searchOption;
            }
        }

        public string OrderOption
        {
            get
            {
                return _orderOption;
            }
        }

        public int Result
        {
            get
            {
                return _result;
            }
        }
    }
}
