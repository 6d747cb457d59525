/*
 * Writes a visitor's images, finger data, visit history, card holders, user-defined fields and
 * visit card to the database, and updates visitor, card holder, visit and card rows. Each method
 * builds an OleDbParamList from a VisitorsDM and runs one statement, or one per list element,
 * through QueryHelper.ExecuteNonQuery on the transaction the caller passes in. None of these
 * methods commits or rolls back, so the caller decides the outcome of the whole set.
 * InsertVisitHistory and InsertVisitCard read a new visit id back with GetVisitId and store it in
 * the VisitorsDM. InsertVisitUserDefineField fetches a visitor id when it is still zero, so later
 * calls that bind VisitId or VisitorId see these values only if they run afterwards.
 */
using System;
using System.Data;
using System.Data.OleDb;

using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Functions;
using static Jalrevio.Enterprise.SysVariable;

namespace Jalrevio.Enterprise.Visitor
{
    public partial class RegVisitorsDAL
    {
        #region VisitImage Insert Function
        /// <summary>
        /// 방문자 명함 이미지를 Insert
        /// </summary>
        private void InsertVisitorBCImage(OleDbTransaction tran,  VisitorsDM vsData)
        {
            // OleDb binds parameters by position, not by name, so the six parameters must be added
            // in the order of the placeholders in _insVisitImage. The other image methods use the
            // same list.
            OleDbParamList p = new OleDbParamList();
            p.Add(new OleDbParameter("p_visitorId", OleDbType.Integer));
            p.Add(new OleDbParameter("p_photoType", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_photo", OleDbType.Binary));
            p.Add(new OleDbParameter("p_photolength", OleDbType.Integer));
            p.Add(new OleDbParameter("p_photoExtention", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_photoQuality", OleDbType.Integer));

            p[0].Value = vsData.VisitorId;
            // The photo type code is what tells this row apart from the other images of the same
            // visitor that share _insVisitImage.
            p[1].Value = "PICBC";
            p[2].Value = vsData.BusinessCard;
            // BusinessCard is dereferenced for its length, so this method needs a non-null image.
            // The caller should skip it when there is no business card.
            p[3].Value = vsData.BusinessCard.Length;
            p[4].Value = vsData.BCextention;
            // Quality is fixed at 0 for document images; only finger images carry a real quality
            // value.
            p[5].Value = 0;
            QueryHelper.ExecuteNonQuery(tran, _insVisitImage, p);
        }

        /// <summary>
        /// 방문자 신분증 이미지를 Insert
        /// </summary>
        private void InsertVisitorIDImage(OleDbTransaction tran, VisitorsDM vsData)
        {
            OleDbParamList p = new OleDbParamList();
            p.Add(new OleDbParameter("p_visitorId", OleDbType.Integer));
            p.Add(new OleDbParameter("p_photoType", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_photo", OleDbType.Binary));
            p.Add(new OleDbParameter("p_photolength", OleDbType.Integer));
            p.Add(new OleDbParameter("p_photoExtention", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_photoQuality", OleDbType.Integer));

            p[0].Value = vsData.VisitorId;
            // Same layout as the business card insert, with the ID image and its own type code and
            // extension.
            p[1].Value = "PICID";
            p[2].Value = vsData.Identification;
            // Identification must be non-null here, because its Length is read directly.
            p[3].Value = vsData.Identification.Length;
            p[4].Value = vsData.IDextention;
            p[5].Value = 0;
            QueryHelper.ExecuteNonQuery(tran, _insVisitImage, p);
        }

        /// <summary>
        /// 방문자 운전면허증 이미지를 Insert
        /// </summary>
        private void InsertVisitorDLImage(OleDbTransaction tran, VisitorsDM vsData)
        {
            OleDbParamList p = new OleDbParamList();
            p.Add(new OleDbParameter("p_visitorId", OleDbType.Integer));
            p.Add(new OleDbParameter("p_photoType", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_photo", OleDbType.Binary));
            p.Add(new OleDbParameter("p_photolength", OleDbType.Integer));
            p.Add(new OleDbParameter("p_photoExtention", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_photoQuality", OleDbType.Integer));

            p[0].Value = vsData.VisitorId;
            // Same layout as the other image inserts, with the driver licence image tagged by its
            // own type code.
            p[1].Value = "PICDL";
            p[2].Value = vsData.DriverLicense;
            p[3].Value = vsData.DriverLicense.Length;
            p[4].Value = vsData.DLextention;
            p[5].Value = 0;
            QueryHelper.ExecuteNonQuery(tran, _insVisitImage, p);
        }

        /// <summary>
        /// 방문자 사인 이미지를 Insert
        /// </summary>
        private void InsertVisitorSignImage(OleDbTransaction tran, VisitorsDM vsData)
        {
            OleDbParamList p = new OleDbParamList();
            p.Add(new OleDbParameter("p_visitorId", OleDbType.Integer));
            p.Add(new OleDbParameter("p_photoType", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_photo", OleDbType.Binary));
            p.Add(new OleDbParameter("p_photolength", OleDbType.Integer));
            p.Add(new OleDbParameter("p_photoExtention", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_photoQuality", OleDbType.Integer));

            p[0].Value = vsData.VisitorId;
            // Signature rows use the same image statement, told apart only by this type code.
            p[1].Value = "PICSIGN";
            p[2].Value = vsData.Signature; 
            // Signature must be non-null, because its Length is read directly.
            p[3].Value = vsData.Signature.Length;
            p[4].Value = vsData.Signextention; 
            p[5].Value = 0;

            QueryHelper.ExecuteNonQuery(tran, _insVisitImage, p);
        }

        /// <summary>
        /// 방문자의 지문 이미지를 Insert
        /// </summary>
        private void InsertVisitorFingerImage(OleDbTransaction tran, VisitorsDM vsData)
        {
            // One parameter list is built once and its values are overwritten on each pass, so
            // every finger slot is written with the same six-parameter layout.
            OleDbParamList p = new OleDbParamList();
            try
            {
                p.Add(new OleDbParameter("p_visitorId", OleDbType.Integer));
                p.Add(new OleDbParameter("p_photoType", OleDbType.VarWChar));
                p.Add(new OleDbParameter("p_photo", OleDbType.Binary));
                p.Add(new OleDbParameter("p_photolength", OleDbType.Integer));
                p.Add(new OleDbParameter("p_photoExtention", OleDbType.VarWChar));
                p.Add(new OleDbParameter("p_photoQuality", OleDbType.Integer));
                // PhotoFingerCount sets the number of rows. TPS_PHOTO_TYPE_FINGER, PhotoFinger and
                // PhotoQuality must each have at least that many elements, or the indexing throws.
                for (int i = 0; i < vsData.PhotoFingerCount; i++)
                {
                    p[0].Value = vsData.VisitorId;
                    p[1].Value = SysConstant.TPS_PHOTO_TYPE_FINGER[i];
                    // An empty finger slot is still written as a row: the photo becomes DBNull,
                    // the length 0 and the extension an empty string. A filled slot gets its byte
                    // length and the extension jpg.
                    p[2].Value = vsData.PhotoFinger[i] == null ? (object)DBNull.Value : vsData.PhotoFinger[i];
                    p[3].Value = vsData.PhotoFinger[i] == null ? 0 : vsData.PhotoFinger[i].Length;
                    p[4].Value = vsData.PhotoFinger[i] == null ? "" : "jpg";
                    // Unlike the document images, each finger row stores its own quality value
                    // from the matching PhotoQuality index.
                    p[5].Value = vsData.PhotoQuality[i];
                    QueryHelper.ExecuteNonQuery(tran, _insVisitFingerImage, p);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                // The bare throw rethrows the same exception with its stack trace, so the caller
                // still sees the failure and can roll back the transaction.
                throw;
            }
        }

        /// <summary>
        /// 방문자의 장치별 이미지 설정 Insert
        /// </summary>
        private void InsertVisitorImageConfig(OleDbTransaction tran, VisitorsDM vsData)
        {
            OleDbParamList p = new OleDbParamList();
            try
            {
                p.Add(new OleDbParameter("p_vstid", OleDbType.Integer));
                p.Add(new OleDbParameter("p_pocode", OleDbType.VarWChar));
                p.Add(new OleDbParameter("p_code", OleDbType.VarWChar));
                p.Add(new OleDbParameter("p_codevalue", OleDbType.VarWChar));
                // One config row is written per element of ArrConfigFingerDataCodeValue. An empty
                // array writes nothing.
                for (int i = 0; i < vsData.ArrConfigFingerDataCodeValue.Length; i++)
                {
                    p[0].Value = vsData.VisitorId;
                    // The code is numbered from 1, not 0, so element 0 is stored under FINGERDATA
                    // plus the conversion of 1, element 1 under FINGERDATA plus 2, and so on.
                    p[1].Value = "FINGERDATA" + Func.ConvStr(i + 1);
                    // Every finger-data config row gets the same fixed code, G. Only the code and
                    // the value vary per element.
                    p[2].Value = "G";
                    p[3].Value = vsData.ArrConfigFingerDataCodeValue[i];
                    QueryHelper.ExecuteNonQuery(tran, _insVisitImageConfig, p);
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                // The exception is logged to the console and then rethrown unchanged so the
                // transaction can be rolled back.
                throw;
            }
        }
        #endregion






        /// <summary>
        /// WEB 방문자의 사번과 방문자 정보를 Insert
        /// </summary>
        public void InsertWebCardHolder(OleDbTransaction tran, VisitorsDM vsData)
        {
            // Links the person id to the visitor id in one row. Add returns the new parameter, so
            // its Value is set in the same statement.
            OleDbParamList p = new OleDbParamList();

            p.Add(new OleDbParameter("p_psnId", OleDbType.VarWChar)).Value = vsData.PsnId;
            p.Add(new OleDbParameter("p_visitorId", OleDbType.VarWChar)).Value = vsData.VisitorId;

            QueryHelper.ExecuteNonQuery(tran, _insWebCardHolderDetail, p);
        }

        /// <summary>
        /// 방문자 이력에 세부정보를 Insert
        /// </summary>
        private void InsertVisitHistory(OleDbTransaction tran, VisitorsDM vsData)
        {
            OleDbParamList p = new OleDbParamList();

            // Parameters are bound in statement order: visitor, reservation, company, visit
            // period, purpose, description, check status and registration time.
            p.Add(new OleDbParameter("p_visitorId", OleDbType.Integer)).Value = vsData.VisitorId;
            p.Add(new OleDbParameter("p_rsvId", OleDbType.Integer)).Value = vsData.VisitReserveId;
            p.Add(new OleDbParameter("p_cmpId", OleDbType.Integer)).Value = vsData.CompanyID;
            p.Add(new OleDbParameter("p_startdt", OleDbType.Date)).Value = vsData.VisitStartDT;
            p.Add(new OleDbParameter("p_enddt", OleDbType.Date)).Value = vsData.VisitEndDT;
            p.Add(new OleDbParameter("p_purpose", OleDbType.VarWChar)).Value = vsData.PurposeToVisit;
            p.Add(new OleDbParameter("p_description", OleDbType.VarWChar)).Value = vsData.VisitDescription;
            p.Add(new OleDbParameter("p_checkstatus", OleDbType.Integer)).Value = vsData.CheckCardStatus;
            // The registration time comes from the local clock of the machine running this code,
            // not from the database server.
            p.Add(new OleDbParameter("p_regDT", OleDbType.DBTimeStamp)).Value = DateTime.Now;

            QueryHelper.ExecuteNonQuery(tran, _insVisitHistory, p);
            // The new visit id is read back within the same transaction and stored in vsData.
            // InsertVisitCardHolder and InsertVisitCard bind VisitId, so they get this visit only
            // when called after this method.
            vsData.UpdateVisitId(GetVisitId(tran));

        }

        /// <summary>
        /// 방문자 이력에 카드홀더를 Insert
        /// </summary>
        private void InsertVisitCardHolder(OleDbTransaction tran, VisitorsDM vsData)
        {
			Console.WriteLine(vsData.CardHolderList);
			// CardHolderList must be non-null, since its Length is read. An empty string inserts
			// no card holder rows.
			if (vsData.CardHolderList.Length > 0)
			{
                // The list is comma separated. For example, "12,34" gives two entries, which
                // produce two rows holding 12 and 34 for the current VisitId.
                String[] tmpCardHolderList = vsData.CardHolderList.Split(',');
                
                for (int i = 0; i < tmpCardHolderList.Length; i++)
                {
                    // A fresh parameter list is built for each card holder, so no values carry
                    // over between rows.
                    OleDbParamList p = new OleDbParamList();
                    p.Add(new OleDbParameter("p_visitId", OleDbType.Integer)).Value = vsData.VisitId;
                    // Each entry must parse as an integer. An empty entry, such as the one after a
                    // trailing comma in "12,", makes Convert.ToInt32 throw and stops the remaining
                    // inserts.
                    p.Add(new OleDbParameter("p_cardholderlist", OleDbType.Integer)).Value = Convert.ToInt32(tmpCardHolderList[i]);

                    QueryHelper.ExecuteNonQuery(tran, _insVisitCardHolder, p);
                }
            }
        }

        /// <summary>
        /// 방문자의 사용자 정의필드 Insert
        /// </summary>
        private void InsertVisitUserDefineField(OleDbTransaction tran, VisitorsDM vsData)
        {
            OleDbParamList p = new OleDbParamList();

            // A visitor id of 0 means none has been assigned yet. It is then fetched within the
            // transaction and written back to vsData, so later calls in the same transaction use
            // the same id.
            if (vsData.VisitorId == 0)
            {
                vsData.VisitorId = GetVisitorId(tran);
            }
            // The visitor id is fixed for all rows. Only the field number, type and value are
            // overwritten per row below.
            p.Add(new OleDbParameter("p_visitorId", OleDbType.Integer)).Value = vsData.VisitorId;
            p.Add(new OleDbParameter("p_fieldNo", OleDbType.TinyInt));
            p.Add(new OleDbParameter("p_fieldType", OleDbType.TinyInt));
            p.Add(new OleDbParameter("p_fieldValue", OleDbType.VarWChar));


            // One row is inserted per row of DtUserField. An empty table inserts nothing, though
            // the visitor id may already have been fetched above.
            foreach (DataRow drCurr in vsData.DtUserField.Rows)
            {
                p[1].Value = drCurr["FIELDNO"];
                p[2].Value = drCurr["FIELDTYPE"];
                if (Func.ConvInt(drCurr["FIELDTYPE"]) == 2) // 부울 
                {
                    // Boolean fields are stored as text. Only the exact string False becomes "0";
                    // any other value becomes "1".
                    if (Func.ConvStr(drCurr["FIELDVALUE"]) == "False")
                    {
                        p[3].Value = "0";
                    }
                    else
                    {
                        p[3].Value = "1";
                    }
                }
                else if (Func.ConvInt(drCurr["FIELDTYPE"]) == 4 && Func.ConvStr(drCurr["FIELDVALUE"]) != null
                    && Func.ConvStr(drCurr["FIELDVALUE"]).Length > 10)
                {
                    // Type 4 values longer than 10 characters are cut to their first 10. For
                    // example, "ABCDEFGHIJKL" is stored as "ABCDEFGHIJ", while shorter values pass
                    // through unchanged.
                    p[3].Value = Func.ConvStr(drCurr["FIELDVALUE"]).Substring(0, 10);
                }
                else
                {
                    // Every other field type is passed as the raw column value, without
                    // conversion.
                    p[3].Value = drCurr["FIELDVALUE"];
                }
                QueryHelper.ExecuteNonQuery(tran, _insVisitUserField, p);
            }
        }

        /// <summary>
        /// 방문 카드를 Insert 함
        /// </summary>
        private void InsertVisitCard(OleDbTransaction tran, VisitorsDM vsData)
        {
            OleDbParamList p = new OleDbParamList();

            p.Add(new OleDbParameter("p_vsid", OleDbType.Integer)).Value = vsData.VisitId;
            p.Add(new OleDbParameter("p_cardmode", OleDbType.Char)).Value = vsData.CardMode;
            p.Add(new OleDbParameter("p_cardnum", OleDbType.VarWChar)).Value = vsData.CardNum;
            p.Add(new OleDbParameter("p_cardpassword", OleDbType.VarWChar)).Value = vsData.CardPassWord;
            // When the access period is not checked, both validity dates are set to 9999-12-31, so
            // the card never expires by date. The ValidStartDT and ValidEndDT in vsData are then
            // ignored.
            if (vsData.ValidCheck == 1) // 출입기간 체크했으면
            {
                p.Add(new OleDbParameter("p_validstartdt", OleDbType.Date)).Value = vsData.ValidStartDT;
                p.Add(new OleDbParameter("p_validenddt", OleDbType.Date)).Value = vsData.ValidEndDT;
            }
            else
            {
                p.Add(new OleDbParameter("p_validstartdt", OleDbType.Date)).Value = Convert.ToDateTime("9999-12-31");
                p.Add(new OleDbParameter("p_validenddt", OleDbType.Date)).Value = Convert.ToDateTime("9999-12-31");
            }
            // These parameters continue in statement order after the two validity dates, so the
            // positions stay the same whichever branch ran above.
            p.Add(new OleDbParameter("p_accessgroupid", OleDbType.Integer)).Value = vsData.AccessGroupID;
            p.Add(new OleDbParameter("p_regDT", OleDbType.DBTimeStamp)).Value = DateTime.Now;
            p.Add(new OleDbParameter("p_validcheck", OleDbType.Integer)).Value = vsData.ValidCheck;
            p.Add(new OleDbParameter("p_bioUse", OleDbType.Integer)).Value = vsData.BioInfoUseCheck;
            p.Add(new OleDbParameter("p_elevatorgroupid", OleDbType.Integer)).Value = vsData.ElevatorGroupID;
            QueryHelper.ExecuteNonQuery(tran, _insVisitCard, p);
            // As after the history insert, the visit id is read back within the transaction and
            // stored in vsData, replacing the value bound to p_vsid above.
            vsData.UpdateVisitId(GetVisitId(tran));
        }
        /// <summary>
        /// 방문자 정보를 Update
        /// </summary>
        private void UpdateVisitDetail(OleDbTransaction tran, VisitorsDM vsData)
        {
            OleDbParamList p = new OleDbParamList();

            // Sixteen detail values are bound first, in statement order. VisitorId is added last,
            // so it must fill the final placeholder of _updVisitDetail.
            p.Add(new OleDbParameter("p_jumin", OleDbType.VarWChar)).Value = vsData.JuminNo;
            p.Add(new OleDbParameter("p_email", OleDbType.VarWChar)).Value = vsData.Email;
            p.Add(new OleDbParameter("p_phoneMobile", OleDbType.VarWChar)).Value = vsData.PhoneMobile;
            p.Add(new OleDbParameter("p_cmpName", OleDbType.VarWChar)).Value = vsData.CompanyName;
            p.Add(new OleDbParameter("p_deptName", OleDbType.VarWChar)).Value = vsData.DepartmentName;
            p.Add(new OleDbParameter("p_posName", OleDbType.VarWChar)).Value = vsData.PositionName;
            p.Add(new OleDbParameter("p_titleName", OleDbType.VarWChar)).Value = vsData.TitleName;
            p.Add(new OleDbParameter("p_cmpPhone", OleDbType.VarWChar)).Value = vsData.CompanyPhone;
            p.Add(new OleDbParameter("p_cmpAdress", OleDbType.VarWChar)).Value = vsData.CompanyAddress;
            p.Add(new OleDbParameter("p_cmpHomepage", OleDbType.VarWChar)).Value = vsData.CompanyHomePage;
            p.Add(new OleDbParameter("p_compFax", OleDbType.VarWChar)).Value = vsData.CompanyFaxNo;
            p.Add(new OleDbParameter("p_plateNumber", OleDbType.VarWChar)).Value = vsData.PlateNumber;
            p.Add(new OleDbParameter("p_description", OleDbType.VarWChar)).Value = vsData.VSTDescription;
            p.Add(new OleDbParameter("p_visitorKind", OleDbType.VarWChar)).Value = vsData.VisitorKind;
            p.Add(new OleDbParameter("p_psnnamelxyn", OleDbType.VarWChar)).Value = vsData.PsnName_LX_YN;
            p.Add(new OleDbParameter("p_psnnamelxnm", OleDbType.VarWChar)).Value = vsData.PsnName_LX_NM;
            // VisitorId is bound here as text, unlike the integer binding used for it in the
            // history and user-field inserts.
            p.Add(new OleDbParameter("p_visitorId", OleDbType.VarWChar)).Value = vsData.VisitorId;

            QueryHelper.ExecuteNonQuery(tran, _updVisitDetail, p);
        }
        /// <summary>
        /// 방문자 정보의 회사 정보랑 방문자 유형을 Update
        /// </summary>
        private void UpdateVisitCompany(OleDbTransaction tran, VisitorsDM vsData)
        {
            OleDbParamList p = new OleDbParamList();

            // Parameter order is type, visitor, company, so the placeholders in _updVisitCompany
            // must follow that order rather than the order of any SET list.
            p.Add(new OleDbParameter("p_vsttypeId", OleDbType.Integer)).Value = vsData.VisitorTypeID;
            p.Add(new OleDbParameter("p_visitorId", OleDbType.Integer)).Value = vsData.VisitorId;
            p.Add(new OleDbParameter("p_companyId", OleDbType.Integer)).Value = vsData.CompanyID;
            QueryHelper.ExecuteNonQuery(tran, _updVisitCompany, p);

        }

        /// <summary>
        /// 카드 홀더 정보를 Update
        /// 기본 정보에서 사진 및 메일 , 전화 번호를 수정 할때
        /// 카드홀더의 값도 Update 해주어야 함
        /// </summary>
        private void UpdateCardHolderDetail(OleDbTransaction tran, VisitorsDM vsData)
        {
            OleDbParamList p = new OleDbParamList();
            // Only email, mobile phone and the two name fields are copied to the card holder row.
            // PsnId comes last and fills the final placeholder.
            p.Add(new OleDbParameter("p_email", OleDbType.VarWChar)).Value = vsData.Email;
            p.Add(new OleDbParameter("p_phoneMobile", OleDbType.VarWChar)).Value = vsData.PhoneMobile;
            p.Add(new OleDbParameter("p_psnnameLxYn", OleDbType.VarWChar)).Value = vsData.PsnName_LX_YN;
            p.Add(new OleDbParameter("p_psnnameLxNm", OleDbType.VarWChar)).Value = vsData.PsnName_LX_NM;
            p.Add(new OleDbParameter("p_psnId", OleDbType.VarWChar)).Value = vsData.PsnId;

            QueryHelper.ExecuteNonQuery(tran, _updCardHolderDetail, p);
        }

        /// <summary>
        /// Copies the visitor's JuminNo onto the card holder row of the same PsnId. It binds only
        /// these two values, in that order.
        /// </summary>
        private void UpdateACCardHolderDetail(OleDbTransaction tran, VisitorsDM vsData)
        {
            OleDbParamList p = new OleDbParamList();
            p.Add(new OleDbParameter("p_jumin", OleDbType.VarWChar)).Value = vsData.JuminNo;
            p.Add(new OleDbParameter("p_psnId", OleDbType.VarWChar)).Value = vsData.PsnId;
            QueryHelper.ExecuteNonQuery(tran, _updACCardHolderDetail, p);
        }

        /// <summary>
        /// 방문자 이력 세부 정보를 Update
        /// </summary>
        private void UpdateVisitHistory(OleDbTransaction tran, VisitorsDM vsData)
        {
            OleDbParamList p = new OleDbParamList();
            // Only the visit period, purpose and description are rewritten. The visit id is bound
            // last, and its parameter name has no p_ prefix, which does not matter because binding
            // is by position.
            p.Add(new OleDbParameter("p_startdt", OleDbType.Date)).Value = vsData.VisitStartDT;
            p.Add(new OleDbParameter("p_enddt", OleDbType.Date)).Value = vsData.VisitEndDT;
            p.Add(new OleDbParameter("p_purpose", OleDbType.VarWChar)).Value = vsData.PurposeToVisit;
            p.Add(new OleDbParameter("p_description", OleDbType.VarWChar)).Value = vsData.VisitDescription;
            p.Add(new OleDbParameter("vsId", OleDbType.Integer)).Value = vsData.VisitId;

            QueryHelper.ExecuteNonQuery(tran, _updVisitHistory, p);
        }

        /// <summary>
        /// 방문 카드를 Update 함
        /// </summary>
        private void UpdateVisitCard(OleDbTransaction tran, VisitorsDM vsData)
        {
            OleDbParamList p = new OleDbParamList();

            // Unlike InsertVisitCard, no visit id is read back afterwards, because the row is
            // found through the existing VisitId bound last.
            p.Add(new OleDbParameter("p_cardmode", OleDbType.Char)).Value = vsData.CardMode;
            p.Add(new OleDbParameter("p_cardnum", OleDbType.VarWChar)).Value = vsData.CardNum;
            p.Add(new OleDbParameter("p_cardpassword", OleDbType.VarWChar)).Value = vsData.CardPassWord;
            // The same validity rule as the insert applies: an unchecked access period stores
            // 9999-12-31 for both dates.
            if (vsData.ValidCheck == 1) // 출입기간 체크했으면
            {
                p.Add(new OleDbParameter("p_validstartdt", OleDbType.Date)).Value = vsData.ValidStartDT;
                p.Add(new OleDbParameter("p_validenddt", OleDbType.Date)).Value = vsData.ValidEndDT;
            }
            else
            {
                p.Add(new OleDbParameter("p_validstartdt", OleDbType.Date)).Value = Convert.ToDateTime("9999-12-31");
                p.Add(new OleDbParameter("p_validenddt", OleDbType.Date)).Value = Convert.ToDateTime("9999-12-31");
            }
            p.Add(new OleDbParameter("p_accessgroupid", OleDbType.Integer)).Value = vsData.AccessGroupID;
            p.Add(new OleDbParameter("p_validcheck", OleDbType.Integer)).Value = vsData.ValidCheck;
            p.Add(new OleDbParameter("p_biocheck", OleDbType.Integer)).Value = vsData.BioInfoUseCheck;
            p.Add(new OleDbParameter("p_liftgroupid", OleDbType.Integer)).Value = vsData.ElevatorGroupID;
            p.Add(new OleDbParameter("vsId", OleDbType.Integer)).Value = vsData.VisitId;
            QueryHelper.ExecuteNonQuery(tran, _updVisitCard, p);
        }

		/// <summary>
		/// Records the card check state and check-in time for the current VisitId. The time is
		/// bound with OleDbType.Date, as in the other date parameters here.
		/// </summary>
		private void UpdateCardStatus(OleDbTransaction tran, VisitorsDM vsData)
		{
			OleDbParamList p = new OleDbParamList();
			p.Add(new OleDbParameter("p_checkState", OleDbType.Integer)).Value = vsData.CheckCardStatus;
			p.Add(new OleDbParameter("p_checkInDT", OleDbType.Date)).Value = vsData.CheckInDT;
			p.Add(new OleDbParameter("p_vsID", OleDbType.Integer)).Value = vsData.VisitId;

			QueryHelper.ExecuteNonQuery(tran, _updCheckIn, p);
		}
    }
}
