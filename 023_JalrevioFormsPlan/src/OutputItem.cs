/*
 * An output-point marker whose icon follows its IOState. Active and Inactive images are stored
 * under the state's name. Every other state, including Disconnection and Short, has no setter here
 * and so falls back to the Inactive image. Since _state starts at 0, the constructor's State =
 * Inactive always counts as a change.
 */
namespace Jalrevio.Forms.Plan
{
	public sealed class OutputItem : DeviceItemBase
	{
		private IOState _state;
		private System.Collections.Generic.Dictionary<string, System.Drawing.Image> _icons = new System.Collections.Generic.Dictionary<string, System.Drawing.Image>();

		public OutputItem(int siteId, int loopId, int controllerId, int deviceIndex, int itemIndex, string text, System.Drawing.Image icon, System.Drawing.PointF actualCenterPoint)
			: base(siteId, loopId, controllerId, deviceIndex, itemIndex, text, icon, actualCenterPoint)
		{
			this.InactiveIcon = icon;
			// Start in the declared default state, which shows the Inactive icon.
			this.State = IOState.Inactive;
		}

		public override char DeviceTypeCode
		{
			get
			{
				return 'O';
			}
		}

		[System.ComponentModel.DefaultValue(typeof(IOState), "Inactive")]
		public IOState State
		{
			get
			{
				return _state;
			}
			set
			{
				// Like InputItem, but with no special image for faults. A state without a stored
				// image shows InactiveIcon, which may itself be null if none was given.
				if (_state != value)
				{
					_state = value;
					this.Icon = _icons.ContainsKey(_state.ToString()) ? _icons[_state.ToString()] : this.InactiveIcon;
				}
			}
		}

		public System.Drawing.Image ActiveIcon
		{
			get
			{
				return _icons.ContainsKey(IOState.Active.ToString()) ? _icons[IOState.Active.ToString()] : null;
			}
			set
			{
				if (_icons.ContainsKey(IOState.Active.ToString()))
					_icons.Remove(IOState.Active.ToString());

				if (value != null)
					_icons.Add(IOState.Active.ToString(), value);
			}
		}

		public System.Drawing.Image InactiveIcon
		{
			get
			{
				return _icons.ContainsKey(IOState.Inactive.ToString()) ? _icons[IOState.Inactive.ToString()] : null;
			}
			set
			{
				if (_icons.ContainsKey(IOState.Inactive.ToString()))
					_icons.Remove(IOState.Inactive.ToString());

				if (value != null)
					_icons.Add(IOState.Inactive.ToString(), value);
			}
		}
	}
}
