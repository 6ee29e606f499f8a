/*
 * Supplies one shared configuration source, built on first use, that looks up settings by key in
 * the application's appSettings section.
 */
using System.Configuration;

namespace Ixdenex.Entity
{
    /// <summary>
    /// Config Set
    /// 更新日期：2007/05/21
    /// </summary>
    public class EntityUtility
    {
        private static ConfigSet _conf;

        public static ConfigSet Configs
        {
            get
            {
                // Checked again inside the lock so that threads which pass the first null test
                // together still create only one ASPConfig.
                if (_conf == null)
                    lock (typeof(EntityUtility))
                    {
                        if (_conf == null)
                            _conf = new ASPConfig();
                    }
                return _conf;
            }
        }
    }

    public class ASPConfig : ConfigSet
    {
        public virtual string GetConfig(string s)
        {
            return ConfigurationManager.AppSettings[s];
        }
    }
}
