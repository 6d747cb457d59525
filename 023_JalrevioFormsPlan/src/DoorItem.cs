/*
 * A door marker whose shown icon follows its DoorState. Each state can have its own image in a
 * dictionary keyed by the state's name. A change of State puts that state's image into the base
 * Icon, or LockCloseIcon when the state has none. Because _state starts at 0, which is no
 * DoorState member, the constructor's State = LockClose always counts as a change and shows the
 * given icon.
 */
namespace Jalrevio.Forms.Plan
{
	public sealed class DoorItem : DeviceItemBase
	{
		private DoorState _state;
		private System.Collections.Generic.Dictionary<string, System.Drawing.Image> _icons = new System.Collections.Generic.Dictionary<string, System.Drawing.Image>();

		public DoorItem(int siteId, int loopId, int controllerId, int deviceIndex, int itemIndex, string text, System.Drawing.Image icon, System.Drawing.PointF actualCenterPoint)
			: base(siteId, loopId, controllerId, deviceIndex, itemIndex, text, icon, actualCenterPoint)
		{
			this.LockCloseIcon = icon;
			this.State = DoorState.LockClose;
		}

		public override char DeviceTypeCode
		{
			get
			{
				return 'D';
			}
		}

		[System.ComponentModel.DefaultValue(typeof(DoorState), "LockClose")]
		public DoorState State
		{
			get
			{
				return _state;
			}
			set
			{
				if (_state != value)
				{
					_state = value;
					this.Icon = _icons.ContainsKey(_state.ToString()) ? _icons[_state.ToString()] : this.LockCloseIcon;
				}
			}
		}

		/// <summary>
		/// The same remove-then-add pattern is used for all four state icons. A null value only
		/// clears the entry, after which that state falls back to this icon.
		/// </summary>
		public System.Drawing.Image LockCloseIcon
		{
			get
			{
				return _icons.ContainsKey(DoorState.LockClose.ToString()) ? _icons[DoorState.LockClose.ToString()] : null;
			}
			set
			{
				if (_icons.ContainsKey(DoorState.LockClose.ToString()))
					_icons.Remove(DoorState.LockClose.ToString());

				if (value != null)
					_icons.Add(DoorState.LockClose.ToString(), value);
			}
		}

		public System.Drawing.Image LockOpenIcon
		{
			get
			{
				return _icons.ContainsKey(DoorState.LockOpen.ToString()) ? _icons[DoorState.LockOpen.ToString()] : null;
			}
			set
			{
				if (_icons.ContainsKey(DoorState.LockOpen.ToString()))
					_icons.Remove(DoorState.LockOpen.ToString());

				if (value != null)
					_icons.Add(DoorState.LockOpen.ToString(), value);
			}
		}

		public System.Drawing.Image UnlockCloseIcon
		{
			get
			{
				return _icons.ContainsKey(DoorState.UnlockClose.ToString()) ? _icons[DoorState.UnlockClose.ToString()] : null;
			}
			set
			{
				if (_icons.ContainsKey(DoorState.UnlockClose.ToString()))
					_icons.Remove(DoorState.UnlockClose.ToString());

				if (value != null)
					_icons.Add(DoorState.UnlockClose.ToString(), value);
			}
		}

		public System.Drawing.Image UnlockOpenIcon
		{
			get
			{
				return _icons.ContainsKey(DoorState.UnlockOpen.ToString()) ? _icons[DoorState.UnlockOpen.ToString()] : null;
			}
			set
			{
				if (_icons.ContainsKey(DoorState.UnlockOpen.ToString()))
					_icons.Remove(DoorState.UnlockOpen.ToString());

				if (value != null)
					_icons.Add(DoorState.UnlockOpen.ToString(), value);
			}
		}
	}
}
