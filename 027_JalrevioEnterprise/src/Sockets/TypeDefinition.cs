using System;
using System.Windows.Forms;

namespace Jalrevio.Enterprise.Sockets
{
    /// <summary>
    /// 데이터를 Receive하면 호출되는 Delegate입니다.
    /// </summary>
    public delegate void SocketReceivePacketHandler(string[] ReceivePacket, SysConstant.SendForm sendForm, 
        SysConstant.SocketGubun jobGubun);
}

namespace Jalrevio.Enterprise.Action
{
    /// <summary>
    /// 시작 또는 저장 및 그 밖의 Command Button Event 발생시 호출되는 Delegate입니다.
    /// </summary>
    public delegate void ActionHandler(ActionArgs e);
    /// <summary>
    /// Same as ActionHandler, but the handler reports an ActionResult back to the caller.
    /// </summary>
    public delegate ActionResult ActionHandlerHavingResult(ActionArgs e);

    /// <summary>
    /// Application 에서 사용되는 상수값이 저장되어 있는 Struct.
    /// </summary>
    public struct Actions
    {
        /// <summary>
        /// These values are toolbar item keys, so a changed value no longer matches a toolbar item
        /// that uses the old key. Each must stay unique.
        /// </summary>
        public const string DataNew = "Tool_New";
        public const string DataSave = "Tool_Save";
        public const string DataDelete = "Tool_Delete";
        public const string ReportView = "Tool_ReportView";
        public const string DataSearch = "Tool_Search";
        /// <summary>
        /// The Send and Receive keys act on one item and the Batch keys act on many.
        /// </summary>
        public const string Send = "Tool_Send";                             // Single Send 작업          
        public const string BatchSend = "Tool_BatchSend";                   // Batch Send 작업
        public const string Receive = "Tool_Receive";                       // Single Receive 작업
        public const string BatchReceive = "Tool_BatchReceive";             // Batch Receive 작업

        public const string Previous = "Tool_Prev";
        public const string Current = "Tool_Current";
        public const string Next = "Tool_Next";
        public const string Help = "Tool_Help";
        public const string Close = "Tool_Close";
    }

    /// <summary>
    /// ActionArgs의 message를 만들기 위해 localize 해줘야 하는 keyword struct.
    /// </summary>
    public struct MessagePieces
    {
        /// <summary>
        /// Placeholders in an ActionArgs message that are replaced with localized or runtime
        /// values. The "@@" prefix marks them in the text.
        /// </summary>
        public const string UserId = "@@UserId";
        public const string UserName = "@@UserName";
        public const string DateTime = "@@DateTime";
        public const string Date = "@@Date";
        public const string Time = "@@Time";
        public const string MenuName = "@@MenuName";
        public const string MenuId = "@@MenuId";
        public const string ActionName = "@@ActionName";
        public const string Value = "@@Value";
        public const string Value1 = "@@Value1";
        public const string Value2 = "@@Value2";
        public const string Value3 = "@@Value3";
    }
}

namespace Jalrevio.Enterprise.BaseForms
{
    /// <summary>
    /// Tells how a screen is shown: as a child that can move, as a fixed child, or as a dialog.
    /// </summary>
    public enum FormDisplayType
    {
        FreeChild,
        FixedChild,
        Dialog,
        Default,
        Embedded,
        NoSingleInstance,
        NoMultipleInstance
    }

    /// <summary>
    /// ApplicationInfo에 등록하고 사용하고자 하는 UserControl(Child Form일 경우, 폼 자신에 구현)에 적절한 값을 셋팅합니다.
    /// </summary>
    public interface IActableControl
    {
        /// <summary>
        /// Identifies the screen that an action belongs to once the control is registered in
        /// ApplicationInfo.
        /// </summary>
        string TaskId { get; set; }
        string MenuId { get; set; }
    }
}
namespace Jalrevio.Enterprise.ApplicationData
{
    /// <summary>
    /// ApplicationInfo에 등록하고 사용하는 Class, 코드성 데이터를 로딩할 수 있도록 구현하는 경우, 적절하게 처리.
    /// </summary>
    public interface IDbSynchronizable
    {
        /// <summary>
        /// Key identifies the cached code data. ModifiedTime is compared against the database so
        /// stale data can be found.
        /// </summary>
        string Key { get; }
        DateTime ModifiedTime { get; }
        /// <summary>
        /// Reloads the cached data and records the given modified time as the new sync point.
        /// </summary>
        void ReSync(DateTime modifiedTime);
    }
}

namespace Jalrevio.Enterprise.License
{
    #region Rocket enums and constants
    //[CP210x驱动程序错误代码]
    public enum CP201ErrCode : uint
    {
        /// <summary>
        /// Status codes returned by the CP210x driver. Success is 0 and every nonzero value is a
        /// failure.
        /// </summary>
        CP210x_SUCCESS = 0x00000000,			//	成功
        /// <summary>
        /// Not in numeric order: 0xFF is not found, while 1 to 3 are the other errors.
        /// </summary>
        CP210x_DEVICE_NOT_FOUND = 0x000000FF,	//	一个在该系统没有相应的设备安装
        CP210x_INVALID_HANDLE = 0x00000001,	//	打开设备时无效的句柄传递
        CP210x_INVALID_PARAMETER = 0x00000002,	//	非法参数传递给一个CP210x_API函数
        CP210x_DEVICE_IO_FAILED = 0x00000003	//	指示被调用的设备特定的‘实时’操作执行这意味着设备无法使访问不当
    }

    //[加密锁命令]
    internal enum Ry4Cmd : ushort
    {
        /// <summary>
        /// Command numbers sent to the dongle driver; the values must match the driver exactly.
        /// Find must come before Find Next.
        /// </summary>
        RY_FIND = 1,
        RY_FIND_NEXT = 2,
        RY_OPEN = 3,
        RY_CLOSE = 4,
        RY_READ = 5,
        RY_WRITE = 6,
        RY_RANDOM = 7,
        RY_SEED = 8,
        RY_WRITE_USERID = 9,
        RY_READ_USERID = 10,
        RY_SET_MODULE = 11,
        RY_CHECK_MODULE = 12,
        RY_WRITE_ARITHMETIC = 13,
        RY_CALCULATE1 = 14,
        RY_CALCULATE2 = 15,
        RY_CALCULATE3 = 16,
        RY_DECREASE = 17
    }

    //[加密锁驱动程序错误代码]
    public enum Ry4ErrCode : uint
    {

        /// <summary>
        /// Dongle driver results. Zero is success and every failure has the high bit set, so the
        /// enum is uint instead of int.
        /// </summary>
        ERR_SUCCESS = 0,           //	// no error
        ERR_NO_PARALLEL_PORT = 0x80004001, //driver error
        ERR_NO_DRIVER = 0x80004002,           //	// the driver has not been installed
        ERR_NO_ROCKEY = 0x80004003,           //	// can not find Rocket Key4
        ERR_INVALID_PASSWORD = 0x80004004,           //	// the passward has error
        ERR_INVALID_PASSWORD_OR_ID = 0x80004005,           //	// maybe the passward has error, maybe the Port Num has error
        ERR_SETID = 0x80004006,           //	// can not set id from id=ffffff00
        /// <summary>
        /// Reads and writes are limited to address and length from 0 to 55. A written string must
        /// be 1 to 8 characters long.
        /// </summary>
        ERR_INVALID_ADDR_OR_SIZE = 0x80004007,           //	// the addr and len must from 0 to 55;The string's len must from 1 to 8 when you write it to Rockey4
        ERR_UNKNOWN_COMMAND = 0x80004008,           //	// the sub function is not exist
        ERR_NOTBELEVEL3 = 0x80004009,           //	// can not find 4ka1 on Net Card,you must be user as level 3
        ERR_READ = 0x8000400A,           //	// read operation is failing
        ERR_WRITE = 0x8000400B,           //	// write operation is failing
        ERR_RANDOM = 0x8000400C,           //	// random operation is failing
        ERR_SEED = 0x8000400D,           //	// set seed operation is failing
        ERR_CALCULATE = 0x8000400E,           //	// calculate operation is failing
        ERR_NO_OPEN = 0x8000400F,           //	// cant not decrease,because you user not open function
        ERR_OPEN_OVERFLOW = 0x80004010,           //	// you open too much functions
        ERR_NOMORE = 0x80004011,           //	// no Rocket Key is anymore
        ERR_NEED_FIND = 0x80004012,           //	// you must call funtion "find" before "find next"

        ERR_DECREASE = 0x80004013,           //	// decrease operation is failing
        ERR_AR_BADCOMMAND = 0x80004014,           //	// the arithmetic token " cmd" is not correct
        ERR_AR_UNKNOWN_OPCODE = 0x80004015,           //	// the arithmetic token "opcode" is not correct
        /// <summary>
        /// Arithmetic writes must start at 0 and end at 0x3F.
        /// </summary>
        ERR_AR_WRONGBEGIN = 0x80004016,           //	// the arithmetic write operation must be begin at 0
        ERR_AR_WRONG_END = 0x80004017,           //	// the arithmetic write operation must be end at 0x3F
        ERR_AR_VALUEOVERFLOW = 0x80004018,           //	// the arithmetic write operation 's len must be the same

        ERR_UNKNOWN = 0x80004FFF,           //	// unknown error

        /// <summary>
        /// These codes come from the 0x80005000 range, apart from the driver's own errors.
        /// </summary>
        ERR_RECEIVE_NULL = 0x80005000,           //	// receive string is null
        ERR_PRNPORT_BUSY = 0x80005001            //	// parallel port busy

    }
    #endregion Rocket enums and constants

    #region Rocket enums and constants
    //加密锁3和4的软件加密锁的类型:--------------------------------------
    internal enum Ry4Type : uint
    {
        /// <summary>
        /// Dongle model numbers 1 to 6, covering standalone and network types.
        /// </summary>
        TYPE_ROCKEY4 = 1,        //加密锁3 软件锁的
        TYPE_ROCKEY4Plus = 2,        //加密锁3Plus 软件锁的
        TYPE_ROCKEYUSB = 3,        //加密锁4 软件锁的
        TYPE_ROCKEYUSBPlus = 4,        //加密锁4Plus 软件锁的
        TYPE_ROCKEYNET = 5,        //加密锁3 网络锁
        TYPE_ROCKEYUSBNET = 6,        //加密锁4 网络锁
    }

    //加密锁3:--------------------------------------------------
    internal enum Ry4Udz : byte
    {
        /// <summary>
        /// Each value is the ASCII code of the character shown next to it; they are single bytes
        /// stored on the dongle.
        /// </summary>
        TP_UDZ_O = 0x4F,		/* o */
        TP_UDZ_S = 0x53,		/* S */			/* 面积计量*/
        TP_UDZ_1 = 0x31,		/* 1 */			/* 小区*/
        TP_UDZ_2 = 0x32,		/* 2 */			/* 变压器*/
        TP_UDZ_3 = 0x33,		/* 3 */			/* 供暖*/
        TP_UDZ_9 = 0x39,		/* 9 */			/* 用户服务器*/
        TP_UDZ_R = 0x52,		/* R */			/* 上级或采集器*/
        TP_UDZ_5 = 0x35,		/* 5 */			/* 采集器*/
        TP_UDZ_A = 0x41,		/* A */ 			/* 多级*/
        TP_UDZ_C = 0x43,		/* C */           /* 服务器*/
        TP_UDZ_U = 0x55      	/* U */
    }

    
    //加密锁4：----------------------------------------------
    internal enum Ry4Udz1 : byte
	{
	    /// <summary>
	    /// This set adds '0', '4' and 'N' to the set above, and some of the shared characters carry
	    /// different meanings here.
	    /// </summary>
	    TP_UDZ_O = 0x4F,            /* O */
	    TP_UDZ_C = 0x43,	        /* C */
	    TP_UDZ_S = 0x53,	        /* S */         /* 面积计量*/
	    TP_UDZ_0 = 0x30,	        /* 0 */         /* 独立工作(用户机已脱离系统)*/
	    TP_UDZ_1 = 0x31,	        /* 1 */         /* 小区*/
	    TP_UDZ_2 = 0x32,	        /* 2 */         /* 变压器*/
	    TP_UDZ_3 = 0x33,	        /* 3 */         /* 供暖*/
	    TP_UDZ_4 = 0x34,	        /* 4 */         /* 时间式计量*/
	    TP_UDZ_5 = 0x35,	        /* 5 */         /* 书房*/
	    TP_UDZ_9 = 0x39,	        /* 9 */         /* 用户服务器*/
	    TP_UDZ_R = 0x52,	        /* R */         /* 上级或采集器*/
	    TP_UDZ_A = 0x41,	        /* A */         /* 用户或多级*/
	    TP_UDZ_U = 0x55,	        /* U */
        TP_UDZ_N = 0x4E             /* N */
	}

    #endregion Rocket enums and constants  
}
