using Jalrevio;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.Operation.Basic
{
    #region 회사직책(SYSTEM_MANAGER_SETCOMPTITLE) DataModel

    /// <summary>
    /// 회사직책(SYSTEM_MANAGER_SETCOMPTITLE) DataModel
    /// </summary>
    public class ComTitDM
    {
        #region Declaration

        /// <summary>
        /// The ids default to 0 when the two-value or empty constructor is used.
        /// </summary>
        private int _cmpId;
        private int _titId;
        private int _cotSeq;

        /// <summary>
        /// The names start as empty strings, so they are not null unless a null is assigned.
        /// </summary>
        private string _cmpName = "";
        private string _titName = "";

        #endregion

        #region Public

        #region Constructors

        /// <summary>
        /// empty
        /// </summary>
        public ComTitDM()
        { }

        /// <summary>
        /// 추가 필드 사용 안함
        /// </summary>
        /// <param name="titId">직책 Id</param>
        /// <param name="titName">직책 이름</param>
        public ComTitDM(int titId,string titName)
        {
            _titId = titId;
            _titName = titName;
        }

        /// <summary>
        /// DataReader 에 의한 데이터 변환
        /// </summary>
        /// <param name="companyId">회사 Id</param>
        /// <param name="titId">직책 Id</param>
        /// <param name="cotSeq">회사 내에서의 직책 시퀀스</param>
        /// <param name="cmpName">회사 이름</param>
        /// <param name="titName">직책 이름</param>
        public ComTitDM(int companyId, int titId, int cotSeq, string cmpName, string titName)
        {
            _cmpId = companyId;
            _titId = titId;
            _cotSeq = cotSeq;
            _cmpName = cmpName;
            _titName = titName;
        }

        #endregion

        #region Value

        /// <summary>
        /// 회사 Id
        /// </summary>
        public int CmpId
        {
            get { return _cmpId; }
            set { _cmpId = value; }
        }

        /// <summary>
        /// 직책 ID
        /// </summary>
        public int TitId
        {
            get { return _titId; }
            set { _titId = value; }
        }

        /// <summary>
        /// 회사 내에서의 직책 시퀀스
        /// </summary>
        public int CotSeq
        {
            get { return _cotSeq; }
            set { _cotSeq = value; }
        }

        /// <summary>
        /// 회사 이름
        /// </summary>
        public string CmpName
        {
            get { return _cmpName; }
            set { _cmpName = value; }
        }

        /// <summary>
        /// 직책 이름
        /// </summary>
        public string TitName
        {
            get { return _titName; }
            set { _titName = value; }

        }

        #endregion

        #endregion
    }
    #endregion
}
