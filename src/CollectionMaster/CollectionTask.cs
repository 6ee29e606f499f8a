/*
 * Holds a task id for the UI process block: ITask.Get returns the stored id, and ITask.Create
 * ignores its argument.
 */
using System;
using Microsoft.ApplicationBlocks.UIProcess;

namespace Ixdenex.CollectionMaster 
{
	public sealed class CollectionTask: ITask 
	{
		private Guid _taskId;
		public CollectionTask() {}
		public CollectionTask( Guid id ) 
		{
			_taskId = id;
		}
	
		Guid ITask.Get() { return _taskId;}
		void ITask.Create(Guid taskId) {}
	}
}
