/*
 * Gathers the program's fixed values into one static class: file and folder paths, XML and INI key
 * names, device, reader and license codes, network ports, packet layouts and command bytes. Nested
 * structs serve only as name groups, so callers reach values as SysConstant.Group.Member, and most
 * members are const and are compiled into the code that uses them. Paths are built from
 * Application.StartupPath when their struct's static fields are first initialized, and they keep
 * that value for the rest of the process. Several *PacketIndex structs give positions that line up
 * with the field order of the matching *RevicePacket structs. Several enums give extra names to
 * existing values. The writable static fields under ViewPro are state shared by the whole process.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Jalrevio.Enterprise
{
	/// <summary>
	/// Const members are copied into every caller at compile time, so changing a const value here
	/// only takes effect in assemblies that are rebuilt against it; static readonly members are
	/// read at run time instead.
	/// </summary>
	public static class SysConstant
	{
		#region Events
        
        #endregion

		#region Extended Structures

		/// <summary>
		/// These static readonly strings are set once by the struct's static initializer, which
		/// runs before the first access. Application.StartupPath is read at that moment and never
		/// again. Example: with a startup path of C:\App, ConfigFile is C:\App\config.xml and
		/// ClientFile is C:\App\client.xml.
		/// </summary>
		public struct Path
		{
			/// <summary>
			/// Builds the same folder as the next field and then adds the exe name, so renaming the
			/// folder means editing both strings; with C:\App this gives
			/// C:\App\AccessControlManagement\AccessControlManagement.exe.
			/// </summary>
			public static readonly String MilestoneCommunicationModulePath_EXE	= String.Format("{0}\\{1}\\{2}", System.Windows.Forms.Application.StartupPath, "AccessControlManagement", "AccessControlManagement.exe");
			public static readonly String MilestoneCommunicationModulePath	= String.Format("{0}\\{1}", System.Windows.Forms.Application.StartupPath, "AccessControlManagement");
			/// <summary>
			/// Holds the bare startup path, with no trailing separator, unlike ImageFolder and
			/// SoundFolder, which are built from it. It is declared above them so that it is
			/// already set when their initializers read it.
			/// </summary>
			public static readonly String StartupFolder	= System.Windows.Forms.Application.StartupPath;
			public static readonly String ConfigFile	= String.Format("{0}\\{1}", System.Windows.Forms.Application.StartupPath, "config.xml");
			public static readonly String ClientFile	= String.Format("{0}\\{1}", System.Windows.Forms.Application.StartupPath, "client.xml");
			/// <summary>
			/// Folder paths here end with the directory separator so callers can append a file name
			/// directly; file paths do not, so joining the two kinds differs. The picture and sound
			/// folders take the system's separator: GDI+ opens a picture by the name as given.
			/// </summary>
			public static readonly String ImageFolder	= String.Format("{0}{2}{1}{2}", SysConstant.Path.StartupFolder, "Image", System.IO.Path.DirectorySeparatorChar);
			public static readonly String SoundFolder	= String.Format("{0}{2}{1}{2}", SysConstant.Path.StartupFolder, "Sound", System.IO.Path.DirectorySeparatorChar);
			/// <summary>
			/// The theme file sits directly in the startup folder. The log file below sits one
			/// level down, in a Log subfolder, and its path is only composed here; nothing here
			/// creates that folder.
			/// </summary>
			public static readonly String ThemeFile	    = String.Format("{0}\\{1}", System.Windows.Forms.Application.StartupPath, "theme.dat");
			public static readonly String LogImportFile	= String.Format("{0}\\{1}\\{2}", System.Windows.Forms.Application.StartupPath, "Log", "LogImport.txt");
			/// <summary>
			/// Ends with a backslash, so with C:\App it yields C:\App\Upgrade\ and a file name can
			/// be appended directly.
			/// </summary>
			public static readonly String UpgradeFolder	= String.Format("{0}\\{1}\\", System.Windows.Forms.Application.StartupPath, "Upgrade");
        }

        public struct ViewPro
        {
            /// <summary>
            /// Upper bound on the number of cameras for this feature group, as an int const that
            /// loops and array sizes can use.
            /// </summary>
            public const int MaxCameraCount = 8;

            public struct Path
            {
                /// <summary>
                /// Unlike the fields in SysConstant.Path, these are neither readonly nor const. Any
                /// code can reassign them, and every later reader sees the new folder. The initial
                /// value ends with the system separator, e.g. C:\App\ViewProImage\ on Windows.
                /// </summary>
                public static String ViewProImageFolder = String.Format("{0}{2}{1}{2}", System.Windows.Forms.Application.StartupPath, "ViewProImage", System.IO.Path.DirectorySeparatorChar);
                public static String ViewProVideoFolder = String.Format("{0}{2}{1}{2}", System.Windows.Forms.Application.StartupPath, "ViewProVideo", System.IO.Path.DirectorySeparatorChar);
            }
            
            public struct Management
            {
                /// <summary>
                /// Writable process-wide settings that start as false and 0 until some code assigns
                /// them. Every reader shares the same copy, so an assignment made while loading
                /// settings changes behaviour everywhere.
                /// </summary>
                public static bool ViewProIncludePalyer;
                public static int ViewProImageExtention;
            }
            
            public struct ClientFileKeys
            {
                /// <summary>
                /// Key names for this feature's entries in the client file. UseView and WorkType
                /// reuse "view" and "worktype", the same strings as the outer ClientFileKeys.View
                /// and WorkType, so only the element they are read under tells them apart.
                /// </summary>
                public const string UseView = "view";
                public const string WorkTime = "worktime";
                public const string WorkType = "worktype";
                public const string StartTime = "starttime";
                public const string LocalStoreElement = "mgmt";
                public const string RecordFilePath = "recpath";
                public const string ImageFilePath = "imgpath";
                public const string IncludePlayer = "incplay";
                public const string ImageExtention = "imgext";
            }

            public struct DST
            {
                /// <summary>
                /// Single-letter codes compared as strings, so a lookup must use "D", "L" or "C"
                /// exactly, in upper case.
                /// </summary>
                public const string DSTTime = "D";
                public const string LocalTime = "L";
                public const string Cancel = "C";
            }

            public struct PTZFunction
            {
                /// <summary>
                /// These values spell out the member names, so nameof-style text and the stored
                /// string match, e.g. Preset is "Preset".
                /// </summary>
                public const string Preset = "Preset";
                public const string Autopan = "Autopan";
                public const string Scan = "Scan";
                public const string Pattern = "Pattern";
                public const string Menu = "Menu";
                public const string ZoomIn = "ZoomIn";
                public const string ZoomOut = "ZoomOut";
                public const string IrisOpen = "IrisOpen";
                public const string IrisClose = "IrisClose";
            }

            // Save mode
            public struct SaveMode
            {
                /// <summary>
                /// Image and Record are the digit strings "0" and "1", not ints, so a stored value
                /// must be compared as text.
                /// </summary>
                public const string Image = "0";
                public const string Record = "1";
                public const string None = "";
            }

            public struct ViewType
            {
                /// <summary>
                /// Chars rather than strings, so comparisons must use a char such as 'L', not the
                /// string "L".
                /// </summary>
                public const Char Live    = 'L';
                public const Char Record  = 'R';
                public const Char SnapShot  = 'S';
            }
        }

        public struct Colors
        {
			/// <summary>
			/// Declared static readonly rather than const because Color is a struct, and C# allows
			/// const only for primitives, strings and enums. FromArgb with three arguments makes an
			/// opaque colour, here red 255, green 242, blue 160.
			/// </summary>
			public static readonly Color GridEssentialItemColor = Color.Blue;
			public static readonly Color EssentialItemColor = Color.FromArgb(255, 242, 160);
			public static readonly Color COLOR_FORE_DISCONNECTED_RED  = Color.Red;
            public static readonly Color COLOR_FORE_CONNECTED_BLUE = Color.Blue;
		}

		public struct AccessDevice
		{
            /// <summary>
            /// Short command words kept as plain lower-case strings.
            /// </summary>
            public const string Check       = "checkdevice";
            public const string CheckID     = "checkid"; 
        }

		public struct BoardInfo
		{
			// Board Info
			public const int MaxBoard = 16;
			// Reader Info
			public const int ReaderPointByBoard = 2;
			public const int DoorPointByBoard = 2;
			// Input Info
			public const int InputPointByBoard = 8;
			// Output Info
			public const int OutputPointByBoard = 8;
			// Point Info
			public const int MaxReaderPoint = 32;
			/// <summary>
			/// Each maximum matches the board count times the points per board: 16 boards × 8
			/// inputs = 128 inputs, 16 × 8 outputs = 128 outputs, and 16 × 2 readers = 32 readers.
			/// The values are written out separately, so changing MaxBoard does not update them.
			/// </summary>
			public const int MaxInputPoint = 128;
			public const int MaxOutputPoint = 128;
		}

		public struct BroadcastingPort
		{
			// UDP
			public const int IMDC = 6006;
			public const int Server = 6010;
			// TCP
			public const int ServerIIM = 5001;
			/// <summary>
			/// ServerILAN and ILAN hold the same number, 5050, so a listener opened for one of
			/// these two names also serves the other.
			/// </summary>
			public const int ServerILAN = 5050;
			public const int RIM = 6005;
			// RS-485 
			public const int IIM = 1460;
			public const int ILAN = 5050;
		}

		public struct CameraType
		{
			// Non-PTZ Camera
			public const string NonPTZ = "C1";
			/// <summary>
			/// Camera kind codes are two-character strings, distinct from IconType.CameraType "C",
			/// which marks an icon rather than a camera model.
			/// </summary>
			public const string PTZ = "C2";
		}

		public struct ClientFileKeys
		{
			// Event
			public const string EventElement = "event";
			/// <summary>
			/// Code and PlanID both map to the attribute name "id", so which one is meant depends
			/// on the element being read: event entries or plan entries.
			/// </summary>
			public const string Code = "id";
			public const string UseMonitoring = "mon";
			public const string UseAlarm = "alm";
			public const string AlarmFile = "almfile";
			public const string Color = "color";
			public const string Popup = "popup";
            public const string Font = "font";
            public const string FontName  = "fontnm";
            // Door
            public const string View = "view";
            public const string WorkType = "worktype";
            /// <summary>
            /// The door keys are lower-case attribute or element names. DoorElement and PlanElement
            /// name containers, while the others name values read inside them.
            /// </summary>
            public const string MonitoringDoorUse = "monitoringdooruse";
			public const string DoorUse = "dooruse";
			public const string DoorIsUse	= "isuse";
            public const string MonitoringDoor	= "doormonitoring";
			public const string DoorElement = "doorinfo";
			public const string DoorId = "doorid";
			public const string UseDoor = "usedoor";
			public const string Client = "client";
            public const string PlanPriorityElement = "planpriority";
			public const string PlanElement = "plan";
			public const string PlanID = "id";
			public const string PlanPriority = "priority";
		}

		public struct ComSpeed
		{
			/// <summary>
			/// Baud rates as plain ints. ComSpeedCode below uses the same member names, so a new
			/// speed needs an entry in both structs to keep the names lined up.
			/// </summary>
			public const int com1200	= 1200;
			public const int com2400	= 2400;
			public const int com4800	= 4800;
			public const int com9600	= 9600;
			public const int com19200	= 19200;
			public const int com38400	= 38400;
			public const int com57600	= 57600;
			public const int com115200	= 115200;
			public const int com230400	= 230400;
		}
		public struct ComSpeedCode
		{
			/// <summary>
			/// One byte-sized code per baud rate, named like the ComSpeed members. Nothing in these
			/// two structs converts between them, so callers must match them by name.
			/// </summary>
			public const int com1200		= 0xa0;
			public const int com2400		= 0xd0;
			public const int com4800		= 0xe8;
			public const int com9600		= 0xf4;
			public const int com19200		= 0xfA;
			public const int com38400		= 0xfD;
			public const int com57600		= 0xfE;
			public const int com115200		= 0xfF;
			public const int com230400		= 0xbb;
		}

		/// <summary>
		/// Backed by byte so a value can be written straight into one byte of a packet.
		/// Enum.ToString on a value that has several names may return any of them, so log text for
		/// 0xa0 can read as either RIMBroadcastDownload or CT_IN_DR.
		/// </summary>
		public enum Commands : byte
		{
			RIMBroadcastDownload		= 0xa0,
			RIMInformationDownload		= 0xa1,
			IMDCBroadcastDownload		= 0x18,
            IMDCInformationDownload		= 0x19,
			RIMReBooting				= 0xae,
			// Names used by the setup wizard (SetWizardForm) for the same codes: device search,
			// MAC-family search, and the replies awaited after a register order.
			CT_IN_DR					= RIMBroadcastDownload,
			DR_IP_HMS					= IMDCBroadcastDownload,
			Order_Reply					= RIMInformationDownload,
			MacSetting_Reply			= IMDCInformationDownload
		}

		public struct Common
		{
			public struct Control
			{
				/// <summary>
				/// Column and node names for grid and tree controls. RootNodeKey is the string "0",
				/// not an int.
				/// </summary>
				public const string RowNumber   = "RowNumber";
				public const string SelectColumnName = "SELECT";
				public const string RootNodeKey = "0";
			}

			public struct Data
			{
				public const string MD5Key	= "";
				/// <summary>
				/// Two different "all" markers: SearchAll is the word "ALL", while AllData is "%",
				/// which matches any run of characters if it is used in a SQL LIKE pattern.
				/// </summary>
				public const string SearchAll = "ALL";
                public const string AllData = "%";
			}

			public struct ID
			{
				/// <summary>
				/// All and Null are both 0, so code that receives 0 cannot tell "every record" from
				/// "no id" by the value alone.
				/// </summary>
				public const int All = 0;
                public const int Null = 0;
			}
		}

		public enum DSTDef : int
        {
            /// <summary>
            /// Int values 0, 1 and 2 in declaration order, so casting a stored int back to DSTDef
            /// gives NOTDST for 0.
            /// </summary>
            NOTDST = 0,
            PREDST = 1,
            POSTDST = 2
        }

		public struct DefaltIcon
		{
			/// <summary>
			/// Icon numbers run 1 through 10 in the order declared; 0 is not used by any member.
			/// </summary>
			public const int Reader				= 1;
			public const int Door				= 2;
			public const int InputDoorContact	= 3;
			public const int InputExitButton	= 4;
			public const int InputSensor		= 5;
			public const int InputFire			= 6;
			public const int InputNormal		= 7;
			public const int OutputDoorLock		= 8;
			public const int OutputDoorAlarm	= 9;
			public const int OutputNormal		= 10;
		}

		public struct Default
		{
			public struct Font
			{
                public const string Name = "굴림";
				/// <summary>
				/// The font size is an int, so it must be converted to float if it is passed to the
				/// Font constructor.
				/// </summary>
				public const int Size = 9;
			}
		}

		public struct Device
		{
			// System Initialization File 
			public const string	SystemIni	= "system.ini";
			// Device Type
			public const string DEV_ITDC        = "C34";
			/// <summary>
			/// Device type codes are three-character strings compared as text, e.g. "C35" for
			/// DEV_IMDC.
			/// </summary>
			public const string DEV_IMDC		= "C35";
            public const string ELEVATOR384     = "C33";

			// Address 
			public const int DEV_MIN_ADDRESS = 0;
			/// <summary>
			/// The inclusive address range 0 to 255 is exactly the range of one unsigned byte.
			/// </summary>
			public const int DEV_MAX_ADDRESS = 255;
		}

		public struct DeviceCommSet
		{
			/// <summary>
			/// Each value equals its member name, so the same text serves both as a key and as a
			/// readable label.
			/// </summary>
			public const string	P2PCommMode			= "P2PCommMode";
			public const string	RunMode				= "RunMode";
			public const string	ConnMode			= "ConnMode";
			public const string	CommIpAddress		= "CommIpAddress";
			public const string	CommPort			= "CommPort";
			public const string	Com1				= "Com1";
			public const string	Com2				= "Com2";
		}

		public struct FingerPrint
		{
			public struct OperationType
			{
				/// <summary>
				/// Options are digit strings "0" through "2", not ints.
				/// </summary>
				public const string Default	= "0";
				public const string Wet		= "1";
				public const string Dry		= "2";
			}
			public struct Status
			{
				public const string Access	= "0";
				public const string Time	= "1";
            }
        }

        public struct GuardTourReaderStatus
        {
            /// <summary>
            /// Tour states run "0" to "3" in the order the names suggest: before, early, normal,
            /// late.
            /// </summary>
            public const string BeforeTour = "0";
            public const string EarlyTour = "1";
            public const string NormalTour = "2";
            public const string LateTour = "3";
        }

		public struct IMDCInitialize
		{
			/// <summary>
			/// Initialization choices are the digit strings "1" to "4".
			/// </summary>
			public const string SystemInitialization = "1";
			public const string CardIDClear = "2";
			public const string EventClear = "3";
			public const string TimeScheduleClear = "4";
		}

        public struct IMDCPacketIndex
        {
            /// <summary>
            /// Positions 0 through 11 line up with the twelve fields of IMDCRevicePacket in
            /// declaration order, so index receive_state (11) fills receiveState. Reordering either
            /// struct alone breaks that pairing.
            /// </summary>
            public const int imdc_mac = 0;
            public const int imdc_ip = 1;
            public const int imdc_subnet = 2;
            public const int imdc_gateway = 3;
            public const int imdc_dns = 4;
            public const int imdc_port = 5;
            public const int imdc_id = 6;
            public const int server_ip = 7;
            public const int server_port = 8;
            public const int rim_port = 9;
            public const int p2p_port = 10;
            public const int receive_state = 11;
        }
		/// <summary>
		/// A value type: assigning it copies all twelve fields, so a copy changed inside a method
		/// does not alter the caller's packet. Unset string fields are null, and unset int fields
		/// are 0.
		/// </summary>
		public struct IMDCRevicePacket
		{
			public String imdc_mac;
			public String imdc_ip;
			public String imdc_subnet;
			public String imdc_gateway;
			public String imdc_dns;		
			public int    imdc_port;
			public int    imdc_id;         
			public String server_ip;      
			public int    server_port;    
			public int	  rim_port;
			public int	  p2p_port;
			public String receiveState;
		};

		public struct IconState
		{
            /// <summary>
            /// State codes are strings, starting at "1" within each group, so "1" means Camera,
            /// LockClose, Active or Normal depending on which struct the caller checks.
            /// </summary>
            public struct CameraState
			{
				public const string Camera = "1";
			}

			public struct DoorState
			{
				public const string LockClose	= "1"; //---- Locked/Close
				public const string LockOpen	= "2"; //---- Locked/Open
				public const string UnlockClose	= "3"; //---- Unlocked/Close
				public const string UnlockOpen	= "4"; //---- Unlocked/Open
			}

			public struct InputOutputState
			{
				public const string Active		= "1"; //---- Inactive->Active
				public const string Inactive	= "2"; //---- Active->Inactive
			}

			public struct NormalState
			{
				public const string Normal      = "1";
			}
		}

		public struct IconType
		{
			/// <summary>
			/// One-letter strings naming the kind of object an icon stands for.
			/// </summary>
			public const string DeviceType	= "A";
			public const string DoorType	= "D";
			public const string ReaderType	= "R";
			public const string InputType	= "I";
			public const string OutputType	= "O";
			public const string UserType	= "U";
			public const string CameraType	= "C";
		}

		public struct InputType
		{
			/// <summary>
			/// Input kinds are digit strings "1" to "5".
			/// </summary>
			public const string DoorContact = "1";
			public const string ExitButton  = "2";
			public const string Sensor      = "3";
			public const string Fire		= "4";
			public const string Normal      = "5";
		}

		public struct LicenseCodes
		{
			/// <summary>
			/// These are const bools, so any branch on them is fixed when the code is compiled and
			/// cannot be switched at run time.
			/// </summary>
			public const bool isMileStoneJobComplete = false;
			// IsDemoVersion
			public const bool isDemoVersion = false;
			// Client Number
			public const string Client		= "NC";
			/// <summary>
			/// The client-count codes share the "N" prefix and differ by their second character,
			/// e.g. "NU" for Unlimited and "N5" for FiveUsers.
			/// </summary>
			public const string Unlimited	= "NU";
			public const string FiveUsers	= "N5";
			public const string OneUsers	= "N1";
			public const string ZeroUser	= "N0";
			// Visitor(Option)
			public const string Visitor			= "A1";
			/// <summary>
			/// Each option's on/off code is the option code plus one digit: Visitor "A1" + "0"
			/// gives VisitorNotUse "A10", and + "1" gives VisitorUse "A11". The same rule holds for
			/// A2, A3, A4, LS and NL below.
			/// </summary>
			public const string VisitorNotUse	= "A10";
			public const string VisitorUse		= "A11";
			// Card Design(Option)
			public const string CardDesign		= "A2";
			public const string CardDesignNotUse	= "A20";
			public const string CardDesignUse		= "A21";
			// Video(Option)
			public const string Video			= "A3";
			public const string VideoNotUse		= "A30";
			public const string VideoUse		= "A31";
            // TimePro(Option)
			public const string TimePro			= "A4";
			public const string TimeProNotUse		= "A40";
			public const string TimeProUse		= "A41";
			// IsLicenseSetting
			public const string IsLicenseSetting		= "LS";
			public const string IsLicenseSettingNo		= "LS0";
			public const string IsLicenseSettingYes		= "LS1";
			// LicenseUserCode
			public const string LicenseUserCode	    	= "LU";
			// LicenseFuncCode
			public const string LicenseFuncCode	    	= "LF";
			// IsNewLicenseCode
			public const string isNewLicenseCode	    	= "NL";
			public const string isNewLicenseNo		    = "NL0";
			public const string isNewLicenseYes		    = "NL1";
		}

		public struct LicenseType
		{ 
			/// <summary>
			/// Chars rather than strings, so comparisons use 'P' or 'B'.
			/// </summary>
			public const Char PRO = 'P';
			public const Char BASIC = 'B';
		}

		public struct LicenseUsersCount
		{
			/// <summary>
			/// Counts are stored as strings. Parse them before any numeric comparison, because
			/// ordinal string order differs from numeric order when lengths differ; for example,
			/// "5000" sorts after "10000".
			/// </summary>
			public const String Unlimited	= "9999999";
			public const String FiveUsers	= "5000";
			public const String OneUsers	= "1000";
		}

		public struct LogInOutMode
		{
			/// <summary>
			/// The first letter marks the result, S for success and F for failure, and the digit
			/// gives the case.
			/// </summary>
			public const string SuccessLogIn = "S0";
			public const string SuccessLogOut = "S1";
			public const string FailedID = "F1";
			public const string FailedPwd = "F2";
			public const string FailedFinger = "F3";
		}

		public struct LoopCommType
		{
			/// <summary>
			/// Loop kinds "CMT1", "CMT2", "CMT4" and "CMT5"; "CMT3" is not used here.
			/// </summary>
			public const string Serial		= "CMT1";
			public const string Network		= "CMT2";
			public const string DialUp		= "CMT4";
			public const string RegistReader= "CMT5";
		}

        public struct MACPacketIndex
        {
            /// <summary>
            /// Positions 0 through 13 line up with the fourteen fields of MACRevicePacket in order.
            /// source_ip (11) and source_port (12) come before receive_state (13), so the last
            /// index differs from the IMDC layout.
            /// </summary>
            public const int mac_mac       = 0;
            public const int mac_ip        = 1;
            public const int mac_subnet    = 2;
            public const int mac_gateway   = 3;
            public const int mac_dns       = 4;
            public const int mac_port      = 5;
            public const int mac_id        = 6;
            public const int server_ip     = 7;
            public const int server_port   = 8;
            public const int rim_port      = 9;
            public const int p2p_port      = 10;
            public const int source_ip     = 11;
            public const int source_port   = 12;
            public const int receive_state = 13;
        }
        /// <summary>
        /// A value type like IMDCRevicePacket, with two extra fields, source_ip and source_port,
        /// inserted before receiveState.
        /// </summary>
        public struct MACRevicePacket
        {
            public String mac_mac;
            public String mac_ip;
            public String mac_subnet;
            public String mac_gateway;
            public String mac_dns;
            public int    mac_port;
            public int    mac_id;
            public String server_ip;
            public int    server_port;
            public int    rim_port;
            public int    p2p_port;
            public String source_ip;
            public int    source_port;
            public String receiveState;
        };

		public struct MasterCardMax
		{
			/// <summary>
			/// Held as doubles. A double stores every integer up to 2^53 exactly, so these values
			/// compare exactly. Digit10 is 4294967295, which is 2^32 − 1, the largest 32-bit
			/// unsigned number. Digit8Front is 255 and Digit8Back is 65535.
			/// </summary>
			public const double Digit8				= 25565535;
			public const double Digit8Front			= 0xff;
			public const double Digit8Back			= 0xffff;
			public const double Digit10				= 4294967295;
		}

		public struct Max
		{
			public struct Control
			{
				/// <summary>
				/// PortLength is 5 because 65535, the largest PortValue, has five digits.
				/// Min.Control.PortValue sets the lower end of that range at 1.
				/// </summary>
				public const int XoInputStringLength    = 64;
				public const int NameLength			    = 50;
				public const int DescriptionLength	    = 200;
				public const int CardNumberLength	    = 10;
				public const int CardPasswordLength	    = 4;
				public const int PortLength				= 5;
				public const int PortValue			    = 65535;
				public const int SiteCount			    = 10;
				public const int LoopCount			    = 100;
				public const int LangCount			    = 2000;
				public const int LangCount1			    = 70;
				public const int AddressCount		    = 150;
			}

			public struct Data
			{
                public const int ArmGroupID = 128; 
            }
        }

		public struct Min
		{
			public struct Control
			{
				/// <summary>
				/// Lower bound paired with Max.Control.PortValue, giving the inclusive range 1 to
				/// 65535.
				/// </summary>
				public const int PortValue			= 1;
			}

			public struct Data
			{
				public const int ArmGroupID			= 128; 
			}
		}

		public struct NoticePopup
		{
			public const string Popup = "notice";
			public const string Date = "Date";
		}

		public struct OleDbError
		{
			/// <summary>
			/// An Int32 error number for a duplicate row, to be compared against the native error
			/// number that a database error reports.
			/// </summary>
			public const Int32 Redundancy = 2601;
		}

		public struct P2PCommMode
		{
			/// <summary>
			/// UDP is "1" and Serial is "0", as strings, so the mode read from a settings file is
			/// compared as text.
			/// </summary>
			public const string UDP = "1";
			public const string Serial = "0";
		}

		/// <summary>
		/// Framing bytes: a frame starts with DLE STX and ends with DLE ETX, so a DLE inside the
		/// data has to be escaped for the end marker to stay unique.
		/// </summary>
		/// <summary>Frame marker bytes as the 017 CommunicationProtocol decoder compares them.</summary>
		public const byte GS_COMM_PRO_DLE = (byte)PacketBuilder.DLE;
		public const byte GS_COMM_PRO_ETX = (byte)PacketBuilder.ETX;

		/// <summary>First byte of a module request frame: the packet type (0x01 = request).</summary>
		public enum AddressValue : byte
		{
			/// <summary>
			/// Backed by byte so that it can be written as the first byte of the frame without a
			/// cast.
			/// </summary>
			sendData = 0x01
		}

		/// <summary>
		/// The three values are the ASCII control codes DLE, STX and ETX. Backing the enum with
		/// byte lets the consts above take them with a plain cast.
		/// </summary>
		public enum PacketBuilder : byte
		{
			DLE            = 0x10,    // Data Link Escape
			STX	           = 0x02,    // Start of Text
            ETX            = 0x03	 //	End of Text	
        }

		public struct PoolingType
		{
			/// <summary>
			/// One-letter codes: "P" for pooling and "E" for event.
			/// </summary>
			public const string Pooling	= "P";
			public const string Event	= "E";
		}

		public struct PriorityEvent
		{
			public const string First		= "1";
			public const string Second		= "2";
		}

		/// <summary>
		/// BoardID and State share the value 0x01. The two names cannot appear as separate cases in
		/// one switch, and ToString may return either one.
		/// </summary>
		public enum RIMPacketBuilder : byte
		{
            BoardID        = 0x01,
            State          = 0x01 
        }

        /// <summary>
        /// Positions 0 through 19 map to the first twenty fields of RimRevicePacket in order. The
        /// last four fields of that struct (rim_port2, p2p_port, source_ip, source_port) have no
        /// index here.
        /// </summary>
        public struct RIMPacketIndex
        {
            public const int rim_mac           = 0;
            public const int rim_ip            = 1;
            public const int rim_subnet        = 2;
            public const int rim_gateway       = 3;
            public const int rim_dns           = 4;
            public const int rim_port          = 5;
            public const int rim_id            = 6;
            public const int rim_type          = 7;
            public const int controller_ip     = 8;
            public const int controller_port   = 9;
            public const int server_ip         = 10;
            public const int server_port       = 11;
            public const int receive_state     = 12;
            public const int com_speed         = 13;
            public const int com_databits      = 14;
            public const int com_parity        = 15;
            public const int com_stopbits      = 16;
            public const int com_flow          = 17;
            public const int kind_loop         = 18;
            public const int kind_device       = 19;
        }
		public struct ReConnCommunication
		{ 
			/// <summary>
			/// XML names. SetTime and IsUse reuse "settime" and "isuse", which SystemDeleteID,
			/// SystemLockMode and SystemRetire also use, so the element name decides which setting
			/// is read.
			/// </summary>
			public const string Element = "reconncommunication";
			public const string SetTime	= "settime"; 
			public const string IsUse	= "isuse"; 
		}

		public struct ReaderMode
		{
            /// <summary>
            /// "RM" is the kind code that groups the reader-mode strings below.
            /// </summary>
            public const string ReaderMode_TYPE	    	    = "RM";

			/// <summary>
			/// Going by the stored strings, not the member names: ReaderMode_PRX holds
			/// "READERMODE_PRX1" and ReaderMode_PRX1 holds "READERMODE_PRX2", and the XKP pair
			/// follows the same pattern.
			/// </summary>
			public const string ReaderMode_PRX				= "READERMODE_PRX1";
			public const string ReaderMode_XKP				= "READERMODE_XKP1";
			public const string ReaderMode_PRX1				= "READERMODE_PRX2";
			public const string ReaderMode_XKP1				= "READERMODE_XKP2";
            public const string ReaderMode_ITDC             = "READERMODE_ITDC";
			public const string ReaderMode_505R				= "READERMODE_505R";
			public const string ReaderMode_ICON100			= "READERMODE_ICON100";
			public const string ReaderMode_FINGER007		= "READERMODE_FINGER007";
			public const string ReaderMode_FGR007			= "READERMODE_FGR007";
			public const string ReaderMode_LX505			= "READERMODE_LX505";
            public const string ReaderMode_LX007		    = "READERMODE_LX007";
			public const string ReaderMode_MAC1000			= "READERMODE_MAC1000";
			public const string ReaderMode_MAC2000			= "READERMODE_MAC2000";
            public const string ReaderMode_FGR006           = "READERMODE_FGR006";
			public const string ReaderMode_FINGER006	    = "READERMODE_FINGER006";
			public const string ReaderMode_LX006			= "READERMODE_LX006";
		}

		public struct RegisterReader
		{
			/// <summary>
			/// Lower-case names for the registered reader's serial settings.
			/// </summary>
			public const string RegReader        = "regreader";
			public const string ComPort          = "comport";
			public const string ComSpeed         = "comspeed";
			public const string ComParity        = "comparity";
			public const string ComDatabits      = "comdatabits";
			public const string ComStopbits      = "comstopbits";
		}

		/// <summary>
		/// A value type with 24 fields. The first 20 line up with RIMPacketIndex; the com_ and
		/// kind_ fields are strings even where they hold numbers.
		/// </summary>
		public struct RimRevicePacket
		{
			public String rim_mac;
			public String rim_ip;
			public String rim_subnet;
			public String rim_gateway;
			public String rim_dns;
			public int    rim_port;
			public int    rim_id;
			public int    rim_type;

			public String controller_ip;
			public int    controller_port;

			public String server_ip;
			public int    server_port;
			public String receiveState;

			public String com_speed;
			public String com_databits;
			public String com_parity;
			public String com_stopbits;
			public String com_flow;

			public String kind_loop;
			public String kind_device ;

			public int rim_port2;
			public int p2p_port;
			public String source_ip;
			public int source_port;
		};

		/// <summary>
		/// FormLoad is another name for Wizard (0), so a switch can list only one of them as a case
		/// label; listing both is a duplicate-label compile error.
		/// </summary>
		public enum SendForm
		{
			Wizard		= 0,
			Loop		= 1,
			Device		= 2,
			Change		= 3,
			None		= 4,
			_RegRIMForm	= 5,
			// The wizard's search on opening.
			FormLoad	= Wizard
		}

		public struct ServerMode
		{
			/// <summary>
			/// Single-letter strings: "S" for server and "C" for client.
			/// </summary>
			public const String Server	= "S";
			public const String Client	= "C";
		}

		/// <summary>
		/// Many aliases share a value; for example, RIM, RIM_NET_REQUEST and CONTROLLER_SEARCH are
		/// all 0. A switch must use one name per value, and ToString on such a value may print any
		/// of the aliases.
		/// </summary>
		public enum SocketGubun : int
		{ 
			RIMBroadcasting			= 0, 
			RIMInformationDown		= 1,
			IMDCBroadcasting		= 2,
			IMDCInformationDown		= 3,
			SerialAutoDetect		= 4,
			RIMReBooting			= 5,
			None					= 6,
			IIM7100Broadcasting		= 7,
			IIM7100InformationDown	= 8,
			ILANBroadcasting		= 9,
			ILANInformationDown		= 10,
			MACBroadcasting			= 11,
			MACInformationDown		= 12,
			DVR						= 13,
			// Other names of the jobs above, used by the setup wizard (SetWizardForm) and the
			// 017 CommunicationProtocol classes. SocketManager routes on the value, so each name
			// has the value of the job it starts.
			RIM						= RIMBroadcasting,
			NM						= IMDCBroadcasting,
			RIM_NET_REQUEST			= RIMBroadcasting,
			RIM_RESPONSE			= RIMInformationDown,
			IMDC_BROAD_CASTING		= IMDCBroadcasting,
			IMDC_INFORMATION		= IMDCInformationDown,
			CONTROLLER_SEARCH		= RIMBroadcasting,
			HMS_SEARCH				= MACBroadcasting,
			IMDC_SEARCH				= IIM7100Broadcasting,
			ILAN_SEARCH				= ILANBroadcasting,
			Command					= RIMInformationDown,
			MacSetting				= MACInformationDown,
			IIM						= IIM7100InformationDown,
			ILAN					= ILANInformationDown,
			SET_TCPIP_LOOP			= ILANInformationDown
		} 

		public struct SortOption
		{
			/// <summary>
			/// "A" for ascending and "D" for descending. "D" is also ViewPro.DST.DSTTime, so the
			/// struct being used decides the meaning.
			/// </summary>
			public const string Ascending = "A";
			public const string Descending = "D";
		}

		/// <summary>
		/// Byte reply codes: 0x00 is success, 0xff is general failure, and 0xC0 through 0xCD report
		/// which field was rejected.
		/// </summary>
		public enum States : byte            // RIM Receive Status
		{
            _STATE_GENERAL_SUCESS          = 0x00,     // General Success Value
            _STATE_GENERAL_FAIL            = 0xff,     // General Error Value
            _STATE_CRC_ERROR               = 0xC0,     // CRC Error
            _STATE_LENGTH_ERROR            = 0xC1,     // Packet Length Error
            _STATE_RIM_MAC_ERROR           = 0xC2,     // RIM MAC Address Error
            _STATE_RIM_IP_ERROR            = 0xC3,     // RIM IP Address Error
            _STATE_RIM_SUBNET_ERROR        = 0xC4,     // RIM Subnet Mask Error
            _STATE_RIM_GATEWAY_ERROR       = 0xC5,     // RIM Gateway Address Error
            _STATE_RIM_DNS_ERROR           = 0xC6,     // RIM DNS Server Address Error
            _STATE_RIM_PORT_ERROR          = 0xC7,     // RIM TCP Port Error
            _STATE_RIM_BOARD_ID_ERROR      = 0xC8,     // RIM Board ID Error
            _STATE_RIM_TYPE_ERROR          = 0xC9,     // RIM Type Error
            _STATE_CONTROLLER_IP_ERROR     = 0xCA,     // Controller IP Address Error
            _STATE_CONTROLLER_PORT_ERROR   = 0xCB,     // Controller Port Error
            _STATE_SERVER_IP_ERROR         = 0xCC,     // Server IP Address Error
            _STATE_SERVER_PORT_ERROR       = 0xCD,     // Server Port Error
            // Setup wizard names: a search/setting request and the success reply it waits for.
            Setting_Request                = _STATE_GENERAL_SUCESS,
            /// <summary>
            /// Setting_Request and ack are both 0x00, the same as general success, so testing a
            /// reply against ack is the same as testing it for success.
            /// </summary>
            ack                            = _STATE_GENERAL_SUCESS,
		}

		public struct SystemDeleteID
		{ 
			/// <summary>
			/// Setting names stored as XML names; each group pairs its own element name with the
			/// shared "isuse" and "settime" keys.
			/// </summary>
			public const string delid	= "delid";
			public const string IsUse	= "isuse";
			public const string SetTime	= "settime";
		}

		public struct SystemEventPopup
		{ 
			public const string EventPopup	= "eventpopup";
			public const string IsView	= "isview";
		}

		public struct SystemLockMode
		{ 
			public const string LockMode	= "lockmode";
			public const string SetTime	= "settime";
			public const string IsUse	= "isuse";
		}

		public struct SystemRetire
		{ 
			public const string Retire	= "retire";
			public const string IsUse	= "isuse";
			public const string SetTime	= "settime";
		}

        public struct SystemTaskFlow
		{ 
			public const String SystemTask	 = "systemtask";
			public const String IsNotView	 = "isnotview";
		}

		/// <summary>
		/// Each nested struct pairs a GROUP string with the key strings used under it, for reading
		/// the file named by Device.SystemIni.
		/// </summary>
		public struct Systemini
		{
			public struct ARM
			{
				public const string GROUP	= "ARM";
				public const string ARMCD	= "ARM CODE";
				public const string DISARMCD= "DISARM CODE";
			}
			public struct COM1
			{
				public const string GROUP		= "COM1";
				public const string BAUDRATE	= "BAUD RATE";
			}
			/// <summary>
			/// COM2 uses the same "BAUD RATE" key as COM1, so only GROUP tells the two ports apart.
			/// </summary>
			public struct COM2
			{
				public const string GROUP		= "COM2";
				public const string BAUDRATE	= "BAUD RATE";
			}
			public struct FORCE
			{
				public const string GROUP		= "OVERTIME DOOR OPEN DELAY";
				public const string FORCEDLY	= "DELAY TIME";
			}
			public struct MASTERMODE
			{
				public const string GROUP		= "MASTER MODE";
				public const string MASTERID	= "MASTER ID";
			}
			public struct SOUND
			{
				public const string GROUP	= "SOUND";
				public const string ON		= "ON";
				public const string VOLUME	= "VOLUME";
			}
			public struct SYSINFO
			{
				public const string GROUP		= "SYSTEM INFO";
				public const string P2PUDP		= "P2P COMMUNICATION MODE";
				public const string POLLING		= "COMMUNICATION TYPE";
				public const string SERVER		= "CONNECTION MODE";
				public const string VERSION		= "VERSION";
				public const string DEVICENM	= "DEVICE NAME";
			}
			public struct TIMEUNIT
			{
				public const string GROUP		= "TIME UNIT";
				public const string OUTPUTTU	= "OUTPUT TIME UNIT";
			}
			public struct UDP
			{
				public const string GROUP		= "COMMUNICATION SERVER";
				public const string DEVIP		= "DEVICE IP";
				public const string SVRIP		= "IP";
				public const string SVRPORT		= "PORT";
			}
		}

		public struct ToolGroupNumber
		{
			/// <summary>
			/// Group numbers are spaced 100 apart, leaving room for numbered tools inside each
			/// group.
			/// </summary>
			public const int ExploreTool			= 0;
			public const int AuthorizedTool			= 100;
			public const int UserTool				= 200;
			public const int CommonTool				= 300;
		}

		public struct VisitorTypeGubun
		{
			/// <summary>
			/// Visitor kinds are the digit strings "0" to "2".
			/// </summary>
			public const string NoneVisitor			= "0";
			public const string OutterVisitor		= "1";
			public const string InnerVisitor		= "2";
		}

		/// <summary>
		/// A value type whose array fields are null until they are assigned. Copying the struct
		/// copies the array references, so both copies share and change the same byte arrays.
		/// </summary>
		public struct typeBoardInfo
		{
			public byte[] mac;
			public byte bserver;
			public byte[] ip;
			public byte[] subnet;
			public byte[] gw;
			public byte[] myport;
			public byte[] peerip;
			public byte[] peerport;
			public byte speed;
			public byte databit;
			public byte parity;
			public byte stopbit;
			public byte flow;
			public byte D_ch;
			public byte[] D_size;
			public byte[] D_time;
			public byte[] I_time;
			public byte debugoff;
			public byte[] AppVer;
			public byte DHCP;
			public byte UDP;
			public byte Connect;
		};
        /// <summary>
        /// Byte const, so it can go straight into a packet byte.
        /// </summary>
        public const byte SystemId = 1;

        public const int eventCount = 64;
        
        // Board Info
        public const int DEV_IN_MAX_POINT   = 128;
        /// <summary>
        /// 16 points per board × 8 boards per IMDC = 128, which matches DEV_IN_MAX_POINT. The three
        /// values are separate consts, so they must be changed together.
        /// </summary>
        public const int DEV_IN_POINT_BY_BOARD   = 16;
        public const int DEV_IN_BOARD_BY_IMDC    =  8;
        
        public const int DEV_OUT_MAX_POINT  = 128;
        /// <summary>
        /// The same arithmetic holds for outputs: 16 × 8 = 128 = DEV_OUT_MAX_POINT.
        /// </summary>
        public const int DEV_OUT_POINT_BY_BOARD  = 16;
        public const int DEV_OUT_BOARD_BY_IMDC   =  8;
        public const int DEV_OUT_MIN_OUTTIME     = 0;
        /// <summary>
        /// The inclusive output time range is 0 to 99, which fits in two decimal digits.
        /// </summary>
        public const int DEV_OUT_MAX_OUTTIME     = 99;

        public const int DEV_RDR_MAX_POINT  = 32;
        public const int DEV_RDR_POINT_BY_BOARD  = 16;
        /// <summary>
        /// 16 readers per board × 2 boards per IMDC = 32, which matches DEV_RDR_MAX_POINT.
        /// </summary>
        public const int DEV_RDR_BOARD_BY_IMDC   =  2;
        /// <summary>
        /// DEV_RDR_LED and DEV_RDR_BUZZER (200, 300) are separate values from the output type codes
        /// 2 and 3 below.
        /// </summary>
        public const int DEV_RDR_LED        = 200;
        public const int DEV_RDR_BUZZER     = 300;
        public const int DEV_RDR_OUTTYPE_LED    = 2;
        public const int DEV_RDR_OUTTYPE_BUZZER = 3;

        /// <summary>
        /// Four-letter protocol codes. Most have _FILE, _HEAD and _TABLE constants named with the
        /// same code; OSIA and CONF have none.
        /// </summary>
        public const String PROTOCOL_RIML	= "RIML"; // RIM Information
        public const String PROTOCOL_VDIC	= "VDIC"; // Reader Information
        public const String PROTOCOL_VDOC	= "VDOC"; // OutPut Information
        public const String PROTOCOL_IOTM	= "IOTM"; // In/Out Input Time Information
        public const String PROTOCOL_IOTS	= "IOTS"; // In/Out Time Schedule Information
        public const String PROTOCOL_RETM	= "RETM"; // General Event and Time
        public const String PROTOCOL_RDRC	= "RDRC"; // Reader and Door Control
        public const String PROTOCOL_EVTC	= "EVTC"; // Event Condition
        public const String PROTOCOL_TCDC	= "TCDC"; // TimeCode 
        public const String PROTOCOL_TSCD	= "TSCD"; // TimeSchedule
        public const String PROTOCOL_HOLC	= "HOLC"; // Holiday Time
        public const String PROTOCOL_OSIA	= "OSIA"; // OnSite In czOut Area
        public const String PROTOCOL_CONF	= "CONF"; // Configuration
        public const String PROTOCOL_FDIO	= "FDIO"; // Force Door In Out Information
        public const String PROTOCOL_ELEC   = "ELEC"; // Elevator Event Time

        /// <summary>
        /// IPLI and APBC have a file and a header but no protocol code or table, so code that
        /// builds names from the code list will not reach them.
        /// </summary>
        public const String PROTOCOL_RIML_FILE	= "rim_list.db"; // RIM Information
        public const String PROTOCOL_IPLI_FILE	= "ip_list.db";  // IP_List Information
        public const String PROTOCOL_VDIC_FILE	= "vdi_config.db"; // Reader Information
        public const String PROTOCOL_VDOC_FILE	= "vdo_config.db"; // OutPut Information
        public const String PROTOCOL_IOTM_FILE	= "inout_input_time.db"; // In/Out Input Time Information
        public const String PROTOCOL_RETM_FILE	= "inout_event_time.db"; // General Event and Time
        public const String PROTOCOL_RDRC_FILE	= "reader.db"; // Reader and Door Control
        public const String PROTOCOL_IOTS_FILE	= "vdio_ts.db"; // In/Out Time Schedule Information
        public const String PROTOCOL_EVTC_FILE	= "event.db"; // Event Condition
        public const String PROTOCOL_TCDC_FILE	= "ts_day.db"; // TimeCode 
        public const String PROTOCOL_HOLC_FILE	= "ts_holiday.db"; // Holiday Time
        public const String PROTOCOL_TSCD_FILE	= "ts.db"; // TimeSchedule
        public const String PROTOCOL_APBC_FILE	= "apb_reader.db"; // APB and Reader
        public const String PROTOCOL_FDIO_FILE	= "force_door_config.db"; // Force Door In Out Information
        public const String PROTOCOL_ELEC_FILE   = "elv_event_time.db"; // Elevator Event Time

        /// <summary>
        /// Each header string starts with "!" and goes with the _FILE constant of the same code.
        /// </summary>
        public const String PROTOCOL_RIML_HEAD	= "!RIMLIST"; // RIM Information
        public const String PROTOCOL_IPLI_HEAD  = "!IP_LIST";  // IP_List Information
        public const String PROTOCOL_VDIC_HEAD	= "!VDI"; // Reader Information
        public const String PROTOCOL_VDOC_HEAD	= "!VDO"; // OutPut Information
        public const String PROTOCOL_IOTM_HEAD	= "!INOUT_INPUT_TIME"; // In/Out Input Time Information
        public const String PROTOCOL_RETM_HEAD	= "!INOUT_EVENT_TIME"; // General Event and Time
        public const String PROTOCOL_RDRC_HEAD	= "!READER"; // Reader and Door Control
        public const String PROTOCOL_IOTS_HEAD	= "!VDIO_TS"; //In/Out Time Schedule Information
        public const String PROTOCOL_EVTC_HEAD	= "!EVENT_LIST"; // Event Condition
        public const String PROTOCOL_TCDC_HEAD	= "!TS_DAY_CONFIG"; // TimeCode 
        public const String PROTOCOL_HOLC_HEAD	= "!TS_HOLIDAY"; // Holiday Time
        public const String PROTOCOL_TSCD_HEAD	= "!TS_CONFIG"; // TimeSchedule
        public const String PROTOCOL_APBC_HEAD	= "!APB_READER"; // APB and Reader
        public const String PROTOCOL_FDIO_HEAD	= "!FORCE_DOOR_CONFIG"; // Force Door In Out Information
        public const String PROTOCOL_ELEC_HEAD   = "!ELV_EVENT_TIME"; // Elevator Event Time

        /// <summary>
        /// IOTS and HOLC have a file and a header but no table constant here.
        /// </summary>
        public const String PROTOCOL_RIML_TABLE	= "T_SYS_DEVICE_RIM"; // RIM Information
        public const String PROTOCOL_VDIC_TABLE	= "T_SYS_DEVICE_IN"; // Reader Information
        public const String PROTOCOL_VDOC_TABLE	= "T_SYS_DEVICE_OUT"; // OutPut Information
        public const String PROTOCOL_IOTM_TABLE	= "T_SYS_DEVICE_IN_OUT"; // In/Out Input Time Information
        public const String PROTOCOL_RETM_TABLE	= "T_SYS_DEVICE_EVENT_TIME"; // General Event and Time
        public const String PROTOCOL_RDRC_TABLE	= "T_SYS_DEVICE_DR_RD"; // Reader and Door Control
        public const String PROTOCOL_EVTC_TABLE	= "T_SYS_DEVICE_EVENT"; // Event Condition
        public const String PROTOCOL_TCDC_TABLE	= "SA_ACC_TIMECODEDETAIL"; // TimeCode 
        public const String PROTOCOL_TSCD_TABLE	= "SA_ACC_TIMESCHEDULEDETAIL"; // TimeSchedule
        public const String PROTOCOL_FDIO_TABLE	= "T_SYS_DEVICE_DR"; //--------------- Force Door In Out
        public const String PROTOCOL_ELEC_TABLE   = "SA_ACC_ELEVATOR_OUTPUT";   // Elevator Output

        /// <summary>
        /// Five finger photo codes, matching TPS_TEMPLATE_MAX_COUNT. readonly fixes only the array
        /// reference; its elements can still be overwritten by any code.
        /// </summary>
        public readonly static String[] TPS_PHOTO_TYPE_FINGER	= {"PICFG1", "PICFG2", "PICFG3", "PICFG4", "PICFG5"};
        /// <summary>
        /// Function codes: "1" to "6", then letters for the later settings.
        /// </summary>
        public const String FGRFUNC_STANDALONE	= "1";
        public const String FGRFUNC_006P		= "2";
        public const String FGRFUNC_FINGER		= "3";
        public const String FGRFUNC_ADAPTIVE	= "4";
        public const String FGRFUNC_IDENTIFICATION	= "5";
        public const String FGRFUNC_LCD			= "6";
        public const String FGRFUNC_OUTPUTFORMAT	= "A";
        public const String FGRFUNC_OUTPUTTYPE	= "B";
        public const String FGRFUNC_KEYPAD		= "K";
        public const String FGRFUNC_INPUTMODE	= "C";
        public const String FGRFUNC_READERMODE	= "R";
        public const String FGRFUNC_FUNCMODE	= "F";

        /// <summary>
        /// Option names stored as text; the spellings, including "Adative", are the stored keys and
        /// must be matched as written.
        /// </summary>
        public const String FGROPT_FINGER	= "FingerprintRegMethod";
        public const String FGROPT_ADAPTIVE	= "Adative";
        public const String FGROPT_INDENTIFICATION	= "FingerprintOnly";
        public const String FGROPT_OUTPUTFORMAT		= "OutputFormat";
        public const String FGROPT_OUTPUTTYPE	= "OutputRunMode";
        public const String FGROPT_INPUTMODE	= "InputFormat";
        public const String FGROPT_LCD			= "LCDDisplayType";
        public const String FGROPT_KEYPAD		= "KeyPadUse";
        public const String FGROPT_FUNCMODE		= "RegOpMode";
        public const String FGROPT_READERMODE	= "AuthenticationStep";

        /// <summary>
        /// Static array initializers run in textual order, but these elements are const strings, so
        /// they are compile-time values and the array is filled correctly even though the consts
        /// are declared further down.
        /// </summary>
        /// <summary>POCODE of a card's password in C_PSN_CARDHOLDER_CARD_CONFIG (beside BIOUSE and FINGERDATA).</summary>
        public const string FDV_IDCONFIG_CODE_PASSWORD = "PASSWORD";
        /// <summary>
        /// Sixteen device codes. The consts it uses are declared further down, which is allowed
        /// because their values are known at compile time.
        /// </summary>
        public readonly static String[] TPSS_DEVICE_TYPE	= {	FGR006, FGR006SR, FINGER006, FINGER006SR, 
                                                            LX006, LX006SR, LX007, LX007SR, FINGER007,
                                                            FINGER007AVR, FINGER007SR, FINGER007SRAVR,
                                                            FGR007, FGR007SR, MAC1000, MAC2000
                                                            };
        /// <summary>
        /// A four-code subset: the 006 models from TPSS_DEVICE_TYPE.
        /// </summary>
        public readonly static String[] FGR_DEVICE_TYPE	= {FGR006, FGR006SR, LX006, LX006SR};
        /// <summary>
        /// DEVICE_LX007 and DEVICE_LX007SR hold "CN4" and "CN5", the same strings as LX007 and
        /// LX007SR, so a code found in this array also matches in TPSS_DEVICE_TYPE.
        /// </summary>
        public readonly static String[] TPSS_DEVICE_FUNCNAME	= {DEVICE_LX007, DEVICE_LX007SR, DEVICE_LX505, DEVICE_LX505SR};

        public const String FGR006			= "B30";
        public const String FGR006SR		= "B97";
        public const String FINGER006		= "B45";
        public const String FINGER006SR		= "B62";
        public const String LX006			= "BN2";
        public const String LX006SR		    = "BN7";
        public const String LX007			= "CN4";
        public const String MAC1000			= "C10";
        public const String MAC2000			= "C11";
        public const String LX007SR		    = "CN5";

        /// <summary>
        /// XO models take the consecutive codes "C40" to "C45".
        /// </summary>
        public const String XO1000			= "C40";
        public const String XO2000			= "C41";
        public const String XO500			= "C42";
        public const String XO600			= "C43";
        public const String XO700			= "C44";
        public const String XO800			= "C45";

        public const String FINGER007		= "C06";
        public const String FINGER007AVR	= "C07";
        public const String FINGER007SR		= "C54";
        public const String FINGER007SRAVR	= "C55";
        public const String FGR007			= "CN1";
        public const String FGR007SR		= "CN2";

        /// <summary>
        /// Duplicates of LX007 and LX007SR by value, with the 505 models on "CN3" and "CN6".
        /// </summary>
        public const String DEVICE_LX007	= "CN4";
        public const String DEVICE_LX007SR	= "CN5";
        public const String DEVICE_LX505	= "CN3";
        public const String DEVICE_LX505SR	= "CN6";

        //------ 타임 프로 야간작업 
        public const String TPS_JOBNAME_CLOSING	= "JALREVIO_ENTERPRISE_CLOSING";
        //------ 타임 프로 야간작업
        public const String TPS_JOBNAME_WORKSCHEDULE	= "JALREVIO_ENTERPRISE_WORKSCHEDULE";
        
        #endregion

        #region Properties
        /// <summary>
        /// Trial timing values are declared long.
        /// </summary>
        public const long SEL_TIME_Redundant_TRIAL      = 30000;
        public const long SEL_TIME_PERIOD_TRIAL         = 600000;
        public const long SEL_TIME_PERIOD_TRIAL_NORUN   = 60000;

        /// <summary>
        /// Numeric caps grouped for the trial and demo settings.
        /// </summary>
        public const int  SEI_LIMIT_TRIAL               = 500;
        public const int  SEI_LIMIT_TRIAL_DOOR          = 10;
        public const int  DEMO_LIMIT_USERS              = 10;
        public const int  SEI_LIMIT_TRIAL_TIMEPRO       = 200;

        /// <summary>
        /// Counts for servers and camera pop-ups kept as int consts.
        /// </summary>
        public const int  MILESTONE_SERVER_MAX_COUNT    = 5;
        public const int  MILESTONE_IPCAMERA_POP_MAX_COUNT = 10;
        //------ 핑거프린트 인식기 정보. 경로 
        public readonly static String[] TPS_POCODE_FINGER_DATA_ARR    = { TPS_POCODE_FINGER_DATA1, TPS_POCODE_FINGER_DATA2, 
                                                            TPS_POCODE_FINGER_DATA3, TPS_POCODE_FINGER_DATA4, TPS_POCODE_FINGER_DATA5 };
        /// <summary>
        /// Ends with a backslash, so with C:\App it gives C:\App\Hamster\ and a file name can be
        /// appended directly; PATH_FDBFID_FILE below follows the same pattern.
        /// </summary>
        public readonly static String PATH_HAMSTER_FINGER   = String.Format("{0}\\{1}", System.Windows.Forms.Application.StartupPath, "Hamster\\");
        //------ 핑거프린트 처리전 정보. 경로 
        public readonly static String PATH_FDBFID_FILE		= String.Format("{0}\\{1}", System.Windows.Forms.Application.StartupPath, "FDBFID\\");
        //------ 템플릿. 사진                  사진 파일 확장자 : jpg
        public const String TPS_PHOTO_TYPE_PERSON           = "PICPSN";
        /// <summary>
        /// An alias with the same value as TPS_PHOTO_TYPE_PERSON, "PICPSN".
        /// </summary>
        public const String TPS_PHOTO_TYPE_PICPSN           = TPS_PHOTO_TYPE_PERSON;
        public const String TPS_PHOTO_TYPE_FACE			   = "PICFCE";
        /// <summary>
        /// Equals the length of TPS_PHOTO_TYPE_FINGER and TPS_POCODE_FINGER_DATA_ARR (5). The
        /// arrays are not sized from it, so a change must be made in all three places.
        /// </summary>
        public const int    TPS_TEMPLATE_MAX_COUNT		   = 5;      // 템플릿. 개수
        public const String TPS_FINGER_EXT				   = "jpg";

        /// <summary>
        /// A separate cap for photos, set to 2.
        /// </summary>
        public const int TPS_PHOTO_MAX_COUNT   = 2;           // 사진. 개수

        /// <summary>
        /// Each POCODE has a one-letter code: PASSWORD/P, BIOUSE/B and FINGERDATA/G.
        /// TPS_POCODE_PASSWORD holds the same text as FDV_IDCONFIG_CODE_PASSWORD.
        /// </summary>
        public const String TPS_POCODE_PASSWORD			= "PASSWORD";
        public const String TPS_CODE_PASSWORD			= "P";
        public const String TPS_POCODE_BIOUSE			= "BIOUSE";
        public const String TPS_CODE_BIOUSE				= "B";
        public const String TPS_POCODE_FINGER_DATA		= "FINGERDATA";
        public const String TPS_CODE_FINGERDATA			= "G";
        /// <summary>
        /// FINGERDATA plus a digit from 1 to 5; these five fill TPS_POCODE_FINGER_DATA_ARR in
        /// order.
        /// </summary>
        public const String TPS_POCODE_FINGER_DATA1		= "FINGERDATA1";
        public const String TPS_POCODE_FINGER_DATA2		= "FINGERDATA2";
        public const String TPS_POCODE_FINGER_DATA3		= "FINGERDATA3";
        public const String TPS_POCODE_FINGER_DATA4		= "FINGERDATA4";
        public const String TPS_POCODE_FINGER_DATA5		= "FINGERDATA5";
        #endregion

    }
}
