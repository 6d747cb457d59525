/*
 * Holds one notification receiver as contact data plus the list of per-event delivery settings
 * that SetNotificationReceiveDAL writes for it. ReceiverToEventDM carries the receiver and its
 * ReceiveSettingDM items. Only its id can change after construction, so an insert can stamp the
 * new database id onto the same object before the event rows are written with it.
 */
#region using

using System.Collections.Generic;
using Jalrevio.Functions;
using System.ComponentModel;


#endregion

namespace Jalrevio.Enterprise.Tool.Notification
{
	public sealed class ReceiverToEventDM
	{
		#region Private Field

		/// <summary>
		/// Not readonly because UpdateReceiverId sets it after an insert. A value of 0 means the
		/// receiver is not stored yet, and Save uses that to choose insert over update.
		/// </summary>
		private int _rcvrId;
		private readonly string _name;
		private readonly string _email;
		private readonly string _mobilePhone;
		private readonly string _description;
		private readonly List<ReceiveSettingDM> _rcvEventCollection;
		
		#endregion

		#region Constructor

		/// <summary>
		/// Each text field passes through Text.TrimEnd before it is stored. The collection
		/// reference is kept as given, so later changes the caller makes to that list show up in
		/// ReceiveEventCollection.
		/// </summary>
		public ReceiverToEventDM(int receiverId, string name, string email, string mobilePhone, string description, List<ReceiveSettingDM> receiveEventCollection)
		{
			_rcvrId = receiverId;
			_name = Text.TrimEnd(name);
			_email = Text.TrimEnd(email);
			_mobilePhone = Text.TrimEnd(mobilePhone);
			_description = Text.TrimEnd(description);
			_rcvEventCollection = receiveEventCollection;
		}

		#endregion

		#region Public Method

		/// <summary>
		/// Only positive ids are taken. For example, a 0 from a failed identity read leaves a new
		/// receiver at 0 rather than overwriting a good id.
		/// </summary>
		public void UpdateReceiverId(int receiverId)
		{
			if (receiverId > 0)
			{
				_rcvrId = receiverId;
			}
		}
		#endregion

		#region Property

		public int ReceiverId
		{
			get
			{
				return _rcvrId;
			}
		}
		
		public string Name
		{	
			get
			{
				return _name;
			}
		}

		public string Email
		{	
			get
			{
				return _email;
			}
		}

		public string MobilePhone
		{	
			get
			{
				return _mobilePhone;
			}
		}

		public string Description
		{	
			get
			{
				return _description;
			}
		}

		public List<ReceiveSettingDM> ReceiveEventCollection
		{
			get
			{
				return _rcvEventCollection;
				
			}
		}
		#endregion
	}

	/// <summary>
	/// The delivery flags for one event code. The event-row insert writes mail, SMS, record and
	/// image to RECEIVEMAIL, RECEIVESMS, RECORD and SNAPSHOT in that order.
	/// </summary>
	public sealed class ReceiveSettingDM
	{
		#region Private Field

		private readonly string _evtCode;
		private readonly bool _isReceiveMail;
		private readonly bool _isReceiveSms;
        private readonly bool _isReceiveRecord;
        private readonly bool _isReceiveImage;

		#endregion

		#region Constructor

		public ReceiveSettingDM(string evtCode, bool isReceiveMail, bool isReceiveSms, bool isReceiveRecord, bool isReceiveImage)
		{
            _evtCode = evtCode;
            _isReceiveMail = isReceiveMail;
            _isReceiveSms = isReceiveSms;
            _isReceiveRecord = isReceiveRecord;
            _isReceiveImage = isReceiveImage;
		}

		#endregion

		#region Property

        public bool IsReceiveRecord
        {
            get
            {
                return _isReceiveRecord;
            }
        }

        public bool IsReceiveImage
        {
            get
            {
                return _isReceiveImage;
            }
        }        

        public string EventCode
        {
            get
            {
                return _evtCode;
            }
        }

        public bool IsReceiveMail
        {	
            get
            {
                return _isReceiveMail;
            }
        }

        public bool IsReceiveSms
        {			
            get
            {
                return _isReceiveSms;
            }
        }
		#endregion
	}
}
