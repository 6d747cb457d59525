/*
 * Converts DateTime values to Unix seconds, builds a version label from the model name and the
 * assembly build number, and reads or writes values under one fixed registry key; GetModelName
 * falls back to a built-in name when GetRegValue yields an empty string.
 */
namespace DataMan.Utility
{
    using System;
    using System.Globalization;

    public class Control
    {
        /// <summary>
        /// DateTime을 time_t(sec)로 바꾸어 주는 함수
        /// </summary>
        public static long ConvertDateTimeToTimeT(DateTime dateTime)
        {
            long Sec = 0;

            if (dateTime.Kind == DateTimeKind.Utc)
            {
                // The epoch takes the input's milliseconds so they cancel in the subtraction, e.g.
                // 65.750 s past the epoch minus a base at .750 gives exactly 65; Math.Abs turns
                // earlier instants into positive distances.
                DateTime utcBaseTime = new DateTime(1970, 1, 1, 0, 0, 0, dateTime.Millisecond, DateTimeKind.Utc);

                Sec = Convert.ToUInt32(Math.Abs((dateTime - utcBaseTime).TotalSeconds));//utc time
            }
            else
            {
                // During daylight saving the year's delta is subtracted so the local time is
                // compared on standard time.
                if (TimeZone.CurrentTimeZone.IsDaylightSavingTime(dateTime))
                {
                    DaylightTime daylightSavingTimeOffset = TimeZone.CurrentTimeZone.GetDaylightChanges(dateTime.Year); //서머타임 적용된 시간
                    
                    dateTime = dateTime.Subtract(daylightSavingTimeOffset.Delta);
                }

                DateTime localBaseTime = new DateTime(1970, 1, 1, 0, 0, 0, dateTime.Millisecond); //1970년 1월 1일 0시0분0초까지 초단위로 변경
                // The epoch is moved into local time so both sides of the subtraction carry the
                // same zone offset.
                localBaseTime = TimeZone.CurrentTimeZone.ToLocalTime(localBaseTime);
                Sec = Convert.ToUInt32(Math.Abs((dateTime - localBaseTime).TotalSeconds));
            }

            return Sec;
        }

        /// <summary>
        /// 버전 정보 얻어오기
        /// </summary>
        public static string GetVersion()
        {
            System.Version myVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version; 
            // The build number counts days from the epoch; that day's year, month and day fill the
            // label's two-digit fields.
            DateTime Date = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Local); 
            Date = Date.AddDays(myVersion.Build); 
            
            string model;
            model = GetModelName();

            return string.Format("{0}_v1.23_{1:D02}{2:D02}{3:D02}", model, Date.Year % 100, Date.Month, Date.Day);

        }


        /// <summary>
        ///   현재 장비의 모델명을 가저온다
        /// </summary>
        public static string GetModelName()
        {
            string strModeName = GetRegValue("Model");
            if (strModeName != "")
                return strModeName;
            else
                return "SNS-SF032";
        }

        /// <summary>
        ///   레지스트리 정보를 가저온다
        /// </summary>
        public static string GetRegValue(string strName)
        {
            try
            {
                string strRegPath = @"HKEY_LOCAL_MACHINE\SOFTWARE\Quavilor\VSS\NET-i ware\Common";
                // A missing value returns the "" default, and a missing key returns null whose
                // ToString throws, which the catch also turns into "".
                return Microsoft.Win32.Registry.GetValue(strRegPath, strName, "").ToString();
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// 레지스트리 정보를 설정한다
        /// </summary>
        public static bool SetRegValue(string strName, object nValue)
        {
            try
            {
                string strRegPath = @"HKEY_LOCAL_MACHINE\SOFTWARE\Quavilor\VSS\NET-i ware\Common";
                Microsoft.Win32.Registry.SetValue(strRegPath, strName, nValue);
                return true;
            }
            catch (Exception)
            {
                // Any failure, such as no write access to the key, returns false.
                return false;
            }
        }

    }
    
}
