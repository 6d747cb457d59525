using System;

namespace Jalrevio.Enterprise.Action
{
    /// <summary>
    /// 액션에 대한 이벤트 파라미터를 정의하는 클래스
    /// </summary>
    public sealed class ActionArgs : EventArgs
    {
        private readonly string _actionId;
        private readonly object _parameter;
        
        /// <summary>
        /// 생성자
        /// </summary>
        /// <param name="actionId">액션 아이디</param>
        /// <param name="parameter">이벤트 파라미터</param>        
        public ActionArgs(string actionId, object parameter)
        {
            _actionId = actionId;
            _parameter = parameter;
        }
        
        //속성
        public string ActionId
        {
            get { return _actionId; }
        }

        public object Parameter
        {
            get { return _parameter; }
        }        
    }
}
