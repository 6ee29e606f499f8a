/*
 * Implements the UI process block's ITask as a holder for a task Guid, so ITask.Get returns
 * whatever Guid the constructor received.
 */
using System;
using Microsoft.ApplicationBlocks.UIProcess;

namespace Ixdenex.DailyOperationalError
{
    public sealed class DailyOERTask : ITask
    {
        public DailyOERTask()
        {
        }

        public DailyOERTask(Guid taskId)
        {
            _taskId = taskId;
        }

        #region ITask Members

        Guid ITask.Get()
        {
            return _taskId;
        }

        void ITask.Create(Guid taskId)
        {
        }

        #endregion

        private Guid _taskId;
    }
}
