/*
 * Writes an existing cardholder's basic record and every row of its card table to the database,
 * inside a transaction handed in by the caller. UpdateAcCardHolder sends one statement for the
 * person. UpdateCardHolderCard walks chDm.PscCardInfo and, for each row, either updates or inserts
 * the card, its access-control record, its config entries (password, bio flag, finger data) and
 * its door assignments. Every statement goes through QueryHelper.ExecuteNonQuery with the same
 * tran, so the caller decides whether they are committed together. Parameter lists are built once
 * and only their Values are overwritten per row, so the slot indexes used in the loop depend on
 * the order of the Add calls.
 */
using System;
using System.Data;
using System.Data.OleDb;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Functions;
using OleDbParamList = Jalrevio.Data.QueryHelper.OleDbParamList;

namespace Jalrevio.Enterprise.AccessControl.Cardholder
{
    /// <summary>
    /// 출입자관리 쿼리문
    /// </summary>
    public partial class CardHolderDAL
    {
        #region Update Query..

        /// <summary>
        /// ACCESS CONTROL 개인 기본정보를 수정합니다.
        /// </summary>
        /// <param name="tran"></param>
        /// <param name="chDm"></param>
        private void UpdateAcCardHolder(OleDbTransaction tran, CardHolderDM chDm)
        {
            // OleDb binds parameters by position rather than by name. The order of the Add calls
            // below therefore has to match the placeholder order in _updACCardHolder, and the
            // names only document intent.
            OleDbParamList parameters = new OleDbParamList();

            parameters.Add(new OleDbParameter("p_acctypeId", OleDbType.Integer)).Value = chDm.AccessTypeId;
            parameters.Add(new OleDbParameter("p_psnJumin", OleDbType.VarWChar)).Value = chDm.PsnJumin;
            parameters.Add(new OleDbParameter("p_psnPhoneOffice", OleDbType.VarWChar)).Value = chDm.TelePhoneOffice;
            parameters.Add(new OleDbParameter("p_psnNationality", OleDbType.VarWChar)).Value = chDm.Nationality;
            parameters.Add(new OleDbParameter("p_psnPlateNumber", OleDbType.VarWChar)).Value = chDm.PlateNum;
            parameters.Add(new OleDbParameter("p_psnDriverLicense", OleDbType.VarWChar)).Value = chDm.DriverLicense;
            parameters.Add(new OleDbParameter("p_psnVehicleType", OleDbType.VarWChar)).Value = chDm.VehicleType;
            // Vehicle is the only field here sent as Binary, so chDm.Vehicle is bound as raw bytes
            // rather than text.
            parameters.Add(new OleDbParameter("p_psnVehicle", OleDbType.Binary)).Value = chDm.Vehicle;

            // Bound as Boolean like p_psnIsApply below, so these DM properties are expected to
            // hold true/false values or DBNull.
            parameters.Add(new OleDbParameter("p_psnDelOption", OleDbType.Boolean)).Value = chDm.PsnDelOption;

            parameters.Add(new OleDbParameter("p_parId", OleDbType.Integer)).Value = chDm.ParId;
            parameters.Add(new OleDbParameter("p_wrsId", OleDbType.Integer)).Value = chDm.WrsId;
            parameters.Add(new OleDbParameter("p_wrsType", OleDbType.Integer)).Value = chDm.WrsType;
            parameters.Add(new OleDbParameter("p_psnIsApply", OleDbType.Boolean)).Value = chDm.PsnIsApply;


            // The person key goes last, after all the values being written. Moving it up would
            // shift every later value into the wrong placeholder.
            parameters.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = chDm.PsnId;

            // One statement covers the whole person record; the card rows are written separately
            // by UpdateCardHolderCard.
            QueryHelper.ExecuteNonQuery(tran, _updACCardHolder, parameters);
        }

        /// <summary>
        /// ACCESS CONTROL 출입자 카드 정보를  수정합니다.
        /// </summary>
        /// <param name="tran"></param>
        /// <param name="chDm"></param>
        private void UpdateCardHolderCard(OleDbTransaction tran, CardHolderDM chDm)
        {   // 0
            // There are nine parameter lists, one per statement shape, and each is created once
            // and reused for every card row. The loop refills only the slots that have no preset
            // value, while every p_psnId slot is fixed to chDm.PsnId up front.
            OleDbParamList cardHoleInfoParams = new OleDbParamList();
            // 1
            OleDbParamList acCardHolderCardAddParams = new OleDbParamList();
            // 2
            OleDbParamList acCardHolderCardParams = new OleDbParamList();
            // 3
            OleDbParamList acCardHolderCardInsertParams = new OleDbParamList();
            // 4
            OleDbParamList cardFingerDataParams = new OleDbParamList();
            // 5
            OleDbParamList cardPasswordDataParams = new OleDbParamList();
            // 6 -- 출입문 관리
            OleDbParamList allParams = new OleDbParamList();
            // 7 -- 출입문 삭제
            OleDbParamList delCardFingerDataParam = new OleDbParamList();
            // 8 -- 지문 삭제
            OleDbParamList delFingerConfigParams = new OleDbParamList();

            
            // Door rows use this list. Slot 0 is the person, and slots 1 to 4 are filled for each
            // matching door with the card's id and the door row's DEVICEIDX, DOORID and TSCID.
            allParams.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = chDm.PsnId;
            allParams.Add(new OleDbParameter("p_pscId", OleDbType.Integer));
            allParams.Add(new OleDbParameter("p_deviceIdx", OleDbType.Integer));
            allParams.Add(new OleDbParameter("p_doorId", OleDbType.Integer));
            allParams.Add(new OleDbParameter("p_tscId", OleDbType.Integer));

            // Carries the person and the card id for the door delete on the update path. Slot 1 is
            // set per row to the card's PSCID.
            delCardFingerDataParam.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = chDm.PsnId;
            delCardFingerDataParam.Add(new OleDbParameter("p_pscId", OleDbType.Integer));

            // C_PSN_CARDHOLDER_CARD 수정.  
            cardHoleInfoParams.Add(new OleDbParameter("p_pscCardNo", OleDbType.VarWChar));
            // The slot order is: 0 new card number, 1 type, 2 access group, 3 issue date, 4 return
            // date, 5 description, 6 set-access-door, 7 person, 8 card number again. The loop
            // writes OLDPSCCARDNO into slot 8, so the statement receives both the current number
            // (slot 0) and the previous one.
            cardHoleInfoParams.Add(new OleDbParameter("p_pscCardType", OleDbType.VarWChar));
            cardHoleInfoParams.Add(new OleDbParameter("p_accessGroupId", OleDbType.Integer));
            cardHoleInfoParams.Add(new OleDbParameter("p_pscIssueDate", OleDbType.Date));
            cardHoleInfoParams.Add(new OleDbParameter("p_pscReturnDate", OleDbType.Date));
            cardHoleInfoParams.Add(new OleDbParameter("p_pscDescription", OleDbType.VarWChar));
            cardHoleInfoParams.Add(new OleDbParameter("p_setAccessDoor", OleDbType.Integer));
            cardHoleInfoParams.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = chDm.PsnId;
            cardHoleInfoParams.Add(new OleDbParameter("p_pscCardNo", OleDbType.VarWChar));

            // AC_PSN_CARDHOLDER_CARD 수정
            acCardHolderCardParams.Add(new OleDbParameter("p_pscPassword", OleDbType.VarWChar));
            // Slots 0 to 13 take per-row values. Slots 14 and 15 both carry chDm.PsnId because the
            // person id occupies two placeholder positions, and slot 16 receives OLDPSCCARDNO.
            acCardHolderCardParams.Add(new OleDbParameter("p_pscCardMode", OleDbType.VarWChar));
            acCardHolderCardParams.Add(new OleDbParameter("p_pscOutputLevel", OleDbType.VarWChar));
            acCardHolderCardParams.Add(new OleDbParameter("p_pscAvailable", OleDbType.Boolean));
            acCardHolderCardParams.Add(new OleDbParameter("p_pscStartdate", OleDbType.Date));
            acCardHolderCardParams.Add(new OleDbParameter("p_pscEnddate", OleDbType.Date));
            acCardHolderCardParams.Add(new OleDbParameter("p_pscLoss", OleDbType.Boolean));
            acCardHolderCardParams.Add(new OleDbParameter("p_pscLossDate", OleDbType.Date));
            acCardHolderCardParams.Add(new OleDbParameter("p_pscUse", OleDbType.Boolean));
            acCardHolderCardParams.Add(new OleDbParameter("p_lifgGroupId", OleDbType.Integer));
            acCardHolderCardParams.Add(new OleDbParameter("p_reader1modeM10", OleDbType.VarWChar));
            acCardHolderCardParams.Add(new OleDbParameter("p_reader2modeM10", OleDbType.VarWChar));
            acCardHolderCardParams.Add(new OleDbParameter("p_reader1modeM20", OleDbType.VarWChar));
            acCardHolderCardParams.Add(new OleDbParameter("p_reader2modeM20", OleDbType.VarWChar));
            acCardHolderCardParams.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = chDm.PsnId;
            acCardHolderCardParams.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = chDm.PsnId;
            acCardHolderCardParams.Add(new OleDbParameter("p_pscCardNo", OleDbType.VarWChar));

            // C_PSN_CARDHOLDER_CARD 추가.
            acCardHolderCardInsertParams.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = chDm.PsnId;
            // This is the insert shape for a new card. Slot 0 is preset to the person, and slots 1
            // to 7 hold the same fields as slots 0 to 6 of cardHoleInfoParams, without any old
            // card number.
            acCardHolderCardInsertParams.Add(new OleDbParameter("p_pscCardNo", OleDbType.VarWChar));
            acCardHolderCardInsertParams.Add(new OleDbParameter("p_pscCardType", OleDbType.VarWChar));
            acCardHolderCardInsertParams.Add(new OleDbParameter("p_accessGroupId", OleDbType.Integer));
            acCardHolderCardInsertParams.Add(new OleDbParameter("p_pscIssueDate", OleDbType.Date));
            acCardHolderCardInsertParams.Add(new OleDbParameter("p_pscReturnDate", OleDbType.Date));
            acCardHolderCardInsertParams.Add(new OleDbParameter("p_pscDescription", OleDbType.VarWChar));
            acCardHolderCardInsertParams.Add(new OleDbParameter("p_setAccessDoor", OleDbType.Integer));

            // AC_PSN_CARDHOLDER_CARD 추가.
            acCardHolderCardAddParams.Add(new OleDbParameter("p_pscId", OleDbType.Integer));
            // Slot 0 takes the id from GetPscId after the card insert, and slot 1 is the person.
            // Slots 2 to 15 hold the same fields, in the same order, as slots 0 to 13 of
            // acCardHolderCardParams.
            acCardHolderCardAddParams.Add(new OleDbParameter("p_psnId", OleDbType.Integer)).Value = chDm.PsnId;
            acCardHolderCardAddParams.Add(new OleDbParameter("p_pscPassword", OleDbType.VarWChar));
            acCardHolderCardAddParams.Add(new OleDbParameter("p_pscCardMode", OleDbType.VarWChar));
            acCardHolderCardAddParams.Add(new OleDbParameter("p_pscOutputLevel", OleDbType.VarWChar));
            acCardHolderCardAddParams.Add(new OleDbParameter("p_pscAvailable", OleDbType.Boolean));
            acCardHolderCardAddParams.Add(new OleDbParameter("p_pscStartdate", OleDbType.Date));
            acCardHolderCardAddParams.Add(new OleDbParameter("p_pscEnddate", OleDbType.Date));
            acCardHolderCardAddParams.Add(new OleDbParameter("p_pscLoss", OleDbType.Boolean));
            acCardHolderCardAddParams.Add(new OleDbParameter("p_pscLossDate", OleDbType.Date));
            acCardHolderCardAddParams.Add(new OleDbParameter("p_pscUse", OleDbType.Boolean));
            acCardHolderCardAddParams.Add(new OleDbParameter("p_liftgroupid", OleDbType.Integer));
            acCardHolderCardAddParams.Add(new OleDbParameter("p_reader1modeM10", OleDbType.VarWChar));
            acCardHolderCardAddParams.Add(new OleDbParameter("p_reader2modeM10", OleDbType.VarWChar));
            acCardHolderCardAddParams.Add(new OleDbParameter("p_reader1modeM20", OleDbType.VarWChar));
            acCardHolderCardAddParams.Add(new OleDbParameter("p_reader2modeM20", OleDbType.VarWChar));

            cardFingerDataParams.Add(new OleDbParameter("p_pscId", OleDbType.Integer));
            // p_pocode is a 15-character code such as PASSWORD, BIOUSE or a numbered FINGERDATA
            // entry. p_code is a single character, set to P, B or G on the insert path.
            cardFingerDataParams.Add(new OleDbParameter("p_pocode", OleDbType.Char, 15));
            cardFingerDataParams.Add(new OleDbParameter("p_code", OleDbType.Char, 1));
            cardFingerDataParams.Add(new OleDbParameter("p_codeValue", OleDbType.VarWChar));

            // 패스워드 수정.
            cardPasswordDataParams.Add(new OleDbParameter("p_codevalue", OleDbType.VarWChar));
            // Unlike cardFingerDataParams, the value comes first here and no one-character code is
            // sent. That lets one list serve both the PASSWORD and the BIOUSE update.
            cardPasswordDataParams.Add(new OleDbParameter("p_pscid", OleDbType.Integer));
            cardPasswordDataParams.Add(new OleDbParameter("p_pocode", OleDbType.VarWChar));

            // 지문 삭제.
            delFingerConfigParams.Add(new OleDbParameter("p_pscid", OleDbType.Integer));

            // Each row is one card of this person. IUFLAG "U" selects the update path, and any
            // other value sends the row down the insert path.
            foreach (DataRow dr in chDm.PscCardInfo.Rows)
            {
                if (Func.ConvStr(dr["IUFLAG"]) == "U")
                {
                    cardHoleInfoParams[0].Value = dr["PSCCARDNO"];
                    cardHoleInfoParams[1].Value = dr["PSCCARDTYPECODE"];                       // 카드타입. 
                    cardHoleInfoParams[2].Value = dr["ACCESSGROUPID"];                         // 엑세스 그룹.
                    cardHoleInfoParams[3].Value = dr["PSCISSUEDATE"];                          // 발급일시.
                    cardHoleInfoParams[4].Value = dr["PSCRETURNDATE"];                         // 반납일시.
                    cardHoleInfoParams[5].Value = dr["PSCDESCRIPTION"];                        // 설명.
                    cardHoleInfoParams[6].Value = dr["SETACCESSDOOR"];                          //  출입문 전부변경.
                    cardHoleInfoParams[8].Value = dr["OLDPSCCARDNO"];

                    // 카드 정보 관리 테이블.
                    QueryHelper.ExecuteNonQuery(tran, _updCardHolderCard, cardHoleInfoParams);

                    // The access-control record is refilled from the same row. It is written only
                    // after the card-info statement above has run.
                    acCardHolderCardParams[0].Value = dr["PSCPASSWORD"];           // 카드 암호.
                    acCardHolderCardParams[1].Value = dr["PSCCARDMODECODE"];       // 카드모드.
                    acCardHolderCardParams[2].Value = dr["PSCOUTPUTLEVEL"];         // 출력레벨.
                    acCardHolderCardParams[3].Value = dr["PSCAVAILABLE"];              // 사용여부.
                    // A DBNull start, end or loss date is replaced by 9999-12-31 rather than sent
                    // as null. The issue and return dates in cardHoleInfoParams are passed through
                    // unchanged, DBNull included.
                    acCardHolderCardParams[4].Value = dr["PSCSTARTDATE"] == DBNull.Value ? Convert.ToDateTime("9999-12-31") : dr["PSCSTARTDATE"];      // 시작일자.
                    acCardHolderCardParams[5].Value = dr["PSCENDDATE"] == DBNull.Value ? Convert.ToDateTime("9999-12-31") : dr["PSCENDDATE"];          // 종료일자.
                    acCardHolderCardParams[6].Value = dr["PSCLOSS"];                   // 분실여부.
                    acCardHolderCardParams[7].Value = dr["PSCLOSSDATE"] == DBNull.Value ? Convert.ToDateTime("9999-12-31") : dr["PSCLOSSDATE"];     // 분실일자.
                    acCardHolderCardParams[8].Value = dr["PSCUSE"];                    // 사용유.
                    acCardHolderCardParams[9].Value = dr["LIFTGROUPID"];               // LIFTGROUPID 그룹.
                    // The reader mode columns go through Func.ConvStr before binding. The other
                    // fields are bound as the raw DataRow values.
                    acCardHolderCardParams[10].Value = Func.ConvStr(dr["READER1MODEM10"]); // READER1MODEM10.
                    acCardHolderCardParams[11].Value = Func.ConvStr(dr["READER2MODEM10"]); // READER2MODEM10.
                    acCardHolderCardParams[12].Value = Func.ConvStr(dr["READER1MODEM20"]); // READER1MODEM20.
                    acCardHolderCardParams[13].Value = Func.ConvStr(dr["READER2MODEM20"]); // READER2MODEM20.
                    acCardHolderCardParams[16].Value = dr["OLDPSCCARDNO"];

                    QueryHelper.ExecuteNonQuery(tran, _updACCardHolderCard, acCardHolderCardParams);

                    // 카드 패스워드.
                    cardPasswordDataParams[0].Value = dr["PSCPASSWORD"];
                    // The same list is used twice in a row. It first sends the card's own password
                    // under PASSWORD, then the holder-wide ConfigBioUseCodeValue under BIOUSE,
                    // both keyed on the card's existing PSCID.
                    cardPasswordDataParams[1].Value = dr["PSCID"];
                    cardPasswordDataParams[2].Value = "PASSWORD";
                    QueryHelper.ExecuteNonQuery(tran, _updCardHolderCardConfig, cardPasswordDataParams);

                    // 카드 바이오.
                    cardPasswordDataParams[0].Value = chDm.ConfigBioUseCodeValue;
                    cardPasswordDataParams[1].Value = dr["PSCID"];
                    cardPasswordDataParams[2].Value = "BIOUSE";
                    QueryHelper.ExecuteNonQuery(tran, _updCardHolderCardConfig, cardPasswordDataParams);

                    // 지문 관리.
                    if (chDm.ArrConfigFingerDataCodeValue != null && chDm.ArrConfigFingerDataCodeValue.Length > 0)
                    {
                        // The PSCID-keyed delete runs only when finger data is present. A null or
                        // empty ArrConfigFingerDataCodeValue skips both the delete and the
                        // inserts, while a non-empty one is deleted-then-inserted afresh.
                        delFingerConfigParams[0].Value = dr["PSCID"];
                        QueryHelper.ExecuteNonQuery(tran, _delCardHolderCardConfig, delFingerConfigParams);

                        for (int i = 0; i < chDm.ArrConfigFingerDataCodeValue.Length; i++)
                        {
                            cardFingerDataParams[0].Value = dr["PSCID"];
                            // Codes are numbered from 1, so three templates become FINGERDATA1 to
                            // FINGERDATA3, and FINGERDATA10 (12 characters) still fits p_pocode.
                            // The finger set belongs to the holder, so every card row gets the
                            // same entries: two cards with three fingers make six inserts.
                            cardFingerDataParams[1].Value = "FINGERDATA" + Func.ConvStr(i + 1);
                            cardFingerDataParams[2].Value = "G";
                            cardFingerDataParams[3].Value = chDm.ArrConfigFingerDataCodeValue[i];

                            QueryHelper.ExecuteNonQuery(tran, _insCardHolderCardConfig, cardFingerDataParams);
                        }
                    }
                    // 출입문 삭제.
                    delCardFingerDataParam[1].Value = dr["PSCID"];
                    // Door assignments for this person and card are deleted before the loop below
                    // inserts them again from AcgAvailibleDoorInfo. Re-saving a card therefore
                    // rebuilds its doors rather than adding to them.
                    QueryHelper.ExecuteNonQuery(tran, _delCardHolderCardAccessDoor, delCardFingerDataParam);

                    // 출입문 관리.
                    foreach (DataRow drDoor in chDm.AcgAvailibleDoorInfo.Rows)
                    {
                        // Door rows are matched to the card by comparing PSCCARDNO as strings.
                        // Because dr holds the current number, door rows must carry it too. For
                        // example, a card "A" with door rows A, A and B leads to two inserts.
                        if (Func.ConvStr(dr["PSCCARDNO"]) == Func.ConvStr(drDoor["PSCCARDNO"]))
                        {
                            allParams[1].Value = dr["PSCID"];
                            allParams[2].Value = drDoor["DEVICEIDX"];
                            allParams[3].Value = drDoor["DOORID"];
                            allParams[4].Value = drDoor["TSCID"];

                            QueryHelper.ExecuteNonQuery(tran, _insCardHolderCardAccessDoor, allParams);
                        }
                    }
                }
                else
                {
                    // The insert path writes the card row first; slot 0 already holds the person.
                    acCardHolderCardInsertParams[1].Value = dr["PSCCARDNO"];
                    acCardHolderCardInsertParams[2].Value = dr["PSCCARDTYPECODE"];                       // 카드타입. 
                    acCardHolderCardInsertParams[3].Value = dr["ACCESSGROUPID"];                         // 엑세스 그룹.
                    acCardHolderCardInsertParams[4].Value = dr["PSCISSUEDATE"];                          // 발급일시.
                    acCardHolderCardInsertParams[5].Value = dr["PSCRETURNDATE"];                         // 반납일시.
                    acCardHolderCardInsertParams[6].Value = dr["PSCDESCRIPTION"];                        // 설명.
                    acCardHolderCardInsertParams[7].Value = dr["SETACCESSDOOR"];                          //  출입문 전부변경.

                    // 카드 정보 관리 테이블.
                    QueryHelper.ExecuteNonQuery(tran, _insCardHolderCard, acCardHolderCardInsertParams);

                    // GetPscId is called right after the insert and on the same transaction. Its
                    // result is the card id used for the access-control record, every config entry
                    // and every door row below, so none of those steps may move before the insert.
                    int pCscId = GetPscId(tran);

                    // 카인증 정보.
                    acCardHolderCardAddParams[0].Value = pCscId;
                    acCardHolderCardAddParams[2].Value = dr["PSCPASSWORD"];           // 카드 암호.
                    acCardHolderCardAddParams[3].Value = dr["PSCCARDMODECODE"];       // 카드모드.
                    acCardHolderCardAddParams[4].Value = dr["PSCOUTPUTLEVEL"];         // 출력레벨.
                    acCardHolderCardAddParams[5].Value = dr["PSCAVAILABLE"];              // 사용여부.
                    // This applies the same DBNull-to-9999-12-31 substitution as the update path
                    // for the start, end and loss dates.
                    acCardHolderCardAddParams[6].Value = dr["PSCSTARTDATE"] == DBNull.Value ? Convert.ToDateTime("9999-12-31") : dr["PSCSTARTDATE"];      // 시작일자.
                    acCardHolderCardAddParams[7].Value = dr["PSCENDDATE"] == DBNull.Value ? Convert.ToDateTime("9999-12-31") : dr["PSCENDDATE"];          // 종료일자.
                    acCardHolderCardAddParams[8].Value = dr["PSCLOSS"];                   // 분실여부.
                    acCardHolderCardAddParams[9].Value = dr["PSCLOSSDATE"] == DBNull.Value ? Convert.ToDateTime("9999-12-31") : dr["PSCLOSSDATE"];     // 분실일자.
                    acCardHolderCardAddParams[10].Value = dr["PSCUSE"];                    // 사용유무.
                    acCardHolderCardAddParams[11].Value = dr["LIFTGROUPID"];               // LIFTGROUPID 그룹.
                    acCardHolderCardAddParams[12].Value = Func.ConvStr(dr["READER1MODEM10"]); // READER1MODEM10.
                    acCardHolderCardAddParams[13].Value = Func.ConvStr(dr["READER2MODEM10"]); // READER2MODEM10.
                    acCardHolderCardAddParams[14].Value = Func.ConvStr(dr["READER1MODEM20"]); // READER1MODEM20.
                    acCardHolderCardAddParams[15].Value = Func.ConvStr(dr["READER2MODEM20"]); // READER2MODEM20.

                    QueryHelper.ExecuteNonQuery(tran, _insACCardHolderCard, acCardHolderCardAddParams);

                    cardFingerDataParams[0].Value = pCscId;
                    // New cards get their config entries inserted rather than updated, and here
                    // the one-character code is set. It is P for the password, B for the bio flag
                    // and G for each finger entry.
                    cardFingerDataParams[1].Value = "PASSWORD";
                    cardFingerDataParams[2].Value = "P";
                    cardFingerDataParams[3].Value = dr["PSCPASSWORD"];

                    // 암호 추가.
                    QueryHelper.ExecuteNonQuery(tran, _insCardHolderCardConfig, cardFingerDataParams);

                    cardFingerDataParams[0].Value = pCscId;
                    cardFingerDataParams[1].Value = "BIOUSE";
                    cardFingerDataParams[2].Value = "B";
                    cardFingerDataParams[3].Value = chDm.ConfigBioUseCodeValue;

                    // 바이오 추가.
                    QueryHelper.ExecuteNonQuery(tran, _insCardHolderCardConfig, cardFingerDataParams);

                    // 지문 추가.
                    if (chDm.ArrConfigFingerDataCodeValue != null && chDm.ArrConfigFingerDataCodeValue.Length > 0)
                    {
                        // No delete precedes this loop because the card id was obtained within
                        // this same call. Finger codes are numbered from FINGERDATA1 exactly as on
                        // the update path.
                        for (int i = 0; i < chDm.ArrConfigFingerDataCodeValue.Length; i++)
                        {
                            cardFingerDataParams[0].Value = pCscId;
                            cardFingerDataParams[1].Value = "FINGERDATA" + Func.ConvStr(i + 1);
                            cardFingerDataParams[2].Value = "G";
                            cardFingerDataParams[3].Value = chDm.ArrConfigFingerDataCodeValue[i];

                            QueryHelper.ExecuteNonQuery(tran, _insCardHolderCardConfig, cardFingerDataParams);
                        }
                    }

                    // 출입문 추가.
                    foreach (DataRow drDoor in chDm.AcgAvailibleDoorInfo.Rows)
                    {
                        // This uses the same card-number match as the update path. It binds the
                        // new pCscId and has no door delete before it.
                        if (Func.ConvStr(dr["PSCCARDNO"]) == Func.ConvStr(drDoor["PSCCARDNO"]))
                        {
                            allParams[1].Value = pCscId;
                            allParams[2].Value = drDoor["DEVICEIDX"];
                            allParams[3].Value = drDoor["DOORID"];
                            allParams[4].Value = drDoor["TSCID"];

                            QueryHelper.ExecuteNonQuery(tran, _insCardHolderCardAccessDoor, allParams);
                        }
                    }
                }
            }
        }

        #endregion
    }
}
