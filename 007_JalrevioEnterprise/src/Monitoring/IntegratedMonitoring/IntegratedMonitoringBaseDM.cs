/*
 * Declares a read-only event contract (time, status, status text) and four event categories.
 */
using System;

namespace Jalrevio.Enterprise.Monitoring.IntegratedMonitoring
{
	interface IEventData
	{
		DateTime EventTime
		{
			get;
		}

		string Status
		{
			get;
		}

		string StatusText
		{
			get;
		}

	}

	internal enum EventType
	{
		Door,
		Reader,
		IO,
		Cardholder
	}
}
