/*
 * Wraps a task identifier for the UI process block: ITask.Get returns the stored Guid, empty by
 * default, and Create ignores its argument.
 */
using System;
using Microsoft.ApplicationBlocks.UIProcess;

namespace Ixdenex.StyleGroupMaintenance
{
	public sealed class StyleGMTask : ITask
	{
		public StyleGMTask()
		{
		    _taskId = Guid.Empty;
		}
		public StyleGMTask(Guid taskId)
		{
			this._taskId = taskId;
		}
		private Guid _taskId = Guid.Empty;

		#region ITask getter/setter
		Guid ITask.Get()
		{
			return _taskId;
		}
		void ITask.Create(Guid taskId)
		{
		}
		#endregion
	}
}
