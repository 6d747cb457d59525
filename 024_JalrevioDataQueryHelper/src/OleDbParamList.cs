using System.Collections.Generic;
using System.Data.OleDb;

namespace Jalrevio.Data.QueryHelper
{
	/// <summary>
	/// The parameters of one statement, in the order of its "?" markers (OleDb binds by position).
	/// Add hands back the parameter so that callers can set its Value in the same line.
	/// </summary>
	public class OleDbParamList : List<OleDbParameter>
	{
		public new OleDbParameter Add(OleDbParameter parameter)
		{
			base.Add(parameter);
			return parameter;
		}

		public OleDbParameter Add(string name, OleDbType type)
		{
			return this.Add(new OleDbParameter(name, type));
		}

		public OleDbParameter Add(string name, OleDbType type, int size)
		{
			return this.Add(new OleDbParameter(name, type, size));
		}
	}
}
