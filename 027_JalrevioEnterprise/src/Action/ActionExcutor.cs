using System;

using Jalrevio.Forms;

namespace Jalrevio.Enterprise.Action
{
    /// <summary>
    /// 액션을 수행하는 클래스
    /// </summary>
 	public static class ActionExcutor
	{
		#region 외부 호출 메서드
		/// <summary>
		/// 지정한 환경독립 핸들러를 이용하여 액션을 실행합니다.
		/// </summary>
		/// <param name="actionHandler">액션을 수행할 환경독립 핸들러</param>
		/// <param name="actionId">실행할 액션 아이디</param>
		/// <returns>수행 성공여부</returns>
		public static bool ExecuteAction(ActionHandler actionHandler, string actionId)
		{
			try
			{
				// No parameter is passed with this overload.
				actionHandler(new ActionArgs(actionId, null));
				return true;
			}
			catch (Exception)
			{
				StarMessageBox.Show("Action is failed due to an unknown reason. Please try again.\r\nIf this problem continue, restart program.");
				return false;
			}
		}
		
		/// <summary>
		/// 지정한 환경독립 핸들러를 이용하여 액션을 실행합니다.
		/// </summary>
		/// <param name="actionHandler">액션을 수행할 환경독립 핸들러</param>
		/// <param name="actionId">실행할 액션 아이디</param>
        /// <param name="menuId">메뉴 아이디</param>
		/// <returns>수행 성공여부</returns>
		public static bool ExecuteAction(ActionHandlerHavingResult actionHandler, string actionId, string menuId)
		{
			// Same as the overload below, with no parameter.
			return ExecuteAction(actionHandler, null, actionId, menuId);
		}
		
		/// <summary>
		/// 지정한 환경독립 핸들러를 이용하여 액션을 실행합니다.
		/// </summary>
		/// <param name="actionHandler">액션을 수행할 환경독립 핸들러</param>
		/// <param name="parameter">액션 수행에 필요한 파라미터</param>
		/// <param name="actionId">실행할 액션 아이디</param>
        /// <param name="menuId">메뉴 아이디</param>
		/// <returns>수행 성공여부</returns>
		public static bool ExecuteAction(ActionHandlerHavingResult actionHandler, object parameter, string actionId, string menuId)
		{
			try
			{
                ActionResult actionResult = actionHandler(new ActionArgs(actionId, parameter));

                if (actionResult != null && actionResult.Message.RawMessage != string.Empty)
                {
                    // The menu and action ids are stamped on the result before logging, so the log
                    // entry carries them.
                    actionResult.MenuId = menuId;
                    actionResult.ActionCode = actionId;
                    
                    // Logging comes before the message box, so the entry is written before the
                    // modal box is shown.
                    if (actionResult.WriteLog) 
					{
                        Logger.WriteLog(actionResult);
					}

					if (actionResult.ShowMessage)
                    {
                        StarMessageBox.Show(actionResult.Message);
                    }
                    
                    return actionResult.IsSucceed;
                }
                return actionResult != null && actionResult.IsSucceed;
			}
			catch (Exception)
			{
                StarMessageBox.Show("Action is failed due to an unknown reason. Please try again.\r\nIf this problem continue, restart program.");
				return false;
			}
		}
		#endregion
	}
}
