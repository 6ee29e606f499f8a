// Stand-in for Microsoft's User Interface Process Application Block (no registry serves it):
// the task and state-persistence contracts that the project's tasks and states use.
using System;

namespace Microsoft.ApplicationBlocks.UIProcess
{
    public interface ITask
    {
        Guid Get();
        void Create(Guid taskId);
    }

    public interface IStatePersistence
    {
        void Save(State state);
    }

    /// <summary>Keeps the saved state of each task in memory.</summary>
    public class MemoryStatePersistence : IStatePersistence
    {
        private State _saved;

        public State Saved
        {
            get { return _saved; }
        }

        public void Save(State state)
        {
            _saved = state;
        }
    }
}
