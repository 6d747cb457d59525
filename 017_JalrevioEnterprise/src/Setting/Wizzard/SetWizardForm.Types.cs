using System;
using Infragistics.Win.UltraWinEditors;
using Jalrevio.Enterprise.BaseForms;
using static Jalrevio.Enterprise.SysConstant;

namespace Jalrevio.Enterprise.Setting.Wizzard
{
	/// <summary>
	/// SetWizardForm에 대한 요약 설명입니다.
	/// </summary>
	public partial class SetWizardForm : Jalrevio.Enterprise.BaseForms.BaseForm
	{
		/// <summary>
		/// 비동기형 소캣 이벤트처리를 위한 Delegate 선언
		/// </summary>
		private delegate void ReceivePacketHandlers(string[] ReceivePacket, SendForm sendForm, SocketGubun jobGubun);
		/// <summary>
		/// Step numbers give serial and TCP/IP separate values, so this struct has seven values, 0
		/// to 6. They do not match the tab positions in tabWizardIdx: tabSummary is 6 here but 4
		/// there.
		/// </summary>
		public struct tabWizard
		{
			public const int tabSite = 0; //사업장	설정
			public const int tabCommType = 1; //통신방법 설정
			public const int tabSerial = 2; //시리얼 통신 설정
			public const int tabTcpIp = 3; //TCP/IP 설정
			public const int tabSerialIMDC = 4; //시리얼 통신 설정
			public const int tabTcpIpIMDC = 5; //TCP/IP 설정
			public const int tabSummary = 6; //요약
		}

		/// <summary>
		/// Wizard 구성 Tab Index 에 대한 구조체
		/// </summary>
		public struct tabWizardIdx
		{
			public const int tabSite = 0; //사업장 정보 설정 Tab
			public const int tabCommType = 1; //통신방식 설정 Tab
			/// <summary>
			/// Serial and TCP/IP settings share this one tab position, so a tabWizard step value
			/// must not be used as an index here.
			/// </summary>
			public const int tabSerialTcpIp = 2; //시리얼 또는 tcpip 설정 Tab
			/// <summary>
			/// Same shared tab position for the second controller family.
			/// </summary>
			public const int tabSerialTcpIpIMDC = 3; //시리얼 또는 tcpip 아이디시스 설정 Tab
			public const int tabSummary = 4; //설정 요약 정보 Tab
		}
    }
}
