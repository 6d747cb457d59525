/*
 * Describes one tool entry with an ID, type, icon file name, text, sort code and shortcut. Every
 * property is read-only, so values can only come from the five-argument constructor.
 */
using System.Collections.Generic;


namespace Jalrevio.Enterprise.Tool.Authority
{
	/// <summary>
	/// ToolsDM에 대한 요약 설명입니다.
	/// </summary>
	public class ToolsDM
	{
		#region 변수

		private string _ToolId;
		private int _ToolType;
		private string _IconFileName;
		private string _Text;
        private string _sortCode;
        private string _shortCut;

        List<ToolsDM> toolList = new List<ToolsDM>();
        #endregion
        #region 생성자

        /// <summary>
        /// Leaves every value null or 0, and since the properties have no setters, they stay that
        /// way.
        /// </summary>
        public ToolsDM()
        {
        }

        public ToolsDM(string toolId, int toolType, string iconFileName, string text, string sortCode)
		{
            _ToolId = toolId;
            _ToolType = toolType;
            _IconFileName = iconFileName;
            _Text = text;
            _sortCode = sortCode;
		}
		#endregion

		#region Properties

		public string ToolId { get{ return this._ToolId; } }

		public int ToolType { get{ return this._ToolType; } }

		public string IconFileName { get{ return this._IconFileName; } }

		public string Text { get{ return this._Text; } }
        public string SortCode { get { return _sortCode; } }
        public string ShortCut { get { return _shortCut; } }

                        
		#endregion
	}
}
