/*
 * Holds job-title records in TitleData and stores them in the C_PSN_TITLE table through
 * RegTitleDAL, which keeps each SQL statement as a constant at the end of the class. A caller
 * typically runs IsValidationTitle first. It shows a localized warning box and returns false for a
 * null name or for a name already held by another title. The caller then calls Save, which inserts
 * when TiId is negative and updates otherwise. Delete clears the title from cardholder rows and
 * removes it inside one transaction, and IsExistRef reports whether any company-title row still
 * uses the id. Save and Delete return an ActionResult carrying a message key and the title name as
 * @@Value.
 */
namespace Jalrevio.Enterprise.Operation.Basic
{
    #region Namespace using

    using System;
    using System.Data.OleDb;
    using System.Data;
    using Jalrevio.Data;
    using Jalrevio.Data.QueryHelper;
    using Jalrevio.Enterprise.Action;
    using static Jalrevio.Enterprise.SysVariable;
    using Jalrevio.Functions;
    using Jalrevio.Forms;
    //dialogs
    using Jalrevio;

    #endregion

    #region Class RegTitle

    /// <summary>
    /// Plain holder for one title row. The string setters pass values through Text.TrimEnd, but the
    /// five-argument constructor stores its arguments as given, without that step.
    /// </summary>
    public class TitleData
    {
        /// <summary>
        /// Row id; Save treats a negative value as a title not yet stored and any other value as an
        /// existing row.
        /// </summary>
        private int _TTLId;
        /// <summary>
        /// Ordering key used by GetTitleList; Insert overwrites it with the next free sequence,
        /// whatever the caller set.
        /// </summary>
        private int _TTLSeq;
        private string _TTLCode;
        private string _TTLName;
        /// <summary>
        /// Description text, read and written through the TiDesript property.
        /// </summary>
        private string _TTLScript;

        public TitleData()
        {
        }

        public TitleData(int titId, int titSeq, string titCode,
                         string titName, string titScript)
        {
            this._TTLId = titId;
            this._TTLSeq = titSeq;
            this._TTLCode = titCode;
            this._TTLName = titName;
            this._TTLScript = titScript;
        }

        public int TiId
        {
            get { return this._TTLId; }
            set { this._TTLId = value; }
        }

        public int TiSeq
        {
            get { return this._TTLSeq; }
            set { this._TTLSeq = value; }
        }

        public string TiCode
        {
            get { return this._TTLCode; }
            set { this._TTLCode = Text.TrimEnd(value); }
        }

        public string TiName
        {
            get { return this._TTLName; }
            set { this._TTLName = Text.TrimEnd(value); }
        }

        public string TiDesript
        {
            get { return this._TTLScript; }
            set { this._TTLScript = Text.TrimEnd(value); }
        }
    }



    /// <summary>
    /// Every statement uses OleDb positional ? markers, so each method must add its parameters in
    /// the exact order the markers appear in its SQL. The parameter names play no part in matching.
    /// </summary>
    public class RegTitleDAL
    {
        #region ++ Constructor
        #endregion

        #region ++ Inspection/Verification

        /// <summary>
        /// Returns true as soon as one C_PSN_COMPANY_TITLE row comes back for this id, so one or
        /// many referencing companies give the same answer. Database errors are rethrown to the
        /// caller.
        /// </summary>
        public bool IsExistRef(int titleId)
        {
            #region DB Open

            bool retValue = false;
            OleDbParamList inputParams = new OleDbParamList();

            inputParams.Add(new OleDbParameter("P_TtlId", OleDbType.Integer)).Value = titleId;

            try
            {
                using (OleDbDataReader reader = QueryHelper.ExecuteReader(_checkTitId, inputParams))
                {
                    if (reader.Read()) retValue = true;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return retValue;
            #endregion
        }

        #endregion

        #region ++ Main data handler
        /// <summary>
        /// Picks the path by sign only: TiId -1 goes to Insert, while 0 or any positive id goes to
        /// Update, so a new title must carry a negative id.
        /// </summary>
        public ActionResult Save(TitleData TitleData)
        {
            ActionResult rslt = null;

            if (TitleData.TiId < 0)
            {
                rslt = this.Insert(TitleData);
            }
            else 
            {
                rslt = this.Update(TitleData);
            }

            return rslt;
        }

        /// <summary>
        /// Fetches the next sequence number first, then inserts. TTLID is not in the INSERT column
        /// list, so the database supplies it. A failure of the insert itself becomes an
        /// Err_Action_Failed result naming the title, but an error while reading the sequence is
        /// not caught here.
        /// </summary>
        private ActionResult Insert(TitleData TitleData)
        {
            ActionResult rslt = null;

            // _getTitleseq returns MAX(TTLSEQ)+1, or 1 when the table is empty. With sequences 1
            // to 7 stored, the new title gets 8 and so sorts last in GetTitleList.
            using (OleDbDataReader reader = QueryHelper.ExecuteReader(_getTitleseq))
            {
                if (reader.Read())
                {
                    TitleData.TiSeq = Convert.ToInt32(reader[0]);
                }
            }

            try
            {
                OleDbParamList inputParams = new OleDbParamList();

                // Order sequence, name, description matches the VALUES (?, ?, ?) list of
                // _insTitle.
                inputParams.Add(new OleDbParameter("P_TiSeq", OleDbType.Integer)).Value = TitleData.TiSeq;
                inputParams.Add(new OleDbParameter("P_TiName", OleDbType.VarWChar, 50)).Value = TitleData.TiName;
                inputParams.Add(new OleDbParameter("P_TiDescript", OleDbType.VarWChar, 200)).Value = TitleData.TiDesript;

                QueryHelper.ExecuteNonQuery(_insTitle, inputParams);
            }
            catch
            {
                rslt = new ActionResult("Err_Action_Failed");
                rslt.Message.AddMessagePiece("@@Value", TitleData.TiName);
                return rslt;
            }

            rslt = new ActionResult("Info_Action_Succeed", TitleData.TiId);
            rslt.Message.AddMessagePiece("@@Value", TitleData.TiName);
            return rslt;
        }

        /// <summary>
        /// Writes only the name and description of the row whose TTLID equals TiId; the stored
        /// sequence is left as it was. The parameter order name, description, id follows SET ?, ?
        /// WHERE ?.
        /// </summary>
        private ActionResult Update(TitleData TitleData)
        {
            ActionResult rslt = null;

            OleDbParamList inputParams2 = new OleDbParamList();

            inputParams2.Add(new OleDbParameter("P_TiName", OleDbType.VarWChar, 50)).Value = TitleData.TiName;
            inputParams2.Add(new OleDbParameter("P_TiDescript", OleDbType.VarWChar, 200)).Value = TitleData.TiDesript;
            inputParams2.Add(new OleDbParameter("P_TiId", OleDbType.Integer)).Value = TitleData.TiId;

            QueryHelper.ExecuteNonQuery(_updTitle, inputParams2);
            using (OleDbConnection dbconn = new OleDbConnection(SysEnv.Database.ConnectString))
            {
                dbconn.Open();
                using (OleDbTransaction dbtr = dbconn.BeginTransaction())
                {
                    try
                    {
                        QueryHelper.ExecuteNonQuery(_updTitle, inputParams2);

                        dbtr.Commit();
                    }
                    catch
                    {
                        // Transaction.Connection is null once the transaction has already ended,
                        // so Rollback is attempted only while it is still open.
                        if (dbtr.Connection != null)
                        {
                            dbtr.Rollback();
                        }
                        rslt = new ActionResult("Info_Action_Failed");
                        rslt.Message.AddMessagePiece("@@Value", TitleData.TiName);
                        return rslt;
                    }

                }
            }
            rslt = new ActionResult("Info_Action_Succeed", TitleData.TiId);
            rslt.Message.AddMessagePiece("@@Value", TitleData.TiName);
            return rslt;
        }

        /// <summary>
        /// Runs two statements on one transaction. It first sets TTLID to NULL on every cardholder
        /// holding this title, then deletes the title, so both take effect or neither does and no
        /// cardholder keeps the removed id. One parameter list serves both statements because each
        /// has a single ? marker.
        /// </summary>
        public ActionResult Delete(TitleData TitleData)
        {
            ActionResult rslt;
            OleDbParamList inputParams = new OleDbParamList();
            inputParams.Add(new OleDbParameter("P_TiId", OleDbType.Integer)).Value = TitleData.TiId;
            using (OleDbConnection dbconn = new OleDbConnection(SysEnv.Database.ConnectString))
            {
                dbconn.Open();

                using (OleDbTransaction dbtr = dbconn.BeginTransaction())
                {
                    try
                    {
                        // The null-out must come before the delete and within the same
                        // transaction, so a rollback restores the cardholders' links as well.
                        QueryHelper.ExecuteNonQuery(dbtr, _upPCardHolder, inputParams);
                        QueryHelper.ExecuteNonQuery(dbtr, _delTitle, inputParams);
                        dbtr.Commit();
                    }
                    catch
                    {
                        if (dbtr.Connection != null)
                        {
                            dbtr.Rollback();
                        }
                        rslt = new ActionResult("Info_Action_Failed");
                        rslt.Message.AddMessagePiece("@@Value", TitleData.TiName);
                        return rslt;
                    }
                }
            }
            rslt = new ActionResult("Info_Action_Succeed", TitleData.TiId);
            rslt.Message.AddMessagePiece("@@Value", TitleData.TiName);
            return rslt;
        }

        /// <summary>
        /// Runs the two checks in order and stops at the first that fails. Each failure shows a
        /// modal localized warning and returns false; true means the title may be saved.
        /// </summary>
        public bool IsValidationTitle(TitleData TitleData)
        {
            bool rslt = true;

            // Only null is rejected here; an empty string goes on to the duplicate lookup.
            if (TitleData.TiName == null)
            {
                // The text comes from Wrn_Incorrect_Insert, with @@Value replaced by the localized
                // field label Cmn_TitleName.
                StarMessage message = Localizer.GetLocalizedMessage("Wrn_Incorrect_Insert");
                string value = Localizer.GetLocalizedForm("Cmn_TitleName").ToString();

                message.AddMessagePiece("@@Value", value);

                StarMessageBox.Show(message);

                rslt = false;
            }
            else if (this.IsExistTitle(TitleData))
            {

                // Same message pattern as above, built from the Wrn_Redundancy_Exist key.
                StarMessage message = Localizer.GetLocalizedMessage("Wrn_Redundancy_Exist");
                string value = Localizer.GetLocalizedForm("Cmn_TitleName").ToString();

                message.AddMessagePiece("@@Value", value);

                StarMessageBox.Show(message);

                rslt = false;
            }

            return rslt;
        }

        /// <summary>
        /// Looks up a title with the same name and reports a clash only when that row belongs to a
        /// different id. A rename that keeps a title's own name therefore passes.
        /// </summary>
        public bool IsExistTitle(TitleData TitleData)
        {
            bool result = false;

            OleDbParamList inputParams = new OleDbParamList();

            inputParams.Add(new OleDbParameter("P_TiName", OleDbType.VarWChar)).Value = TitleData.TiName;

            try
            {
                using (OleDbDataReader reader = QueryHelper.ExecuteReader(_getTitleId, inputParams))
                {
                    if (reader.Read())
                    {
                        result = true;

                        // Only the first matching row is compared. With "Manager" stored as id 5,
                        // saving id 5 gives false, while saving id -1 or id 8 with that name gives
                        // true.
                        if (reader.GetValue(0).ToString() == TitleData.TiId.ToString())
                            result = false;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return result;
        }

        /// <summary>
        /// Returns id, name and description of every title in TTLSEQ order. Any failure is replaced
        /// by a StarException built from the Info_Action_Failed key.
        /// </summary>
        public DataTable GetTitleList()
        {
            DataTable titleTable = new DataTable();

            try
            {
                titleTable = QueryHelper.FillDataTable(_gettbxTitle);
            }
            catch
            {
                throw new StarException(Localizer, "Info_Action_Failed");
            }
            return titleTable;
        }
        #endregion

        #region ++ Query
        private const string _insTitle = @"
                                             INSERT INTO C_PSN_TITLE 
                                             (TTLSEQ, TTLNAME, TTLDESCRIPTION)
                                             VALUES 
                                             (?, ?, ?)
                                             ";

        private const string _delTitle = @"DELETE  
                                                FROM C_PSN_TITLE
                                                WHERE TTLID =?";

        /// <summary>
        /// Run by Delete just before _delTitle, with the same title id bound to its one marker.
        /// </summary>
        private static readonly string _upPCardHolder = @"
        UPDATE C_PSN_CARDHOLDER SET TTLID=NULL  WHERE  TTLID= ? ";

        private static readonly string _upCompanyTitle = @"
        UPDATE C_PSN_COMPANY_TITLE SET TTLID=-1  WHERE  TTLID= ? ";

        /// <summary>
        /// Read by IsExistTitle; matching is on the exact stored name.
        /// </summary>
        private const string _getTitleId = @"SELECT TTLID FROM C_PSN_TITLE WHERE  TTLNAME = ?";

        private const string _gettbxTitle = @"SELECT TTLID, TTLNAME, TTLDESCRIPTION 
                                                   FROM C_PSN_TITLE
                                                   ORDER BY TTLSEQ
                  
                                                  ";
         
        private const string _updTitle = @"UPDATE C_PSN_TITLE
                                                SET TTLNAME = ?, TTLDESCRIPTION = ?
                                                WHERE TTLID = ?
                                               ";

        private const string _checkTitId = @"SELECT CMPID 
                                             FROM C_PSN_COMPANY_TITLE
                                             WHERE TTLID = ?
                                            ";

        private const string _getTitleseq = @"SELECT ISNULL(MAX(TTLSEQ) + 1, 1) FROM C_PSN_TITLE";
        #endregion
    }
    #endregion
}
