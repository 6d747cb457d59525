using System;
using System.Data;
using System.Data.Odbc;

using Jalrevio.Enterprise.Tool.Database;
using Jalrevio.Enterprise.Visitor;

namespace Jalrevio.Enterprise.Tool.Visitor
{
    /// <summary>
    /// Visitor import and export (Task_VisitorDb): the visitors of a comma-separated file put in
    /// through the visitor ExportImportDAL as visitors of the visitor type chosen (and its company);
    /// Export writes the company's visitors to such a file.
    /// </summary>
    public class VisitorExportImportForm : ExportImportForm
    {
        private DataTable _visitorTypes;

        /// <summary>The ImportVisitorData1 parameter each column of the file gives.</summary>
        protected override string[] ImportParams
        {
            get
            {
                return new string[] {
                    "P_STR_VISITORNAME", "P_STR_JUMINNO", "P_STR_EMAIL", "P_STR_PHONEMOBILE", "P_STR_CMPNAME", "P_STR_DEPARTMENTNAME",
                    "P_STR_POSITIONNAME", "P_STR_PHONECOMPANY", "P_STR_FAX", "P_STR_HOMEPAGE", "P_STR_COMPANYADDRESS", "P_STR_PLATENUMBER" };
            }
        }

        protected override string[] ColumnTextCodes
        {
            get
            {
                return new string[] {
                    "Cmn_VisitorName", "Cmn_JuminNo", "Cmn_Email", "Cmn_PhoneMobile", "Cmn_CompanyName", "Cmn_DepartmentName",
                    "Cmn_PositionName", "Cmn_PhoneCompany", "Cmn_Fax", "Cmn_CmpHomePage", "Cmn_CmpAddress", "Cmn_PlateNumber" };
            }
        }

        protected override string ChoiceTextCode
        {
            get { return "Cmn_VisitorType"; }
        }

        /// <summary>The visitor types of every company.</summary>
        protected override void FillChoices()
        {
            _visitorTypes = new RegVisitorTypeDAL().FastGridComboVisitorTypeSearch(0);
            foreach (DataRow type in _visitorTypes.Rows)
                this.cmbAccessGroup.Items.Add(type["VSTTYPEID"], Convert.ToString(type["VSTTYPENAME"]));
        }

        protected override DataTable ExportRows()
        {
            return new ExportImportDAL().ExportList();
        }

        protected override bool Export(OdbcConnection connection, DataTable rows)
        {
            return new ExportImportDAL().ExportDatabase(connection, rows);
        }

        protected override bool Import(DataTable rows, int choice)
        {
            DataRow type = _visitorTypes.Select("VSTTYPEID = " + choice)[0];
            return new ExportImportDAL().ImportDatabase(Convert.ToString(type["VSTTYPECODE"]), choice, Convert.ToInt32(type["CMPID"]), ImportParams, rows);
        }
    }
}
