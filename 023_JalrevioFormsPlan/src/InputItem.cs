/*
 * An input-point marker whose icon follows its IOState. Active and Inactive images are kept in a
 * dictionary keyed by the state's name, with Inactive as the fallback. Disconnection and Short
 * instead show one shared bitmap, which each instance loads from a file in the image folder when
 * it is created. The constructor stores the given icon as the Inactive image before setting State,
 * so the first state change already has an image to show.
 */
using System.Drawing;
using System.Windows.Forms;
using Jalrevio.Enterprise;

namespace Jalrevio.Forms.Plan
{
    public sealed class InputItem : DeviceItemBase
    {
        private IOState _state;
        private System.Collections.Generic.Dictionary<string, Image> _icons = new System.Collections.Generic.Dictionary<string, Image>();
        /// <summary>
        /// Loaded when each InputItem is constructed, so a missing or unreadable file makes
        /// construction throw. Each item holds its own copy of this bitmap.
        /// </summary>
        private Bitmap icon = new Bitmap(SysConstant.Path.ImageFolder + "dev_io_discon.png");

        public InputItem(int siteId, int loopId, int controllerId, int deviceIndex, int itemIndex, string text, Image icon, PointF actualCenterPoint)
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
                return 'I';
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
                // Only a real change updates Icon. Since _state starts at 0, which is no IOState
                // member, the constructor's first assignment always applies.
                if (_state != value)
                {
                    _state = value;

                    // Disconnection and Short always show the shared bitmap, whatever images are
                    // stored. Any other state shows its stored image, or the Inactive image when
                    // it has none.
                    if (_state.ToString() != "Disconnection" && _state.ToString() != "Short")
                        this.Icon = _icons.ContainsKey(_state.ToString()) ? _icons[_state.ToString()] : this.InactiveIcon;
                    else
                        this.Icon = icon;
                }
            }
        }

        public Image ActiveIcon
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

        public Image InactiveIcon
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

        /// <summary>
        /// Read-only access to the shared image used for the Disconnection and Short states.
        /// </summary>
        public Image Discon_Short
        {
            get
            {
                return icon;
            }
        }
    }
}
