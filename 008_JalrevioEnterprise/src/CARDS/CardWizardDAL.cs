/*
 * Reads lookup data for the card wizard through SysVariable.QueryHelper: standard card types split
 * by CVSTYPE code, card design headers with their company name, and the rows of the wizard's menu
 * tree labelled in the current language. Each method takes one fixed SQL text, optionally extends
 * or formats it, and returns the filled DataTable. Only the two card type readers wrap failures,
 * replacing any exception with a StarException keyed ERR_ACTION_FAILED.
 */
using System.Text;
using Jalrevio.Data.QueryHelper;
using System.Data;
using System.Data.OleDb;

namespace Jalrevio.Enterprise.CARDS
{
    public class CardWizardDAL
    {

        /// <summary>
        /// Standard entries with CVSTYPE 'C', aliased VALUE and TEXT so the table reads as
        /// id/display pairs; _selCardType1 has the same shape for type 'L'.
        /// </summary>
        private readonly string _selCardType0 = @"
            SELECT CVSID AS VALUE, 
                   CVSSTDNAME AS TEXT
            FROM B_CVS_STD_INFO
            WHERE CVSTYPE = 'C'
              ";
        private readonly string _selCardType1 = @"
            SELECT CVSID AS VALUE, 
                    CVSSTDNAME AS TEXT
            FROM B_CVS_STD_INFO
            WHERE CVSTYPE = 'L'
              ";

        /// <summary>
        /// WHERE 1=1 lets getDesign append its optional filter starting with AND. COMPANY comes
        /// from a correlated subquery, so a design whose CMPID has no company row still appears,
        /// with a null COMPANY.
        /// </summary>
        private readonly string _getDesign = @"
            SELECT DESIGNID, 
                   (SELECT CMPNAME FROM C_PSN_COMPANY WHERE CMPID = A.CMPID) AS COMPANY,
                   DESIGNNAME
            FROM B_CARD_DESIGN_HEADER A
            WHERE 1=1
        ";

        
        /// <summary>
        /// DesignID 0 returns every design; any other value narrows the result, e.g. 7 appends "
        /// AND DESIGNID = 7 ". Query errors reach the caller unwrapped.
        /// </summary>
        public DataTable getDesign(int DesignID)
        {
            StringBuilder sb = new StringBuilder(_getDesign);

            if (_getDesign != null)
            {
                if (DesignID != 0)
                {
                    sb.AppendFormat(" AND DESIGNID = {0} ", DesignID);
                }
            }
            
            return SysVariable.QueryHelper.FillDataTable(sb.ToString());
        }

        /// <summary>
        /// Card Wizard Tree 컨트롤에 출력하기 위한 데이터 테이블을 생성
        /// </summary>
        /// <returns>컨트롤 출력을 목적으로 생성된 데이터테이블</returns>
        private const string _WizzardMenuTree = @"
            SELECT '0' AS PID,
                   '0' AS ID,
                   (SELECT MAX({0}) FROM C_LANG_FORM WHERE LANG_CODE = 'Card_menuWizard') AS NAME,
                   0 AS STEP,
                   0 AS LEV,
                   'Card_Wizard.png' AS ICON
            UNION
            SELECT '0' AS PID,
                   '2' AS ID,
                   (SELECT MAX({0}) FROM C_LANG_FORM WHERE LANG_CODE = 'Card_btnwizcardBasicset') AS NAME,
                   1 AS STEP,
                   1 AS LEV,
                   'Card_BasicInfo.png' AS ICON
            UNION
            SELECT '0' AS PID,
                   '3' AS ID,
                   (SELECT MAX({0}) FROM C_LANG_FORM WHERE LANG_CODE = 'Card_btnwizcardSizeset') AS NAME,
                   2 AS STEP,
                   1 AS LEV,
                   'Card_SizeInfo.png' AS ICON
            UNION
            SELECT '0' AS PID,
                   '4' AS ID,
                   (SELECT MAX({0}) FROM C_LANG_FORM WHERE LANG_CODE = 'Card_btnwizcardSideset') AS NAME,
                   3 AS STEP,
                   1 AS LEV,
                   'Card_WorkspaceInfo.png' AS ICON
            UNION
            SELECT '0' AS PID,
                   '5' AS ID,
                   (SELECT MAX({0}) FROM C_LANG_FORM WHERE LANG_CODE = 'Card_btnwizcardBackset') AS NAME,
                   4 AS STEP,
                   1 AS LEV,
                   'Card_BackgroundInfo.png' AS ICON
            ORDER  BY STEP, LEV
            ";

        /// <summary>
        /// SysEnv.Application.LanguageType replaces {0} and is used as a column name of
        /// C_LANG_FORM, so each label comes from that language's column. The result is a root row
        /// (ID 0, STEP 0, LEV 0) and four level-1 steps with IDs 2 to 5 under parent 0, sorted by
        /// STEP so the root comes first.
        /// </summary>
        public DataTable selWizMenuTree()
        {
            return SysVariable.QueryHelper.FillDataTable(
                                                        string.Format(_WizzardMenuTree, SysEnv.Application.LanguageType)
                                                         );
        }

        /// <summary>
        /// Passes no parameters; the original exception is discarded and only the localized
        /// StarException reaches the caller.
        /// </summary>
        public DataTable getCardType0()
        {
            try
            {
                return SysVariable.QueryHelper.FillDataTable(_selCardType0, null);
            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "ERR_ACTION_FAILED");
            }
        }

        public DataTable getCardType1()
        {
            try
            {
                return SysVariable.QueryHelper.FillDataTable(_selCardType1, null);
            }
            catch
            {
                throw new StarException(SysVariable.Localizer, "ERR_ACTION_FAILED");
            }
        }
    }
}
