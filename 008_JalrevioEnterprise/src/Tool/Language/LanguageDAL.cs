/*
 * Reads and writes the per-language text columns (KOR_LANG, ENG_LANG, USER_LANG1 to USER_LANG10)
 * of several text tables: common codes, form and menu captions, messages, tooltips, option lists
 * and protocol option lists. Each Get method runs a fixed SELECT through SysVariable.QueryHelper
 * and returns a DataTable. Each matching Save method takes a table with that same column order,
 * opens its own OleDb connection and transaction, and passes them to a private helper that sends
 * one UPDATE per row, picking parameter values by column index. Saves commit, or roll back on an
 * exception, and return an ActionResult holding a success or failure message key.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise.Action;

namespace Jalrevio.Enterprise.Tool.Language
{
    /// <summary>
    /// Holds no state besides constant SQL text, so any instance behaves like any other. Every read
    /// goes through SysVariable.QueryHelper, and every write opens a fresh connection from
    /// SysEnv.Database.ConnectString and closes it before returning.
    /// </summary>
    public class LanguageDAL
    {

        #region 쿼리 정의..

        /// <summary>
        /// GetLanguageValue fills {0} with a language column name by string.Format, and the single
        /// ? marker is bound to the language code. The result is the text of that one row in that
        /// one language column.
        /// </summary>
        private const string _getLangValue = @"
            SELECT {0}
            FROM   C_LANG_FORM
            WHERE  LANG_CODE = ?
            ";
        /// <summary>
        /// Returns two columns in fixed order, code first and then the language column put into
        /// {0}, for the common-code rows of group 'LNG' sorted by their sort value.
        /// LanguageNameUpdate reads row[0] as the code and row[1] as the text, so it depends on
        /// this order.
        /// </summary>
        private const string _selLangName = @"select code,{0} from c_Sys_common_d where codeM = 'LNG' order by sort";

        /// <summary>
        /// {0} is the language column to write into: the one the names were read from, the
        /// language picked in the form.
        /// </summary>
        private const string _updLangName = @"UPDATE C_SYS_Common_D SET {0} = ? WHERE Code = ? ";

        /// <summary>
        /// Only the row or rows whose CODE is 'LANGUAGECODE' are touched. If no such row exists,
        /// the statement changes nothing and raises no error.
        /// </summary>
        private const string _updSysConfig = @" UPDATE C_SYS_CONFIG SET CODEVALUE = ? WHERE CODE = 'LANGUAGECODE' ";

        //(!)중요 : Common Code Table Update Query]
        private const string _updCommonD = @"UPDATE C_SYS_Common_D SET KOR_LANG = ?, ENG_LANG = ?, USER_LANG1 = ?, USER_LANG2 = ?, USER_LANG3 = ?, USER_LANG4 = ?, USER_LANG5 = ?, USER_LANG6 = ?, USER_LANG7 = ?, USER_LANG8 = ?, USER_LANG9 = ?, USER_LANG10 = ? WHERE CodeM = ? AND CodeD = ? AND Code = ? ";
        /// <summary>
        /// The key is both Lang_Code and Type, so a form row (Type 0) and a menu row (Type 1) that
        /// share a code are updated separately. There are fourteen markers, and the last one is the
        /// Type value.
        /// </summary>
        private const string _updForm = @"UPDATE C_LANG_Form SET KOR_LANG = ?, ENG_LANG = ?, USER_LANG1 = ?, USER_LANG2 = ?, USER_LANG3 = ?, USER_LANG4 = ?, USER_LANG5 = ?, USER_LANG6 = ?, USER_LANG7 = ?, USER_LANG8 = ?, USER_LANG9 = ?, USER_LANG10 = ? WHERE Lang_Code = ? and Type = ? ";
        /// <summary>
        /// Same text as _updForm. Here too, only the Type key parameter confines an update to menu
        /// rows rather than form rows.
        /// </summary>
        private const string _updMenu = @"UPDATE C_LANG_Form SET KOR_LANG = ?, ENG_LANG = ?, USER_LANG1 = ?, USER_LANG2 = ?, USER_LANG3 = ?, USER_LANG4 = ?, USER_LANG5 = ?, USER_LANG6 = ?, USER_LANG7 = ?, USER_LANG8 = ?, USER_LANG9 = ?, USER_LANG10 = ? WHERE Lang_Code = ? and Type = ? ";
        /// <summary>
        /// The key is LANG_CODE alone, so there are thirteen markers, and the code is bound last
        /// after the twelve language texts.
        /// </summary>
        private const string _updMessage = @"UPDATE C_LANG_Message SET KOR_LANG = ?, ENG_LANG = ?, USER_LANG1 = ?, USER_LANG2 = ?, USER_LANG3 = ?, USER_LANG4 = ?, USER_LANG5 = ?, USER_LANG6 = ?, USER_LANG7 = ?, USER_LANG8 = ?, USER_LANG9 = ?, USER_LANG10 = ? WHERE  LANG_CODE = ?";
        /// <summary>
        /// Same shape as _updMessage: twelve language texts, then LANG_CODE as the only key.
        /// </summary>
        private const string _updTooltip = @"UPDATE C_LANG_Tooltip SET KOR_LANG = ?, ENG_LANG = ?, USER_LANG1 = ?, USER_LANG2 = ?, USER_LANG3 = ?, USER_LANG4 = ?, USER_LANG5 = ?, USER_LANG6 = ?, USER_LANG7 = ?, USER_LANG8 = ?, USER_LANG9 = ?, USER_LANG10 = ? WHERE LANG_CODE = ?";
        /// <summary>
        /// Three key markers after the twelve texts. They match OPTIONCODEM, OPTIONCODED and
        /// OPTIONLISTCD, the three leading columns of _selOptLanguage.
        /// </summary>
        private const string _updOptLanguage = @"UPDATE C_SYS_OPTION_D_LIST SET KOR_LANG = ?, ENG_LANG = ?, USER_LANG1 = ?, USER_LANG2 = ?, USER_LANG3 = ?, USER_LANG4 = ?, USER_LANG5 = ?, USER_LANG6 = ?, USER_LANG7 = ?, USER_LANG8 = ?, USER_LANG9 = ?, USER_LANG10 = ? WHERE OPTIONCODEM= ? AND OPTIONCODED = ? AND OPTIONLISTCD = ? ";
        /// <summary>
        /// Two key markers after the twelve texts. They match POCODE and POLISTCD, the two leading
        /// columns of _selProtocolLanguage.
        /// </summary>
        private const string _updProtocolLanguage = @"UPDATE P_PTC_PROTOCOLOPTION_LIST SET KOR_LANG = ?, ENG_LANG = ?, USER_LANG1 = ?, USER_LANG2 = ?, USER_LANG3 = ?, USER_LANG4 = ?, USER_LANG5 = ?, USER_LANG6 = ?, USER_LANG7 = ?, USER_LANG8 = ?, USER_LANG9 = ?, USER_LANG10 = ? WHERE POCODE= ? AND POLISTCD = ?";

        /// <summary>
        /// The column order is CodeM, CodeD, Code, KOR_LANG, ENG_LANG, USER_LANG1 to USER_LANG10,
        /// at indexes 0 to 14, and CommonCodeLanguage relies on it. isNull turns NULL texts into
        /// empty strings. The NOT IN subquery drops rows whose Korean text matches a fixed set of
        /// substrings or exact titles. A row whose KOR_LANG is NULL is also dropped whenever that
        /// subquery returns a row, because NULL NOT IN a non-empty list is never true.
        /// </summary>
        private const string _selCommonD =
        @"SELECT CodeM, CodeD, Code, isNull(KOR_LANG,'') KOR_LANG , isNull(ENG_LANG,'') ENG_LANG, isNull(USER_LANG1,'') USER_LANG1, isNull(USER_LANG2,'') USER_LANG2, isNull(USER_LANG3,'') USER_LANG3, isNull(USER_LANG4,'') USER_LANG4, isNull(USER_LANG5,'') USER_LANG5, isNull(USER_LANG6,'') USER_LANG6, isNull(USER_LANG7,'') USER_LANG7, isNull(USER_LANG8,'') USER_LANG8, isNull(USER_LANG9,'') USER_LANG9, isNull(USER_LANG10,'') USER_LANG10 
                                             FROM C_SYS_Common_D
                                             WHERE KOR_LANG NOT IN 
                                                      (SELECT KOR_LANG 
                                                       FROM C_SYS_COMMON_D 
                                                       WHERE KOR_LANG LIKE '%Anti%' OR 
                                                             KOR_LANG LIKE '%방문%' OR 
                                                             KOR_LANG LIKE '%순찰%' OR 
                                                             KOR_LANG LIKE '%iMDC%' OR 
                                                             KOR_LANG = 'JALREVIO TIME PRO 2006' OR
                                                             KOR_LANG = 'JALREVIO SETUP PRO 2006' OR
							                                 KOR_LANG = 'JALREVIO RFL300C PRO 2006' OR
                                                             KOR_LANG = 'UDP')
                                            ORDER BY CodeM, Sort"
        ;
        

        /// <summary>
        /// Reads form captions only (TYPE = 0), and skips rows with an empty Korean text. It also
        /// drops rows whose Korean text matches the keyword list and any row whose LANG_CODE is in
        /// the fixed code list. The columns are LANG_CODE, KOR_LANG, ENG_LANG, USER_LANG1 to
        /// USER_LANG10 and TYPE, at indexes 0 to 13. FormLanguage uses index 13 as the Type key.
        /// </summary>
        private const string _selForm = @"
                                            SELECT LANG_CODE, isNull(KOR_LANG,'') KOR_LANG, isNull(ENG_LANG,'') ENG_LANG, isNull(USER_LANG1,'') USER_LANG1, isNull(USER_LANG2,'') USER_LANG2, isNull(USER_LANG3,'') USER_LANG3, isNull(USER_LANG4,'') USER_LANG4, isNull(USER_LANG5,'') USER_LANG5, isNull(USER_LANG6,'') USER_LANG6, isNull(USER_LANG7,'') USER_LANG7, isNull(USER_LANG8,'') USER_LANG8, isNull(USER_LANG9,'') USER_LANG9, isNull(USER_LANG10,'') USER_LANG10,TYPE 
                                            FROM C_LANG_Form 
                                            WHERE TYPE = 0
                                            AND KOR_LANG NOT IN ('')
                                            AND KOR_LANG NOT IN 
                                                  (SELECT KOR_LANG 
                                                   FROM C_LANG_FORM 
                                                   WHERE KOR_LANG LIKE '%IMDC%' or
				                                        KOR_LANG LIKE '%RIM%' or
				                                        KOR_LANG LIKE '%보드%' or
				                                        KOR_LANG LIKE '%안티패스백%' or
				                                        KOR_LANG LIKE '%Antipassback%' or
				                                        KOR_LANG LIKE '%Zone%' or
				                                        KOR_LANG LIKE '%방문%' or
				                                        KOR_LANG LIKE '%출력그룹%' or
				                                        KOR_LANG LIKE '%백업%' or
				                                        KOR_LANG LIKE '%Back%' or
				                                        KOR_LANG LIKE '%순찰%' or
				                                        KOR_LANG LIKE '%재실%' or
				                                        KOR_LANG LIKE '%룸%' or
				                                        KOR_LANG LIKE '%Room%' or
				                                        KOR_LANG LIKE '%UDP%' or
				                                        KOR_LANG LIKE '%엘리베이터%' or
				                                        KOR_LANG LIKE '%Elevator%' or
				                                        KOR_LANG LIKE '%이중화%' or
				                                        KOR_LANG LIKE '%동기화%' or
				                                        KOR_LANG LIKE '%부재%' or
                                                        KOR_LANG LIKE '%펌웨어%' )
                                            AND LANG_CODE NOT IN ('Task_Data','HDR_ImportDataColFile','HDR_ImportDataColDB','LBL_ImportDataColMapping','TTL_ImportDataMapping',
                                                              'Cmn_DB','Reason_errDBUpdateFail','Task_Db','TTL_DatabaseRestore','Cmn_LoginOutInfo','Task_LoginOutReport',
                                                              'Task_LoginOutReport_2','Cmn_LoginOutDetailInfo','Menu_AbilitySetting','Task_AbilitySetting','Task_UserDefinitionReport',
                                                              'Task_UserDefReport_2','Task_UserReport','Cmn_SelectFirmWare','Cmn_ZoneGroupDeviceList','Cmn_OutputGroup','Cmn_OutputGroupOutputList',
                                                              'Cmn_OutputGroupName','Task_RegCompanyReaderInOut_3','Task_RegCompanyReaderInOut_2','Cmn_CompanyDeviceList','Task_RegCompanyReaderInOut',
                                                              'Cmn_TitleCompanyDeviceSet','Task_SetAPB_2','Task_SendReData','Task_SendReData_2')
                                          ";
        /// <summary>
        /// Reads menu captions only (TYPE = 1). It has the same column layout as _selForm and the
        /// same keyword exclusion, but no empty-text filter and no LANG_CODE exclusion list.
        /// MenuLanguage therefore reads the same indexes as FormLanguage.
        /// </summary>
        private const string _selMenu = @"
                                                SELECT LANG_CODE, isNull(KOR_LANG,'') KOR_LANG, isNull(ENG_LANG,'') ENG_LANG, isNull(USER_LANG1,'') USER_LANG1, isNull(USER_LANG2,'') USER_LANG2, isNull(USER_LANG3,'') USER_LANG3, isNull(USER_LANG4,'') USER_LANG4, isNull(USER_LANG5,'') USER_LANG5, isNull(USER_LANG6,'') USER_LANG6, isNull(USER_LANG7,'') USER_LANG7, isNull(USER_LANG8,'') USER_LANG8, isNull(USER_LANG9,'') USER_LANG9, isNull(USER_LANG10,'') USER_LANG10,TYPE 
                                                FROM C_LANG_FORM 
                                                WHERE TYPE = 1
                                                AND KOR_LANG NOT IN
                                                          (SELECT KOR_LANG 
                                                           FROM C_LANG_Form 
                                                           WHERE KOR_LANG LIKE '%IMDC%' or
				                                                    KOR_LANG LIKE '%RIM%' or
				                                                    KOR_LANG LIKE '%보드%' or
				                                                    KOR_LANG LIKE '%안티패스백%' or
				                                                    KOR_LANG LIKE '%Antipassback%' or
				                                                    KOR_LANG LIKE '%Zone%' or
				                                                    KOR_LANG LIKE '%방문%' or
				                                                    KOR_LANG LIKE '%출력그룹%' or
				                                                    KOR_LANG LIKE '%백업%' or
				                                                    KOR_LANG LIKE '%Back%' or
				                                                    KOR_LANG LIKE '%순찰%' or
				                                                    KOR_LANG LIKE '%재실%' or
				                                                    KOR_LANG LIKE '%룸%' or
				                                                    KOR_LANG LIKE '%Room%' or
				                                                    KOR_LANG LIKE '%UDP%' or
				                                                    KOR_LANG LIKE '%엘리베이터%' or
				                                                    KOR_LANG LIKE '%Elevator%' or
				                                                    KOR_LANG LIKE '%이중화%' or
				                                                    KOR_LANG LIKE '%동기화%' or
				                                                    KOR_LANG LIKE '%부재%' or
				                                                    KOR_LANG LIKE '%펌웨어%' )
                                                            ";
        /// <summary>
        /// KOR_LANG and ENG_LANG are not wrapped in isNull here, so ENG_LANG can come back as
        /// DBNull and would be written back as such. The keyword list has one extra entry compared
        /// with the form query, and five message codes are excluded by name. The columns are
        /// LANG_CODE followed by the twelve texts, at indexes 0 to 12.
        /// </summary>
        private const string _selMessage = @"
                                              SELECT LANG_CODE, KOR_LANG, ENG_LANG, isNull(USER_LANG1,'') USER_LANG1, isNull(USER_LANG2,'') USER_LANG2, isNull(USER_LANG3,'') USER_LANG3, isNull(USER_LANG4,'') USER_LANG4, isNull(USER_LANG5,'') USER_LANG5, isNull(USER_LANG6,'') USER_LANG6, isNull(USER_LANG7,'') USER_LANG7, isNull(USER_LANG8,'') USER_LANG8, isNull(USER_LANG9,'') USER_LANG9, isNull(USER_LANG10,'') USER_LANG10 
                                              FROM C_LANG_MESSAGE
                                              WHERE KOR_LANG NOT IN
                                                      (SELECT KOR_LANG 
                                                       FROM C_LANG_MESSAGE 
                                                       WHERE KOR_LANG LIKE '%IMDC%' or
					                                            KOR_LANG LIKE '%RIM%' or
					                                            KOR_LANG LIKE '%보드%' or
					                                            KOR_LANG LIKE '%안티패스백%' or
					                                            KOR_LANG LIKE '%Antipassback%' or
					                                            KOR_LANG LIKE '%Zone%' or
					                                            KOR_LANG LIKE '%방문%' or
					                                            KOR_LANG LIKE '%출력그룹%' or
					                                            KOR_LANG LIKE '%백업%' or
					                                            KOR_LANG LIKE '%Back%' or
					                                            KOR_LANG LIKE '%순찰%' or
					                                            KOR_LANG LIKE '%재실%' or
					                                            KOR_LANG LIKE '%룸%' or
					                                            KOR_LANG LIKE '%Room%' or
					                                            KOR_LANG LIKE '%UDP%' or
					                                            KOR_LANG LIKE '%엘리베이터%' or
					                                            KOR_LANG LIKE '%Elevator%' or
					                                            KOR_LANG LIKE '%이중화%' or
					                                            KOR_LANG LIKE '%동기화%' or
					                                            KOR_LANG LIKE '%부재%' or
					                                            KOR_LANG LIKE '%펌웨어%' or
                                                                KOR_LANG LIKE '%가져오기%'  )
                                              AND LANG_CODE NOT IN ('Wrn_SaveInRoomErr','Wrn_SaveInRoomErr2','Qst_Delete_Perfect','Info_Restore_Succeed','Err_Restore_Failed')  
                                            ";
        /// <summary>
        /// Same layout as _selMessage (LANG_CODE, then twelve texts) with the same keyword
        /// exclusion, but no list of excluded codes. TooltipLanguage reads the same indexes as
        /// MessageLanguage.
        /// </summary>
        private const string _selTooltip = @"
                                            SELECT LANG_CODE, KOR_LANG, ENG_LANG, isNull(USER_LANG1,'') USER_LANG1, isNull(USER_LANG2,'') USER_LANG2, isNull(USER_LANG3,'') USER_LANG3, isNull(USER_LANG4,'') USER_LANG4, isNull(USER_LANG5,'') USER_LANG5, isNull(USER_LANG6,'') USER_LANG6, isNull(USER_LANG7,'') USER_LANG7, isNull(USER_LANG8,'') USER_LANG8, isNull(USER_LANG9,'') USER_LANG9, isNull(USER_LANG10,'') USER_LANG10 
                                            FROM C_LANG_Tooltip
                                            WHERE KOR_LANG NOT IN
                                                  (SELECT KOR_LANG 
                                                   FROM C_LANG_Tooltip 
                                                   WHERE KOR_LANG LIKE '%IMDC%' or
		                                                    KOR_LANG LIKE '%RIM%' or
		                                                    KOR_LANG LIKE '%보드%' or
		                                                    KOR_LANG LIKE '%안티패스백%' or
		                                                    KOR_LANG LIKE '%Antipassback%' or
		                                                    KOR_LANG LIKE '%Zone%' or
		                                                    KOR_LANG LIKE '%방문%' or
		                                                    KOR_LANG LIKE '%출력그룹%' or
		                                                    KOR_LANG LIKE '%백업%' or
		                                                    KOR_LANG LIKE '%Back%' or
		                                                    KOR_LANG LIKE '%순찰%' or
		                                                    KOR_LANG LIKE '%재실%' or
		                                                    KOR_LANG LIKE '%룸%' or
		                                                    KOR_LANG LIKE '%Room%' or
		                                                    KOR_LANG LIKE '%UDP%' or
		                                                    KOR_LANG LIKE '%엘리베이터%' or
		                                                    KOR_LANG LIKE '%Elevator%' or
		                                                    KOR_LANG LIKE '%이중화%' or
		                                                    KOR_LANG LIKE '%동기화%' or
		                                                    KOR_LANG LIKE '%부재%' or
		                                                    KOR_LANG LIKE '%펌웨어%' or
                                                            KOR_LANG LIKE '%가져오기%'  )
                                            ";
        /// <summary>
        /// The three key columns come first, at indexes 0 to 2, and the texts follow at 3 to 14.
        /// Rows with an empty Korean text are skipped, and rows matching the keyword list are
        /// dropped.
        /// </summary>
        private const string _selOptLanguage = @"
                                                    SELECT OPTIONCODEM, OPTIONCODED, OPTIONLISTCD,KOR_LANG, ENG_LANG, ISNULL(USER_LANG1,'') USER_LANG1, ISNULL(USER_LANG2,'') USER_LANG2, ISNULL(USER_LANG3,'') USER_LANG3, ISNULL(USER_LANG4,'') USER_LANG4, ISNULL(USER_LANG5,'') USER_LANG5, ISNULL(USER_LANG6,'') USER_LANG6, ISNULL(USER_LANG7,'') USER_LANG7, ISNULL(USER_LANG8,'') USER_LANG8, ISNULL(USER_LANG9,'') USER_LANG9, ISNULL(USER_LANG10,'') USER_LANG10 
                                                    FROM C_SYS_OPTION_D_LIST 
                                                    WHERE KOR_LANG NOT IN ('')
                                                    AND KOR_LANG NOT IN
                                                          (SELECT KOR_LANG 
                                                           FROM C_SYS_OPTION_D_LIST 
                                                           WHERE KOR_LANG LIKE '%IMDC%' or
				                                                    KOR_LANG LIKE '%RIM%' or
				                                                    KOR_LANG LIKE '%보드%' or
				                                                    KOR_LANG LIKE '%안티패스백%' or
				                                                    KOR_LANG LIKE '%Antipassback%' or
				                                                    KOR_LANG LIKE '%Zone%' or
				                                                    KOR_LANG LIKE '%방문%' or
				                                                    KOR_LANG LIKE '%출력그룹%' or
				                                                    KOR_LANG LIKE '%백업%' or
				                                                    KOR_LANG LIKE '%Back%' or
				                                                    KOR_LANG LIKE '%순찰%' or
				                                                    KOR_LANG LIKE '%재실%' or
				                                                    KOR_LANG LIKE '%룸%' or
				                                                    KOR_LANG LIKE '%Room%' or
				                                                    KOR_LANG LIKE '%UDP%' or
				                                                    KOR_LANG LIKE '%엘리베이터%' or
				                                                    KOR_LANG LIKE '%Elevator%' or
				                                                    KOR_LANG LIKE '%이중화%' or
				                                                    KOR_LANG LIKE '%동기화%' or
				                                                    KOR_LANG LIKE '%부재%' or
				                                                    KOR_LANG LIKE '%펌웨어%' or
                                                                    KOR_LANG LIKE '%가져오기%'  )
                                                ";
        /// <summary>
        /// The two key columns come first, at indexes 0 and 1, so the texts sit at 2 to 13, one
        /// position lower than in the option query. Empty Korean texts and keyword matches are
        /// excluded as in the option query.
        /// </summary>
        private const string _selProtocolLanguage = @"
                                                        SELECT POCODE,POLISTCD,KOR_LANG, ENG_LANG, ISNULL(USER_LANG1,'') USER_LANG1, ISNULL(USER_LANG2,'') USER_LANG2, ISNULL(USER_LANG3,'') USER_LANG3, ISNULL(USER_LANG4,'') USER_LANG4, ISNULL(USER_LANG5,'') USER_LANG5, ISNULL(USER_LANG6,'') USER_LANG6, ISNULL(USER_LANG7,'') USER_LANG7, ISNULL(USER_LANG8,'') USER_LANG8, ISNULL(USER_LANG9,'') USER_LANG9, ISNULL(USER_LANG10,'') USER_LANG10 
                                                        FROM P_PTC_PROTOCOLOPTION_LIST 
                                                        WHERE KOR_LANG NOT IN ('')
                                                        AND KOR_LANG NOT IN
                                                              (SELECT KOR_LANG 
                                                               FROM P_PTC_PROTOCOLOPTION_LIST 
                                                               WHERE KOR_LANG LIKE '%IMDC%' or
					                                                    KOR_LANG LIKE '%RIM%' or
					                                                    KOR_LANG LIKE '%보드%' or
					                                                    KOR_LANG LIKE '%안티패스백%' or
					                                                    KOR_LANG LIKE '%Antipassback%' or
					                                                    KOR_LANG LIKE '%Zone%' or
					                                                    KOR_LANG LIKE '%방문%' or
					                                                    KOR_LANG LIKE '%출력그룹%' or
					                                                    KOR_LANG LIKE '%백업%' or
					                                                    KOR_LANG LIKE '%Back%' or
					                                                    KOR_LANG LIKE '%순찰%' or
					                                                    KOR_LANG LIKE '%재실%' or
					                                                    KOR_LANG LIKE '%룸%' or
					                                                    KOR_LANG LIKE '%Room%' or
					                                                    KOR_LANG LIKE '%UDP%' or
					                                                    KOR_LANG LIKE '%엘리베이터%' or
					                                                    KOR_LANG LIKE '%Elevator%' or
					                                                    KOR_LANG LIKE '%이중화%' or
					                                                    KOR_LANG LIKE '%동기화%' or
					                                                    KOR_LANG LIKE '%부재%' or
					                                                    KOR_LANG LIKE '%펌웨어%' or
                                                                        KOR_LANG LIKE '%가져오기%'  )
                                                        ";
        #endregion

        #region Common...

        #region Common Code 관련 함수


        /// <summary>
        /// Common Code 언어목록 얻어오기
        /// </summary>
        /// <returns></returns>
        public DataTable GetCommonLanguageList()
        {
            DataTable info = new DataTable();
            // The returned table's column order is what LanguageCommonCodeSave expects back.
            // Editing this table in place and passing it to the save keeps the indexes aligned.
            info = SysVariable.QueryHelper.FillDataTable(_selCommonD);
            return info;
        }


        /// <summary>
        /// Common Code Language 저장
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public ActionResult LanguageCommonCodeSave(DataTable dt)
        {
            // Declared outside try so that catch and finally can reach them. A null value shows
            // that Open or BeginTransaction was never reached.
            OleDbConnection connection = null;
            OleDbTransaction tran = null;
            ActionResult result = null;

            try
            {
                // Each save uses its own connection rather than one owned by QueryHelper, and the
                // transaction begun on it is what the helper's updates run under.
                connection = new OleDbConnection(SysEnv.Database.ConnectString);
                connection.Open();

                tran = connection.BeginTransaction();

                // The helper throws on the first failing row, and rows after it are never sent.
                CommonCodeLanguage( tran, dt);

                // Commit is reached only after every row of dt has been sent. An empty table
                // therefore commits an empty transaction and still reports success.
                tran.Commit();
            }
            catch
            {
                // tran is null when opening or beginning failed. OleDbTransaction.Connection
                // becomes null once the transaction has ended, so this check skips Rollback in
                // both cases instead of throwing inside the catch.
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }
                // Returning from catch still runs the finally block first, so the transaction and
                // connection are released on failure too.
                result = new ActionResult("Err_Doing_Failed");
                return result;
            }
            finally
            {
                // The transaction is disposed before its connection is closed, in the reverse
                // order of creation.
                if (tran != null)
                {
                    tran.Dispose();
                }

                if (connection != null)
                {
                    connection.Close();
                }
            }
            // Reached only when the try block finished without an exception. A null dt throws
            // inside the try block when its Rows are read, so it ends in the failure result
            // instead.
            result = new ActionResult("Info_Doing_Succeed");
            return result;
        }

        /// <summary>
        /// Precondition: dt has the _selCommonD column order. One parameter list is built once and
        /// reused, and its values are overwritten for each row before that row's update.
        /// </summary>
        private void CommonCodeLanguage(OleDbTransaction tran, DataTable dt)
        {
            //Variable Definition...
            OleDbParamList p = new OleDbParamList();
            // The names are only labels, because OleDb matches the ? markers by position. VarWChar
            // sends the texts as Unicode strings.
            p.Add(new OleDbParameter("p_Kor", OleDbType.VarWChar));
            p.Add(new OleDbParameter("P_Eng", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang1", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang2", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang3", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang4", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang5", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang6", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang7", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang8", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang9", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang10", OleDbType.VarWChar));
            // The key parameters are added after the twelve texts because their markers follow the
            // SET list in _updCommonD.
            p.Add(new OleDbParameter("p_CodeM", OleDbType.VarWChar));
            p.Add(new OleDbParameter("P_CodeD", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Code", OleDbType.VarWChar));

            foreach (DataRow row in dt.Rows)
            {
                // Example: for a row whose index 3 holds the Korean text and index 5 holds
                // USER_LANG1, p[0] gets the Korean text and p[2] gets USER_LANG1. Every text index
                // is the parameter index plus 3.
                p[0].Value = row[3];
                p[1].Value = row[4];
                p[2].Value = row[5];
                p[3].Value = row[6];
                p[4].Value = row[7];
                p[5].Value = row[8];
                p[6].Value = row[9];
                p[7].Value = row[10];
                p[8].Value = row[11];
                p[9].Value = row[12];
                p[10].Value = row[13];
                p[11].Value = row[14];
                // The three leading columns become the WHERE keys, in the same CodeM, CodeD, Code
                // order as the statement.
                p[12].Value = row[0];
                p[13].Value = row[1];
                p[14].Value = row[2];

                // One statement per row, all under tran. A row whose key matches nothing changes
                // zero rows and raises no error.
                SysVariable.QueryHelper.ExecuteNonQuery(tran, _updCommonD, p);

            }
        }

        #endregion

        #region Form 언어 관련 함수

        /// <summary>
        /// Form 언어 목록 얻어오기
        /// </summary>
        /// <returns></returns>
        public DataTable GetFormLanguageList()
        {
            DataTable info = new DataTable();
            // The columns come back in the order FormLanguage reads, with TYPE last at index 13.
            info = SysVariable.QueryHelper.FillDataTable(_selForm);
            return info;
        }

        /// <summary>
        /// Form 언어 저장
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public ActionResult LanguageFormSave(DataTable dt)
        {
            // Same connection, transaction and result pattern as LanguageCommonCodeSave, and the
            // same behaviour on empty, null or failing input.
            OleDbConnection connection = null;
            OleDbTransaction tran = null;
            ActionResult result = null;

            try
            {
                connection = new OleDbConnection(SysEnv.Database.ConnectString);
                connection.Open();
                tran = connection.BeginTransaction();

                // Every form row of dt is written inside this one transaction before Commit.
                FormLanguage(tran, dt);

                tran.Commit();
            }
            catch
            {
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }
                result = new ActionResult("Err_Doing_Failed");
                return result;
            }
            finally
            {
                if (tran != null)
                {
                    tran.Dispose();
                }

                if (connection != null)
                {
                    // Dispose also closes an open connection, so the connection ends here just as
                    // Close ends it in the other save methods.
                    connection.Dispose();
                }
            }
            result = new ActionResult("Info_Doing_Succeed");
            return result;
        }

        /// <summary>
        /// Precondition: dt has the _selForm layout, with LANG_CODE at index 0, the twelve texts at
        /// 1 to 12 and TYPE at 13.
        /// </summary>
        private void FormLanguage(OleDbTransaction tran, DataTable dt)
        {
            //Variable Definition...
            OleDbParamList p = new OleDbParamList();
            p.Add(new OleDbParameter("p_Kor", OleDbType.VarWChar));
            p.Add(new OleDbParameter("P_Eng", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang1", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang2", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang3", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang4", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang5", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang6", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang7", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang8", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang9", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang10", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_LangCode", OleDbType.VarWChar));
            // p_Type is typed Integer, so the TYPE value from the row is sent as a number to match
            // the Type column.
            p.Add(new OleDbParameter("p_Type", OleDbType.Integer));

            foreach (DataRow row in dt.Rows)
            {
                // The texts sit one index above their parameter: row[1] (KOR_LANG) goes to p[0]
                // and row[12] (USER_LANG10) goes to p[11].
                p[0].Value = row[1];
                p[1].Value = row[2];
                p[2].Value = row[3];
                p[3].Value = row[4];
                p[4].Value = row[5];
                p[5].Value = row[6];
                p[6].Value = row[7];
                p[7].Value = row[8];
                p[8].Value = row[9];
                p[9].Value = row[10];
                p[10].Value = row[11];
                p[11].Value = row[12];
                // LANG_CODE and TYPE fill the last two markers, so an update reaches only the row
                // with both that code and that type.
                p[12].Value = row[0];
                p[13].Value = row[13];

                SysVariable.QueryHelper.ExecuteNonQuery(tran, _updForm, p);
            }
        }
        #endregion

        #region Menu 언어 관련 함수

        /// <summary>
        /// Menu 언어 목록 얻어오기
        /// </summary>
        /// <returns></returns>
        public DataTable GetMenuLanguageList()
        {
            DataTable info = new DataTable();
            // The columns come back in the same order as the form list, so MenuLanguage can use
            // the form index mapping unchanged.
            info = SysVariable.QueryHelper.FillDataTable(_selMenu);
            return info;
        }


        /// <summary>
        /// Menu 언어 저장
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public ActionResult LanguageMenuSave(DataTable dt)
        {
            // Same connection, transaction and result pattern as the other saves. A failure in any
            // menu row rolls back the whole call.
            OleDbConnection connection = null;
            OleDbTransaction tran = null;
            ActionResult result = null;

            try
            {
                connection = new OleDbConnection(SysEnv.Database.ConnectString);
                connection.Open();
                tran = connection.BeginTransaction();

                MenuLanguage(tran, dt);

                tran.Commit();
            }
            catch
            {
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }
                result = new ActionResult("Err_Doing_Failed");
                return result;
            }
            finally
            {
                if (tran != null)
                {
                    tran.Dispose();
                }

                if (connection != null)
                {
                    connection.Close();
                }
            }
            result = new ActionResult("Info_Doing_Succeed");
            return result;
        }


        /// <summary>
        /// Uses the same index mapping as FormLanguage and writes through _updForm. The TYPE value
        /// at index 13, which is 1 for rows read by _selMenu, keeps these updates on menu rows.
        /// </summary>
        private void MenuLanguage(OleDbTransaction tran, DataTable dt)
        {
            //Variable Definition...
            OleDbParamList p = new OleDbParamList();
            p.Add(new OleDbParameter("p_Kor", OleDbType.VarWChar));
            p.Add(new OleDbParameter("P_Eng", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang1", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang2", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang3", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang4", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang5", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang6", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang7", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang8", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang9", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang10", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_LangCode", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Type", OleDbType.Integer));

            foreach (DataRow row in dt.Rows)
            {
                p[0].Value = row[1];
                p[1].Value = row[2];
                p[2].Value = row[3];
                p[3].Value = row[4];
                p[4].Value = row[5];
                p[5].Value = row[6];
                p[6].Value = row[7];
                p[7].Value = row[8];
                p[8].Value = row[9];
                p[9].Value = row[10];
                p[10].Value = row[11];
                p[11].Value = row[12];
                // LANG_CODE and TYPE together pick the one C_LANG_Form row being updated.
                p[12].Value = row[0];
                p[13].Value = row[13];

                SysVariable.QueryHelper.ExecuteNonQuery(tran, _updForm, p);
            }
        }
        #endregion

        #region Message언어 관련 함수

        /// <summary>
        /// Message 언어 목록 얻어오기
        /// </summary>
        /// <returns></returns>
        public DataTable GetMessageLanguageList()
        {
            DataTable info = new DataTable();
            // The columns come back in the order MessageLanguage reads: LANG_CODE, then the twelve
            // texts.
            info = SysVariable.QueryHelper.FillDataTable(_selMessage);
            return info;
        }

        /// <summary>
        /// Message 언어 저장
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public ActionResult LanguageMessageSave(DataTable dt)
        {
            // Same pattern as the other saves, except that the caught exception is also shown to
            // the user before the failure result is returned.
            OleDbConnection connection = null;
            OleDbTransaction tran = null;
            ActionResult result = null;

            try
            {
                connection = new OleDbConnection(SysEnv.Database.ConnectString);
                connection.Open();
                tran = connection.BeginTransaction();

                MessageLanguage(tran, dt);

                tran.Commit();
            }
            catch (Exception err)
            {
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }
                // MessageBox.Show is modal and blocks the calling thread until the dialog is
                // closed, so the failure result reaches the caller only after that. The rollback
                // has already happened by then.
                MessageBox.Show(err.ToString());
                result = new ActionResult("Err_Doing_Failed");
                return result;
            }
            finally
            {
                if (tran != null)
                {
                    tran.Dispose();
                }

                if (connection != null)
                {
                    connection.Close();
                }
            }
            result = new ActionResult("Info_Doing_Succeed");
            return result;
        }

        /// <summary>
        /// Precondition: dt has the _selMessage layout. There is no Type column, so only thirteen
        /// parameters are built.
        /// </summary>
        private void MessageLanguage(OleDbTransaction tran, DataTable dt)
        {
            //Variable Definition...
            OleDbParamList p = new OleDbParamList();

            p.Add(new OleDbParameter("p_Kor", OleDbType.VarWChar));
            p.Add(new OleDbParameter("P_Eng", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang1", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang2", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang3", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang4", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang5", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang6", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang7", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang8", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang9", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang10", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_LangCode", OleDbType.VarWChar));

            foreach (DataRow row in dt.Rows)
            {
                // row[1] (KOR_LANG) goes to p[0] and row[12] (USER_LANG10) goes to p[11], with the
                // same offset of one as the form mapping.
                p[0].Value = row[1];
                p[1].Value = row[2];
                p[2].Value = row[3];
                p[3].Value = row[4];
                p[4].Value = row[5];
                p[5].Value = row[6];
                p[6].Value = row[7];
                p[7].Value = row[8];
                p[8].Value = row[9];
                p[9].Value = row[10];
                p[10].Value = row[11];
                p[11].Value = row[12];
                // LANG_CODE is bound last because it is the only marker after the SET list in
                // _updMessage.
                p[12].Value = row[0];

                SysVariable.QueryHelper.ExecuteNonQuery(tran, _updMessage, p);
            }
        }
        #endregion

        #region Tooltip언어 관련 함수

        /// <summary>
        /// Tooltip 언어 목록 얻어오기
        /// </summary>
        /// <returns></returns>
        public DataTable GetTooltipLanguageList()
        {
            DataTable info = new DataTable();
            // The columns come back in the same layout as the message list, which TooltipLanguage
            // expects.
            info = SysVariable.QueryHelper.FillDataTable(_selTooltip);
            return info;
        }

        /// <summary>
        /// option언어 목록 얻어오기
        /// </summary>
        /// <returns></returns>
        public DataTable GetOptLanguageList()
        {
            DataTable info = new DataTable();
            // The three option key columns lead the result, and OptLanguage reads them from
            // indexes 0 to 2.
            info = SysVariable.QueryHelper.FillDataTable(_selOptLanguage);
            return info;
        }

        /// <summary>
        /// 규약 언어 얻어오기
        /// </summary>
        /// <returns></returns>
        public DataTable GetProtocolLanguageList()
        {
            DataTable info = new DataTable();
            // The two protocol key columns lead the result, so the texts begin at index 2.
            info = SysVariable.QueryHelper.FillDataTable(_selProtocolLanguage);
            return info;
        }

        /// <summary>
        /// Tooltip 언어 저장
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public ActionResult LanguageTooltipSave(DataTable dt)
        {
            // Same connection, transaction and result pattern as the other saves, with
            // TooltipLanguage doing the per-row updates.
            OleDbConnection connection = null;
            OleDbTransaction tran = null;
            ActionResult result = null;

            try
            {
                connection = new OleDbConnection(SysEnv.Database.ConnectString);
                connection.Open();
                tran = connection.BeginTransaction();

                TooltipLanguage(tran, dt);

                tran.Commit();
            }
            catch
            {
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }
                result = new ActionResult("Err_Doing_Failed");
                return result;
            }
            finally
            {
                if (tran != null)
                {
                    tran.Dispose();
                }

                if (connection != null)
                {
                    connection.Close();
                }
            }
            result = new ActionResult("Info_Doing_Succeed");
            return result;
        }


        /// <summary>
        /// 옵션 언어 저장
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public ActionResult LanguageOptSave(DataTable dt)
        {
            // Same pattern as the other saves, writing C_SYS_OPTION_D_LIST rows through
            // OptLanguage.
            OleDbConnection connection = null;
            OleDbTransaction tran = null;
            ActionResult result = null;

            try
            {
                connection = new OleDbConnection(SysEnv.Database.ConnectString);
                connection.Open();
                tran = connection.BeginTransaction();

                OptLanguage(tran, dt);

                tran.Commit();
            }
            catch
            {
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }
                result = new ActionResult("Err_Doing_Failed");
                return result;
            }
            finally
            {
                if (tran != null)
                {
                    tran.Dispose();
                }

                if (connection != null)
                {
                    connection.Close();
                }
            }
            result = new ActionResult("Info_Doing_Succeed");
            return result;
        }


        /// <summary>
        /// 규약 언어 저장
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public ActionResult LanguageProtocolSave(DataTable dt)
        {
            // Same pattern as the other saves, writing P_PTC_PROTOCOLOPTION_LIST rows through
            // ProtocolLanguage.
            OleDbConnection connection = null;
            OleDbTransaction tran = null;
            ActionResult result = null;

            try
            {
                connection = new OleDbConnection(SysEnv.Database.ConnectString);
                connection.Open();
                tran = connection.BeginTransaction();

                ProtocolLanguage(tran, dt);

                tran.Commit();
            }
            catch
            {
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }
                result = new ActionResult("Err_Doing_Failed");
                return result;
            }
            finally
            {
                if (tran != null)
                {
                    tran.Dispose();
                }

                if (connection != null)
                {
                    connection.Close();
                }
            }
            result = new ActionResult("Info_Doing_Succeed");
            return result;
        }

        /// <summary>
        /// Same index mapping as MessageLanguage (texts at 1 to 12, code at 0), but it runs
        /// _updTooltip against C_LANG_Tooltip.
        /// </summary>
        private void TooltipLanguage(OleDbTransaction tran, DataTable dt)
        {
            //Variable Definition...
            OleDbParamList p = new OleDbParamList();

            p.Add(new OleDbParameter("p_Kor", OleDbType.VarWChar));
            p.Add(new OleDbParameter("P_Eng", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang1", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang2", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang3", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang4", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang5", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang6", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang7", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang8", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang9", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang10", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_LangCode", OleDbType.VarWChar));

            foreach (DataRow row in dt.Rows)
            {
                p[0].Value = row[1];
                p[1].Value = row[2];
                p[2].Value = row[3];
                p[3].Value = row[4];
                p[4].Value = row[5];
                p[5].Value = row[6];
                p[6].Value = row[7];
                p[7].Value = row[8];
                p[8].Value = row[9];
                p[9].Value = row[10];
                p[10].Value = row[11];
                p[11].Value = row[12];
                p[12].Value = row[0];

                SysVariable.QueryHelper.ExecuteNonQuery(tran, _updTooltip, p);
            }
        }

        /// <summary>
        /// Precondition: dt has the _selOptLanguage layout. The fifteen parameters are ordered as
        /// the twelve texts followed by the three option keys.
        /// </summary>
        private void OptLanguage(OleDbTransaction tran, DataTable dt)
        {
            //Variable Definition...
            OleDbParamList p = new OleDbParamList();

            p.Add(new OleDbParameter("p_Kor", OleDbType.VarWChar));
            p.Add(new OleDbParameter("P_Eng", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang1", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang2", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang3", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang4", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang5", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang6", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang7", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang8", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang9", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang10", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_OPTIONCODEM", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_OPTIONCODED", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_OPTIONLISTCD", OleDbType.VarWChar));

            foreach (DataRow row in dt.Rows)
            {
                // The texts sit three indexes above their parameters: row[3] (KOR_LANG) goes to
                // p[0] and row[14] (USER_LANG10) goes to p[11].
                p[0].Value = row[3];
                p[1].Value = row[4];
                p[2].Value = row[5];
                p[3].Value = row[6];
                p[4].Value = row[7];
                p[5].Value = row[8];
                p[6].Value = row[9];
                p[7].Value = row[10];
                p[8].Value = row[11];
                p[9].Value = row[12];
                p[10].Value = row[13];
                p[11].Value = row[14];
                // The three leading columns are bound in the OPTIONCODEM, OPTIONCODED,
                // OPTIONLISTCD order that the WHERE clause expects.
                p[12].Value = row[0];
                p[13].Value = row[1];
                p[14].Value = row[2];

                SysVariable.QueryHelper.ExecuteNonQuery(tran, _updOptLanguage, p);
            }
        }

        /// <summary>
        /// Precondition: dt has the _selProtocolLanguage layout. The texts are offset by two
        /// because only two key columns lead each row.
        /// </summary>
        private void ProtocolLanguage(OleDbTransaction tran, DataTable dt)
        {
            //Variable Definition...
            OleDbParamList p = new OleDbParamList();

            p.Add(new OleDbParameter("p_Kor", OleDbType.VarWChar));
            p.Add(new OleDbParameter("P_Eng", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang1", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang2", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang3", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang4", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang5", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang6", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang7", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang8", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang9", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Lang10", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_POCODE", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_POLISTCD", OleDbType.VarWChar));

            foreach (DataRow row in dt.Rows)
            {
                // Example: row[2] (KOR_LANG) goes to p[0] and row[13] (USER_LANG10) goes to p[11].
                p[0].Value = row[2];
                p[1].Value = row[3];
                p[2].Value = row[4];
                p[3].Value = row[5];
                p[4].Value = row[6];
                p[5].Value = row[7];
                p[6].Value = row[8];
                p[7].Value = row[9];
                p[8].Value = row[10];
                p[9].Value = row[11];
                p[10].Value = row[12];
                p[11].Value = row[13];
                // POCODE and POLISTCD fill the last two markers, which together identify one
                // protocol option row.
                p[12].Value = row[0];
                p[13].Value = row[1];

                SysVariable.QueryHelper.ExecuteNonQuery(tran, _updProtocolLanguage, p);
            }
        }
        #endregion

        #endregion

        #region Misc...

        /// <summary>
        /// 컬럼명으로 쓸 수 있는 값인지 확인
        /// </summary>
        private static bool IsColumnName(string name)
        {
            // The value must start with an ASCII letter or underscore and continue with letters,
            // digits or underscores only. "ENG_LANG" and "USER_LANG3" pass, while "ENG LANG",
            // "3LANG" and anything with quotes or semicolons fail. The empty check comes first
            // because Regex.IsMatch throws on a null input.
            return !string.IsNullOrEmpty(name) && Regex.IsMatch(name, @"^[A-Za-z_][A-Za-z0-9_]*$");
        }

        /// <summary>
        /// 언어목록 값 얻어오기
        /// </summary>   
        /// <returns></returns>
        public string GetLanguageValue(string languageType, string languageCode)
        {
            // languageType is spliced into the SQL text as a column name, so it is checked before
            // the text is built. languageCode never enters the text because it is bound as a
            // parameter.
            if (!IsColumnName(languageType))
            {
                // A rejected column name yields null, the same value returned when no row or no
                // text is found.
                return null;
            }

            OleDbParamList p = new OleDbParamList();
            p.Add(new OleDbParameter("p_languageCode", OleDbType.VarWChar)).Value = languageCode;

            // The as cast turns any non-string scalar, including DBNull or a missing row, into
            // null instead of throwing.
            return SysVariable.QueryHelper.ExecuteScalar(string.Format(_getLangValue, languageType), p) as string;
        }

        /// <summary>
        /// 언어 목록얻어오기
        /// </summary> 
        /// <returns></returns>
        public DataTable GetLanguageNameList()
        {
            // The column comes from SysVariable.Localizer.DefaultLanguageType, and the returned
            // table has the code at index 0 and that language's name at index 1.
            string _query = string.Format(_selLangName, SysVariable.Localizer.DefaultLanguageType);
            DataTable info = new DataTable();
            info = SysVariable.QueryHelper.FillDataTable(_query);
            return info;
        }

        /// <summary>
        /// 언어 목록얻어오기
        /// </summary> 
        /// <returns></returns>
        public DataTable GetLanguageNameList(string languageType)
        {
            // A rejected column name yields an empty table with no columns rather than null, so
            // callers can bind it without a null check.
            if (!IsColumnName(languageType))
            {
                return new DataTable();
            }

            // The checked name becomes the second selected column, which LanguageNameUpdate later
            // treats as row[1].
            string _query = string.Format(_selLangName, languageType);
            DataTable info = new DataTable();
            info = SysVariable.QueryHelper.FillDataTable(_query);
            return info;
        }

        /// <summary>
        /// 초기 언어를 세팅한다.
        /// </summary>
        /// <returns></returns>
        public bool UpdateLangConfigSys(string value)
        {
            // The value is bound as a parameter, so any string, including an empty one, is written
            // as it is.
            OleDbParamList queryParamList = new OleDbParamList();
            queryParamList.Add(new OleDbParameter("p_codeValue", OleDbType.VarWChar)).Value = value;

            OleDbConnection connection = null;
            OleDbTransaction tran = null;

            try
            {
                connection = new OleDbConnection(SysEnv.Database.ConnectString);
                connection.Open();
                tran = connection.BeginTransaction();

                // A single UPDATE runs inside its own transaction and commits right after it.
                SysVariable.QueryHelper.ExecuteNonQuery(tran, _updSysConfig, queryParamList);

                tran.Commit();
            }
            catch
            {
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }
                // Failure is reported as false rather than as an ActionResult. The rollback and
                // the cleanup in finally still run first.
                return false;
            }
            finally
            {
                if (tran != null)
                {
                    tran.Dispose();
                }

                if (connection != null)
                {
                    connection.Close();
                }
            }
            // true means the statement ran and committed, even if no LANGUAGECODE row existed to
            // change.
            return true;
        }

        /// <summary>
        /// 언어명 업데이트
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public ActionResult LanguageNameUpdate(DataTable dt, string languageType)
        {
            // languageType becomes the column being set. It should be the same column that
            // GetLanguageNameList read, so that row[1] holds that language's text.
            string _query = string.Format(_updLangName, languageType);
            OleDbParamList p = new OleDbParamList();
            // Two parameters are reused for every row: the new text first for SET, then the code
            // for WHERE.
            p.Add(new OleDbParameter("p_Lang", OleDbType.VarWChar));
            p.Add(new OleDbParameter("p_Code", OleDbType.VarWChar));

            OleDbConnection connection = null;
            OleDbTransaction tran = null;
            ActionResult result = null;

            try
            {
                connection = new OleDbConnection(SysEnv.Database.ConnectString);
                connection.Open();
                tran = connection.BeginTransaction();

                // The loop sits inside try, so a failure on any row rolls back the names already
                // updated in this call.
                foreach (DataRow row in dt.Rows)
                {
                    // This follows the _selLangName layout, with row[1] holding the name text and
                    // row[0] the code. Swapping these would write codes into the name column.
                    p[0].Value = row[1];
                    p[1].Value = row[0];

                    SysVariable.QueryHelper.ExecuteNonQuery(tran, _query, p);
                }

                // Commit happens once after the last row, and an empty table commits without
                // changing anything and still returns success.
                tran.Commit();
            }
            catch
            {
                if (tran != null && tran.Connection != null)
                {
                    tran.Rollback();
                }
                result = new ActionResult("Err_Doing_Failed");
                return result;
            }
            finally
            {
                if (tran != null)
                {
                    tran.Dispose();
                }

                if (connection != null)
                {
                    connection.Close();
                }
            }
            result = new ActionResult("Info_Doing_Succeed");
            return result;
        }

        #endregion
    }
}
