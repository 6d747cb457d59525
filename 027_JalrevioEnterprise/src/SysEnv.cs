/*
 * Gives process-wide static access to settings and session state. Database reads the connection
 * settings once from the config file's database element and builds an OLE DB connection string for
 * the chosen engine. Application loads fonts, language, tooltip delay and scheduled-task settings
 * from the config and client XML files, and writes default elements back when they are missing. At
 * runtime it holds the current user, company, card number, licence flags and device error codes,
 * and raises events when the company, font, tooltip delay, card number or camera connection state
 * changes. Each nested class loads in its static constructor on first use. A load failure shows a
 * message and asks the application to exit.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.AppStyling;
using Infragistics.Win.AppStyling.Runtime;
using Infragistics.Win.UltraWinTabControl;

using Jalrevio.Data;  
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.License;
using Jalrevio.Forms;
using Jalrevio.Functions;
using Jalrevio.Localization;

namespace Jalrevio.Enterprise
{
    public static class SysEnv
    {
        /// <summary>
        /// Values load once, in the static constructor, the first time any member of this class is
        /// touched. Later edits to the config file are not seen until the process restarts.
        /// </summary>
        public static class Database
        {
            private static readonly Jalrevio.Data.QueryHelper.DBType _dbType;
            private static readonly string _hostName;
            private static readonly string _dbName;
            private static readonly string _userName;
            private static readonly string _password;
            

            static Database()
            {
                try
                {
                    XmlFileManager xmlFileManager = new XmlFileManager();
                    XmlFileManager.StarXmlAttributeList dbAttributeList = xmlFileManager.GetAttributes(SysConstant.Path.ConfigFile, "database");

                    // The engine name is upper-cased before matching, so "mssql.v9" selects
                    // MSSQL2005. Any name not listed becomes NONE, and ConnectString then returns
                    // an empty string.
                    switch (dbAttributeList["type"].ToUpper())
                    {
                        case "MSSQL.V8":
                            _dbType = Jalrevio.Data.QueryHelper.DBType.MSSQL2000;
                            break;
                        case "MSSQL.V9":
                            _dbType = Jalrevio.Data.QueryHelper.DBType.MSSQL2005;
                            break;
                        case "ORACLE":
                            _dbType = Jalrevio.Data.QueryHelper.DBType.ORACLE;
                            break;
                        default:
                            _dbType = Jalrevio.Data.QueryHelper.DBType.NONE;
                            break;
                    }

                    _hostName = dbAttributeList["host"];
                    _dbName = dbAttributeList["name"];
                    _userName = dbAttributeList["user"];
                    // The password is stored in the file in encoded form and kept here only after
                    // XmlFileManager.Decrypt turns it back into plain text.
                    _password = xmlFileManager.Decrypt(dbAttributeList["password"], "");
                }
                catch
                {
                    StarMessageBox.Show(string.Format("Loading configuration is failed.\r\nPlease check {0} file.", SysConstant.Path.ConfigFile), "Error");
                    System.Windows.Forms.Application.Exit(new CancelEventArgs(true));
                }
            }

            public static Jalrevio.Data.QueryHelper.DBType DbType
            {
                get { return _dbType; }
            }

            public static string HostName
            {
                get { return _hostName; }
            }

            public static string DBName
            {
                get { return _dbName; }
            }

            public static string UserName
            {
                get { return _userName; }
            }

            public static string Password
            {
                get { return _password; }
            }

            /// <summary>
            /// The string is rebuilt on every read from the cached fields. Both SQL Server forms
            /// enable pooling with a minimum of 2 connections, but they use different providers and
            /// key names.
            /// </summary>
            public static string ConnectString
            {
                get
                {
                    switch (_dbType)
                    {
                        case Jalrevio.Data.QueryHelper.DBType.MSSQL2000:
                            return string.Format("Provider=sqloledb;Data Source={0};Initial Catalog={1};User Id={2};Password={3};Pooling=True;Min Pooling=2;",
                                                _hostName, _dbName, _userName, _password);
                        case Jalrevio.Data.QueryHelper.DBType.MSSQL2005:
                            return string.Format("Provider=SQLNCLI;Server={0};Database={1};Uid={2};Pwd={3};Pooling=True;Min Pooling=2;",
                                                _hostName, _dbName, _userName, _password);
                        case Jalrevio.Data.QueryHelper.DBType.ORACLE:
                            // For Oracle only the host, user and password are inserted. Port 1521
                            // and SID XE are fixed in the descriptor, and the configured database
                            // name is not used. With host "db1" the address part reads
                            // (HOST=db1)(PORT=1521).
                            return string.Format("Provider=OraOLEDB.Oracle;Data Source=(DESCRIPTION=(CID=GTU_APP)(ADDRESS_LIST=(ADDRESS=(PROTOCOL=TCP)(HOST={0})(PORT=1521)))(CONNECT_DATA=(SID=XE)(SERVER=DEDICATED)));User Id={1};Password={2};Enlist=false;Pooling=true;Min Pool Size=2;",
                                                _hostName, _userName, _password);
                        default:
                            return string.Empty;
                    }
                }
            }
        }

        /// <summary>
        /// An immutable value passed straight to ConnectionStatusChangeEventHandler. It is not an
        /// EventArgs, and handlers receive it without a sender.
        /// </summary>
        public struct ConnectionStatusChangeEventArgs
        {
            readonly private int _dvrID;
            readonly private string _cameraObjectID;
            readonly private bool _isConnect;
            public ConnectionStatusChangeEventArgs(int dvrID, string cameraObjectID, bool isConnect)
            {
                _dvrID = dvrID;
                _cameraObjectID = cameraObjectID;
                _isConnect = isConnect;
            }

            public int DvrID
            {
                get { return _dvrID; }
            }

            public string CameraObjectID
            {
                get { return _cameraObjectID; }
            }

            public bool IsConnect
            {
                get { return _isConnect; }
            }
        }

        /// <summary>
        /// A static constructor fills most settings, while SetUser, SetCompany and the setters
        /// update session state later. The properties LanguageType, ToolTipDelayTime and Font push
        /// a change to other components and raise events. The plain fields and the remaining
        /// setters only store values.
        /// </summary>
        public static class Application
        {
            // 회사선택 이벤트 핸들러.
            private static EventHandler _companyChanged;
            // 폰트 변경 이벤트 핸들러.
            private static EventHandler _fontChanged;
            // 툴팁 시간 변경 이벤트 핸들러.
            private static EventHandler _toolTipDelayTimeChanged;

            /// <summary>
            /// Set only in the static constructor. Convert.ToByte throws for text outside 0 to 255
            /// or for non-numeric text, which sends loading into the catch block.
            /// </summary>
            readonly private static byte _branchSystemId;

            /// <summary>
            /// This field is public. Writing it directly skips the LanguageType setter, so the
            /// localizer and OleDbQueryHelper would not follow the change.
            /// </summary>
            public static LanguageType _languageType;
            private static Font _font;
            private static Font _reportFont;
            //툴팁 시간 지연 세팅
            public static Int32 _ToolTipDelayTime;
            
            private static bool _isGeneralUser;
            private static string _roleId;
            private static string _userId;
            private static string _userName;

            private static int _companyId;
            private static string _companyName;
            private static bool _isFuncKey;
            private static string _isBioDataDisplay;

            /// <summary>
            /// Both device error codes start at their success values until other code assigns them
            /// through the properties.
            /// </summary>
            private static Ry4ErrCode m_Rockey4ErrCode = Ry4ErrCode.ERR_SUCCESS;
            private static CP201ErrCode _cP201ErrCode = CP201ErrCode.CP210x_SUCCESS;
            //라이센스
            private static int _maxLicense;
            private static string _LicenseUsersCount;
            private static string _LicenseFuncCount;

            private static bool _isNewLicense;

            /// <summary>
            /// This flag starts true. The other licence fields start at their type defaults.
            /// </summary>
            private static bool _isServerLicense=true;

            private static string _deviceTimeproCnt = string.Empty;

            //카드&지문 
            public static event EventHandler CardNumberReceived;
            //카드번호
            private static string _cardNumber;

            //마일스톤 
            public static event ConnectionStatusChangeEventHandler ConnectionStatusChanged;
            /*라이센스*/
            private static bool _isLicenseVideo ;//영상감시
            private static bool _isLicenseCard ; //출입통제
            private static bool _isLicenseVisitor;//방문자
            private static bool _isLicenseTimePro;//출퇴근관리

            //자동인쇄
            private static string _isAutoPrintMusteringReport;

            //정기퇴사 
            private static string _RetireTime;
            private static bool _RetireUse;

            //미등록 ID 삭제
            private static string _DeleteIDTime;
            private static bool _DeleteIDUse;


            // 회사선택 이벤트 핸들러를 추가하거나 제거합니다.
            public static event EventHandler CompanyChanged
            {
                add { _companyChanged += value; }
                remove { _companyChanged -= value; }
            }

            // 폰트 변경 이벤트 핸들러.
            public static event EventHandler FontChanged
            {
                add { _fontChanged += value; }
                remove { _fontChanged -= value; }
            }

            // 툴팁시간 변경 이벤트 핸들러
            public static event EventHandler ToolTipDelayTimeChanged
            {
                add { _toolTipDelayTimeChanged += value; }
                remove { _toolTipDelayTimeChanged -= value; }
            }

            /// <summary>
            /// The steps run in a fixed order: system id, fonts, language, tooltip delay,
            /// query-helper language, biometric setting, mustering autoprint, door-monitoring
            /// elements, the retire schedule, then the delete-ID schedule. When a setting is
            /// absent, its element or attribute is written with a default so the next start finds
            /// it. An exception at any step skips all later steps.
            /// </summary>
            static Application()
            {
                try
                {
                    XmlFileManager.StarXmlAttributeList applicationAttributeList = new XmlFileManager().GetAttributes(
                            SysConstant.Path.ConfigFile, "application");

                    _branchSystemId = Convert.ToByte(applicationAttributeList["system"]);
                    ApplicationStyleLibrary ds = new ApplicationStyleLibrary();
                    // The fresh library is checked for style sets before LoadFromStyleManager
                    // runs. When the first set has a Base role with a Normal state, its font
                    // family at 9 points becomes both the main and the report font.
                    if (ds.StyleSets.Count > 0)
                    {
                        ds.LoadFromStyleManager();
                        if (ds.StyleSets[0].RoleStyles.Exists("Base") && ds.StyleSets[0].RoleStyles["Base"].States.Exists(RoleState.Normal))
                        {
                            _font = new Font(ds.StyleSets[0].RoleStyles["Base"].States[RoleState.Normal].Appearance.FontData.Name,
                                    9F);
                            _reportFont = new System.Drawing.Font(ds.StyleSets[0].RoleStyles["Base"].States[RoleState.Normal].Appearance.FontData.Name,
                                    9F);
                        }
                    }

                    // When the loaded style library has no Base/Normal role style, the main font
                    // the font page saved (the client file's font element with id "main"), else 굴림.
                    if(_font == null)
                    {
                        var main = new XmlFileManager().GetElement(SysConstant.Path.ClientFile, "font", "id", "main");
                        _font = new Font(main != null ? main.AttributeList["fontnm"] : "굴림", 9F);
                    }
                    
                    // The report font falls back to the fontnm of the client file's font element
                    // with id "report", or to Arial at 9 points when that element is absent.
                    if (_reportFont == null)
                    {
                        XmlFileManager fxmlFileManager = new XmlFileManager();
                        var client = fxmlFileManager.GetElement(SysConstant.Path.ClientFile, "font", "id", "report");
                        var fontname = "Arial"; // 굴림, Arial 
                        if (client != null)
                        {
                            fontname = client.AttributeList["fontnm"];
                        }
                        _reportFont = new System.Drawing.Font(fontname, 9F);
                    }

                    // Enum.Parse matches the name exactly as written in the file. An unknown
                    // language name throws and lands in the catch block.
                    _languageType = (LanguageType)Enum.Parse(typeof(LanguageType), applicationAttributeList["language"]);

                    if (applicationAttributeList.ContainsKey("tooltipdelaytime"))
                    {
                        _ToolTipDelayTime = Func.ConvInt(applicationAttributeList["tooltipdelaytime"]);
                    }
                    else
                    {
                        // When the attribute is missing, the raw config file is loaded and "5" is
                        // appended to the first application element. The file is saved so later
                        // starts read 5 through the branch above.
                        System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
                        xmlDoc.Load(SysConstant.Path.ConfigFile);
                        System.Xml.XmlNodeList nodes = xmlDoc.GetElementsByTagName("application");
                        System.Xml.XmlElement element = (System.Xml.XmlElement)nodes[0];
                        System.Xml.XmlAttribute att;

                        att = xmlDoc.CreateAttribute("tooltipdelaytime");
                        att.Value = "5";
                        element.Attributes.Append(att);
                        xmlDoc.Save(SysConstant.Path.ConfigFile);

                        // Assigned to the field, not the property, so no change event fires and
                        // SysVariable is not updated during loading.
                        _ToolTipDelayTime = 5;
                    }

                    // The language is parsed a second time, here for the query helper. The
                    // localizer is not updated at this point.
                    OleDbQueryHelper.LanguageType = (LanguageType)Enum.Parse(typeof(LanguageType), applicationAttributeList["language"]);

                    //지문, 생체인식, 바이오 설정
                    XmlFileManager.StarXmlAttributeList bioSettingAttributeList = new XmlFileManager().GetAttributes(SysConstant.Path.ConfigFile,
                                    "bio");
                    // The biometric display setting is kept as text, not converted to a bool.
                    _isBioDataDisplay = Convert.ToString(bioSettingAttributeList["biometric"]);

                    //자동인쇄
                    XmlFileManager xmlFileManager = new XmlFileManager();
                    XmlFileManager.StarXmlElement mustering = xmlFileManager.GetElement(SysConstant.Path.ConfigFile, "mustering");
                    // If the mustering element exists, its autoprint attribute is read. Otherwise
                    // a mustering element with autoprint "0" is added under setup in the config
                    // file, and "0" is used now.
                    if (mustering != null)
                    {
                        XmlFileManager.StarXmlAttributeList AttributeList = new XmlFileManager().GetAttributes(
                            SysConstant.Path.ConfigFile, "mustering");
                        _isAutoPrintMusteringReport = Func.ConvStr(AttributeList["autoprint"]);
                    }
                    else
                    {
                        XmlFileManager.StarXmlAttributeList attriList = new XmlFileManager.StarXmlAttributeList();
                        attriList.Add("autoprint", "0");
                        XmlFileManager.StarXmlElement newElement = new XmlFileManager.StarXmlElement("mustering", attriList);
                        xmlFileManager.SetElement(SysConstant.Path.ConfigFile, "setup", newElement);
                        _isAutoPrintMusteringReport = "0";
                    }

                    XmlFileManager cxmlFileManager = new XmlFileManager();
                    var cxmlElement = cxmlFileManager.GetElement(SysConstant.Path.ClientFile, "monitoringdooruse");
                    // The first time round, only the monitoringdooruse element is created and the
                    // dooruse setting is not read. Later starts parse dooruse/isuse with
                    // Convert.ToBoolean, which accepts "true" or "false" in any case and throws on
                    // other text.
                    if (cxmlElement == null)
                        cxmlFileManager.CreateElement(SysConstant.Path.ClientFile, "client", "monitoringdooruse");
                    else
                    {
                        var dooruseElement = cxmlFileManager.GetElement(SysConstant.Path.ClientFile, "dooruse");
                        if (dooruseElement != null)
                            SysVariable.MonitoringDoorUse = Convert.ToBoolean(dooruseElement.AttributeList["isuse"]);
                    }


                    var monDoorElement = cxmlFileManager.GetElement(SysConstant.Path.ClientFile, "doormonitoring");
                    // The doormonitoring element is only created when missing. Nothing is read
                    // from it here.
                    if (monDoorElement == null)
                        cxmlFileManager.CreateElement(SysConstant.Path.ClientFile, "client", "doormonitoring");

                    //정기퇴사
                    XmlFileManager.StarXmlElement retireSetup = xmlFileManager.GetElement(SysConstant.Path.ConfigFile, "retire");
                    // Reads isuse and settime when the element exists. Otherwise it writes a
                    // retire element enabled at "03:00" under setup and uses those values.
                    if (retireSetup != null)
                    {
                        XmlFileManager.StarXmlAttributeList AttributeList = new XmlFileManager().GetAttributes(
                            SysConstant.Path.ConfigFile, "retire");
                        _RetireUse = Convert.ToBoolean(AttributeList["isuse"]);
                        _RetireTime = Func.ConvStr(AttributeList["settime"]);
                    }
                    else
                    {
                        XmlFileManager.StarXmlAttributeList attriList = new XmlFileManager.StarXmlAttributeList();
                        attriList.Add("isuse", "true");
                        attriList.Add("settime", "03:00");
                        XmlFileManager.StarXmlElement newElement = new XmlFileManager.StarXmlElement("retire", attriList);
                        xmlFileManager.SetElement(SysConstant.Path.ConfigFile, "setup", newElement);
                        _RetireUse = true;
                        _RetireTime = "03:00";
                    }

                    //미등록 ID 삭제
                    XmlFileManager.StarXmlElement delIDSetup = xmlFileManager.GetElement(SysConstant.Path.ConfigFile, "delid");
                    // Works the same way as the retire block, but the default written is disabled
                    // at "03:10".
                    if (delIDSetup != null)
                    {
                        XmlFileManager.StarXmlAttributeList AttributeList = new XmlFileManager().GetAttributes(
                            SysConstant.Path.ConfigFile, "delid");
                        _DeleteIDUse = Convert.ToBoolean(AttributeList["isuse"]);
                        _DeleteIDTime = Func.ConvStr(AttributeList["settime"]);
                    }
                    else
                    {
                        XmlFileManager.StarXmlAttributeList attriList = new XmlFileManager.StarXmlAttributeList();
                        attriList.Add("isuse", "false");
                        attriList.Add("settime", "03:10");
                        XmlFileManager.StarXmlElement newElement = new XmlFileManager.StarXmlElement("delid", attriList);
                        xmlFileManager.SetElement(SysConstant.Path.ConfigFile, "setup", newElement);
                        _DeleteIDUse = false;
                        _DeleteIDTime = "03:10";
                    }
                }
                catch
                {
                    StarMessageBox.Show(string.Format("Loading configuration is failed.\r\nPlease check {0} file.", SysConstant.Path.ConfigFile), "Error");
                    System.Windows.Forms.Application.Exit(new CancelEventArgs(true));
                }
            }

            /// <summary>
            /// Overwrites all four session values and raises no event.
            /// </summary>
            public static void SetUser(string userId, string userName, string roleId, bool isGeneralUser)
            {
                _userId = userId;
                _userName = userName;
                _roleId = roleId;
                _isGeneralUser = isGeneralUser;
            }

            /// <summary>
            /// CompanyChanged fires only when the id differs, and the name is stored after the
            /// handlers run. A handler that reads CompanyName during the event still sees the
            /// previous name. A call with id 0 on a fresh start raises nothing, because 0 is the
            /// field's default.
            /// </summary>
            public static void SetCompany(int companyId, string companyName)
            {
                if (_companyId != companyId)
                {
                    _companyId = companyId;

                    if (_companyChanged != null)
                    {
                        _companyChanged(null, new EventArgs());
                    }
                }

                _companyName = companyName;
            }

            /// <summary>
            /// The number is stored before the event fires, so handlers read it through CardNumber.
            /// The event fires even when the same number arrives twice.
            /// </summary>
            public static void SetCardNumber(string CardNumber)
            {
                _cardNumber = CardNumber;
                if (CardNumberReceived != null)
                {
                    CardNumberReceived(null, new EventArgs());
                }
            }

            public static void SetMilestoneConnectionEventStatus(int dvrid, string cameraObjectId, bool isconnect)
            {
                // The delegate is copied to a local first, so an unsubscribe between the null
                // check and the call cannot leave a null delegate to invoke.
                ConnectionStatusChangeEventHandler tmp = ConnectionStatusChanged;
                if (tmp != null)
                {
                    tmp(new ConnectionStatusChangeEventArgs(dvrid, cameraObjectId, isconnect));
                }
            }

            public static byte BranchSystemId
            {
                get { return _branchSystemId; }
            }

            // 다국어 설정값.
            public static LanguageType LanguageType
            {
                get
                {
                    return _languageType;
                }
                set
                {
                    // Only an actual change is applied. The localizer's default language and
                    // OleDbQueryHelper are updated together with the field.
                    if (!_languageType.Equals(value))
                    {
                        _languageType = value;
                        SysVariable.Localizer.DefaultLanguageType = value;
                        OleDbQueryHelper.LanguageType = value;
                    }
                }
            }

            // 툴팁시간 반환 및 변경.
            public static int ToolTipDelayTime
            {
                get
                {
                    return _ToolTipDelayTime;
                }
                set
                {
                    // Only a changed value is applied. SysVariable is kept in step, and handlers
                    // receive a null sender and null event args, so they must not read from e.
                    if (!_ToolTipDelayTime.Equals(value))
                    {
                        _ToolTipDelayTime = value;
                        SysVariable.ToolTipDelayTime = value;

                        if (_toolTipDelayTimeChanged != null)
                        {
                            _toolTipDelayTimeChanged(null, null);
                        }
                    }
                }
            }
            

            // 폰트 반환 및 변경.
            public static Font Font
            {
                get
                {
                    return _font;
                }
                set
                {
                    // A null value is ignored, and so is a font with the same family name, even if
                    // its size or style differs.
                    if (value != null && _font.Name != value.Name)
                    {
                        _font = value;

                        // The new family name is written into the first style set's Base role,
                        // Normal state, creating the role or state when missing, and then pushed
                        // back with UpdateStyleManager. StyleSets[0] is indexed directly, so the
                        // loaded library must hold at least one style set.
                        ApplicationStyleLibrary ds = new ApplicationStyleLibrary();
                        if (ds != null)
                        {
                            ds.LoadFromStyleManager();

                            if (ds.StyleSets[0].RoleStyles.Exists("Base"))
                            {
                                if (ds.StyleSets[0].RoleStyles["Base"].States.Exists(RoleState.Normal))
                                {
                                    ds.StyleSets[0].RoleStyles["Base"].States[RoleState.Normal].Appearance.FontData.Name = value.Name;
                                }
                                else
                                {
                                    ds.StyleSets[0].RoleStyles["Base"].States.Add(RoleState.Normal).Appearance.FontData.Name = value.Name;
                                }
                            }
                            else
                            {
                                ds.StyleSets[0].RoleStyles.Add("Base").States.Add(RoleState.Normal).Appearance.FontData.Name = value.Name;
                            }

                            ds.UpdateStyleManager();
                        }

                        if (_fontChanged != null)
                        {
                            _fontChanged(null, null);
                        }
                    }
                }
            }

            // 폰트 반환 및 변경.
            public static Font ReportFont
            {
                get
                {
                    return _reportFont;
                }
                // It differs from Font in that only the field is replaced: no style library update
                // and no event.
                set
                {
                    if (value != null && _reportFont.Name != value.Name)
                    {
                        _reportFont = value;

                    }
                }
            }

            // 설정된 사용자 ID를 반환.
            public static string UserId
            {
                get { return _userId; }
            }

            // 설정된 사용자 명을 반환.
            public static string UserName
            {
                get { return _userName; }
            }

            // 설정된 역할 ID를 반환.
            public static string RoleId
            {
                get { return _roleId; }
            }

            // 설정된 회사 ID를 반환.
            public static int CompanyId
            {
                get { return _companyId; }
            }

            // 설정된 회사 명을 반환.
            public static string CompanyName
            {
                get { return _companyName; }
            }

            // 일반 사용자 여부를 반환.
            public static bool IsGeneralUser
            {
                get { return _isGeneralUser; }
            }

            /// <summary>
            /// A plain text store with no conversion. Loading fills it from the bio element's
            /// biometric attribute.
            /// </summary>
            public static string IsBioDataDisplay
            {
                get { return _isBioDataDisplay; }
                set { _isBioDataDisplay = value; }

            }

            public static string IsAutoPrintMusteringReport
            {
                get { return _isAutoPrintMusteringReport; }
                set { _isAutoPrintMusteringReport = value; }

            }
          
            public static Ry4ErrCode Rockey4ErrCode
            {
                get { return m_Rockey4ErrCode; }
                set { m_Rockey4ErrCode = value; }
            }

            public static CP201ErrCode CP201ErrCode
            {
                get { return _cP201ErrCode; }
                set { _cP201ErrCode = value; }
            }

            /// <summary>
            /// This and the licence properties below are plain stores with no validation or events.
            /// The values are set and read by other code.
            /// </summary>
            public static int MaxLicense
            {
                get { return _maxLicense; }
                set { _maxLicense = value; }
            }

            // 설정된 라이센스 체크를 반환.
            public static string LicenseUsersCount
            {
                get { return _LicenseUsersCount; }
                set { _LicenseUsersCount = value; }
            }

            // 새로운 라이센스 체크를 반환.
            public static bool isNewLicense
            {
                get { return _isNewLicense; }
                set { _isNewLicense = value; }
            }

            // 설정된 라이센스 체크를 반환.
            public static string LicenseFuncCount
            {
                get { return _LicenseFuncCount; }
                set { _LicenseFuncCount = value; }
            }


            public static bool isServerLicense
            {
                get { return _isServerLicense; }
                set { _isServerLicense = value; }
            }

            //설정된 라이센스 시분권 체크 
            public static string DeviceTimeproCnt
            {
                get { return _deviceTimeproCnt; }
                set { _deviceTimeproCnt = value; }
            }

            public static string CardNumber
            {
                get { return _cardNumber; }
            }

            #region 각 라이센스 별 알람설정
            public static Boolean IsLicenseVideo
            {
                set { _isLicenseVideo = value; }
                get { return _isLicenseVideo; }
            }

            public static Boolean IsLicenseCard
            {
                set { _isLicenseCard = value; }
                get { return _isLicenseCard; }
            }

            public static Boolean IsLicenseVisitor
            {
                set { _isLicenseVisitor = value; }
                get { return _isLicenseVisitor; }
            }

            public static Boolean IsLicenseTimePro
            {
                set { _isLicenseTimePro = value; }
                get { return _isLicenseTimePro; }
            }
            #endregion

            public static bool IsFuncKey
            {
                set { _isFuncKey = value; }
                get { return _isFuncKey; }
            }

            /// <summary>
            /// These setters change only memory. The retire and delid elements in the config file
            /// are not rewritten here.
            /// </summary>
            public static string RetireTime
            {
                set { _RetireTime = value; }
                get { return _RetireTime; }
            }

            public static bool RetireUse
            {
                set { _RetireUse = value; }
                get { return _RetireUse; }
            }

            public static string DeleteIDTime
            {
                set { _DeleteIDTime = value; }
                get { return _DeleteIDTime; }
            }

            public static bool DeleteIDUse
            {
                set { _DeleteIDUse = value; }
                get { return _DeleteIDUse; }
            }
        }

        /// <summary>
        /// Handlers take only the status value and no sender.
        /// </summary>
        public delegate void ConnectionStatusChangeEventHandler(
            ConnectionStatusChangeEventArgs e);
    }
}
