using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Jalrevio.Data;
using static Jalrevio.Data.XmlFileManager;
using System.Windows.Forms;
using Jalrevio.Data.QueryHelper;
using Jalrevio.Enterprise.Action;
using Jalrevio.Functions;
using Jalrevio.Localization;
using Jalrevio.Forms;

namespace Jalrevio.Enterprise.Setting.Wizzard
{
    public sealed class SetupWizardDAL
    {

        #region SQL문

        #region 공통
        readonly string _WizzardMenuTree =
            @"
            SELECT '0' AS PID,
                   '0' AS ID,
                   (SELECT MAX({0}) FROM C_LANG_FORM WHERE LANG_CODE = 'Menu_SetWizard') AS NAME,
                   0 AS STEP,
                   0 AS LEV,
                   'mn_wizard.png' AS ICON
            UNION
			SELECT '0' AS PID,
                   '1' AS ID,
                   (SELECT MAX({0}) FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_btnWizSite') AS NAME,
                   1 AS STEP,
                   1 AS LEV,
                   'wiz_site.png' AS ICON
            UNION
            SELECT '0' AS PID,
                   '2' AS ID,
                   (SELECT MAX({0}) FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_btnWizCommType') AS NAME,
                   2 AS STEP,
                   1 AS LEV,
                   'wiz_commtype.png' AS ICON
            UNION
            SELECT '0' AS PID,
                   '3' AS ID,
                   (SELECT MAX({0}) FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_btnWizLoop') AS NAME,
                   3 AS STEP,
                   1 AS LEV,
                   'mn_loopset.png' AS ICON
            UNION
            SELECT '0' AS PID,
                   '4' AS ID,
                   (SELECT MAX({0}) FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_DeviceConfig') AS NAME,
                   4 AS STEP,
                   1 AS LEV,
                   'mn_deviceset.png' AS ICON
            UNION
            SELECT '0' AS PID,
                   '5' AS ID,
                   (SELECT MAX({0}) FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_btnWizSummary') AS NAME,
                   5 AS STEP,
                   1 AS LEV,
                   'wiz_summary.png' AS ICON
            ORDER  BY STEP, LEV
            ";

        readonly string _WizMenuTree =
            @"
            SELECT '0' AS PID,
                   '0' AS ID,
                   (SELECT MAX({0}) FROM C_LANG_FORM WHERE LANG_CODE = 'Menu_SetWizard') AS NAME,
                   0 AS STEP,
                   0 AS LEV,
                   'mn_wizard.png' AS ICON
            UNION
            SELECT '0' AS PID,
                   '1' AS ID,
                   (SELECT MAX({0}) FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_btnWizSite') AS NAME,
                   0 AS STEP,
                   1 AS LEV,
                   'wiz_site.png' AS ICON
            UNION
            SELECT '0' AS PID,
                   '2' AS ID,
                   (SELECT MAX({0}) FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_btnWizCommType') AS NAME,
                   1 AS STEP,
                   1 AS LEV,
                   'wiz_commtype.png' AS ICON
            UNION
            SELECT '0' AS PID,
                   '3' AS ID,
                   (SELECT MAX({0}) FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_IMDCSetting') AS NAME,
                   2 AS STEP,
                   1 AS LEV,
                   'dev_c.png' AS ICON
            UNION
            SELECT '3' AS PID,
                   '30' AS ID,
                   (SELECT MAX({0}) FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_Serial') AS NAME,
                   2 AS STEP,
                   2 AS LEV,
                   'wiz_site.png' AS ICON
            UNION
            SELECT '3' AS PID,
                   '31' AS ID,
                   (SELECT MAX({0}) FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_Network') AS NAME,
                   2 AS STEP,
                   2 AS LEV,
                   'wiz_site.png' AS ICON
            UNION
            SELECT '30' AS PID,
                   '301' AS ID,
                   (SELECT MAX({0}) FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_btnWizSerial') AS NAME,
                   2 AS STEP,
                   3 AS LEV,
                   'mn_loopset.png' AS ICON
            UNION
            SELECT '30' AS PID,
                   '302' AS ID,
                   (SELECT MAX({0}) FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_btnWizControllerSerial') AS NAME,
                   2 AS STEP,
                   3 AS LEV,
                   'wiz_serial.png' AS ICON
            UNION
            SELECT '31' AS PID,
                   '311' AS ID,
                   (SELECT MAX({0}) FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_btnWizControllerTcpip') AS NAME,
                   2 AS STEP,
                   3 AS LEV,
                   'wiz_tcpip.png' AS ICON
            UNION
            SELECT '0' AS PID,
                   '4' AS ID,
                   (SELECT MAX({0}) FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_btnWizRim') AS NAME,
                   3 AS STEP,
                   1 AS LEV,
                   'conn_trycon.png' AS ICON
            UNION
            SELECT '0' AS PID,
                   '5' AS ID,
                   (SELECT MAX({0}) FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_btnWizSummary') AS NAME,
                   4 AS STEP,
                   1 AS LEV,
                   'wiz_summary.png' AS ICON
            ORDER  BY STEP, LEV
            ";

        readonly string _selSiteInfo =
            @"
            SELECT CAST(0 AS BIT) ""SELECT"", 
                   SITEID,
                   SITENAME,
                   IPADDRESS,
                   IPPORT,
                   PASSWORD,
                   CAST(0 AS BIT) AS USEABLE,
                   '0' AS CONNECT,
                   DESCRIPTION
            FROM   T_SYS_SITE
            ";

        readonly string _getCommServerIP =
            @"
            SELECT IPADDRESS
            FROM   T_SYS_SITE
            WHERE  SITEID = ?
            ";

        readonly string _insSerialLoop =
            @"
            INSERT INTO
            T_SYS_LOOP(SITEID,
                       LOOPNAME,
                       COMMTYPE,
                       ACTIVE,
                       RUNMODE,
                       POLLINGSPEED,
                       RESPONSEWAITTIME,  
                       NOOFRETRANSMIT, 
                       COMPORT,
                       COMSPEED,
                       COMPARITY,
                       COMDATABITS,
                       COMSTOPBITS
                VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?)
            ";

        readonly string _updInactiveSerialLoop =
            @"
            UPDATE T_SYS_LOOP
            SET    ACTIVE = 1
            WHERE  LOOPID = ?
            ";

        readonly string _updateNetworkLoop =
            @"
            UPDATE T_SYS_LOOP
            SET    SITEID = ?, 
                   LOOPNAME = ?, 
                   COMMTYPE = ?, 
                   ACTIVE = ?, 
                   RUNMODE = ?,  
                   POLLINGSPEED = ?,  
                   RESPONSEWAITTIME = ?,  
                   NOOFRETRANSMIT = ?, 
                   COMMMODE = ?,  
                   MACADDRESS = ?,  
                   IPADDRESS = ?,  
                   IPPORT = ?
            WHERE  LOOPID = ?
            ";

        readonly string _updNetworkLoop =
            @"
            UPDATE T_SYS_LOOP
            SET    LOOPNAME = ?, 
                   IPADDRESS = ?, 
                   SUBNETMASK = ?, 
                   GATEWAY = ?, 
                   DNS = ?, 
                   IPPORT = ?, 
                   SERVERIP = ?, 
                   SERVERPORT = ?, 
                   RIMPORT = ?, 
                   P2PPORT = ?
            WHERE  SITEID = ?
            AND    LOOPID = ?
            AND    MACADDRESS = ?
            ";

        readonly string _delLoop =
            @"
            DELETE T_SYS_LOOP
            WHERE  SITEID = ?
            AND    COMMTYPE = ?
            AND    LOOPID NOT IN ({0})
            ";

        /// <summary>
        /// The three rows with no OPTIONVALUE come first. The seven "?" marks are then bound in
        /// order from ControllerName to RunMode.
        /// </summary>
        readonly string _insNetworkDeviceCommSet =
            @"
            INSERT INTO T_SYS_DEVICE_OPTION(DEVICEIDX, OPTIONCONFIG) VALUES({0}, 'Com1')
            INSERT INTO T_SYS_DEVICE_OPTION(DEVICEIDX, OPTIONCONFIG) VALUES({0}, 'Com2')
            INSERT INTO T_SYS_DEVICE_OPTION(DEVICEIDX, OPTIONCONFIG) VALUES({0}, 'FingerprintOPType')
            INSERT INTO T_SYS_DEVICE_OPTION(DEVICEIDX, OPTIONCONFIG, OPTIONVALUE) VALUES({0}, 'ControllerName', ?)
            INSERT INTO T_SYS_DEVICE_OPTION(DEVICEIDX, OPTIONCONFIG, OPTIONVALUE) VALUES({0}, 'ControllerVersion', ?)
            INSERT INTO T_SYS_DEVICE_OPTION(DEVICEIDX, OPTIONCONFIG, OPTIONVALUE) VALUES({0}, 'CommIpAddress', ?)
            INSERT INTO T_SYS_DEVICE_OPTION(DEVICEIDX, OPTIONCONFIG, OPTIONVALUE) VALUES({0}, 'CommPort', ?)
            INSERT INTO T_SYS_DEVICE_OPTION(DEVICEIDX, OPTIONCONFIG, OPTIONVALUE) VALUES({0}, 'ConnMode', ?)
            INSERT INTO T_SYS_DEVICE_OPTION(DEVICEIDX, OPTIONCONFIG, OPTIONVALUE) VALUES({0}, 'P2PCommMode', ?)
            INSERT INTO T_SYS_DEVICE_OPTION(DEVICEIDX, OPTIONCONFIG, OPTIONVALUE) VALUES({0}, 'RunMode', ?)
            ";

        readonly string _insSerialDeviceCommSet =
             @"
            INSERT INTO T_SYS_DEVICE_OPTION(DEVICEIDX, OPTIONCONFIG, OPTIONVALUE) VALUES({0}, 'ControllerName', ?)
            INSERT INTO T_SYS_DEVICE_OPTION(DEVICEIDX, OPTIONCONFIG, OPTIONVALUE) VALUES({0}, 'ControllerVersion', ?)
            ";

        readonly string _updNetworkDeviceCommSet =
             @"
            UPDATE STD_SYS_DEVICE_OPTION
            SET    OPTIONVALUE = '{1}'
            WHERE  DEVICEIDX = {0}
            AND    OPTIONCODE = 'Product Name'

            UPDATE STD_SYS_DEVICE_OPTION
            SET    OPTIONVALUE = '{2}'
            WHERE  DEVICEIDX = {0}
            AND    OPTIONCODE = 'Product Version'

            UPDATE T_SYS_DEVICE_OPTION
            SET    OPTIONVALUE = '{1}'
            WHERE  DEVICEIDX = {0}
            AND    OPTIONCONFIG = 'ControllerName'

            UPDATE T_SYS_DEVICE_OPTION
            SET    OPTIONVALUE = '{2}'
            WHERE  DEVICEIDX = {0}
            AND    OPTIONCONFIG = 'ControllerVersion'
            ";

        readonly string _updSerialDeviceCommSet =
             @"
            UPDATE STD_SYS_DEVICE_OPTION
            SET    OPTIONVALUE = '{1}'
            WHERE  DEVICEIDX = {0}
            AND    OPTIONCODE = 'Product Name'

            UPDATE STD_SYS_DEVICE_OPTION
            SET    OPTIONVALUE = '{2}'
            WHERE  DEVICEIDX = {0}
            AND    OPTIONCODE = 'Product Version'

            UPDATE T_SYS_DEVICE_OPTION
            SET    OPTIONVALUE = '{1}'
            WHERE  DEVICEIDX = {0}
            AND    OPTIONCONFIG = 'ControllerName'

            UPDATE T_SYS_DEVICE_OPTION
            SET    OPTIONVALUE = '{2}'
            WHERE  DEVICEIDX = {0}
            AND    OPTIONCONFIG = 'ControllerVersion'
            ";

        readonly string _insDeviceConfig =
            @"
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'CardMemory')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'TransactionMemory')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'CardFormat')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'InputFormat')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'OutputFormat')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'TSOutputType')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'VoiceUse')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'VoiceVolume')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'LCDDisplayType')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'LCDUserDisplayUse')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'FingerprintRegMethod')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'FingerprintOnly')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'AuthenticationStep')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'RegOpMode')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'FingerprintStatus')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'KeyPadUse')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'OutputRunMode')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'Adative')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'RegisterQuality')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'VerifyQuality')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'Exposure')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'HighSecurity')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'IdentifyLevel')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'VerifyLevel')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'ArmCode')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'DisarmCode')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'SerialPrintConnUse')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'TwoMenUse')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'DupEventCheckUse')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE) VALUES({0}, 'SingleModeUse')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE, CODEVALUE) VALUES({0}, 'ArmDisarmUse', '0')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE, CODEVALUE) VALUES({0}, 'DoorOpenDelayTime', '0')
            INSERT INTO T_SYS_DEVICE_CONFIG(DEVICEIDX, POCODE, CODEVALUE) VALUES({0}, 'OutputGapTime', '1')
            ";

        readonly string _insDeviceOptionElevator384 =
            @"
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Card Memory', '20000')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Transaction Memory', '20000')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Lift Keypad Usage', '1')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Lift Card Type', '0')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Lift Byte Type', '0')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Lift Reader Mode', '1')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Lift Reader Mode TS', '0')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Lift Floor TS', '0')
            ";
        readonly string _insDeviceOptionITDC =
            @"
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Card Memory', '5000')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Transaction Memory', '27500')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Door Open Alarm Time', '3')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Voice Mode', '')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Voice ModeTS', '')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Stand Alone', '')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Output Time', '0')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Keypad Input Usage', '0')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Language Set', '1')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'LCD Display', '')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Wiegand Output', '')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Duplicated EventChecking', '')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'User Name Display', '')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Tcpip Display', '')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Output Timeschedule Mode', '')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Serial Printer', '')
            ";

        readonly string _insDeviceOptionICON =
            @"
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Card Memory', '10000')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Transaction Memory', '50000')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Door Open Alarm Time', '3')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Voice Mode', '')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Voice ModeTS', '')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Stand Alone', '0')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Output Time', '0')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Keypad Input Usage', '1')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Language Set', '1')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'LCD Display', '')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Wiegand Output', '')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Duplicated EventChecking', '')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'User Name Display', '')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Tcpip Display', '')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Output Timeschedule Mode', '')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Serial Printer', '')
            ";

        readonly string _insDeviceOptionLX =
           @"
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Card Memory', '10000')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Transaction Memory', '20000')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Door Open Alarm Time', '3')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Voice Mode', '0')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Voice ModeTS', '0')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Stand Alone', '0')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Output Time', '0')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Keypad Input Usage', '0')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Language Set', '1')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'LCD Display', '0')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Wiegand Output', '0')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Duplicated EventChecking', '0')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'User Name Display', '0')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Tcpip Display', '0')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Output Timeschedule Mode', '0')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Serial Printer', '0') 
            ";

        readonly string _insDeviceOptionMAC =
           @"
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Card Memory', '500000')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Transaction Memory', '200000')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Door Open Alarm Time', '3')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Voice Mode', '0')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Voice ModeTS', '0')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Stand Alone', '0')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Output Time', '0')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Keypad Input Usage', '0')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Language Set', '1')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'LCD Display', '0')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Wiegand Output', '0')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Duplicated EventChecking', '0')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'User Name Display', '0')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Tcpip Display', '0')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Output Timeschedule Mode', '0')
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Serial Printer', '0') 
            ";


        /// <summary>
        /// Only 'Product Name' and 'Product Version' take parameters. The rest are fixed defaults.
        /// </summary>
        readonly string _insDeviceOptionComm =
           @"
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Product Name', ?)						
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Product Version', ?)						
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Finger Module Version', '')						
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Video Module Version', '')						
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Antipassback', '0')						
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Duress Mode', '0')						
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Duress Password', '0')						
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Arm Disarm Used', '0')						
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Arm Disarm Input', '0')						
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Arm Code', '0')						
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Disarm Code', '0')						
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Two Men Use', '0')						
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Output Extension', '')						
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Keypad Input Usage Code', '1')						
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Keypad Input Mode', '000')						
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Data ByteType', '1')						
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Reg Op Mode', '0')						
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Fingerprint RegMethod', '0')						
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Adaptive', '0')						
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Auth Fingerprint', '0')						
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Output Format', '')						
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Output Run Mode', '0')						
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'LCD Message Display Type', '')						
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Key Pad Use', '')						
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Authentication Setp', '1')						
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'FingerprintOperationType', '')						
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Exposure', '166')						
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Register Quality', '40')						
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Verify Quality', '30')						
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Identify Level', '8')						
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Verify Level', '5')						
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Fingerprint Status', '')						
            INSERT INTO STD_SYS_Device_Option(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'High Security', '')
            ";

        readonly string _delDeviceAllRIM =
            @"
            DELETE T_SYS_DEVICE_RIM
            WHERE  DEVICEIDX = ?
            ";
        
        readonly string _delDeviceRIM =
            @"
            DELETE T_SYS_DEVICE_RIM
            WHERE  RIMMACADDRESS = ?
            ";

        readonly string _insDeviceRIM =
            @"
            INSERT INTO T_SYS_DEVICE_RIM(RIMNAME,
                                         RIMID,
                                         RIMIP,
                                         RIMSUBNETMASK,
                                         RIMGATEWAY,
                                         RIMDNS,
                                         RIMPORT,
                                         RIMTYPE,
                                         IMDCIP,
                                         IMDCPORT,
                                         SERVERIP,
                                         SERVERPORT,
                                         DEVICEIDX,
                                         RIMMACADDRESS)
                                  VALUES (?,?,?,?,?,?,?,?,?,?,?,?,?,?)
            ";

        readonly string _updDeviceRIM =
            @"
            UPDATE T_SYS_DEVICE_RIM
            SET    RIMNAME = ?,
                   RIMID = ?,
                   RIMIP = ?,
                   RIMSUBNETMASK = ?,
                   RIMGATEWAY = ?,
                   RIMDNS = ?,
                   RIMPORT = ?,
                   RIMTYPE = ?,
                   IMDCIP = ?,
                   IMDCPORT = ?,
                   SERVERIP = ?,
                   SERVERPORT = ?
            WHERE  DEVICEIDX = ?
            AND    RIMMACADDRESS = ?
            ";

        readonly string _getMaxLoopID =
            @"
            SELECT MAX(LOOPID)
            FROM   T_SYS_LOOP
            ";

        readonly string _getMaxDeviceIDX =
            @"
            SELECT MAX(DEVICEIDX)
            FROM   T_SYS_DEVICE
            ";
        
        /// <summary>
        /// A NULL BOARD reads as 0, so a device with an empty board value is treated as having no
        /// boards yet.
        /// </summary>
        readonly string _getDeviceBoard =
            @"
            SELECT CASE WHEN BOARD IS NULL THEN 0 ELSE BOARD END BOARD
            FROM   T_SYS_DEVICE_INOUTREADER
            WHERE  DEVICEIDX = ?
            ";
        readonly string _isExitDeviceInOutReader =
            @"
            SELECT COUNT(*)
            FROM   T_SYS_DEVICE_INOUTREADER
            WHERE  DEVICEIDX = ?
            ";

        readonly string _insDeviceBoard =
            @"
            INSERT 
            INTO 
            T_SYS_DEVICE_INOUTREADER(BOARD,
                                     DEVICEIDX)
                              VALUES (?,?)
            ";

        readonly string _updDeviceBoard =
            @"
            UPDATE T_SYS_DEVICE_INOUTREADER
            SET    BOARD = ?
            WHERE  DEVICEIDX = ?
            ";

        readonly string _insDeviceInDefault =
            @"
            INSERT 
            INTO 
            T_SYS_DEVICE_IN(DEVICEIDX,
                            INPUTREALNO,
                            INPUTNO,
                            INPUTITEM,
                            INPUTNAME,
                            INPUTTYPE,
                            INPUTSIGNALTYPE,
                            ISUSE,
                            SERIALPORT,
                            IP,
                            PORT,
                            USETSC,
                            ICNGROUPID,
                            USEPLAN)
                     VALUES (?,?,?,'LOCAL',?,?,'0',1,-1,'NONE',-1,'0',?,'1')
            ";

        /// <summary>
        /// Only 'LOCAL' inputs are deleted when boards are removed, so inputs of other kinds stay.
        /// </summary>
        readonly string _delDeviceInFrom =
            @"
            DELETE FROM T_SYS_DEVICE_IN
            WHERE  DEVICEIDX = ?
            AND    INPUTNO >= ?
            AND    INPUTITEM = 'LOCAL'
            ";

        readonly string _insDeviceOutDefault =
            @"
            INSERT 
            INTO 
            T_SYS_DEVICE_OUT(DEVICEIDX,
                             OUTPUTREALNO,
                             OUTPUTNO,
                             OUTPUTITEM,
                             OUTPUTNAME,
                             OUTPUTTYPE,
                             ICNGROUPID,
                             ISUSE,
                             SERIALPORT,
                             IP,
                             PORT,
                             DOORAPPLY,
                             USETSC,
                             RIMCUT,
                             USEPLAN)
                     VALUES (?,?,?,'LOCAL',?,?,?,1,-1,'NONE',-1,?,'0','1','1')
            ";

        readonly string _delDeviceOutFrom =
            @"
            DELETE FROM T_SYS_DEVICE_OUT
            WHERE  DEVICEIDX = ?
            AND    OUTPUTNO >= ?
            AND    OUTPUTITEM = 'LOCAL'
            ";

        readonly string _insDeviceDoorDefault =
            @"
            INSERT
            INTO
            T_SYS_DEVICE_DR(DEVICEIDX,
                            ISUSE,
                            DOORNO,
                            DOORNAME,
                            OPERATIONTYPE,
                            SECONDS,
                            USEAPB,
                            USETIMESCHEDULE,
                            USEPLAN,
                            ICNGROUPID)
                     VALUES (?,'0',?,?,?,?,?,?,?,?)
            ";

        readonly string _delDeviceDoorFrom =
            @"
            DELETE FROM T_SYS_DEVICE_DR
            WHERE  DEVICEIDX = ?
            AND    DOORNO >= ?
            ";

        readonly string _getReaderID =
            @"
            SELECT MAX(READERIDX)
            FROM   T_SYS_DEVICE_DR_RD
            ";

        readonly string _insDeviceReaderDefault =
            @"
            INSERT 
            INTO 
            T_SYS_DEVICE_DR_RD(DEVICEIDX,
                               READERID,
                               READERNAME,
                               READERTYPE,
                               ICNGROUPID,
                               USEPLAN,
                               ARMGROUPID,
                               ABSENCEGROUPID,
                               USEEXPIRE)
                        VALUES (?,?,?,'0',?,'1',0,0,'0')
            ";

        readonly string _insDeviceReaderConfigOptionDefault =
            @"    
            INSERT INTO T_SYS_DEVICE_DR_RD_CONFIG(READERIDX, POCODE, CODEVALUE) VALUES({0}, 'READERMODE', '0')
            INSERT INTO T_SYS_DEVICE_DR_RD_CONFIG(READERIDX, POCODE, CODEVALUE) VALUES({0}, 'READERKEYPAD', '0')
            INSERT INTO T_SYS_DEVICE_DR_RD_CONFIG(READERIDX, POCODE, CODEVALUE) VALUES({0}, 'READER2MEN', '0')
            INSERT INTO T_SYS_DEVICE_DR_RD_CONFIG(READERIDX, POCODE, CODEVALUE) VALUES({0}, 'READERDURESS', '00')
            INSERT INTO T_SYS_DEVICE_DR_RD_CONFIG(READERIDX, POCODE, CODEVALUE) VALUES({0}, 'READERWTS', '0')
            INSERT INTO T_SYS_DEVICE_DR_RD_CONFIG(READERIDX, POCODE, CODEVALUE) VALUES({0}, 'READERH1TS', '0')
            INSERT INTO T_SYS_DEVICE_DR_RD_CONFIG(READERIDX, POCODE, CODEVALUE) VALUES({0}, 'READERH2TS', '0')
            INSERT INTO T_SYS_DEVICE_DR_RD_CONFIG(READERIDX, POCODE, CODEVALUE) VALUES({0}, 'READERH3TS', '0')
            INSERT INTO T_SYS_DEVICE_DR_RD_CONFIG(READERIDX, POCODE, CODEVALUE) VALUES({0}, 'READERAPBUSE', '0')
            INSERT INTO T_SYS_DEVICE_DR_RD_CONFIG(READERIDX, POCODE, CODEVALUE) VALUES({0}, 'READERAPB', '0')
            INSERT INTO T_SYS_DEVICE_DR_RD_CONFIG(READERIDX, POCODE, CODEVALUE) VALUES({0}, 'READERAPBTIME', '0')
            INSERT INTO T_SYS_DEVICE_DR_RD_CONFIG(READERIDX, POCODE, CODEVALUE) VALUES({0}, 'READERARMTIME', '0')
            INSERT INTO T_SYS_DEVICE_DR_RD_CONFIG(READERIDX, POCODE, CODEVALUE) VALUES({0}, 'READERSUPERVISOR', '0')
            INSERT INTO T_SYS_DEVICE_DR_RD_CONFIG(READERIDX, POCODE, CODEVALUE) VALUES({0}, 'ARMCODE', '00')
            INSERT INTO T_SYS_DEVICE_DR_RD_CONFIG(READERIDX, POCODE, CODEVALUE) VALUES({0}, 'DISARMCODE', '00')
            INSERT INTO T_SYS_DEVICE_DR_RD_CONFIG(READERIDX, POCODE, CODEVALUE) VALUES({0}, 'INOUT', '0')
            INSERT INTO T_SYS_DEVICE_DR_RD_CONFIG(READERIDX, POCODE, CODEVALUE) VALUES({0}, 'ABSENCECODE', '00')
            INSERT INTO T_SYS_DEVICE_DR_RD_CONFIG(READERIDX, POCODE, CODEVALUE) VALUES({0}, 'PRESENCECODE', '00')

            INSERT INTO T_SYS_DEVICE_DR_RD_OPTION(READERIDX, OPTIONCONFIG, OPTIONVALUE) VALUES({0}, 'ICONUSE', '1')
            INSERT INTO T_SYS_DEVICE_DR_RD_OPTION(READERIDX, OPTIONCONFIG, OPTIONVALUE) VALUES({0}, 'DURESSMODEUSE', '0')
            INSERT INTO T_SYS_DEVICE_DR_RD_OPTION(READERIDX, OPTIONCONFIG, OPTIONVALUE) VALUES({0}, 'TIMESCHEDULEUSE', '0')
            ";

        readonly string _delDeviceReaderFrom =
            @"
            DELETE FROM T_SYS_DEVICE_DR_RD
            WHERE  DEVICEIDX = ?
            AND    READERID >= ?
            ";

        readonly string _listDeviceRim =
            @"
            SELECT DEVICEIDX,
                   RIMID,
                   RIMTYPE,
                   '' AS FLAG
            FROM   T_SYS_DEVICE_RIM
            WHERE  DEVICEIDX IN ({0})
            ORDER  BY CAST(RIMID AS INT)
            ";

        readonly string _selDeviceRim =
            @"
            SELECT DEVICEIDX,
                   RIMID,
                   RIMTYPE,
                   '' AS FLAG
            FROM   T_SYS_DEVICE_RIM
            WHERE  DEVICEIDX = ?
            ORDER  BY CAST(RIMID AS INT)
            ";

        readonly string _delBetweenReader =
            @"
            DELETE T_SYS_DEVICE_DR_RD
            WHERE  DEVICEIDX = ?
            AND    READERID BETWEEN ? AND ?
            ";

        readonly string _delBetweenDoor =
            @"
            DELETE T_SYS_DEVICE_DR
            WHERE  DEVICEIDX = ?
            AND    DOORNO BETWEEN ? AND ?
            ";

        readonly string _delBetweenInput =
            @"
            DELETE T_SYS_DEVICE_IN
            WHERE  DEVICEIDX = ?
            AND    INPUTNO BETWEEN ? AND ?
            ";

        readonly string _delBetweenOutput =
            @"
            DELETE T_SYS_DEVICE_OUT
            WHERE  DEVICEIDX = ?
            AND    OUTPUTNO BETWEEN ? AND ?
            ";

        readonly string _Comment =
            @"
            SELECT {0} AS LANG
            FROM   C_LANG_FORM
            WHERE  SYSID = 1
            AND    LANG_CODE = ?
            ";

        readonly string _getLoopActive =
            @"
            SELECT ACTIVE
            FROM   T_SYS_LOOP
            WHERE  LOOPID = ?
            ";

        readonly string _getDeviceId =
            @"
            SELECT	A.DEVICEID
            FROM T_SYS_DEVICE A
            LEFT OUTER JOIN T_SYS_LOOP B
            ON A.LOOPID = B.LOOPID
            WHERE A.LOOPID = ?
        ";

        readonly string _selDeviceIdx =
            @"
            SELECT	A.DEVICEIDX
            FROM T_SYS_DEVICE A
            LEFT OUTER JOIN T_SYS_LOOP B
            ON A.LOOPID = B.LOOPID
            WHERE A.LOOPID = ?
            AND A.DEVICEID = ?
        ";

        readonly string _selDeviceType =
            @"
            SELECT	A.DEVICETYPE
            FROM T_SYS_DEVICE A
            LEFT OUTER JOIN T_SYS_LOOP B
            ON A.LOOPID = B.LOOPID
            WHERE A.LOOPID = ?
            AND A.DEVICEID = ?
        ";
        readonly string _selDeviceType2 =
            @"
            SELECT DEVICETYPE
            FROM T_SYS_DEVICE 
            WHERE LOOPID = ?
            AND DEVICEIDX = ?
";
        readonly string _isExitMacAddress =
            @"
            SELECT LOOPID
            FROM   T_SYS_LOOP
            WHERE  COMMTYPE = ?
            AND    MACADDRESS = ?
            ";

        readonly string _getSiteIDbyLoop =
            @"
            SELECT SITEID
            FROM   T_SYS_LOOP
            WHERE  LOOPID = ?
            ";
        readonly string _getSiteID =
            @"
            SELECT SITEID
            FROM   T_SYS_LOOP
            WHERE  COMMTYPE = ?
            AND    MACADDRESS = ?
            ";

        readonly string _getSiteIDByRIMMac =
            @"
            SELECT MAX(SITEID) AS SITEID
            FROM   T_SYS_DEVICE
            WHERE  DEVICEIDX IN (SELECT DEVICEIDX
                                 FROM   T_SYS_DEVICE_RIM
                                 WHERE  RIMMACADDRESS = ?)
            ";

        readonly string _getSiteName =
            @"
            SELECT SITENAME
            FROM   T_SYS_SITE
            WHERE  SITEID = ?
            ";

        readonly string _getLoopID =
            @"
            SELECT LOOPID
            FROM   T_SYS_LOOP
            WHERE  COMMTYPE = ?
            AND    MACADDRESS = ?
            ";

        readonly string _getLoopNameByLoopID =
            @"
            SELECT LOOPNAME
            FROM   T_SYS_LOOP
            WHERE  LOOPID = ?
            ";

        readonly string _getLoopName =
            @"
            SELECT LOOPNAME
            FROM   T_SYS_LOOP
            WHERE  COMMTYPE = ?
            AND    MACADDRESS = ?
            ";

        readonly string _isExitRIMMacAddress =
            @"
            SELECT DEVICEIDX
            FROM   T_SYS_DEVICE_RIM
            WHERE  RIMMACADDRESS = ?
            ";

        readonly string _getDeviceIDXByRIMMac =
            @"
            SELECT DEVICEIDX
            FROM   T_SYS_DEVICE_RIM
            WHERE  RIMMACADDRESS = ?
            ";

        readonly string _getIMDCMacAddress =
            @"
            SELECT MAX(MACADDRESS) AS MACADDRESS
            FROM   T_SYS_LOOP
            WHERE  LOOPID = (SELECT MAX(LOOPID)
                             FROM   T_SYS_DEVICE
                             WHERE  DEVICEIDX IN (SELECT DEVICEIDX
                                                  FROM   T_SYS_DEVICE_RIM
                                                  WHERE  RIMMACADDRESS = ?))
            ";

        readonly string _getDeviceIDX =
            @"
            SELECT MAX(DEVICEIDX) AS DEVICEIDX
            FROM   T_SYS_DEVICE
            WHERE  LOOPID IN (SELECT LOOPID
	                          FROM   T_SYS_LOOP
	                          WHERE  MACADDRESS = ?)
            AND    DEVICEID = ?
            ";

        readonly string _getSerialDeviceidx =
            @"
            SELECT DEVICEIDX
            FROM   T_SYS_DEVICE
            WHERE  LOOPID IN (SELECT LOOPID
	                          FROM   T_SYS_LOOP
	                          WHERE  LOOPID= ?)
            AND    DEVICEID = ?
            ";

        readonly string _getSerailDeviceIDX =
            @"
            SELECT MAX(DEVICEIDX) AS DEVICEIDX
            FROM   T_SYS_DEVICE
            WHERE  SITEID = ?
            AND    LOOPID = ?
            AND    DEVICEID = ?
            ";

        readonly string _getDeviceName =
            @"
            SELECT DEVICENAME
            FROM   T_SYS_DEVICE
            WHERE  DEVICEIDX = ?
            ";

        readonly string _getSerialDeviceName =
            @"
            SELECT DEVICENAME
            FROM   T_SYS_DEVICE
            WHERE  LOOPID = ?
            AND    DEVICEID = ?
            ";

        readonly string _selSerialLoop =
            @"
            SELECT CAST(0 AS BIT) AS ""SELECT"",
                   A.LOOPID,
                   MAX(LOOPNAME) AS LOOPNAME,
                   MAX(COMPORT) AS COMPORT,
                   MAX(COMSPEED) AS COMSPEED,
                   MAX(COMPARITY) AS COMPARITY,
                   MAX(COMDATABITS) AS COMDATABITS,
                   MAX(COMSTOPBITS) AS COMSTOPBITS
            FROM   T_SYS_LOOP A
                   LEFT OUTER JOIN T_SYS_DEVICE B
                   ON A.SITEID = B.SITEID AND A.LOOPID = B.LOOPID
            WHERE  A.SITEID = ?
            AND    COMMTYPE = ?
            GROUP  BY A.LOOPID
            ";

        readonly string _selNetworkLoop =
            @"
            SELECT CAST(0 AS BIT) AS SETTINGCHECK, 
                   A.MACADDRESS, 
                   A.ACTIVE, 
                   max(B.DEVICEID) DEVICEID, 
                   A.SITEID, 
                   A.LOOPID, 
                   MAX(B.DEVICEIDX) DEVICEIDX, 
                   (select SITENAME from T_SYS_SITE where SITEID = A.SITEID) AS SITENAME, 
                   A.LOOPNAME, 
                   MAX(B.DEVICENAME) DEVICENAME,  
                   A.IPADDRESS ,
                   A.SUBNETMASK,
                   A.GATEWAY,
                   A.DNS,
                   A.IPPORT PORT,
                   A.SERVERIP,
                   A.SERVERPORT,
                   A.RIMPORT,
                   A.P2PPORT,
                   A.COMSPEED,
                   A.COMDATABITS,
                   A.COMPARITY,
                   A.COMSTOPBITS,
                   '2' AS COMFLOW,
                   '' AS KINDLOOP,
                   '' AS KINDDEVICE,
                   'DB' AS DB,
                   A.EXTENSIONNO AS TYPE
                -- [V2.02.01][2013.07.25] MAC1000/MAC2000 추가 START
                   ,A.SOURCEIP
                   ,A.SOURCEPORT  
                -- [V2.02.01][2013.07.25] MAC1000/MAC2000 추가 END
            FROM   T_SYS_LOOP A
                   LEFT OUTER JOIN T_SYS_DEVICE B
                   ON A.SITEID = B.SITEID AND A.LOOPID = B.LOOPID
            WHERE  A.SITEID = ?
            AND    A.COMMTYPE = ?
            GROUP BY A.MACADDRESS, A.ACTIVE,A.SITEID,A.LOOPID, A.LOOPNAME,A.IPADDRESS ,
                   A.SUBNETMASK, A.GATEWAY,A.DNS,A.IPPORT,A.SERVERIP,A.SERVERPORT,
                   A.RIMPORT,A.P2PPORT,A.COMSPEED,A.COMDATABITS,A.COMPARITY,A.COMSTOPBITS,A.EXTENSIONNO
                -- [V2.02.01][2013.07.25] MAC1000/MAC2000 추가 START
                   ,A.SOURCEIP
                   ,A.SOURCEPORT  
                -- [V2.02.01][2013.07.25] MAC1000/MAC2000 추가 END
            ";

        /// <summary>
        /// The CASE maps the stored short model names 'FGR6' and 'F006' to 'FGR006' and
        /// 'FINGER006'. Other names pass through unchanged.
        /// </summary>
        readonly string _selSerialIMDC =
            @"
            SELECT A.DEVICEIDX,
                   A.DEVICEID,
                   A.DEVICENAME,
                   (SELECT OPTIONVALUE FROM STD_SYS_DEVICE_OPTION WHERE DEVICEIDX = A.DEVICEIDX AND OPTIONCODE = 'Door Type') DOORTYPE,
                   CASE MODELNAME.OPTIONVALUE WHEN 'FGR6' THEN 'FGR006' WHEN 'F006' THEN 'FINGER006' ELSE MODELNAME.OPTIONVALUE END AS MODELNAME,
                   MODELVERSION.OPTIONVALUE AS MODELVERSION,
                   DEVICETYPE,
                   'DB' AS DB
            FROM   T_SYS_DEVICE A
                   LEFT OUTER JOIN T_SYS_LOOP B
                   ON A.LOOPID = B.LOOPID
                   LEFT OUTER JOIN T_SYS_DEVICE_OPTION MODELNAME
                   ON A.DEVICEIDX = MODELNAME.DEVICEIDX AND MODELNAME.OPTIONCONFIG = 'CONTROLLERNAME'
                   LEFT OUTER JOIN T_SYS_DEVICE_OPTION MODELVERSION
                   ON A.DEVICEIDX = MODELVERSION.DEVICEIDX AND MODELVERSION.OPTIONCONFIG = 'CONTROLLERVERSION'       
            WHERE  A.SITEID = ?
            AND    CONVERT(VARCHAR,A.LOOPID) IN (?)
            AND    B.COMMTYPE = ?
            
            ";

        readonly string _selNetworkIMDCM =
            @"
            SELECT MACADDRESS,LOOPID, LOOPNAME,IPADDRESS,IPPORT
            FROM   T_SYS_LOOP 
            WHERE  SITEID = ?
            AND    CONVERT(VARCHAR,LOOPID) IN ({0})
            AND    COMMTYPE = ?
            
            ";

        readonly string _selNetworkIMDCD =
            @"
            SELECT A.LOOPID,
                   A.DEVICEIDX,
                   A.DEVICEID,
                   A.DEVICENAME,
                   (SELECT OPTIONVALUE FROM STD_SYS_DEVICE_OPTION WHERE DEVICEIDX = A.DEVICEIDX AND OPTIONCODE = 'Door Type') DOORTYPE,
                   CASE MODELNAME.OPTIONVALUE WHEN 'FGR6' THEN 'FGR006' WHEN 'F006' THEN 'FINGER006' ELSE MODELNAME.OPTIONVALUE END AS MODELNAME,
                   MODELVERSION.OPTIONVALUE AS MODELVERSION,
                   DEVICETYPE,
                   'DB' AS DB
            FROM   T_SYS_DEVICE A
                   LEFT OUTER JOIN T_SYS_LOOP B 
                   ON A.LOOPID = B.LOOPID  
                   LEFT OUTER JOIN T_SYS_DEVICE_OPTION MODELNAME
                   ON A.DEVICEIDX = MODELNAME.DEVICEIDX AND MODELNAME.OPTIONCONFIG = 'CONTROLLERNAME'
                   LEFT OUTER JOIN T_SYS_DEVICE_OPTION MODELVERSION
                   ON A.DEVICEIDX = MODELVERSION.DEVICEIDX AND MODELVERSION.OPTIONCONFIG = 'CONTROLLERVERSION'       
            WHERE  A.SITEID = ?
            AND    CONVERT(VARCHAR,A.LOOPID) IN ({0})
            AND    B.COMMTYPE = ?
            
            ";

        /// <summary>
        /// Only loops with a MAC address are listed. Every row is shown as checked and active
        /// whatever is stored.
        /// </summary>
        readonly string _selIMDCBoard =
            @"
            SELECT CAST(1 AS BIT) AS SETTINGCHECK,
                   MACADDRESS,
                   CAST(1 AS BIT) AS ACTIVE,
                   (SELECT MAX(DEVICEID)
                    FROM   T_SYS_DEVICE
                    WHERE  SITEID = {0}
                    AND    LOOPID = A.LOOPID) AS DEVICEID,
                   LOOPID,
                   LOOPNAME,
                   (SELECT MAX(DEVICENAME)
                    FROM   T_SYS_DEVICE
                    WHERE  SITEID = {0}
                    AND    LOOPID = A.LOOPID) AS DEVICENAME,       
                   IPADDRESS,
                   SUBNETMASK,
                   GATEWAY,
                   DNS,
                   IPPORT AS PORT,
                   SERVERIP,
                   SERVERPORT,
                   RIMPORT,
                   P2PPORT
            FROM   T_SYS_LOOP A
            WHERE  SITEID = {0}
            AND    COMMTYPE = '{1}'
            AND    MACADDRESS IS NOT NULL
            ";

        readonly string _selRIMBoard =
            @"
            SELECT '{0}' as IMDCMACADDRESS,                   
                   DEVICEIDX,
                   RIMMACADDRESS AS MACADDRESS,
                   1 AS ACTIVE,
                   RIMNAME,
                   RIMID,
                   RIMIP AS IPADDRESS,
                   RIMSUBNETMASK AS SUBNETMASK,
                   RIMGATEWAY AS GATEWAY,
                   RIMDNS AS DNS,
                   RIMPORT AS PORT,
                   RIMTYPE AS ""TYPE"",
                   IMDCIP,
                   IMDCPORT,
                   SERVERIP,
                   SERVERPORT
            FROM   T_SYS_DEVICE_RIM
            WHERE  DEVICEIDX = (SELECT DEVICEIDX
					            FROM   T_SYS_DEVICE
					            WHERE  LOOPID = (SELECT LOOPID
										             FROM   T_SYS_LOOP
										             WHERE  MACADDRESS = '{0}')
					            AND    DEVICEID = ?)
            ";

        readonly string _selSerialRIMBoard =
            @"
            SELECT DEVICEIDX,
                   RIMMACADDRESS AS MACADDRESS,
                   1 AS ACTIVE,
                   RIMID,
                   RIMIP AS IPADDRESS,
                   RIMSUBNETMASK AS SUBNETMASK,
                   RIMGATEWAY AS GATEWAY,
                   RIMDNS AS DNS,
                   RIMPORT AS PORT,
                   RIMTYPE AS ""TYPE"",
                   IMDCIP,
                   IMDCPORT,
                   SERVERIP,
                   SERVERPORT
            FROM   T_SYS_DEVICE_RIM
            WHERE  DEVICEIDX = ?
            ";

        readonly string _isExitConfig =
            @"
            SELECT COUNT(*)
            FROM   STD_SYS_Device_Option
            WHERE  DEVICEIDX = ?
            ";

        readonly string _isExitDefault_In =
            @"
            SELECT COUNT(*)
            FROM   T_SYS_Device_In
            WHERE  DEVICEIDX = ?
            ";

        readonly string _isExitDefault_Reader =
            @"
            SELECT COUNT(*)
            FROM   STD_SYS_Device_ReaderPoint
            WHERE  DEVICEIDX = ?
            ";

        readonly string _isExitDefault_Out =
            @"
            SELECT COUNT(*)
            FROM   T_SYS_Device_Out
            WHERE  DEVICEIDX = ?
            ";

        readonly string _isExitDefault_InOut =
            @"
            SELECT COUNT(*)
            FROM   T_SYS_Device_In_Out
            WHERE  DEVICEIDX = ?
            ";

        readonly string _isExitDefault_ReaderOut =
            @"
            SELECT COUNT(*)
            FROM   STD_SYS_Device_ReaderPoint_OUT
            WHERE  DEVICEIDX = ?
            ";
        
        #endregion
        #endregion

        static readonly string _insertNetworkLoop =
            @"
            INSERT INTO
            T_SYS_LOOP(SITEID, 
                       LOOPNAME, 
                       COMMTYPE, 
                       ACTIVE, 
                       RUNMODE,  
                       POLLINGSPEED,  
                       RESPONSEWAITTIME,  
                       NOOFRETRANSMIT, 
                       COMMMODE,  
                       MACADDRESS,  
                       IPADDRESS,  
                       IPPORT)
            VALUES    (?,?,?,?,?,?,?,?,?,?,?,?)
            ";

        static readonly string _updSerialLoop =
            @"
            UPDATE T_SYS_LOOP
            SET    ACTIVE = ?
            WHERE  LOOPID = ?
            ";

        static readonly string _insNetworkLoop =
            @"
            INSERT INTO
            T_SYS_LOOP(SITEID, 
                       LOOPNAME, 
                       COMMTYPE, 
                       ACTIVE, 
                       RUNMODE,  
                       POLLINGSPEED,  
                       RESPONSEWAITTIME,  
                       NOOFRETRANSMIT, 
                       COMMMODE,  
                       MACADDRESS, 
                       IPADDRESS, 
                       SUBNETMASK, 
                       GATEWAY, 
                       DNS, 
                       IPPORT, 
                       SERVERIP, 
                       SERVERPORT, 
                       RIMPORT, 
                       P2PPORT)
            VALUES    (?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?,?)
            ";

        static readonly string _insRegDevice =
            @"
            INSERT INTO 
            T_SYS_DEVICE (SITEID, 
                          LOOPID, 
                          DEVICESECTION, 
                          DEVICETYPE, 
                          DEVICEID, 
                          DEVICENAME, 
                          ACTIVE,
                          PACKETENCRYPTION)
            VALUES(?, ?, ?, ?, ?, ?, ?, ?)
            ";

        static readonly string _updRegDevice =
            @"
            UPDATE T_SYS_DEVICE 
            SET    DEVICEID = ?,
                   DEVICENAME= ?,
                   DEVICETYPE =?,
                   PACKETENCRYPTION = ?
            WHERE  DEVICEIDX = ?
            ";

        static readonly string _selDoorType =
            @"
            SELECT OPTIONVALUE FROM STD_SYS_DEVICE_OPTION WHERE DEVICEIDX = {0} AND OptionCode = 'Door Type'
            ";

        static readonly string _insDoorType =
            @"
            INSERT INTO STD_SYS_DEVICE_OPTION(DEVICEIDX, OPTIONCODE, OPTIONVALUE) VALUES({0}, 'Door Type', '{1}')
            ";
        /// <summary>
        /// The defaults are copied with INSERT ... SELECT. The device index is formatted in as a
        /// constant column, and the "?" marks take DeviceType then DeviceDoorType.
        /// </summary>
        static readonly string _insRegDeviceIn =
           @"
        INSERT INTO  T_SYS_Device_In
                (DeviceIdx		        ,InputNo		,InputRealNo		,InputItem		,InputName		,InputType		,AlarmFG		,InputSignalType
		        ,IsUse		,SerialPort		,Ip		,Port		,UseTSC		,TSCID		,DRBFOption		,DOORID		,BLFID		,UsePlan		,ICNGroupID
		        ,Description)

        select   {0} as DeviceIdx		,InputNo		,InputRealNo		,InputItem		,InputName		,InputType		,AlarmFG		,InputSignalType
		        ,IsUse		,SerialPort		,Ip		,Port		,UseTSC		,TSCID		,DRBFOption		,DOORID		,BLFID		,UsePlan		,ICNGroupID
		        ,Description    
        FROM  STD_SYS_Device_IN_Default
        where DeviceType = ?
          and DeviceDoorType = ?
        ";
        static readonly string _insRegDeviceReader =
        @"
        INSERT INTO  STD_SYS_Device_ReaderPoint
                (DeviceIdx		        ,InputNo		,InputRealNo		,InputItem		,InputName		,InputType		,AlarmFG		,InputSignalType
		        ,IsUse		,SerialPort		,Ip		,Port		,UseTSC		,TSCID		,DRBFOption		,DOORID		,BLFID		,UsePlan		,ICNGroupID
		        ,Description)

        select   {0} as DeviceIdx		,InputNo		,InputRealNo		,InputItem		,InputName		,InputType		,AlarmFG		,InputSignalType
		        ,IsUse		,SerialPort		,Ip		,Port		,UseTSC		,TSCID		,DRBFOption		,DOORID		,BLFID		,UsePlan		,ICNGroupID
		        ,Description    
        FROM  STD_SYS_Device_ReaderPoint_Default
        where DeviceType = ?
          and DeviceDoorType = ?
        ";
        static readonly string _insRegDeviceOut =
           @"
        INSERT INTO  T_SYS_Device_Out
			        (DeviceIdx			,OutputNo			,OutputRealNo			,OutputItem			,OutputName			,OutputType			,DoorApply
			        ,IsUse			,SerialPort			,Ip			,Port			,UseTSC			,TSCID			,Manual			,DRBFOption			,DoorID
			        ,BLFID			,UsePlan			,ICNGroupID			,Description)		
        select   {0} as DeviceIdx		,OutputNo			,OutputRealNo			,OutputItem			,OutputName			,OutputType			,DoorApply
			        ,IsUse			,SerialPort			,Ip			,Port			,UseTSC			,TSCID			,Manual			,DRBFOption			,DoorID
			        ,BLFID			,UsePlan			,ICNGroupID			,Description
        FROM  STD_SYS_Device_Out_Default
        where DeviceType = ?
          and DeviceDoorType = ?
        ";
        static readonly string _insRegDeviceInOutDef =
           @"
        INSERT INTO  T_SYS_Device_In_Out
			                (DeviceIdx			            ,InputNo			            ,OutputNo			            ,OutputTime)
	    select              {0} as DeviceIdx	            ,InputNo			            ,OutputNo			            ,OutputTime
	    from  STD_SYS_Device_IN_OUT_Default
        where DeviceType = ?
          and DeviceDoorType = ?
        ";
        static readonly string _insRegDeviceReaderOutDef =
           @"
        INSERT INTO  STD_SYS_Device_ReaderPoint_OUT
			                (DeviceIdx			            ,InputNo			            ,OutputNo			            ,OutputTime)
	    select              {0} as DeviceIdx	            ,InputNo			            ,OutputNo			            ,OutputTime
	    from  STD_SYS_Device_ReaderPoint_OUT_Default
        where DeviceType = ?
          and DeviceDoorType = ?
        ";

        /// <summary>
        /// The lift output set is always deleted before the fixed twelve rows are inserted again.
        /// </summary>
        const string _delLiftOutput = @"
            DELETE FROM SA_LIFT_DEVICE_OUT WHERE DEVICEIDX = ?
            ";

        /// <summary>
        /// This always creates lift output numbers 1 to 12 for the device.
        /// </summary>
        const string _insLiftOutput = @"
            INSERT INTO SA_LIFT_DEVICE_OUT(DEVICEIDX, OUTPUTNO) VALUES({0}, 1)
            INSERT INTO SA_LIFT_DEVICE_OUT(DEVICEIDX, OUTPUTNO) VALUES({0}, 2)
            INSERT INTO SA_LIFT_DEVICE_OUT(DEVICEIDX, OUTPUTNO) VALUES({0}, 3)
            INSERT INTO SA_LIFT_DEVICE_OUT(DEVICEIDX, OUTPUTNO) VALUES({0}, 4)
            INSERT INTO SA_LIFT_DEVICE_OUT(DEVICEIDX, OUTPUTNO) VALUES({0}, 5)
            INSERT INTO SA_LIFT_DEVICE_OUT(DEVICEIDX, OUTPUTNO) VALUES({0}, 6)
            INSERT INTO SA_LIFT_DEVICE_OUT(DEVICEIDX, OUTPUTNO) VALUES({0}, 7)
            INSERT INTO SA_LIFT_DEVICE_OUT(DEVICEIDX, OUTPUTNO) VALUES({0}, 8)
            INSERT INTO SA_LIFT_DEVICE_OUT(DEVICEIDX, OUTPUTNO) VALUES({0}, 9)
            INSERT INTO SA_LIFT_DEVICE_OUT(DEVICEIDX, OUTPUTNO) VALUES({0}, 10)
            INSERT INTO SA_LIFT_DEVICE_OUT(DEVICEIDX, OUTPUTNO) VALUES({0}, 11)
            INSERT INTO SA_LIFT_DEVICE_OUT(DEVICEIDX, OUTPUTNO) VALUES({0}, 12)
            ";

        const string _selMaxLoopID = @"
            SELECT MAX(LOOPID) LOPID
            FROM T_SYS_LOOP
            ";

        const string _selDeviceId = @"
            SELECT MAX(DEVICEIDX) DEVID
            FROM T_SYS_DEVICE
            ";

        /// <summary>
        /// Doubles each single quote for values formatted into SQL text, for example "O'Neil"
        /// becomes "O''Neil". Null passes through as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Turns a comma list of loop IDs into one positional parameter per item and returns the
        /// matching placeholders. For example "'3', '7'" adds the values "3" and "7" and returns
        /// "?,?". Surrounding quotes and spaces are stripped because the values are sent as
        /// parameters, not as SQL text.
        /// </summary>
        private static string AddLoopIDParams(OleDbParamList paramList, string LoopID)
        {
            List<string> placeholders = new List<string>();
            // Each item gets its own parameter because OLE DB binds "?" by position. The caller
            // must call this after adding any parameters that come before the IN list in the SQL
            // and before adding any that come after it.
            foreach (string item in LoopID.Split(','))
            {
                string value = item.Trim().Trim('\'');
                // The name carries the running index only to keep the names apart. OLE DB ignores
                // the names and matches by order.
                paramList.Add(new OleDbParameter("p_LoopID" + placeholders.Count, OleDbType.VarWChar)).Value = value;
                placeholders.Add("?");
            }
            return string.Join(",", placeholders);
        }

        /// <summary>
        /// The UI language type is formatted in as the column of C_LANG_FORM to read labels from.
        /// It must name an existing column, or the query fails.
        /// </summary>
        public DataTable selWizMenuTree()
        {
            return SysVariable.QueryHelper.FillDataTable(string.Format(_WizzardMenuTree, SysEnv.Application.LanguageType));
        }

        public string getCommServerIP(int SiteID)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_SiteID", OleDbType.Integer)).Value = SiteID;
            return Func.ConvStr(SysVariable.QueryHelper.ExecuteScalar(_getCommServerIP, paramList));
        }

        /// <summary>
        /// Site rows come from the database. USEABLE is then overwritten from the "connect"
        /// attribute of the matching "id" entry under "sites" in the config file. Sites with no
        /// entry keep the query's 0.
        /// </summary>
        public DataTable selSiteInfo()
        {
            DataTable siteTable = SysVariable.QueryHelper.FillDataTable(_selSiteInfo);
            StarXmlElementList siteList = new XmlFileManager().GetChildElementList(SysConstant.Path.ConfigFile, "sites");

            foreach (StarXmlElement site in siteList)
            {
                try
                {
                    // The id attribute goes into a DataTable filter. An entry that is missing or
                    // not numeric throws, and the empty catch skips just that entry.
                    DataRow[] rows = siteTable.Select(string.Format("SITEID = {0}", site.AttributeList["id"]));
                    if (rows != null && rows.Length != 0)
                    {
                        rows[0]["USEABLE"] = site.AttributeList["connect"];
                    }
                }
                catch
                {
                }
            }
            return siteTable;
        }

        /// <summary>
        /// The lookup is by MAC among CMT2 loops. If nothing matches, ConvInt receives null from
        /// ExecuteScalar.
        /// </summary>
        public int getSiteID(string MacAddress)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_CommType", OleDbType.VarWChar)).Value = "CMT2";
            paramList.Add(new OleDbParameter("p_MacAddress", OleDbType.VarWChar)).Value = MacAddress;
            return Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(_getSiteID, paramList));
        }

        public int getSiteID(int LoopID)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_MacAddress", OleDbType.Integer)).Value = LoopID;
            return Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(_getSiteIDbyLoop, paramList));
        }

        public int getSiteIDByRIMMac(string RIMMacAddress)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_MacAddress", OleDbType.VarWChar)).Value = RIMMacAddress;
            return Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(_getSiteIDByRIMMac, paramList));
        }

        /// <summary>
        /// Returns every DEVICEID on the loop, in query order. An empty list means the loop has no
        /// devices.
        /// </summary>
        public List<int> getDeviceId(int LoopID)
        {
            List<int> deviceIdList = new List<int>();
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_LoopID", OleDbType.Integer)).Value = LoopID;

            OleDbDataReader reader = SysVariable.QueryHelper.ExecuteReader(_getDeviceId, paramList);
            if (reader != null)
            {
                while (reader.Read())
                {
                    deviceIdList.Add(Func.ConvInt(reader[0]));
                }
            }
            return deviceIdList;
        }

        public List<int> getDeviceIdx(int LoopID, int DeviceID)
        {
            List<int> deviceIdxList = new List<int>();
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_LoopID", OleDbType.Integer)).Value = LoopID;
            paramList.Add(new OleDbParameter("p_DeviceID", OleDbType.Integer)).Value = DeviceID;

            OleDbDataReader reader = SysVariable.QueryHelper.ExecuteReader(_selDeviceIdx, paramList);
            if (reader != null)
            {
                while (reader.Read())
                {
                    deviceIdxList.Add(Func.ConvInt(reader[0]));
                }
            }
            return deviceIdxList;
        }

        public List<string> getDeviceType(int LoopID, int DeviceID)
        {
            List<string> deviceTypeList = new List<string>();
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_LoopID", OleDbType.Integer)).Value = LoopID;
            paramList.Add(new OleDbParameter("p_DeviceID", OleDbType.Integer)).Value = DeviceID;

            OleDbDataReader reader = SysVariable.QueryHelper.ExecuteReader(_selDeviceType, paramList);
            if (reader != null)
            {
                while (reader.Read())
                {
                    deviceTypeList.Add(Func.ConvStr(reader[0]));
                }
            }
            return deviceTypeList;
        }

        public string getDevicetype2(int LoopID, int DeviceIdx)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_LoopID", OleDbType.Integer)).Value = LoopID;
            paramList.Add(new OleDbParameter("p_DeviceIdx", OleDbType.Integer)).Value = DeviceIdx;
            return Func.ConvStr(SysVariable.QueryHelper.ExecuteScalar(_selDeviceType2, paramList));
        }

        public string getSiteName(int SiteID)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_SiteID", OleDbType.Integer)).Value = SiteID;
            return Func.ConvStr(SysVariable.QueryHelper.ExecuteScalar(_getSiteName, paramList));
        }

        public int getLoopID(string MacAddress)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_CommType", OleDbType.VarWChar)).Value = "CMT2";
            paramList.Add(new OleDbParameter("p_MacAddress", OleDbType.VarWChar)).Value = MacAddress;
            return Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(_getLoopID, paramList));
        }

        public string getLoopName(int LoopID)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_LoopID", OleDbType.Integer)).Value = LoopID;
            return Func.ConvStr(SysVariable.QueryHelper.ExecuteScalar(_getLoopNameByLoopID, paramList));
        }

        public string getLoopName(string MacAddress)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_CommType", OleDbType.VarWChar)).Value = "CMT2";
            paramList.Add(new OleDbParameter("p_MacAddress", OleDbType.VarWChar)).Value = MacAddress;
            return Func.ConvStr(SysVariable.QueryHelper.ExecuteScalar(_getLoopName, paramList));
        }

        public int getSerialDeviceIDX(int SiteID, int LoopID, int DeviceAddress)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_SiteID", OleDbType.Integer)).Value = SiteID;
            paramList.Add(new OleDbParameter("p_LoopID", OleDbType.Integer)).Value = LoopID;
            paramList.Add(new OleDbParameter("p_DeviceAddress", OleDbType.Integer)).Value = DeviceAddress;
            return Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(_getSerailDeviceIDX, paramList));
        }

        public int getSerialDeviceidx(int SiteID, int LoopID, int DeviceID)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_LoopID", OleDbType.Integer)).Value = LoopID;
            paramList.Add(new OleDbParameter("p_DeviceID", OleDbType.Integer)).Value = DeviceID;
            return Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(_getSerialDeviceidx, paramList));
        }

        public int getDeviceIDXByRIMMac(string RIMMacAddress)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_MACAddress", OleDbType.VarWChar)).Value = RIMMacAddress;
            return Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(_getDeviceIDXByRIMMac, paramList));
        }

        public int getDeviceIDX(string MACAddress, string DeviceID)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_MACAddress", OleDbType.VarWChar)).Value = MACAddress;
            paramList.Add(new OleDbParameter("p_DeviceID", OleDbType.VarWChar)).Value = DeviceID;
            return Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(_getDeviceIDX, paramList));
        }

        public string getDeviceName(int DeviceIDX)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = DeviceIDX;
            return Func.ConvStr(SysVariable.QueryHelper.ExecuteScalar(_getDeviceName, paramList));
        }

        public List<string> getSerialDeviceName(int LoopID, int DeviceID)
        {
            List<string> deviceNameList = new List<string>();
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_LoopID", OleDbType.Integer)).Value = LoopID;
            paramList.Add(new OleDbParameter("p_DeviceID", OleDbType.Integer)).Value = DeviceID;

            OleDbDataReader reader = SysVariable.QueryHelper.ExecuteReader(_getSerialDeviceName, paramList);
            if (reader != null)
            {
                while (reader.Read())
                {
                    deviceNameList.Add(Func.ConvStr(reader[0]));
                }
            }
            return deviceNameList;
        }

        public string getIMDCMacAddress(string RIMMacAddress)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_MACAddress", OleDbType.VarWChar)).Value = RIMMacAddress;
            return Func.ConvStr(SysVariable.QueryHelper.ExecuteScalar(_getIMDCMacAddress, paramList));
        }

        /// <summary>
        /// The loop's ACTIVE value is converted with Convert.ToBoolean. A null result from a
        /// missing loop gives false.
        /// </summary>
        public bool getLoopActive(int LoopID)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_LoopID", OleDbType.Integer)).Value = LoopID;
            return Convert.ToBoolean(SysVariable.QueryHelper.ExecuteScalar(_getLoopActive, paramList));
        }

        /// <summary>
        /// Looks only at CMT2 (network) loops. A serial loop never matches a MAC.
        /// </summary>
        public bool isExitMacAddress(string MacAddress)
        {
            bool isExist = false;
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_CommType", OleDbType.VarWChar)).Value = "CMT2";
            paramList.Add(new OleDbParameter("p_MacAddress", OleDbType.VarWChar)).Value = MacAddress;

            OleDbDataReader reader = SysVariable.QueryHelper.ExecuteReader(_isExitMacAddress, paramList);
            // Any returned row means the MAC exists. The LOOPID value itself is not used.
            if (reader.Read())
            {
                isExist = true;
            }
            return isExist;
        }

        public bool isExitRIM(string MacAddress)
        {
            bool isExist = false;
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_MacAddress", OleDbType.VarWChar)).Value = MacAddress;

            OleDbDataReader reader = SysVariable.QueryHelper.ExecuteReader(_isExitRIMMacAddress, paramList);
            if (reader.Read())
            {
                isExist = true;
            }
            return isExist;
        }

        /// <summary>
        /// Returns true only when the RIM MAC is already registered and the controller it belongs
        /// to has a MAC outside IMDCMacList. A RIM already held by a controller in the list counts
        /// as not taken.
        /// </summary>
        public bool isExitRIMMacAddress(List<string> IMDCMacList, string MacAddress)
        {
            bool isExist = false;
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_MacAddress", OleDbType.VarWChar)).Value = MacAddress;

            OleDbDataReader reader = SysVariable.QueryHelper.ExecuteReader(_isExitRIMMacAddress, paramList);
            if (reader.Read())
            {
                bool otherIMDC = true;
                string imdcMacAddress = getIMDCMacAddress(MacAddress);
                foreach (string imdcMac in IMDCMacList)
                {
                    if (imdcMacAddress == imdcMac)
                    {
                        otherIMDC = false;
                        break;
                    }
                }
                isExist = otherIMDC;
            }
            return isExist;
        }

        public DataTable selSerialLoop(int SiteID)
        {
            DataTable loopTable = new DataTable();
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_SiteID", OleDbType.Integer)).Value = SiteID;
            paramList.Add(new OleDbParameter("p_CommType", OleDbType.VarWChar)).Value = "CMT1";
            loopTable = SysVariable.QueryHelper.FillDataTable(_selSerialLoop, paramList);
            return loopTable;
        }

        public DataTable selNetworkLoop(int SiteID)
        {
            DataTable loopTable = new DataTable();
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_SiteID", OleDbType.Integer)).Value = SiteID;
            paramList.Add(new OleDbParameter("p_CommType", OleDbType.VarWChar)).Value = "CMT2";
            loopTable = SysVariable.QueryHelper.FillDataTable(_selNetworkLoop, paramList);
            return loopTable;
        }

        /// <summary>
        /// LoopID binds as one text value compared against CONVERT(VARCHAR, LOOPID), so it matches
        /// a single loop ID only.
        /// </summary>
        public DataTable selSeriallMDC(int SiteID, string LoopID, string strType)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_SiteID", OleDbType.Integer)).Value = SiteID;
            paramList.Add(new OleDbParameter("p_LoopID", OleDbType.VarWChar)).Value = LoopID;
            paramList.Add(new OleDbParameter("p_CommType", OleDbType.VarWChar)).Value = strType;
            return SysVariable.QueryHelper.FillDataTable(_selSerialIMDC, paramList);
        }

        public DataSet selNetworkIMDC(int SiteID, string LoopID, string strType)
        {
            DataSet imdcSet = new DataSet();
            OleDbParamList paramList = new OleDbParamList();

            paramList.Add(new OleDbParameter("p_SiteID", OleDbType.Integer)).Value = SiteID;
            // The order is SiteID, then the loop ID list, then CommType. It must follow the order
            // of the "?" marks in _selNetworkIMDCM, or the values land in the wrong columns.
            string query = string.Format(_selNetworkIMDCM, AddLoopIDParams(paramList, LoopID));
            paramList.Add(new OleDbParameter("p_CommType", OleDbType.VarWChar)).Value = strType;
            imdcSet.Tables.Add(SysVariable.QueryHelper.FillDataTable(query, paramList));
            // The list is cleared and rebuilt because the detail query needs the same values again
            // in the same positional order.
            paramList.Clear();

            paramList.Add(new OleDbParameter("p_SiteID", OleDbType.Integer)).Value = SiteID;
            query = string.Format(_selNetworkIMDCD, AddLoopIDParams(paramList, LoopID));
            paramList.Add(new OleDbParameter("p_CommType", OleDbType.VarWChar)).Value = strType;
            imdcSet.Tables.Add(SysVariable.QueryHelper.FillDataTable(query, paramList));

            // This links master rows (loops) to detail rows (controllers) by LOOPID.
            // DataRelations.Add creates a foreign-key constraint by default, so every LOOPID in
            // the detail table must also be in the master table, or Add throws.
            imdcSet.Relations.Add("wholeDataSet", imdcSet.Tables[0].Columns["LOOPID"], imdcSet.Tables[1].Columns["LOOPID"]);
            return imdcSet;
        }

        /// <summary>
        /// SiteID is an int and CommType a constant, so both are formatted straight into the query
        /// text.
        /// </summary>
        public DataTable selIMDCBoard(int SiteID)
        {
            DataTable boardTable = new DataTable();
            string query = string.Format(_selIMDCBoard, SiteID.ToString(), "CMT2");
            boardTable = SysVariable.QueryHelper.FillDataTable(query);
            return boardTable;
        }

        public DataTable selRIMBoard(string MACAddress, string DeviceID)
        {
            // The MAC address is placed into the query text in two places, inside quotes, so it is
            // escaped first. DeviceID binds to the single "?".
            string query = string.Format(_selRIMBoard, EscapeSql(MACAddress));
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_DeviceID", OleDbType.VarWChar)).Value = DeviceID;
            return SysVariable.QueryHelper.FillDataTable(query, paramList);
        }

        public DataTable selSerialRIMBoard(int DeviceIDX)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = DeviceIDX;
            return SysVariable.QueryHelper.FillDataTable(_selSerialRIMBoard, paramList);
        }

        /// <summary>
        /// Sets ACTIVE to 1 for the given loop in its own transaction. A failure is rolled back and
        /// not reported to the caller.
        /// </summary>
        public void updateInactiveSerialLoop(int LoopID)
        {
            OleDbConnection connection = null;
            OleDbTransaction transaction = null;
            try
            {
                connection = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                connection.Open();
                transaction = connection.BeginTransaction();

                OleDbParamList paramList = new OleDbParamList();
                paramList.Add(new OleDbParameter("p_LoopID", OleDbType.Integer)).Value = LoopID;
                SysVariable.QueryHelper.ExecuteNonQuery(transaction, _updInactiveSerialLoop, paramList);

                transaction.Commit();
            }
            catch
            {
                // The Connection check skips Rollback when the transaction has already ended,
                // since Rollback on a finished transaction throws.
                if (transaction != null && transaction.Connection != null)
                {
                    transaction.Rollback();
                }
            }
            finally
            {
                // Disposal runs on success and failure alike, so the connection is always
                // released.
                if (transaction != null)
                {
                    transaction.Dispose();
                }
                if (connection != null)
                {
                    connection.Dispose();
                }
            }
        }

        /// <summary>
        /// Saves one wizard run in a single transaction. CMT1 saves the chosen serial loop and its
        /// controllers; CMT2 saves the network loops and their controllers. Any other CommType
        /// commits an empty transaction and still reports success.
        /// </summary>
        public ActionResult Save(WizardDM wizardData)
        {
            List<LocalizableStarMessage> messageList = new List<LocalizableStarMessage>();
            OleDbConnection connection = null;
            OleDbTransaction transaction = null;
            try
            {
                connection = new OleDbConnection(SysVariable.QueryHelper.DefaultConnectionString);
                connection.Open();
                transaction = connection.BeginTransaction();

                if (wizardData.CommType == "CMT1")
                {
                    SaveSerialLoop(transaction, wizardData, messageList);
                }
                else if (wizardData.CommType == "CMT2")
                {
                    SaveNetworkLoop(transaction, wizardData, messageList);
                }

                transaction.Commit();
            }
            catch
            {
                if (transaction != null && transaction.Connection != null)
                {
                    transaction.Rollback();
                }
                return new ActionResult("Err_Doing_Failed");
            }
            finally
            {
                if (transaction != null)
                {
                    transaction.Dispose();
                }
                if (connection != null)
                {
                    connection.Dispose();
                }
            }
            return new ActionResult("Info_Doing_Succeed");
        }

        /// <summary>
        /// Returns 0 if the query fails. With 0, later rows would be keyed to loop 0, so callers
        /// rely on the insert before it having succeeded.
        /// </summary>
        private int getMaxLoopID(OleDbTransaction transaction)
        {
            try
            {
                return Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(transaction, _getMaxLoopID));
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Returns 0 on failure, as getMaxLoopID does.
        /// </summary>
        private int getMaxDeviceIDX(OleDbTransaction transaction)
        {
            try
            {
                return Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(transaction, _getMaxDeviceIDX));
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Lift outputs are rebuilt on every save: delete all rows for the device, then insert
        /// output numbers 1 to 12.
        /// </summary>
        private void SaveLiftOutput(OleDbTransaction transaction, int DeviceIDX)
        {
            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_deviceId", OleDbType.Integer)).Value = DeviceIDX;
            SysVariable.QueryHelper.ExecuteNonQuery(transaction, _delLiftOutput, paramList);

            // The device index is formatted into the twelve inserts. The statement has no "?", so
            // the parameter passed along is not bound to anything.
            string query = string.Format(_insLiftOutput, DeviceIDX);
            SysVariable.QueryHelper.ExecuteNonQuery(transaction, query, paramList);
        }

        /// <summary>
        /// Copies the default inputs for this device type and door type from
        /// STD_SYS_Device_IN_Default. This happens only when the device has no input rows at all,
        /// so running the wizard again keeps rows already edited.
        /// </summary>
        private void SaveDeviceIn(OleDbTransaction transaction, string strDeviceId, string strDeviceType, string strDoorType)
        {
            OleDbParamList countParams = new OleDbParamList();
            countParams.Add(new OleDbParameter("p_deviceId", OleDbType.VarWChar)).Value = strDeviceId;
            int count = Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(transaction, _isExitDefault_In, countParams));

            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_DeviceType", OleDbType.VarWChar)).Value = strDeviceType;
            paramList.Add(new OleDbParameter("p_DoorType", OleDbType.VarWChar)).Value = strDoorType;

            if (count == 0)
            {
                // DEVICEIDX is formatted into the SELECT list as a literal, because the copied
                // rows take it as a constant column. DeviceType and DoorType bind to the two "?"
                // marks in the WHERE clause, in that order.
                string query = string.Format(_insRegDeviceIn, strDeviceId);
                SysVariable.QueryHelper.ExecuteNonQuery(transaction, query, paramList);
            }
        }

        /// <summary>
        /// Same copy-once rule for reader points from STD_SYS_Device_ReaderPoint_Default.
        /// </summary>
        private void SaveDeviceReader(OleDbTransaction transaction, string strDeviceId, string strDeviceType, string strDoorType)
        {
            OleDbParamList countParams = new OleDbParamList();
            countParams.Add(new OleDbParameter("p_deviceId", OleDbType.VarWChar)).Value = strDeviceId;
            int count = Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(transaction, _isExitDefault_Reader, countParams));

            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_DeviceType", OleDbType.VarWChar)).Value = strDeviceType;
            paramList.Add(new OleDbParameter("p_DoorType", OleDbType.VarWChar)).Value = strDoorType;

            if (count == 0)
            {
                string query = string.Format(_insRegDeviceReader, strDeviceId);
                SysVariable.QueryHelper.ExecuteNonQuery(transaction, query, paramList);
            }
        }

        /// <summary>
        /// Same copy-once rule for outputs from STD_SYS_Device_Out_Default.
        /// </summary>
        private void SaveDeviceOut(OleDbTransaction transaction, string strDeviceId, string strDeviceType, string strDoorType)
        {
            OleDbParamList countParams = new OleDbParamList();
            countParams.Add(new OleDbParameter("p_deviceId", OleDbType.VarWChar)).Value = strDeviceId;
            int count = Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(transaction, _isExitDefault_Out, countParams));

            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_DeviceType", OleDbType.VarWChar)).Value = strDeviceType;
            paramList.Add(new OleDbParameter("p_DoorType", OleDbType.VarWChar)).Value = strDoorType;

            if (count == 0)
            {
                string query = string.Format(_insRegDeviceOut, strDeviceId);
                SysVariable.QueryHelper.ExecuteNonQuery(transaction, query, paramList);
            }
        }

        /// <summary>
        /// Same copy-once rule for input-to-output links. The existence check looks at
        /// T_SYS_Device_In_Out for this device.
        /// </summary>
        private void SaveDeviceInOutDef(OleDbTransaction transaction, string strDeviceId, string strDeviceType, string strDoorType)
        {
            OleDbParamList countParams = new OleDbParamList();
            countParams.Add(new OleDbParameter("p_deviceId", OleDbType.VarWChar)).Value = strDeviceId;
            int count = Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(transaction, _isExitDefault_InOut, countParams));

            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_DeviceType", OleDbType.VarWChar)).Value = strDeviceType;
            paramList.Add(new OleDbParameter("p_DoorType", OleDbType.VarWChar)).Value = strDoorType;

            if (count == 0)
            {
                string query = string.Format(_insRegDeviceInOutDef, strDeviceId);
                SysVariable.QueryHelper.ExecuteNonQuery(transaction, query, paramList);
            }
        }

        /// <summary>
        /// Same copy-once rule for reader-point-to-output links.
        /// </summary>
        private void SaveDeviceReaderOutDef(OleDbTransaction transaction, string strDeviceId, string strDeviceType, string strDoorType)
        {
            OleDbParamList countParams = new OleDbParamList();
            countParams.Add(new OleDbParameter("p_deviceId", OleDbType.VarWChar)).Value = strDeviceId;
            int count = Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(transaction, _isExitDefault_ReaderOut, countParams));

            OleDbParamList paramList = new OleDbParamList();
            paramList.Add(new OleDbParameter("p_DeviceType", OleDbType.VarWChar)).Value = strDeviceType;
            paramList.Add(new OleDbParameter("p_DoorType", OleDbType.VarWChar)).Value = strDoorType;

            if (count == 0)
            {
                string query = string.Format(_insRegDeviceReaderOutDef, strDeviceId);
                SysVariable.QueryHelper.ExecuteNonQuery(transaction, query, paramList);
            }
        }

        /// <summary>
        /// The serial loop row already exists. Only ACTIVE is set to 1, then the controllers on
        /// that loop are saved.
        /// </summary>
        private void SaveSerialLoop(OleDbTransaction transaction, WizardDM wizardData, List<LocalizableStarMessage> messageList)
        {
            OleDbParamList paramList = new OleDbParamList();
            // The order matches _updSerialLoop: ACTIVE, then LOOPID.
            paramList.Add(new OleDbParameter("p_Active", OleDbType.Integer)).Value = 1;
            paramList.Add(new OleDbParameter("p_LoopID", OleDbType.Integer)).Value = wizardData.wizardSerialLoopData.LoopID;
            SysVariable.QueryHelper.ExecuteNonQuery(transaction, _updSerialLoop, paramList);

            LocalizableStarMessage message = SysVariable.Localizer.GetLocalizableMessage("Info_Action_Succeed");
            messageList.Add(message);

            SaveSerialDevice(transaction, wizardData);
        }

        /// <summary>
        /// Each network loop is inserted when LoopID is 0 and updated otherwise. After that, each
        /// controller whose LoopID matches is saved. The same paramList is reused and cleared at
        /// the end of each pass.
        /// </summary>
        private void SaveNetworkLoop(OleDbTransaction transaction, WizardDM wizardData, List<LocalizableStarMessage> messageList)
        {
            try
            {
                LocalizableStarMessage message;
                OleDbParamList paramList = new OleDbParamList();

                foreach (WizardNetworkLoopDM loopData in wizardData.wizardNetworkLoopList)
                {
                    if (loopData.LoopID == 0)
                    {
                        // The values follow the column order of _insNetworkLoop exactly. New loops
                        // start with RunMode "P", polling 20, wait "0.5", 3 retransmits and
                        // CommMode "S".
                        paramList.Add(new OleDbParameter("p_SiteID", OleDbType.Integer)).Value = wizardData.SiteID;
                        paramList.Add(new OleDbParameter("p_LoopName", OleDbType.VarWChar)).Value = loopData.LoopName;
                        paramList.Add(new OleDbParameter("p_CommType", OleDbType.VarWChar)).Value = wizardData.CommType;
                        paramList.Add(new OleDbParameter("p_Active", OleDbType.Boolean)).Value = true;
                        paramList.Add(new OleDbParameter("p_RunMode", OleDbType.VarWChar)).Value = "P";
                        paramList.Add(new OleDbParameter("p_PollingSpeed", OleDbType.Integer)).Value = 20;
                        paramList.Add(new OleDbParameter("p_ResponseWaitTime", OleDbType.VarWChar)).Value = "0.5";
                        paramList.Add(new OleDbParameter("p_NoOfRetransmit", OleDbType.VarWChar)).Value = "3";
                        paramList.Add(new OleDbParameter("p_CommMode", OleDbType.VarWChar)).Value = "S";
                        paramList.Add(new OleDbParameter("p_MACAddress", OleDbType.VarWChar)).Value = loopData.IMDCMac;
                        paramList.Add(new OleDbParameter("p_IPAddress", OleDbType.VarWChar)).Value = loopData.IMDCIP;
                        paramList.Add(new OleDbParameter("p_SubnetMask", OleDbType.VarWChar)).Value = loopData.IMDCSubnet;
                        paramList.Add(new OleDbParameter("p_Gateway", OleDbType.VarWChar)).Value = loopData.IMDCGateway;
                        paramList.Add(new OleDbParameter("p_DNS", OleDbType.VarWChar)).Value = loopData.IMDCDNS;
                        paramList.Add(new OleDbParameter("p_IPPort", OleDbType.VarWChar)).Value = loopData.IMDCPort;
                        paramList.Add(new OleDbParameter("p_ServerIP", OleDbType.VarWChar)).Value = loopData.ServerIP;
                        paramList.Add(new OleDbParameter("p_ServerPort", OleDbType.Integer)).Value = loopData.ServerPort;
                        paramList.Add(new OleDbParameter("p_RIMPort", OleDbType.Integer)).Value = loopData.RIMPort;
                        paramList.Add(new OleDbParameter("p_P2PPort", OleDbType.Integer)).Value = loopData.P2PPort;
                        SysVariable.QueryHelper.ExecuteNonQuery(transaction, _insNetworkLoop, paramList);

                        if (loopData.LoopID == 0)
                        {
                            // A new loop's ID is taken as the highest LOOPID after the insert. The
                            // IMDC entries below are matched against this updated LoopID.
                            loopData.UpdateLoopID(getMaxLoopID(transaction));
                        }
                    }
                    else
                    {
                        // The order matches _updNetworkLoop: the ten SET values first, then
                        // SITEID, LOOPID and MACADDRESS for the WHERE clause. The row is found by
                        // all three, so a changed MAC matches no row.
                        paramList.Add(new OleDbParameter("p_LoopName", OleDbType.VarWChar)).Value = loopData.LoopName;
                        paramList.Add(new OleDbParameter("p_IPAddress", OleDbType.VarWChar)).Value = loopData.IMDCIP;
                        paramList.Add(new OleDbParameter("p_SubnetMask", OleDbType.VarWChar)).Value = loopData.IMDCSubnet;
                        paramList.Add(new OleDbParameter("p_Gateway", OleDbType.VarWChar)).Value = loopData.IMDCGateway;
                        paramList.Add(new OleDbParameter("p_DNS", OleDbType.VarWChar)).Value = loopData.IMDCDNS;
                        paramList.Add(new OleDbParameter("p_IPPort", OleDbType.VarWChar)).Value = loopData.IMDCPort;
                        paramList.Add(new OleDbParameter("p_ServerIP", OleDbType.VarWChar)).Value = loopData.ServerIP;
                        paramList.Add(new OleDbParameter("p_ServerPort", OleDbType.Integer)).Value = loopData.ServerPort;
                        paramList.Add(new OleDbParameter("p_RIMPort", OleDbType.Integer)).Value = loopData.RIMPort;
                        paramList.Add(new OleDbParameter("p_P2PPort", OleDbType.Integer)).Value = loopData.P2PPort;
                        paramList.Add(new OleDbParameter("p_SiteID", OleDbType.Integer)).Value = wizardData.SiteID;
                        paramList.Add(new OleDbParameter("p_LoopID", OleDbType.Integer)).Value = loopData.LoopID;
                        paramList.Add(new OleDbParameter("p_MACAddress", OleDbType.VarWChar)).Value = loopData.IMDCMac;
                        SysVariable.QueryHelper.ExecuteNonQuery(transaction, _updNetworkLoop, paramList);
                    }

                    message = SysVariable.Localizer.GetLocalizableMessage("Info_Action_Succeed");
                    messageList.Add(message);

                    foreach (WizardNetworkIMDCDM imdcData in wizardData.wizardNetworkIMDCList)
                    {
                        if (loopData.LoopID == imdcData.LoopID)
                        {
                            // The controller takes the loop's server IP and port before saving,
                            // because the network comm-set rows store them as CommIpAddress and
                            // CommPort.
                            imdcData.ServerIP = loopData.ServerIP;
                            imdcData.ServerPort = loopData.ServerPort;
                            SaveNetworkDevice(transaction, wizardData.SiteID, imdcData);
                        }
                    }

                    // Without this clear, the next loop's parameters would be added after this
                    // loop's and bind to the wrong placeholders.
                    paramList.Clear();
                }
            }
            catch
            {
            }
        }

        private void SaveSerialDevice(OleDbTransaction transaction, WizardDM WizardData)
        {
            foreach (WizardSerialIMDCDM imdcData in WizardData.wizardSerialIMDCList)
            {
                OleDbParamList deviceParams = new OleDbParamList();
                OleDbParamList optionParams = new OleDbParamList();

                if (imdcData.DeviceIDX == 0)
                {
                    string deviceCnt = SysEnv.Application.DeviceTimeproCnt;
                    // The check is skipped when DeviceTimeproCnt is "C" or "U", or when MaxLicense
                    // is not -1. Otherwise, adding one more device past the count from
                    // getDeviceCnt ends the process. For example, a count of "10" against 10
                    // registered devices gives 11 > 10.
                    if (deviceCnt != "C" && deviceCnt != "U" && SysEnv.Application.MaxLicense == -1
                        && Func.ConvInt(deviceCnt) + 1 > new RegDeviceDAL().getDeviceCnt())
                    {
                        StarMessage licenseMessage = SysVariable.Localizer.GetLocalizedMessage("Wrn_OverDevice_License");
                        StarMessageBox.Show(licenseMessage);
                        // Environment.Exit ends the process at once, so the open transaction is
                        // never committed and nothing from this save is kept.
                        Environment.Exit(0);
                    }

                    deviceParams.Add(new OleDbParameter("p_SiteID", OleDbType.Integer)).Value = WizardData.SiteID;
                    deviceParams.Add(new OleDbParameter("p_LoopID", OleDbType.Integer)).Value = imdcData.LoopID;
                    // DEVICESECTION is the first character of DeviceType, for example "C" from
                    // "C10". An empty DeviceType makes Substring throw, which rolls back the whole
                    // save.
                    deviceParams.Add(new OleDbParameter("p_DeviceSection", OleDbType.VarWChar)).Value = imdcData.DeviceType.Substring(0, 1);
                    deviceParams.Add(new OleDbParameter("p_DeviceType", OleDbType.VarWChar)).Value = imdcData.DeviceType;
                    deviceParams.Add(new OleDbParameter("p_DeviceID", OleDbType.Integer)).Value = Func.ConvInt(imdcData.DeviceID);
                    deviceParams.Add(new OleDbParameter("p_DeviceName", OleDbType.VarWChar)).Value = imdcData.DeviceName;
                    deviceParams.Add(new OleDbParameter("p_Active", OleDbType.Boolean)).Value = 1;
                    // Only C10 and C11 are stored with PACKETENCRYPTION 1. All other types get 0,
                    // on insert and on update alike.
                    if (imdcData.DeviceType == "C10" || imdcData.DeviceType == "C11")
                    {
                        deviceParams.Add(new OleDbParameter("p_PacketEncryption", OleDbType.Integer)).Value = 1;
                    }
                    else
                    {
                        deviceParams.Add(new OleDbParameter("p_PacketEncryption", OleDbType.Integer)).Value = 0;
                    }
                    SysVariable.QueryHelper.ExecuteNonQuery(transaction, _insRegDevice, deviceParams);
                    // The highest DEVICEIDX inside this transaction is taken as the index of the
                    // row just inserted. Every later option, input, output and reader row is keyed
                    // on it, so nothing else may insert into T_SYS_DEVICE between the insert and
                    // this read.
                    imdcData.UpdateDeviceIDX(getMaxDeviceIDX(transaction));

                    string commSetQuery = string.Format(_insSerialDeviceCommSet, imdcData.DeviceIDX);
                    optionParams.Add(new OleDbParameter("p_ModelName", OleDbType.VarWChar)).Value = imdcData.ModelName;
                    optionParams.Add(new OleDbParameter("p_Version", OleDbType.VarWChar)).Value = imdcData.ModeVersion;
                    SysVariable.QueryHelper.ExecuteNonQuery(transaction, commSetQuery, optionParams);

                    string doorTypeQuery = string.Format(_selDoorType, imdcData.DeviceIDX);
                    string deviceOptionQuery = "";
                    string commOptionQuery = "";
                    object doorType = SysVariable.QueryHelper.ExecuteScalar(transaction, doorTypeQuery);
                    // ExecuteScalar gives null when there is no 'Door Type' row, meaning the
                    // device has never had its option rows. Only then are the default options
                    // written, so existing options are not duplicated.
                    if (doorType == null)
                    {
                        switch (imdcData.DeviceType)
                        {
                            case "C33":
                                deviceOptionQuery = string.Format(_insDeviceOptionElevator384, imdcData.DeviceIDX);
                                break;
                            case "C34":
                            case "C51":
                            case "C06":
                            case "C54":
                                deviceOptionQuery = string.Format(_insDeviceOptionITDC, imdcData.DeviceIDX);
                                break;
                            case "C15":
                            case "C37":
                            case "C04":
                            case "C29":
                                deviceOptionQuery = string.Format(_insDeviceOptionICON, imdcData.DeviceIDX);
                                break;
                            case "CN3":
                            case "CN6":
                            case "CN4":
                            case "CN5":
                                deviceOptionQuery = string.Format(_insDeviceOptionLX, imdcData.DeviceIDX);
                                break;
                            case "C10":
                                deviceOptionQuery = string.Format(_insDeviceOptionMAC, imdcData.DeviceIDX);
                                break;
                            case "C11":
                                deviceOptionQuery = string.Format(_insDeviceOptionMAC, imdcData.DeviceIDX);
                                break;
                        }
                        commOptionQuery = string.Format(_insDeviceOptionComm, imdcData.DeviceIDX);
                        // The door type is embedded in quotes in the insert text, hence the
                        // escaping.
                        string insDoorTypeQuery = string.Format(_insDoorType, imdcData.DeviceIDX, EscapeSql(imdcData.DoorType));
                        // The device-specific block comes first, then the common block, then the
                        // door type, all sent as one batch. For a DeviceType not listed in the
                        // switch, deviceOptionQuery stays empty and only the common options and
                        // the door type are written.
                        string optionQuery = deviceOptionQuery + commOptionQuery + insDoorTypeQuery;
                        // optionParams still holds ModelName and ModelVersion from the comm-set
                        // insert. They bind to the 'Product Name' and 'Product Version'
                        // placeholders in the combined option query.
                        SysVariable.QueryHelper.ExecuteNonQuery(transaction, optionQuery, optionParams);
                    }
                }
                else
                {
                    // The values follow the "?" order of _updRegDevice: DEVICEID, DEVICENAME,
                    // DEVICETYPE, PACKETENCRYPTION, then DEVICEIDX in the WHERE clause.
                    deviceParams.Add(new OleDbParameter("p_DeviceID", OleDbType.Integer)).Value = Func.ConvInt(imdcData.DeviceID);
                    deviceParams.Add(new OleDbParameter("p_DeviceName", OleDbType.VarWChar)).Value = imdcData.DeviceName;
                    deviceParams.Add(new OleDbParameter("p_DeviceType", OleDbType.VarWChar)).Value = imdcData.DeviceType;
                    if (imdcData.DeviceType == "C10" || imdcData.DeviceType == "C11")
                    {
                        deviceParams.Add(new OleDbParameter("p_PacketEncryption", OleDbType.Integer)).Value = 1;
                    }
                    else
                    {
                        deviceParams.Add(new OleDbParameter("p_PacketEncryption", OleDbType.Integer)).Value = 0;
                    }
                    deviceParams.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = imdcData.DeviceIDX;
                    SysVariable.QueryHelper.ExecuteNonQuery(transaction, _updRegDevice, deviceParams);

                    optionParams.Add(new OleDbParameter("p_ModelName", OleDbType.VarWChar)).Value = imdcData.ModelName.ToString();
                    optionParams.Add(new OleDbParameter("p_ModelVersion", OleDbType.VarWChar)).Value = imdcData.ModeVersion.ToString();
                    string modelName = Func.ConvStr(optionParams[0].Value);
                    string modelVersion = Func.ConvStr(optionParams[1].Value);
                    // The name and version are rewritten only when at least one is non-empty, so a
                    // blank entry does not wipe stored values. Both STD_SYS and T_SYS option rows
                    // are updated.
                    if (modelName != "" || modelVersion != "")
                    {
                        // The values are quoted into the SQL text, so EscapeSql doubles any single
                        // quote first.
                        string updCommSetQuery = string.Format(_updSerialDeviceCommSet, imdcData.DeviceIDX, EscapeSql(modelName), EscapeSql(modelVersion));
                        SysVariable.QueryHelper.ExecuteNonQuery(transaction, updCommSetQuery);
                    }

                    string doorTypeQuery = string.Format(_selDoorType, imdcData.DeviceIDX);
                    object doorType = SysVariable.QueryHelper.ExecuteScalar(transaction, doorTypeQuery);
                    // An existing device gets a door type only when it has none. An existing value
                    // is never overwritten from the wizard.
                    if (doorType == null)
                    {
                        string insDoorTypeQuery = string.Format(_insDoorType, imdcData.DeviceIDX, EscapeSql(imdcData.DoorType));
                        SysVariable.QueryHelper.ExecuteNonQuery(transaction, insDoorTypeQuery);
                    }
                }

                // C33 devices get inputs, twelve lift outputs and input-output links. They get no
                // reader points, ordinary outputs or reader-output links. Every other type gets
                // all five default sets.
                if (imdcData.DeviceType != "C33")
                {
                    SaveDeviceIn(transaction, imdcData.DeviceIDX.ToString(), imdcData.DeviceType, imdcData.DoorType);
                    SaveDeviceReader(transaction, imdcData.DeviceIDX.ToString(), imdcData.DeviceType, imdcData.DoorType);
                    SaveDeviceOut(transaction, imdcData.DeviceIDX.ToString(), imdcData.DeviceType, imdcData.DoorType);
                    SaveDeviceInOutDef(transaction, imdcData.DeviceIDX.ToString(), imdcData.DeviceType, imdcData.DoorType);
                    SaveDeviceReaderOutDef(transaction, imdcData.DeviceIDX.ToString(), imdcData.DeviceType, imdcData.DoorType);
                }
                else
                {
                    SaveDeviceIn(transaction, imdcData.DeviceIDX.ToString(), imdcData.DeviceType, imdcData.DoorType);
                    SaveLiftOutput(transaction, imdcData.DeviceIDX);
                    SaveDeviceInOutDef(transaction, imdcData.DeviceIDX.ToString(), imdcData.DeviceType, imdcData.DoorType);
                }
            }
        }

        private void SaveNetworkDevice(OleDbTransaction transaction, int SiteID, WizardNetworkIMDCDM networkIMDCData)
        {
            OleDbParamList deviceParams = new OleDbParamList();
            OleDbParamList optionParams = new OleDbParamList();

            // A row is inserted only for an entry with IMDCUse false and no DEVICEIDX yet. Any
            // other entry goes to the update branch with its existing DEVICEIDX.
            if (!networkIMDCData.IMDCUse && networkIMDCData.DeviceIDX == 0)
            {
                string deviceCnt = SysEnv.Application.DeviceTimeproCnt;
                // Same license rule as the serial path. It runs only when a device is being newly
                // inserted.
                if (deviceCnt != "C" && deviceCnt != "U" && SysEnv.Application.MaxLicense == -1
                    && Func.ConvInt(deviceCnt) + 1 > new RegDeviceDAL().getDeviceCnt())
                {
                    StarMessage licenseMessage = SysVariable.Localizer.GetLocalizedMessage("Wrn_OverDevice_License");
                    StarMessageBox.Show(licenseMessage);
                    Environment.Exit(0);
                }

                deviceParams.Add(new OleDbParameter("p_SiteID", OleDbType.Integer)).Value = SiteID;
                deviceParams.Add(new OleDbParameter("p_LoopID", OleDbType.Integer)).Value = networkIMDCData.LoopID;
                deviceParams.Add(new OleDbParameter("p_DeviceSection", OleDbType.VarWChar)).Value = networkIMDCData.DeviceType.Substring(0, 1);
                deviceParams.Add(new OleDbParameter("p_DeviceType", OleDbType.VarWChar)).Value = networkIMDCData.DeviceType;
                deviceParams.Add(new OleDbParameter("p_DeviceID", OleDbType.Integer)).Value = Func.ConvInt(networkIMDCData.DeviceID);
                deviceParams.Add(new OleDbParameter("p_DeviceName", OleDbType.VarWChar)).Value = networkIMDCData.DeviceName;
                deviceParams.Add(new OleDbParameter("p_Active", OleDbType.Boolean)).Value = true;
                if (networkIMDCData.DeviceType == "C10" || networkIMDCData.DeviceType == "C11")
                {
                    deviceParams.Add(new OleDbParameter("p_PacketEncryption", OleDbType.Integer)).Value = 1;
                }
                else
                {
                    deviceParams.Add(new OleDbParameter("p_PacketEncryption", OleDbType.Integer)).Value = 0;
                }
                SysVariable.QueryHelper.ExecuteNonQuery(transaction, _insRegDevice, deviceParams);
                // As in the serial path, the new DEVICEIDX is read back as the table maximum
                // inside the same transaction. The later option and point rows depend on it.
                networkIMDCData.UpdateDeviceIDX(getMaxDeviceIDX(transaction));

                string commSetQuery = string.Format(_insNetworkDeviceCommSet, networkIMDCData.DeviceIDX);
                optionParams.Add(new OleDbParameter("p_ModelName", OleDbType.VarWChar)).Value = networkIMDCData.ModelName.ToString();
                optionParams.Add(new OleDbParameter("p_ModelVersion", OleDbType.VarWChar)).Value = networkIMDCData.ModeVersion.ToString();
                optionParams.Add(new OleDbParameter("p_CommIpAddress", OleDbType.VarWChar)).Value = networkIMDCData.ServerIP;
                optionParams.Add(new OleDbParameter("p_CommPort", OleDbType.VarWChar)).Value = networkIMDCData.ServerPort.ToString();
                optionParams.Add(new OleDbParameter("p_ConnMode", OleDbType.VarWChar)).Value = "S";
                optionParams.Add(new OleDbParameter("p_P2PCommMode", OleDbType.VarWChar)).Value = "1";
                optionParams.Add(new OleDbParameter("p_RunMode", OleDbType.VarWChar)).Value = "P";
                // The parameters go, in order, to the seven "?" marks of _insNetworkDeviceCommSet:
                // ControllerName, ControllerVersion, CommIpAddress, CommPort, ConnMode,
                // P2PCommMode and RunMode. Com1, Com2 and FingerprintOPType are inserted with no
                // value.
                SysVariable.QueryHelper.ExecuteNonQuery(transaction, commSetQuery, optionParams);

                string doorTypeQuery = string.Format(_selDoorType, networkIMDCData.DeviceIDX);
                string deviceOptionQuery = "";
                string commOptionQuery = "";
                object doorType = SysVariable.QueryHelper.ExecuteScalar(transaction, doorTypeQuery);
                if (doorType == null)
                {
                    switch (networkIMDCData.DeviceType)
                    {
                        case "C33":
                            deviceOptionQuery = string.Format(_insDeviceOptionElevator384, networkIMDCData.DeviceIDX);
                            break;
                        case "C34":
                        case "C51":
                        case "C06":
                        case "C54":
                            deviceOptionQuery = string.Format(_insDeviceOptionITDC, networkIMDCData.DeviceIDX);
                            break;
                        case "C15":
                        case "C37":
                        case "C04":
                        case "C29":
                            deviceOptionQuery = string.Format(_insDeviceOptionICON, networkIMDCData.DeviceIDX);
                            break;
                        case "CN3":
                        case "CN6":
                        case "CN4":
                        case "CN5":
                            deviceOptionQuery = string.Format(_insDeviceOptionLX, networkIMDCData.DeviceIDX);
                            break;
                        case "C10":
                            deviceOptionQuery = string.Format(_insDeviceOptionMAC, networkIMDCData.DeviceIDX);
                            break;
                        case "C11":
                            deviceOptionQuery = string.Format(_insDeviceOptionMAC, networkIMDCData.DeviceIDX);
                            break;
                    }
                    commOptionQuery = string.Format(_insDeviceOptionComm, networkIMDCData.DeviceIDX);
                    string insDoorTypeQuery = string.Format(_insDoorType, networkIMDCData.DeviceIDX, EscapeSql(networkIMDCData.DoorType));
                    string optionQuery = deviceOptionQuery + commOptionQuery + insDoorTypeQuery;
                    // This drops the five comm-set values (IP, port, ConnMode, P2PCommMode,
                    // RunMode) and keeps only ModelName and ModelVersion. Those two feed the only
                    // "?" marks in optionQuery, the 'Product Name' and 'Product Version' rows of
                    // _insDeviceOptionComm. The per-model option blocks and the door-type insert
                    // carry no placeholders.
                    optionParams.RemoveRange(2, 5);
                    SysVariable.QueryHelper.ExecuteNonQuery(transaction, optionQuery, optionParams);
                }
            }
            else
            {
                deviceParams.Add(new OleDbParameter("p_DeviceID", OleDbType.Integer)).Value = Func.ConvInt(networkIMDCData.DeviceID);
                deviceParams.Add(new OleDbParameter("p_DeviceName", OleDbType.VarWChar)).Value = networkIMDCData.DeviceName;
                deviceParams.Add(new OleDbParameter("p_DeviceType", OleDbType.VarWChar)).Value = networkIMDCData.DeviceType;
                if (networkIMDCData.DeviceType == "C10" || networkIMDCData.DeviceType == "C11")
                {
                    deviceParams.Add(new OleDbParameter("p_PacketEncryption", OleDbType.Integer)).Value = 1;
                }
                else
                {
                    deviceParams.Add(new OleDbParameter("p_PacketEncryption", OleDbType.Integer)).Value = 0;
                }
                deviceParams.Add(new OleDbParameter("p_DeviceIDX", OleDbType.Integer)).Value = networkIMDCData.DeviceIDX;
                SysVariable.QueryHelper.ExecuteNonQuery(transaction, _updRegDevice, deviceParams);

                optionParams.Add(new OleDbParameter("p_ModelName", OleDbType.VarWChar)).Value = networkIMDCData.ModelName;
                optionParams.Add(new OleDbParameter("p_ModelVersion", OleDbType.VarWChar)).Value = networkIMDCData.ModeVersion;
                string modelName = Func.ConvStr(optionParams[0].Value);
                string modelVersion = Func.ConvStr(optionParams[1].Value);
                // Same rule as the serial update: a blank name and a blank version together leave
                // the stored values untouched.
                if (modelName != "" || modelVersion != "")
                {
                    string updCommSetQuery = string.Format(_updNetworkDeviceCommSet, networkIMDCData.DeviceIDX, EscapeSql(modelName), EscapeSql(modelVersion));
                    SysVariable.QueryHelper.ExecuteNonQuery(transaction, updCommSetQuery);
                }

                string doorTypeQuery = string.Format(_selDoorType, networkIMDCData.DeviceIDX);
                object doorType = SysVariable.QueryHelper.ExecuteScalar(transaction, doorTypeQuery);
                // The door type is only added, never replaced, for an existing device.
                if (doorType == null)
                {
                    string insDoorTypeQuery = string.Format(_insDoorType, networkIMDCData.DeviceIDX, EscapeSql(networkIMDCData.DoorType));
                    SysVariable.QueryHelper.ExecuteNonQuery(transaction, insDoorTypeQuery);
                }
            }

            // Same split as the serial path: C33 uses lift outputs in place of readers and
            // ordinary outputs.
            if (networkIMDCData.DeviceType != "C33")
            {
                SaveDeviceIn(transaction, networkIMDCData.DeviceIDX.ToString(), networkIMDCData.DeviceType, networkIMDCData.DoorType);
                SaveDeviceReader(transaction, networkIMDCData.DeviceIDX.ToString(), networkIMDCData.DeviceType, networkIMDCData.DoorType);
                SaveDeviceOut(transaction, networkIMDCData.DeviceIDX.ToString(), networkIMDCData.DeviceType, networkIMDCData.DoorType);
                SaveDeviceInOutDef(transaction, networkIMDCData.DeviceIDX.ToString(), networkIMDCData.DeviceType, networkIMDCData.DoorType);
                SaveDeviceReaderOutDef(transaction, networkIMDCData.DeviceIDX.ToString(), networkIMDCData.DeviceType, networkIMDCData.DoorType);
            }
            else
            {
                SaveDeviceIn(transaction, networkIMDCData.DeviceIDX.ToString(), networkIMDCData.DeviceType, networkIMDCData.DoorType);
                SaveLiftOutput(transaction, networkIMDCData.DeviceIDX);
                SaveDeviceInOutDef(transaction, networkIMDCData.DeviceIDX.ToString(), networkIMDCData.DeviceType, networkIMDCData.DoorType);
            }
        }

        /// <summary>
        /// RIM rows are replaced wholesale: all rows for the device are deleted, then each entry in
        /// wizardRIMList is inserted. An empty list leaves the device with no RIM rows.
        /// </summary>
        private void SaveNetworkDeviceRIM(OleDbTransaction transaction, WizardNetworkIMDCDM networkIMDCData)
        {
            OleDbParamList deleteParams = new OleDbParamList();
            deleteParams.Add(new OleDbParameter("p_DEVICEIDX", OleDbType.Integer)).Value = networkIMDCData.DeviceIDX;
            SysVariable.QueryHelper.ExecuteNonQuery(transaction, _delDeviceAllRIM, deleteParams);

            OleDbParamList paramList = new OleDbParamList();
            foreach (WizardRIMDM rimData in networkIMDCData.wizardRIMList)
            {
                // The values follow the column order of _insDeviceRIM, ending with DEVICEIDX and
                // RIMMACADDRESS. RIMPORT is filled from IMDCPort.
                paramList.Add(new OleDbParameter("p_RIMNAME", OleDbType.VarWChar)).Value = rimData.RIMName;
                paramList.Add(new OleDbParameter("p_RIMID", OleDbType.VarWChar)).Value = rimData.RIMID;
                paramList.Add(new OleDbParameter("p_RIMIP", OleDbType.VarWChar)).Value = rimData.RIMIP;
                paramList.Add(new OleDbParameter("p_RIMSUBNETMASK", OleDbType.VarWChar)).Value = rimData.RIMSubnet;
                paramList.Add(new OleDbParameter("p_RIMGATEWAY", OleDbType.VarWChar)).Value = rimData.RIMGateway;
                paramList.Add(new OleDbParameter("p_RIMDNS", OleDbType.VarWChar)).Value = rimData.RIMDNS;
                paramList.Add(new OleDbParameter("p_RIMPORT", OleDbType.VarWChar)).Value = rimData.IMDCPort;
                paramList.Add(new OleDbParameter("p_RIMTYPE", OleDbType.VarWChar)).Value = rimData.RIMType;
                paramList.Add(new OleDbParameter("p_IMDCIP", OleDbType.VarWChar)).Value = rimData.IMDCIP;
                paramList.Add(new OleDbParameter("p_IMDCPORT", OleDbType.VarWChar)).Value = rimData.IMDCPort;
                paramList.Add(new OleDbParameter("p_SERVERIP", OleDbType.VarWChar)).Value = rimData.ServerIP;
                paramList.Add(new OleDbParameter("p_SERVERPORT", OleDbType.VarWChar)).Value = rimData.ServerPort;
                paramList.Add(new OleDbParameter("p_DEVICEIDX", OleDbType.Integer)).Value = networkIMDCData.DeviceIDX;
                paramList.Add(new OleDbParameter("p_RIMMACADDRESS", OleDbType.VarWChar)).Value = rimData.RIMMac;
                SysVariable.QueryHelper.ExecuteNonQuery(transaction, _insDeviceRIM, paramList);
                paramList.Clear();
            }
        }

        /// <summary>
        /// Same delete-then-insert rule as the network RIM save, keyed on the serial device's
        /// DEVICEIDX.
        /// </summary>
        private void SaveSerialDeviceRIM(OleDbTransaction transaction, WizardSerialIMDCDM serialIMDCData)
        {
            OleDbParamList deleteParams = new OleDbParamList();
            deleteParams.Add(new OleDbParameter("p_DEVICEIDX", OleDbType.Integer)).Value = serialIMDCData.DeviceIDX;
            SysVariable.QueryHelper.ExecuteNonQuery(transaction, _delDeviceAllRIM, deleteParams);

            OleDbParamList paramList = new OleDbParamList();
            foreach (WizardRIMDM rimData in serialIMDCData.wizardRIMList)
            {
                paramList.Add(new OleDbParameter("p_RIMNAME", OleDbType.VarWChar)).Value = rimData.RIMName;
                paramList.Add(new OleDbParameter("p_RIMID", OleDbType.VarWChar)).Value = rimData.RIMID;
                paramList.Add(new OleDbParameter("p_RIMIP", OleDbType.VarWChar)).Value = rimData.RIMIP;
                paramList.Add(new OleDbParameter("p_RIMSUBNETMASK", OleDbType.VarWChar)).Value = rimData.RIMSubnet;
                paramList.Add(new OleDbParameter("p_RIMGATEWAY", OleDbType.VarWChar)).Value = rimData.RIMGateway;
                paramList.Add(new OleDbParameter("p_RIMDNS", OleDbType.VarWChar)).Value = rimData.RIMDNS;
                paramList.Add(new OleDbParameter("p_RIMPORT", OleDbType.VarWChar)).Value = rimData.IMDCPort;
                paramList.Add(new OleDbParameter("p_RIMTYPE", OleDbType.VarWChar)).Value = rimData.RIMType;
                paramList.Add(new OleDbParameter("p_IMDCIP", OleDbType.VarWChar)).Value = rimData.IMDCIP;
                paramList.Add(new OleDbParameter("p_IMDCPORT", OleDbType.VarWChar)).Value = rimData.IMDCPort;
                paramList.Add(new OleDbParameter("p_SERVERIP", OleDbType.VarWChar)).Value = rimData.ServerIP;
                paramList.Add(new OleDbParameter("p_SERVERPORT", OleDbType.VarWChar)).Value = rimData.ServerPort;
                paramList.Add(new OleDbParameter("p_DEVICEIDX", OleDbType.Integer)).Value = serialIMDCData.DeviceIDX;
                paramList.Add(new OleDbParameter("p_RIMMACADDRESS", OleDbType.VarWChar)).Value = rimData.RIMMac;
                SysVariable.QueryHelper.ExecuteNonQuery(transaction, _insDeviceRIM, paramList);
                paramList.Clear();
            }
        }

        /// <summary>
        /// Builds a list of known RIMs for the wizard's devices and marks each wizard RIM in
        /// memory. One that matches an existing DEVICEIDX/RIMID row is flagged "UPDATE"; one with
        /// no match is added as "INSERT". Nothing is written to the database here.
        /// </summary>
        private void SaveSubDevice(OleDbTransaction transaction, WizardDM wizardData)
        {
            string deviceIdxList = string.Empty;

            if (wizardData.CommType == "CMT2")
            {
                for (int index = 0; index <= wizardData.wizardNetworkIMDCList.Count - 1; index++)
                {
                    // The result is a comma list such as "5, 9". DEVICEIDX values are integers, so
                    // they go into the IN clause without quotes.
                    if (index == 0)
                        deviceIdxList = string.Concat(deviceIdxList, wizardData.wizardNetworkIMDCList[index].DeviceIDX);
                    else
                        deviceIdxList = string.Concat(deviceIdxList, ", ", wizardData.wizardNetworkIMDCList[index].DeviceIDX);
                }
            }
            else if (wizardData.CommType == "CMT1")
            {
                for (int index = 0; index <= wizardData.wizardSerialIMDCList.Count - 1; index++)
                {
                    if (index == 0)
                        deviceIdxList = string.Concat(deviceIdxList, wizardData.wizardSerialIMDCList[index].DeviceIDX);
                    else
                        deviceIdxList = string.Concat(deviceIdxList, ", ", wizardData.wizardSerialIMDCList[index].DeviceIDX);
                }
            }

            DataTable rimTable = SysVariable.QueryHelper.FillDataTable(transaction, string.Format(_listDeviceRim, deviceIdxList));

            if (wizardData.CommType == "CMT2")
            {
                foreach (WizardNetworkIMDCDM imdcData in wizardData.wizardNetworkIMDCList)
                {
                    int deviceIdx = imdcData.DeviceIDX;
                    foreach (WizardRIMDM rimData in imdcData.wizardRIMList)
                    {
                        // DataTable.Select uses its own expression syntax. RIMID is compared as
                        // text in quotes, and DEVICEIDX as a number.
                        DataRow[] rows = rimTable.Select(string.Format("DEVICEIDX = {0} AND RIMID = '{1}'", deviceIdx, rimData.RIMID));
                        if (rows != null && rows.Length > 0)
                        {
                            rows[0]["FLAG"] = "UPDATE";
                        }
                        else
                        {
                            DataRow newRow = rimTable.NewRow();
                            newRow["DEVICEIDX"] = deviceIdx;
                            newRow["RIMID"] = rimData.RIMID;
                            newRow["RIMTYPE"] = rimData.RIMType;
                            newRow["FLAG"] = "INSERT";
                            rimTable.Rows.Add(newRow);
                        }
                    }
                }
            }

            if (wizardData.CommType == "CMT1")
            {
                foreach (WizardSerialIMDCDM imdcData in wizardData.wizardSerialIMDCList)
                {
                    int deviceIdx = imdcData.DeviceIDX;
                    foreach (WizardRIMDM rimData in imdcData.wizardRIMList)
                    {
                        DataRow[] rows = rimTable.Select(string.Format("DEVICEIDX = {0} AND RIMID = '{1}'", deviceIdx, rimData.RIMID));
                        if (rows != null && rows.Length > 0)
                        {
                            rows[0]["FLAG"] = "UPDATE";
                        }
                        else
                        {
                            DataRow newRow = rimTable.NewRow();
                            newRow["DEVICEIDX"] = deviceIdx;
                            newRow["RIMID"] = rimData.RIMID;
                            newRow["RIMTYPE"] = rimData.RIMType;
                            newRow["FLAG"] = "INSERT";
                            rimTable.Rows.Add(newRow);
                        }
                    }
                }
            }
        }

        private void SaveNetworkDeviceInOut(OleDbTransaction transaction, int DeviceIDX, int BoardCnt)
        {
            int boardRowCount = 0;
            int oldBoardCnt = 0;

            OleDbParamList boardParams = new OleDbParamList();
            OleDbParamList deviceParams = new OleDbParamList();
            deviceParams.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = DeviceIDX;

            // oldBoardCnt ends as the BOARD value of the last row read, or 0 when the device has
            // no row. A NULL BOARD is already mapped to 0 by the query. With 0, every point from 1
            // upward counts as new.
            OleDbDataReader boardReader = SysVariable.QueryHelper.ExecuteReader(_getDeviceBoard, deviceParams);
            // The count decides below whether the board row is inserted or updated. Both readers
            // run outside the transaction.
            OleDbDataReader existReader = SysVariable.QueryHelper.ExecuteReader(_isExitDeviceInOutReader, deviceParams);
            while (existReader.Read())
            {
                boardRowCount = existReader.GetInt32(0);
            }
            while (boardReader.Read())
            {
                oldBoardCnt = Func.ConvInt(boardReader[0]);
            }

            // The values bind in the order of both _insDeviceBoard and _updDeviceBoard: BOARD
            // first, then DEVICEIDX. That shared order lets one list serve both statements.
            boardParams.Add(new OleDbParameter("p_DEVICEBOARD", OleDbType.VarWChar)).Value = BoardCnt;
            boardParams.Add(new OleDbParameter("p_DEVICEIDX", OleDbType.VarWChar)).Value = DeviceIDX;
            // There is one board row per device. An insert happens only when the COUNT is 0;
            // otherwise the existing row is overwritten with BoardCnt.
            if (boardRowCount == 0)
            {
                SysVariable.QueryHelper.ExecuteNonQuery(transaction, _insDeviceBoard, boardParams);
            }
            else
            {
                SysVariable.QueryHelper.ExecuteNonQuery(transaction, _updDeviceBoard, boardParams);
            }

            // Each board adds 2 doors, 2 readers, 8 inputs and 8 outputs. Growing from
            // oldBoardCnt=1 to BoardCnt=3 creates doors and readers 3 to 6, and inputs and outputs
            // 9 to 24. Numbers already present are left as they are.
            if (oldBoardCnt < BoardCnt)
            {
                // The first new door follows the last existing one, so numbering stays continuous
                // across boards. For example, oldBoardCnt=2 starts at door 5.
                for (int doorNo = oldBoardCnt * 2 + 1; doorNo <= BoardCnt * 2; doorNo++)
                {
                    OleDbParamList doorParams = new OleDbParamList();
                    doorParams.Add(new OleDbParameter("p_DEVICEIDX", OleDbType.Integer)).Value = DeviceIDX;
                    doorParams.Add(new OleDbParameter("p_DOORNO", OleDbType.Integer)).Value = doorNo;
                    // "{0:00}" pads to two digits, so door 3 is named "Door 03". Numbers of 100
                    // and more print in full.
                    doorParams.Add(new OleDbParameter("p_DOORNAME", OleDbType.VarWChar)).Value = "Door " + string.Format("{0:00}", doorNo);
                    doorParams.Add(new OleDbParameter("p_OPERATIONTYPE", OleDbType.Integer)).Value = 0;
                    doorParams.Add(new OleDbParameter("p_SECONDS", OleDbType.VarWChar)).Value = "3";
                    doorParams.Add(new OleDbParameter("p_USEAPB", OleDbType.VarWChar)).Value = "0";
                    doorParams.Add(new OleDbParameter("p_USETIMESCHEDULE", OleDbType.VarWChar)).Value = "0";
                    doorParams.Add(new OleDbParameter("p_USEPLAN", OleDbType.VarWChar)).Value = "1";
                    doorParams.Add(new OleDbParameter("p_ICNGROUPID", OleDbType.Integer)).Value = 2;
                    SysVariable.QueryHelper.ExecuteNonQuery(transaction, _insDeviceDoorDefault, doorParams);
                    doorParams.Clear();
                }

                for (int readerNo = oldBoardCnt * 2 + 1; readerNo <= BoardCnt * 2; readerNo++)
                {
                    OleDbParamList readerParams = new OleDbParamList();
                    readerParams.Add(new OleDbParameter("p_DEVICEIDX", OleDbType.Integer)).Value = DeviceIDX;
                    readerParams.Add(new OleDbParameter("p_READERID", OleDbType.Integer)).Value = readerNo;
                    readerParams.Add(new OleDbParameter("p_READERNAME", OleDbType.VarWChar)).Value = "Reader " + string.Format("{0:00}", readerNo);
                    readerParams.Add(new OleDbParameter("p_ICNGROUPID", OleDbType.Integer)).Value = 1;
                    SysVariable.QueryHelper.ExecuteNonQuery(transaction, _insDeviceReaderDefault, readerParams);

                    // The reader row just inserted is assumed to hold the highest READERIDX. Its
                    // config and option rows are keyed on that value, so this must run right after
                    // the reader insert.
                    int readerIdx = GetReaderID(transaction);
                    string configQuery = string.Format(_insDeviceReaderConfigOptionDefault, readerIdx);
                    SysVariable.QueryHelper.ExecuteNonQuery(transaction, configQuery, (OleDbParamList)null);
                    readerParams.Clear();
                }

                for (int inputNo = oldBoardCnt * 8 + 1; inputNo <= BoardCnt * 8; inputNo++)
                {
                    OleDbParamList inputParams = new OleDbParamList();
                    inputParams.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = DeviceIDX;
                    inputParams.Add(new OleDbParameter("p_INPNO", OleDbType.Integer)).Value = inputNo;
                    inputParams.Add(new OleDbParameter("p_INPNUM", OleDbType.Integer)).Value = inputNo;
                    // "{0:000}" pads to three digits, for example "Input Point 009".
                    inputParams.Add(new OleDbParameter("p_INPNAME", OleDbType.VarWChar)).Value = "Input Point " + string.Format("{0:000}", inputNo);
                    // Within each block of 8, positions 1 to 4 alternate. Odd positions get type 2
                    // and group 4; even positions get type 1 and group 3. Positions 5 to 7, and
                    // the 8th (where inputNo % 8 is 0), get type 5 and group 7. For example, input
                    // 9 gets type 2, input 12 type 1, and input 16 type 5.
                    if (inputNo % 8 > 0 && inputNo % 8 < 5)
                    {
                        if (inputNo % 2 == 1)
                        {
                            inputParams.Add(new OleDbParameter("p_INPUTTYPE", OleDbType.Integer)).Value = 2;
                            inputParams.Add(new OleDbParameter("p_ICNGROUPID", OleDbType.Integer)).Value = 4;
                        }
                        else
                        {
                            inputParams.Add(new OleDbParameter("p_INPUTTYPE", OleDbType.Integer)).Value = 1;
                            inputParams.Add(new OleDbParameter("p_ICNGROUPID", OleDbType.Integer)).Value = 3;
                        }
                    }
                    else
                    {
                        inputParams.Add(new OleDbParameter("p_INPUTTYPE", OleDbType.Integer)).Value = 5;
                        inputParams.Add(new OleDbParameter("p_ICNGROUPID", OleDbType.Integer)).Value = 7;
                    }
                    SysVariable.QueryHelper.ExecuteNonQuery(transaction, _insDeviceInDefault, inputParams);
                    inputParams.Clear();
                }

                for (int outputNo = oldBoardCnt * 8 + 1; outputNo <= BoardCnt * 8; outputNo++)
                {
                    OleDbParamList outputParams = new OleDbParamList();
                    outputParams.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = DeviceIDX;
                    outputParams.Add(new OleDbParameter("p_OUTNO", OleDbType.Integer)).Value = outputNo;
                    outputParams.Add(new OleDbParameter("p_OUTNUM", OleDbType.Integer)).Value = outputNo;
                    outputParams.Add(new OleDbParameter("p_OUTNAME", OleDbType.VarWChar)).Value = "Output Point " + string.Format("{0:000}", outputNo);
                    // Outputs follow the same 8-wide pattern. In positions 1 to 4, odd outputs get
                    // type 1 and group 8, and even outputs get type 2 and group 9. The rest get
                    // type 3 and group 10.
                    if (outputNo % 8 > 0 && outputNo % 8 < 5)
                    {
                        if (outputNo % 2 == 1)
                        {
                            outputParams.Add(new OleDbParameter("p_OUTTYPE", OleDbType.Integer)).Value = 1;
                            outputParams.Add(new OleDbParameter("p_ICNGROUPID", OleDbType.Integer)).Value = 8;
                        }
                        else
                        {
                            outputParams.Add(new OleDbParameter("p_OUTTYPE", OleDbType.Integer)).Value = 2;
                            outputParams.Add(new OleDbParameter("p_ICNGROUPID", OleDbType.Integer)).Value = 9;
                        }
                    }
                    else
                    {
                        outputParams.Add(new OleDbParameter("p_OUTTYPE", OleDbType.Integer)).Value = 3;
                        outputParams.Add(new OleDbParameter("p_ICNGROUPID", OleDbType.Integer)).Value = 10;
                    }
                    // DoorApply depends only on whether the output number is odd, across all
                    // positions. Outputs 1, 3, 5 and so on get "1", even ones get "0".
                    if (outputNo % 2 == 1)
                    {
                        outputParams.Add(new OleDbParameter("p_DOORAPPLY", OleDbType.VarWChar)).Value = "1";
                    }
                    else
                    {
                        outputParams.Add(new OleDbParameter("p_DOORAPPLY", OleDbType.VarWChar)).Value = "0";
                    }
                    SysVariable.QueryHelper.ExecuteNonQuery(transaction, _insDeviceOutDefault, outputParams);
                    outputParams.Clear();
                }
            }
            else if (oldBoardCnt > BoardCnt)
            {
                OleDbParamList doorParams = new OleDbParamList();
                doorParams.Add(new OleDbParameter("p_DEVICEIDX", OleDbType.Integer)).Value = DeviceIDX;
                doorParams.Add(new OleDbParameter("p_DOORNO", OleDbType.Integer)).Value = BoardCnt * 2 + 1;
                SysVariable.QueryHelper.ExecuteNonQuery(transaction, _delDeviceDoorFrom, doorParams);

                OleDbParamList readerParams = new OleDbParamList();
                readerParams.Add(new OleDbParameter("p_DEVICEIDX", OleDbType.Integer)).Value = DeviceIDX;
                readerParams.Add(new OleDbParameter("p_OUTNO", OleDbType.Integer)).Value = BoardCnt * 2 + 1;
                SysVariable.QueryHelper.ExecuteNonQuery(transaction, _delDeviceReaderFrom, readerParams);

                OleDbParamList inputParams = new OleDbParamList();
                inputParams.Add(new OleDbParameter("p_DEVICEIDX", OleDbType.Integer)).Value = DeviceIDX;
                inputParams.Add(new OleDbParameter("p_INPNO", OleDbType.Integer)).Value = BoardCnt * 8 + 1;
                SysVariable.QueryHelper.ExecuteNonQuery(transaction, _delDeviceInFrom, inputParams);

                OleDbParamList outputParams = new OleDbParamList();
                outputParams.Add(new OleDbParameter("p_DEVICEIDX", OleDbType.Integer)).Value = DeviceIDX;
                outputParams.Add(new OleDbParameter("p_INPNO", OleDbType.Integer)).Value = BoardCnt * 8 + 1;
                SysVariable.QueryHelper.ExecuteNonQuery(transaction, _delDeviceOutFrom, outputParams);
            }
        }

        private void SaveSerialDeviceInOut(OleDbTransaction transaction, int DeviceIDX, int BoardCnt)
        {
            int boardRowCount = 0;
            int oldBoardCnt = 0;

            OleDbParamList boardParams = new OleDbParamList();
            OleDbParamList deviceParams = new OleDbParamList();
            deviceParams.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = DeviceIDX;

            OleDbDataReader boardReader = SysVariable.QueryHelper.ExecuteReader(_getDeviceBoard, deviceParams);
            OleDbDataReader existReader = SysVariable.QueryHelper.ExecuteReader(_isExitDeviceInOutReader, deviceParams);
            while (existReader.Read())
            {
                boardRowCount = existReader.GetInt32(0);
            }
            while (boardReader.Read())
            {
                oldBoardCnt = Func.ConvInt(boardReader[0]);
            }

            boardParams.Add(new OleDbParameter("p_DEVICEBOARD", OleDbType.VarWChar)).Value = BoardCnt;
            boardParams.Add(new OleDbParameter("p_DEVICEIDX", OleDbType.VarWChar)).Value = DeviceIDX;
            if (boardRowCount == 0)
            {
                SysVariable.QueryHelper.ExecuteNonQuery(transaction, _insDeviceBoard, boardParams);
            }
            else
            {
                SysVariable.QueryHelper.ExecuteNonQuery(transaction, _updDeviceBoard, boardParams);
            }

            // Same growth rule as the network path: 2 doors and 2 readers per board, 8 inputs and
            // 8 outputs per board.
            if (oldBoardCnt < BoardCnt)
            {
                for (int doorNo = oldBoardCnt * 2 + 1; doorNo <= BoardCnt * 2; doorNo++)
                {
                    OleDbParamList doorParams = new OleDbParamList();
                    doorParams.Add(new OleDbParameter("p_DEVICEIDX", OleDbType.Integer)).Value = DeviceIDX;
                    doorParams.Add(new OleDbParameter("p_DOORNO", OleDbType.Integer)).Value = doorNo;
                    doorParams.Add(new OleDbParameter("p_DOORNAME", OleDbType.VarWChar)).Value = "Door " + string.Format("{0:00}", doorNo);
                    doorParams.Add(new OleDbParameter("p_OPERATIONTYPE", OleDbType.Integer)).Value = 0;
                    doorParams.Add(new OleDbParameter("p_SECONDS", OleDbType.VarWChar)).Value = "3";
                    doorParams.Add(new OleDbParameter("p_USEAPB", OleDbType.VarWChar)).Value = "0";
                    doorParams.Add(new OleDbParameter("p_USETIMESCHEDULE", OleDbType.VarWChar)).Value = "0";
                    doorParams.Add(new OleDbParameter("p_USEPLAN", OleDbType.VarWChar)).Value = "1";
                    doorParams.Add(new OleDbParameter("p_ICNGROUPID", OleDbType.Integer)).Value = 2;
                    SysVariable.QueryHelper.ExecuteNonQuery(transaction, _insDeviceDoorDefault, doorParams);
                    doorParams.Clear();
                }

                for (int readerNo = oldBoardCnt * 2 + 1; readerNo <= BoardCnt * 2; readerNo++)
                {
                    OleDbParamList readerParams = new OleDbParamList();
                    readerParams.Add(new OleDbParameter("p_DEVICEIDX", OleDbType.Integer)).Value = DeviceIDX;
                    readerParams.Add(new OleDbParameter("p_READERID", OleDbType.Integer)).Value = readerNo;
                    readerParams.Add(new OleDbParameter("p_READERNAME", OleDbType.VarWChar)).Value = "Reader " + string.Format("{0:00}", readerNo);
                    readerParams.Add(new OleDbParameter("p_ICNGROUPID", OleDbType.Integer)).Value = 1;
                    SysVariable.QueryHelper.ExecuteNonQuery(transaction, _insDeviceReaderDefault, readerParams);

                    // Same rule as the network path. The config rows for the new reader use
                    // MAX(READERIDX) read inside this transaction.
                    int readerIdx = GetReaderID(transaction);
                    string configQuery = string.Format(_insDeviceReaderConfigOptionDefault, readerIdx);
                    SysVariable.QueryHelper.ExecuteNonQuery(transaction, configQuery, (OleDbParamList)null);
                    readerParams.Clear();
                }

                for (int inputNo = oldBoardCnt * 8 + 1; inputNo <= BoardCnt * 8; inputNo++)
                {
                    OleDbParamList inputParams = new OleDbParamList();
                    inputParams.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = DeviceIDX;
                    inputParams.Add(new OleDbParameter("p_INPNO", OleDbType.Integer)).Value = inputNo;
                    inputParams.Add(new OleDbParameter("p_INPNUM", OleDbType.Integer)).Value = inputNo;
                    inputParams.Add(new OleDbParameter("p_INPNAME", OleDbType.VarWChar)).Value = "Input Point " + string.Format("{0:000}", inputNo);
                    // Same input pattern: in positions 1 to 4, odd gives type 2/group 4 and even
                    // gives type 1/group 3. Positions 5 to 8 give type 5/group 7.
                    if (inputNo % 8 > 0 && inputNo % 8 < 5)
                    {
                        if (inputNo % 2 == 1)
                        {
                            inputParams.Add(new OleDbParameter("p_INPUTTYPE", OleDbType.Integer)).Value = 2;
                            inputParams.Add(new OleDbParameter("p_ICNGROUPID", OleDbType.Integer)).Value = 4;
                        }
                        else
                        {
                            inputParams.Add(new OleDbParameter("p_INPUTTYPE", OleDbType.Integer)).Value = 1;
                            inputParams.Add(new OleDbParameter("p_ICNGROUPID", OleDbType.Integer)).Value = 3;
                        }
                    }
                    else
                    {
                        inputParams.Add(new OleDbParameter("p_INPUTTYPE", OleDbType.Integer)).Value = 5;
                        inputParams.Add(new OleDbParameter("p_ICNGROUPID", OleDbType.Integer)).Value = 7;
                    }
                    SysVariable.QueryHelper.ExecuteNonQuery(transaction, _insDeviceInDefault, inputParams);
                    inputParams.Clear();
                }

                for (int outputNo = oldBoardCnt * 8 + 1; outputNo <= BoardCnt * 8; outputNo++)
                {
                    OleDbParamList outputParams = new OleDbParamList();
                    outputParams.Add(new OleDbParameter("p_DEVID", OleDbType.Integer)).Value = DeviceIDX;
                    outputParams.Add(new OleDbParameter("p_OUTNO", OleDbType.Integer)).Value = outputNo;
                    outputParams.Add(new OleDbParameter("p_OUTNUM", OleDbType.Integer)).Value = outputNo;
                    outputParams.Add(new OleDbParameter("p_OUTNAME", OleDbType.VarWChar)).Value = "Output Point " + string.Format("{0:000}", outputNo);
                    // Same output pattern as the network path. DoorApply is "1" for odd output
                    // numbers.
                    if (outputNo % 8 > 0 && outputNo % 8 < 5)
                    {
                        if (outputNo % 2 == 1)
                        {
                            outputParams.Add(new OleDbParameter("p_OUTTYPE", OleDbType.Integer)).Value = 1;
                            outputParams.Add(new OleDbParameter("p_ICNGROUPID", OleDbType.Integer)).Value = 8;
                        }
                        else
                        {
                            outputParams.Add(new OleDbParameter("p_OUTTYPE", OleDbType.Integer)).Value = 2;
                            outputParams.Add(new OleDbParameter("p_ICNGROUPID", OleDbType.Integer)).Value = 9;
                        }
                    }
                    else
                    {
                        outputParams.Add(new OleDbParameter("p_OUTTYPE", OleDbType.Integer)).Value = 3;
                        outputParams.Add(new OleDbParameter("p_ICNGROUPID", OleDbType.Integer)).Value = 10;
                    }
                    if (outputNo % 2 == 1)
                    {
                        outputParams.Add(new OleDbParameter("p_DOORAPPLY", OleDbType.VarWChar)).Value = "1";
                    }
                    else
                    {
                        outputParams.Add(new OleDbParameter("p_DOORAPPLY", OleDbType.VarWChar)).Value = "0";
                    }
                    SysVariable.QueryHelper.ExecuteNonQuery(transaction, _insDeviceOutDefault, outputParams);
                    outputParams.Clear();
                }
            }
            else if (oldBoardCnt > BoardCnt)
            {
                OleDbParamList doorParams = new OleDbParamList();
                doorParams.Add(new OleDbParameter("p_DEVICEIDX", OleDbType.Integer)).Value = DeviceIDX;
                doorParams.Add(new OleDbParameter("p_DOORNO", OleDbType.Integer)).Value = BoardCnt * 2 + 1;
                SysVariable.QueryHelper.ExecuteNonQuery(transaction, _delDeviceDoorFrom, doorParams);

                OleDbParamList readerParams = new OleDbParamList();
                readerParams.Add(new OleDbParameter("p_DEVICEIDX", OleDbType.Integer)).Value = DeviceIDX;
                readerParams.Add(new OleDbParameter("p_OUTNO", OleDbType.Integer)).Value = BoardCnt * 2 + 1;
                SysVariable.QueryHelper.ExecuteNonQuery(transaction, _delDeviceReaderFrom, readerParams);

                OleDbParamList inputParams = new OleDbParamList();
                inputParams.Add(new OleDbParameter("p_DEVICEIDX", OleDbType.Integer)).Value = DeviceIDX;
                inputParams.Add(new OleDbParameter("p_INPNO", OleDbType.Integer)).Value = BoardCnt * 8 + 1;
                SysVariable.QueryHelper.ExecuteNonQuery(transaction, _delDeviceInFrom, inputParams);

                OleDbParamList outputParams = new OleDbParamList();
                outputParams.Add(new OleDbParameter("p_DEVICEIDX", OleDbType.Integer)).Value = DeviceIDX;
                outputParams.Add(new OleDbParameter("p_INPNO", OleDbType.Integer)).Value = BoardCnt * 8 + 1;
                SysVariable.QueryHelper.ExecuteNonQuery(transaction, _delDeviceOutFrom, outputParams);
            }
        }

        /// <summary>
        /// Returns 0 on failure. The reader config rows would then be written against READERIDX 0.
        /// </summary>
        private int GetReaderID(OleDbTransaction transaction)
        {
            try
            {
                return Func.ConvInt(SysVariable.QueryHelper.ExecuteScalar(transaction, _getReaderID));
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Reads one label text in the default language. Any failure, such as a bad column, gives
        /// an empty string; no match gives null from the cast.
        /// </summary>
        public string GetComment(string LangCode)
        {
            try
            {
                string query = string.Format(_Comment, SysVariable.Localizer.DefaultLanguageType);
                OleDbParamList paramList = new OleDbParamList();
                paramList.Add(new OleDbParameter("p_LANGCODE", OleDbType.VarWChar)).Value = LangCode;
                return (string)SysVariable.QueryHelper.ExecuteScalar(query, paramList);
            }
            catch
            {
                return string.Empty;
            }
        }
    }
}
