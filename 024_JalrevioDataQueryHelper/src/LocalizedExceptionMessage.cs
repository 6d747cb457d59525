using System.Collections.Generic;

namespace Jalrevio.Data.QueryHelper
{
    /// <summary>
    /// [에러코드] - [에러그룹명]
    /// -1, 53, 4060, 18456 에러그룹 응용 프로그램 오류:
    ///  ConfigXMLFile
    /// 1231 에러그룹 네트웍 오류:
    ///  Network
    ///  
    /// 에러테이블 – 3종류로 분류
    ///   1. Storing Space Error Message :클라이언트 저장공간 부족
    ///   2. DataBase Error Message :DB에러 메시지
    ///   3. App Error Message :앱에러 메시지 xml
    /// </summary>
    public class LocalizedExceptionMessage
    {
        //[key] : NativeError , [Value] : ErrorGroup
        public Dictionary<int, string> ErrorCodes = new Dictionary<int, string>();
        //[key] : ErrorGroup , [Value] : ErrorMessage
        public Dictionary<string, string> None = new Dictionary<string, string>();
        /// <summary>
        /// The tables are public and read by getMessage at call time. Entries a caller adds after
        /// construction are returned like the built-in ones.
        /// </summary>
        public Dictionary<string, string> ENG_LANG = new Dictionary<string, string>();
        public Dictionary<string, string> KOR_LANG = new Dictionary<string, string>();
        /// <summary>
        /// These slots start with only "Default" and must be filled before getMessage can answer
        /// for a real group.
        /// </summary>
        public Dictionary<string, string> USER_LANG1 = new Dictionary<string, string>();
        public Dictionary<string, string> USER_LANG2 = new Dictionary<string, string>();
        public Dictionary<string, string> USER_LANG3 = new Dictionary<string, string>();
        public Dictionary<string, string> USER_LANG4 = new Dictionary<string, string>();
        public Dictionary<string, string> USER_LANG5 = new Dictionary<string, string>();
        public Dictionary<string, string> USER_LANG6 = new Dictionary<string, string>();
        public Dictionary<string, string> USER_LANG7 = new Dictionary<string, string>();
        public Dictionary<string, string> USER_LANG8 = new Dictionary<string, string>();
        public Dictionary<string, string> USER_LANG9 = new Dictionary<string, string>();
        public Dictionary<string, string> USER_LANG10 = new Dictionary<string, string>();

        /// <summary>
        /// 생성자 호출시 클래스 초기화
        /// </summary>
        public LocalizedExceptionMessage()
        {
            // Each instance builds its own copies of every table. The two fill steps touch
            // separate dictionaries, so their order does not matter.
            ErrorCodesAdd();
            ErrorMessagesAdd();
        }

        #region NativeError 를 ErrorGroup으로 설정할 때 쓰는 ErrorCode 설정
        /// <summary>
        /// NativeError 를 ErrorGroup으로 설정할 때 쓰는 ErrorCode 설정하는 메소드
        /// </summary>
        private void ErrorCodesAdd()
        {
            //에러그룹 응용 프로그램 오류//
            //ErrorGroup : ConfigXMLFile
            //ErrorCode : (NativeError,ErrorGroup)//

            //-1, 53, 4060, 18456
            //ConfigXMLFile정보가 잘못되었을 때 발생

            //에러그룹 데이터베이스 오류//
            //ErrorGroup : Database
            //ErrorCode : (NativeError,ErrorGroup)//

            //2
            //서버에 대한 SQL Server가 열릴 수 없는 Queue가 없을 때 발생

            //2. 조치내용 : SQL Server의 Service가 동작중인지 또는 SQL서버 Port가 차단되어있지 않는지 확인하십시오.


            //에러그룹 네트웍 오류//
            //ErrorGroup : Network
            //ErrorCode : (NativeError,ErrorGroup)//

            //1231
            //호스트명이 잘못 되었을 때 발생

            //1. 에러내용 : 데이터베이스 호스트명이 잘못되었을 때 발생하는 오류입니다.
            //2. 조치내용 : Client의 네트웍 상태를 확인하십시오.


            //에러그룹 저장공간부족//
            //ErrorGroup : StoringSpace
            //ErrorCode : (NativeError,ErrorGroup)//

            //234, 237, 292, 566, 672, 708, 945, 1101, 1105, 1121, 1125, 1510, 1814, 2556, 3140, 3181, 3257, 3442, 3619, 3620, 3958, 3966, 3967, 5128, 5201, 5234, 6944, 7151, 7622, 8170, 8311, 8621, 8914, 8921, 8943, 9002, 9009, 9901, 11303, 15234
            //DataBase용량이 부족하여 작업을 완료하지 못하였을 때 발생

            //1. 에러내용 : DataBase용량이 부족하여 작업을 완료하지 못하였을 때 발생하는 오류입니다.
            //2. 조치방법 : SQL Server의 툴을 이용하거나 운영자권한을 가진 사용자가 쿼리 또는 DBA툴을 이용하여 데이터 용량을 늘리십시오.

            //or

            //1. 에러내용 : 디스크의 저장공간이 부족하여 작업을 완료하지 못하였을 때 발생하는 오류입니다.
            //2. 조치방법 : 서버에 충분한 디스크 공간이 있는지 확인하십시오.

            ErrorCodes.Add(2, "Database");
            // Dictionary.Add throws ArgumentException on a repeated key, and this runs from the
            // constructor. Each native error can therefore belong to one group only. To move a
            // code between groups, remove its old line rather than adding a second one.
            ErrorCodes.Add(1231, "Network");

            #region Config.xml 파일 : -1(연결에 대하여 큐가 충분하지 않습니다.), 53, 4060(그런 데이터베이스는 없습니다.), 18456

            // Negative native errors are ordinary keys here and need no special handling.
            ErrorCodes.Add(-1, "ConfigXMLFile");
            ErrorCodes.Add(53, "ConfigXMLFile");
            ErrorCodes.Add(4060, "ConfigXMLFile");
            ErrorCodes.Add(18456, "ConfigXMLFile");

            #endregion

            #region 저장공간부족 에러

            //234, 237, 292, 566, 672, 708, 945, 1101, 1105, 1121, 1125, 1510, 1814, 2556, 3140, 3181, 3257, 3442, 
            //3619, 3620, 3958, 3966, 3967, 5128, 5201, 5234, 6944, 7151, 7622, 8170, 8311, 8621, 8914, 8921, 
            //8943, 9002, 9009, 9901, 11303, 15234, 21330, 21331, 21736(액세스 거부됨), 21820

            ErrorCodes.Add(234, "StoringSpace");
            ErrorCodes.Add(237, "StoringSpace");
            ErrorCodes.Add(292, "StoringSpace");
            ErrorCodes.Add(566, "StoringSpace");
            ErrorCodes.Add(672, "StoringSpace");
            ErrorCodes.Add(708, "StoringSpace");
            ErrorCodes.Add(945, "StoringSpace");
            ErrorCodes.Add(1101, "StoringSpace");
            ErrorCodes.Add(1105, "StoringSpace");
            ErrorCodes.Add(1121, "StoringSpace");
            ErrorCodes.Add(1125, "StoringSpace");
            ErrorCodes.Add(1510, "StoringSpace");
            ErrorCodes.Add(1814, "StoringSpace");
            ErrorCodes.Add(2556, "StoringSpace");
            ErrorCodes.Add(3140, "StoringSpace");
            ErrorCodes.Add(3181, "StoringSpace");
            ErrorCodes.Add(3257, "StoringSpace");
            ErrorCodes.Add(3442, "StoringSpace");
            ErrorCodes.Add(3619, "StoringSpace");
            ErrorCodes.Add(3620, "StoringSpace");
            ErrorCodes.Add(3958, "StoringSpace");
            ErrorCodes.Add(3966, "StoringSpace");
            ErrorCodes.Add(3967, "StoringSpace");
            ErrorCodes.Add(5128, "StoringSpace");
            ErrorCodes.Add(5201, "StoringSpace");
            ErrorCodes.Add(5234, "StoringSpace");
            ErrorCodes.Add(6944, "StoringSpace");
            ErrorCodes.Add(7151, "StoringSpace");
            ErrorCodes.Add(7622, "StoringSpace");
            ErrorCodes.Add(8170, "StoringSpace");
            ErrorCodes.Add(8311, "StoringSpace");
            ErrorCodes.Add(8621, "StoringSpace");
            ErrorCodes.Add(8914, "StoringSpace");
            ErrorCodes.Add(8921, "StoringSpace");
            ErrorCodes.Add(8943, "StoringSpace");
            ErrorCodes.Add(9002, "StoringSpace");
            ErrorCodes.Add(9009, "StoringSpace");
            ErrorCodes.Add(9901, "StoringSpace");
            ErrorCodes.Add(11303, "StoringSpace");
            ErrorCodes.Add(15234, "StoringSpace");
            ErrorCodes.Add(21330, "StoringSpace");
            ErrorCodes.Add(21331, "StoringSpace");
            ErrorCodes.Add(21736, "StoringSpace");
            ErrorCodes.Add(21820, "StoringSpace");

            #endregion
        }
        #endregion

        #region ErrorGroup 별 ErrorMessage 추가
        /// <summary>
        /// ErrorGroup 별 ErrorMessage 추가하는 메소드
        /// </summary>
        private void ErrorMessagesAdd()
        {
            // Group keys here must match the group strings used in ErrorCodes exactly, or
            // getMessage throws for that group. "Default" is not a group any code maps to. Callers
            // must ask for it explicitly.
            ENG_LANG.Add("Default", "The error occurred. Inquire in the system administrator.");
            ENG_LANG.Add("ConfigXMLFile", @"Error contents : When Host(IP), DataBase Name and Login ID/PW is not accurately, is an error which occurs.

Management method : Confirm the connection string of Config.xml files.


##### The detailed fact inquires in the system administrator. #####
");
            ENG_LANG.Add("Database", @"Error contents : When opens a connection being possibility about SQL Server, is an error which occurs.

Management method : SQL Server Service are in the process of operating, confirm.


##### The detailed fact inquires in the system administrator. #####
");
            ENG_LANG.Add("Network", @"Error contents : When being problem to network connection, is an error which occurs.

Management method : Confirm the network connect state of the computer which is in the process of using.


##### The detailed fact inquires in the system administrator. #####
");
            ENG_LANG.Add("StoringSpace", @"Error contents : The storage space of the disk will be insufficient and when will not be able to complete a work is an error which occurs.

Management method : There probably is a disc space which is sufficient in server confirm.


##### The detailed fact inquires in the system administrator. #####
");

            // KOR_LANG carries the same five keys as ENG_LANG, so either can serve any group
            // ErrorCodes produces. A new group needs an entry in both.
            KOR_LANG.Add("Default", "에러가 발생했습니다. 시스템 관리자에게 문의하십시오.");
            KOR_LANG.Add("ConfigXMLFile", @"에러내용 : Host(IP), DataBase명, 로그인 아이디/패스워드가 정확하지 않을 때 발생하는 오류입니다.

조치방법 : Config.xml 파일의 연결 문자열을 확인하십시오.


##### 자세한 사항은 시스템 관리자에게 문의하십시오. #####
");
            KOR_LANG.Add("Database", @"에러내용 : SQL Server에 대한 연결을 열 수 없을 때 발생하는 오류입니다.

조치방법 : SQL Server의 Service가 동작중인지 확인하십시오.


##### 자세한 사항은 시스템 관리자에게 문의하십시오. #####
");
            KOR_LANG.Add("Network", @"에러내용 : 네트웍 연결에 문제가 있을 때 발생하는 오류입니다.

조치방법 : 사용중인 컴퓨터의 네트웍 연결상태를 확인하십시오.


##### 자세한 사항은 시스템 관리자에게 문의하십시오. #####
");
            KOR_LANG.Add("StoringSpace", @"에러내용 : 디스크의 저장공간이 부족하거나 DataBase용량이 부족하여 작업을 완료할 수 없을때 발생하는 오류입니다.

조치방법 : 서버 또는 DataBase에 충분한 디스크 공간이 있는지 확인하십시오.


##### 자세한 사항은 시스템 관리자에게 문의하십시오. #####
");

            //USER_LANG1
            USER_LANG1.Add("Default", "Default Message");

            //USER_LANG2
            USER_LANG2.Add("Default", "Default Message");

            //USER_LANG3
            USER_LANG3.Add("Default", "Default Message");

            //USER_LANG4
            USER_LANG4.Add("Default", "Default Message");

            //USER_LANG5
            USER_LANG5.Add("Default", "Default Message");

            //USER_LANG6
            USER_LANG6.Add("Default", "Default Message");

            //USER_LANG7
            USER_LANG7.Add("Default", "Default Message");

            //USER_LANG8
            USER_LANG8.Add("Default", "Default Message");

            //USER_LANG9
            USER_LANG9.Add("Default", "Default Message");

            //USER_LANG10
            USER_LANG10.Add("Default", "Default Message");
        }
        #endregion

        #region ErrorCode 가지고 있는지 확인하는 메소드
        /// <summary>
        /// NativeError가 ErrorGroup으로 존재하는지 확인하는 메소드
        /// </summary>
        /// <param name="nativeError">NativeError</param>
        /// <param name="errorGroup">ErrorGroup</param>
        public bool ErrorCodeExists(int nativeError, string errorGroup)
        {
            // ContainsKey is checked first so the indexer never throws for an unknown code.
            // Unknown codes, a null group and a wrong group all return false. The group is
            // compared with ordinal, case-sensitive string equality. Example: (18456,
            // "ConfigXMLFile") gives true, and (18456, "Network") gives false.
            if (ErrorCodes.ContainsKey(nativeError) && ErrorCodes[nativeError] == errorGroup)
                return true;
            else
                return false;
        }
        #endregion

        /// <summary>
        /// ErrorGrouop 명을 입력하여 Language에 해당하는 ErrorMessage를 추출하는 메소드
        /// </summary>
        /// <param name="Language">Language</param>
        /// <param name="errorGroup">ErrorGroup</param>
        public string getMessage(string Language, string errorGroup)
        {
            Dictionary<string, string> temp;
            // Language names must equal the field names exactly, e.g. "KOR_LANG". Only the table
            // is chosen here; a missing group is not redirected to "Default".
            switch (Language)
            {
                case "None":
                    temp = None;
                    break;
                case "ENG_LANG":
                    temp = ENG_LANG;
                    break;
                case "KOR_LANG":
                    temp = KOR_LANG;
                    break;
                case "USER_LANG1":
                    temp = USER_LANG1;
                    break;
                case "USER_LANG2":
                    temp = USER_LANG2;
                    break;
                case "USER_LANG3":
                    temp = USER_LANG3;
                    break;
                case "USER_LANG4":
                    temp = USER_LANG4;
                    break;
                case "USER_LANG5":
                    temp = USER_LANG5;
                    break;
                case "USER_LANG6":
                    temp = USER_LANG6;
                    break;
                case "USER_LANG7":
                    temp = USER_LANG7;
                    break;
                case "USER_LANG8":
                    temp = USER_LANG8;
                    break;
                case "USER_LANG9":
                    temp = USER_LANG9;
                    break;
                case "USER_LANG10":
                    temp = USER_LANG10;
                    break;
                default:
                    // Unmatched names fall back to English, and so does null, since a null switch
                    // value reaches default. Matching is case-sensitive, so "eng_lang" also gets
                    // English.
                    temp = ENG_LANG;
                    break;
            }
            // The indexer throws KeyNotFoundException when the chosen table lacks errorGroup.
            // "None" is always empty, so every lookup through it throws. USER_LANG1 to USER_LANG10
            // hold only "Default", so any other group throws there.
            return temp[errorGroup];
        }
    }
}
