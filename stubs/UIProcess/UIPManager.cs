// Stand-in for Microsoft's User Interface Process Application Block (no registry serves it):
// starts a task from its navigation graph, as a page does in the product. The graphs are the
// files <name>.xml in the folder that the appSetting "UIPNavigationGraphs" names (default:
// the folder "Navigation" beside the program).
using System;
using System.Configuration;
using System.IO;

namespace Microsoft.ApplicationBlocks.UIProcess
{
    public static class UIPManager
    {
        public static string GraphFolder
        {
            get
            {
                string folder = ConfigurationManager.AppSettings["UIPNavigationGraphs"];
                if (string.IsNullOrEmpty(folder)) folder = "Navigation";
                return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder);
            }
        }

        /// <summary>Creates the task's State and controller and sets the start view.</summary>
        public static ControllerBase StartNavigationTask(string navigationGraphName)
        {
            NavigationGraph graph = NavigationGraph.Load(Path.Combine(GraphFolder, navigationGraphName + ".xml"));
            Type stateType = Type.GetType(graph.StateType, true);
            Type controllerType = Type.GetType(graph.ControllerType, true);
            State state = (State)Activator.CreateInstance(stateType, new object[] { new MemoryStatePersistence() });
            state.CurrentView = graph.StartView;
            Navigator navigator = new Navigator(graph, state);
            return (ControllerBase)Activator.CreateInstance(controllerType, new object[] { navigator });
        }
    }
}
