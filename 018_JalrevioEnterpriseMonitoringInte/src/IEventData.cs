using System;

namespace Jalrevio.Enterprise.Monitoring.IntegratedMonitoring {
    /// <summary>
    /// 알람데이터 이벤트 타입
    /// </summary>
    enum EventType { Door, Reader, IO, Cardholder }

    /// <summary>
    /// AlarmData
    /// </summary>
    interface IEventData {
        /// <summary>
        /// Each alarm event, whatever its EventType, exposes these fields.
        /// </summary>
        DateTime EventTime { get;}
        string Status { get; }
        string StatusText { get;}
    }
}
