/*
 * Carries out visitor check-in, check-out and full removal against the database through OleDb, and
 * answers the lookups and duplicate checks that go with them. Each public write method opens its
 * own connection and transaction, runs a sequence of private helpers that each bind parameters and
 * execute one statement on that shared transaction, and commits. If any step throws, the work is
 * rolled back and an Err_Action_Failed result carrying VisitorName is returned, otherwise
 * Info_Action_Succeed with VisitorId. The get methods run single scalar queries outside any
 * transaction by appending AND conditions to a base query text, binding text values as positional
 * parameters.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Text;

using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Functions;
using Jalrevio.Enterprise.Action;

namespace Jalrevio.Enterprise.Visitor
{
    /// <summary>
    /// This object represents the properties and methods of a RegVisitorsDAL.
    /// </summary>
    public partial class RegVisitorsDAL
    {


        /// <remarks>
        /// 입력된값으로 방문자를 체크인상태를을 변경한다.
        /// </remarks>
        public ActionResult UpdateCheckInStatus(VisitorsDM vsData)
        {

            // Declared outside the try so that catch can roll back and finally can dispose
            // whatever was actually created; they stay null if construction or Open throws.
            OleDbConnection cn = null;

            OleDbTransaction tran = null;

            ActionResult reVal = null;

            try
            {

                cn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                cn.Open();
                // Every helper below receives this transaction, so all their statements commit or
                // roll back as one unit of work.
                tran = cn.BeginTransaction();

                // A positive PsnId takes the card holder path, which updates detail and company
                // rows but never touches the PICVST photo. Zero or a negative value takes the else
                // path, which updates company and visit detail and may replace the photo.
                if (vsData.PsnId > 0)
                {
                    // Only the exact value 1 triggers the detail updates; 0 or any other value
                    // leaves the stored details untouched.
                    if (vsData.VisitorInfoChange == 1)
                    {
                        UpdateCardHolderDetail(tran, vsData);
                        UpdateACCardHolderDetail(tran, vsData);
                        UpdateVisitCompany(tran, vsData);       //방문자회사
                    }
                }
                else
                {
                    if (vsData.VisitorInfoChange == 1)
                    {
                        UpdateVisitCompany(tran, vsData);
                        UpdateVisitDetail(tran, vsData);
                    }

                    // Replace pattern: the existing PICVST image is deleted first, then one is
                    // inserted only if Photo is non-null and non-empty. With PhotoStatus 1 and a
                    // null or zero-length Photo, the stored photo is cleared and nothing replaces
                    // it.
                    if (vsData.PhotoStatus == 1)
                    {
                        DeleteVisitPhoto(tran, vsData);
                        if (vsData.Photo != null)
                        {
                            if (vsData.Photo.Length > 0)
                            {
                                InsertVisitorPhoto(tran, vsData);
                            }
                        }
                    }
                }



                // Same delete-then-insert rule as the photo, but for the PICBC image, and it
                // applies on both branches above.
                if (vsData.BusinessCardStatus == 1)
                {
                    DeleteVisitBCImage(tran, vsData);
                    if (vsData.BusinessCard != null)
                    {
                        if (vsData.BusinessCard.Length > 0)
                        {
                            InsertVisitorBCImage(tran, vsData);
                        }
                    }
                }

                // Same rule for the PICID image, keyed on IdentificationStatus.
                if (vsData.IdentificationStatus == 1)
                {
                    DeleteVisitIDImage(tran, vsData);
                    if (vsData.Identification != null)
                    {
                        if (vsData.Identification.Length > 0)
                        {
                            InsertVisitorIDImage(tran, vsData);
                        }
                    }
                }

                // Same rule for the PICDL image, keyed on DriverLicenseStatus.
                if (vsData.DriverLicenseStatus == 1)
                {
                    DeleteVisitDLImage(tran, vsData);
                    if (vsData.DriverLicense != null)
                    {
                        if (vsData.DriverLicense.Length > 0)
                        {
                            InsertVisitorDLImage(tran, vsData);
                        }
                    }
                }


                // Same rule for the PICSIGN image, keyed on SignatureStatus.
                if (vsData.SignatureStatus == 1)
                {
                    DeleteVisitSignImage(tran, vsData);
                    if (vsData.Signature != null)
                    {
                        if (vsData.Signature.Length > 0)
                        {
                            InsertVisitorSignImage(tran, vsData);
                        }
                    }
                }



                //추가된 필드항목 사용자 정의 필드 입력.
                DeleteVisitUserDefineField(tran, vsData);
                // Together with the delete just above, this replaces the user defined field rows
                // on every call, whatever the status flags say.
                InsertVisitUserDefineField(tran, vsData);


                // History and card rows are updated on every call with no flag check.
                UpdateVisitHistory(tran, vsData);
                UpdateVisitCard(tran, vsData);

                // Finger images are deleted for each finger type up to PhotoFingerCount, then
                // re-inserted only when PhotoFinger has content.
                if (vsData.FingerStatus == 1)
                {
                    DeleteVisitFingerImage(tran, vsData);
                    if (vsData.PhotoFinger != null)
                    {
                        if (vsData.PhotoFinger.Length > 0)
                        {
                            InsertVisitorFingerImage(tran, vsData);
                        }
                    }

                    // The finger config rows are replaced only when the array is non-null and has
                    // at least one element; otherwise the existing config rows are kept.
                    if (vsData.ArrConfigFingerDataCodeValue != null)
                    {
                        if (Func.ConvInt(vsData.ArrConfigFingerDataCodeValue.Length) > 0)
                        {
                            DeleteVisitImageConfig(tran, vsData);
                            InsertVisitorImageConfig(tran, vsData);
                        }
                    }
                }

                //동시방문자 일때 카드정보 삭제후 입력 
                if (vsData.CardHolderStatus == 1)
                {
                    // Runs the per-visit delete, which is keyed by VisitId, before the insert.
                    // This keeps repeated calls from stacking card holder rows for the same visit.
                    DeleteVisitCardHolder(tran, vsData);
                    InsertVisitCardHolder(tran, vsData);
                }

                // Card status is updated last, after any card holder rows have been replaced in
                // the step above.
                UpdateCardStatus(tran, vsData);

                // Reached only if every step above completed; an exception from any helper skips
                // the commit and goes to catch.
                tran.Commit();
            }
            catch
            {
                // Rollback is attempted only when a transaction was started and it still reports a
                // connection.
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }

                // The failure result is returned from inside catch, but finally still runs first,
                // so the transaction and connection are disposed either way.
                reVal = new ActionResult("Err_Action_Failed");
                reVal.Message.AddMessagePiece("@@Value", vsData.VisitorName);

                return reVal;

            }
            finally
            {
                // The transaction is disposed before the connection it belongs to.
                if (tran != null)
                    tran.Dispose();
                if (cn != null)
                    cn.Dispose();
            }

            // Only reached when no exception occurred. The result carries VisitorId even though
            // most statements above are keyed by other ids as well.
            reVal = new ActionResult("Info_Action_Succeed", vsData.VisitorId);
            reVal.Message.AddMessagePiece("@@Value", vsData.VisitorName);

            return reVal;
        }


        /// <summary>
        /// 방문자를 체크인한다.
        /// </summary>
        public ActionResult UpdateCheckIn(VisitorsDM vsData)
        {
            OleDbConnection cn = null;

            OleDbTransaction tran = null;

            ActionResult reVal = null;

            try
            {
                cn = new OleDbConnection(QueryHelper.DefaultConnectionString);

                cn.Open();

                tran = cn.BeginTransaction();


                // OleDb binds parameters by position, not by name, so the order of the Add calls
                // must match the order of the ? markers in _updCheckIn.
                OleDbParamList oledbParams = new OleDbParamList();

                // CheckCardStatus is written as the check state, together with the check-in time,
                // for the single visit identified by VisitId.
                oledbParams.Add(new OleDbParameter("p_checkState", OleDbType.Integer)).Value = vsData.CheckCardStatus;
                oledbParams.Add(new OleDbParameter("p_checkInDT", OleDbType.Date)).Value = vsData.CheckInDT;
                oledbParams.Add(new OleDbParameter("p_vsID", OleDbType.Integer)).Value = vsData.VisitId;
                // A single statement, but it still runs inside the transaction so that a failure
                // is rolled back and reported as Err_Action_Failed.
                QueryHelper.ExecuteNonQuery(tran, _updCheckIn, oledbParams);

                tran.Commit();
            }
            catch
            {
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }
                reVal = new ActionResult("Err_Action_Failed");
                reVal.Message.AddMessagePiece("@@Value", vsData.VisitorName);
                return reVal;
            }
            finally
            {
                if (tran != null)
                    tran.Dispose();
                if (cn != null)
                    cn.Dispose();

            }

            // The success result is keyed by VisitorId, while the update itself targeted VisitId.
            reVal = new ActionResult("Info_Action_Succeed", vsData.VisitorId);
            reVal.Message.AddMessagePiece("@@Value", vsData.VisitorName);


            return reVal;
        }

        /// <remarks>
        /// 입력된값으로 방문자를 체크아웃한다.
        /// </remarks>
        public ActionResult UpdateCheckOutStatus(VisitorsDM vsData)
        {
            OleDbConnection cn = null;

            OleDbTransaction tran = null;

            ActionResult reVal = null;
            Console.WriteLine("Update Insert");
            try
            {
                cn = new OleDbConnection(QueryHelper.DefaultConnectionString);

                cn.Open();

                tran = cn.BeginTransaction();

                // Mirrors UpdateCheckIn but writes CheckOutDT through _updCheckOut; the same
                // positional ordering rule applies to these three parameters.
                OleDbParamList oledbParams = new OleDbParamList();

                oledbParams.Add(new OleDbParameter("p_checkState", OleDbType.Integer)).Value = vsData.CheckCardStatus;
                oledbParams.Add(new OleDbParameter("p_checkOutDT", OleDbType.Date)).Value = vsData.CheckOutDT;
                oledbParams.Add(new OleDbParameter("p_vsID", OleDbType.Integer)).Value = vsData.VisitId;
                // Exceptions here go to catch, and the caller receives a failure result instead of
                // the exception.
                QueryHelper.ExecuteNonQuery(tran, _updCheckOut, oledbParams);

                tran.Commit();
            }
            catch
            {
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }
                reVal = new ActionResult("Err_Action_Failed");
                reVal.Message.AddMessagePiece("@@Value", vsData.VisitorName);
                return reVal;
            }
            finally
            {
                if (tran != null)
                    tran.Dispose();
                if (cn != null)
                    cn.Dispose();
            }

            // Success result, built after finally has disposed the connection.
            reVal = new ActionResult("Info_Action_Succeed", vsData.VisitorId);
            reVal.Message.AddMessagePiece("@@Value", vsData.VisitorName);
            return reVal;
        }





        /// <remarks>
        /// To delete an existing visitor.
        /// </remarks>
        public ActionResult Remove(VisitorsDM vsData)
        {
            // Public entry point that passes straight through to Delete, with no extra checks.
            return Delete(vsData);
        }



        /// <summary>
        /// Every helper this method calls binds only VisitorId, so VisitId and PsnId need not be
        /// set on vsData. All rows for the visitor, across every visit, are removed in one
        /// transaction.
        /// </summary>
        ActionResult Delete(VisitorsDM vsData)
        {
            OleDbConnection cn = null;

            OleDbTransaction tran = null;

            ActionResult reVal = null;

            try
            {

                cn = new OleDbConnection(QueryHelper.DefaultConnectionString);

                cn.Open();

                tran = cn.BeginTransaction();

                //기본방문자 삭제-------------------------------------------------
                DeleteVisitHeader(tran, vsData);        //기본방문자 정보
                // Company links are removed for the visitor as a whole, not only for CompanyID.
                DeleteAllVisitCompany(tran, vsData);    //방문자회사
                DeleteVisitReserve(tran, vsData);       //방문예약
                // Cards and card holders hang on the visits, so they go before the history rows.
                DeleteAllVisitCard(tran, vsData);
                DeleteAllVisitCardHolder(tran, vsData);
                // History rows go after the card and card holder rows, as the comment above
                // requires.
                DeleteAllVisitHistory(tran, vsData);    //방문이력
                DeleteGroupReserve(tran, vsData);       //개별(일반)예약자 
               

                //방문 detail 삭제-------------------------------------------------
                DeleteVisitDetail(tran, vsData);
                // The detail, image, user field, web card holder and image config deletes follow
                // the header group inside the same transaction.
                DeleteVisitImage(tran, vsData);
                DeleteVisitUserField(tran, vsData);
                DeleteWebCardHolder(tran, vsData);
                DeleteVisitImageConfig(tran, vsData);

                // Nothing is deleted unless all twelve statements succeed.
                tran.Commit();
            }
            catch
            {
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }
                reVal = new ActionResult("Err_Action_Failed");
                reVal.Message.AddMessagePiece("@@Value", vsData.VisitorName);
                return reVal;
            }
            finally
            {
                if (tran != null)
                    tran.Dispose();

                if (cn != null)
                    cn.Dispose();

            }

            reVal = new ActionResult("Info_Action_Succeed", vsData.VisitorId);
            reVal.Message.AddMessagePiece("@@Value", vsData.VisitorName);

            return reVal;
        }


        /// <summary>
        /// Keyed by VisitId, so only the card holder rows of one visit go; DeleteAllVisitCardHolder
        /// removes them for every visit of the visitor.
        /// </summary>
        private void DeleteVisitCardHolder(OleDbTransaction tran, VisitorsDM vsData)
        {
            OleDbParamList oledbParams = new OleDbParamList();
            oledbParams.Add(new OleDbParameter("p_visitId", OleDbType.Integer)).Value = vsData.VisitId;
            QueryHelper.ExecuteNonQuery(tran, _delVisitCardHolder, oledbParams);
        }

        /// <summary>
        /// Keyed by PsnId instead of a visit or visitor id.
        /// </summary>
        private void DeleteVisitCardHolderInSelf(OleDbTransaction tran, VisitorsDM vsData)
        {
            OleDbParamList oledbParams = new OleDbParamList();
            oledbParams.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = vsData.PsnId;
            QueryHelper.ExecuteNonQuery(tran, _delVisitCardHolderInSelf, oledbParams);
        }

        /// <summary>
        /// Per-visit variant keyed by VisitId; DeleteAllVisitHistory below removes history for all
        /// of a visitor's visits.
        /// </summary>
        private void DeleteVisitHistory(OleDbTransaction tran, VisitorsDM vsData)
        {
            OleDbParamList oledbParams = new OleDbParamList();
            oledbParams.Add(new OleDbParameter("vsId", OleDbType.Integer)).Value = vsData.VisitId;
            QueryHelper.ExecuteNonQuery(tran, _delVisitHistory, oledbParams);
        }
        /// <summary>
        /// Binds VisitorId, so history for every visit of this visitor is removed.
        /// </summary>
        private void DeleteAllVisitHistory(OleDbTransaction tran, VisitorsDM vsData)
        {
            OleDbParamList oledbParams = new OleDbParamList();
            oledbParams.Add(new OleDbParameter("visitorID", OleDbType.Integer)).Value = vsData.VisitorId;
            QueryHelper.ExecuteNonQuery(tran, _delAllVisitHistory, oledbParams);
        }
        /// <summary>
        /// Removes card rows for all of the visitor's visits; DeleteVisitCard below limits this to
        /// one VisitId.
        /// </summary>
        private void DeleteAllVisitCard(OleDbTransaction tran, VisitorsDM vsData)
        {
            OleDbParamList oledbParams = new OleDbParamList();
            oledbParams.Add(new OleDbParameter("visitorID", OleDbType.Integer)).Value = vsData.VisitorId;
            QueryHelper.ExecuteNonQuery(tran, _delAllVisitCard, oledbParams);
        }
        /// <summary>
        /// Binds VisitorId, so card holder rows for all of this visitor's visits are removed.
        /// </summary>
        private void DeleteAllVisitCardHolder(OleDbTransaction tran, VisitorsDM vsData)
        {
            OleDbParamList oledbParams = new OleDbParamList();
            oledbParams.Add(new OleDbParameter("visitorID", OleDbType.Integer)).Value = vsData.VisitorId;
            QueryHelper.ExecuteNonQuery(tran, _delAllVisitCardHolder, oledbParams);
        }
        private void DeleteVisitCard(OleDbTransaction tran, VisitorsDM vsData)
        {
            OleDbParamList oledbParams = new OleDbParamList();
            oledbParams.Add(new OleDbParameter("vsId", OleDbType.Integer)).Value = vsData.VisitId;
            QueryHelper.ExecuteNonQuery(tran, _delVisitCard, oledbParams);
        }
        /// <summary>
        /// Keyed by VisitorId through _delVisitBad.
        /// </summary>
        private void DeleteVisitBad(OleDbTransaction tran, VisitorsDM vsData)
        {
            OleDbParamList oledbParams = new OleDbParamList();
            oledbParams.Add(new OleDbParameter("vstId", OleDbType.Integer)).Value = vsData.VisitorId;
            QueryHelper.ExecuteNonQuery(tran, _delVisitBad, oledbParams);
        }
        /// <summary>
        /// All five single-image deletes share _delVisitPhoto and differ only in the type literal.
        /// The type is added first and the visitor id second, matching the statement's marker
        /// order.
        /// </summary>
        private void DeleteVisitPhoto(OleDbTransaction tran, VisitorsDM vsData)
        {
            OleDbParamList oledbParams = new OleDbParamList();
            oledbParams.Add(new OleDbParameter("p_phototype", OleDbType.VarWChar)).Value = "PICVST";
            oledbParams.Add(new OleDbParameter("p_vstorId", OleDbType.Integer)).Value = vsData.VisitorId;
            QueryHelper.ExecuteNonQuery(tran, _delVisitPhoto, oledbParams);
        }
        private void DeleteVisitBCImage(OleDbTransaction tran, VisitorsDM vsData)
        {
            OleDbParamList oledbParams = new OleDbParamList();
            oledbParams.Add(new OleDbParameter("p_phototype", OleDbType.VarWChar)).Value = "PICBC";
            oledbParams.Add(new OleDbParameter("p_vstorId", OleDbType.Integer)).Value = vsData.VisitorId;
            QueryHelper.ExecuteNonQuery(tran, _delVisitPhoto, oledbParams);
        }
        private void DeleteVisitIDImage(OleDbTransaction tran, VisitorsDM vsData)
        {
            OleDbParamList oledbParams = new OleDbParamList();
            oledbParams.Add(new OleDbParameter("p_phototype", OleDbType.VarWChar)).Value = "PICID";
            oledbParams.Add(new OleDbParameter("p_vstorId", OleDbType.Integer)).Value = vsData.VisitorId;
            QueryHelper.ExecuteNonQuery(tran, _delVisitPhoto, oledbParams);
        }
        private void DeleteVisitDLImage(OleDbTransaction tran, VisitorsDM vsData)
        {
            OleDbParamList oledbParams = new OleDbParamList();
            oledbParams.Add(new OleDbParameter("p_phototype", OleDbType.VarWChar)).Value = "PICDL";
            oledbParams.Add(new OleDbParameter("p_vstorId", OleDbType.Integer)).Value = vsData.VisitorId;
            QueryHelper.ExecuteNonQuery(tran, _delVisitPhoto, oledbParams);
        }
        private void DeleteVisitSignImage(OleDbTransaction tran, VisitorsDM vsData)
        {
            OleDbParamList oledbParams = new OleDbParamList();
            oledbParams.Add(new OleDbParameter("p_phototype", OleDbType.VarWChar)).Value = "PICSIGN";
            oledbParams.Add(new OleDbParameter("p_vstorId", OleDbType.Integer)).Value = vsData.VisitorId;
            QueryHelper.ExecuteNonQuery(tran, _delVisitPhoto, oledbParams);
        }
        /// <summary>
        /// Issues one delete for each finger type index. For example, a PhotoFingerCount of 3 runs
        /// the statement for indices 0, 1 and 2. A count of 0 or less deletes nothing, and the
        /// count must not exceed the length of TPS_PHOTO_TYPE_FINGER, or the index throws.
        /// </summary>
        private void DeleteVisitFingerImage(OleDbTransaction tran, VisitorsDM vsData)
        {
            for (int i = 0; i < vsData.PhotoFingerCount; i++)
            {
                OleDbParamList oledbParams = new OleDbParamList();
                oledbParams.Add(new OleDbParameter("p_phototype", OleDbType.VarWChar)).Value = SysConstant.TPS_PHOTO_TYPE_FINGER[i];
                oledbParams.Add(new OleDbParameter("p_visitorId", OleDbType.Integer)).Value = vsData.VisitorId;
                QueryHelper.ExecuteNonQuery(tran, _delVisitFingerImage, oledbParams);
            }
        }
        /// <summary>
        /// Removes every image config row of the visitor; UpdateCheckInStatus calls it just before
        /// InsertVisitorImageConfig.
        /// </summary>
        private void DeleteVisitImageConfig(OleDbTransaction tran, VisitorsDM vsData)
        {
            OleDbParamList oledbParams = new OleDbParamList();
            oledbParams.Add(new OleDbParameter("p_visitorId", OleDbType.Integer)).Value = vsData.VisitorId;
            QueryHelper.ExecuteNonQuery(tran, _delVisitImageConfig, oledbParams);
        }
        /// <summary>
        /// Keyed by VisitorId; Delete calls it after the header group.
        /// </summary>
        private void DeleteVisitDetail(OleDbTransaction tran, VisitorsDM vsData)
        {
            OleDbParamList oledbParams = new OleDbParamList();
            oledbParams.Add(new OleDbParameter("p_vstorId", OleDbType.Integer)).Value = vsData.VisitorId;
            QueryHelper.ExecuteNonQuery(tran, _delVisitDetail, oledbParams);
        }

        private void DeleteGroupReserve(OleDbTransaction tran, VisitorsDM vsData)
        {
            OleDbParamList oledbParams = new OleDbParamList();
            oledbParams.Add(new OleDbParameter("p_vstorId", OleDbType.Integer)).Value = vsData.VisitorId;
            //-- 완전삭제시에만 넣어준다. 아니면 방문이 살아 있으나 예약이 먼저 지워지게 된다
            QueryHelper.ExecuteNonQuery(tran, _delGroupReserve, oledbParams);
        }

        /// <summary>
        /// Binds VisitorId through _delVisitImage, with no type filter, unlike the typed image
        /// deletes above.
        /// </summary>
        private void DeleteVisitImage(OleDbTransaction tran, VisitorsDM vsData)
        {
            OleDbParamList oledbParams = new OleDbParamList();
            oledbParams.Add(new OleDbParameter("p_vstorId", OleDbType.Integer)).Value = vsData.VisitorId;
            QueryHelper.ExecuteNonQuery(tran, _delVisitImage, oledbParams);
        }
        private void DeleteVisitUserField(OleDbTransaction tran, VisitorsDM vsData)
        {
            OleDbParamList oledbParams = new OleDbParamList();
            oledbParams.Add(new OleDbParameter("p_vstorId", OleDbType.Integer)).Value = vsData.VisitorId;
            QueryHelper.ExecuteNonQuery(tran, _delVisitUserField, oledbParams);
        }


        /// <summary>
        /// Binds VisitorId, so reservations of every visit of this visitor are removed.
        /// </summary>
        private void DeleteVisitReserve(OleDbTransaction tran, VisitorsDM vsData)
        {
            OleDbParamList oledbParams = new OleDbParamList();
            oledbParams.Add(new OleDbParameter("p_visitorID", OleDbType.Integer)).Value = vsData.VisitorId;
            QueryHelper.ExecuteNonQuery(tran, _delVisitReserve, oledbParams);
        }

        /// <summary>
        /// Keyed by VisitReserveId, the only helper here that uses that id.
        /// </summary>
        private void DeleteReserveCardHolderByReserveID(OleDbTransaction tran, VisitorsDM vsData)
        {
            OleDbParamList oledbParams = new OleDbParamList();
            oledbParams.Add(new OleDbParameter("p_rsvID", OleDbType.Integer)).Value = vsData.VisitReserveId;
            QueryHelper.ExecuteNonQuery(tran, _delReserveCardHolder, oledbParams);
        }

        /// <summary>
        /// Keyed by PsnId through _delReserveCardHolderInSelf.
        /// </summary>
        private void DeleteReserveCardHolderInSelf(OleDbTransaction tran, VisitorsDM vsData)
        {
            OleDbParamList oledbParams = new OleDbParamList();
            oledbParams.Add(new OleDbParameter("p_psnid", OleDbType.Integer)).Value = vsData.PsnId;
            QueryHelper.ExecuteNonQuery(tran, _delReserveCardHolderInSelf, oledbParams);
        }

        /// <summary>
        /// Binds VisitorId through _delWebCardHolder; Delete calls it in its detail group.
        /// </summary>
        private void DeleteWebCardHolder(OleDbTransaction tran, VisitorsDM vsData)
        {
            OleDbParamList oledbParams = new OleDbParamList();
            oledbParams.Add(new OleDbParameter("p_vstorId", OleDbType.Integer)).Value = vsData.VisitorId;
            QueryHelper.ExecuteNonQuery(tran, _delWebCardHolder, oledbParams);
        }


        /// <summary>
        /// Removes the visitor's base row; Delete runs it first in its transaction.
        /// </summary>
        private void DeleteVisitHeader(OleDbTransaction tran, VisitorsDM vsData)
        {
            OleDbParamList oledbParams = new OleDbParamList();
            oledbParams.Add(new OleDbParameter("p_visitorId", OleDbType.Integer)).Value = vsData.VisitorId;
            QueryHelper.ExecuteNonQuery(tran, _delVisitHeader, oledbParams);
        }

        /// <summary>
        /// Removes a single visitor-company link; CompanyID comes first to match marker order.
        /// </summary>
        private void DeleteVisitCompany(OleDbTransaction tran, VisitorsDM vsData)
        {
            OleDbParamList oledbParams = new OleDbParamList();
            oledbParams.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = vsData.CompanyID;
            oledbParams.Add(new OleDbParameter("p_visitorId", OleDbType.Integer)).Value = vsData.VisitorId;
            QueryHelper.ExecuteNonQuery(tran, _delVisitCompany, oledbParams);
        }

        /// <summary>
        /// Binds only VisitorId, so every company link of the visitor is removed.
        /// </summary>
        private void DeleteAllVisitCompany(OleDbTransaction tran, VisitorsDM vsData)
        {
            OleDbParamList oledbParams = new OleDbParamList();
            oledbParams.Add(new OleDbParameter("p_visitorId", OleDbType.Integer)).Value = vsData.VisitorId;
            QueryHelper.ExecuteNonQuery(tran, _delAllVisitCompany, oledbParams);
        }


        /// <summary>
        /// Runs the same statement as DeleteVisitUserField. The parameter name differs, but OleDb
        /// binds by position, so both behave alike.
        /// </summary>
        private void DeleteVisitUserDefineField(OleDbTransaction tran, VisitorsDM vsData)
        {
            OleDbParamList oledbParams = new OleDbParamList();
            oledbParams.Add(new OleDbParameter("p_visitorId", OleDbType.Integer)).Value = vsData.VisitorId;
            QueryHelper.ExecuteNonQuery(tran, _delVisitUserField, oledbParams);
        }



        /// <summary>
        /// Reads _getMaxVisitorId inside the caller's transaction. Any exception, including a
        /// DBNull result that cannot convert, yields 0 instead of propagating.
        /// </summary>
        private int GetVisitorId(OleDbTransaction tran)
        {
            try
            {
                return Convert.ToInt32(QueryHelper.ExecuteScalar(tran, _getMaxVisitorId));
            }
            catch
            {
                return 0;
            }
        }


        /// <remarks>
        /// SQL 문자열 조건값을 바인딩 파라미터로 만든다.
        /// </remarks>
        private static OleDbParameter CreateTextParameter(string name, string value)
        {
            // A null value is bound as an empty string. So a null email, for example, matches rows
            // whose column equals an empty string, not rows where it is NULL.
            OleDbParameter param = new OleDbParameter(name, OleDbType.VarWChar);
            param.Value = value ?? string.Empty;
            return param;
        }

        /// <remarks>
        /// 바인딩 파라미터와 함께 스칼라 쿼리를 실행한다.
        /// </remarks>
        private static object ExecuteScalarWithParameters(string cmdText, List<OleDbParameter> parameters)
        {
            // Opens a separate connection with no transaction. The using blocks dispose the
            // command and connection even when ExecuteScalar throws, and the exception still
            // reaches the caller.
            using (OleDbConnection cn = new OleDbConnection(QueryHelper.DefaultConnectionString))
            using (OleDbCommand cmd = new OleDbCommand(cmdText, cn))
            {
                // Parameters are added in list order, which must match the order of the ? markers
                // in cmdText.
                foreach (OleDbParameter param in parameters)
                {
                    cmd.Parameters.Add(param);
                }
                cn.Open();
                return cmd.ExecuteScalar();
            }
        }


        /// <remarks>
        /// 방문자ID, 회사ID 로 방문자가 가지고 있는 회사가 몇개인지확인
        /// </remarks>
        public int getCountCompany(int vstID, int ICmpID)
        {
            // The base text must already end in a WHERE clause so the AND conditions attach. The
            // integers are formatted straight into the text, for example vstID 12 and ICmpID 3
            // give " AND VSTID = 12 AND CMPID <> 3".
            StringBuilder cmdSel = new StringBuilder(_getCountCompany);
            cmdSel.Append(" AND VSTID = ").Append(vstID);
            cmdSel.Append(" AND CMPID <> ").Append(ICmpID);
            // There is no catch, so query errors, or a DBNull result that cannot convert,
            // propagate to the caller; a null scalar converts to 0.
            return Convert.ToInt32(QueryHelper.ExecuteScalar(cmdSel.ToString()));
        }
        /// <remarks>
        /// 방문자ID 로 해당하는 인쇄용 ID를 찾아온다 
        /// </remarks>
        public int getPSNVisitorId(int vstID)
        {
            StringBuilder cmdSel = new StringBuilder(_getPSNVisitorId);
            cmdSel.Append(" AND VSTID = ").Append(vstID);
            // Filters on VSTID only, and the scalar is returned as an int.
            return Convert.ToInt32(QueryHelper.ExecuteScalar(cmdSel.ToString()));
        }

        /// <remarks>
        /// 임직원 ID 로 해당하는 방문자ID를 찾아온다 
        /// </remarks>
        public int getVisitorIDByPsn(int psnID)
        {
            StringBuilder cmdSel = new StringBuilder(_getVisitorIDByPsn);
            cmdSel.Append(" AND PSNID = ").Append(psnID);
            // Filters on PSNID; conversion follows the same rules as the lookups above.
            return Convert.ToInt32(QueryHelper.ExecuteScalar(cmdSel.ToString()));
        }
        /// <remarks>
        /// 방문자ID, 회사ID 로 해당 방문자외 회사가 있는지 확인
        /// </remarks>
        public int getHasCompany(int visitorID, int ICmpID)
        {
            StringBuilder cmdSel = new StringBuilder(_getHasCompany);
            cmdSel.Append(" AND VSTID = ").Append(visitorID);
            cmdSel.Append(" AND CMPID = ").Append(ICmpID);
            // Unlike getCountCompany, this matches CMPID equal to ICmpID.
            return Convert.ToInt32(QueryHelper.ExecuteScalar(cmdSel.ToString()));
        }


        /// <remarks>
        /// cMake PreFix를 구하기 위해 방문유형코드를 구한다.
        /// </remarks>
        public String getVisitorTypeCode(int vstTypeID)
        {
            StringBuilder cmdSel = new StringBuilder(_getVisitorTypeCode);
            cmdSel.Append(" AND VSTTYPEID = ").Append(vstTypeID);
            // Convert.ToString turns a null or DBNull scalar into an empty string rather than
            // throwing.
            return Convert.ToString(QueryHelper.ExecuteScalar(cmdSel.ToString()));
        }

        /// <summary>
        /// Runs the same query as GetVisitorId, but on its own, with no transaction and no catch,
        /// so failures propagate.
        /// </summary>
        public int getFingerMaxVisitorID()
        {
            StringBuilder cmdSel = new StringBuilder(_getMaxVisitorId);
            return Convert.ToInt32(QueryHelper.ExecuteScalar(cmdSel.ToString()));
        }

        /// <summary>
        /// division chooses the filter. 1 matches on ID number and email, 2 also excludes the VSTID
        /// given in visitorID, and 3 excludes the PSNID given in visitorID. Any other value adds no
        /// condition and no parameter, so the base query runs unfiltered.
        /// </summary>
        public int getDuplicateEmailJuminValue(String strEmail, String strJuminNo, int visitorID, int division)
        {
            StringBuilder cmdSel = new StringBuilder(_getVisitorDuplicateInfoValue);
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            if (division == 1)
            {
                cmdSel.Append(" AND VSTJUMIN =  ?");
                cmdSel.Append(" AND VSTEMAIL =  ?");
                // ID number first, email second, matching the order of the two ? markers appended
                // above.
                parameters.Add(CreateTextParameter("p_vstJumin", strJuminNo));
                parameters.Add(CreateTextParameter("p_vstEmail", strEmail));
            }
            else if (division == 2)
            {
                cmdSel.Append(" AND VSTJUMIN =  ?");
                cmdSel.Append(" AND VSTEMAIL =  ?");
                cmdSel.Append(" AND VSTID <>  ").Append(visitorID);
                parameters.Add(CreateTextParameter("p_vstJumin", strJuminNo));
                parameters.Add(CreateTextParameter("p_vstEmail", strEmail));
            }
            else if (division == 3)
            {
                cmdSel.Append(" AND VSTJUMIN =  ?");
                cmdSel.Append(" AND VSTEMAIL =  ?");
                cmdSel.Append(" AND PSNID <>  ").Append(visitorID);
                parameters.Add(CreateTextParameter("p_vstJumin", strJuminNo));
                parameters.Add(CreateTextParameter("p_vstEmail", strEmail));
            }

            return Convert.ToInt32(ExecuteScalarWithParameters(cmdSel.ToString(), parameters));
        }
        /// <summary>
        /// Same division rules as getDuplicateEmailJuminValue, but only the email is compared;
        /// strJuminNo is not used.
        /// </summary>
        public int getDuplicateEmail(String strEmail, String strJuminNo, int visitorID, int division)
        {
            StringBuilder cmdSel = new StringBuilder(_getVisitorDuplicateInfoValue);
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            if (division == 1)
            {
                cmdSel.Append(" AND VSTEMAIL =  ?");
                parameters.Add(CreateTextParameter("p_vstEmail", strEmail));
            }
            else if (division == 2)
            {
                cmdSel.Append(" AND VSTEMAIL =  ?");
                cmdSel.Append(" AND VSTID <>  ").Append(visitorID);
                parameters.Add(CreateTextParameter("p_vstEmail", strEmail));
            }
            else if (division == 3)
            {
                cmdSel.Append(" AND VSTEMAIL =  ?");
                cmdSel.Append(" AND PSNID <>  ").Append(visitorID);
                parameters.Add(CreateTextParameter("p_vstEmail", strEmail));
            }
            return Convert.ToInt32(ExecuteScalarWithParameters(cmdSel.ToString(), parameters));
        }
        /// <summary>
        /// Same division rules, comparing only the ID number. Only division 3 trims the value, so a
        /// null strJuminNo throws there, while in divisions 1 and 2 it is bound as an empty string.
        /// </summary>
        public int getDuplicateJumin(String strEmail, String strJuminNo, int visitorID, int division)
        {
            StringBuilder cmdSel = new StringBuilder(_getVisitorDuplicateInfoValue);
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            if (division == 1)
            {
                cmdSel.Append(" AND VSTJUMIN =  ?");
                parameters.Add(CreateTextParameter("p_vstJumin", strJuminNo));
            }
            else if (division == 2)
            {
                cmdSel.Append(" AND VSTJUMIN =  ?");
                cmdSel.Append(" AND VSTID <>  ").Append(visitorID);
                parameters.Add(CreateTextParameter("p_vstJumin", strJuminNo));
            } else if (division == 3)
            {
                cmdSel.Append(" AND VSTJUMIN =  ?");
                cmdSel.Append(" AND PSNID <>  ").Append(visitorID);
                parameters.Add(CreateTextParameter("p_vstJumin", strJuminNo.Trim()));
            }
            return Convert.ToInt32(ExecuteScalarWithParameters(cmdSel.ToString(), parameters));
        }
        /// <summary>
        /// Same division rules, comparing VSTPHONEMOBILE; a null number is bound as an empty
        /// string.
        /// </summary>
        public int getDuplicatePhoneMobile(String strPhoneMobile, int visitorID, int division)
        {
            StringBuilder cmdSel = new StringBuilder(_getVisitorDuplicateInfoValue);
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            if (division == 1)
            {
                cmdSel.Append(" AND VSTPHONEMOBILE =  ?");
                parameters.Add(CreateTextParameter("p_vstPhoneMobile", strPhoneMobile));
            }
            else if (division == 2)
            {
                cmdSel.Append(" AND VSTPHONEMOBILE =  ?");
                cmdSel.Append(" AND VSTID <>  ").Append(visitorID);
                parameters.Add(CreateTextParameter("p_vstPhoneMobile", strPhoneMobile));
            }
            else if (division == 3)
            {
                cmdSel.Append(" AND VSTPHONEMOBILE =  ?");
                cmdSel.Append(" AND PSNID <>  ").Append(visitorID);
                parameters.Add(CreateTextParameter("p_vstPhoneMobile", strPhoneMobile));
            }
            return Convert.ToInt32(ExecuteScalarWithParameters(cmdSel.ToString(), parameters));
        }

        /// <summary>
        /// Appends the visitor filter and excludes the given visit, so only rows from the visitor's
        /// other visits are considered.
        /// </summary>
        public int getCheckHasCard(int visitorID, int visitID, int ICmpID)
        {
            StringBuilder cmdSel = new StringBuilder(_getCheckHasCard);
            cmdSel.Append(" AND VSTID = ").Append(visitorID);
            cmdSel.Append(" AND VSID <> ").Append(visitID);
            return Convert.ToInt32(QueryHelper.ExecuteScalar(cmdSel.ToString()));
        }

        /// <summary>
        /// Compares the card number through the VC alias against all visits except visitID. The
        /// number is bound as a parameter after the integer condition, which matches the single ?
        /// marker.
        /// </summary>
        public int getEqualCardNumber(int visitorID, int visitID, String cardNum)
        {
            StringBuilder cmdSel = new StringBuilder(_getEqualCardNumber);
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            cmdSel.Append(" AND VC.VSID <> ").Append(visitID);
            cmdSel.Append(" AND VC.CARDNUM = ?");
            parameters.Add(CreateTextParameter("p_cardNum", cardNum));
            return Convert.ToInt32(ExecuteScalarWithParameters(cmdSel.ToString(), parameters));


        }




    }
}
