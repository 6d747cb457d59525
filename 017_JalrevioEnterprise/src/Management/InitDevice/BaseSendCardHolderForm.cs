/*
 * Sends the ticked card-holder rows of a DataTable to each ticked leaf device of a device tree,
 * and returns the result messages gathered along the way. SendUserData walks the tree depth first
 * and shows a progress bar for each ticked leaf. For each ticked row it reloads the card's full
 * records from CardHolderDAL, then normalises passwords, schedules, flags and card numbers.
 * Device-type tests pick the protocol call on the site's Connection, repeat it on failure codes,
 * and may add fingerprint, face, photo or lift transfers. Every result goes through
 * LogMessageSetting, whose returned list replaces msgList; rdoChoice2, tabDevice and
 * dic2MacIndexFpData are read mid-send.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinToolbars;

using Jalrevio.Functions;
using Jalrevio.Device.Server;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Common;
using Jalrevio.Enterprise.Common.Popup;
using Jalrevio.Enterprise.AccessControl;
using Jalrevio.Enterprise.AccessControl.Cardholder;

namespace Jalrevio.Enterprise.Management.InitDevice
{
    /// <summary>The card-holder send step of both send forms: SendCardHolderForm, and the card-holder tab of SendInfoForm.</summary>
    public partial class BaseSendCardHolderForm : BaseChildAuthActionForm
    {
        /// <summary>
        /// 오류발생건수
        /// </summary>
        protected int iErrCnt;

        /// <summary>
        /// 성공회수
        /// </summary>
        protected int iScsCnt;

        /// <summary>
        /// Holds ErrorListDM records for the form. SendUserData builds one such record per card
        /// record (the loader) and passes it to LogMessageSetting with each result, rather than
        /// adding it to this list itself.
        /// </summary>
        protected List<ErrorListDM> errorList = new List<ErrorListDM>();

        /// <summary>
        /// 디바이스의 동일인물 매칭관련 변수
        /// </summary>
        public Dictionary<string, string> dic2MacIndexFpData = new Dictionary<string, string>();

        /// <summary>
        /// Only the index of its active tab is read here. Index 0 together with a checked
        /// rdoChoice2 makes the C34 and C51 branch send all four reader rights as "1".
        /// </summary>
        protected UltraTabControl tabDevice;
        /// <summary>
        /// When checked, each card record's lift list shrinks to one entry that describes the
        /// target device itself, with output "111111111111" and TSC id "00", instead of the rows
        /// from GetLiftDevice. On the first device tab it also forces the C34 and C51 reader rights
        /// to "1".
        /// </summary>
        protected RadioButton rdoChoice2;

        /// <summary>
        /// Recursive send over one level of the device tree. Child nodes are handled before the
        /// node itself, and the list each call returns becomes msgList for the next step, so
        /// messages pile up in tree order. Only checked leaf nodes send; each sends every row of
        /// dtCard whose PSCCK column reads TRUE in any letter case. A row that fails the
        /// card-number test, or is lost, unused or outside its validity window, sends nothing to
        /// the device but still advances the progress bar.
        /// </summary>
        protected List<Jalrevio.Localization.LocalizableStarMessage> SendUserData(TreeNodesCollection trCol, DataTable dtCard, List<Jalrevio.Localization.LocalizableStarMessage> msgList, bool bSeqSend)
        {
            // All working values are declared once for the whole call and reused across nodes,
            // rows and records. The per-record loop reassigns most of them before use. ufrom and
            // uto, for example, keep an earlier record's dates when PSCAVAILABLE is false, but
            // they are not checked in that case.
            DataTable dtPscInfo = null;
            string sCardNo = "";
            string sCardLen = "";
            string sPw = "";
            string sAccessGroupid = "";
            string sPSCID = "";
            string strPSNID = "";
            int iDviceIDX = 0;
            string deviceNm = "";   //장비명
            string deviceType = "";   //장비타입
            int iDeviceID = 0;  //장비ID
            int siteID = 0;
            int loopID = 0;

            // modem01 and modem02 are reset to "0" for every record and are only passed to the LX
            // calls. The C10 and C11 calls use modem11/modem12 and modem21/modem22 instead.
            string modem01 = "0";
            string modem02 = "0";
            string modem11 = "";
            string modem12 = "";
            string modem21 = "";
            string modem22 = "";

            string outputLevel = "";
            string cardMode = "";
            string finger_Yn = "";
            string finger_Data = "";
            string finger_Data_count = "";
            // Reassigned per record, where an empty FACEISUSE also becomes "0". Only "1" triggers
            // the C11 face-data send.
            string faceis_Yn = "0";
            string face_Data = "";

            string reader1 = "";
            string timeSch1 = "";
            string reader2 = "";
            string timeSch2 = "";
            string reader3 = "";
            string timeSch3 = "";
            string reader4 = "";
            string timeSch4 = "";

            string sLXLoc_Yn = "";
            string sLXLoc_Nm = "";
            string sLost = "";
            string sUseYN = "";
            bool bAvailableYN = false;
            DateTime ufrom = DateTime.Now;
            DateTime uto = DateTime.Now;
            DateTime init = DateTime.Now;
            DataTable dtLiftDevice = null;
            // One struct instance is reused for every card record. Its seven arrays are
            // reallocated per record, so lift data never carries over between records. Only the
            // C33 branch reads it, although it is filled for every device type.
            CardHolderDM.stLiftInfo stLift = new CardHolderDM.stLiftInfo();
            string strIoData = "";
            string strImageUse = "";
            string strImageSize = "";
            string strImaceExtent = "";
            // Filled from the PSNNAME column of each record and passed as the last argument of
            // RegisterCardToMac for C10 and C11.
            string imei_ph_index = string.Empty;

            #region ○ NODE 수만큼 자식 Method 호출
            // Walks one tree level. The recursion below reaches deeper levels, so a whole tree is
            // covered when the call starts from its root collection.
            foreach (UltraTreeNode curNode in trCol)
            {
                #region ○ Child 호출
                if (curNode.Nodes.Count > 0)
                {
                    // Children are sent first. The returned list is assigned back, so their
                    // messages come before any from later siblings.
                    msgList = this.SendUserData(curNode.Nodes, dtCard, msgList, bSeqSend);
                }
                #endregion

                #region ○ 자기 자신 Proc
                // The cast runs for parent nodes too, so a Tag holding any other object type
                // throws before the checked test is made.
                DeviceCommDM dmTD = (DeviceCommDM)curNode.Tag;
                // Only ticked leaf nodes send anything. A ticked parent node does not send to
                // its children unless those children are ticked themselves.
                if (curNode.CheckedState == System.Windows.Forms.CheckState.Checked && curNode.Nodes.Count == 0)
                {
                    #region ○ 체크된 건수
                    // Counted separately for each ticked device with the same TRUE test as the
                    // send loop, so the progress bar's maximum matches the rows the loop steps
                    // through. Example: rows with PSCCK True, false, TRUE give iCheck 2.
                    int iCheck = 0;
                    foreach (DataRow curRow in dtCard.Rows)
                    {
                        if (Func.ConvStr(curRow["PSCCK"]).ToUpper() == "TRUE")
                            iCheck++;
                    }
                    #endregion

                    #region ○ ProgressBar 생성
                    // A new progress window is created and shown over this form for every ticked
                    // leaf device. Its value is advanced after each ticked row below.
                    Progressing FP = new Progressing(iCheck, this.Text, "Cmn_SendData");
                    FP.Show(this);
                    #endregion

                    #region ○ 정보전송
                    // Counts ticked rows handled for this device, including rows skipped by the
                    // card-number test, so after the loop it equals iCheck.
                    int i = 0;
                    foreach (DataRow dr in dtCard.Rows)
                    {
                        if (Func.ConvStr(dr["PSCCK"]).ToUpper() == "TRUE")
                        {
                            #region ○ 전송
                            // The card number and person id come from the grid row. The number is
                            // the key for reloading the records, and strPSNID feeds the encryption
                            // call before the per-record loop overwrites it.
                            sCardNo = Func.ConvStr(dr["PSCCARDNO"]);
                            strPSNID = Func.ConvStr(dr["PSNID"]);
                            // Numbers that are not exactly 8 characters long always pass. An
                            // 8-character number passes only when the five characters returned by
                            // Func.GetSubstring(sCardNo, 3, 5) convert to a number no greater than
                            // 65535 and not zero. A value of 70000 or 0 skips the row, which then
                            // sends and logs nothing but still counts toward the progress bar.
                            if ((sCardNo.Length != 8) || ((Func.ConvDouble(Func.GetSubstring(sCardNo, 3, 5)) <= 65535) && Func.ConvDouble(Func.GetSubstring(sCardNo, 3, 5)) != 0))
                            {
                                #region ○ 이동할 장비가 있느냐?
                                sCardLen = "";
                                string strCardNo1 = "";
                                string strCardNo2 = "";
                                string strCardNo3 = "";
                                string strCardNo4 = "";
                                string strRetCardNo = "";
                                string strCardNo = "";

                                // Card length as text, converted by Func.ConvSpecialCode. The
                                // per-record loop reloads it from PSCCARDNO_LEN, so this value
                                // only lives until the first record.
                                sCardLen = sCardNo.Length.ToString();
                                sCardLen = Func.ConvSpecialCode(sCardLen);

                                // Padded forms of the number for the different device families;
                                // PadLeft never truncates. Example for "1234": 'a' to 10 gives
                                // "aaaaaa1234", '0' to 8 gives "00001234", '0' to 10 gives
                                // "0000001234", '0' to 16 gives "0000000000001234", and 'a' to 8
                                // (strCardNo) gives "aaaa1234". A 12-character number stays 12
                                // characters in every 8- and 10-character form.
                                strCardNo1 = sCardNo.PadLeft(10, 'a');
                                strCardNo2 = sCardNo.PadLeft(8, '0');
                                strCardNo3 = sCardNo.PadLeft(10, '0');
                                strCardNo4 = sCardNo.PadLeft(10, '0');
                                string strCardNo5 = string.Empty;

                                strCardNo = sCardNo.PadLeft(8, 'a');
                                strCardNo5 = sCardNo.PadLeft(16, '0');

                                // Device coordinates come from the node's DeviceCommDM. siteID
                                // picks the server connection, and loopID and iDeviceID address
                                // the device on it.
                                siteID = dmTD.SiteID;
                                loopID = dmTD.LoopID;
                                iDeviceID = dmTD.DeviceID;
                                deviceType = dmTD.DeviceType;
                                deviceNm = dmTD.DeviceNm;

                                // First choice of the card-number form per device type. The
                                // per-record loop repeats this choice from the record's own
                                // number, and that value replaces this one before it is used in
                                // the ErrorListDM record.
                                if ((deviceType == "C04") || (deviceType == "C05") || (deviceType == "C06") || (deviceType == "C07") || (deviceType == "C15") || (deviceType == "C16") || (deviceType == "CN1") || (deviceType == "B30") || (deviceType == "B45"))
                                {
                                    // C04 and C06 take the 8-character 'a'-padded form; the rest
                                    // of this group takes the 8-character zero-padded form.
                                    if ((deviceType == "C04") || (deviceType == "C06"))
                                        strRetCardNo = strCardNo;
                                    else
                                        strRetCardNo = strCardNo2;
                                }
                                else if ((deviceType == "C29") || (deviceType == "C30") || (deviceType == "C54") || (deviceType == "C55") || (deviceType == "C37") || (deviceType == "C38") || (deviceType == "CN2") || (deviceType == "B97") || (deviceType == "B62"))
                                {
                                    strRetCardNo = strCardNo3;
                                }
                                else if ((deviceType == "C34") || (deviceType == "C51") || (deviceType == "C33"))
                                {
                                    strRetCardNo = strCardNo1;
                                }
                                else if ((deviceType == "CN3") || (deviceType == "CN6") || (deviceType == "CN4") || (deviceType == "C10") || (deviceType == "CN5") || (deviceType == "BN2") || (deviceType == "BN7"))
                                {
                                    strRetCardNo = strCardNo4;
                                }
                                else if ((deviceType == "C10") || (deviceType == "C11"))
                                {
                                    strRetCardNo = strCardNo5;
                                }

                                // A null or unconnected site connection logs a disconnection for
                                // the device once here. The per-record loop still runs and, while
                                // the site stays unconnected, logs it again for each record.
                                Connection DevConn = ServerConnectionManager.GetConnection(siteID);
                                ResponseData resData = null;
                                ResponseData resData2 = null;
                                if (DevConn != null && DevConn.IsConnect)
                                {
                                    sCardLen = Func.ConvSpecialCode(sCardLen);
                                }
                                else
                                {
                                    // "현재 선택된 장비가 소속된 Site의 Server는 연결되어있지 않습니다.";
                                    msgList = LogMessageSetting_DISCONN(false, msgList, dmTD.DeviceNm, "Information", "Reason_SiteNotConnection", "Tool_Send");
                                }

                                #region ○ sender별 전송(MAC-2000)
                                // Reloads the card's records for this card number and device
                                // index. Every value sent to the device comes from these rows; the
                                // grid row only supplies the name, number and company for the log
                                // record. An empty result sends and logs nothing for this row.
                                dtPscInfo = new CardHolderDAL().GetPscCardInfoTransOne(sCardNo, dmTD.DeviceIDX);

                                // Computed once per grid row from its PSNID. It is the fingerprint
                                // payload for the C06/C07/CN1/C54/C55/CN2 and CN4/CN5 branches,
                                // whereas the B and BN branches send FINGERDATA from the record
                                // instead.
                                strIoData = EncryptBioData2DeviceWithOutMac1000(Func.ConvInt(strPSNID));

                                foreach (DataRow drPsc in dtPscInfo.Rows)
                                {
                                    // Clears the values derived from the previous record so none
                                    // of them leaks into this one.
                                    sCardNo = "";
                                    sCardLen = "";
                                    strCardNo1 = "";
                                    strCardNo2 = "";
                                    strCardNo3 = "";
                                    strCardNo4 = "";
                                    strCardNo5 = "";
                                    imei_ph_index = string.Empty;

                                    // Lift devices are queried for every record, whatever the
                                    // device type; only the C33 branch uses them.
                                    int iLiftGroupId = Func.ConvInt(drPsc["LIFTGROUPID"]);
                                    dtLiftDevice = new CardHolderDAL().GetLiftDevice(siteID, loopID, iDeviceID, iLiftGroupId);

                                    // Array size is one slot when rdoChoice2 is checked, and
                                    // otherwise one slot per lift row.
                                    if (rdoChoice2.Checked)
                                    {
                                        stLift.liftId = new int[1];
                                        stLift.tscId = new string[1];
                                        stLift.output = new string[1];
                                        stLift.deviceName = new string[1];
                                        stLift.siteId = new string[1];
                                        stLift.loopId = new string[1];
                                        stLift.deviceId = new string[1];
                                    }
                                    else
                                    {
                                        stLift.liftId = new int[dtLiftDevice.Rows.Count];
                                        stLift.tscId = new string[dtLiftDevice.Rows.Count];
                                        stLift.output = new string[dtLiftDevice.Rows.Count];
                                        stLift.deviceName = new string[dtLiftDevice.Rows.Count];
                                        stLift.siteId = new string[dtLiftDevice.Rows.Count];
                                        stLift.loopId = new string[dtLiftDevice.Rows.Count];
                                        stLift.deviceId = new string[dtLiftDevice.Rows.Count];
                                    }

                                    // With rdoChoice2, the single lift entry is the target device
                                    // itself. Otherwise each lift row gives one entry; with no
                                    // lift rows the arrays stay empty, and the C33 branch sends
                                    // nothing and logs nothing.
                                    if (rdoChoice2.Checked)
                                    {
                                        stLift.siteId[0] = Func.ConvStr(siteID);
                                        stLift.loopId[0] = Func.ConvStr(loopID);
                                        stLift.deviceId[0] = Func.ConvStr(iDeviceID);
                                        stLift.deviceName[0] = Func.ConvStr(deviceNm);
                                        stLift.output[0] = "111111111111";
                                        stLift.tscId[0] = "00";
                                    }
                                    else if (dtLiftDevice != null && dtLiftDevice.Rows.Count > 0)
                                    {
                                        for (int iCnt = 0; iCnt < dtLiftDevice.Rows.Count; iCnt++)
                                        {
                                            stLift.siteId[iCnt] = Func.ConvStr(dtLiftDevice.Rows[iCnt]["SITEID"]);
                                            stLift.loopId[iCnt] = Func.ConvStr(dtLiftDevice.Rows[iCnt]["LOOPID"]);
                                            stLift.deviceId[iCnt] = Func.ConvStr(dtLiftDevice.Rows[iCnt]["DEVICEID"]);
                                            stLift.liftId[iCnt] = Func.ConvInt(dtLiftDevice.Rows[iCnt]["LIFTID"]);
                                            // The TSC id is padded to two characters: "7" becomes
                                            // "07", while "12" and an empty value stay as they
                                            // are.
                                            stLift.tscId[iCnt] = (Func.ConvStr(dtLiftDevice.Rows[iCnt]["TSCID"]).Length == 1) ? "0" + Func.ConvStr(dtLiftDevice.Rows[iCnt]["TSCID"]) : Func.ConvStr(dtLiftDevice.Rows[iCnt]["TSCID"]);
                                            stLift.deviceName[iCnt] = Func.ConvStr(dtLiftDevice.Rows[iCnt]["DEVICENAME"]);

                                            // Each lift's output string is built by
                                            // Func.LiftOutputString from a separate query keyed by
                                            // lift group, lift id and device index.
                                            DataTable dtLiftOutput = new CardHolderDAL().GetLiftOutput(iLiftGroupId, Func.ConvInt(dtLiftDevice.Rows[iCnt]["LIFTID"]), Func.ConvInt(dtLiftDevice.Rows[iCnt]["DEVICEIDX"]));
                                            stLift.output[iCnt] = Func.LiftOutputString(dtLiftOutput);
                                        }
                                    }

                                    // Number, length and PSNNAME now come from the record. The
                                    // length column replaces the length computed from the grid
                                    // row.
                                    sCardNo = drPsc["PSCCARDNO"].ToString();
                                    sCardLen = drPsc["PSCCARDNO_LEN"].ToString();
                                    imei_ph_index = Func.ConvStr(drPsc["PSNNAME"]);

                                    // Same padding as above, now applied to the record's own card
                                    // number.
                                    strCardNo1 = sCardNo.PadLeft(10, 'a');
                                    strCardNo2 = sCardNo.PadLeft(8, '0');
                                    strCardNo3 = sCardNo.PadLeft(10, '0');
                                    strCardNo4 = sCardNo.PadLeft(10, '0');
                                    strCardNo5 = sCardNo.PadLeft(16, '0');
                                    strImageUse = Func.ConvStr(drPsc["PHOTOIMAGEUSE"]);
                                    strImageSize = Func.ConvStr(drPsc["PHOTOSIZE"]);
                                    strImaceExtent = Func.ConvStr(drPsc["PHOTOEXTENTION"]);
                                    strCardNo = sCardNo.PadLeft(8, 'a');

                                    // The password must be exactly four characters; anything else
                                    // becomes "0000". ToString on a DBNull value gives an empty
                                    // string, so a missing password also becomes "0000", as does
                                    // "12345".
                                    sPw = drPsc["PSCPASSWORD"].ToString();

                                    if (sPw == null) sPw = "0000";
                                    else if (sPw.Length != 4)    sPw = "0000";

                                    sAccessGroupid = drPsc["ACCESSGROUPID"].ToString();

                                    // PSCID and PSNID of the record fill the ErrorListDM record
                                    // below.
                                    sPSCID = drPsc["PSCID"].ToString();

                                    strPSNID = drPsc["PSNID"].ToString();
                                    // Device fields are taken again from the node for each record.
                                    iDviceIDX = dmTD.DeviceIDX;
                                    deviceNm = dmTD.DeviceNm;
                                    deviceType = dmTD.DeviceType;   //장비타입
                                    iDeviceID = dmTD.DeviceID;  //장비ID
                                    siteID = dmTD.SiteID;
                                    loopID = dmTD.LoopID;
                                    #region ○ 차단뮬 1~8 설정에 따른 장비 설정 값(2009-07-30)
                                    modem01 = "0";
                                    modem02 = "0";
                                    // Blank modem values become "0". The reader 1/2 pair for
                                    // MODEM10 goes to C10, and the MODEM20 pair goes to C11.
                                    modem11 = Func.ConvStr(drPsc["READER1MODEM10"]);
                                    modem12 = Func.ConvStr(drPsc["READER2MODEM10"]);
                                    modem21 = Func.ConvStr(drPsc["READER1MODEM20"]);
                                    modem22 = Func.ConvStr(drPsc["READER2MODEM20"]);

                                    if (modem11.Length == 0) modem11 = "0";
                                    if (modem12.Length == 0) modem12 = "0";
                                    if (modem21.Length == 0) modem21 = "0";
                                    if (modem22.Length == 0) modem22 = "0";
                                    #endregion
                                    // Output level, card mode and finger flag must each be one
                                    // character; "12" or a blank value becomes "0".
                                    outputLevel = drPsc["PSCOUTPUTLEVEL"].ToString();

                                    if (outputLevel == null) outputLevel = "0";
                                    else if (outputLevel.Length != 1) outputLevel = "0";

                                    cardMode = drPsc["PSCCARDMODE"].ToString();

                                    if (cardMode == null) cardMode = "0";
                                    else if (cardMode.Length != 1) cardMode = "0";

                                    finger_Yn = drPsc["FINGER_USE"].ToString();

                                    if (finger_Yn == null) finger_Yn = "0";
                                    else if (finger_Yn.Length != 1) finger_Yn = "0";

                                    // Raw fingerprint data and count are sent unchanged:
                                    // FINGERDATA to the B and BN types, and the count as part of
                                    // the C10/C11 registration.
                                    finger_Data = drPsc["FINGERDATA"].ToString();
                                    finger_Data_count = drPsc["FINGERDATACOUNT"].ToString();

                                    //irisID의 얼굴인증 사용여부 추가
                                    faceis_Yn = Func.ConvStr(drPsc["FACEISUSE"].ToString()).Equals(string.Empty) ? "0" : Func.ConvStr(drPsc["FACEISUSE"].ToString());
                                    // Face data is kept as text and is only sent to C11, after the
                                    // fingerprints.
                                    face_Data = Func.ConvStr(drPsc["FACEDATA"].ToString());

                                    // Reader flags drive the read type below. A blank time
                                    // schedule becomes "0", so the padding steps always have a
                                    // character to pad.
                                    reader1 = drPsc["Reader1"].ToString();
                                    timeSch1 = drPsc["TimeSchedule1"].ToString();
                                    drPsc["Reader1_Bio"].ToString();
                                    timeSch1 = Func.ConvStr(timeSch1) == "" ? "0" : timeSch1;
                                    reader2 = drPsc["Reader2"].ToString();
                                    timeSch2 = drPsc["TimeSchedule2"].ToString();
                                    drPsc["Reader2_Bio"].ToString();
                                    timeSch2 = Func.ConvStr(timeSch2) == "" ? "0" : timeSch2;
                                    reader3 = drPsc["Reader3"].ToString();
                                    timeSch3 = drPsc["TimeSchedule3"].ToString();
                                    drPsc["Reader3_Bio"].ToString();
                                    timeSch3 = Func.ConvStr(timeSch3) == "" ? "0" : timeSch3;
                                    reader4 = drPsc["Reader4"].ToString();
                                    timeSch4 = drPsc["TimeSchedule4"].ToString();
                                    drPsc["Reader4_Bio"].ToString();
                                    timeSch4 = Func.ConvStr(timeSch4) == "" ? "0" : timeSch4;
                                    // PSCLOSS and PSCUSE are compared with "True" below, which is
                                    // the text a boolean column gives through ToString.
                                    sLXLoc_Yn = drPsc["PSNNAME_LX_YN"].ToString();
                                    sLXLoc_Nm = drPsc["PSNNAME_LX_NM"].ToString();
                                    sLost = drPsc["PSCLOSS"].ToString();
                                    sUseYN = drPsc["PSCUSE"].ToString();
                                    // Convert.ToBoolean throws on a DBNull value, which ends the
                                    // whole send with an exception.
                                    bAvailableYN = Convert.ToBoolean(drPsc["PSCAVAILABLE"]);
                                    // The dates are only read when the card has a validity period,
                                    // and only then are they checked below.
                                    if (bAvailableYN)
                                    {
                                        ufrom = Convert.ToDateTime(drPsc["PSCSTARTDATE"]);
                                        uto = Convert.ToDateTime(drPsc["PSCENDDATE"]);
                                    }

                                    // Per-record card-number form stored in the ErrorListDM
                                    // record. C04/C06 use 8 'a'-padded characters;
                                    // C05/C07/C15/C16/CN1/B30/B45 use 8 zero-padded;
                                    // C29/C30/C54/C55/C37/C38/CN2/B97/B62 use 10 zero-padded;
                                    // C34/C51/C33 use 10 'a'-padded; CN3/CN6/CN4/CN5/BN2/BN7 use
                                    // 10 zero-padded; C10/C11 use 16 zero-padded. Any other type
                                    // keeps the empty value.
                                    if ((deviceType == "C04") || (deviceType == "C05") || (deviceType == "C06") || (deviceType == "C07")
                                        || (deviceType == "C15") || (deviceType == "C16") || (deviceType == "CN1") || (deviceType == "B30") || (deviceType == "B45"))
                                    {
                                        if ((deviceType == "C04") || (deviceType == "C06"))
                                            strRetCardNo = strCardNo;
                                        else
                                            strRetCardNo = strCardNo2;
                                    }
                                    else if ((deviceType == "C29") || (deviceType == "C30") || (deviceType == "C54") || (deviceType == "C55")
                                            || (deviceType == "C37") || (deviceType == "C38") || (deviceType == "CN2") || (deviceType == "B97") || (deviceType == "B62"))
                                    {
                                        strRetCardNo = strCardNo3;
                                    }
                                    else if ((deviceType == "C34") || (deviceType == "C51") || (deviceType == "C33"))
                                    {
                                        strRetCardNo = strCardNo1;
                                    }
                                    else if ((deviceType == "CN3") || (deviceType == "CN6") || (deviceType == "CN4") || (deviceType == "CN5") || (deviceType == "BN2") || (deviceType == "BN7"))
                                    {
                                        strRetCardNo = strCardNo4;
                                    }
                                    else if ((deviceType == "C10") || (deviceType == "C11"))
                                    {
                                        strRetCardNo = strCardNo5;
                                    }

                                    // One log record per card record, passed with every result of
                                    // this record. It combines the grid row's name, number and
                                    // company with the record's ids and the device fields.
                                    ErrorListDM loader = new ErrorListDM(Func.ConvInt(sPSCID), Func.ConvInt(strPSNID), Func.ConvStr(dr["PSCNM"])
                                        , Func.ConvStr(dr["PSCNO"]), strRetCardNo, Func.ConvStr(dr["CMPNM"]), Func.ConvStr(null), Func.ConvStr(null), iDviceIDX, iDeviceID, deviceNm, deviceType);
                                    // The connection is fetched again per record. The device calls
                                    // below all use it except the C33 lift calls and the C10/C11
                                    // photo, fingerprint and face calls, which look their
                                    // connection up by site id.
                                    DevConn = ServerConnectionManager.GetConnection(siteID);
                                    resData = null;
                                    resData2 = null;
                                    if (DevConn != null && DevConn.IsConnect)
                                    {
                                        // The record's length value is converted by
                                        // Func.ConvSpecialCode before any device call. Several
                                        // branches below apply the conversion again before
                                        // sending.
                                        sCardLen = Func.ConvSpecialCode(sCardLen);

                                        //분실뉴 spw
                                        if ((sLost != "True") && (sUseYN == "True"))
                                        {
                                            // Reached only for cards whose PSCLOSS is not "True"
                                            // and whose PSCUSE is "True"; other records send and
                                            // log nothing. With a validity period, a time before
                                            // PSCSTARTDATE or after PSCENDDATE logs the card with
                                            // a null response and moves to the next record. Both
                                            // ends are inclusive.
                                            init = System.DateTime.Now;
                                            if (bAvailableYN)
                                                if (init < ufrom || init > uto) { msgList = LogMessageSetting(resData, msgList, sCardNo); continue; }

                                            // Read type comes from the first two reader flags: 1/0
                                            // gives "1", 0/1 gives "2", 1/1 gives "3", and any
                                            // other pair gives "0".
                                            string strReadType = "0";
                                            if ((reader1 == "1") && (reader2 == "0"))
                                                strReadType = "1";
                                            else if ((reader1 == "0") && (reader2 == "1"))
                                                strReadType = "2";
                                            else if ((reader1 == "1") && (reader2 == "1"))
                                                strReadType = "3";

                                            // STAR and bio family. Schedules 1 and 2 are padded to
                                            // two digits here, so "5" becomes "05". Each
                                            // sub-branch below sends only one of them.
                                            if ((deviceType == "C04") || (deviceType == "C05") || (deviceType == "C29") || (deviceType == "C30")
                                                || (deviceType == "C06") || (deviceType == "C07") || (deviceType == "C54") || (deviceType == "C55")
                                                || (deviceType == "C15") || (deviceType == "C16") || (deviceType == "C37") || (deviceType == "C38")
                                                || (deviceType == "CN1") || (deviceType == "CN2") || (deviceType == "B30") || (deviceType == "B45")
                                                || (deviceType == "B97") || (deviceType == "B62"))
                                            {
                                                if (timeSch1.Length == 1)
                                                    timeSch1 = "0" + timeSch1;
                                                if (timeSch2.Length == 1)
                                                    timeSch2 = "0" + timeSch2;

                                                // C04 sends the 8-character 'a'-padded number, C05
                                                // the 8 zero-padded, and C29 and C30 the 10
                                                // zero-padded; all four use schedule 1.
                                                if ((deviceType == "C04") || (deviceType == "C05") || (deviceType == "C29") || (deviceType == "C30"))
                                                {
                                                    if ((deviceType == "C04") || (deviceType == "C05"))
                                                    {
                                                        if (deviceType == "C04")
                                                            strCardNo = strCardNo;
                                                        else
                                                            strCardNo = strCardNo2;
                                                    }
                                                    else
                                                    {
                                                        strCardNo = strCardNo3;
                                                    }

                                                    resData = DevConn.RegisterCardToSTAR(loopID, iDeviceID, deviceType, strCardNo, sPw, timeSch1, strReadType, finger_Yn);
                                                    // Repeats the call while the protocol error code is
                                                    // not "eZ", at most twice more, so the device is
                                                    // tried up to three times. Only the last response is
                                                    // logged.
                                                    for (int i2 = 0; ((resData.ReponsePacket).ProtocolError).ToString() != "eZ" && i2 < 2; i2++)
                                                    {
                                                        resData = DevConn.RegisterCardToSTAR(loopID, iDeviceID, deviceType, strCardNo, sPw, timeSch1, strReadType, finger_Yn);
                                                    }

                                                    msgList = LogMessageSetting(resData, msgList, deviceNm, sCardNo, "1", loader);
                                                }
                                                // C15/C16 send the 8 zero-padded number and C37/C38
                                                // the 10 zero-padded number. The call, retries and
                                                // logging match the previous group.
                                                if ((deviceType == "C15") || (deviceType == "C16") || (deviceType == "C37") || (deviceType == "C38"))
                                                {
                                                    if ((deviceType == "C15") || (deviceType == "C16"))
                                                    {
                                                        strCardNo = strCardNo2;
                                                    }
                                                    else
                                                    {
                                                        strCardNo = strCardNo3;
                                                    }
                                                    resData = DevConn.RegisterCardToSTAR(loopID, iDeviceID, deviceType, strCardNo, sPw, timeSch1, strReadType, finger_Yn);
                                                    for (int i2 = 0; ((resData.ReponsePacket).ProtocolError).ToString() != "eZ" && i2 < 2; i2++)
                                                    {
                                                        resData = DevConn.RegisterCardToSTAR(loopID, iDeviceID, deviceType, strCardNo, sPw, timeSch1, strReadType, finger_Yn);
                                                    }

                                                    msgList = LogMessageSetting(resData, msgList, deviceNm, sCardNo, "1", loader);
                                                }
                                                // C06 sends the 'a'-padded 8 characters, C07 and CN1
                                                // the zero-padded 8, and C54/C55/CN2 the zero-padded
                                                // 10.
                                                if ((deviceType == "C06") || (deviceType == "C07") || (deviceType == "C54") || (deviceType == "C55")
                                                    || (deviceType == "CN1") || (deviceType == "CN2")
                                                    )
                                                {
                                                    if ((deviceType == "C06") || (deviceType == "C07") || (deviceType == "CN1"))
                                                    {
                                                        if (deviceType == "C06")
                                                            strCardNo = strCardNo;
                                                        else
                                                            strCardNo = strCardNo2;
                                                    }
                                                    else
                                                    {
                                                        strCardNo = strCardNo3;
                                                    }
                                                    resData = DevConn.RegisterCardToSTAR(loopID, iDeviceID, deviceType, strCardNo, sPw, timeSch1, strReadType, finger_Yn);

                                                    for (int i2 = 0; ((resData.ReponsePacket).ProtocolError).ToString() != "eZ" && i2 < 2; i2++)
                                                    {
                                                        resData = DevConn.RegisterCardToSTAR(loopID, iDeviceID, deviceType, strCardNo, sPw, timeSch1, strReadType, finger_Yn);
                                                    }

                                                    // After the retries, an "eR" code gets one more
                                                    // attempt, giving up to four attempts in total.
                                                    if (((resData.ReponsePacket).ProtocolError).ToString() == ("eR"))
                                                    {
                                                        resData = DevConn.RegisterCardToSTAR(loopID, iDeviceID, deviceType, strCardNo, sPw, timeSch1, strReadType, finger_Yn);
                                                    }

                                                    msgList = LogMessageSetting(resData, msgList, deviceNm, sCardNo, "1", loader);

                                                    // Fingerprints follow only after a successful
                                                    // registration with finger flag "1". They use
                                                    // strIoData as the payload and "0" as the index
                                                    // argument, and their result is logged separately.
                                                    if (resData.Succeed && finger_Yn == "1")
                                                    {
                                                        resData2 = DevConn.SendFingerData(loopID, iDeviceID, deviceType, sCardLen, sCardNo, "0", strIoData);
                                                        msgList = LogMessageSetting(resData2, msgList, deviceNm, sCardNo, "1", loader);
                                                    }
                                                }
                                                // Bio devices take the raw card number with its
                                                // converted length, and schedule 2 rather than
                                                // schedule 1. Retries and the extra "eR" attempt
                                                // match the C06 group, and fingerprints send the
                                                // record's FINGERDATA.
                                                if ((deviceType == "B30") || (deviceType == "B45") || (deviceType == "B97") || (deviceType == "B62"))
                                                {
                                                    resData = DevConn.SendCardDataToBioDevice(loopID, iDeviceID, deviceType, sCardLen, sCardNo, sPw, timeSch2, strReadType, finger_Yn);
                                                    for (int i2 = 0; ((resData.ReponsePacket).ProtocolError).ToString() != "eZ" && i2 < 2; i2++)
                                                    {
                                                        resData = DevConn.SendCardDataToBioDevice(loopID, iDeviceID, deviceType, sCardLen, sCardNo, sPw, timeSch2, strReadType, finger_Yn);
                                                    }

                                                    if (((resData.ReponsePacket).ProtocolError).ToString() == "eR")
                                                    {
                                                        resData = DevConn.SendCardDataToBioDevice(loopID, iDeviceID, deviceType, sCardLen, sCardNo, sPw, timeSch2, strReadType, finger_Yn);
                                                    }

                                                    msgList = LogMessageSetting(resData, msgList, deviceNm, sCardNo, "1", loader);

                                                    if (resData.Succeed && finger_Yn == "1")
                                                    {
                                                        resData2 = DevConn.SendFingerData(loopID, iDeviceID, deviceType, sCardLen, sCardNo, "0", finger_Data);
                                                        msgList = LogMessageSetting(resData2, msgList, deviceNm, sCardNo, "1", loader);
                                                    }
                                                }

                                            }
                                            // C34 and C51 use all four schedules padded to two
                                            // digits and the 10-character 'a'-padded number. They
                                            // make up to three attempts in total, without the
                                            // extra "eR" attempt.
                                            if ((deviceType == "C34") || (deviceType == "C51"))
                                            {
                                                if (timeSch1.Length == 1)
                                                    timeSch1 = "0" + timeSch1;
                                                if (timeSch2.Length == 1)
                                                    timeSch2 = "0" + timeSch2;
                                                if (timeSch3.Length == 1)
                                                    timeSch3 = "0" + timeSch3;
                                                if (timeSch4.Length == 1)
                                                    timeSch4 = "0" + timeSch4;

                                                // On the first tab with rdoChoice2 checked, all four reader rights are forced
                                                // to "1", on the first attempt and on the retries below.
                                                bool allReaders = (tabDevice.ActiveTab.Index == 0) && rdoChoice2.Checked;
                                                string right1 = allReaders ? "1" : reader1, right2 = allReaders ? "1" : reader2,
                                                    right3 = allReaders ? "1" : reader3, right4 = allReaders ? "1" : reader4;
                                                resData = DevConn.RegisterCardToiTDC(loopID, iDeviceID, deviceType, strCardNo1,
                                                sPw, timeSch1, timeSch2, timeSch3, timeSch4, right1, right2, right3, right4, cardMode);

                                                #region iTDC예외처리
                                                for (int i2 = 0; ((resData.ReponsePacket).ProtocolError).ToString() != "eZ" && i2 < 2; i2++)
                                                {
                                                    resData = DevConn.RegisterCardToiTDC(loopID, iDeviceID, deviceType, strCardNo1,
                                                    sPw, timeSch1, timeSch2, timeSch3, timeSch4, right1, right2, right3, right4, cardMode);
                                                }
                                                #endregion

                                                msgList = LogMessageSetting(resData, msgList, deviceNm, sCardNo, "1", loader);
                                            }

                                            if (deviceType == "C33")
                                            {
                                                #region LIH Express
                                                // The C33 type sends to every lift entry, each
                                                // through its own site connection. The result is
                                                // logged under the lift device's name. A lift entry
                                                // whose site has no connection is logged as such.
                                                for (int iLift = 0; iLift < stLift.liftId.Length; iLift++)
                                                {
                                                    // Each lift entry's own site connection is looked
                                                    // up, since every entry carries its own site id.
                                                    Connection liftConn = ServerConnectionManager.GetConnection(Func.ConvInt(stLift.siteId[iLift]));
                                                    if (liftConn == null || !liftConn.IsConnect)
                                                    {
                                                        // A lift on a site without a live connection is
                                                        // logged under its own name and skipped; the
                                                        // remaining lifts still send.
                                                        msgList = LogMessageSetting_DISCONN(false, msgList, Func.ConvStr(stLift.deviceName[iLift]), "Information", "Reason_SiteNotConnection", "Tool_Send");
                                                        continue;
                                                    }
                                                    resData = liftConn.RegisterCardToLift(
                                                        Func.ConvInt(stLift.loopId[iLift]),
                                                        Func.ConvInt(stLift.deviceId[iLift]),
                                                        deviceType,
                                                        strCardNo1,
                                                        sPw,
                                                        Func.ConvStr(stLift.tscId[iLift]),
                                                        Func.ConvStr(stLift.output[iLift]));

                                                    #region LIH_Express예외처리
                                                    // Retries look the connection up again by the
                                                    // entry's site id rather than reusing liftConn,
                                                    // giving up to three attempts per lift entry.
                                                    for (int i2 = 0; ((resData.ReponsePacket).ProtocolError).ToString() != "eZ" && i2 < 2; i2++)
                                                    {
                                                        resData = ServerConnectionManager.GetConnection(Func.ConvInt(stLift.siteId[iLift])).RegisterCardToLift(
                                                        Func.ConvInt(stLift.loopId[iLift]),
                                                        Func.ConvInt(stLift.deviceId[iLift]),
                                                        deviceType,
                                                        strCardNo1,
                                                        sPw,
                                                        Func.ConvStr(stLift.tscId[iLift]),
                                                        Func.ConvStr(stLift.output[iLift]));
                                                    }
                                                    #endregion
                                                    msgList = LogMessageSetting(resData, msgList, Func.ConvStr(stLift.deviceName[iLift]), sCardNo, "1", loader);
                                                }
                                                #endregion
                                            }
                                            // LX family, plus C10/C11 and BN2/BN7. The location
                                            // name is fitted to exactly 16 characters: a name over
                                            // 16 keeps its first 15 and gains one space, and a
                                            // shorter one is right-padded with spaces. Example:
                                            // "Lobby" becomes "Lobby" plus 11 spaces. Padding uses
                                            // '<' and then swaps it for a space, so any '<' in the
                                            // name also becomes a space.
                                            if ((deviceType == "CN3") || (deviceType == "CN6") || (deviceType == "CN4") || (deviceType == "C10")
                                                || (deviceType == "C11") || (deviceType == "CN5") || (deviceType == "BN2") || (deviceType == "BN7")
                                                )
                                            {
                                                string strLXLoc_Nm = sLXLoc_Nm;
                                                if (strLXLoc_Nm.Length > 16)
                                                    strLXLoc_Nm = strLXLoc_Nm.Substring(0, 15);
                                                strLXLoc_Nm = Func.ConvStr(strLXLoc_Nm.PadRight(16, '<'));
                                                strLXLoc_Nm = strLXLoc_Nm.Replace('<', ' ');
                                                sCardLen = Func.ConvSpecialCode(sCardLen);

                                                // A schedule of "10" becomes ":", the ASCII
                                                // character after '9', so the value is a single
                                                // character. Other two-digit values are passed as
                                                // they are.
                                                if (timeSch1 == "10")
                                                    timeSch1 = ":";
                                                if (timeSch2 == "10")
                                                    timeSch2 = ":";

                                                // For CN3/CN6, the extended call with the location
                                                // name is used when PSNNAME_LX_YN is "1", and the
                                                // plain call otherwise. The finger flag is always
                                                // sent as "0". Up to three attempts are made, with
                                                // no extra "eR" attempt.
                                                if ((deviceType == "CN3") || (deviceType == "CN6"))
                                                {
                                                    if (sLXLoc_Yn == "1")
                                                    {
                                                        resData = DevConn.RegisterCardToLXEx(loopID, iDeviceID, deviceType, sCardLen, strCardNo4
                                                            , sPw, timeSch1, timeSch2, strReadType, modem01, modem02, outputLevel, "0", cardMode, strLXLoc_Nm);
                                                    }
                                                    else
                                                    {
                                                        resData = DevConn.RegisterCardToLX(loopID, iDeviceID, deviceType, sCardLen, strCardNo4
                                                            , sPw, timeSch1, timeSch2, strReadType, modem01, modem02, outputLevel, "0", cardMode);
                                                    }

                                                    for (int i2 = 0; ((resData.ReponsePacket).ProtocolError).ToString() != "eZ" && i2 < 2; i2++)
                                                    {
                                                        if (sLXLoc_Yn == "1")
                                                        {
                                                            resData = DevConn.RegisterCardToLXEx(loopID, iDeviceID, deviceType, sCardLen, strCardNo4
                                                                , sPw, timeSch1, timeSch2, strReadType, modem01, modem02, outputLevel, "0", cardMode, strLXLoc_Nm);
                                                        }
                                                        else
                                                        {
                                                            resData = DevConn.RegisterCardToLX(loopID, iDeviceID, deviceType, sCardLen, strCardNo4
                                                                , sPw, timeSch1, timeSch2, strReadType, modem01, modem02, outputLevel, "0", cardMode);
                                                        }
                                                    }
                                                    msgList = LogMessageSetting(resData, msgList, deviceNm, sCardNo, "1", loader);
                                                }
                                                // CN4/CN5 pass the real finger flag and add the
                                                // extra "eR" attempt. After a successful
                                                // registration with flag "1", they send strIoData
                                                // through SendFingerDataToLX.
                                                if ((deviceType == "CN4") || (deviceType == "CN5"))
                                                {
                                                    sCardLen = Func.ConvSpecialCode(sCardLen);
                                                    if (sLXLoc_Yn == "1")
                                                    {
                                                        resData = DevConn.RegisterCardToLXEx(loopID, iDeviceID, deviceType, sCardLen, strCardNo4
                                                            , sPw, timeSch1, timeSch2, strReadType, modem01, modem02, outputLevel, finger_Yn, cardMode, strLXLoc_Nm);
                                                    }
                                                    else
                                                    {
                                                        resData = DevConn.RegisterCardToLX(loopID, iDeviceID, deviceType, sCardLen, strCardNo4
                                                            , sPw, timeSch1, timeSch2, strReadType, modem01, modem02, outputLevel, finger_Yn, cardMode);
                                                    }

                                                    for (int i2 = 0; ((resData.ReponsePacket).ProtocolError).ToString() != "eZ" && i2 < 2; i2++)
                                                    {
                                                        if (sLXLoc_Yn == "1")
                                                        {
                                                            resData = DevConn.RegisterCardToLXEx(loopID, iDeviceID, deviceType, sCardLen, strCardNo4
                                                                , sPw, timeSch1, timeSch2, strReadType, modem01, modem02, outputLevel, finger_Yn, cardMode, strLXLoc_Nm);
                                                        }
                                                        else
                                                        {
                                                            resData = DevConn.RegisterCardToLX(loopID, iDeviceID, deviceType, sCardLen, strCardNo4
                                                                , sPw, timeSch1, timeSch2, strReadType, modem01, modem02, outputLevel, finger_Yn, cardMode);
                                                        }
                                                    }

                                                    if (((resData.ReponsePacket).ProtocolError).ToString() == "eR")
                                                    {
                                                        if (sLXLoc_Yn == "1")
                                                        {
                                                            resData = DevConn.RegisterCardToLXEx(loopID, iDeviceID, deviceType, sCardLen, strCardNo4
                                                                , sPw, timeSch1, timeSch2, strReadType, modem01, modem02, outputLevel, finger_Yn, cardMode, strLXLoc_Nm);
                                                        }
                                                        else
                                                        {
                                                            resData = DevConn.RegisterCardToLX(loopID, iDeviceID, deviceType, sCardLen, strCardNo4
                                                                , sPw, timeSch1, timeSch2, strReadType, modem01, modem02, outputLevel, finger_Yn, cardMode);
                                                        }
                                                    }

                                                    msgList = LogMessageSetting(resData, msgList, deviceNm, sCardNo, "1", loader);

                                                    if (resData.Succeed && finger_Yn == "1")
                                                    {
                                                        resData2 = DevConn.SendFingerDataToLX(loopID, iDeviceID, deviceType, sCardLen, strCardNo4, "0", strIoData);
                                                        msgList = LogMessageSetting(resData2, msgList, deviceNm, sCardNo, "1", loader);
                                                    }
                                                }
                                                // MAC family. C10 sends the MODEM10 pair and C11 the
                                                // MODEM20 pair, both with the 16-digit number,
                                                // fingerprint count, face flag, image flag and the
                                                // PSNNAME value.
                                                if ((deviceType == "C10") || (deviceType == "C11"))
                                                {
                                                    sCardLen = Func.ConvSpecialCode(sCardLen);

                                                    if (deviceType == "C10")
                                                    {
                                                        resData = DevConn.RegisterCardToMac(Func.ConvInt(loopID), Func.ConvInt(iDeviceID), deviceType,
                                                            sCardLen, strCardNo5, sPw, timeSch1, timeSch2, strReadType,
                                                            modem11, modem12, outputLevel, finger_Yn, cardMode, finger_Data_count, faceis_Yn, strImageUse, imei_ph_index);
                                                    }
                                                    else
                                                    {
                                                        resData = DevConn.RegisterCardToMac(Func.ConvInt(loopID), Func.ConvInt(iDeviceID), deviceType,
                                                            sCardLen, strCardNo5, sPw, timeSch1, timeSch2, strReadType,
                                                            modem21, modem22, outputLevel, finger_Yn, cardMode, finger_Data_count, faceis_Yn, strImageUse, imei_ph_index);
                                                    }

                                                    // The photo goes out only when the first
                                                    // registration attempt already returned "eZ" and the
                                                    // record's image flag is "1"; a registration that
                                                    // only succeeds on a retry sends no photo. The photo
                                                    // is the PSPPHOTO bytes of the first row from
                                                    // GetPsnPhoto.
                                                    if (((resData.ReponsePacket).ProtocolError).ToString() == "eZ" && strImageUse == "1")
                                                    {
                                                        DataTable dtPhoto = new CardHolderDAL().GetPsnPhoto(Func.ConvInt(strPSNID));

                                                        byte[] photoData = (byte[])dtPhoto.Rows[0]["PSPPHOTO"];
                                                        // File name example: card "1234" with extension
                                                        // "jpg" gives "MAC2000_USER_IMAGE_1234.jpg". The
                                                        // size comes from the record's PHOTOSIZE.
                                                        string saveFileName = "MAC2000";
                                                        saveFileName += "_USER_IMAGE_" + sCardNo + "." + strImaceExtent;
                                                        string strFileSize = strImageSize;
                                                        short fileKind = 134;
                                                        string lastPacket = "1";

                                                        // Announces the file to the device. The reply
                                                        // carries the IP and port that the image bytes are
                                                        // then pushed to. The retry loop below and the log
                                                        // test the registration response.
                                                        ResponseData fileRes = ServerConnectionManager.GetConnection(Func.ConvInt(siteID)).SendFileToMac(Func.ConvInt(loopID), Func.ConvInt(iDeviceID), deviceType
                                                            , saveFileName, strFileSize, sCardLen, strCardNo5, fileKind, lastPacket);

                                                        string strIp = string.Empty;
                                                        string strPort = string.Empty;

                                                        // Scans the reply's results for PortNo and
                                                        // IPAddress; a missing entry leaves an empty string.
                                                        foreach (UsClient.IPacketResult ir in fileRes.ReponsePacket.PacketResults)
                                                        {
                                                            if (ir.Name.Equals("PortNo"))
                                                                strPort = Func.ConvStr(ir.Value);
                                                            else if (ir.Name.Equals("IPAddress"))
                                                                strIp = Func.ConvStr(ir.Value);
                                                        }

                                                        // Pushes the photo bytes to the address and port
                                                        // taken from the reply.
                                                        Func.UserImageSend(photoData, strIp, Func.ConvInt(strPort));
                                                    }

                                                    #region MAC2000예외처리
                                                    // Retries and the extra "eR" attempt follow the same
                                                    // pattern as the other families, choosing the modem
                                                    // pair by type each time.
                                                    for (int i2 = 0; ((resData.ReponsePacket).ProtocolError).ToString() != "eZ" && i2 < 2; i2++)
                                                    {
                                                        if (deviceType == "C10")
                                                        {
                                                            resData = DevConn.RegisterCardToMac(Func.ConvInt(loopID), Func.ConvInt(iDeviceID), deviceType,
                                                                sCardLen, strCardNo5, sPw, timeSch1, timeSch2, strReadType,
                                                                modem11, modem12, outputLevel, finger_Yn, cardMode, finger_Data_count, faceis_Yn, strImageUse, imei_ph_index);
                                                        }
                                                        else
                                                        {
                                                            resData = DevConn.RegisterCardToMac(Func.ConvInt(loopID), Func.ConvInt(iDeviceID), deviceType,
                                                                sCardLen, strCardNo5, sPw, timeSch1, timeSch2, strReadType,
                                                                modem21, modem22, outputLevel, finger_Yn, cardMode, finger_Data_count, faceis_Yn, strImageUse, imei_ph_index);
                                                        }
                                                    }

                                                    if (((resData.ReponsePacket).ProtocolError).ToString() == ("eR"))
                                                    {
                                                        if (deviceType == "C10")
                                                        {
                                                            resData = DevConn.RegisterCardToMac(Func.ConvInt(loopID), Func.ConvInt(iDeviceID), deviceType,
                                                                sCardLen, strCardNo5, sPw, timeSch1, timeSch2, strReadType,
                                                                modem11, modem12, outputLevel, finger_Yn, cardMode, finger_Data_count, faceis_Yn, strImageUse, imei_ph_index);
                                                        }
                                                        else
                                                        {
                                                            resData = DevConn.RegisterCardToMac(Func.ConvInt(loopID), Func.ConvInt(iDeviceID), deviceType,
                                                                sCardLen, strCardNo5, sPw, timeSch1, timeSch2, strReadType,
                                                                modem21, modem22, outputLevel, finger_Yn, cardMode, finger_Data_count, faceis_Yn, strImageUse, imei_ph_index);
                                                        }
                                                    }
                                                    #endregion

                                                    msgList = LogMessageSetting(resData, msgList, deviceNm, sCardNo, "1", loader);

                                                    // Called whenever the finger flag is "1", before the
                                                    // success test below and before dic2MacIndexFpData
                                                    // is read.
                                                    if (finger_Yn == "1")
                                                    {
                                                        EncryptBioData2DeviceWithMac1000(Func.ConvInt(strPSNID));
                                                    }

                                                    if (resData.Succeed && finger_Yn == "1")
                                                    {
                                                        // Each dictionary entry is sent with its key as the
                                                        // index argument and its value as the data, together
                                                        // with the 16-digit number. A response with no
                                                        // packet results is not logged.
                                                        foreach (KeyValuePair<string, string> kp in dic2MacIndexFpData)
                                                        {
                                                            resData2 = ServerConnectionManager.GetConnection(Func.ConvInt(siteID)).SendFingerData(Func.ConvInt(loopID), Func.ConvInt(iDeviceID), deviceType, sCardLen, strCardNo5, Func.ConvStr(kp.Key), Func.ConvStr(kp.Value));
                                                            if (resData2.ReponsePacket.PacketResults.Count > 0)
                                                                msgList = LogMessageSetting(resData2, msgList, deviceNm, sCardNo, "1", loader);
                                                        }
                                                        //irisID면 지문등록후 하나더 보내준다.
                                                        if (deviceType == "C11" && faceis_Yn == "1")
                                                        {
                                                            // Face data follows the fingerprints only for C11
                                                            // with face flag "1", inside the success check, with
                                                            // "0" as the index argument.
                                                            resData2 = ServerConnectionManager.GetConnection(Func.ConvInt(siteID)).FaceDataWrite(deviceType, Func.ConvInt(loopID), Func.ConvInt(iDeviceID), sCardLen, strCardNo5, "0", face_Data);
                                                            msgList = LogMessageSetting(resData2, msgList, deviceNm, sCardNo, "1", loader);
                                                        }
                                                    }
                                                }
                                                // BN2/BN7 use only the plain LX call, with the 10
                                                // zero-padded number and the extra "eR" attempt. The
                                                // record's FINGERDATA is the fingerprint payload.
                                                if ((deviceType == "BN2") || (deviceType == "BN7"))     //BN2 전송시
                                                {
                                                    sCardLen = Func.ConvSpecialCode(sCardLen);
                                                    resData = DevConn.RegisterCardToLX(loopID, iDeviceID, deviceType, sCardLen, strCardNo4
                                                       , sPw, timeSch1, timeSch2, strReadType, modem01, modem02, outputLevel, finger_Yn, cardMode);
                                                    for (int i2 = 0; ((resData.ReponsePacket).ProtocolError).ToString() != "eZ" && i2 < 2; i2++)
                                                    {
                                                        resData = DevConn.RegisterCardToLX(loopID, iDeviceID, deviceType, sCardLen, strCardNo4
                                                       , sPw, timeSch1, timeSch2, strReadType, modem01, modem02, outputLevel, finger_Yn, cardMode);
                                                    }

                                                    if (((resData.ReponsePacket).ProtocolError).ToString() == ("eR"))
                                                    {
                                                        resData = DevConn.RegisterCardToLX(loopID, iDeviceID, deviceType, sCardLen, strCardNo4
                                                      , sPw, timeSch1, timeSch2, strReadType, modem01, modem02, outputLevel, finger_Yn, cardMode);
                                                    }

                                                    msgList = LogMessageSetting(resData, msgList, deviceNm, sCardNo, "1", loader);

                                                    if (resData.Succeed && finger_Yn == "1")
                                                    {
                                                        resData2 = DevConn.SendFingerDataToLX(loopID, iDeviceID, deviceType, sCardLen, strCardNo4, "0", finger_Data);
                                                        msgList = LogMessageSetting(resData2, msgList, deviceNm, sCardNo, "1", loader);
                                                    }
                                                }

                                            }
                                        }
                                    }
                                    else
                                    {
                                        // "현재 선택된 장비가 소속된 Site의 Server는 연결되어있지 않습니다.";
                                        msgList = LogMessageSetting_DISCONN(false, msgList, deviceNm, "Information", "Reason_SiteNotConnection", "Tool_Send");
                                    }
                                    #endregion
                                }
                                #endregion
                            }

                            // Advances for every ticked row, whether sent or skipped, so the bar
                            // ends at iCheck. DoEvents lets the form process pending messages
                            // between rows, which repaints the bar and also lets other input be
                            // handled during the send.
                            i++;
                            FP.Value = i;
                            System.Windows.Forms.Application.DoEvents();
                            #endregion

                        }
                    }
                    #endregion
                }
                #endregion
            }
            #endregion

            // Holds the list after every LogMessageSetting call in this subtree. Recursive callers
            // assign it back to their own msgList.
            return msgList;
        }
    }
}
