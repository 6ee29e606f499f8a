// Stand-in for Microsoft's User Interface Process Application Block (no registry serves it):
// the base of every controller, joined to the navigator of its task.
namespace Microsoft.ApplicationBlocks.UIProcess
{
    public abstract class ControllerBase
    {
        private Navigator _navigator;

        protected ControllerBase(Navigator navigator)
        {
            _navigator = navigator;
        }

        public Navigator Navigator
        {
            get { return _navigator; }
        }

        public State State
        {
            get { return _navigator.CurrentState; }
        }

        /// <summary>Moves the task to the view that the state's NavigateValue leads to.</summary>
        public void Navigate()
        {
            _navigator.Navigate(_navigator.CurrentState.NavigateValue);
        }
    }
}
