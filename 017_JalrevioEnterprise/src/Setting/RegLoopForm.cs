/*
 * Adds the instance fields that the RegLoopForm partial class holds next to its designer controls:
 * mouse-down and dragging flags, site and loop identifiers, three setting counters, and a result
 * object with a message list.
 */
#region Using...
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Jalrevio.Enterprise.BaseForms;
using Jalrevio.Localization;
#endregion

namespace Jalrevio.Enterprise.Setting
{
    public partial class RegLoopForm : BaseChildAuthActionExplorableForm
    {
        #region Fields
        private bool _isMouseDownNetworkBroadCastingList;
        private bool _isDraggingNetworkBroadCastingList;
        private bool _isMouseDownEntryNetwork;
        private bool _isDraggingEntryNetwork;

        private CommunicationProtocol.ReceiveCommunicationProtocol imdcCommProtocol;
        private int m_siteID;
        private int m_loopID;
        private int iLoopCnt = 0;
        private int m_deviceIDX = 0;

        /// <summary>
        /// Both this result and the message list below are created along with the form, so they are
        /// non-null from the start.
        /// </summary>
        private Jalrevio.Enterprise.Action.ActionResult settingActionResult = new Jalrevio.Enterprise.Action.ActionResult();
        private List<LocalizableStarMessage> settingMessageList = new List<LocalizableStarMessage>();

        private int _SettingCount = 0;
        private int _SettingSucceed = 0;
        private int _SettingFailed = 0; 

        #endregion
    }
}
