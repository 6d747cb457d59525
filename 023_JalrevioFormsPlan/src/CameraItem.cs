/*
 * A camera marker for the plan. It keeps the camera's icon, its rotation, and an optional camera
 * object id and PTZ flag for callers to read. The icon is stored in an ImageList under the key
 * "Inactive", and cameraIcon reads and writes that entry.
 */
namespace Jalrevio.Forms.Plan
{
	public sealed class CameraItem : DeviceItemBase
	{
		/// <summary>
		/// Holds at most one image, keyed by IOState.Inactive's name, which the cameraIcon property
		/// manages.
		/// </summary>
		private System.Windows.Forms.ImageList _icons = new System.Windows.Forms.ImageList();
		private System.Drawing.PointF _CenterPoint;
		/// <summary>
		/// Stays empty unless a constructor that takes cameraObjectId is used.
		/// </summary>
		private string m_cameraObjectId = string.Empty;
		/// <summary>
		/// Only the two constructors that take cameraObjectId set this. With the other two,
		/// ControllerDVRId reads 0 even though controllerId was passed to the base.
		/// </summary>
		private int m_controllerId;
		private bool m_isPTZ;
		private System.Drawing.Drawing2D.GraphicsState saveState;

		public CameraItem(int siteId, int loopId, int controllerId, int deviceIndex, int itemIndex, string text, System.Drawing.Image icon, System.Drawing.PointF actualCenterPoint, int Rotation)
			: base(siteId, loopId, controllerId, deviceIndex, itemIndex, text, icon, actualCenterPoint)
		{
			this.cameraIcon = icon;
			this._CenterPoint = actualCenterPoint;
			// Rotation is in whatever unit the base drawing code uses for _Rotation. Callers pass
			// the camera's facing so the icon turns with it.
			this._Rotation = Rotation;//	rotate camera icon follow the camera direction.
		}

		public CameraItem(int siteId, int loopId, int controllerId, int deviceIndex, int itemIndex, string text, System.Drawing.Image icon, System.Drawing.PointF actualCenterPoint)
			: base(siteId, loopId, controllerId, deviceIndex, itemIndex, text, icon, actualCenterPoint)
		{
			this.cameraIcon = icon;
			this._CenterPoint = actualCenterPoint;
			this._Rotation = 0;
		}

		public CameraItem(int siteId, int loopId, int controllerId, int deviceIndex, int itemIndex, string text, System.Drawing.Image icon, System.Drawing.PointF actualCenterPoint, int Rotation, string cameraObjectId, bool isPTZ)
			: base(siteId, loopId, controllerId, deviceIndex, itemIndex, text, icon, actualCenterPoint)
		{
			this.cameraIcon = icon;
			this._CenterPoint = actualCenterPoint;
			this._Rotation = Rotation;//	rotate camera icon follow the camera direction.
			m_cameraObjectId = cameraObjectId;
			m_controllerId = controllerId;
			m_isPTZ = isPTZ;
		}

		public CameraItem(int siteId, int loopId, int controllerId, int deviceIndex, int itemIndex, string text, System.Drawing.Image icon, System.Drawing.PointF actualCenterPoint, string cameraObjectId, bool isPTZ)
			: base(siteId, loopId, controllerId, deviceIndex, itemIndex, text, icon, actualCenterPoint)
		{
			this.cameraIcon = icon;
			this._CenterPoint = actualCenterPoint;
			this._Rotation = 0;
			m_cameraObjectId = cameraObjectId;
			m_controllerId = controllerId;
			m_isPTZ = isPTZ;
		}

		public override char DeviceTypeCode
		{
			get
			{
				return 'M';
			}
		}

		/// <summary>
		/// Reading returns null until an image has been stored. Writing replaces the stored image,
		/// and writing null only removes it.
		/// </summary>
		public System.Drawing.Image cameraIcon
		{
			get
			{
				return _icons.Images.ContainsKey(IOState.Inactive.ToString()) ? _icons.Images[IOState.Inactive.ToString()] : null;
			}
			set
			{
				if (_icons.Images.ContainsKey(IOState.Inactive.ToString()))
					_icons.Images.RemoveByKey(IOState.Inactive.ToString());

				if (value != null)
					_icons.Images.Add(IOState.Inactive.ToString(), value);
			}
		}

		public string CameraObjectId
		{
			get
			{
				return m_cameraObjectId;
			}
		}

		/// <summary>
		/// Returns the controllerId given to one of the cameraObjectId constructors, and 0
		/// otherwise.
		/// </summary>
		public int ControllerDVRId
		{
			get
			{
				return m_controllerId;
			}
		}

		public bool IsPTZ
		{
			get
			{
				return m_isPTZ;
			}
		}
	}
}
