/*
 * Holds nested helpers for RegDeviceForm: a grid data mapper, the numbered ComboType values and a
 * callback delegate signature.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Jalrevio.Functions;
using Infragistics.Win.UltraWinGrid;
using Jalrevio.Localization;
using Jalrevio.Enterprise.Functions.Data;
using Jalrevio.Functions.Form;
using System.Data.OracleClient;

namespace Jalrevio.Enterprise.Setting
{
	public partial class RegDeviceForm: BaseForms.BaseChildAuthActionExplorableForm
	{
		#region -- 생성자/소멸자 --
		static RegDeviceForm()
		{
		}
		#endregion

		#region -- 그리드 매핑 --
		class RegDeviceMapper : Jalrevio.Functions.Form.Data.GridControl.IGridDataMapper
		{
			/// <summary>
			/// Adds one target row for each source row, copying only DEVICEIDX and VOICEFILE; other
			/// target columns keep their defaults.
			/// </summary>
			public void Mapping(object target, object source)
			{
				DataTable BioDT = target as DataTable;
				DataTable WS_BioDT = source as DataTable;

				// Column positions are looked up once, before the loop; a missing column gives -1,
				// and indexing a row with it throws.
				int baseIdxDeviceIdx = BioDT.Columns.IndexOf("DEVICEIDX");
				int baseIdxVoiceFile = BioDT.Columns.IndexOf("VOICEFILE");

				int recIdxDeviceIdx = WS_BioDT.Columns.IndexOf("DEVICEIDX");
				int recIdxVoiceFile = WS_BioDT.Columns.IndexOf("VOICEFILE");

				foreach(DataRow eachRec in WS_BioDT.Rows)
				{
					DataRow newRow = BioDT.NewRow();

					newRow[baseIdxDeviceIdx] = eachRec[recIdxDeviceIdx];
					newRow[baseIdxVoiceFile] = eachRec[recIdxVoiceFile];

					BioDT.Rows.Add(newRow);
				}
			}
		}
		#endregion

		#region -- 장치 종류 --
		/// <summary>
		/// Every member has an explicit value, 0 through 19, so casts to and from int give fixed
		/// numbers.
		/// </summary>
		protected enum ComboType
		{
			Create = 0,
			New = 1,
			Controller = 2,
			BiometricsReader = 3,
			ITDC = 4,
			R505 = 5,
			ICON100 = 6,
			FINGER007 = 7,
			FGR007 = 8,
			LX505 = 9,
			LX007 = 10,
			MAC1000 = 11,
			LX006 = 12,
			FINGER006 = 13,
			FGR006 = 14,
			R505AVR = 15,
			ICON100AVR = 16,
			FINGER007AVR = 17,
			ELEVATOR384 = 18,
			MAC2000 = 19
		}
		#endregion

		#region -- 델리게이트 --
		/// <summary>
		/// Signature carrying a received packet's fields together with the sending form and the
		/// socket kind.
		/// </summary>
		private delegate void ShowRIMBoardCallbackDelegate(string[] receivePacket, SysConstant.SendForm sendForm, SysConstant.SocketGubun gubun);
		#endregion
	}
}
