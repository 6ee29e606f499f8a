namespace Ixdenex.IISReport
{
    using System;
    using System.Runtime.Serialization;
	using Microsoft.ApplicationBlocks.UIProcess;

    /// <summary>
    /// Marked serializable so instances can be persisted through the state persistence provider
    /// handed to the base State.
    /// </summary>
    [Serializable()]
	public class IISReportState: State,ISerializable
    {
		/// <summary>
		/// IISReportState 构造函数
		/// </summary>
		public IISReportState()
        {
		}

		/// <summary>
		/// IISReportState 构造函数
		/// </summary>
		/// <param name="statePersistenceProvider"></param>
		public IISReportState(IStatePersistence statePersistenceProvider):base(statePersistenceProvider)
        {
		}
	}
}
