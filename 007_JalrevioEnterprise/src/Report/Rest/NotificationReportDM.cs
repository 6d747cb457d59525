/*
 * Holds the filter for a notification report. The send-time range is fixed when the value is
 * built, and the other filters are optional and set later through the Set methods. For the send
 * type, event time, event type and receiver filters, a Has flag turns true only when its setter
 * actually stores a value, so a reader can tell an applied filter from a default. Because this is
 * a struct, setters called on a copy change only that copy.
 */
using System;

namespace Jalrevio.Enterprise.Report.Rest
{
	public struct NotificationReportDM
	{
		/// <summary>
		/// Readonly and without setters, so the send range can only come from the constructor.
		/// </summary>
		private readonly DateTime _sendStartTime, _sendEndTime;
    private bool _hasSendType;
		private byte _sendType;
		private bool _hasEventTime;
		private DateTime _eventStartTime, _eventEndTime;
    private bool _hasEventType;
		private string _eventType;
    private bool _hasReceiverId;
		private string[] _receiverId;
    private string _searchOption;
    private string _orderOption;

    /// <summary>
    /// Clears every optional filter: send type 0, both event times today, the references null and
    /// all flags false.
    /// </summary>
    public NotificationReportDM(DateTime sendStartTime, DateTime sendEndTime)
		{
			_sendStartTime = sendStartTime;
			_sendEndTime = sendEndTime;
			_sendType = 0;
			_eventStartTime = DateTime.Today;
			_eventEndTime = DateTime.Today;
      _receiverId = null;
      _eventType = null;
      _hasEventTime = false;
      _hasEventType = false;
      _hasReceiverId = false;
      _hasSendType = false;
      _searchOption = null;
      _orderOption = null;
		}

		public void SetSendType(byte sendType)
		{
			// A send type of 0 means no filter, so the call leaves the earlier value and flag as
			// they were and cannot clear them.
			if (sendType != 0)
			{
				_sendType = sendType;
        _hasSendType = true;
			}
		}

		/// <summary>
		/// Nothing checks the order of the two times here; any pair sets HasEventTime.
		/// </summary>
		public void SetEventTime(DateTime startTime, DateTime endTime)
		{
			_eventStartTime = startTime;
			_eventEndTime = endTime;
      _hasEventTime = true;
		}

		public void SetEventType(string eventType)
		{
			if (eventType != null)
			{
				_eventType = eventType;
        _hasEventType = true;
			}
		}

    public void SetReceiverId(string[] receiverId)
    {
      // Null or empty arrays are ignored. The array is kept by reference, so if the caller changes
      // it later, ReceiverId shows the change.
      if (receiverId != null && receiverId.Length > 0)
      {
        _receiverId = receiverId;
        _hasReceiverId = true;
      }
    }

    public void SetSearchOption(string searchOption)
    {
      // Has no flag: readers get null until a non-empty option is set, and a later empty call
      // keeps the old value.
      if (searchOption != null && searchOption.Length > 0)
      {
        _searchOption = searchOption;
      }
    }

    public void SetOrderOption(string orderOption)
    {
      if (orderOption != null && orderOption.Length > 0)
      {
        _orderOption = orderOption;
      }
    }

		public DateTime SendStartTime
		{
			get { return _sendStartTime; }
		}

		public DateTime SendEndTime
		{
			get { return _sendEndTime; }
		}

		public byte SendType
		{
			get { return _sendType; }
		}

		public string EventTypes
		{
			get { return _eventType; }
		}

		public DateTime EventStartTime
		{
			get { return _eventStartTime; }
		}

		public DateTime EventEndTime
		{
			get { return _eventEndTime; }
		}

		public string[] ReceiverId
		{
			get { return _receiverId; }
		}

    public string SearchOption
    {
      get { return _searchOption; }
    }

    public string OrderOption
    {
      get { return _orderOption; }
    }

    public bool HasSendType
    {
      get { return _hasSendType; }
    }

    public bool HasEventTime
    {
      get { return _hasEventTime; }
    }

    public bool HasEventType
    {
      get { return _hasEventType; }
    }

    public bool HasReceiverId
    {
      get { return _hasReceiverId; }
    }
  }
};
