/*
 * Infragistics button that shows a task image and tracks the pointer as Normal, Over or Press
 * through its mouse and focus handlers, repainting with the image for that status. On each use it
 * looks up the nearest ancestor implementing ITaskFlowParent. It sends that host the description
 * while the pointer is on the button, clears it on leave, and asks it to run the task on click.
 * Its Appearance is made transparent so the image forms the visible face.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Jalrevio.Forms.TaskFlow;
using Infragistics.Win;
using Infragistics.Win.Misc;
using System.Drawing.Drawing2D;

namespace Jalrevio.Forms.TaskFlow
{
	/// <summary>
	/// 任务安钮
	/// 可在Flow Panel中使用！
	/// </summary>
	public sealed class TaskButton : UltraButton
	{
		private SolidBrush _foreBrush;

		private Image _normalImage;
		private Image _overImage;
		private Image _pressImage;

		private string _description;

		private TaskButtonStatus _status;
		private bool _statusMouseOn;

		#region Constructor and Destructor

		public TaskButton() : this(null, null, null)
		{ }

		/// <summary>
		/// The image passed here is disposed along with the button, as are those set through the
		/// image properties.
		/// </summary>
		public TaskButton(Image normalImage, string text, string description)
		{
			SuspendLayout();

			_normalImage = normalImage;
			Text = text;
			_description = description;

			_foreBrush = new SolidBrush(ForeColor);

			Appearance.BackColor = Color.Transparent;
			Appearance.BorderColor = Color.Transparent;
			Appearance.BorderColor3DBase = Color.Transparent;
			Appearance.ThemedElementAlpha = Alpha.Transparent;
			Appearance.ImageBackgroundStyle = ImageBackgroundStyle.Centered;

			ResumeLayout(false);
		}

		/// <summary>
		/// Disposes all three images and the brush, so an image handed to the button must not be
		/// used elsewhere afterwards.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (_normalImage != null)
			{
				_normalImage.Dispose();
				_normalImage = null;
			}

			if (_overImage != null)
			{
				_overImage.Dispose();
				_overImage = null;
			}

			if (_pressImage != null)
			{
				_pressImage.Dispose();
				_pressImage = null;
			}

			if (_foreBrush != null)
			{
				_foreBrush.Dispose();
				_foreBrush = null;
			}

			base.Dispose(disposing);
		}

		#endregion

		#region 系统重载
		/// <summary>
		/// base.OnClick is not called, so Click handlers on this button are not raised. The click
		/// only reaches the task host and does nothing when no ancestor implements ITaskFlowParent.
		/// </summary>
		protected override void OnClick(EventArgs e)
		{
			ITaskFlowParent realParent = TaskFlowParent;

			if (realParent != null)
			{
				realParent.RunTask(this);
			}
		}

		/// <summary>
		/// Draws the image of the current status (over and press fall back to the normal image) over
		/// the button; with no images stored the button shows only what its Appearance gives.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);

			Image image = _normalImage;
			if (_status == TaskButtonStatus.Over && _overImage != null)
				image = _overImage;
			else if (_status == TaskButtonStatus.Press && _pressImage != null)
				image = _pressImage;

			if (image != null)
			{
				// Centres the image at its own size; for example, a 24 × 24 image on a 32 × 32
				// button is drawn at (4, 4).
				e.Graphics.DrawImage(image, (Width - image.Width) / 2, (Height - image.Height) / 2, image.Width, image.Height);
			}
		}

		protected override void OnForeColorChanged(EventArgs e)
		{
			base.OnForeColorChanged(e);

			if (_foreBrush != null)
			{
				_foreBrush.Dispose();
				_foreBrush = null;
			}

			_foreBrush = new SolidBrush(ForeColor);
		}

		/// <summary>
		/// While a normal image is set, the size is pinned to 32 × 32 before the base runs. For
		/// example, setting NormalImage to a 48 × 48 image resizes the button to 48 × 48, and this
		/// handler then shrinks it back to 32 × 32.
		/// </summary>
		protected override void OnSizeChanged(EventArgs e)
		{
			if (_normalImage != null)
			{
				Size = new Size(32, 32);
			}

			base.OnSizeChanged(e);
		}

		protected override void OnMouseHover(EventArgs e)
		{
			Cursor.Current = Cursors.Hand;
			_statusMouseOn = true;

			base.OnMouseHover(e);
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			Cursor.Current = Cursors.Hand;
			_statusMouseOn = true;

			base.OnMouseEnter(e);

			_status = TaskButtonStatus.Over;
			this.Invalidate();

			// The host receives the description, which may be null, each time the pointer enters.
			ITaskFlowParent realParent = TaskFlowParent;
			if (realParent != null)
			{
				realParent.WriteDescription(_description);
			}
		}

		protected override void OnMouseDown(MouseEventArgs mevent)
		{
			Cursor.Current = Cursors.Hand;
			_statusMouseOn = true;

			base.OnMouseDown(mevent);

			_status = TaskButtonStatus.Press;
			this.Invalidate();
		}

		protected override void OnMouseUp(MouseEventArgs mevent)
		{
			Cursor.Current = Cursors.Hand;
			_statusMouseOn = true;

			// A release inside the button returns to Over and a release elsewhere to Normal. The
			// test asks the parent which child lies under the cursor, so Parent must not be null
			// here.
			_status = Parent.GetChildAtPoint(Parent.PointToClient(Cursor.Position)) == this ? TaskButtonStatus.Over : TaskButtonStatus.Normal;
			this.Invalidate();

			base.OnMouseUp(mevent);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			Cursor.Current = Cursors.Default;
			_statusMouseOn = false;

			base.OnMouseLeave(e);

			_status = TaskButtonStatus.Normal;
			this.Invalidate();

			ITaskFlowParent realParent = TaskFlowParent;
			if (realParent != null)
			{
				realParent.CelarDescription();
			}
		}

		/// <summary>
		/// Losing focus drops any Press or Over look back to Normal.
		/// </summary>
		protected override void OnLostFocus(EventArgs e)
		{
			Cursor.Current = Cursors.Default;
			_statusMouseOn = false;

			_status = TaskButtonStatus.Normal;
			this.Invalidate();

			base.OnLostFocus(e);
		}
		#endregion

		[DefaultValue(null)]
		public Image NormalImage
		{
			get { return _normalImage; }
			set
			{
				_normalImage = value;

				if (value != null)
				{
					Size = value.Size;
				}
			}
		}

		/// <summary>
		/// The task's description, handed to the ITaskFlowParent while the pointer is on the button.
		/// </summary>
		[DefaultValue(null)]
		public string Description
		{
			get { return _description; }
			set { _description = value; }
		}

		/// <summary>
		/// The first ITaskFlowParent up the parent chain, or null when there is none.
		/// </summary>
		private ITaskFlowParent TaskFlowParent
		{
			// Searched again on every call, so moving the button under another host takes effect
			// at once.
			get
			{
				Control parent = Parent;

				while (parent != null && !(parent is ITaskFlowParent))
				{
					parent = parent.Parent;
				}

				return parent as ITaskFlowParent;
			}
		}

		[DefaultValue(null)]
		public Image OverImage
		{
			get { return _overImage; }
			set
			{
				_overImage = value;
			}
		}

		[DefaultValue(null)]
		public Image PressImage
		{
			get { return _pressImage; }
			set
			{
				_pressImage = value;
			}
		}


		private enum TaskButtonStatus
		{
			Normal = 0,

			Over,

			Press
		}

	}
}
