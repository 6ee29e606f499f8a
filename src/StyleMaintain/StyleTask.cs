/*
 * Implements the UIP ITask contract as a holder for a task Guid, which is set only through the
 * constructor and returned by ITask.Get.
 */
using System;

using Microsoft.ApplicationBlocks.UIProcess;

namespace Ixdenex.StyleMaintain
{
    public class StyleTask : ITask
    {
        private Guid _taskId;
        public StyleTask()
        {
        }
        public StyleTask(Guid taskId)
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
    }
}
