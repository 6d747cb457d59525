/*
 * Holds one company-to-department mapping row and the company and department names read with it,
 * as plain fields behind get/set properties. SetCompDeptDAL builds instances with the constructor
 * that matches each query's columns: the company list, the department list or a full tree row.
 * Insert then reads CmpId, DepId, ParentDepId, CodDepth and CodSeq to write a mapping row. Fields
 * that a constructor doesn't set keep their starting values: zero for numbers, empty strings for
 * the names and the code, and null for the icon.
 */
#region Using

using System;

#endregion

namespace Jalrevio.Enterprise.Operation.Basic
{
    /// <summary>
    /// 부서 Data Mapping Class
    /// </summary>
    public class ComDepDM
    {
        #region ComDepDM Attribute

        private int _cmpId = 0;
        private int _depId = 0;
        private int _parentDepId = 0;
        private int _codDepth = 0;
        private int _codSeq = 0;
        private int _depSeq = 0;
        private string _Icon;

        private string _state = "N";
        private string _cmpName = "";
        private string _depName = "";
        private string _depCode = "";

        #endregion

        #region ComDepDM Consturct/Finalize

        /// <summary>
        /// 기본 생성자
        /// </summary>
        /// <remarks>Data객체를 생성합니다.</remarks>
        public ComDepDM()
        {
        }

        /// <summary>
        /// Search condition
        /// </summary>
        /// <remarks>조건 검색용.</remarks>
        /// <param name="companyId">회사ID</param>
        /// <param name="companyName">회사명</param>
        public ComDepDM(int companyId, string companyName)
        {
            // Used for the company rows read by GetCbxCompany; all department fields stay at their
            // defaults.
            _cmpId = companyId;
            _cmpName = companyName;
        }

        /// <summary>
        /// Enterprise Select Page by Company
        /// </summary>
        /// <param name="depId">부서ID</param>
        /// <param name="depSeq">코드순번</param>
        /// <param name="depName">부서명</param>
        public ComDepDM(int depId, int depSeq, string depName)
        {
            // Filled from GetAllDeptList rows in DEPSEQ order; the company fields stay at their
            // defaults.
            _depId = depId;
            _depSeq = depSeq;
            _depName = depName;
        }
        /// <summary>
        /// Full tree-row constructor used by GetAllComDeptTreeList. Because codDepth is a byte,
        /// depths built here lie in 0–255. parenteDepId is -1 for a department with no parent,
        /// because the query turns a null parent into -1.
        /// </summary>
        public ComDepDM(int companyId, int depId, int parenteDepId, byte codDepth, int codSeq, string cmpName, string depName)
        {
            _cmpId = companyId;
            _depId = depId;
            _parentDepId = parenteDepId;
            _codDepth = codDepth;
            _codSeq = codSeq;
            _cmpName = cmpName;
            _depName = depName;
        }
        #endregion

        #region ComDepDM Method

        #region Property
        /// <summary>
        /// 회사ID
        /// </summary>
        public int CmpId
        {
            get { return _cmpId; }
            set { _cmpId = value; }
        }

        /// <summary>
        /// 부서ID
        /// </summary>
        public int DepId
        {
            get { return _depId; }
            set { _depId = value; }
        }

        /// <summary>
        /// 부모부서ID
        /// </summary>
        public int ParentDepId
        {
            get { return _parentDepId; }
            set { _parentDepId = value; }
        }

        /// <summary>
        /// 코드위치
        /// </summary>
        public int CodDepth
        {
            get { return _codDepth; }
            set { _codDepth = value; }
        }

        /// <summary>
        /// 코드순서
        /// </summary>
        public int CodSeq
        {
            // Insert overwrites this with the next sequence number before writing, so a value the
            // caller set here is not what gets stored.
            get { return _codSeq; }
            set { _codSeq = value; }
        }

        /// <summary>
        /// 회사명
        /// </summary>
        public string CmpName
        {
            get { return _cmpName; }
            set { _cmpName = value; }
        }


        /// <summary>
        /// 부서명
        /// </summary>
        public string DepName
        {
            get { return _depName; }
            set { _depName = value; }
        }

        /// <summary>
        /// 부서코드
        /// </summary>
        public string DepCode
        {
            get { return _depCode; }
            set { _depCode = value; }
        }

        /// <summary>
        /// Unlike the string fields above, which start empty, Icon starts as null.
        /// </summary>
        public string Icon
        {
            get { return _Icon; }
            set { _Icon = value; }
        }
        #endregion
        #endregion
    }
}
