namespace Jalrevio.Forms.Plan
{
	public enum ItemType
	{
		Device,
		Region,
		Drawing
	}

	public enum IOState
	{
		/// <summary>
		/// Numbering starts at 1, so a default (zero) value matches no state, and the first State
		/// assignment in the item constructors always goes through the setter.
		/// </summary>
		Inactive = 1,
		Active,
		Disconnection,
		Short,
	}

	public enum DoorState
	{
		/// <summary>
		/// Numbering starts at 1 for the same reason as IOState: the default zero is never a real
		/// door state.
		/// </summary>
		LockClose = 1,
		LockOpen,
		UnlockClose,
		UnlockOpen,
	}

	public enum PlanImageSizeMode
	{
		StretchImage,
		ActualSize,
		// Names the monitoring and the plan area use: Normal fits the plan into the panel,
		// AutoSize shows it at its own size.
		Normal = StretchImage,
		AutoSize = ActualSize,
	}

	internal enum DrawStates : byte
	{
		None,
		Draw,
		Move,
		Resize,
	}

	internal enum ResizeFocuses
	{
		TopLeft,
		TopMiddle,
		TopRight,
		MiddleLeft,
		MiddleRight,
		BottomLeft,
		BottomMiddle,
		BottomRight
	}
}
