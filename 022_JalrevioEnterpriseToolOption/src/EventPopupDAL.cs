/*
 * Builds the alarm list for event popups: alarm codes are read from the common code table with
 * ISUSE false, and each row's flag is then replaced by the popup attribute of its event element in
 * the client XML file.
 */
using System;
using System.Data.OleDb;
using Jalrevio;
using Jalrevio.Functions.Form;
using Jalrevio.Data;
using Jalrevio.Data.QueryHelper;

namespace Jalrevio.Enterprise.Tool.Option
{
    public class EventPopupDAL
    {
        XmlFileManager _xmlManager = new XmlFileManager();

        /// <summary>
        /// {0} is filled with the application language type name, so TEXT is read from the column
        /// with that name.
        /// </summary>
        private readonly string _selMonitoringAlarm =
            @"
            SELECT CONVERT(BIT, 0) AS ISUSE, 
                   CODED AS ID, 
                   {0} AS TEXT,
                   SUBSTRING(CODE, 1, 1) AS CODE
            FROM   C_SYS_COMMON_D
            WHERE  CODEM = 'ARM'
            ORDER  BY SORT
            ";

        public System.Data.DataTable selectMonitoringAlarm()
        {
            try
            {
                return SysVariable.QueryHelper.FillDataTable(string.Format(this._selMonitoringAlarm, SysEnv.Application.LanguageType.ToString()));
            }
            catch
            {
                // Any failure is rethrown as the localized Err_Action_Failed error, without the
                // original exception.
                throw new StarException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }
        public System.Data.DataTable GetAllAlarmData()
        {
            System.Data.DataTable a = null;
            a = selectMonitoringAlarm();
            foreach (System.Data.DataRow row in a.Rows)
            {
                // Column 1 is ID; a row with no event element or no popup attribute keeps ISUSE
                // false, and only the exact string "1" sets it true.
                XmlFileManager.StarXmlElement b = _xmlManager.GetElement(SysConstant.Path.ClientFile, "event", "id", row[1].ToString());
                if (b != null)
                {
                    if (b.AttributeList.ContainsKey("popup"))
                        row[0] = b.AttributeList["popup"].Equals("1");
                }
            }
            return a;
        }
    }
}
