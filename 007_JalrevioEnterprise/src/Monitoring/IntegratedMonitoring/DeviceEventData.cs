using System;

using Jalrevio.Enterprise.ApplicationData;

namespace Jalrevio.Enterprise.Monitoring.IntegratedMonitoring
{
    // 장치 이벤트 데이터
    public class DeviceEventData : IEventData
    {
        #region Private member variables
        private readonly DateTime _eventTime;
        private readonly string _status;
        private readonly string _statusText;
        private readonly string _blfName;
        private readonly string _doorName;
        private readonly string _readerName;
        private readonly CardholderData _cardholderData;
        #endregion
               
        #region Constructors
        /// <summary>
        /// Overload for events with no card involved. It passes null for the cardholder, so
        /// CardholderData can be null and must be checked before use.
        /// </summary>
        public DeviceEventData(DateTime eventTime, 
                                string status, 
                                string statusText,
                                string blfName,
                                string doorName,
                                string readerName)
            : this(eventTime, status, statusText, blfName, doorName, readerName, null)
        {
        }

        public DeviceEventData(DateTime eventTime,
                                string status,
                                string statusText,
                                string blfName,
                                string doorName,
                                string readerName,   
                                CardholderData cardholderData)
        {
            _eventTime = eventTime;
            _status = status;
            _statusText = statusText;
            _blfName = blfName;
            _doorName = doorName;
            _readerName = readerName;
            _cardholderData = cardholderData;
        }
        #endregion

        #region Public properties
        public DateTime EventTime
        {
            get
            {
                return _eventTime;
            }
        }

        public string Status
        {
            get
            {
                return _status;
            }
        }

        public string StatusText
        {
            get
            {
                return _statusText;
            }
        }

        /// <summary>
        /// Returns the blfName constructor argument under a longer public name.
        /// </summary>
        public string BuildingFloorName
        {
            get
            {
                return _blfName;
            }
        }

        public string DoorName
        {
            get
            {
                return _doorName;
            }
        }

        public string ReaderName
        {
            get
            {
                return _readerName;
            }
        }

        public CardholderData CardholderData
        {
            get
            {
                return _cardholderData;
            }
        }
        #endregion
    }
}
