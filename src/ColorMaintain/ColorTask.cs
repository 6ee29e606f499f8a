/*
 * Keeps a task identifier for the ITask contract: ITask.Get returns the Guid passed to the
 * constructor, and ITask.Create ignores its argument and leaves that identifier unchanged.
 */
using System;
using Microsoft.ApplicationBlocks.UIProcess;
using System.Data.SqlClient;
using System.Web ;
using System.Web.UI.WebControls;
using Ixdenex.Common;
using Ixdenex.Entity;
namespace Ixdenex.ColorMaintain
{
	/// <summary>
	/// Summary description for ColorTask.
	/// </summary>
	public sealed class ColorTask : ITask
	{
        private Guid _taskId;
        public ColorTask() { }
        public ColorTask(Guid taskId) { _taskId = taskId; }
       

        Guid ITask.Get() { return _taskId; }
        void ITask.Create(Guid taskId) { }
	}
}
