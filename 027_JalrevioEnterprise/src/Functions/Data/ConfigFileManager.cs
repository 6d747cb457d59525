/*
 * Builds tab-separated configuration text from DataTables, writes it into a Config folder under
 * the application startup directory, and sends those files to a controller. The device-protocol
 * overloads of MakeConfigFile fetch a table through DeviceProtocol, fill in holiday-group,
 * arm-code and door-number columns for some protocol codes, format the table with GetFileData and
 * write it. The other two MakeConfigFile overloads write given text or a given table.
 * SendConfigFile reads from the same folder, so a file must first be written under the same name.
 * Formatting and writing failures surface as a StarException with the Err_Action_Failed key.
 */
#region

using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Jalrevio.Functions;
using File = System.IO.File;
// ReSharper disable InconsistentNaming

#endregion

namespace Jalrevio.Enterprise.Functions.Data
{
    public class ConfigFileManager
    {
        /// <summary>
        /// Every file that this class writes or sends lives in this folder; GetConfigFileData
        /// instead takes whatever path it is given.
        /// </summary>
        private readonly string _strPath = System.Windows.Forms.Application.StartupPath + @"\Config";

        /// <summary>
        /// Prefix of the two header lines in GetFileData output, the column-name line and the dash
        /// line.
        /// </summary>
        private readonly string _strHead = @"#";
        /// <summary>
        /// Row prefixes: GetFileData picks DAY or WEEK by header name and REC for every other
        /// header.
        /// </summary>
        private readonly string _strRec = @"REC";
        private readonly string _strDay = @"DAY";
        private readonly string _strWeek = @"WEEK";
        /// <summary>
        /// The field separator is a tab, and each line ends with a tab followed by '\n', with no
        /// carriage return.
        /// </summary>
        private readonly char _cSpace = '\t';
        private readonly char _cEnter = '\n';

        public ConfigFileManager()
        {
        }

        /// <summary>
        /// Returns the whole file as one string, or an empty string when the file does not exist,
        /// so a missing file and an empty file look the same to the caller.
        /// </summary>
        public string GetConfigFileData(string strFileName)
        {
            if (!File.Exists(strFileName)) return "";

            string str;
            using (StreamReader sr = File.OpenText(strFileName))
            {
                str = sr.ReadToEnd();
                sr.Close();
            }

            return str;
        }

        private string ConvConfigStr(object objData)
        {
            string strData = "";

            try
            {
                // Null, DBNull and empty values all become a lone tab, which keeps the field
                // position; any other value becomes its text followed by a tab.
                if (objData == null || objData == System.DBNull.Value || objData.ToString()=="")
                    return _cSpace.ToString();

                strData = objData.ToString() + _cSpace;
            }
            catch
            {
                strData = _cSpace.ToString();
            }

            return strData;
        }

        /// <summary>
        /// Output layout, e.g. header "!X" and a table with columns A and B and one row (1, 2) give
        /// "!X\t\n\t\nCOUNT 1\t\n\t\n#\tA\tB\t\n#\t-\t-\t\nREC\t1\t2\t\n". A null table gives an
        /// empty string.
        /// </summary>
        public string GetFileData(string strConfig, DataTable dt)
        {
            try
            {
                string strDash = "";

                if (dt == null) return "";
                
                StringBuilder sbConfig = new StringBuilder();

                sbConfig.Append(strConfig);
                sbConfig.Append(_cSpace).Append(_cEnter);
                sbConfig.Append(_cSpace).Append(_cEnter);
                sbConfig.Append("COUNT " + dt.Rows.Count);
                sbConfig.Append(_cSpace).Append(_cEnter);
                sbConfig.Append(_cSpace).Append(_cEnter);

                sbConfig.Append(_strHead).Append(_cSpace);
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    sbConfig.Append(dt.Columns[i].ToString()).Append(_cSpace);
                }
                // Drops the trailing separator left by the loop, and the next line puts it back
                // with the newline; with no columns this removes the tab after '#' instead.
                sbConfig.Remove(sbConfig.Length - 1, 1);
                sbConfig.Append(_cSpace).Append(_cEnter);

                sbConfig.Append(_strHead).Append(_cSpace);
                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    // Each dash run is as long as the column's Caption, which matches the column
                    // name unless a caption was set.
                    for (int j = 0; j < dt.Columns[i].Caption.Length; j++)
                    {
                        strDash = strDash +"-";
                    }
                    sbConfig.Append(strDash).Append(_cSpace);
                    strDash = "";
                }
                sbConfig.Remove(sbConfig.Length - 1, 1);
                sbConfig.Append(_cSpace).Append(_cEnter);

                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    // Example: header !TS_HOLIDAY gives lines that start with DAY, and !TS_CONFIG
                    // gives lines that start with WEEK.
                    if (strConfig == "!TS_DAY_CONFIG" || strConfig == "!TS_HOLIDAY")
                        sbConfig.Append(_strDay).Append(_cSpace);
                    else if (strConfig == "!TS_CONFIG")
                        sbConfig.Append(_strWeek).Append(_cSpace);
                    else
                        sbConfig.Append(_strRec).Append(_cSpace);



                    for (int i = 0; i < dt.Columns.Count; i++)
                    {
                        // DBNull cells become empty strings, which leaves two adjacent tabs.
                        sbConfig.Append(dt.Rows[j][i].ToString()).Append(_cSpace);
                    }
                    sbConfig.Remove(sbConfig.Length - 1, 1);
                    sbConfig.Append(_cSpace).Append(_cEnter);
                }

                return sbConfig.ToString();
            }
            catch
            {
                // Any exception, including a failed cell read, is replaced by a StarException that
                // carries only the localized action-failed key.
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }

        /// <summary>
        /// Writes the text as given to Config\strFileName, creating the folder on first use.
        /// </summary>
        public void MakeConfigFile(string strFileName, string strData)
        {
            try
            {
                if (!Directory.Exists(_strPath))
                {
                    Directory.CreateDirectory(_strPath);
                }

                string strFullFileName = _strPath + "\\" + strFileName;

                // FileMode.Create replaces any existing file, and the text is written in
                // Encoding.Default, the platform's default encoding.
                using (FileStream fs = new FileStream(strFullFileName, FileMode.Create))
                using (StreamWriter sw = new StreamWriter(fs, Encoding.Default))
                {
                    sw.BaseStream.Seek(0, SeekOrigin.Begin);
                    sw.Write(strData);

                    sw.Close();
                    fs.Close();
                }
            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }

        /// <summary>
        /// For "!VDIO_TS", up to three holiday group IDs per row are copied into I_H1..I_H3 (from
        /// I_TS) and O_H1..O_H3 (from O_TS) before writing. Any rows beyond the third are ignored.
        /// </summary>
        public void MakeConfigFile(String sProtocolHeader, DataTable dtConfig, String sFileName)
        {
            string _data = "";

            try
            {
                // For any other header the table is written unchanged; a null dtConfig then
                // produces an empty file, because GetFileData returns an empty string.
                if (sProtocolHeader == "!VDIO_TS")
                {
                    DataTable dtInput = null;
                    DataTable dtOutput = null;

                    foreach (DataRow row in dtConfig.Rows)
                    {
                        // dtConfig must contain I_TS, O_TS, I_H1..I_H3 and O_H1..O_H3, or the access
                        // throws and becomes the action-failed error.
                        dtInput = (new DeviceProtocol()).GetHolidayTimeScheduleList(Func.ConvInt(row["I_TS"].ToString()));
                        // When a schedule has fewer than three holiday groups, the remaining I_H
                        // columns keep whatever the row already held.
                        if (dtInput.Rows.Count > 0)

                            for (int i = 0; i < dtInput.Rows.Count; i++)
                            {

                                switch (i)
                                {
                                    case 0:
                                        row["I_H1"] = dtInput.Rows[i]["HOLGRPID"].ToString();
                                        break;
                                    case 1:
                                        row["I_H2"] = dtInput.Rows[i]["HOLGRPID"].ToString();
                                        break;
                                    case 2:
                                        row["I_H3"] = dtInput.Rows[i]["HOLGRPID"].ToString();
                                        break;
                                }
                            }

                        // Same mapping for the output schedule, filling O_H1..O_H3 from O_TS.
                        dtOutput = (new DeviceProtocol()).GetHolidayTimeScheduleList(Func.ConvInt(row["O_TS"].ToString()));
                        if (dtOutput.Rows.Count > 0)
                            for (int i = 0; i < dtOutput.Rows.Count; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        row["O_H1"] = dtOutput.Rows[i]["HOLGRPID"].ToString();
                                        break;
                                    case 1:
                                        row["O_H2"] = dtOutput.Rows[i]["HOLGRPID"].ToString();
                                        break;
                                    case 2:
                                        row["O_H3"] = dtOutput.Rows[i]["HOLGRPID"].ToString();
                                        break;
                                }
                            }
                    }
                }

                _data = GetFileData(sProtocolHeader, dtConfig);

                if (!Directory.Exists(_strPath))
                {
                    Directory.CreateDirectory(_strPath);
                }

                string fullFileName = _strPath + "\\" + sFileName;

                using (FileStream fs = new FileStream(fullFileName, FileMode.Create))
                using (StreamWriter sw = new StreamWriter(fs, Encoding.Default))
                {
                    sw.BaseStream.Seek(0, SeekOrigin.Begin);
                    sw.Write(_data);

                    sw.Close();
                    fs.Close();
                }
            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }
        
        /// <summary>
        /// These overloads pass -1 for no device and null for no sort, and the full overload uses
        /// those values to choose which GetDeviceProtocolConfig variant to call.
        /// </summary>
        public void MakeConfigFile(string sDeviceCode, string sProtocolCode, string sTableName, string sConfigHeader, string sFileName)
        {
            MakeConfigFile(sDeviceCode, sProtocolCode, sTableName, sConfigHeader, sFileName, -1, null);
        }
        
        public void MakeConfigFile(string sDeviceCode, string sProtocolCode, string sTableName, string sConfigHeader, string sFileName, int iDeviceID)
        {
            MakeConfigFile(sDeviceCode, sProtocolCode, sTableName, sConfigHeader, sFileName, iDeviceID, null);
        }


        public void MakeConfigFile(string sDeviceCode, string sProtocolCode, string sTableName, string sConfigHeader, string sFileName, string sSort)
        {
            MakeConfigFile(sDeviceCode, sProtocolCode, sTableName, sConfigHeader, sFileName, -1, sSort);
        }

        public void MakeConfigFile(string sDeviceCode, string sProtocolCode, string sTableName, string sConfigHeader, string sFileName, int iDeviceID, string sSort)
        {
            string sData = "";
            DataTable dtConfig = null;

            try
            {
                // Example: iDeviceID 12 with sSort null selects the variant that takes a device ID
                // but no sort. A device ID of -1 cannot be requested, since here -1 always means
                // no device.
                if (iDeviceID != -1 && sSort != null)
                    dtConfig = (new DeviceProtocol()).GetDeviceProtocolConfig(sDeviceCode, sProtocolCode, sTableName, iDeviceID, sSort);
                else if (iDeviceID != -1 && sSort == null)
                    dtConfig = (new DeviceProtocol()).GetDeviceProtocolConfig(sDeviceCode, sProtocolCode, sTableName, iDeviceID);
                else if (iDeviceID == -1 && sSort != null)
                    dtConfig = (new DeviceProtocol()).GetDeviceProtocolConfig(sDeviceCode, sProtocolCode, sTableName, sSort);
                else if (iDeviceID == -1 && sSort == null)
                    dtConfig = (new DeviceProtocol()).GetDeviceProtocolConfig(sDeviceCode, sProtocolCode, sTableName);

                


                // Reader config (RDRC) rows get up to three holiday group IDs from their W_TS
                // schedule and arm/disarm codes from their ARM group, before the door numbers
                // below are converted.
                if (sProtocolCode == "RDRC")
                {
                    DataTable dtHoliday = null;
                    DataTable dtArm = null;
                    foreach (DataRow row in dtConfig.Rows)
                    {
                        dtHoliday = (new DeviceProtocol()).GetHolidayTimeScheduleList(Func.ConvInt(row["W_TS"].ToString()));
                        if (dtHoliday.Rows.Count > 0)
                            for (int i = 0; i < dtHoliday.Rows.Count; i++)
                            {
                                switch (i)
                                {
                                    case 0:
                                        row["H1_TS"] = dtHoliday.Rows[i]["HOLGRPID"].ToString();
                                        break;
                                    case 1:
                                        row["H2_TS"] = dtHoliday.Rows[i]["HOLGRPID"].ToString();
                                        break;
                                    case 2:
                                        row["H3_TS"] = dtHoliday.Rows[i]["HOLGRPID"].ToString();
                                        break;
                                }
                            }

                        dtArm = (new DeviceProtocol()).GetArmGroupCodeList(Func.ConvInt(row["ARM"].ToString()));
                        if (dtArm.Rows.Count > 0)
                            for (int i = 0; i < dtArm.Rows.Count; i++)
                            {
                                // Arm-group rows are scanned in order, so a later ARM or DISARM
                                // row overwrites an earlier one; other GUBUN values are ignored.
                                if (dtArm.Rows[i]["GUBUN"].ToString() == "ARM")
                                    row["ARM_C"] = dtArm.Rows[i]["CODE"].ToString();
                                else if (dtArm.Rows[i]["GUBUN"].ToString() == "DISARM")
                                    row["DARM_C"] = dtArm.Rows[i]["CODE"].ToString();
                            }
                    }

                }
                // For these protocols the DOOR column holds a door ID. Each non-zero ID is
                // replaced by the door number from GetDoorNO, and 0 stays 0.
                if (sProtocolCode == "RDRC" || sProtocolCode == "VDIC"
                    || sProtocolCode == "VDOC" || sProtocolCode == "FDIO")
                {
                    foreach (DataRow row in dtConfig.Rows)
                    {
                        int iDrid = Func.ConvInt(row["DOOR"]);
                        if (iDrid != 0)
                            row["DOOR"] = (new DeviceProtocol()).GetDoorNO(iDrid);
                    }

                }

                // The file header is sConfigHeader rather than sProtocolCode, so sConfigHeader
                // also decides the DAY/WEEK/REC row prefix. If dtConfig is null and no step above
                // touched it, an empty file is written.
                sData = GetFileData(sConfigHeader, dtConfig);

                if (!Directory.Exists(_strPath))
                {
                    Directory.CreateDirectory(_strPath);
                }

                string fullFileName = _strPath + "\\" +  sFileName;

                using (FileStream fs = new FileStream(fullFileName, FileMode.Create))
                using (StreamWriter sw = new StreamWriter(fs, Encoding.Default))
                {
                    sw.BaseStream.Seek(0, SeekOrigin.Begin);
                    sw.Write(sData);

                    sw.Close();
                    fs.Close();
                }
            }
            catch
            {
                // A missing column, a failed lookup or a failed write all end here as the
                // action-failed StarException.
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }

        /// <summary>
        /// Sends the named file of the Config folder to the controller through its site's connection
        /// (the IMDC file transfer).
        /// </summary>
        public Jalrevio.Device.Server.ResponseData SendConfigFile(int iSiteID, int iLoopID, int iDeviceID, string sFileName)
        {
            // The path is built the same way as in MakeConfigFile, and the communication type is
            // looked up by loop ID before the transfer.
            return SysVariable.ServerConnectionManager.GetConnection(iSiteID).IMDCFileSend(
                iLoopID, iDeviceID, new DeviceProtocol().GetCommType(iLoopID), _strPath + "\\" + sFileName);
        }

    }
}
