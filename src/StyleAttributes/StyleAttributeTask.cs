/*
 * Implements the UIProcess ITask contract as a holder of one task GUID. Get returns the ID given
 * to the constructor, or Guid.Empty after the parameterless one, and Create does not change it.
 */
using System;
using Microsoft.ApplicationBlocks.UIProcess;

namespace Ixdenex.StyleAttributes
{
    public sealed class StyleAttributeTask:
       ITask
    {
        #region Fields

        private System.Guid _taskId;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor.
        /// </summary>
        public StyleAttributeTask()
        {
        }

        public StyleAttributeTask(Guid id)
        {
            _taskId = id;
        }
        #endregion

        #region ITask implementation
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
