// Stand-in for Microsoft's User Interface Process Application Block (no registry serves it):
// a navigation graph read from an XML file of its own:
//   <navigationGraph name="Weather" state="type, assembly" controller="type, assembly" startView="V">
//     <node view="V"><navigateTo navigateValue="X" view="W" /></node>
//   </navigationGraph>
using System;
using System.Collections.Generic;
using System.Xml;

namespace Microsoft.ApplicationBlocks.UIProcess
{
    public class NavigationGraph
    {
        private string _name;
        private string _stateType;
        private string _controllerType;
        private string _startView;
        private Dictionary<string, string> _ways = new Dictionary<string, string>();

        public string Name { get { return _name; } }
        public string StateType { get { return _stateType; } }
        public string ControllerType { get { return _controllerType; } }
        public string StartView { get { return _startView; } }

        public static NavigationGraph Load(string path)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(path);
            XmlElement root = doc.DocumentElement;
            NavigationGraph graph = new NavigationGraph();
            graph._name = root.GetAttribute("name");
            graph._stateType = root.GetAttribute("state");
            graph._controllerType = root.GetAttribute("controller");
            graph._startView = root.GetAttribute("startView");
            foreach (XmlElement node in root.SelectNodes("node"))
                foreach (XmlElement way in node.SelectNodes("navigateTo"))
                    graph._ways[node.GetAttribute("view") + "|" + way.GetAttribute("navigateValue")] = way.GetAttribute("view");
            return graph;
        }

        /// <summary>The view reached from a view by a navigate value; null when none leads on.</summary>
        public string NextView(string view, string navigateValue)
        {
            string next;
            return _ways.TryGetValue(view + "|" + navigateValue, out next) ? next : null;
        }
    }
}
