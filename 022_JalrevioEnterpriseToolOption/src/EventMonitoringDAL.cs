/*
 * Loads the event alarm options from the common code table in the current language, then marks
 * which ones are monitored according to the client XML file. selectMonitoringAlarm returns every
 * row with ISUSE set to false. GetAllAlarmData then looks up each row's ID as an "event" element
 * and sets ISUSE from its "mon" attribute, so rows without a matching element stay false.
 */
using System;
using System.Data;
using System.Data.OleDb;

using Jalrevio.Data;
using static Jalrevio.Data.XmlFileManager;

namespace Jalrevio.Enterprise.Tool.Option
{
    public class EventMonitoringDAL
    {
        /* *****************************************************************
         *  항목 : 변수 선언
         * ***************************************************************** */

        readonly string _selMonitoringAlarm = @"
            SELECT CONVERT(BIT, 0) AS ISUSE, 
                   CODE AS ID, 
                   {0} AS TEXT,
                   SUBSTRING(CODE, 1, 1) AS CODE                   
            FROM   C_SYS_COMMON_D
            WHERE  CODEM = 'ARM' AND CODED = 'OPT'
            -- [V2.03.00][2013.09.12] MAC1000/MAC2000 추가 -- 지문취득시간 초과 이벤트 제외 START
            -- [V2.03.00][2013.09.17] MAC1000/MAC2000 추가 -- 지문Identification,Verification 목록에서 제외 START
            --AND CODE NOT IN ('AFTE')
            AND CODE NOT IN ('AFTE','AFVE','AFIE')
            -- [V2.03.00][2013.09.17] MAC1000/MAC2000 추가 -- 지문Identification,Verification 목록에서 제외 END
            -- [V2.03.00][2013.09.12] MAC1000/MAC2000 추가 -- 지문취득시간 초과 이벤트 제외 END
            ORDER  BY SORT
            ";

        private XmlFileManager _xmlManager = new XmlFileManager();

        /* *****************************************************************
         *  항목 : Sql ( Create -> Read -> Update -> Delete )
         * ***************************************************************** */

        public DataTable selectMonitoringAlarm()
        {
            try
            {
                // The {0} placeholder takes the language type name, so TEXT is read from the
                // column with that name.
                return SysVariable.QueryHelper.FillDataTable(string.Format(_selMonitoringAlarm, SysEnv.Application.LanguageType.ToString()));
            }
            catch
            {
                // Any query failure is replaced by this localized error, and the original
                // exception is dropped.
                throw new ActionFailureException(SysVariable.Localizer, "Err_Action_Failed");
            }
        }

        public DataTable GetAllAlarmData()
        {
            DataTable dtAlarm = null;
            dtAlarm = selectMonitoringAlarm();

            foreach(DataRow row in dtAlarm.Rows)
            {
                // Index 1 is the ID column, so this depends on the column order in the SELECT.
                StarXmlElement element = _xmlManager.GetElement(SysConstant.Path.ClientFile, "event", "id", row[1].ToString());
                if (element != null)
                {
                    // Index 0 is ISUSE. It is true only when "mon" is exactly "1"; "0", "true" or
                    // " 1" all give false.
                    row[0] = element.AttributeList["mon"].Equals("1");
                }
            }

            return dtAlarm;
        }
    }
}
