/*
 * Keeps a task Guid for the ITask contract: ITask.Get returns the Guid passed to the constructor,
 * and ITask.Create ignores its argument.
 */
using System;
using Microsoft.ApplicationBlocks.UIProcess;
using System.Data.SqlClient;

namespace Ixdenex.Weather
{
	/// <summary>
	/// Summary description for WeatherTask.
	/// </summary>
	public sealed class WeatherTask : ITask
	{
        private Guid _taskId;
        public WeatherTask(){}
        public WeatherTask(Guid taskId) { _taskId = taskId; }

        Guid ITask.Get() { return _taskId; }
        void ITask.Create(Guid taskId) { }
	}
}
