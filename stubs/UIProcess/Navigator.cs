// Stand-in for Microsoft's User Interface Process Application Block (no registry serves it):
// the navigator of one task, which moves the state's CurrentView along its navigation graph.
using System;

namespace Microsoft.ApplicationBlocks.UIProcess
{
    public class Navigator
    {
        private NavigationGraph _graph;
        private State _state;

        public Navigator(NavigationGraph graph, State state)
        {
            _graph = graph;
            _state = state;
        }

        public NavigationGraph Graph
        {
            get { return _graph; }
        }

        public State CurrentState
        {
            get { return _state; }
        }

        public void Navigate(string navigateValue)
        {
            string next = _graph.NextView(_state.CurrentView, navigateValue);
            if (next == null)
                throw new InvalidOperationException("Navigation graph '" + _graph.Name + "' has no way from view '"
                    + _state.CurrentView + "' by '" + navigateValue + "'.");
            _state.CurrentView = next;
            _state.NavigateValue = string.Empty;
            _state.Save();
        }
    }
}
