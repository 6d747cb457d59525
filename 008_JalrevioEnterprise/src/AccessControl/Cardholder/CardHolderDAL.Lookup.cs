/*
 * Reads cardholder, company, group, device and card lookup data for the access-control screens
 * through QueryHelper, returning DataTables or scalar results for duplicate checks. Each method
 * either binds arguments as OleDb parameters onto query text held in a class field, or builds the
 * text with a StringBuilder, substituting SysEnv.Application.LanguageType or other values into {0}
 * placeholders and appending WHERE or AND filters. A company id of 0 is handled in two ways: the
 * cardholder, department, position and title lists drop the filter and return every company's
 * rows, while the lift-group and access-group lists append a false condition and return nothing.
 * The reader-list methods read the live server connections from
 * SysVariable.ServerConnectionManager and return null when there are none. The duplicate checks
 * return the database's scalar answer converted by Func.ConvStr, Func.ConvInt or Convert.ToInt32.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;

using System.Windows.Forms;
using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Device.Server;


using Jalrevio.Functions;
using static Jalrevio.Enterprise.SysVariable;


namespace Jalrevio.Enterprise.AccessControl.Cardholder
{
    /// <summary>
    /// Date : 20080622
    /// <para>Data를 가져오는 스토어드 프로시저 모음 </para>
    /// </summary>
    public partial class CardHolderDAL
    {
        //TRANS카드 조회
        public DataTable GetPscCardInfoTrans(string psccardno)
        {
            // The card number is bound as a VarWChar parameter, not pasted into the text; OleDb
            // text commands bind parameters by position, so the Add order here and in every method
            // below must match the placeholder order of the query field.
            OleDbParamList list = new OleDbParamList();
            list.Add
                    (
                        new System.Data.OleDb.OleDbParameter("p_psccardno", System.Data.OleDb.OleDbType.VarWChar)
                    ).Value = psccardno;
            return QueryHelper.FillDataTable(_selPscCardInfoTrans, list);
        }

        // for Mac2000
        public DataTable GetPscCardInfoTransOne(string psccardno, int deviceIdx)
        {
            // The device index is formatted into the query text before parameters are added, so
            // each device yields different SQL text; only the card number travels as a parameter.
            string sQuery = string.Format(_selPscCardInfoTransOne, deviceIdx);
            OleDbParamList list = new OleDbParamList();
            list.Add
                    (
                        new System.Data.OleDb.OleDbParameter("p_psccardno", System.Data.OleDb.OleDbType.VarWChar)
                    ).Value = psccardno;
            return QueryHelper.FillDataTable(sQuery, list);
        }

        //DELTRANS카드 조회
        public DataTable GetPscCardInfoDelTrans(string psccardno)
        {
            // Same shape as GetPscCardInfoTrans, with the card number run against the
            // _selPscCardInfoDelTrans text instead.
            OleDbParamList list = new OleDbParamList();
            list.Add
                    (
                        new System.Data.OleDb.OleDbParameter("p_psccardno", System.Data.OleDb.OleDbType.VarWChar)
                    ).Value = psccardno;
            return QueryHelper.FillDataTable(_selPscCardInfoDelTrans, list);
        }

        // 카드홀더 리스트 조회
        public DataTable GetAllPsnInfo(int cmpid)
        {
            DataTable dt_psninfo = new DataTable();

            System.Text.StringBuilder sQuery = new System.Text.StringBuilder();

            // The company filter is appended with AND, so the _selAllPsnInfo text has to end
            // inside an existing WHERE clause for the result to be valid SQL.
            sQuery.Append(_selAllPsnInfo);

            // A cmpid of 0 skips the filter and lists cardholders of all companies; cmpid 3 gives
            // "... AND A.CMPID = 3  ORDER BY PSNID ".
            if (cmpid != 0)
            {
                sQuery.AppendFormat(" AND A.CMPID = {0} ", cmpid);
            }

            // ORDER BY goes on last so that it follows any company condition added above.
            sQuery.Append(" ORDER BY PSNID ");

            return QueryHelper.FillDataTable(sQuery.ToString());
        }

        // 회사 리스트 조회
        public DataTable GetCompanyList(int cmpid)
        {
            DataTable dt = null;
            // With 0 the plain _selCompany text runs with no parameters; any other id runs the
            // parameterized query that limits the result to that company.
            if (cmpid == 0)
            {
                dt = QueryHelper.FillDataTable(_selCompany);
            }
            else
            {
                OleDbParamList list = new OleDbParamList();
                list.Add
                    (
                        new System.Data.OleDb.OleDbParameter("p_cmpId", System.Data.OleDb.OleDbType.Integer)
                    ).Value = cmpid;

                dt = QueryHelper.FillDataTable(_selCompanyToConditionId, list);
            }

            return dt;
        }

        // 회사 리스트 조회
        public DataTable GetCompanyList()
        {
            // The parameterless overload uses a separate query text, _listCompany, with no company
            // condition at all.
            return QueryHelper.FillDataTable(_listCompany);
        }

        // 부서 리스트 조회
        public DataTable GetDepartmentList(int cmpid)
        {
            // Unlike GetAllPsnInfo, the filter here starts its own WHERE clause, so the
            // _selDepartment text must not already contain one.
            StringBuilder sQuery = new StringBuilder();
            sQuery.Append(_selDepartment);

            if (cmpid != 0)
            {
                // The appended text has no leading space, so it is joined straight onto whatever
                // _selDepartment ends with; cmpid 5 yields "...WHERE CMPID = 5 ORDER BY A.DEPNAME
                // ASC ".
                sQuery.AppendFormat("WHERE CMPID = {0}", cmpid);
            }
            // Sorting by department name is added whether or not the company filter was applied.
            sQuery.Append(" ORDER BY A.DEPNAME ASC ");
            
            return QueryHelper.FillDataTable(sQuery.ToString());
        }

        // 직위 리스트 조회
        public DataTable GetPositionList(int cmpid)
        {
            // Same WHERE-based company filter as GetDepartmentList, with no ORDER BY appended, so
            // row order is whatever _selPosition produces.
            StringBuilder sQuery = new StringBuilder();
            sQuery.Append(_selPosition);

            if (cmpid != 0)
            {
                sQuery.AppendFormat("WHERE CMPID = {0}", cmpid);
            }

            return QueryHelper.FillDataTable(sQuery.ToString());
        }

        // 직책 리스트 조회
        public DataTable GetTitleList(int cmpid)
        {
            // Same pattern as GetPositionList, run against the _selTitle text.
            StringBuilder sQuery = new StringBuilder();
            sQuery.Append(_selTitle);

            if (cmpid != 0)
            {
                sQuery.AppendFormat("WHERE CMPID = {0}", cmpid);
            }


            return QueryHelper.FillDataTable(sQuery.ToString());
        }

        // 출입구분 리스트 조회
        public DataTable GetAccType(int cmpid)
        {
            // The _selAccessType text runs as it stands; nothing from the argument is added to it.
            StringBuilder sQuery = new StringBuilder();
            sQuery.Append(_selAccessType);

            return QueryHelper.FillDataTable(sQuery.ToString());
        }


        // 승강기 그룹리스트 조회
        public DataTable GetElevatorGroupList(int cmpid)
        {
            StringBuilder sQuery = new StringBuilder();
            // The language type fills the {0} placeholder of _selLiftGroup before any filter text
            // is appended.
            sQuery.Append(string.Format(_selLiftGroup, SysEnv.Application.LanguageType));

            // Here cmpid 0 appends "WHERE 1 = 0", a condition no row meets, so the result is empty
            // instead of listing every company's lift groups.
            if (cmpid == 0)
            {
                sQuery.Append("WHERE 1 = 0");
            }
            else
            {
                sQuery.AppendFormat("WHERE CMPID = {0}", cmpid);
            }

            return QueryHelper.FillDataTable(sQuery.ToString());
        }

        // 승강기 그룹의 층 조회
        public DataTable GetElevatorFloor(int liftGroupId)
        {
            StringBuilder sQuery = new StringBuilder();
            // AppendFormat substitutes the language type into the text; the lift group id is bound
            // separately as an Integer parameter.
            sQuery.AppendFormat(_selLiftTimschedule, SysEnv.Application.LanguageType);

            OleDbParamList list = new OleDbParamList();
            list.Add
                    (
                        new System.Data.OleDb.OleDbParameter("p_elvId", System.Data.OleDb.OleDbType.Integer)
                    ).Value = liftGroupId;

            return QueryHelper.FillDataTable(sQuery.ToString(), list);
        }

        // 출입 그룹리스트 조회
        public DataTable GetAccessGroupList(int cmpid)
        {
            StringBuilder sQuery = new StringBuilder();
            // The language type fills {0} of _selAccessGroup; the company filter then opens its
            // own WHERE on ACC.CMPID.
            sQuery.AppendFormat(_selAccessGroup, SysEnv.Application.LanguageType);

            if (cmpid == 0)
            {
                // As with lift groups, cmpid 0 yields an always-false condition and therefore no
                // access groups.
                sQuery.Append(" WHERE 1=0");
            }
            else
            {
                sQuery.AppendFormat("WHERE ACC.CMPID = {0}", cmpid);
            }

            return QueryHelper.FillDataTable(sQuery.ToString());
        }
        
        /// <summary>
        /// 카드홀더 검색에서 출입구룹을 가져옴
        /// </summary>
        /// <param name="cmpid"></param>
        /// <returns></returns>
        public DataTable GetAccessGroupListCHSearch(int cmpid)
        {
            StringBuilder sQuery = new StringBuilder();
            // DISTINCT over group id, name and company collapses the rows that the two left joins
            // would repeat once per company door and once per group door, leaving one row per
            // access group.
            sQuery.AppendFormat(@"
                                                SELECT DISTINCT ACC.ACGID,ACC.ACGNAME,ACC.CMPID
                                                FROM SA_ACC_ACCESSGROUP ACC
                                                LEFT OUTER JOIN SA_ACC_COMPANYDOOR COM ON COM.CMPID = ACC.CMPID
                                                LEFT OUTER JOIN SA_ACC_ACCESSGROUPDOOR DOOR ON ACC.ACGID = DOOR.ACGID                                                   
                                               ", SysEnv.Application.LanguageType); 
            

            // cmpid 0 returns no groups; any other id restricts the list to groups owned by that
            // company.
            if (cmpid == 0)
            {
                sQuery.Append(" WHERE 1=0");
            }
            else
            {
                sQuery.AppendFormat("WHERE ACC.CMPID = {0}", cmpid);
            }

            return QueryHelper.FillDataTable(sQuery.ToString());
        }

        public DataTable GetAccessGroupListUnChecked(int cmpid)
        {
            StringBuilder sQuery = new StringBuilder();
            // The SELECT text and company handling are identical to GetAccessGroupListCHSearch, so
            // both methods return the same rows for the same cmpid.
            sQuery.AppendFormat(@"
                                                SELECT DISTINCT ACC.ACGID,ACC.ACGNAME,ACC.CMPID
                                                FROM SA_ACC_ACCESSGROUP ACC
                                                LEFT OUTER JOIN SA_ACC_COMPANYDOOR COM ON COM.CMPID = ACC.CMPID
                                                LEFT OUTER JOIN SA_ACC_ACCESSGROUPDOOR DOOR ON ACC.ACGID = DOOR.ACGID                                                   
                                               ");


            if (cmpid == 0)
            {
                sQuery.Append(" WHERE 1=0");
            }
            else
            {
                sQuery.AppendFormat("WHERE ACC.CMPID = {0}", cmpid);
            }

            return QueryHelper.FillDataTable(sQuery.ToString());
        }

        public DataTable GetAccessGroupSearch()
        {
            // Only the language type is substituted; no company or group filter is added, so every
            // row the query text selects is returned.
            string sQuery = string.Format(_selAccessGroupSearch, SysEnv.Application.LanguageType);

            return QueryHelper.FillDataTable(sQuery.ToString());
        }

        // 출입 그룹리스트의 도어 조회
        public DataTable GetAccessGroupDoorList(int cmpid, int acgid)
        {
            StringBuilder sQuery = new StringBuilder();
            // The group id is appended as a literal WHERE condition on A.ACGID after the language
            // type is substituted into the base text.
            sQuery.AppendFormat(_selAccessGroupDoor, SysEnv.Application.LanguageType);
            sQuery.AppendFormat(" WHERE A.ACGID = {0}", acgid);

            return QueryHelper.FillDataTable(sQuery.ToString());
        }

        // 출입 그룹 지정시 도어 설정을 위함으로 도어아이디만 가져온 2008.08.19
        public DataTable getAccessGroupDoorID(int AccessGroupID)
        {
            // Returns the rows of _selAccessGroupDoorID for one access group, with the group id
            // bound as an Integer parameter.
            OleDbParamList list = new OleDbParamList();
            list.Add
                    (
                        new System.Data.OleDb.OleDbParameter("p_acgId", System.Data.OleDb.OleDbType.Integer)
                    ).Value = AccessGroupID;

            return QueryHelper.FillDataTable(_selAccessGroupDoorID, list);
        }

        /// <summary>
        /// 회사 도어 정보를 가져옴.
        /// </summary>
        /// <returns></returns>
        public DataTable getCompanyDoor()
        {
            // Runs the _selAccessDoor text with no parameters bound.
            return QueryHelper.FillDataTable(_selAccessDoor);
        }

        /// <summary>
        /// 회사 도어 정보를 가져옴.
        /// </summary>
        /// <param name="AccessGroupID">회사Id</param>
        /// <returns></returns>
        public DataTable getCompanyDoor(int AccessGroupID)
        {
            // Same _selAccessDoor text as the parameterless overload, this time with the access
            // group id bound as an Integer parameter.
            OleDbParamList list = new OleDbParamList();
            list.Add
                    (
                        new System.Data.OleDb.OleDbParameter("p_acgId", System.Data.OleDb.OleDbType.Integer)
                    ).Value = AccessGroupID;
            
            return QueryHelper.FillDataTable(_selAccessDoor,list);
        }

        // 개인별 출입 그룹 리스트 조회
        public DataTable getRegAcgIndividualDoor(int psnId)
        {
            StringBuilder sQuery = new StringBuilder();
            // The parameter list is built before the text is formatted; formatting touches only
            // the text, so the order of these two steps does not matter.
            OleDbParamList list = new OleDbParamList();
            list.Add
                    (
                        new System.Data.OleDb.OleDbParameter("p_psnId", System.Data.OleDb.OleDbType.Integer)
                    ).Value = psnId;

            sQuery.AppendFormat(_selRegAcgIndividualDoor, SysEnv.Application.LanguageType);

            return QueryHelper.FillDataTable(sQuery.ToString(), list);
        }


        // Reader Type별 Reader 어댑터 리스트 조회
        public DataTable GetBioDeviceList(int type)
        {
            // With no server connections there is nothing to filter by, and the method returns
            // null instead of a table, so callers must check for null.
            if (SysVariable.ServerConnectionManager.Connections.Length > 0)
            {
                StringBuilder sServerId = new StringBuilder();
                // Builds a comma-separated list of connection ids: ids 1, 4 and 7 give "1,4,7,"
                // and the Remove below trims it to "1,4,7".
                foreach (Connection conn in SysVariable.ServerConnectionManager.Connections)
                {
                    sServerId.AppendFormat("{0},", conn.Id.ToString());
                }
                // Safe to drop one character because the Length check above guarantees at least
                // one id and therefore one trailing comma.
                sServerId.Remove(sServerId.Length - 1, 1);

                // The id list fills {0} of _selBioDeviceList, limiting the devices to those on the
                // currently connected servers.
                string sQuery = string.Format(_selBioDeviceList, sServerId.ToString());

                StringBuilder sQuery1 = new StringBuilder(sQuery);

                // Type 1 filters by the TPSS_DEVICE_TYPE list and type 0 by FGR_DEVICE_TYPE; the
                // first entry opens a parenthesized group with AND and later entries join it with
                // OR.
                if (type == 1)
                {
                    for (int i = 0; i < SysConstant.TPSS_DEVICE_TYPE.Length; i++)
                    {
                        if (i == 0)
                        {
                            // With two types A and B the appended text becomes " AND (DeviceType =
                            // 'A' OR DeviceType = 'B' )" once the closing parenthesis below is
                            // added.
                            sQuery1.AppendFormat(" AND (DeviceType = '{0}'", SysConstant.TPSS_DEVICE_TYPE[i]);
                        }
                        else
                        {
                            sQuery1.AppendFormat(" OR DeviceType = '{0}'", SysConstant.TPSS_DEVICE_TYPE[i]);
                        }
                    }
                }
                else if (type == 0)
                {
                    for (int i = 0; i < SysConstant.FGR_DEVICE_TYPE.Length; i++)
                    {
                        if (i == 0)
                        {
                            sQuery1.AppendFormat(" AND (DeviceType = '{0}'", SysConstant.FGR_DEVICE_TYPE[i]);
                        }
                        else
                        {
                            sQuery1.AppendFormat(" OR DeviceType = '{0}'", SysConstant.FGR_DEVICE_TYPE[i]);
                        }
                    }
                }
                // Closes the parenthesis opened by the first device type so the OR chain stays
                // grouped under the AND.
                sQuery1.Append(" )");

                return QueryHelper.FillDataTable(sQuery1.ToString());
            }
            else
            {
                return null;
            }
        }

        // Reader Type별 Reader 어댑터 리스트 조회
        // 회사별...
        public DataTable GetBioDeviceList(int type, int cmpid)
        {
            if (SysVariable.ServerConnectionManager.Connections.Length > 0)
            {
                // Builds the same comma-separated connection id list as the single-argument
                // overload.
                StringBuilder sServerId = new StringBuilder();
                foreach (Connection conn in SysVariable.ServerConnectionManager.Connections)
                {
                    sServerId.AppendFormat("{0},", conn.Id.ToString());
                }
                sServerId.Remove(sServerId.Length - 1, 1);

                string sQuery = string.Empty;

                StringBuilder sQuery1 = new StringBuilder();

                // cmpid 0 uses the unfiltered _selBioDeviceList text; any other id uses
                // _selBilDeviceListinCom, which receives the server ids as {0} and the company id
                // as {1}.
                if (cmpid == 0)
                {
                    sQuery = string.Format(_selBioDeviceList, sServerId.ToString());
                    sQuery1.Append(sQuery);
                }
                else
                {
                    sQuery = string.Format(_selBilDeviceListinCom, sServerId.ToString(),cmpid);
                    sQuery1.Append(sQuery);
                }

                // The device-type OR group is built exactly as in the single-argument overload and
                // is appended after whichever base text was chosen.
                if (type == 1)
                {
                    for (int i = 0; i < SysConstant.TPSS_DEVICE_TYPE.Length; i++)
                    {
                        if (i == 0)
                        {
                            sQuery1.AppendFormat(" AND (DeviceType = '{0}'", SysConstant.TPSS_DEVICE_TYPE[i]);
                        }
                        else
                        {
                            sQuery1.AppendFormat(" OR DeviceType = '{0}'", SysConstant.TPSS_DEVICE_TYPE[i]);
                        }
                    }
                }
                else if (type == 0)
                {
                    for (int i = 0; i < SysConstant.FGR_DEVICE_TYPE.Length; i++)
                    {
                        if (i == 0)
                        {
                            sQuery1.AppendFormat(" AND (DeviceType = '{0}'", SysConstant.FGR_DEVICE_TYPE[i]);
                        }
                        else
                        {
                            sQuery1.AppendFormat(" OR DeviceType = '{0}'", SysConstant.FGR_DEVICE_TYPE[i]);
                        }
                    }
                }
                sQuery1.Append(" )");

                return QueryHelper.FillDataTable(sQuery1.ToString());
            }
            else
            {
                return null;
            }
        }

        // Fingerprint Reader 어댑터 리스트 조회
        public DataTable GetFingerPrintReader()
        {
            if (SysVariable.ServerConnectionManager.Connections.Length > 0)
            {
                // Uses _selBioDevice instead of _selBioDeviceList and always filters by the
                // TPSS_DEVICE_TYPE list, so there is no type argument.
                StringBuilder sServerId = new StringBuilder();
                foreach (Connection conn in SysVariable.ServerConnectionManager.Connections)
                {
                    sServerId.AppendFormat("{0},", conn.Id.ToString());
                }
                sServerId.Remove(sServerId.Length - 1, 1);

                string sQuery = string.Format(_selBioDevice, sServerId.ToString());

                StringBuilder sQuery1 = new StringBuilder(sQuery);


                for (int i = 0; i < SysConstant.TPSS_DEVICE_TYPE.Length; i++)
                {
                    if (i == 0)
                    {
                        sQuery1.AppendFormat(" AND (DeviceType = '{0}'", SysConstant.TPSS_DEVICE_TYPE[i]);
                    }
                    else
                    {
                        sQuery1.AppendFormat(" OR DeviceType = '{0}'", SysConstant.TPSS_DEVICE_TYPE[i]);
                    }
                }

                // Closes the OR group opened by the first device type in the loop above.
                sQuery1.Append(" )");

                return QueryHelper.FillDataTable(sQuery1.ToString());
            }
            else
            {
                return null;
            }
        }

        // Fingerprint 데이터 리스트 조회
        public DataTable GetFingerPrintData(int psnid)
        {
            // The person id is bound as an Integer parameter to the _selFPDataInfo text and the
            // resulting table is returned as is.
            OleDbParamList list = new OleDbParamList();
            list.Add
                    (
                        new System.Data.OleDb.OleDbParameter("p_psnid", System.Data.OleDb.OleDbType.Integer)
                    ).Value = psnid;

            DataTable dt = QueryHelper.FillDataTable(_selFPDataInfo, list);

            return dt;
        }

        // Fingerprint 데이터 조회
        public DataTable GetFingerPrintDataWithOutPhoto(int psnid)
        {
            // Takes the same person id parameter as GetFingerPrintData but runs a different query
            // text, _selFPData.
            OleDbParamList list = new OleDbParamList();
            list.Add
                    (
                        new System.Data.OleDb.OleDbParameter("p_psnid", System.Data.OleDb.OleDbType.Integer)
                    ).Value = psnid;

            DataTable dt = QueryHelper.FillDataTable(_selFPData, list);

            return dt;
        }

        // 출입카드에 의해 이미 등록되어있는 Fingerprint 데이터 조회
        public DataTable GetUseCardFingerPrintData(string cardno)
        {
            // Looks up fingerprint data by card number instead of person id, binding the number as
            // VarWChar.
            OleDbParamList list = new OleDbParamList();
            list.Add
                    (
                        new System.Data.OleDb.OleDbParameter("p_cardNo", System.Data.OleDb.OleDbType.VarWChar)
                    ).Value = cardno;

            DataTable dt = QueryHelper.FillDataTable(_seluseCardFingerData, list);

            return dt;
        }

        // 데이터 소유 형태 콤보박스 
        public DataTable GetPscCardMode()
        {
            // Fixed query with no parameters, returned as a source for the combo box.
            return QueryHelper.FillDataTable(_selCardMode);
        }

        // 리더 1 동작모드 ( MAC1000 ) 콤보박스
        public DataTable GetReaderOpMode1Mac1000()
        {
            // The three reader-mode lookups differ only in the query field; each substitutes the
            // language type into {0} so the labels come back in the current language.
            string sQuery = string.Format(_selReader1ModeMac1000, SysEnv.Application.LanguageType);
            return QueryHelper.FillDataTable(sQuery);
        }

        // 리더 1 ( MAC2000 ) 동작모드 콤보박스
        public DataTable GetReaderOpMode1Mac2000()
        {
            string sQuery = string.Format(_selReader1ModeMac2000, SysEnv.Application.LanguageType);
            return QueryHelper.FillDataTable(sQuery);
        }

        public DataTable GetReaderOpMode2()
        {
            string sQuery = string.Format(_selReader2ModeMac, SysEnv.Application.LanguageType);
            return QueryHelper.FillDataTable(sQuery);
        }
        
        // Card 종류선택 콤보박스
        public DataTable GetPscCardType()
        {
            // Fixed query with no parameters, used as the card-type combo box source.
            return QueryHelper.FillDataTable(_selCardType);
        }

        /// <summary>
        ///  카드번호, PSN ID 가 겹치지 않도록 체크.
        ///  카드번호는 account별로 고유해야함. 각 계정에서 동시 사용불가
        ///  마스터와 스레브 카드번호또한.동시에 사용불가
        ///  현재 설정할려는 PSNID 이외에 배정된  카드번호 누군가 쓰고 있는지 체크한다.
        ///  
        ///  - 2008.08.04일은.BALSTYPE 이 MASTER인경우에 대해.대해서만(SP DB단에서) 체크진행함. 
        ///  -             현재 선택된 PSNID이외에.MASTER카드번호로 SET되어 있는것들만 
        ///  -             조회하여 .곂치지 않도록 함.
        /// </summary>
        /// <returns></returns>
        public DataTable GetExistPsnIdReceiveCardNo(string cardno)
        {
            OleDbParamList list = new OleDbParamList();
            list.Add
                    (
                        new System.Data.OleDb.OleDbParameter("p_PscCardNo", list)
                    ).Value = cardno;

            // Runs _getExistPsnIdReceiveCardNo with the card number and returns every matching
            // row; an empty table means no other row holds that number.
            DataTable dt = QueryHelper.FillDataTable(_getExistPsnIdReceiveCardNo,list);
            return dt;
        }

        // Card No 중복 체크 
        // psccardno 와 mastercardno를 체크하여 기존에 있는지 check.
        public string GetExistPscCardNo(string cardno)
        {
            object result;

            OleDbParamList list = new OleDbParamList();
            // The same card number is bound twice, first as p_PscCardNo and then as
            // p_MasterCardNo, so the query can match it against both columns in that placeholder
            // order.
            list.Add
                    (
                        new System.Data.OleDb.OleDbParameter("p_PscCardNo", System.Data.OleDb.OleDbType.VarWChar)
                    ).Value = cardno;
            list.Add
                    (
                        new System.Data.OleDb.OleDbParameter("p_MasterCardNo", System.Data.OleDb.OleDbType.VarWChar)
                    ).Value = cardno;


            // ExecuteScalar returns only the first column of the first row; Func.ConvStr turns
            // that object into the string the caller tests.
            result = QueryHelper.ExecuteScalar(_getExistPscCardNo, list);

            return Func.ConvStr(result);
        }

        // MODE Update가 있을시에 기존 카드번호 리스트 조회
        public string ExistPscCardNoUpdateMode(string oldpscCardNo, string newpscCardNo)
        {
            object result;
            OleDbParamList list = new OleDbParamList();
            // Binding order is old card, new card, old master, new master; the master pair reuses
            // the same two arguments, so one card number is checked against both columns.
            list.Add
                    (
                        new System.Data.OleDb.OleDbParameter("p_oldpscCardNo", System.Data.OleDb.OleDbType.VarWChar)
                    ).Value = oldpscCardNo;
            list.Add
                    (
                        new System.Data.OleDb.OleDbParameter("p_newpscCardNo", System.Data.OleDb.OleDbType.VarWChar)
                    ).Value = newpscCardNo;
            list.Add
                    (
                        new System.Data.OleDb.OleDbParameter("p_oldmasterCardNo", System.Data.OleDb.OleDbType.VarWChar)
                    ).Value = oldpscCardNo;
            list.Add
                    (
                        new System.Data.OleDb.OleDbParameter("p_newmasterCardNo", System.Data.OleDb.OleDbType.VarWChar)
                    ).Value = newpscCardNo;

            result = QueryHelper.ExecuteScalar(_getExistPscCardNoUpdateMode, list);

            return Func.ConvStr(result);
        }

        // 장치 리스트 조회 for 출입단말
        public DataTable GetDeviceList()
        {
            // Returns the rows of _selDeviceListAll with no filter or parameters.
            DataTable dt = QueryHelper.FillDataTable(_selDeviceListAll);

            return dt;
        }

        // Photo 조회
        public DataTable GetPsnPhoto(int psnid)
        {
            OleDbParamList list = new OleDbParamList();
            // The person id is bound as an Integer parameter to the _selPscPhoto text.
            list.Add
                    (
                        new System.Data.OleDb.OleDbParameter("p_psnid", System.Data.OleDb.OleDbType.Integer)
                    ).Value = psnid;

            return QueryHelper.FillDataTable(_selPscPhoto, list);
        }

        // CHECK EXIST PSN NO
        // 카드홀더번호 중복 체크
        public string GetExistPsnNo(string psnno)
        {
            object result;
            OleDbParamList list = new OleDbParamList();
            // Only the holder number is bound; the scalar result is converted to a string with
            // Func.ConvStr.
            list.Add
                    (
                        new System.Data.OleDb.OleDbParameter("p_psnNo", System.Data.OleDb.OleDbType.VarWChar)
                    ).Value = psnno;

            result = QueryHelper.ExecuteScalar(_getExistPsnNo, list);

            return Func.ConvStr(result);
        }

        // MODE Update가 있을시에 기존 카드홀더번호 리스트 조회
        public string GetExistPsnNoUpdateMode(string oldpsnNo, string newpsnNo)
        {
            object result;

            OleDbParamList list = new OleDbParamList();
            // Old number first, then new, matching the order of the placeholders in
            // _getExistPsnNoUpdateMode.
            list.Add
                    (
                        new System.Data.OleDb.OleDbParameter("p_oldpsnNo", System.Data.OleDb.OleDbType.VarWChar)
                    ).Value = oldpsnNo;
            list.Add
                    (
                        new System.Data.OleDb.OleDbParameter("p_newpsnNo", System.Data.OleDb.OleDbType.VarWChar)
                    ).Value = newpsnNo;

            result = QueryHelper.ExecuteScalar(_getExistPsnNoUpdateMode, list);

            return Func.ConvStr(result);
        }

        /// <summary>
        /// HR과 VISIT 테이블에서 중복된 주민등록번호 조회
        /// </summary>
        /// <param name="JuminNo">주민등록번호</param>
        /// <param name="psnID">캐드홀더 id</param>
        /// <param name="Gubun"></param>
        /// <returns></returns>
        public int getDuplicateJumin(string JuminNo, int psnID, string Gubun)
        {
            StringBuilder sbQuery = new StringBuilder();
            // The derived table unions cardholders, left-joined so holders without an
            // AC_PSN_CARDHOLDER row keep a null number, with visitors given PSNID 0; COUNT(PSNID)
            // counts visitor rows too because 0 is not null, and WHERE 1=1 lets every later
            // condition start with AND.
            sbQuery.Append(@"
            SELECT COUNT(PSNID) 
            FROM (
		            SELECT ACP.PSNJUMIN, PSN.PSNEMAIL, PSN.PSNID
                    FROM C_PSN_CARDHOLDER PSN
                    LEFT JOIN AC_PSN_CARDHOLDER ACP
                    ON PSN.PSNID = ACP.PSNID
                    
                    UNION
                    
                    SELECT VSTJUMIN, VSTEMAIL, 0 AS PSNID
                    FROM  V_VISIT_DETAIL
            ) PSN
            WHERE 1=1
        ");
            // "New" counts every match; any other value also excludes the holder's own id, so
            // editing a person does not find their own number. With psnID 12 and matches for PSNID
            // 12 and one visitor row, the count is 1.
            if (Gubun == "New")
            {
                // Single quotes in the value are doubled so it stays inside the SQL string
                // literal: O'Neil becomes 'O''Neil'.
                sbQuery.Append(" AND PSNJUMIN =   '").Append(JuminNo.Replace("'", "''")).Append("'");
            }
            else
            {
                sbQuery.Append(" AND PSNJUMIN =   '").Append(JuminNo.Replace("'", "''")).Append("'");
                // Visitor rows carry PSNID 0, so this condition never removes them unless psnID
                // itself is 0.
                sbQuery.Append(" AND PSNID <>  ").Append(psnID);
            }

            // COUNT always returns a single number, which Convert.ToInt32 turns into the count the
            // caller compares with zero.
            return Convert.ToInt32(QueryHelper.ExecuteScalar(sbQuery.ToString()));
        }

        /// <summary>
        /// HR과 VISIT 테이블에서 중복된 이메일주소 조회
        /// </summary>
        /// <param name="Email">이메일주소</param>
        /// <param name="psnID">캐드홀더 id</param>
        /// <param name="Gubun"></param>
        /// <returns></returns>
        public int getDuplicateEmail(string Email, int psnID, string Gubun)
        {
            StringBuilder sbQuery = new StringBuilder();
            // Same union as getDuplicateJumin; only the column tested below changes to PSNEMAIL.
            sbQuery.Append(@"
            SELECT COUNT(PSNID) 
            FROM (
		            SELECT ACP.PSNJUMIN, PSN.PSNEMAIL, PSN.PSNID
                    FROM C_PSN_CARDHOLDER PSN
                    LEFT JOIN AC_PSN_CARDHOLDER ACP
                    ON PSN.PSNID = ACP.PSNID
                    
                    UNION
                    
                    SELECT VSTJUMIN, VSTEMAIL, 0 AS PSNID
                    FROM  V_VISIT_DETAIL
            ) PSN
            WHERE 1=1
        ");
            // "New" counts all matching addresses; any other value leaves out rows whose PSNID
            // equals the edited holder's id.
            if (Gubun == "New")
            {
                sbQuery.Append(" AND PSNEMAIL =   '").Append(Email.Replace("'", "''")).Append("'");
            }
            else
            {
                sbQuery.Append(" AND PSNEMAIL =   '").Append(Email.Replace("'", "''")).Append("'");
                sbQuery.Append(" AND PSNID <>  ").Append(psnID);
            }

            // Returns the number of matching rows; any value above zero means the address is
            // already used elsewhere.
            return Convert.ToInt32(QueryHelper.ExecuteScalar(sbQuery.ToString()));
        }

        ///<summary>
        /// 휴대폰 번호 중복 여부 검사 
        /// </summary>
        /// <param name="phoneNumber">휴대폰 번호</param>
        /// <param name="psnId">캐드홀더 id</param>
        /// <param name="gubun">신규, 업데이트</param>
        /// <returns></returns>
        public int getDuplicateMobilePhone(string phoneNumber, int psnId, int gubun)
        {
            // The _isExistMobilePhone text is extended with AND conditions, so it must already end
            // inside a WHERE clause.
            StringBuilder sQuery = new StringBuilder(_isExistMobilePhone);
            // Here the mode is numeric: 0 checks a new holder against every row, and any other
            // value excludes the holder's own PSNID as in getDuplicateJumin.
            if (gubun == 0)
            {
                sQuery.AppendFormat(" AND MOBILEPHONE = '{0}' ", phoneNumber.Replace("'", "''"));
            }
            else
            {
                sQuery.AppendFormat(" AND MOBILEPHONE = '{0}' ", phoneNumber.Replace("'", "''"));
                sQuery.AppendFormat(" AND PSNID <> {0} ", psnId);
            }

            // Func.ConvInt converts the scalar result to the returned integer.
            int rowCount = Func.ConvInt(QueryHelper.ExecuteScalar(sQuery.ToString()));

            return rowCount;
        }

        /// <summary>
        /// psnid로 PSNNO CODE를 조회
        /// </summary>
        /// <param name="psnid">카드 소유자의 ID값</param>
        /// <returns></returns>
        public DataTable GetPsnCodeInfo(int psnid)
        {
            // The person id is bound as an Integer parameter and the rows of _getpsncodeinfo are
            // returned.
            OleDbParamList list = new OleDbParamList();
            list.Add
                    (
                        new System.Data.OleDb.OleDbParameter("p_psnid", System.Data.OleDb.OleDbType.Integer)
                    ).Value = psnid;
            return QueryHelper.FillDataTable(_getpsncodeinfo, list);
            
        }

        #region << 출입그룹설정 >>

        // 출입그룹의 요일별 모드설정 리스트 조회
        public DataTable GetAccessGroupData(int acgid, int deviceid)
        {
            // Group id is bound before device id, matching the placeholder order in
            // _selAccessReaderHolTsIndex.
            OleDbParamList list = new OleDbParamList();
            list.Add
                    (
                        new System.Data.OleDb.OleDbParameter("p_acgid", System.Data.OleDb.OleDbType.Integer)
                    ).Value = acgid;
            list.Add
                    (
                        new System.Data.OleDb.OleDbParameter("p_deviceid", System.Data.OleDb.OleDbType.Integer)
                    ).Value = deviceid;
            return QueryHelper.FillDataTable(_selAccessReaderHolTsIndex, list);
        }

        // 출입그룹 해당 도어수 조회
        public DataTable GetAccessGroupDeviceCount(int acgid)
        {
            // The device count for the group comes back as a table, not as a scalar, so callers
            // read it from a row.
            OleDbParamList list = new OleDbParamList();
            list.Add
                    (
                        new System.Data.OleDb.OleDbParameter("p_acgid", System.Data.OleDb.OleDbType.Integer)
                    ).Value = acgid;
            return QueryHelper.FillDataTable(_cntDeviceAccessGroup, list);
        }

        // 해당 도어 조회
        public DataTable GetDeviceConfig(int acgid, int deviceid)
        {
            // Group id and device id are each bound twice, alternating group, device, group,
            // device; the parameters named p_accessgrouId and p_accessgrouId2 carry the device id,
            // and this order must match the four placeholders in _selDeviceConfig.
            OleDbParamList list = new OleDbParamList();
            list.Add
                    (
                        new System.Data.OleDb.OleDbParameter("p_acgid", System.Data.OleDb.OleDbType.Integer)
                    ).Value = acgid;
            list.Add
                    (
                        new System.Data.OleDb.OleDbParameter("p_accessgrouId", System.Data.OleDb.OleDbType.Integer)
                    ).Value = deviceid;
            list.Add
                    (
                        new System.Data.OleDb.OleDbParameter("p_acgid1", System.Data.OleDb.OleDbType.Integer)
                    ).Value =acgid;
            list.Add
                    (
                        new System.Data.OleDb.OleDbParameter("p_accessgrouId2", System.Data.OleDb.OleDbType.Integer)
                    ).Value = deviceid;
            return QueryHelper.FillDataTable(_selDeviceConfig, list);
        }

        #endregion

        public DataTable GetAllDeviceConfig(int cmpid)
        {
            StringBuilder sQuery = new StringBuilder();
            // The company id is formatted into {0} of _selAllDeviceInfo instead of being bound as
            // a parameter.
            sQuery.AppendFormat(_selAllDeviceInfo, cmpid);
            return QueryHelper.FillDataTable(sQuery.ToString());
        }

    }
}
