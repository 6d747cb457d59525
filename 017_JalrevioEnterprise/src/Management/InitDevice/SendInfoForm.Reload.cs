/*
 * Forces a progress bar to its end value, and asks a site's server to reload everything, counting
 * the result as a success or error and adding a localized message that names the communication
 * server to the caller's list.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using Jalrevio.Device;
using Jalrevio.Device.Server;
using Jalrevio.Enterprise.Common.Popup;
using static Jalrevio.Enterprise.SysVariable;
using Jalrevio.Enterprise.Common;
using Jalrevio.Localization;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Enterprise.BaseForms;

namespace Jalrevio.Enterprise.Management.InitDevice
{
    public partial class SendInfoForm : BaseSendCardHolderForm
    {
        private void EndProgress(Progressing prg, int iMax)
        {
            // Skips the update and message pumping when the bar already shows iMax.
            if (prg.Value != iMax)
            {
                prg.Value = iMax;
                System.Windows.Forms.Application.DoEvents();
            }
        }
        private List<LocalizableStarMessage> ReloadCS(int iSiteID, List<LocalizableStarMessage> msgList)
        {
            // Cleared before the attempt, so it stays false even when the reload fails.
            bRestartCS = false;
            ResponseData rc = ServerConnectionManager.GetConnection(iSiteID).MakeLoopReloadAll();
            LocalizableStarMessage locMsg = null;
            if (rc.Succeed == false)
            {
                iErrCnt++;
                locMsg = Localizer.GetLocalizableMessage("Err_Restart_Failed", rc.Reason);
            }
            else
            {
                iScsCnt++;
                locMsg = Localizer.GetLocalizableMessage("Info_Restart_Succeed");
            }

            // Fills the @@Value placeholder in whichever message was chosen.
            locMsg.AddMessagePiece("@@Value", "Cmn_CommunicationServer", true);
            msgList.Add(locMsg);

            return msgList;
        }

    }
}
