/*
 * Loads lifts with their devices, and the outputs of those devices with floor, output-time and
 * schedule names, as two tables in one DataSet linked by DEVICEIDX as parent and child.
 * getAllOutput returns every lift. Search keeps only lifts whose name contains the given text, and
 * adds that filter to both queries. Both methods take the display-language column name from
 * SysVariable.Localizer, and both return null instead of throwing when anything fails.
 */
using System;
using System.Text;
using System.Data;
using System.Data.OleDb;
using Jalrevio.Data.QueryHelper;
using static Jalrevio.Enterprise.SysVariable;

namespace Jalrevio.Enterprise.Lift
{
    public class SearchLiftOutputDAL
    {
        /// <summary>
        /// The left joins keep a lift that has no device: it still gives one row, with null
        /// DEVICEIDX, DEVICENAME and DEVICETYPE. The SELECT column starts as false for every row.
        /// </summary>
        private readonly string _getDevice = @"
            SELECT CAST(0 AS BIT) AS ""SELECT"", LIFT.LIFTID, LIFT.LIFTNAME, LIFTDEVICE.DEVICEIDX, DEVICE.DEVICENAME, DEVICE.DEVICETYPE
            FROM SA_LIFT LIFT
	             LEFT OUTER JOIN SA_LIFT_DEVICE LIFTDEVICE
	             ON LIFT.LIFTID = LIFTDEVICE.LIFTID
	             LEFT OUTER JOIN T_SYS_DEVICE DEVICE
	             ON LIFTDEVICE.DEVICEIDX = DEVICE.DEVICEIDX
            ";

        /// <summary>
        /// {0} is replaced by the default language type, which is used as a column name both in
        /// C_LANG_FORM and in the protocol option list. When no floor is linked, FLRNAME becomes
        /// the localized Cmn_Notuse text. When TSCID is 0, TSCNAME becomes the
        /// Cmn_TimeScheduleNotUse text. The query already ends in a WHERE clause, so callers add
        /// further filters with AND.
        /// </summary>
        private readonly string _getOutput = @"
        SELECT DEVICE.LIFTID, OUTPUT.DEVICEIDX, OUTPUT.OUTPUTNO,  
		CASE WHEN FLR.FLRNAME IS NULL THEN (SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_Notuse') ELSE FLR.FLRNAME END FLRNAME, 
        PROTOCOL.{0} AS OUTPUTTIMENAME, 
        CASE WHEN TSC.TSCID = 0 THEN (SELECT {0} FROM C_LANG_FORM WHERE LANG_CODE = 'Cmn_TimeScheduleNotUse') ELSE TSC.TSCNAME END TSCNAME
        FROM SA_LIFT_DEVICE_OUT OUTPUT
	         LEFT OUTER JOIN SA_LIFT_DEVICE DEVICE
	         ON OUTPUT.DEVICEIDX = DEVICE.DEVICEIDX
	         LEFT OUTER JOIN SA_LIFT_OUTPUT LIFTOUTPUT
	         ON OUTPUT.DEVICEIDX = LIFTOUTPUT.DEVICEIDX AND DEVICE.LIFTID = LIFTOUTPUT.LIFTID AND OUTPUT.OUTPUTNO = LIFTOUTPUT.OUTPUTNO
	         LEFT OUTER JOIN SA_SYS_BUILDING_FLOOR BLF
	         ON LIFTOUTPUT.BLFID = BLF.BLFID
	         LEFT OUTER JOIN SA_SYS_FLOOR FLR
	         ON BLF.FLRID = FLR.FLRID
	         LEFT OUTER JOIN (SELECT * FROM P_PTC_PROTOCOLOPTION_LIST WHERE POCODE = 'OUTPUTOPERATIONTIME') PROTOCOL
	         ON LIFTOUTPUT.OUTPUTTIME = PROTOCOL.POLISTCD 	 
	         LEFT OUTER JOIN SA_ACC_TIMESCHEDULEHEADER TSC
	         ON LIFTOUTPUT.TSCID = TSC.TSCID	 
			left outer join sa_lift lift
			on device.liftid = lift.liftid
		 WHERE DEVICE.LIFTID IS NOT NULL
        ";

        public DataSet getAllOutput()
        {
            try
            {
                StringBuilder getDevice = new StringBuilder(string.Format(_getDevice));
                StringBuilder getOutput = new StringBuilder(string.Format(_getOutput, SysVariable.Localizer.DefaultLanguageType));

                getDevice.Append(" ORDER BY DEVICE.DEVICENAME");
                getOutput.Append(" ORDER BY DEVICEIDX, OUTPUTNO");

                // 데이터 테이블 생성
                DataTable dtDevice = QueryHelper.FillDataTable(getDevice.ToString());
                dtDevice.TableName = "TABLE_DEVICE";
                DataTable dtOutput = QueryHelper.FillDataTable(getOutput.ToString());
                dtOutput.TableName = "TABLE_OUTPUT";

                // 데이터셋 구성
                DataSet dsOutput = new DataSet();
                // Tables[0] and Tables[1] in the relation below depend on this order: devices are
                // the parent and outputs the child.
                dsOutput.Tables.Add(dtDevice);
                dsOutput.Tables.Add(dtOutput);

                // The relation is added without constraints, so DEVICEIDX need not be unique
                // in TABLE_DEVICE, and an output row's DEVICEIDX need not exist there.
                dsOutput.Relations.Add("DATASET_LIFTOUTPUT", dsOutput.Tables[0].Columns["DEVICEIDX"], dsOutput.Tables[1].Columns["DEVICEIDX"], false);
                return dsOutput;
            }
            catch
            {
                // Any failure, including a failed query, returns null rather than an exception, so
                // callers must check for null.
                return null;
            }
        }

        public DataSet Search(string liftName)
        {
            try
            {
                StringBuilder getDevice = new StringBuilder(string.Format(_getDevice));
                StringBuilder getOutput = new StringBuilder(string.Format(_getOutput, SysVariable.Localizer.DefaultLanguageType));

                OleDbParamList deviceParams = new OleDbParamList();
                // The name is trimmed at the end only and wrapped in wildcards, so "Lift A "
                // becomes "%Lift A%" and matches any name that contains it. A null liftName throws
                // here, and the method then returns null.
                deviceParams.Add(new OleDbParameter("p_liftName", OleDbType.VarWChar)).Value = "%" + liftName.TrimEnd() + "%";
                OleDbParamList outputParams = new OleDbParamList();
                outputParams.Add(new OleDbParameter("p_liftName", OleDbType.VarWChar)).Value = "%" + liftName.TrimEnd() + "%";

                // The device query has no WHERE yet, while the output query already has one, so
                // this line uses WHERE and the next uses AND.
                getDevice.Append(" WHERE LIFT.LIFTNAME LIKE ?");
                getOutput.Append(" AND LIFT.LIFTNAME LIKE ?");

                getDevice.Append(" ORDER BY DEVICE.DEVICENAME");
                // Both queries use the same lift-name filter. This keeps the output rows limited
                // to devices that are also in the device table.
                getOutput.Append(" ORDER BY DEVICEIDX, OUTPUTNO, FLR.FLRID");

                // 데이터 테이블 생성
                DataTable dtDevice = QueryHelper.FillDataTable(getDevice.ToString(), deviceParams);
                dtDevice.TableName = "TABLE_DEVICE";
                DataTable dtOutput = QueryHelper.FillDataTable(getOutput.ToString(), outputParams);
                dtOutput.TableName = "TABLE_OUTPUT";

                // 데이터셋 구성
                DataSet dsOutput = new DataSet();
                dsOutput.Tables.Add(dtDevice);
                dsOutput.Tables.Add(dtOutput);

                dsOutput.Relations.Add("DATASET_LIFTOUTPUT", dsOutput.Tables[0].Columns["DEVICEIDX"], dsOutput.Tables[1].Columns["DEVICEIDX"], false);
                return dsOutput;
            }
            catch
            {
                return null;
            }
        }
    }
}
