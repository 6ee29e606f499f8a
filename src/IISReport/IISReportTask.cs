/*
 * Implements ITask by holding the task Guid given to the constructor. Get returns that Guid;
 * Create accepts a Guid but stores nothing.
 */
using System;
using Microsoft.ApplicationBlocks.UIProcess;

namespace Ixdenex.IISReport
{
    public sealed class IISReportTask:ITask
    {
        Guid _taskId;

        public IISReportTask()
        {
        }

        public IISReportTask(Guid taskId)
        {
            _taskId = taskId;
        }

        Guid ITask.Get()
        {
            return _taskId;
        }

        void ITask.Create(Guid taskId)
        {
            return ;
        }
    }
}
