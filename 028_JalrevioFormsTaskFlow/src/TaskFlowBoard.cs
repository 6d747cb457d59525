using System.Windows.Forms;

namespace Jalrevio.Forms.TaskFlow
{
	/// <summary>
	/// The board a task form lays its TaskButtons and FlowLines on; a clicked TaskButton finds the
	/// ITaskFlowParent through the board's parent chain.
	/// </summary>
	public class TaskFlowBoard : Panel
	{
		public TaskFlowBoard()
		{
			SetStyle(ControlStyles.SupportsTransparentBackColor, true);
		}
	}
}
