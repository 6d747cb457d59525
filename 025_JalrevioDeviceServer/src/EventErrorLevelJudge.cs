/*
 * Maps a device type and a status code string to an EventErrorLevel for ConnectionManager's card
 * and input events. The enum overload picks one of five code tables by device family (EL, ITDC,
 * STAR, LX, IMDC). Device types that have no table, and types missing from the switch, get Normal.
 * Every table except IMDC starts from Alarm and lists the codes that become Normal, so any
 * unlisted or unknown code counts as an alarm, and the many cases that only break leave that Alarm
 * default unchanged. Matching is exact, case-sensitive string comparison, so "5a" and "5A" are
 * different codes.
 */
using System;

namespace Jalrevio.Device.Server
{
    /// <summary>
    /// イベント判定
    /// </summary>
    public sealed class EventErrorLevelJudge
    {
        #region Public methods

        /// <summary>
        /// Ignores both arguments and always returns Normal; only the enum overload consults the
        /// code tables.
        /// </summary>
        public EventErrorLevel GetErrorLevel(String controllerTypeCode, String status)
        {
            return EventErrorLevel.Normal;
        }

        public EventErrorLevel GetErrorLevel(UsClient.enumDeviceType controllerTypeEnum, String status)
        {
            // Normal stays the result for the device types whose case only breaks (IP_USERSCCARD,
            // PD_USERSMCCAPD, IP_USERSMCIPREADER_B, CARD_READER) and for any type not named in the
            // switch, whatever the status. Example: LX_CMU with "2=" gives Normal, and with "29"
            // gives Alarm.
            EventErrorLevel eel = EventErrorLevel.Normal;
            
            switch (controllerTypeEnum)
            {
                case UsClient.enumDeviceType.IP_USERSCCARD:
                    break;
                case UsClient.enumDeviceType.PD_USERSMCCAPD:
                    break;
                case UsClient.enumDeviceType.PD_USERSMCENTPD:
                    eel = GetErrorLevel_EL(status);
                    break;
                case UsClient.enumDeviceType.PD_USERSMCENTPDB:
                    eel = GetErrorLevel_EL(status);
                    break;
                // IP_USERSMCIPREADER uses the ITDC table, but its _B variant gets Normal for every
                // status, while IP_USMCIPREADER and IP_USMCIPREADER_B both use STAR.
                case UsClient.enumDeviceType.IP_USERSMCIPREADER:
                    eel = GetErrorLevel_ITDC(status);
                    break;
                case UsClient.enumDeviceType.IP_USERSMCIPREADER_B:
                    break;
                case UsClient.enumDeviceType.PD_USERSCCARD:
                    eel = GetErrorLevel_STAR(status);
                    break;
                case UsClient.enumDeviceType.PD_USERSCCTRL:
                    eel = GetErrorLevel_STAR(status);
                    break;
                case UsClient.enumDeviceType.IP_USSCCONTROL:
                    eel = GetErrorLevel_STAR(status);
                    break;
                case UsClient.enumDeviceType.NET02_USMCENTL:
                    eel = GetErrorLevel_STAR(status);
                    break;
                case UsClient.enumDeviceType.USERSCCARD:
                    eel = GetErrorLevel_STAR(status);
                    break;
                case UsClient.enumDeviceType.USERSCCTRL:
                    eel = GetErrorLevel_STAR(status);
                    break;
                case UsClient.enumDeviceType.IP_USMCIPREADER:
                    eel = GetErrorLevel_STAR(status);
                    break;
                case UsClient.enumDeviceType.IP_USMCIPREADER_B:
                    eel = GetErrorLevel_STAR(status);
                    break;
                case UsClient.enumDeviceType.CARD_READER:
                    break;
                // This is the only type routed to IMDC, which returns Normal for any status.
                case UsClient.enumDeviceType.PD_USERSMCG20_UDL:
                    eel = GetErrorLevel_IMDC(status);
                    break;
                case UsClient.enumDeviceType.PD_USERSMCIPREADER:
                    eel = GetErrorLevel_ITDC(status);
                    break;
                // All six LX types share one table.
                case UsClient.enumDeviceType.LX_CMU:
                    eel = GetErrorLevel_LX(status);
                    break;
                case UsClient.enumDeviceType.LX_CMU_WITH_READER:
                    eel = GetErrorLevel_LX(status);
                    break;
                case UsClient.enumDeviceType.LX_SERIAL_IO:
                    eel = GetErrorLevel_LX(status);
                    break;
                case UsClient.enumDeviceType.LX_SERIAL_IO_WITH_READER:
                    eel = GetErrorLevel_LX(status);
                    break;
                case UsClient.enumDeviceType.LX_CONTROLLER:
                    eel = GetErrorLevel_LX(status);
                    break;
                case UsClient.enumDeviceType.LX_CONTROLLER_WITH_READER:
                    eel = GetErrorLevel_LX(status);
                    break;
                // Events carry the reader family: C34 and C51 controllers speak ITDC, C33 EL.
                case UsClient.enumDeviceType.WDT_DES:
                // Stacked labels: both WDT types here share ITDC, and the pair below shares EL.
                case UsClient.enumDeviceType.WDT_REMOTE_READER_I_TYPE:
                    eel = GetErrorLevel_ITDC(status);
                    break;
                case UsClient.enumDeviceType.WDT_MDES:
                case UsClient.enumDeviceType.WDT_ALARMPRINT:
                    eel = GetErrorLevel_EL(status);
                    break;
            }
            return eel;
        }
        #endregion

        #region private methods

        /// <summary>
        /// イベント判定（ELの場合）
        /// </summary>
        private EventErrorLevel GetErrorLevel_EL(String status)
        {
            // Starts at Alarm; only "50", "5a", "91" and "92" turn it to Normal, and every other
            // code, listed or not, returns Alarm. A null status matches no case and also returns
            // Alarm. Example: "70" hits a case that only breaks and returns Alarm, and "5A"
            // matches no case and returns Alarm as well.
            var eel = EventErrorLevel.Alarm;
            switch (status)
            {
                //Normal (1)
                case "50":                          //システムリセット押下
                    eel = EventErrorLevel.Normal;
                    break;

                // Cases that only break leave the Alarm default in place; deleting one does not
                // change what that code returns.
                case "51":                          //コントローラ通信OFFLINE (D0LS200)
                    break;

                case "52":                          //停電検知
                case "53":                          //コントローラ通信オフライン
                case "54":                          //バックアップバッテリ電圧低下
                case "55":                          //バックアップバッテリ断線
                case "56":                          //停電中のEL点灯
                case "57":                          //停電LED断線
                case "58":                          //ターミネータ通信断線
                case "59":                          //ターミネータ通信オフライン
                    break;

                //Normal (1)
                case "5a":                          //カード落下
                    eel = EventErrorLevel.Normal;
                    break;

                case "60":                          //振動アラーム
                case "61":                          //落下アラーム
                    break;

                //Alarm (2)
                case "70":                          //DOOR 防盗アラーム
                case "71":                          //COVER こじ開けアラーム
                    break;

                case "80":                          //DOOR盗難アラーム復旧
                case "81":                          //COVER ふた開けアラーム復旧
                    break;

                //Normal (1)
                case "91":                          //カード落下復旧
                    eel = EventErrorLevel.Normal;
                    break;

                //Normal (1)
                case "92":                          //振動アラーム復旧
                    eel = EventErrorLevel.Normal;
                    break;

                case "99":                          //ターミネータ故障
                    break;

                case "a0":                          //リーダ棒磁石
                case "a1":                          //リーダ棒銅線
                    break;
            }
            return eel;
        }

        /// <summary>
        /// イベント判定（IMDCの場合）
        ///  該当なし
        /// </summary>
        private EventErrorLevel GetErrorLevel_IMDC(String status)
        {
            // Returns Normal whatever the status, including null.
            var eel = EventErrorLevel.Normal;
            return eel;
        }

        /// <summary>
        /// イベント判定（ITDCの場合）
        /// </summary>
        private EventErrorLevel GetErrorLevel_ITDC(String status)
        {
            // Has the same shape as the EL table with different codes: "20", "2a", "91" and "92"
            // give Normal, and everything else gives Alarm. To make another code Normal, assign
            // eel in its case; putting it under a bare break keeps Alarm.
            var eel = EventErrorLevel.Alarm;
            switch (status)
            {
                //Normal (1)
                case "20":                          //システムリセット押下
                    eel = EventErrorLevel.Normal;
                    break;

                case "21":                          //コントローラ通信OFFLINE (D0LS200)
                    break;

                case "22":                          //停電検知
                case "23":                          //コントローラ通信オフライン
                case "24":                          //バックアップバッテリ電圧低下
                case "25":                          //バックアップバッテリ断線
                case "26":                          //停電中のEL点灯
                case "27":                          //停電LED断線
                case "28":                          //ターミネータ通信断線
                case "29":                          //ターミネータ通信オフライン
                    break;

                //Normal (1)
                case "2a":                         //リーダ端子抜け
                    // Only lowercase "2a" matches; "2A" falls through to Alarm.
                    eel = EventErrorLevel.Normal;
                    break;

                case "60":                          //振動アラーム
                case "61":                          //落下アラーム
                    break;

                //Alarm (2)
                case "70":                          //盗難アラーム
                case "71":                          //フタこじ開けアラーム
                    break;

                case "80":                          //盗難アラーム復旧
                case "81":                          //フタかぶせアラーム復旧
                    break;

                //Normal (2)
                case "91":                          //カード落下復旧
                case "92":                          //振動アラーム復旧
                    eel = EventErrorLevel.Normal;
                    break;

                case "99":                          //ターミネータ故障
                    break;

                case "a0":                          //リーダ棒磁石
                case "a1":                          //リーダ棒銅線
                    break;
            }
            return eel;
        }

        /// <summary>
        /// イベント判定 (STAR版の場合)
        /// </summary>
        private EventErrorLevel GetErrorLevel_STAR(String status)
        {
            // Only "20" returns Normal. Every listed case from "21" to "51" only breaks, so those
            // codes, like any unlisted code, return Alarm exactly as the default would.
            var eel = EventErrorLevel.Alarm;
            
            switch (status)
            {
                case "20":
                    eel = EventErrorLevel.Normal;
                    break;

                case "21":
                    break;

                case "22":
                    break;

                case "23":
                    break;

                case "24":
                    break;

                case "25":
                    break;
                    
                case "26":
                    break;
                    
                case "27":
                    break;
                    
                case "28":
                    break;
                    
                case "30":
                    break;
                    
                case "31":
                    break;
                    
                case "40":
                    break;
                    
                case "41":
                    break;

                case "50":
                    break;

                case "51":
                    break;
            }
            return eel;
        }

        /// <summary>
        /// イベント判定 (LX版の場合)
        /// </summary>
        private EventErrorLevel GetErrorLevel_LX(String status)
        {
            // Normal for "20", "2=", "2>", "2m", "2B", "2C" and "70"; every other code returns
            // Alarm. Codes whose second character is punctuation or a letter are compared as
            // literal two-character strings, so "2b" or "2M" would fall through to Alarm.
            var eel = EventErrorLevel.Alarm;
            switch (status)
            {                               //判定(2014-05-11)
                case "20":                  //Score異常
                    eel = EventErrorLevel.Normal;
                    break;

                case "21":
                    break;

                case "22":                  //URG:緊急オフ異常
                    break;

                case "23":                  //光電認証異常
                    break;

                case "24":                  //子機Communication不良異常
                    break;

                case "25":                  //RF盗開異常                              
                    break;

                case "26":                  //アンテナ線CCLOCK不良異常
                    break;

                case "27":                  //無線子機状態異常
                    break;

                case "28":                  //DC出力過電流異常
                    break;

                case "29":                  //CPU_STOP異常
                    break;

                // Codes in this run differ from the digit codes only in the second character, and
                // each is matched as written.
                case "2:":                  //CPU動作異常
                    break;

                case "2;":
                    break;

                case "2<":
                    break;

                case "2=":                  //異常復帰としてNormal判定
                    eel = EventErrorLevel.Normal;
                    break;

                case "2>":                  //異常復帰としてNormal判定
                    eel = EventErrorLevel.Normal;
                    break;

                case "2?":                  //自動復旧確認異常
                    break;

                case "2m":                  //異常復帰としてNormal判定
                    eel = EventErrorLevel.Normal;
                    break;

                case "2B":
                    eel = EventErrorLevel.Normal;
                    break;

                case "2C":
                    eel = EventErrorLevel.Normal;
                    break;

                case "30":
                        break;

                case "31":
                    break;

                case "40":
                    break;

                case "41":
                    break;

                case "42":
                    break;

                case "50":
                    break;

                case "51":
                    break;
                case "60":
                    break;
                // "70" is the only Normal code in this table outside the group that starts with
                // "2".
                case "70":
                    eel = EventErrorLevel.Normal;
                    break;
            }
            return eel;
        }
        #endregion
    }
}
