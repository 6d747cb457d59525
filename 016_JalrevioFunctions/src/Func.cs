/*
 * Converts and checks loosely typed values for a Windows Forms client. Database objects become
 * strings or numbers, with null, DBNull and conversion failures turned into blank or zero, and
 * fixed-width time strings move between the stored HHMM or HHHMM form, a colon display form and a
 * count of minutes. The same static class validates IP addresses, dates, times and numeric text,
 * reads and rewrites INI-style group/key files, writes exceptions to the Windows event log,
 * converts between decimal and hexadecimal text, loads images as BMP bytes, pushes raw bytes over
 * TCP, and finds forms or grid rows. Its only shared state is the static local IP string behind
 * the IPAddress property. ConvertCode reads database settings from config.xml in the startup
 * folder, builds an OLE DB connection string from them and looks up a loop's communication type,
 * reducing the scalar result through Func.ConvInt.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;

namespace Jalrevio.Functions
{
    public class Func
    {
        /// <summary>
        /// Only GetConfigValue is an instance method, so an instance of this class is needed just
        /// to call it; every other member is static.
        /// </summary>
        public Func()
        {
        }
         
        /// <summary>
        /// 로컬 IP 정보
        /// </summary>
        public static string _localIP = "";

        #region Data Format 변환

        /// <summary>
        /// DB에서 받아온 Object를 String 형으로 변환한다. 없는 경우는 blank 값을 반환한다.
        /// </summary>
        /// <param name="objData">DataReadr에서 읽어 온 Obj</param>
        /// <returns>string 형의 데이터</returns>
        public static string ConvStr(object objData)
        {
            try
            {
                // DBNull.Value is compared by reference, which works because DBNull has a single
                // instance.
                if(objData == null || objData == DBNull.Value) return "";
                // Bare LF is turned into CRLF; existing CRLF pairs stay as they are.
                return objData.ToString().Replace("\r\n", "\n").Replace("\n", "\r\n").Trim();
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// DB에서 받아온 Object를 int 형으로 변환한다. 없는 경우는 0을 반환한다.
        /// </summary>
        /// <param name="objData">DataReader에서 읽어 온 Obj</param>
        /// <returns>int 형의 데이터</returns>
        public static int ConvInt(object objData)
        {
            try
            {
                if (objData == null || objData == DBNull.Value) return 0;

                // Parsing through double first, with the current culture's number format, lets
                // decimal text such as "12.0" convert. Convert.ToInt32 then rounds half to even,
                // so "2.5" gives 2 and "3.5" gives 4. Text outside int range, or text that is not
                // numeric, throws and ends at 0.
                return Convert.ToInt32(double.Parse(objData.ToString()));
            }
            catch
            {
                // Also reached for values the current culture cannot parse, so a failed parse and
                // a real zero look the same to callers.
                return 0;
            }
        }

        /// <summary>
        /// DB에서 받아온 Object를 float 형으로 변환한다. 없는 경우는 0을 반환한다.
        /// </summary>
        /// <param name="objData">DataReader에서 읽어 온 Obj</param>
        /// <returns>float 형의 데이터</returns>
        public static float ConvFloat(object objData)
        {
            try
            {
                if (objData == null || objData == DBNull.Value) return 0;
                // Convert.ToSingle accepts numeric types directly and parses strings with the
                // current culture. A bool converts to 1 or 0, and anything else throws into the
                // catch below.
                return Convert.ToSingle(objData);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// DB에서 받아온 Object를 Double 형으로 변환한다. 없는 경우는 0을 반환한다.
        /// </summary>
        /// <param name="objData">DataReader에서 읽어 온 Obj</param>
        /// <returns>Double 형의 데이터</returns>
        public static double ConvDouble(object objData)
        {
            try
            {
                if (objData == null || objData == DBNull.Value) return 0;

                // Unlike ConvInt, this does not round: a decimal or float column value keeps its
                // fraction.
                return Convert.ToDouble(objData);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// DB에서 받아온 Object를 Decimal 형으로 변환한다. 없는 경우는 0을 반환한다.
        /// </summary>
        /// <param name="objData">DataReader에서 읽어 온 Obj</param>
        /// <returns>Decimal 형의 데이터</returns>
        public static decimal ConvDecimal(object objData)
        {
            try
            {
                if (objData == null || objData == DBNull.Value) return 0;

                // Convert.ToDecimal on a double beyond decimal's range throws OverflowException,
                // which ends at 0 like any other failure.
                return Convert.ToDecimal(objData);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// IP의 경우 3자리수로 변환시켜본다.
        ///     "." 으로 이루어진 문자열에 사용
        /// </summary>
        /// <param name="objData">DataReadr에서 읽어 온 Obj</param>
        /// <returns>string 형의 데이터</returns>
        public static string ConvBlankIP(object objData)
        {
            try
            {
                if (objData == null || objData == DBNull.Value) return "";

                string strName = "";
                string strValue = objData.ToString().Replace("\n", "\r\n").Trim();
                string[] strArray = new string[0];

                // Only exactly four dot-separated parts are treated as an address. The parts are
                // not checked to be numbers, so "a.b.c.d" is padded too.
                strArray = strValue.Split('.');

                if (strArray.Length == 4)
                {
                    for (int i = 0; i < strArray.Length; i++)
                    {
                        if (i == 0)
                            strName += strArray[i].PadLeft(3, ' ');
                        else
                            strName += "." + strArray[i].PadLeft(3, ' ');
                    }
                }
                else
                {
                    // Anything that is not four parts, such as IPv6 text or a host name, comes
                    // back trimmed but unpadded.
                    strName = objData.ToString().Replace("\n", "\r\n").Trim();
                }

                return strName;
            }
            catch
            {
                return "";
            }
        }


        /// <summary>
        /// IP의 경우 공백없이 .으로 구분되는 IP 형태로 변환
        /// </summary>
        /// <param name="objData">DataReadr에서 읽어 온 Obj</param>
        /// <returns>string 형의 데이터</returns>
        public static string ConvNonBlankIP(object objData)
        {
            try
            {
                if (objData == null || objData == DBNull.Value) return "";

                string strName = "";
                string strValue = objData.ToString().Replace("\n", "\r\n").Trim();
                string[] strArray = new string[0];

                strArray = strValue.Split('.');

                if (strArray.Length == 4)
                {
                    for (int i = 0; i < strArray.Length; i++)
                    {
                        if (i == 0)
                            strName += strArray[i].Trim();
                        else
                            strName += "." + strArray[i].Trim();
                    }
                }
                else
                {
                    // Input that is not four parts is returned trimmed, matching the fallback in
                    // ConvBlankIP.
                    strName = objData.ToString().Replace("\n", "\r\n").Trim();
                }

                return strName;
            }
            catch
            {
                return "";
            }

        }

    


        /// <summary>
        /// ASCII 코드값을 입력으로 받아 해당되는 문자열을 출력해준다.
        /// </summary>
        /// <param name="iAscii">ASCII 코드값</param>
        /// <returns>string</returns>
        public static string AsciiToString(int iAscii)
        {
            try
            {
                byte[] byteArr = new byte[1];
                // The code goes through its decimal text. Convert.ToByte throws for values below 0
                // or above 255, and the catch turns that into an empty string.
                byteArr[0] = Convert.ToByte(iAscii.ToString());

                // Encoding.ASCII decodes bytes above 127 to '?', so 65 gives "A" but 200 gives
                // "?".
                char[] charArr = System.Text.Encoding.ASCII.GetChars(byteArr);

                return charArr[0].ToString();
            }
            catch
            {
                return "";
            }
        }


        /// <summary>
        /// 문자를 ASCII 코드값으로 변환해준다.
        /// </summary>
        /// <param name="strString">문자</param>
        /// <returns>int</returns>
        public static int StringToAscii(string strString)
        {
            try
            {                            
                // Only the first character is encoded. A non-ASCII character comes back as 63, the
                // code of '?', and an empty or null string throws and yields 0.
                byte[] byteArr = System.Text.Encoding.ASCII.GetBytes(strString.Substring(0, 1));
                return byteArr[0];                
            }
            catch
            {
                return 0;
            }
        }


        /// <summary>
        /// Biometric String의 일정 부분을 추출하여 리턴한다.
        /// </summary>
        /// <param name="strData">원본 문자열</param>
        /// <param name="iStartIndex">추출하고자 하는 문자열의 시작 index(음수면 뒤에가서부터 추출)</param>
        /// <returns>문자열</returns>
        public static string GetSubstring(string strData, int iStartIndex)
        {
            //문자열의 길이가 iStart 보다 짧을수도 있기 때문에 예외처리 해줌
            //iStart의 절대값이 문자열의 길이보다 크면 아웃 파라미터..!! 
            if (Math.Abs(iStartIndex) > strData.Length) return "";

            // Example: "ABCDE" with -2 moves the start to 3 and returns "DE", while 7 has already
            // returned "" at the guard above. A start equal to the length returns an empty string.
            if (iStartIndex < 0)
            {
                //음수이면 문자열의 뒤에서부터 추출한다.
                iStartIndex = strData.Length + iStartIndex;

                return strData.Substring(iStartIndex);
            }
            else
            {
                return strData.Substring(iStartIndex);
            }
        }

        /// <summary>
        /// Biometric String의 일정 부분을 추출하여 리턴한다.
        /// </summary>
        /// <param name="strData">원본 문자열</param>
        /// <param name="iStartIndex">추출하고자 하는 문자열의 시작 index(음수면 뒤에가서부터 추출)</param>
        /// <param name="iLength">추출할문자열길이</param>
        /// <returns>문자열</returns>
        public static string GetSubstring(string strData, int iStartIndex, int iLength)
        {
            //문자열의 길이가 iStart 보다 짧을수도 있기 때문에 예외처리 해줌
            //iStart의 절대값이 문자열의 길이보다 크면 아웃 파라미터..!! 
            if (Math.Abs(iStartIndex) > strData.Length) return "";

            // A negative start counts from the end as in the two-argument overload, so "ABCDEF"
            // with -2 starts at 4.
            if (iStartIndex < 0)
                iStartIndex = strData.Length + iStartIndex;

            // A negative length selects the characters just before the start and returns them
            // reversed. For example, "ABCDEF" with start 4 and length -2 moves the start to 2,
            // takes "CD" and returns "DC".
            if (iLength < 0)
            {
                string strReturn = "";
                string strResultString = "";

                //음수인경우 앞에서 iLength만큼을 앞에서부터 완전히 거꾸로 해서 돌려준다.
                iStartIndex = iStartIndex + iLength;
                // If the length reaches past the front, for example start 1 with length -3, the
                // moved start is negative and the result is empty rather than a shorter string.
                iLength = Math.Abs(iLength);

                //iStartIndex가 음수
                if (iStartIndex < 0)
                    return "";
                //iStartIndex가 전체길이보다 긴 경우
                else if (strData.Length < iStartIndex)
                {
                    return "";
                }
                //리턴할 문자길이가 전체길이보다 긴 경우
                else
                {
                    if (strData.Length < iStartIndex + iLength)
                    {
                        strReturn = strData.Substring(iStartIndex);
                    }
                    else
                    {
                        strReturn = strData.Substring(iStartIndex, iLength);
                    }

                    // Characters are appended from the last to the first, reversing the slice one
                    // character at a time.
                    for (int i = strReturn.Length - 1; i >= 0; i--)
                    {
                        strResultString = strResultString + strReturn.Substring(i, 1);
                    }

                    return strResultString;
                }
            }
            else
            {
                // With a non-negative length the slice is clamped at the end, so "ABCDEF" from 4
                // with length 5 gives "EF".
                if (strData.Length < iStartIndex)
                {
                    return "";
                }
                else if (strData.Length < iStartIndex + iLength)
                {
                    return strData.Substring(iStartIndex);
                }
                else
                {
                    return strData.Substring(iStartIndex, iLength);
                }
            }
        }


        /// <summary>
        /// DB 데이타(시:분)를 화면 표시용으로 변환한다.
        /// </summary>
        /// <param name="strTime">DB 데이타(시:분)</param>
        /// <returns>String</returns>
        public static string StringToTimeDisp(string strTime,int dispType)
        {
            string strHour;
            string strMin;
            string strReturn;


            // Input is fixed width with no separator: HHMM, or for dispType 3 also HHHMM, so hours
            // can exceed 99 (four characters are HHMM there too). A shorter or "0" input gives
            // "00:00" for type 1 and "" otherwise.
            if (strTime != null && strTime.Trim() != "" && strTime != "0" && strTime.Length >= 4)
            {
                // Only dispType 3 reads a three-digit hour. Other types given five or more
                // characters still read HHMM from the front, so "12530" shows as "12:53" for type
                // 1.
                if (dispType != 3 || strTime.Length < 5) //Reports를 제외하고
                {
                    strHour = strTime.Substring(0, 2);
                    strMin = strTime.Substring(2, 2);
                }
                else
                {
                    strHour = strTime.Substring(0, 3);
                    strMin = strTime.Substring(3, 2);
                }
                // The characters are not checked to be digits, so "12ab" shows as "12:ab".
                strReturn = strHour + ":" + strMin;
            }
            else
            {
                switch (dispType)
                {
                    case 1:
                        strReturn = "00:00";
                        break;
                    case 2:
                        strReturn = "";
                        break;
                    default:
                        strReturn = "";
                        break;
                }                
            }

            return strReturn;
        }


        /// <summary>
        /// TimeEdit 데이타(시:분)를 DB 입력용으로 변환한다.
        /// </summary>
        /// <param name="strDate">TimeEdit 데이타(시:분)</param>
        /// <returns>String</returns>
        public static string TimeToString(string strDate)
        {
            string ReturnValue = "";
            string strResult = strDate.Trim();

            string[] strtime;
            strtime = strResult.Split(':');
            // Only an "HH:MM" shape with a two-character hour is normalised through StrToInt and
            // the two-digit format. "09:05" gives "0905", "09:5" also gives "0905", and "12:"
            // gives "1200" because an empty part counts as 0.
            if (strtime.Length == 2 && strtime[0].Length == 2 && strDate.Trim().Length > 1)
            {
                // A non-numeric part makes Convert.ToInt16 throw, and nothing here catches it, so
                // the exception reaches the caller.
                ReturnValue = string.Format("{0:00}{1:00}", StrToInt(strtime[0]), StrToInt(strtime[1]));
            }
            else
            {
                // Every other shape only drops colons after trimming trailing space. "9:05" gives
                // "905" and "125:30" gives "12530", the three-digit-hour form that CalMinute
                // accepts.
                ReturnValue = strDate.TrimEnd().Replace(":", "");
            }

            return ReturnValue;

        }

        /// <summary>
        /// 문자열을 숫자로 변환한다.
        /// </summary>
        /// <param name="str">변환할 문자</param>
        /// <returns></returns>
        private static int StrToInt(string str)
        {
            if (str.Length > 0)
            {
                // Convert.ToInt16 limits each part to -32768..32767 and throws on anything else,
                // including non-numeric text.
                return Convert.ToInt16(str);
            }
            else
            {
                return 0;
            }
        }
        /// <summary>        
        /// 분이 59 이상일 경우 59분으로 변경        
        /// </summary>        
        /// <param name="time">시분</param>        
        /// <returns>string</returns>
        public static string CheckMinute(string time)
        {
            int fullLength = 2;
            string chgTime = "";

            if ((time != null) && (!time.Trim().Equals("")))
            {
                // HHMM has a 2-digit prefix and HHHMM a 3-digit one. The minutes are clamped to 59,
                // so "1275" gives "1259".
                if (time.Length >= 5)
                {
                    fullLength = 3;
                }
                // The string must have at least fullLength + 2 characters; a three-character value
                // throws ArgumentOutOfRangeException, which is not caught. Characters after the
                // minutes are dropped, so "125301" gives "12530".
                chgTime = time.Substring(0, fullLength);
                // The minutes go through ConvInt, so non-numeric minutes count as 0 and are kept
                // as they were instead of being clamped.
                chgTime += ((ConvInt(time.Substring(fullLength, 2)) > 59) ? "59" : time.Substring(fullLength, 2));
            }

            return chgTime;
        }
        
        /// <summary>
        /// Converts HHMM or HHHMM into total minutes: "0130" gives 90 and "12530" gives 125 * 60 +
        /// 30 = 7530. Minutes are not clamped, so "0075" gives 75. Other lengths, null and blank
        /// give 0, and non-digit text makes int.Parse throw to the caller.
        /// </summary>
        public static int CalMinute(string time)
        {
            int iMinute = 0;
            
            if ((time != null) && (!time.Trim().Equals("")))
            {
                switch (time.Length)
                {
                    case 4:
                        iMinute = int.Parse(time.Substring(0, 2)) * 60 + int.Parse(time.Substring(2, 2));
                        break;
                    case 5:
                        iMinute = int.Parse(time.Substring(0, 3)) * 60 + int.Parse(time.Substring(3, 2));
                        break;
                    default:
                        break;
                }
            }

            return iMinute;
        }
        

        /// <summary>
        /// Ineoding 된 스트링에서 필요한 값을 배열로 돌려준다.
        /// </summary>
        /// <param name="strData">인쇄 할 문자열</param>
        /// <returns>string</returns>
        public static string[] IncodingStringToArray(string strData)
        {
            ArrayList arrList = new ArrayList();
            string[] strSplit;
            string[] strResult;

            // Splitting on both space and tab and then dropping empty pieces collapses runs of
            // whitespace. "A  B\tC" gives three items, and an all-blank string gives an empty
            // array.
            strSplit = strData.Split(new char[] { ' ', '\t' });
            for (int i = 0; i < strSplit.Length; i++)
            {
                if (!strSplit[i].Equals(String.Empty))
                {
                    arrList.Add(strSplit[i]);
                }
            }

            strResult = new string[arrList.Count];
            for (int i = 0; i < arrList.Count; i++)
            {
                strResult[i] = arrList[i].ToString();
            }

            return strResult;
        }

        /// <summary>
        /// Ineoding 된 스트링에서 필요한 값을 배열로 돌려준다.
        /// </summary>
        /// <param name="strData">인쇄 할 문자열</param>
        /// <returns>string</returns>
        public static string[] IncodingStringToArray(string strData, char split)
        {
            ArrayList arrList = new ArrayList();
            string[] strSplit;


            // Unlike the other overload, empty pieces are kept and nothing is trimmed, so "A,,B"
            // split on ',' gives "A", "" and "B".
            strSplit = strData.Split(new char[] { split});
            
            return strSplit;
        }
        #endregion

        #region Datetime

        /// <summary>
        /// Date 객체에서 해당 날짜의 요일 코드/요일명을 리턴
        /// </summary>
        /// <param name="sysDate">Date 객체</param>
        /// <param name="eType">리턴타입(코드/요일명)</param>
        /// <returns>요일코드/요일명</returns>
        /// <remarks>
        /// 요일코드: 01(일) ~ 07(토)
        /// </remarks>
        public static string GetDayofWeek(DateTime sysDate, eDayofWeekType eType)
        {
            string strReturn = "";

            if (eType == eDayofWeekType.CODE)
            {
                // DayOfWeek numbers Sunday as 0 through Saturday as 6. Adding one and prefixing
                // "0" yields the codes "01" to "07", for example Wednesday gives "04".
                strReturn = ((int)sysDate.DayOfWeek).ToString("d");
                strReturn = "0" + ConvStr(ConvInt(strReturn) + 1);
            }
            else if (eType == eDayofWeekType.NAME)
            {
                // The enum name is English and does not depend on the current culture, for example
                // "Monday". Any other eType value returns "".
                strReturn = sysDate.DayOfWeek.ToString();
            }

            return strReturn;
        }

        #endregion

        #region IP관련 함수
        /// <summary>
        /// IP Address 유효성 체크함수.
        /// </summary>        
        /// <param name="ipAddress"></param>
        /// <returns></returns>
        public static bool isIPAddress(string ipAddress)
        {                        
            System.Net.IPAddress tmp;

            // Spaces are removed first so the padded form from ConvBlankIP validates. The check
            // accepts whatever IPAddress.TryParse accepts, which includes IPv6 text and shortened
            // IPv4 forms with fewer than four parts.
            if (System.Net.IPAddress.TryParse(ipAddress.Replace(" ", ""), out tmp))                            
                return true;                                                        
            else                            
                return false;
        }

        /// <summary>
        /// IP Address 유효성 체크함수.(마지막 값은 1~254)
        /// </summary>        
        /// <param name="ipAddress"></param>
        /// <returns></returns>
        public static bool isIPAddressWithoutSubnet(string ipAddress)
        {
            System.Net.IPAddress tmp;

            if (System.Net.IPAddress.TryParse(ipAddress.Replace(" ", ""), out tmp))
            {
                // The split uses the original text, spaces included. ConvInt still reads padded
                // parts because double.Parse allows surrounding white space.
                string[] iparr = ipAddress.Split('.');

                // Beyond TryParse, exactly four parts are required, which rules out IPv6 and
                // shortened forms, and neither the first nor the last part may be 0 or 255.
                if (iparr.Length != 4
                    || ConvInt(iparr[0]) == 0    //첫번쨰 자리 0 면 오류
                    || ConvInt(iparr[0]) == 255  //첫단자리가 255 면 브로드캐스트 주소이므로 오류
                    || ConvInt(iparr[3]) == 0    //마지막 자리가 0이면 오류
                    || ConvInt(iparr[3]) == 255) //마지막 자리가 255면 오류
                    return false;

                if (ConvInt(iparr[0]) == 127 && ConvInt(iparr[1]) == 0 
                    && ConvInt(iparr[2]) == 0
                    && ConvInt(iparr[3]) != 1)
                    return false;  //ip가 127.0.0.1 인 경우에만 통과

                return true;           
            }
            else
                return false;
        }

        #endregion
        public static string GetActionResultString(bool bSucceed, string strStatus)
        {
            string strReturn = "";

            if (bSucceed) strReturn="Err_CommNotConnect";
            else if (strStatus == "Status_F") strReturn = "Err_CommUnknownStatus";
            else if (strStatus == "Busy0") strReturn = "Err_CommBlankStatus";
            else if (strStatus == "Reloading") strReturn = "Err_CommReloadingNow";
            else if (strStatus == "Status_Y") strReturn = "Err_CommNotStop";
            else strReturn = "Wrn_CommBusyRetry";

            return strReturn;
        }

        #region Data Validate Check
        /// <summary>
        /// 해당 오브젝트가 null 인지 체크
        /// </summary>
        /// <param name="objChk"></param>
        /// <returns></returns>
        public static bool IsNotNull(object objChk)
        {
            if (objChk != null && objChk != DBNull.Value) return true;
            else return false;
        }

        /// <summary>
        /// 해당 스트링이 유효한 날짜인지 체크
        /// </summary>
        /// <param name="strChk"></param>
        /// <returns></returns>
        public static bool IsDate(string strChk)
        {
            bool bRtn = true;
            string strFormat = string.Empty;
            try
            {
                if (strChk == null || strChk.Equals(DBNull.Value) || strChk == "") bRtn = false;
                else
                {
                    string strVal = strChk.Trim();
                    // DateTime.Parse uses the current culture and also accepts a time part after
                    // the date. Any parse failure lands in the catch and returns false.
                    DateTime date = DateTime.Parse(strChk);
                    // Re-formatting the parsed value as year-month-day fixes the layout the checks
                    // below read, whatever order the input used.
                    strVal = string.Format("{0:0000}-{1:00}-{2:00}", date.Year, date.Month, date.Day);
                
                    int iDay, iMonth, iYear;
                    strFormat = "YYYY-MM-DD";

                    //숫자가 아닌 문자를 strVal 에서 모두 뺀다.
                    foreach (char c in strFormat.ToCharArray())
                    {
                        if (c.ToString() != "D" && c.ToString() != "M" && c.ToString() != "Y")
                        {
                            strVal = strVal.Replace(c.ToString(), "");
                            strFormat = strFormat.Replace(c.ToString(), "");
                        }
                    }

                    // After the strip the value must be eight digits and the format is "YYYYMMDD",
                    // so the year, month and day are read from positions 0, 4 and 6.
                    if (strVal.Length != 8 || !IsInt(strVal))
                        bRtn = false;
                    else
                    {
                        int iPosDay = strFormat.IndexOf("D");
                        int iPosMonth = strFormat.IndexOf("M");
                        int iPosYear = strFormat.IndexOf("Y");

                        iDay = int.Parse(strVal.Substring(iPosDay, 2));
                        iMonth = int.Parse(strVal.Substring(iPosMonth, 2));
                        iYear = int.Parse(strVal.Substring(iPosYear, 4));

                        // Each month's day limit is checked again, and the default case rejects a
                        // month outside 1..12.
                        switch (iMonth)
                        {
                            case 1:
                                if (iDay > 31)
                                    bRtn = false;
                                break;
                            case 2:
                                // A year divisible by 4 is a leap year unless it is divisible by
                                // 100 and not by 400. So a century year gets 28 days unless it is
                                // divisible by 400.
                                int iFeb = (iYear % 4 == 0 && !(iYear % 100 == 0 && iYear % 400 != 0)) ? 29 : 28;
                                if (iDay > iFeb)
                                    bRtn = false;
                                break;
                            case 3:
                                if (iDay > 31)
                                    bRtn = false;
                                break;
                            case 4:
                                if (iDay > 30)
                                    bRtn = false;
                                break;
                            case 5:
                                if (iDay > 31)
                                    bRtn = false;
                                break;
                            case 6:
                                if (iDay > 30)
                                    bRtn = false;
                                break;
                            case 7:
                                if (iDay > 31)
                                    bRtn = false;
                                break;
                            case 8:
                                if (iDay > 31)
                                    bRtn = false;
                                break;
                            case 9:
                                if (iDay > 30)
                                    bRtn = false;
                                break;
                            case 10:
                                if (iDay > 31)
                                    bRtn = false;
                                break;
                            case 11:
                                if (iDay > 30)
                                    bRtn = false;
                                break;
                            case 12:
                                if (iDay > 31)
                                    bRtn = false;
                                break;
                            default:
                                bRtn = false;
                                break;
                        }
                    }
                }
                return bRtn;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 검색어에 특수문자가 포함되어 있는지 확인한다.
        /// </summary>
        /// <param name="strQry">검색어</param>
        /// <returns></returns>
        public static bool SearchWordValidate(string strQry)
        {
            if (strQry.Length > 0)
            {
                // IndexOf returns -1 when a character is absent and never less, so the sum is -2
                // only when neither '%' nor '_' occurs. These are the SQL LIKE wildcards: any text
                // containing one is rejected, and an empty string passes.
                if (strQry.IndexOf("%") + strQry.IndexOf("_") == -2)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
                return true;
                        
        }

        /// <summary>
        /// 해당 스트링이 유효한 시간인지 체크
        /// </summary>
        /// <param name="strChk"></param>
        /// <returns></returns>
        public static bool IsTime(string strChk, string strTimeFormat)
        {
            bool bRtn = true;
            try
            {
            
                if (strChk == null || strChk.Equals(DBNull.Value) || strChk == "") bRtn = false;
                else
                {
                    string strVal;
                    string mSecVal;
                    // Text after the first '.' is taken as a fractional-second part and is checked
                    // only for being digits at the end.
                    int iSecSingPos = strChk.IndexOf(".");
                    
                    if (iSecSingPos > 0) 
                    {
                        strVal = strChk.Trim().Substring(0, iSecSingPos);
                        mSecVal = strChk.Substring(iSecSingPos + 1);
                    }
                    else
                    {
                        strVal = strChk.Trim();
                        mSecVal = "";
                    }


                    // The format is upper-cased, so "hh:mm:ss" works the same as "HH:MM:SS". M
                    // always stands for minutes here.
                    string strFormat = strTimeFormat.Trim().ToUpper();

                    int iHour = -1, iMin = -1, iSec = -1 ;

                    strVal = strVal.Replace(":", "");
                    strFormat = strFormat.Replace(":", "");

                    // Positions come from the colon-free format. For "HH:MM:SS" the hour is at 0,
                    // the minutes at 2 and the seconds at 4, each two digits long.
                    int iHourPos = strFormat.IndexOf("H");
                    int iMinutePos = strFormat.IndexOf("M");
                    int iSecPos = strFormat.IndexOf("S");

                    int iHourLen = strFormat.LastIndexOf("H") - iHourPos + 1;
                    int iMinuteLen = strFormat.LastIndexOf("M") - iMinutePos + 1;
                    int iSecLen = strFormat.LastIndexOf("S") - iSecPos + 1;
                    
                    // Both the whole trimmed input and its colon-free digits must match the
                    // format's length, so "9:30" fails against "HH:MM" while "09:30" passes.
                    if ((strChk.Trim().Length != strTimeFormat.Trim().Length )
                        || strVal.Length != strFormat.Length || !IsInt(strVal))
                        bRtn = false ;
                    else
                    {
                        if (iHourPos >= 0)
                            iHour = int.Parse(strVal.Substring(iHourPos, iHourLen));

                        if (iMinutePos >= 0)
                            iMin = int.Parse(strVal.Substring(iMinutePos, iMinuteLen));

                        if (iSecPos >= 0)
                            iSec = int.Parse(strVal.Substring(iSecPos, iSecLen));

                        // Parts absent from the format stay -1 and pass. Hours over 23 or minutes
                        // or seconds over 59 fail, so "24:00" is invalid.
                        if (iHour > 23 || iMin > 59 || iSec > 59)
                            bRtn = false;
                        else
                            bRtn = true;
                    }

                    if ((mSecVal != "") && (!IsInt(mSecVal)))
                    {
                        bRtn = false;                        
                    }
                }

                return bRtn;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 해당 오브젝트가 DateTime 인지 체크
        /// </summary>
        /// <param name="objChk"></param>
        /// <returns></returns>
        public static bool IsDateTimeObj(object objChk)
        {
            // The comparison is on the exact runtime type, and a null argument throws
            // NullReferenceException because GetType is called on it.
            if (objChk.GetType() == Type.GetType("System.DateTime")) return true;
            else return false;
        }

        /// <summary>
        /// 해당 스트링이 Int 인지 체크
        /// </summary>
        /// <param name="strChk"></param>
        /// <returns></returns>
        public static bool IsInt(string strChk)
        {
            bool bRtn = true;
            int iStart = 0;

            try
            {
                if (strChk == null || strChk.Equals(DBNull.Value) || strChk == "") bRtn = false;
                else
                {
                    char[] cArray = strChk.ToCharArray();

                    // An optional leading minus is skipped, and the rest must be digits by
                    // char.IsDigit, which also accepts non-ASCII decimal digits. Only characters
                    // are checked, not the range, so a twenty-digit string still returns true.
                    if(cArray[0] == '-') iStart++;

                    for (int i = iStart; i < cArray.Length; i++)
                    {
                        if ((char.IsDigit(cArray[i])) == false)
                        {
                            bRtn = false;
                            break;
                        }
                    }
                }
                return bRtn;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Only the signed Int16, Int32 and Int64 types match. Byte, the unsigned types and a boxed
        /// decimal return false, and null throws.
        /// </summary>
        public static bool IsIntObj(object objChk)
        {
            if (objChk.GetType() == Type.GetType("System.Int16") ||
               objChk.GetType() == Type.GetType("System.Int32") ||
               objChk.GetType() == Type.GetType("System.Int64"))
                return true;
            else return false;
        }

        /// <summary>
        /// 해당 스트링이 Double 형인지 체크
        /// </summary>
        /// <param name="strChk"></param>
        /// <returns></returns>
        public static bool IsDouble(string strChk)
        {
            bool bRtn = true;

            try
            {
                if (strChk == null || strChk.Equals(DBNull.Value) || strChk == "") bRtn = false;
                else
                {
                    int iStart = 0;
                    string strVal = strChk.Trim();


                    // Splitting on '.' gives one piece with no dot and two pieces with one dot, so
                    // "1.2.3" is rejected.
                    if (strVal.Split('.').Length != 1 && strVal.Split('.').Length != 2) bRtn = false;
                    else
                    {
                        // With the dot removed, a leading minus is allowed and the rest must
                        // satisfy char.IsNumber, so "-3.14" passes. An input of only "." leaves no
                        // characters; the index below then throws and the catch returns false.
                        char[] cArray = strVal.Replace(".", "").ToCharArray();

                        if (cArray[0] == '-') iStart = 1;


                        for (int i = iStart; i < cArray.Length; i++)
                        {
                            if ((char.IsNumber(cArray[i])) == false)
                            {
                                bRtn = false;
                                break;
                            }
                        }
                    }
                }
                return bRtn;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 해당 오브젝트가 Double 인지 체크
        /// </summary>
        /// <param name="objChk"></param>
        /// <returns></returns>
        public static bool IsDoubleObj(object objChk)
        {
            // Exact type match, so a boxed float or decimal returns false.
            if (objChk.GetType() == Type.GetType("System.Double")) return true;
            else return false;
        }

        public static bool IsDecimalObj(object objChk)
        {
            if (objChk.GetType() == Type.GetType("System.Decimal")) return true;
            else return false;
        }

        #endregion

        #region Ini 파일 관련
        /// <summary>
        /// 원하는 그룹, 키 위치에 값 저장.
        /// </summary>
        /// <param name="strPath"></param>
        /// <param name="strGroup"></param>
        /// <param name="strKey"></param>
        /// <param name="strValue"></param>
        public static void SetConfigValue(string strPath, string strGroup, string strKey, string strValue)
        {
            try
            {
                // A missing file is left alone and nothing is created. The attribute reset clears
                // read-only so the file can be overwritten.
                if (System.IO.File.Exists(strPath) == false) return;
                System.IO.File.SetAttributes(strPath, FileAttributes.Normal);

                string strExistGroup = "X";
                int iPos = -1;
                string strGroupKey = "[" + strGroup + "]";
                string strLine = "";
                // strFindLine is the replacement line. strKey gains "=", so a line matches only
                // with the exact key followed directly by the equals sign, and "ID = 3" with a
                // space before the sign is not matched.
                string strFindLine = strKey + "=" + strValue;
                strKey = strKey + "=";

                // The original is copied beside itself and then read back from the copy, while the
                // original path is truncated and rewritten line by line.
                System.IO.File.Copy(strPath, strPath + "bak", true); //원본파일 백업본을 만든다.

                // Both streams use UTF-8. StreamWriter with Encoding.UTF8 writes a byte-order mark
                // at the start of the new file.
                StreamWriter sw = new StreamWriter(strPath, false, System.Text.Encoding.UTF8);
                StreamReader sr = new StreamReader(strPath + "bak", System.Text.Encoding.UTF8);

                sr.BaseStream.Seek(0, SeekOrigin.Begin);
                sw.BaseStream.Seek(0, SeekOrigin.Begin);

                while (sr.Peek() > -1)
                {
                    strLine = sr.ReadLine();

                    // Any line containing the bracketed group name opens the group, and within it
                    // any later line containing '[' closes it.
                    if (strLine.IndexOf(strGroupKey) != -1)
                        strExistGroup = "Y";
                    else if (strExistGroup == "Y" && strLine.IndexOf("[") != -1)
                        strExistGroup = "N";

                    // "X" means the group header has not been seen yet, "Y" that the lines are in
                    // the group, and "N" that a later group has begun.
                    if (strExistGroup == "N" || strExistGroup == "X")
                    {
                        sw.WriteLine(strLine);
                        continue;
                    }

                    // The line must start with "key=", so key "ID" leaves a line "LOOPID=3" alone.
                    iPos = strLine.TrimStart().IndexOf(strKey);
                    // Inside the group every line starting with the key is replaced, so duplicate
                    // keys are all rewritten. If the group exists but has no such key, the file is
                    // rewritten with the same lines and the value is not added.
                    if (iPos == 0)
                    {
                        sw.WriteLine(strFindLine);
                        continue;
                    }

                    sw.WriteLine(strLine);
                }

                //전체 파일에 없는 그룹이면...
                if (strExistGroup == "X")
                {
                    // Only when the group never appeared are the header and the key line appended
                    // at the end of the file.
                    sw.WriteLine(strGroupKey);
                    sw.WriteLine(strFindLine);
                }

                sw.Flush();
                sw.Close();

                sr.Close();

                // The copy is deleted only after both streams are closed, when the original path
                // already holds the rewritten content.
                if (System.IO.File.Exists(strPath + "bak"))
                {
                    System.IO.File.Delete(strPath + "bak"); //백업본을 지운다.
                }
            }
            catch (Exception objEx)
            {
                throw objEx;
            }

        }

        /// <summary>
        /// 원하는 그룹, 키 위치에 값 읽기.
        /// </summary>
        /// <param name="strPath"></param>
        /// <param name="strGroup"></param>
        /// <param name="strKey"></param>
        /// <returns></returns>
        public string GetConfigValue(string strPath, string strGroup, string strKey)
        {
            //      파일의 경로를 넘긴다.
            //      파일이 있는지 확인한다.
            //      원하는 그룹 정보를 담고 있는 해쉬테이블을 리턴 받는다.
            //          해쉬 테이블에 지금 넘어온 문자열이 있으면 그 KEY에 해당되는 VALUE를 넘긴다.
            //          없으면"" 리턴
            try
            {
                string strreturn = "";
                // GetConfigGroup does the parsing, and a missing file yields an empty table and so
                // an empty string. Lookup is case-sensitive because the Hashtable uses its default
                // comparer.
                Hashtable htRtn = GetConfigGroup(strPath, strGroup);
                
                if (htRtn.Count > 0)
                {
                    if (htRtn.Contains(strKey))
                    {
                        strreturn = ConvStr(htRtn[strKey]);
                    }
                }

                return strreturn;
            }
            catch
            {
                // Any exception from GetConfigGroup, such as one for a duplicate key, becomes an
                // empty string here instead of propagating.
                return "";
            }

        }

        /// <summary>
        /// Configration 파일에서 파라메터 그룹 읽기.
        /// </summary>
        /// <param name="strPath"></param>
        /// <param name="strGroup"></param>
        /// <returns></returns>
        public static Hashtable GetConfigGroup(string strPath, string strGroup)
        {
            //파일의 경로를 넘긴다.
            //      파일이 있는지 확인한다.
            //      만약 파일이 없으면
            //          빈 해쉬테이블을 리턴 한다.
            //      파일이 있으면, 해당 KEY와 VALUE 조합을 해쉬테이블로 리턴 받는다.
            //      받는 부분에서는 []의 문자열이 있으면 그 다음 줄부터
            //      다음 [] 문자열이 나타날 때 까지만
            //      KEY와 VALUE 조합을 해쉬테이블에 넣는다.
            try
            {
                Hashtable htRtn = new Hashtable();

                if (System.IO.File.Exists(strPath) == false) return htRtn;

                bool bSearch = false;
                int iPos = -1;
                string strLine = "";
                string strKey = "";
                string strValue = "";
                string strStart = "[" + strGroup + "]";
                string strEnd = "[";

                // File.OpenText reads UTF-8, which also accepts the byte-order mark that
                // SetConfigValue writes.
                StreamReader sr = System.IO.File.OpenText(strPath);
                sr.BaseStream.Seek(0, SeekOrigin.Begin);

                while (sr.Peek() > -1)
                {
                    strLine = sr.ReadLine();


                    // Matching uses IndexOf, so the header may sit anywhere in the line, and lines
                    // before it are skipped. If the same header appears again later, its lines are
                    // read as well.
                    if (strLine.IndexOf(strStart) != -1)
                    {
                        bSearch = true;
                        continue;
                    }

                    // Any other line containing '[' ends the section, including a key=value line
                    // whose value holds a bracket.
                    if (strLine.IndexOf(strEnd) != -1)
                    {
                        bSearch = false;
                        continue;
                    }

                    if (bSearch)
                    {
                        // Only the first '=' splits the line, so "A=B=C" stores key "A" and value
                        // "B=C". Lines without '=' and keys that trim to empty are ignored.
                        iPos = strLine.IndexOf("=");
                        if (iPos != -1)
                        {
                            strKey = strLine.Substring(0, iPos).Trim();
                            strValue = strLine.Substring(iPos + 1).Trim();

                            if (strKey != "")
                            {
                                // Hashtable.Add throws on a repeated key, and the catch below
                                // rethrows it to the caller.
                                htRtn.Add(strKey, strValue);
                            }
                        }
                    }
                }
                sr.Close();

                return htRtn;
            }
            catch (Exception objEx)
            {
                throw objEx;
            }
        }

        #endregion Ini 파일 관련

        #region System Event Log 관련
        /// <summary>
        /// Exception 을 윈도우 이벤트로그에 기록하고 메시지를 돌려줌
        /// </summary>
        /// <param name="e">에러로그로 남길 Exception 객체</param>
        /// <param name="location">Exception 객체의 Location</param>
        public static string[] WriteWinEvtlog(Exception e, string location)
        {
            string[] slog = new string[2];
            try
            {
                EventLog myLog;

                // If the exception's message is empty, both array entries stay null, and an empty
                // event entry is still attempted.
                if (e.Message.Length > 0)
                {
                    //출력메세지
                    slog[0] += string.Format("\r\nIndex #{0}" +
                                            "\r\nLocation: {1}" +
                                            "\r\nMessage: {2}" +
                                            "\r\nSource: {3}" +
                                            "\r\nStackTrace: {4}" +
                                            "\r\nTargetSite: {5}"
                        , Convert.ToString(e.GetType())
                        , location              //발생장소
                        , e.Message             //Exception Message
                        , e.Source
                        , e.StackTrace
                        , e.TargetSite
                        );

                    // slog[1] is a short Korean notice naming the location. slog[0] carries the
                    // full details, with the exception type under the "Index" label.
                    slog[1] = string.Format("{0}에서 Catch한 에러 - Window Event Log에 기록되었으며, 이 MessageBox는 디버깅시에만 보입니다."
                        , location
                        );                                        
                }

                //이벤트로그
                myLog = new EventLog();

                // The event source joins the exception type and the location, so each distinct
                // pair is its own source. EventLog.WriteEntry registers a missing source first,
                // which can fail without enough rights; any failure is swallowed and the messages
                // are still returned.
                myLog.Source = Convert.ToString(e.GetType()) + " / " +
                                                                location;

                //Write an error entry to the event log.      
                myLog.WriteEntry(slog[0], EventLogEntryType.Error);

                return slog;
            }
            catch
            {
                return slog;
            }
        }
        #endregion

       
        /// <summary>
        /// 10진수 to 16진수
        /// </summary>
        /// <param name="sVal"></param>
        /// <returns></returns>
        public static string DecToHex(string sVal)
        {
            try
            {
                // The one-argument form applies no padding and returns lowercase hexadecimal, so
                // "255" gives "ff".
                return DecToHex(sVal, 0);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 10진수 to 16진수
        /// </summary>
        /// <param name="sVal"></param>
        /// <param name="iLen">결과 자릿수</param>
        /// <returns></returns>
        public static string DecToHex(string sVal, int iLen)
        {
            try
            {
                string strReturnValue = "";
                // long.Parse accepts a sign, so "-1" becomes sixteen f's through
                // Convert.ToString's two's-complement output. Non-numeric text returns null
                // through the catch.
                long intVal = long.Parse(sVal);
                strReturnValue = Convert.ToString(intVal, 16); //10진수를 16진수로 변경

                if (iLen > 0)
                {
                    // Padding takes one of two paths. Hex text made only of digits is reparsed as
                    // decimal and zero-filled by the D format, so "16" gives "10" and, with width
                    // 4, "0010". Text with letters is zero-filled by hand and upper-cased, so
                    // "255" with width 4 gives "00FF".
                    if (IsInt(strReturnValue) == true)
                    {
                        string strLen = "{0:D" + iLen.ToString() + "}";

                        strReturnValue = string.Format(strLen, Convert.ToInt32(strReturnValue));
                    }
                    else
                    {
                        string strZero = "";

                        // When the hex text is already as long as iLen or longer, no zeros are
                        // added and nothing is cut.
                        for (int i = 0; i < (iLen - strReturnValue.Length); i++)
                        {
                            strZero = strZero + "0";
                        }

                        strReturnValue = strZero + strReturnValue.ToUpper();
                    }
                }

                return strReturnValue;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 16진수 to 10진수
        /// </summary>
        /// <param name="sVal"></param>
        /// <returns></returns>
        public static string HexToDec(string sVal)
        {
            try
            {
                string strReturnValue = "";
                // Convert.ToInt64 with base 16 accepts an optional "0x" prefix and either letter
                // case. Sixteen digits with the top bit set come back negative, so
                // "FFFFFFFFFFFFFFFF" gives "-1". Invalid text returns null.
                strReturnValue = Convert.ToInt64(sVal, 16).ToString(); //10진수로 변경

                return strReturnValue;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// mac에서 사용하기 위한 parameter설정
        /// </summary>

        public static string setNameParameterForMac(string psnName)
        {
            string strRtn = string.Empty;
            
            bool isKor = false;
            int iCnt = 0;
            int i = 0;
            int reCnt = 0;

            // Width is counted in display columns: each Hangul syllable counts two and every other
            // character counts one.
            for (i = 0; i < psnName.Length; i++)
            {
                char ch = Convert.ToChar(psnName.Substring(i, 1));
                isKor = isKoreanChar(ch);
                
                if (isKor)
                    iCnt += 2;
                else
                    iCnt += 1;
            }


            // The name is right-padded with spaces to 32 columns, so a name of three Hangul
            // syllables counts 6 and gets 26 spaces. A name already 32 columns or wider makes the
            // loop run zero times and is returned as it is, not cut.
            reCnt = 32 - iCnt;
            string sRtn = string.Empty;
            for (i = 0; i < reCnt; i++)
            {
                sRtn += " ";
            }
            strRtn = psnName + sRtn;
            return strRtn;
        }

        private static bool isKoreanChar(char ch)
        {
            bool bRtn = false;

             // 한글 문자열인지 확인
            int b = int.Parse("AC00", System.Globalization.NumberStyles.AllowHexSpecifier);
            int e = int.Parse("D7AF", System.Globalization.NumberStyles.AllowHexSpecifier);
            // The range U+AC00 to U+D7AF is the precomposed Hangul syllable block. Separate jamo
            // and other scripts fall outside it and count as one column.
            if (ch >= b && ch <= e)
                bRtn = true;

            return bRtn;
        }

        /// <summary>        
        /// 사용자 사진을 Client로 전송하는 Method       
        /// </summary>        
        /// <param name="m_photo"></param>        
        /// <param name="ip"></param>        
        /// <param name="port"></param>        
        public static void UserImageSend(byte[] m_photo, string ip, int port)
        {
            if (m_photo == null) return;
            
            try
            {
                // The constructor resolves and connects at once, blocking until it succeeds or
                // fails. Only SocketException, such as a refused connection, is swallowed; other
                // exceptions reach the caller.
                TcpClient _tcpClient = new TcpClient(ip, port);
                NetworkStream stream = _tcpClient.GetStream();

                // The bytes are written as they are, with no length prefix, so the receiver can
                // find the end of the image only by the connection closing.
                stream.Write(m_photo, 0, m_photo.Length);
                stream.Close();
                _tcpClient.Close();
            }
            catch (SocketException)
            {
                           
            }
        }

        /// <summary>        
        /// 파일에서 image를 가져와 화면에 뿌려줌        
        /// </summary>        
        /// <param name="pPicture"></param>        
        /// <param name="pFileName"></param>        
        /// <returns></returns>       
        public static byte[] PubSetPicture(UltraPictureBox pPicture, string pFileName)
        {
            // The file is loaded and re-encoded to BMP first, so the displayed picture and the
            // returned bytes come from the same BMP data, whatever the file's original format.
            byte[] m_photo = ReadBitmap2ByteArray(pFileName);
            MemoryStream stmBLOBData = new MemoryStream(m_photo);

            System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(stmBLOBData);
            pPicture.Image = bmp;
            stmBLOBData.Close();

            // The returned array is the same BMP data the picture was built from.
            return m_photo;
        }

        /// <summary>        
        /// 사진 이미지를 ByteArray로 변환        
        /// </summary>        
        /// <param name="fileName"></param>        
        /// <returns></returns>      
        public static byte[] ReadBitmap2ByteArray(string fileName)
        {
            // The Bitmap constructor opens any image format GDI+ reads and throws for a missing or
            // unreadable file. The using block releases the file once the bytes are copied.
            using (System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(fileName))
            {
                MemoryStream memoryStream = new MemoryStream();
                // Saving with ImageFormat.Bmp makes the result always a BMP, whatever the source
                // format.
                bitmap.Save(memoryStream, System.Drawing.Imaging.ImageFormat.Bmp);

                return memoryStream.ToArray();
            }
        }


        /// <summary>        
        /// 특수부호 변경        
        /// </summary>        
        /// <param name="strValue"></param>        
        /// <returns></returns>   
        public static string ConvSpecialCode(string strValue)
        {
            // Codes 10 to 20 map to the characters whose ASCII codes follow '9', that is 48 plus
            // the code, so "10" gives ":" and "20" gives "D". Whitespace-only input is caught
            // first; a null value throws at Trim.
            if(strValue.Trim() == "")
                strValue = "";
            else if (strValue == "10")
                strValue = ":";
            else if (strValue == "11")
                strValue = ";";
            else if (strValue == "12")
                strValue = "<";
            else if (strValue == "13")
                strValue = "=";
            else if (strValue == "14")
                strValue = ">";
            else if (strValue == "15")
                strValue = "?";
            else if (strValue == "16")
                strValue = "@";
            else if (strValue == "17")
                strValue = "A";
            else if (strValue == "18")
                strValue = "B";
            else if (strValue == "19")
                strValue = "C";
            else if (strValue == "20")
                strValue = "D";
            else
                strValue = strValue.Substring(strValue.Length - 1);

            // Values outside 10..20 have already been cut to their last character, so "7" and "07"
            // both give "7".
            return strValue;
        }

        /// <summary>
        /// Gets and sets the shared static _localIP, so every caller in the process sees the same
        /// value.
        /// </summary>
        public static string IPAddress
        {
            set
            {
                _localIP = value;
            }
            get
            {
                return _localIP;
            }
        }

        /// <summary>
        /// 인터페스를 구현하지 않는 폼에 대한 Close.
        /// </summary>        
        /// <param name="frm"></param>
        /// <param name="strFrm"></param>
        public static void FindModalessFormClose(System.Windows.Forms.Form[] frm, string strFrm)
        {
            // Every form in the array whose Name matches is closed, not only the first. The array
            // itself does not change, so closing a form does not disturb the loop.
            for (int _iCnt = 0; _iCnt < frm.Length; _iCnt++)
            {
                if (frm[_iCnt].Name == strFrm)
                {
                    frm[_iCnt].Close();
                }
            }
        }

        /// <summary>
        /// 인터페스를 구현하지 않는 폼에 대한 Form.
        /// </summary>
        /// <param name="frm"></param>
        /// <param name="strFrm"></param>
        /// <returns></returns>
        public static System.Windows.Forms.Form FindModalessForm(System.Windows.Forms.Form[] frm, string strFrm, string strFormID)
        {
            for (int _iCnt = 0; _iCnt < frm.Length; _iCnt++)
            {
                // Both Name and the text of Tag must match, and the first such form is returned. A
                // form with the right name but a null Tag makes ToString throw, and null is
                // returned when nothing matches.
                if (frm[_iCnt].Name == strFrm && frm[_iCnt].Tag.ToString() == strFormID)
                {
                    return frm[_iCnt];
                }
            }
            return null;
        }

        
        /// <summary>
        /// Concatenates the OPT column of every row in order, trimming trailing space from each
        /// piece. DBNull values add nothing, an empty table gives "", and a table without an OPT
        /// column throws.
        /// </summary>
        public static string LiftOutputString(DataTable dt)
        {
            string opt = string.Empty;
            foreach(DataRow row in dt.Rows)
            {
                opt += ConvStr(row["OPT"]).TrimEnd();
            }

            return opt;
        }


        public static string CvtMinToHour(string minute)
        {
            // Reverses CalMinute: 90 gives "0130" and 7530 gives "12530", because hours are only
            // zero-padded to two digits and may grow to three. Non-numeric text makes
            // Convert.ToInt32 throw to the caller.
            int min = Convert.ToInt32(minute);

            int hour = min / 60;
            int minutes = min % 60;

            string strHour = string.Empty;
            string strMinute = string.Empty;
            string strResult = string.Empty;


            // Padding checks the digit count, so 0 hours and 5 minutes give "0005".
            if (hour.ToString().Length < 2)
            {
                strHour = "0" + hour.ToString();
            }
            else
            {
                strHour = hour.ToString();
            }


            if (minutes.ToString().Length < 2)
            {
                strMinute = "0" + minutes.ToString();
            }
            else
            {
                strMinute = minutes.ToString();
            }

            strResult = strHour.ToString() + strMinute.ToString();

            return strResult;

        }

        /// <summary>
        /// Selects whether GetDayofWeek returns the two-digit code or the English day name.
        /// </summary>
        public enum eDayofWeekType : int
        {
            CODE = 0,
            NAME = 1
        }

        /// <summary>
        /// 59 mim 체크
        /// </summary>
        /// <param name="strTime"></param>
        /// <returns></returns>
        public static bool IsOver59(string strTime)
        {
            bool result = false;

            // Only the last two characters are read as minutes, so both HHMM and HHHMM work:
            // "1275" gives true and "12530" gives false. Fewer than two characters, or non-digits,
            // throw to the caller.
            if (int.Parse(strTime.Substring(strTime.Length - 2, 2)) > 59)
            {
                result = true;
            }

            return result;

        }

        public static UltraGridRow GetRowAtPoint(UltraGrid grid)
        {
            try
            {
                // The point is the current mouse cursor position converted to the grid's client
                // coordinates; the caller passes no point.
                UIElement element = grid.DisplayLayout.UIElement.ElementFromPoint(grid.PointToClient(Cursor.Position));

                // Elements inside a column header are excluded, so hovering over a header returns
                // null. Elsewhere the row comes from the element's context, which is null over
                // empty grid space, and any exception also returns null.
                return (element != null &&
                        element.GetAncestor(typeof(HeaderUIElement)) == null) ?
                        element.GetContext(typeof(UltraGridRow)) as UltraGridRow : null;
            }
            catch
            {
                return null;
            }
        }
    }

    /// <summary>    
    /// 공통코드 테이블에서 장비 통신방식 코드를 가져온다.     
    /// </summary>
    public class ConvertCode
    {
        /// <summary>
        /// One positional "?" marker takes the loop ID. The query returns the CODED column of the
        /// common-code row in group 'CMT' whose CODE equals that loop's COMMTYPE.
        /// </summary>
        private readonly string _getCommType =
            @"
            SELECT CODED
            FROM   C_SYS_COMMON_D
            WHERE  CODEM = 'CMT'
            AND    CODE = (SELECT COMMTYPE
			               FROM   T_SYS_LOOP
			               WHERE  LOOPID = ?)
            ";

        /// <summary>
        /// 장비 통신방식 정보를 가져온다.
        /// </summary>
        /// <param name="LoopID"></param>
        /// <returns></returns>
        public int GetCommType(int LoopID)
        {
            try
            {
                OleDbParamList lstParam = new OleDbParamList();
                // OLE DB binds parameters by position, so this single parameter fills the single
                // marker and its name does not take part in the match.
                lstParam.Add(new OleDbParameter("p_LoopID", OleDbType.Integer)).Value = LoopID;

                XmlFileManager xmlFile = new XmlFileManager();
                // Database settings come from the attributes of the database element in config.xml
                // in the application's startup folder.
                string path = string.Format("{0}\\{1}", Application.StartupPath, "config.xml");

                XmlFileManager.StarXmlAttributeList _dbatt = xmlFile.GetAttributes(path, "database");
                // The type is upper-cased before matching, so "oracle" selects the same case as
                // "ORACLE". Any unlisted type leaves DBType.NULL and an empty connection string.
                string strType = _dbatt["type"].ToUpper();

                string strConn = "";
                DBType db_type = DBType.NULL;
                switch (strType)
                {
                    case "MSSQL.V8":
                        db_type = DBType.MSSQL_V8;
                        break;

                    case "MSSQL.V9":
                        db_type = DBType.MSSQL_V9;
                        break;

                    case "ORACLE":
                        db_type = DBType.ORACLE;
                        break;

                    default:
                        db_type = DBType.NULL;
                        break;
                }

                string windowsip = _dbatt["host"];
                string windowsdb = _dbatt["name"];
                string windowsuser = _dbatt["user"];
                // The stored password goes through XmlFileManager's Decrypt before it is placed in
                // the connection string.
                string windowspswd = xmlFile.Decrypt(_dbatt["password"], "");

                switch (db_type)
                {
                    case DBType.MSSQL_V8:
                        // Each SQL Server branch fills host, database name, user and password into
                        // its own provider's keyword set.
                        strConn = string.Format("Provider=sqloledb;Data Source={0};Initial Catalog={1};User Id={2};Password={3};Pooling=True;Min Pooling=2;", windowsip, windowsdb, windowsuser, windowspswd);
                        break;

                    case DBType.MSSQL_V9:
                        strConn = string.Format("Provider=SQLNCLI;Server={0};Database={1};Uid={2};Pwd={3};Pooling=True;Min Pooling=2;", windowsip, windowsdb, windowsuser, windowspswd);
                        break;

                    case DBType.ORACLE:
                        // This branch uses host, user and password but not the name attribute,
                        // with a fixed port written into the descriptor.
                        strConn = string.Format("Provider=OraOLEDB.Oracle;Data Source=(DESCRIPTION=(CID=GTU_APP)(ADDRESS_LIST=(ADDRESS=(PROTOCOL=TCP)(HOST={0})(PORT=1521)))(CONNECT_DATA=(SID=XE)(SERVER=DEDICATED)));User Id={1};Password={2};Enlist=false;Pooling=true;Min Pool Size=2;", windowsip, windowsuser, windowspswd);
                        break;

                    default:
                        strConn = string.Empty;
                        break;
                }

                OleDbQueryHelper qHelper = new OleDbQueryHelper(strConn);
                // The scalar result goes through ConvInt, so a null or DBNull result or
                // non-numeric text gives 0, and "2" gives 2.
                int val = Func.ConvInt(qHelper.ExecuteScalar(_getCommType, lstParam));

                return val;
            }
            catch
            {
                // Any failure, from a missing config file to a failed connection or query, also
                // returns 0, so callers cannot tell an error from a code of 0.
                return 0;
            }
        }
    }
}
