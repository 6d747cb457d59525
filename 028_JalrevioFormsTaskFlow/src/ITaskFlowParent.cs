/*
 * Lets a hosting control show or clear a task button's description and run its task.
 */
using Jalrevio.Forms.TaskFlow;

namespace Jalrevio.Forms.TaskFlow
{
	/// <summary>
	/// 暴露TaskFlow父窗口的接口
	/// </summary>
    public interface ITaskFlowParent
    {
        void WriteDescription(string description);

        void CelarDescription();

        void RunTask(TaskButton taskButton);
    }
}
