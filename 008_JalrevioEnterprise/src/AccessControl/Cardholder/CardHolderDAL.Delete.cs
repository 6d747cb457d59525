/*
 * Performs the transactional database writes for cardholders. It deletes a person together with
 * their attendance, card, photo, config, user-field, shift and exception rows. It replaces a
 * person's face and finger photos. It batch-saves imported people, inserting a new person or
 * updating an existing one's password, finger data and face data. Each public entry opens its own
 * OleDb connection and transaction, runs its helpers in a fixed order and commits; on any
 * exception it rolls back, appends a localized failure message to the caller's list and returns
 * that list instead of throwing. The helpers all run on the transaction passed to them, so later
 * steps can read rows written earlier in the same transaction.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise;
using Jalrevio.Functions;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Localization;
using System.Security.Cryptography;

namespace Jalrevio.Enterprise.AccessControl.Cardholder {
    #region class CardHolderDAL
    public partial class CardHolderDAL {
        #region 修改卡持有者图片
        // UPDATE C_CARD_HOLDER_PHOTO
        private void UpdateCardHolderPhoto(OleDbTransaction tran, CardHolderDM chDm) {
            // 新增
            OleDbParamList p = new OleDbParamList();
            // Parameter list for inserting a photo row. OleDb binds ? placeholders by position,
            // not by name, so this order must match the column order in _insCardHolderPhoto.
            p.Add("p_psnId", OleDbType.Integer); // 0
            p.Add("p_photoType", OleDbType.VarWChar); // 1
            p.Add("p_photo", OleDbType.Binary); // 2
            p.Add("p_photolength", OleDbType.Integer); // 3
            p.Add("p_photoExtention", OleDbType.VarWChar); // 4
            p.Add("p_photoQuality", OleDbType.Integer); // 5

            // Update parameters put the photo fields first and the person id and photo type last,
            // because the key values fill the trailing placeholders; the order differs from p for
            // that reason.
            OleDbParamList p1 = new OleDbParamList();
            p1.Add("p_photo", OleDbType.Binary); //0
            p1.Add("p_photolength", OleDbType.Integer); //1
            p1.Add("p_photoExtention", OleDbType.VarWChar); //2
            p1.Add("p_photoQuality", OleDbType.Integer); //3
            p1.Add("p_psnId", OleDbType.Integer); //4
            p1.Add("p_phototype", OleDbType.VarWChar); //5

            // Existence check is keyed by both person id and photo type, so a face photo row is
            // looked up separately from finger photo rows.
            OleDbParamList p3 = new OleDbParamList();
            p3.Add("p_psnid", OleDbType.Integer);
            p3.Add("p_phototype", OleDbType.VarWChar);

            OleDbParamList param = new OleDbParamList();

            // Holds only the person id and is shared by both delete statements below.
            param.Add("p_psnid", OleDbType.Integer).Value = chDm.PsnId;
            // 修改人员的面部图片
            if (chDm.Photo != null) {
                p3[0].Value = chDm.PsnId;
                p3[1].Value = SysConstant.TPS_PHOTO_TYPE_PICPSN;
                // Any non-null scalar is taken as an existing face photo row and leads to an
                // update; a null result leads to an insert.
                object objCount = QueryHelper.ExecuteScalar(tran, _selExistPsnIdPhoto, p3);
                if (objCount != null) {
                    p1[0].Value = chDm.Photo;
                    p1[1].Value = chDm.Photo.Length;
                    p1[2].Value = chDm.Extention;
                    // The face photo always gets quality 0, unlike finger photos, which take their
                    // quality from PhotoQuality.
                    p1[3].Value = 0;
                    p1[4].Value = chDm.PsnId;
                    p1[5].Value = SysConstant.TPS_PHOTO_TYPE_PICPSN;

                    QueryHelper.ExecuteNonQuery(tran, _updCardHolderPhoto, p1);
                } else {
                    p[0].Value = chDm.PsnId;
                    p[1].Value = SysConstant.TPS_PHOTO_TYPE_PICPSN;
                    p[2].Value = chDm.Photo;
                    p[3].Value = chDm.Photo.Length;
                    p[4].Value = chDm.Extention;
                    p[5].Value = 0;

                    QueryHelper.ExecuteNonQuery(tran, _insCardHolderPhoto, p);
                }


            } else {
                // With no face photo supplied, the person's stored face photo row is removed
                // rather than left in place.
                QueryHelper.ExecuteNonQuery(tran, _delCardHolderPSNPhoto, param); // 考勤人员
            }

            // 删除人员的指纹图片
            QueryHelper.ExecuteNonQuery(tran, _delCardHolderPhoto, param); // 门禁持卡人

            // 新增指纹图片
            for (int i = 0; i < chDm.PhotoFinger.Length; i++) {
                // Finger rows removed just above are reinserted one per PhotoFinger slot,
                // including empty slots. For example, with 10 slots and slot 2 null, 10 rows are
                // inserted and slot 2 has length 0 and an empty extension. TPS_PHOTO_TYPE_FINGER
                // and PhotoQuality must have at least as many entries as PhotoFinger. The insert
                // list p is reused, so every field is reassigned on each pass.
                p[0].Value = chDm.PsnId;
                p[1].Value = SysConstant.TPS_PHOTO_TYPE_FINGER[i];
                p[2].Value = (chDm.PhotoFinger[i] == null ? null : chDm.PhotoFinger[i]);
                p[3].Value = (chDm.PhotoFinger[i] == null ? 0 : chDm.PhotoFinger[i].Length);
                // Non-empty finger images are always stored with the extension "jpg", whatever
                // chDm.Extention holds.
                p[4].Value = (chDm.PhotoFinger[i] == null ? string.Empty : "jpg");
                p[5].Value = chDm.PhotoQuality[i];

                QueryHelper.ExecuteNonQuery(tran, _insCardHolderPhoto, p);
            }

        }
        #endregion


        #region 删除人员自定义字段
        /// <summary>
        /// Removes every user-defined field row for the person, using the same SQL as
        /// DeletePACCardHolderUserField.
        /// </summary>
        private void DeleteCardHolderUserDefineField(OleDbTransaction tran, CardHolderDM chDm) {
            OleDbParamList p = new OleDbParamList();
            p.Add("p_psnId", OleDbType.Integer).Value = chDm.PsnId; //0
            QueryHelper.ExecuteNonQuery(tran, " DELETE FROM AC_PSN_CARDHOLDER_USERFIELD WHERE PSNID = ? ", p);
        }
        #endregion

        #region Delete 删除卡持有者
        /// <summary>
        /// 删除卡持有者的信息,处于安全考虑,先删除物理信息,
        /// 再删除逻辑信息 
        /// </summary>
        /// <param name="msgList"></param>
        /// <param name="chDm"></param>
        /// <param name="bRtn">如果失败则记录失败记录</param>
        /// <returns></returns>
        public List<LocalizableStarMessage> Delete(List<LocalizableStarMessage> msgList, CardHolderDM chDm, out bool bRtn) {
            // Stays true unless the catch block runs, so callers can tell success from failure
            // without reading the message list.
            bRtn = true;

            // Uses its own connection and transaction, so the delete never joins a transaction the
            // caller may hold.
            using (OleDbConnection conn = new OleDbConnection(QueryHelper.DefaultConnectionString)) {
                conn.Open();
                using (OleDbTransaction tran = conn.BeginTransaction()) {
                    try {
                        // Dependent data goes first: attendance results, then card config, photos
                        // and cards, then the cardholder records, then shifts and exceptions.
                        // DeletePCardHolderCardConfig runs while the person's card rows still
                        // exist, because it finds the card ids through the person id.
                        DeleteAccCorrect(tran, chDm.PsnId);
                        DeleteAccDaily(tran, chDm.PsnId);
                        DeleteAccMonthly(tran, chDm.PsnId);
                        DeletePCardHolderCardConfig(tran, chDm.PsnId);
                        DeletePCardHolderPhoto(tran, chDm.PsnId);
                        DeletePACCardHolderCard(tran, chDm.PsnId);
                        DeletePCardHolderCard(tran, chDm.PsnId);
                        DeletePACCardHolderUserField(tran, chDm.PsnId);
                        DeletePACCardHolder(tran, chDm.PsnId);
                        DeletePCardHolder(tran, chDm.PsnId);
                        DeleteShiftEmployee(tran, chDm.PsnId);
                        DeleteRetire(tran, chDm.PsnId);
                        // Commit only after every step has run; an exception in any one of them
                        // undoes all earlier deletes.
                        tran.Commit();
                    } catch {
                        bRtn = false;
                        // DbTransaction.Connection is null once the transaction has been committed
                        // or rolled back, so the check keeps Rollback from being called on a
                        // finished transaction.
                        if (tran.Connection != null) {
                            tran.Rollback();
                        }
                        // The exception is swallowed; the failure is reported only through bRtn
                        // and this message, with the person's name filling @@Value.
                        LocalizableStarMessage lsm = SysVariable.Localizer.GetLocalizableMessage("Err_Action_Failed");
                        lsm.AddMessagePiece("@@Value", chDm.PsnName);
                        msgList.Add(lsm);
                        return msgList;
                    }
                }
            }

            // Reached only after a successful commit; the same list instance passed in is returned
            // with the success message appended.
            LocalizableStarMessage lsm1 = SysVariable.Localizer.GetLocalizableMessage("Info_Action_Succeed");
            lsm1.AddMessagePiece("@@Value", chDm.PsnName);
            msgList.Add(lsm1);
            return msgList;
        }
        /// <summary>
        /// Deletes config rows card by card. It first reads the PSCID of each card the person
        /// holds, then runs one delete per card; for example, cards 12 and 15 lead to two deletes
        /// with pscId 12 and then 15.
        /// </summary>
        private void DeletePCardHolderCardConfig(OleDbTransaction tran, Int32 psnid) {
            OleDbParamList p = new OleDbParamList();
            p.Add("p_psnId", OleDbType.Integer).Value = psnid;

            OleDbParamList p1 = new OleDbParamList();
            p1.Add("p_pscId", OleDbType.Integer);
            DataTable dt = QueryHelper.FillDataTable(tran, _selPscId, p);

            // A person with no cards leaves nothing to delete, so the method returns early.
            if (dt.Rows.Count == 0) {
                return;
            }

            foreach (DataRow dr in dt.Rows) {
                // The single parameter in p1 is reused for each card, with its value overwritten
                // on every pass.
                p1[0].Value = Func.ConvInt(dr["PSCID"]);
                QueryHelper.ExecuteNonQuery(tran, _delPCardHolderCardConfig, p1);
            }
        }
        private void DeletePCardHolderPhoto(OleDbTransaction tran, Int32 psnid) {
            OleDbParamList p = new OleDbParamList();
            p.Add("p_psnId", OleDbType.Integer).Value = psnid;
            QueryHelper.ExecuteNonQuery(tran, _delPCardHolderPhoto, p);
        }
        /// <summary>
        /// Removes the person's rows in the access-control card table; DeletePCardHolderCard
        /// handles the base card rows afterwards.
        /// </summary>
        private void DeletePACCardHolderCard(OleDbTransaction tran, Int32 psnid) {
            OleDbParamList p = new OleDbParamList();
            p.Add("p_psnId", OleDbType.Integer).Value = psnid;
            QueryHelper.ExecuteNonQuery(tran, _delPACCardHolderCard, p);
        }
        private void DeletePCardHolderCard(OleDbTransaction tran, Int32 psnid) {
            OleDbParamList p = new OleDbParamList();
            p.Add("p_psnId", OleDbType.Integer).Value = psnid;
            QueryHelper.ExecuteNonQuery(tran, _delPCardHolderCard, p);
        }
        /// <summary>
        /// Same statement as DeleteCardHolderUserDefineField, taking a bare person id instead of
        /// the data model.
        /// </summary>
        private void DeletePACCardHolderUserField(OleDbTransaction tran, Int32 psnid) {
            OleDbParamList p = new OleDbParamList();
            p.Add("p_psnId", OleDbType.Integer).Value = psnid;
            QueryHelper.ExecuteNonQuery(tran, " DELETE FROM AC_PSN_CARDHOLDER_USERFIELD WHERE PSNID = ? ", p);
        }
        private void DeletePACCardHolder(OleDbTransaction tran, Int32 psnid) {
            OleDbParamList p = new OleDbParamList();
            p.Add("p_psnId", OleDbType.Integer).Value = psnid;
            QueryHelper.ExecuteNonQuery(tran, _delPACCardHolder, p);
        }
        private void DeletePCardHolder(OleDbTransaction tran, Int32 psnid) {
            OleDbParamList p = new OleDbParamList();
            p.Add("p_psnId", OleDbType.Integer).Value = psnid;
            QueryHelper.ExecuteNonQuery(tran, _delPCardHolder, p);
        }
        /// <summary>
        /// 删除班次人员信息
        /// </summary>
        /// <param name="tran"></param>
        /// <param name="psnId"></param>
        private void DeleteShiftEmployee(OleDbTransaction tran, Int32 psnId) {
            OleDbParamList p = new OleDbParamList();
            p.Add("p_psnId", OleDbType.Integer).Value = psnId;
            // 班次
            QueryHelper.ExecuteNonQuery(tran, _delShiftEmployee, p);
        }
        /// <summary>
        /// 删除人员考勤例外
        /// </summary>
        /// <param name="tran"></param>
        /// <param name="psnId"></param>
        private void DeleteRetire(OleDbTransaction tran, Int32 psnId) {
            // Both statements below take the same single-parameter list bound to the person id.
            OleDbParamList p = new OleDbParamList();
            p.Add("p_psnId", OleDbType.Integer).Value = psnId;
            QueryHelper.ExecuteNonQuery(tran, _delRetire, p);
            // Schedule rows for the person's exceptions are removed in the same transaction as the
            // exceptions themselves.
            QueryHelper.ExecuteNonQuery(tran, _delRetireSchedule, p);
        }
        /// <summary>
        /// Attendance correction, daily and monthly results are each removed by person id; Delete
        /// runs these three first.
        /// </summary>
        private void DeleteAccCorrect(OleDbTransaction tran, Int32 psnid) {
            OleDbParamList p = new OleDbParamList();
            p.Add("p_psnId", OleDbType.Integer).Value = psnid;
            QueryHelper.ExecuteNonQuery(tran, _delAccCorrect, p);
        }
        private void DeleteAccDaily(OleDbTransaction tran, Int32 psnid) {
            OleDbParamList p = new OleDbParamList();
            p.Add("p_psnId", OleDbType.Integer).Value = psnid;
            QueryHelper.ExecuteNonQuery(tran, _delAccDaily, p);
        }
        private void DeleteAccMonthly(OleDbTransaction tran, Int32 psnid) {
            OleDbParamList p = new OleDbParamList();
            p.Add("p_psnId", OleDbType.Integer).Value = psnid;
            QueryHelper.ExecuteNonQuery(tran, _delAccMonthly, p);
        }

        #endregion

        #region 批量修改人员信息 （指纹门禁）
        /// <summary>
        /// 批量修改人员信息  （指纹门禁）
        /// </summary>
        /// <param name="chdm"></param>
        /// <param name="msgList"></param>
        /// <param name="cnt"></param>
        public List<LocalizableStarMessage> BatchSave(CardHolderDM chdm, List<LocalizableStarMessage> msgList, int cnt)
        {
            // A positive PsnId means the person already exists and is updated; zero or a negative
            // id creates a new person. cnt is raised by one so messages show a 1-based row number;
            // for example, cnt 0 is reported as "1".
            if (chdm.PsnId > 0)  // 更新
            {
                return BatchUpdate(chdm, msgList, (cnt + 1));
            }
            else // 新建
            {
                return BatchInsert(chdm, msgList, (cnt + 1));
            }
        }

        /// <summary>
        /// Inserts a new person and all related rows in one transaction and reports the outcome
        /// with the person's name, card number and row number.
        /// </summary>
        private List<LocalizableStarMessage> BatchInsert(CardHolderDM chdm, List<LocalizableStarMessage> msgList, int cnt)
        {
            using (OleDbConnection conn = new OleDbConnection(QueryHelper.DefaultConnectionString))
            {
                conn.Open();
                using (OleDbTransaction tran = conn.BeginTransaction())
                {

                    // Order matters: the base person row comes first, because later inserts read
                    // the new ids with GetPsnId and GetPscId on this same transaction. Face data
                    // is inserted last.
                    try
                    {
                        #region  新增
                        // 增加基本人员
                        InsertBatchCardHolder(tran, chdm);
                        // 增加门禁人员
                        InsertBatchAcCardHolder(tran, chdm);
                        // 增加卡
                        InsertBatchCardHolderCard(tran, chdm);
                        // 增加门禁卡
                        InsertBatchAcCardHolderCard(tran, chdm);
                        // 增加持卡人门权限
                        InsertBatchCardHolderCardAccessDoor(tran, chdm);
                        // 增加持卡人属性配置
                        InsertBatchCardHolderCardconfig(tran, chdm);
                        // 增加人脸数据
                        InsertBatchFaceData(tran, chdm.FaceDataList);
                        #endregion
                        tran.Commit();
                    }
                    catch
                    {
                        // Same guard as in Delete: roll back only while the transaction is still
                        // active.
                        if (tran.Connection != null)
                        {
                            tran.Rollback();
                        }
                        // The failure message carries name, card number and row number; the
                        // exception itself is swallowed.
                        LocalizableStarMessage lsm = SysVariable.Localizer.GetLocalizableMessage("Err_BatchSave_Failed");
                        lsm.AddMessagePiece("@@Value1", chdm.PsnName);
                        lsm.AddMessagePiece("@@Value2", chdm.PscCardNum);
                        lsm.AddMessagePiece("@@Value3", cnt.ToString());
                        msgList.Add(lsm);
                        return msgList;
                    }
                }
            }
            LocalizableStarMessage lsm1 = SysVariable.Localizer.GetLocalizableMessage("Info_BatchSave_Succeed");
            lsm1.AddMessagePiece("@@Value1", chdm.PsnName);
            lsm1.AddMessagePiece("@@Value2", chdm.PscCardNum);
            lsm1.AddMessagePiece("@@Value3", cnt.ToString());
            msgList.Add(lsm1);
            return msgList;

        }

        /// <summary>
        /// Touches only the password and finger config, the card password and the face data. Other
        /// person fields in chdm are not written on this path.
        /// </summary>
        private List<LocalizableStarMessage> BatchUpdate(CardHolderDM chdm, List<LocalizableStarMessage> msgList, int cnt)
        {
            #region 更新
            using (OleDbConnection conn = new OleDbConnection(QueryHelper.DefaultConnectionString))
            {
                conn.Open();
                using (OleDbTransaction tran = conn.BeginTransaction())
                {

                    // All three updates share one transaction, so a failed face save also undoes
                    // the password and finger changes.
                    try
                    {
                        // 更新持卡人属性里的密码和指纹数据
                        UpdateBatchCardHolderCardConfig(tran, chdm);

                        // 更新卡密码
                        UpdateBatchAcCardHodlerCard(tran, chdm);

                        // 保存人脸数据
                        SaveFace(tran, chdm.FaceDataList);
                        tran.Commit();
                    }
                    catch
                    {
                        if (tran.Connection != null)
                        {
                            tran.Rollback();
                        }
                        LocalizableStarMessage lsm = SysVariable.Localizer.GetLocalizableMessage("Err_BatchSave_Failed");
                        lsm.AddMessagePiece("@@Value1", chdm.PsnName);
                        lsm.AddMessagePiece("@@Value2", chdm.PscCardNum);
                        lsm.AddMessagePiece("@@Value3", cnt.ToString());
                        msgList.Add(lsm);
                        return msgList;
                    }
                }
            }
            LocalizableStarMessage lsm1 = SysVariable.Localizer.GetLocalizableMessage("Info_BatchSave_Succeed");
            lsm1.AddMessagePiece("@@Value1", chdm.PsnName);
            lsm1.AddMessagePiece("@@Value2", chdm.PscCardNum);
            lsm1.AddMessagePiece("@@Value3", cnt.ToString());
            msgList.Add(lsm1);
            return msgList;
            #endregion
        }

        /// <summary>
        /// 更新 批量卡持有者信息属性中条码指纹(指纹门禁)
        /// </summary>
        /// <param name="tran"></param>
        /// <param name="chDm"></param>
        public void UpdateBatchCardHolderCardConfig(OleDbTransaction tran, CardHolderDM chDm)
        {
            #region 更新
            // One list serves two updates of card config values, keyed by card id and option code.
            OleDbParamList p = new OleDbParamList();
            p.Add("p_codevalue", OleDbType.VarWChar); // 0
            p.Add("p_pscid", OleDbType.Integer); // 1
            p.Add("p_pocode", OleDbType.VarWChar); // 2
            // 新增
            OleDbParamList p1 = new OleDbParamList();
            // Insert parameters with fixed sizes: a 15-character option code and a 1-character
            // code.
            p1.Add("p_pscId", OleDbType.Integer);           // 0
            p1.Add("p_pocode", OleDbType.Char, 15);        // 1
            p1.Add("p_code", OleDbType.Char, 1);           // 2
            p1.Add("p_codeValue", OleDbType.VarWChar);     // 3
            // 删除
            OleDbParamList p2 = new OleDbParamList();
            p2.Add("p_pscid", OleDbType.Integer);

            // Stores the password under the FDV_IDCONFIG_CODE_PASSWORD option for this card.
            p[0].Value = chDm.PassWord; // 密码
            p[1].Value = chDm.PscId;
            p[2].Value = SysConstant.FDV_IDCONFIG_CODE_PASSWORD;
            QueryHelper.ExecuteNonQuery(tran, _updCardHolderCardConfig, p);

            // The same list is reused, with every value reassigned, to write
            // ConfigFingerDataCodeValue, converted with Func.ConvInt, into the "BIOUSE" option.
            p[0].Value = Func.ConvInt(chDm.ConfigFingerDataCodeValue); // 激活ID
            p[1].Value = chDm.PscId;
            p[2].Value = "BIOUSE";
            QueryHelper.ExecuteNonQuery(tran, _updCardHolderCardConfig, p);

            // 指纹数据
            if (Func.ConvStr(chDm.ArrConfigFingerDataCodeValue).Length > 0)
            {
                // Runs only when Func.ConvStr of the finger data array gives a non-empty string.
                // It deletes config rows by card id alone, then inserts one row per array element.
                p2[0].Value = chDm.PscId;
                QueryHelper.ExecuteNonQuery(tran, _delCardHolderCardConfig, p2);
                for (int i = 0; i < chDm.ArrConfigFingerDataCodeValue.Length; i++)
                {
                    p1[0].Value = chDm.PscId;
                    // Option codes are numbered from 1: element 0 becomes "FINGERDATA1", element 1
                    // becomes "FINGERDATA2", and so on, each with code "G".
                    p1[1].Value = "FINGERDATA" + Func.ConvStr(i + 1);
                    p1[2].Value = "G";
                    p1[3].Value = chDm.ArrConfigFingerDataCodeValue[i];
                    QueryHelper.ExecuteNonQuery(tran, _insCardHolderCardConfig, p1);
                }
            }
            #endregion
        }

        // 更新卡密码
        public void UpdateBatchAcCardHodlerCard(OleDbTransaction tran, CardHolderDM chDm)
        {
            // Card password update keyed by both person id and card id; the parameter order must
            // match the placeholders in _updReceiveAcCardHolderCard.
            OleDbParamList p = new OleDbParamList();
            p.Add("p_password", OleDbType.VarWChar).Value = chDm.PassWord;
            p.Add("p_psnId", OleDbType.Integer).Value = chDm.PsnId;
            p.Add("p_pscId", OleDbType.Integer).Value = chDm.PscId;

            QueryHelper.ExecuteNonQuery(tran, _updReceiveAcCardHolderCard, p);
        }
        public void InsertBatchCardHolder(OleDbTransaction tran, CardHolderDM chdm)
        {
            // Binds the person's basic fields, in placeholder order, for the new base person row.
            OleDbParamList p = new OleDbParamList();
            p.Add("p_cmpId", OleDbType.Integer).Value = chdm.CmpId;
            p.Add("p_depId", OleDbType.Integer).Value = chdm.DepId;
            p.Add("p_psnNo", OleDbType.VarWChar).Value = chdm.PsnNum;
            p.Add("p_psnName", OleDbType.VarWChar).Value = chdm.PsnName;
            p.Add("p_gender", OleDbType.SmallInt).Value = chdm.Gender;
            p.Add("p_posId", OleDbType.Integer).Value = chdm.PosId;
            p.Add("p_ttlId", OleDbType.Integer).Value = chdm.TitId;

            // 新建卡持有者
            QueryHelper.ExecuteNonQuery(tran, _insBatchCardHolder, p);
            // Reads the new person id inside the same transaction and stores it on chdm, so later
            // steps and the caller see the id that was assigned.
            chdm.UpdatePsnId(GetPsnId(tran));
        }
        public void InsertBatchAcCardHolder(OleDbTransaction tran, CardHolderDM chdm)
        {
            // 新增权限类型
            OleDbParamList p = new OleDbParamList();
            // Takes the person id from GetPsnId again rather than from chdm, so it must run after
            // InsertBatchCardHolder on the same transaction.
            p.Add("p_psnId", OleDbType.Integer).Value = GetPsnId(tran);
            p.Add("p_acctypeId", OleDbType.Integer).Value = chdm.AccessTypeId;
            p.Add("p_deloption", OleDbType.Boolean).Value = chdm.PsnDelOption;
            p.Add("p_wrsType", OleDbType.Integer).Value = chdm.WrsType;
            p.Add("p_psnIsApply", OleDbType.Boolean).Value = chdm.PsnIsApply;
            QueryHelper.ExecuteNonQuery(tran, _insBatchAcCardHolder, p);
        }
        public void InsertBatchAcCardHolderCard(OleDbTransaction tran, CardHolderDM chdm)
        {
            // 新增门禁卡信息
            OleDbParamList p = new OleDbParamList();
            // Card and person ids both come from the transaction, so this must run after the base
            // person and card rows have been inserted in BatchInsert.
            p.Add("p_pscId", OleDbType.Integer).Value = GetPscId(tran);
            p.Add("p_psnId", OleDbType.Integer).Value = GetPsnId(tran);
            p.Add("p_pscPassword", OleDbType.VarWChar).Value = chdm.PassWord;
            p.Add("p_pscCardMode", OleDbType.VarWChar).Value = chdm.PscCardMode;
            p.Add("p_pscAvailable", OleDbType.Boolean).Value = chdm.PscAvailable;
            p.Add("p_pscStartDate", OleDbType.Date).Value = chdm.PscStartDate;
            p.Add("p_pscEndDate", OleDbType.Date).Value = chdm.PscEndDate;
            p.Add("p_pscLoss", OleDbType.Boolean).Value = chdm.PscLoss;
            // The loss date is passed through as-is, together with PscLoss.
            p.Add("p_pscLossDate", OleDbType.Date).Value = chdm.PscLossDate;
            p.Add("p_pscUse", OleDbType.Boolean).Value = chdm.PscUse;
            p.Add("p_liftGroupID", OleDbType.Integer).Value = chdm.LIftGroupId;
            QueryHelper.ExecuteNonQuery(tran, _insBatchACCardHolderCard, p);
        }
        #endregion
    }
    #endregion
}
