using System;

namespace Jalrevio.Enterprise.Food
{
	/// <summary>
	/// IEventData에 대한 요약 설명입니다.
	/// </summary>
	internal interface IEventData
	{
		/// <summary>
		/// Members are read-only; implementers supply time and status text.
		/// </summary>
		DateTime		EventTime		{ get; }
		string			Status			{ get; }
		string			StatusText		{ get; }
	}
}
