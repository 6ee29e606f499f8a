// Stand-in for Microsoft's User Interface Process Application Block (no registry serves it):
// the State of a task, a bag of values kept in memory with the view the task stands on.
using System;
using System.Collections;
using System.Runtime.Serialization;

namespace Microsoft.ApplicationBlocks.UIProcess
{
    [Serializable]
    public class State : ISerializable
    {
        private Hashtable _items = new Hashtable();
        private IStatePersistence _persistence;
        private string _navigateValue = string.Empty;
        private string _currentView = string.Empty;

        public State() { }

        public State(IStatePersistence statePersistenceProvider)
        {
            _persistence = statePersistenceProvider;
        }

        public State(SerializationInfo serializationInfo, StreamingContext context)
        {
            _items = (Hashtable)serializationInfo.GetValue("items", typeof(Hashtable));
            _navigateValue = serializationInfo.GetString("navigateValue");
            _currentView = serializationInfo.GetString("currentView");
        }

        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("items", _items);
            info.AddValue("navigateValue", _navigateValue);
            info.AddValue("currentView", _currentView);
        }

        public object this[string key]
        {
            get { return _items[key]; }
            set { _items[key] = value; }
        }

        public bool Contains(string key)
        {
            return _items.ContainsKey(key);
        }

        /// <summary>The value that the next Navigate() looks up in the navigation graph.</summary>
        public string NavigateValue
        {
            get { return _navigateValue; }
            set { _navigateValue = value; }
        }

        public string CurrentView
        {
            get { return _currentView; }
            set { _currentView = value; }
        }

        public void Save()
        {
            if (_persistence != null) _persistence.Save(this);
        }
    }
}
