/*
 * Reads T_SYS_RIMTYPE once, in the constructor, into a map from TYPE to per-device-kind maximums,
 * and returns one maximum at a time as a string.
 */
using System.Collections;
using System.Collections.Generic;
using System.Data;
using Jalrevio.Functions;

namespace Jalrevio.Enterprise.ApplicationData
{
	public sealed class RimTypeData
	{
		#region SELECT문.
		private const string _selRimType = @"
            SELECT TYPE, READERMAX, DOORMAX, INPUTMAX, OUTPUTMAX 
            FROM   T_SYS_RIMTYPE
            ORDER BY TYPE
";
		#endregion
		#region Field.
		private Dictionary<int, Hashtable> dic = new Dictionary<int, Hashtable>();
		#endregion
		#region 생성자.
		public RimTypeData()
		{
			DataTable tbl = SysVariable.QueryHelper.FillDataTable(_selRimType);
			for (int nIdx = 0; nIdx < tbl.Rows.Count;nIdx++ )
			{
				Hashtable hash = new Hashtable();
				// Keys are boxed char values, so lookups must pass the chars 'R', 'D', 'I' or 'O',
				// not strings.
				hash.Add('R', tbl.Rows[nIdx]["READERMAX"]);
				hash.Add('D', tbl.Rows[nIdx]["DOORMAX"]);
				hash.Add('I', tbl.Rows[nIdx]["INPUTMAX"]);
				hash.Add('O', tbl.Rows[nIdx]["OUTPUTMAX"]);
				// A repeated TYPE value makes Dictionary.Add throw out of the constructor.
				dic.Add(Func.ConvInt(tbl.Rows[nIdx]["TYPE"]), hash);
			}
		}
		#endregion
		#region 함수.
		/// <summary>
		/// An unknown iType throws KeyNotFoundException from the dictionary, which is caught here
		/// and turned into null.
		/// </summary>
		public string GetValue(int iType, char cDeviceType)
		{
			try
			{
				return Func.ConvStr(dic[iType][cDeviceType]);
			}
			catch
			{
				return null;
			}
		}
		#endregion
	}
}
