/*
 * Provides the card-holder data access for batch registration, saving data received from biometric
 * and IMDC readers, deleting single cards and photos, and several read queries. Methods that take
 * an OleDbTransaction run their commands on it and never commit. The public save and delete
 * methods open their own connection, begin a transaction, call those methods in a fixed order, and
 * then commit, or roll back on any exception. Receive saves report back through the caller's
 * message list and an out flag, DeleteOneCard through an ActionResult, and the photo deletes
 * through a bool. QueryHelper runs SQL text held in string members such as
 * _insBatchCardHolderCard, with OleDb parameters that are bound by position.
 */
namespace Jalrevio.Enterprise.AccessControl.Cardholder
{
    #region Using

    using System;
    using System.Data;
    using System.Data.OleDb;
    using System.Collections.Generic;

    using Jalrevio.Data;
    using Jalrevio.Forms;
    using Jalrevio.Functions;
    using Jalrevio.Data.QueryHelper;
    using Jalrevio.Enterprise.Action;
    using Jalrevio.Localization;
    using static Jalrevio.Enterprise.SysVariable;
    #endregion

    /// <summary>
    /// Data access for card holders.
    /// </summary>
    public partial class CardHolderDAL
    {
        #region  一括感知機用のInsert文

        /// <summary>入り口情報の一括登録</summary>
        /// <param name="tran">OleDbトランザクション</param>
        /// <param name="chdm">CardHolderデータクラス</param>
        public void InsertBatchCardHolderCardAccessDoor(OleDbTransaction tran, CardHolderDM chdm)
        {
            // One parameter list is reused for every access-group row. It is cleared after each
            // execute, so each row starts with exactly five parameters.
            OleDbParamList opl = new OleDbParamList();
            DataTable dt = new DataTable();

            // The access-group rows are read with QueryHelper.FillDataTable without tran, so this
            // read is not part of the transaction. Each row must supply DEVICEIDX, DOORID and
            // TSCID. A group with no rows inserts nothing.
            dt = getAccessGroupInfo(chdm.AccessGroupId);
            foreach (DataRow dr in dt.Rows)
            {
                // Both ids are queried again for every row on tran, so they reflect rows this
                // transaction has already written. GetPsnId yields 0 on failure, while a GetPscId
                // failure throws out of this method. OleDb binds by position, so the Add order
                // must match the insert's placeholder order; the names are only labels.
                opl.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = GetPsnId(tran);
                opl.Add(new OleDbParameter("p_pscId", OleDbType.Integer)).Value = GetPscId(tran);
                opl.Add(new OleDbParameter("p_deviceIDX", OleDbType.VarWChar)).Value = dr["DEVICEIDX"];
                opl.Add(new OleDbParameter("p_DoorID", OleDbType.VarWChar)).Value = dr["DOORID"];
                opl.Add(new OleDbParameter("p_tscID", OleDbType.Integer)).Value = dr["TSCID"];
                QueryHelper.ExecuteNonQuery(tran, _insBatchCardHolderCardAccessDoor, opl);
                // Without Clear, the next pass would append five more parameters to the same list
                // and the statement would receive ten.
                opl.Clear();
            }    
        }

        /// <summary>指定したアクセスグループIDに対するアクセスグループ情報を返します。</summary>
        /// <param name="AcgID"></param>
        /// <returns></returns>
        public DataTable getAccessGroupInfo(int AcgID)
        {
            // Returns whatever rows _selAccessGroupInfo yields for AcgID.
            // InsertBatchCardHolderCardAccessDoor reads DEVICEIDX, DOORID and TSCID from each row,
            // and an empty table makes it insert nothing.
            OleDbParamList opl = new OleDbParamList();

            opl.Add(new OleDbParameter("p_AcgID", OleDbType.Integer)).Value = AcgID;

            return QueryHelper.FillDataTable(_selAccessGroupInfo, opl);
        }

        /// <summary>カード情報の一括登録</summary>
        /// <param name="tran">OleDbトランザクション</param>
        /// <param name="chdm">CardHolderデータクラス</param>
        public void InsertBatchCardHolderCard(OleDbTransaction tran, CardHolderDM chdm)
        {
            OleDbParamList opl = new OleDbParamList();

            // The person id comes from GetPsnId on tran, not from chdm. If that query throws,
            // GetPsnId returns 0 and the card row is inserted with 0.
            opl.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = GetPsnId(tran);
            opl.Add(new OleDbParameter("p_pscCardNo", OleDbType.VarWChar)).Value = chdm.PscCardNum;
            opl.Add(new OleDbParameter("p_pscCardType", OleDbType.VarWChar)).Value = chdm.PscCardType;
            opl.Add(new OleDbParameter("p_accessGroupId", OleDbType.Integer)).Value = chdm.AccessGroupId;
            opl.Add(new OleDbParameter("p_pscIssueDate", OleDbType.Date)).Value = chdm.PscIssueDate;
            opl.Add(new OleDbParameter("p_pscReturnDate", OleDbType.Date)).Value = chdm.PscReturnDate;

            QueryHelper.ExecuteNonQuery(tran, _insBatchCardHolderCard, opl);
        }

        /// <summary>カードの拡張項目</summary>
        /// <param name="tran">OleDbトランザクション</param>
        /// <param name="chdm">CardHolderデータクラス</param>
        public void InsertBatchCardHolderCardconfig(OleDbTransaction tran, CardHolderDM chdm)
        {
            OleDbParamList opl = new OleDbParamList();
            OleDbParamList opl1 = new OleDbParamList();

            // pscid is read once and shared by every config row below. The password,
            // biometric-flag and fingerprint rows therefore all carry the value GetPscId yields at
            // this point in the transaction.
            int pscid = GetPscId(tran);

            #region パスワード登録
            // Each config row pairs pscid with a code name (p_pocode, Char 15) and a one-letter
            // class code: PASSWORD/P here, then BIOUSE/B and FINGERDATAn/G below.
            opl.Add(new OleDbParameter("p_pscId", OleDbType.Integer)).Value = pscid;
            opl.Add(new OleDbParameter("p_pocode", OleDbType.Char, 15)).Value = "PASSWORD";
            opl.Add(new OleDbParameter("p_code", OleDbType.Char, 1)).Value = "P";
            opl.Add(new OleDbParameter("p_codeValue", OleDbType.VarWChar)).Value = chdm.PassWord;

            QueryHelper.ExecuteNonQuery(tran, _insBatchCardHolderConfig, opl);
            #endregion

            #region 生体認証使用有無登録
            opl1.Add(new OleDbParameter("p_pscId", OleDbType.Integer)).Value = pscid;
            opl1.Add(new OleDbParameter("p_pocode", OleDbType.Char, 15)).Value = "BIOUSE";
            opl1.Add(new OleDbParameter("p_code", OleDbType.Char, 1)).Value = "B";
            // The biometric-use flag is stored as the ConvInt result of ConfigFingerDataCodeValue,
            // bound as a text parameter.
            opl1.Add(new OleDbParameter("p_codeValue", OleDbType.VarWChar)).Value = chdm.ConfigFingerDataCodeValue.ConvInt();

            QueryHelper.ExecuteNonQuery(tran, _insBatchCardHolderConfig, opl1);
            #endregion

            #region 生体認証データ登録
            // Fingerprint rows are written only when ConvStr of the array gives a non-empty
            // string. Otherwise this card gets only the password and flag rows.
            if (chdm.ArrConfigFingerDataCodeValue.ConvStr().Length > 0)
            {
                for (int i = 0; i < chdm.ArrConfigFingerDataCodeValue.Length; i++)
                {
                    // A fresh list on each pass keeps every insert to four parameters. Code names
                    // are numbered from 1, so an array of three entries yields FINGERDATA1,
                    // FINGERDATA2 and FINGERDATA3. Even FINGERDATA10 is 12 characters, within the
                    // Char 15 size.
                    OleDbParamList opl2 = new OleDbParamList();
                    opl2.Add(new OleDbParameter("p_pscId", OleDbType.Integer)).Value = pscid;
                    opl2.Add(new OleDbParameter("p_pocode", OleDbType.Char, 15)).Value = ("FINGERDATA" + (i + 1).ConvStr());
                    opl2.Add(new OleDbParameter("p_code", OleDbType.Char, 1)).Value = "G";
                    opl2.Add(new OleDbParameter("p_codeValue", OleDbType.VarWChar)).Value = chdm.ArrConfigFingerDataCodeValue[i];

                    QueryHelper.ExecuteNonQuery(tran, _insBatchCardHolderConfig, opl2);
                }
            }
            #endregion
            
        }        
        #endregion
        #region 受信用のメソッド
        /// <summary>生体感知機用の受信処理</summary>
        /// <param name="msgList">メッセージリスト</param>
        /// <param name="bExecute">戻り値　成功・失敗</param>
        /// <returns>メッセージリスト</returns>
        public List<LocalizableStarMessage> BioReceiveSave(List<LocalizableStarMessage> msgList, CardHolderDM chdm, out bool bExecute)
        {
            // bExecute stays false on every path except the end of a successful commit, so callers
            // can rely on it without inspecting msgList.
            bExecute = false;

            OleDbConnection conn = null;
            OleDbTransaction tran = null;

            try
            {
                conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                conn.Open();
                // The config update and the face save both run on this one transaction, so either
                // both are committed or neither is.
                tran = conn.BeginTransaction();

                UpdateReceiveCardHolderCardConfig(tran, chdm);
                SaveFace(tran, chdm.FaceDataList);

                tran.Commit();
            }
            catch
            {
                // OleDbTransaction.Connection becomes null once the transaction has completed, so
                // this guard skips Rollback when the transaction is already finished.
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }
                // Any exception is absorbed here. The caller learns of it only through this
                // failure message, filled with the holder name and card number, and through
                // bExecute left false. The early return still runs the finally block.
                LocalizableStarMessage msg3 = Localizer.GetLocalizableMessage("Err_ReceiveSave_Failed");
                msg3.AddMessagePiece("@@Value1", chdm.PsnName);
                msg3.AddMessagePiece("@@Value2", chdm.PscCardNum);
                msgList.Add(msg3);

                return msgList;
            }
            finally
            {
                // Disposal runs on both the success and failure paths, disposing the transaction
                // before its connection.
                if (tran != null)
                {
                    tran.Dispose();
                }
                if (conn != null)
                {
                    conn.Dispose();
                }
            }
            // The success message is built only after the finally block has released the
            // connection, using the same two placeholders as the failure message.
            LocalizableStarMessage msg = Localizer.GetLocalizableMessage("Info_ReceiveSave_Succeed");
            msg.AddMessagePiece("@@Value1", chdm.PsnName);
            msg.AddMessagePiece("@@Value2", chdm.PscCardNum);
            msgList.Add(msg);

            bExecute = true;

            return msgList;
        }

        /// <summary>生体認証受信処理 生体認証での受信項目を登録</summary>
        /// <param name="tran">OleDbトランザクション</param>
        /// <param name="chdm">CardHolderデータクラス</param>
        public void UpdateReceiveCardHolderCardConfig(OleDbTransaction tran, CardHolderDM chdm)
        {
            OleDbParamList opl = new OleDbParamList();
            opl.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = chdm.PsnId;
            opl.Add(new OleDbParameter("p_pscCardno", OleDbType.VarWChar)).Value = chdm.PscCardNum;

            // Finds the card's pscId from the person id and card number. ConvInt turns the scalar
            // into an int, and that pscId keys every update that follows.
            int pscId = QueryHelper.ExecuteScalar(tran, _selReceivePscId, opl).ConvInt();

            OleDbParamList opl2 = new OleDbParamList();
            OleDbParamList opl3 = new OleDbParamList();
            OleDbParamList opl4 = new OleDbParamList();
            OleDbParamList opl5 = new OleDbParamList();

            // The access-control card's password is updated by psnId and pscId before the per-card
            // config rows.
            opl2.Add(new OleDbParameter("p_password", OleDbType.VarWChar)).Value = chdm.PassWord;
            opl2.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = chdm.PsnId;
            opl2.Add(new OleDbParameter("p_pscId", OleDbType.Integer)).Value = pscId;

            QueryHelper.ExecuteNonQuery(tran, _updReceiveAcCardHolderCard, opl2);
            //生体認証固有 開始

            
            opl4.Add(new OleDbParameter("p_codeValue", OleDbType.VarWChar));
            opl4.Add(new OleDbParameter("p_poCode", OleDbType.VarWChar));
            opl4.Add(new OleDbParameter("p_pscId", OleDbType.Integer));
            // opl4 is built once and reused. Because OleDb binds by position, the three values
            // must stay in codeValue, poCode, pscId order, and each use overwrites all three
            // before executing.
            opl4[0].Value = chdm.PassWord;
            opl4[1].Value = "PASSWORD";
            opl4[2].Value = pscId;
            QueryHelper.ExecuteNonQuery(tran, _updReceiveCardHolderConfig, opl4); //カード情報のパスワードの更新

            // The BIOUSE row gets ConfigBioUseCodeValue as received, whereas the batch insert
            // stores ConvInt of ConfigFingerDataCodeValue.
            opl4[0].Value = chdm.ConfigBioUseCodeValue;
            opl4[1].Value = "BIOUSE";
            opl4[2].Value = pscId;
            QueryHelper.ExecuteNonQuery(tran, _updReceiveCardHolderConfig, opl4);
            //「感知機：FPdata01」追加
            if (chdm.ArrConfigFingerDataCodeValue.ConvStr().Length > 0)
            {
                //登録前に同じPSCIDで指紋データは削除を行う。
                opl5.Add(new OleDbParameter("p_pscId", OleDbType.Integer)).Value = pscId;
                // The delete must run before the loop. If the order were reversed, the freshly
                // inserted FINGERDATAn rows for this pscId would be removed along with the old
                // ones.
                QueryHelper.ExecuteNonQuery(tran, _delCardHolderCardConfig, opl5);//保険であるための削除

                opl3.Add(new OleDbParameter("p_pscId", OleDbType.Integer));
                opl3.Add(new OleDbParameter("p_pocode", OleDbType.VarWChar));
                opl3.Add(new OleDbParameter("p_code", OleDbType.VarWChar));
                opl3.Add(new OleDbParameter("p_codeValue", OleDbType.VarWChar));
                // opl3 is reused on every pass with all four values reassigned. Numbering matches
                // the batch insert: index 0 becomes FINGERDATA1.
                for (int i = 0; i < chdm.ArrConfigFingerDataCodeValue.Length; i++)
                {
                    opl3[0].Value = pscId;
                    opl3[1].Value = ("FINGERDATA" + (i + 1).ConvStr());
                    opl3[2].Value = "G";
                    opl3[3].Value = chdm.ArrConfigFingerDataCodeValue[i];

                    QueryHelper.ExecuteNonQuery(tran, _insCardHolderCardConfig, opl3);
                }
            }
            

            //生体認証固有 終端
        }

        /// <summary>IMDC用感知機用の受信処理</summary>
        /// <param name="msgList">メッセージリスト</param>
        /// <param name="bExecute">戻り値　成功・失敗</param>
        /// <returns>メッセージリスト</returns>
        public List<LocalizableStarMessage> IMDCReceiveSave(List<LocalizableStarMessage> msgList, CardHolderDM chDm, out bool bExecute)
        {
            bExecute = false;

            OleDbConnection conn = null;
            OleDbTransaction tran = null;

            try
            {
                conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();
                // The four updates run in this order on one transaction: holder name, card row,
                // access-control card row, then the PASSWORD config row, which looks up its own
                // pscId. A failure in any of them rolls back all four.
                UpdateReceiveCardHolder(tran, chDm); //見に行く場所 CARDHOLDERの更新
                UpdateReceiveCardHolderCard(tran, chDm); //見に行く場所 CARDHOLDERCADの更新
                UpdateReceiveAcCardHolderCard(tran, chDm); //見に行く場所 ACCARDHOLDERCARDの更新
                UpdateReceiveCardHolderCard_Config(tran, chDm); //見に行く場所　CARDHOLDERCADの拡張項目のパスワードの更新

                tran.Commit();
            }
            catch
            {
                //一件でも失敗していたらロールバック
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }
                LocalizableStarMessage msg3 = Localizer.GetLocalizableMessage("Err_ReceiveSave_Failed");
                msg3.AddMessagePiece("@@Value1", chDm.PsnName);
                msg3.AddMessagePiece("@@Value2", chDm.PscCardNum);
                msgList.Add(msg3);

                return msgList;
            }
            finally
            {
                if (tran != null)
                {
                    tran.Dispose();
                }
                if (conn != null)
                {
                    conn.Dispose();
                }
            }
            // This line is reached only after Commit returned, because the catch block returns
            // earlier with bExecute still false.
            bExecute = true;
            LocalizableStarMessage msg = Localizer.GetLocalizableMessage("Info_ReceiveSave_Succeed");
            msg.AddMessagePiece("@@Value1", chDm.PsnName);
            msg.AddMessagePiece("@@Value2", chDm.PscCardNum);
            msgList.Add(msg);
            return msgList;

        }
        /// <summary>生体認証受信処理 CardHolderを更新</summary>
        /// <param name="tran">OleDbトランザクション</param>
        /// <param name="chdm">CardHolderデータクラス</param>
        private void UpdateReceiveCardHolder(OleDbTransaction tran, CardHolderDM chdm)
        {
            OleDbParamList opl = new OleDbParamList();
            opl.Add(new OleDbParameter("p_psnName", OleDbType.VarWChar)).Value = chdm.PsnName; //氏名
            // Only the name and PsnId are sent, with the name first to match the statement's
            // placeholder order.
            opl.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = chdm.PsnId;

            QueryHelper.ExecuteNonQuery(tran, _ReceiveDataUpdateCardHolder, opl);
        }

        /// <summary>生体認証受信処理 CardHolderCardを更新</summary>
        /// <param name="tran">OleDbトランザクション</param>
        /// <param name="chdm">CardHolderデータクラス</param>
        private void UpdateReceiveCardHolderCard(OleDbTransaction tran, CardHolderDM chdm)
        {
            OleDbParamList opl = new OleDbParamList();
            opl.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = chdm.PsnId;
            // Passes PsnId and PscCardNum to _ReceiveDataUpdateCardHolderCard; this method sends
            // no other card field.
            opl.Add(new OleDbParameter("p_pscCardNo", OleDbType.VarWChar)).Value = chdm.PscCardNum;

            QueryHelper.ExecuteNonQuery(tran, _ReceiveDataUpdateCardHolderCard, opl);
        }

        /// <summary>生体認証受信処理 ACCardHolderCardを更新</summary>
        /// <param name="tran">OleDbトランザクション</param>
        /// <param name="chdm">CardHolderデータクラス</param>
        private void UpdateReceiveAcCardHolderCard(OleDbTransaction tran, CardHolderDM chdm)
        {
            OleDbParamList opl = new OleDbParamList();
            // Writes CardPassword rather than PassWord and sends PrivilegeCode as the card mode.
            // The start and end dates are bound as OleDbType.Date, and psnId is the only key value
            // passed.
            opl.Add(new OleDbParameter("p_password", OleDbType.VarWChar)).Value = chdm.CardPassword; //パスワード
            opl.Add(new OleDbParameter("p_pscCardMode", OleDbType.VarWChar)).Value = chdm.PrivilegeCode; //カードモード
            opl.Add(new OleDbParameter("p_pscStartdate", OleDbType.Date)).Value = chdm.PscStartDate; //開始日
            opl.Add(new OleDbParameter("p_pscEnddate", OleDbType.Date)).Value = chdm.PscEndDate; //終了日
            opl.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = chdm.PsnId;

            QueryHelper.ExecuteNonQuery(tran, _ReceiveDataUpdateACCardHolderCard, opl);
        }

        /// <summary>生体認証受信処理 CardHolderCard_Confgを更新</summary>
        /// <param name="tran">OleDbトランザクション</param>
        /// <param name="chdm">CardHolderデータクラス</param>
        private void UpdateReceiveCardHolderCard_Config(OleDbTransaction tran, CardHolderDM chdm)
        {
            OleDbParamList opl = new OleDbParamList();
            opl.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = chdm.PsnId;
            opl.Add(new OleDbParameter("p_pscCardno", OleDbType.VarWChar)).Value = chdm.PscCardNum;

            // Repeats the pscId lookup from UpdateReceiveCardHolderCardConfig, by person id and
            // card number, on the same transaction.
            int pscId = QueryHelper.ExecuteScalar(tran, _selReceivePscId, opl).ConvInt();

            OleDbParamList opl2 = new OleDbParamList();

            // Only the PASSWORD config row is touched here. It receives CardPassword, the same
            // value written to the access-control card row earlier in IMDCReceiveSave.
            opl2.Add(new OleDbParameter("p_codeValue", OleDbType.VarWChar)).Value = chdm.CardPassword;
            opl2.Add(new OleDbParameter("p_poCode", OleDbType.VarWChar)).Value = "PASSWORD";
            opl2.Add(new OleDbParameter("p_pscId", OleDbType.Integer)).Value = pscId;

            QueryHelper.ExecuteNonQuery(tran, _updReceiveCardHolderConfig, opl2);//カード情報のパスワードの更新

        }
        #endregion

        /// <summary>生体認証　psnId最大値を取得</summary>
        /// <param name="tran">OleDbトランザクション</param>
        /// <returns>取得結果</returns>
        private int GetPsnId(OleDbTransaction tran)
        {
            try
            {
                // Convert.ToInt32 maps a null scalar to 0 and throws on DBNull or on values it
                // cannot convert. The catch turns any such failure, or a failing query, into 0, so
                // callers cannot tell an empty result from an error.
                return Convert.ToInt32(QueryHelper.ExecuteScalar(tran, _selMaxPsnId));
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>生体認証　pscId最大値を取得</summary>
        /// <param name="tran">OleDbトランザクション</param>
        /// <returns>取得結果</returns>
        private int GetPscId(OleDbTransaction tran)
        {
            // Unlike GetPsnId, this has no catch, so a query or conversion failure propagates to
            // the caller. In the batch inserts, whoever owns tran decides whether to roll back.
            return Convert.ToInt32(QueryHelper.ExecuteScalar(tran, _selMaxPscId));
        }

        /// <summary>カード情報を単独削除</summary>
        /// <param name="psnid">個人コード</param>
        /// <param name="cardNo">カード番号</param>
        /// <returns>削除結果</returns>
        public ActionResult DeleteOneCard(int psnid, string cardNo)
        {
            OleDbConnection conn = null;
            OleDbTransaction tran = null;

            ActionResult result = null;
            try
            {
                conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();

                // Config rows go first, then the access-control card row, then the card row. All
                // three commit together or, on any exception, roll back together.
                DeleteOneCardHolderCardConfig(tran, psnid, cardNo);
                DeleteOneAcCardHolderCard(tran, psnid, cardNo);
                DeleteOneCardHolderCard(tran, psnid, cardNo);

                tran.Commit();
            }
            catch
            {
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }
                // Failure and success results both carry cardNo in @@Value. Exceptions are turned
                // into the failure result and not rethrown.
                result = new ActionResult("Err_Action_Failed");
                result.Message.AddMessagePiece("@@Value", cardNo);
                return result;
            }
            finally
            {
                if (tran != null)
                {
                    tran.Dispose();
                }
                if (conn != null)
                {
                    conn.Dispose();
                }
            }

            result = new ActionResult("Info_Action_Succeed");
            result.Message.AddMessagePiece("@@Value", cardNo);

            return result;
        }

        /// <summary>カードテーブルを削除</summary>
        /// <param name="tran">OleDbトランザクション</param>
        /// <param name="psnid">個人コード</param>
        /// <param name="cardno">カード番号</param>
        private void DeleteOneCardHolderCard(OleDbTransaction tran, int psnid, string cardno)
        {
            OleDbParamList opl = new OleDbParamList();

            opl.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = psnid;
            // psnId and card number are bound in this order; the same pair keys all three
            // single-card deletes.
            opl.Add(new OleDbParameter("p_cardNo", OleDbType.VarWChar)).Value = cardno;

            // In DeleteOneCard this runs last, after the config and access-control rows for the
            // same card are gone.
            QueryHelper.ExecuteNonQuery(tran, _delOneCardHolderCard, opl);
        }

        /// <summary>セキュリティカードテーブルを削除</summary>
        /// <param name="tran">OleDbトランザクション</param>
        /// <param name="psnid">個人コード</param>
        /// <param name="cardno">カード番号</param>
        private void DeleteOneAcCardHolderCard(OleDbTransaction tran, int psnid, string cardno)
        {
            OleDbParamList opl = new OleDbParamList();

            opl.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = psnid;
            opl.Add(new OleDbParameter("p_cardNo", OleDbType.VarWChar)).Value = cardno;

            // Runs second in DeleteOneCard, between the config delete and the card delete.
            QueryHelper.ExecuteNonQuery(tran, _delOneAcCardHolderCard, opl);
        }

        /// <summary>カード拡張テーブルを削除</summary>
        /// <param name="tran">OleDbトランザクション</param>
        /// <param name="psnid">個人コード</param>
        /// <param name="cardno">カード番号</param>
        private void DeleteOneCardHolderCardConfig(OleDbTransaction tran, int psnid, string cardno)
        {
            OleDbParamList opl = new OleDbParamList();

            opl.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = psnid;
            opl.Add(new OleDbParameter("p_cardNo", OleDbType.VarWChar)).Value = cardno;

            // Runs first in DeleteOneCard, so a failure here prevents the other two deletes from
            // running.
            QueryHelper.ExecuteNonQuery(tran, _delOneCardHolderCardConfig, opl);
        }

        /// <summary>個人写真を削除</summary>
        /// <param name="psnid">個人CD</param>
        /// <returns>true/false</returns>
        public bool DelPsnPhoto(int psnid)
        {
            bool deleted = false;
            OleDbParamList opl = new OleDbParamList();

            opl.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = psnid;
            // Only person photos are targeted, selected by the PICPSN type code together with
            // psnId.
            opl.Add(new OleDbParameter("p_photoType", OleDbType.VarWChar)).Value = "PICPSN";

            // The connection is opened and the transaction begun outside the try. A failure there
            // reaches the caller as an exception instead of a false return.
            OleDbConnection conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
            conn.Open();
            OleDbTransaction tran = conn.BeginTransaction();
            try
            {
                QueryHelper.ExecuteNonQuery(tran, _delPsnPhoto, opl);
                tran.Commit();
                // deleted becomes true only after Commit succeeds. Any failure inside the try
                // yields false after the rollback.
                deleted = true;
            }
            catch
            {
                if (tran.Connection != null)
                {
                    tran.Rollback();
                }
            }
            finally
            {
                if (tran != null)
                {
                    tran.Dispose();
                }
                if (conn != null)
                {
                    conn.Dispose();
                }
            }
            return deleted;
        }

        public bool DelVehiclePhoto(int psnid)
        {
            bool deleted = false;

            // The user is asked for confirmation first. Any answer other than Yes returns false
            // without touching the database.
            StarMessage msg = Localizer.GetLocalizedMessage("Qst_Photo_Delete");
            System.Windows.Forms.DialogResult result = StarMessageBox.Show(msg);

            if (result == System.Windows.Forms.DialogResult.Yes)
            {
                OleDbParamList opl = new OleDbParamList();

                // Only psnId is bound; unlike DelPsnPhoto, no photo type code is passed.
                opl.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = psnid;

                // As in DelPsnPhoto, opening the connection and beginning the transaction happen
                // outside the try, so failures there propagate as exceptions.
                OleDbConnection conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                conn.Open();
                OleDbTransaction tran = conn.BeginTransaction();
                try
                {
                    QueryHelper.ExecuteNonQuery(tran, _delVehiclePhoto, opl);
                    tran.Commit();
                    deleted = true;
                }
                catch
                {
                    if (tran.Connection != null)
                    {
                        tran.Rollback();
                    }
                }
                finally
                {
                    if (tran != null)
                    {
                        tran.Dispose();
                    }
                    if (conn != null)
                    {
                        conn.Dispose();
                    }
                }
            }
            return deleted;
        }

        /// <summary>予約したコードを取る</summary>
        /// <returns></returns>
        public DataTable GetNewUserField()
        {
            // Runs _selOptUserDefineField with no parameters and returns its rows unchanged.
            return QueryHelper.FillDataTable(_selOptUserDefineField);
        }

        /// <summary>予約したコードを取る</summary>
        /// <returns></returns>
        public DataTable GetUpdateUserField(int psnid)
        {
            // psnid is written into the query text by String.Format rather than bound as a
            // parameter. As an int, it formats as plain digits.
            string sql = String.Format(_selPsnUserDefineField, psnid);

            return QueryHelper.FillDataTable(sql);
        }

        /// <summary>検索から詳細を取得</summary>
        /// <param name="psnid">人ID</param>
        /// <returns></returns>
        public DataTable GetPsnFingerPrintInfoInSearch(int psnid)
        {
            OleDbParamList opl = new OleDbParamList();
            // The person id is the only filter passed to the fingerprint search query.
            opl.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = psnid;

            return QueryHelper.FillDataTable(_selFingerPrintDataInSearch, opl);
        }

        /// <summary>旧形式の指紋データを取得</summary>
        /// <returns></returns>
        public DataTable ExistFingerDataOld()
        {
            // Runs _selExistFingerDataOld with no parameters.
            return QueryHelper.FillDataTable(_selExistFingerDataOld);
        }

        public void InsertFingerData(int pscid, string pocode, string fpdata)
        {
            OleDbConnection conn = null;
            OleDbTransaction tran = null;
            try
            {
                conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();

                OleDbParamList opl = new OleDbParamList();
                OleDbParamList opl1 = new OleDbParamList();


                // The delete receives the unnumbered code name FINGERDATA for this pscid, and it
                // runs on the same transaction as the insert that follows.
                opl1.Add(new OleDbParameter("p_pscId", OleDbType.Integer)).Value = pscid;
                opl1.Add(new OleDbParameter("p_pocode", OleDbType.Char, 15)).Value = "FINGERDATA";

                QueryHelper.ExecuteNonQuery(tran, _delExistFingerDataOld, opl1);

                opl.Add(new OleDbParameter("p_pscId", OleDbType.Integer)).Value = pscid;
                // The new row takes the caller's pocode and the class code G, the same class code
                // the numbered fingerprint rows use in this class.
                opl.Add(new OleDbParameter("p_pocode", OleDbType.Char, 15)).Value = pocode;
                opl.Add(new OleDbParameter("p_code", OleDbType.Char, 1)).Value = "G";
                opl.Add(new OleDbParameter("p_codeValue", OleDbType.VarWChar)).Value = fpdata;

                QueryHelper.ExecuteNonQuery(tran, _insCardHolderCardConfig, opl);
                tran.Commit();
            }
            catch
            {
                // The failure is passed on to the caller after the rollback.
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }
                throw;
            }
            finally
            {
                if (tran != null)
                {
                    tran.Dispose();
                }
                if (conn != null)
                {
                    conn.Dispose();
                }
            }
        }
        /// <summary>人IDから保有カード情報を取得する</summary>
        /// <param name="psnId">人ID</param>
        /// <returns>情報が入ったdatatable</returns>
        public DataTable GetPsnCardInfo(int psnId)
        {
            OleDbParamList opl = new OleDbParamList();
            opl.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = psnId;

            // The application language type is formatted into the SQL text, while psnId stays a
            // bound parameter.
            string sql = String.Format(_selPsnCardInfo, SysEnv.Application.LanguageType);
            return QueryHelper.FillDataTable(sql, opl);
        }

        /// <summary>人IDから条件詳細情報を取得する</summary>
        /// <param name="psnId">人ID</param>
        /// <returns>情報が入ったdatatable</returns>
        public DataTable GetPsnDetailInfo(int psnId)
        {
            OleDbParamList opl = new OleDbParamList();

            // psnId is the only parameter. The returned table is whatever _selPsnDetailIfno yields
            // for that person.
            opl.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = psnId;

            return QueryHelper.FillDataTable(_selPsnDetailIfno, opl);
        }

        /// <summary>人IDから情報取扱の情報を取得する</summary>
        /// <param name="psnId">人ID</param>
        /// <returns>情報が入ったdatatable</returns>
        public DataTable GetPsnInfoTrans(int psnId)
        {
            OleDbParamList opl = new OleDbParamList();
            // psnId is the only parameter passed to _selPsnInfoTrans.
            opl.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = psnId;

            return QueryHelper.FillDataTable(_selPsnInfoTrans, opl);
        }

        /// <summary>人IDから情報取扱の情報を取得する</summary>
        /// <param name="psnId">人ID</param>
        /// <returns>情報が入ったdatatable</returns>
        public DataTable GetPsnInfoDelTrans(int psnId)
        {
            OleDbParamList opl = new OleDbParamList();
            // Same binding as GetPsnInfoTrans, but the query run is _selPsnInfoDelTrans.
            opl.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = psnId;

            return QueryHelper.FillDataTable(_selPsnInfoDelTrans, opl);
        }
    }
}
