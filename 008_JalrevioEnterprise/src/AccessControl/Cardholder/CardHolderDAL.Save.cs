/*
 * Saves a card holder and everything attached to it, running every write on one OleDb transaction
 * so that the whole set commits or rolls back together. Save sends a model with PsnId 0 to Insert
 * and any other model to Update. Insert writes the base person row first and then stores the id
 * that GetPsnId returns on the same transaction. The card, photo and user-field helpers key their
 * rows on that id. Each helper builds an OleDbParamList once and, inside loops, overwrites values
 * by index, so the Add order must match the placeholders in the matching SQL string. Callers get
 * an ActionResult whose message key reports success or failure, with the holder's name in its
 * @@Value piece.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Data.OleDb;

using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise.Action;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.AccessControl.Cardholder
{
    public partial class CardHolderDAL
    {
        /// <summary>
        /// Only an id of exactly 0 counts as new. Any other value, including a negative one, goes
        /// to Update, which expects a row with that PsnId to already exist.
        /// </summary>
        public ActionResult Save(CardHolderDM chDm)
        {
            if (chDm.PsnId == 0)
                return Insert(chDm);
            return Update(chDm);
        }

        /// <summary>
        /// The order of the helper calls matters because each helper after InsertCardHolder depends
        /// on the id that it stored. A thrown exception anywhere in the chain is caught here, rolls
        /// back every statement, and becomes a failure result rather than propagating.
        /// </summary>
        private ActionResult Insert(CardHolderDM chDm)
        {
            OleDbConnection conn = null;
            OleDbTransaction tran = null;
            ActionResult result = null;
            try
            {
                conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                conn.Open();
                // Each helper and SaveFace take this transaction rather than opening their own
                // connection, which is what lets a single Rollback undo the base row, cards,
                // photos and fields together.
                tran = conn.BeginTransaction();
                InsertCardHolder(tran, chDm);
                InsertACCardHolder(tran, chDm);
                InsertCardHolderCard(tran, chDm);
                InsertCardHolderPhoto(tran, chDm);
                InsertCardHolderUserDefineField(tran, chDm);
                // A work schedule is generated only when a schedule id is set and its type is 0.
                // For example, WrsId 5 with WrsType 0 runs it, while WrsId 5 with WrsType 1 skips
                // it.
                if (chDm.WrsId != 0 && chDm.WrsType == 0)
                    GenerateWorkSchedule(tran, chDm);
                SaveFace(tran, chDm.FaceDataList);
                tran.Commit();
            }
            catch
            {
                // The tran null check covers failures in the constructor, Open or
                // BeginTransaction, where no transaction exists yet. The Connection check skips
                // rolling back a transaction that is no longer tied to a connection.
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }
                // PsnId may already hold the id read back during the failed run. Resetting it to 0
                // means the model does not point at a rolled-back row, and a retry through Save
                // takes the Insert path again.
                chDm.PsnId = 0;
                result = new ActionResult("Err_Action_Failed");
                result.Message.AddMessagePiece("@@Value", chDm.PsnName);
                return result;
            }
            finally
            {
                // The finally block also runs after the return inside catch, so the transaction
                // and connection are disposed on both the success and the failure path.
                if (tran != null) tran.Dispose();
                if (conn != null) conn.Dispose();
            }


            // On success the result carries the id that InsertCardHolder stored in the model.
            result = new ActionResult("Info_Action_Succeed", chDm.PsnId);
            result.Message.AddMessagePiece("@@Value", chDm.PsnName);
            return result;
        }

        /// <summary>
        /// This holds the base person columns. The OleDb provider binds parameters by position, so
        /// the order of these Add calls must match the placeholders in _insCardHolder, whatever the
        /// parameter names are.
        /// </summary>
        private void InsertCardHolder(OleDbTransaction tran, CardHolderDM chDm)
        {
            OleDbParamList param = new OleDbParamList();

            // CMP_ID
            param.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = chDm.CmpId;
            // DEP_ID
            param.Add(new OleDbParameter("p_depId", OleDbType.Integer)).Value = chDm.DepId;
            // PSN_NUM
            param.Add(new OleDbParameter("p_psnNo", OleDbType.VarWChar)).Value = chDm.PsnNum;
            // PSN_NAME
            param.Add(new OleDbParameter("p_psnName", OleDbType.VarWChar)).Value = chDm.PsnName;
            // PSN_SEX
            param.Add(new OleDbParameter("p_gender", OleDbType.SmallInt)).Value = chDm.Gender;
            // POS_ID
            param.Add(new OleDbParameter("p_posId", OleDbType.Integer)).Value = chDm.PosId;
            // TTL_ID
            param.Add(new OleDbParameter("p_ttlId", OleDbType.Integer)).Value = chDm.TitId;
            // PSN_EMAIL
            param.Add(new OleDbParameter("p_email", OleDbType.VarWChar)).Value = chDm.Email;
            // PSN_HP
            param.Add(new OleDbParameter("p_phoneHome", OleDbType.VarWChar)).Value = chDm.TelePhoneHome;
            // PSN_MP
            param.Add(new OleDbParameter("p_phoneMobile", OleDbType.VarWChar)).Value = chDm.MobilePhone;
            // PSN_DESC
            param.Add(new OleDbParameter("p_description", OleDbType.VarWChar)).Value = chDm.PsnDescription;
            // PSNMAME_LX_YN
            param.Add(new OleDbParameter("p_PSNMAME_LX_YN", OleDbType.VarWChar)).Value = chDm.PsnName_LX_YN;
            // PSNMAME_LX_NM
            param.Add(new OleDbParameter("p_PSNMAME_LX_NM", OleDbType.VarWChar)).Value = chDm.PsnName_LX_NM;

            // The id is read back on the same transaction right after the insert, before any other
            // statement runs, and is pushed into the model for the later helpers and the result.
            QueryHelper.ExecuteNonQuery(tran, _insCardHolder, param);

            // put generated PSNID back to DMClass

            chDm.UpdatePsnId(GetPsnId(tran));
        }

        /// <summary>
        /// This is the access-control extension row for the same person, keyed by GetPsnId on the
        /// transaction. It also stores the work schedule id and type that Insert later tests to
        /// decide on GenerateWorkSchedule.
        /// </summary>
        private void InsertACCardHolder(OleDbTransaction tran, CardHolderDM chDm)
        {
            OleDbParamList param = new OleDbParamList();

            // PSN_ID
            param.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = GetPsnId(tran);
            // ACCESSTYPEID
            param.Add(new OleDbParameter("p_acctypeId", OleDbType.Integer)).Value = chDm.AccessTypeId;
            // JUMIN
            param.Add(new OleDbParameter("p_psnJumin", OleDbType.VarWChar)).Value = chDm.PsnJumin;
            // PHONE_OFFICE 
            param.Add(new OleDbParameter("p_psnPhoneOffice", OleDbType.VarWChar)).Value = chDm.TelePhoneOffice;
            // NATIONALITY 
            param.Add(new OleDbParameter("p_psnNationality", OleDbType.VarWChar)).Value = chDm.Nationality;
            // PLATE_NUMBER 
            param.Add(new OleDbParameter("p_psnPlateNumber", OleDbType.VarWChar)).Value = chDm.PlateNum;
            // DRIVER_LINCENSE 
            param.Add(new OleDbParameter("p_psnDrivarLicense", OleDbType.VarWChar)).Value = chDm.DriverLicense;
            // VEHICLE_TYPE 
            param.Add(new OleDbParameter("p_psnVehicleType", OleDbType.VarWChar)).Value = chDm.VehicleType;
            // SEHICLE_CHARACTERISTICS 
            param.Add(new OleDbParameter("p_psnVehilcle", OleDbType.Binary)).Value = chDm.Vehicle;
            // DELEGATE_OPTION 
            param.Add(new OleDbParameter("p_psnDeloption", OleDbType.Boolean)).Value = chDm.PsnDelOption;

            //최초생성부서
            param.Add(new OleDbParameter("p_parId", OleDbType.Integer)).Value = chDm.ParId;

            param.Add(new OleDbParameter("p_wrsId", OleDbType.Integer)).Value = chDm.WrsId;
            param.Add(new OleDbParameter("p_wrsType", OleDbType.Integer)).Value = chDm.WrsType;
            param.Add(new OleDbParameter("p_psnIsApply", OleDbType.Boolean)).Value = chDm.PsnIsApply;

            QueryHelper.ExecuteNonQuery(tran, _insACCardHolder, param);
        }

        /// <summary>
        /// For each row of PscCardInfo this inserts the card, reads the card's id back, inserts its
        /// access settings, inserts the door rows that match its card number, and then writes the
        /// PASSWORD, BIOUSE and FINGERDATA config rows. An empty card table writes nothing.
        /// </summary>
        private void InsertCardHolderCard(OleDbTransaction tran, CardHolderDM chDm)
        {
            OleDbParamList paramPsc = new OleDbParamList();
            OleDbParamList paramAcc = new OleDbParamList();
            OleDbParamList paramCfg = new OleDbParamList();
            int psnid = GetPsnId(tran);

            // The positions used in the loop are as follows: 0 is the fixed person id, 1 is the
            // card id, 2 is the device index, 3 is the door id, and 4 is the tsc id.
            OleDbParamList paramADD = new OleDbParamList();
            paramADD.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = psnid;
            paramADD.Add(new OleDbParameter("p_pscId", OleDbType.Integer));
            paramADD.Add(new OleDbParameter("p_deviceIdx", OleDbType.Integer));
            paramADD.Add(new OleDbParameter("p_doorId", OleDbType.Integer));
            paramADD.Add(new OleDbParameter("p_tscId", OleDbType.Integer));

            // PSN_ID
            paramPsc.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = psnid;
            // PSC_CARDNO
            paramPsc.Add(new OleDbParameter("p_pscCardNo", OleDbType.VarWChar));
            // PSC_CARDTYPE
            paramPsc.Add(new OleDbParameter("p_pscCardType", OleDbType.VarWChar));

            // ACCESSGROUP_ID
            paramPsc.Add(new OleDbParameter("p_accessGroupId", OleDbType.Integer));
            // PSC_ISSUEDATE
            paramPsc.Add(new OleDbParameter("p_pscIssueDate", OleDbType.Date));
            // PSC_RETURNDATE
            paramPsc.Add(new OleDbParameter("p_pscReturnDate", OleDbType.Date));
            // PSC_DESCRIPTION
            paramPsc.Add(new OleDbParameter("p_pscDescription", OleDbType.VarWChar));
            // SETACCESSDOOR
            paramPsc.Add(new OleDbParameter("p_setAccessDoor", OleDbType.Integer));

            // PSC_ID
            paramAcc.Add(new OleDbParameter("p_pscId", OleDbType.Integer));
            // PSN_ID
            paramAcc.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = psnid;

            // PSC_PWD
            paramAcc.Add(new OleDbParameter("p_pscPassword", OleDbType.VarWChar));
            // PSC_CARDMODE
            paramAcc.Add(new OleDbParameter("p_pscCardMode", OleDbType.VarWChar));

            // PSC_OUTPUTLEVEL
            paramAcc.Add(new OleDbParameter("p_pscOutputLevel", OleDbType.VarWChar));
            // PSC_AVAILABLE
            paramAcc.Add(new OleDbParameter("p_pscAvailable", OleDbType.Boolean));
            // PSC_FROMDT
            paramAcc.Add(new OleDbParameter("p_pscStartdate", OleDbType.Date));
            // PSC_TODT
            paramAcc.Add(new OleDbParameter("p_pscEnddate", OleDbType.Date));

            // PSC_LOSS
            paramAcc.Add(new OleDbParameter("p_pscLoss", OleDbType.Boolean));
            // PSC_LOSSDATE
            paramAcc.Add(new OleDbParameter("p_pscLossDate", OleDbType.Date));
            // PSC_USE
            paramAcc.Add(new OleDbParameter("p_pscUse", OleDbType.Boolean));
            // LIFTGROUPID
            paramAcc.Add(new OleDbParameter("p_liftgroupId", OleDbType.Integer));
            // READER1MODEM10
            paramAcc.Add(new OleDbParameter("p_reader1modeM10", OleDbType.VarWChar));
            // READER2MODEM10
            paramAcc.Add(new OleDbParameter("p_reader2modeM10", OleDbType.VarWChar));

            // READER1MODEM20
            paramAcc.Add(new OleDbParameter("p_reader1modeM20", OleDbType.VarWChar));
            // READER2MODEM20
            paramAcc.Add(new OleDbParameter("p_reader2modeM20", OleDbType.VarWChar));

            // PSC_ID
            paramCfg.Add(new OleDbParameter("p_pscId", OleDbType.Integer));
            // POCODE
            paramCfg.Add(new OleDbParameter("p_pocode", OleDbType.Char, 15));
            // CODE
            paramCfg.Add(new OleDbParameter("p_code", OleDbType.Char, 1));
            // CODEVALUE
            paramCfg.Add(new OleDbParameter("p_codeValue", OleDbType.VarWChar));

            // The parameter lists are built once and only their values change per card.
            // paramPsc[0] and paramAcc[1] keep the fixed person id, and the numeric indexes below
            // follow the Add order above.
            foreach (DataRow drPSC in chDm.PscCardInfo.Rows)
            {
                paramPsc[1].Value = drPSC["PSCCARDNO"];
                paramPsc[2].Value = drPSC["PSCCARDTYPECODE"];
                paramPsc[3].Value = drPSC["ACCESSGROUPID"];
                paramPsc[4].Value = drPSC["PSCISSUEDATE"];
                paramPsc[5].Value = drPSC["PSCRETURNDATE"];
                paramPsc[6].Value = drPSC["PSCDESCRIPTION"];
                paramPsc[7].Value = drPSC["SETACCESSDOOR"];
                QueryHelper.ExecuteNonQuery(tran, _insCardHolderCard, paramPsc);
                // The card id has to be read right after its insert, since the access, door and
                // config rows that follow are all keyed on it.
                int pscid = GetPscId(tran);                

                paramAcc[0].Value = pscid;
                paramAcc[2].Value = drPSC["PSCPASSWORD"];
                paramAcc[3].Value = drPSC["PSCCARDMODECODE"];
                paramAcc[4].Value = drPSC["PSCOUTPUTLEVEL"];
                paramAcc[5].Value = drPSC["PSCAVAILABLE"];
                // Missing dates are stored as 9999-12-31 rather than null. For example, a DBNull
                // end date becomes 9999-12-31, while a set date passes through unchanged. The loss
                // date below follows the same rule.
                paramAcc[6].Value = drPSC["PSCSTARTDATE"] == DBNull.Value ? Convert.ToDateTime("9999-12-31") : drPSC["PSCSTARTDATE"];
                paramAcc[7].Value = drPSC["PSCENDDATE"] == DBNull.Value ? Convert.ToDateTime("9999-12-31") : drPSC["PSCENDDATE"];
                paramAcc[8].Value = drPSC["PSCLOSS"];
                paramAcc[9].Value = drPSC["PSCLOSSDATE"] == DBNull.Value ? Convert.ToDateTime("9999-12-31") : drPSC["PSCLOSSDATE"];
                paramAcc[10].Value = drPSC["PSCUSE"];
                paramAcc[11].Value = drPSC["LIFTGROUPID"];

                // Reader modes go through Func.ConvStr before binding, unlike the other columns,
                // which take the raw row value.
                paramAcc[12].Value = Func.ConvStr(drPSC["READER1MODEM10"]);
                paramAcc[13].Value = Func.ConvStr(drPSC["READER2MODEM10"]);
                paramAcc[14].Value = Func.ConvStr(drPSC["READER1MODEM20"]);
                paramAcc[15].Value = Func.ConvStr(drPSC["READER2MODEM20"]);

                try
                {
                    QueryHelper.ExecuteNonQuery(tran, _insACCardHolderCard, paramAcc);
                }
                catch(Exception ex2)
                {
                    // The full exception text is shown in a message box, and the exception is then
                    // rethrown so that Insert's catch still rolls back the transaction.
                    MessageBox.Show(ex2.ToString());
                    throw;
                }

                // Every row of AcgAvailibleDoorInfo is scanned for each card and matched by card
                // number as a string. A card with no matching rows gets no door entries, and two
                // door rows for the same card produce two inserts.
                foreach (DataRow dr in chDm.AcgAvailibleDoorInfo.Rows)
                {
                    if (Func.ConvStr(drPSC["PSCCARDNO"]) == Func.ConvStr(dr["PSCCARDNO"]))
                    {
                        paramADD[1].Value = pscid;
                        paramADD[2].Value = dr["DEVICEIDX"];
                        paramADD[3].Value = dr["DOORID"];
                        paramADD[4].Value = dr["TSCID"];
                        QueryHelper.ExecuteNonQuery(tran, _insCardHolderCardAccessDoor, paramADD);
                    }
                }
                //PCNO
                paramCfg[0].Value = pscid;
                //PCODE
                paramCfg[1].Value = "PASSWORD";
                // Each card gets a PASSWORD config row with code P, holding that card's own
                // password, and a BIOUSE row with code B. The BIOUSE value comes from the holder
                // and so is the same for every card.
                paramCfg[2].Value = "P";
                paramCfg[3].Value = drPSC["PSCPASSWORD"];
                QueryHelper.ExecuteNonQuery(tran, _insCardHolderCardConfig, paramCfg);
                paramCfg[0].Value = pscid;
                //PCODE
                paramCfg[1].Value = "BIOUSE";
                paramCfg[2].Value = "B";
                paramCfg[3].Value = chDm.ConfigBioUseCodeValue;
                QueryHelper.ExecuteNonQuery(tran, _insCardHolderCardConfig, paramCfg);

                // Finger data rows are named from 1 upward. For example, an array of length 3
                // writes FINGERDATA1, FINGERDATA2 and FINGERDATA3, each with code G. The same
                // array is written for every card, and a null or empty array writes none.
                if (chDm.ArrConfigFingerDataCodeValue != null && Func.ConvInt(chDm.ArrConfigFingerDataCodeValue.Length) > 0)
                {
                    for (int I = 0; I < chDm.ArrConfigFingerDataCodeValue.Length; I++)
                    {
                        paramCfg[0].Value = pscid;
                        //PCODE
                        paramCfg[1].Value = "FINGERDATA" + Func.ConvStr(I + 1);
                        paramCfg[2].Value = "G";
                        paramCfg[3].Value = chDm.ArrConfigFingerDataCodeValue[I];
                        QueryHelper.ExecuteNonQuery(tran, _insCardHolderCardConfig, paramCfg);
                    }
                }
            }
        }

        /// <summary>
        /// The main photo row is written only when Photo is set, with type PICPSN and quality 0.
        /// After that, one row is written per finger slot up to PhotoFingerCount, even for slots
        /// that hold no image.
        /// </summary>
        private void InsertCardHolderPhoto(OleDbTransaction tran, CardHolderDM chDm)
        {
            OleDbParamList param = new OleDbParamList();

            // PSN_ID
            param.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = GetPsnId(tran);

            // PHOTO_TYPE
            param.Add(new OleDbParameter("p_photoType", OleDbType.VarWChar));
            // PHOTO
            param.Add(new OleDbParameter("p_photo", OleDbType.Binary));
            // PHOTO_LENGTH
            param.Add(new OleDbParameter("p_photolength", OleDbType.Integer));
            // PHOTO_EXTENTION
            param.Add(new OleDbParameter("p_photoExtention", OleDbType.VarWChar));
            // PHOTO_QUALITY
            param.Add(new OleDbParameter("p_photoQuality", OleDbType.Integer));

            if (chDm.Photo != null)
            {
                ((List<OleDbParameter>)param)[1].Value = "PICPSN";
                ((List<OleDbParameter>)param)[2].Value = chDm.Photo;
                ((List<OleDbParameter>)param)[3].Value = chDm.Photo.Length;
                ((List<OleDbParameter>)param)[4].Value = chDm.Extention;
                ((List<OleDbParameter>)param)[5].Value = 0;

                QueryHelper.ExecuteNonQuery(tran, _insCardHolderPhoto, param);
            }

            // PhotoFingerCount must not exceed the lengths of PhotoFinger, PhotoQuality or
            // TPS_PHOTO_TYPE_FINGER, otherwise indexing throws and the whole save rolls back. An
            // empty slot is stored with length 0 and an empty extension, and a filled slot is
            // stored as jpg.
            for (int i = 0; i < chDm.PhotoFingerCount; i++)
            {
                ((List<OleDbParameter>)param)[1].Value = SysConstant.TPS_PHOTO_TYPE_FINGER[i];
                ((List<OleDbParameter>)param)[2].Value = chDm.PhotoFinger[i] == null ? null : chDm.PhotoFinger[i];
                ((List<OleDbParameter>)param)[3].Value = chDm.PhotoFinger[i] == null ? 0 : chDm.PhotoFinger[i].Length;
                ((List<OleDbParameter>)param)[4].Value = chDm.PhotoFinger[i] == null ? string.Empty : "jpg";
                ((List<OleDbParameter>)param)[5].Value = chDm.PhotoQuality[i];

                QueryHelper.ExecuteNonQuery(tran, _insCardHolderPhoto, param);
            }
        }

        /// <summary>
        /// On the insert path PsnId was already filled, and on the update path it is nonzero, so
        /// GetPsnId runs here only if the model still holds 0. Each row of DtUserField becomes one
        /// field row.
        /// </summary>
        private void InsertCardHolderUserDefineField(OleDbTransaction tran, CardHolderDM chDm)
        {
            OleDbParamList param = new OleDbParamList();

            if (chDm.PsnId == 0)
                chDm.PsnId = GetPsnId(tran);

            // PSN_ID
            param.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = chDm.PsnId;
            // FIELD_NO
            param.Add(new OleDbParameter("p_fieldNo", OleDbType.TinyInt));
            // FIELD_TYPE
            param.Add(new OleDbParameter("p_fieldType", OleDbType.TinyInt));
            // FIELD_VALUE
            param.Add(new OleDbParameter("p_fieldValue", OleDbType.VarWChar));

            foreach (DataRow dr in chDm.DtUserField.Rows)
            {
                ((List<OleDbParameter>)param)[1].Value = dr["FIELDNO"];
                ((List<OleDbParameter>)param)[2].Value = dr["FIELDTYPE"];
                // For type 2 only the exact text False is stored as 0. Any other value, such as
                // True, an empty string or null converted by ConvStr, is stored as 1.
                if (Func.ConvInt(dr["FIELDTYPE"]) == 2) // 이진 데이터 타입일 경우(True / False)
                {
                    if (Func.ConvStr(dr["FIELDVALUE"]) == "False")
                        ((List<OleDbParameter>)param)[3].Value = "0";
                    else
                        ((List<OleDbParameter>)param)[3].Value = "1";
                }
                else
                {
                    ((List<OleDbParameter>)param)[3].Value = dr["FIELDVALUE"];
                }

                QueryHelper.ExecuteNonQuery(tran, _insCardHolderUserField, param);
            }
        }

        /// <summary>
        /// This runs _makeWorkSchedule for the holder's company and schedule id on the same
        /// transaction, so a later failure such as in SaveFace also undoes it.
        /// </summary>
        private void GenerateWorkSchedule(OleDbTransaction tran, CardHolderDM chDm)
        {
            OleDbParamList param = new OleDbParamList();
            param.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = chDm.CmpId;
            param.Add(new OleDbParameter("p_wrsId", OleDbType.Integer)).Value = chDm.WrsId;
            QueryHelper.ExecuteNonQuery(tran, _makeWorkSchedule, param);
        }

        /// <summary>
        /// This follows the same transaction pattern as Insert. The differences are that user
        /// fields are replaced by deleting and then reinserting, that PsnId is kept on failure, and
        /// that the failure result carries that id.
        /// </summary>
        private ActionResult Update(CardHolderDM chDm)
        {
            ActionResult result = null;
            OleDbConnection conn = null;
            OleDbTransaction tran = null;
            try
            {
                conn = new OleDbConnection(QueryHelper.DefaultConnectionString);
                conn.Open();
                tran = conn.BeginTransaction();
                UpdateCardHolder(tran, chDm);
                UpdateAcCardHolder(tran, chDm);
                UpdateCardHolderCard(tran, chDm);
                UpdateCardHolderPhoto(tran, chDm);
                // Deleting before inserting makes the stored field set end up exactly equal to the
                // rows in DtUserField. Fields removed from the table disappear, and reinserting
                // does not duplicate existing rows.
                DeleteCardHolderUserDefineField(tran, chDm);
                InsertCardHolderUserDefineField(tran, chDm);
                if (chDm.WrsId != 0 && chDm.WrsType == 0)
                    GenerateWorkSchedule(tran, chDm);
                SaveFace(tran, chDm.FaceDataList);
                tran.Commit();
            }
            catch
            {
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }
                result = new ActionResult("Err_Action_Failed", chDm.PsnId);
                result.Message.AddMessagePiece("@@Value", chDm.PsnName);
                return result;
            }
            finally
            {
                if (tran != null) tran.Dispose();
                if (conn != null) conn.Dispose();
            }


            result = new ActionResult("Info_Action_Succeed", chDm.PsnId);
            result.Message.AddMessagePiece("@@Value", chDm.PsnName);
            return result;
        }

        /// <summary>
        /// This uses the same columns and order as InsertCardHolder, with p_psnId added last to
        /// fill the statement's WHERE condition. Because binding is positional, the differing name
        /// p_psnDescription has no effect on the order.
        /// </summary>
        private void UpdateCardHolder(OleDbTransaction tran, CardHolderDM chDm)
        {
            OleDbParamList param = new OleDbParamList();

            // CMP_ID
            param.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = chDm.CmpId;
            // DEP_ID
            param.Add(new OleDbParameter("p_depId", OleDbType.Integer)).Value = chDm.DepId;
            // PSN_NUM
            param.Add(new OleDbParameter("p_psnNo", OleDbType.VarWChar)).Value = chDm.PsnNum;
            // PSN_NAME
            param.Add(new OleDbParameter("p_psnName", OleDbType.VarWChar)).Value = chDm.PsnName;
            // PSN_SEX
            param.Add(new OleDbParameter("p_gender", OleDbType.SmallInt)).Value = chDm.Gender;
            // POS_ID
            param.Add(new OleDbParameter("p_posId", OleDbType.Integer)).Value = chDm.PosId;
            // TTL_ID
            param.Add(new OleDbParameter("p_ttlId", OleDbType.Integer)).Value = chDm.TitId;
            // PSN_EMAIL
            param.Add(new OleDbParameter("p_email", OleDbType.VarWChar)).Value = chDm.Email;
            // PSN_HP
            param.Add(new OleDbParameter("p_phoneHome", OleDbType.VarWChar)).Value = chDm.TelePhoneHome;
            // PSN_MP
            param.Add(new OleDbParameter("p_phoneMobile", OleDbType.VarWChar)).Value = chDm.MobilePhone;
            // PSN_DESC
            param.Add(new OleDbParameter("p_psnDescription", OleDbType.VarWChar)).Value = chDm.PsnDescription;
            // PSNMAME_LX_YN
            param.Add(new OleDbParameter("p_PSNMAME_LX_YN", OleDbType.VarWChar)).Value = chDm.PsnName_LX_YN;
            // PSNMAME_LX_NM
            param.Add(new OleDbParameter("p_PSNMAME_LX_NM", OleDbType.VarWChar)).Value = chDm.PsnName_LX_NM;
            // WHERE PSN_ID = 식별자
            param.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = chDm.PsnId;

            QueryHelper.ExecuteNonQuery(tran, _updCardHolder, param);
        }
    }
}
