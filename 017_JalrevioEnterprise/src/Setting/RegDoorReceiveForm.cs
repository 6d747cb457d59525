/*
 * Declares RegDoorReceiveForm as a RegDoorForm subclass with a device index, three string
 * operation-type codes and a parameterless constructor that passes no device to another
 * constructor.
 */
using System.ComponentModel;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGauge;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinInfoBar;
using Infragistics.Win.UltraWinListView;
using Infragistics.Win.UltraWinSchedule;

using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Enterprise.Properties;
using Jalrevio.Forms.StarControls;
using Infragistics.Win.UltraWinGrid.ExcelExport;


namespace Jalrevio.Enterprise.Setting
{
    public partial class RegDoorReceiveForm : RegDoorForm
    {
        #region 필드

        int m_deviceIDX = 0;

        const string OPERATION_TYPE_TIME = "0";
        const string OPERATION_TYPE_TOGGLE = "1";
        const string OPERATION_TYPE_UNLIMIT = "2";


        #endregion

        #region 컨트롤


        #endregion

        #region 생성자

        /// <summary>
        /// The cast to DeviceDM makes the call pick the DeviceDM-taking constructor, which receives
        /// null instead of a device.
        /// </summary>
        public RegDoorReceiveForm()
            : this((DeviceDM)null)
        {
        }

        #endregion
    }
}
