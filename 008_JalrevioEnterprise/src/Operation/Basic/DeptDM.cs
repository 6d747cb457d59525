/*
 * Carries one department's id, sequence, code, name and description. The five-argument constructor
 * stores its arguments as given, while the DepCode, DepName and DepDesript setters pass values
 * through Text.TrimEnd first.
 */
using System;
using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Operation.Basic
{
    public class DeptDM
    {
        #region private variable

        /// <summary>
        /// RegDepartmentDAL.Save inserts when this is below zero and updates the department with
        /// this id otherwise, so 0 counts as an existing id.
        /// </summary>
        private int _DEPId;
        /// <summary>
        /// RegDepartmentDAL.Insert overwrites this with the next sequence number before writing the
        /// row.
        /// </summary>
        private int _DEPSeq;
        private string _DEPCode;
        private string _DEPName;
        private string _DEPScript;


        #endregion

        public DeptDM()
        {
        }

        public DeptDM(int depId, int depSeq, string depCode, string depName, string depScript)
        {
            _DEPId = depId;
            _DEPSeq = depSeq;
            _DEPCode = depCode;
            _DEPName = depName;
            _DEPScript = depScript;
        }


        #region  public property

        public int DepId
        {
            get { return _DEPId; }
            set { _DEPId = value; }
        }

        public int DepSeq
        {
            get { return _DEPSeq; }
            set { _DEPSeq = value; }
        }

        public string DepCode
        {
            get { return _DEPCode; }
            set { _DEPCode = Text.TrimEnd(value); }
        }

        public string DepName
        {
            get { return _DEPName; }
            set { _DEPName = Text.TrimEnd(value); }
        }

        public string DepDesript
        {
            get { return _DEPScript; }
            set { _DEPScript = Text.TrimEnd(value); }
        }
        #endregion
    }
}
