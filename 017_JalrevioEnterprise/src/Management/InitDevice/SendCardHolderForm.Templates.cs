using System.Runtime.InteropServices;
using System.Windows.Forms;

using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;

using Jalrevio.Enterprise.Functions;

namespace Jalrevio.Enterprise.Management.InitDevice
{
    public partial class SendCardHolderForm : BaseSendCardHolderForm
    {
        #region 구조체들

        /// <summary>
        /// 지문 템플릿
        /// </summary>
        public struct NGN_FDA_TEMPLATE
        {
            /// <summary>
            /// 템플릿
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 400)]
            public byte[] FDATemplate;
        }

        /// <summary>
        /// 지문 템플릿2
        /// </summary>
        public struct NGN_TEMPLATE
        {
            /// <summary>
            /// 템플릿
            /// </summary>
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 500)]
            public byte[] Template;
        }

        #endregion
    }
}
