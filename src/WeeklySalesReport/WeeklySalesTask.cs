/*
 * Minimal task object for the UIProcess application block; it only carries a task ID.
 */
using System;
using Microsoft.ApplicationBlocks.UIProcess;

namespace Ixdenex.WeeklySalesReport
{
    /// <summary>
    /// Handling Weekly Sales Reports' view
    /// </summary>
    public sealed class WeeklySalesTask : ITask
    {
        private Guid _taskId;

        public WeeklySalesTask()
        {
        }

        public WeeklySalesTask(Guid taskId)
        {
            _taskId = taskId;
        }

        #region ITask Members
        Guid ITask.Get()
        {
            return _taskId;
        }

        /// <summary>
        /// Does nothing, so an instance made with the parameterless constructor keeps Guid.Empty as
        /// the ID returned by Get.
        /// </summary>
        void ITask.Create(Guid taskId)
        {
        }
        #endregion
    }
}
